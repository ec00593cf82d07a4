/*
 * A Telerik WinForms dialog for recording one financial entry of a chosen financeType: daryaft or
 * pardakht with a person, hazine or daramad against a sarfasl account, banktoBank or
 * sandooghtoBank between two accounts, or havale with a person. The caller sets the public fields
 * before showing the form. frmPay_Load checks access, loads config and runs InitializeForm, which
 * fills the lookups, copies the caller's values into the controls and checks the radio button for
 * pageFinance. financeType_changed then shows the matching group box, updates pageFinance and
 * reloads that page's lists through initDataSource. The caller reads the outcome back from
 * submitted and tID.
 */
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.ChapyarBT;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using sarfasls = BELNOREL.ChapyarBT.BUS.sarfasls;
namespace mChapyar
{
    using mChapyar.database_classes;
    using mChapyar.user_control;
    using mChapyar.utils_class;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Reflection;
    using System.Transactions;
    using System.Windows.Forms;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    using toolsSpace;

    public partial class frmPay : RadForm
    {
        private GroupBox gpxFinanceType;
        private GroupBox gpxDaryaftPardakht;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private RadRadioButton rdbPardakht;
        private RadRadioButton rdbDaryaft;
        private RadRadioButton rdbDaramad;
        private RadRadioButton rdbHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInDaryaftPardakht;
        private RadButton btnPersonHistory;
        private Label label2;
        private Label label1;
        private chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBabateInDaryaftPardakht;
        private Label label3;
        private GroupBox gpxHazineDaramad;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInHazineDaramad;
        private Label label5;
        private Label label4;
        private BindingSource sarfaslClassBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInHazineDaramad;
        private Label label6;
        private RadRadioButton rdbHavale;
        private RadRadioButton rdbSandooghToBank;
        private RadRadioButton rdbBankToBank;
        private GroupBox gpxBakSandoogh;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInBankSandoogh;
        private Label lblBankSandooghLeft;
        private Label label7;
        private Label lblBankSandooghRight;
        private GroupBox gpxHavale;
        private Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInHavaleh;
        private Label label10;
        private Label label9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInHavale;
        private Label label11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInBankSandoogh;
        private Label label12;
        private EnumBinder enumBinder1;
        private EnumBinder enumBinder2;
        private EnumBinder enumBinder3;
        private EnumBinder enumBinder4;
        private BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private BindingSource personBindingSource1;
        private RadCheckBox chxPrintResid;
        private Panel panel1;
        private BindingSource refTypeEnumManagerBindingSource;
        private RadDropDownList cmxSarfaslInHazineDaramad;
        private Label lblAccount;
        private Label label60;
        private Label lblHavaelRemainAccount;
        private Label label15;
        private RadMultiColumnComboBox cmxPersonInDaryaftPardakht;
        private RadMultiColumnComboBox cmxPersonsInHavale;
        private RadButton btnSearchPersons;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker ucDatePicker1;
        private Label label13;
        private TableLayoutPanel tableLayoutPanel1;
        private ucSelectItem cmxBankAccountInHavale;
        private ucSelectItem cmxBankSandooghRight;
        private ucSelectItem cmxbankSandoghLeft;

        /// <summary>
        /// The page to open on. unKnown makes InitializeForm fall back to daryaft and skip copying
        /// amount, comment and personID into the controls.
        /// </summary>
        public financeType pageFinance = financeType.unKnown;
        public decimal amount = 0M;
        public int refID = -1;
        /// <summary>
        /// initRemainAccount queries the person's balances only when this is not unKnown. Otherwise
        /// the shown balance stays zero.
        /// </summary>
        public refTypeEnum refType = refTypeEnum.unKnown;
        /// <summary>
        /// btnCancel_Click sets this to false. When showThisDialog is false and the automatic
        /// submit leaves it false, InitializeForm closes the form.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// frmPay_Load sets this to -2 when loading throws, so the caller can tell a failed open
        /// apart from the initial -1.
        /// </summary>
        public int tID = -1;
        public bool closeAfterSubmit = false;
        public int personID = -1;
        /// <summary>
        /// Takes effect only when pageFinance is preset. It locks the person selectors, the search
        /// button, the type group and the daryaft/pardakht amount.
        /// </summary>
        public bool disableThings = false;
        /// <summary>
        /// When false, InitializeForm submits the preset values straight away instead of waiting
        /// for the user.
        /// </summary>
        public bool showThisDialog = true;
        /// <summary>
        /// A value equal to new DateTime() means "not set". InitializeForm then replaces it with
        /// the server's current time.
        /// </summary>
        public DateTime transactionDate = new DateTime();
        public bool designMode = false;
        public string comment = "";
        public configurationClass config = new configurationClass();
        private refTypeEnumManager rtemc = new refTypeEnumManager();
        /// <summary>
        /// Filled by rtemc.getList() in InitializeForm and bound to
        /// refTypeEnumManagerBindingSource.
        /// </summary>
        private List<refTypeEnumManager> rtemcs = new List<refTypeEnumManager>();
        /// <summary>
        /// Both fields hold the signed debtor value that initRemainAccount last computed for their
        /// page, not the remain difference.
        /// </summary>
        private decimal havaleRemainAccount = 0M;
        private decimal daryaftPardakhtRemainAccount = 0M;

