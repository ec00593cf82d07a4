/*
 * Binds the backup settings page to stored values: LoadConfiguration fills the path box and radio
 * pair from the configuration object and the SQLCMD path from the registry, and SaveConfiguration
 * writes them back the same way. Validation always passes.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCBackupConfiguration : UserControl, IConfigurationPage
    {
        public UCBackupConfiguration() => InitializeComponent();

        public string DefaultBackupPath => txtDefaultBackupPath.Text;
        public bool AlwaysBackup => rdbAlwaysBackup.Checked;

        public void LoadConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();
            txtDefaultBackupPath.Text = config.DEFAULTBACKUPPATH;
            rdbAlwaysBackup.Checked = config.ALWAYS_BACKUP;
            // Both radios are set from the one flag, so exactly one is checked after load; for
            // example, ALWAYS_BACKUP false checks the ask option.
            rdbAskForBackup.Checked = !config.ALWAYS_BACKUP;
            txtSQLCMDPath.Text = GlobalRegisteryClass
                .GetString(RegistryVariables.Current_USER_SQLCMD_PATH);
        }

        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            // Each call gets the stored value, the control value and a setter that assigns into
            // the fetched config object.
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULTBACKUPPATH, DefaultBackupPath, v => config.DEFAULTBACKUPPATH = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYS_BACKUP, AlwaysBackup, v => config.ALWAYS_BACKUP = v);

            // Unlike the two settings above, the SQLCMD path goes to the registry directly on
            // every save.
            GlobalRegisteryClass.SetValue(
                RegistryVariables.Current_USER_SQLCMD_PATH,
                txtSQLCMDPath.Text,
                refTypeEnum.subSystemVariables);
        }

        public bool ValidateConfiguration() => true;

        private void btnOpenBackupFile_Click(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())
            {
                // Cancelling the dialog leaves the existing path text unchanged.
                if (folderDialog.ShowDialog() == DialogResult.OK)
                    txtDefaultBackupPath.Text = folderDialog.SelectedPath;
            }
        }
    }
}
