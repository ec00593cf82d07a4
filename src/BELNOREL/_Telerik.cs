/*
 * Supplies a shortcut provider that calls GlobalLogHelper.ShowLastLog("Console") when Ctrl+Alt is
 * held while typing 6, 5, 6, 6. It registers with the global shortcut manager only while its
 * collection holds at least one shortcut. It marks every shortcut and partial-shortcut event as
 * handled.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;


namespace BELNOREL
{
    /// <summary>
    /// Renveria shortcut provider
    /// </summary>
    public class RenveriaShortcutProvider : IShortcutProvider
    {
        private RadShortcutCollection shortcuts;
        private bool registered;

        public RadShortcutCollection Shortcuts
        {
            get
            {
                return this.shortcuts;
            }
        }

        public RenveriaShortcutProvider()
        {
            this.shortcuts = new RadShortcutCollection(this);
        }

        public void OnPartialShortcut(PartialShortcutEventArgs e)
        {
            e.Handled = true;
        }
        public void OnShortcut(ShortcutEventArgs e)
        {
            if (e.Shortcut.IsShortcutCombination(Keys.Control | Keys.Alt, 
                                        new Keys[] { Keys.D6, Keys.D5, Keys.D6, Keys.D6 }))
            { 
                GlobalLogHelper.ShowLastLog("Console");
            }
            e.Handled = true;
        }
        public void OnShortcutsChanged()
        {
            // The registered flag keeps Add and Remove from being called twice when the collection
            // changes repeatedly without crossing between empty and non-empty.
            if (this.shortcuts.Count > 0)
            {
                if (!this.registered)
                {
                    RadShortcutManager.Instance.AddShortcutProvider(this);
                    this.registered = true;
                }
            }
            else if (this.registered)
            {
                RadShortcutManager.Instance.RemoveShortcutProvider(this);
                this.registered = false;
            }
        }
    }
}
