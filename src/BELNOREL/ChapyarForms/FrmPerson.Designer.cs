namespace BELNOREL.ChapyarForms
{
    partial class FrmPerson
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem2 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 2");
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.ThemeSource themeSource1 = new Telerik.WinControls.ThemeSource();
            Telerik.WinControls.ThemeSource themeSource2 = new Telerik.WinControls.ThemeSource();
            Telerik.WinControls.ThemeSource themeSource3 = new Telerik.WinControls.ThemeSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPerson));
            this.gpxInfo = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnShowPishvands = new Telerik.WinControls.UI.RadButton();
            this.cmxPishvand = new Telerik.WinControls.UI.RadDropDownList();
            this.pishvandsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxIsPartner = new Telerik.WinControls.UI.RadCheckBox();
            this.chxIsSeller = new Telerik.WinControls.UI.RadCheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtDefaultFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAddress = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtTels = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnAddMobileToFixedTel = new Telerik.WinControls.UI.RadButton();
            this.label17 = new System.Windows.Forms.Label();
            this.txtSubscriptionID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWebsite = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtEghtesadiCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtFax = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnOpenFile = new Telerik.WinControls.UI.RadButton();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMelliCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPostalCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtBranchCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucProfilePhoto = new BELNOREL.UserControls.ucSelectPicture();
            this.pageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.pageSMSMobiles = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.chxSendTransactionSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendWelcomeSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.dgvMobiles = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.btnDeleteTel = new Telerik.WinControls.UI.RadButton();
            this.chxSendOrderAddedSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendSmsToMain = new Telerik.WinControls.UI.RadCheckBox();
            this.txtMobile = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxMobileMain = new Telerik.WinControls.UI.RadCheckBox();
            this.btnAddMobile = new Telerik.WinControls.UI.RadButton();
            this.btnChangeMain_tel = new Telerik.WinControls.UI.RadButton();
            this.btnAddAllContactsToTelegramyar = new Telerik.WinControls.UI.RadButton();
            this.btnAddToTelegramYar = new Telerik.WinControls.UI.RadButton();
            this.pageEmails = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel7 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDeleteEmail = new Telerik.WinControls.UI.RadButton();
            this.chxSendTransactionEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.rlvEmails = new Telerik.WinControls.UI.RadListView();
            this.chxSendWelcomeEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendOrderAddedEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.chxEmailMain = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendEmailToMain = new Telerik.WinControls.UI.RadCheckBox();
            this.btnAddEmail = new Telerik.WinControls.UI.RadButton();
            this.btnChangeMain_email = new Telerik.WinControls.UI.RadButton();
            this.txtEmail = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.pageCompany = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbHaghighi = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbHoghooghi = new Telerik.WinControls.UI.RadRadioButton();
            this.gpxHoghooghi = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel4 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSearchResponsibility = new Telerik.WinControls.UI.RadButton();
            this.cmxResponsibility = new Telerik.WinControls.UI.RadDropDownList();
            this.responsibilityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxCompany = new Telerik.WinControls.UI.RadDropDownList();
            this.companyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.label11 = new System.Windows.Forms.Label();
            this.btnAddCompany = new Telerik.WinControls.UI.RadButton();
            this.pageServices = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel5 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.rdbAutomatic = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbManual = new Telerik.WinControls.UI.RadRadioButton();
            this.txtManualCredit = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmxOnlinePriceGroup = new BELNOREL.UserControls.UCSelectItem2();
            this.onlineGroupbindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxRoundToOneMeter = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxDefaultPriceGroup = new BELNOREL.UserControls.UCSelectItem2();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnEditPriceGroupOnline = new Telerik.WinControls.UI.RadButton();
            this.label19 = new System.Windows.Forms.Label();
            this.btnAddPriceGroupOnline = new Telerik.WinControls.UI.RadButton();
            this.btnAddPriceGroup = new Telerik.WinControls.UI.RadButton();
            this.btnEditPriceGroup = new Telerik.WinControls.UI.RadButton();
            this.label14 = new System.Windows.Forms.Label();
            this.pageViewGroups = new Telerik.WinControls.UI.RadPageViewPage();
            this.ucGroupSelector1 = new BELNOREL.UserControls.UCGroupSelector();
            this.pageViewTaraz = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel6 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label22 = new System.Windows.Forms.Label();
            this.lblTarazNotification = new System.Windows.Forms.Label();
            this.cmxBedBes = new BELNOREL.UserControls.UCSelectItem2();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTaraz = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtCurrentAccountYear = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblTelegramError = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnDeleteFromTelegram = new Telerik.WinControls.UI.RadButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.اصلیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radThemeManager1 = new Telerik.WinControls.RadThemeManager();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.pishvandsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.pishvandsTableAdapter();
            this.responsibilityTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.responsibilityTableAdapter();
            this.companyTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.companyTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.gpxInfo.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPishvands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPishvand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pishvandsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToFixedTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).BeginInit();
            this.pageViewMain.SuspendLayout();
            this.pageSMSMobiles.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobiles.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSmsToMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxMobileMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeMain_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAllContactsToTelegramyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToTelegramYar)).BeginInit();
            this.pageEmails.SuspendLayout();
            this.myTableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvEmails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEmailMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendEmailToMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeMain_email)).BeginInit();
            this.pageCompany.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHaghighi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHoghooghi)).BeginInit();
            this.gpxHoghooghi.SuspendLayout();
            this.myTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxResponsibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.responsibilityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCompany)).BeginInit();
            this.pageServices.SuspendLayout();
            this.myTableLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAutomatic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbManual)).BeginInit();
            this.rdbManual.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOnlinePriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineGroupbindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPriceGroupOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroupOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPriceGroup)).BeginInit();
            this.pageViewGroups.SuspendLayout();
            this.pageViewTaraz.SuspendLayout();
            this.myTableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBedBes)).BeginInit();
            this.radPageViewPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFromTelegram)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxInfo
            // 
            this.gpxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxInfo.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.gpxInfo, 4);
            this.gpxInfo.Controls.Add(this.myTableLayoutPanel3);
            this.gpxInfo.Location = new System.Drawing.Point(3, 3);
            this.gpxInfo.Name = "gpxInfo";
            this.gpxInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxInfo.Size = new System.Drawing.Size(861, 258);
            this.gpxInfo.TabIndex = 0;
            this.gpxInfo.TabStop = false;
            this.gpxInfo.Text = "اطلاعات";
            // 
            // myTableLayoutPanel3
            // 
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 9;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel3.Controls.Add(this.btnShowPishvands, 3, 0);
            this.myTableLayoutPanel3.Controls.Add(this.cmxPishvand, 1, 0);
            this.myTableLayoutPanel3.Controls.Add(this.flowLayoutPanel1, 5, 6);
            this.myTableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtDefaultFilePath, 1, 7);
            this.myTableLayoutPanel3.Controls.Add(this.label18, 0, 7);
            this.myTableLayoutPanel3.Controls.Add(this.txtAddress, 5, 2);
            this.myTableLayoutPanel3.Controls.Add(this.txtTels, 1, 5);
            this.myTableLayoutPanel3.Controls.Add(this.btnAddMobileToFixedTel, 0, 6);
            this.myTableLayoutPanel3.Controls.Add(this.label17, 0, 1);
            this.myTableLayoutPanel3.Controls.Add(this.txtSubscriptionID, 1, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label7, 0, 2);
            this.myTableLayoutPanel3.Controls.Add(this.label2, 0, 5);
            this.myTableLayoutPanel3.Controls.Add(this.txtWebsite, 1, 2);
            this.myTableLayoutPanel3.Controls.Add(this.label3, 4, 2);
            this.myTableLayoutPanel3.Controls.Add(this.label23, 0, 3);
            this.myTableLayoutPanel3.Controls.Add(this.txtEghtesadiCode, 1, 3);
            this.myTableLayoutPanel3.Controls.Add(this.txtFax, 5, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label1, 4, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtName, 5, 0);
            this.myTableLayoutPanel3.Controls.Add(this.label8, 4, 1);
            this.myTableLayoutPanel3.Controls.Add(this.btnOpenFile, 6, 7);
            this.myTableLayoutPanel3.Controls.Add(this.label28, 0, 4);
            this.myTableLayoutPanel3.Controls.Add(this.txtMelliCode, 1, 4);
            this.myTableLayoutPanel3.Controls.Add(this.label9, 4, 4);
            this.myTableLayoutPanel3.Controls.Add(this.txtPostalCode, 5, 4);
            this.myTableLayoutPanel3.Controls.Add(this.label20, 2, 3);
            this.myTableLayoutPanel3.Controls.Add(this.txtBranchCode, 3, 3);
            this.myTableLayoutPanel3.Controls.Add(this.ucProfilePhoto, 7, 0);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
            this.myTableLayoutPanel3.RowCount = 9;
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.Size = new System.Drawing.Size(855, 238);
            this.myTableLayoutPanel3.TabIndex = 28;
            // 
            // btnShowPishvands
            // 
            this.btnShowPishvands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowPishvands.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPishvands.Image = ((System.Drawing.Image)(resources.GetObject("btnShowPishvands.Image")));
            this.btnShowPishvands.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPishvands.Location = new System.Drawing.Point(539, 3);
            this.btnShowPishvands.Name = "btnShowPishvands";
            this.btnShowPishvands.Size = new System.Drawing.Size(34, 20);
            this.btnShowPishvands.TabIndex = 2;
            this.btnShowPishvands.Text = "...";
            this.btnShowPishvands.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // cmxPishvand
            // 
            this.cmxPishvand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPishvand.AutoCompleteDisplayMember = "name";
            this.cmxPishvand.AutoCompleteValueMember = "id";
            this.myTableLayoutPanel3.SetColumnSpan(this.cmxPishvand, 2);
            this.cmxPishvand.DataSource = this.pishvandsBindingSource;
            this.cmxPishvand.DisplayMember = "name";
            this.cmxPishvand.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPishvand.Location = new System.Drawing.Point(579, 3);
            this.cmxPishvand.Name = "cmxPishvand";
            this.cmxPishvand.Size = new System.Drawing.Size(176, 19);
            this.cmxPishvand.TabIndex = 1;
            this.cmxPishvand.ThemeName = "ControlDefault";
            this.cmxPishvand.ValueMember = "id";
            // 
            // pishvandsBindingSource
            // 
            this.pishvandsBindingSource.DataMember = "pishvands";
            this.pishvandsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel3.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.chxIsPartner);
            this.flowLayoutPanel1.Controls.Add(this.chxIsSeller);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(353, 149);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(121, 37);
            this.flowLayoutPanel1.TabIndex = 29;
            // 
            // chxIsPartner
            // 
            this.chxIsPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsPartner.Location = new System.Drawing.Point(70, 3);
            this.chxIsPartner.Name = "chxIsPartner";
            this.chxIsPartner.Size = new System.Drawing.Size(48, 17);
            this.chxIsPartner.TabIndex = 22;
            this.chxIsPartner.Text = "همکار";
            // 
            // chxIsSeller
            // 
            this.chxIsSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsSeller.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsSeller.Location = new System.Drawing.Point(3, 3);
            this.chxIsSeller.Name = "chxIsSeller";
            this.chxIsSeller.Size = new System.Drawing.Size(61, 17);
            this.chxIsSeller.TabIndex = 23;
            this.chxIsSeller.Text = "فروشنده";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(761, 6);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "پیشوند:";
            // 
            // txtDefaultFilePath
            // 
            this.txtDefaultFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultFilePath.ALLOW_NEGATIVE = false;
            this.txtDefaultFilePath.AllowedCharacter = "";
            this.txtDefaultFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDefaultFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtDefaultFilePath, 5);
            this.txtDefaultFilePath.ErrorMessage = null;
            this.txtDefaultFilePath.IsRequired = false;
            this.txtDefaultFilePath.Location = new System.Drawing.Point(278, 189);
            this.txtDefaultFilePath.MaxScaleDigits = 4;
            this.txtDefaultFilePath.MONEY = false;
            this.txtDefaultFilePath.Name = "txtDefaultFilePath";
            this.txtDefaultFilePath.NUMERIC = false;
            this.txtDefaultFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDefaultFilePath.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultFilePath.Size = new System.Drawing.Size(477, 20);
            this.txtDefaultFilePath.TabIndex = 25;
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(761, 192);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 24;
            this.label18.Text = "مسیر فایل:";
            // 
            // txtAddress
            // 
            this.txtAddress.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAddress.ALLOW_NEGATIVE = false;
            this.txtAddress.AllowedCharacter = "";
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ErrorMessage = null;
            this.txtAddress.IsRequired = false;
            this.txtAddress.Location = new System.Drawing.Point(278, 55);
            this.txtAddress.MaxScaleDigits = 4;
            this.txtAddress.MONEY = false;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.NUMERIC = false;
            this.txtAddress.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAddress.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.myTableLayoutPanel3.SetRowSpan(this.txtAddress, 2);
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddress.SELECT_ALL_ON_FOCUS = true;
            this.txtAddress.Size = new System.Drawing.Size(193, 46);
            this.txtAddress.TabIndex = 12;
            // 
            // txtTels
            // 
            this.txtTels.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTels.ALLOW_NEGATIVE = false;
            this.txtTels.AllowedCharacter = "";
            this.txtTels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTels.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtTels, 3);
            this.txtTels.ErrorMessage = null;
            this.txtTels.IsRequired = false;
            this.txtTels.Location = new System.Drawing.Point(535, 133);
            this.txtTels.MaxScaleDigits = 4;
            this.txtTels.MONEY = false;
            this.txtTels.Multiline = true;
            this.txtTels.Name = "txtTels";
            this.txtTels.NUMERIC = false;
            this.txtTels.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTels.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTels.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myTableLayoutPanel3.SetRowSpan(this.txtTels, 2);
            this.txtTels.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTels.SELECT_ALL_ON_FOCUS = true;
            this.txtTels.Size = new System.Drawing.Size(220, 50);
            this.txtTels.TabIndex = 19;
            // 
            // btnAddMobileToFixedTel
            // 
            this.btnAddMobileToFixedTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMobileToFixedTel.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMobileToFixedTel.Image")));
            this.btnAddMobileToFixedTel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddMobileToFixedTel.Location = new System.Drawing.Point(761, 152);
            this.btnAddMobileToFixedTel.Name = "btnAddMobileToFixedTel";
            this.btnAddMobileToFixedTel.Size = new System.Drawing.Size(29, 24);
            this.btnAddMobileToFixedTel.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(761, 32);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 5;
            this.label17.Text = "کد اشتراک:";
            // 
            // txtSubscriptionID
            // 
            this.txtSubscriptionID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubscriptionID.ALLOW_NEGATIVE = false;
            this.txtSubscriptionID.AllowedCharacter = "";
            this.txtSubscriptionID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubscriptionID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtSubscriptionID, 3);
            this.txtSubscriptionID.ErrorMessage = null;
            this.txtSubscriptionID.IsRequired = false;
            this.txtSubscriptionID.Location = new System.Drawing.Point(535, 29);
            this.txtSubscriptionID.MaxScaleDigits = 4;
            this.txtSubscriptionID.MONEY = false;
            this.txtSubscriptionID.Name = "txtSubscriptionID";
            this.txtSubscriptionID.NUMERIC = true;
            this.txtSubscriptionID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubscriptionID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubscriptionID.SELECT_ALL_ON_FOCUS = true;
            this.txtSubscriptionID.Size = new System.Drawing.Size(220, 20);
            this.txtSubscriptionID.TabIndex = 6;
            this.txtSubscriptionID.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(761, 58);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "وبسایت:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(761, 133);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 17;
            this.label2.Text = "شماره تلفن ها:";
            // 
            // txtWebsite
            // 
            this.txtWebsite.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWebsite.ALLOW_NEGATIVE = false;
            this.txtWebsite.AllowedCharacter = "";
            this.txtWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWebsite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWebsite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtWebsite, 3);
            this.txtWebsite.ErrorMessage = null;
            this.txtWebsite.IsRequired = false;
            this.txtWebsite.Location = new System.Drawing.Point(535, 55);
            this.txtWebsite.MaxScaleDigits = 4;
            this.txtWebsite.MONEY = false;
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.NUMERIC = false;
            this.txtWebsite.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWebsite.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWebsite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWebsite.SELECT_ALL_ON_FOCUS = true;
            this.txtWebsite.Size = new System.Drawing.Size(220, 20);
            this.txtWebsite.TabIndex = 10;
            this.txtWebsite.Text = "http://";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(477, 58);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "آدرس:";
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(761, 84);
            this.label23.Margin = new System.Windows.Forms.Padding(3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(64, 13);
            this.label23.TabIndex = 13;
            this.label23.Text = "کد اقتصادی:";
            // 
            // txtEghtesadiCode
            // 
            this.txtEghtesadiCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtEghtesadiCode.ALLOW_NEGATIVE = false;
            this.txtEghtesadiCode.AllowedCharacter = "";
            this.txtEghtesadiCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEghtesadiCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEghtesadiCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEghtesadiCode.ErrorMessage = null;
            this.txtEghtesadiCode.IsRequired = false;
            this.txtEghtesadiCode.Location = new System.Drawing.Point(637, 81);
            this.txtEghtesadiCode.MaxScaleDigits = 4;
            this.txtEghtesadiCode.MONEY = false;
            this.txtEghtesadiCode.Name = "txtEghtesadiCode";
            this.txtEghtesadiCode.NUMERIC = false;
            this.txtEghtesadiCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtEghtesadiCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEghtesadiCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEghtesadiCode.SELECT_ALL_ON_FOCUS = true;
            this.txtEghtesadiCode.Size = new System.Drawing.Size(118, 20);
            this.txtEghtesadiCode.TabIndex = 14;
            // 
            // txtFax
            // 
            this.txtFax.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFax.ALLOW_NEGATIVE = false;
            this.txtFax.AllowedCharacter = "";
            this.txtFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.ErrorMessage = null;
            this.txtFax.IsRequired = false;
            this.txtFax.Location = new System.Drawing.Point(278, 29);
            this.txtFax.MaxScaleDigits = 4;
            this.txtFax.MONEY = false;
            this.txtFax.Name = "txtFax";
            this.txtFax.NUMERIC = false;
            this.txtFax.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFax.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFax.SELECT_ALL_ON_FOCUS = true;
            this.txtFax.Size = new System.Drawing.Size(193, 20);
            this.txtFax.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(477, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "نام فرد:";
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(278, 3);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(193, 20);
            this.txtName.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(477, 32);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 7;
            this.label8.Text = "فکس:";
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
            this.btnOpenFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenFile.Location = new System.Drawing.Point(238, 189);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(34, 20);
            this.btnOpenFile.TabIndex = 26;
            // 
            // label28
            // 
            this.label28.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(761, 110);
            this.label28.Margin = new System.Windows.Forms.Padding(3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "کد / شناسه ملی:";
            // 
            // txtMelliCode
            // 
            this.txtMelliCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMelliCode.ALLOW_NEGATIVE = false;
            this.txtMelliCode.AllowedCharacter = "";
            this.txtMelliCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMelliCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMelliCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel3.SetColumnSpan(this.txtMelliCode, 3);
            this.txtMelliCode.ErrorMessage = null;
            this.txtMelliCode.IsRequired = false;
            this.txtMelliCode.Location = new System.Drawing.Point(535, 107);
            this.txtMelliCode.MaxScaleDigits = 4;
            this.txtMelliCode.MONEY = false;
            this.txtMelliCode.Name = "txtMelliCode";
            this.txtMelliCode.NUMERIC = false;
            this.txtMelliCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMelliCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMelliCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMelliCode.SELECT_ALL_ON_FOCUS = true;
            this.txtMelliCode.Size = new System.Drawing.Size(220, 20);
            this.txtMelliCode.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(477, 110);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 20;
            this.label9.Text = "کدپستی:";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPostalCode.ALLOW_NEGATIVE = false;
            this.txtPostalCode.AllowedCharacter = "";
            this.txtPostalCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPostalCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPostalCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPostalCode.ErrorMessage = null;
            this.txtPostalCode.IsRequired = false;
            this.txtPostalCode.Location = new System.Drawing.Point(278, 107);
            this.txtPostalCode.MaxScaleDigits = 4;
            this.txtPostalCode.MONEY = false;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.NUMERIC = false;
            this.txtPostalCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPostalCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPostalCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPostalCode.SELECT_ALL_ON_FOCUS = true;
            this.txtPostalCode.Size = new System.Drawing.Size(193, 20);
            this.txtPostalCode.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(579, 81);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(52, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "کد شعبه:";
            // 
            // txtBranchCode
            // 
            this.txtBranchCode.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtBranchCode.ALLOW_NEGATIVE = false;
            this.txtBranchCode.AllowedCharacter = "";
            this.txtBranchCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranchCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBranchCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBranchCode.ErrorMessage = null;
            this.txtBranchCode.IsRequired = false;
            this.txtBranchCode.Location = new System.Drawing.Point(535, 81);
            this.txtBranchCode.MaxLength = 4;
            this.txtBranchCode.MaxScaleDigits = 4;
            this.txtBranchCode.MONEY = false;
            this.txtBranchCode.Name = "txtBranchCode";
            this.txtBranchCode.NUMERIC = true;
            this.txtBranchCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBranchCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBranchCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBranchCode.SELECT_ALL_ON_FOCUS = true;
            this.txtBranchCode.Size = new System.Drawing.Size(38, 20);
            this.txtBranchCode.TabIndex = 16;
            // 
            // ucProfilePhoto
            // 
            this.ucProfilePhoto.AcceptedTypes = new string[0];
            this.ucProfilePhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucProfilePhoto.FilePath = "";
            this.ucProfilePhoto.Location = new System.Drawing.Point(23, 3);
            this.ucProfilePhoto.Name = "ucProfilePhoto";
            this.ucProfilePhoto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel3.SetRowSpan(this.ucProfilePhoto, 9);
            this.ucProfilePhoto.SelectedImage = null;
            this.ucProfilePhoto.Size = new System.Drawing.Size(209, 232);
            this.ucProfilePhoto.SizeAllowedInKB = 500;
            this.ucProfilePhoto.TabIndex = 27;
            this.ucProfilePhoto.UseThumbnail = true;
            // 
            // pageViewMain
            // 
            this.pageViewMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.pageViewMain, 4);
            this.pageViewMain.Controls.Add(this.pageSMSMobiles);
            this.pageViewMain.Controls.Add(this.pageEmails);
            this.pageViewMain.Controls.Add(this.pageCompany);
            this.pageViewMain.Controls.Add(this.pageServices);
            this.pageViewMain.Controls.Add(this.pageViewGroups);
            this.pageViewMain.Controls.Add(this.pageViewTaraz);
            this.pageViewMain.Controls.Add(this.radPageViewPage1);
            this.pageViewMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pageViewMain.Location = new System.Drawing.Point(3, 267);
            this.pageViewMain.Name = "pageViewMain";
            this.pageViewMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageViewMain.SelectedPage = this.pageViewGroups;
            this.pageViewMain.Size = new System.Drawing.Size(861, 329);
            this.pageViewMain.TabIndex = 1;
            this.pageViewMain.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Far;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.Fill;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pageSMSMobiles
            // 
            this.pageSMSMobiles.Controls.Add(this.myTableLayoutPanel2);
            this.pageSMSMobiles.ItemSize = new System.Drawing.SizeF(125F, 27F);
            this.pageSMSMobiles.Location = new System.Drawing.Point(10, 36);
            this.pageSMSMobiles.Name = "pageSMSMobiles";
            this.pageSMSMobiles.Size = new System.Drawing.Size(840, 282);
            this.pageSMSMobiles.Text = "اطلاعات تماس";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoScroll = true;
            this.myTableLayoutPanel2.ColumnCount = 8;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.label4, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.chxSendTransactionSMS, 2, 3);
            this.myTableLayoutPanel2.Controls.Add(this.chxSendWelcomeSMS, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.dgvMobiles, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnDeleteTel, 7, 2);
            this.myTableLayoutPanel2.Controls.Add(this.chxSendOrderAddedSMS, 2, 2);
            this.myTableLayoutPanel2.Controls.Add(this.chxSendSmsToMain, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.txtMobile, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label15, 2, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtTitle, 3, 0);
            this.myTableLayoutPanel2.Controls.Add(this.chxMobileMain, 4, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnAddMobile, 5, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnChangeMain_tel, 6, 2);
            this.myTableLayoutPanel2.Controls.Add(this.btnAddAllContactsToTelegramyar, 6, 4);
            this.myTableLayoutPanel2.Controls.Add(this.btnAddToTelegramYar, 6, 3);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 6;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(840, 282);
            this.myTableLayoutPanel2.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(765, 7);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "شماره موبایل:";
            // 
            // chxSendTransactionSMS
            // 
            this.chxSendTransactionSMS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxSendTransactionSMS, 2);
            this.chxSendTransactionSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendTransactionSMS.Location = new System.Drawing.Point(456, 199);
            this.chxSendTransactionSMS.Name = "chxSendTransactionSMS";
            this.chxSendTransactionSMS.Size = new System.Drawing.Size(153, 17);
            this.chxSendTransactionSMS.TabIndex = 8;
            this.chxSendTransactionSMS.Text = "ارسال پیامک تراکنش حساب";
            // 
            // chxSendWelcomeSMS
            // 
            this.chxSendWelcomeSMS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxSendWelcomeSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxSendWelcomeSMS, 2);
            this.chxSendWelcomeSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendWelcomeSMS.Location = new System.Drawing.Point(687, 199);
            this.chxSendWelcomeSMS.Name = "chxSendWelcomeSMS";
            this.chxSendWelcomeSMS.Size = new System.Drawing.Size(150, 17);
            this.chxSendWelcomeSMS.TabIndex = 6;
            this.chxSendWelcomeSMS.Text = "ارسال پیامک خوشامد گویی";
            this.chxSendWelcomeSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // dgvMobiles
            // 
            this.dgvMobiles.AddSelectUnSelectAllToContextMenu = false;
            this.dgvMobiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMobiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvMobiles.ChooseColumnName = "MyChooseColumn";
            this.dgvMobiles.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel2.SetColumnSpan(this.dgvMobiles, 8);
            this.dgvMobiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMobiles.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvMobiles.DeleteColumnCommandName = "";
            this.dgvMobiles.DeleteColumnName = "isDelete";
            this.dgvMobiles.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvMobiles.ForeColor = System.Drawing.Color.Black;
            this.dgvMobiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMobiles.IsColoringTheRows = false;
            this.dgvMobiles.LoadDefaultTempalteAsStartup = true;
            this.dgvMobiles.Location = new System.Drawing.Point(3, 31);
            // 
            // 
            // 
            this.dgvMobiles.MasterTemplate.AllowAddNewRow = false;
            this.dgvMobiles.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "MOBILE";
            gridViewTextBoxColumn1.HeaderText = "شماره تماس";
            gridViewTextBoxColumn1.Name = "MOBILE";
            gridViewTextBoxColumn1.Width = 326;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Title";
            gridViewTextBoxColumn2.HeaderText = "عنوان";
            gridViewTextBoxColumn2.Name = "Title";
            gridViewTextBoxColumn2.Width = 315;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "MAIN";
            gridViewCheckBoxColumn1.HeaderText = "اصلی";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "MAIN";
            gridViewCheckBoxColumn1.Width = 80;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IsDeleted";
            gridViewCheckBoxColumn2.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "isDeleted";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 95;
            this.dgvMobiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvMobiles.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvMobiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvMobiles.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvMobiles.MasterTemplate.MultiSelect = true;
            this.dgvMobiles.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvMobiles.Name = "dgvMobiles";
            this.dgvMobiles.RedTheDeleteOne = false;
            this.dgvMobiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvMobiles.RowColoringColumnName = "color";
            this.dgvMobiles.ShowChooseColumn = false;
            this.dgvMobiles.ShowDeleteColumnCommand = false;
            this.dgvMobiles.ShowGroupPanel = false;
            this.dgvMobiles.ShowRowNumber = false;
            this.dgvMobiles.Size = new System.Drawing.Size(834, 129);
            this.dgvMobiles.SuppressChooseSelectionNotifications = false;
            this.dgvMobiles.TabIndex = 13;
            this.dgvMobiles.TableName = null;
            this.dgvMobiles.Text = "myRadGridView1";
            this.dgvMobiles.ThreeStateChooseColumn = false;
            this.dgvMobiles.UniqueColumnName = "id";
            // 
            // btnDeleteTel
            // 
            this.btnDeleteTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteTel.Enabled = false;
            this.btnDeleteTel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteTel.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteTel.Image")));
            this.btnDeleteTel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteTel.Location = new System.Drawing.Point(3, 166);
            this.btnDeleteTel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnDeleteTel.Name = "btnDeleteTel";
            this.btnDeleteTel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnDeleteTel.Size = new System.Drawing.Size(70, 24);
            this.btnDeleteTel.TabIndex = 9;
            this.btnDeleteTel.Text = "حذف";
            this.btnDeleteTel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // chxSendOrderAddedSMS
            // 
            this.chxSendOrderAddedSMS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxSendOrderAddedSMS, 2);
            this.chxSendOrderAddedSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendOrderAddedSMS.Location = new System.Drawing.Point(467, 169);
            this.chxSendOrderAddedSMS.Name = "chxSendOrderAddedSMS";
            this.chxSendOrderAddedSMS.Size = new System.Drawing.Size(142, 17);
            this.chxSendOrderAddedSMS.TabIndex = 7;
            this.chxSendOrderAddedSMS.Text = "ارسال پیامک ثبت سفارش";
            // 
            // chxSendSmsToMain
            // 
            this.chxSendSmsToMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxSendSmsToMain, 2);
            this.chxSendSmsToMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendSmsToMain.Location = new System.Drawing.Point(644, 169);
            this.chxSendSmsToMain.Name = "chxSendSmsToMain";
            this.chxSendSmsToMain.Size = new System.Drawing.Size(193, 17);
            this.chxSendSmsToMain.TabIndex = 5;
            this.chxSendSmsToMain.Text = "ارسال پیام فقط به شماره های اصلی";
            // 
            // txtMobile
            // 
            this.txtMobile.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtMobile.ALLOW_NEGATIVE = false;
            this.txtMobile.AllowedCharacter = "";
            this.txtMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMobile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.ErrorMessage = null;
            this.txtMobile.IsRequired = false;
            this.txtMobile.Location = new System.Drawing.Point(615, 4);
            this.txtMobile.MaxScaleDigits = 4;
            this.txtMobile.MONEY = false;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.NUMERIC = true;
            this.txtMobile.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMobile.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobile.SELECT_ALL_ON_FOCUS = true;
            this.txtMobile.Size = new System.Drawing.Size(144, 20);
            this.txtMobile.TabIndex = 0;
            this.txtMobile.Text = "0";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(572, 7);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(37, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "عنوان:";
            // 
            // txtTitle
            // 
            this.txtTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTitle.ALLOW_NEGATIVE = false;
            this.txtTitle.AllowedCharacter = "";
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtTitle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.ErrorMessage = null;
            this.txtTitle.IsRequired = false;
            this.txtTitle.Location = new System.Drawing.Point(444, 4);
            this.txtTitle.MaxScaleDigits = 4;
            this.txtTitle.MONEY = false;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.NUMERIC = false;
            this.txtTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtTitle.Size = new System.Drawing.Size(122, 20);
            this.txtTitle.TabIndex = 1;
            // 
            // chxMobileMain
            // 
            this.chxMobileMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxMobileMain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxMobileMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxMobileMain.Location = new System.Drawing.Point(391, 5);
            this.chxMobileMain.Name = "chxMobileMain";
            this.chxMobileMain.Size = new System.Drawing.Size(47, 17);
            this.chxMobileMain.TabIndex = 2;
            this.chxMobileMain.Text = "اصلی";
            this.chxMobileMain.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnAddMobile
            // 
            this.btnAddMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddMobile.Image = ((System.Drawing.Image)(resources.GetObject("btnAddMobile.Image")));
            this.btnAddMobile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddMobile.Location = new System.Drawing.Point(352, 3);
            this.btnAddMobile.Name = "btnAddMobile";
            this.btnAddMobile.Size = new System.Drawing.Size(33, 22);
            this.btnAddMobile.TabIndex = 3;
            // 
            // btnChangeMain_tel
            // 
            this.btnChangeMain_tel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeMain_tel.Enabled = false;
            this.btnChangeMain_tel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChangeMain_tel.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeMain_tel.Image")));
            this.btnChangeMain_tel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangeMain_tel.Location = new System.Drawing.Point(79, 166);
            this.btnChangeMain_tel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnChangeMain_tel.Name = "btnChangeMain_tel";
            this.btnChangeMain_tel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnChangeMain_tel.Size = new System.Drawing.Size(119, 24);
            this.btnChangeMain_tel.TabIndex = 10;
            this.btnChangeMain_tel.Text = "تبدیل به غیر اصلی";
            this.btnChangeMain_tel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAddAllContactsToTelegramyar
            // 
            this.btnAddAllContactsToTelegramyar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.btnAddAllContactsToTelegramyar, 2);
            this.btnAddAllContactsToTelegramyar.Enabled = false;
            this.btnAddAllContactsToTelegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddAllContactsToTelegramyar.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAllContactsToTelegramyar.Image")));
            this.btnAddAllContactsToTelegramyar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddAllContactsToTelegramyar.Location = new System.Drawing.Point(3, 226);
            this.btnAddAllContactsToTelegramyar.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddAllContactsToTelegramyar.Name = "btnAddAllContactsToTelegramyar";
            this.btnAddAllContactsToTelegramyar.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddAllContactsToTelegramyar.Size = new System.Drawing.Size(195, 24);
            this.btnAddAllContactsToTelegramyar.TabIndex = 12;
            this.btnAddAllContactsToTelegramyar.Text = "ثبت همه شماره‌ها در تلگرامیار";
            this.btnAddAllContactsToTelegramyar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAddToTelegramYar
            // 
            this.btnAddToTelegramYar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.btnAddToTelegramYar, 2);
            this.btnAddToTelegramYar.Enabled = false;
            this.btnAddToTelegramYar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddToTelegramYar.Image = ((System.Drawing.Image)(resources.GetObject("btnAddToTelegramYar.Image")));
            this.btnAddToTelegramYar.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToTelegramYar.Location = new System.Drawing.Point(3, 196);
            this.btnAddToTelegramYar.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddToTelegramYar.Name = "btnAddToTelegramYar";
            this.btnAddToTelegramYar.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddToTelegramYar.Size = new System.Drawing.Size(195, 24);
            this.btnAddToTelegramYar.TabIndex = 11;
            this.btnAddToTelegramYar.Text = "ثبت این شماره در تلگرامیار";
            this.btnAddToTelegramYar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // pageEmails
            // 
            this.pageEmails.Controls.Add(this.myTableLayoutPanel7);
            this.pageEmails.ItemSize = new System.Drawing.SizeF(123F, 27F);
            this.pageEmails.Location = new System.Drawing.Point(10, 36);
            this.pageEmails.Name = "pageEmails";
            this.pageEmails.Size = new System.Drawing.Size(840, 282);
            this.pageEmails.Text = "اطلاعات ایمیل";
            // 
            // myTableLayoutPanel7
            // 
            this.myTableLayoutPanel7.ColumnCount = 7;
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.Controls.Add(this.label5, 0, 0);
            this.myTableLayoutPanel7.Controls.Add(this.btnDeleteEmail, 6, 2);
            this.myTableLayoutPanel7.Controls.Add(this.chxSendTransactionEmail, 2, 3);
            this.myTableLayoutPanel7.Controls.Add(this.rlvEmails, 0, 1);
            this.myTableLayoutPanel7.Controls.Add(this.chxSendWelcomeEmail, 0, 3);
            this.myTableLayoutPanel7.Controls.Add(this.chxSendOrderAddedEmail, 2, 2);
            this.myTableLayoutPanel7.Controls.Add(this.chxEmailMain, 3, 0);
            this.myTableLayoutPanel7.Controls.Add(this.chxSendEmailToMain, 0, 2);
            this.myTableLayoutPanel7.Controls.Add(this.btnAddEmail, 4, 0);
            this.myTableLayoutPanel7.Controls.Add(this.btnChangeMain_email, 5, 2);
            this.myTableLayoutPanel7.Controls.Add(this.txtEmail, 1, 0);
            this.myTableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel7.Name = "myTableLayoutPanel7";
            this.myTableLayoutPanel7.RowCount = 4;
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel7.Size = new System.Drawing.Size(840, 282);
            this.myTableLayoutPanel7.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(801, 8);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "ایمیل:";
            // 
            // btnDeleteEmail
            // 
            this.btnDeleteEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteEmail.Enabled = false;
            this.btnDeleteEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteEmail.Image")));
            this.btnDeleteEmail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteEmail.Location = new System.Drawing.Point(3, 225);
            this.btnDeleteEmail.Name = "btnDeleteEmail";
            this.btnDeleteEmail.Size = new System.Drawing.Size(53, 24);
            this.btnDeleteEmail.TabIndex = 10;
            this.btnDeleteEmail.Text = "حذف";
            this.btnDeleteEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // chxSendTransactionEmail
            // 
            this.chxSendTransactionEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel7.SetColumnSpan(this.chxSendTransactionEmail, 3);
            this.chxSendTransactionEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendTransactionEmail.Location = new System.Drawing.Point(485, 258);
            this.chxSendTransactionEmail.Name = "chxSendTransactionEmail";
            this.chxSendTransactionEmail.Size = new System.Drawing.Size(151, 17);
            this.chxSendTransactionEmail.TabIndex = 7;
            this.chxSendTransactionEmail.Text = "ارسال ایمیل تراکنش حساب";
            // 
            // rlvEmails
            // 
            this.rlvEmails.AllowEdit = false;
            this.rlvEmails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel7.SetColumnSpan(this.rlvEmails, 7);
            listViewDataItem2.Image = ((System.Drawing.Image)(resources.GetObject("listViewDataItem2.Image")));
            listViewDataItem2.Text = "ListViewItem 2";
            this.rlvEmails.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem2});
            this.rlvEmails.Location = new System.Drawing.Point(3, 33);
            this.rlvEmails.Name = "rlvEmails";
            this.rlvEmails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rlvEmails.Size = new System.Drawing.Size(834, 186);
            this.rlvEmails.TabIndex = 3;
            this.rlvEmails.Text = "radListView2";
            this.toolTip1.SetToolTip(this.rlvEmails, "کپی ایمیل با استفاده از کلید‌های ترکیبی\r\nCtrl+C");
            // 
            // chxSendWelcomeEmail
            // 
            this.chxSendWelcomeEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxSendWelcomeEmail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel7.SetColumnSpan(this.chxSendWelcomeEmail, 2);
            this.chxSendWelcomeEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendWelcomeEmail.Location = new System.Drawing.Point(689, 258);
            this.chxSendWelcomeEmail.Name = "chxSendWelcomeEmail";
            this.chxSendWelcomeEmail.Size = new System.Drawing.Size(148, 17);
            this.chxSendWelcomeEmail.TabIndex = 5;
            this.chxSendWelcomeEmail.Text = "ارسال ایمیل خوشامد گویی";
            this.chxSendWelcomeEmail.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendOrderAddedEmail
            // 
            this.chxSendOrderAddedEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel7.SetColumnSpan(this.chxSendOrderAddedEmail, 3);
            this.chxSendOrderAddedEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendOrderAddedEmail.Location = new System.Drawing.Point(496, 228);
            this.chxSendOrderAddedEmail.Name = "chxSendOrderAddedEmail";
            this.chxSendOrderAddedEmail.Size = new System.Drawing.Size(140, 17);
            this.chxSendOrderAddedEmail.TabIndex = 6;
            this.chxSendOrderAddedEmail.Text = "ارسال ایمیل ثبت سفارش";
            // 
            // chxEmailMain
            // 
            this.chxEmailMain.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxEmailMain.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxEmailMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxEmailMain.Location = new System.Drawing.Point(537, 6);
            this.chxEmailMain.Name = "chxEmailMain";
            this.chxEmailMain.Size = new System.Drawing.Size(47, 17);
            this.chxEmailMain.TabIndex = 1;
            this.chxEmailMain.Text = "اصلی";
            this.chxEmailMain.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendEmailToMain
            // 
            this.chxSendEmailToMain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel7.SetColumnSpan(this.chxSendEmailToMain, 2);
            this.chxSendEmailToMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendEmailToMain.Location = new System.Drawing.Point(642, 228);
            this.chxSendEmailToMain.Name = "chxSendEmailToMain";
            this.chxSendEmailToMain.Size = new System.Drawing.Size(195, 17);
            this.chxSendEmailToMain.TabIndex = 4;
            this.chxSendEmailToMain.Text = "ارسال ایمیل فقط به ایمیل های اصلی";
            // 
            // btnAddEmail
            // 
            this.btnAddEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddEmail.Image = ((System.Drawing.Image)(resources.GetObject("btnAddEmail.Image")));
            this.btnAddEmail.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddEmail.Location = new System.Drawing.Point(498, 3);
            this.btnAddEmail.Name = "btnAddEmail";
            this.btnAddEmail.Size = new System.Drawing.Size(33, 24);
            this.btnAddEmail.TabIndex = 2;
            // 
            // btnChangeMain_email
            // 
            this.btnChangeMain_email.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnChangeMain_email.AutoSize = true;
            this.btnChangeMain_email.Enabled = false;
            this.btnChangeMain_email.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChangeMain_email.Image = ((System.Drawing.Image)(resources.GetObject("btnChangeMain_email.Image")));
            this.btnChangeMain_email.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnChangeMain_email.Location = new System.Drawing.Point(62, 225);
            this.btnChangeMain_email.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnChangeMain_email.Name = "btnChangeMain_email";
            this.btnChangeMain_email.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnChangeMain_email.Size = new System.Drawing.Size(115, 24);
            this.btnChangeMain_email.TabIndex = 8;
            this.btnChangeMain_email.Text = "تبدیل به غیر اصلی";
            this.btnChangeMain_email.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // txtEmail
            // 
            this.txtEmail.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtEmail.ALLOW_NEGATIVE = false;
            this.txtEmail.AllowedCharacter = "";
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel7.SetColumnSpan(this.txtEmail, 2);
            this.txtEmail.ErrorMessage = null;
            this.txtEmail.IsRequired = false;
            this.txtEmail.Location = new System.Drawing.Point(590, 5);
            this.txtEmail.MaxScaleDigits = 4;
            this.txtEmail.MONEY = false;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.NUMERIC = false;
            this.txtEmail.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtEmail.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmail.SELECT_ALL_ON_FOCUS = true;
            this.txtEmail.Size = new System.Drawing.Size(205, 20);
            this.txtEmail.TabIndex = 0;
            // 
            // pageCompany
            // 
            this.pageCompany.Controls.Add(this.flowLayoutPanel3);
            this.pageCompany.ItemSize = new System.Drawing.SizeF(140F, 27F);
            this.pageCompany.Location = new System.Drawing.Point(10, 36);
            this.pageCompany.Name = "pageCompany";
            this.pageCompany.Size = new System.Drawing.Size(840, 282);
            this.pageCompany.Text = "اطلاعات سازمانی";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.label6);
            this.flowLayoutPanel3.Controls.Add(this.rdbHaghighi);
            this.flowLayoutPanel3.Controls.Add(this.rdbHoghooghi);
            this.flowLayoutPanel3.Controls.Add(this.gpxHoghooghi);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(840, 111);
            this.flowLayoutPanel3.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(811, 1);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "نوع:";
            // 
            // rdbHaghighi
            // 
            this.rdbHaghighi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbHaghighi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbHaghighi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbHaghighi.Location = new System.Drawing.Point(715, 1);
            this.rdbHaghighi.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.rdbHaghighi.Name = "rdbHaghighi";
            this.rdbHaghighi.Size = new System.Drawing.Size(90, 17);
            this.rdbHaghighi.TabIndex = 0;
            this.rdbHaghighi.Text = "شخص حقیقی";
            this.rdbHaghighi.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbHoghooghi
            // 
            this.rdbHoghooghi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.SetFlowBreak(this.rdbHoghooghi, true);
            this.rdbHoghooghi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbHoghooghi.Location = new System.Drawing.Point(619, 1);
            this.rdbHoghooghi.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.rdbHoghooghi.Name = "rdbHoghooghi";
            this.rdbHoghooghi.Size = new System.Drawing.Size(90, 17);
            this.rdbHoghooghi.TabIndex = 1;
            this.rdbHoghooghi.Text = "شخص حقوقی";
            // 
            // gpxHoghooghi
            // 
            this.gpxHoghooghi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxHoghooghi.Controls.Add(this.myTableLayoutPanel4);
            this.gpxHoghooghi.Enabled = false;
            this.gpxHoghooghi.Location = new System.Drawing.Point(129, 20);
            this.gpxHoghooghi.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.gpxHoghooghi.Name = "gpxHoghooghi";
            this.gpxHoghooghi.Size = new System.Drawing.Size(708, 90);
            this.gpxHoghooghi.TabIndex = 2;
            this.gpxHoghooghi.TabStop = false;
            this.gpxHoghooghi.Text = "اطلاعات حقوقی";
            // 
            // myTableLayoutPanel4
            // 
            this.myTableLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel4.ColumnCount = 4;
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel4.Controls.Add(this.label10, 0, 0);
            this.myTableLayoutPanel4.Controls.Add(this.btnSearchResponsibility, 2, 1);
            this.myTableLayoutPanel4.Controls.Add(this.cmxResponsibility, 1, 1);
            this.myTableLayoutPanel4.Controls.Add(this.cmxCompany, 1, 0);
            this.myTableLayoutPanel4.Controls.Add(this.label11, 0, 1);
            this.myTableLayoutPanel4.Controls.Add(this.btnAddCompany, 2, 0);
            this.myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            this.myTableLayoutPanel4.RowCount = 3;
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel4.Size = new System.Drawing.Size(702, 70);
            this.myTableLayoutPanel4.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(609, 4);
            this.label10.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "نام سازمان:";
            // 
            // btnSearchResponsibility
            // 
            this.btnSearchResponsibility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearchResponsibility.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchResponsibility.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchResponsibility.Image")));
            this.btnSearchResponsibility.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchResponsibility.Location = new System.Drawing.Point(365, 22);
            this.btnSearchResponsibility.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSearchResponsibility.Name = "btnSearchResponsibility";
            this.btnSearchResponsibility.Size = new System.Drawing.Size(34, 19);
            this.btnSearchResponsibility.TabIndex = 4;
            this.btnSearchResponsibility.Text = "...";
            this.btnSearchResponsibility.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // cmxResponsibility
            // 
            this.cmxResponsibility.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxResponsibility.AutoCompleteDisplayMember = "name";
            this.cmxResponsibility.AutoCompleteValueMember = "id";
            this.cmxResponsibility.AutoSize = false;
            this.cmxResponsibility.DataSource = this.responsibilityBindingSource;
            this.cmxResponsibility.DisplayMember = "name";
            this.cmxResponsibility.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxResponsibility.Location = new System.Drawing.Point(405, 22);
            this.cmxResponsibility.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxResponsibility.Name = "cmxResponsibility";
            this.cmxResponsibility.Size = new System.Drawing.Size(198, 19);
            this.cmxResponsibility.TabIndex = 3;
            this.cmxResponsibility.Text = "انتخاب کنید";
            this.cmxResponsibility.ValueMember = "id";
            // 
            // responsibilityBindingSource
            // 
            this.responsibilityBindingSource.DataMember = "responsibility";
            this.responsibilityBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cmxCompany
            // 
            this.cmxCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxCompany.AutoCompleteDisplayMember = "name";
            this.cmxCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxCompany.AutoCompleteValueMember = "id";
            this.cmxCompany.AutoSize = false;
            this.cmxCompany.DataSource = this.companyBindingSource;
            this.cmxCompany.DisplayMember = "name";
            this.cmxCompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCompany.Location = new System.Drawing.Point(405, 1);
            this.cmxCompany.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxCompany.Name = "cmxCompany";
            this.cmxCompany.Size = new System.Drawing.Size(198, 19);
            this.cmxCompany.TabIndex = 1;
            this.cmxCompany.Text = "انتخاب کنید";
            this.cmxCompany.ValueMember = "id";
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataMember = "company";
            this.companyBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(609, 25);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(90, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "مسئولیت مربوطه:";
            // 
            // btnAddCompany
            // 
            this.btnAddCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddCompany.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddCompany.Image = ((System.Drawing.Image)(resources.GetObject("btnAddCompany.Image")));
            this.btnAddCompany.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddCompany.Location = new System.Drawing.Point(365, 1);
            this.btnAddCompany.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnAddCompany.Name = "btnAddCompany";
            this.btnAddCompany.Size = new System.Drawing.Size(34, 19);
            this.btnAddCompany.TabIndex = 2;
            this.btnAddCompany.Text = "...";
            this.btnAddCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // pageServices
            // 
            this.pageServices.Controls.Add(this.myTableLayoutPanel5);
            this.pageServices.ItemSize = new System.Drawing.SizeF(136F, 27F);
            this.pageServices.Location = new System.Drawing.Point(10, 36);
            this.pageServices.Name = "pageServices";
            this.pageServices.Size = new System.Drawing.Size(840, 282);
            this.pageServices.Text = "اطلاعات خدماتی";
            // 
            // myTableLayoutPanel5
            // 
            this.myTableLayoutPanel5.ColumnCount = 5;
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel5.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.myTableLayoutPanel5.Controls.Add(this.txtDescription, 1, 4);
            this.myTableLayoutPanel5.Controls.Add(this.label13, 0, 1);
            this.myTableLayoutPanel5.Controls.Add(this.cmxOnlinePriceGroup, 1, 2);
            this.myTableLayoutPanel5.Controls.Add(this.chxRoundToOneMeter, 0, 3);
            this.myTableLayoutPanel5.Controls.Add(this.cmxDefaultPriceGroup, 1, 1);
            this.myTableLayoutPanel5.Controls.Add(this.btnEditPriceGroupOnline, 3, 2);
            this.myTableLayoutPanel5.Controls.Add(this.label19, 0, 2);
            this.myTableLayoutPanel5.Controls.Add(this.btnAddPriceGroupOnline, 2, 2);
            this.myTableLayoutPanel5.Controls.Add(this.btnAddPriceGroup, 2, 1);
            this.myTableLayoutPanel5.Controls.Add(this.btnEditPriceGroup, 3, 1);
            this.myTableLayoutPanel5.Controls.Add(this.label14, 0, 4);
            this.myTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel5.Name = "myTableLayoutPanel5";
            this.myTableLayoutPanel5.RowCount = 6;
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel5.Size = new System.Drawing.Size(840, 282);
            this.myTableLayoutPanel5.TabIndex = 7;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel5.SetColumnSpan(this.flowLayoutPanel4, 3);
            this.flowLayoutPanel4.Controls.Add(this.label12);
            this.flowLayoutPanel4.Controls.Add(this.rdbAutomatic);
            this.flowLayoutPanel4.Controls.Add(this.rdbManual);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(454, 1);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(383, 23);
            this.flowLayoutPanel4.TabIndex = 0;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(344, 5);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "اعتبار:";
            // 
            // rdbAutomatic
            // 
            this.rdbAutomatic.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rdbAutomatic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbAutomatic.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbAutomatic.Location = new System.Drawing.Point(280, 3);
            this.rdbAutomatic.Name = "rdbAutomatic";
            this.rdbAutomatic.Size = new System.Drawing.Size(58, 17);
            this.rdbAutomatic.TabIndex = 0;
            this.rdbAutomatic.Text = "اتوماتیک";
            this.rdbAutomatic.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbManual
            // 
            this.rdbManual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbManual.AutoSize = false;
            this.rdbManual.Controls.Add(this.txtManualCredit);
            this.rdbManual.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbManual.Location = new System.Drawing.Point(0, 0);
            this.rdbManual.Margin = new System.Windows.Forms.Padding(0);
            this.rdbManual.Name = "rdbManual";
            this.rdbManual.Size = new System.Drawing.Size(277, 23);
            this.rdbManual.TabIndex = 1;
            this.rdbManual.Text = "سقف اعتبار غیر اتوماتیک:";
            // 
            // txtManualCredit
            // 
            this.txtManualCredit.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtManualCredit.ALLOW_NEGATIVE = false;
            this.txtManualCredit.AllowedCharacter = "";
            this.txtManualCredit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManualCredit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtManualCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManualCredit.Enabled = false;
            this.txtManualCredit.ErrorMessage = null;
            this.txtManualCredit.IsRequired = false;
            this.txtManualCredit.Location = new System.Drawing.Point(3, 2);
            this.txtManualCredit.MaxScaleDigits = 4;
            this.txtManualCredit.MONEY = true;
            this.txtManualCredit.Name = "txtManualCredit";
            this.txtManualCredit.NUMERIC = true;
            this.txtManualCredit.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtManualCredit.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtManualCredit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManualCredit.SELECT_ALL_ON_FOCUS = true;
            this.txtManualCredit.Size = new System.Drawing.Size(125, 20);
            this.txtManualCredit.TabIndex = 0;
            this.txtManualCredit.Text = "0";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel5.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(3, 97);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(718, 133);
            this.txtDescription.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(727, 31);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "گروه قیمت پیش فرض:";
            // 
            // cmxOnlinePriceGroup
            // 
            this.cmxOnlinePriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOnlinePriceGroup.AutoCompleteDisplayMember = "name";
            this.cmxOnlinePriceGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxOnlinePriceGroup.AutoCompleteValueMember = "id";
            this.cmxOnlinePriceGroup.AutoSize = false;
            this.cmxOnlinePriceGroup.DataSource = this.onlineGroupbindingSource;
            this.cmxOnlinePriceGroup.DisplayMember = "name";
            this.cmxOnlinePriceGroup.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxOnlinePriceGroup.EditTextEnable = true;
            this.cmxOnlinePriceGroup.EmptySelectedText = null;
            this.cmxOnlinePriceGroup.FilterContain = true;
            this.cmxOnlinePriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOnlinePriceGroup.Location = new System.Drawing.Point(504, 53);
            this.cmxOnlinePriceGroup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxOnlinePriceGroup.MinimumSize = new System.Drawing.Size(100, 21);
            this.cmxOnlinePriceGroup.Name = "cmxOnlinePriceGroup";
            this.cmxOnlinePriceGroup.RootElement.MinSize = new System.Drawing.Size(100, 21);
            this.cmxOnlinePriceGroup.SelectedKey = -1;
            this.cmxOnlinePriceGroup.SelectInex = -1;
            this.cmxOnlinePriceGroup.Size = new System.Drawing.Size(217, 21);
            this.cmxOnlinePriceGroup.TabIndex = 2;
            this.cmxOnlinePriceGroup.Text = "انتخاب کنید";
            this.cmxOnlinePriceGroup.ValueMember = "id";
            this.cmxOnlinePriceGroup.Visible = false;
            // 
            // onlineGroupbindingSource
            // 
            this.onlineGroupbindingSource.DataMember = "groups";
            this.onlineGroupbindingSource.DataSource = this.chapYarDataSet;
            // 
            // chxRoundToOneMeter
            // 
            this.chxRoundToOneMeter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel5.SetColumnSpan(this.chxRoundToOneMeter, 3);
            this.chxRoundToOneMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRoundToOneMeter.Location = new System.Drawing.Point(635, 78);
            this.chxRoundToOneMeter.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxRoundToOneMeter.Name = "chxRoundToOneMeter";
            this.chxRoundToOneMeter.Size = new System.Drawing.Size(202, 17);
            this.chxRoundToOneMeter.TabIndex = 5;
            this.chxRoundToOneMeter.Text = "گرد کردن ابعاد برای این فرد انجام شود.";
            this.chxRoundToOneMeter.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // cmxDefaultPriceGroup
            // 
            this.cmxDefaultPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPriceGroup.AutoCompleteDisplayMember = "name";
            this.cmxDefaultPriceGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDefaultPriceGroup.AutoCompleteValueMember = "id";
            this.cmxDefaultPriceGroup.AutoSize = false;
            this.cmxDefaultPriceGroup.DataSource = this.groupsBindingSource;
            this.cmxDefaultPriceGroup.DisplayMember = "name";
            this.cmxDefaultPriceGroup.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultPriceGroup.EditTextEnable = true;
            this.cmxDefaultPriceGroup.EmptySelectedText = null;
            this.cmxDefaultPriceGroup.FilterContain = true;
            this.cmxDefaultPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPriceGroup.Location = new System.Drawing.Point(504, 27);
            this.cmxDefaultPriceGroup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxDefaultPriceGroup.MinimumSize = new System.Drawing.Size(100, 21);
            this.cmxDefaultPriceGroup.Name = "cmxDefaultPriceGroup";
            this.cmxDefaultPriceGroup.RootElement.MinSize = new System.Drawing.Size(100, 21);
            this.cmxDefaultPriceGroup.SelectedKey = -1;
            this.cmxDefaultPriceGroup.SelectInex = -1;
            this.cmxDefaultPriceGroup.Size = new System.Drawing.Size(217, 21);
            this.cmxDefaultPriceGroup.TabIndex = 2;
            this.cmxDefaultPriceGroup.Text = "انتخاب کنید";
            this.cmxDefaultPriceGroup.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // btnEditPriceGroupOnline
            // 
            this.btnEditPriceGroupOnline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditPriceGroupOnline.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPriceGroupOnline.Image")));
            this.btnEditPriceGroupOnline.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditPriceGroupOnline.Location = new System.Drawing.Point(415, 52);
            this.btnEditPriceGroupOnline.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnEditPriceGroupOnline.Name = "btnEditPriceGroupOnline";
            this.btnEditPriceGroupOnline.Size = new System.Drawing.Size(33, 24);
            this.btnEditPriceGroupOnline.TabIndex = 4;
            this.btnEditPriceGroupOnline.Visible = false;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(727, 57);
            this.label19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(91, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "گروه قیمت آنلاین :";
            this.label19.Visible = false;
            // 
            // btnAddPriceGroupOnline
            // 
            this.btnAddPriceGroupOnline.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPriceGroupOnline.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPriceGroupOnline.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPriceGroupOnline.Image")));
            this.btnAddPriceGroupOnline.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPriceGroupOnline.Location = new System.Drawing.Point(454, 52);
            this.btnAddPriceGroupOnline.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnAddPriceGroupOnline.Name = "btnAddPriceGroupOnline";
            this.btnAddPriceGroupOnline.Size = new System.Drawing.Size(44, 24);
            this.btnAddPriceGroupOnline.TabIndex = 3;
            this.btnAddPriceGroupOnline.Text = "...";
            this.btnAddPriceGroupOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddPriceGroupOnline.Visible = false;
            // 
            // btnAddPriceGroup
            // 
            this.btnAddPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPriceGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPriceGroup.Image")));
            this.btnAddPriceGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPriceGroup.Location = new System.Drawing.Point(454, 26);
            this.btnAddPriceGroup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnAddPriceGroup.Name = "btnAddPriceGroup";
            this.btnAddPriceGroup.Size = new System.Drawing.Size(44, 24);
            this.btnAddPriceGroup.TabIndex = 3;
            this.btnAddPriceGroup.Text = "...";
            this.btnAddPriceGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnEditPriceGroup
            // 
            this.btnEditPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditPriceGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPriceGroup.Image")));
            this.btnEditPriceGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditPriceGroup.Location = new System.Drawing.Point(415, 26);
            this.btnEditPriceGroup.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnEditPriceGroup.Name = "btnEditPriceGroup";
            this.btnEditPriceGroup.Size = new System.Drawing.Size(33, 24);
            this.btnEditPriceGroup.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(727, 97);
            this.label14.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "توضیحات:";
            // 
            // pageViewGroups
            // 
            this.pageViewGroups.Controls.Add(this.ucGroupSelector1);
            this.pageViewGroups.ItemSize = new System.Drawing.SizeF(104F, 27F);
            this.pageViewGroups.Location = new System.Drawing.Point(10, 36);
            this.pageViewGroups.Name = "pageViewGroups";
            this.pageViewGroups.Size = new System.Drawing.Size(840, 282);
            this.pageViewGroups.Text = "گروه بندی";
            // 
            // ucGroupSelector1
            // 
            this.ucGroupSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGroupSelector1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucGroupSelector1.Location = new System.Drawing.Point(0, 0);
            this.ucGroupSelector1.Name = "ucGroupSelector1";
            this.ucGroupSelector1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGroupSelector1.SelectedGroupIDs = ((System.Collections.Generic.List<int>)(resources.GetObject("ucGroupSelector1.SelectedGroupIDs")));
            this.ucGroupSelector1.Size = new System.Drawing.Size(840, 282);
            this.ucGroupSelector1.TabIndex = 0;
            // 
            // pageViewTaraz
            // 
            this.pageViewTaraz.Controls.Add(this.myTableLayoutPanel6);
            this.pageViewTaraz.ItemSize = new System.Drawing.SizeF(130F, 27F);
            this.pageViewTaraz.Location = new System.Drawing.Point(10, 36);
            this.pageViewTaraz.Name = "pageViewTaraz";
            this.pageViewTaraz.Size = new System.Drawing.Size(840, 282);
            this.pageViewTaraz.Text = "بد/بس اول دوره";
            // 
            // myTableLayoutPanel6
            // 
            this.myTableLayoutPanel6.ColumnCount = 4;
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel6.Controls.Add(this.label22, 0, 1);
            this.myTableLayoutPanel6.Controls.Add(this.lblTarazNotification, 1, 0);
            this.myTableLayoutPanel6.Controls.Add(this.cmxBedBes, 2, 1);
            this.myTableLayoutPanel6.Controls.Add(this.label21, 0, 2);
            this.myTableLayoutPanel6.Controls.Add(this.txtTaraz, 1, 2);
            this.myTableLayoutPanel6.Controls.Add(this.txtCurrentAccountYear, 1, 1);
            this.myTableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel6.Name = "myTableLayoutPanel6";
            this.myTableLayoutPanel6.RowCount = 4;
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel6.Size = new System.Drawing.Size(840, 282);
            this.myTableLayoutPanel6.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(771, 21);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "دوره کنونی:";
            // 
            // lblTarazNotification
            // 
            this.lblTarazNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTarazNotification.AutoSize = true;
            this.myTableLayoutPanel6.SetColumnSpan(this.lblTarazNotification, 3);
            this.lblTarazNotification.ForeColor = System.Drawing.Color.Red;
            this.lblTarazNotification.Location = new System.Drawing.Point(3, 1);
            this.lblTarazNotification.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblTarazNotification.Name = "lblTarazNotification";
            this.lblTarazNotification.Size = new System.Drawing.Size(762, 13);
            this.lblTarazNotification.TabIndex = 0;
            this.lblTarazNotification.Text = "[اطلاعیه]";
            // 
            // cmxBedBes
            // 
            this.cmxBedBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBedBes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxBedBes.AutoSize = false;
            this.cmxBedBes.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBedBes.EditTextEnable = true;
            this.cmxBedBes.EmptySelectedText = null;
            this.cmxBedBes.FilterContain = true;
            this.cmxBedBes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "بدهکار";
            radListDataItem2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "بستانکار";
            this.cmxBedBes.Items.Add(radListDataItem1);
            this.cmxBedBes.Items.Add(radListDataItem2);
            this.cmxBedBes.Location = new System.Drawing.Point(470, 17);
            this.cmxBedBes.Margin = new System.Windows.Forms.Padding(0);
            this.cmxBedBes.MinimumSize = new System.Drawing.Size(100, 21);
            this.cmxBedBes.Name = "cmxBedBes";
            this.cmxBedBes.RootElement.MinSize = new System.Drawing.Size(100, 21);
            this.cmxBedBes.SelectedKey = -1;
            this.cmxBedBes.SelectInex = -1;
            this.cmxBedBes.Size = new System.Drawing.Size(162, 21);
            this.cmxBedBes.TabIndex = 2;
            this.cmxBedBes.Text = "انتخاب کنید";
            // 
            // label21
            // 
            this.label21.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(771, 47);
            this.label21.Margin = new System.Windows.Forms.Padding(3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "تراز اول دوره:";
            // 
            // txtTaraz
            // 
            this.txtTaraz.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTaraz.ALLOW_NEGATIVE = false;
            this.txtTaraz.AllowedCharacter = "";
            this.txtTaraz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTaraz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTaraz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaraz.ErrorMessage = null;
            this.txtTaraz.IsRequired = false;
            this.txtTaraz.Location = new System.Drawing.Point(635, 44);
            this.txtTaraz.MaxScaleDigits = 4;
            this.txtTaraz.MONEY = true;
            this.txtTaraz.Name = "txtTaraz";
            this.txtTaraz.NUMERIC = true;
            this.txtTaraz.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTaraz.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTaraz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaraz.SELECT_ALL_ON_FOCUS = true;
            this.txtTaraz.Size = new System.Drawing.Size(130, 20);
            this.txtTaraz.TabIndex = 1;
            this.txtTaraz.Text = "0";
            // 
            // txtCurrentAccountYear
            // 
            this.txtCurrentAccountYear.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtCurrentAccountYear.ALLOW_NEGATIVE = false;
            this.txtCurrentAccountYear.AllowedCharacter = "";
            this.txtCurrentAccountYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrentAccountYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCurrentAccountYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentAccountYear.ErrorMessage = null;
            this.txtCurrentAccountYear.IsRequired = false;
            this.txtCurrentAccountYear.Location = new System.Drawing.Point(635, 18);
            this.txtCurrentAccountYear.MaxScaleDigits = 4;
            this.txtCurrentAccountYear.MONEY = false;
            this.txtCurrentAccountYear.Name = "txtCurrentAccountYear";
            this.txtCurrentAccountYear.NUMERIC = false;
            this.txtCurrentAccountYear.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtCurrentAccountYear.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCurrentAccountYear.ReadOnly = true;
            this.txtCurrentAccountYear.SELECT_ALL_ON_FOCUS = true;
            this.txtCurrentAccountYear.Size = new System.Drawing.Size(130, 20);
            this.txtCurrentAccountYear.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.groupBox2);
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(84F, 27F);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 36);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(840, 282);
            this.radPageViewPage1.Text = "تلگرام";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblTelegramError);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.btnDeleteFromTelegram);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(840, 282);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تلگرام";
            // 
            // lblTelegramError
            // 
            this.lblTelegramError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelegramError.AutoSize = true;
            this.lblTelegramError.ForeColor = System.Drawing.Color.Red;
            this.lblTelegramError.Location = new System.Drawing.Point(540, 53);
            this.lblTelegramError.Name = "lblTelegramError";
            this.lblTelegramError.Size = new System.Drawing.Size(139, 13);
            this.lblTelegramError.TabIndex = 4;
            this.lblTelegramError.Text = "این مشترک عضو ربات نیست";
            this.lblTelegramError.Visible = false;
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(527, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(303, 13);
            this.label29.TabIndex = 4;
            this.label29.Text = "در زیر می‌توانید تنظیمات تلگرامی مرتبط با این فرد را مشخص کنید";
            // 
            // btnDeleteFromTelegram
            // 
            this.btnDeleteFromTelegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFromTelegram.Enabled = false;
            this.btnDeleteFromTelegram.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteFromTelegram.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteFromTelegram.Image")));
            this.btnDeleteFromTelegram.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteFromTelegram.Location = new System.Drawing.Point(691, 49);
            this.btnDeleteFromTelegram.Name = "btnDeleteFromTelegram";
            this.btnDeleteFromTelegram.Size = new System.Drawing.Size(143, 24);
            this.btnDeleteFromTelegram.TabIndex = 2;
            this.btnDeleteFromTelegram.Text = "حذف از ربات تلگرامی";
            this.btnDeleteFromTelegram.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.اصلیToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(104, 26);
            // 
            // اصلیToolStripMenuItem
            // 
            this.اصلیToolStripMenuItem.Name = "اصلیToolStripMenuItem";
            this.اصلیToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.اصلیToolStripMenuItem.Text = "اصلی";
            // 
            // radThemeManager1
            // 
            this.radThemeManager1.LoadedThemes.AddRange(new Telerik.WinControls.ThemeSource[] {
            themeSource1,
            themeSource2,
            themeSource3});
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(675, 602);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(774, 602);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(90, 24);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // pishvandsTableAdapter
            // 
            this.pishvandsTableAdapter.ClearBeforeFill = true;
            // 
            // responsibilityTableAdapter
            // 
            this.responsibilityTableAdapter.ClearBeforeFill = true;
            // 
            // companyTableAdapter
            // 
            this.companyTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 602);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "راهنما";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 4;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.gpxInfo, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.pageViewMain, 0, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(867, 629);
            this.myTableLayoutPanel1.TabIndex = 10002;
            // 
            // FrmPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 629);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmPerson";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افراد";
            this.ThemeName = "ControlDefault";
            this.gpxInfo.ResumeLayout(false);
            this.gpxInfo.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPishvands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPishvand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pishvandsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToFixedTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).EndInit();
            this.pageViewMain.ResumeLayout(false);
            this.pageSMSMobiles.ResumeLayout(false);
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobiles.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMobiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSmsToMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxMobileMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeMain_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAllContactsToTelegramyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToTelegramYar)).EndInit();
            this.pageEmails.ResumeLayout(false);
            this.myTableLayoutPanel7.ResumeLayout(false);
            this.myTableLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvEmails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEmailMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendEmailToMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChangeMain_email)).EndInit();
            this.pageCompany.ResumeLayout(false);
            this.pageCompany.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHaghighi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHoghooghi)).EndInit();
            this.gpxHoghooghi.ResumeLayout(false);
            this.gpxHoghooghi.PerformLayout();
            this.myTableLayoutPanel4.ResumeLayout(false);
            this.myTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchResponsibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxResponsibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.responsibilityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddCompany)).EndInit();
            this.pageServices.ResumeLayout(false);
            this.myTableLayoutPanel5.ResumeLayout(false);
            this.myTableLayoutPanel5.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAutomatic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbManual)).EndInit();
            this.rdbManual.ResumeLayout(false);
            this.rdbManual.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOnlinePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.onlineGroupbindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPriceGroupOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroupOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPriceGroup)).EndInit();
            this.pageViewGroups.ResumeLayout(false);
            this.pageViewTaraz.ResumeLayout(false);
            this.myTableLayoutPanel6.ResumeLayout(false);
            this.myTableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBedBes)).EndInit();
            this.radPageViewPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteFromTelegram)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
