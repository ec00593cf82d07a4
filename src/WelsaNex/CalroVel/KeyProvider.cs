/*
 * A console listener that registers itself with the calling thread's shortcut manager when
 * constructed, then prints every shortcut it receives.
 */
using System;
using Telerik.WinControls;

namespace WelsaNex.CalroVel
{
    public class KeyProvider : IShortcutProvider
    {
		public KeyProvider(){
			RenveriaShortcutManager.Instance.AddKeyProvider(this);
		}
		public void onKey(RadShortcut shortcut) {
			Console.WriteLine (shortcut.GetDisplayText ());
			Console.WriteLine ("-----------------------");
		}

		~KeyProvider(){
			RenveriaShortcutManager.Instance.RemoveKeyProvider (this);
		}
	}
}
