/*
 * Grid combo column for picking stuff rows: LoadDataSet fills the AllStuff table of the column's
 * inventoryDataSet through a stored-procedure search and binds the column to it, showing "name"
 * and storing "uniqueID".
 */
using BELNOREL.ChapyarBT;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT.inventoryDataSetTableAdapters;
using toolsSpace;
using BELNOREL.UserControls;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// برای فیلتر کالا استفاده می شود
    /// </summary>
    public class StuffGridViewColumn : GridViewSearchableComboBoxColumn
    {
        /// <summary>
        /// Hidden from the property grid and from designer serialization; assigning a dataset here
        /// replaces the one LoadDataSet fills.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public inventoryDataSet InventoryDataSetInstance { get => inventoryDataSetInstance; set => inventoryDataSetInstance = value; }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingSource AllStuffBindingSource { get => allStuffBindingSource; set => allStuffBindingSource = value; }
        private inventoryDataSet inventoryDataSetInstance = new inventoryDataSet();
        private BindingSource allStuffBindingSource = new BindingSource();

        public StuffGridViewColumn()
            : base()
        {
            // DropDownList makes the cell accept only listed items, not free text.
            this.DropDownStyle = RadDropDownStyle.DropDownList;
        }

        public void LoadDataSet(string searchString = "", int raste = -1, int groupID = -1)
        {
            this.DisplayMember = "name";
            this.ValueMember = "uniqueID";
            AllStuffTableAdapter allStuffTA = new AllStuffTableAdapter();
            // Each filter is passed with a flag that is true when the filter is unused:
            // LoadDataSet("", 3) sends search flag true, raste 3 with flag false, and groupID -1
            // with flag true.
            allStuffTA.FillBySP_Search(InventoryDataSetInstance.AllStuff
                , tools.replaceACharWithPercent(searchString, true), string.IsNullOrWhiteSpace(searchString), raste
                , raste == -1, groupID, groupID == -1);
            this.DataSource = InventoryDataSetInstance.AllStuff;
        }
    }
}
