namespace BELNOREL.ChapyarForms
{
    partial class FrmSmsMessagesDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSmsMessagesDetails));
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
            this.txtReceiver = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtToNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSender = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFromNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBody = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlDGV = new System.Windows.Forms.Panel();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.smsMessageClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblNotification = new System.Windows.Forms.Label();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.formUpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.startTimer = new System.Windows.Forms.Timer(this.components);
            this.aSecondTimer = new System.Windows.Forms.Timer(this.components);
            this.formUpdaterBackGroundWorker = new System.ComponentModel.BackgroundWorker();
            this.radStatusStrip2 = new Telerik.WinControls.UI.RadStatusStrip();
            this.longIntervalTimer = new System.Windows.Forms.Timer(this.components);
            this.radRibbonBar1 = new Telerik.WinControls.UI.RadRibbonBar();
            this.ribbonTab1 = new Telerik.WinControls.UI.RibbonTab();
            this.radRibbonBarGroup1 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnStart = new Telerik.WinControls.UI.RadButtonElement();
            this.btnStop = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup2 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnFrmDbConfig = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup3 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnCloseProgram = new Telerik.WinControls.UI.RadButtonElement();
            this.btnHideProgram = new Telerik.WinControls.UI.RadButtonElement();
            this.radRibbonBarGroup4 = new Telerik.WinControls.UI.RadRibbonBarGroup();
            this.btnDeleteLayout = new Telerik.WinControls.UI.RadButtonElement();
            this.btnFrmLogin = new Telerik.WinControls.UI.RadButtonElement();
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
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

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

            this.radLabelElement1.Name = "radLabelElement1";
            this.radStatusStrip1.SetSpring(this.radLabelElement1, false);
            this.radLabelElement1.Text = "میزان اعتبار:";
            this.radLabelElement1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement1.TextWrap = true;

            this.lblCredit.ForeColor = System.Drawing.Color.Red;
            this.lblCredit.Name = "lblCredit";
            this.radStatusStrip1.SetSpring(this.lblCredit, false);
            this.lblCredit.Text = "[میزان اعتبار]";
            this.lblCredit.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblCredit.TextWrap = true;

            this.radLabelElement3.AccessibleDescription = "تعداد پیامک ارسالی:";
            this.radLabelElement3.AccessibleName = "تعداد پیامک ارسالی:";
            this.radLabelElement3.Name = "radLabelElement3";
            this.radStatusStrip1.SetSpring(this.radLabelElement3, false);
            this.radLabelElement3.Text = "تعداد پیامک ارسالی امروز:";
            this.radLabelElement3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement3.TextWrap = true;

            this.lblSentSMSQty.ForeColor = System.Drawing.Color.Red;
            this.lblSentSMSQty.Name = "lblSentSMSQty";
            this.radStatusStrip1.SetSpring(this.lblSentSMSQty, false);
            this.lblSentSMSQty.Text = "[تعداد پیامک ارسالی]";
            this.lblSentSMSQty.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblSentSMSQty.TextWrap = true;

            this.radLabelElement5.AccessibleDescription = "تعداد پیامک دریافتی:";
            this.radLabelElement5.AccessibleName = "تعداد پیامک دریافتی:";
            this.radLabelElement5.Name = "radLabelElement5";
            this.radStatusStrip1.SetSpring(this.radLabelElement5, false);
            this.radLabelElement5.Text = "تعداد پیامک دریافتی امروز:";
            this.radLabelElement5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement5.TextWrap = true;

            this.lblReceivedSMSQty.ForeColor = System.Drawing.Color.Red;
            this.lblReceivedSMSQty.Name = "lblReceivedSMSQty";
            this.radStatusStrip1.SetSpring(this.lblReceivedSMSQty, false);
            this.lblReceivedSMSQty.Text = "[تعداد پیامک دریافتی]";
            this.lblReceivedSMSQty.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblReceivedSMSQty.TextWrap = true;

            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, false);
            this.radLabelElement2.Text = "تاریخ جاری:";
            this.radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement2.TextWrap = true;

            this.lblNowDate.ForeColor = System.Drawing.Color.Red;
            this.lblNowDate.Name = "lblNowDate";
            this.radStatusStrip1.SetSpring(this.lblNowDate, false);
            this.lblNowDate.Text = "[تاریخ جاری]";
            this.lblNowDate.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblNowDate.TextWrap = true;

            this.panel1.Controls.Add(this.gpxMain);
            this.panel1.Controls.Add(this.lblNotification);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 157);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(799, 359);
            this.panel1.TabIndex = 2;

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
            this.gpxMain.Size = new System.Drawing.Size(793, 327);
            this.gpxMain.TabIndex = 5;
            this.gpxMain.TabStop = false;

            this.lblDGVNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDGVNotification.ForeColor = System.Drawing.Color.Red;
            this.lblDGVNotification.Location = new System.Drawing.Point(44, 27);
            this.lblDGVNotification.Name = "lblDGVNotification";
            this.lblDGVNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDGVNotification.Size = new System.Drawing.Size(611, 13);
            this.lblDGVNotification.TabIndex = 0;
            this.lblDGVNotification.Text = "۵۰ پیامک ارسالی/دریافتی آخر نمایش داده می\u200Cشود.";

            this.btnRefreshPage.Image = global::BELNOREL.ChapyarForms.Properties.Resources.refresh5;
            this.btnRefreshPage.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefreshPage.Location = new System.Drawing.Point(6, 20);
            this.btnRefreshPage.Name = "btnRefreshPage";
            this.btnRefreshPage.Size = new System.Drawing.Size(32, 20);
            this.btnRefreshPage.TabIndex = 0;
            this.btnRefreshPage.ThemeName = "Windows8";

            this.btnShowSearchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSearchPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowSearchPanel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowSearchPanel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowSearchPanel.Location = new System.Drawing.Point(661, 20);
            this.btnShowSearchPanel.Name = "btnShowSearchPanel";
            this.btnShowSearchPanel.Size = new System.Drawing.Size(126, 20);
            this.btnShowSearchPanel.TabIndex = 0;
            this.btnShowSearchPanel.Text = "ورود به حالت جستجو";
            this.btnShowSearchPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowSearchPanel.ThemeName = "Windows8";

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

            this.btnHideSearchPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHideSearchPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnHideSearchPanel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnHideSearchPanel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHideSearchPanel.Location = new System.Drawing.Point(164, 108);
            this.btnHideSearchPanel.Name = "btnHideSearchPanel";
            this.btnHideSearchPanel.Size = new System.Drawing.Size(126, 20);
            this.btnHideSearchPanel.TabIndex = 0;
            this.btnHideSearchPanel.Text = "خروج از حالت جستجو";
            this.btnHideSearchPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHideSearchPanel.ThemeName = "Windows8";

            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(296, 108);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(32, 20);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.ThemeName = "Windows8";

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

            this.smsStatusEnumManagerBindingSource.DataSource = typeof(BELNOREL.Enums.smsStatusEnumManager);

            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(725, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از تاریخ:";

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

            this.smsTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.IChapyarBT.Enums.smsTypeEnumManager);

            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(725, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع:";

            this.fadpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpToDate.Location = new System.Drawing.Point(334, 4);
            this.fadpToDate.Name = "fadpToDate";
            this.fadpToDate.Size = new System.Drawing.Size(161, 20);
            this.fadpToDate.TabIndex = 3;
            this.fadpToDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2007;

            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(725, 110);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "متن:";

            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate.Location = new System.Drawing.Point(558, 4);
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.Size = new System.Drawing.Size(161, 20);
            this.fadpFromDate.TabIndex = 3;
            this.fadpFromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2007;

            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(501, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تا تاریخ:";

            this.txtReceiver.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtReceiver.ALLOW_NEGATIVE = false;
            this.txtReceiver.AllowedCharacter = "";
            this.txtReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiver.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReceiver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiver.ErrorMessage = null;
            this.txtReceiver.IsRequired = false;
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

            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(725, 58);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "از شماره:";

            this.txtToNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToNumber.ALLOW_NEGATIVE = false;
            this.txtToNumber.AllowedCharacter = "";
            this.txtToNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToNumber.ErrorMessage = null;
            this.txtToNumber.IsRequired = false;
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

            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(501, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "وضعیت:";

            this.txtSender.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSender.ALLOW_NEGATIVE = false;
            this.txtSender.AllowedCharacter = "";
            this.txtSender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSender.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSender.ErrorMessage = null;
            this.txtSender.IsRequired = false;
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

            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(725, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "به شماره:";

            this.txtFromNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromNumber.ALLOW_NEGATIVE = false;
            this.txtFromNumber.AllowedCharacter = "";
            this.txtFromNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromNumber.ErrorMessage = null;
            this.txtFromNumber.IsRequired = false;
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

            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(501, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "فرستنده:";

            this.txtBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBody.ALLOW_NEGATIVE = false;
            this.txtBody.AllowedCharacter = "";
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBody.ErrorMessage = null;
            this.txtBody.IsRequired = false;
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

            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(501, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "گیرنده:";

            this.pnlDGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDGV.Controls.Add(this.dgvData);
            this.pnlDGV.Location = new System.Drawing.Point(6, 46);
            this.pnlDGV.Name = "pnlDGV";
            this.pnlDGV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlDGV.Size = new System.Drawing.Size(781, 269);
            this.pnlDGV.TabIndex = 6;

            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(0, 0);

            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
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
            gridViewTextBoxColumn1.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewTextBoxColumn1.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewTextBoxColumn1.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "SMS_TYPE_STR";
            gridViewTextBoxColumn1.HeaderText = "نوع پیامک";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "SMS_TYPE_STR";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 77;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FROM_NUMBER";
            gridViewTextBoxColumn2.HeaderText = "از شماره";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "FROM_NUMBER";
            gridViewTextBoxColumn2.Width = 88;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "FROM_NAME";
            gridViewTextBoxColumn3.HeaderText = "نام فرستنده";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "FROM_NAME";
            gridViewTextBoxColumn3.Width = 78;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "TO_NUMBER";
            gridViewTextBoxColumn4.HeaderText = "به شماره";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "TO_NUMBER";
            gridViewTextBoxColumn4.Width = 92;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "TO_NAME";
            gridViewTextBoxColumn5.HeaderText = "نام گیرنده";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "TO_NAME";
            gridViewTextBoxColumn5.Width = 87;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "STATUS_STR";
            gridViewTextBoxColumn6.HeaderText = "وضعیت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "STATUS_STR";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 81;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "BODY";
            gridViewTextBoxColumn7.HeaderText = "متن پیام";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "BODY";
            gridViewTextBoxColumn7.Width = 227;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "SEND_CODE";
            gridViewTextBoxColumn8.HeaderText = "کد ارسالی";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "SEND_CODE";
            gridViewTextBoxColumn8.Width = 90;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "REF_ID";
            gridViewDecimalColumn2.HeaderText = "شماره مرجع";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "REF_ID";
            gridViewDecimalColumn2.Width = 83;
            gridViewComboBoxColumn1.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.Enums.smsStatusEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "NUMBER_OF_TRY";
            gridViewDecimalColumn3.HeaderText = "تعداد تلاش";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "NUMBER_OF_TRY";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "MODIFY_DATE";
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "FUTURE_SEND_DATE";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "تاریخ ارسال در آینده میلادی";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.Name = "FUTURE_SEND_DATE";
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.IChapyarBT.Enums.smsTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "SMS_TYPE";
            gridViewComboBoxColumn3.HeaderText = "SMS_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "SMS_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "REF_TYPE_STR";
            gridViewTextBoxColumn9.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "REF_TYPE_STR";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 74;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "FA_ENTRY_DATE";
            gridViewTextBoxColumn10.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "FA_ENTRY_DATE";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 114;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "FA_MODIFY_DATE";
            gridViewTextBoxColumn11.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "FA_MODIFY_DATE";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 130;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_FUTURE";
            gridViewCheckBoxColumn1.HeaderText = "ارسال در آینده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_FUTURE";
            gridViewCheckBoxColumn1.Width = 84;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "FA_FUTURE_SEND_DATE";
            gridViewTextBoxColumn12.HeaderText = "تاریخ ارسال در آینده";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.Name = "FA_FUTURE_SEND_DATE";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 137;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "EXCEPTION_DETAIL";
            gridViewTextBoxColumn13.HeaderText = "توضیح خطا";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "EXCEPTION_DETAIL";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn14.DataType = typeof(int);
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "INTERNET_OR_GSM";
            gridViewTextBoxColumn14.HeaderText = "نوع ارسال";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "INTERNET_OR_GSM";
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn2,
            gridViewComboBoxColumn1,
            gridViewComboBoxColumn2,
            gridViewDecimalColumn3,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewDateTimeColumn3,
            gridViewComboBoxColumn3,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14});
            this.dgvData.MasterTemplate.DataSource = this.smsMessageClassBindingSource;
            this.dgvData.MasterTemplate.MultiSelect = true;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(781, 269);
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThemeName = "Windows8";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";

            this.smsMessageClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.smsMessageClass);

            this.lblNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotification.ForeColor = System.Drawing.Color.Red;
            this.lblNotification.Location = new System.Drawing.Point(9, 12);
            this.lblNotification.Name = "lblNotification";
            this.lblNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblNotification.Size = new System.Drawing.Size(781, 13);
            this.lblNotification.TabIndex = 0;
            this.lblNotification.Text = "[پیام]";

            this.formUpdateTimer.Interval = 3000;

            this.startTimer.Interval = 1000;

            this.aSecondTimer.Enabled = true;
            this.aSecondTimer.Interval = 60000;

            this.radStatusStrip2.Location = new System.Drawing.Point(0, 541);
            this.radStatusStrip2.Name = "radStatusStrip2";
            this.radStatusStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radStatusStrip2.Size = new System.Drawing.Size(799, 25);
            this.radStatusStrip2.TabIndex = 3;
            this.radStatusStrip2.Text = "radStatusStrip2";
            this.radStatusStrip2.ThemeName = "Windows8";

            this.longIntervalTimer.Enabled = true;
            this.longIntervalTimer.Interval = 60000;

            this.radRibbonBar1.CommandTabs.AddRange(new Telerik.WinControls.RadItem[] {
            this.ribbonTab1});
            this.radRibbonBar1.ExitButton.Text = "Exit";
            this.radRibbonBar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radRibbonBar1.Location = new System.Drawing.Point(0, 0);
            this.radRibbonBar1.Name = "radRibbonBar1";
            this.radRibbonBar1.OptionsButton.Text = "Options";
            this.radRibbonBar1.RootElement.AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.FitToAvailableSize;
            this.radRibbonBar1.Size = new System.Drawing.Size(799, 157);
            this.radRibbonBar1.StartButtonImage = global::BELNOREL.ChapyarForms.Properties.Resources.send5;
            this.radRibbonBar1.TabIndex = 0;
            this.radRibbonBar1.Text = "مدیریت پیامک\u200Cها";
            this.radRibbonBar1.ThemeName = "Windows8";

            this.ribbonTab1.IsSelected = true;
            this.ribbonTab1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radRibbonBarGroup1,
            this.radRibbonBarGroup2,
            this.radRibbonBarGroup3,
            this.radRibbonBarGroup4});
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "منوی کنترل";

            this.radRibbonBarGroup1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnStart,
            this.btnStop});
            this.radRibbonBarGroup1.Name = "radRibbonBarGroup1";
            this.radRibbonBarGroup1.Text = "صفحه کنترل";

            this.btnStart.Image = global::BELNOREL.ChapyarForms.Properties.Resources.play3;
            this.btnStart.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.Name = "btnStart";
            this.btnStart.Text = "شروع";
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.btnStop.Image = global::BELNOREL.ChapyarForms.Properties.Resources.stop1;
            this.btnStop.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStop.Name = "btnStop";
            this.btnStop.Text = "توقف";
            this.btnStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.radRibbonBarGroup2.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnFrmDbConfig});
            this.radRibbonBarGroup2.Name = "radRibbonBarGroup2";
            this.radRibbonBarGroup2.Text = "تنظیمات";

            this.btnFrmDbConfig.Image = global::BELNOREL.ChapyarForms.Properties.Resources.database1;
            this.btnFrmDbConfig.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmDbConfig.Name = "btnFrmDbConfig";
            this.btnFrmDbConfig.Text = "پایگاه داده";
            this.btnFrmDbConfig.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.radRibbonBarGroup3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnCloseProgram,
            this.btnHideProgram});
            this.radRibbonBarGroup3.Name = "radRibbonBarGroup3";
            this.radRibbonBarGroup3.Text = "بستن برنامه";

            this.btnCloseProgram.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnCloseProgram.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCloseProgram.Name = "btnCloseProgram";
            this.btnCloseProgram.Text = "بستن کامل برنامه";
            this.btnCloseProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCloseProgram.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;

            this.btnHideProgram.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down3;
            this.btnHideProgram.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnHideProgram.Name = "btnHideProgram";
            this.btnHideProgram.Text = "مخفی کردن برنامه";
            this.btnHideProgram.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.radRibbonBarGroup4.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnDeleteLayout});
            this.radRibbonBarGroup4.Name = "radRibbonBarGroup4";
            this.radRibbonBarGroup4.Text = "چیدمان";

            this.btnDeleteLayout.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete_layout_1;
            this.btnDeleteLayout.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteLayout.Name = "btnDeleteLayout";
            this.btnDeleteLayout.Text = "ریست ویوی صفحات";
            this.btnDeleteLayout.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;

            this.btnFrmLogin.Name = "btnFrmLogin";

            this.AllowAero = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 566);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radStatusStrip1);
            this.Controls.Add(this.radRibbonBar1);
            this.Controls.Add(this.radStatusStrip2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("smsManager")));
            this.MainMenuStrip = null;
            this.Name = "FrmSmsMessagesDetails";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "مدیریت پیامک\u200Cها";
            this.ThemeName = "Windows8";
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
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRibbonBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private System.Windows.Forms.Timer formUpdateTimer;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblNowDate;
        private System.Windows.Forms.Timer startTimer;
        private System.Windows.Forms.Timer aSecondTimer;
        private System.ComponentModel.BackgroundWorker formUpdaterBackGroundWorker;
        private System.Windows.Forms.Label lblNotification;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup2;
        private Telerik.WinControls.UI.RadButtonElement btnFrmDbConfig;
        private Telerik.WinControls.UI.RadButtonElement btnFrmLogin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate;
        private Telerik.WinControls.UI.RadDropDownList cmxStatus;
        private Telerik.WinControls.UI.RadDropDownList cmxSMSType;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtReceiver;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtToNumber;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSender;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFromNumber;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBody;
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
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private System.Windows.Forms.BindingSource smsMessageClassBindingSource;
        private Telerik.WinControls.UI.RadRibbonBarGroup radRibbonBarGroup4;
        private Telerik.WinControls.UI.RadButtonElement btnDeleteLayout;
    }
}
