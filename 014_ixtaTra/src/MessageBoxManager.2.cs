using System;
using System.Windows.Forms;

namespace ixtaTra
{
    /// <summary>
    /// manage one or more controls at the same time for MessageBox
    /// </summary>
    public class MessageBoxManager : IMessageBoxManager
    {
        /// <summary>
        /// Only one dialog is tracked at a time; each Subscribe replaces the previous one.
        /// </summary>
        private MsgBox _box;
        private static IMessageBoxManager _instance;
        /// <summary>
        /// The instance is created lazily, with no locking, so it should be used from the UI
        /// thread.
        /// </summary>
        public static IMessageBoxManager Instance {
            get {
                if(_instance == null)
                    _instance = new MessageBoxManager();

                return _instance;
            }
        }
        /// <summary>
        /// subscribe to messagebox
        /// </summary>
        /// <param name="_box"></param>
        public void Subscribe(MsgBox _box)
        {
            this._box = _box;
        }
        /// <summary>
        /// unsubscribe
        /// </summary>
        /// <param name="_box"></param>
        public  void UnSubscribe(MsgBox _box)
        {
            this._box = null;
        }
        /// <summary>
        /// notify button controls that user click continue On
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="tag"></param>
        public void Notify(Button btn,string tag)
        {
            // The caption changes only for a button whose Tag is "onContinue" while the subscribed
            // dialog's text is "Alert Message". It needs a prior Subscribe, because _box is
            // dereferenced here.
            if (btn.Tag != null && btn.Tag.ToString().Equals("onContinue") && _box.Text.Equals("Alert Message"))
            {
                btn.Text = tag; 
            }
        }
    }
}
