using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Lists the columns of a grid that may be chosen (VisibleInColumnChooser) with a check box
    /// each; checking shows the column and unchecking hides it, at once.
    /// </summary>
    public class frmColumnChooser : MyRadForm
    {
        private readonly RadGridView grid;
        private readonly CheckedListBox lstColumns = new CheckedListBox();

        public frmColumnChooser(RadGridView gridParam)
        {
            grid = gridParam;
            Name = "frmColumnChooser";
            Text = "انتخاب ستون‌ها";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 380);
            lstColumns.Dock = DockStyle.Fill;
            lstColumns.CheckOnClick = true;
            lstColumns.IntegralHeight = false;
            Controls.Add(lstColumns);
            foreach (GridViewDataColumn column in ChoosableColumns(grid))
                lstColumns.Items.Add(new ColumnItem(column), column.IsVisible);
            lstColumns.ItemCheck += LstColumns_ItemCheck;
        }

        /// <summary>
        /// The columns of the grid's first level that the user may show or hide.
        /// </summary>
        public static GridViewDataColumn[] ChoosableColumns(RadGridView gridParam)
        {
            return gridParam.Columns.Where(c => c.VisibleInColumnChooser).ToArray();
        }

        private void LstColumns_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            ((ColumnItem)lstColumns.Items[e.Index]).Column.IsVisible = e.NewValue == CheckState.Checked;
        }

        private class ColumnItem
        {
            public ColumnItem(GridViewDataColumn column)
            {
                Column = column;
            }

            public GridViewDataColumn Column { get; }

            public override string ToString()
            {
                return string.IsNullOrEmpty(Column.HeaderText) ? Column.Name : Column.HeaderText;
            }
        }
    }
}
