namespace BELNOREL.ChapyarForms
{
    partial class FrmCheque
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gpxPardakhti = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMoojoodi = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblAccountNo = new System.Windows.Forms.Label();
            this.bankAccountClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxAccounts = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblBankName = new System.Windows.Forms.Label();
            this.lblBankBranch = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gpxDaryafti = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel3 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAccountNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxBanks = new BELNOREL.UserControls.ucSelectItem();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBankBranch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel4 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblNotifyPoshtnomre = new System.Windows.Forms.Label();
            this.txtSayadId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxSendSms = new Telerik.WinControls.UI.RadCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmxPerson = new BELNOREL.ChapyarForms.RelatedUserControls.PersonSelectorComboBox();
            this.txtPoshtNomre = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.fadpChequeDate = new BELNOREL.UserControls.UCDatePicker();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPoshtNomre = new System.Windows.Forms.Label();
            this.fadpEntryDate = new BELNOREL.UserControls.UCDatePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlChequeBand = new System.Windows.Forms.FlowLayoutPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.cmxBands = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmxSets = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblChequeNoDaryafti = new System.Windows.Forms.Label();
            this.txtChequeNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtChequeAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.chequeSetBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.chequeBandBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.chequeBandTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeBandTableAdapter();
            this.chequeSetTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeSetTableAdapter();
            this.personTableAdapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.gpxPardakhti.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountClassBindingSource)).BeginInit();
            this.gpxDaryafti.SuspendLayout();
            this.myTableLayoutPanel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            this.pnlChequeBand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSetBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBandBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxPardakhti
            // 
            this.gpxPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxPardakhti.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.gpxPardakhti, 4);
            this.gpxPardakhti.Controls.Add(this.myTableLayoutPanel2);
            this.gpxPardakhti.Location = new System.Drawing.Point(3, 3);
            this.gpxPardakhti.Name = "gpxPardakhti";
            this.gpxPardakhti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxPardakhti.Size = new System.Drawing.Size(490, 100);
            this.gpxPardakhti.TabIndex = 0;
            this.gpxPardakhti.TabStop = false;
            this.gpxPardakhti.Text = "اطلاعات حساب";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 4;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.myTableLayoutPanel2.Controls.Add(this.label7, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblMoojoodi, 1, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label8, 0, 2);
            this.myTableLayoutPanel2.Controls.Add(this.label2, 2, 1);
            this.myTableLayoutPanel2.Controls.Add(this.lblAccountNo, 3, 1);
            this.myTableLayoutPanel2.Controls.Add(this.cmxAccounts, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label18, 2, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblBankName, 3, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblBankBranch, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label3, 0, 1);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 3;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(484, 80);
            this.myTableLayoutPanel2.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(432, 3);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "حساب:";
            // 
            // lblMoojoodi
            // 
            this.lblMoojoodi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMoojoodi.AutoSize = true;
            this.lblMoojoodi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel2.SetColumnSpan(this.lblMoojoodi, 2);
            this.lblMoojoodi.ForeColor = System.Drawing.Color.Blue;
            this.lblMoojoodi.Location = new System.Drawing.Point(146, 60);
            this.lblMoojoodi.Name = "lblMoojoodi";
            this.lblMoojoodi.Size = new System.Drawing.Size(280, 15);
            this.lblMoojoodi.TabIndex = 4;
            this.lblMoojoodi.Text = "---";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(432, 63);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "موجودی:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(146, 33);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "شماره حساب:";
            // 
            // lblAccountNo
            // 
            this.lblAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAccountNo.AutoSize = true;
            this.lblAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAccountNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_ACCOUNT_NO", true));
            this.lblAccountNo.Location = new System.Drawing.Point(3, 33);
            this.lblAccountNo.Margin = new System.Windows.Forms.Padding(3);
            this.lblAccountNo.Name = "lblAccountNo";
            this.lblAccountNo.Size = new System.Drawing.Size(137, 15);
            this.lblAccountNo.TabIndex = 3;
            this.lblAccountNo.Text = "---";
            // 
            // cmxAccounts
            // 
            this.cmxAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAccounts.FormattingEnabled = true;
            this.cmxAccounts.Location = new System.Drawing.Point(289, 3);
            this.cmxAccounts.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.cmxAccounts.Name = "cmxAccounts";
            this.cmxAccounts.Size = new System.Drawing.Size(137, 21);
            this.cmxAccounts.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(146, 3);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "نام بانک:";
            // 
            // lblBankName
            // 
            this.lblBankName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankName.AutoSize = true;
            this.lblBankName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBankName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_NAME", true));
            this.lblBankName.Location = new System.Drawing.Point(3, 3);
            this.lblBankName.Margin = new System.Windows.Forms.Padding(3);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(137, 15);
            this.lblBankName.TabIndex = 1;
            this.lblBankName.Text = "---";
            // 
            // lblBankBranch
            // 
            this.lblBankBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankBranch.AutoSize = true;
            this.lblBankBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBankBranch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bankAccountClassBindingSource, "BANK_BRANCH", true));
            this.lblBankBranch.Location = new System.Drawing.Point(289, 33);
            this.lblBankBranch.Margin = new System.Windows.Forms.Padding(3);
            this.lblBankBranch.Name = "lblBankBranch";
            this.lblBankBranch.Size = new System.Drawing.Size(137, 15);
            this.lblBankBranch.TabIndex = 2;
            this.lblBankBranch.Text = "---";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(432, 33);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "شعبه:";
            // 
            // gpxDaryafti
            // 
            this.gpxDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxDaryafti.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.gpxDaryafti, 4);
            this.gpxDaryafti.Controls.Add(this.myTableLayoutPanel3);
            this.gpxDaryafti.Location = new System.Drawing.Point(3, 109);
            this.gpxDaryafti.Name = "gpxDaryafti";
            this.gpxDaryafti.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDaryafti.Size = new System.Drawing.Size(490, 82);
            this.gpxDaryafti.TabIndex = 0;
            this.gpxDaryafti.TabStop = false;
            this.gpxDaryafti.Text = "اطلاعات حساب";
            // 
            // myTableLayoutPanel3
            // 
            this.myTableLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel3.ColumnCount = 4;
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtAccountNo, 3, 0);
            this.myTableLayoutPanel3.Controls.Add(this.cmxBanks, 1, 0);
            this.myTableLayoutPanel3.Controls.Add(this.label6, 2, 0);
            this.myTableLayoutPanel3.Controls.Add(this.txtBankBranch, 1, 1);
            this.myTableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.myTableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel3.Name = "myTableLayoutPanel3";
            this.myTableLayoutPanel3.RowCount = 2;
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel3.Size = new System.Drawing.Size(484, 62);
            this.myTableLayoutPanel3.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(434, 3);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام بانک:";
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAccountNo.ALLOW_NEGATIVE = true;
            this.txtAccountNo.AllowedCharacter = "";
            this.txtAccountNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountNo.ErrorMessage = null;
            this.txtAccountNo.IsRequired = false;
            this.txtAccountNo.Location = new System.Drawing.Point(3, 3);
            this.txtAccountNo.MaxScaleDigits = 4;
            this.txtAccountNo.MONEY = false;
            this.txtAccountNo.Name = "txtAccountNo";
            this.txtAccountNo.NUMERIC = false;
            this.txtAccountNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAccountNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAccountNo.SELECT_ALL_ON_FOCUS = true;
            this.txtAccountNo.Size = new System.Drawing.Size(163, 20);
            this.txtAccountNo.TabIndex = 5;
            // 
            // cmxBanks
            // 
            this.cmxBanks.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBanks.AutoSize = true;
            this.cmxBanks.Caption = "";
            this.cmxBanks.CaptionWidth = 50;
            this.cmxBanks.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBanks.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxBanks.HelperValue1 = null;
            this.cmxBanks.HelperValue2 = null;
            this.cmxBanks.ListType = BELNOREL.UserControls.ItemListType.Banks;
            this.cmxBanks.Location = new System.Drawing.Point(253, 3);
            this.cmxBanks.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxBanks.MultiSelect = false;
            this.cmxBanks.Name = "cmxBanks";
            this.cmxBanks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBanks.SearchManageFormRestricted = false;
            this.cmxBanks.ShowSearchButton = true;
            this.cmxBanks.Size = new System.Drawing.Size(175, 30);
            this.cmxBanks.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(172, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "شماره حساب:";
            // 
            // txtBankBranch
            // 
            this.txtBankBranch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBankBranch.ALLOW_NEGATIVE = true;
            this.txtBankBranch.AllowedCharacter = "";
            this.txtBankBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankBranch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankBranch.ErrorMessage = null;
            this.txtBankBranch.IsRequired = false;
            this.txtBankBranch.Location = new System.Drawing.Point(253, 39);
            this.txtBankBranch.MaxScaleDigits = 4;
            this.txtBankBranch.MONEY = false;
            this.txtBankBranch.Name = "txtBankBranch";
            this.txtBankBranch.NUMERIC = false;
            this.txtBankBranch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBankBranch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBankBranch.SELECT_ALL_ON_FOCUS = true;
            this.txtBankBranch.Size = new System.Drawing.Size(175, 20);
            this.txtBankBranch.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(434, 39);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "شعبه:";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.myTableLayoutPanel4);
            this.groupBox1.Location = new System.Drawing.Point(3, 197);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(490, 254);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات چک";
            // 
            // myTableLayoutPanel4
            // 
            this.myTableLayoutPanel4.AutoSize = true;
            this.myTableLayoutPanel4.ColumnCount = 4;
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel4.Controls.Add(this.label4, 0, 0);
            this.myTableLayoutPanel4.Controls.Add(this.lblNotifyPoshtnomre, 0, 8);
            this.myTableLayoutPanel4.Controls.Add(this.txtSayadId, 3, 4);
            this.myTableLayoutPanel4.Controls.Add(this.chxSendSms, 2, 0);
            this.myTableLayoutPanel4.Controls.Add(this.label11, 2, 4);
            this.myTableLayoutPanel4.Controls.Add(this.cmxPerson, 1, 5);
            this.myTableLayoutPanel4.Controls.Add(this.txtPoshtNomre, 1, 7);
            this.myTableLayoutPanel4.Controls.Add(this.fadpChequeDate, 1, 1);
            this.myTableLayoutPanel4.Controls.Add(this.txtDescription, 1, 6);
            this.myTableLayoutPanel4.Controls.Add(this.lblPoshtNomre, 0, 7);
            this.myTableLayoutPanel4.Controls.Add(this.fadpEntryDate, 1, 0);
            this.myTableLayoutPanel4.Controls.Add(this.label13, 0, 1);
            this.myTableLayoutPanel4.Controls.Add(this.pnlChequeBand, 0, 2);
            this.myTableLayoutPanel4.Controls.Add(this.label16, 0, 6);
            this.myTableLayoutPanel4.Controls.Add(this.lblChequeNoDaryafti, 0, 3);
            this.myTableLayoutPanel4.Controls.Add(this.txtChequeNo, 1, 3);
            this.myTableLayoutPanel4.Controls.Add(this.label17, 0, 5);
            this.myTableLayoutPanel4.Controls.Add(this.label15, 0, 4);
            this.myTableLayoutPanel4.Controls.Add(this.txtChequeAmount, 1, 4);
            this.myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            this.myTableLayoutPanel4.RowCount = 9;
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel4.Size = new System.Drawing.Size(484, 234);
            this.myTableLayoutPanel4.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(419, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "تاریخ ثبت:";
            // 
            // lblNotifyPoshtnomre
            // 
            this.lblNotifyPoshtnomre.AutoSize = true;
            this.myTableLayoutPanel4.SetColumnSpan(this.lblNotifyPoshtnomre, 4);
            this.lblNotifyPoshtnomre.ForeColor = System.Drawing.Color.Red;
            this.lblNotifyPoshtnomre.Location = new System.Drawing.Point(80, 221);
            this.lblNotifyPoshtnomre.Name = "lblNotifyPoshtnomre";
            this.lblNotifyPoshtnomre.Size = new System.Drawing.Size(401, 13);
            this.lblNotifyPoshtnomre.TabIndex = 14;
            this.lblNotifyPoshtnomre.Text = "برای استفاده از قابلیت اضافه کردن اتوماتیک مقدار، این فیلد را به صورت عددی وارد کنید";
            // 
            // txtSayadId
            // 
            this.txtSayadId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSayadId.ALLOW_NEGATIVE = true;
            this.txtSayadId.AllowedCharacter = "";
            this.txtSayadId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSayadId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSayadId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSayadId.ErrorMessage = null;
            this.txtSayadId.IsRequired = false;
            this.txtSayadId.Location = new System.Drawing.Point(1, 116);
            this.txtSayadId.MaxLength = 16;
            this.txtSayadId.MaxScaleDigits = 4;
            this.txtSayadId.MONEY = false;
            this.txtSayadId.Name = "txtSayadId";
            this.txtSayadId.NUMERIC = true;
            this.txtSayadId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSayadId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSayadId.SELECT_ALL_ON_FOCUS = true;
            this.txtSayadId.Size = new System.Drawing.Size(133, 20);
            this.txtSayadId.TabIndex = 5;
            this.txtSayadId.Text = "0";
            // 
            // chxSendSms
            // 
            this.chxSendSms.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendSms.Location = new System.Drawing.Point(140, 3);
            this.chxSendSms.Name = "chxSendSms";
            this.chxSendSms.Size = new System.Drawing.Size(137, 17);
            this.chxSendSms.TabIndex = 1;
            this.chxSendSms.Text = "ارسال پیامک انجام شود؟";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(140, 116);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "شناسه صیادی:";
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoFilter = true;
            this.myTableLayoutPanel4.SetColumnSpan(this.cmxPerson, 3);
            this.cmxPerson.DisplayMember = "nameCompany";
            // 
            // cmxPerson.NestedRadGridView
            // 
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
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isPartner";
            gridViewCheckBoxColumn9.HeaderText = "همکار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isPartner";
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDescription";
            gridViewTextBoxColumn15.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDescription";
            gridViewTextBoxColumn15.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn16.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "personCreditKindSTR";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 75;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "priceGroupName";
            gridViewTextBoxColumn17.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "priceGroupName";
            gridViewTextBoxColumn17.Width = 91;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn18.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "priceGroupDescription";
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "personEmails";
            gridViewTextBoxColumn19.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "personEmails";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.Width = 94;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "searchColumn";
            gridViewTextBoxColumn20.HeaderText = "searchColumn";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "searchColumn";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "nameCompany";
            gridViewTextBoxColumn21.HeaderText = "nameCompany";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "nameCompany";
            gridViewTextBoxColumn21.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn13,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn14,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn15,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21});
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
            this.cmxPerson.Location = new System.Drawing.Point(1, 142);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(412, 24);
            this.cmxPerson.TabIndex = 9;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            // 
            // txtPoshtNomre
            // 
            this.txtPoshtNomre.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPoshtNomre.ALLOW_NEGATIVE = true;
            this.txtPoshtNomre.AllowedCharacter = "";
            this.txtPoshtNomre.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPoshtNomre.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPoshtNomre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPoshtNomre.ErrorMessage = null;
            this.txtPoshtNomre.IsRequired = false;
            this.txtPoshtNomre.Location = new System.Drawing.Point(283, 198);
            this.txtPoshtNomre.MaxScaleDigits = 4;
            this.txtPoshtNomre.MONEY = false;
            this.txtPoshtNomre.Name = "txtPoshtNomre";
            this.txtPoshtNomre.NUMERIC = false;
            this.txtPoshtNomre.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPoshtNomre.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPoshtNomre.SELECT_ALL_ON_FOCUS = true;
            this.txtPoshtNomre.Size = new System.Drawing.Size(130, 20);
            this.txtPoshtNomre.TabIndex = 13;
            // 
            // fadpChequeDate
            // 
            this.fadpChequeDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpChequeDate.AutoSize = true;
            this.fadpChequeDate.DefaultTime = "00:00";
            this.fadpChequeDate.ErrorMessage = null;
            this.fadpChequeDate.Hour = 0;
            this.fadpChequeDate.IsRequired = false;
            this.fadpChequeDate.Location = new System.Drawing.Point(283, 33);
            this.fadpChequeDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.fadpChequeDate.Minute = 0;
            this.fadpChequeDate.Name = "fadpChequeDate";
            this.fadpChequeDate.ShowDate = true;
            this.fadpChequeDate.ShowTime = false;
            this.fadpChequeDate.Size = new System.Drawing.Size(130, 24);
            this.fadpChequeDate.TabIndex = 2;
            this.fadpChequeDate.Title = "";
            this.fadpChequeDate.Value = null;
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = true;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel4.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(1, 172);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(412, 20);
            this.txtDescription.TabIndex = 11;
            // 
            // lblPoshtNomre
            // 
            this.lblPoshtNomre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoshtNomre.AutoSize = true;
            this.lblPoshtNomre.Location = new System.Drawing.Point(419, 198);
            this.lblPoshtNomre.Margin = new System.Windows.Forms.Padding(3);
            this.lblPoshtNomre.Name = "lblPoshtNomre";
            this.lblPoshtNomre.Size = new System.Drawing.Size(59, 13);
            this.lblPoshtNomre.TabIndex = 12;
            this.lblPoshtNomre.Text = "پشت نمره:";
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.AutoSize = true;
            this.fadpEntryDate.DefaultTime = "00:00";
            this.fadpEntryDate.ErrorMessage = null;
            this.fadpEntryDate.Hour = 0;
            this.fadpEntryDate.IsRequired = false;
            this.fadpEntryDate.Location = new System.Drawing.Point(283, 3);
            this.fadpEntryDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.fadpEntryDate.Minute = 0;
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.ShowDate = true;
            this.fadpEntryDate.ShowTime = false;
            this.fadpEntryDate.Size = new System.Drawing.Size(130, 24);
            this.fadpEntryDate.TabIndex = 0;
            this.fadpEntryDate.Title = "";
            this.fadpEntryDate.Value = null;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(419, 33);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "تاریخ چک:";
            // 
            // pnlChequeBand
            // 
            this.pnlChequeBand.AutoSize = true;
            this.myTableLayoutPanel4.SetColumnSpan(this.pnlChequeBand, 4);
            this.pnlChequeBand.Controls.Add(this.label9);
            this.pnlChequeBand.Controls.Add(this.cmxBands);
            this.pnlChequeBand.Controls.Add(this.label10);
            this.pnlChequeBand.Controls.Add(this.cmxSets);
            this.pnlChequeBand.Location = new System.Drawing.Point(11, 60);
            this.pnlChequeBand.Margin = new System.Windows.Forms.Padding(0);
            this.pnlChequeBand.Name = "pnlChequeBand";
            this.pnlChequeBand.Size = new System.Drawing.Size(473, 27);
            this.pnlChequeBand.TabIndex = 4;
            this.pnlChequeBand.WrapContents = false;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(412, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "دسته چک:";
            // 
            // cmxBands
            // 
            this.cmxBands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBands.FormattingEnabled = true;
            this.cmxBands.Location = new System.Drawing.Point(249, 3);
            this.cmxBands.Name = "cmxBands";
            this.cmxBands.Size = new System.Drawing.Size(157, 21);
            this.cmxBands.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(181, 3);
            this.label10.Margin = new System.Windows.Forms.Padding(3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "شماره چک:";
            // 
            // cmxSets
            // 
            this.cmxSets.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSets.FormattingEnabled = true;
            this.cmxSets.Location = new System.Drawing.Point(3, 3);
            this.cmxSets.Name = "cmxSets";
            this.cmxSets.Size = new System.Drawing.Size(172, 21);
            this.cmxSets.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(419, 172);
            this.label16.Margin = new System.Windows.Forms.Padding(3);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(51, 13);
            this.label16.TabIndex = 10;
            this.label16.Text = "توضیحات:";
            // 
            // lblChequeNoDaryafti
            // 
            this.lblChequeNoDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChequeNoDaryafti.AutoSize = true;
            this.lblChequeNoDaryafti.Location = new System.Drawing.Point(419, 90);
            this.lblChequeNoDaryafti.Margin = new System.Windows.Forms.Padding(3);
            this.lblChequeNoDaryafti.Name = "lblChequeNoDaryafti";
            this.lblChequeNoDaryafti.Size = new System.Drawing.Size(62, 13);
            this.lblChequeNoDaryafti.TabIndex = 1;
            this.lblChequeNoDaryafti.Text = "شماره چک:";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeNo.ALLOW_NEGATIVE = true;
            this.txtChequeNo.AllowedCharacter = "";
            this.txtChequeNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeNo.ErrorMessage = null;
            this.txtChequeNo.IsRequired = false;
            this.txtChequeNo.Location = new System.Drawing.Point(283, 90);
            this.txtChequeNo.MaxScaleDigits = 4;
            this.txtChequeNo.MONEY = false;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.NUMERIC = false;
            this.txtChequeNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeNo.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeNo.Size = new System.Drawing.Size(130, 20);
            this.txtChequeNo.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(419, 142);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "شخص:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(419, 116);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "مبلغ چک:";
            // 
            // txtChequeAmount
            // 
            this.txtChequeAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeAmount.ALLOW_NEGATIVE = false;
            this.txtChequeAmount.AllowedCharacter = "";
            this.txtChequeAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChequeAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeAmount.ErrorMessage = null;
            this.txtChequeAmount.IsRequired = false;
            this.txtChequeAmount.Location = new System.Drawing.Point(283, 116);
            this.txtChequeAmount.MaxScaleDigits = 4;
            this.txtChequeAmount.MONEY = true;
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.NUMERIC = true;
            this.txtChequeAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeAmount.Size = new System.Drawing.Size(130, 20);
            this.txtChequeAmount.TabIndex = 7;
            this.txtChequeAmount.Text = "0";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 457);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(319, 457);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(420, 457);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(73, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chequeSetBindingSource
            // 
            this.chequeSetBindingSource.DataMember = "chequeSet";
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chequeBandBindingSource
            // 
            this.chequeBandBindingSource.DataMember = "chequeBand";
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
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 4;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 3, 3);
            this.myTableLayoutPanel1.Controls.Add(this.gpxDaryafti, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.gpxPardakhti, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 1;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(496, 474);
            this.myTableLayoutPanel1.TabIndex = 4;
            // 
            // FrmCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(496, 474);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmCheque";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چک";
            this.ThemeName = "Windows8";
            this.gpxPardakhti.ResumeLayout(false);
            this.gpxPardakhti.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountClassBindingSource)).EndInit();
            this.gpxDaryafti.ResumeLayout(false);
            this.gpxDaryafti.PerformLayout();
            this.myTableLayoutPanel3.ResumeLayout(false);
            this.myTableLayoutPanel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTableLayoutPanel4.ResumeLayout(false);
            this.myTableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            this.pnlChequeBand.ResumeLayout(false);
            this.pnlChequeBand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeSetBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBandBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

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
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmxSets;
        private System.Windows.Forms.ComboBox cmxBands;
        private System.Windows.Forms.BindingSource chequeSetBindingSource;
        private System.Windows.Forms.BindingSource chequeBandBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeBandTableAdapter chequeBandTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.chequeSetTableAdapter chequeSetTableAdapter;
        private BELNOREL.ChapyarForms.RelatedUserControls.PersonSelectorComboBox cmxPerson;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPoshtNomre;
        private System.Windows.Forms.Label lblPoshtNomre;
        private System.Windows.Forms.Label lblNotifyPoshtnomre;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker fadpChequeDate;
        private BELNOREL.UserControls.UCDatePicker fadpEntryDate;
        private BELNOREL.UserControls.ucSelectItem cmxBanks;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadCheckBox chxSendSms;
        private System.Windows.Forms.Label label11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSayadId;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel3;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel pnlChequeBand;
    }
}
