/*
 * Lets the user edit one card-reader configuration, then save it or send a test to the device. The
 * constructor wires the handlers. Load fills the provider and port lists before copying the
 * passed-in config into the controls, so the list selections can match existing items. Submit and
 * test both first pass IsConfigFulfilled, then build a new value object from the controls through
 * GetPosConfig. Submit inserts when the id is 0 and updates otherwise; the handlers are detached
 * when the form closes.
 */
using System;
using System.Windows.Forms;
using BELNOREL.Pos.Infrastructure;
using WelsaNex.Business.ValueObject;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos;

namespace BELNOREL.ChapyarForms {
    public partial class FrmAddPosConfig : ChapyarForms.RelatedUserControls.MyRadForm {
        /// <summary>
        /// Source of the Id and bank account fields, which GetPosConfig copies unchanged because no
        /// control edits them.
        /// </summary>
        private readonly IPosConfig posConfig;

        public FrmAddPosConfig(IPosConfig posConfig) {
            InitializeComponent();
            SubscribeEvents();

            this.posConfig = posConfig;
        }

        /// <summary>
        /// true attaches and false detaches the same five handlers; calling it with true twice
        /// would attach each handler twice.
        /// </summary>
        void SubscribeEvents (bool subscribe = true) {
            if (subscribe) {
                this.Load += FrmAddPosConfig_Load;
                this.FormClosed += FrmAddPosConfig_FormClosed;
                btnSubmit.Click += BtnSubmit_Click;
                btnTestConnection.Click += BtnTestConnection_Click;
                cmxConnectionType.SelectedValueChanged += CmxConnectionType_SelectedValueChanged;
            } else {
                this.Load -= FrmAddPosConfig_Load;
                this.FormClosed -= FrmAddPosConfig_FormClosed;
                btnSubmit.Click -= BtnSubmit_Click;
                btnTestConnection.Click -= BtnTestConnection_Click;
                cmxConnectionType.SelectedValueChanged -= CmxConnectionType_SelectedValueChanged;
            }
        }

        /// <summary>
        /// Only the enabled field is checked by IsConfigFulfilled, so this toggle decides which one
        /// is required. Any text other than "LAN", such as "USB", enables the port list instead.
        /// </summary>
        private void CmxConnectionType_SelectedValueChanged(object sender, EventArgs e) {
            var isLan = cmxConnectionType.Text.Equals("LAN");
            txtIPAddress.Enabled = isLan;
            cmxPort.Enabled = !isLan;
        }

        private void BtnSubmit_Click(object sender, EventArgs e) {

            if (IsConfigFulfilled()) {
                PosConfigBus bus = new PosConfigBus();
                var posConfig = GetPosConfig();
                // An Id of 0 marks a config not yet stored.
                if (posConfig.Id == 0) {
                    bus.Insert(posConfig);
                } else {
                    bus.Update(posConfig);
                }
                this.Close();
            } else {
                InvalidConfigurationAlert();
            }
        }

        private static void InvalidConfigurationAlert() {
            toolsSpace.tools.showMessageBox("خطا", "تنظیمات به درستی انجام نشده است.", false, "", RightToLeft.Yes);
        }

        /// <summary>
        /// Text is copied as-is, so the disabled field's value is also carried along. SelectedValue
        /// is non-null here because IsConfigFulfilled checked it.
        /// </summary>
        private IPosConfig GetPosConfig() {
            return new PosConfigVO {
                Id = posConfig.Id,
                Alias = txtAlias.Text,
                ConnectionType = cmxConnectionType.Text,
                IPAddress = txtIPAddress.Text,
                Port = cmxPort.Text,
                ProviderId = cmxProvider.SelectedValue.ToString(),
                ProviderName = cmxProvider.Text,
                BankAccountId = posConfig.BankAccountId,
                BankAccountName = posConfig.BankAccountName
            };
        }

        private void FrmAddPosConfig_FormClosed(object sender, FormClosedEventArgs e) {
            SubscribeEvents(false);
        }

        private void FrmAddPosConfig_Load(object sender, EventArgs e) {
            FillProviderNames();
            FillPortNumbers();

            txtAlias.Text = posConfig.Alias;

            // With no stored provider id, "SEP" is selected. The list is filled first because
            // SelectedValue can only pick an item already in the data source.
            cmxProvider.SelectedValue = posConfig.ProviderId ?? "SEP";

            txtRelatedBank.Text = posConfig.BankAccountName;
            cmxConnectionType.Text = posConfig.ConnectionType;
            txtIPAddress.Text = posConfig.IPAddress;
            cmxPort.Text = posConfig.Port;
        }

        private void FillPortNumbers() {
            // Index i becomes COM(i+1), so 0 gives "COM1" and 21 gives "COM22".
            object[] tmp = new object[22];
            for (int i = 0; i < 22; i++) {
                tmp[i] = string.Format("COM{0}", i + 1);
            }
            cmxPort.Items.AddRange(tmp);
        }

        private void FillProviderNames() {
            // The Key is shown in the list and the Value becomes SelectedValue, which is stored as
            // ProviderId.
            cmxProvider.DisplayMember = "Key";
            cmxProvider.ValueMember = "Value";
            cmxProvider.DataSource = SupportedProviders.Get();
        }

        private void BtnTestConnection_Click(object sender, EventArgs e) {
            if (IsConfigFulfilled()) {
                // The button is not re-enabled in this form, so a test can run only once per
                // opening. The status text is set right after ConnectionTest returns, without
                // checking any result.
                btnTestConnection.Enabled = false;
                var pos = PosFactory.Factory.GetPos(GetPosConfig());
                pos.ConnectionTest();

                lblConnectionStatus.Text = "مبلغ 10000 به دستگاه ارسال شد. لطفا بررسی کنید.";
                lblConnectionStatus.Visible = true;
            } else {
                InvalidConfigurationAlert();
            }
        }

        /// <summary>
        /// A disabled field is skipped, so only the field for the chosen connection type is
        /// required. A provider must be selected.
        /// </summary>
        private bool IsConfigFulfilled () {
            if (string.IsNullOrEmpty(txtAlias.Text)) return false;

            if (cmxProvider.SelectedValue == null) return false;

            // If no connection type was ever chosen, the handler has not run, so both fields stay
            // enabled and both must be filled.
            if (cmxPort.Enabled && string.IsNullOrEmpty(cmxPort.Text))
                return false;

            if (txtIPAddress.Enabled && string.IsNullOrEmpty(txtIPAddress.Text))
                return false;

            return true;
        }
    }
}