        public frmPay()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Returns the text of the description box on the page that matches pf. daryaft and
        /// pardakht share one box, as do hazine and daramad, and banktoBank and sandooghtoBank.
        /// Initiator, other, unKnown and any unlisted value give an empty string.
        /// </summary>
        public string GetDescription(financeType pf)
        {
            switch (pf)
            {
                case financeType.Initiator:
                case financeType.other:
                case financeType.unKnown:
                    return "";

                case financeType.daryaft:
                case financeType.pardakht:
                    return this.txtBabateInDaryaftPardakht.Text;

                case financeType.daramad:
                case financeType.hazine:
                    return this.txtDescInHazineDaramad.Text;

                case financeType.banktoBank:
                case financeType.sandooghtoBank:
                    return this.txtDescInBankSandoogh.Text;

                case financeType.havale:
                    return this.txtDescInHavale.Text;
            }
            return "";
        }

        /// <summary>
        /// Called once from frmPay_Load after config is loaded. The steps run in order: load
        /// lookups, set filters, hide radio buttons the user may not use, apply the caller's
        /// presets, then select the page. Selecting the page last lets its handler find the data it
        /// needs already loaded.
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                tools.setFont(this, "Tahoma");
                this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);
                this.cmxBankAccountInHavale.LoadDataSet(null, null, false);
                this.rtemcs = this.rtemc.getList();
                this.refTypeEnumManagerBindingSource.DataSource = this.rtemcs;
                this.refTypeEnumManagerBindingSource.ResetBindings(false);
                // A Contains filter on "searchColumn" lets typed text match anywhere in that
                // column rather than only at its start. The second selector gets its own
                // descriptor instance.
                FilterDescriptor item = new FilterDescriptor();
                item.PropertyName = "searchColumn";
                item.Operator = FilterOperator.Contains;
                ((this.cmxPersonInDaryaftPardakht.EditorControl.MasterTemplate.FilterDescriptors)).Add(item);
                // Auto-sizing is turned off so the fixed 200-pixel drop-down height takes effect.
                this.cmxPersonInDaryaftPardakht.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
                this.cmxPersonInDaryaftPardakht.MultiColumnComboBoxElement.DropDownHeight = 200;
                FilterDescriptor descriptor2 = new FilterDescriptor();
                descriptor2.PropertyName = "searchColumn";
                descriptor2.Operator = FilterOperator.Contains;
                ((this.cmxPersonsInHavale.EditorControl.MasterTemplate.FilterDescriptors)).Add(descriptor2);
                this.cmxPersonsInHavale.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
                this.cmxPersonsInHavale.MultiColumnComboBoxElement.DropDownHeight = 200;
                this.cmxSarfaslInHazineDaramad.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
                // Each radio button stays visible only if the user has use access to its program
                // part. A hidden button can still be checked in code by changeFinanceType.
                this.rdbDaryaft.Visible = accessGroupUtils.checkAccess(programPartsEnum.دریافت_از, accessTypeEnum.use, false);
                this.rdbPardakht.Visible = accessGroupUtils.checkAccess(programPartsEnum.پرداخت_به, accessTypeEnum.use, false);
                this.rdbHavale.Visible = accessGroupUtils.checkAccess(programPartsEnum.حواله, accessTypeEnum.use, false);
                this.rdbBankToBank.Visible = accessGroupUtils.checkAccess(programPartsEnum.بانک_به_بانک_صندوق, accessTypeEnum.use, false);
                this.rdbDaramad.Visible = accessGroupUtils.checkAccess(programPartsEnum.ثبت_درآمد, accessTypeEnum.use, false);
                this.rdbHazine.Visible = accessGroupUtils.checkAccess(programPartsEnum.ثبت_هزینه, accessTypeEnum.use, false);
                this.rdbSandooghToBank.Visible = accessGroupUtils.checkAccess(programPartsEnum.صندوق_به_بانک_صندوق, accessTypeEnum.use, false);
                // With no preset page, the form starts on daryaft and leaves the controls empty.
                // With a preset page, the caller's values are copied into the daryaft/pardakht and
                // havale inputs.
                if (this.pageFinance == financeType.unKnown)
                {
                    this.pageFinance = financeType.daryaft;
                }
                else
                {
                    if (this.disableThings)
                    {
                        this.cmxPersonInDaryaftPardakht.Enabled = this.btnSearchPersons.Enabled = false;
                        this.cmxPersonsInHavale.Enabled = false;
                        this.gpxFinanceType.Enabled = false;
                        this.txtAmountInDaryaftPardakht.ReadOnly = true;
                    }
                    this.txtAmountInDaryaftPardakht.Text = this.amount.ToString();
                    this.txtBabateInDaryaftPardakht.Text = this.comment;
                    // The same personID is set on both person selectors, so it is preselected
                    // whichever person page ends up shown.
                    this.cmxPersonInDaryaftPardakht.SelectedValue = this.personID;
                    this.cmxPersonsInHavale.SelectedValue = this.personID;
                }
                // new DateTime() is the "not set" marker. A caller-supplied date is kept, and the
                // picker shows it in either case.
                if (this.transactionDate == new DateTime())
                {
                    this.transactionDate = dataBaseUtils.get_server_current_dateTime("");
                }
                this.ucDatePicker1.SelectedDate = new DateTime?(this.transactionDate);
                // Checks the radio button for pageFinance. Its toggle handler,
                // financeType_changed, shows the group box and loads the page's lists.
                this.changeFinanceType(this.pageFinance);
                // The receipt checkbox starts from the ALWAYS_PRINT_RESID setting. That is why
                // frmPay_Load must call config.select before this method.
                this.chxPrintResid.Checked = this.config.ALWAYS_PRINT_RESID;
                // Headless mode: the submit handler runs with null arguments as if clicked. If it
                // does not set submitted, the close is queued with BeginInvoke so it runs after
                // the Load handler returns. The return skips the column setup.
                if (!this.showThisDialog)
                {
                    this.btnSubmit_Click(null, null);
                    if (!this.submitted)
                    {
                        base.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                // The editor grid gets a fixed name before setColumnVisible receives it together
                // with this.Name and the user id.
                this.cmxPersonInDaryaftPardakht.EditorControl.Name = "cmxPersonInDaryaftPardakhtEditor";
                accessGroupUtils.setColumnVisible(-1, this.Name, this.cmxPersonInDaryaftPardakht.EditorControl, Properties.Settings.Default.userID);
                accessGroupUtils.setColumnVisible(-1, this.Name, this.cmxPersonsInHavale.EditorControl, Properties.Settings.Default.userID);
            }
            catch (Exception exception)
            {
                // The error is logged here and rethrown with throw, which keeps the stack trace.
                // frmPay_Load catches it, marks tID as -2 and closes.
                errorHandler.writeError(classEnum.frmPay, subErrors.InitializeForm, exception, false, "", false, false);
                throw;
            }
        }

