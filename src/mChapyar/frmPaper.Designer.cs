using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmPaper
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPaper));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbcMain = new Telerik.WinControls.UI.RadPageView();
            this.tabVahed = new Telerik.WinControls.UI.RadPageViewPage();
            this.label18 = new System.Windows.Forms.Label();
            this.cmxVahed = new Telerik.WinControls.UI.RadDropDownList();
            this.vahedBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label10 = new System.Windows.Forms.Label();
            this.dgvPaperVahed = new Telerik.WinControls.UI.RadGridView();
            this.vahedClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddVahed = new Telerik.WinControls.UI.RadButton();
            this.btnSearchVahed = new Telerik.WinControls.UI.RadButton();
            this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.cmxVahed2 = new Telerik.WinControls.UI.RadDropDownList();
            this.vahedClassBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPaperVahedRelation = new Telerik.WinControls.UI.RadGridView();
            this.paperVahedRelationClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cmxVahed1 = new Telerik.WinControls.UI.RadDropDownList();
            this.vahedClassBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRatio = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnAddVahedRelation = new Telerik.WinControls.UI.RadButton();
            this.pageMoreProperty = new Telerik.WinControls.UI.RadPageViewPage();
            this.dgvObjectProperties = new Telerik.WinControls.UI.RadGridView();
            this.objectPropertyClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.cmxObjectProperty = new Telerik.WinControls.UI.RadDropDownList();
            this.objectPropertyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddObjectProperty = new Telerik.WinControls.UI.RadButton();
            this.btnFrmManageObjectPropert = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxPaperType = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.btnSearchPaperType = new Telerik.WinControls.UI.RadButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmxDefaultPaperSizes = new Telerik.WinControls.UI.RadDropDownList();
            this.defaultPaperSizeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtGermaj = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAddDefaultPaperSize = new Telerik.WinControls.UI.RadButton();
            this.txtHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtWidth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnSearchPaperMaterial = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmxPaperMaterial = new Telerik.WinControls.UI.RadDropDownList();
            this.idNameTableBindingSource_paperMaterial = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet_paperMaterial = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnAddGroup = new Telerik.WinControls.UI.RadButton();
            this.cmxRaste = new mChapyar.user_control.ucSelectItem();
            this.cmxGroups = new mChapyar.user_control.ucSelectItem();
            this.label19 = new System.Windows.Forms.Label();
            this.cmxPaperBrand = new mChapyar.user_control.ucSelectItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.vahedTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter();
            this.idNameTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.defaultPaperSizeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter();
            this.objectPropertyTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.tabVahed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahed.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchVahed)).BeginInit();
            this.radPageViewPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahedRelation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahedRelation.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperVahedRelationClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahedRelation)).BeginInit();
            this.pageMoreProperty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectProperties.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertyClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxObjectProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddObjectProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmManageObjectPropert)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPaperType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPaperType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPaperSizes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaperSizeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultPaperSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPaperMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPaperMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource_paperMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet_paperMaterial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbcMain);
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(624, 400);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات کاغذ";
            // 
            // tbcMain
            // 
            this.tbcMain.Controls.Add(this.tabVahed);
            this.tbcMain.Controls.Add(this.radPageViewPage2);
            this.tbcMain.Controls.Add(this.pageMoreProperty);
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(3, 175);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedPage = this.pageMoreProperty;
            this.tbcMain.Size = new System.Drawing.Size(618, 222);
            this.tbcMain.TabIndex = 15;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.tbcMain.GetChildAt(0))).StripButtons = unchecked((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // tabVahed
            // 
            this.tabVahed.Controls.Add(this.label18);
            this.tabVahed.Controls.Add(this.cmxVahed);
            this.tabVahed.Controls.Add(this.label10);
            this.tabVahed.Controls.Add(this.dgvPaperVahed);
            this.tabVahed.Controls.Add(this.btnAddVahed);
            this.tabVahed.Controls.Add(this.btnSearchVahed);
            this.tabVahed.ItemSize = new System.Drawing.SizeF(59F, 28F);
            this.tabVahed.Location = new System.Drawing.Point(10, 37);
            this.tabVahed.Name = "tabVahed";
            this.tabVahed.Size = new System.Drawing.Size(573, 151);
            this.tabVahed.Text = "واحدبندی";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(539, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "واحد:";
            // 
            // cmxVahed
            // 
            this.cmxVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxVahed.AutoCompleteDisplayMember = "name";
            this.cmxVahed.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxVahed.AutoCompleteValueMember = "id";
            this.cmxVahed.DataSource = this.vahedBindingSource;
            this.cmxVahed.DisplayMember = "name";
            this.cmxVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxVahed.Location = new System.Drawing.Point(370, 4);
            this.cmxVahed.MaxLength = 65535;
            this.cmxVahed.Name = "cmxVahed";
            this.cmxVahed.Size = new System.Drawing.Size(163, 19);
            this.cmxVahed.TabIndex = 0;
            this.cmxVahed.ValueMember = "id";
            // 
            // vahedBindingSource
            // 
            this.vahedBindingSource.DataMember = "vahed";
            this.vahedBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(537, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(0, 13);
            this.label10.TabIndex = 2;
            // 
            // dgvPaperVahed
            // 
            this.dgvPaperVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPaperVahed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvPaperVahed.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPaperVahed.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvPaperVahed.ForeColor = System.Drawing.Color.Black;
            this.dgvPaperVahed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPaperVahed.Location = new System.Drawing.Point(3, 29);
            // 
            // 
            // 
            this.dgvPaperVahed.MasterTemplate.AllowAddNewRow = false;
            this.dgvPaperVahed.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowResize = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.AllowHide = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "NAME";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "NAME";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 140;
            gridViewCommandColumn1.AllowHide = false;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.Name = "deleteColumn";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 36;
            gridViewDecimalColumn2.DataType = typeof(float);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "AMOUNT_IN_VAHED";
            gridViewDecimalColumn2.HeaderText = "AMOUNT_IN_VAHED";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "AMOUNT_IN_VAHED";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowHide = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "پیشفرض؟";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isDefault";
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 60;
            this.dgvPaperVahed.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewCommandColumn1,
            gridViewDecimalColumn2,
            gridViewCheckBoxColumn1});
            this.dgvPaperVahed.MasterTemplate.DataSource = this.vahedClassBindingSource;
            this.dgvPaperVahed.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvPaperVahed.Name = "dgvPaperVahed";
            this.dgvPaperVahed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPaperVahed.ShowGroupPanel = false;
            this.dgvPaperVahed.Size = new System.Drawing.Size(567, 121);
            this.dgvPaperVahed.TabIndex = 3;
            this.dgvPaperVahed.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvPaperVahed_CellFormatting);
            this.dgvPaperVahed.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPaperVahed_CellEndEdit);
            this.dgvPaperVahed.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPaperVahed_CellClick);
            // 
            // vahedClassBindingSource
            // 
            this.vahedClassBindingSource.DataSource = typeof(mChapyar.database_classes.vahedClass);
            // 
            // btnAddVahed
            // 
            this.btnAddVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddVahed.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddVahed.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddVahed.Location = new System.Drawing.Point(266, 3);
            this.btnAddVahed.Name = "btnAddVahed";
            this.btnAddVahed.Size = new System.Drawing.Size(56, 20);
            this.btnAddVahed.TabIndex = 2;
            this.btnAddVahed.Text = "افزودن";
            this.btnAddVahed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddVahed.Click += new System.EventHandler(this.btnAddVahed_Click);
            // 
            // btnSearchVahed
            // 
            this.btnSearchVahed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchVahed.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchVahed.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchVahed.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchVahed.Location = new System.Drawing.Point(328, 3);
            this.btnSearchVahed.Name = "btnSearchVahed";
            this.btnSearchVahed.Size = new System.Drawing.Size(33, 20);
            this.btnSearchVahed.TabIndex = 1;
            this.btnSearchVahed.Text = "...";
            this.btnSearchVahed.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchVahed.Click += new System.EventHandler(this.btnSearchVahed_Click);
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.cmxVahed2);
            this.radPageViewPage2.Controls.Add(this.dgvPaperVahedRelation);
            this.radPageViewPage2.Controls.Add(this.cmxVahed1);
            this.radPageViewPage2.Controls.Add(this.label14);
            this.radPageViewPage2.Controls.Add(this.label13);
            this.radPageViewPage2.Controls.Add(this.label15);
            this.radPageViewPage2.Controls.Add(this.label11);
            this.radPageViewPage2.Controls.Add(this.txtRatio);
            this.radPageViewPage2.Controls.Add(this.btnAddVahedRelation);
            this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(94F, 28F);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 37);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(573, 151);
            this.radPageViewPage2.Text = "رابطه بین واحدها";
            // 
            // cmxVahed2
            // 
            this.cmxVahed2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxVahed2.AutoCompleteDisplayMember = "NAME";
            this.cmxVahed2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxVahed2.AutoCompleteValueMember = "ID";
            this.cmxVahed2.DataSource = this.vahedClassBindingSource2;
            this.cmxVahed2.DisplayMember = "NAME";
            this.cmxVahed2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxVahed2.Location = new System.Drawing.Point(184, 3);
            this.cmxVahed2.Name = "cmxVahed2";
            this.cmxVahed2.Size = new System.Drawing.Size(97, 19);
            this.cmxVahed2.TabIndex = 4;
            this.cmxVahed2.ValueMember = "ID";
            this.cmxVahed2.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxVahed1_2_SelectedIndexChanged);
            // 
            // vahedClassBindingSource2
            // 
            this.vahedClassBindingSource2.DataSource = typeof(mChapyar.database_classes.vahedClass);
            // 
            // dgvPaperVahedRelation
            // 
            this.dgvPaperVahedRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPaperVahedRelation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvPaperVahedRelation.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvPaperVahedRelation.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvPaperVahedRelation.ForeColor = System.Drawing.Color.Black;
            this.dgvPaperVahedRelation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvPaperVahedRelation.Location = new System.Drawing.Point(3, 28);
            // 
            // 
            // 
            this.dgvPaperVahedRelation.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "ID";
            gridViewDecimalColumn3.HeaderText = "ID";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "ID";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "PAPER_ID";
            gridViewDecimalColumn4.HeaderText = "شناسه کاغذ";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "PAPER_ID";
            gridViewDecimalColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "PAPER_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "PAPER_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.Width = 88;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "VAHED_ID_1";
            gridViewDecimalColumn5.HeaderText = "واحد اول";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "VAHED_ID_1";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "VAHED1_NAME";
            gridViewTextBoxColumn3.HeaderText = "نام واحد اول";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "VAHED1_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 80;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "VAHED_ID_2";
            gridViewDecimalColumn6.HeaderText = "واحد دوم";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "VAHED_ID_2";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "VAHED2_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام واحد دوم";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "VAHED2_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 85;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "RATIO_1_TO_2";
            gridViewDecimalColumn7.HeaderText = "نسبت واحد ۱ به ۲";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "RATIO_1_TO_2";
            gridViewDecimalColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn7.Width = 106;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.AllowSort = false;
            gridViewTextBoxColumn5.DataType = typeof(BELNOREL.MathOperationTypeEnum);
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "OPERATION_TYPE";
            gridViewTextBoxColumn5.HeaderText = "عملگر";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "OPERATION_TYPE";
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn5.Width = 66;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "OperationTypeString";
            gridViewTextBoxColumn6.HeaderText = "عملگر";
            gridViewTextBoxColumn6.Name = "OperationTypeString";
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 73;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.Name = "deleteColumn";
            gridViewCommandColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn2.Width = 36;
            this.dgvPaperVahedRelation.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewCommandColumn2});
            this.dgvPaperVahedRelation.MasterTemplate.DataSource = this.paperVahedRelationClassBindingSource;
            this.dgvPaperVahedRelation.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvPaperVahedRelation.Name = "dgvPaperVahedRelation";
            this.dgvPaperVahedRelation.ReadOnly = true;
            this.dgvPaperVahedRelation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPaperVahedRelation.ShowGroupPanel = false;
            this.dgvPaperVahedRelation.Size = new System.Drawing.Size(567, 117);
            this.dgvPaperVahedRelation.TabIndex = 7;
            this.dgvPaperVahedRelation.Text = "dgvPaperVahedRelation";
            this.dgvPaperVahedRelation.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvPaperVahedRelation_CellClick);
            // 
            // paperVahedRelationClassBindingSource
            // 
            this.paperVahedRelationClassBindingSource.DataSource = typeof(mChapyar.database_classes.paperVahedRelationClass);
            // 
            // cmxVahed1
            // 
            this.cmxVahed1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxVahed1.AutoCompleteDisplayMember = "NAME";
            this.cmxVahed1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxVahed1.AutoCompleteValueMember = "ID";
            this.cmxVahed1.DataSource = this.vahedClassBindingSource1;
            this.cmxVahed1.DisplayMember = "NAME";
            this.cmxVahed1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxVahed1.Location = new System.Drawing.Point(433, 3);
            this.cmxVahed1.Name = "cmxVahed1";
            this.cmxVahed1.Size = new System.Drawing.Size(97, 19);
            this.cmxVahed1.TabIndex = 0;
            this.cmxVahed1.ValueMember = "ID";
            this.cmxVahed1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxVahed1_2_SelectedIndexChanged);
            // 
            // vahedClassBindingSource1
            // 
            this.vahedClassBindingSource1.DataSource = typeof(mChapyar.database_classes.vahedClass);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(287, 6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(51, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "برابر واحد";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(392, 6);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "معادل";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(146, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(32, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "است.";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(539, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "واحد";
            // 
            // txtRatio
            // 
            this.txtRatio.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRatio.ALLOW_NEGATIVE = false;
            this.txtRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRatio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRatio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRatio.Location = new System.Drawing.Point(344, 2);
            this.txtRatio.MaxScaleDigits = 4;
            this.txtRatio.MONEY = false;
            this.txtRatio.Name = "txtRatio";
            this.txtRatio.NUMERIC = true;
            this.txtRatio.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRatio.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRatio.SELECT_ALL_ON_FOCUS = true;
            this.txtRatio.Size = new System.Drawing.Size(42, 20);
            this.txtRatio.TabIndex = 2;
            this.txtRatio.Text = "1";
            // 
            // btnAddVahedRelation
            // 
            this.btnAddVahedRelation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddVahedRelation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddVahedRelation.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddVahedRelation.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddVahedRelation.Location = new System.Drawing.Point(84, 2);
            this.btnAddVahedRelation.Name = "btnAddVahedRelation";
            this.btnAddVahedRelation.Size = new System.Drawing.Size(56, 20);
            this.btnAddVahedRelation.TabIndex = 6;
            this.btnAddVahedRelation.Text = "افزودن";
            this.btnAddVahedRelation.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddVahedRelation.Click += new System.EventHandler(this.btnAddVahedRelation_Click);
            // 
            // pageMoreProperty
            // 
            this.pageMoreProperty.Controls.Add(this.dgvObjectProperties);
            this.pageMoreProperty.Controls.Add(this.label16);
            this.pageMoreProperty.Controls.Add(this.cmxObjectProperty);
            this.pageMoreProperty.Controls.Add(this.btnAddObjectProperty);
            this.pageMoreProperty.Controls.Add(this.btnFrmManageObjectPropert);
            this.pageMoreProperty.ItemSize = new System.Drawing.SizeF(97F, 28F);
            this.pageMoreProperty.Location = new System.Drawing.Point(10, 37);
            this.pageMoreProperty.Name = "pageMoreProperty";
            this.pageMoreProperty.Size = new System.Drawing.Size(597, 174);
            this.pageMoreProperty.Text = "خصوصیات بیشتر";
            // 
            // dgvObjectProperties
            // 
            this.dgvObjectProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvObjectProperties.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvObjectProperties.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvObjectProperties.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvObjectProperties.ForeColor = System.Drawing.Color.Black;
            this.dgvObjectProperties.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvObjectProperties.Location = new System.Drawing.Point(3, 34);
            // 
            // 
            // 
            this.dgvObjectProperties.MasterTemplate.AllowAddNewRow = false;
            this.dgvObjectProperties.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "ID";
            gridViewDecimalColumn8.HeaderText = "شناسه";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "ID";
            gridViewDecimalColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "NAME";
            gridViewTextBoxColumn7.HeaderText = "نام";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "NAME";
            gridViewTextBoxColumn7.Width = 108;
            gridViewDecimalColumn9.DataType = typeof(WelsaNex.IValueObjectNS.ObjectTypeEnum);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "OBJECT_TYPE";
            gridViewDecimalColumn9.HeaderText = "نوع";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "OBJECT_TYPE";
            gridViewDecimalColumn9.Width = 85;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "NUMBER_OF_FLOATING_NUMBERS";
            gridViewDecimalColumn10.HeaderText = "تعداد رقم اعشار";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.Name = "NUMBER_OF_FLOATING_NUMBERS";
            gridViewDecimalColumn10.Width = 111;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "STRING_OF_WORDS";
            gridViewTextBoxColumn8.HeaderText = "اعضای مجموعه";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "STRING_OF_WORDS";
            gridViewTextBoxColumn8.Width = 143;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "DEFAULT_VALUE";
            gridViewTextBoxColumn9.HeaderText = "مقدار پیش‌فرض";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "DEFAULT_VALUE";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn10.HeaderText = "توضیحات";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "DESCRIPTION";
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "حذف";
            gridViewCommandColumn3.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn3.Image")));
            gridViewCommandColumn3.Name = "deleteColumn";
            gridViewCommandColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn3.Width = 36;
            this.dgvObjectProperties.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn8,
            gridViewTextBoxColumn7,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn10,
            gridViewCommandColumn3});
            this.dgvObjectProperties.MasterTemplate.DataSource = this.objectPropertyClassBindingSource;
            this.dgvObjectProperties.MasterTemplate.EnableGrouping = false;
            this.dgvObjectProperties.MasterTemplate.EnableSorting = false;
            this.dgvObjectProperties.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.dgvObjectProperties.Name = "dgvObjectProperties";
            this.dgvObjectProperties.ReadOnly = true;
            this.dgvObjectProperties.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvObjectProperties.ShowGroupPanel = false;
            this.dgvObjectProperties.Size = new System.Drawing.Size(591, 131);
            this.dgvObjectProperties.TabIndex = 3;
            this.dgvObjectProperties.Text = "radGridView1";
            this.dgvObjectProperties.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.radGridView1_CellFormatting);
            this.dgvObjectProperties.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvObjectProperties_CellClick);
            // 
            // objectPropertyClassBindingSource
            // 
            this.objectPropertyClassBindingSource.DataSource = typeof(mChapyar.database_classes.objectPropertyClass);
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(523, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(58, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "خصوصیت:";
            // 
            // cmxObjectProperty
            // 
            this.cmxObjectProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxObjectProperty.AutoCompleteDisplayMember = "name";
            this.cmxObjectProperty.AutoCompleteValueMember = "id";
            this.cmxObjectProperty.DataSource = this.objectPropertyBindingSource;
            this.cmxObjectProperty.DisplayMember = "name";
            this.cmxObjectProperty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxObjectProperty.Location = new System.Drawing.Point(354, 10);
            this.cmxObjectProperty.Name = "cmxObjectProperty";
            this.cmxObjectProperty.Size = new System.Drawing.Size(163, 19);
            this.cmxObjectProperty.TabIndex = 0;
            this.cmxObjectProperty.ValueMember = "id";
            this.cmxObjectProperty.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaperTypeAndMAterial_SelectedIndexChanged);
            // 
            // objectPropertyBindingSource
            // 
            this.objectPropertyBindingSource.DataMember = "objectProperty";
            this.objectPropertyBindingSource.DataSource = this.chapYarDataSet;
            // 
            // btnAddObjectProperty
            // 
            this.btnAddObjectProperty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddObjectProperty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddObjectProperty.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddObjectProperty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddObjectProperty.Location = new System.Drawing.Point(251, 10);
            this.btnAddObjectProperty.Name = "btnAddObjectProperty";
            this.btnAddObjectProperty.Size = new System.Drawing.Size(56, 20);
            this.btnAddObjectProperty.TabIndex = 2;
            this.btnAddObjectProperty.Text = "افزودن";
            this.btnAddObjectProperty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddObjectProperty.Click += new System.EventHandler(this.btnAddObjectProperty_Click);
            // 
            // btnFrmManageObjectPropert
            // 
            this.btnFrmManageObjectPropert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFrmManageObjectPropert.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFrmManageObjectPropert.Image = global::mChapyar.Properties.Resources.search1;
            this.btnFrmManageObjectPropert.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFrmManageObjectPropert.Location = new System.Drawing.Point(313, 10);
            this.btnFrmManageObjectPropert.Name = "btnFrmManageObjectPropert";
            this.btnFrmManageObjectPropert.Size = new System.Drawing.Size(32, 20);
            this.btnFrmManageObjectPropert.TabIndex = 1;
            this.btnFrmManageObjectPropert.Text = "...";
            this.btnFrmManageObjectPropert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFrmManageObjectPropert.Click += new System.EventHandler(this.btnFrmManageObjectPropert_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxPaperType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSearchPaperType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label17, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cmxDefaultPaperSizes, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGermaj, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label5, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAddDefaultPaperSize, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtHeight, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label12, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtWidth, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSearchPaperMaterial, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxPaperMaterial, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddGroup, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmxRaste, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.cmxGroups, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.label19, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmxPaperBrand, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(618, 158);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(541, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "نوع:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxPaperType
            // 
            this.cmxPaperType.AutoCompleteDisplayMember = "name";
            this.cmxPaperType.AutoCompleteValueMember = "id";
            this.cmxPaperType.DataSource = this.idNameTableBindingSource;
            this.cmxPaperType.DisplayMember = "name";
            this.cmxPaperType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxPaperType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPaperType.Location = new System.Drawing.Point(401, 3);
            this.cmxPaperType.Name = "cmxPaperType";
            this.cmxPaperType.Size = new System.Drawing.Size(134, 19);
            this.cmxPaperType.TabIndex = 0;
            this.cmxPaperType.ValueMember = "id";
            this.cmxPaperType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaperTypeAndMAterial_SelectedIndexChanged);
            // 
            // idNameTableBindingSource
            // 
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Location = new System.Drawing.Point(241, 130);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(114, 26);
            this.label8.TabIndex = 16;
            this.label8.Text = "گروه:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearchPaperType
            // 
            this.btnSearchPaperType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearchPaperType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPaperType.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPaperType.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPaperType.Location = new System.Drawing.Point(361, 3);
            this.btnSearchPaperType.Name = "btnSearchPaperType";
            this.btnSearchPaperType.Size = new System.Drawing.Size(34, 20);
            this.btnSearchPaperType.TabIndex = 1;
            this.btnSearchPaperType.Text = "...";
            this.btnSearchPaperType.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchPaperType.Click += new System.EventHandler(this.btnSearchPaperType_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(541, 130);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(74, 26);
            this.label7.TabIndex = 17;
            this.label7.Text = "رسته مربوطه:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(541, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 26);
            this.label3.TabIndex = 0;
            this.label3.Text = "گرماژ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtName, 7);
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtName.Location = new System.Drawing.Point(31, 107);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(504, 21);
            this.txtName.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label17, 4);
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(31, 78);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(204, 26);
            this.label17.TabIndex = 10;
            this.label17.Text = "اندازه‌ها بر حسب سانتی‌متر وارد شود.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(541, 104);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "عنوان:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxDefaultPaperSizes
            // 
            this.cmxDefaultPaperSizes.AutoCompleteDisplayMember = "name";
            this.cmxDefaultPaperSizes.AutoCompleteValueMember = "id";
            this.tableLayoutPanel1.SetColumnSpan(this.cmxDefaultPaperSizes, 2);
            this.cmxDefaultPaperSizes.DataSource = this.defaultPaperSizeBindingSource;
            this.cmxDefaultPaperSizes.DisplayMember = "name";
            this.cmxDefaultPaperSizes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxDefaultPaperSizes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPaperSizes.Location = new System.Drawing.Point(361, 55);
            this.cmxDefaultPaperSizes.Name = "cmxDefaultPaperSizes";
            this.cmxDefaultPaperSizes.Size = new System.Drawing.Size(174, 19);
            this.cmxDefaultPaperSizes.TabIndex = 5;
            this.cmxDefaultPaperSizes.Text = "انتخاب کنید";
            this.cmxDefaultPaperSizes.ValueMember = "id";
            this.cmxDefaultPaperSizes.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxDefaultPaperSizes_SelectedIndexChanged);
            // 
            // defaultPaperSizeBindingSource
            // 
            this.defaultPaperSizeBindingSource.DataMember = "defaultPaperSize";
            this.defaultPaperSizeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // txtGermaj
            // 
            this.txtGermaj.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtGermaj.ALLOW_NEGATIVE = false;
            this.txtGermaj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtGermaj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtGermaj, 2);
            this.txtGermaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGermaj.Location = new System.Drawing.Point(361, 29);
            this.txtGermaj.MaxScaleDigits = 4;
            this.txtGermaj.MONEY = false;
            this.txtGermaj.Name = "txtGermaj";
            this.txtGermaj.NUMERIC = true;
            this.txtGermaj.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtGermaj.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtGermaj.SELECT_ALL_ON_FOCUS = true;
            this.txtGermaj.Size = new System.Drawing.Size(174, 20);
            this.txtGermaj.TabIndex = 4;
            this.txtGermaj.Text = "0";
            this.txtGermaj.TextChanged += new System.EventHandler(this.txtTitleMaker_changed);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Location = new System.Drawing.Point(541, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 26);
            this.label6.TabIndex = 8;
            this.label6.Text = "اندازه کاغذ:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(241, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 26);
            this.label5.TabIndex = 0;
            this.label5.Text = "گرم";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnAddDefaultPaperSize
            // 
            this.btnAddDefaultPaperSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddDefaultPaperSize.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddDefaultPaperSize.Image = global::mChapyar.Properties.Resources.search1;
            this.btnAddDefaultPaperSize.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDefaultPaperSize.Location = new System.Drawing.Point(31, 55);
            this.btnAddDefaultPaperSize.Name = "btnAddDefaultPaperSize";
            this.btnAddDefaultPaperSize.Size = new System.Drawing.Size(50, 20);
            this.btnAddDefaultPaperSize.TabIndex = 9;
            this.btnAddDefaultPaperSize.Text = "...";
            this.btnAddDefaultPaperSize.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddDefaultPaperSize.Click += new System.EventHandler(this.btnAddDefaultPaperSize_Click);
            // 
            // txtHeight
            // 
            this.txtHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeight.ALLOW_NEGATIVE = false;
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeight.Location = new System.Drawing.Point(91, 55);
            this.txtHeight.MaxScaleDigits = 4;
            this.txtHeight.MONEY = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NUMERIC = true;
            this.txtHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtHeight.Size = new System.Drawing.Size(44, 20);
            this.txtHeight.TabIndex = 8;
            this.txtHeight.Text = "0";
            this.txtHeight.TextChanged += new System.EventHandler(this.txtTitleMaker_changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(141, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 26);
            this.label12.TabIndex = 7;
            this.label12.Text = "طول:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWidth
            // 
            this.txtWidth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidth.ALLOW_NEGATIVE = false;
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWidth.Location = new System.Drawing.Point(191, 55);
            this.txtWidth.MaxScaleDigits = 4;
            this.txtWidth.MONEY = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NUMERIC = true;
            this.txtWidth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.SELECT_ALL_ON_FOCUS = true;
            this.txtWidth.Size = new System.Drawing.Size(44, 20);
            this.txtWidth.TabIndex = 6;
            this.txtWidth.Text = "0";
            this.txtWidth.TextChanged += new System.EventHandler(this.txtTitleMaker_changed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(241, 52);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 26);
            this.label9.TabIndex = 10;
            this.label9.Text = "عرض:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearchPaperMaterial
            // 
            this.btnSearchPaperMaterial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPaperMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPaperMaterial.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPaperMaterial.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPaperMaterial.Location = new System.Drawing.Point(31, 3);
            this.btnSearchPaperMaterial.Name = "btnSearchPaperMaterial";
            this.btnSearchPaperMaterial.Size = new System.Drawing.Size(50, 20);
            this.btnSearchPaperMaterial.TabIndex = 3;
            this.btnSearchPaperMaterial.Text = "...";
            this.btnSearchPaperMaterial.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchPaperMaterial.Click += new System.EventHandler(this.btnSearchPaperMaterial_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(241, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "جنس کاغذ:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxPaperMaterial
            // 
            this.cmxPaperMaterial.AutoCompleteDisplayMember = "name";
            this.cmxPaperMaterial.AutoCompleteValueMember = "id";
            this.tableLayoutPanel1.SetColumnSpan(this.cmxPaperMaterial, 3);
            this.cmxPaperMaterial.DataSource = this.idNameTableBindingSource_paperMaterial;
            this.cmxPaperMaterial.DisplayMember = "name";
            this.cmxPaperMaterial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxPaperMaterial.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPaperMaterial.Location = new System.Drawing.Point(91, 3);
            this.cmxPaperMaterial.Name = "cmxPaperMaterial";
            this.cmxPaperMaterial.Size = new System.Drawing.Size(144, 19);
            this.cmxPaperMaterial.TabIndex = 2;
            this.cmxPaperMaterial.ValueMember = "id";
            this.cmxPaperMaterial.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaperTypeAndMAterial_SelectedIndexChanged);
            // 
            // idNameTableBindingSource_paperMaterial
            // 
            this.idNameTableBindingSource_paperMaterial.DataMember = "idNameTable";
            this.idNameTableBindingSource_paperMaterial.DataSource = this.chapYarDataSet_paperMaterial;
            // 
            // chapYarDataSet_paperMaterial
            // 
            this.chapYarDataSet_paperMaterial.DataSetName = "chapYarDataSet";
            this.chapYarDataSet_paperMaterial.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnAddGroup
            // 
            this.btnAddGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddGroup.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddGroup.Location = new System.Drawing.Point(31, 133);
            this.btnAddGroup.Name = "btnAddGroup";
            this.btnAddGroup.Size = new System.Drawing.Size(50, 20);
            this.btnAddGroup.TabIndex = 14;
            this.btnAddGroup.Text = "جدید";
            this.btnAddGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
            // 
            // cmxRaste
            // 
            this.cmxRaste.Caption = "";
            this.cmxRaste.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxRaste, 2);
            this.cmxRaste.HelperValue1 = null;
            this.cmxRaste.HelperValue2 = null;
            this.cmxRaste.ListType = mChapyar.user_control.ItemListType.Raste_offset_digitall;
            this.cmxRaste.Location = new System.Drawing.Point(361, 133);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxRaste.SearchManageFormRestricted = false;
            this.cmxRaste.SelectedIndex = -1;
            this.cmxRaste.SelectedInt = -1;
            this.cmxRaste.SelectedValue = null;
            this.cmxRaste.ShowSearchButton = true;
            this.cmxRaste.Size = new System.Drawing.Size(174, 20);
            this.cmxRaste.TabIndex = 18;
            this.cmxRaste.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRaste_SelectedIndexChanged);
            // 
            // cmxGroups
            // 
            this.cmxGroups.Caption = "";
            this.cmxGroups.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxGroups, 3);
            this.cmxGroups.HelperValue1 = null;
            this.cmxGroups.HelperValue2 = null;
            this.cmxGroups.ListType = mChapyar.user_control.ItemListType.Groups_BasedOn_Raste;
            this.cmxGroups.Location = new System.Drawing.Point(91, 133);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxGroups.SearchManageFormRestricted = false;
            this.cmxGroups.SelectedIndex = -1;
            this.cmxGroups.SelectedInt = -1;
            this.cmxGroups.SelectedValue = null;
            this.cmxGroups.ShowSearchButton = false;
            this.cmxGroups.Size = new System.Drawing.Size(144, 20);
            this.cmxGroups.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(541, 78);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(74, 26);
            this.label19.TabIndex = 0;
            this.label19.Text = "مارک (برند):";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxPaperBrand
            // 
            this.cmxPaperBrand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPaperBrand.Caption = "";
            this.cmxPaperBrand.CaptionWidth = 50;
            this.tableLayoutPanel1.SetColumnSpan(this.cmxPaperBrand, 2);
            this.cmxPaperBrand.HelperValue1 = null;
            this.cmxPaperBrand.HelperValue2 = null;
            this.cmxPaperBrand.ListType = mChapyar.user_control.ItemListType.IDNameTable;
            this.cmxPaperBrand.Location = new System.Drawing.Point(361, 81);
            this.cmxPaperBrand.Name = "cmxPaperBrand";
            this.cmxPaperBrand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPaperBrand.SearchManageFormRestricted = false;
            this.cmxPaperBrand.SelectedIndex = -1;
            this.cmxPaperBrand.SelectedInt = -1;
            this.cmxPaperBrand.SelectedValue = null;
            this.cmxPaperBrand.ShowSearchButton = true;
            this.cmxPaperBrand.Size = new System.Drawing.Size(174, 20);
            this.cmxPaperBrand.TabIndex = 19;
            this.cmxPaperBrand.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxPaperBrand_SelectedIndexChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // vahedTableAdapter
            // 
            this.vahedTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // defaultPaperSizeTableAdapter
            // 
            this.defaultPaperSizeTableAdapter.ClearBeforeFill = true;
            // 
            // objectPropertyTableAdapter
            // 
            this.objectPropertyTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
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
            this.btnCancel.Location = new System.Drawing.Point(429, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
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
            this.btnSubmit.Location = new System.Drawing.Point(528, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(93, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 400);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmPaper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(624, 431);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "frmPaper";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کاغذ";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPaper_FormClosed);
            this.Load += new System.EventHandler(this.frmPaper_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPaper_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
            this.tbcMain.ResumeLayout(false);
            this.tabVahed.ResumeLayout(false);
            this.tabVahed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahed.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchVahed)).EndInit();
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahedRelation.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaperVahedRelation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperVahedRelationClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVahed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vahedClassBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddVahedRelation)).EndInit();
            this.pageMoreProperty.ResumeLayout(false);
            this.pageMoreProperty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectProperties.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvObjectProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertyClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxObjectProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddObjectProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFrmManageObjectPropert)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPaperType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPaperType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPaperSizes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.defaultPaperSizeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultPaperSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPaperMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPaperMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource_paperMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet_paperMaterial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtGermaj;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizes;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private Telerik.WinControls.UI.RadButton btnAddDefaultPaperSize;
        private System.Windows.Forms.Label label6;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadPageView tbcMain;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadButton btnAddGroup;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadPageViewPage pageMoreProperty;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource vahedBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.vahedTableAdapter vahedTableAdapter;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadButton btnAddVahedRelation;
        private Telerik.WinControls.UI.RadDropDownList cmxVahed1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRatio;
        private Telerik.WinControls.UI.RadGridView dgvPaperVahedRelation;
        private Telerik.WinControls.UI.RadDropDownList cmxVahed2;
        private System.Windows.Forms.BindingSource vahedClassBindingSource1;
        private System.Windows.Forms.BindingSource vahedClassBindingSource2;
        private Telerik.WinControls.UI.RadDropDownList cmxPaperMaterial;
        private Telerik.WinControls.UI.RadDropDownList cmxPaperType;
        private Telerik.WinControls.UI.RadButton btnSearchPaperMaterial;
        private Telerik.WinControls.UI.RadButton btnSearchPaperType;
        private System.Windows.Forms.BindingSource idNameTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private System.Windows.Forms.BindingSource idNameTableBindingSource_paperMaterial;
        private chapYarDataSet chapYarDataSet_paperMaterial;
        private System.Windows.Forms.BindingSource defaultPaperSizeBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadButton btnAddObjectProperty;
        private Telerik.WinControls.UI.RadGridView dgvObjectProperties;
        private Telerik.WinControls.UI.RadDropDownList cmxObjectProperty;
        private Telerik.WinControls.UI.RadButton btnFrmManageObjectPropert;
        private System.Windows.Forms.BindingSource objectPropertyBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter objectPropertyTableAdapter;
        private System.Windows.Forms.BindingSource objectPropertyClassBindingSource;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.BindingSource paperVahedRelationClassBindingSource;
        private Telerik.WinControls.UI.RadPageViewPage tabVahed;
        private Telerik.WinControls.UI.RadDropDownList cmxVahed;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadGridView dgvPaperVahed;
        private Telerik.WinControls.UI.RadButton btnAddVahed;
        private Telerik.WinControls.UI.RadButton btnSearchVahed;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.BindingSource vahedClassBindingSource;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private mChapyar.user_control.ucSelectItem cmxRaste;
        private mChapyar.user_control.ucSelectItem cmxGroups;
        private System.Windows.Forms.Label label19;
        private mChapyar.user_control.ucSelectItem cmxPaperBrand;
        private System.Windows.Forms.Panel panel1;
    }
}
