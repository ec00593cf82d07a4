using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmSendSMS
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
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 1");
            this.pageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.pageSMSBody = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtSubject = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSMSCount = new System.Windows.Forms.Label();
            this.btnNextPhase_SMSBody = new Telerik.WinControls.UI.RadButton();
            this.olvVariablesInSMS = new BrightIdeasSoftware.ObjectListView();
            this.fanameColumn = new BrightIdeasSoftware.OLVColumn();
            this.EN_NAME = new BrightIdeasSoftware.OLVColumn();
            this.txtSMSBody = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnAddDefaultSMSBody = new Telerik.WinControls.UI.RadButton();
            this.btnSearchDefaultSMSBody = new Telerik.WinControls.UI.RadButton();
            this.cmxDefaultSMSBody = new Telerik.WinControls.UI.RadDropDownList();
            this.defaultSMSBodyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsDataset = new mChapyar.smsDataset();
            this.lblSmsNo = new System.Windows.Forms.Label();
            this.lblSmsCountNotification = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pageAttachments = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lvAttachments = new Telerik.WinControls.UI.RadListView();
            this.btnNextPhase_attachments = new Telerik.WinControls.UI.RadButton();
            this.btnAddAttachment = new Telerik.WinControls.UI.RadButton();
            this.btnOpenAttachment = new Telerik.WinControls.UI.RadButton();
            this.txtFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pageReceivers = new Telerik.WinControls.UI.RadPageViewPage();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnUncheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnAddPersonsToReceiver = new Telerik.WinControls.UI.RadButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnNextPhase_receiver = new Telerik.WinControls.UI.RadButton();
            this.rlvMobiles = new Telerik.WinControls.UI.RadListView();
            this.btnAddMobileToReceiver = new Telerik.WinControls.UI.RadButton();
            this.btnCopyPaste = new Telerik.WinControls.UI.RadButton();
            this.btnSelectRandom = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteAll = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteNumber = new Telerik.WinControls.UI.RadButton();
            this.txtEmailOrMobile = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblEmailOrNumber = new System.Windows.Forms.Label();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.renveRiaDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnOperations = new Telerik.WinControls.UI.RadSplitButton();
            this.btnShowJustBedehkar = new Telerik.WinControls.UI.RadMenuItem();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pageSendSMS = new Telerik.WinControls.UI.RadPageViewPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.chxSendType_bot = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_Telegramyar = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendType_SMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxHasTelegramSignature = new Telerik.WinControls.UI.RadCheckBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtSampleSubject = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rpbSendEmail = new Telerik.WinControls.UI.RadProgressBar();
            this.txtShowSMSBody = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblSendEmailNotification = new System.Windows.Forms.Label();
            this.lblSendNotificatino = new System.Windows.Forms.Label();
            this.txtSendFutureTime = new System.Windows.Forms.MaskedTextBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.fadpSendFutureDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.chxSendFuture = new Telerik.WinControls.UI.RadCheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.btnSend = new Telerik.WinControls.UI.RadButton();
            this.defaultSMSBodyTableAdapter = new mChapyar.smsDatasetTableAdapters.defaultSMSBodyTableAdapter();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.smsCounterBackgWorker = new System.ComponentModel.BackgroundWorker();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.emailBG = new System.ComponentModel.BackgroundWorker();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).BeginInit();
            this.pageViewMain.SuspendLayout();
            this.pageSMSBody.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_SMSBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvVariablesInSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultSMSBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDefaultSMSBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultSMSBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSMSBodyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataset)).BeginInit();
            this.pageAttachments.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAttachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_attachments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttachment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenAttachment)).BeginInit();
            this.pageReceivers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUncheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPersonsToReceiver)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_receiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvMobiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToReceiver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectRandom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNumber)).BeginInit();
            this.gpxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOperations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.pageSendSMS.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox35.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_bot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHasTelegramSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbSendEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendFuture)).BeginInit();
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
            this.pageViewMain.SelectedPage = this.pageSMSBody;
            this.pageViewMain.Size = new System.Drawing.Size(792, 560);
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
            this.pageSMSBody.Size = new System.Drawing.Size(771, 513);
            this.pageSMSBody.Text = "متن پیام";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtSubject);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblSMSCount);
            this.groupBox1.Controls.Add(this.btnNextPhase_SMSBody);
            this.groupBox1.Controls.Add(this.olvVariablesInSMS);
            this.groupBox1.Controls.Add(this.txtSMSBody);
            this.groupBox1.Controls.Add(this.btnAddDefaultSMSBody);
            this.groupBox1.Controls.Add(this.btnSearchDefaultSMSBody);
            this.groupBox1.Controls.Add(this.cmxDefaultSMSBody);
            this.groupBox1.Controls.Add(this.lblSmsNo);
            this.groupBox1.Controls.Add(this.lblSmsCountNotification);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(771, 513);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // txtSubject
            // 
            this.txtSubject.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubject.ALLOW_NEGATIVE = false;
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubject.Location = new System.Drawing.Point(6, 53);
            this.txtSubject.MaxScaleDigits = 4;
            this.txtSubject.MONEY = false;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.NUMERIC = false;
            this.txtSubject.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubject.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubject.SELECT_ALL_ON_FOCUS = true;
            this.txtSubject.Size = new System.Drawing.Size(657, 20);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.Visible = false;
            this.txtSubject.DragDrop += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragDrop);
            this.txtSubject.DragEnter += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragEnter);
            this.txtSubject.DragOver += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragOver);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(669, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "موضوع پیام:";
            this.label3.Visible = false;
            // 
            // lblSMSCount
            // 
            this.lblSMSCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSMSCount.ForeColor = System.Drawing.Color.Red;
            this.lblSMSCount.Location = new System.Drawing.Point(450, 231);
            this.lblSMSCount.Name = "lblSMSCount";
            this.lblSMSCount.Size = new System.Drawing.Size(146, 13);
            this.lblSMSCount.TabIndex = 11;
            this.lblSMSCount.Text = "[تعداد پیامک]";
            this.lblSMSCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnNextPhase_SMSBody
            // 
            this.btnNextPhase_SMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_SMSBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_SMSBody.Image = global::mChapyar.Properties.Resources.ok;
            this.btnNextPhase_SMSBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_SMSBody.Location = new System.Drawing.Point(590, 481);
            this.btnNextPhase_SMSBody.Name = "btnNextPhase_SMSBody";
            this.btnNextPhase_SMSBody.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_SMSBody.TabIndex = 6;
            this.btnNextPhase_SMSBody.Text = "مرحله بعد";
            this.btnNextPhase_SMSBody.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_SMSBody.Click += new System.EventHandler(this.btnNextPhase_SMSBody_Click);
            // 
            // olvVariablesInSMS
            // 
            this.olvVariablesInSMS.AllColumns.Add(this.fanameColumn);
            this.olvVariablesInSMS.AllColumns.Add(this.EN_NAME);
            this.olvVariablesInSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvVariablesInSMS.CellEditUseWholeCell = false;
            this.olvVariablesInSMS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.fanameColumn,
            this.EN_NAME});
            this.olvVariablesInSMS.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvVariablesInSMS.IsSimpleDragSource = true;
            this.olvVariablesInSMS.Location = new System.Drawing.Point(6, 258);
            this.olvVariablesInSMS.Name = "olvVariablesInSMS";
            this.olvVariablesInSMS.RightToLeftLayout = true;
            this.olvVariablesInSMS.ShowGroups = false;
            this.olvVariablesInSMS.Size = new System.Drawing.Size(657, 217);
            this.olvVariablesInSMS.TabIndex = 5;
            this.olvVariablesInSMS.UseCompatibleStateImageBehavior = false;
            this.olvVariablesInSMS.View = System.Windows.Forms.View.Details;
            // 
            // fanameColumn
            // 
            this.fanameColumn.AspectName = "FA_NAME";
            this.fanameColumn.Text = "نام متغیر";
            this.fanameColumn.Width = 133;
            // 
            // EN_NAME
            // 
            this.EN_NAME.AspectName = "EN_NAME";
            this.EN_NAME.Text = "نام انگلیسی";
            this.EN_NAME.Width = 190;
            // 
            // txtSMSBody
            // 
            this.txtSMSBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSMSBody.ALLOW_NEGATIVE = false;
            this.txtSMSBody.AllowDrop = true;
            this.txtSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMSBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSBody.Location = new System.Drawing.Point(6, 79);
            this.txtSMSBody.MaxScaleDigits = 4;
            this.txtSMSBody.MONEY = false;
            this.txtSMSBody.Multiline = true;
            this.txtSMSBody.Name = "txtSMSBody";
            this.txtSMSBody.NUMERIC = false;
            this.txtSMSBody.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSMSBody.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSMSBody.SELECT_ALL_ON_FOCUS = true;
            this.txtSMSBody.Size = new System.Drawing.Size(657, 148);
            this.txtSMSBody.TabIndex = 4;
            this.txtSMSBody.TextChanged += new System.EventHandler(this.txtSMSBody_TextChanged);
            this.txtSMSBody.DragDrop += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragDrop);
            this.txtSMSBody.DragEnter += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragEnter);
            this.txtSMSBody.DragOver += new System.Windows.Forms.DragEventHandler(this.farsiTextBox1_DragOver);
            this.txtSMSBody.Leave += new System.EventHandler(this.txtSMSBody_Leave);
            // 
            // btnAddDefaultSMSBody
            // 
            this.btnAddDefaultSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDefaultSMSBody.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddDefaultSMSBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDefaultSMSBody.Location = new System.Drawing.Point(374, 28);
            this.btnAddDefaultSMSBody.Name = "btnAddDefaultSMSBody";
            this.btnAddDefaultSMSBody.Size = new System.Drawing.Size(32, 20);
            this.btnAddDefaultSMSBody.TabIndex = 2;
            this.btnAddDefaultSMSBody.ThemeName = "Windows8";
            this.btnAddDefaultSMSBody.Click += new System.EventHandler(this.btnAddDefaultSMSBody_Click);
            // 
            // btnSearchDefaultSMSBody
            // 
            this.btnSearchDefaultSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchDefaultSMSBody.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchDefaultSMSBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchDefaultSMSBody.Location = new System.Drawing.Point(412, 28);
            this.btnSearchDefaultSMSBody.Name = "btnSearchDefaultSMSBody";
            this.btnSearchDefaultSMSBody.Size = new System.Drawing.Size(32, 20);
            this.btnSearchDefaultSMSBody.TabIndex = 1;
            this.btnSearchDefaultSMSBody.ThemeName = "Windows8";
            this.btnSearchDefaultSMSBody.Click += new System.EventHandler(this.btnSearchDefaultSMSBody_Click);
            // 
            // cmxDefaultSMSBody
            // 
            this.cmxDefaultSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultSMSBody.AutoCompleteDisplayMember = "title";
            this.cmxDefaultSMSBody.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDefaultSMSBody.AutoCompleteValueMember = "id";
            this.cmxDefaultSMSBody.DataSource = this.defaultSMSBodyBindingSource;
            this.cmxDefaultSMSBody.DisplayMember = "title";
            this.cmxDefaultSMSBody.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxDefaultSMSBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultSMSBody.Location = new System.Drawing.Point(450, 28);
            this.cmxDefaultSMSBody.Name = "cmxDefaultSMSBody";
            this.cmxDefaultSMSBody.Size = new System.Drawing.Size(213, 19);
            this.cmxDefaultSMSBody.TabIndex = 0;
            this.cmxDefaultSMSBody.Text = "انتخاب کنید";
            this.cmxDefaultSMSBody.ValueMember = "id";
            // 
            // defaultSMSBodyBindingSource
            // 
            this.defaultSMSBodyBindingSource.DataMember = "defaultSMSBody";
            this.defaultSMSBodyBindingSource.DataSource = this.smsDataset;
            // 
            // smsDataset
            // 
            this.smsDataset.DataSetName = "smsDataset";
            this.smsDataset.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblSmsNo
            // 
            this.lblSmsNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSmsNo.AutoSize = true;
            this.lblSmsNo.Location = new System.Drawing.Point(602, 230);
            this.lblSmsNo.Name = "lblSmsNo";
            this.lblSmsNo.Size = new System.Drawing.Size(64, 13);
            this.lblSmsNo.TabIndex = 0;
            this.lblSmsNo.Text = "تعداد پیامک:";
            // 
            // lblSmsCountNotification
            // 
            this.lblSmsCountNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSmsCountNotification.ForeColor = System.Drawing.Color.Red;
            this.lblSmsCountNotification.Location = new System.Drawing.Point(12, 230);
            this.lblSmsCountNotification.Name = "lblSmsCountNotification";
            this.lblSmsCountNotification.Size = new System.Drawing.Size(432, 13);
            this.lblSmsCountNotification.TabIndex = 0;
            this.lblSmsCountNotification.Text = "بسته به متغیر بودن متن پیام ممکن است تعداد پیامک این مقدار نشود (کمتر یا بیشتر شود)";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(669, 258);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "متغیرها:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(669, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "متن پیام:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(669, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن\u200Cهای پیشفرض:";
            // 
            // pageAttachments
            // 
            this.pageAttachments.Controls.Add(this.groupBox2);
            this.pageAttachments.ItemSize = new System.Drawing.SizeF(46F, 27F);
            this.pageAttachments.Location = new System.Drawing.Point(10, 36);
            this.pageAttachments.Name = "pageAttachments";
            this.pageAttachments.Size = new System.Drawing.Size(771, 513);
            this.pageAttachments.Text = "ضمائم";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lvAttachments);
            this.groupBox2.Controls.Add(this.btnNextPhase_attachments);
            this.groupBox2.Controls.Add(this.btnAddAttachment);
            this.groupBox2.Controls.Add(this.btnOpenAttachment);
            this.groupBox2.Controls.Add(this.txtFilePath);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(771, 513);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // lvAttachments
            // 
            this.lvAttachments.AllowEdit = false;
            this.lvAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachments.Location = new System.Drawing.Point(6, 46);
            this.lvAttachments.MultiSelect = true;
            this.lvAttachments.Name = "lvAttachments";
            this.lvAttachments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lvAttachments.Size = new System.Drawing.Size(718, 430);
            this.lvAttachments.TabIndex = 3;
            this.lvAttachments.Text = "radListView1";
            // 
            // btnNextPhase_attachments
            // 
            this.btnNextPhase_attachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_attachments.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_attachments.Image = global::mChapyar.Properties.Resources.ok;
            this.btnNextPhase_attachments.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_attachments.Location = new System.Drawing.Point(651, 482);
            this.btnNextPhase_attachments.Name = "btnNextPhase_attachments";
            this.btnNextPhase_attachments.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_attachments.TabIndex = 4;
            this.btnNextPhase_attachments.Text = "مرحله بعد";
            this.btnNextPhase_attachments.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_attachments.Click += new System.EventHandler(this.btnNextPhase_attachments_Click);
            // 
            // btnAddAttachment
            // 
            this.btnAddAttachment.Image = global::mChapyar.Properties.Resources.down2;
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
            this.btnOpenAttachment.Image = global::mChapyar.Properties.Resources.open7;
            this.btnOpenAttachment.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenAttachment.Location = new System.Drawing.Point(44, 20);
            this.btnOpenAttachment.Name = "btnOpenAttachment";
            this.btnOpenAttachment.Size = new System.Drawing.Size(32, 20);
            this.btnOpenAttachment.TabIndex = 1;
            this.btnOpenAttachment.ThemeName = "Windows8";
            this.btnOpenAttachment.Click += new System.EventHandler(this.btnOpenAttachment_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFilePath.ALLOW_NEGATIVE = false;
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilePath.Location = new System.Drawing.Point(82, 20);
            this.txtFilePath.MaxScaleDigits = 4;
            this.txtFilePath.MONEY = false;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.NUMERIC = false;
            this.txtFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFilePath.SELECT_ALL_ON_FOCUS = true;
            this.txtFilePath.Size = new System.Drawing.Size(642, 20);
            this.txtFilePath.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(730, 22);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "فایل:";
            // 
            // pageReceivers
            // 
            this.pageReceivers.Controls.Add(this.dgvData);
            this.pageReceivers.Controls.Add(this.panel1);
            this.pageReceivers.Controls.Add(this.groupBox3);
            this.pageReceivers.Controls.Add(this.gpxSearch);
            this.pageReceivers.ItemSize = new System.Drawing.SizeF(77F, 27F);
            this.pageReceivers.Location = new System.Drawing.Point(10, 36);
            this.pageReceivers.Name = "pageReceivers";
            this.pageReceivers.Size = new System.Drawing.Size(771, 513);
            this.pageReceivers.Text = "گیرندگان پیام";
            // 
            // dgvData
            // 
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 99);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "choosed";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.Width = 39;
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
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(771, 172);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCheckAll);
            this.panel1.Controls.Add(this.btnUncheckAll);
            this.panel1.Controls.Add(this.btnAddPersonsToReceiver);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 271);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 34);
            this.panel1.TabIndex = 6;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCheckAll.Image = global::mChapyar.Properties.Resources.checkAll1;
            this.btnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckAll.Location = new System.Drawing.Point(729, 5);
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
            this.btnUncheckAll.Image = global::mChapyar.Properties.Resources.uncheckAll1;
            this.btnUncheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUncheckAll.Location = new System.Drawing.Point(687, 5);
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
            this.btnAddPersonsToReceiver.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddPersonsToReceiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPersonsToReceiver.Location = new System.Drawing.Point(557, 5);
            this.btnAddPersonsToReceiver.Name = "btnAddPersonsToReceiver";
            this.btnAddPersonsToReceiver.Size = new System.Drawing.Size(124, 25);
            this.btnAddPersonsToReceiver.TabIndex = 4;
            this.btnAddPersonsToReceiver.Text = "افزودن به گیرندگان";
            this.btnAddPersonsToReceiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddPersonsToReceiver.Click += new System.EventHandler(this.btnAddPersonsToReceiver_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnNextPhase_receiver);
            this.groupBox3.Controls.Add(this.rlvMobiles);
            this.groupBox3.Controls.Add(this.btnAddMobileToReceiver);
            this.groupBox3.Controls.Add(this.btnCopyPaste);
            this.groupBox3.Controls.Add(this.btnSelectRandom);
            this.groupBox3.Controls.Add(this.btnDeleteAll);
            this.groupBox3.Controls.Add(this.btnDeleteNumber);
            this.groupBox3.Controls.Add(this.txtEmailOrMobile);
            this.groupBox3.Controls.Add(this.lblEmailOrNumber);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox3.Location = new System.Drawing.Point(0, 305);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(771, 208);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "گیرندگان";
            // 
            // btnNextPhase_receiver
            // 
            this.btnNextPhase_receiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_receiver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_receiver.Image = global::mChapyar.Properties.Resources.ok;
            this.btnNextPhase_receiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_receiver.Location = new System.Drawing.Point(645, 170);
            this.btnNextPhase_receiver.Name = "btnNextPhase_receiver";
            this.btnNextPhase_receiver.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_receiver.TabIndex = 3;
            this.btnNextPhase_receiver.Text = "مرحله بعد";
            this.btnNextPhase_receiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnNextPhase_receiver.Click += new System.EventHandler(this.btnNextPhase_receiver_Click);
            // 
            // rlvMobiles
            // 
            this.rlvMobiles.AllowEdit = false;
            this.rlvMobiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            listViewDataItem1.Image = global::mChapyar.Properties.Resources.person4;
            listViewDataItem1.Text = "ListViewItem 1";
            this.rlvMobiles.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1});
            this.rlvMobiles.Location = new System.Drawing.Point(142, 46);
            this.rlvMobiles.MultiSelect = true;
            this.rlvMobiles.Name = "rlvMobiles";
            this.rlvMobiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rlvMobiles.Size = new System.Drawing.Size(576, 118);
            this.rlvMobiles.TabIndex = 2;
            this.rlvMobiles.Text = "radListView1";
            // 
            // btnAddMobileToReceiver
            // 
            this.btnAddMobileToReceiver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMobileToReceiver.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddMobileToReceiver.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddMobileToReceiver.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddMobileToReceiver.Location = new System.Drawing.Point(445, 20);
            this.btnAddMobileToReceiver.Name = "btnAddMobileToReceiver";
            this.btnAddMobileToReceiver.Size = new System.Drawing.Size(130, 20);
            this.btnAddMobileToReceiver.TabIndex = 1;
            this.btnAddMobileToReceiver.Text = "افزودن به گیرندگان";
            this.btnAddMobileToReceiver.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddMobileToReceiver.Click += new System.EventHandler(this.btnAddMobileToReceiver_Click);
            // 
            // btnCopyPaste
            // 
            this.btnCopyPaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCopyPaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyPaste.Image = global::mChapyar.Properties.Resources.copy2;
            this.btnCopyPaste.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopyPaste.Location = new System.Drawing.Point(6, 46);
            this.btnCopyPaste.Name = "btnCopyPaste";
            this.btnCopyPaste.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnCopyPaste.Size = new System.Drawing.Size(130, 25);
            this.btnCopyPaste.TabIndex = 6;
            this.btnCopyPaste.Text = "Copy && Paste";
            this.btnCopyPaste.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyPaste.Click += new System.EventHandler(this.btnCopyPaste_Click);
            // 
            // btnSelectRandom
            // 
            this.btnSelectRandom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectRandom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectRandom.Image = global::mChapyar.Properties.Resources.group3;
            this.btnSelectRandom.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelectRandom.Location = new System.Drawing.Point(6, 77);
            this.btnSelectRandom.Name = "btnSelectRandom";
            this.btnSelectRandom.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnSelectRandom.Size = new System.Drawing.Size(130, 25);
            this.btnSelectRandom.TabIndex = 5;
            this.btnSelectRandom.Text = "انتخاب انبوه شماره";
            this.btnSelectRandom.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSelectRandom.Click += new System.EventHandler(this.btnSelectRandom_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteAll.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDeleteAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteAll.Location = new System.Drawing.Point(6, 139);
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDeleteAll.Size = new System.Drawing.Size(130, 25);
            this.btnDeleteAll.TabIndex = 4;
            this.btnDeleteAll.Text = "حذف همه";
            this.btnDeleteAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // btnDeleteNumber
            // 
            this.btnDeleteNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteNumber.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDeleteNumber.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDeleteNumber.Location = new System.Drawing.Point(6, 108);
            this.btnDeleteNumber.Name = "btnDeleteNumber";
            this.btnDeleteNumber.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnDeleteNumber.Size = new System.Drawing.Size(130, 25);
            this.btnDeleteNumber.TabIndex = 4;
            this.btnDeleteNumber.Text = "حذف انتخاب\u200Cشده\u200Cها";
            this.btnDeleteNumber.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteNumber.Click += new System.EventHandler(this.btnDeleteNumber_Click);
            // 
            // txtEmailOrMobile
            // 
            this.txtEmailOrMobile.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtEmailOrMobile.ALLOW_NEGATIVE = false;
            this.txtEmailOrMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailOrMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtEmailOrMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailOrMobile.Location = new System.Drawing.Point(581, 20);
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
            // lblEmailOrNumber
            // 
            this.lblEmailOrNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmailOrNumber.AutoSize = true;
            this.lblEmailOrNumber.Location = new System.Drawing.Point(724, 22);
            this.lblEmailOrNumber.Name = "lblEmailOrNumber";
            this.lblEmailOrNumber.Size = new System.Drawing.Size(41, 13);
            this.lblEmailOrNumber.TabIndex = 0;
            this.lblEmailOrNumber.Text = "شماره:";
            // 
            // gpxSearch
            // 
            this.gpxSearch.Controls.Add(this.cmxGroups);
            this.gpxSearch.Controls.Add(this.btnOperations);
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.txtSearch);
            this.gpxSearch.Controls.Add(this.label8);
            this.gpxSearch.Controls.Add(this.label7);
            this.gpxSearch.Controls.Add(this.label11);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.Size = new System.Drawing.Size(771, 99);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // cmxGroups
            // 
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(484, 46);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.Size = new System.Drawing.Size(208, 19);
            this.cmxGroups.TabIndex = 1;
            this.cmxGroups.Text = "انتخاب کنید";
            this.cmxGroups.ValueMember = "id";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.renveRiaDataSet;
            // 
            // renveRiaDataSet
            // 
            this.renveRiaDataSet.DataSetName = "renveRiaDataSet";
            this.renveRiaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnOperations
            // 
            this.btnOperations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOperations.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOperations.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnShowJustBedehkar});
            this.btnOperations.Location = new System.Drawing.Point(484, 71);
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
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(445, 46);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 19);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(484, 20);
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
            this.label8.Location = new System.Drawing.Point(698, 48);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "گروه:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(698, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "متن جستجو:";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(12, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(469, 30);
            this.label11.TabIndex = 0;
            this.label11.Text = "توجه داشته باشید که در ابتدای بارگذاری این پنجره فقط 100 فرد در جستجوی زیر نمایش داده شده است. برای مشاهده همه دکمه جستجو در بالا را بزنید و منتظر بمانید";
            // 
            // pageSendSMS
            // 
            this.pageSendSMS.Controls.Add(this.groupBox4);
            this.pageSendSMS.ItemSize = new System.Drawing.SizeF(66F, 27F);
            this.pageSendSMS.Location = new System.Drawing.Point(10, 36);
            this.pageSendSMS.Name = "pageSendSMS";
            this.pageSendSMS.Size = new System.Drawing.Size(771, 513);
            this.pageSendSMS.Text = "ارسال پیام";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.groupBox35);
            this.groupBox4.Controls.Add(this.chxHasTelegramSignature);
            this.groupBox4.Controls.Add(this.label86);
            this.groupBox4.Controls.Add(this.txtSampleSubject);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.rpbSendEmail);
            this.groupBox4.Controls.Add(this.txtShowSMSBody);
            this.groupBox4.Controls.Add(this.lblSendEmailNotification);
            this.groupBox4.Controls.Add(this.lblSendNotificatino);
            this.groupBox4.Controls.Add(this.txtSendFutureTime);
            this.groupBox4.Controls.Add(this.lblTime);
            this.groupBox4.Controls.Add(this.fadpSendFutureDate);
            this.groupBox4.Controls.Add(this.chxSendFuture);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.lblDate);
            this.groupBox4.Controls.Add(this.btnSend);
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(765, 507);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            // 
            // groupBox35
            // 
            this.groupBox35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox35.Controls.Add(this.chxSendType_bot);
            this.groupBox35.Controls.Add(this.chxSendType_Telegramyar);
            this.groupBox35.Controls.Add(this.chxSendType_SMS);
            this.groupBox35.Location = new System.Drawing.Point(364, 222);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(226, 51);
            this.groupBox35.TabIndex = 29;
            this.groupBox35.TabStop = false;
            // 
            // chxSendType_bot
            // 
            this.chxSendType_bot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendType_bot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_bot.Location = new System.Drawing.Point(32, 20);
            this.chxSendType_bot.Name = "chxSendType_bot";
            this.chxSendType_bot.Size = new System.Drawing.Size(71, 17);
            this.chxSendType_bot.TabIndex = 2;
            this.chxSendType_bot.Text = "ربات تلگرام";
            this.chxSendType_bot.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_Telegramyar
            // 
            this.chxSendType_Telegramyar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendType_Telegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_Telegramyar.Location = new System.Drawing.Point(109, 20);
            this.chxSendType_Telegramyar.Name = "chxSendType_Telegramyar";
            this.chxSendType_Telegramyar.Size = new System.Drawing.Size(58, 17);
            this.chxSendType_Telegramyar.TabIndex = 2;
            this.chxSendType_Telegramyar.Text = "تلگرامیار";
            this.chxSendType_Telegramyar.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxSendType_SMS
            // 
            this.chxSendType_SMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendType_SMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendType_SMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_SMS.Location = new System.Drawing.Point(173, 20);
            this.chxSendType_SMS.Name = "chxSendType_SMS";
            this.chxSendType_SMS.Size = new System.Drawing.Size(47, 17);
            this.chxSendType_SMS.TabIndex = 2;
            this.chxSendType_SMS.Text = "پیامک";
            this.chxSendType_SMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxSendType_SMS.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendType_ToggleStateChanged);
            // 
            // chxHasTelegramSignature
            // 
            this.chxHasTelegramSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxHasTelegramSignature.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxHasTelegramSignature.Location = new System.Drawing.Point(374, 279);
            this.chxHasTelegramSignature.Name = "chxHasTelegramSignature";
            this.chxHasTelegramSignature.Size = new System.Drawing.Size(210, 17);
            this.chxHasTelegramSignature.TabIndex = 2;
            this.chxHasTelegramSignature.Text = "امضای تلگرامی هم به پیام\u200Cها اضافه شود";
            this.chxHasTelegramSignature.Visible = false;
            // 
            // label86
            // 
            this.label86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(600, 242);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(62, 13);
            this.label86.TabIndex = 28;
            this.label86.Text = "نحوه ارسال:";
            // 
            // txtSampleSubject
            // 
            this.txtSampleSubject.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSampleSubject.ALLOW_NEGATIVE = false;
            this.txtSampleSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSampleSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSampleSubject.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSampleSubject.Location = new System.Drawing.Point(8, 20);
            this.txtSampleSubject.MaxScaleDigits = 4;
            this.txtSampleSubject.MONEY = false;
            this.txtSampleSubject.Name = "txtSampleSubject";
            this.txtSampleSubject.NUMERIC = false;
            this.txtSampleSubject.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSampleSubject.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSampleSubject.ReadOnly = true;
            this.txtSampleSubject.SELECT_ALL_ON_FOCUS = true;
            this.txtSampleSubject.Size = new System.Drawing.Size(651, 20);
            this.txtSampleSubject.TabIndex = 23;
            this.txtSampleSubject.Visible = false;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(665, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "نمونه موضوع پیام:";
            this.label5.Visible = false;
            // 
            // rpbSendEmail
            // 
            this.rpbSendEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rpbSendEmail.Location = new System.Drawing.Point(8, 302);
            this.rpbSendEmail.Name = "rpbSendEmail";
            this.rpbSendEmail.Size = new System.Drawing.Size(651, 24);
            this.rpbSendEmail.TabIndex = 0;
            this.rpbSendEmail.Text = "درحال ارسال ایمیل ...";
            this.rpbSendEmail.Visible = false;
            // 
            // txtShowSMSBody
            // 
            this.txtShowSMSBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtShowSMSBody.ALLOW_NEGATIVE = false;
            this.txtShowSMSBody.AllowDrop = true;
            this.txtShowSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShowSMSBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtShowSMSBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShowSMSBody.Location = new System.Drawing.Point(8, 46);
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
            this.txtShowSMSBody.Size = new System.Drawing.Size(651, 142);
            this.txtShowSMSBody.TabIndex = 22;
            // 
            // lblSendEmailNotification
            // 
            this.lblSendEmailNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSendEmailNotification.ForeColor = System.Drawing.Color.Red;
            this.lblSendEmailNotification.Location = new System.Drawing.Point(9, 334);
            this.lblSendEmailNotification.Name = "lblSendEmailNotification";
            this.lblSendEmailNotification.Size = new System.Drawing.Size(650, 32);
            this.lblSendEmailNotification.TabIndex = 21;
            this.lblSendEmailNotification.Text = "درحال ارسال ایمیل ...لطفا چند دقیقه منتظر بمانید ... ";
            this.lblSendEmailNotification.Visible = false;
            // 
            // lblSendNotificatino
            // 
            this.lblSendNotificatino.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSendNotificatino.ForeColor = System.Drawing.Color.Red;
            this.lblSendNotificatino.Location = new System.Drawing.Point(6, 366);
            this.lblSendNotificatino.Name = "lblSendNotificatino";
            this.lblSendNotificatino.Size = new System.Drawing.Size(653, 59);
            this.lblSendNotificatino.TabIndex = 21;
            this.lblSendNotificatino.Text = "* درصورتی که قصد دارید تعداد انبوهی پیامک ارسال نمایید، قبل از ارسال انبوه، یک پیامک تست به ایرانسل و همراه اول ارسال نمایید و از دریافت اطمینان پیدا کنید.";
            // 
            // txtSendFutureTime
            // 
            this.txtSendFutureTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendFutureTime.Enabled = false;
            this.txtSendFutureTime.Location = new System.Drawing.Point(234, 194);
            this.txtSendFutureTime.Mask = "00:00";
            this.txtSendFutureTime.Name = "txtSendFutureTime";
            this.txtSendFutureTime.Size = new System.Drawing.Size(74, 20);
            this.txtSendFutureTime.TabIndex = 4;
            this.txtSendFutureTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSendFutureTime.ValidatingType = typeof(System.DateTime);
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(314, 197);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(42, 13);
            this.lblTime.TabIndex = 20;
            this.lblTime.Text = "ساعت:";
            // 
            // fadpSendFutureDate
            // 
            this.fadpSendFutureDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpSendFutureDate.Enabled = false;
            this.fadpSendFutureDate.Location = new System.Drawing.Point(364, 194);
            this.fadpSendFutureDate.Name = "fadpSendFutureDate";
            this.fadpSendFutureDate.Size = new System.Drawing.Size(157, 20);
            this.fadpSendFutureDate.TabIndex = 3;
            // 
            // chxSendFuture
            // 
            this.chxSendFuture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendFuture.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendFuture.Location = new System.Drawing.Point(577, 196);
            this.chxSendFuture.Name = "chxSendFuture";
            this.chxSendFuture.Size = new System.Drawing.Size(82, 17);
            this.chxSendFuture.TabIndex = 2;
            this.chxSendFuture.Text = "ارسال زماندار";
            this.chxSendFuture.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSendFuture_ToggleStateChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(665, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = "نمونه متن ارسالی:";
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(527, 197);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(44, 13);
            this.lblDate.TabIndex = 7;
            this.lblDate.Text = "در تاریخ:";
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSend.Image = global::mChapyar.Properties.Resources.send1;
            this.btnSend.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSend.Location = new System.Drawing.Point(8, 194);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(76, 20);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "ارسال";
            this.btnSend.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // defaultSMSBodyTableAdapter
            // 
            this.defaultSMSBodyTableAdapter.ClearBeforeFill = true;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // smsCounterBackgWorker
            // 
            this.smsCounterBackgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.smsCounterBackgWorker_DoWork);
            this.smsCounterBackgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.smsCounterBackgWorker_RunWorkerCompleted);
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
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(19, 519);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // frmSendSMS
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 560);
            this.Controls.Add(this.btnHelp1);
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
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_SMSBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvVariablesInSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultSMSBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDefaultSMSBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultSMSBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultSMSBodyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataset)).EndInit();
            this.pageAttachments.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvAttachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_attachments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAttachment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenAttachment)).EndInit();
            this.pageReceivers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUncheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPersonsToReceiver)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_receiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvMobiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddMobileToReceiver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectRandom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteNumber)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOperations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.pageSendSMS.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_bot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHasTelegramSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbSendEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendFuture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadPageView pageViewMain;
        private Telerik.WinControls.UI.RadPageViewPage pageSMSBody;
        private Telerik.WinControls.UI.RadPageViewPage pageReceivers;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultSMSBody;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadPageViewPage pageSendSMS;
        private Telerik.WinControls.UI.RadButton btnSearchDefaultSMSBody;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSMSBody;
        private System.Windows.Forms.Label lblSmsNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private BrightIdeasSoftware.ObjectListView olvVariablesInSMS;
        private BrightIdeasSoftware.OLVColumn fanameColumn;
        private BrightIdeasSoftware.OLVColumn EN_NAME;
        private Telerik.WinControls.UI.RadButton btnNextPhase_SMSBody;
        private System.Windows.Forms.Label lblSmsCountNotification;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox gpxSearch;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnAddPersonsToReceiver;
        private Telerik.WinControls.UI.RadButton btnUncheckAll;
        private Telerik.WinControls.UI.RadButton btnCheckAll;
        private Telerik.WinControls.UI.RadButton btnAddMobileToReceiver;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEmailOrMobile;
        private System.Windows.Forms.Label lblEmailOrNumber;
        private Telerik.WinControls.UI.RadButton btnDeleteNumber;
        private Telerik.WinControls.UI.RadListView rlvMobiles;
        private Telerik.WinControls.UI.RadButton btnSelectRandom;
        private Telerik.WinControls.UI.RadDropDownList cmxGroups;
        private Telerik.WinControls.UI.RadSplitButton btnOperations;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox4;
        private Telerik.WinControls.UI.RadCheckBox chxSendFuture;
        private System.Windows.Forms.Label lblDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpSendFutureDate;
        private Telerik.WinControls.UI.RadButton btnSend;
        private System.Windows.Forms.MaskedTextBox txtSendFutureTime;
        private System.Windows.Forms.Label lblTime;
        private Telerik.WinControls.UI.RadMenuItem btnShowJustBedehkar;
        private orderDataSet orderDataSet;
        private Telerik.WinControls.UI.RadButton btnCopyPaste;
        private Telerik.WinControls.UI.RadButton btnNextPhase_receiver;
        private Telerik.WinControls.UI.RadButton btnAddDefaultSMSBody;
        private smsDataset smsDataset;
        private System.Windows.Forms.BindingSource defaultSMSBodyBindingSource;
        private mChapyar.smsDatasetTableAdapters.defaultSMSBodyTableAdapter defaultSMSBodyTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSet renveRiaDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private System.ComponentModel.BackgroundWorker smsCounterBackgWorker;
        private System.Windows.Forms.Label lblSMSCount;
        private System.Windows.Forms.Label lblSendNotificatino;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtShowSMSBody;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadButton btnDeleteAll;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadPageViewPage pageAttachments;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadButton btnNextPhase_attachments;
        private Telerik.WinControls.UI.RadListView lvAttachments;
        private Telerik.WinControls.UI.RadButton btnAddAttachment;
        private Telerik.WinControls.UI.RadButton btnOpenAttachment;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadProgressBar rpbSendEmail;
        private System.Windows.Forms.Label lblSendEmailNotification;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubject;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker emailBG;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSampleSubject;
        private System.Windows.Forms.Label label5;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.GroupBox groupBox35;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_bot;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_Telegramyar;
        private Telerik.WinControls.UI.RadCheckBox chxSendType_SMS;
        private System.Windows.Forms.Label label86;
        private Telerik.WinControls.UI.RadCheckBox chxHasTelegramSignature;
        private System.Windows.Forms.Panel panel1;
    }
}
