/*
 * Lays out eight numeric boxes in a four-column table, with two caption and box pairs per row.
 * Each box's value is exposed as a decimal property that reads and writes the box directly. The
 * boxes are created with the fields, and the constructor places them row by row.
 */
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Paper margins of a print page (top, right, left, bottom), the gaps between the labels laid
    /// on it, and their inner padding, each in a numeric box.
    /// </summary>
    public class ucPaperMargin : UserControl
    {
        private readonly TableLayoutPanel tblMain = new TableLayoutPanel();
        private readonly NumericUpDown numMarginTop = NewNumber();
        private readonly NumericUpDown numMarginRight = NewNumber();
        private readonly NumericUpDown numMarginLeft = NewNumber();
        private readonly NumericUpDown numMarginBottom = NewNumber();
        private readonly NumericUpDown numLRGap = NewNumber();
        private readonly NumericUpDown numUBGap = NewNumber();
        private readonly NumericUpDown numLRPadding = NewNumber();
        private readonly NumericUpDown numUBPadding = NewNumber();

        public ucPaperMargin()
        {
            RightToLeft = RightToLeft.Yes;
            tblMain.Dock = DockStyle.Fill;
            tblMain.AutoSize = true;
            // Four columns hold caption, box, caption, box. AddRow relies on this count, since
            // each call adds four controls that flow into the next free cells.
            tblMain.ColumnCount = 4;
            AddRow("حاشیه بالا", numMarginTop, "حاشیه پایین", numMarginBottom);
            AddRow("حاشیه راست", numMarginRight, "حاشیه چپ", numMarginLeft);
            AddRow("فاصله افقی", numLRGap, "فاصله عمودی", numUBGap);
            AddRow("فاصله داخلی افقی", numLRPadding, "فاصله داخلی عمودی", numUBPadding);
            Controls.Add(tblMain);
        }

        /// <summary>
        /// No value is stored here: reading or setting a property goes straight to its box, so a
        /// value outside -1000 to 1000 makes the setter throw.
        /// </summary>
        public decimal Margin_Top { get => numMarginTop.Value; set => numMarginTop.Value = value; }
        public decimal Margin_Right { get => numMarginRight.Value; set => numMarginRight.Value = value; }
        public decimal Margin_Left { get => numMarginLeft.Value; set => numMarginLeft.Value = value; }
        public decimal Margin_Bottom { get => numMarginBottom.Value; set => numMarginBottom.Value = value; }
        public decimal LR_Gap { get => numLRGap.Value; set => numLRGap.Value = value; }
        public decimal UB_Gap { get => numUBGap.Value; set => numUBGap.Value = value; }
        public decimal LR_Padding { get => numLRPadding.Value; set => numLRPadding.Value = value; }
        public decimal UB_Padding { get => numUBPadding.Value; set => numUBPadding.Value = value; }

        private static NumericUpDown NewNumber()
        {
            return new NumericUpDown { DecimalPlaces = 2, Minimum = -1000, Maximum = 1000, Width = 70 };
        }

        /// <summary>
        /// The order of calls sets the layout, so the first call fills the first table row, the
        /// second call the next, and so on.
        /// </summary>
        private void AddRow(string caption1, NumericUpDown number1, string caption2, NumericUpDown number2)
        {
            tblMain.Controls.Add(new Label { Text = caption1, AutoSize = true, Anchor = AnchorStyles.Right });
            tblMain.Controls.Add(number1);
            tblMain.Controls.Add(new Label { Text = caption2, AutoSize = true, Anchor = AnchorStyles.Right });
            tblMain.Controls.Add(number2);
        }
    }
}
