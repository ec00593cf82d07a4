using System.Windows.Forms;

namespace ixtaTra
{
    /// <summary>
    /// manage one or more controls at the same time for MessageBox
    /// </summary>
    public interface IMessageBoxManager
    {
        /// <summary>
        /// Registers the dialog that later Notify calls are checked against.
        /// </summary>
        void Subscribe(MsgBox _box);
        void UnSubscribe(MsgBox _box);
        void Notify(Button btn, string tag);
    }
}
