/*
 * Contract for a menu: its list of items, plus one value object and a sequence of value objects.
 */
using WelsaNex.IValueObjectNS;
using System.Collections.Generic;

namespace WelsaNex.CalroVel.Menu
{
    public interface IMenu
    {
         List<IMenuItem> Items { get; set; }
         IValueObject ValueObject { get; set; }
         IEnumerable<IValueObject> ValueObjectList { get; set; }
    }
}
