namespace BELNOREL.ChapyarForms
{
    partial class frmPay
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.personBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gpxFinanceType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbDaryaft = new Telerik.WinControls.UI.RadRadioButton();
            this.ucDatePicker1 = new BELNOREL.UserControls.UCDatePicker();
            this.rdbHazine = new Telerik.WinControls.UI.RadRadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.rdbSandooghToBank = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbDaramad = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbPardakht = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbBankToBank = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbHavale = new Telerik.WinControls.UI.RadRadioButton();
            this.gpxDaryaftPardakht = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBabateInDaryaftPardakht = new BELNOREL.UserControls.ucCommentText();
            this.lblAccount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtAmountInDaryaftPardakht = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxPersonInDaryaftPardakht = new BELNOREL.ChapyarForms.RelatedUserControls.UCPersonSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.gpxHazineDaramad = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDescInHazineDaramad = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxSarfaslInHazineDaramad = new Telerik.WinControls.UI.RadDropDownList();
            this.sarfaslClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtAmountInHazineDaramad = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gpxBakSandoogh = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescInBankSandoogh = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblBankSandooghRight = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAmountInBankSandoogh = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblBankSandooghLeft = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmxBankSandooghRight = new BELNOREL.UserControls.ucSelectItem();
            this.cmxbankSandoghLeft = new BELNOREL.UserControls.ucSelectItem();
            this.gpxHavale = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDescInHavale = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxBankAccountInHavale = new BELNOREL.UserControls.ucSelectItem();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAmountInHavaleh = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxPersonsInHavale = new BELNOREL.ChapyarForms.RelatedUserControls.UCPersonSelector();
            this.label10 = new System.Windows.Forms.Label();
            this.lblHavaelRemainAccount = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.personTableAdapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.chxPrintResid = new Telerik.WinControls.UI.RadCheckBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.refTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            this.gpxFinanceType.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHazine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSandooghToBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaramad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbBankToBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHavale)).BeginInit();
            this.gpxDaryaftPardakht.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.gpxHazineDaramad.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSarfaslInHazineDaramad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarfaslClassBindingSource)).BeginInit();
            this.gpxBakSandoogh.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gpxHavale.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintResid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "GROUP_TYPE";
            gridViewComboBoxColumn1.HeaderText = "GROUP_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "GROUP_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "RASTE";
            gridViewComboBoxColumn2.HeaderText = "RASTE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "RASTE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "GROUP_TYPE";
            gridViewComboBoxColumn3.HeaderText = "GROUP_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "GROUP_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn4.DataSource = this.enumBinder4;
            gridViewComboBoxColumn4.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "RASTE";
            gridViewComboBoxColumn4.HeaderText = "RASTE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "RASTE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn4;
            // 
            // personBindingSource1
            // 
            this.personBindingSource1.DataMember = "person";
            this.personBindingSource1.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // gpxFinanceType
            // 
            this.gpxFinanceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxFinanceType.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gpxFinanceType, 5);
            this.gpxFinanceType.Controls.Add(this.tableLayoutPanel6);
            this.gpxFinanceType.Location = new System.Drawing.Point(3, 3);
            this.gpxFinanceType.Name = "gpxFinanceType";
            this.gpxFinanceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxFinanceType.Size = new System.Drawing.Size(685, 96);
            this.gpxFinanceType.TabIndex = 0;
            this.gpxFinanceType.TabStop = false;
            this.gpxFinanceType.Text = "نوع امور مالی و تاریخ";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.ColumnCount = 4;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.Controls.Add(this.rdbDaryaft, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.ucDatePicker1, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.rdbHazine, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.label13, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.rdbSandooghToBank, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.rdbDaramad, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.rdbPardakht, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.rdbBankToBank, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.rdbHavale, 3, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(679, 76);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // rdbDaryaft
            // 
            this.rdbDaryaft.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbDaryaft.ForeColor = System.Drawing.Color.Green;
            this.rdbDaryaft.Location = new System.Drawing.Point(614, 3);
            this.rdbDaryaft.Name = "rdbDaryaft";
            this.rdbDaryaft.Size = new System.Drawing.Size(62, 17);
            this.rdbDaryaft.TabIndex = 0;
            this.rdbDaryaft.Text = "دریافت از";
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDatePicker1.AutoSize = true;
            this.tableLayoutPanel6.SetColumnSpan(this.ucDatePicker1, 2);
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.ErrorMessage = null;
            this.ucDatePicker1.Hour = 0;
            this.ucDatePicker1.IsRequired = false;
            this.ucDatePicker1.Location = new System.Drawing.Point(401, 49);
            this.ucDatePicker1.MinimumSize = new System.Drawing.Size(80, 24);
            this.ucDatePicker1.Minute = 0;
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.ShowDate = true;
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(202, 24);
            this.ucDatePicker1.TabIndex = 7;
            this.ucDatePicker1.Title = "";
            this.ucDatePicker1.Value = null;
            // 
            // rdbHazine
            // 
            this.rdbHazine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbHazine.ForeColor = System.Drawing.Color.Red;
            this.rdbHazine.Location = new System.Drawing.Point(536, 3);
            this.rdbHazine.Name = "rdbHazine";
            this.rdbHazine.Size = new System.Drawing.Size(67, 17);
            this.rdbHazine.TabIndex = 2;
            this.rdbHazine.Text = "ثبت هزینه";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(609, 54);
            this.label13.Margin = new System.Windows.Forms.Padding(3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "تاریخ:";
            // 
            // rdbSandooghToBank
            // 
            this.rdbSandooghToBank.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbSandooghToBank.ForeColor = System.Drawing.Color.Indigo;
            this.rdbSandooghToBank.Location = new System.Drawing.Point(401, 26);
            this.rdbSandooghToBank.Name = "rdbSandooghToBank";
            this.rdbSandooghToBank.Size = new System.Drawing.Size(129, 17);
            this.rdbSandooghToBank.TabIndex = 5;
            this.rdbSandooghToBank.Text = "صندوق به بانک/صندوق";
            // 
            // rdbDaramad
            // 
            this.rdbDaramad.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbDaramad.ForeColor = System.Drawing.Color.Green;
            this.rdbDaramad.Location = new System.Drawing.Point(537, 26);
            this.rdbDaramad.Name = "rdbDaramad";
            this.rdbDaramad.Size = new System.Drawing.Size(66, 17);
            this.rdbDaramad.TabIndex = 3;
            this.rdbDaramad.Text = "ثبت درآمد";
            // 
            // rdbPardakht
            // 
            this.rdbPardakht.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbPardakht.ForeColor = System.Drawing.Color.Red;
            this.rdbPardakht.Location = new System.Drawing.Point(609, 26);
            this.rdbPardakht.Name = "rdbPardakht";
            this.rdbPardakht.Size = new System.Drawing.Size(67, 17);
            this.rdbPardakht.TabIndex = 1;
            this.rdbPardakht.Text = "پرداخت به";
            // 
            // rdbBankToBank
            // 
            this.rdbBankToBank.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbBankToBank.ForeColor = System.Drawing.Color.Blue;
            this.rdbBankToBank.Location = new System.Drawing.Point(414, 3);
            this.rdbBankToBank.Name = "rdbBankToBank";
            this.rdbBankToBank.Size = new System.Drawing.Size(116, 17);
            this.rdbBankToBank.TabIndex = 4;
            this.rdbBankToBank.Text = "بانک به بانک/صندوق";
            // 
            // rdbHavale
            // 
            this.rdbHavale.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbHavale.ForeColor = System.Drawing.Color.Black;
            this.rdbHavale.Location = new System.Drawing.Point(350, 3);
            this.rdbHavale.Name = "rdbHavale";
            this.rdbHavale.Size = new System.Drawing.Size(45, 17);
            this.rdbHavale.TabIndex = 6;
            this.rdbHavale.Text = "حواله";
            // 
            // gpxDaryaftPardakht
            // 
            this.gpxDaryaftPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxDaryaftPardakht.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gpxDaryaftPardakht, 5);
            this.gpxDaryaftPardakht.Controls.Add(this.tableLayoutPanel5);
            this.gpxDaryaftPardakht.Location = new System.Drawing.Point(3, 453);
            this.gpxDaryaftPardakht.Name = "gpxDaryaftPardakht";
            this.gpxDaryaftPardakht.Padding = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.gpxDaryaftPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDaryaftPardakht.Size = new System.Drawing.Size(685, 122);
            this.gpxDaryaftPardakht.TabIndex = 4;
            this.gpxDaryaftPardakht.TabStop = false;
            this.gpxDaryaftPardakht.Text = "دریافت، پرداخت";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AutoScroll = true;
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtBabateInDaryaftPardakht, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.lblAccount, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.label60, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.txtAmountInDaryaftPardakht, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.cmxPersonInDaryaftPardakht, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 5;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(679, 105);
            this.tableLayoutPanel5.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(576, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مبلغ:";
            // 
            // txtBabateInDaryaftPardakht
            // 
            this.txtBabateInDaryaftPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.txtBabateInDaryaftPardakht, 3);
            this.txtBabateInDaryaftPardakht.Location = new System.Drawing.Point(21, 78);
            this.txtBabateInDaryaftPardakht.Name = "txtBabateInDaryaftPardakht";
            this.txtBabateInDaryaftPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBabateInDaryaftPardakht.Size = new System.Drawing.Size(549, 20);
            this.txtBabateInDaryaftPardakht.TabIndex = 4;
            // 
            // lblAccount
            // 
            this.lblAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccount.AutoSize = true;
            this.tableLayoutPanel5.SetColumnSpan(this.lblAccount, 3);
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccount.Location = new System.Drawing.Point(557, 59);
            this.lblAccount.Margin = new System.Windows.Forms.Padding(3);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(13, 13);
            this.lblAccount.TabIndex = 4;
            this.lblAccount.Text = "0";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(576, 83);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "بابت:";
            // 
            // label60
            // 
            this.label60.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(576, 59);
            this.label60.Margin = new System.Windows.Forms.Padding(3);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 13);
            this.label60.TabIndex = 19;
            this.label60.Text = "مانده حساب:";
            // 
            // txtAmountInDaryaftPardakht
            // 
            this.txtAmountInDaryaftPardakht.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAmountInDaryaftPardakht.ALLOW_NEGATIVE = false;
            this.txtAmountInDaryaftPardakht.AllowedCharacter = "";
            this.txtAmountInDaryaftPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmountInDaryaftPardakht.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInDaryaftPardakht.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel5.SetColumnSpan(this.txtAmountInDaryaftPardakht, 3);
            this.txtAmountInDaryaftPardakht.ErrorMessage = null;
            this.txtAmountInDaryaftPardakht.IsRequired = false;
            this.txtAmountInDaryaftPardakht.Location = new System.Drawing.Point(21, 3);
            this.txtAmountInDaryaftPardakht.MaxScaleDigits = 4;
            this.txtAmountInDaryaftPardakht.MONEY = true;
            this.txtAmountInDaryaftPardakht.Name = "txtAmountInDaryaftPardakht";
            this.txtAmountInDaryaftPardakht.NUMERIC = true;
            this.txtAmountInDaryaftPardakht.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAmountInDaryaftPardakht.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInDaryaftPardakht.SELECT_ALL_ON_FOCUS = true;
            this.txtAmountInDaryaftPardakht.Size = new System.Drawing.Size(549, 20);
            this.txtAmountInDaryaftPardakht.TabIndex = 0;
            this.txtAmountInDaryaftPardakht.Text = "0";
            // 
            // cmxPersonInDaryaftPardakht
            // 
            this.cmxPersonInDaryaftPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel5.SetColumnSpan(this.cmxPersonInDaryaftPardakht, 3);
            this.cmxPersonInDaryaftPardakht.Location = new System.Drawing.Point(21, 29);
            this.cmxPersonInDaryaftPardakht.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxPersonInDaryaftPardakht.Name = "cmxPersonInDaryaftPardakht";
            this.cmxPersonInDaryaftPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPersonInDaryaftPardakht.Size = new System.Drawing.Size(549, 24);
            this.cmxPersonInDaryaftPardakht.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(576, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 20;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(534, 297);
            this.btnCancel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Size = new System.Drawing.Size(82, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(622, 297);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSubmit.Size = new System.Drawing.Size(66, 24);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // gpxHazineDaramad
            // 
            this.gpxHazineDaramad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxHazineDaramad.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gpxHazineDaramad, 5);
            this.gpxHazineDaramad.Controls.Add(this.tableLayoutPanel3);
            this.gpxHazineDaramad.Location = new System.Drawing.Point(3, 213);
            this.gpxHazineDaramad.Name = "gpxHazineDaramad";
            this.gpxHazineDaramad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxHazineDaramad.Size = new System.Drawing.Size(685, 102);
            this.gpxHazineDaramad.TabIndex = 2;
            this.gpxHazineDaramad.TabStop = false;
            this.gpxHazineDaramad.Text = "هزینه و درآمد";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoScroll = true;
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtDescInHazineDaramad, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.cmxSarfaslInHazineDaramad, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtAmountInHazineDaramad, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(679, 82);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(627, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "مبلغ:";
            // 
            // txtDescInHazineDaramad
            // 
            this.txtDescInHazineDaramad.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescInHazineDaramad.ALLOW_NEGATIVE = false;
            this.txtDescInHazineDaramad.AllowedCharacter = "";
            this.txtDescInHazineDaramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescInHazineDaramad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInHazineDaramad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescInHazineDaramad.ErrorMessage = null;
            this.txtDescInHazineDaramad.IsRequired = false;
            this.txtDescInHazineDaramad.Location = new System.Drawing.Point(53, 59);
            this.txtDescInHazineDaramad.MaxScaleDigits = 4;
            this.txtDescInHazineDaramad.MONEY = false;
            this.txtDescInHazineDaramad.Name = "txtDescInHazineDaramad";
            this.txtDescInHazineDaramad.NUMERIC = false;
            this.txtDescInHazineDaramad.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescInHazineDaramad.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInHazineDaramad.SELECT_ALL_ON_FOCUS = true;
            this.txtDescInHazineDaramad.Size = new System.Drawing.Size(568, 20);
            this.txtDescInHazineDaramad.TabIndex = 2;
            // 
            // cmxSarfaslInHazineDaramad
            // 
            this.cmxSarfaslInHazineDaramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxSarfaslInHazineDaramad.AutoCompleteDisplayMember = "NAME";
            this.cmxSarfaslInHazineDaramad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxSarfaslInHazineDaramad.AutoCompleteValueMember = "ID";
            this.cmxSarfaslInHazineDaramad.DataSource = this.sarfaslClassBindingSource;
            this.cmxSarfaslInHazineDaramad.DisplayMember = "NAME";
            this.cmxSarfaslInHazineDaramad.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSarfaslInHazineDaramad.Location = new System.Drawing.Point(53, 29);
            this.cmxSarfaslInHazineDaramad.MinimumSize = new System.Drawing.Size(430, 24);
            this.cmxSarfaslInHazineDaramad.Name = "cmxSarfaslInHazineDaramad";
            this.cmxSarfaslInHazineDaramad.RootElement.MinSize = new System.Drawing.Size(430, 24);
            this.cmxSarfaslInHazineDaramad.Size = new System.Drawing.Size(568, 24);
            this.cmxSarfaslInHazineDaramad.TabIndex = 1;
            this.cmxSarfaslInHazineDaramad.Text = "انتخاب کنید";
            this.cmxSarfaslInHazineDaramad.ValueMember = "ID";
            // 
            // sarfaslClassBindingSource
            // 
            this.sarfaslClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(627, 62);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "توضیح:";
            // 
            // txtAmountInHazineDaramad
            // 
            this.txtAmountInHazineDaramad.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAmountInHazineDaramad.ALLOW_NEGATIVE = false;
            this.txtAmountInHazineDaramad.AllowedCharacter = "";
            this.txtAmountInHazineDaramad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmountInHazineDaramad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInHazineDaramad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmountInHazineDaramad.ErrorMessage = null;
            this.txtAmountInHazineDaramad.IsRequired = false;
            this.txtAmountInHazineDaramad.Location = new System.Drawing.Point(53, 3);
            this.txtAmountInHazineDaramad.MaxScaleDigits = 4;
            this.txtAmountInHazineDaramad.MONEY = true;
            this.txtAmountInHazineDaramad.Name = "txtAmountInHazineDaramad";
            this.txtAmountInHazineDaramad.NUMERIC = true;
            this.txtAmountInHazineDaramad.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAmountInHazineDaramad.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInHazineDaramad.SELECT_ALL_ON_FOCUS = true;
            this.txtAmountInHazineDaramad.Size = new System.Drawing.Size(568, 20);
            this.txtAmountInHazineDaramad.TabIndex = 0;
            this.txtAmountInHazineDaramad.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(627, 34);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "سرفصل:";
            // 
            // gpxBakSandoogh
            // 
            this.gpxBakSandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxBakSandoogh.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gpxBakSandoogh, 5);
            this.gpxBakSandoogh.Controls.Add(this.tableLayoutPanel1);
            this.gpxBakSandoogh.Location = new System.Drawing.Point(3, 105);
            this.gpxBakSandoogh.Name = "gpxBakSandoogh";
            this.gpxBakSandoogh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxBakSandoogh.Size = new System.Drawing.Size(685, 102);
            this.gpxBakSandoogh.TabIndex = 1;
            this.gpxBakSandoogh.TabStop = false;
            this.gpxBakSandoogh.Text = "بانک به بانک/صندوق | صندوق به بانک/صندوق";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtDescInBankSandoogh, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblBankSandooghRight, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAmountInBankSandoogh, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBankSandooghLeft, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxBankSandooghRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxbankSandoghLeft, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(679, 82);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // txtDescInBankSandoogh
            // 
            this.txtDescInBankSandoogh.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescInBankSandoogh.ALLOW_NEGATIVE = false;
            this.txtDescInBankSandoogh.AllowedCharacter = "";
            this.txtDescInBankSandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescInBankSandoogh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInBankSandoogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescInBankSandoogh, 3);
            this.txtDescInBankSandoogh.ErrorMessage = null;
            this.txtDescInBankSandoogh.IsRequired = false;
            this.txtDescInBankSandoogh.Location = new System.Drawing.Point(53, 59);
            this.txtDescInBankSandoogh.MaxScaleDigits = 4;
            this.txtDescInBankSandoogh.MONEY = false;
            this.txtDescInBankSandoogh.Name = "txtDescInBankSandoogh";
            this.txtDescInBankSandoogh.NUMERIC = false;
            this.txtDescInBankSandoogh.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescInBankSandoogh.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInBankSandoogh.SELECT_ALL_ON_FOCUS = true;
            this.txtDescInBankSandoogh.Size = new System.Drawing.Size(577, 20);
            this.txtDescInBankSandoogh.TabIndex = 3;
            // 
            // lblBankSandooghRight
            // 
            this.lblBankSandooghRight.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBankSandooghRight.AutoSize = true;
            this.lblBankSandooghRight.Location = new System.Drawing.Point(636, 8);
            this.lblBankSandooghRight.Margin = new System.Windows.Forms.Padding(3);
            this.lblBankSandooghRight.Name = "lblBankSandooghRight";
            this.lblBankSandooghRight.Size = new System.Drawing.Size(31, 13);
            this.lblBankSandooghRight.TabIndex = 0;
            this.lblBankSandooghRight.Text = "بانک:";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(636, 62);
            this.label12.Margin = new System.Windows.Forms.Padding(3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "توضیح:";
            // 
            // txtAmountInBankSandoogh
            // 
            this.txtAmountInBankSandoogh.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAmountInBankSandoogh.ALLOW_NEGATIVE = false;
            this.txtAmountInBankSandoogh.AllowedCharacter = "";
            this.txtAmountInBankSandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmountInBankSandoogh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInBankSandoogh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtAmountInBankSandoogh, 3);
            this.txtAmountInBankSandoogh.ErrorMessage = null;
            this.txtAmountInBankSandoogh.IsRequired = false;
            this.txtAmountInBankSandoogh.Location = new System.Drawing.Point(53, 33);
            this.txtAmountInBankSandoogh.MaxScaleDigits = 4;
            this.txtAmountInBankSandoogh.MONEY = true;
            this.txtAmountInBankSandoogh.Name = "txtAmountInBankSandoogh";
            this.txtAmountInBankSandoogh.NUMERIC = true;
            this.txtAmountInBankSandoogh.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAmountInBankSandoogh.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInBankSandoogh.SELECT_ALL_ON_FOCUS = true;
            this.txtAmountInBankSandoogh.Size = new System.Drawing.Size(577, 20);
            this.txtAmountInBankSandoogh.TabIndex = 2;
            this.txtAmountInBankSandoogh.Text = "0";
            // 
            // lblBankSandooghLeft
            // 
            this.lblBankSandooghLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBankSandooghLeft.AutoSize = true;
            this.lblBankSandooghLeft.Location = new System.Drawing.Point(405, 3);
            this.lblBankSandooghLeft.Margin = new System.Windows.Forms.Padding(3);
            this.lblBankSandooghLeft.Name = "lblBankSandooghLeft";
            this.lblBankSandooghLeft.Size = new System.Drawing.Size(69, 13);
            this.lblBankSandooghLeft.TabIndex = 1;
            this.lblBankSandooghLeft.Text = "بانک/صندوق:";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(636, 36);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "مبلغ:";
            // 
            // cmxBankSandooghRight
            // 
            this.cmxBankSandooghRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBankSandooghRight.AutoSize = true;
            this.cmxBankSandooghRight.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxBankSandooghRight.Caption = "";
            this.cmxBankSandooghRight.CaptionWidth = 50;
            this.cmxBankSandooghRight.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBankSandooghRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxBankSandooghRight.HelperValue1 = null;
            this.cmxBankSandooghRight.HelperValue2 = null;
            this.cmxBankSandooghRight.ListType = BELNOREL.UserControls.ItemListType.BankSandoogh;
            this.cmxBankSandooghRight.Location = new System.Drawing.Point(480, 3);
            this.cmxBankSandooghRight.MinimumSize = new System.Drawing.Size(150, 24);
            this.cmxBankSandooghRight.MultiSelect = false;
            this.cmxBankSandooghRight.Name = "cmxBankSandooghRight";
            this.cmxBankSandooghRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankSandooghRight.SearchManageFormRestricted = false;
            this.cmxBankSandooghRight.ShowSearchButton = false;
            this.cmxBankSandooghRight.Size = new System.Drawing.Size(150, 24);
            this.cmxBankSandooghRight.TabIndex = 0;
            // 
            // cmxbankSandoghLeft
            // 
            this.cmxbankSandoghLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxbankSandoghLeft.AutoSize = true;
            this.cmxbankSandoghLeft.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxbankSandoghLeft.Caption = "";
            this.cmxbankSandoghLeft.CaptionWidth = 50;
            this.cmxbankSandoghLeft.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxbankSandoghLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxbankSandoghLeft.HelperValue1 = null;
            this.cmxbankSandoghLeft.HelperValue2 = null;
            this.cmxbankSandoghLeft.ListType = BELNOREL.UserControls.ItemListType.BankSandoogh;
            this.cmxbankSandoghLeft.Location = new System.Drawing.Point(53, 3);
            this.cmxbankSandoghLeft.MinimumSize = new System.Drawing.Size(268, 24);
            this.cmxbankSandoghLeft.MultiSelect = false;
            this.cmxbankSandoghLeft.Name = "cmxbankSandoghLeft";
            this.cmxbankSandoghLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxbankSandoghLeft.SearchManageFormRestricted = false;
            this.cmxbankSandoghLeft.ShowSearchButton = false;
            this.cmxbankSandoghLeft.Size = new System.Drawing.Size(346, 24);
            this.cmxbankSandoghLeft.TabIndex = 1;
            // 
            // gpxHavale
            // 
            this.gpxHavale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxHavale.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.gpxHavale, 5);
            this.gpxHavale.Controls.Add(this.tableLayoutPanel4);
            this.gpxHavale.Location = new System.Drawing.Point(3, 321);
            this.gpxHavale.Name = "gpxHavale";
            this.gpxHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxHavale.Size = new System.Drawing.Size(685, 126);
            this.gpxHavale.TabIndex = 3;
            this.gpxHavale.TabStop = false;
            this.gpxHavale.Text = "حواله";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoScroll = true;
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtDescInHavale, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.cmxBankAccountInHavale, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtAmountInHavaleh, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.cmxPersonsInHavale, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label10, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblHavaelRemainAccount, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label15, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label9, 0, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(679, 106);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(608, 8);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(43, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "از طرف:";
            // 
            // txtDescInHavale
            // 
            this.txtDescInHavale.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescInHavale.ALLOW_NEGATIVE = false;
            this.txtDescInHavale.AllowedCharacter = "";
            this.txtDescInHavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescInHavale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInHavale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtDescInHavale, 3);
            this.txtDescInHavale.ErrorMessage = null;
            this.txtDescInHavale.IsRequired = false;
            this.txtDescInHavale.Location = new System.Drawing.Point(53, 82);
            this.txtDescInHavale.MaxScaleDigits = 4;
            this.txtDescInHavale.MONEY = false;
            this.txtDescInHavale.Name = "txtDescInHavale";
            this.txtDescInHavale.NUMERIC = false;
            this.txtDescInHavale.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescInHavale.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescInHavale.SELECT_ALL_ON_FOCUS = true;
            this.txtDescInHavale.Size = new System.Drawing.Size(549, 21);
            this.txtDescInHavale.TabIndex = 3;
            // 
            // cmxBankAccountInHavale
            // 
            this.cmxBankAccountInHavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBankAccountInHavale.AutoSize = true;
            this.cmxBankAccountInHavale.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxBankAccountInHavale.Caption = "";
            this.cmxBankAccountInHavale.CaptionWidth = 50;
            this.cmxBankAccountInHavale.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxBankAccountInHavale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxBankAccountInHavale.HelperValue1 = null;
            this.cmxBankAccountInHavale.HelperValue2 = null;
            this.cmxBankAccountInHavale.ListType = BELNOREL.UserControls.ItemListType.BankAccount;
            this.cmxBankAccountInHavale.Location = new System.Drawing.Point(452, 52);
            this.cmxBankAccountInHavale.MinimumSize = new System.Drawing.Size(150, 24);
            this.cmxBankAccountInHavale.MultiSelect = false;
            this.cmxBankAccountInHavale.Name = "cmxBankAccountInHavale";
            this.cmxBankAccountInHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxBankAccountInHavale.SearchManageFormRestricted = false;
            this.cmxBankAccountInHavale.ShowSearchButton = false;
            this.cmxBankAccountInHavale.Size = new System.Drawing.Size(150, 24);
            this.cmxBankAccountInHavale.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(608, 86);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "توضیح:";
            // 
            // txtAmountInHavaleh
            // 
            this.txtAmountInHavaleh.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAmountInHavaleh.ALLOW_NEGATIVE = false;
            this.txtAmountInHavaleh.AllowedCharacter = "";
            this.txtAmountInHavaleh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmountInHavaleh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInHavaleh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmountInHavaleh.ErrorMessage = null;
            this.txtAmountInHavaleh.IsRequired = false;
            this.txtAmountInHavaleh.Location = new System.Drawing.Point(53, 53);
            this.txtAmountInHavaleh.MaxScaleDigits = 4;
            this.txtAmountInHavaleh.MONEY = true;
            this.txtAmountInHavaleh.Name = "txtAmountInHavaleh";
            this.txtAmountInHavaleh.NUMERIC = true;
            this.txtAmountInHavaleh.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAmountInHavaleh.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAmountInHavaleh.SELECT_ALL_ON_FOCUS = true;
            this.txtAmountInHavaleh.Size = new System.Drawing.Size(356, 21);
            this.txtAmountInHavaleh.TabIndex = 2;
            this.txtAmountInHavaleh.Text = "0";
            // 
            // cmxPersonsInHavale
            // 
            this.cmxPersonsInHavale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmxPersonsInHavale, 3);
            this.cmxPersonsInHavale.Location = new System.Drawing.Point(53, 3);
            this.cmxPersonsInHavale.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxPersonsInHavale.Name = "cmxPersonsInHavale";
            this.cmxPersonsInHavale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPersonsInHavale.Size = new System.Drawing.Size(549, 24);
            this.cmxPersonsInHavale.TabIndex = 0;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(415, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "مبلغ:";
            // 
            // lblHavaelRemainAccount
            // 
            this.lblHavaelRemainAccount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHavaelRemainAccount.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblHavaelRemainAccount, 3);
            this.lblHavaelRemainAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHavaelRemainAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblHavaelRemainAccount.Location = new System.Drawing.Point(589, 33);
            this.lblHavaelRemainAccount.Margin = new System.Windows.Forms.Padding(3);
            this.lblHavaelRemainAccount.Name = "lblHavaelRemainAccount";
            this.lblHavaelRemainAccount.Size = new System.Drawing.Size(13, 13);
            this.lblHavaelRemainAccount.TabIndex = 1;
            this.lblHavaelRemainAccount.Text = "0";
            this.lblHavaelRemainAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(608, 33);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "مانده حساب:";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(608, 57);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "به حساب:";
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // chxPrintResid
            // 
            this.chxPrintResid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chxPrintResid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintResid.Location = new System.Drawing.Point(459, 304);
            this.chxPrintResid.Name = "chxPrintResid";
            this.chxPrintResid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxPrintResid.Size = new System.Drawing.Size(69, 17);
            this.chxPrintResid.TabIndex = 7;
            this.chxPrintResid.Text = "چاپ رسید";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 297);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 8;
            this.btnHelp1.TranslateForm = null;
            // 
            // refTypeEnumManagerBindingSource
            // 
            this.refTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.IChapyarBT.Enums.refTypeEnumManager);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.gpxDaryaftPardakht, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.gpxHavale, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.gpxHazineDaramad, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.gpxBakSandoogh, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.chxPrintResid, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnHelp1, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.gpxFinanceType, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSubmit, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(691, 324);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(632, 69);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // frmPay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(691, 324);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(510, 332);
            this.Name = "frmPay";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "frmPay";
            this.Text = "امور مالی";
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            this.gpxFinanceType.ResumeLayout(false);
            this.gpxFinanceType.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHazine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSandooghToBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaramad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbBankToBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbHavale)).EndInit();
            this.gpxDaryaftPardakht.ResumeLayout(false);
            this.gpxDaryaftPardakht.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.gpxHazineDaramad.ResumeLayout(false);
            this.gpxHazineDaramad.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSarfaslInHazineDaramad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarfaslClassBindingSource)).EndInit();
            this.gpxBakSandoogh.ResumeLayout(false);
            this.gpxBakSandoogh.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.gpxHavale.ResumeLayout(false);
            this.gpxHavale.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintResid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gpxFinanceType;
        private System.Windows.Forms.GroupBox gpxDaryaftPardakht;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadRadioButton rdbPardakht;
        private Telerik.WinControls.UI.RadRadioButton rdbDaryaft;
        private Telerik.WinControls.UI.RadRadioButton rdbDaramad;
        private Telerik.WinControls.UI.RadRadioButton rdbHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInDaryaftPardakht;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.ucCommentText txtBabateInDaryaftPardakht;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox gpxHazineDaramad;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInHazineDaramad;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource sarfaslClassBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInHazineDaramad;
        private System.Windows.Forms.Label label6;
        private Telerik.WinControls.UI.RadRadioButton rdbHavale;
        private Telerik.WinControls.UI.RadRadioButton rdbSandooghToBank;
        private Telerik.WinControls.UI.RadRadioButton rdbBankToBank;
        private System.Windows.Forms.GroupBox gpxBakSandoogh;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInBankSandoogh;
        private System.Windows.Forms.Label lblBankSandooghLeft;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblBankSandooghRight;
        private System.Windows.Forms.GroupBox gpxHavale;
        private System.Windows.Forms.Label label8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAmountInHavaleh;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInHavale;
        private System.Windows.Forms.Label label11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescInBankSandoogh;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private System.Windows.Forms.BindingSource personBindingSource1;
        private Telerik.WinControls.UI.RadCheckBox chxPrintResid;
        private System.Windows.Forms.BindingSource refTypeEnumManagerBindingSource;
        private Telerik.WinControls.UI.RadDropDownList cmxSarfaslInHazineDaramad;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblHavaelRemainAccount;
        private System.Windows.Forms.Label label15;
        private BELNOREL.ChapyarForms.RelatedUserControls.UCPersonSelector cmxPersonInDaryaftPardakht;
        private BELNOREL.ChapyarForms.RelatedUserControls.UCPersonSelector cmxPersonsInHavale;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker ucDatePicker1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.UserControls.ucSelectItem cmxBankAccountInHavale;
        private BELNOREL.UserControls.ucSelectItem cmxBankSandooghRight;
        private BELNOREL.UserControls.ucSelectItem cmxbankSandoghLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
    }
}
