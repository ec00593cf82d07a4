/*
 * Shows the Zink table through frmTableRows and makes its select-mode state public.
 */
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// مدیریت زینک‌ها
    /// </summary>
    public class frmManageZink : frmTableRows
    {
        public frmManageZink()
            : base("Zink", classEnum.frmManageZink)
        {
            Name = "frmManageZink";
            Text = "مدیریت زینک‌ها";
        }

        /// <summary>
        /// Both properties read and write the selectMode and selectedID fields directly, with no
        /// checks.
        /// </summary>
        public bool SelectMode { get { return selectMode; } set { selectMode = value; } }
        public int SelectedID { get { return selectedID; } set { selectedID = value; } }
    }
}
