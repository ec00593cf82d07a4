/*
 * Shows a right-to-left Telerik desktop alert in the top-left corner that stays open until closed,
 * with its close, options and pin buttons hidden. Sender writes the caption, Message replaces the
 * body, and SendDate appends a date line converted by tools.miladiToShamsiString, so Message must
 * be set before SendDate. Closing raises this class's own Closed event carrying the attached
 * ValueObject.
 */
using System;
using System.Windows.Forms;
using BELNOREL.IUserControls;
using WelsaNex.IValueObjectNS;
using Telerik.WinControls.UI;
using toolsSpace;

namespace WelsaNex.Business.ValueObject
{
    public class MyRadDesktopAlert : RadDesktopAlert, IAlertUI
    {
        private string sender;
        private string message;
        private DateTime sendDate;

        public MyRadDesktopAlert()
        {
            this.ShowCloseButton = false;
            this.ShowOptionsButton = false;
            this.ShowPinButton = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ScreenPosition = AlertScreenPosition.TopLeft;
            this.AutoClose = false;
            base.Closed += (s, e) => Closed?.Invoke(this, new AlertCloseEventArgs { ValueObject = ValueObject });
        }

        /// <summary>
        /// Hides the base Closed event so subscribers get AlertCloseEventArgs; it is raised from
        /// the base event wired in the constructor.
        /// </summary>
        public new event EventHandler<AlertCloseEventArgs> Closed;

        public IValueObject ValueObject { get; set; }

        public string Sender
        {
            get { return this.sender; }
            set
            {
                this.sender = value;
                this.CaptionText = "ایجاد شده توسط " + value;
            }
        }
        public string Message
        {
            get { return this.message; }
            set
            {
                this.message = value;
                this.ContentText = value;
            }
        }
        /// <summary>
        /// Each set appends another line, so setting it twice shows two dates.
        /// </summary>
        public DateTime SendDate
        {
            get { return this.sendDate; }
            set
            {
                this.sendDate = value;
                this.ContentText += Environment.NewLine + "تاریخ :" + tools.miladiToShamsiString(value);
            }
        }

    }
}
