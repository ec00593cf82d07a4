namespace mChapyar
{
    partial class frmAccountReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.txtSarfaslCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxAsnadPardakhtani = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSelectMandeBefore = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNotShowDiscounts = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNotShowRounds = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAsnadDaryaftaniNazdSandoogh = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNotShowEslahat = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAllTransaction = new Telerik.WinControls.UI.RadCheckBox();
            this.btnShowChooser = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.lblSarfaslCode = new System.Windows.Forms.Label();
            this.lblCMS = new System.Windows.Forms.Label();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.fadpFromDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.fadpUntilDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxCashOrBankAccount = new System.Windows.Forms.ComboBox();
            this.cmxCompany = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.cmxSarfaslName = new Telerik.WinControls.UI.RadDropDownList();
            this.sarfaslBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bankAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cashBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTransactions = new Telerik.WinControls.UI.RadGridView();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.cashTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.cashTableAdapter();
            this.bankAccountsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.bankAccountsTableAdapter();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOverallBedehkari = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblTashkhis = new System.Windows.Forms.Label();
            this.txtOverallBestankari = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.gpxFooter = new System.Windows.Forms.GroupBox();
            this.txtOverallAmountOnDoneOrder = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblTashkhisOnDoneOrder = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pgDetails = new Telerik.WinControls.UI.RadPageViewPage();
            this.dgvDataDetails = new Telerik.WinControls.UI.RadGridView();
            this.pgStatistics = new Telerik.WinControls.UI.RadPageViewPage();
            this.gpxThisMonthSums = new System.Windows.Forms.GroupBox();
            this.txtOverallAmountOnDoneOrder_thisMonth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblTashkhisOnDoneOrder_thisMonth = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOverallAmount_thisMonth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallBestankari_thisMonth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblTashkhis_thisMonth = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOverallBedehkari_thisMonth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.sarfaslTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.sarfaslTableAdapter();
            this.chxPrintUserDescription = new Telerik.WinControls.UI.RadCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOperations = new Telerik.WinControls.UI.RadSplitButton();
            this.btnDaryaft = new Telerik.WinControls.UI.RadMenuItem();
            this.btnPardakht = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSpecialPrints = new Telerik.WinControls.UI.RadSplitButton();
            this.btnAdvancedPrint_noe1 = new Telerik.WinControls.UI.RadMenuItem();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.newDgvTransaction = new Telerik.WinControls.UI.RadGridView();
            this.selecttransactionSanadlistBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.companyTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.companyTableAdapter();
            this.dtAccountReportNoe1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountReportNoe1TableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.AccountReportNoe1TableAdapter();
            this.select_transactionSanad_listTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.select_transactionSanad_listTableAdapter();
            this.orderItemsClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder7 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.transactionSanadlistClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder6 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.gpxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAsnadPardakhtani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectMandeBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowRounds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAsnadDaryaftaniNazdSandoogh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowEslahat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAllTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowChooser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.pnlDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCompany.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCompany.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSarfaslName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarfaslBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.gpxFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pgDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).BeginInit();
            this.pgStatistics.SuspendLayout();
            this.gpxThisMonthSums.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintUserDescription)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSpecialPrints)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDgvTransaction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDgvTransaction.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selecttransactionSanadlistBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAccountReportNoe1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transactionSanadlistClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // gpxSearch
            this.gpxSearch.Controls.Add(this.txtSarfaslCode);
            this.gpxSearch.Controls.Add(this.chxAsnadPardakhtani);
            this.gpxSearch.Controls.Add(this.chxSelectMandeBefore);
            this.gpxSearch.Controls.Add(this.chxNotShowDiscounts);
            this.gpxSearch.Controls.Add(this.chxNotShowRounds);
            this.gpxSearch.Controls.Add(this.chxAsnadDaryaftaniNazdSandoogh);
            this.gpxSearch.Controls.Add(this.chxNotShowEslahat);
            this.gpxSearch.Controls.Add(this.chxAllTransaction);
            this.gpxSearch.Controls.Add(this.btnShowChooser);
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.lblSarfaslCode);
            this.gpxSearch.Controls.Add(this.lblCMS);
            this.gpxSearch.Controls.Add(this.pnlDate);
            this.gpxSearch.Controls.Add(this.cmxCashOrBankAccount);
            this.gpxSearch.Controls.Add(this.cmxCompany);
            this.gpxSearch.Controls.Add(this.cmxSarfaslName);
            this.gpxSearch.Controls.Add(this.cmxPerson);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(830, 121);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // txtSarfaslCode
            this.txtSarfaslCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSarfaslCode.ALLOW_NEGATIVE = false;
            this.txtSarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSarfaslCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSarfaslCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSarfaslCode.Location = new System.Drawing.Point(111, 17);
            this.txtSarfaslCode.MaxScaleDigits = 4;
            this.txtSarfaslCode.MONEY = false;
            this.txtSarfaslCode.Name = "txtSarfaslCode";
            this.txtSarfaslCode.NUMERIC = false;
            this.txtSarfaslCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSarfaslCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSarfaslCode.ReadOnly = true;
            this.txtSarfaslCode.SELECT_ALL_ON_FOCUS = true;
            this.txtSarfaslCode.Size = new System.Drawing.Size(129, 20);
            this.txtSarfaslCode.TabIndex = 2;
            // chxAsnadPardakhtani
            this.chxAsnadPardakhtani.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAsnadPardakhtani.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAsnadPardakhtani.Location = new System.Drawing.Point(103, 66);
            this.chxAsnadPardakhtani.Name = "chxAsnadPardakhtani";
            this.chxAsnadPardakhtani.Size = new System.Drawing.Size(137, 17);
            this.chxAsnadPardakhtani.TabIndex = 8;
            this.chxAsnadPardakhtani.Text = "مشاهده اسناد پرداختنی";
            this.chxAsnadPardakhtani.Visible = false;
            this.chxAsnadPardakhtani.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAsnadPardakhtani_ToggleStateChanged);
            // chxSelectMandeBefore
            this.chxSelectMandeBefore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSelectMandeBefore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSelectMandeBefore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSelectMandeBefore.Location = new System.Drawing.Point(415, 97);
            this.chxSelectMandeBefore.Name = "chxSelectMandeBefore";
            this.chxSelectMandeBefore.Size = new System.Drawing.Size(75, 17);
            this.chxSelectMandeBefore.TabIndex = 8;
            this.chxSelectMandeBefore.Text = "مانده از قبل";
            this.chxSelectMandeBefore.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxSelectMandeBefore.Visible = false;
            this.chxSelectMandeBefore.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged);
            // chxNotShowDiscounts
            this.chxNotShowDiscounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotShowDiscounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowDiscounts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowDiscounts.Location = new System.Drawing.Point(496, 97);
            this.chxNotShowDiscounts.Name = "chxNotShowDiscounts";
            this.chxNotShowDiscounts.Size = new System.Drawing.Size(120, 17);
            this.chxNotShowDiscounts.TabIndex = 7;
            this.chxNotShowDiscounts.Text = "عدم نمایش تخفیف‌ها";
            this.chxNotShowDiscounts.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowDiscounts.Visible = false;
            this.chxNotShowDiscounts.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged);
            // chxNotShowRounds
            this.chxNotShowRounds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotShowRounds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowRounds.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowRounds.Location = new System.Drawing.Point(622, 97);
            this.chxNotShowRounds.Name = "chxNotShowRounds";
            this.chxNotShowRounds.Size = new System.Drawing.Size(132, 17);
            this.chxNotShowRounds.TabIndex = 6;
            this.chxNotShowRounds.Text = "عدم نمایش کسر خردها";
            this.chxNotShowRounds.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowRounds.Visible = false;
            this.chxNotShowRounds.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged);
            // chxAsnadDaryaftaniNazdSandoogh
            this.chxAsnadDaryaftaniNazdSandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAsnadDaryaftaniNazdSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAsnadDaryaftaniNazdSandoogh.Location = new System.Drawing.Point(106, 43);
            this.chxAsnadDaryaftaniNazdSandoogh.Name = "chxAsnadDaryaftaniNazdSandoogh";
            this.chxAsnadDaryaftaniNazdSandoogh.Size = new System.Drawing.Size(134, 17);
            this.chxAsnadDaryaftaniNazdSandoogh.TabIndex = 6;
            this.chxAsnadDaryaftaniNazdSandoogh.Text = "مشاهده اسناد دریافتنی";
            this.chxAsnadDaryaftaniNazdSandoogh.Visible = false;
            this.chxAsnadDaryaftaniNazdSandoogh.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAsnadDaryaftaniNazdSandoogh_ToggleStateChanged);
            // chxNotShowEslahat
            this.chxNotShowEslahat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotShowEslahat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowEslahat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowEslahat.Location = new System.Drawing.Point(315, 45);
            this.chxNotShowEslahat.Name = "chxNotShowEslahat";
            this.chxNotShowEslahat.Size = new System.Drawing.Size(130, 17);
            this.chxNotShowEslahat.TabIndex = 2;
            this.chxNotShowEslahat.Text = "عدم مشاهده اصلاحیات";
            this.chxNotShowEslahat.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowEslahat.Visible = false;
            this.chxNotShowEslahat.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAllTransaction_ToggleStateChanged);
            // chxAllTransaction
            this.chxAllTransaction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxAllTransaction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAllTransaction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAllTransaction.Location = new System.Drawing.Point(664, 44);
            this.chxAllTransaction.Name = "chxAllTransaction";
            this.chxAllTransaction.Size = new System.Drawing.Size(90, 17);
            this.chxAllTransaction.TabIndex = 3;
            this.chxAllTransaction.Text = "همه تراکنش‌ها";
            this.chxAllTransaction.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxAllTransaction.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxAllTransaction_ToggleStateChanged);
            // btnShowChooser
            this.btnShowChooser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowChooser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowChooser.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowChooser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowChooser.Location = new System.Drawing.Point(315, 17);
            this.btnShowChooser.Name = "btnShowChooser";
            this.btnShowChooser.Size = new System.Drawing.Size(36, 20);
            this.btnShowChooser.TabIndex = 1;
            this.btnShowChooser.Text = "...";
            this.btnShowChooser.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowChooser.Click += new System.EventHandler(this.btnShowChooser_Click);
            // btnSearch
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(335, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 20);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "مشاهده (Enter)";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // lblSarfaslCode
            this.lblSarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSarfaslCode.AutoSize = true;
            this.lblSarfaslCode.Location = new System.Drawing.Point(246, 20);
            this.lblSarfaslCode.Name = "lblSarfaslCode";
            this.lblSarfaslCode.Size = new System.Drawing.Size(63, 13);
            this.lblSarfaslCode.TabIndex = 0;
            this.lblSarfaslCode.Text = "کد سرفصل:";
            // lblCMS
            this.lblCMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCMS.Location = new System.Drawing.Point(760, 20);
            this.lblCMS.Name = "lblCMS";
            this.lblCMS.Size = new System.Drawing.Size(64, 17);
            this.lblCMS.TabIndex = 0;
            this.lblCMS.Text = "فرد:";
            this.lblCMS.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // pnlDate
            this.pnlDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDate.Controls.Add(this.fadpFromDate);
            this.pnlDate.Controls.Add(this.fadpUntilDate);
            this.pnlDate.Controls.Add(this.label2);
            this.pnlDate.Controls.Add(this.label3);
            this.pnlDate.Enabled = false;
            this.pnlDate.Location = new System.Drawing.Point(451, 44);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(207, 47);
            this.pnlDate.TabIndex = 4;
            // fadpFromDate
            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate.Location = new System.Drawing.Point(4, 0);
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.Size = new System.Drawing.Size(157, 20);
            this.fadpFromDate.TabIndex = 0;
            // fadpUntilDate
            this.fadpUntilDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpUntilDate.Location = new System.Drawing.Point(4, 26);
            this.fadpUntilDate.Name = "fadpUntilDate";
            this.fadpUntilDate.Size = new System.Drawing.Size(157, 20);
            this.fadpUntilDate.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(163, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از تاریخ:";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(163, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تا تاریخ:";
            // cmxCashOrBankAccount
            this.cmxCashOrBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxCashOrBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmxCashOrBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmxCashOrBankAccount.DisplayMember = "id";
            this.cmxCashOrBankAccount.FormattingEnabled = true;
            this.cmxCashOrBankAccount.Location = new System.Drawing.Point(357, 17);
            this.cmxCashOrBankAccount.Name = "cmxCashOrBankAccount";
            this.cmxCashOrBankAccount.Size = new System.Drawing.Size(397, 21);
            this.cmxCashOrBankAccount.TabIndex = 0;
            this.cmxCashOrBankAccount.ValueMember = "id";
            this.cmxCashOrBankAccount.SelectedIndexChanged += new System.EventHandler(this.cmxCash_SelectedIndexChanged);
            // cmxCompany
            this.cmxCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxCompany.AutoFilter = true;
            this.cmxCompany.DataSource = this.companyBindingSource;
            this.cmxCompany.DisplayMember = "name";
            this.cmxCompany.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxCompany.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxCompany.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCompany.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxCompany.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxCompany.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxCompany.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxCompany.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxCompany.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxCompany.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxCompany.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 55;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "name";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "name";
            gridViewTextBoxColumn1.Width = 106;
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.MinWidth = 1;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "tel";
            gridViewTextBoxColumn2.HeaderText = "تلفن";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "tel";
            gridViewTextBoxColumn2.Width = 114;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "address";
            gridViewTextBoxColumn3.HeaderText = "آدرس";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "address";
            gridViewTextBoxColumn3.Width = 182;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "description";
            gridViewTextBoxColumn4.HeaderText = "توضیحات";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "description";
            gridViewTextBoxColumn4.Width = 122;
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.MinWidth = 1;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isDelete";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDelete";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "faEntryDate";
            gridViewTextBoxColumn5.Width = 127;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "faModifyDate";
            gridViewTextBoxColumn6.Width = 133;
            this.cmxCompany.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6});
            this.cmxCompany.EditorControl.MasterTemplate.DataSource = this.companyBindingSource;
            this.cmxCompany.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxCompany.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxCompany.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxCompany.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxCompany.EditorControl.Name = "NestedRadGridView";
            this.cmxCompany.EditorControl.ReadOnly = true;
            this.cmxCompany.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCompany.EditorControl.ShowGroupPanel = false;
            this.cmxCompany.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxCompany.EditorControl.TabIndex = 1;
            this.cmxCompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCompany.Location = new System.Drawing.Point(357, 17);
            this.cmxCompany.Name = "cmxCompany";
            this.cmxCompany.Size = new System.Drawing.Size(397, 20);
            this.cmxCompany.TabIndex = 1;
            this.cmxCompany.TabStop = false;
            this.cmxCompany.ValueMember = "id";
            // companyBindingSource
            this.companyBindingSource.DataMember = "company";
            this.companyBindingSource.DataSource = this.orderDataSet;
            // orderDataSet
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // cmxSarfaslName
            this.cmxSarfaslName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSarfaslName.AutoCompleteDisplayMember = "name";
            this.cmxSarfaslName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxSarfaslName.AutoCompleteValueMember = "sarfaslCode";
            this.cmxSarfaslName.DataSource = this.sarfaslBindingSource;
            this.cmxSarfaslName.DisplayMember = "name";
            this.cmxSarfaslName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSarfaslName.Location = new System.Drawing.Point(357, 17);
            this.cmxSarfaslName.Name = "cmxSarfaslName";
            this.cmxSarfaslName.Size = new System.Drawing.Size(397, 19);
            this.cmxSarfaslName.TabIndex = 5;
            this.cmxSarfaslName.Text = "انتخاب کنید";
            this.cmxSarfaslName.ValueMember = "sarfaslCode";
            this.cmxSarfaslName.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxSarfaslName_SelectedIndexChanged);
            // sarfaslBindingSource
            this.sarfaslBindingSource.DataMember = "sarfasl";
            this.sarfaslBindingSource.DataSource = this.chapYarDataSet;
            // chapYarDataSet
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // cmxPerson
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.DataSource = this.personBindingSource;
            this.cmxPerson.DisplayMember = "nameCompany";
            this.cmxPerson.EditorControl.AutoSizeRows = true;
            this.cmxPerson.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPerson.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPerson.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPerson.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPerson.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPerson.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxPerson.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
