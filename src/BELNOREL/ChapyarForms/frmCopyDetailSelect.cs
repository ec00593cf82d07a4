using System;
using System.Drawing;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// انتخاب جزییاتی از کالا یا خدمت که کپی می‌شود تا روی کالا یا خدمت دیگر چسبانده شود.
    /// </summary>
    public class frmCopyDetailSelect : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly CheckBox _chxIntervalPricing;
        private readonly CheckBox _chxTableProperty;
        private readonly CheckBox _chxCombinedPricing;
        private readonly CheckBox _chxMapingProperty;

        public bool CopyIntervalPricing => _chxIntervalPricing.Checked;
        public bool CopytableProperty => _chxTableProperty.Checked;
        public bool CopyCombinedPricing => _chxCombinedPricing.Checked;
        public bool CopyMapingProperty => _chxMapingProperty.Checked;

        public frmCopyDetailSelect()
        {
            this.Text = "کپی جزییات";
            this.Name = nameof(frmCopyDetailSelect);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;

            var layout = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Padding = new Padding(12),
                RightToLeft = RightToLeft.No
            };

            _chxIntervalPricing = NewCheckBox("قیمت‌گذاری پیشرفته (بازه‌ای)");
            _chxTableProperty = NewCheckBox("خصوصیات");
            _chxCombinedPricing = NewCheckBox("قیمت‌گذاری ترکیبی خصوصیات");
            _chxMapingProperty = NewCheckBox("نگاشت خصوصیات");
            layout.Controls.Add(_chxIntervalPricing);
            layout.Controls.Add(_chxTableProperty);
            layout.Controls.Add(_chxCombinedPricing);
            layout.Controls.Add(_chxMapingProperty);

            var actions = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.LeftToRight,
                AutoSize = true,
                WrapContents = false,
                RightToLeft = RightToLeft.No
            };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(actions);

            this.Controls.Add(layout);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private static CheckBox NewCheckBox(string text)
        {
            return new CheckBox { Text = text, AutoSize = true, Checked = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes };
        }

        /// <summary>Sets the title for copying from a product or from a service.</summary>
        public void Open(refTypeEnum refType)
        {
            this.Text = refType == refTypeEnum.service ? "کپی جزییات خدمت" : "کپی جزییات کالا";
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (!CopyIntervalPricing && !CopytableProperty && !CopyCombinedPricing && !CopyMapingProperty)
            {
                tools.showMessageBox("خطا", "حداقل یک مورد را انتخاب کنید.");
                return;
            }
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
