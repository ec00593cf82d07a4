using SpiceLogic.WinHTMLEditor.WinForm;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard html editor
    /// </summary>
    public partial class MyHtmlEditor : WinFormHtmlEditor
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MyHtmlEditor()
        {
        }
    }
}
