namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCMessengerConfiguration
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem17 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem18 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem19 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem20 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem21 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem22 = new Telerik.WinControls.UI.RadListDataItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCMessengerConfiguration));
            this.groupBox11 = new BELNOREL.UserControls.InheritedControls.MyGroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label110 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label103 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label104 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label34 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label27 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.dgvMessengerGateways = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.txtSMSUserName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSMSPassword = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxPortNo = new Telerik.WinControls.UI.RadDropDownList();
            this.txtGSMNO = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnRefreshSMSNumbers = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnUpperPriority = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnLowerPriority = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.sendSmsConfigPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.chxNotSendAutomaticSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendOrderAddedSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendOrderAddedSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendPishfactorAdded = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendPishfactorAddedSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendTransactionSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendTransactionSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendChequeSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendChequeSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendThanksCall = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendThankCallSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendWelcomeSms = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAskBeforeSendWelcomeSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.lblGeneralWarning = new System.Windows.Forms.Label();
            this.label140 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.label142 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtSendCheueSMSBeforeDay = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label35 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.txtManagerMobile = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnTestSMSLogin = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.label86 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtTelegramSignature = new Telerik.WinControls.UI.RadTextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxSendType_SMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxSendType_Telegramyar = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxWhatsapp = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxEitaa = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.chxAlwaysAttachSignature = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.lblTelegramSignature = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxSendReportSMS = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.label48 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtSendReportSMSTime = new System.Windows.Forms.MaskedTextBox();
            this.groupBox11.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label104)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessengerGateways)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessengerGateways.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPortNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshSMSNumbers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpperPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLowerPriority)).BeginInit();
            this.sendSmsConfigPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotSendAutomaticSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendOrderAddedSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendPishfactorAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendPishfactorAddedSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendTransactionSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendChequeSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendChequeSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendThanksCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendThankCallSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendWelcomeSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label140)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label142)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestSMSLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelegramSignature)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWhatsapp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEitaa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysAttachSignature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelegramSignature)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox11
            // 
            this.groupBox11.AutoSize = false;
            this.groupBox11.Controls.Add(this.myTableLayoutPanel2);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.Location = new System.Drawing.Point(0, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(692, 874);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "مقادیر پیش\u200Cفرض مرتبط با پیامک";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 7;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Controls.Add(this.label110, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label103, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label104, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label34, 0, 8);
            this.myTableLayoutPanel2.Controls.Add(this.label27, 0, 7);
            this.myTableLayoutPanel2.Controls.Add(this.label1, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.dgvMessengerGateways, 1, 3);
            this.myTableLayoutPanel2.Controls.Add(this.txtSMSUserName, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtSMSPassword, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.cmxPortNo, 4, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtGSMNO, 4, 2);
            this.myTableLayoutPanel2.Controls.Add(this.btnRefreshSMSNumbers, 5, 3);
            this.myTableLayoutPanel2.Controls.Add(this.btnUpperPriority, 5, 4);
            this.myTableLayoutPanel2.Controls.Add(this.btnLowerPriority, 5, 5);
            this.myTableLayoutPanel2.Controls.Add(this.sendSmsConfigPanel, 0, 10);
            this.myTableLayoutPanel2.Controls.Add(this.lblGeneralWarning, 1, 6);
            this.myTableLayoutPanel2.Controls.Add(this.label140, 3, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label142, 3, 2);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 1, 8);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanel3, 1, 7);
            this.myTableLayoutPanel2.Controls.Add(this.label86, 0, 11);
            this.myTableLayoutPanel2.Controls.Add(this.txtTelegramSignature, 1, 12);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 11);
            this.myTableLayoutPanel2.Controls.Add(this.chxAlwaysAttachSignature, 1, 13);
            this.myTableLayoutPanel2.Controls.Add(this.lblTelegramSignature, 0, 12);
            this.myTableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 0, 9);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 15;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(686, 854);
            this.myTableLayoutPanel2.TabIndex = 2;
            // 
            // label110
            // 
            this.myTableLayoutPanel2.SetColumnSpan(this.label110, 5);
            this.label110.Location = new System.Drawing.Point(178, 3);
            this.label110.Name = "label110";
            this.label110.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label110.Size = new System.Drawing.Size(505, 17);
            this.label110.TabIndex = 0;
            this.label110.Text = "در پایین اطلاعات مربوط به کاربری پیامک را وارد کنید تا در ارسال و دریافت پیامک\u200Cهای اتوماتیک استفاده شود.";
            this.label110.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label103
            // 
            this.label103.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label103.Location = new System.Drawing.Point(578, 28);
            this.label103.Name = "label103";
            this.label103.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label103.Size = new System.Drawing.Size(88, 17);
            this.label103.TabIndex = 0;
            this.label103.Text = "نام کاربری پیامک:";
            this.label103.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label104
            // 
            this.label104.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label104.Location = new System.Drawing.Point(578, 55);
            this.label104.Name = "label104";
            this.label104.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label104.Size = new System.Drawing.Size(79, 17);
            this.label104.TabIndex = 0;
            this.label104.Text = "رمز عبور پیامک:";
            this.label104.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label34
            // 
            this.label34.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label34.Location = new System.Drawing.Point(578, 326);
            this.label34.Name = "label34";
            this.label34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label34.Size = new System.Drawing.Size(85, 17);
            this.label34.TabIndex = 0;
            this.label34.Text = " ارسال پیام چک:";
            this.label34.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label27.Location = new System.Drawing.Point(578, 295);
            this.label27.Name = "label27";
            this.label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(97, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "شماره موبایل مدیر:";
            this.label27.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.Location = new System.Drawing.Point(578, 83);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(72, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "اولویت ارسال:";
            this.label1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // dgvMessengerGateways
            // 
            this.dgvMessengerGateways.AddSelectUnSelectAllToContextMenu = true;
            this.dgvMessengerGateways.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMessengerGateways.AutoSizeRows = true;
            this.dgvMessengerGateways.BackColor = System.Drawing.SystemColors.Control;
            this.dgvMessengerGateways.ChooseColumnName = "MyChooseColumn";
            this.dgvMessengerGateways.ChoosedColumnFieldName = "MyChooseColumn";
            this.myTableLayoutPanel2.SetColumnSpan(this.dgvMessengerGateways, 4);
            this.dgvMessengerGateways.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMessengerGateways.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvMessengerGateways.DeleteColumnCommandName = "";
            this.dgvMessengerGateways.DeleteColumnName = "isDelete";
            this.dgvMessengerGateways.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvMessengerGateways.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvMessengerGateways.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMessengerGateways.IsColoringTheRows = false;
            this.dgvMessengerGateways.LoadDefaultTempalteAsStartup = true;
            this.dgvMessengerGateways.Location = new System.Drawing.Point(104, 80);
            // 
            // 
            // 
            this.dgvMessengerGateways.MasterTemplate.AllowAddNewRow = false;
            this.dgvMessengerGateways.MasterTemplate.AllowDeleteRow = false;
            this.dgvMessengerGateways.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Priority";
            gridViewTextBoxColumn1.HeaderText = "اولویت ارسال";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "Priority";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.Width = 90;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IsActive";
            gridViewCheckBoxColumn1.HeaderText = "فعال؟";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IsActive";
            gridViewCheckBoxColumn1.Width = 36;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "MessengerDevice.DeviceName";
            gridViewTextBoxColumn2.HeaderText = "توسط دستگاه";
            gridViewTextBoxColumn2.Name = "DeviceName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 146;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "DeviceId";
            gridViewTextBoxColumn3.HeaderText = "شناسه دستگاه";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "DeviceId";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.Width = 147;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "SmsNumber";
            gridViewTextBoxColumn4.HeaderText = "شماره خط";
            gridViewTextBoxColumn4.Name = "SmsNumber";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 161;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "LineName";
            gridViewTextBoxColumn5.HeaderText = "عنوان خط";
            gridViewTextBoxColumn5.Name = "LineName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.Width = 107;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "MaximumDailySend";
            gridViewTextBoxColumn6.HeaderText = "حداکثر تعداد ارسال روزانه";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "MaximumDailySend";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "Id";
            gridViewTextBoxColumn7.HeaderText = "شناسه";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "Id";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 39;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Payload";
            gridViewTextBoxColumn8.HeaderText = "تنظیمات دستگاه";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "Payload";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.Width = 45;
            this.dgvMessengerGateways.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.dgvMessengerGateways.MasterTemplate.EnableGrouping = false;
            sortDescriptor1.PropertyName = "Priority";
            this.dgvMessengerGateways.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvMessengerGateways.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvMessengerGateways.Name = "dgvMessengerGateways";
            this.dgvMessengerGateways.RedTheDeleteOne = false;
            this.dgvMessengerGateways.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvMessengerGateways.RowColoringColumnName = "color";
            this.myTableLayoutPanel2.SetRowSpan(this.dgvMessengerGateways, 3);
            this.dgvMessengerGateways.ShowChooseColumn = false;
            this.dgvMessengerGateways.ShowDeleteColumnCommand = false;
            this.dgvMessengerGateways.ShowGroupPanel = false;
            this.dgvMessengerGateways.ShowRowNumber = false;
            this.dgvMessengerGateways.Size = new System.Drawing.Size(468, 120);
            this.dgvMessengerGateways.TabIndex = 29;
            this.dgvMessengerGateways.TableName = null;
            this.dgvMessengerGateways.Text = "myRadGridView1";
            this.dgvMessengerGateways.ThreeStateChooseColumn = false;
            this.dgvMessengerGateways.UniqueColumnName = "Id";
            // 
            // txtSMSUserName
            // 
            this.txtSMSUserName.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtSMSUserName.ALLOW_NEGATIVE = false;
            this.txtSMSUserName.AllowedCharacter = "";
            this.txtSMSUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMSUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtSMSUserName, 2);
            this.txtSMSUserName.ErrorMessage = null;
            this.txtSMSUserName.IsRequired = false;
            this.txtSMSUserName.Location = new System.Drawing.Point(341, 26);
            this.txtSMSUserName.MaxScaleDigits = 4;
            this.txtSMSUserName.MONEY = false;
            this.txtSMSUserName.Name = "txtSMSUserName";
            this.txtSMSUserName.NUMERIC = false;
            this.txtSMSUserName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSMSUserName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSMSUserName.SELECT_ALL_ON_FOCUS = true;
            this.txtSMSUserName.Size = new System.Drawing.Size(231, 21);
            this.txtSMSUserName.TabIndex = 0;
            // 
            // txtSMSPassword
            // 
            this.txtSMSPassword.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtSMSPassword.ALLOW_NEGATIVE = false;
            this.txtSMSPassword.AllowedCharacter = "";
            this.txtSMSPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMSPassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.txtSMSPassword, 2);
            this.txtSMSPassword.ErrorMessage = null;
            this.txtSMSPassword.IsRequired = false;
            this.txtSMSPassword.Location = new System.Drawing.Point(341, 53);
            this.txtSMSPassword.MaxScaleDigits = 4;
            this.txtSMSPassword.MONEY = false;
            this.txtSMSPassword.Name = "txtSMSPassword";
            this.txtSMSPassword.NUMERIC = false;
            this.txtSMSPassword.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSMSPassword.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSPassword.PasswordChar = '*';
            this.txtSMSPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSMSPassword.SELECT_ALL_ON_FOCUS = true;
            this.txtSMSPassword.Size = new System.Drawing.Size(231, 21);
            this.txtSMSPassword.TabIndex = 1;
            // 
            // cmxPortNo
            // 
            radListDataItem1.Text = "COM1";
            radListDataItem2.Text = "COM2";
            radListDataItem3.Text = "COM3";
            radListDataItem4.Text = "COM4";
            radListDataItem5.Text = "COM5";
            radListDataItem6.Text = "COM6";
            radListDataItem7.Text = "COM7";
            radListDataItem8.Text = "COM8";
            radListDataItem9.Text = "COM9";
            radListDataItem10.Text = "COM10";
            radListDataItem11.Text = "COM11";
            radListDataItem12.Text = "COM12";
            radListDataItem13.Text = "COM13";
            radListDataItem14.Text = "COM14";
            radListDataItem15.Text = "COM15";
            radListDataItem16.Text = "COM16";
            radListDataItem17.Text = "COM17";
            radListDataItem18.Text = "COM18";
            radListDataItem19.Text = "COM19";
            radListDataItem20.Text = "COM20";
            radListDataItem21.Text = "COM21";
            radListDataItem22.Text = "COM22";
            this.cmxPortNo.Items.Add(radListDataItem1);
            this.cmxPortNo.Items.Add(radListDataItem2);
            this.cmxPortNo.Items.Add(radListDataItem3);
            this.cmxPortNo.Items.Add(radListDataItem4);
            this.cmxPortNo.Items.Add(radListDataItem5);
            this.cmxPortNo.Items.Add(radListDataItem6);
            this.cmxPortNo.Items.Add(radListDataItem7);
            this.cmxPortNo.Items.Add(radListDataItem8);
            this.cmxPortNo.Items.Add(radListDataItem9);
            this.cmxPortNo.Items.Add(radListDataItem10);
            this.cmxPortNo.Items.Add(radListDataItem11);
            this.cmxPortNo.Items.Add(radListDataItem12);
            this.cmxPortNo.Items.Add(radListDataItem13);
            this.cmxPortNo.Items.Add(radListDataItem14);
            this.cmxPortNo.Items.Add(radListDataItem15);
            this.cmxPortNo.Items.Add(radListDataItem16);
            this.cmxPortNo.Items.Add(radListDataItem17);
            this.cmxPortNo.Items.Add(radListDataItem18);
            this.cmxPortNo.Items.Add(radListDataItem19);
            this.cmxPortNo.Items.Add(radListDataItem20);
            this.cmxPortNo.Items.Add(radListDataItem21);
            this.cmxPortNo.Items.Add(radListDataItem22);
            this.cmxPortNo.Location = new System.Drawing.Point(153, 26);
            this.cmxPortNo.Name = "cmxPortNo";
            this.cmxPortNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPortNo.Size = new System.Drawing.Size(83, 20);
            this.cmxPortNo.TabIndex = 2;
            // 
            // txtGSMNO
            // 
            this.txtGSMNO.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtGSMNO.ALLOW_NEGATIVE = false;
            this.txtGSMNO.AllowedCharacter = "";
            this.txtGSMNO.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtGSMNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGSMNO.ErrorMessage = null;
            this.txtGSMNO.IsRequired = false;
            this.txtGSMNO.Location = new System.Drawing.Point(104, 53);
            this.txtGSMNO.MaxScaleDigits = 4;
            this.txtGSMNO.MONEY = false;
            this.txtGSMNO.Name = "txtGSMNO";
            this.txtGSMNO.NUMERIC = false;
            this.txtGSMNO.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtGSMNO.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtGSMNO.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGSMNO.SELECT_ALL_ON_FOCUS = true;
            this.txtGSMNO.Size = new System.Drawing.Size(132, 21);
            this.txtGSMNO.TabIndex = 3;
            this.txtGSMNO.Text = "0";
            // 
            // btnRefreshSMSNumbers
            // 
            this.btnRefreshSMSNumbers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnRefreshSMSNumbers.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefreshSMSNumbers.Image = global::BELNOREL.ChapyarForms.Properties.Resources.refresh3;
            this.btnRefreshSMSNumbers.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefreshSMSNumbers.Location = new System.Drawing.Point(59, 80);
            this.btnRefreshSMSNumbers.Name = "btnRefreshSMSNumbers";
            this.btnRefreshSMSNumbers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRefreshSMSNumbers.Size = new System.Drawing.Size(39, 24);
            this.btnRefreshSMSNumbers.TabIndex = 4;
            this.btnRefreshSMSNumbers.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnUpperPriority
            // 
            this.btnUpperPriority.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnUpperPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpperPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpperPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpperPriority.Location = new System.Drawing.Point(59, 110);
            this.btnUpperPriority.Name = "btnUpperPriority";
            this.btnUpperPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnUpperPriority.Size = new System.Drawing.Size(39, 24);
            this.btnUpperPriority.TabIndex = 3;
            this.btnUpperPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnLowerPriority
            // 
            this.btnLowerPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLowerPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnLowerPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLowerPriority.Location = new System.Drawing.Point(59, 140);
            this.btnLowerPriority.Name = "btnLowerPriority";
            this.btnLowerPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnLowerPriority.Size = new System.Drawing.Size(39, 24);
            this.btnLowerPriority.TabIndex = 3;
            this.btnLowerPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // sendSmsConfigPanel
            // 
            this.sendSmsConfigPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sendSmsConfigPanel.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.sendSmsConfigPanel, 5);
            this.sendSmsConfigPanel.Controls.Add(this.chxNotSendAutomaticSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendOrderAddedSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendOrderAddedSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendPishfactorAdded);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendPishfactorAddedSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendTransactionSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendTransactionSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendChequeSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendChequeSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendThanksCall);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendThankCallSMS);
            this.sendSmsConfigPanel.Controls.Add(this.chxSendWelcomeSms);
            this.sendSmsConfigPanel.Controls.Add(this.chxAskBeforeSendWelcomeSMS);
            this.sendSmsConfigPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.sendSmsConfigPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendSmsConfigPanel.Location = new System.Drawing.Point(104, 378);
            this.sendSmsConfigPanel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.sendSmsConfigPanel.Name = "sendSmsConfigPanel";
            this.sendSmsConfigPanel.Size = new System.Drawing.Size(582, 340);
            this.sendSmsConfigPanel.TabIndex = 32;
            this.sendSmsConfigPanel.WrapContents = false;
            // 
            // chxNotSendAutomaticSMS
            // 
            this.chxNotSendAutomaticSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotSendAutomaticSMS.Location = new System.Drawing.Point(396, 9);
            this.chxNotSendAutomaticSMS.Margin = new System.Windows.Forms.Padding(3, 9, 3, 10);
            this.chxNotSendAutomaticSMS.Name = "chxNotSendAutomaticSMS";
            this.chxNotSendAutomaticSMS.Size = new System.Drawing.Size(183, 17);
            this.chxNotSendAutomaticSMS.TabIndex = 10;
            this.chxNotSendAutomaticSMS.Text = "هیچ پیامک اتوماتیکی ارسال نشود.";
            // 
            // chxSendOrderAddedSMS
            // 
            this.chxSendOrderAddedSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendOrderAddedSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendOrderAddedSMS.Location = new System.Drawing.Point(408, 39);
            this.chxSendOrderAddedSMS.Name = "chxSendOrderAddedSMS";
            this.chxSendOrderAddedSMS.Size = new System.Drawing.Size(171, 17);
            this.chxSendOrderAddedSMS.TabIndex = 11;
            this.chxSendOrderAddedSMS.Text = "پیامک ثبت سفارش ارسال شود.";
            this.chxSendOrderAddedSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxAskBeforeSendOrderAddedSMS
            // 
            this.chxAskBeforeSendOrderAddedSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAskBeforeSendOrderAddedSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskBeforeSendOrderAddedSMS.Location = new System.Drawing.Point(296, 62);
            this.chxAskBeforeSendOrderAddedSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 10);
            this.chxAskBeforeSendOrderAddedSMS.Name = "chxAskBeforeSendOrderAddedSMS";
            this.chxAskBeforeSendOrderAddedSMS.Size = new System.Drawing.Size(269, 17);
            this.chxAskBeforeSendOrderAddedSMS.TabIndex = 12;
            this.chxAskBeforeSendOrderAddedSMS.Text = "قبل از ارسال پیامک ثبت سفارش سوال پرسیده شود.";
            this.chxAskBeforeSendOrderAddedSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendPishfactorAdded
            // 
            this.chxSendPishfactorAdded.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxSendPishfactorAdded.Location = new System.Drawing.Point(398, 92);
            this.chxSendPishfactorAdded.Name = "chxSendPishfactorAdded";
            this.chxSendPishfactorAdded.Size = new System.Drawing.Size(181, 17);
            this.chxSendPishfactorAdded.TabIndex = 21;
            this.chxSendPishfactorAdded.Text = "پیامک ثبت پیش\u200Cفاکتور ارسال شود.";
            // 
            // chxAskBeforeSendPishfactorAddedSMS
            // 
            this.chxAskBeforeSendPishfactorAddedSMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxAskBeforeSendPishfactorAddedSMS.Location = new System.Drawing.Point(285, 115);
            this.chxAskBeforeSendPishfactorAddedSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 3);
            this.chxAskBeforeSendPishfactorAddedSMS.Name = "chxAskBeforeSendPishfactorAddedSMS";
            this.chxAskBeforeSendPishfactorAddedSMS.Size = new System.Drawing.Size(280, 17);
            this.chxAskBeforeSendPishfactorAddedSMS.TabIndex = 22;
            this.chxAskBeforeSendPishfactorAddedSMS.Text = "قبل از ارسال پیامک ثبت پیش\u200Cفاکتور سوال پرسیده شود.";
            // 
            // chxSendTransactionSMS
            // 
            this.chxSendTransactionSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendTransactionSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendTransactionSMS.Location = new System.Drawing.Point(380, 138);
            this.chxSendTransactionSMS.Name = "chxSendTransactionSMS";
            this.chxSendTransactionSMS.Size = new System.Drawing.Size(199, 17);
            this.chxSendTransactionSMS.TabIndex = 13;
            this.chxSendTransactionSMS.Text = "پیامک تراکنش حسابداری ارسال شود.";
            this.chxSendTransactionSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxAskBeforeSendTransactionSMS
            // 
            this.chxAskBeforeSendTransactionSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAskBeforeSendTransactionSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskBeforeSendTransactionSMS.Location = new System.Drawing.Point(268, 161);
            this.chxAskBeforeSendTransactionSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 10);
            this.chxAskBeforeSendTransactionSMS.Name = "chxAskBeforeSendTransactionSMS";
            this.chxAskBeforeSendTransactionSMS.Size = new System.Drawing.Size(297, 17);
            this.chxAskBeforeSendTransactionSMS.TabIndex = 14;
            this.chxAskBeforeSendTransactionSMS.Text = "قبل از ارسال پیامک تراکنش حسابداری سوال پرسیده شود.";
            this.chxAskBeforeSendTransactionSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendChequeSMS
            // 
            this.chxSendChequeSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendChequeSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendChequeSMS.Location = new System.Drawing.Point(373, 191);
            this.chxSendChequeSMS.Name = "chxSendChequeSMS";
            this.chxSendChequeSMS.Size = new System.Drawing.Size(206, 17);
            this.chxSendChequeSMS.TabIndex = 15;
            this.chxSendChequeSMS.Text = "پیامک سررسید به مشتری ارسال شود.";
            this.chxSendChequeSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxAskBeforeSendChequeSMS
            // 
            this.chxAskBeforeSendChequeSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAskBeforeSendChequeSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskBeforeSendChequeSMS.Location = new System.Drawing.Point(261, 214);
            this.chxAskBeforeSendChequeSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 10);
            this.chxAskBeforeSendChequeSMS.Name = "chxAskBeforeSendChequeSMS";
            this.chxAskBeforeSendChequeSMS.Size = new System.Drawing.Size(304, 17);
            this.chxAskBeforeSendChequeSMS.TabIndex = 16;
            this.chxAskBeforeSendChequeSMS.Text = "قبل از ارسال پیامک سررسید به مشتری سوال پرسیده شود.";
            this.chxAskBeforeSendChequeSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendThanksCall
            // 
            this.chxSendThanksCall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendThanksCall.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendThanksCall.Location = new System.Drawing.Point(401, 244);
            this.chxSendThanksCall.Name = "chxSendThanksCall";
            this.chxSendThanksCall.Size = new System.Drawing.Size(178, 17);
            this.chxSendThanksCall.TabIndex = 17;
            this.chxSendThanksCall.Text = "پیامک تشکر از تماس ارسال شود.";
            this.chxSendThanksCall.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxAskBeforeSendThankCallSMS
            // 
            this.chxAskBeforeSendThankCallSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAskBeforeSendThankCallSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskBeforeSendThankCallSMS.Location = new System.Drawing.Point(288, 267);
            this.chxAskBeforeSendThankCallSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 10);
            this.chxAskBeforeSendThankCallSMS.Name = "chxAskBeforeSendThankCallSMS";
            this.chxAskBeforeSendThankCallSMS.Size = new System.Drawing.Size(277, 17);
            this.chxAskBeforeSendThankCallSMS.TabIndex = 18;
            this.chxAskBeforeSendThankCallSMS.Text = "قبل از ارسال پیامک تشکر از تماس سوال پرسیده شود.";
            this.chxAskBeforeSendThankCallSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendWelcomeSms
            // 
            this.chxSendWelcomeSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendWelcomeSms.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendWelcomeSms.Location = new System.Drawing.Point(402, 297);
            this.chxSendWelcomeSms.Name = "chxSendWelcomeSms";
            this.chxSendWelcomeSms.Size = new System.Drawing.Size(177, 17);
            this.chxSendWelcomeSms.TabIndex = 19;
            this.chxSendWelcomeSms.Text = "پیامک خوش\u200Cآمدگویی ارسال شود.";
            this.chxSendWelcomeSms.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxAskBeforeSendWelcomeSMS
            // 
            this.chxAskBeforeSendWelcomeSMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxAskBeforeSendWelcomeSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskBeforeSendWelcomeSMS.Location = new System.Drawing.Point(236, 320);
            this.chxAskBeforeSendWelcomeSMS.Margin = new System.Windows.Forms.Padding(17, 3, 3, 3);
            this.chxAskBeforeSendWelcomeSMS.Name = "chxAskBeforeSendWelcomeSMS";
            this.chxAskBeforeSendWelcomeSMS.Size = new System.Drawing.Size(329, 17);
            this.chxAskBeforeSendWelcomeSMS.TabIndex = 20;
            this.chxAskBeforeSendWelcomeSMS.Text = "قبل از ارسال پیامک خوش\u200Cآمدگویی به مشتری سوال پرسیده شود.";
            this.chxAskBeforeSendWelcomeSMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // lblGeneralWarning
            // 
            this.lblGeneralWarning.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.lblGeneralWarning, 5);
            this.lblGeneralWarning.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGeneralWarning.ForeColor = System.Drawing.Color.Red;
            this.lblGeneralWarning.Location = new System.Drawing.Point(43, 206);
            this.lblGeneralWarning.Margin = new System.Windows.Forms.Padding(3);
            this.lblGeneralWarning.Name = "lblGeneralWarning";
            this.lblGeneralWarning.Size = new System.Drawing.Size(529, 78);
            this.lblGeneralWarning.TabIndex = 34;
            this.lblGeneralWarning.Text = resources.GetString("lblGeneralWarning.Text");
            // 
            // label140
            // 
            this.label140.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label140.Location = new System.Drawing.Point(242, 28);
            this.label140.Name = "label140";
            this.label140.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label140.Size = new System.Drawing.Size(66, 17);
            this.label140.TabIndex = 0;
            this.label140.Text = "شماره پورت:";
            this.label140.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // label142
            // 
            this.label142.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label142.Location = new System.Drawing.Point(242, 55);
            this.label142.Name = "label142";
            this.label142.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label142.Size = new System.Drawing.Size(93, 17);
            this.label142.TabIndex = 0;
            this.label142.Text = "شماره سیم کارت:";
            this.label142.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel2, 2);
            this.flowLayoutPanel2.Controls.Add(this.txtSendCheueSMSBeforeDay);
            this.flowLayoutPanel2.Controls.Add(this.label35);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(435, 321);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(140, 27);
            this.flowLayoutPanel2.TabIndex = 35;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // txtSendCheueSMSBeforeDay
            // 
            this.txtSendCheueSMSBeforeDay.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSendCheueSMSBeforeDay.ALLOW_NEGATIVE = false;
            this.txtSendCheueSMSBeforeDay.AllowedCharacter = "";
            this.txtSendCheueSMSBeforeDay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSendCheueSMSBeforeDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSendCheueSMSBeforeDay.ErrorMessage = null;
            this.txtSendCheueSMSBeforeDay.IsRequired = false;
            this.txtSendCheueSMSBeforeDay.Location = new System.Drawing.Point(104, 3);
            this.txtSendCheueSMSBeforeDay.MaxScaleDigits = 4;
            this.txtSendCheueSMSBeforeDay.MONEY = false;
            this.txtSendCheueSMSBeforeDay.Name = "txtSendCheueSMSBeforeDay";
            this.txtSendCheueSMSBeforeDay.NUMERIC = true;
            this.txtSendCheueSMSBeforeDay.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSendCheueSMSBeforeDay.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSendCheueSMSBeforeDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSendCheueSMSBeforeDay.SELECT_ALL_ON_FOCUS = true;
            this.txtSendCheueSMSBeforeDay.Size = new System.Drawing.Size(33, 21);
            this.txtSendCheueSMSBeforeDay.TabIndex = 7;
            this.txtSendCheueSMSBeforeDay.Text = "0";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(3, 3);
            this.label35.Name = "label35";
            this.label35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label35.Size = new System.Drawing.Size(95, 17);
            this.label35.TabIndex = 7;
            this.label35.Text = "روز قبل از سررسید";
            this.label35.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel3, 3);
            this.flowLayoutPanel3.Controls.Add(this.txtManagerMobile);
            this.flowLayoutPanel3.Controls.Add(this.btnTestSMSLogin);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(317, 290);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(255, 28);
            this.flowLayoutPanel3.TabIndex = 36;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // txtManagerMobile
            // 
            this.txtManagerMobile.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtManagerMobile.ALLOW_NEGATIVE = false;
            this.txtManagerMobile.AllowedCharacter = "";
            this.txtManagerMobile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtManagerMobile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtManagerMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtManagerMobile.ErrorMessage = null;
            this.txtManagerMobile.IsRequired = false;
            this.txtManagerMobile.Location = new System.Drawing.Point(124, 3);
            this.txtManagerMobile.MaxScaleDigits = 4;
            this.txtManagerMobile.MONEY = false;
            this.txtManagerMobile.Name = "txtManagerMobile";
            this.txtManagerMobile.NUMERIC = true;
            this.txtManagerMobile.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtManagerMobile.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtManagerMobile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtManagerMobile.SELECT_ALL_ON_FOCUS = true;
            this.txtManagerMobile.Size = new System.Drawing.Size(128, 21);
            this.txtManagerMobile.TabIndex = 5;
            this.txtManagerMobile.Text = "0";
            // 
            // btnTestSMSLogin
            // 
            this.btnTestSMSLogin.AutoSize = true;
            this.btnTestSMSLogin.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTestSMSLogin.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send5;
            this.btnTestSMSLogin.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestSMSLogin.Location = new System.Drawing.Point(3, 3);
            this.btnTestSMSLogin.Name = "btnTestSMSLogin";
            this.btnTestSMSLogin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTestSMSLogin.Size = new System.Drawing.Size(115, 22);
            this.btnTestSMSLogin.TabIndex = 6;
            this.btnTestSMSLogin.Text = "ارسال پیامک تست";
            this.btnTestSMSLogin.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // label86
            // 
            this.label86.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label86.Location = new System.Drawing.Point(578, 729);
            this.label86.Margin = new System.Windows.Forms.Padding(3, 8, 3, 6);
            this.label86.Name = "label86";
            this.label86.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label86.Size = new System.Drawing.Size(64, 17);
            this.label86.TabIndex = 26;
            this.label86.Text = "نحوه ارسال:";
            this.label86.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTelegramSignature
            // 
            this.txtTelegramSignature.AcceptsReturn = true;
            this.txtTelegramSignature.AutoSize = false;
            this.txtTelegramSignature.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.myTableLayoutPanel2.SetColumnSpan(this.txtTelegramSignature, 3);
            this.txtTelegramSignature.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtTelegramSignature.Location = new System.Drawing.Point(312, 756);
            this.txtTelegramSignature.MinimumSize = new System.Drawing.Size(260, 72);
            this.txtTelegramSignature.Multiline = true;
            this.txtTelegramSignature.Name = "txtTelegramSignature";
            this.txtTelegramSignature.NullText = "متنی که به طور ثابت به انتهای پیام\u200Cهای ارسالی\r\nدر شبکه\u200Cهای اجتماعی اضافه میشود.";
            this.txtTelegramSignature.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.txtTelegramSignature.RootElement.MinSize = new System.Drawing.Size(260, 72);
            this.txtTelegramSignature.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTelegramSignature.Size = new System.Drawing.Size(260, 72);
            this.txtTelegramSignature.TabIndex = 22;
            this.txtTelegramSignature.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.chxSendType_SMS);
            this.flowLayoutPanel1.Controls.Add(this.chxSendType_Telegramyar);
            this.flowLayoutPanel1.Controls.Add(this.chxWhatsapp);
            this.flowLayoutPanel1.Controls.Add(this.chxEitaa);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(355, 724);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(217, 23);
            this.flowLayoutPanel1.TabIndex = 33;
            // 
            // chxSendType_SMS
            // 
            this.chxSendType_SMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendType_SMS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxSendType_SMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_SMS.Location = new System.Drawing.Point(167, 3);
            this.chxSendType_SMS.Name = "chxSendType_SMS";
            this.chxSendType_SMS.Size = new System.Drawing.Size(47, 17);
            this.chxSendType_SMS.TabIndex = 19;
            this.chxSendType_SMS.Text = "پیامک";
            this.chxSendType_SMS.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxSendType_Telegramyar
            // 
            this.chxSendType_Telegramyar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendType_Telegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendType_Telegramyar.Location = new System.Drawing.Point(103, 3);
            this.chxSendType_Telegramyar.Name = "chxSendType_Telegramyar";
            this.chxSendType_Telegramyar.Size = new System.Drawing.Size(58, 17);
            this.chxSendType_Telegramyar.TabIndex = 20;
            this.chxSendType_Telegramyar.Text = "تلگرامیار";
            // 
            // chxWhatsapp
            // 
            this.chxWhatsapp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxWhatsapp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxWhatsapp.Location = new System.Drawing.Point(42, 3);
            this.chxWhatsapp.Name = "chxWhatsapp";
            this.chxWhatsapp.Size = new System.Drawing.Size(55, 17);
            this.chxWhatsapp.TabIndex = 21;
            this.chxWhatsapp.Text = "واتساپ";
            // 
            // chxEitaa
            // 
            this.chxEitaa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxEitaa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxEitaa.Location = new System.Drawing.Point(3, 3);
            this.chxEitaa.Name = "chxEitaa";
            this.chxEitaa.Size = new System.Drawing.Size(33, 17);
            this.chxEitaa.TabIndex = 21;
            this.chxEitaa.Text = "ایتا";
            // 
            // chxAlwaysAttachSignature
            // 
            this.chxAlwaysAttachSignature.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel2.SetColumnSpan(this.chxAlwaysAttachSignature, 2);
            this.chxAlwaysAttachSignature.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysAttachSignature.Location = new System.Drawing.Point(381, 834);
            this.chxAlwaysAttachSignature.Name = "chxAlwaysAttachSignature";
            this.chxAlwaysAttachSignature.Size = new System.Drawing.Size(191, 17);
            this.chxAlwaysAttachSignature.TabIndex = 19;
            this.chxAlwaysAttachSignature.Text = "امضا همیشه به متن پیام اضافه شود";
            this.chxAlwaysAttachSignature.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxAlwaysAttachSignature.Visible = false;
            // 
            // lblTelegramSignature
            // 
            this.lblTelegramSignature.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelegramSignature.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelegramSignature.Location = new System.Drawing.Point(578, 756);
            this.lblTelegramSignature.Name = "lblTelegramSignature";
            this.lblTelegramSignature.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblTelegramSignature.Size = new System.Drawing.Size(105, 30);
            this.lblTelegramSignature.TabIndex = 26;
            this.lblTelegramSignature.Text = "امضای\r\nشبکه\u200Cهای اجتماعی:";
            this.lblTelegramSignature.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblTelegramSignature.Visible = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.flowLayoutPanel4, 4);
            this.flowLayoutPanel4.Controls.Add(this.chxSendReportSMS);
            this.flowLayoutPanel4.Controls.Add(this.label48);
            this.flowLayoutPanel4.Controls.Add(this.txtSendReportSMSTime);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(428, 348);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(258, 27);
            this.flowLayoutPanel4.TabIndex = 37;
            this.flowLayoutPanel4.WrapContents = false;
            // 
            // chxSendReportSMS
            // 
            this.chxSendReportSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSendReportSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendReportSMS.Location = new System.Drawing.Point(122, 3);
            this.chxSendReportSMS.Name = "chxSendReportSMS";
            this.chxSendReportSMS.Size = new System.Drawing.Size(133, 17);
            this.chxSendReportSMS.TabIndex = 8;
            this.chxSendReportSMS.Text = "ارسال پیام گزارش روزانه";
            // 
            // label48
            // 
            this.label48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label48.Location = new System.Drawing.Point(74, 3);
            this.label48.Name = "label48";
            this.label48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label48.Size = new System.Drawing.Size(42, 17);
            this.label48.TabIndex = 10;
            this.label48.Text = "ساعت:";
            this.label48.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSendReportSMSTime
            // 
            this.txtSendReportSMSTime.Location = new System.Drawing.Point(3, 3);
            this.txtSendReportSMSTime.Mask = "00:00";
            this.txtSendReportSMSTime.Name = "txtSendReportSMSTime";
            this.txtSendReportSMSTime.Size = new System.Drawing.Size(65, 21);
            this.txtSendReportSMSTime.TabIndex = 9;
            this.txtSendReportSMSTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSendReportSMSTime.ValidatingType = typeof(System.DateTime);
            // 
            // UCMessengerConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox11);
            this.Name = "UCMessengerConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(692, 874);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessengerGateways.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMessengerGateways)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPortNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefreshSMSNumbers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpperPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLowerPriority)).EndInit();
            this.sendSmsConfigPanel.ResumeLayout(false);
            this.sendSmsConfigPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotSendAutomaticSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendOrderAddedSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendPishfactorAdded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendPishfactorAddedSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendTransactionSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendChequeSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendChequeSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendThanksCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendThankCallSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskBeforeSendWelcomeSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label140)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label142)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label35)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestSMSLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelegramSignature)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_SMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendType_Telegramyar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWhatsapp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEitaa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysAttachSignature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelegramSignature)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendReportSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label48)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BELNOREL.UserControls.InheritedControls.MyGroupBox groupBox11;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyLabel label110;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblTelegramSignature;
        private BELNOREL.UserControls.InheritedControls.MyLabel label86;
        private BELNOREL.UserControls.InheritedControls.MyLabel label103;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendReportSMS;
        private BELNOREL.UserControls.InheritedControls.MyLabel label104;
        private BELNOREL.UserControls.InheritedControls.MyLabel label34;
        private BELNOREL.UserControls.InheritedControls.MyLabel label27;
        private BELNOREL.UserControls.InheritedControls.MyLabel label48;
        private BELNOREL.UserControls.InheritedControls.MyLabel label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtManagerMobile;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSendCheueSMSBeforeDay;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvMessengerGateways;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSMSUserName;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSMSPassword;
        private BELNOREL.UserControls.InheritedControls.MyLabel label35;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnTestSMSLogin;
        private BELNOREL.UserControls.InheritedControls.MyLabel label140;
        private BELNOREL.UserControls.InheritedControls.MyLabel label142;
        private Telerik.WinControls.UI.RadDropDownList cmxPortNo;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtGSMNO;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnRefreshSMSNumbers;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnUpperPriority;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnLowerPriority;
        private System.Windows.Forms.MaskedTextBox txtSendReportSMSTime;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxNotSendAutomaticSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendOrderAddedSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendOrderAddedSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendTransactionSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendTransactionSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendChequeSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendChequeSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendThankCallSMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendWelcomeSMS;
        private System.Windows.Forms.FlowLayoutPanel sendSmsConfigPanel;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendThanksCall;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendWelcomeSms;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendPishfactorAdded;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAskBeforeSendPishfactorAddedSMS;
        private System.Windows.Forms.Label lblGeneralWarning;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private Telerik.WinControls.UI.RadTextBox txtTelegramSignature;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendType_SMS;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxSendType_Telegramyar;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxWhatsapp;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxEitaa;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxAlwaysAttachSignature;
    }
}
