using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmCheckAccountConflict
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
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvMain = new Telerik.WinControls.UI.RadGridView();
            this.checkAccountConflictBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chxShowHidden = new Telerik.WinControls.UI.RadCheckBox();
            this.chxNCDate = new Telerik.WinControls.UI.RadCheckBox();
            this.ucdpTo = new BELNOREL.UserControls.UCDatePicker();
            this.ucdpFrom = new BELNOREL.UserControls.UCDatePicker();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkAccountConflictTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.checkAccountConflictTableAdapter();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccountConflictBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowHidden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNCDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvMain
            // 
            this.dgvMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMain.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvMain.ForeColor = System.Drawing.Color.Black;
            this.dgvMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMain.Location = new System.Drawing.Point(0, 136);
            // 
            // 
            // 
            this.dgvMain.MasterTemplate.AllowAddNewRow = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 97;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "refID";
            gridViewDecimalColumn1.HeaderText = "شماره مرجع";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "refID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 85;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "refType";
            gridViewDecimalColumn2.HeaderText = "شرح مرجع";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "refType";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn2.Width = 112;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "personName";
            gridViewTextBoxColumn1.HeaderText = "نام فرد";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "personName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 91;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "desc";
            gridViewTextBoxColumn2.HeaderText = "توضیح";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "desc";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 426;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "conflictType";
            gridViewDecimalColumn3.HeaderText = "نوع تداخل";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "conflictType";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "personID";
            gridViewDecimalColumn4.HeaderText = "شناسه فرد";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "personID";
            gridViewDecimalColumn4.ReadOnly = true;
            this.dgvMain.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDateTimeColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
            this.dgvMain.MasterTemplate.DataSource = this.checkAccountConflictBindingSource;
            this.dgvMain.MasterTemplate.MultiSelect = true;
            this.dgvMain.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvMain.Size = new System.Drawing.Size(732, 291);
            this.dgvMain.TabIndex = 1;
            this.dgvMain.Text = "radGridView1";
            this.dgvMain.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvMain_CellFormatting);
            this.dgvMain.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvMain_ContextMenuOpening);
            // 
            // checkAccountConflictBindingSource
            // 
            this.checkAccountConflictBindingSource.DataMember = "checkAccountConflict";
            this.checkAccountConflictBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chxShowHidden);
            this.groupBox1.Controls.Add(this.chxNCDate);
            this.groupBox1.Controls.Add(this.ucdpTo);
            this.groupBox1.Controls.Add(this.ucdpFrom);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.cmxPerson);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(732, 136);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // chxShowHidden
            // 
            this.chxShowHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxShowHidden.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowHidden.Location = new System.Drawing.Point(380, 106);
            this.chxShowHidden.Name = "chxShowHidden";
            this.chxShowHidden.Size = new System.Drawing.Size(116, 17);
            this.chxShowHidden.TabIndex = 7;
            this.chxShowHidden.Text = "نمایش پنهان شده\u200Cها";
            this.chxShowHidden.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxNCDate_ToggleStateChanged);
            // 
            // chxNCDate
            // 
            this.chxNCDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxNCDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNCDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNCDate.Location = new System.Drawing.Point(55, 77);
            this.chxNCDate.Name = "chxNCDate";
            this.chxNCDate.Size = new System.Drawing.Size(84, 17);
            this.chxNCDate.TabIndex = 7;
            this.chxNCDate.Text = "در نظر نگرفتن";
            this.chxNCDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNCDate.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxNCDate_ToggleStateChanged);
            // 
            // ucdpTo
            // 
            this.ucdpTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucdpTo.DefaultTime = "00:00";
            this.ucdpTo.Enabled = false;
            this.ucdpTo.Location = new System.Drawing.Point(145, 76);
            this.ucdpTo.Name = "ucdpTo";
            this.ucdpTo.SelectedDate = null;
            this.ucdpTo.ShowTime = false;
            this.ucdpTo.Size = new System.Drawing.Size(203, 20);
            this.ucdpTo.TabIndex = 6;
            // 
            // ucdpFrom
            // 
            this.ucdpFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucdpFrom.DefaultTime = "00:00";
            this.ucdpFrom.Enabled = false;
            this.ucdpFrom.Location = new System.Drawing.Point(402, 76);
            this.ucdpFrom.Name = "ucdpFrom";
            this.ucdpFrom.SelectedDate = null;
            this.ucdpFrom.ShowTime = false;
            this.ucdpFrom.Size = new System.Drawing.Size(203, 20);
            this.ucdpFrom.TabIndex = 4;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(502, 102);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(103, 24);
            this.btnRefresh.TabIndex = 8;
            this.btnRefresh.Text = "بروزرسانی";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // cmxPerson
            // 
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.DataSource = this.personBindingSource;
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
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "id";
            gridViewDecimalColumn5.HeaderText = "#";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "id";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "sarfaslCode";
            gridViewTextBoxColumn3.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "sarfaslCode";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "personTypeSTR";
            gridViewTextBoxColumn4.HeaderText = "نوع فرد";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "personTypeSTR";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 86;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "pishvand";
            gridViewTextBoxColumn5.HeaderText = "پیشوند";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "pishvand";
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 91;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyName";
            gridViewTextBoxColumn7.HeaderText = "نام سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "companyName";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "fixedTel";
            gridViewTextBoxColumn8.Width = 77;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personMobiles";
            gridViewTextBoxColumn9.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "personMobiles";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 102;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "fax";
            gridViewTextBoxColumn10.HeaderText = "فکس";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "fax";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "website";
            gridViewTextBoxColumn11.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "website";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "postalCode";
            gridViewTextBoxColumn12.HeaderText = "کد پستی";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "postalCode";
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "entryDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "entryDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "companyID";
            gridViewDecimalColumn6.HeaderText = "کد سازمان";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "companyID";
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "creditKind";
            gridViewDecimalColumn7.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "creditKind";
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "manualCredit";
            gridViewDecimalColumn8.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "manualCredit";
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "priceGroupID";
            gridViewDecimalColumn9.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "priceGroupID";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "address";
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "address";
            gridViewTextBoxColumn14.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDuty";
            gridViewTextBoxColumn15.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDuty";
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "personType";
            gridViewDecimalColumn10.HeaderText = "نوع فرد";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "personType";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "description";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "description";
            gridViewDateTimeColumn3.AllowGroup = false;
            gridViewDateTimeColumn3.AllowResize = false;
            gridViewDateTimeColumn3.AllowSort = false;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "modifyDate";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.MinWidth = 0;
            gridViewDateTimeColumn3.Name = "modifyDate";
            gridViewDateTimeColumn3.VisibleInColumnChooser = false;
            gridViewDateTimeColumn3.Width = 1;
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
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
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
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn5,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewDateTimeColumn2,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn10,
            gridViewTextBoxColumn16,
            gridViewDateTimeColumn3,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn17,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23});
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
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Location = new System.Drawing.Point(145, 50);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(460, 20);
            this.cmxPerson.TabIndex = 2;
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
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(354, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "تا تاریخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(611, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(611, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "بر اساس یک فرد خاص:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(6, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(720, 30);
            this.label1.TabIndex = 0;
            this.label1.Text = "با توجه به خروج ناگهانی و ارسال/دریافت اشتباه از طرف سیستم سرور و موارد دیگر در سطرهای زیر تداخل به وجود آمده است. توصیه می\u200Cشود برای جلوگیری از تداخل حساب\u200Cها حتما به موارد زیر رسیدگی کنید.";
            // 
            // checkAccountConflictTableAdapter
            // 
            this.checkAccountConflictTableAdapter.ClearBeforeFill = true;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 427);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(732, 32);
            this.panel1.TabIndex = 10001;
            // 
            // frmCheckAccountConflict
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(732, 459);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmCheckAccountConflict";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "مشاهده تداخل حساب\u200Cها";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCheckAccountConflict_FormClosed);
            this.Load += new System.EventHandler(this.frmCheckAccountConflict_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheckAccountConflict_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAccountConflictBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowHidden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNCDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadGridView dgvMain;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private accountingDataSet accountingDataSet;
        private System.Windows.Forms.BindingSource checkAccountConflictBindingSource;
        private BELNOREL.ChapyarBT.accountingDataSetTableAdapters.checkAccountConflictTableAdapter checkAccountConflictTableAdapter;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPerson;
        private System.Windows.Forms.BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.UCDatePicker ucdpTo;
        private BELNOREL.UserControls.UCDatePicker ucdpFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadCheckBox chxNCDate;
        private Telerik.WinControls.UI.RadCheckBox chxShowHidden;
        private System.Windows.Forms.Panel panel1;
    }
}
