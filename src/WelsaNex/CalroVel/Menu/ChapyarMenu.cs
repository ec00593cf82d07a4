/*
 * A plain IMenu with auto-properties only. Items starts null, so a list must be assigned before
 * adding entries.
 */
using WelsaNex.IValueObjectNS;
using System.Collections.Generic;

namespace WelsaNex.CalroVel.Menu
{
    public class ChapyarMenu : IMenu
    {
        public List<WelsaNex.CalroVel.Menu.IMenuItem> Items { get; set; }
        public IValueObject ValueObject { get; set; }
        public IEnumerable<IValueObject> ValueObjectList { get; set; }
    }
}
