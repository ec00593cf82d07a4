/*
 * Lays out a caption and size drop-down, width and height boxes and a centimetre check box in one
 * row, and exposes them as decimal width and height, a unit flag, captions and visibility
 * switches. Edits to either box are passed on as WidthHeightchanged. Choosing an entry in the
 * drop-down loads that default size and writes its width, height and unit into the boxes.
 * UpdateDefaultSizeComboBox goes the other way and selects the entry that matches the typed
 * numbers. LoadDataset must run before the drop-down has entries to choose from.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// انتخاب ابعاد: width and height, in centimetres or millimetres. WidthHeightchanged is raised
    /// whenever either of them changes. The drop-down lists the default paper sizes; picking one
    /// fills the width and height with it.
    /// </summary>
    public class ucSelectWidthHeight : UserControl
    {
        /// <summary>
        /// Seven columns, one per child control, in the order the constructor places them.
        /// </summary>
        private readonly TableLayoutPanel tbl = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 7, RowCount = 1 };
        private readonly Label lblDropDown = new Label { AutoSize = true, Anchor = AnchorStyles.Right, Visible = false };
        /// <summary>
        /// Hidden, together with its caption, until ShowDropDownList is set.
        /// </summary>
        private readonly ucSelectItem cmxSizes = new ucSelectItem { ListType = ItemListType.DefaultPaperSize, Visible = false };
        private readonly Label lblWidth = new Label { Text = "عرض:", AutoSize = true, Anchor = AnchorStyles.Right };
        private readonly farsiTextBox txtWidth = new farsiTextBox { NUMERIC = true, Dock = DockStyle.Fill, Text = "0" };
        private readonly Label lblHeight = new Label { Text = "طول:", AutoSize = true, Anchor = AnchorStyles.Right };
        private readonly farsiTextBox txtHeight = new farsiTextBox { NUMERIC = true, Dock = DockStyle.Fill, Text = "0" };
        private readonly CheckBox chkIsCM = new CheckBox { Text = "سانتیمتر", AutoSize = true, Checked = true };

        public ucSelectWidthHeight()
        {
            tbl.Controls.Add(lblDropDown, 0, 0);
            tbl.Controls.Add(cmxSizes, 1, 0);
            tbl.Controls.Add(lblWidth, 2, 0);
            tbl.Controls.Add(txtWidth, 3, 0);
            tbl.Controls.Add(lblHeight, 4, 0);
            tbl.Controls.Add(txtHeight, 5, 0);
            tbl.Controls.Add(chkIsCM, 6, 0);
            Controls.Add(tbl);
            // Passed on with this control as sender. Filling from a chosen size changes both
            // boxes, so subscribers may see the event twice for one pick.
            txtWidth.TextChanged += (s, e) => WidthHeightchanged?.Invoke(this, e);
            txtHeight.TextChanged += (s, e) => WidthHeightchanged?.Invoke(this, e);
            cmxSizes.SelectedIndexChanged += (s, e) => FillFromSelectedSize();
        }

        public ucSelectItem DropDownList => cmxSizes;

        public void LoadDataset()
        {
            cmxSizes.LoadDataSet();
        }

        /// <summary>
        /// Selects the default size of the current width and height, or none when no size has them.
        /// </summary>
        public void UpdateDefaultSizeComboBox()
        {
            var size = new defaultPaperSizeClass();
            // selectByWidthHeight reports whether a default size has these numbers and fills
            // size.ID. Otherwise -1 selects nothing.
            cmxSizes.SelectedValue = size.selectByWidthHeight(SelectedWidth, SelectedHeight) ? size.ID : -1;
        }

        private void FillFromSelectedSize()
        {
            var size = new defaultPaperSizeClass();
            // A selection of zero or less, or a size that cannot be loaded, leaves the current
            // numbers untouched.
            if (cmxSizes.SelectedInt <= 0 || !size.select(cmxSizes.SelectedInt))
                return;
            SelectedWidth = (decimal)size.WIDTH;
            SelectedHeight = (decimal)size.HEIGHT;
            // The unit is set after the numbers, so WidthHeightchanged handlers that run during
            // those two sets still see the old IS_CM value.
            IS_CM = size.IS_CM;
        }

        public event EventHandler WidthHeightchanged;

        public decimal SelectedWidth { get => txtWidth.decimal_number; set => txtWidth.Text = value.ToString(); }
        public decimal SelectedHeight { get => txtHeight.decimal_number; set => txtHeight.Text = value.ToString(); }
        public bool IS_CM { get => chkIsCM.Checked; set => chkIsCM.Checked = value; }

        public bool ReadOnly_Text
        {
            get => txtWidth.ReadOnly;
            // Both boxes always get the same ReadOnly value, so the getter reads only the width
            // box.
            set => txtWidth.ReadOnly = txtHeight.ReadOnly = value;
        }

        public string DropDownCaption { get => lblDropDown.Text; set => lblDropDown.Text = value; }
        public string WidthCaption { get => lblWidth.Text; set => lblWidth.Text = value; }
        public string HeightCaption { get => lblHeight.Text; set => lblHeight.Text = value; }

        public int CaptionWidth
        {
            get => lblWidth.Width;
            set
            {
                foreach (Label lbl in new[] { lblDropDown, lblWidth, lblHeight })
                {
                    // AutoSize must be off, or the label resizes to its text and ignores the fixed
                    // width. It stays off afterwards.
                    lbl.AutoSize = false;
                    lbl.Width = value;
                }
            }
        }

        /// <summary>
        /// Caption and list are shown or hidden together, and the getter reports the list.
        /// </summary>
        public bool ShowDropDownList { get => cmxSizes.Visible; set => lblDropDown.Visible = cmxSizes.Visible = value; }
        public bool ShowISCM { get => chkIsCM.Visible; set => chkIsCM.Visible = value; }
        public bool ShowWidthHeight
        {
            get => txtWidth.Visible;
            set => lblWidth.Visible = txtWidth.Visible = lblHeight.Visible = txtHeight.Visible = value;
        }
    }
}
