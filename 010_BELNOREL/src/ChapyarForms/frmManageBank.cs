using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مدیریت بانک‌ها
    /// </summary>
    public class frmManageBank : frmTableRows
    {
        public frmManageBank()
            : base("banks", classEnum.frmManageBanks)
        {
            Name = "frmManageBank";
            Text = "مدیریت بانک‌ها";
        }

        public bool SelectMode { get { return selectMode; } set { selectMode = value; } }
        public int SelectedID { get { return selectedID; } set { selectedID = value; } }
    }
}
