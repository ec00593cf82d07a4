using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// جزئیات یک ردیف سند: سرفصل، بدهکار و بستانکار؛ شرح و رنگ ردیف ویرایش می‌شود.
    /// </summary>
    public class frmTransactionDetail : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly Label _lblDetail;
        private readonly TextBox _txtDescription;
        private readonly Button _btnColor;

        /// <summary>The voucher line shown.</summary>
        public int transactionListID = -1;
        /// <summary>The person of the voucher group the line is opened from, -1 when none.</summary>
        public int personID = -1;
        /// <summary>True once the description or colour has been saved.</summary>
        public bool submitted;

        public frmTransactionDetail()
        {
            this.Text = "جزئیات تراکنش";
            this.Name = nameof(frmTransactionDetail);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(460, 220);
            this.Font = SystemFonts.MessageBoxFont;
            _lblDetail = new Label { Dock = DockStyle.Top, Height = 90 };
            _txtDescription = new TextBox { Dock = DockStyle.Top, Multiline = true, Height = 60 };
            _btnColor = new Button { Text = "رنگ ردیف", AutoSize = true };
            _btnColor.Click += (s, e) =>
            {
                using (var dlg = new ColorDialog { Color = _btnColor.BackColor })
                    if (dlg.ShowDialog() == DialogResult.OK)
                        _btnColor.BackColor = dlg.Color;
            };
            var btnSubmit = new Button { Text = "ثبت", AutoSize = true };
            btnSubmit.Click += (s, e) => Submit();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            buttons.Controls.Add(btnSubmit);
            buttons.Controls.Add(_btnColor);
            this.Controls.Add(_txtDescription);
            this.Controls.Add(_lblDetail);
            this.Controls.Add(buttons);
            this.Load += (sender, e) => ShowDetail();
        }

        void ShowDetail()
        {
            var line = new transactionSanad_listClass();
            if (!line.select(transactionListID))
                return;
            _lblDetail.Text = string.Format("سند: {0}\r\nسرفصل: {1} - {2}\r\nبدهکار: {3:N0}   بستانکار: {4:N0}",
                line.TRANSACTION_ID, line.SARFASL_CODE, line.SARFASL_NAME, line.BEDEHKAR, line.BESTANKAR);
            _txtDescription.Text = line.DESCRIPTION;
            if (!string.IsNullOrEmpty(line.TRANSACTION_COLOR))
                _btnColor.BackColor = line.REAL_TRANSACTION_COLOR;
        }

        void Submit()
        {
            var line = new transactionSanad_listClass();
            if (line.updateColumn(transactionListID, transactionSanad_listEnum.description.ToString(), _txtDescription.Text) == -1
                || line.updateColumn(transactionListID, transactionSanad_listEnum.transactionColor.ToString(), ColorTranslator.ToHtml(_btnColor.BackColor)) == -1)
            {
                tools.showMessageBox("خطا", "خطا در ثبت تغییرات. دوباره سعی کنید");
                return;
            }
            submitted = true;
            Close();
        }
    }
}
