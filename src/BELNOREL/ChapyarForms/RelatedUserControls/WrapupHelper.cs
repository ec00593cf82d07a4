using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// Fills a wrap-up's report table from the database and shows it in the grid, so the grid can
    /// be exported as the report file.
    /// </summary>
    public static class WrapupHelper
    {
        public static void GetGridView(IWrapup wrapup, string connectionString, RadGridView gridView)
        {
            wrapup.FillDataTable(connectionString);
            gridView.DataSource = wrapup.WrapupDataTable;
        }
    }
}
