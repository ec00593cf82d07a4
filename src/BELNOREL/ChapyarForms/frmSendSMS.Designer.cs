using System;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.RelatedUserControls;

namespace BELNOREL.ChapyarForms
{
    public partial class frmSendSMS : MyRadForm
    {
        /// <summary>
        /// Builds the four-page wizard (message, attachments, receivers, send). The page view is
        /// set to open on the receivers page, not the first one. KeyPreview is on, so
        /// frmSendSMS_KeyDown sees key presses before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 2");
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.pageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.pageSMSBody = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnNextPhase_SMSBody = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubject = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucMessageChooser1 = new BELNOREL.UserControls.UCSmsChooser();
            this.olvVariablesInSMS = new BELNOREL.UserControls.ucFormula();
            this.lblSmsNo = new System.Windows.Forms.Label();
            this.lblSMSCount = new System.Windows.Forms.Label();
            this.lblSmsCountNotification = new System.Windows.Forms.Label();
            this.pageAttachments = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvAttachments = new Telerik.WinControls.UI.RadListView();
            this.btnNextPhase_attachments = new Telerik.WinControls.UI.RadButton();
            this.btnAddAttachment = new Telerik.WinControls.UI.RadButton();
            this.btnOpenAttachment = new Telerik.WinControls.UI.RadButton();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.pageReceivers = new Telerik.WinControls.UI.RadPageViewPage();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnOperations = new Telerik.WinControls.UI.RadSplitButton();
            this.btnShowJustBedehkar = new Telerik.WinControls.UI.RadMenuItem();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnManagePersons = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel4 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.lblEmailOrNumber = new System.Windows.Forms.Label();
            this.btnNextPhase_receiver = new Telerik.WinControls.UI.RadButton();
            this.txtEmailOrMobile = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnDeleteAll = new Telerik.WinControls.UI.RadButton();
            this.btnSelectRandom = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteNumber = new Telerik.WinControls.UI.RadButton();
            this.rlvMobiles = new Telerik.WinControls.UI.RadListView();
            this.btnAddMobileToReceiver = new Telerik.WinControls.UI.RadButton();
            this.btnCopyPaste = new Telerik.WinControls.UI.RadButton();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.personBindingSource = new System.Windows.Forms.BindingSource();
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnUncheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnAddPersonsToReceiver = new Telerik.WinControls.UI.RadButton();
            this.pageSendSMS = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSendEmailNotification = new System.Windows.Forms.Label();
            this.rpbSendEmail = new Telerik.WinControls.UI.RadProgressBar();
            this.txtSampleSubject = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.groupBox35 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxSendType_bot = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_Telegramyar = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_SMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_Whatsapp = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_Eitaa = new Telerik.WinControls.UI.RadCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtShowSMSBody = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.chxSendFuture = new Telerik.WinControls.UI.RadCheckBox();
            this.fadpSendFutureDate = new BELNOREL.UserControls.UCDatePicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxHasTelegramSignature = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendASAP = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.lblSendNotificatino = new System.Windows.Forms.Label();
            this.btnSend = new Telerik.WinControls.UI.RadButton();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.smsCounterBackgWorker = new System.ComponentModel.BackgroundWorker();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.emailBG = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).BeginInit();
            this.pageViewMain.SuspendLayout();
            this.pageSMSBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_SMSBody)).BeginInit();
            this.pageAttachments.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_attachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenAttachment)).BeginInit();
            this.pageReceivers.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            this.gpxSearch.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManagePersons)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.myTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_receiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvMobiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUncheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPersonsToReceiver)).BeginInit();
            this.pageSendSMS.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpbSendEmail)).BeginInit();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_bot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Whatsapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Eitaa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendFuture)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxHasTelegramSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendASAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pageViewMain
            // 
            this.pageViewMain.Controls.Add(this.pageSMSBody);
            this.pageViewMain.Controls.Add(this.pageAttachments);
            this.pageViewMain.Controls.Add(this.pageReceivers);
            this.pageViewMain.Controls.Add(this.pageSendSMS);
            this.pageViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageViewMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pageViewMain.Location = new System.Drawing.Point(0, 0);
            this.pageViewMain.Name = "pageViewMain";
            this.pageViewMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageViewMain.SelectedPage = this.pageReceivers;
            this.pageViewMain.Size = new System.Drawing.Size(905, 617);
            this.pageViewMain.TabIndex = 0;
            this.pageViewMain.SelectedPageChanged += new System.EventHandler(this.pageViewMain_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            // 
            // pageSMSBody
            // 
            this.pageSMSBody.Controls.Add(this.groupBox1);
            this.pageSMSBody.ItemSize = new System.Drawing.SizeF(55F, 27F);
            this.pageSMSBody.Location = new System.Drawing.Point(10, 36);
            this.pageSMSBody.Name = "pageSMSBody";
            this.pageSMSBody.Size = new System.Drawing.Size(884, 570);
            this.pageSMSBody.Text = "متن پیام";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(884, 570);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 5;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 4, 4);
            this.myTableLayoutPanel1.Controls.Add(this.btnNextPhase_SMSBody, 0, 4);
            this.myTableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSubject, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.ucMessageChooser1, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.olvVariablesInSMS, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.lblSmsNo, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblSMSCount, 2, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblSmsCountNotification, 3, 2);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 5;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.14286F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.85714F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(878, 550);
            this.myTableLayoutPanel1.TabIndex = 15;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(4, 523);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(40, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnNextPhase_SMSBody
            // 
            this.btnNextPhase_SMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_SMSBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_SMSBody.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnNextPhase_SMSBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_SMSBody.Location = new System.Drawing.Point(775, 523);
            this.btnNextPhase_SMSBody.Name = "btnNextPhase_SMSBody";
            this.btnNextPhase_SMSBody.Size = new System.Drawing.Size(100, 24);
            this.btnNextPhase_SMSBody.TabIndex = 6;
            this.btnNextPhase_SMSBody.Text = "مرحله بعد";
            this.btnNextPhase_SMSBody.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_SMSBody.Click += new System.EventHandler(this.btnNextPhase_SMSBody_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(775, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 26);
            this.label3.TabIndex = 14;
            this.label3.Text = "موضوع پیام:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // txtSubject
            // 
            this.txtSubject.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubject.ALLOW_NEGATIVE = false;
            this.txtSubject.AllowedCharacter = "";
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtSubject, 4);
            this.txtSubject.ErrorMessage = null;
            this.txtSubject.IsRequired = false;
            this.txtSubject.Location = new System.Drawing.Point(3, 3);
            this.txtSubject.MaxScaleDigits = 4;
            this.txtSubject.MONEY = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NUMERIC = false;
            this.txtSubject.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubject.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubject.SELECT_ALL_ON_FOCUS = true;
            this.txtSubject.Size = new System.Drawing.Size(766, 20);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.Visible = false;
            // 
            // ucMessageChooser1
            // 
            this.ucMessageChooser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ucMessageChooser1.AutoSize = true;
            this.ucMessageChooser1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel1.SetColumnSpan(this.ucMessageChooser1, 5);
            this.ucMessageChooser1.Location = new System.Drawing.Point(3, 29);
            this.ucMessageChooser1.MessageBodyLabelIsVisible = true;
            this.ucMessageChooser1.Name = "ucMessageChooser1";
            this.ucMessageChooser1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMessageChooser1.Size = new System.Drawing.Size(872, 234);
            this.ucMessageChooser1.TabIndex = 15;
            // 
            // olvVariablesInSMS
            // 
            this.olvVariablesInSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.olvVariablesInSMS, 5);
            this.olvVariablesInSMS.DesignOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.olvVariablesInSMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.olvVariablesInSMS.Formula = "";
            this.olvVariablesInSMS.FormulaFillType = BELNOREL.ChapyarBT.Utils.variable.VariablesFillTypeEnum.SendSMS;
            this.olvVariablesInSMS.FormulaIsVisible = false;
            this.olvVariablesInSMS.FormulaLableText = "فرمول :";
            this.olvVariablesInSMS.FormulaTextRightToLeft = System.Windows.Forms.RightToLeft.No;
            this.olvVariablesInSMS.Location = new System.Drawing.Point(3, 293);
            this.olvVariablesInSMS.Name = "olvVariablesInSMS";
            this.olvVariablesInSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.olvVariablesInSMS.Size = new System.Drawing.Size(872, 223);
            this.olvVariablesInSMS.TabIndex = 16;
            // 
            // lblSmsNo
            // 
            this.lblSmsNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSmsNo.AutoSize = true;
            this.lblSmsNo.Location = new System.Drawing.Point(558, 266);
            this.lblSmsNo.Name = "lblSmsNo";
            this.lblSmsNo.Size = new System.Drawing.Size(64, 13);
            this.lblSmsNo.TabIndex = 0;
            this.lblSmsNo.Text = "تعداد پیامک:";
            // 
            // lblSMSCount
            // 
            this.lblSMSCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSMSCount.AutoSize = true;
            this.lblSMSCount.ForeColor = System.Drawing.Color.Red;
            this.lblSMSCount.Location = new System.Drawing.Point(484, 266);
            this.lblSMSCount.Name = "lblSMSCount";
            this.lblSMSCount.Size = new System.Drawing.Size(68, 13);
            this.lblSMSCount.TabIndex = 11;
            this.lblSMSCount.Text = "[تعداد پیامک]";
            this.lblSMSCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSmsCountNotification
            // 
            this.lblSmsCountNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.lblSmsCountNotification, 2);
            this.lblSmsCountNotification.ForeColor = System.Drawing.Color.Red;
            this.lblSmsCountNotification.Location = new System.Drawing.Point(3, 266);
            this.lblSmsCountNotification.Name = "lblSmsCountNotification";
            this.lblSmsCountNotification.Size = new System.Drawing.Size(475, 24);
            this.lblSmsCountNotification.TabIndex = 0;
            this.lblSmsCountNotification.Text = "بسته به متغیر بودن متن پیام ممکن است تعداد پیامک این مقدار نشود (کمتر یا بیشتر شود)";
            // 
            // pageAttachments
            // 
            this.pageAttachments.Controls.Add(this.groupBox2);
            this.pageAttachments.ItemSize = new System.Drawing.SizeF(46F, 27F);
            this.pageAttachments.Location = new System.Drawing.Point(10, 36);
            this.pageAttachments.Name = "pageAttachments";
            this.pageAttachments.Size = new System.Drawing.Size(757, 466);
            this.pageAttachments.Text = "ضمائم";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvAttachments);
            this.groupBox2.Controls.Add(this.btnNextPhase_attachments);
            this.groupBox2.Controls.Add(this.btnAddAttachment);
            this.groupBox2.Controls.Add(this.btnOpenAttachment);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtFilePath);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(757, 466);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // lvAttachments
            // 
            this.lvAttachments.AllowEdit = false;
            this.lvAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachments.Location = new System.Drawing.Point(6, 46);
            this.lvAttachments.MultiSelect = true;
            this.lvAttachments.Name = "lvAttachments";
            this.lvAttachments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lvAttachments.Size = new System.Drawing.Size(704, 383);
            this.lvAttachments.TabIndex = 3;
            this.lvAttachments.Text = "radListView1";
            // 
            // btnNextPhase_attachments
            // 
            this.btnNextPhase_attachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_attachments.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_attachments.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnNextPhase_attachments.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_attachments.Location = new System.Drawing.Point(637, 435);
            this.btnNextPhase_attachments.Name = "btnNextPhase_attachments";
            this.btnNextPhase_attachments.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_attachments.TabIndex = 4;
            this.btnNextPhase_attachments.Text = "مرحله بعد";
            this.btnNextPhase_attachments.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_attachments.Click += new System.EventHandler(this.btnNextPhase_attachments_Click);
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
            this.btnAddAttachment.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddAttachment.Location = new System.Drawing.Point(6, 20);
            this.btnAddAttachment.Name = "btnAddAttachment";
            this.btnAddAttachment.Size = new System.Drawing.Size(32, 20);
            this.btnAddAttachment.TabIndex = 2;
            this.btnAddAttachment.ThemeName = "Windows8";
            this.btnAddAttachment.Click += new System.EventHandler(this.btnAddAttachment_Click);
            // 
            // btnOpenAttachment
            // 
            this.btnOpenAttachment.Image = global::BELNOREL.ChapyarForms.Properties.Resources.open7;
            this.btnOpenAttachment.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenAttachment.Location = new System.Drawing.Point(44, 20);
            this.btnOpenAttachment.Name = "btnOpenAttachment";
            this.btnOpenAttachment.Size = new System.Drawing.Size(32, 20);
            this.btnOpenAttachment.TabIndex = 1;
            this.btnOpenAttachment.ThemeName = "Windows8";
            this.btnOpenAttachment.Click += new System.EventHandler(this.btnOpenAttachment_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(716, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "فایل:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFilePath.ALLOW_NEGATIVE = false;
            this.txtFilePath.AllowedCharacter = "";
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilePath.ErrorMessage = null;
            this.txtFilePath.IsRequired = false;
            this.txtFilePath.Location = new System.Drawing.Point(82, 20);
            this.txtFilePath.MaxScaleDigits = 4;
            this.txtFilePath.MONEY = false;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.NUMERIC = false;
            this.txtFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.SELECT_ALL_ON_FOCUS = true;
            this.txtFilePath.Size = new System.Drawing.Size(628, 20);
            this.txtFilePath.TabIndex = 0;
            // 
            // pageReceivers
            // 
            this.pageReceivers.Controls.Add(this.myTableLayoutPanel3);
            this.pageReceivers.ItemSize = new System.Drawing.SizeF(77F, 27F);
            this.pageReceivers.Location = new System.Drawing.Point(10, 36);
            this.pageReceivers.Name = "pageReceivers";
            this.pageReceivers.Size = new System.Drawing.Size(884, 570);
            this.pageReceivers.Text = "گیرندگان پیام";
            // 
            // myTableLayoutPanel3
            // 
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 1;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel3.Controls.Add(this.gpxSearch, 0, 0);
            this.myTableLayoutPanel3.Controls.Add(this.groupBox3, 0, 3);
            this.myTableLayoutPanel3.Controls.Add(this.dgvData, 0, 1);
            this.myTableLayoutPanel3.Controls.Add(this.flowLayoutPanel2, 0, 2);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
            this.myTableLayoutPanel3.RowCount = 4;
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel3.Size = new System.Drawing.Size(884, 570);
            this.myTableLayoutPanel3.TabIndex = 4;
            // 
            // gpxSearch
            // 
            this.gpxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxSearch.AutoSize = true;
            this.gpxSearch.Controls.Add(this.tableLayoutPanel1);
            this.gpxSearch.Location = new System.Drawing.Point(3, 3);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.Size = new System.Drawing.Size(878, 106);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOperations, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmxGroups, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnManagePersons, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSearch, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(872, 86);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(802, 3);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "متن جستجو:";
            // 
            // btnOperations
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.btnOperations, 2);
            this.btnOperations.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOperations.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnShowJustBedehkar});
            this.btnOperations.Location = new System.Drawing.Point(661, 59);
            this.btnOperations.Name = "btnOperations";
            this.btnOperations.Size = new System.Drawing.Size(208, 20);
            this.btnOperations.TabIndex = 3;
            this.btnOperations.Text = "انتخاب عملکرد";
            this.btnOperations.Visible = false;
            // 
            // btnShowJustBedehkar
            // 
            this.btnShowJustBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowJustBedehkar.Name = "btnShowJustBedehkar";
            this.btnShowJustBedehkar.Text = "مشاهده فقط بدهکاران";
            this.btnShowJustBedehkar.Click += new System.EventHandler(this.btnShowJustBedehkar_Click);
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(588, 29);
            this.cmxGroups.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.cmxGroups.Size = new System.Drawing.Size(208, 24);
            this.cmxGroups.TabIndex = 1;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(549, 29);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnManagePersons
            // 
            this.btnManagePersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnManagePersons.AutoSize = true;
            this.btnManagePersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnManagePersons.Image = global::BELNOREL.ChapyarForms.Properties.Resources.person_16;
            this.btnManagePersons.Location = new System.Drawing.Point(3, 59);
            this.btnManagePersons.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnManagePersons.Name = "btnManagePersons";
            this.btnManagePersons.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnManagePersons.Size = new System.Drawing.Size(79, 24);
            this.btnManagePersons.TabIndex = 4;
            this.btnManagePersons.Text = "مدیریت افراد";
            this.btnManagePersons.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnManagePersons.Click += new System.EventHandler(this.btnManagePersons_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(588, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(802, 29);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "گروه:";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.myTableLayoutPanel4);
            this.groupBox3.Location = new System.Drawing.Point(3, 378);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(878, 189);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "گیرندگان";
            // 
            // myTableLayoutPanel4
            // 
            this.myTableLayoutPanel4.ColumnCount = 4;
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.Controls.Add(this.lblEmailOrNumber, 0, 0);
            this.myTableLayoutPanel4.Controls.Add(this.btnNextPhase_receiver, 0, 4);
            this.myTableLayoutPanel4.Controls.Add(this.txtEmailOrMobile, 1, 0);
            this.myTableLayoutPanel4.Controls.Add(this.btnDeleteAll, 3, 3);
            this.myTableLayoutPanel4.Controls.Add(this.btnSelectRandom, 3, 1);
            this.myTableLayoutPanel4.Controls.Add(this.btnDeleteNumber, 3, 2);
            this.myTableLayoutPanel4.Controls.Add(this.rlvMobiles, 1, 1);
            this.myTableLayoutPanel4.Controls.Add(this.btnAddMobileToReceiver, 2, 0);
            this.myTableLayoutPanel4.Controls.Add(this.btnCopyPaste, 3, 0);
            this.myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            this.myTableLayoutPanel4.RowCount = 5;
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.Size = new System.Drawing.Size(872, 169);
            this.myTableLayoutPanel4.TabIndex = 7;
            // 
            // lblEmailOrNumber
            // 
            this.lblEmailOrNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmailOrNumber.AutoSize = true;
            this.lblEmailOrNumber.Location = new System.Drawing.Point(796, 3);
            this.lblEmailOrNumber.Margin = new System.Windows.Forms.Padding(3);
            this.lblEmailOrNumber.Name = "lblEmailOrNumber";
            this.lblEmailOrNumber.Size = new System.Drawing.Size(41, 13);
            this.lblEmailOrNumber.TabIndex = 0;
            this.lblEmailOrNumber.Text = "شماره:";
            // 
            // btnNextPhase_receiver
            // 
            this.btnNextPhase_receiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_receiver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_receiver.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnNextPhase_receiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_receiver.Location = new System.Drawing.Point(796, 141);
            this.btnNextPhase_receiver.Name = "btnNextPhase_receiver";
            this.btnNextPhase_receiver.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_receiver.TabIndex = 3;
            this.btnNextPhase_receiver.Text = "مرحله بعد";
            this.btnNextPhase_receiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_receiver.Click += new System.EventHandler(this.btnNextPhase_receiver_Click);
            // 
            // txtEmailOrMobile
            // 
            this.txtEmailOrMobile.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtEmailOrMobile.ALLOW_NEGATIVE = false;
            this.txtEmailOrMobile.AllowedCharacter = "";
            this.txtEmailOrMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailOrMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEmailOrMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailOrMobile.ErrorMessage = null;
            this.txtEmailOrMobile.IsRequired = false;
            this.txtEmailOrMobile.Location = new System.Drawing.Point(653, 3);
            this.txtEmailOrMobile.MaxScaleDigits = 4;
            this.txtEmailOrMobile.MONEY = false;
            this.txtEmailOrMobile.Name = "txtEmailOrMobile";
            this.txtEmailOrMobile.NUMERIC = true;
            this.txtEmailOrMobile.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtEmailOrMobile.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEmailOrMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEmailOrMobile.SELECT_ALL_ON_FOCUS = true;
            this.txtEmailOrMobile.Size = new System.Drawing.Size(137, 20);
            this.txtEmailOrMobile.TabIndex = 0;
            this.txtEmailOrMobile.Text = "0";
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteAll.Location = new System.Drawing.Point(3, 93);
            this.btnDeleteAll.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDeleteAll.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnDeleteAll.Size = new System.Drawing.Size(132, 24);
            this.btnDeleteAll.TabIndex = 4;
            this.btnDeleteAll.Text = "حذف همه";
            this.btnDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnSelectRandom
            // 
            this.btnSelectRandom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectRandom.Image = global::BELNOREL.ChapyarForms.Properties.Resources.group3;
            this.btnSelectRandom.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectRandom.Location = new System.Drawing.Point(3, 33);
            this.btnSelectRandom.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSelectRandom.Name = "btnSelectRandom";
            this.btnSelectRandom.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnSelectRandom.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSelectRandom.Size = new System.Drawing.Size(132, 24);
            this.btnSelectRandom.TabIndex = 5;
            this.btnSelectRandom.Text = "انتخاب انبوه شماره";
            this.btnSelectRandom.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSelectRandom.Click += new System.EventHandler(this.btnSelectRandom_Click);
            // 
            // btnDeleteNumber
            // 
            this.btnDeleteNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteNumber.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteNumber.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteNumber.Location = new System.Drawing.Point(3, 63);
            this.btnDeleteNumber.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnDeleteNumber.Name = "btnDeleteNumber";
            this.btnDeleteNumber.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDeleteNumber.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnDeleteNumber.Size = new System.Drawing.Size(132, 24);
            this.btnDeleteNumber.TabIndex = 4;
            this.btnDeleteNumber.Text = "حذف انتخاب\u200Cشده\u200Cها";
            this.btnDeleteNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteNumber.Click += new System.EventHandler(this.btnDeleteNumber_Click);
            // 
            // rlvMobiles
            // 
            this.rlvMobiles.AllowEdit = false;
            this.rlvMobiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel4.SetColumnSpan(this.rlvMobiles, 2);
            listViewDataItem1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.person4;
            listViewDataItem1.Text = "ListViewItem 2";
            this.rlvMobiles.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1});
            this.rlvMobiles.Location = new System.Drawing.Point(141, 33);
            this.rlvMobiles.MultiSelect = true;
            this.rlvMobiles.Name = "rlvMobiles";
            this.rlvMobiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel4.SetRowSpan(this.rlvMobiles, 3);
            this.rlvMobiles.Size = new System.Drawing.Size(649, 102);
            this.rlvMobiles.TabIndex = 2;
            this.rlvMobiles.Text = "radListView1";
            // 
            // btnAddMobileToReceiver
            // 
            this.btnAddMobileToReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMobileToReceiver.AutoSize = true;
            this.btnAddMobileToReceiver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddMobileToReceiver.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
            this.btnAddMobileToReceiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddMobileToReceiver.Location = new System.Drawing.Point(141, 3);
            this.btnAddMobileToReceiver.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddMobileToReceiver.Name = "btnAddMobileToReceiver";
            this.btnAddMobileToReceiver.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddMobileToReceiver.Size = new System.Drawing.Size(112, 24);
            this.btnAddMobileToReceiver.TabIndex = 1;
            this.btnAddMobileToReceiver.Text = "افزودن به گیرندگان";
            this.btnAddMobileToReceiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddMobileToReceiver.Click += new System.EventHandler(this.btnAddMobileToReceiver_Click);
            // 
            // btnCopyPaste
            // 
            this.btnCopyPaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyPaste.Image = global::BELNOREL.ChapyarForms.Properties.Resources.copy2;
            this.btnCopyPaste.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyPaste.Location = new System.Drawing.Point(3, 3);
            this.btnCopyPaste.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCopyPaste.Name = "btnCopyPaste";
            this.btnCopyPaste.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnCopyPaste.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCopyPaste.Size = new System.Drawing.Size(132, 24);
            this.btnCopyPaste.TabIndex = 6;
            this.btnCopyPaste.Text = "Copy && Paste";
            this.btnCopyPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyPaste.Click += new System.EventHandler(this.btnCopyPaste_Click);
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "choosed";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(3, 115);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowHide = false;
            gridViewCheckBoxColumn1.AllowReorder = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.Name = "choosed";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 45;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه فرد";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 74;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "personTypeSTR";
            gridViewTextBoxColumn2.HeaderText = "نوع فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "personTypeSTR";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 86;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "subscriptionID";
            gridViewTextBoxColumn3.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "subscriptionID";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 62;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "pishvand";
            gridViewTextBoxColumn4.HeaderText = "پیشوند";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "pishvand";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "name";
            gridViewTextBoxColumn5.HeaderText = "نام";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "name";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 120;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "companyName";
            gridViewTextBoxColumn6.HeaderText = "نام سازمان";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "companyName";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 76;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "fixedTel";
            gridViewTextBoxColumn7.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "fixedTel";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 77;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn8.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "personSMSMobiles";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 160;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "fax";
            gridViewTextBoxColumn9.HeaderText = "فکس";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "fax";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "website";
            gridViewTextBoxColumn10.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "website";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "postalCode";
            gridViewTextBoxColumn11.HeaderText = "کد پستی";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "postalCode";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.MinWidth = 0;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "personEmails";
            gridViewTextBoxColumn12.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.Name = "personEmails";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 146;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 80;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personAccount";
            gridViewDecimalColumn6.HeaderText = "مانده حساب";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personAccount";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDecimalColumn6.Width = 87;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "tashkhis";
            gridViewTextBoxColumn14.HeaderText = "تشخیص";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "tashkhis";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.VisibleInColumnChooser = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "address";
            gridViewTextBoxColumn15.HeaderText = "آدرس";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "address";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 113;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn2.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "roundToOneMeter";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 158;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "companyDuty";
            gridViewTextBoxColumn16.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "companyDuty";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "personType";
            gridViewDecimalColumn7.HeaderText = "نوع فرد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "personType";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "description";
            gridViewTextBoxColumn17.HeaderText = "توضیحات";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "description";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.Width = 135;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn5.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 116;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.Width = 105;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn8.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn8.ReadOnly = true;
            gridViewCheckBoxColumn8.Width = 124;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isSeller";
            gridViewCheckBoxColumn9.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isSeller";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.Width = 72;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isPartner";
            gridViewCheckBoxColumn10.HeaderText = "همکار؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isPartner";
            gridViewCheckBoxColumn10.ReadOnly = true;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "isDelete";
            gridViewCheckBoxColumn11.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "isDelete";
            gridViewCheckBoxColumn11.ReadOnly = true;
            gridViewCheckBoxColumn11.Width = 76;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "companyDescription";
            gridViewTextBoxColumn18.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "companyDescription";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 95;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn12.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "companyIsDelete";
            gridViewCheckBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn19.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "personCreditKindSTR";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.Width = 75;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupName";
            gridViewTextBoxColumn20.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupName";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 91;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn21.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "faEntryDate";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.Width = 103;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "faModifyDate";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.Width = 128;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "searchColumn";
            gridViewTextBoxColumn24.HeaderText = "searchColumn";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "searchColumn";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.VisibleInColumnChooser = false;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "nameCompany";
            gridViewTextBoxColumn25.HeaderText = "nameCompany";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "nameCompany";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn16,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn17,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn18,
            gridViewCheckBoxColumn12,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25});
            this.dgvData.MasterTemplate.DataSource = this.personBindingSource;
            this.dgvData.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvData.MasterTemplate.PageSize = 1;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = true;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(878, 220);
            this.dgvData.SuppressChooseSelectionNotifications = false;
            this.dgvData.SuppressFormatting = false;
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.btnCheckAll);
            this.flowLayoutPanel2.Controls.Add(this.btnUncheckAll);
            this.flowLayoutPanel2.Controls.Add(this.btnAddPersonsToReceiver);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(667, 341);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(214, 31);
            this.flowLayoutPanel2.TabIndex = 2;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCheckAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.checkAll1;
            this.btnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckAll.Location = new System.Drawing.Point(175, 3);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Size = new System.Drawing.Size(36, 25);
            this.btnCheckAll.TabIndex = 2;
            this.btnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheckAll_Click);
            // 
            // btnUncheckAll
            // 
            this.btnUncheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUncheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUncheckAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.uncheckAll1;
            this.btnUncheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUncheckAll.Location = new System.Drawing.Point(133, 3);
            this.btnUncheckAll.Name = "btnUncheckAll";
            this.btnUncheckAll.Size = new System.Drawing.Size(36, 25);
            this.btnUncheckAll.TabIndex = 3;
            this.btnUncheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUncheckAll.Click += new System.EventHandler(this.btnUncheckAll_Click);
            // 
            // btnAddPersonsToReceiver
            // 
            this.btnAddPersonsToReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPersonsToReceiver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPersonsToReceiver.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
            this.btnAddPersonsToReceiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPersonsToReceiver.Location = new System.Drawing.Point(3, 3);
            this.btnAddPersonsToReceiver.Name = "btnAddPersonsToReceiver";
            this.btnAddPersonsToReceiver.Size = new System.Drawing.Size(124, 25);
            this.btnAddPersonsToReceiver.TabIndex = 4;
            this.btnAddPersonsToReceiver.Text = "افزودن به گیرندگان";
            this.btnAddPersonsToReceiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddPersonsToReceiver.Click += new System.EventHandler(this.btnAddPersonsToReceiver_Click);
            // 
            // pageSendSMS
            // 
            this.pageSendSMS.Controls.Add(this.groupBox4);
            this.pageSendSMS.ItemSize = new System.Drawing.SizeF(66F, 27F);
            this.pageSendSMS.Location = new System.Drawing.Point(10, 36);
            this.pageSendSMS.Name = "pageSendSMS";
            this.pageSendSMS.Size = new System.Drawing.Size(741, 462);
            this.pageSendSMS.Text = "ارسال پیام";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.myTableLayoutPanel2);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(735, 456);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.ColumnCount = 4;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblSendEmailNotification, 1, 6);
            this.myTableLayoutPanel2.Controls.Add(this.rpbSendEmail, 1, 5);
            this.myTableLayoutPanel2.Controls.Add(this.txtSampleSubject, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.groupBox35, 1, 3);
            this.myTableLayoutPanel2.Controls.Add(this.label10, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtShowSMSBody, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label86, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.chxSendFuture, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.fadpSendFutureDate, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 4);
            this.myTableLayoutPanel2.Controls.Add(this.lblSendNotificatino, 1, 7);
            this.myTableLayoutPanel2.Controls.Add(this.btnSend, 3, 2);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 8;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(729, 436);
            this.myTableLayoutPanel2.TabIndex = 31;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(632, 3);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "نمونه موضوع پیام:";
            this.label5.Visible = false;
            // 
            // lblSendEmailNotification
            // 
            this.lblSendEmailNotification.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.lblSendEmailNotification, 3);
            this.lblSendEmailNotification.ForeColor = System.Drawing.Color.Red;
            this.lblSendEmailNotification.Location = new System.Drawing.Point(373, 360);
            this.lblSendEmailNotification.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblSendEmailNotification.Name = "lblSendEmailNotification";
            this.lblSendEmailNotification.Size = new System.Drawing.Size(253, 13);
            this.lblSendEmailNotification.TabIndex = 21;
            this.lblSendEmailNotification.Text = "درحال ارسال ایمیل ...لطفا چند دقیقه منتظر بمانید ... ";
            this.lblSendEmailNotification.Visible = false;
            // 
            // rpbSendEmail
            // 
            this.rpbSendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.rpbSendEmail, 3);
            this.rpbSendEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rpbSendEmail.Location = new System.Drawing.Point(3, 327);
            this.rpbSendEmail.Name = "rpbSendEmail";
            this.rpbSendEmail.Size = new System.Drawing.Size(623, 24);
            this.rpbSendEmail.TabIndex = 0;
            this.rpbSendEmail.Text = "درحال ارسال ایمیل ...";
            this.rpbSendEmail.Visible = false;
            // 
            // txtSampleSubject
            // 
            this.txtSampleSubject.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSampleSubject.ALLOW_NEGATIVE = false;
            this.txtSampleSubject.AllowedCharacter = "";
            this.txtSampleSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSampleSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtSampleSubject, 3);
            this.txtSampleSubject.ErrorMessage = null;
            this.txtSampleSubject.IsRequired = false;
            this.txtSampleSubject.Location = new System.Drawing.Point(3, 3);
            this.txtSampleSubject.MaxScaleDigits = 4;
            this.txtSampleSubject.MONEY = false;
            this.txtSampleSubject.Name = "txtSampleSubject";
            this.txtSampleSubject.NUMERIC = false;
            this.txtSampleSubject.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSampleSubject.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSampleSubject.ReadOnly = true;
            this.txtSampleSubject.SELECT_ALL_ON_FOCUS = true;
            this.txtSampleSubject.Size = new System.Drawing.Size(623, 20);
            this.txtSampleSubject.TabIndex = 23;
            this.txtSampleSubject.Visible = false;
            // 
            // groupBox35
            // 
            this.groupBox35.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.groupBox35, 3);
            this.groupBox35.Controls.Add(this.chxSendType_bot);
            this.groupBox35.Controls.Add(this.chxSendType_Telegramyar);
            this.groupBox35.Controls.Add(this.chxSendType_SMS);
            this.groupBox35.Controls.Add(this.chxSendType_Whatsapp);
            this.groupBox35.Controls.Add(this.chxSendType_Eitaa);
            this.groupBox35.Location = new System.Drawing.Point(332, 269);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(294, 23);
            this.groupBox35.TabIndex = 29;
            // 
            // chxSendType_bot
            // 
            this.chxSendType_bot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_bot.Location = new System.Drawing.Point(220, 3);
            this.chxSendType_bot.Name = "chxSendType_bot";
            this.chxSendType_bot.Size = new System.Drawing.Size(71, 17);
            this.chxSendType_bot.TabIndex = 2;
            this.chxSendType_bot.Text = "ربات تلگرام";
            this.chxSendType_bot.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_Telegramyar
            // 
            this.chxSendType_Telegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_Telegramyar.Location = new System.Drawing.Point(156, 3);
            this.chxSendType_Telegramyar.Name = "chxSendType_Telegramyar";
            this.chxSendType_Telegramyar.Size = new System.Drawing.Size(58, 17);
            this.chxSendType_Telegramyar.TabIndex = 2;
            this.chxSendType_Telegramyar.Text = "تلگرامیار";
            this.chxSendType_Telegramyar.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_SMS
            // 
            this.chxSendType_SMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendType_SMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_SMS.Location = new System.Drawing.Point(103, 3);
            this.chxSendType_SMS.Name = "chxSendType_SMS";
            this.chxSendType_SMS.Size = new System.Drawing.Size(47, 17);
            this.chxSendType_SMS.TabIndex = 2;
            this.chxSendType_SMS.Text = "پیامک";
            this.chxSendType_SMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxSendType_SMS.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_Whatsapp
            // 
            this.chxSendType_Whatsapp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_Whatsapp.Location = new System.Drawing.Point(42, 3);
            this.chxSendType_Whatsapp.Name = "chxSendType_Whatsapp";
            this.chxSendType_Whatsapp.Size = new System.Drawing.Size(55, 17);
            this.chxSendType_Whatsapp.TabIndex = 2;
            this.chxSendType_Whatsapp.Text = "واتساپ";
            this.chxSendType_Whatsapp.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_Eitaa
            // 
            this.chxSendType_Eitaa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_Eitaa.Location = new System.Drawing.Point(3, 3);
            this.chxSendType_Eitaa.Name = "chxSendType_Eitaa";
            this.chxSendType_Eitaa.Size = new System.Drawing.Size(33, 17);
            this.chxSendType_Eitaa.TabIndex = 2;
            this.chxSendType_Eitaa.Text = "ایتا";
            this.chxSendType_Eitaa.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(632, 29);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "نمونه متن ارسالی:";
            // 
            // txtShowSMSBody
            // 
            this.txtShowSMSBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtShowSMSBody.ALLOW_NEGATIVE = false;
            this.txtShowSMSBody.AllowDrop = true;
            this.txtShowSMSBody.AllowedCharacter = "";
            this.txtShowSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShowSMSBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtShowSMSBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtShowSMSBody, 3);
            this.txtShowSMSBody.ErrorMessage = null;
            this.txtShowSMSBody.IsRequired = false;
            this.txtShowSMSBody.Location = new System.Drawing.Point(3, 29);
            this.txtShowSMSBody.MaxScaleDigits = 4;
            this.txtShowSMSBody.MONEY = false;
            this.txtShowSMSBody.Multiline = true;
            this.txtShowSMSBody.Name = "txtShowSMSBody";
            this.txtShowSMSBody.NUMERIC = false;
            this.txtShowSMSBody.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtShowSMSBody.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtShowSMSBody.ReadOnly = true;
            this.txtShowSMSBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtShowSMSBody.SELECT_ALL_ON_FOCUS = true;
            this.txtShowSMSBody.Size = new System.Drawing.Size(623, 204);
            this.txtShowSMSBody.TabIndex = 22;
            // 
            // label86
            // 
            this.label86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(632, 272);
            this.label86.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(62, 13);
            this.label86.TabIndex = 28;
            this.label86.Text = "نحوه ارسال:";
            // 
            // chxSendFuture
            // 
            this.chxSendFuture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendFuture.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendFuture.Location = new System.Drawing.Point(632, 239);
            this.chxSendFuture.Name = "chxSendFuture";
            this.chxSendFuture.Size = new System.Drawing.Size(82, 17);
            this.chxSendFuture.TabIndex = 2;
            this.chxSendFuture.Text = "ارسال زماندار";
            this.chxSendFuture.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendFuture_ToggleStateChanged);
            // 
            // fadpSendFutureDate
            // 
            this.fadpSendFutureDate.AutoSize = true;
            this.fadpSendFutureDate.DefaultTime = "00:00";
            this.fadpSendFutureDate.Enabled = false;
            this.fadpSendFutureDate.ErrorMessage = null;
            this.fadpSendFutureDate.Hour = 0;
            this.fadpSendFutureDate.IsRequired = false;
            this.fadpSendFutureDate.Location = new System.Drawing.Point(377, 239);
            this.fadpSendFutureDate.Minute = 0;
            this.fadpSendFutureDate.Name = "fadpSendFutureDate";
            this.fadpSendFutureDate.ShowDate = true;
            this.fadpSendFutureDate.ShowTime = true;
            this.fadpSendFutureDate.Size = new System.Drawing.Size(249, 24);
            this.fadpSendFutureDate.TabIndex = 25;
            this.fadpSendFutureDate.Title = "تاریخ و ساعت:";
            this.fadpSendFutureDate.Value = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.chxHasTelegramSignature);
            this.flowLayoutPanel1.Controls.Add(this.chxSendASAP);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(257, 298);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(369, 23);
            this.flowLayoutPanel1.TabIndex = 30;
            // 
            // chxHasTelegramSignature
            // 
            this.chxHasTelegramSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHasTelegramSignature.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxHasTelegramSignature.Location = new System.Drawing.Point(118, 3);
            this.chxHasTelegramSignature.Name = "chxHasTelegramSignature";
            this.chxHasTelegramSignature.Size = new System.Drawing.Size(248, 17);
            this.chxHasTelegramSignature.TabIndex = 2;
            this.chxHasTelegramSignature.Text = "امضای شبکه\u200Cهای اجتماعی به پیام\u200Cها اضافه شود";
            this.chxHasTelegramSignature.Visible = false;
            // 
            // chxSendASAP
            // 
            this.chxSendASAP.Location = new System.Drawing.Point(3, 3);
            this.chxSendASAP.Name = "chxSendASAP";
            this.chxSendASAP.Size = new System.Drawing.Size(109, 17);
            this.chxSendASAP.TabIndex = 30;
            this.chxSendASAP.Text = "ارسال با اولویت بالا";
            // 
            // lblSendNotificatino
            // 
            this.lblSendNotificatino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel2.SetColumnSpan(this.lblSendNotificatino, 3);
            this.lblSendNotificatino.ForeColor = System.Drawing.Color.Red;
            this.lblSendNotificatino.Location = new System.Drawing.Point(3, 382);
            this.lblSendNotificatino.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblSendNotificatino.Name = "lblSendNotificatino";
            this.lblSendNotificatino.Size = new System.Drawing.Size(623, 34);
            this.lblSendNotificatino.TabIndex = 21;
            this.lblSendNotificatino.Text = "* درصورتی که قصد دارید تعداد انبوهی پیامک ارسال نمایید، قبل از ارسال انبوه، یک پیامک تست به ایرانسل و همراه اول ارسال نمایید و از دریافت اطمینان پیدا کنید.";
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSend.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send1;
            this.btnSend.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Location = new System.Drawing.Point(3, 239);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(76, 24);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "ارسال";
            this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // emailBG
            // 
            this.emailBG.DoWork += new System.ComponentModel.DoWorkEventHandler(this.emailBG_DoWork);
            this.emailBG.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.emailBG_RunWorkerCompleted);
            // 
            // frmSendSMS
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(905, 617);
            this.Controls.Add(this.pageViewMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmSendSMS";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال پیام";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSendSMS_FormClosed);
            this.Load += new System.EventHandler(this.frmSendSMS_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSendSMS_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).EndInit();
            this.pageViewMain.ResumeLayout(false);
            this.pageSMSBody.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_SMSBody)).EndInit();
            this.pageAttachments.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_attachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenAttachment)).EndInit();
            this.pageReceivers.ResumeLayout(false);
            this.pageReceivers.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManagePersons)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.myTableLayoutPanel4.ResumeLayout(false);
            this.myTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_receiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvMobiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUncheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPersonsToReceiver)).EndInit();
            this.pageSendSMS.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpbSendEmail)).EndInit();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_bot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Whatsapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Eitaa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendFuture)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxHasTelegramSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendASAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadPageView pageViewMain;
        private Telerik.WinControls.UI.RadPageViewPage pageSMSBody;
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnNextPhase_SMSBody;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubject;
        private BELNOREL.UserControls.UCSmsChooser ucMessageChooser1;
        private BELNOREL.UserControls.ucFormula olvVariablesInSMS;
        private System.Windows.Forms.Label lblSmsNo;
        private System.Windows.Forms.Label lblSMSCount;
        private System.Windows.Forms.Label lblSmsCountNotification;
        private Telerik.WinControls.UI.RadPageViewPage pageAttachments;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadListView lvAttachments;
        private Telerik.WinControls.UI.RadButton btnNextPhase_attachments;
        private Telerik.WinControls.UI.RadButton btnAddAttachment;
        private Telerik.WinControls.UI.RadButton btnOpenAttachment;
        private System.Windows.Forms.Label label9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private Telerik.WinControls.UI.RadPageViewPage pageReceivers;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel3;
        private System.Windows.Forms.GroupBox gpxSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadSplitButton btnOperations;
        private Telerik.WinControls.UI.RadMenuItem btnShowJustBedehkar;
        private Telerik.WinControls.UI.RadDropDownList cmxGroups;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadButton btnManagePersons;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel4;
        private System.Windows.Forms.Label lblEmailOrNumber;
        private Telerik.WinControls.UI.RadButton btnNextPhase_receiver;
        /// <summary>
        /// Numeric input with a leading zero allowed, so a typed mobile number keeps its leading 0.
        /// It starts with the text "0".
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEmailOrMobile;
        private Telerik.WinControls.UI.RadButton btnDeleteAll;
        private Telerik.WinControls.UI.RadButton btnSelectRandom;
        private Telerik.WinControls.UI.RadButton btnDeleteNumber;
        private Telerik.WinControls.UI.RadListView rlvMobiles;
        private Telerik.WinControls.UI.RadButton btnAddMobileToReceiver;
        private Telerik.WinControls.UI.RadButton btnCopyPaste;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Telerik.WinControls.UI.RadButton btnCheckAll;
        private Telerik.WinControls.UI.RadButton btnUncheckAll;
        private Telerik.WinControls.UI.RadButton btnAddPersonsToReceiver;
        private Telerik.WinControls.UI.RadPageViewPage pageSendSMS;
        private System.Windows.Forms.GroupBox groupBox4;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSendEmailNotification;
        private Telerik.WinControls.UI.RadProgressBar rpbSendEmail;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSampleSubject;
        private System.Windows.Forms.FlowLayoutPanel groupBox35;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_bot;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_Telegramyar;
        /// <summary>
        /// SMS is the only send type checked at start. All five send-type boxes share
        /// chxSendType_ToggleStateChanged, so that one handler must cover every channel.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxSendType_SMS;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_Whatsapp;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_Eitaa;
        private System.Windows.Forms.Label label10;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtShowSMSBody;
        private System.Windows.Forms.Label label86;
        private Telerik.WinControls.UI.RadCheckBox chxSendFuture;
        /// <summary>
        /// Disabled at start with a null Value. Only chxSendFuture_ToggleStateChanged is wired to
        /// change it, so code reading the date must allow for null.
        /// </summary>
        private BELNOREL.UserControls.UCDatePicker fadpSendFutureDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Hidden at start. It is shown only if other code changes Visible.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxHasTelegramSignature;
        /// <summary>
        /// The high-priority option. It uses the project's own checkbox type, unlike the other
        /// Telerik checkboxes.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendASAP;
        private System.Windows.Forms.Label lblSendNotificatino;
        private Telerik.WinControls.UI.RadButton btnSend;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.ComponentModel.BackgroundWorker smsCounterBackgWorker;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        /// <summary>
        /// Runs emailBG_DoWork off the UI thread. It reports through emailBG_RunWorkerCompleted,
        /// where touching controls is done on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker emailBG;
    }
}
