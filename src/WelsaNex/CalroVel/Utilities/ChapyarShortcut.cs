/*
 * A shortcut data holder. Nothing keeps Modifiers consistent with the Ctrl, Alt and Shift flags.
 */
using System.Windows.Forms;

namespace WelsaNex.CalroVel.Utilities
{
  public  class ChapyarShortcut
    {
        public Keys[] KeyMappings { get; set; }
        public Keys Modifiers { get; set; }
        public bool Ctrl { get; set; }
        public bool Alt { get; set; }
        public bool Shift { get; set; }
    }
}
