/*
 * Button element for grid cells that carries an ExtraTypes value in Types, plus Index and MyParent
 * slots, and raises its own Click again as ButtonClick through the overridable OnButtonClick.
 */
using WelsaNex.Business.ValueObject;
using System;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace WelsaNex.UserControls
{
    public class ucExtraButtonElement : RadButtonElement
    {
        /// <summary>
        /// Holds the zero value of ExtraTypes until Types is set.
        /// </summary>
        ExtraTypes types = 0;
        public event EventHandler ButtonClick;
        int index;
        object myParent;

        public ucExtraButtonElement()
        {
            this.Click += Button_Click;
        }

        /// <summary>
        /// Raises ButtonClick; the constructor attaches it to the base Click event.
        /// </summary>
        private void Button_Click(object sender, EventArgs e)
        {
            this.OnButtonClick(sender, e);
        }
        /// <summary>
        /// Raises ButtonClick only when a handler is attached, passing the sender from Click
        /// through unchanged.
        /// </summary>
        protected virtual void OnButtonClick(object sender, EventArgs e)
        {
            if (this.ButtonClick != null)
            {
                ButtonClick(sender, e);
            }
        }

        protected override Type ThemeEffectiveType
        {
            get
            {
                // Returning RadButtonElement makes the theme style this element like a standard
                // button element.
                return typeof(RadButtonElement);
            }
        }

        public ExtraTypes Types
        {
            get { return types; }
            set { types = value; }
        }

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        public object MyParent
        {
            get { return myParent; }
            set { myParent = value; }
        }
    }
}
