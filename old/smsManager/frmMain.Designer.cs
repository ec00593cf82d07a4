namespace smsManager
{
    partial class frmMain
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
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn igvID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvSMS_TYPE_STR = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvFROM_NUMBER = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvFROM_NAME = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvTO_NUMBER = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvTO_NAME = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject4 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject5 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvSTATUS_STR = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvBODY = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvSEND_CODE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn igvREF_ID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn cmbgvREF_TYPE = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn carSTATUS = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn igvNUMBER_OF_TRY = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn dtpgvENTRY_DATE = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn dtpgvMODIFY_DATE = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn dtpgvFUTURE_SEND_DATE = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn cmbgvSMS_TYPE = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvREF_TYPE_STR = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvFACreateDate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvFAModifyDate = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gvIS_FUTURE = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvFA_FUTURE_SEND_DATE = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gvEXCEPTION_DETAIL = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn igvINTERNET_OR_GSM = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radLabelElement1 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblCredit = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement3 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblSentSMSQty = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement5 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblReceivedSMSQty = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.lblNowDate = new Telerik.WinControls.UI.RadLabelElement();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.lblDGVNotification = new System.Windows.Forms.Label();
            this.btnRefreshPage = new Telerik.WinControls.UI.RadButton();
            this.btnShowSearchPanel = new Telerik.WinControls.UI.RadButton();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnHideSearchPanel = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.cmxStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.smsStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cmxSMSType = new Telerik.WinControls.UI.RadDropDownList();
            this.smsTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.fadpToDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.fadpFromDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReceiver = new farsiTextBox.farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToNumber = new farsiTextBox.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSender = new farsiTextBox.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFromNumber = new farsiTextBox.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBody = new farsiTextBox.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlDGV = new System.Windows.Forms.Panel();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.smsMessageClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblNotification = new System.Windows.Forms.Label();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnStart = new Telerik.WinControls.UI.RadButtonElement();
            this.btnStop = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnFrmDbConfig = new Telerik.WinControls.UI.RadButtonElement();
            this.btnFrmLogin = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnCloseProgram = new Telerik.WinControls.UI.RadButtonElement();
            this.btnHideProgram = new Telerik.WinControls.UI.RadButtonElement();
            this.sendTimer = new System.Windows.Forms.Timer(this.components);
            this.receiveTimer = new System.Windows.Forms.Timer(this.components);
            this.formUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.aSecondTimer = new System.Windows.Forms.Timer(this.components);
            this.formUpdaterBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.receiveBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.sendBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            this.longIntervalTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSearchPanel)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHideSearchPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsStatusEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSMSType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsTypeEnumManagerBindingSource)).BeginInit();
            this.pnlDGV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsMessageClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radLabelElement1,
            this.lblCredit,
            this.radLabelElement3,
            this.lblSentSMSQty,
            this.radLabelElement5,
            this.lblReceivedSMSQty,
            this.radLabelElement2,
            this.lblNowDate});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 516);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip1.Size = new System.Drawing.Size(799, 25);
            this.radStatusStrip1.SizingGrip = false;
            this.radStatusStrip1.TabIndex = 1;
            this.radStatusStrip1.Text = "radStatusStrip1";
            this.radStatusStrip1.ThemeName = "Windows8";
            // 
            // radLabelElement1
            // 
            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "میزان اعتبار:";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement1.TextWrap = true;
            // 
            // lblCredit
            // 
            this.lblCredit.ForeColor = System.Drawing.Color.Red;
            this.lblCredit.Name = "lblCredit";
            this.radStatusStrip1.SetSpring(this.lblCredit, false);
            this.lblCredit.Text = "[میزان اعتبار]";
            this.lblCredit.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblCredit.TextWrap = true;
            // 
            // radLabelElement3
            // 
            this.radLabelElement3.AccessibleDescription = "تعداد پیامک ارسالی:";
            this.radLabelElement3.AccessibleName = "تعداد پیامک ارسالی:";
            this.radLabelElement3.Name = "radLabelElement3";
            this.radStatusStrip1.SetSpring(this.radLabelElement3, false);
            this.radLabelElement3.Text = "تعداد پیامک ارسالی امروز:";
            this.radLabelElement3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement3.TextWrap = true;
            // 
            // lblSentSMSQty
            // 
            this.lblSentSMSQty.ForeColor = System.Drawing.Color.Red;
            this.lblSentSMSQty.Name = "lblSentSMSQty";
            this.radStatusStrip1.SetSpring(this.lblSentSMSQty, false);
            this.lblSentSMSQty.Text = "[تعداد پیامک ارسالی]";
            this.lblSentSMSQty.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblSentSMSQty.TextWrap = true;
            // 
            // radLabelElement5
            // 
            this.radLabelElement5.AccessibleDescription = "تعداد پیامک دریافتی:";
            this.radLabelElement5.AccessibleName = "تعداد پیامک دریافتی:";
            this.radLabelElement5.Name = "radLabelElement5";
            this.radStatusStrip1.SetSpring(this.radLabelElement5, false);
            this.radLabelElement5.Text = "تعداد پیامک دریافتی امروز:";
            this.radLabelElement5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement5.TextWrap = true;
            // 
            // lblReceivedSMSQty
            // 
            this.lblReceivedSMSQty.ForeColor = System.Drawing.Color.Red;
            this.lblReceivedSMSQty.Name = "lblReceivedSMSQty";
            this.radStatusStrip1.SetSpring(this.lblReceivedSMSQty, false);
            this.lblReceivedSMSQty.Text = "[تعداد پیامک دریافتی]";
            this.lblReceivedSMSQty.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblReceivedSMSQty.TextWrap = true;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "تاریخ جاری:";
            this.radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement2.TextWrap = true;
            // 
            // lblNowDate
            // 
            this.lblNowDate.ForeColor = System.Drawing.Color.Red;
            this.lblNowDate.Name = "lblNowDate";
            this.radStatusStrip1.SetSpring(this.lblNowDate, false);
            this.lblNowDate.Text = "[تاریخ جاری]";
            this.lblNowDate.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblNowDate.TextWrap = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpxMain);
            this.panel1.Controls.Add(this.lblNotification);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 158);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 358);
            this.panel1.TabIndex = 2;
            // 
            // gpxMain
            // 
            this.gpxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxMain.Controls.Add(this.lblDGVNotification);
            this.gpxMain.Controls.Add(this.btnRefreshPage);
            this.gpxMain.Controls.Add(this.btnShowSearchPanel);
            this.gpxMain.Controls.Add(this.pnlSearch);
            this.gpxMain.Controls.Add(this.pnlDGV);
            this.gpxMain.Location = new System.Drawing.Point(3, 28);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(793, 326);
            this.gpxMain.TabIndex = 5;
            this.gpxMain.TabStop = false;
            // 
            // lblDGVNotification
            // 
            this.lblDGVNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDGVNotification.ForeColor = System.Drawing.Color.Red;
            this.lblDGVNotification.Location = new System.Drawing.Point(44, 27);
            this.lblDGVNotification.Name = "lblDGVNotification";
            this.lblDGVNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDGVNotification.Size = new System.Drawing.Size(611, 13);
            this.lblDGVNotification.TabIndex = 0;
            this.lblDGVNotification.Text = "۵۰ پیامک ارسالی/دریافتی آخر نمایش داده می‌شود.";
            // 
            // btnRefreshPage
            // 
            this.btnRefreshPage.Image = global::smsManager.Properties.Resources.refresh5;
            this.btnRefreshPage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefreshPage.Location = new System.Drawing.Point(6, 20);
            this.btnRefreshPage.Name = "btnRefreshPage";
            this.btnRefreshPage.Size = new System.Drawing.Size(32, 20);
            this.btnRefreshPage.TabIndex = 0;
            this.btnRefreshPage.ThemeName = "Windows8";
            this.btnRefreshPage.Click += new System.EventHandler(this.btnRefreshPage_Click);
            // 
            // btnShowSearchPanel
            // 
            this.btnShowSearchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSearchPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowSearchPanel.Image = global::smsManager.Properties.Resources.search1;
            this.btnShowSearchPanel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowSearchPanel.Location = new System.Drawing.Point(661, 20);
            this.btnShowSearchPanel.Name = "btnShowSearchPanel";
            this.btnShowSearchPanel.Size = new System.Drawing.Size(126, 20);
            this.btnShowSearchPanel.TabIndex = 0;
            this.btnShowSearchPanel.Text = "ورود به حالت جستجو";
            this.btnShowSearchPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowSearchPanel.ThemeName = "Windows8";
            this.btnShowSearchPanel.Click += new System.EventHandler(this.btnShowSearchPanel_Click);
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.Controls.Add(this.btnHideSearchPanel);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.cmxStatus);
            this.pnlSearch.Controls.Add(this.label2);
            this.pnlSearch.Controls.Add(this.cmxSMSType);
            this.pnlSearch.Controls.Add(this.label4);
            this.pnlSearch.Controls.Add(this.fadpToDate);
            this.pnlSearch.Controls.Add(this.label6);
            this.pnlSearch.Controls.Add(this.fadpFromDate);
            this.pnlSearch.Controls.Add(this.label3);
            this.pnlSearch.Controls.Add(this.txtReceiver);
            this.pnlSearch.Controls.Add(this.label7);
            this.pnlSearch.Controls.Add(this.txtToNumber);
            this.pnlSearch.Controls.Add(this.label5);
            this.pnlSearch.Controls.Add(this.txtSender);
            this.pnlSearch.Controls.Add(this.label9);
            this.pnlSearch.Controls.Add(this.txtFromNumber);
            this.pnlSearch.Controls.Add(this.label8);
            this.pnlSearch.Controls.Add(this.txtBody);
            this.pnlSearch.Controls.Add(this.label10);
            this.pnlSearch.Location = new System.Drawing.Point(6, 46);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(781, 138);
            this.pnlSearch.TabIndex = 5;
            this.pnlSearch.Visible = false;
            // 
            // btnHideSearchPanel
            // 
            this.btnHideSearchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideSearchPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnHideSearchPanel.Image = global::smsManager.Properties.Resources.cancel2;
            this.btnHideSearchPanel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHideSearchPanel.Location = new System.Drawing.Point(164, 108);
            this.btnHideSearchPanel.Name = "btnHideSearchPanel";
            this.btnHideSearchPanel.Size = new System.Drawing.Size(126, 20);
            this.btnHideSearchPanel.TabIndex = 0;
            this.btnHideSearchPanel.Text = "خروج از حالت جستجو";
            this.btnHideSearchPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHideSearchPanel.ThemeName = "Windows8";
            this.btnHideSearchPanel.Click += new System.EventHandler(this.btnHideSearchPanel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::smsManager.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(296, 108);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 20);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.ThemeName = "Windows8";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmxStatus
            // 
            this.cmxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStatus.AutoCompleteDisplayMember = "NAME";
            this.cmxStatus.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxStatus.DataSource = this.smsStatusEnumManagerBindingSource;
            this.cmxStatus.DisplayMember = "NAME";
            this.cmxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStatus.Location = new System.Drawing.Point(334, 30);
            this.cmxStatus.Name = "cmxStatus";
            this.cmxStatus.Size = new System.Drawing.Size(161, 19);
            this.cmxStatus.TabIndex = 4;
            this.cmxStatus.Text = "انتخاب کنید";
            this.cmxStatus.ThemeName = "Windows8";
            this.cmxStatus.ValueMember = "NUMERIC_INDEX";
            // 
            // smsStatusEnumManagerBindingSource
            // 
            this.smsStatusEnumManagerBindingSource.DataSource = typeof(BELNOREL.SMS.smsStatusEnumManager);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(725, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از تاریخ:";
            // 
            // cmxSMSType
            // 
            this.cmxSMSType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSMSType.AutoCompleteDisplayMember = "NAME";
            this.cmxSMSType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxSMSType.DataSource = this.smsTypeEnumManagerBindingSource;
            this.cmxSMSType.DisplayMember = "NAME";
            this.cmxSMSType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSMSType.Location = new System.Drawing.Point(558, 30);
            this.cmxSMSType.Name = "cmxSMSType";
            this.cmxSMSType.Size = new System.Drawing.Size(161, 19);
            this.cmxSMSType.TabIndex = 4;
            this.cmxSMSType.Text = "انتخاب کنید.";
            this.cmxSMSType.ThemeName = "Windows8";
            this.cmxSMSType.ValueMember = "NUMERIC_INDEX";
            // 
            // smsTypeEnumManagerBindingSource
            // 
            this.smsTypeEnumManagerBindingSource.DataSource = typeof(mRenveria.database_classes.smsTypeEnumManager);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(725, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع:";
            // 
            // fadpToDate
            // 
            this.fadpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpToDate.Location = new System.Drawing.Point(334, 4);
            this.fadpToDate.Name = "fadpToDate";
            this.fadpToDate.Size = new System.Drawing.Size(161, 20);
            this.fadpToDate.TabIndex = 3;
            this.fadpToDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2010Blue;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(725, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "متن:";
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate.Location = new System.Drawing.Point(558, 4);
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.Size = new System.Drawing.Size(161, 20);
            this.fadpFromDate.TabIndex = 3;
            this.fadpFromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2010Blue;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(501, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تا تاریخ:";
            // 
            // txtReceiver
            // 
            this.txtReceiver.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtReceiver.ALLOW_NEGATIVE = false;
            this.txtReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiver.Location = new System.Drawing.Point(334, 82);
            this.txtReceiver.MaxScaleDigits = 4;
            this.txtReceiver.MONEY = false;
            this.txtReceiver.Name = "txtReceiver";
            this.txtReceiver.NUMERIC = false;
            this.txtReceiver.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtReceiver.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReceiver.SELECT_ALL_ON_FOCUS = true;
            this.txtReceiver.Size = new System.Drawing.Size(161, 20);
            this.txtReceiver.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(725, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "از شماره:";
            // 
            // txtToNumber
            // 
            this.txtToNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToNumber.ALLOW_NEGATIVE = false;
            this.txtToNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToNumber.Location = new System.Drawing.Point(558, 82);
            this.txtToNumber.MaxScaleDigits = 4;
            this.txtToNumber.MONEY = false;
            this.txtToNumber.Name = "txtToNumber";
            this.txtToNumber.NUMERIC = false;
            this.txtToNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtToNumber.Size = new System.Drawing.Size(161, 20);
            this.txtToNumber.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(501, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "وضعیت:";
            // 
            // txtSender
            // 
            this.txtSender.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSender.ALLOW_NEGATIVE = false;
            this.txtSender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSender.Location = new System.Drawing.Point(334, 56);
            this.txtSender.MaxScaleDigits = 4;
            this.txtSender.MONEY = false;
            this.txtSender.Name = "txtSender";
            this.txtSender.NUMERIC = false;
            this.txtSender.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSender.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSender.SELECT_ALL_ON_FOCUS = true;
            this.txtSender.Size = new System.Drawing.Size(161, 20);
            this.txtSender.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(725, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "به شماره:";
            // 
            // txtFromNumber
            // 
            this.txtFromNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromNumber.ALLOW_NEGATIVE = false;
            this.txtFromNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromNumber.Location = new System.Drawing.Point(558, 56);
            this.txtFromNumber.MaxScaleDigits = 4;
            this.txtFromNumber.MONEY = false;
            this.txtFromNumber.Name = "txtFromNumber";
            this.txtFromNumber.NUMERIC = false;
            this.txtFromNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtFromNumber.Size = new System.Drawing.Size(161, 20);
            this.txtFromNumber.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(501, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "فرستنده:";
            // 
            // txtBody
            // 
            this.txtBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBody.ALLOW_NEGATIVE = false;
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBody.Location = new System.Drawing.Point(334, 108);
            this.txtBody.MaxScaleDigits = 4;
            this.txtBody.MONEY = false;
            this.txtBody.Name = "txtBody";
            this.txtBody.NUMERIC = false;
            this.txtBody.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBody.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBody.SELECT_ALL_ON_FOCUS = true;
            this.txtBody.Size = new System.Drawing.Size(385, 20);
            this.txtBody.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(501, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "گیرنده:";
            // 
            // pnlDGV
            // 
            this.pnlDGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDGV.Controls.Add(this.dgvData);
            this.pnlDGV.Location = new System.Drawing.Point(6, 46);
            this.pnlDGV.Name = "pnlDGV";
            this.pnlDGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDGV.Size = new System.Drawing.Size(781, 268);
            this.pnlDGV.TabIndex = 6;
            // 
            // dgvData
            // 
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            // 
            // dgvData
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            igvID.DataType = typeof(int);
            igvID.EnableExpressionEditor = false;
            igvID.FieldName = "ID";
            igvID.HeaderText = "شناسه";
            igvID.IsAutoGenerated = true;
            igvID.IsVisible = false;
            igvID.Name = "ID";
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Green;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject1.Name = "NewCondition";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "ارسال";
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.Blue;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.White;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "دریافت";
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Green;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.White;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.TValue1 = "تلگرام";
            gvSMS_TYPE_STR.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gvSMS_TYPE_STR.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gvSMS_TYPE_STR.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gvSMS_TYPE_STR.EnableExpressionEditor = false;
            gvSMS_TYPE_STR.FieldName = "SMS_TYPE_STR";
            gvSMS_TYPE_STR.HeaderText = "نوع پیامک";
            gvSMS_TYPE_STR.IsAutoGenerated = true;
            gvSMS_TYPE_STR.Name = "SMS_TYPE_STR";
            gvSMS_TYPE_STR.ReadOnly = true;
            gvSMS_TYPE_STR.Width = 77;
            gvFROM_NUMBER.EnableExpressionEditor = false;
            gvFROM_NUMBER.FieldName = "FROM_NUMBER";
            gvFROM_NUMBER.HeaderText = "از شماره";
            gvFROM_NUMBER.IsAutoGenerated = true;
            gvFROM_NUMBER.Name = "FROM_NUMBER";
            gvFROM_NUMBER.Width = 88;
            gvFROM_NAME.EnableExpressionEditor = false;
            gvFROM_NAME.FieldName = "FROM_NAME";
            gvFROM_NAME.HeaderText = "نام فرستنده";
            gvFROM_NAME.IsAutoGenerated = true;
            gvFROM_NAME.IsVisible = false;
            gvFROM_NAME.Name = "FROM_NAME";
            gvFROM_NAME.Width = 78;
            gvTO_NUMBER.EnableExpressionEditor = false;
            gvTO_NUMBER.FieldName = "TO_NUMBER";
            gvTO_NUMBER.HeaderText = "به شماره";
            gvTO_NUMBER.IsAutoGenerated = true;
            gvTO_NUMBER.Name = "TO_NUMBER";
            gvTO_NUMBER.Width = 92;
            gvTO_NAME.EnableExpressionEditor = false;
            gvTO_NAME.FieldName = "TO_NAME";
            gvTO_NAME.HeaderText = "نام گیرنده";
            gvTO_NAME.IsAutoGenerated = true;
            gvTO_NAME.IsVisible = false;
            gvTO_NAME.Name = "TO_NAME";
            gvTO_NAME.Width = 87;
            conditionalFormattingObject4.ApplyToRow = true;
            conditionalFormattingObject4.CellBackColor = System.Drawing.Color.LightGreen;
            conditionalFormattingObject4.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject4.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject4.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject4.Name = "NewCondition";
            conditionalFormattingObject4.RowBackColor = System.Drawing.Color.LightGreen;
            conditionalFormattingObject4.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject4.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject4.TValue1 = "با موفقیت ارسال شد";
            conditionalFormattingObject5.ApplyToRow = true;
            conditionalFormattingObject5.CellBackColor = System.Drawing.Color.LightSteelBlue;
            conditionalFormattingObject5.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject5.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject5.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject5.Name = "NewCondition";
            conditionalFormattingObject5.RowBackColor = System.Drawing.Color.LightSteelBlue;
            conditionalFormattingObject5.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject5.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject5.TValue1 = "دریافت شد";
            gvSTATUS_STR.ConditionalFormattingObjectList.Add(conditionalFormattingObject4);
            gvSTATUS_STR.ConditionalFormattingObjectList.Add(conditionalFormattingObject5);
            gvSTATUS_STR.EnableExpressionEditor = false;
            gvSTATUS_STR.FieldName = "STATUS_STR";
            gvSTATUS_STR.HeaderText = "وضعیت";
            gvSTATUS_STR.IsAutoGenerated = true;
            gvSTATUS_STR.Name = "STATUS_STR";
            gvSTATUS_STR.ReadOnly = true;
            gvSTATUS_STR.Width = 81;
            gvBODY.EnableExpressionEditor = false;
            gvBODY.FieldName = "BODY";
            gvBODY.HeaderText = "متن پیام";
            gvBODY.IsAutoGenerated = true;
            gvBODY.Name = "BODY";
            gvBODY.Width = 227;
            gvSEND_CODE.EnableExpressionEditor = false;
            gvSEND_CODE.FieldName = "SEND_CODE";
            gvSEND_CODE.HeaderText = "کد ارسالی";
            gvSEND_CODE.IsAutoGenerated = true;
            gvSEND_CODE.Name = "SEND_CODE";
            gvSEND_CODE.Width = 90;
            igvREF_ID.DataType = typeof(int);
            igvREF_ID.EnableExpressionEditor = false;
            igvREF_ID.FieldName = "REF_ID";
            igvREF_ID.HeaderText = "شماره مرجع";
            igvREF_ID.IsAutoGenerated = true;
            igvREF_ID.Name = "REF_ID";
            igvREF_ID.Width = 83;
            cmbgvREF_TYPE.DataType = typeof(mRenveria.utils_class.refTypeEnum);
            cmbgvREF_TYPE.DisplayMember = "Description";
            cmbgvREF_TYPE.EnableExpressionEditor = false;
            cmbgvREF_TYPE.FieldName = "REF_TYPE";
            cmbgvREF_TYPE.HeaderText = "REF_TYPE";
            cmbgvREF_TYPE.IsAutoGenerated = true;
            cmbgvREF_TYPE.IsVisible = false;
            cmbgvREF_TYPE.Name = "REF_TYPE";
            cmbgvREF_TYPE.ValueMember = "Value";
            cmbgvREF_TYPE.VisibleInColumnChooser = false;
            carSTATUS.DataType = typeof(BELNOREL.SMS.smsStatusEnum);
            carSTATUS.DisplayMember = "Description";
            carSTATUS.EnableExpressionEditor = false;
            carSTATUS.FieldName = "STATUS";
            carSTATUS.HeaderText = "STATUS";
            carSTATUS.IsAutoGenerated = true;
            carSTATUS.IsVisible = false;
            carSTATUS.Name = "STATUS";
            carSTATUS.ValueMember = "Value";
            carSTATUS.VisibleInColumnChooser = false;
            igvNUMBER_OF_TRY.DataType = typeof(int);
            igvNUMBER_OF_TRY.EnableExpressionEditor = false;
            igvNUMBER_OF_TRY.FieldName = "NUMBER_OF_TRY";
            igvNUMBER_OF_TRY.HeaderText = "تعداد تلاش";
            igvNUMBER_OF_TRY.IsAutoGenerated = true;
            igvNUMBER_OF_TRY.IsVisible = false;
            igvNUMBER_OF_TRY.Name = "NUMBER_OF_TRY";
            dtpgvENTRY_DATE.EnableExpressionEditor = false;
            dtpgvENTRY_DATE.FieldName = "ENTRY_DATE";
            dtpgvENTRY_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            dtpgvENTRY_DATE.HeaderText = "تاریخ ثبت میلادی";
            dtpgvENTRY_DATE.IsAutoGenerated = true;
            dtpgvENTRY_DATE.IsVisible = false;
            dtpgvENTRY_DATE.Name = "ENTRY_DATE";
            dtpgvMODIFY_DATE.EnableExpressionEditor = false;
            dtpgvMODIFY_DATE.FieldName = "MODIFY_DATE";
            dtpgvMODIFY_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            dtpgvMODIFY_DATE.HeaderText = "تاریخ آخرین تغییر میلادی";
            dtpgvMODIFY_DATE.IsAutoGenerated = true;
            dtpgvMODIFY_DATE.IsVisible = false;
            dtpgvMODIFY_DATE.Name = "MODIFY_DATE";
            dtpgvFUTURE_SEND_DATE.EnableExpressionEditor = false;
            dtpgvFUTURE_SEND_DATE.FieldName = "FUTURE_SEND_DATE";
            dtpgvFUTURE_SEND_DATE.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            dtpgvFUTURE_SEND_DATE.HeaderText = "تاریخ ارسال در آینده میلادی";
            dtpgvFUTURE_SEND_DATE.IsAutoGenerated = true;
            dtpgvFUTURE_SEND_DATE.IsVisible = false;
            dtpgvFUTURE_SEND_DATE.Name = "FUTURE_SEND_DATE";
            cmbgvSMS_TYPE.DataType = typeof(mRenveria.database_classes.smsTypeEnum);
            cmbgvSMS_TYPE.DisplayMember = "Description";
            cmbgvSMS_TYPE.EnableExpressionEditor = false;
            cmbgvSMS_TYPE.FieldName = "SMS_TYPE";
            cmbgvSMS_TYPE.HeaderText = "SMS_TYPE";
            cmbgvSMS_TYPE.IsAutoGenerated = true;
            cmbgvSMS_TYPE.IsVisible = false;
            cmbgvSMS_TYPE.Name = "SMS_TYPE";
            cmbgvSMS_TYPE.ValueMember = "Value";
            cmbgvSMS_TYPE.VisibleInColumnChooser = false;
            gvREF_TYPE_STR.EnableExpressionEditor = false;
            gvREF_TYPE_STR.FieldName = "REF_TYPE_STR";
            gvREF_TYPE_STR.HeaderText = "نوع مرجع";
            gvREF_TYPE_STR.IsAutoGenerated = true;
            gvREF_TYPE_STR.Name = "REF_TYPE_STR";
            gvREF_TYPE_STR.ReadOnly = true;
            gvREF_TYPE_STR.Width = 74;
            gvFACreateDate.EnableExpressionEditor = false;
            gvFACreateDate.FieldName = "FA_ENTRY_DATE";
            gvFACreateDate.HeaderText = "تاریخ ثبت";
            gvFACreateDate.IsAutoGenerated = true;
            gvFACreateDate.Name = "FA_ENTRY_DATE";
            gvFACreateDate.ReadOnly = true;
            gvFACreateDate.Width = 114;
            gvFAModifyDate.EnableExpressionEditor = false;
            gvFAModifyDate.FieldName = "FA_MODIFY_DATE";
            gvFAModifyDate.HeaderText = "تاریخ آخرین تغییر";
            gvFAModifyDate.IsAutoGenerated = true;
            gvFAModifyDate.Name = "FA_MODIFY_DATE";
            gvFAModifyDate.ReadOnly = true;
            gvFAModifyDate.Width = 130;
            gvIS_FUTURE.EnableExpressionEditor = false;
            gvIS_FUTURE.FieldName = "IS_FUTURE";
            gvIS_FUTURE.HeaderText = "ارسال در آینده؟";
            gvIS_FUTURE.IsAutoGenerated = true;
            gvIS_FUTURE.MinWidth = 20;
            gvIS_FUTURE.Name = "IS_FUTURE";
            gvIS_FUTURE.Width = 84;
            gvFA_FUTURE_SEND_DATE.EnableExpressionEditor = false;
            gvFA_FUTURE_SEND_DATE.FieldName = "FA_FUTURE_SEND_DATE";
            gvFA_FUTURE_SEND_DATE.HeaderText = "تاریخ ارسال در آینده";
            gvFA_FUTURE_SEND_DATE.IsAutoGenerated = true;
            gvFA_FUTURE_SEND_DATE.Name = "FA_FUTURE_SEND_DATE";
            gvFA_FUTURE_SEND_DATE.ReadOnly = true;
            gvFA_FUTURE_SEND_DATE.Width = 137;
            gvEXCEPTION_DETAIL.EnableExpressionEditor = false;
            gvEXCEPTION_DETAIL.FieldName = "EXCEPTION_DETAIL";
            gvEXCEPTION_DETAIL.HeaderText = "توضیح خطا";
            gvEXCEPTION_DETAIL.IsVisible = false;
            gvEXCEPTION_DETAIL.Name = "EXCEPTION_DETAIL";
            gvEXCEPTION_DETAIL.ReadOnly = true;
            igvINTERNET_OR_GSM.DataType = typeof(int);
            igvINTERNET_OR_GSM.EnableExpressionEditor = false;
            igvINTERNET_OR_GSM.FieldName = "INTERNET_OR_GSM";
            igvINTERNET_OR_GSM.HeaderText = "نوع ارسال";
            igvINTERNET_OR_GSM.IsVisible = false;
            igvINTERNET_OR_GSM.Name = "INTERNET_OR_GSM";
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            igvID,
            gvSMS_TYPE_STR,
            gvFROM_NUMBER,
            gvFROM_NAME,
            gvTO_NUMBER,
            gvTO_NAME,
            gvSTATUS_STR,
            gvBODY,
            gvSEND_CODE,
            igvREF_ID,
            cmbgvREF_TYPE,
            carSTATUS,
            igvNUMBER_OF_TRY,
            dtpgvENTRY_DATE,
            dtpgvMODIFY_DATE,
            dtpgvFUTURE_SEND_DATE,
            cmbgvSMS_TYPE,
            gvREF_TYPE_STR,
            gvFACreateDate,
            gvFAModifyDate,
            gvIS_FUTURE,
            gvFA_FUTURE_SEND_DATE,
            gvEXCEPTION_DETAIL,
            igvINTERNET_OR_GSM});
            this.dgvData.MasterTemplate.DataSource = this.smsMessageClassBindingSource;
            this.dgvData.MasterTemplate.MultiSelect = true;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(781, 268);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThemeName = "Windows8";
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // smsMessageClassBindingSource
            // 
            this.smsMessageClassBindingSource.DataSource = typeof(mRenveria.database_classes.smsMessageClass);
            // 
            // lblNotification
            // 
            this.lblNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotification.ForeColor = System.Drawing.Color.Red;
            this.lblNotification.Location = new System.Drawing.Point(9, 12);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblNotification.Size = new System.Drawing.Size(781, 13);
            this.lblNotification.TabIndex = 0;
            this.lblNotification.Text = "[پیام]";
            // 
            // radRibbonBar1
            // 
            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1});
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.OptionsButton.Text = "Options";
            // 
            // 
            // 
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.WrapAroundChildren;
            this.radRibbonBar1.Size = new System.Drawing.Size(799, 158);
            this.radRibbonBar1.StartButtonImage = global::smsManager.Properties.Resources.send5;
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "مدیریت پشت‌زمینه";
            this.radRibbonBar1.ThemeName = "Windows8";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup2,
            this.radRibbonBarGroup3});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "منوی کنترل";
            // 
            // radRibbonBarGroup1
            // 
            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnStart,
            this.btnStop});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "صفحه کنترل";
            // 
            // btnStart
            // 
            this.btnStart.Image = global::smsManager.Properties.Resources.play3;
            this.btnStart.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "شروع";
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Image = global::smsManager.Properties.Resources.stop1;
            this.btnStop.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "توقف";
            this.btnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // radRibbonBarGroup2
            // 
            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnFrmDbConfig,
            this.btnFrmLogin});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "تنظیمات";
            // 
            // btnFrmDbConfig
            // 
            this.btnFrmDbConfig.Image = global::smsManager.Properties.Resources.database1;
            this.btnFrmDbConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmDbConfig.Name = "btnFrmDbConfig";
            this.btnFrmDbConfig.Text = "پایگاه داده";
            this.btnFrmDbConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmDbConfig.Click += new System.EventHandler(this.btnFrmDbConfig_Click);
            // 
            // btnFrmLogin
            // 
            this.btnFrmLogin.Image = global::smsManager.Properties.Resources.user1;
            this.btnFrmLogin.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmLogin.Name = "btnFrmLogin";
            this.btnFrmLogin.Text = "ورود";
            this.btnFrmLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnFrmLogin.Click += new System.EventHandler(this.btnFrmLogin_Click);
            // 
            // radRibbonBarGroup3
            // 
            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnCloseProgram,
            this.btnHideProgram});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "بستن برنامه";
            // 
            // btnCloseProgram
            // 
            this.btnCloseProgram.Image = global::smsManager.Properties.Resources.delete;
            this.btnCloseProgram.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCloseProgram.Name = "btnCloseProgram";
            this.btnCloseProgram.Text = "بستن کامل برنامه";
            this.btnCloseProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCloseProgram.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnCloseProgram.Click += new System.EventHandler(this.btnCloseProgram_Click);
            // 
            // btnHideProgram
            // 
            this.btnHideProgram.Image = global::smsManager.Properties.Resources.down3;
            this.btnHideProgram.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHideProgram.Name = "btnHideProgram";
            this.btnHideProgram.Text = "مخفی کردن برنامه";
            this.btnHideProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnHideProgram.Click += new System.EventHandler(this.btnHideProgram_Click);
            // 
            // sendTimer
            // 
            this.sendTimer.Interval = 35000;
            this.sendTimer.Tick += new System.EventHandler(this.sendTimer_Tick);
            // 
            // receiveTimer
            // 
            this.receiveTimer.Interval = 20000;
            this.receiveTimer.Tick += new System.EventHandler(this.receiveTimer_Tick);
            // 
            // formUpdateTimer
            // 
            this.formUpdateTimer.Interval = 3000;
            this.formUpdateTimer.Tick += new System.EventHandler(this.formUpdateTimer_Tick);
            // 
            // startTimer
            // 
            this.startTimer.Interval = 1000;
            this.startTimer.Tick += new System.EventHandler(this.startTimer_Tick);
            // 
            // aSecondTimer
            // 
            this.aSecondTimer.Enabled = true;
            this.aSecondTimer.Interval = 60000;
            this.aSecondTimer.Tick += new System.EventHandler(this.aSecondTimer_Tick);
            // 
            // formUpdaterBackGroundWorker
            // 
            this.formUpdaterBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.formUpdaterBackGroundWorker_DoWork);
            // 
            // receiveBackGroundWorker
            // 
            this.receiveBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.receiveBackGroundWorker_DoWork);
            // 
            // sendBackGroundWorker
            // 
            this.sendBackGroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.sendBackGroundWorker_DoWork);
            // 
            // radStatusStrip2
            // 
            this.radStatusStrip2.Location = new System.Drawing.Point(0, 541);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip2.Size = new System.Drawing.Size(799, 25);
            this.radStatusStrip2.TabIndex = 3;
            this.radStatusStrip2.Text = "radStatusStrip2";
            this.radStatusStrip2.ThemeName = "Windows8";
            // 
            // longIntervalTimer
            // 
            this.longIntervalTimer.Enabled = true;
            this.longIntervalTimer.Interval = 60000;
            this.longIntervalTimer.Tick += new System.EventHandler(this.longIntervalTimer_Tick);
            // 
            // frmMain
            // 
            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Controls.Add(this.radStatusStrip2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = null;
            this.Name = "frmMain";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "مدیریت پشت‌زمینه";
            this.ThemeName = "Windows8";
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Leave += new System.EventHandler(this.frmMain_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.gpxMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSearchPanel)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHideSearchPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsStatusEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSMSType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsTypeEnumManagerBindingSource)).EndInit();
            this.pnlDGV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsMessageClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadRibbonBar radRibbonBar1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gpxMain;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private Telerik.WinControls.UI.RibbonTab ribbonTab1;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup1;
        private Telerik.WinControls.UI.RadButtonElement btnStart;
        private Telerik.WinControls.UI.RadButtonElement btnStop;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblCredit;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement3;
        private Telerik.WinControls.UI.RadLabelElement lblSentSMSQty;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement5;
        private Telerik.WinControls.UI.RadLabelElement lblReceivedSMSQty;
        private System.Windows.Forms.Timer sendTimer;
        private System.Windows.Forms.Timer receiveTimer;
        private System.Windows.Forms.Timer formUpdateTimer;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblNowDate;
        private System.Windows.Forms.Timer startTimer;
        private System.Windows.Forms.Timer aSecondTimer;
        private System.ComponentModel.BackgroundWorker formUpdaterBackGroundWorker;
        private System.Windows.Forms.Label lblNotification;
        private System.ComponentModel.BackgroundWorker receiveBackGroundWorker;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadButtonElement btnFrmDbConfig;
        private System.ComponentModel.BackgroundWorker sendBackGroundWorker;
        private Telerik.WinControls.UI.RadButtonElement btnFrmLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate;
        private Telerik.WinControls.UI.RadDropDownList cmxStatus;
        private Telerik.WinControls.UI.RadDropDownList cmxSMSType;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate;
        private farsiTextBox.farsiTextBox txtReceiver;
        private farsiTextBox.farsiTextBox txtToNumber;
        private farsiTextBox.farsiTextBox txtSender;
        private farsiTextBox.farsiTextBox txtFromNumber;
        private farsiTextBox.farsiTextBox txtBody;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Panel pnlSearch;
        private Telerik.WinControls.UI.RadButton btnShowSearchPanel;
        private Telerik.WinControls.UI.RadButton btnHideSearchPanel;
        private System.Windows.Forms.Panel pnlDGV;
        private System.Windows.Forms.Label lblDGVNotification;
        private System.Windows.Forms.BindingSource smsTypeEnumManagerBindingSource;
        private Telerik.WinControls.UI.RadButton btnRefreshPage;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup3;
        private Telerik.WinControls.UI.RadButtonElement btnCloseProgram;
        private Telerik.WinControls.UI.RadButtonElement btnHideProgram;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip2;
        private System.Windows.Forms.Timer longIntervalTimer;
        private System.Windows.Forms.BindingSource smsStatusEnumManagerBindingSource;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private System.Windows.Forms.BindingSource smsMessageClassBindingSource;
    }
}
