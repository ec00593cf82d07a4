using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using System.Drawing;

namespace BELNOREL.Controls
{
    /// <summary>
    /// نوار بار مخصوص اجرای فرم
    /// </summary>
    public class MyFormProgressBar : RadProgressBar
    {
        //action for todo operation
        private System.Action<bool> enableBehave = null;
        public MyFormProgressBar()
        {
            this.Text = "لطفا کمی منتظر بمانید ... ";
            this.RightToLeft = RightToLeft.Yes;
        }
        /// <summary>
        /// ریاکشن جدیدی قابل تعریف
        /// </summary>
        public System.Action<bool> EnableBehave { get => this.enableBehave; set => this.enableBehave = value; }

        /// <summary>
        /// الحاق به فرم
        /// </summary>
        public void AddMeToForm(Form frm)
        {
            // Lets the caller disable its own controls before the bar appears; RemoveMeFromForm
            // passes true to undo it.
            this.EnableBehave?.Invoke(false);
            // Full form width at the top-left, brought to front above the existing controls.
            this.Width = frm.Width;
            this.Location = new Point(0, 0);
            this.Anchor = AnchorStyles.None;
            frm.Controls.Add(this);
            this.BringToFront();
        }

        /// <summary>
        /// حذف از فرم جاری
        /// </summary>
        public void RemoveMeFromForm(Form frm)
        {
            // Works even if the bar was never added; Value1 returns to zero for the next use.
            if (frm.Controls.Contains(this))
            {
                frm.Controls.Remove(this);
            }
            this.Value1 = 0;
            this.EnableBehave?.Invoke(true);
            frm.Invalidate(true);
        }

        /// <summary>
        /// نمایشی مدرج از عملیات پروسه
        /// </summary>
        private void ShowProgress(decimal progressValue)
        {
            // Fractional progress is truncated; for example, 42.9 becomes 42.
            this.Value1 = (int)progressValue;
        }
    }
}
