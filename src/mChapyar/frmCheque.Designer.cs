using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmCheque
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gpxPardakhti = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.bankAccountClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.lblBankBranch = new System.Windows.Forms.Label();
            this.lblMoojoodi = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxAccounts = new System.Windows.Forms.ComboBox();
            this.gpxDaryafti = new System.Windows.Forms.GroupBox();
            this.cmxBanks = new mChapyar.user_control.ucSelectItem();
            this.txtAccountNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBankBranch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.fadpChequeDate = new BELNOREL.UserControls.UCDatePicker();
            this.fadpEntryDate = new BELNOREL.UserControls.UCDatePicker();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.label13 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPoshtNomre = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblNotifyPoshtnomre = new System.Windows.Forms.Label();
            this.lblPoshtNomre = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtChequeAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pnlChequeBand = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cmxSets = new System.Windows.Forms.ComboBox();
            this.chequeSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.renveRiaDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.cmxBands = new System.Windows.Forms.ComboBox();
            this.chequeBandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtChequeNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblChequeNoDaryafti = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chequeBandTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeBandTableAdapter();
            this.chequeSetTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeSetTableAdapter();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.flowLayoutPanel1.SuspendLayout();
            this.gpxPardakhti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountClassBindingSource)).BeginInit();
            this.gpxDaryafti.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.pnlChequeBand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBandBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.gpxPardakhti);
            this.flowLayoutPanel1.Controls.Add(this.gpxDaryafti);
            this.flowLayoutPanel1.Controls.Add(this.groupBox1);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(496, 480);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // gpxPardakhti
            // 
            this.gpxPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxPardakhti.Controls.Add(this.label7);
            this.gpxPardakhti.Controls.Add(this.label2);
            this.gpxPardakhti.Controls.Add(this.label8);
            this.gpxPardakhti.Controls.Add(this.lblBankName);
            this.gpxPardakhti.Controls.Add(this.lblAccountNo);
            this.gpxPardakhti.Controls.Add(this.lblBankBranch);
            this.gpxPardakhti.Controls.Add(this.lblMoojoodi);
            this.gpxPardakhti.Controls.Add(this.label18);
            this.gpxPardakhti.Controls.Add(this.label3);
            this.gpxPardakhti.Controls.Add(this.cmxAccounts);
            this.gpxPardakhti.Location = new System.Drawing.Point(3, 3);
            this.gpxPardakhti.Name = "gpxPardakhti";
            this.gpxPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxPardakhti.Size = new System.Drawing.Size(490, 108);
            this.gpxPardakhti.TabIndex = 0;
            this.gpxPardakhti.TabStop = false;
            this.gpxPardakhti.Text = "اطلاعات حساب";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(412, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "حساب:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(168, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "شماره حساب:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(412, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "موجودی:";
            // 
            // lblBankName
            // 
            this.lblBankName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBankName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_NAME", true));
            this.lblBankName.Location = new System.Drawing.Point(9, 22);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(151, 23);
            this.lblBankName.TabIndex = 1;
            this.lblBankName.Text = "---";
            // 
            // bankAccountClassBindingSource
            // 
            this.bankAccountClassBindingSource.DataSource = typeof(mChapyar.database_classes.bankAccountClass);
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAccountNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_ACCOUNT_NO", true));
            this.lblAccountNo.Location = new System.Drawing.Point(9, 50);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(151, 23);
            this.lblAccountNo.TabIndex = 3;
            this.lblAccountNo.Text = "---";
            // 
            // lblBankBranch
            // 
            this.lblBankBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBankBranch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_BRANCH", true));
            this.lblBankBranch.Location = new System.Drawing.Point(249, 50);
            this.lblBankBranch.Name = "lblBankBranch";
            this.lblBankBranch.Size = new System.Drawing.Size(155, 23);
            this.lblBankBranch.TabIndex = 2;
            this.lblBankBranch.Text = "---";
            // 
            // lblMoojoodi
            // 
            this.lblMoojoodi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoojoodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMoojoodi.ForeColor = System.Drawing.Color.Blue;
            this.lblMoojoodi.Location = new System.Drawing.Point(249, 76);
            this.lblMoojoodi.Name = "lblMoojoodi";
            this.lblMoojoodi.Size = new System.Drawing.Size(155, 23);
            this.lblMoojoodi.TabIndex = 4;
            this.lblMoojoodi.Text = "---";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(168, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "نام بانک:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(412, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "شعبه:";
            // 
            // cmxAccounts
            // 
            this.cmxAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAccounts.DataSource = this.bankAccountClassBindingSource;
            this.cmxAccounts.DisplayMember = "BANK_NAME_PLUS_ACCOUNT_NO";
            this.cmxAccounts.FormattingEnabled = true;
            this.cmxAccounts.Location = new System.Drawing.Point(249, 20);
            this.cmxAccounts.Name = "cmxAccounts";
            this.cmxAccounts.Size = new System.Drawing.Size(157, 21);
            this.cmxAccounts.TabIndex = 0;
            this.cmxAccounts.ValueMember = "ID";
            this.cmxAccounts.SelectedIndexChanged += new System.EventHandler(this.cmxAccounts_SelectedIndexChanged);
            this.cmxAccounts.Validating += new System.ComponentModel.CancelEventHandler(this.cmxRequired_Validating);
            this.cmxAccounts.Validated += new System.EventHandler(this.control_validated);
            // 
            // gpxDaryafti
            // 
            this.gpxDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxDaryafti.Controls.Add(this.cmxBanks);
            this.gpxDaryafti.Controls.Add(this.txtAccountNo);
            this.gpxDaryafti.Controls.Add(this.label1);
            this.gpxDaryafti.Controls.Add(this.txtBankBranch);
            this.gpxDaryafti.Controls.Add(this.label5);
            this.gpxDaryafti.Controls.Add(this.label6);
            this.gpxDaryafti.Location = new System.Drawing.Point(3, 117);
            this.gpxDaryafti.Name = "gpxDaryafti";
            this.gpxDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDaryafti.Size = new System.Drawing.Size(492, 85);
            this.gpxDaryafti.TabIndex = 1;
            this.gpxDaryafti.TabStop = false;
            this.gpxDaryafti.Text = "اطلاعات حساب";
            // 
            // cmxBanks
            // 
            this.cmxBanks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBanks.Caption = "";
            this.cmxBanks.CaptionWidth = 50;
            this.cmxBanks.HelperValue1 = null;
            this.cmxBanks.HelperValue2 = null;
            this.cmxBanks.ListType = mChapyar.user_control.ItemListType.Banks;
            this.cmxBanks.Location = new System.Drawing.Point(221, 22);
            this.cmxBanks.Name = "cmxBanks";
            this.cmxBanks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBanks.SearchManageFormRestricted = false;
            this.cmxBanks.SelectedIndex = -1;
            this.cmxBanks.SelectedInt = -1;
            this.cmxBanks.SelectedValue = null;
            this.cmxBanks.ShowSearchButton = true;
            this.cmxBanks.Size = new System.Drawing.Size(187, 20);
            this.cmxBanks.TabIndex = 4;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAccountNo.ALLOW_NEGATIVE = true;
            this.txtAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountNo.Location = new System.Drawing.Point(9, 48);
            this.txtAccountNo.MaxScaleDigits = 4;
            this.txtAccountNo.MONEY = false;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.NUMERIC = false;
            this.txtAccountNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAccountNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountNo.SELECT_ALL_ON_FOCUS = true;
            this.txtAccountNo.Size = new System.Drawing.Size(155, 20);
            this.txtAccountNo.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(414, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "نام بانک:";
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBankBranch.ALLOW_NEGATIVE = true;
            this.txtBankBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankBranch.Location = new System.Drawing.Point(251, 48);
            this.txtBankBranch.MaxScaleDigits = 4;
            this.txtBankBranch.MONEY = false;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.NUMERIC = false;
            this.txtBankBranch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBankBranch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.SELECT_ALL_ON_FOCUS = true;
            this.txtBankBranch.Size = new System.Drawing.Size(157, 20);
            this.txtBankBranch.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(414, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "شعبه:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(170, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "شماره حساب:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.fadpChequeDate);
            this.groupBox1.Controls.Add(this.fadpEntryDate);
            this.groupBox1.Controls.Add(this.cmxPerson);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtPoshtNomre);
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.lblNotifyPoshtnomre);
            this.groupBox1.Controls.Add(this.lblPoshtNomre);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.txtChequeAmount);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.pnlChequeBand);
            this.groupBox1.Controls.Add(this.txtChequeNo);
            this.groupBox1.Controls.Add(this.lblChequeNoDaryafti);
            this.groupBox1.Location = new System.Drawing.Point(3, 208);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(490, 233);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات چک";
            // 
            // fadpChequeDate
            // 
            this.fadpChequeDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpChequeDate.DefaultTime = "00:00";
            this.fadpChequeDate.Location = new System.Drawing.Point(249, 54);
            this.fadpChequeDate.Name = "fadpChequeDate";
            this.fadpChequeDate.SelectedDate = new System.DateTime(2017, 5, 8, 0, 0, 0, 0);
            this.fadpChequeDate.ShowTime = false;
            this.fadpChequeDate.Size = new System.Drawing.Size(157, 20);
            this.fadpChequeDate.TabIndex = 8;
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.DefaultTime = "00:00";
            this.fadpEntryDate.Location = new System.Drawing.Point(249, 28);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.SelectedDate = new System.DateTime(2017, 5, 8, 0, 0, 0, 0);
            this.fadpEntryDate.ShowTime = false;
            this.fadpEntryDate.Size = new System.Drawing.Size(157, 20);
            this.fadpEntryDate.TabIndex = 8;
            // 
            // cmxPerson
            // 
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
            // 
            // 
            // 
            this.cmxPerson.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "personTypeSTR";
            gridViewTextBoxColumn2.HeaderText = "نوع فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "personTypeSTR";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 86;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "pishvand";
            gridViewTextBoxColumn3.HeaderText = "پیشوند";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "pishvand";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name";
            gridViewTextBoxColumn4.HeaderText = "نام";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "name";
            gridViewTextBoxColumn4.Width = 91;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "companyName";
            gridViewTextBoxColumn5.HeaderText = "نام سازمان";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "companyName";
            gridViewTextBoxColumn5.Width = 76;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "fixedTel";
            gridViewTextBoxColumn6.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "fixedTel";
            gridViewTextBoxColumn6.Width = 77;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "personMobiles";
            gridViewTextBoxColumn7.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "personMobiles";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 102;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fax";
            gridViewTextBoxColumn8.HeaderText = "فکس";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "fax";
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "website";
            gridViewTextBoxColumn9.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "website";
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "postalCode";
            gridViewTextBoxColumn10.HeaderText = "کد پستی";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "postalCode";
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
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "companyTel";
            gridViewTextBoxColumn11.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "companyTel";
            gridViewTextBoxColumn11.Width = 80;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "address";
            gridViewTextBoxColumn12.HeaderText = "آدرس";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "address";
            gridViewTextBoxColumn12.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyDuty";
            gridViewTextBoxColumn13.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyDuty";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "description";
            gridViewTextBoxColumn14.HeaderText = "توضیحات";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "description";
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
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.Width = 135;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn4.Width = 116;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.Width = 105;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn7.Width = 124;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isSeller";
            gridViewCheckBoxColumn8.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isSeller";
            gridViewCheckBoxColumn8.Width = 72;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isPartner";
            gridViewCheckBoxColumn10.HeaderText = "همکار؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isPartner";
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isDelete";
            gridViewCheckBoxColumn9.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isDelete";
            gridViewCheckBoxColumn9.Width = 76;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "companyDescription";
            gridViewTextBoxColumn16.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "companyDescription";
            gridViewTextBoxColumn16.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn18.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "personCreditKindSTR";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupName";
            gridViewTextBoxColumn19.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupName";
            gridViewTextBoxColumn19.Width = 91;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn20.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "personEmails";
            gridViewTextBoxColumn21.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "personEmails";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 94;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "searchColumn";
            gridViewTextBoxColumn22.HeaderText = "searchColumn";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "searchColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "nameCompany";
            gridViewTextBoxColumn23.HeaderText = "nameCompany";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "nameCompany";
            gridViewTextBoxColumn23.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.cmxPerson.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.cmxPerson.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.cmxPerson.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPerson.Location = new System.Drawing.Point(9, 133);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(397, 20);
            this.cmxPerson.TabIndex = 5;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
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
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(412, 59);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "تاریخ چک:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(412, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "تاریخ ثبت:";
            // 
            // txtPoshtNomre
            // 
            this.txtPoshtNomre.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPoshtNomre.ALLOW_NEGATIVE = true;
            this.txtPoshtNomre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoshtNomre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPoshtNomre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoshtNomre.Location = new System.Drawing.Point(9, 186);
            this.txtPoshtNomre.MaxScaleDigits = 4;
            this.txtPoshtNomre.MONEY = false;
            this.txtPoshtNomre.Name = "txtPoshtNomre";
            this.txtPoshtNomre.NUMERIC = false;
            this.txtPoshtNomre.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPoshtNomre.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPoshtNomre.SELECT_ALL_ON_FOCUS = true;
            this.txtPoshtNomre.Size = new System.Drawing.Size(397, 20);
            this.txtPoshtNomre.TabIndex = 7;
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(9, 160);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(397, 20);
            this.txtDescription.TabIndex = 6;
            // 
            // lblNotifyPoshtnomre
            // 
            this.lblNotifyPoshtnomre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNotifyPoshtnomre.AutoSize = true;
            this.lblNotifyPoshtnomre.ForeColor = System.Drawing.Color.Red;
            this.lblNotifyPoshtnomre.Location = new System.Drawing.Point(6, 209);
            this.lblNotifyPoshtnomre.Name = "lblNotifyPoshtnomre";
            this.lblNotifyPoshtnomre.Size = new System.Drawing.Size(401, 13);
            this.lblNotifyPoshtnomre.TabIndex = 1;
            this.lblNotifyPoshtnomre.Text = "برای استفاده از قابلیت اضافه کردن اتوماتیک مقدار، این فیلد را به صورت عددی وارد" +
    " کنید";
            // 
            // lblPoshtNomre
            // 
            this.lblPoshtNomre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoshtNomre.AutoSize = true;
            this.lblPoshtNomre.Location = new System.Drawing.Point(412, 188);
            this.lblPoshtNomre.Name = "lblPoshtNomre";
            this.lblPoshtNomre.Size = new System.Drawing.Size(59, 13);
            this.lblPoshtNomre.TabIndex = 1;
            this.lblPoshtNomre.Text = "پشت نمره:";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(412, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "شخص:";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(412, 162);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 13);
            this.label16.TabIndex = 1;
            this.label16.Text = "توضیحات:";
            // 
            // txtChequeAmount
            // 
            this.txtChequeAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeAmount.ALLOW_NEGATIVE = false;
            this.txtChequeAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeAmount.Location = new System.Drawing.Point(249, 107);
            this.txtChequeAmount.MaxScaleDigits = 4;
            this.txtChequeAmount.MONEY = true;
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.NUMERIC = true;
            this.txtChequeAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeAmount.Size = new System.Drawing.Size(157, 20);
            this.txtChequeAmount.TabIndex = 4;
            this.txtChequeAmount.Text = "0";
            this.txtChequeAmount.Validating += new System.ComponentModel.CancelEventHandler(this.objectRequired_Validating);
            this.txtChequeAmount.Validated += new System.EventHandler(this.control_validated);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(412, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 1;
            this.label15.Text = "مبلغ چک:";
            // 
            // pnlChequeBand
            // 
            this.pnlChequeBand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlChequeBand.Controls.Add(this.label10);
            this.pnlChequeBand.Controls.Add(this.label9);
            this.pnlChequeBand.Controls.Add(this.cmxSets);
            this.pnlChequeBand.Controls.Add(this.cmxBands);
            this.pnlChequeBand.Location = new System.Drawing.Point(9, 81);
            this.pnlChequeBand.Name = "pnlChequeBand";
            this.pnlChequeBand.Size = new System.Drawing.Size(475, 20);
            this.pnlChequeBand.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(178, 2);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 1;
            this.label10.Text = "شماره چک:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(405, 2);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "دسته چک:";
            // 
            // cmxSets
            // 
            this.cmxSets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSets.DataSource = this.chequeSetBindingSource;
            this.cmxSets.DisplayMember = "setName";
            this.cmxSets.FormattingEnabled = true;
            this.cmxSets.Location = new System.Drawing.Point(0, 0);
            this.cmxSets.Name = "cmxSets";
            this.cmxSets.Size = new System.Drawing.Size(172, 21);
            this.cmxSets.TabIndex = 1;
            this.cmxSets.ValueMember = "ID";
            // 
            // chequeSetBindingSource
            // 
            this.chequeSetBindingSource.DataMember = "chequeSet";
            this.chequeSetBindingSource.DataSource = this.renveRiaDataSet;
            // 
            // renveRiaDataSet
            // 
            this.renveRiaDataSet.DataSetName = "renveRiaDataSet";
            this.renveRiaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmxBands
            // 
            this.cmxBands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBands.DataSource = this.chequeBandBindingSource;
            this.cmxBands.DisplayMember = "bandName";
            this.cmxBands.FormattingEnabled = true;
            this.cmxBands.Location = new System.Drawing.Point(240, 0);
            this.cmxBands.Name = "cmxBands";
            this.cmxBands.Size = new System.Drawing.Size(157, 21);
            this.cmxBands.TabIndex = 0;
            this.cmxBands.ValueMember = "ID";
            this.cmxBands.SelectedIndexChanged += new System.EventHandler(this.cmxBands_SelectedIndexChanged);
            // 
            // chequeBandBindingSource
            // 
            this.chequeBandBindingSource.DataMember = "chequeBand";
            this.chequeBandBindingSource.DataSource = this.renveRiaDataSet;
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeNo.ALLOW_NEGATIVE = true;
            this.txtChequeNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeNo.Location = new System.Drawing.Point(249, 81);
            this.txtChequeNo.MaxScaleDigits = 4;
            this.txtChequeNo.MONEY = false;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.NUMERIC = false;
            this.txtChequeNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeNo.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeNo.Size = new System.Drawing.Size(157, 20);
            this.txtChequeNo.TabIndex = 2;
            this.txtChequeNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtChequeNo_Validating);
            this.txtChequeNo.Validated += new System.EventHandler(this.control_validated);
            // 
            // lblChequeNoDaryafti
            // 
            this.lblChequeNoDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChequeNoDaryafti.AutoSize = true;
            this.lblChequeNoDaryafti.Location = new System.Drawing.Point(412, 83);
            this.lblChequeNoDaryafti.Name = "lblChequeNoDaryafti";
            this.lblChequeNoDaryafti.Size = new System.Drawing.Size(62, 13);
            this.lblChequeNoDaryafti.TabIndex = 1;
            this.lblChequeNoDaryafti.Text = "شماره چک:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Location = new System.Drawing.Point(3, 447);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(490, 30);
            this.panel1.TabIndex = 3;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(9, 3);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(314, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(412, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(73, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // chequeBandTableAdapter
            // 
            this.chequeBandTableAdapter.ClearBeforeFill = true;
            // 
            // chequeSetTableAdapter
            // 
            this.chequeSetTableAdapter.ClearBeforeFill = true;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // frmCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(496, 484);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmCheque";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چک";
            this.ThemeName = "Windows8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCheque_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCheque_FormClosed);
            this.Load += new System.EventHandler(this.frmCheque_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheque_KeyDown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gpxPardakhti.ResumeLayout(false);
            this.gpxPardakhti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountClassBindingSource)).EndInit();
            this.gpxDaryafti.ResumeLayout(false);
            this.gpxDaryafti.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.pnlChequeBand.ResumeLayout(false);
            this.pnlChequeBand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBandBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gpxPardakhti;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gpxDaryafti;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmxAccounts;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAccountNo;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBankBranch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMoojoodi;
        private System.Windows.Forms.Label lblAccountNo;
        private System.Windows.Forms.Label lblBankBranch;
        private System.Windows.Forms.Label label13;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label16;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtChequeAmount;
        private System.Windows.Forms.Label label15;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtChequeNo;
        private System.Windows.Forms.Label lblChequeNoDaryafti;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.BindingSource bankAccountClassBindingSource;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblBankName;
        private BELNOREL.ChapyarBT.chapYarDataSet renveRiaDataSet;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlChequeBand;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmxSets;
        private System.Windows.Forms.ComboBox cmxBands;
        private System.Windows.Forms.BindingSource chequeSetBindingSource;
        private System.Windows.Forms.BindingSource chequeBandBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeBandTableAdapter chequeBandTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeSetTableAdapter chequeSetTableAdapter;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPerson;
        private System.Windows.Forms.BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPoshtNomre;
        private System.Windows.Forms.Label lblPoshtNomre;
        private System.Windows.Forms.Label lblNotifyPoshtnomre;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker fadpChequeDate;
        private BELNOREL.UserControls.UCDatePicker fadpEntryDate;
        private user_control.ucSelectItem cmxBanks;
    }
}
