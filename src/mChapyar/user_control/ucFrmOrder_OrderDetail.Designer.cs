namespace mChapyar.user_control
{
    partial class ucFrmOrder_OrderDetail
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

        #region Component Designer generated code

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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 1");
            this.radLayoutControl1 = new Telerik.WinControls.UI.RadLayoutControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxAcceptType = new Telerik.WinControls.UI.RadDropDownList();
            this.btnShowAcceptTypes = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnCopyFromTxtOrderItemCaption = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.btnSearchPersons = new Telerik.WinControls.UI.RadButton();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblAccountForDoneOrders = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.txtExhibitiveName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSendCompanyToExhibition = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.fadpFactorDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.rdbIsFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbIsPishFactor = new Telerik.WinControls.UI.RadRadioButton();
            this.nudFactorID = new System.Windows.Forms.NumericUpDown();
            this.txtDescriptionInOrder = new BELNOREL.Controls.RadFarsiTextBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.txtKeyword = new Telerik.WinControls.UI.RadTextBoxControl();
            this.btnAddKeyWord = new Telerik.WinControls.UI.RadButton();
            this.rlvTags = new Telerik.WinControls.UI.RadListView();
            this.btnNextPhase_Order = new Telerik.WinControls.UI.RadButton();
            this.layoutControlItem1 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem2 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlLabelItem1 = new Telerik.WinControls.UI.LayoutControlLabelItem();
            this.layoutControlItem3 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem4 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem5 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem6 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem7 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem8 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem9 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem10 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem11 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem12 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem13 = new Telerik.WinControls.UI.LayoutControlItem();
            this.layoutControlItem14 = new Telerik.WinControls.UI.LayoutControlItem();
            this.personTableAdapter1 = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.radLayoutControl1)).BeginInit();
            this.radLayoutControl1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsPishFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionInOrder)).BeginInit();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKeyWord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvTags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_Order)).BeginInit();
            this.SuspendLayout();
            // 
            // radLayoutControl1
            // 
            this.radLayoutControl1.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel1);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel2);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel3);
            this.radLayoutControl1.Controls.Add(this.lblAccount);
            this.radLayoutControl1.Controls.Add(this.lblAccountForDoneOrders);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel6);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel4);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel5);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel7);
            this.radLayoutControl1.Controls.Add(this.nudFactorID);
            this.radLayoutControl1.Controls.Add(this.txtDescriptionInOrder);
            this.radLayoutControl1.Controls.Add(this.tableLayoutPanel8);
            this.radLayoutControl1.Controls.Add(this.rlvTags);
            this.radLayoutControl1.Controls.Add(this.btnNextPhase_Order);
            this.radLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radLayoutControl1.DrawBorder = false;
            this.radLayoutControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radLayoutControl1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlLabelItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.radLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.radLayoutControl1.Name = "radLayoutControl1";
            this.radLayoutControl1.Size = new System.Drawing.Size(597, 493);
            this.radLayoutControl1.TabIndex = 0;
            this.radLayoutControl1.Text = "radLayoutControl1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.Controls.Add(this.cmxAcceptType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnShowAcceptTypes, 1, 0);
            this.tableLayoutPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(491, 29);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.cmxAcceptType.AutoSize = false;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxAcceptType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new System.Drawing.Point(49, 4);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.Size = new System.Drawing.Size(438, 21);
            this.cmxAcceptType.TabIndex = 0;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";
            // 
            // btnShowAcceptTypes
            // 
            this.btnShowAcceptTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnShowAcceptTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowAcceptTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new System.Drawing.Point(4, 4);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(39, 21);
            this.btnShowAcceptTypes.TabIndex = 4;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel2.Controls.Add(this.txtOrderTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCopyFromTxtOrderItemCaption, 1, 0);
            this.tableLayoutPanel2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 38);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(491, 29);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderTitle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOrderTitle.Location = new System.Drawing.Point(43, 3);
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Multiline = true;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(445, 23);
            this.txtOrderTitle.TabIndex = 1;
            // 
            // btnCopyFromTxtOrderItemCaption
            // 
            this.btnCopyFromTxtOrderItemCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCopyFromTxtOrderItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaption.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaption.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaption.Location = new System.Drawing.Point(3, 3);
            this.btnCopyFromTxtOrderItemCaption.Name = "btnCopyFromTxtOrderItemCaption";
            this.btnCopyFromTxtOrderItemCaption.Size = new System.Drawing.Size(34, 23);
            this.btnCopyFromTxtOrderItemCaption.TabIndex = 2;
            this.btnCopyFromTxtOrderItemCaption.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.Controls.Add(this.cmxPerson, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSearchPersons, 5, 0);
            this.tableLayoutPanel3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 73);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(491, 29);
            this.tableLayoutPanel3.TabIndex = 7;
            // 
            // cmxPerson
            // 
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.AutoSizeDropDownHeight = true;
            this.tableLayoutPanel3.SetColumnSpan(this.cmxPerson, 4);
            this.cmxPerson.DataSource = this.personBindingSource;
            this.cmxPerson.DisplayMember = "nameCompany";
            this.cmxPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxPerson.DropDownMinSize = new System.Drawing.Size(0, 100);
            // 
            // cmxPerson.NestedRadGridView
            // 
            this.cmxPerson.EditorControl.AutoSizeRows = true;
            this.cmxPerson.EditorControl.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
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
            gridViewTextBoxColumn3.FieldName = "subscriptionID";
            gridViewTextBoxColumn3.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn3.Name = "subscriptionID";
            gridViewTextBoxColumn3.Width = 54;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "pishvand";
            gridViewTextBoxColumn4.HeaderText = "پیشوند";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "pishvand";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "name";
            gridViewTextBoxColumn5.HeaderText = "نام";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "name";
            gridViewTextBoxColumn5.Width = 91;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "companyName";
            gridViewTextBoxColumn6.HeaderText = "نام سازمان";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "companyName";
            gridViewTextBoxColumn6.Width = 76;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "fixedTel";
            gridViewTextBoxColumn7.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "fixedTel";
            gridViewTextBoxColumn7.Width = 77;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personMobiles";
            gridViewTextBoxColumn8.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "personMobiles";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 102;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "fax";
            gridViewTextBoxColumn9.HeaderText = "فکس";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "fax";
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "website";
            gridViewTextBoxColumn10.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "website";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "postalCode";
            gridViewTextBoxColumn11.HeaderText = "کد پستی";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "postalCode";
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
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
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
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "companyTel";
            gridViewTextBoxColumn12.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.Name = "companyTel";
            gridViewTextBoxColumn12.Width = 80;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "address";
            gridViewTextBoxColumn13.HeaderText = "آدرس";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "address";
            gridViewTextBoxColumn13.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "companyDuty";
            gridViewTextBoxColumn14.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "companyDuty";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "description";
            gridViewTextBoxColumn15.HeaderText = "توضیحات";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "description";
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
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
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
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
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
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn17.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "personCreditKindSTR";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 75;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "priceGroupName";
            gridViewTextBoxColumn18.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "priceGroupName";
            gridViewTextBoxColumn18.Width = 91;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn19.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupDescription";
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "personEmails";
            gridViewTextBoxColumn20.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "personEmails";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 94;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "searchColumn";
            gridViewTextBoxColumn21.HeaderText = "searchColumn";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "searchColumn";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "nameCompany";
            gridViewTextBoxColumn22.HeaderText = "nameCompany";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "nameCompany";
            gridViewTextBoxColumn22.ReadOnly = true;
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
            gridViewTextBoxColumn11,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn14,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn15,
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
            gridViewTextBoxColumn16,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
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
            this.cmxPerson.Location = new System.Drawing.Point(49, 4);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(438, 21);
            this.cmxPerson.TabIndex = 3;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            this.cmxPerson.SelectedIndexChanged += new System.EventHandler(this.cmxPerson_SelectedIndexChanged);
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
            // btnSearchPersons
            // 
            this.btnSearchPersons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new System.Drawing.Point(4, 4);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.Size = new System.Drawing.Size(39, 21);
            this.btnSearchPersons.TabIndex = 4;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblAccount
            // 
            this.lblAccount.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccount.Location = new System.Drawing.Point(301, 108);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(193, 29);
            this.lblAccount.TabIndex = 6;
            this.lblAccount.Text = "0";
            this.lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAccountForDoneOrders
            // 
            this.lblAccountForDoneOrders.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.lblAccountForDoneOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblAccountForDoneOrders.Location = new System.Drawing.Point(3, 108);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(142, 29);
            this.lblAccountForDoneOrders.TabIndex = 7;
            this.lblAccountForDoneOrders.Text = "0";
            this.lblAccountForDoneOrders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel6.Controls.Add(this.txtExhibitiveName, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnSendCompanyToExhibition, 1, 0);
            this.tableLayoutPanel6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(3, 143);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(491, 29);
            this.tableLayoutPanel6.TabIndex = 9;
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = true;
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExhibitiveName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtExhibitiveName.Location = new System.Drawing.Point(49, 4);
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Multiline = true;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(438, 21);
            this.txtExhibitiveName.TabIndex = 7;
            // 
            // btnSendCompanyToExhibition
            // 
            this.btnSendCompanyToExhibition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSendCompanyToExhibition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendCompanyToExhibition.Image = global::mChapyar.Properties.Resources.company3;
            this.btnSendCompanyToExhibition.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendCompanyToExhibition.Location = new System.Drawing.Point(4, 4);
            this.btnSendCompanyToExhibition.Name = "btnSendCompanyToExhibition";
            this.btnSendCompanyToExhibition.Size = new System.Drawing.Size(39, 21);
            this.btnSendCompanyToExhibition.TabIndex = 2;
            this.btnSendCompanyToExhibition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.Controls.Add(this.fadpEntryDate, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtEntryTime, 1, 0);
            this.tableLayoutPanel4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(301, 178);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(193, 29);
            this.tableLayoutPanel4.TabIndex = 8;
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fadpEntryDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fadpEntryDate.Location = new System.Drawing.Point(84, 4);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(105, 21);
            this.fadpEntryDate.TabIndex = 19;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEntryTime.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtEntryTime.Location = new System.Drawing.Point(4, 4);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(74, 21);
            this.txtEntryTime.TabIndex = 9;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.Controls.Add(this.fadpFactorDate, 0, 0);
            this.tableLayoutPanel5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 178);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(192, 29);
            this.tableLayoutPanel5.TabIndex = 21;
            // 
            // fadpFactorDate
            // 
            this.fadpFactorDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fadpFactorDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.fadpFactorDate.Location = new System.Drawing.Point(3, 3);
            this.fadpFactorDate.Name = "fadpFactorDate";
            this.fadpFactorDate.Size = new System.Drawing.Size(186, 23);
            this.fadpFactorDate.TabIndex = 19;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.rdbIsFactor, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.rdbIsPishFactor, 1, 0);
            this.tableLayoutPanel7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(301, 213);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(193, 24);
            this.tableLayoutPanel7.TabIndex = 20;
            // 
            // rdbIsFactor
            // 
            this.rdbIsFactor.AutoSize = false;
            this.rdbIsFactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbIsFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbIsFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsFactor.Location = new System.Drawing.Point(137, 3);
            this.rdbIsFactor.Name = "rdbIsFactor";
            this.rdbIsFactor.Size = new System.Drawing.Size(53, 18);
            this.rdbIsFactor.TabIndex = 11;
            this.rdbIsFactor.Text = "فاکتور";
            this.rdbIsFactor.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbIsPishFactor
            // 
            this.rdbIsPishFactor.AutoSize = false;
            this.rdbIsPishFactor.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.rdbIsPishFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbIsPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsPishFactor.Location = new System.Drawing.Point(3, 3);
            this.rdbIsPishFactor.Name = "rdbIsPishFactor";
            this.rdbIsPishFactor.Size = new System.Drawing.Size(128, 18);
            this.rdbIsPishFactor.TabIndex = 12;
            this.rdbIsPishFactor.Text = "پیش فاکتور";
            // 
            // nudFactorID
            // 
            this.nudFactorID.AutoSize = true;
            this.nudFactorID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.nudFactorID.Location = new System.Drawing.Point(3, 215);
            this.nudFactorID.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(192, 20);
            this.nudFactorID.TabIndex = 14;
            // 
            // txtDescriptionInOrder
            // 
            this.txtDescriptionInOrder.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInOrder.ALLOW_NEGATIVE = false;
            this.txtDescriptionInOrder.AutoSize = false;
            this.txtDescriptionInOrder.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDescriptionInOrder.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDescriptionInOrder.Location = new System.Drawing.Point(3, 263);
            this.txtDescriptionInOrder.MONEY = false;
            this.txtDescriptionInOrder.Multiline = true;
            this.txtDescriptionInOrder.Name = "txtDescriptionInOrder";
            this.txtDescriptionInOrder.NUMERIC = false;
            this.txtDescriptionInOrder.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInOrder.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtDescriptionInOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInOrder.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInOrder.Size = new System.Drawing.Size(591, 53);
            this.txtDescriptionInOrder.TabIndex = 20;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel8.Controls.Add(this.txtKeyword, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.btnAddKeyWord, 1, 0);
            this.tableLayoutPanel8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 322);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(491, 29);
            this.tableLayoutPanel8.TabIndex = 20;
            // 
            // txtKeyword
            // 
            this.txtKeyword.AutoCompleteDisplayMember = "keyword";
            this.txtKeyword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtKeyword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKeyword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtKeyword.Location = new System.Drawing.Point(49, 4);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(438, 21);
            this.txtKeyword.TabIndex = 15;
            this.txtKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddKeyWord
            // 
            this.btnAddKeyWord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddKeyWord.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKeyWord.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddKeyWord.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKeyWord.Location = new System.Drawing.Point(4, 4);
            this.btnAddKeyWord.Name = "btnAddKeyWord";
            this.btnAddKeyWord.Size = new System.Drawing.Size(39, 21);
            this.btnAddKeyWord.TabIndex = 16;
            this.btnAddKeyWord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // rlvTags
            // 
            this.rlvTags.AllowEdit = false;
            this.rlvTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rlvTags.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rlvTags.FullRowSelect = false;
            listViewDataItem1.Image = global::mChapyar.Properties.Resources.tag1;
            listViewDataItem1.Text = "ListViewItem 1";
            this.rlvTags.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1});
            this.rlvTags.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvTags.Location = new System.Drawing.Point(3, 357);
            this.rlvTags.Name = "rlvTags";
            this.rlvTags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rlvTags.Size = new System.Drawing.Size(591, 78);
            this.rlvTags.TabIndex = 18;
            this.rlvTags.Text = "برای حذف از کلید DEL\u200Cاستفاده کنید";
            this.rlvTags.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            // 
            // btnNextPhase_Order
            // 
            this.btnNextPhase_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_Order.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_Order.Location = new System.Drawing.Point(503, 461);
            this.btnNextPhase_Order.Name = "btnNextPhase_Order";
            this.btnNextPhase_Order.Size = new System.Drawing.Size(91, 29);
            this.btnNextPhase_Order.TabIndex = 19;
            this.btnNextPhase_Order.Text = "مرحله بعد";
            this.btnNextPhase_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AssociatedControl = this.tableLayoutPanel1;
            this.layoutControlItem1.Bounds = new System.Drawing.Rectangle(0, 0, 597, 35);
            this.layoutControlItem1.DrawText = true;
            this.layoutControlItem1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Text = "نحوه پذیرش:";
            this.layoutControlItem1.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem1.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem1.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AssociatedControl = this.tableLayoutPanel2;
            this.layoutControlItem2.Bounds = new System.Drawing.Rectangle(0, 35, 597, 35);
            this.layoutControlItem2.DrawText = true;
            this.layoutControlItem2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Text = "عنوان سفارش:";
            this.layoutControlItem2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem2.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem2.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlLabelItem1
            // 
            this.layoutControlLabelItem1.Bounds = new System.Drawing.Rectangle(0, 458, 500, 35);
            this.layoutControlLabelItem1.DrawText = false;
            this.layoutControlLabelItem1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlLabelItem1.Name = "layoutControlLabelItem1";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AssociatedControl = this.tableLayoutPanel3;
            this.layoutControlItem3.Bounds = new System.Drawing.Rectangle(0, 70, 597, 35);
            this.layoutControlItem3.DrawText = true;
            this.layoutControlItem3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.RightToLeft = true;
            this.layoutControlItem3.Text = "نام مشتری:";
            this.layoutControlItem3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem3.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem3.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AssociatedControl = this.lblAccount;
            this.layoutControlItem4.Bounds = new System.Drawing.Rectangle(298, 105, 299, 35);
            this.layoutControlItem4.DrawText = true;
            this.layoutControlItem4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Text = "مانده حساب:";
            this.layoutControlItem4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem4.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem4.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AssociatedControl = this.lblAccountForDoneOrders;
            this.layoutControlItem5.Bounds = new System.Drawing.Rectangle(0, 105, 298, 35);
            this.layoutControlItem5.DrawText = true;
            this.layoutControlItem5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Text = "مانده حساب کارهای تمام شده:";
            this.layoutControlItem5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem5.TextFixedSize = 150;
            this.layoutControlItem5.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem5.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AssociatedControl = this.tableLayoutPanel6;
            this.layoutControlItem6.Bounds = new System.Drawing.Rectangle(0, 140, 597, 35);
            this.layoutControlItem6.DrawText = true;
            this.layoutControlItem6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Text = "نام نمایشی:";
            this.layoutControlItem6.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem6.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem6.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.AssociatedControl = this.tableLayoutPanel4;
            this.layoutControlItem7.Bounds = new System.Drawing.Rectangle(298, 175, 299, 35);
            this.layoutControlItem7.DrawText = true;
            this.layoutControlItem7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Text = "تاریخ سفارش:";
            this.layoutControlItem7.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem7.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem7.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.AssociatedControl = this.tableLayoutPanel5;
            this.layoutControlItem8.Bounds = new System.Drawing.Rectangle(0, 175, 298, 35);
            this.layoutControlItem8.DrawText = true;
            this.layoutControlItem8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Text = "تاریخ فاکتور:";
            this.layoutControlItem8.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem8.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem8.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.AssociatedControl = this.tableLayoutPanel7;
            this.layoutControlItem9.Bounds = new System.Drawing.Rectangle(298, 210, 299, 30);
            this.layoutControlItem9.DrawText = true;
            this.layoutControlItem9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(46, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Text = "نوع سفارش:";
            this.layoutControlItem9.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem9.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem9.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.AssociatedControl = this.nudFactorID;
            this.layoutControlItem10.Bounds = new System.Drawing.Rectangle(0, 210, 298, 30);
            this.layoutControlItem10.ControlVerticalAlignment = Telerik.WinControls.UI.RadVerticalAlignment.Center;
            this.layoutControlItem10.DrawText = true;
            this.layoutControlItem10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(46, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Text = "شماره فاکتور:";
            this.layoutControlItem10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem10.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem10.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AssociatedControl = this.txtDescriptionInOrder;
            this.layoutControlItem11.Bounds = new System.Drawing.Rectangle(0, 240, 597, 79);
            this.layoutControlItem11.DrawText = true;
            this.layoutControlItem11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Text = "توضحیات سفارش:";
            this.layoutControlItem11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem11.TextFixedSize = 20;
            this.layoutControlItem11.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Top;
            this.layoutControlItem11.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AssociatedControl = this.tableLayoutPanel8;
            this.layoutControlItem12.Bounds = new System.Drawing.Rectangle(0, 319, 597, 35);
            this.layoutControlItem12.DrawText = true;
            this.layoutControlItem12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Text = "کلیدواژه:";
            this.layoutControlItem12.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem12.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Right;
            this.layoutControlItem12.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.AssociatedControl = this.rlvTags;
            this.layoutControlItem13.Bounds = new System.Drawing.Rectangle(0, 354, 597, 104);
            this.layoutControlItem13.ClipText = false;
            this.layoutControlItem13.DrawText = true;
            this.layoutControlItem13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Text = "برای حذف از کلید DEL\u200Cاستفاده کنید";
            this.layoutControlItem13.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem13.TextFixedSize = 20;
            this.layoutControlItem13.TextPosition = Telerik.WinControls.UI.LayoutItemTextPosition.Bottom;
            this.layoutControlItem13.TextSizeMode = Telerik.WinControls.UI.LayoutItemTextSizeMode.Fixed;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AssociatedControl = this.btnNextPhase_Order;
            this.layoutControlItem14.Bounds = new System.Drawing.Rectangle(500, 458, 97, 35);
            this.layoutControlItem14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(46, 35);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Text = "layoutControlItem14";
            // 
            // personTableAdapter1
            // 
            this.personTableAdapter1.ClearBeforeFill = true;
            // 
            // ucFrmOrder_OrderDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radLayoutControl1);
            this.Name = "ucFrmOrder_OrderDetail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(597, 493);
            this.Load += new System.EventHandler(this.ucFrmOrder_OrderDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLayoutControl1)).EndInit();
            this.radLayoutControl1.ResumeLayout(false);
            this.radLayoutControl1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmxAcceptType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAcceptTypes)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopyFromTxtOrderItemCaption)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPersons)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendCompanyToExhibition)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIsPishFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFactorID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescriptionInOrder)).EndInit();
            this.tableLayoutPanel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKeyWord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rlvTags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNextPhase_Order)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadLayoutControl radLayoutControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadDropDownList cmxAcceptType;
        private Telerik.WinControls.UI.RadButton btnShowAcceptTypes;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem2;
        private Telerik.WinControls.UI.LayoutControlLabelItem layoutControlLabelItem1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPerson;
        private Telerik.WinControls.UI.RadButton btnSearchPersons;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem3;
        private System.Windows.Forms.Label lblAccount;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Label lblAccountForDoneOrders;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private System.Windows.Forms.MaskedTextBox txtEntryTime;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFactorDate;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Telerik.WinControls.UI.RadRadioButton rdbIsFactor;
        private Telerik.WinControls.UI.RadRadioButton rdbIsPishFactor;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem9;
        private System.Windows.Forms.NumericUpDown nudFactorID;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem10;
        private BELNOREL.Controls.RadFarsiTextBox txtDescriptionInOrder;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private Telerik.WinControls.UI.RadTextBoxControl txtKeyword;
        private Telerik.WinControls.UI.RadButton btnAddKeyWord;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem12;
        private Telerik.WinControls.UI.RadListView rlvTags;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem13;
        private Telerik.WinControls.UI.RadButton btnNextPhase_Order;
        private Telerik.WinControls.UI.LayoutControlItem layoutControlItem14;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter1;
    }
}
