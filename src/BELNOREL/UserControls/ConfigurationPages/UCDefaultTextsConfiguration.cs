/*
 * Lets the user edit six default SMS texts and moves them between configuration storage and the
 * editors. LoadConfiguration fills five editors from the object returned by
 * ConfigurationPageSaveHelper.GetConfiguration and the sixth from ConfigWrapper.Instance.
 * SaveConfiguration writes each editor's text back to the same source it was read from, through
 * SaveIfChanged.
 */
using BELNOREL.ChapyarBT.BUS;
using static BELNOREL.ChapyarBT.Utils.variable;
using System;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCDefaultTextsConfiguration : UserControl, IConfigurationPage
    {
        /// <summary>
        /// Pishfactor text as it was shown right after LoadConfiguration; null until that runs.
        /// </summary>
        private string loadedPishfactorAddedSMS;

        public UCDefaultTextsConfiguration()
        {
            InitializeComponent();
            smsMessagesPage.SelectedPage = radPageViewPage1;
        }

        public ucFormula OlvVariablesInSms => olvVariablesInSMS;
        public string TransactionSMS => txtTransactionSMS.Text;
        public string NewCustomerSMS => txtNewCustomerSMS.Text;
        public string ChequeSMS => txtChequeSMS.Text;
        public string OrderAddedSMS => txtOrderAddedSMS.Text;
        public string ThankCallSMS => txtThankCallSMS.Text;
        public string PishfactorAddedSMS => txtPishfactorAddedSMS.Text;
        /// <summary>
        /// Nulls count as empty and the comparison is ordinal, so a null snapshot with empty text
        /// is unchanged. Before LoadConfiguration runs, any non-empty text counts as changed.
        /// </summary>
        public bool PishfactorAddedSMSChanged => !string.Equals(loadedPishfactorAddedSMS ?? "", PishfactorAddedSMS ?? "", StringComparison.Ordinal);

        public void LoadConfiguration()
        {
            configurationClass conf = ConfigurationPageSaveHelper.GetConfiguration();
            txtTransactionSMS.Text = conf.TRANSACTIONSMS;
            txtNewCustomerSMS.Text = conf.NEWCUSTOMERSMS;
            txtChequeSMS.Text = conf.CHEQUESMS;
            txtOrderAddedSMS.Text = conf.ORDER_ADDED_SMS;
            txtThankCallSMS.Text = conf.THANK_CALL_SMS;
            txtPishfactorAddedSMS.Text = ConfigWrapper.Instance.PishfactorAddedSMS;
            // Taken after the editor is filled, so the snapshot holds the editor's own Text rather
            // than the raw stored value.
            loadedPishfactorAddedSMS = PishfactorAddedSMS;
        }

        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();
            ConfigurationPageSaveHelper.SaveIfChanged(config.TRANSACTIONSMS, TransactionSMS, v => config.TRANSACTIONSMS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.NEWCUSTOMERSMS, NewCustomerSMS, v => config.NEWCUSTOMERSMS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.CHEQUESMS, ChequeSMS, v => config.CHEQUESMS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ORDER_ADDED_SMS, OrderAddedSMS, v => config.ORDER_ADDED_SMS = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.THANK_CALL_SMS, ThankCallSMS, v => config.THANK_CALL_SMS = v);
            // Reads and writes ConfigWrapper.Instance, the same source LoadConfiguration used for
            // this text.
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.PishfactorAddedSMS, PishfactorAddedSMS, v => ConfigWrapper.Instance.PishfactorAddedSMS = v);
        }

        /// <summary>
        /// Every text is accepted.
        /// </summary>
        public bool ValidateConfiguration() => true;
    }
}
