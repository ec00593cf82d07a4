/*
 * Shows process-management settings and writes them back. LoadConfiguration copies values from the
 * object returned by ConfigurationPageSaveHelper.GetConfiguration into six checkboxes, two process
 * drop-downs and four colour buttons. The read-only properties read the current state of those
 * controls, so SaveConfiguration picks up whatever the user changed after loading and passes each
 * value to SaveIfChanged. The colour buttons also hold the colour values themselves. Their
 * BackColor is loaded from the configuration, changed by the shared click handler, and read back
 * as a hex string when saving.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCProcessConfiguration : UserControl,IConfigurationPage
    {
        /// <summary>
        /// Each drop-down binds to its own dataset. Binding both to one table would give them a
        /// shared binding position, so choosing a first process would also move the last-process
        /// selection.
        /// </summary>
        private orderDataSet _dsProcesses1;
        private orderDataSet _dsProcesses2;

        #region Conctructor
          public UCProcessConfiguration()
        {
            InitializeComponent();
            // All four colour buttons use one handler, which recolours whichever button raised the
            // click.
            btnDefaultAddedStatusColor.Click += new EventHandler(btnSelectColor_Click);
            btnDefaultPrepairingStatusColor.Click += new EventHandler(btnSelectColor_Click);
            btnDefaultDoneStatusColor.Click += new EventHandler(btnSelectColor_Click);
            btnDefaultDeletedStatusColor.Click += new EventHandler(btnSelectColor_Click);
        }
        #endregion

        #region Propertise
        public int FirstProcessID
        {
            // SelectedValue is null when nothing is selected, for example before LoadConfiguration
            // binds the list or when the stored id matches no row. In that case -1 is returned,
            // and SaveConfiguration compares and passes on that -1.
            get { return (int)(cmxFirstProcessID.SelectedValue??-1); }
        }
        
        public int LastProcessID
        {
            get { return (int)(cmxLastProcessID.SelectedValue ?? -1); }
        }

        public bool AlwaysPreparingStatusAtFirst
        {
            get { return chxAlwaysPreparingStatusAtFirst.Checked; }
        }
        
       
        public bool AlwaysShowWorkbookAtFirst
        {
            get { return chxAlwaysShowWorkbookAtFirst.Checked; }
        }

        public bool GetConfirmForEachProcessChange
        {
            get { return chxGetConfirmForEachProcessChange.Checked; }
        }
        
        public bool LastProcessChangeStatusToDone
        {
            get { return chxLastProcessChangeStatusToDone.Checked; }
        }
        
        public bool DoneStatusChangeProcessToLast
        {
            get { return chxDoneStatusChangeProcessToLast.Checked; }
        }

        public bool SendSMSJustToOrders
        {
            get { return chxSendSMSJustToOrders.Checked; }
        }

        /// <summary>
        /// Formats the button colour as #AARRGGBB, alpha first, two uppercase hex digits per
        /// channel. For example, LightBlue (A=255, R=173, G=216, B=230) gives "#FFADD8E6".
        /// SaveConfiguration converts this string back into a Color.
        /// </summary>
        public string AddedStatusColor
        {
            get { return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}",
                btnDefaultAddedStatusColor.BackColor.A,
                btnDefaultAddedStatusColor.BackColor.R,
                btnDefaultAddedStatusColor.BackColor.G ,
                btnDefaultAddedStatusColor.BackColor.B); }
        }

        /// <summary>
        /// Uses the same #AARRGGBB format as AddedStatusColor, read from the preparing-status
        /// button.
        /// </summary>
        public string PrepairingStatusColor
        {
            get { return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}",
                btnDefaultPrepairingStatusColor.BackColor.A,
                btnDefaultPrepairingStatusColor.BackColor.R,
                btnDefaultPrepairingStatusColor.BackColor.G , 
                btnDefaultPrepairingStatusColor.BackColor.B); }
        }

        /// <summary>
        /// Uses the same #AARRGGBB format, read from the done-status button.
        /// </summary>
        public string DoneStatusColor
        {
            get { return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}",
                btnDefaultDoneStatusColor.BackColor.A,
                btnDefaultDoneStatusColor.BackColor.R,
                btnDefaultDoneStatusColor.BackColor.G , 
                btnDefaultDoneStatusColor.BackColor.B); }
        }

        /// <summary>
        /// Uses the same #AARRGGBB format, read from the deleted-status button.
        /// </summary>
        public string DeletedStatusColor
        {
            get { return String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", 
                btnDefaultDeletedStatusColor.BackColor.A,
                btnDefaultDeletedStatusColor.BackColor.R,
                btnDefaultDeletedStatusColor.BackColor.G , 
                btnDefaultDeletedStatusColor.BackColor.B); }
        }
        #endregion

        #region IConfigurationPage Methods
        public void LoadConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();
            _dsProcesses1 = new orderDataSet();
            _dsProcesses2 = new orderDataSet();
            // Each dataset is filled separately with the same arguments, so the two lists hold the
            // same rows but in separate tables.
            var oTable = new processesTableAdapter();
            oTable.Fill(_dsProcesses1.processes, true, -1, true, -1, true);
            oTable.Fill(_dsProcesses2.processes, true, -1, true, -1, true);

            cmxFirstProcessID.DataSource = _dsProcesses1.processes;
            cmxFirstProcessID.DisplayMember = "name";
            cmxFirstProcessID.ValueMember = "id";
            cmxLastProcessID.DataSource = _dsProcesses2.processes;
            cmxLastProcessID.DisplayMember = "name";
            cmxLastProcessID.ValueMember = "id";

            // The stored ids are applied only after DataSource and ValueMember are set, so they
            // can be matched against the bound "id" column. Set any earlier, the list would have
            // no items to match.
            cmxFirstProcessID.SelectedValue = config.FIRST_PROCESS_ID;
            cmxLastProcessID.SelectedValue = config.LAST_PROCESS_ID;
            chxAlwaysPreparingStatusAtFirst.Checked = config.ALWAYS_PREPARING_STATUS_AT_FIRST;
            chxAlwaysShowWorkbookAtFirst.Checked = config.ALWAYS_SHOW_WORKBOOK_AT_FIRST;
            chxGetConfirmForEachProcessChange.Checked = config.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE;
            chxLastProcessChangeStatusToDone.Checked = config.LAST_PROCESS_CHANGE_STATUS_TO_DONE;
            chxDoneStatusChangeProcessToLast.Checked = config.DONE_STATUS_CHANGE_PROCESS_TO_LAST;
            chxSendSMSJustToOrders.Checked = config.SEND_SMS_JUST_TO_ORDERS;
            // The stored Color values go straight into BackColor. The hex properties are used only
            // on the save path.
            btnDefaultAddedStatusColor.BackColor = config.ADDED_STATUS_COLOR;
            btnDefaultPrepairingStatusColor.BackColor = config.PREPAIRING_STATUS_COLOR;
            btnDefaultDoneStatusColor.BackColor = config.DONE_STATUS_COLOR;
            btnDefaultDeletedStatusColor.BackColor = config.DELETED_STATUS_COLOR;
        }

        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();
            // Each call passes the value currently stored in config, the value now shown in the
            // control, and a lambda that assigns the new value into config.
            ConfigurationPageSaveHelper.SaveIfChanged<int>(config.FIRST_PROCESS_ID, this.FirstProcessID, v => config.FIRST_PROCESS_ID = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ALWAYS_PREPARING_STATUS_AT_FIRST, this.AlwaysPreparingStatusAtFirst, v => config.ALWAYS_PREPARING_STATUS_AT_FIRST = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.ALWAYS_SHOW_WORKBOOK_AT_FIRST, this.AlwaysShowWorkbookAtFirst, v => config.ALWAYS_SHOW_WORKBOOK_AT_FIRST = v);
            // Each colour goes through its #AARRGGBB string and ColorTranslator.FromHtml before
            // being handed to SaveIfChanged.
            ConfigurationPageSaveHelper.SaveIfChanged<Color>(config.ADDED_STATUS_COLOR, System.Drawing.ColorTranslator.FromHtml(this.AddedStatusColor), v => config.ADDED_STATUS_COLOR = v);
            ConfigurationPageSaveHelper.SaveIfChanged<Color>(config.PREPAIRING_STATUS_COLOR, System.Drawing.ColorTranslator.FromHtml(this.PrepairingStatusColor), v => config.PREPAIRING_STATUS_COLOR = v);
            ConfigurationPageSaveHelper.SaveIfChanged<Color>(config.DONE_STATUS_COLOR, System.Drawing.ColorTranslator.FromHtml(this.DoneStatusColor), v => config.DONE_STATUS_COLOR = v);
            ConfigurationPageSaveHelper.SaveIfChanged<Color>(config.DELETED_STATUS_COLOR, System.Drawing.ColorTranslator.FromHtml(this.DeletedStatusColor), v => config.DELETED_STATUS_COLOR = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE, this.GetConfirmForEachProcessChange, v => config.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE = v);
            ConfigurationPageSaveHelper.SaveIfChanged<int>(config.LAST_PROCESS_ID, this.LastProcessID, v => config.LAST_PROCESS_ID = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.LAST_PROCESS_CHANGE_STATUS_TO_DONE, this.LastProcessChangeStatusToDone, v => config.LAST_PROCESS_CHANGE_STATUS_TO_DONE = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.DONE_STATUS_CHANGE_PROCESS_TO_LAST, this.DoneStatusChangeProcessToLast, v => config.DONE_STATUS_CHANGE_PROCESS_TO_LAST = v);
            ConfigurationPageSaveHelper.SaveIfChanged<bool>(config.SEND_SMS_JUST_TO_ORDERS, this.SendSMSJustToOrders, v => config.SEND_SMS_JUST_TO_ORDERS = v);
        }
       
        public bool ValidateConfiguration()
        {
            // Any combination of values is accepted here, including -1 process ids from empty
            // drop-down selections.
            return true;
        }

        #endregion

        #region Events
        private void btnSelectColor_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after each click. The button's colour changes
            // only when the dialog returns OK, so Cancel leaves the previous colour in place. The
            // cast to Button holds because the constructor attaches this handler only to the four
            // buttons.
            using (ColorDialog dlg = new ColorDialog())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    ((Button)sender).BackColor = dlg.Color;
                }
            }
        }
        #endregion
    }
}
