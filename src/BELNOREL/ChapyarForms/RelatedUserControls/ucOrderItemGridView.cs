/*
 * User control around one read-only grid of order item stages. LoaddDataSet can set grouping and a
 * pinned column, turns on row coloring from the "color" column, binds the source, then hides
 * columns that are empty in it. A cell formatting handler turns date columns into Shamsi text and
 * the "delayed" hour count into a readable span.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WelsaNex.Business.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.TypeExtension;
#endregion

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public partial class ucOrderItemGridView : UserControl
    {
        public ucOrderItemGridView()
        {
            this.InitializeComponent();
        }
       

        /// <summary>
        /// Each optional argument is a single column name. Grouping is replaced only when
        /// groupByColumns is non-empty; otherwise the previous grouping stays.
        /// </summary>
        public void LoaddDataSet(object _bindigSource , string groupByColumns = "" , string pinnedColumns ="")
        {
            if (!string.IsNullOrEmpty(groupByColumns))
            {
                rdgrdDelayedItems.GroupDescriptors.Clear();
                GroupDescriptor desc = new GroupDescriptor();
                desc.GroupNames.Add(groupByColumns, ListSortDirection.Ascending);
                rdgrdDelayedItems.GroupDescriptors.Add(desc);
            }

            if (!string.IsNullOrEmpty(pinnedColumns))
            {
                rdgrdDelayedItems.Columns[pinnedColumns].IsPinned = true;
            }

            try
            {
                rdgrdDelayedItems.IsColoringTheRows = true;
                rdgrdDelayedItems.RowColoringColumnName = "color";
                rdgrdDelayedItems.DataSource = (_bindigSource);
                rdgrdDelayedItems.Refresh();
                MyUtiles.InvisibleEmptyGridViewColumns(_bindigSource, rdgrdDelayedItems);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The match is case-sensitive on the column Name, so entryDate, ExitDate and
            // deliveryDate match. Null and DBNull cells keep their default text.
            if (e.CellElement.ColumnInfo.Name.Contains("Date") && e.CellElement.Value != null && (e.CellElement.Value != DBNull.Value))
            {
                e.CellElement.Text = tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value), true);
            }

            if (e.CellElement.ColumnInfo.Name.ToLower() == "delayed")
            {
                int result = 0 ;
                // The value is read as whole hours, e.g. 30 becomes a 30-hour TimeSpan. Text that
                // is not an integer, such as "2.5", keeps the default text. The if guards only the
                // next line.
                if (e.CellElement.Value != null && int.TryParse(e.CellElement.Value.ToString() , out result))
                e.CellElement.Text = new TimeSpan(result, 0, 0).GetHumanReadable();
            }
        }
    }
}
