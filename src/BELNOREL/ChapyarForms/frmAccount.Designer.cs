namespace BELNOREL.ChapyarForms
{
    partial class frmAccount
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.gpxOnlineInformation = new System.Windows.Forms.GroupBox();
            this.txtOnlinePassword = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOnlinePassword = new System.Windows.Forms.Label();
            this.txtOnlineUserName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOnlineUserName = new System.Windows.Forms.Label();
            this.txtOnlineURL = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOnlineURL = new System.Windows.Forms.Label();
            this.txtOnlineTerminalID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOnlineTerminalID = new System.Windows.Forms.Label();
            this.chxIsOnline = new Telerik.WinControls.UI.RadCheckBox();
            this.lblTarazNotification = new System.Windows.Forms.Label();
            this.cmxAsnadDaryaftani = new System.Windows.Forms.ComboBox();
            this.daryaftaniBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtFax = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtAccountType = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtBankBranch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchBanks = new Telerik.WinControls.UI.RadButton();
            this.txtTaraz = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxBankID = new System.Windows.Forms.ComboBox();
            this.banksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtCurrentAccountYear = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBankAccountNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmxAsnadPardakhtani = new System.Windows.Forms.ComboBox();
            this.pardakhtanyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtTel = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmxBankGroup = new System.Windows.Forms.ComboBox();
            this.bankGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmxBedBes = new Telerik.WinControls.UI.RadDropDownList();
            this.banksTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.banksTableAdapter();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            this.gpxOnlineInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daryaftaniBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchBanks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pardakhtanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBedBes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(363, 401);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Size = new System.Drawing.Size(89, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(458, 401);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSubmit.Size = new System.Drawing.Size(70, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(549, 451);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات حساب بانکی";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 6;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 5, 11);
            this.myTableLayoutPanel1.Controls.Add(this.cmxBedBes, 2, 8);
            this.myTableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.gpxOnlineInformation, 0, 10);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 0, 11);
            this.myTableLayoutPanel1.Controls.Add(this.chxIsOnline, 1, 9);
            this.myTableLayoutPanel1.Controls.Add(this.label4, 3, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearchBanks, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtTaraz, 1, 8);
            this.myTableLayoutPanel1.Controls.Add(this.cmxBankID, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label21, 0, 8);
            this.myTableLayoutPanel1.Controls.Add(this.label22, 0, 7);
            this.myTableLayoutPanel1.Controls.Add(this.txtCurrentAccountYear, 1, 7);
            this.myTableLayoutPanel1.Controls.Add(this.lblTarazNotification, 0, 6);
            this.myTableLayoutPanel1.Controls.Add(this.label5, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtBankAccountNo, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label3, 3, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.myTableLayoutPanel1.Controls.Add(this.label8, 0, 5);
            this.myTableLayoutPanel1.Controls.Add(this.label7, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxAsnadPardakhtani, 1, 4);
            this.myTableLayoutPanel1.Controls.Add(this.txtTel, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label10, 3, 4);
            this.myTableLayoutPanel1.Controls.Add(this.cmxBankGroup, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.label6, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label9, 0, 4);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 1, 11);
            this.myTableLayoutPanel1.Controls.Add(this.cmxAsnadDaryaftani, 4, 4);
            this.myTableLayoutPanel1.Controls.Add(this.txtFax, 4, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtAccountType, 4, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtBankBranch, 4, 0);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 12;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(543, 431);
            this.myTableLayoutPanel1.TabIndex = 16;
            // 
            // gpxOnlineInformation
            // 
            this.gpxOnlineInformation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxOnlineInformation.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.gpxOnlineInformation, 6);
            this.gpxOnlineInformation.Controls.Add(this.myTableLayoutPanel2);
            this.gpxOnlineInformation.Location = new System.Drawing.Point(3, 256);
            this.gpxOnlineInformation.Name = "gpxOnlineInformation";
            this.gpxOnlineInformation.Size = new System.Drawing.Size(537, 127);
            this.gpxOnlineInformation.TabIndex = 15;
            this.gpxOnlineInformation.TabStop = false;
            this.gpxOnlineInformation.Text = "اطلاعات حساب آنلاین";
            this.gpxOnlineInformation.Visible = false;
            // 
            // txtOnlinePassword
            // 
            this.txtOnlinePassword.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOnlinePassword.ALLOW_NEGATIVE = false;
            this.txtOnlinePassword.AllowedCharacter = "";
            this.txtOnlinePassword.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlinePassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOnlinePassword.ErrorMessage = null;
            this.txtOnlinePassword.IsRequired = false;
            this.txtOnlinePassword.Location = new System.Drawing.Point(273, 81);
            this.txtOnlinePassword.MaxScaleDigits = 4;
            this.txtOnlinePassword.MONEY = false;
            this.txtOnlinePassword.Name = "txtOnlinePassword";
            this.txtOnlinePassword.NUMERIC = false;
            this.txtOnlinePassword.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOnlinePassword.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlinePassword.PasswordChar = '*';
            this.txtOnlinePassword.SELECT_ALL_ON_FOCUS = true;
            this.txtOnlinePassword.Size = new System.Drawing.Size(168, 20);
            this.txtOnlinePassword.TabIndex = 3;
            this.txtOnlinePassword.Visible = false;
            // 
            // lblOnlinePassword
            // 
            this.lblOnlinePassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnlinePassword.AutoSize = true;
            this.lblOnlinePassword.Location = new System.Drawing.Point(447, 81);
            this.lblOnlinePassword.Margin = new System.Windows.Forms.Padding(3);
            this.lblOnlinePassword.Name = "lblOnlinePassword";
            this.lblOnlinePassword.Size = new System.Drawing.Size(49, 13);
            this.lblOnlinePassword.TabIndex = 0;
            this.lblOnlinePassword.Text = "رمز عبور:";
            this.lblOnlinePassword.Visible = false;
            // 
            // txtOnlineUserName
            // 
            this.txtOnlineUserName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOnlineUserName.ALLOW_NEGATIVE = false;
            this.txtOnlineUserName.AllowedCharacter = "";
            this.txtOnlineUserName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOnlineUserName.ErrorMessage = null;
            this.txtOnlineUserName.IsRequired = false;
            this.txtOnlineUserName.Location = new System.Drawing.Point(273, 55);
            this.txtOnlineUserName.MaxScaleDigits = 4;
            this.txtOnlineUserName.MONEY = false;
            this.txtOnlineUserName.Name = "txtOnlineUserName";
            this.txtOnlineUserName.NUMERIC = false;
            this.txtOnlineUserName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOnlineUserName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineUserName.SELECT_ALL_ON_FOCUS = true;
            this.txtOnlineUserName.Size = new System.Drawing.Size(168, 20);
            this.txtOnlineUserName.TabIndex = 2;
            this.txtOnlineUserName.Visible = false;
            // 
            // lblOnlineUserName
            // 
            this.lblOnlineUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnlineUserName.AutoSize = true;
            this.lblOnlineUserName.Location = new System.Drawing.Point(447, 55);
            this.lblOnlineUserName.Margin = new System.Windows.Forms.Padding(3);
            this.lblOnlineUserName.Name = "lblOnlineUserName";
            this.lblOnlineUserName.Size = new System.Drawing.Size(57, 13);
            this.lblOnlineUserName.TabIndex = 0;
            this.lblOnlineUserName.Text = "نام کاربری:";
            this.lblOnlineUserName.Visible = false;
            // 
            // txtOnlineURL
            // 
            this.txtOnlineURL.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOnlineURL.ALLOW_NEGATIVE = false;
            this.txtOnlineURL.AllowedCharacter = "";
            this.txtOnlineURL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOnlineURL.ErrorMessage = null;
            this.txtOnlineURL.IsRequired = false;
            this.txtOnlineURL.Location = new System.Drawing.Point(273, 29);
            this.txtOnlineURL.MaxScaleDigits = 4;
            this.txtOnlineURL.MONEY = false;
            this.txtOnlineURL.Name = "txtOnlineURL";
            this.txtOnlineURL.NUMERIC = false;
            this.txtOnlineURL.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOnlineURL.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineURL.SELECT_ALL_ON_FOCUS = true;
            this.txtOnlineURL.Size = new System.Drawing.Size(168, 20);
            this.txtOnlineURL.TabIndex = 1;
            this.txtOnlineURL.Visible = false;
            // 
            // lblOnlineURL
            // 
            this.lblOnlineURL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnlineURL.AutoSize = true;
            this.lblOnlineURL.Location = new System.Drawing.Point(447, 29);
            this.lblOnlineURL.Margin = new System.Windows.Forms.Padding(3);
            this.lblOnlineURL.Name = "lblOnlineURL";
            this.lblOnlineURL.Size = new System.Drawing.Size(68, 13);
            this.lblOnlineURL.TabIndex = 0;
            this.lblOnlineURL.Text = "شناسه URL:";
            this.lblOnlineURL.Visible = false;
            // 
            // txtOnlineTerminalID
            // 
            this.txtOnlineTerminalID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOnlineTerminalID.ALLOW_NEGATIVE = false;
            this.txtOnlineTerminalID.AllowedCharacter = "";
            this.txtOnlineTerminalID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineTerminalID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOnlineTerminalID.ErrorMessage = null;
            this.txtOnlineTerminalID.IsRequired = false;
            this.txtOnlineTerminalID.Location = new System.Drawing.Point(273, 3);
            this.txtOnlineTerminalID.MaxScaleDigits = 4;
            this.txtOnlineTerminalID.MONEY = false;
            this.txtOnlineTerminalID.Name = "txtOnlineTerminalID";
            this.txtOnlineTerminalID.NUMERIC = false;
            this.txtOnlineTerminalID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOnlineTerminalID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOnlineTerminalID.SELECT_ALL_ON_FOCUS = true;
            this.txtOnlineTerminalID.Size = new System.Drawing.Size(168, 20);
            this.txtOnlineTerminalID.TabIndex = 0;
            this.txtOnlineTerminalID.Visible = false;
            // 
            // lblOnlineTerminalID
            // 
            this.lblOnlineTerminalID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOnlineTerminalID.AutoSize = true;
            this.lblOnlineTerminalID.Location = new System.Drawing.Point(447, 3);
            this.lblOnlineTerminalID.Margin = new System.Windows.Forms.Padding(3);
            this.lblOnlineTerminalID.Name = "lblOnlineTerminalID";
            this.lblOnlineTerminalID.Size = new System.Drawing.Size(81, 13);
            this.lblOnlineTerminalID.TabIndex = 0;
            this.lblOnlineTerminalID.Text = "شناسه ترمینال:";
            this.lblOnlineTerminalID.Visible = false;
            // 
            // chxIsOnline
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.chxIsOnline, 3);
            this.chxIsOnline.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsOnline.Location = new System.Drawing.Point(208, 233);
            this.chxIsOnline.Name = "chxIsOnline";
            this.chxIsOnline.Size = new System.Drawing.Size(244, 17);
            this.chxIsOnline.TabIndex = 14;
            this.chxIsOnline.Text = "این حساب بانکی در سایت آنلاین استفاده شود.";
            this.chxIsOnline.Visible = false;
            this.chxIsOnline.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsOnline_ToggleStateChanged);
            // 
            // lblTarazNotification
            // 
            this.lblTarazNotification.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTarazNotification.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.lblTarazNotification, 5);
            this.lblTarazNotification.ForeColor = System.Drawing.Color.Red;
            this.lblTarazNotification.Location = new System.Drawing.Point(48, 162);
            this.lblTarazNotification.Margin = new System.Windows.Forms.Padding(3);
            this.lblTarazNotification.Name = "lblTarazNotification";
            this.lblTarazNotification.Size = new System.Drawing.Size(492, 13);
            this.lblTarazNotification.TabIndex = 11;
            this.lblTarazNotification.Text = "[اطلاعیه]";
            // 
            // cmxAsnadDaryaftani
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxAsnadDaryaftani, 2);
            this.cmxAsnadDaryaftani.DataSource = this.daryaftaniBindingSource;
            this.cmxAsnadDaryaftani.DisplayMember = "NAME";
            this.cmxAsnadDaryaftani.Enabled = false;
            this.cmxAsnadDaryaftani.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxAsnadDaryaftani.FormattingEnabled = true;
            this.cmxAsnadDaryaftani.Location = new System.Drawing.Point(6, 109);
            this.cmxAsnadDaryaftani.Name = "cmxAsnadDaryaftani";
            this.cmxAsnadDaryaftani.Size = new System.Drawing.Size(167, 21);
            this.cmxAsnadDaryaftani.TabIndex = 9;
            this.cmxAsnadDaryaftani.ValueMember = "SARFASL_CODE";
            this.cmxAsnadDaryaftani.Validating += new System.ComponentModel.CancelEventHandler(this.cmxBankID_Validating);
            this.cmxAsnadDaryaftani.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // daryaftaniBindingSource
            // 
            this.daryaftaniBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            // 
            // txtFax
            // 
            this.txtFax.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFax.ALLOW_NEGATIVE = false;
            this.txtFax.AllowedCharacter = "";
            this.txtFax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtFax, 2);
            this.txtFax.ErrorMessage = null;
            this.txtFax.IsRequired = false;
            this.txtFax.Location = new System.Drawing.Point(6, 56);
            this.txtFax.MaxScaleDigits = 4;
            this.txtFax.MONEY = false;
            this.txtFax.Name = "txtFax";
            this.txtFax.NUMERIC = false;
            this.txtFax.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFax.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFax.SELECT_ALL_ON_FOCUS = true;
            this.txtFax.Size = new System.Drawing.Size(167, 20);
            this.txtFax.TabIndex = 6;
            // 
            // txtAccountType
            // 
            this.txtAccountType.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAccountType.ALLOW_NEGATIVE = false;
            this.txtAccountType.AllowedCharacter = "";
            this.txtAccountType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtAccountType, 2);
            this.txtAccountType.ErrorMessage = null;
            this.txtAccountType.IsRequired = false;
            this.txtAccountType.Location = new System.Drawing.Point(6, 30);
            this.txtAccountType.MaxScaleDigits = 4;
            this.txtAccountType.MONEY = false;
            this.txtAccountType.Name = "txtAccountType";
            this.txtAccountType.NUMERIC = false;
            this.txtAccountType.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAccountType.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountType.SELECT_ALL_ON_FOCUS = true;
            this.txtAccountType.Size = new System.Drawing.Size(167, 20);
            this.txtAccountType.TabIndex = 4;
            this.txtAccountType.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            this.txtAccountType.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBankBranch.ALLOW_NEGATIVE = false;
            this.txtBankBranch.AllowedCharacter = "";
            this.txtBankBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtBankBranch, 2);
            this.txtBankBranch.ErrorMessage = null;
            this.txtBankBranch.IsRequired = false;
            this.txtBankBranch.Location = new System.Drawing.Point(6, 3);
            this.txtBankBranch.MaxScaleDigits = 4;
            this.txtBankBranch.MONEY = false;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.NUMERIC = false;
            this.txtBankBranch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBankBranch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.SELECT_ALL_ON_FOCUS = true;
            this.txtBankBranch.Size = new System.Drawing.Size(167, 20);
            this.txtBankBranch.TabIndex = 2;
            this.txtBankBranch.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            this.txtBankBranch.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 401);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(36, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 3);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "نام بانک:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(179, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نام شعبه:";
            // 
            // btnSearchBanks
            // 
            this.btnSearchBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchBanks.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchBanks.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchBanks.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchBanks.Location = new System.Drawing.Point(264, 3);
            this.btnSearchBanks.Name = "btnSearchBanks";
            this.btnSearchBanks.Size = new System.Drawing.Size(33, 21);
            this.btnSearchBanks.TabIndex = 1;
            this.btnSearchBanks.Text = "...";
            this.btnSearchBanks.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchBanks.Click += new System.EventHandler(this.btnSearchBanks_Click);
            // 
            // txtTaraz
            // 
            this.txtTaraz.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTaraz.ALLOW_NEGATIVE = false;
            this.txtTaraz.AllowedCharacter = "";
            this.txtTaraz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTaraz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaraz.ErrorMessage = null;
            this.txtTaraz.IsRequired = false;
            this.txtTaraz.Location = new System.Drawing.Point(303, 207);
            this.txtTaraz.MaxScaleDigits = 4;
            this.txtTaraz.MONEY = true;
            this.txtTaraz.Name = "txtTaraz";
            this.txtTaraz.NUMERIC = true;
            this.txtTaraz.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTaraz.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTaraz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTaraz.SELECT_ALL_ON_FOCUS = true;
            this.txtTaraz.Size = new System.Drawing.Size(149, 20);
            this.txtTaraz.TabIndex = 12;
            this.txtTaraz.Text = "0";
            // 
            // cmxBankID
            // 
            this.cmxBankID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmxBankID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmxBankID.DataSource = this.banksBindingSource;
            this.cmxBankID.DisplayMember = "name";
            this.cmxBankID.FormattingEnabled = true;
            this.cmxBankID.Location = new System.Drawing.Point(303, 3);
            this.cmxBankID.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.cmxBankID.Name = "cmxBankID";
            this.cmxBankID.Size = new System.Drawing.Size(149, 21);
            this.cmxBankID.TabIndex = 0;
            this.cmxBankID.ValueMember = "id";
            this.cmxBankID.SelectedIndexChanged += new System.EventHandler(this.cmxBankID_SelectedIndexChanged);
            this.cmxBankID.Validating += new System.ComponentModel.CancelEventHandler(this.cmxBankID_Validating);
            this.cmxBankID.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // banksBindingSource
            // 
            this.banksBindingSource.DataMember = "banks";
            this.banksBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label21
            // 
            this.label21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(458, 207);
            this.label21.Margin = new System.Windows.Forms.Padding(3);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "تراز اول دوره:";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(458, 181);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(61, 13);
            this.label22.TabIndex = 12;
            this.label22.Text = "دوره کنونی:";
            // 
            // txtCurrentAccountYear
            // 
            this.txtCurrentAccountYear.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtCurrentAccountYear.ALLOW_NEGATIVE = false;
            this.txtCurrentAccountYear.AllowedCharacter = "";
            this.txtCurrentAccountYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCurrentAccountYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentAccountYear.ErrorMessage = null;
            this.txtCurrentAccountYear.IsRequired = false;
            this.txtCurrentAccountYear.Location = new System.Drawing.Point(303, 181);
            this.txtCurrentAccountYear.MaxScaleDigits = 4;
            this.txtCurrentAccountYear.MONEY = false;
            this.txtCurrentAccountYear.Name = "txtCurrentAccountYear";
            this.txtCurrentAccountYear.NUMERIC = false;
            this.txtCurrentAccountYear.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtCurrentAccountYear.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCurrentAccountYear.ReadOnly = true;
            this.txtCurrentAccountYear.SELECT_ALL_ON_FOCUS = true;
            this.txtCurrentAccountYear.Size = new System.Drawing.Size(149, 20);
            this.txtCurrentAccountYear.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(458, 30);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "شماره حساب:";
            // 
            // txtBankAccountNo
            // 
            this.txtBankAccountNo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBankAccountNo.ALLOW_NEGATIVE = false;
            this.txtBankAccountNo.AllowedCharacter = "";
            this.txtBankAccountNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankAccountNo.ErrorMessage = null;
            this.txtBankAccountNo.IsRequired = false;
            this.txtBankAccountNo.Location = new System.Drawing.Point(303, 30);
            this.txtBankAccountNo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtBankAccountNo.MaxScaleDigits = 4;
            this.txtBankAccountNo.MONEY = false;
            this.txtBankAccountNo.Name = "txtBankAccountNo";
            this.txtBankAccountNo.NUMERIC = false;
            this.txtBankAccountNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBankAccountNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankAccountNo.SELECT_ALL_ON_FOCUS = true;
            this.txtBankAccountNo.Size = new System.Drawing.Size(149, 20);
            this.txtBankAccountNo.TabIndex = 3;
            this.txtBankAccountNo.Validating += new System.ComponentModel.CancelEventHandler(this.txt_Validating);
            this.txtBankAccountNo.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(179, 30);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "نوع حساب:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(303, 136);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(149, 20);
            this.txtDescription.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(458, 136);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "توضیحات:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(458, 56);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "تلفن:";
            // 
            // cmxAsnadPardakhtani
            // 
            this.cmxAsnadPardakhtani.DataSource = this.pardakhtanyBindingSource;
            this.cmxAsnadPardakhtani.DisplayMember = "NAME";
            this.cmxAsnadPardakhtani.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxAsnadPardakhtani.FormattingEnabled = true;
            this.cmxAsnadPardakhtani.Location = new System.Drawing.Point(303, 109);
            this.cmxAsnadPardakhtani.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.cmxAsnadPardakhtani.Name = "cmxAsnadPardakhtani";
            this.cmxAsnadPardakhtani.Size = new System.Drawing.Size(149, 21);
            this.cmxAsnadPardakhtani.TabIndex = 8;
            this.cmxAsnadPardakhtani.ValueMember = "SARFASL_CODE";
            this.cmxAsnadPardakhtani.Validating += new System.ComponentModel.CancelEventHandler(this.cmxBankID_Validating);
            this.cmxAsnadPardakhtani.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // pardakhtanyBindingSource
            // 
            this.pardakhtanyBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            // 
            // txtTel
            // 
            this.txtTel.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTel.ALLOW_NEGATIVE = false;
            this.txtTel.AllowedCharacter = "";
            this.txtTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.ErrorMessage = null;
            this.txtTel.IsRequired = false;
            this.txtTel.Location = new System.Drawing.Point(303, 56);
            this.txtTel.MaxScaleDigits = 4;
            this.txtTel.MONEY = false;
            this.txtTel.Name = "txtTel";
            this.txtTel.NUMERIC = false;
            this.txtTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTel.SELECT_ALL_ON_FOCUS = true;
            this.txtTel.Size = new System.Drawing.Size(149, 20);
            this.txtTel.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(179, 109);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(79, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "اسناد دریافتنی:";
            // 
            // cmxBankGroup
            // 
            this.cmxBankGroup.DataSource = this.bankGroupsBindingSource;
            this.cmxBankGroup.DisplayMember = "NAME";
            this.cmxBankGroup.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmxBankGroup.FormattingEnabled = true;
            this.cmxBankGroup.Location = new System.Drawing.Point(303, 82);
            this.cmxBankGroup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.cmxBankGroup.Name = "cmxBankGroup";
            this.cmxBankGroup.Size = new System.Drawing.Size(149, 21);
            this.cmxBankGroup.TabIndex = 7;
            this.cmxBankGroup.ValueMember = "SARFASL_CODE";
            this.cmxBankGroup.Validating += new System.ComponentModel.CancelEventHandler(this.cmxBankID_Validating);
            this.cmxBankGroup.Validated += new System.EventHandler(this.txt_Validated);
            // 
            // bankGroupsBindingSource
            // 
            this.bankGroupsBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(179, 56);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "فکس:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(458, 109);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "اسناد پرداختنی:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(458, 82);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "گروه بانک:";
            // 
            // cmxBedBes
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxBedBes, 2);
            this.cmxBedBes.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBedBes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem1.Text = "بدهکار";
            radListDataItem2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            radListDataItem2.Text = "بستانکار";
            this.cmxBedBes.Items.Add(radListDataItem1);
            this.cmxBedBes.Items.Add(radListDataItem2);
            this.cmxBedBes.Location = new System.Drawing.Point(179, 207);
            this.cmxBedBes.Name = "cmxBedBes";
            this.cmxBedBes.Size = new System.Drawing.Size(118, 19);
            this.cmxBedBes.TabIndex = 13;
            // 
            // banksTableAdapter
            // 
            this.banksTableAdapter.ClearBeforeFill = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.ColumnCount = 2;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.lblOnlineTerminalID, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.txtOnlinePassword, 1, 3);
            this.myTableLayoutPanel2.Controls.Add(this.txtOnlineTerminalID, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblOnlinePassword, 0, 3);
            this.myTableLayoutPanel2.Controls.Add(this.lblOnlineURL, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtOnlineUserName, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.txtOnlineURL, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.lblOnlineUserName, 0, 2);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 4;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(531, 107);
            this.myTableLayoutPanel2.TabIndex = 4;
            // 
            // frmAccount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(549, 451);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmAccount";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب بانکی";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccount_FormClosed);
            this.Load += new System.EventHandler(this.frmAccount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccount_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            this.gpxOnlineInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chxIsOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daryaftaniBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchBanks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.banksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pardakhtanyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBedBes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTel;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFax;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBankAccountNo;
        private System.Windows.Forms.Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAccountType;
        private System.Windows.Forms.Label label7;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBankBranch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmxBankID;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource banksBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.banksTableAdapter banksTableAdapter;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cmxAsnadDaryaftani;
        private System.Windows.Forms.ComboBox cmxAsnadPardakhtani;
        private System.Windows.Forms.ComboBox cmxBankGroup;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource daryaftaniBindingSource;
        private System.Windows.Forms.BindingSource pardakhtanyBindingSource;
        private System.Windows.Forms.BindingSource bankGroupsBindingSource;
        private Telerik.WinControls.UI.RadButton btnSearchBanks;
        private Telerik.WinControls.UI.RadDropDownList cmxBedBes;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTaraz;
        private System.Windows.Forms.Label lblTarazNotification;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtCurrentAccountYear;
        private Telerik.WinControls.UI.RadCheckBox chxIsOnline;
        private System.Windows.Forms.GroupBox gpxOnlineInformation;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOnlinePassword;
        private System.Windows.Forms.Label lblOnlinePassword;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOnlineUserName;
        private System.Windows.Forms.Label lblOnlineUserName;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOnlineURL;
        private System.Windows.Forms.Label lblOnlineURL;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOnlineTerminalID;
        private System.Windows.Forms.Label lblOnlineTerminalID;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
    }
}
