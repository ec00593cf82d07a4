/*
 * Checks a key event for one key pressed with an exact set of modifiers. Each method requires the
 * other modifiers to be released, so Ctrl+Shift+S fails IsControlKey(Keys.S, e).
 */
using System.Windows.Forms;

namespace BELNOREL.Tools
{
    public static class KeyTools
    {
        public static bool IsKey(Keys k, KeyEventArgs e)
        {
            return e.KeyCode == k && !e.Control && !e.Shift && !e.Alt;
        }

        public static bool IsControlKey(Keys k, KeyEventArgs e)
        {
            return e.KeyCode == k && e.Control && !e.Shift && !e.Alt;
        }

        public static bool IsShiftKey(Keys k, KeyEventArgs e)
        {
            return e.KeyCode == k && !e.Control && e.Shift && !e.Alt;
        }

        public static bool IsControlAltKey(Keys k, KeyEventArgs e)
        {
            return e.KeyCode == k && e.Control && !e.Shift && e.Alt;
        }

        public static bool IsAltKey(Keys k, KeyEventArgs e)
        {
            return e.KeyCode == k && !e.Control && !e.Shift && e.Alt;
        }
    }
}
