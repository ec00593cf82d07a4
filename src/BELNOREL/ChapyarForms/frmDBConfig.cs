using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Database connection settings kept in the registry by dataBaseInfo: the program's own
    /// database, the SMS manager's, and the lock server. It opens without a database, so it is a
    /// plain RadForm and runs none of MyRadForm's checks.
    /// </summary>
    public class frmDBConfig : RadForm
    {
        public enum ConfigurationSectionEnum
        {
            All,
            Chapyar,
            LocalDbConfiguration,
            SmsManagerDbConfiguration,
            ConnectionStrings,
            LockConfiguration
        }

        private readonly Action onSaved;
        private readonly ConfigurationSectionEnum section;
        private readonly TableLayoutPanel tblFields = new TableLayoutPanel();
        private readonly List<Action> saveActions = new List<Action>();

        public frmDBConfig() : this(null, ConfigurationSectionEnum.All)
        {
        }

        /// <summary>
        /// onSaved runs after the settings are written, so the caller can test the new connection.
        /// </summary>
        public frmDBConfig(Action onSaved, ConfigurationSectionEnum configurationSectionEnum = ConfigurationSectionEnum.All)
        {
            this.onSaved = onSaved;
            section = configurationSectionEnum;
            Name = "frmDBConfig";
            Text = "مدیریت پایگاه‌داده";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tblFields.AutoSize = true;
            tblFields.ColumnCount = 2;
            tblFields.Dock = DockStyle.Fill;
            tblFields.Padding = new Padding(8);
            Controls.Add(tblFields);
            BuildFields();
        }

        private bool Shows(params ConfigurationSectionEnum[] sections)
        {
            return section == ConfigurationSectionEnum.All || Array.IndexOf(sections, section) >= 0;
        }

        private void BuildFields()
        {
            if (Shows(ConfigurationSectionEnum.Chapyar, ConfigurationSectionEnum.LocalDbConfiguration, ConfigurationSectionEnum.ConnectionStrings))
            {
                AddText("نام سرور", dataBaseInfo.MsSqlDataSource, v => dataBaseInfo.MsSqlDataSource = v);
                AddText("نام پایگاه داده", dataBaseInfo.MsSqlCatalog, v => dataBaseInfo.MsSqlCatalog = v);
                AddText("نام کاربری", dataBaseInfo.MsSqlUserName, v => dataBaseInfo.MsSqlUserName = v);
                AddText("رمز عبور", dataBaseInfo.MsSqlPassword, v => dataBaseInfo.MsSqlPassword = v, true);
            }
            if (Shows(ConfigurationSectionEnum.SmsManagerDbConfiguration, ConfigurationSectionEnum.ConnectionStrings))
            {
                AddText("سرور پیامک", dataBaseInfo.SmsManagerSqlDataSource, v => dataBaseInfo.SmsManagerSqlDataSource = v);
                AddText("پایگاه داده پیامک", dataBaseInfo.SmsManagerSqlCatalog, v => dataBaseInfo.SmsManagerSqlCatalog = v);
                AddText("نام کاربری پیامک", dataBaseInfo.SmsManagerSqlUserName, v => dataBaseInfo.SmsManagerSqlUserName = v);
                AddText("رمز عبور پیامک", dataBaseInfo.SmsManagerSqlPassword, v => dataBaseInfo.SmsManagerSqlPassword = v, true);
            }
            if (Shows(ConfigurationSectionEnum.LockConfiguration))
            {
                AddCheck("کلاینت شبکه", dataBaseInfo.IsClient, v => dataBaseInfo.IsClient = v);
                AddText("آی‌پی سرور", dataBaseInfo.ServerIP, v => dataBaseInfo.ServerIP = v);
                AddCheck("حالت شبکه", dataBaseInfo.NetworkMode, v => dataBaseInfo.NetworkMode = v);
            }
            var btnSave = new Button() { Text = "ذخیره", AutoSize = true };
            btnSave.Click += BtnSave_Click;
            var btnCancel = new Button() { Text = "انصراف", AutoSize = true, DialogResult = DialogResult.Cancel };
            tblFields.Controls.Add(btnSave);
            tblFields.Controls.Add(btnCancel);
            AcceptButton = btnSave;
            CancelButton = btnCancel;
        }

        private void AddText(string caption, string value, Action<string> save, bool password = false)
        {
            var txt = new TextBox() { Text = value, Width = 200, UseSystemPasswordChar = password, RightToLeft = RightToLeft.No };
            tblFields.Controls.Add(new Label() { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            tblFields.Controls.Add(txt);
            saveActions.Add(() => save(txt.Text.Trim()));
        }

        private void AddCheck(string caption, bool value, Action<bool> save)
        {
            var chx = new CheckBox() { Checked = value, AutoSize = true };
            tblFields.Controls.Add(new Label() { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            tblFields.Controls.Add(chx);
            saveActions.Add(() => save(chx.Checked));
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            foreach (var save in saveActions)
                save();
            dataBaseInfo.Save();
            onSaved?.Invoke();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
