namespace mChapyar
{
    partial class frmShowAllAccount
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAllAccount));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbPersons = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCompanies = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbAccount = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbCash = new Telerik.WinControls.UI.RadRadioButton();
            this.dgvTransactions = new Telerik.WinControls.UI.RadGridView();
            this.allAccountReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.txtOverallAccountSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtBestankarSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBedehkarSum = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTashkhis = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.allAccountReportTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.allAccountReportTableAdapter();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.fadpToDate = new BELNOREL.UserControls.UCDatePicker();
            this.fadpFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.chxNotShowTasvie = new Telerik.WinControls.UI.RadCheckBox();
            this.pnlFromBedBes = new System.Windows.Forms.Panel();
            this.rdbFromBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbFromBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.chxToDateActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxUntilActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxFromDateActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxFromActive = new Telerik.WinControls.UI.RadCheckBox();
            this.txtUntilRemainAccount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.txtFromRemainAccount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.rdbAll = new Telerik.WinControls.UI.RadRadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.rdbJustTasvie = new Telerik.WinControls.UI.RadRadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rdbJustBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbJustBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.pnlUntilBedBes = new System.Windows.Forms.Panel();
            this.rdbUntilBestankar = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbUntilBedehkar = new Telerik.WinControls.UI.RadRadioButton();
            this.btnSendSMS = new Telerik.WinControls.UI.RadButton();
            this.chxSelectChoosed = new Telerik.WinControls.UI.RadCheckBox();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.allAccountReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowTasvie)).BeginInit();
            this.pnlFromBedBes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBedehkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxToDateActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxUntilActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromDateActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustTasvie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBedehkar)).BeginInit();
            this.pnlUntilBedBes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBestankar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBedehkar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectChoosed)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.Width = 19;
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn2.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.Width = 19;
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbPersons);
            this.groupBox1.Controls.Add(this.rdbCompanies);
            this.groupBox1.Controls.Add(this.rdbAccount);
            this.groupBox1.Controls.Add(this.rdbCash);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(648, 51);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "انتخاب گروه";
            // 
            // rdbPersons
            // 
            this.rdbPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbPersons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbPersons.Location = new System.Drawing.Point(602, 20);
            this.rdbPersons.Name = "rdbPersons";
            this.rdbPersons.Size = new System.Drawing.Size(40, 17);
            this.rdbPersons.TabIndex = 0;
            this.rdbPersons.Text = "افراد";
            this.rdbPersons.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbPersons.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changePageType);
            // 
            // rdbCompanies
            // 
            this.rdbCompanies.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCompanies.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCompanies.Location = new System.Drawing.Point(280, 20);
            this.rdbCompanies.Name = "rdbCompanies";
            this.rdbCompanies.Size = new System.Drawing.Size(66, 17);
            this.rdbCompanies.TabIndex = 2;
            this.rdbCompanies.Text = "سازمان\u200Cها";
            this.rdbCompanies.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changePageType);
            // 
            // rdbAccount
            // 
            this.rdbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbAccount.Location = new System.Drawing.Point(352, 20);
            this.rdbAccount.Name = "rdbAccount";
            this.rdbAccount.Size = new System.Drawing.Size(104, 17);
            this.rdbAccount.TabIndex = 2;
            this.rdbAccount.Text = "حساب\u200Cهای بانکی";
            this.rdbAccount.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changePageType);
            // 
            // rdbCash
            // 
            this.rdbCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCash.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCash.Location = new System.Drawing.Point(489, 20);
            this.rdbCash.Name = "rdbCash";
            this.rdbCash.Size = new System.Drawing.Size(64, 17);
            this.rdbCash.TabIndex = 1;
            this.rdbCash.Text = "صندوق\u200Cها";
            this.rdbCash.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changePageType);
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AutoSizeRows = true;
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.Location = new System.Drawing.Point(0, 203);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AllowAddNewRow = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MaxWidth = 46;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "choosed";
            gridViewCheckBoxColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 92;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "name";
            gridViewTextBoxColumn2.HeaderText = "شرح";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "name";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 126;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "personID";
            gridViewDecimalColumn1.HeaderText = "کد فرد";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "personID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 61;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "personName";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "personName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 133;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 76;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "companyName";
            gridViewTextBoxColumn4.HeaderText = "نام سازمان";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "companyName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personMobiles";
            gridViewTextBoxColumn5.HeaderText = "شماره موبایل\u200Cها";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personMobiles";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 101;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "sumBedehkar";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بدهکاری کل";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "sumBedehkar";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 92;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "sumBestankar";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "بستانکاری کل";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "sumBestankar";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 106;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "remainAccount";
            gridViewDecimalColumn5.FormatString = "{0:#,##0;(#,##0);0}";
            gridViewDecimalColumn5.HeaderText = "مانده حساب کل";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "remainAccount";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 115;
            conditionalFormattingObject1.ApplyToRow = true;
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject1.Name = "besColor";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "بس";
            conditionalFormattingObject2.ApplyToRow = true;
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject2.Name = "bedColor";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "بد";
            gridViewTextBoxColumn6.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewTextBoxColumn6.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "tashkhis";
            gridViewTextBoxColumn6.HeaderText = "تشخیص";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "tashkhis";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 52;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "تسویه";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.MaxWidth = 60;
            gridViewCommandColumn1.Name = "tasvieColumn";
            gridViewCommandColumn1.Width = 51;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "personSubscriptionID";
            gridViewTextBoxColumn7.HeaderText = "شماره اشتراک";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "personSubscriptionID";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 41;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personFixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن تماس";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "personFixedTel";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 44;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personAddress";
            gridViewTextBoxColumn9.HeaderText = "آدرس فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "personAddress";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 47;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "personUserName";
            gridViewTextBoxColumn10.HeaderText = "نام کاربری اینترنتی فرد";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "personUserName";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 49;
            this.dgvTransactions.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn6,
            gridViewCommandColumn1,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.dgvTransactions.MasterTemplate.DataSource = this.allAccountReportBindingSource;
            this.dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.Size = new System.Drawing.Size(648, 206);
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.dgvTransactions.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
            // 
            // allAccountReportBindingSource
            // 
            this.allAccountReportBindingSource.DataMember = "allAccountReport";
            this.allAccountReportBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnHelp1);
            this.groupBox2.Controls.Add(this.txtOverallAccountSum);
            this.groupBox2.Controls.Add(this.txtBestankarSum);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtBedehkarSum);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.lblTashkhis);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 440);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(648, 94);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "آمار";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 64);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // txtOverallAccountSum
            // 
            this.txtOverallAccountSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAccountSum.ALLOW_NEGATIVE = false;
            this.txtOverallAccountSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAccountSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAccountSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAccountSum.Location = new System.Drawing.Point(402, 68);
            this.txtOverallAccountSum.MaxScaleDigits = 4;
            this.txtOverallAccountSum.MONEY = true;
            this.txtOverallAccountSum.Name = "txtOverallAccountSum";
            this.txtOverallAccountSum.NUMERIC = true;
            this.txtOverallAccountSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAccountSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAccountSum.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAccountSum.Size = new System.Drawing.Size(128, 20);
            this.txtOverallAccountSum.TabIndex = 1;
            this.txtOverallAccountSum.Text = "0";
            this.txtOverallAccountSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBestankarSum
            // 
            this.txtBestankarSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBestankarSum.ALLOW_NEGATIVE = false;
            this.txtBestankarSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBestankarSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBestankarSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBestankarSum.ForeColor = System.Drawing.Color.Green;
            this.txtBestankarSum.Location = new System.Drawing.Point(402, 42);
            this.txtBestankarSum.MaxScaleDigits = 4;
            this.txtBestankarSum.MONEY = true;
            this.txtBestankarSum.Name = "txtBestankarSum";
            this.txtBestankarSum.NUMERIC = true;
            this.txtBestankarSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBestankarSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBestankarSum.SELECT_ALL_ON_FOCUS = true;
            this.txtBestankarSum.Size = new System.Drawing.Size(128, 20);
            this.txtBestankarSum.TabIndex = 1;
            this.txtBestankarSum.Text = "0";
            this.txtBestankarSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(536, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "مجموع مانده حساب:";
            // 
            // txtBedehkarSum
            // 
            this.txtBedehkarSum.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBedehkarSum.ALLOW_NEGATIVE = false;
            this.txtBedehkarSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBedehkarSum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBedehkarSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBedehkarSum.ForeColor = System.Drawing.Color.Red;
            this.txtBedehkarSum.Location = new System.Drawing.Point(402, 16);
            this.txtBedehkarSum.MaxScaleDigits = 4;
            this.txtBedehkarSum.MONEY = true;
            this.txtBedehkarSum.Name = "txtBedehkarSum";
            this.txtBedehkarSum.NUMERIC = true;
            this.txtBedehkarSum.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBedehkarSum.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBedehkarSum.SELECT_ALL_ON_FOCUS = true;
            this.txtBedehkarSum.Size = new System.Drawing.Size(128, 20);
            this.txtBedehkarSum.TabIndex = 1;
            this.txtBedehkarSum.Text = "0";
            this.txtBedehkarSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(536, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "مجموع بستانکاری:";
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTashkhis.Location = new System.Drawing.Point(314, 68);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(82, 20);
            this.lblTashkhis.TabIndex = 0;
            this.lblTashkhis.Text = "[تشخیص]";
            this.lblTashkhis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(536, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "مجموع بدهکاری:";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(545, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // allAccountReportTableAdapter
            // 
            this.allAccountReportTableAdapter.ClearBeforeFill = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.fadpToDate);
            this.groupBox3.Controls.Add(this.fadpFromDate);
            this.groupBox3.Controls.Add(this.chxNotShowTasvie);
            this.groupBox3.Controls.Add(this.pnlFromBedBes);
            this.groupBox3.Controls.Add(this.chxToDateActive);
            this.groupBox3.Controls.Add(this.chxUntilActive);
            this.groupBox3.Controls.Add(this.chxFromDateActive);
            this.groupBox3.Controls.Add(this.chxFromActive);
            this.groupBox3.Controls.Add(this.txtUntilRemainAccount);
            this.groupBox3.Controls.Add(this.btnRefresh);
            this.groupBox3.Controls.Add(this.txtFromRemainAccount);
            this.groupBox3.Controls.Add(this.rdbAll);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.rdbJustTasvie);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.rdbJustBestankar);
            this.groupBox3.Controls.Add(this.rdbJustBedehkar);
            this.groupBox3.Controls.Add(this.pnlUntilBedBes);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 51);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(648, 128);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "عملیات";
            // 
            // fadpToDate
            // 
            this.fadpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpToDate.DefaultTime = "23:59:59";
            this.fadpToDate.Location = new System.Drawing.Point(187, 98);
            this.fadpToDate.Name = "fadpToDate";
            this.fadpToDate.SelectedDate = new System.DateTime(2017, 2, 6, 0, 0, 0, 0);
            this.fadpToDate.ShowTime = false;
            this.fadpToDate.Size = new System.Drawing.Size(136, 20);
            this.fadpToDate.TabIndex = 9;
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate.DefaultTime = "00:00";
            this.fadpFromDate.Location = new System.Drawing.Point(429, 98);
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.SelectedDate = new System.DateTime(2017, 2, 6, 0, 0, 0, 0);
            this.fadpFromDate.ShowTime = false;
            this.fadpFromDate.Size = new System.Drawing.Size(136, 20);
            this.fadpFromDate.TabIndex = 9;
            // 
            // chxNotShowTasvie
            // 
            this.chxNotShowTasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNotShowTasvie.Location = new System.Drawing.Point(104, 18);
            this.chxNotShowTasvie.Name = "chxNotShowTasvie";
            this.chxNotShowTasvie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxNotShowTasvie.Size = new System.Drawing.Size(139, 18);
            this.chxNotShowTasvie.TabIndex = 3;
            this.chxNotShowTasvie.Text = "عدم نمایش تسویه\u200Cشده\u200Cها";
            this.chxNotShowTasvie.ThemeName = "Windows8";
            // 
            // pnlFromBedBes
            // 
            this.pnlFromBedBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFromBedBes.Controls.Add(this.rdbFromBestankar);
            this.pnlFromBedBes.Controls.Add(this.rdbFromBedehkar);
            this.pnlFromBedBes.Location = new System.Drawing.Point(429, 68);
            this.pnlFromBedBes.Name = "pnlFromBedBes";
            this.pnlFromBedBes.Size = new System.Drawing.Size(100, 24);
            this.pnlFromBedBes.TabIndex = 0;
            // 
            // rdbFromBestankar
            // 
            this.rdbFromBestankar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbFromBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbFromBestankar.ForeColor = System.Drawing.Color.Green;
            this.rdbFromBestankar.Location = new System.Drawing.Point(23, 3);
            this.rdbFromBestankar.Name = "rdbFromBestankar";
            this.rdbFromBestankar.Size = new System.Drawing.Size(38, 17);
            this.rdbFromBestankar.TabIndex = 2;
            this.rdbFromBestankar.Text = "بس";
            // 
            // rdbFromBedehkar
            // 
            this.rdbFromBedehkar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbFromBedehkar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbFromBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbFromBedehkar.ForeColor = System.Drawing.Color.Red;
            this.rdbFromBedehkar.Location = new System.Drawing.Point(67, 4);
            this.rdbFromBedehkar.Name = "rdbFromBedehkar";
            this.rdbFromBedehkar.Size = new System.Drawing.Size(30, 17);
            this.rdbFromBedehkar.TabIndex = 2;
            this.rdbFromBedehkar.Text = "بد";
            this.rdbFromBedehkar.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxToDateActive
            // 
            this.chxToDateActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxToDateActive.Location = new System.Drawing.Point(135, 99);
            this.chxToDateActive.Name = "chxToDateActive";
            this.chxToDateActive.Size = new System.Drawing.Size(46, 18);
            this.chxToDateActive.TabIndex = 8;
            this.chxToDateActive.Text = "فعال";
            this.chxToDateActive.ThemeName = "Windows8";
            this.chxToDateActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxToDateActive_ToggleStateChanged);
            // 
            // chxUntilActive
            // 
            this.chxUntilActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxUntilActive.Location = new System.Drawing.Point(197, 42);
            this.chxUntilActive.Name = "chxUntilActive";
            this.chxUntilActive.Size = new System.Drawing.Size(46, 18);
            this.chxUntilActive.TabIndex = 8;
            this.chxUntilActive.Text = "فعال";
            this.chxUntilActive.ThemeName = "Windows8";
            this.chxUntilActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxUntilActive_ToggleStateChanged);
            // 
            // chxFromDateActive
            // 
            this.chxFromDateActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxFromDateActive.Location = new System.Drawing.Point(380, 99);
            this.chxFromDateActive.Name = "chxFromDateActive";
            this.chxFromDateActive.Size = new System.Drawing.Size(43, 18);
            this.chxFromDateActive.TabIndex = 8;
            this.chxFromDateActive.Text = "فعال";
            this.chxFromDateActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxFromDateActive_ToggleStateChanged);
            // 
            // chxFromActive
            // 
            this.chxFromActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxFromActive.Location = new System.Drawing.Point(380, 42);
            this.chxFromActive.Name = "chxFromActive";
            this.chxFromActive.Size = new System.Drawing.Size(43, 18);
            this.chxFromActive.TabIndex = 8;
            this.chxFromActive.Text = "فعال";
            this.chxFromActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxFromActive_ToggleStateChanged);
            // 
            // txtUntilRemainAccount
            // 
            this.txtUntilRemainAccount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtUntilRemainAccount.ALLOW_NEGATIVE = false;
            this.txtUntilRemainAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUntilRemainAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUntilRemainAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUntilRemainAccount.Location = new System.Drawing.Point(246, 42);
            this.txtUntilRemainAccount.MaxScaleDigits = 4;
            this.txtUntilRemainAccount.MONEY = true;
            this.txtUntilRemainAccount.Name = "txtUntilRemainAccount";
            this.txtUntilRemainAccount.NUMERIC = true;
            this.txtUntilRemainAccount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtUntilRemainAccount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtUntilRemainAccount.SELECT_ALL_ON_FOCUS = true;
            this.txtUntilRemainAccount.Size = new System.Drawing.Size(100, 20);
            this.txtUntilRemainAccount.TabIndex = 3;
            this.txtUntilRemainAccount.Text = "0";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(36, 97);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(92, 20);
            this.btnRefresh.TabIndex = 6;
            this.btnRefresh.Text = "به روزرسانی";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRefresh.ThemeName = "Windows8";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtFromRemainAccount
            // 
            this.txtFromRemainAccount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromRemainAccount.ALLOW_NEGATIVE = false;
            this.txtFromRemainAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromRemainAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromRemainAccount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromRemainAccount.Location = new System.Drawing.Point(429, 42);
            this.txtFromRemainAccount.MaxScaleDigits = 4;
            this.txtFromRemainAccount.MONEY = true;
            this.txtFromRemainAccount.Name = "txtFromRemainAccount";
            this.txtFromRemainAccount.NUMERIC = true;
            this.txtFromRemainAccount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromRemainAccount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromRemainAccount.SELECT_ALL_ON_FOCUS = true;
            this.txtFromRemainAccount.Size = new System.Drawing.Size(100, 20);
            this.txtFromRemainAccount.TabIndex = 3;
            this.txtFromRemainAccount.Text = "0";
            // 
            // rdbAll
            // 
            this.rdbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbAll.Location = new System.Drawing.Point(305, 20);
            this.rdbAll.Name = "rdbAll";
            this.rdbAll.Size = new System.Drawing.Size(41, 17);
            this.rdbAll.TabIndex = 2;
            this.rdbAll.Text = "همه";
            this.rdbAll.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changeRemainAccountState);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(352, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "تا:";
            // 
            // rdbJustTasvie
            // 
            this.rdbJustTasvie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbJustTasvie.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustTasvie.Location = new System.Drawing.Point(372, 20);
            this.rdbJustTasvie.Name = "rdbJustTasvie";
            this.rdbJustTasvie.Size = new System.Drawing.Size(84, 17);
            this.rdbJustTasvie.TabIndex = 2;
            this.rdbJustTasvie.Text = "تسویه\u200Cشده\u200Cها";
            this.rdbJustTasvie.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changeRemainAccountState);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "تا تاریخ:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(535, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "از:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(574, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مانده حساب:";
            // 
            // rdbJustBestankar
            // 
            this.rdbJustBestankar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbJustBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustBestankar.Location = new System.Drawing.Point(462, 20);
            this.rdbJustBestankar.Name = "rdbJustBestankar";
            this.rdbJustBestankar.Size = new System.Drawing.Size(91, 17);
            this.rdbJustBestankar.TabIndex = 2;
            this.rdbJustBestankar.Text = "فقط بستانکاران";
            this.rdbJustBestankar.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changeRemainAccountState);
            // 
            // rdbJustBedehkar
            // 
            this.rdbJustBedehkar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbJustBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbJustBedehkar.Location = new System.Drawing.Point(559, 20);
            this.rdbJustBedehkar.Name = "rdbJustBedehkar";
            this.rdbJustBedehkar.Size = new System.Drawing.Size(83, 17);
            this.rdbJustBedehkar.TabIndex = 2;
            this.rdbJustBedehkar.Text = "فقط بدهکاران";
            this.rdbJustBedehkar.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.changeRemainAccountState);
            // 
            // pnlUntilBedBes
            // 
            this.pnlUntilBedBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlUntilBedBes.Controls.Add(this.rdbUntilBestankar);
            this.pnlUntilBedBes.Controls.Add(this.rdbUntilBedehkar);
            this.pnlUntilBedBes.Location = new System.Drawing.Point(246, 68);
            this.pnlUntilBedBes.Name = "pnlUntilBedBes";
            this.pnlUntilBedBes.Size = new System.Drawing.Size(100, 24);
            this.pnlUntilBedBes.TabIndex = 0;
            // 
            // rdbUntilBestankar
            // 
            this.rdbUntilBestankar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbUntilBestankar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbUntilBestankar.ForeColor = System.Drawing.Color.Green;
            this.rdbUntilBestankar.Location = new System.Drawing.Point(23, 3);
            this.rdbUntilBestankar.Name = "rdbUntilBestankar";
            this.rdbUntilBestankar.Size = new System.Drawing.Size(38, 17);
            this.rdbUntilBestankar.TabIndex = 2;
            this.rdbUntilBestankar.Text = "بس";
            // 
            // rdbUntilBedehkar
            // 
            this.rdbUntilBedehkar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbUntilBedehkar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbUntilBedehkar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbUntilBedehkar.ForeColor = System.Drawing.Color.Red;
            this.rdbUntilBedehkar.Location = new System.Drawing.Point(67, 4);
            this.rdbUntilBedehkar.Name = "rdbUntilBedehkar";
            this.rdbUntilBedehkar.Size = new System.Drawing.Size(30, 17);
            this.rdbUntilBedehkar.TabIndex = 2;
            this.rdbUntilBedehkar.Text = "بد";
            this.rdbUntilBedehkar.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendSMS.Image = global::mChapyar.Properties.Resources.send1;
            this.btnSendSMS.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendSMS.Location = new System.Drawing.Point(369, 4);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(170, 24);
            this.btnSendSMS.TabIndex = 6;
            this.btnSendSMS.Text = "ارسال پیامک (Ctrl + Alt + S)";
            this.btnSendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // chxSelectChoosed
            // 
            this.chxSelectChoosed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSelectChoosed.Location = new System.Drawing.Point(595, 3);
            this.chxSelectChoosed.Name = "chxSelectChoosed";
            this.chxSelectChoosed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxSelectChoosed.Size = new System.Drawing.Size(50, 18);
            this.chxSelectChoosed.TabIndex = 1;
            this.chxSelectChoosed.Text = "انتخاب";
            this.chxSelectChoosed.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSelectChoosed_ToggleStateChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSendSMS);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 409);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 31);
            this.panel1.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chxSelectChoosed);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 179);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(648, 24);
            this.panel2.TabIndex = 9;
            // 
            // frmShowAllAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 534);
            this.Controls.Add(this.dgvTransactions);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmShowAllAccount";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ThemeName = "Windows8";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmShowAllAccount_FormClosed);
            this.Load += new System.EventHandler(this.frmShowAllAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmShowAllAccount_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.allAccountReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotShowTasvie)).EndInit();
            this.pnlFromBedBes.ResumeLayout(false);
            this.pnlFromBedBes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFromBedehkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxToDateActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxUntilActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromDateActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFromActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustTasvie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbJustBedehkar)).EndInit();
            this.pnlUntilBedBes.ResumeLayout(false);
            this.pnlUntilBedBes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBestankar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbUntilBedehkar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectChoosed)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadRadioButton rdbPersons;
        private Telerik.WinControls.UI.RadRadioButton rdbAccount;
        private Telerik.WinControls.UI.RadRadioButton rdbCash;
        private Telerik.WinControls.UI.RadGridView dgvTransactions;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private System.Windows.Forms.GroupBox groupBox2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallAccountSum;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBestankarSum;
        private System.Windows.Forms.Label label5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBedehkarSum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTashkhis;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadRadioButton rdbCompanies;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource allAccountReportBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.allAccountReportTableAdapter allAccountReportTableAdapter;
        private System.Windows.Forms.GroupBox groupBox3;
        private Telerik.WinControls.UI.RadRadioButton rdbAll;
        private Telerik.WinControls.UI.RadRadioButton rdbJustTasvie;
        private Telerik.WinControls.UI.RadRadioButton rdbJustBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbJustBedehkar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtUntilRemainAccount;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFromRemainAccount;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadCheckBox chxUntilActive;
        private Telerik.WinControls.UI.RadCheckBox chxFromActive;
        private Telerik.WinControls.UI.RadButton btnSendSMS;
        private Telerik.WinControls.UI.RadCheckBox chxSelectChoosed;
        private System.Windows.Forms.Panel pnlUntilBedBes;
        private Telerik.WinControls.UI.RadRadioButton rdbUntilBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbUntilBedehkar;
        private System.Windows.Forms.Panel pnlFromBedBes;
        private Telerik.WinControls.UI.RadRadioButton rdbFromBestankar;
        private Telerik.WinControls.UI.RadRadioButton rdbFromBedehkar;
        private Telerik.WinControls.UI.RadCheckBox chxNotShowTasvie;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker fadpToDate;
        private BELNOREL.UserControls.UCDatePicker fadpFromDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadCheckBox chxToDateActive;
        private Telerik.WinControls.UI.RadCheckBox chxFromDateActive;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
