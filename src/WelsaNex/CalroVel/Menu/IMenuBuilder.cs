/*
 * Contract for rendering an IMenuModel into a Windows Forms control.
 */
using System.Windows.Forms;

namespace WelsaNex.CalroVel.Menu
{
    public interface IMenuBuilder
    {
       Control BuildMenu(IMenuModel menu);
      
    }
}
