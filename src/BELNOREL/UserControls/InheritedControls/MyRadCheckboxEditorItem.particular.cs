using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.InheritedControls
{
    /// <summary>
    /// this class contains a PC standard CheckBoxEditorItem
    /// </summary>
    public class CheckBoxEditorItem : CardViewEditorItem
    {
        private RadCheckBoxElement checkbox;

        /// <summary>
        /// the CheckBoxElement in this cardviewEditor
        /// </summary>
        public RadCheckBoxElement Checkbox
        {
            get { return checkbox; }
            set { checkbox = value; }
        }


        /// <summary>
        /// override the necessary method
        /// </summary>
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            // A new checkbox is created each time child elements are built. Synchronize reads it
            // through Checkbox, so it must exist before any synchronization.
            checkbox = new RadCheckBoxElement();
            this.Children.Add(checkbox);
        }
    }
}
