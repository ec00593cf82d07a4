using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.DialogForms
{
    /// <summary>
    /// Asks for the one-time password the SMS panel sent. EnteredOtp holds the text as typed when
    /// the user confirms, and stays empty when the dialog is closed otherwise.
    /// </summary>
    public class FrmOtp : RadForm
    {
        private readonly RadLabel lblOtp = new RadLabel();
        private readonly RadTextBox txtOtp = new RadTextBox();
        private readonly RadButton btnOk = new RadButton();

        public string EnteredOtp { get; private set; } = "";

        public FrmOtp()
        {
            Text = "کد یکبار مصرف";
            RightToLeft = RightToLeft.Yes;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);

            lblOtp.Text = "کد ارسال شده را وارد کنید:";
            lblOtp.SetBounds(12, 12, 276, 20);
            txtOtp.SetBounds(12, 38, 276, 24);
            btnOk.Text = "تایید";
            btnOk.SetBounds(12, 72, 90, 28);
            btnOk.Click += btnOk_Click;

            Controls.AddRange(new Control[] { lblOtp, txtOtp, btnOk });
            AcceptButton = btnOk;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            EnteredOtp = txtOtp.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
