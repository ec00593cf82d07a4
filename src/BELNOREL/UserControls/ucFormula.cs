/*
 * Pairs a list of formula variables with a formula text box, laid out in one table. LoadDataSet
 * binds the variables for FormulaFillType, and double-clicking one inserts its EN_NAME at the
 * caret. LayoutParts rebuilds the table once in the constructor and again whenever
 * DesignOrientation changes. FormulaIsVisible hides the text box and its label together, which
 * also turns the double click off.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// A formula box with the list of the variables it may use: double-clicking a variable writes
    /// its token ([QTY], ...) at the caret of the formula. Without the formula box (SMS texts) the
    /// list only shows the variables.
    /// </summary>
    public class ucFormula : UserControl
    {
        private readonly TableLayoutPanel tblMain = new TableLayoutPanel();
        private readonly ListBox lstVariables = new ListBox();
        private readonly Label lblFormula = new Label();
        private readonly farsiTextBox txtFormula = new farsiTextBox();
        /// <summary>
        /// Read by LayoutParts; change it through DesignOrientation so the table is rebuilt.
        /// </summary>
        private Orientation designOrientation = Orientation.Vertical;

        public ucFormula()
        {
            RightToLeft = RightToLeft.Yes;
            tblMain.Dock = DockStyle.Fill;
            lstVariables.Dock = DockStyle.Fill;
            // With IntegralHeight off, the docked list fills its cell exactly instead of snapping
            // to whole rows.
            lstVariables.IntegralHeight = false;
            lstVariables.DisplayMember = "FA_NAME";
            lstVariables.DoubleClick += LstVariables_DoubleClick;
            lblFormula.AutoSize = true;
            lblFormula.Text = "فرمول :";
            txtFormula.Dock = DockStyle.Fill;
            txtFormula.Multiline = true;
            // Formulas are typed left to right; FormulaTextRightToLeft can change this.
            txtFormula.RightToLeft = RightToLeft.No;
            Controls.Add(tblMain);
            LayoutParts();
        }

        public string Formula { get => txtFormula.Text; set => txtFormula.Text = value; }

        /// <summary>
        /// Hidden from the designer's property grid; callers get the box itself to read or set its
        /// selection and text directly.
        /// </summary>
        [Browsable(false)]
        public TextBox FormulaTextBox => txtFormula;

        public variable.VariablesFillTypeEnum FormulaFillType { get; set; }

        /// <summary>
        /// DefaultValue is designer metadata only; setting false hides both the label and the box.
        /// </summary>
        [DefaultValue(true)]
        public bool FormulaIsVisible
        {
            get => txtFormula.Visible;
            set { txtFormula.Visible = value; lblFormula.Visible = value; }
        }

        public string FormulaLableText { get => lblFormula.Text; set => lblFormula.Text = value; }

        [DefaultValue(RightToLeft.No)]
        public RightToLeft FormulaTextRightToLeft { get => txtFormula.RightToLeft; set => txtFormula.RightToLeft = value; }

        /// <summary>
        /// Horizontal puts the variables beside the formula, vertical above it.
        /// </summary>
        [DefaultValue(Orientation.Vertical)]
        public Orientation DesignOrientation
        {
            get => designOrientation;
            set { designOrientation = value; LayoutParts(); }
        }

        public void LoadDataSet()
        {
            // Rebinds with the current FormulaFillType, so set that first or call the overload
            // that takes it.
            lstVariables.DataSource = variable.getAllVariables(FormulaFillType);
        }

        public void LoadDataSet(variable.VariablesFillTypeEnum fillType)
        {
            FormulaFillType = fillType;
            LoadDataSet();
        }

        private void LayoutParts()
        {
            tblMain.SuspendLayout();
            // Controls and styles are cleared before re-adding, so repeated calls do not stack
            // columns or duplicate cells.
            tblMain.Controls.Clear();
            tblMain.ColumnStyles.Clear();
            tblMain.RowStyles.Clear();
            bool horizontal = designOrientation == Orientation.Horizontal;
            // Horizontal gives two 50% columns, with the list in column 0 spanning both rows and
            // the label and box stacked in column 1; vertical gives one column with the list,
            // label and box in rows 0, 1 and 2.
            tblMain.ColumnCount = horizontal ? 2 : 1;
            tblMain.RowCount = horizontal ? 2 : 3;
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            if (horizontal)
                tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            tblMain.Controls.Add(lstVariables, 0, 0);
            tblMain.Controls.Add(lblFormula, horizontal ? 1 : 0, horizontal ? 0 : 1);
            tblMain.Controls.Add(txtFormula, horizontal ? 1 : 0, horizontal ? 1 : 2);
            if (horizontal)
                tblMain.SetRowSpan(lstVariables, 2);
            tblMain.ResumeLayout();
        }

        private void LstVariables_DoubleClick(object sender, EventArgs e)
        {
            // Does nothing while the formula box is hidden or when no variable is selected.
            if (!FormulaIsVisible || !(lstVariables.SelectedItem is variable selected))
                return;
            // With text selected, the token goes before the selection and nothing is replaced.
            int caret = txtFormula.SelectionStart;
            txtFormula.Text = txtFormula.Text.Insert(caret, selected.EN_NAME);
            // Setting Text moves the caret to the start, so it is put back after the token: "a+"
            // with the caret at 2 and [QTY] gives "a+[QTY]" with the caret at 7.
            txtFormula.SelectionStart = caret + selected.EN_NAME.Length;
            txtFormula.Focus();
        }
    }
}
