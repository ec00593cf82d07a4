/*
 * Abstract base for menu sources. Subclasses build the IMenu, and Merge only appends other models
 * to a list for later consumers.
 */
using WelsaNex.IValueObjectNS;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelsaNex.CalroVel.Menu
{
    public abstract class IMenuModel
    {
        public List<IMenuModel> lst_MergedMenu =  new List<IMenuModel>(); 

        /// <summary>
        /// Does not check for null or duplicates, so the same model can be added twice.
        /// </summary>
        public void Merge(IMenuModel obj)
        {
            lst_MergedMenu.Add(obj);
        }

        public abstract IMenu Menu { get; set; }
        public abstract IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList);
        public abstract IMenu CreateMenu();
       
    }
}
