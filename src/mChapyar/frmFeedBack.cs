/*
 * Sends the user's text as feedback by wrapping it in an Exception and passing it to
 * errorHandler.writeError, then closes the form.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// فیدبک: متن کاربر از راه گزارش خطا، به‌عنوان فیدبک فرستاده می‌شود
    /// </summary>
    public class frmFeedBack : RadForm
    {
        private TextBox txtFeedBack;
        private RadButton btnSubmit;

        public frmFeedBack()
        {
            Name = "frmFeedBack";
            Text = "فیدبک";
            RightToLeft = RightToLeft.Yes;
            txtFeedBack = new TextBox { Name = "txtFeedBack", Multiline = true, Dock = DockStyle.Fill };
            btnSubmit = new RadButton { Name = "btnSubmit", Text = "ارسال", Dock = DockStyle.Bottom };
            btnSubmit.Click += btnSubmit_Click;
            Controls.Add(txtFeedBack);
            Controls.Add(btnSubmit);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is refused and the form stays open for editing.
            if (txtFeedBack.Text.Trim() == "")
            {
                toolsSpace.tools.showMessageBox("خطا", "متنی ننوشته‌اید");
                return;
            }
            // The typed text becomes the exception's message, so it reaches the report unchanged.
            errorHandler.writeError(classEnum.frmFeedBack, subErrors.btnSubmit_Click, new Exception(txtFeedBack.Text), true, "", true, true);
            // The form closes only after writeError has returned.
            Close();
        }
    }
}
