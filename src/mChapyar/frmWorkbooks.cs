/*
 * Logs when this form opens and closes, works out the access group, then loads the processes list
 * that the status drop-down is bound to.
 */
using System;
using System.Windows.Forms;

namespace mChapyar
{
    public partial class frmWorkbooks : Telerik.WinControls.UI.RadForm
    {
        public frmWorkbooks()
        {
            InitializeComponent();
        }

        private void frmWorkbooks_Load(object sender, EventArgs e)
        {
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.open_form, this.Name, "");

            // -1 is the field's starting value, so a caller that sets accessGroupID before showing
            // the form skips this lookup of the current user's group.
            if (this.accessGroupID == -1)
            {
                database_classes.usersClass tmpCls = new database_classes.usersClass();
                tmpCls.select(Properties.Settings.Default.userID, false, false);
                this.accessGroupID = tmpCls.ACCESS_GROUP_ID;
            }

            // Runs after the group is known because the query uses it.
            processesTableAdapter.Fill(this.orderDataSet.processes, true, accessGroupID, false, -1, true);
        }

        private void frmWorkbooks_FormClosed(object sender, FormClosedEventArgs e)
        {
            database_classes.userBehaviourLogStatic.insert(Properties.Settings.Default.userID, database_classes.behaviourTypeEnum.close_form, this.Name, "");
        }
    }
}
