using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Asks how the chosen prices change all at once and writes the answer into the
    /// AggreagateOperationHelper given to Init; the caller runs the update when Submitted is true.
    /// </summary>
    public class frmChangePriceOverall : MyRadForm
    {
        private AggreagateOperationHelper helper;

        public bool Submitted { get; private set; }

        private RadDropDownList cmxPriceType;
        private RadDropDownList cmxSourcePriceType;
        private RadDropDownList cmxAddMinus;
        private RadRadioButton rdbSetDirectPrice;
        private RadRadioButton rdbAddPercent;
        private RadRadioButton rdbAddValue;
        private RadRadioButton rdbAddPercentTo;
        private RadRadioButton rdbAddValueTo;
        private farsiTextBox txtPercent;
        private farsiTextBox txtAmount;
        private RadButton btnSubmit;
        private RadButton btnCancel;

        public frmChangePriceOverall()
        {
            InitializeComponent();
            this.btnSubmit.Click += btnSubmit_Click;
            this.btnCancel.Click += (s, e) => Close();
            this.KeyDown += frmChangePriceOverall_KeyDown;
        }

        public void Init(AggreagateOperationHelper aggreagateOperationHelper)
        {
            helper = aggreagateOperationHelper;
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            helper.CurrentPriceType = (AggreagateOperationHelper.PriceTypeEnum)cmxPriceType.SelectedIndex;
            helper.CurrentSourcePriceType = (AggreagateOperationHelper.PriceTypeEnum)cmxSourcePriceType.SelectedIndex;
            helper.CurrentAddMinus = (AggreagateOperationHelper.AddMinusEnum)cmxAddMinus.SelectedIndex;
            helper.CurrentAgragationRunType =
                rdbAddPercent.Checked ? AggreagateOperationHelper.AgragationRunTypeEnum.p2_addPercent :
                rdbAddValue.Checked ? AggreagateOperationHelper.AgragationRunTypeEnum.P3_addValue :
                rdbAddPercentTo.Checked ? AggreagateOperationHelper.AgragationRunTypeEnum.P4_addPercentTo :
                rdbAddValueTo.Checked ? AggreagateOperationHelper.AgragationRunTypeEnum.P5_addValueTo :
                AggreagateOperationHelper.AgragationRunTypeEnum.p1_setDirectPrice;
            helper.Percent = txtPercent.decimal_number;
            helper.Amount = txtAmount.decimal_number;
            Submitted = true;
            Close();
        }

        private void frmChangePriceOverall_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                Close();
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                btnSubmit_Click(null, null);
        }

        private static RadDropDownList NewList(string name, params string[] items)
        {
            var list = new RadDropDownList { Name = name, Dock = DockStyle.Fill, DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList };
            foreach (string item in items)
                list.Items.Add(new RadListDataItem(item));
            list.SelectedIndex = 0;
            return list;
        }

        private void InitializeComponent()
        {
            var tblMain = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 11, RightToLeft = RightToLeft.Yes };
            this.cmxPriceType = NewList("cmxPriceType", "قیمت فروش", "قیمت خرید");
            this.cmxSourcePriceType = NewList("cmxSourcePriceType", "قیمت فروش", "قیمت خرید");
            this.cmxAddMinus = NewList("cmxAddMinus", "افزایش", "کاهش");
            this.rdbSetDirectPrice = new RadRadioButton { Name = "rdbSetDirectPrice", Text = "آخرین قیمت فروش یا خرید کالا", AutoSize = true, Checked = true };
            this.rdbAddPercent = new RadRadioButton { Name = "rdbAddPercent", Text = "درصد از همین قیمت", AutoSize = true };
            this.rdbAddValue = new RadRadioButton { Name = "rdbAddValue", Text = "مبلغ به همین قیمت", AutoSize = true };
            this.rdbAddPercentTo = new RadRadioButton { Name = "rdbAddPercentTo", Text = "درصد از قیمت مبنا", AutoSize = true };
            this.rdbAddValueTo = new RadRadioButton { Name = "rdbAddValueTo", Text = "مبلغ به قیمت مبنا", AutoSize = true };
            this.txtPercent = new farsiTextBox { Name = "txtPercent", Dock = DockStyle.Fill, NUMERIC = true, Text = "0" };
            this.txtAmount = new farsiTextBox { Name = "txtAmount", Dock = DockStyle.Fill, MONEY = true, Text = "0" };
            this.btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت (F2)", Size = new System.Drawing.Size(110, 26) };
            this.btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف (ESC)", Size = new System.Drawing.Size(110, 26) };
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tblMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblMain.Controls.Add(new Label { Text = "قیمتی که تغییر می‌کند", AutoSize = true }, 0, 0);
            tblMain.Controls.Add(this.cmxPriceType, 1, 0);
            tblMain.Controls.Add(this.rdbSetDirectPrice, 1, 1);
            tblMain.Controls.Add(this.rdbAddPercent, 1, 2);
            tblMain.Controls.Add(this.rdbAddValue, 1, 3);
            tblMain.Controls.Add(this.rdbAddPercentTo, 1, 4);
            tblMain.Controls.Add(this.rdbAddValueTo, 1, 5);
            tblMain.Controls.Add(new Label { Text = "قیمت مبنا", AutoSize = true }, 0, 6);
            tblMain.Controls.Add(this.cmxSourcePriceType, 1, 6);
            tblMain.Controls.Add(new Label { Text = "افزایش یا کاهش", AutoSize = true }, 0, 7);
            tblMain.Controls.Add(this.cmxAddMinus, 1, 7);
            tblMain.Controls.Add(new Label { Text = "درصد", AutoSize = true }, 0, 8);
            tblMain.Controls.Add(this.txtPercent, 1, 8);
            tblMain.Controls.Add(new Label { Text = "مبلغ", AutoSize = true }, 0, 9);
            tblMain.Controls.Add(this.txtAmount, 1, 9);
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true };
            pnlButtons.Controls.Add(this.btnSubmit);
            pnlButtons.Controls.Add(this.btnCancel);
            tblMain.Controls.Add(pnlButtons, 1, 10);
            this.Controls.Add(tblMain);
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.KeyPreview = true;
            this.Name = "frmChangePriceOverall";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تغییر گروهی قیمت‌ها";
        }
    }
}