        /// <summary>
        /// Only checks the radio button. Any follow-up comes from the toggle handler. Initiator,
        /// other and unKnown fall through without checking anything, so the current page stays as
        /// it is.
        /// </summary>
        private void changeFinanceType(financeType finance)
        {
            switch(finance)
            {
                case financeType.daryaft:
                    this.rdbDaryaft.IsChecked = true;
                    break;

                case financeType.hazine:
                    this.rdbHazine.IsChecked = true;
                    break;

                case financeType.pardakht:
                    this.rdbPardakht.IsChecked = true;
                    break;

                case financeType.daramad:
                    this.rdbDaramad.IsChecked = true;
                    break;

                case financeType.banktoBank:
                    this.rdbBankToBank.IsChecked = true;
                    break;

                case financeType.sandooghtoBank:
                    this.rdbSandooghToBank.IsChecked = true;
                    break;

                case financeType.havale:
                    this.rdbHavale.IsChecked = true;
                    break;
            }     
        }

        /// <summary>
        /// Loads the lists the given page needs. daryaft, pardakht, havale and unlisted kinds hit
        /// the default case and load nothing here, because their person lists are filled once in
        /// InitializeForm. The method runs on every page switch, so the lists are reloaded each
        /// time.
        /// </summary>
        private void initDataSource(financeType finance)
        {
            sarfaslClass cls = new sarfaslClass();
            SqlDataReader reader = null;
            List<sarfaslClass> list = new List<sarfaslClass>();
            switch (finance)
            {
                case financeType.hazine:
                {
                    // Gets the default sarfasl code for hazineha and loads that account into cls.
                    // Its COL, MOEIN and TAFZILI codes then select the child accounts that feed
                    // sarfaslClassBindingSource.
                    string sarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.hazineha);
                    cls.selectBySarfaslCode(sarfaslCode, false);
                    cls.openConnection();
                    reader = cls.selectSpecificChildren(cls.COL_CODE, cls.MOEIN_CODE, cls.TAFZILI_CODE, "", "", true);
                    list = cls.getList(reader);
                    cls.closeConnection();
                    // Replacing DataSource swaps the whole list, so a sarfasl picked on one page
                    // does not carry over to the other.
                    this.sarfaslClassBindingSource.DataSource = list;
                    break;
                }
                case financeType.daramad:
                {
                    // Same steps as hazine, but rooted at the default daramadha account.
                    string code1 = defaultSarfasl.sarfaslCode(sarfasls.daramadha);
                    cls.selectBySarfaslCode(code1, false);
                    cls.openConnection();
                    reader = cls.selectSpecificChildren(cls.COL_CODE, cls.MOEIN_CODE, cls.TAFZILI_CODE, "", "", true);
                    list = cls.getList(reader);
                    cls.closeConnection();
                    this.sarfaslClassBindingSource.DataSource = list;
                    break;
                }
                case financeType.banktoBank:
                {
                    // banktoBank and sandooghtoBank differ only in the first argument given to the
                    // right-hand selector. The left-hand selector is loaded the same way for both.
                    this.cmxBankSandooghRight.LoadDataSet(2, null, false);                    
                    this.cmxbankSandoghLeft.LoadDataSet(1, null, false);
                    break;
                }
                case financeType.sandooghtoBank:
                {
                    this.cmxBankSandooghRight.LoadDataSet(3, null, false);                    
                    this.cmxbankSandoghLeft.LoadDataSet(1, null, false);
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Prints a receipt only for daryaft and pardakht, the two pages where chxPrintResid is
        /// visible. Any other page does nothing. The transaction is loaded to get the person's id
        /// and sarfasl code, which are passed on with the transaction id.
        /// </summary>
        private void printResid(int _transactionID)
        {
            if ((this.pageFinance == financeType.daryaft) || (this.pageFinance == financeType.pardakht))
            {
                transactionSanadClass class2 = new transactionSanadClass();
                class2.select(_transactionID, true, false);
                myPrintSetting.preparePrintResid(_transactionID, new List<string> { class2.PERSON.SARFASL_CODE }, class2.PERSON_ID);
            }
        }

        /// <summary>
        /// Resets the four amount boxes to "0" and the four description boxes to empty. The person,
        /// account selections, date and page are left as they are.
        /// </summary>
        private void clearForm()
        {
            this.txtAmountInBankSandoogh.Text = "0";
            this.txtAmountInDaryaftPardakht.Text = "0";
            this.txtAmountInHavaleh.Text = "0";
            this.txtAmountInHazineDaramad.Text = "0";
            this.txtDescInBankSandoogh.Text = "";
            this.txtDescInHavale.Text = "";
            this.txtDescInHazineDaramad.Text = "";
            this.txtBabateInDaryaftPardakht.Text = "";
        }

        /// <summary>
        /// Detaches every handler this form attaches to its own controls. Removing with a new
        /// delegate works because delegates compare equal when their target and method match.
        /// </summary>
        private void unregisterEvents()
        {
            this.rdbPardakht.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbDaramad.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbHavale.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbSandooghToBank.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbBankToBank.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbHazine.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.rdbDaryaft.ToggleStateChanged -= new StateChangedEventHandler(this.financeType_changed);
            this.btnPersonHistory.Click -= new EventHandler(this.btnPersonHistory_Click);
            this.btnCancel.Click -= new EventHandler(this.btnCancel_Click);
            this.btnSubmit.Click -= new EventHandler(this.btnSubmit_Click);
            base.FormClosed -= new FormClosedEventHandler(this.frmPay_FormClosed);
            base.Load -= new EventHandler(this.frmPay_Load);
            base.KeyDown -= new KeyEventHandler(this.frmPay_KeyDown);
            this.cmxPersonInDaryaftPardakht.SelectedIndexChanged -= new EventHandler(this.cmxPersonInDaryaftPardakht_SelectedIndexChanged);
            this.lblAccount.Click -= new EventHandler(this.lblAccount_Click);
            this.lblHavaelRemainAccount.Click -= new EventHandler(this.lblHavaelRemainAccount_Click);
            this.cmxPersonsInHavale.SelectedIndexChanged -= new EventHandler(this.cmxPersonsInHavale_SelectedIndexChanged);
        }

        /// <summary>
        /// Computes a person's balance and shows it on the active page's label. If the active page
        /// is daryaft or pardakht with no person selected, or havale with no person selected,
        /// everything stays zero. Note that the balance is looked up by pID, not by the selector's
        /// value.
        /// </summary>
        private void initRemainAccount(int pID)
        {
            try
            {
                decimal debtor = 0M;
                decimal credit = 0M;
                decimal remain = 0M;
                string str;
                Color red;
                string str2;
                // SelectedValue ?? -1 turns an empty selection into -1 before the cast, so an
                // empty selector does not throw. It still assumes a non-null value is an int.
                if (((((int)(this.cmxPersonInDaryaftPardakht.SelectedValue ?? -1)) == -1) && ((this.pageFinance == financeType.daryaft) || (this.pageFinance == financeType.pardakht))) || ((((int)(this.cmxPersonsInHavale.SelectedValue ?? -1)) == -1) && (this.pageFinance == financeType.havale)))
                {
                    remain = credit = debtor = 0M;
                }
                else
                {
                    personClass class2 = new personClass();
                    transactionSanad_listClass class3 = new transactionSanad_listClass();
                    // Both balance reads, and the person lookup, run inside one TransactionScope
                    // obtained from dataBaseUtils.
                    using (TransactionScope scope = dataBaseUtils.getTransaction())
                    {
                        class2.select(pID, false, false);
                        // With refType unKnown, debtor and credit stay 0, so the label is shown
                        // black with no suffix.
                        if (this.refType != refTypeEnum.unKnown)
                        {
                            debtor = class3.getOverall(class2.SARFASL_CODE, new DateTime(), new DateTime());
                            credit = class3.getOverallForUnDoneOrders(class2.SARFASL_CODE, new DateTime(), new DateTime(), -1, 0, 0, "");
                        }
                    }
                    remain = debtor - credit;
                }
                str = "";
                // The colour and word depend only on debtor's sign. Positive is green with
                // بستانکار, negative is red with بدهکار, and zero is black with no word. For
                // example, debtor -1500 gives red and numberToMoney("1500", true) followed by "
                // بدهکار".
                switch (Math.Sign(debtor))
                {
                    case 1:
                        red = Color.Green;
                        str = "بستانکار";
                        break;

                    case -1:
                        red = Color.Red;
                        str = "بدهکار";
                        break;

                    default:
                        red = Color.Black;
                        str = "";
                        break;
                }
                str2 = tools.numberToMoney(Math.Abs(debtor).ToString(), true) + " " + str;
                // Only the active page's label and field are updated. On any other page the
                // computed text is discarded.
                if ((this.pageFinance == financeType.daryaft) || (this.pageFinance == financeType.pardakht))
                {
                    this.lblAccount.ForeColor = red;
                    this.lblAccount.Text = str2;
                    this.daryaftPardakhtRemainAccount = debtor;
                }
                else if (this.pageFinance == financeType.havale)
                {
                    this.lblHavaelRemainAccount.ForeColor = red;
                    this.lblHavaelRemainAccount.Text = str2;
                    this.havaleRemainAccount = debtor;
                }
            }
            catch (Exception exception)
            {
                errorHandler.writeError(classEnum.frmPay, subErrors.initRemainAccount, exception, false, "", false, false);
                throw exception;
            }
        }

        /// <summary>
        /// Logs the form opening, then requires both the use access and the askPassword check on
        /// the automatic-finance part. If either fails, the close is queued with BeginInvoke and
        /// InitializeForm never runs, so tID stays -1.
        /// </summary>
        private void frmPay_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
                if (!accessGroupUtils.checkAccess(programPartsEnum.امور_مالی_اتوماتیک, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.امور_مالی_اتوماتیک, accessTypeEnum.askPassword, false))
                {
                    base.BeginInvoke(new MethodInvoker(this.Close));
                }
                else
                {
                    // Config must be loaded before InitializeForm, which reads ALWAYS_PRINT_RESID
                    // from it.
                    this.config.select(false, true);
                    this.InitializeForm();
                }
            }
            catch (Exception exception)
            {
                // Any failure in loading marks tID as -2, writes the error and queues a close
                // rather than leaving a half-initialised form open.
                this.tID = -2;
                errorHandler.writeError(classEnum.frmPay, subErrors.formLoad, exception, true, "", false, false);
                base.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Shared handler for all seven radio buttons. It does not use sender. Instead it hides all
        /// four group boxes and then walks the buttons in a fixed order, so the first one that is
        /// checked decides the page. If none is checked, every box stays hidden and pageFinance
        /// keeps its previous value, which is then passed to initDataSource.
        /// </summary>
        private void financeType_changed(object sender, StateChangedEventArgs args)
        {
            GroupBox gpxDaryaftPardakht = this.gpxDaryaftPardakht;
            GroupBox gpxHazineDaramad = this.gpxHazineDaramad;
            this.gpxBakSandoogh.Visible = this.gpxHavale.Visible = false;
            gpxHazineDaramad.Visible = gpxDaryaftPardakht.Visible = false;
            if (this.rdbDaryaft.IsChecked)
            {
                this.gpxDaryaftPardakht.Visible = true;
                this.gpxDaryaftPardakht.Text = "دریافت از";
                this.gpxDaryaftPardakht.ForeColor = Color.Green;
                this.pageFinance = financeType.daryaft;
                // The receipt checkbox is shown only on daryaft and pardakht, matching the pages
                // printResid acts on.
                this.chxPrintResid.Visible = true;
            }
            else if (this.rdbPardakht.IsChecked)
            {
                this.gpxDaryaftPardakht.Visible = true;
                this.gpxDaryaftPardakht.Text = "پرداخت به";
                this.gpxDaryaftPardakht.ForeColor = Color.Red;
                this.pageFinance = financeType.pardakht;
                this.chxPrintResid.Visible = true;
            }
            else if (this.rdbHazine.IsChecked)
            {
                this.gpxHazineDaramad.Visible = true;
                this.gpxHazineDaramad.Text = "هزینه";
                this.gpxHazineDaramad.ForeColor = Color.Red;
                this.pageFinance = financeType.hazine;
                this.chxPrintResid.Visible = false;
            }
            else if (this.rdbDaramad.IsChecked)
            {
                this.gpxHazineDaramad.Visible = true;
                this.gpxHazineDaramad.Text = "درآمد";
                this.gpxHazineDaramad.ForeColor = Color.Green;
                this.pageFinance = financeType.daramad;
                this.chxPrintResid.Visible = false;
            }
            else if (this.rdbBankToBank.IsChecked)
            {
                this.gpxBakSandoogh.Visible = true;
                this.gpxBakSandoogh.Text = "بانک به بانک/صندوق";
                this.gpxBakSandoogh.ForeColor = Color.Blue;
                // banktoBank and sandooghtoBank share gpxBakSandoogh. Only the title, colour and
                // right-hand label tell them apart; their lists come from initDataSource.
                this.lblBankSandooghRight.Text = "بانک:";
                this.pageFinance = financeType.banktoBank;
                this.chxPrintResid.Visible = false;
            }
            else if (this.rdbSandooghToBank.IsChecked)
            {
                this.gpxBakSandoogh.Visible = true;
                this.gpxBakSandoogh.Text = "صندوق به بانک/صندوق";
                this.gpxBakSandoogh.ForeColor = Color.Indigo;
                this.lblBankSandooghRight.Text = "صندوق:";
                this.pageFinance = financeType.sandooghtoBank;
                this.chxPrintResid.Visible = false;
            }
            else if (this.rdbHavale.IsChecked)
            {
                this.gpxHavale.Visible = true;
                this.gpxHavale.Text = "حواله";
                this.gpxHavale.ForeColor = Color.Black;
                this.pageFinance = financeType.havale;
                this.chxPrintResid.Visible = false;
            }
            // Runs after pageFinance is updated, so the lists loaded match the newly shown page.
            this.initDataSource(this.pageFinance);
        }

        /// <summary>
        /// Leaves submitted false before closing, so the caller treats the dialog as producing no
        /// entry.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.submitted = false;
            base.Close();
        }
    }
}
