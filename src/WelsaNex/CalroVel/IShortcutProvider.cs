using Telerik.WinControls;

namespace WelsaNex.CalroVel
{
/// <summary>
/// Receives each key or chord caught by RenveriaShortcutManager.
/// </summary>
public interface IShortcutProvider {
		void onKey(RadShortcut shortcut);
	}

}
