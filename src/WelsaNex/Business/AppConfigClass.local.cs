/*
 * Two enums of shortcut fields with implicit values in declared order, so mst_function is 6 and
 * scd_modifierkeys is 3.
 */
using WelsaNex.Business.ValueObject;
using System.Windows.Forms;

namespace WelsaNex.Business
{
    public enum MasterShortcutsEnum
    {
        mst_id, mst_direction, mst_caption, mst_isrestricted, mst_modifierkeys, mst_parent, mst_function
    }
    public enum SecondaryShortcutsEnum
    {
        scd_id, scd_mst_id, scd_userid,scd_modifierkeys
    }
}
