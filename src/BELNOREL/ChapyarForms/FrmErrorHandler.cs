using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// نمایش خطا به کاربر: شماره خطا و جزئیات آن
    /// </summary>
    public class FrmErrorHandler : Form
    {
        public bool SendEmailImmediately { get; set; }
        public string MessageEx { get; set; } = "";
        public string ErrorNo { get; set; } = "";
        public string SentryEventId { get; set; } = "";

        public FrmErrorHandler()
        {
            this.Text = "خطا";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Size = new Size(600, 400);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            Button btnOK = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            TextBox txtMessage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, RightToLeft = RightToLeft.No, Text = MessageEx };
            Label lblErrorNo = new Label { Text = "شماره خطا: " + ErrorNo + (string.IsNullOrEmpty(SentryEventId) ? "" : " (" + SentryEventId + ")"), Dock = DockStyle.Top };
            this.Controls.Add(txtMessage);
            this.Controls.Add(lblErrorNo);
            this.Controls.Add(btnOK);
            this.AcceptButton = btnOK;
        }
    }
}
