/*
 * A button that flips between Open and Close on each click, swaps its text and image to match the
 * new state, then raises the normal click. Text and image are set only in OnClick, so before the
 * first click the button shows whatever was assigned to it directly.
 */
using System;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Drawing;

namespace BELNOREL.Controls
{
    /// <summary>
    /// دکمه بیشتر کمتر
    /// </summary>
    public class MoreLessButton : RadButton
    {
        #region "Fields"
        /// <summary>
        /// Starts Open, so the first click moves to Close and shows MoreString with MoreImage.
        /// </summary>
        MoreLessEnum status = MoreLessEnum.Open;
        string moreString = "بیشتر";
        string lessString = "بستن";
        Image moreImage = BELNOREL.Controls.Properties.Resources.down_24_1;
        Image lessImage = BELNOREL.Controls.Properties.Resources.up_24_1;
        #endregion

        #region "Properties"
        /// <summary>
        /// وضعیت جاری
        /// </summary>
        public MoreLessEnum Status { get => this.status; set => this.status = value; }
        public string MoreString { get => this.moreString; set => this.moreString = value; }
        public string LessString { get => this.lessString; set => this.lessString = value; }
        public Image MoreImage { get => this.moreImage; set => this.moreImage = value; }
        public Image LessImage { get => this.lessImage; set => this.lessImage = value; }
        #endregion

        protected override void OnClick(EventArgs e)
        {
            this.Status = (this.Status == MoreLessEnum.Open ? MoreLessEnum.Close : MoreLessEnum.Open);
            // Status has already been flipped above; Open shows the less text and image, and Close
            // shows the more ones.
            this.Text = this.Status == MoreLessEnum.Open ? this.LessString : this.MoreString;
            this.Image = this.Status == MoreLessEnum.Open ? this.LessImage : this.MoreImage;
            base.OnClick(e);
        }
    }
}
