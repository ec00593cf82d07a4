using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// A grid column whose cells pick a cash box (صندوق) by name and hold its id.
    /// </summary>
    public class CashGridViewColumnDropDown : GridViewSearchableComboBoxColumn
    {
        /// <summary>Lists the cash boxes whose name holds the search text; -1 leaves type or deletion unfiltered.</summary>
        public void LoadDataSet(string search, int cashType, int isDelete)
        {
            var cash = new cashClass();
            try
            {
                cash.openConnection();
                this.DataSource = cash.getList(cash.search(search, cashType, isDelete));
                this.ValueMember = "ID";
                this.DisplayMember = "CASH_NAME";
            }
            finally
            {
                cash.closeConnection();
            }
        }
    }
}
