using System.Collections.Generic;
using System.Data;
using WelsaNex.DataAccess;
using WelsaNex.ValueObject;

namespace WelsaNex.Business
{
    /// <summary>
    /// One master shortcut: the control it belongs to (its dotted direction) and the method it runs.
    /// </summary>
    public class MasterShortcutsVO : ValueObjectBase
    {
        public int Mst_id { get; set; }
        public string Mst_direction { get; set; } = string.Empty;
        public string Mst_function { get; set; } = string.Empty;

        public override int PrimaryKey
        {
            get { return Mst_id; }
        }

        public void Initialize(DataRow dr)
        {
            Mst_id = (int)ReturnValue(dr, typeof(int), MasterShortcutsEnum.mst_id.ToString());
            Mst_direction = (string)ReturnValue(dr, typeof(string), MasterShortcutsEnum.mst_direction.ToString());
            Mst_function = (string)ReturnValue(dr, typeof(string), MasterShortcutsEnum.mst_function.ToString());
        }
    }

    /// <summary>
    /// One row of tblSecondaryShortcuts joined with its master shortcut: the keys a user gave it,
    /// several combinations separated by commas, as in "Ctrl+Shift+S,Alt+1".
    /// </summary>
    public class SecondaryShortcutsVO : ValueObjectBase
    {
        public int Scd_id { get; set; }
        public string Scd_modifierkeys { get; set; } = string.Empty;
        public MasterShortcutsVO MstVO { get; set; } = new MasterShortcutsVO();
        public SecondaryShortcutsBus Bus { get; } = new SecondaryShortcutsBus();

        public override int PrimaryKey
        {
            get { return Scd_id; }
        }

        public void Initialize(DataRow dr)
        {
            Scd_id = (int)ReturnValue(dr, typeof(int), SecondaryShortcutsEnum.scd_id.ToString());
            Scd_modifierkeys = (string)ReturnValue(dr, typeof(string), SecondaryShortcutsEnum.scd_modifierkeys.ToString());
            MstVO.Initialize(dr);
        }
    }

    public class SecondaryShortcutsBus
    {
        /// <summary>
        /// The user's shortcuts of one window, read through the master-secondary join by parent.
        /// </summary>
        public List<SecondaryShortcutsVO> GetKeysByParent(string parentform, int userid)
        {
            List<SecondaryShortcutsVO> lst = new List<SecondaryShortcutsVO>();
            foreach (DataRow dr in new SecondaryShortcutsDA().SelectByParent(userid, parentform).Rows)
            {
                SecondaryShortcutsVO vo = new SecondaryShortcutsVO();
                vo.Initialize(dr);
                lst.Add(vo);
            }
            return lst;
        }
    }
}
