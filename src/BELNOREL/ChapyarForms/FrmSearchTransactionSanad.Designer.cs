namespace BELNOREL.ChapyarForms
{
    partial class FrmSearchTransactionSanad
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.GroupDescriptor groupDescriptor1 = new Telerik.WinControls.Data.GroupDescriptor();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSecondaryId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTransactionId = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTransactionSanadID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.fadpUntilDate = new BELNOREL.UserControls.UCDatePicker();
            this.fadpFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.txtToAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPerson = new System.Windows.Forms.Label();
            this.cmxPerson = new BELNOREL.UserControls.ucSelectPerson();
            this.lblToAmount = new System.Windows.Forms.Label();
            this.lblFromAmount = new System.Windows.Forms.Label();
            this.txtFromAmount = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxShowAll = new Telerik.WinControls.UI.RadCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myRadDropDownButton1 = new BELNOREL.UserControls.InheritedControls.MyRadDropDownButton();
            this.btnReorderSecondaryIdByDate = new Telerik.WinControls.UI.RadMenuItem();
            this.btnReorderSecondaryIdsById = new Telerik.WinControls.UI.RadMenuItem();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnLoadAll = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnloadMore = new Telerik.WinControls.UI.RadButton();
            this.ClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.groupBox1.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myRadDropDownButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnloadMore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(object);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "REF_TYPE";
            gridViewComboBoxColumn2.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "REF_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(object);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "REF_TYPE";
            gridViewComboBoxColumn3.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "REF_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(844, 162);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 6;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 192F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSecondaryId, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.lblTransactionId, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtTransactionSanadID, 3, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 4, 4);
            this.myTableLayoutPanel1.Controls.Add(this.fadpUntilDate, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.fadpFromDate, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtToAmount, 3, 4);
            this.myTableLayoutPanel1.Controls.Add(this.lblDescription, 2, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtDescription, 3, 1);
            this.myTableLayoutPanel1.Controls.Add(this.lblPerson, 2, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxPerson, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblToAmount, 2, 4);
            this.myTableLayoutPanel1.Controls.Add(this.lblFromAmount, 2, 3);
            this.myTableLayoutPanel1.Controls.Add(this.txtFromAmount, 3, 3);
            this.myTableLayoutPanel1.Controls.Add(this.chxShowAll, 1, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 5;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(838, 142);
            this.myTableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(770, 6);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره سند:";
            // 
            // txtSecondaryId
            // 
            this.txtSecondaryId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSecondaryId.ALLOW_NEGATIVE = false;
            this.txtSecondaryId.AllowedCharacter = "";
            this.txtSecondaryId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecondaryId.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSecondaryId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecondaryId.ErrorMessage = null;
            this.txtSecondaryId.IsRequired = false;
            this.txtSecondaryId.Location = new System.Drawing.Point(570, 3);
            this.txtSecondaryId.MaxScaleDigits = 4;
            this.txtSecondaryId.MONEY = false;
            this.txtSecondaryId.Name = "txtSecondaryId";
            this.txtSecondaryId.NUMERIC = true;
            this.txtSecondaryId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSecondaryId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSecondaryId.SELECT_ALL_ON_FOCUS = true;
            this.txtSecondaryId.Size = new System.Drawing.Size(194, 20);
            this.txtSecondaryId.TabIndex = 0;
            this.txtSecondaryId.Text = "0";
            this.txtSecondaryId.TextChanged += new System.EventHandler(this.txtSecondaryId_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(770, 90);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تا تاریخ:";
            // 
            // lblTransactionId
            // 
            this.lblTransactionId.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblTransactionId.AutoSize = true;
            this.lblTransactionId.Location = new System.Drawing.Point(482, 6);
            this.lblTransactionId.Margin = new System.Windows.Forms.Padding(3);
            this.lblTransactionId.Name = "lblTransactionId";
            this.lblTransactionId.Size = new System.Drawing.Size(82, 13);
            this.lblTransactionId.TabIndex = 0;
            this.lblTransactionId.Text = "شماره اتوماتیک:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(770, 60);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از تاریخ:";
            // 
            // txtTransactionSanadID
            // 
            this.txtTransactionSanadID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTransactionSanadID.ALLOW_NEGATIVE = false;
            this.txtTransactionSanadID.AllowedCharacter = "";
            this.txtTransactionSanadID.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTransactionSanadID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionSanadID.ErrorMessage = null;
            this.txtTransactionSanadID.IsRequired = false;
            this.txtTransactionSanadID.Location = new System.Drawing.Point(322, 3);
            this.txtTransactionSanadID.MaxScaleDigits = 4;
            this.txtTransactionSanadID.MONEY = false;
            this.txtTransactionSanadID.Name = "txtTransactionSanadID";
            this.txtTransactionSanadID.NUMERIC = true;
            this.txtTransactionSanadID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTransactionSanadID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTransactionSanadID.SELECT_ALL_ON_FOCUS = true;
            this.txtTransactionSanadID.Size = new System.Drawing.Size(154, 20);
            this.txtTransactionSanadID.TabIndex = 1;
            this.txtTransactionSanadID.Text = "0";
            this.txtTransactionSanadID.TextChanged += new System.EventHandler(this.txtTransactionSanadID_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(184, 115);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 24);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // fadpUntilDate
            // 
            this.fadpUntilDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpUntilDate.AutoSize = true;
            this.fadpUntilDate.DefaultTime = "00:00";
            this.fadpUntilDate.ErrorMessage = null;
            this.fadpUntilDate.Hour = 0;
            this.fadpUntilDate.IsRequired = false;
            this.fadpUntilDate.Location = new System.Drawing.Point(570, 85);
            this.fadpUntilDate.Minute = 0;
            this.fadpUntilDate.Name = "fadpUntilDate";
            this.fadpUntilDate.ShowDate = true;
            this.fadpUntilDate.ShowTime = false;
            this.fadpUntilDate.Size = new System.Drawing.Size(194, 24);
            this.fadpUntilDate.TabIndex = 5;
            this.fadpUntilDate.Title = "";
            this.fadpUntilDate.Value = null;
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFromDate.AutoSize = true;
            this.fadpFromDate.DefaultTime = "00:00";
            this.fadpFromDate.ErrorMessage = null;
            this.fadpFromDate.Hour = 0;
            this.fadpFromDate.IsRequired = false;
            this.fadpFromDate.Location = new System.Drawing.Point(570, 55);
            this.fadpFromDate.Minute = 0;
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.ShowDate = true;
            this.fadpFromDate.ShowTime = false;
            this.fadpFromDate.Size = new System.Drawing.Size(194, 24);
            this.fadpFromDate.TabIndex = 3;
            this.fadpFromDate.Title = "";
            this.fadpFromDate.Value = null;
            // 
            // txtToAmount
            // 
            this.txtToAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToAmount.ALLOW_NEGATIVE = false;
            this.txtToAmount.AllowedCharacter = "";
            this.txtToAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToAmount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtToAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToAmount.ErrorMessage = null;
            this.txtToAmount.IsRequired = false;
            this.txtToAmount.Location = new System.Drawing.Point(290, 115);
            this.txtToAmount.MaxScaleDigits = 4;
            this.txtToAmount.MONEY = true;
            this.txtToAmount.Name = "txtToAmount";
            this.txtToAmount.NUMERIC = true;
            this.txtToAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtToAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtToAmount.Size = new System.Drawing.Size(186, 20);
            this.txtToAmount.TabIndex = 8;
            this.txtToAmount.Text = "0";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(482, 32);
            this.lblDescription.Margin = new System.Windows.Forms.Padding(3);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(58, 13);
            this.lblDescription.TabIndex = 0;
            this.lblDescription.Text = "شرح سند:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(322, 29);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(154, 20);
            this.txtDescription.TabIndex = 4;
            // 
            // lblPerson
            // 
            this.lblPerson.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblPerson.AutoSize = true;
            this.lblPerson.Location = new System.Drawing.Point(482, 60);
            this.lblPerson.Margin = new System.Windows.Forms.Padding(3);
            this.lblPerson.Name = "lblPerson";
            this.lblPerson.Size = new System.Drawing.Size(42, 13);
            this.lblPerson.TabIndex = 0;
            this.lblPerson.Text = "نام فرد:";
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoSize = true;
            this.cmxPerson.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxPerson.Caption = "";
            this.cmxPerson.CaptionWidth = 50;
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxPerson, 2);
            this.cmxPerson.HelpString = "";
            this.cmxPerson.IsPartnerChecked = false;
            this.cmxPerson.Location = new System.Drawing.Point(184, 57);
            this.cmxPerson.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxPerson.MultiSelect = false;
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.PartnerCatpion = "";
            this.cmxPerson.partnerEffect = false;
            this.cmxPerson.PartnerWidth = 50;
            this.cmxPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.Search_IsDelete = 0;
            this.cmxPerson.Search_IsPartner = 0;
            this.cmxPerson.Search_IsSeller = 0;
            this.cmxPerson.SelectedInt = -1;
            this.cmxPerson.SelectedValue = null;
            this.cmxPerson.ShowCaption = false;
            this.cmxPerson.ShowColumnChooser = false;
            this.cmxPerson.ShowControlHelp = false;
            this.cmxPerson.ShowPartner = false;
            this.cmxPerson.ShowSearch = false;
            this.cmxPerson.Size = new System.Drawing.Size(292, 20);
            this.cmxPerson.TabIndex = 6;
            // 
            // lblToAmount
            // 
            this.lblToAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblToAmount.AutoSize = true;
            this.lblToAmount.Location = new System.Drawing.Point(482, 120);
            this.lblToAmount.Margin = new System.Windows.Forms.Padding(3);
            this.lblToAmount.Name = "lblToAmount";
            this.lblToAmount.Size = new System.Drawing.Size(40, 13);
            this.lblToAmount.TabIndex = 0;
            this.lblToAmount.Text = "تا مبلغ:";
            // 
            // lblFromAmount
            // 
            this.lblFromAmount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFromAmount.AutoSize = true;
            this.lblFromAmount.Location = new System.Drawing.Point(482, 90);
            this.lblFromAmount.Margin = new System.Windows.Forms.Padding(3);
            this.lblFromAmount.Name = "lblFromAmount";
            this.lblFromAmount.Size = new System.Drawing.Size(41, 13);
            this.lblFromAmount.TabIndex = 0;
            this.lblFromAmount.Text = "از مبلغ:";
            // 
            // txtFromAmount
            // 
            this.txtFromAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromAmount.ALLOW_NEGATIVE = false;
            this.txtFromAmount.AllowedCharacter = "";
            this.txtFromAmount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromAmount.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFromAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromAmount.ErrorMessage = null;
            this.txtFromAmount.IsRequired = false;
            this.txtFromAmount.Location = new System.Drawing.Point(290, 85);
            this.txtFromAmount.MaxScaleDigits = 4;
            this.txtFromAmount.MONEY = true;
            this.txtFromAmount.Name = "txtFromAmount";
            this.txtFromAmount.NUMERIC = true;
            this.txtFromAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFromAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtFromAmount.Size = new System.Drawing.Size(186, 20);
            this.txtFromAmount.TabIndex = 7;
            this.txtFromAmount.Text = "0";
            // 
            // chxShowAll
            // 
            this.chxShowAll.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxShowAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll.Location = new System.Drawing.Point(599, 30);
            this.chxShowAll.Name = "chxShowAll";
            this.chxShowAll.Size = new System.Drawing.Size(165, 17);
            this.chxShowAll.TabIndex = 2;
            this.chxShowAll.Text = "بدون بازه تاریخی / نمایش همه";
            this.chxShowAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxShowAll_ToggleStateChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.myRadDropDownButton1);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnLoadAll);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnloadMore);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 452);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(844, 31);
            this.panel1.TabIndex = 2;
            // 
            // myRadDropDownButton1
            // 
            this.myRadDropDownButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myRadDropDownButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myRadDropDownButton1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.convert_16x16_1;
            this.myRadDropDownButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.myRadDropDownButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnReorderSecondaryIdByDate,
            this.btnReorderSecondaryIdsById});
            this.myRadDropDownButton1.Location = new System.Drawing.Point(564, 4);
            this.myRadDropDownButton1.Name = "myRadDropDownButton1";
            this.myRadDropDownButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myRadDropDownButton1.Size = new System.Drawing.Size(165, 24);
            this.myRadDropDownButton1.TabIndex = 1;
            this.myRadDropDownButton1.Text = "مرتب\u200Cسازی شماره اسناد";
            this.myRadDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnReorderSecondaryIdByDate
            // 
            this.btnReorderSecondaryIdByDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReorderSecondaryIdByDate.Image = global::BELNOREL.ChapyarForms.Properties.Resources.time4;
            this.btnReorderSecondaryIdByDate.Name = "btnReorderSecondaryIdByDate";
            this.btnReorderSecondaryIdByDate.Text = "مرتب\u200Cسازی بر اساس تاریخ";
            this.btnReorderSecondaryIdByDate.Click += new System.EventHandler(this.btnReorderSecondaryIdByDate_Click);
            // 
            // btnReorderSecondaryIdsById
            // 
            this.btnReorderSecondaryIdsById.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReorderSecondaryIdsById.Image = global::BELNOREL.ChapyarForms.Properties.Resources.hashtag_16;
            this.btnReorderSecondaryIdsById.Name = "btnReorderSecondaryIdsById";
            this.btnReorderSecondaryIdsById.Text = "مرتب\u200Cسازی بر اساس شماره اتوماتیک";
            this.btnReorderSecondaryIdsById.Click += new System.EventHandler(this.btnReorderSecondaryIdsById_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(735, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(106, 24);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 5;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnLoadAll
            // 
            this.btnLoadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLoadAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadAll.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnLoadAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadAll.Location = new System.Drawing.Point(164, 4);
            this.btnLoadAll.Name = "btnLoadAll";
            this.btnLoadAll.Size = new System.Drawing.Size(112, 24);
            this.btnLoadAll.TabIndex = 3;
            this.btnLoadAll.Text = "بارگذاری همه";
            this.btnLoadAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLoadAll.Visible = false;
            this.btnLoadAll.Click += new System.EventHandler(this.btnLoadAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(463, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnloadMore
            // 
            this.btnloadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnloadMore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnloadMore.Image = global::BELNOREL.ChapyarForms.Properties.Resources.log1;
            this.btnloadMore.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnloadMore.Location = new System.Drawing.Point(46, 4);
            this.btnloadMore.Name = "btnloadMore";
            this.btnloadMore.Size = new System.Drawing.Size(112, 24);
            this.btnloadMore.TabIndex = 4;
            this.btnloadMore.Text = "بارگذاری بیشتر";
            this.btnloadMore.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnloadMore.Click += new System.EventHandler(this.btnloadMore_Click);
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.transactionSanadClass);
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(0, 162);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AllowEditRow = false;
            gridViewTextBoxColumn1.DataType = typeof(long);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "SecondaryId";
            gridViewTextBoxColumn1.HeaderText = "شماره سند";
            gridViewTextBoxColumn1.Name = "SecondaryId";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn1.Width = 81;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "شماره اتوماتیک";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 85;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "PERSON_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه قرد";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "PERSON_ID";
            gridViewDecimalColumn2.Width = 74;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "FA_ENTRY_DATE";
            gridViewTextBoxColumn2.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "FA_ENTRY_DATE";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn2.Width = 101;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "FA_ENTRY_HOUR";
            gridViewTextBoxColumn3.HeaderText = "ساعت ثبت";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "FA_ENTRY_HOUR";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.Width = 76;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "PERSON_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام فرد";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "PERSON_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 100;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "REF_ID";
            gridViewDecimalColumn3.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "REF_ID";
            gridViewDecimalColumn3.Width = 80;
            gridViewComboBoxColumn4.DataSource = this.enumBinder3;
            gridViewComboBoxColumn4.DataType = typeof(object);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.EnableExpressionEditor = false;
            gridViewComboBoxColumn4.FieldName = "REF_TYPE";
            gridViewComboBoxColumn4.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.IsVisible = false;
            gridViewComboBoxColumn4.Name = "REF_TYPE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewComboBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "REF_TYPE_STRING";
            gridViewTextBoxColumn5.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "REF_TYPE_STRING";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 80;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "REF_STRING";
            gridViewTextBoxColumn6.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn6.Name = "REF_STRING";
            gridViewTextBoxColumn6.Width = 93;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn7.HeaderText = "توضیحات";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "DESCRIPTION";
            gridViewTextBoxColumn7.Width = 123;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "USER_ID";
            gridViewDecimalColumn4.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "USER_ID";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn5.HeaderText = "شناسه سال مالی مرتبط";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "ACC_YEAR_ID";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "USER_NAME";
            gridViewTextBoxColumn8.HeaderText = "نام کاربری ثبت کننده";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "USER_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 112;
            gridViewTextBoxColumn9.DataType = typeof(BELNOREL.ChapyarBT.BUS.accYearClass);
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "ACC_YEAR";
            gridViewTextBoxColumn9.HeaderText = "ACC_YEAR";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "ACC_YEAR";
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "ACC_YEAR_NAME";
            gridViewTextBoxColumn10.HeaderText = "نام سالی مالی مرتبط";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "ACC_YEAR_NAME";
            gridViewTextBoxColumn10.ReadOnly = true;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn3,
            gridViewComboBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn7,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10});
            this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
            sortDescriptor1.PropertyName = "FA_ENTRY_DATE";
            groupDescriptor1.GroupNames.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvData.MasterTemplate.GroupDescriptors.AddRange(new Telerik.WinControls.Data.GroupDescriptor[] {
            groupDescriptor1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(844, 290);
            this.dgvData.SuppressChooseSelectionNotifications = false;
            this.dgvData.SuppressFormatting = false;
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // FrmSearchTransactionSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(844, 483);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmSearchTransactionSanad";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو در میان اسناد حسابداری";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSearchTransactionSanad_FormClosed);
            this.Load += new System.EventHandler(this.frmSearchTransactionSanad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchTransactionSanad_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myRadDropDownButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnloadMore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private System.Windows.Forms.BindingSource ClassBindingSource;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.RadButton btnloadMore;
        private Telerik.WinControls.UI.RadButton btnLoadAll;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTransactionSanadID;
        private System.Windows.Forms.Label label1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSecondaryId;
        private System.Windows.Forms.Label lblTransactionId;
        private BELNOREL.UserControls.InheritedControls.MyRadDropDownButton myRadDropDownButton1;
        private Telerik.WinControls.UI.RadMenuItem btnReorderSecondaryIdByDate;
        private Telerik.WinControls.UI.RadMenuItem btnReorderSecondaryIdsById;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.UCDatePicker fadpUntilDate;
        private BELNOREL.UserControls.UCDatePicker fadpFromDate;
        private System.Windows.Forms.Label lblDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label lblPerson;
        private BELNOREL.UserControls.ucSelectPerson cmxPerson;
        private System.Windows.Forms.Label lblFromAmount;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFromAmount;
        private System.Windows.Forms.Label lblToAmount;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtToAmount;
    }
}
