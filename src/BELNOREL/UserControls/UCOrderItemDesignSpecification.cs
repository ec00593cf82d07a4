/*
 * Shows the design rows of one order item in a grid where only the description column can be
 * edited. InitControl rebuilds the rows and stores each design ID in its row's Tag. When a
 * description edit ends, the handler writes the cell text to that design's description column
 * right away. It then raises ControlValueChanged unless DisableEvents is set.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// مشخصات طراحی ردیف سفارش: each design row of the order item with its size, count,
    /// designer, delivery date and description. The description is edited in place and saved at
    /// once, and ControlValueChanged tells the host to reload the item.
    /// </summary>
    public class UCOrderItemDesignSpecification : UserControl
    {
        private readonly DataGridView dgvDesigns;

        public UCOrderItemDesignSpecification()
        {
            dgvDesigns = new DataGridView
            {
                Dock = DockStyle.Fill,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                RightToLeft = RightToLeft.Yes
            };
            dgvDesigns.Columns.Add("caption", "عنوان");
            dgvDesigns.Columns.Add("size", "ابعاد");
            dgvDesigns.Columns.Add("qty", "تعداد");
            dgvDesigns.Columns.Add("designer", "طراح");
            dgvDesigns.Columns.Add("deliveryDate", "تاریخ تحویل");
            dgvDesigns.Columns.Add("description", "توضیحات");
            foreach (DataGridViewColumn column in dgvDesigns.Columns)
                column.ReadOnly = column.Name != "description";
            dgvDesigns.CellEndEdit += DgvDesigns_CellEndEdit;
            Controls.Add(dgvDesigns);
        }

        public event EventHandler ControlValueChanged;

        /// <summary>
        /// Suppresses only the ControlValueChanged notification; edits are still saved.
        /// </summary>
        public bool DisableEvents { get; set; }

        public void InitControl(orderItemsClass orderItem)
        {
            dgvDesigns.Rows.Clear();
            // The grid is cleared first, so a null item or a null design list leaves it empty.
            if (orderItem?.ORDER_ITEM_DESIGNS == null)
                return;
            foreach (orderItemDesignClass design in orderItem.ORDER_ITEM_DESIGNS)
            {
                // The size column joins width and height with the unit: 30, 20 and IS_CM true give
                // "30 × 20 cm", and IS_CM false gives mm.
                int row = dgvDesigns.Rows.Add(design.CAPTION,
                    design.WIDTH + " × " + design.HEIGHT + (design.IS_CM ? " cm" : " mm"),
                    design.QTY, design.RELATED_DESIGNER_NAME,
                    toolsSpace.tools.miladiToShamsiString(design.DELIVERY_DATE), design.DESCRIPTION);
                // The design ID in Tag is the key the edit handler saves under.
                dgvDesigns.Rows[row].Tag = design.ID;
            }
        }

        private void DgvDesigns_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var row = dgvDesigns.Rows[e.RowIndex];
            // Rows without an int Tag are not saved.
            if (!(row.Tag is int designID))
                return;
            // The write happens every time an edit ends, even when the text is unchanged, and an
            // empty cell saves an empty string; the temporary orderItemDesignClass is disposed
            // right after the update.
            using (orderItemDesignClass design = new orderItemDesignClass())
                design.updateColumnRelateToColumn(orderItemDesignEnum.description.ToString(), orderItemDesignEnum.id.ToString(),
                    row.Cells["description"].Value?.ToString() ?? "", designID);
            if (!DisableEvents)
                ControlValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
