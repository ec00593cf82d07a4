using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmManageMaterial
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.kalaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.materialPartsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rlvServices = new Telerik.WinControls.UI.RadListView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCalcWithKalaCombination = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteItem = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucDatePicker1 = new BELNOREL.UserControls.UCDatePicker();
            this.cmxStore = new mChapyar.user_control.ucSelectItem();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtOverallPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvMaterials = new Telerik.WinControls.UI.RadGridView();
            this.kalaTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.materialPartsTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.materialPartsTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialPartsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rlvServices)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCalcWithKalaCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteItem)).BeginInit();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // kalaBindingSource
            // 
            this.kalaBindingSource.DataMember = "kala";
            this.kalaBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // materialPartsBindingSource
            // 
            this.materialPartsBindingSource.DataMember = "materialParts";
            this.materialPartsBindingSource.DataSource = this.inventoryDataSet;
            // 
            // inventoryDataSet
            // 
            this.inventoryDataSet.DataSetName = "inventoryDataSet";
            this.inventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rlvServices);
            this.groupBox2.Controls.Add(this.panel3);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(795, 147);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "آیتم‌ها و خدمات انتخاب‌شده";
            // 
            // rlvServices
            // 
            this.rlvServices.AllowArbitraryItemHeight = true;
            this.rlvServices.AllowArbitraryItemWidth = true;
            this.rlvServices.AllowDragDrop = true;
            this.rlvServices.AllowDrop = true;
            this.rlvServices.AllowEdit = false;
            this.rlvServices.AllowRemove = false;
            this.rlvServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rlvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rlvServices.FullRowSelect = false;
            this.rlvServices.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvServices.ItemSpacing = 10;
            this.rlvServices.Location = new System.Drawing.Point(41, 17);
            this.rlvServices.MultiSelect = true;
            this.rlvServices.Name = "rlvServices";
            this.rlvServices.Padding = new System.Windows.Forms.Padding(5);
            this.rlvServices.Size = new System.Drawing.Size(751, 75);
            this.rlvServices.TabIndex = 1;
            this.rlvServices.Text = "radListView1";
            this.rlvServices.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            this.rlvServices.ItemRemoved += new Telerik.WinControls.UI.ListViewItemEventHandler(this.rlvServices_ItemRemoved);
            this.rlvServices.DragDrop += new System.Windows.Forms.DragEventHandler(this.rlvServices_DragDrop);
            this.rlvServices.DragEnter += new System.Windows.Forms.DragEventHandler(this.rlvServices_DragEnter);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCalcWithKalaCombination);
            this.panel3.Controls.Add(this.btnDeleteItem);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(38, 75);
            this.panel3.TabIndex = 3;
            // 
            // btnCalcWithKalaCombination
            // 
            this.btnCalcWithKalaCombination.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCalcWithKalaCombination.Image = global::mChapyar.Properties.Resources.combination1;
            this.btnCalcWithKalaCombination.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCalcWithKalaCombination.Location = new System.Drawing.Point(3, 33);
            this.btnCalcWithKalaCombination.Name = "btnCalcWithKalaCombination";
            this.btnCalcWithKalaCombination.Size = new System.Drawing.Size(32, 24);
            this.btnCalcWithKalaCombination.TabIndex = 13;
            this.btnCalcWithKalaCombination.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnCalcWithKalaCombination, "محاسبه از طریق کالای ترکیبی");
            this.btnCalcWithKalaCombination.Click += new System.EventHandler(this.btnCalcWithKalaCombination_Click);
            // 
            // btnDeleteItem
            // 
            this.btnDeleteItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteItem.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDeleteItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteItem.Location = new System.Drawing.Point(3, 3);
            this.btnDeleteItem.Name = "btnDeleteItem";
            this.btnDeleteItem.Size = new System.Drawing.Size(32, 24);
            this.btnDeleteItem.TabIndex = 13;
            this.btnDeleteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnDeleteItem, "حذف");
            this.btnDeleteItem.Click += new System.EventHandler(this.btnDeleteItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucDatePicker1);
            this.panel2.Controls.Add(this.cmxStore);
            this.panel2.Controls.Add(this.txtDescription);
            this.panel2.Controls.Add(this.txtOverallPrice);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(3, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(789, 52);
            this.panel2.TabIndex = 2;
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.Location = new System.Drawing.Point(247, 27);
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.SelectedDate = new System.DateTime(2017, 1, 24, 9, 28, 0, 0);
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(230, 20);
            this.ucDatePicker1.TabIndex = 5;
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmxStore.Caption = "";
            this.cmxStore.CaptionWidth = 50;
            this.cmxStore.HelperValue1 = null;
            this.cmxStore.HelperValue2 = null;
            this.cmxStore.ListType = mChapyar.user_control.ItemListType.Store;
            this.cmxStore.Location = new System.Drawing.Point(553, 27);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStore.SelectedIndex = -1;
            this.cmxStore.SelectedValue = null;
            this.cmxStore.ShowSearchButton = true;
            this.cmxStore.Size = new System.Drawing.Size(177, 20);
            this.cmxStore.TabIndex = 4;
            this.cmxStore.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ucSelectItem1_SelectedIndexChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(70, 4);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(407, 20);
            this.txtDescription.TabIndex = 2;
            // 
            // txtOverallPrice
            // 
            this.txtOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOverallPrice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtOverallPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPrice.Location = new System.Drawing.Point(553, 4);
            this.txtOverallPrice.MaxScaleDigits = 4;
            this.txtOverallPrice.MONEY = true;
            this.txtOverallPrice.Name = "txtOverallPrice";
            this.txtOverallPrice.NUMERIC = true;
            this.txtOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.ReadOnly = true;
            this.txtOverallPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPrice.Size = new System.Drawing.Size(177, 20);
            this.txtOverallPrice.TabIndex = 1;
            this.txtOverallPrice.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(736, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "انبار:";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(483, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تاریخ ثبت:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(483, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "توضیح سند:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(736, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "جمع کل:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvMaterials);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 147);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(795, 173);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کالای مصرفی";
            // 
            // dgvMaterials
            // 
            this.dgvMaterials.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvMaterials.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMaterials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterials.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.dgvMaterials.ForeColor = System.Drawing.Color.Black;
            this.dgvMaterials.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMaterials.Location = new System.Drawing.Point(3, 17);
            // 
            // 
            // 
            this.dgvMaterials.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvMaterials.MasterTemplate.AllowColumnChooser = false;
            this.dgvMaterials.MasterTemplate.AllowDragToGroup = false;
            this.dgvMaterials.MasterTemplate.AllowRowResize = false;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowResize = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "@";
            gridViewTextBoxColumn3.Name = "radif";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 27;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.DecimalPlaces = 0;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.HeaderText = "کد کالا";
            gridViewDecimalColumn3.Name = "kalaID";
            gridViewDecimalColumn3.Width = 49;
            gridViewComboBoxColumn3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            gridViewComboBoxColumn3.DataSource = this.kalaBindingSource;
            gridViewComboBoxColumn3.DisplayMember = "name";
            gridViewComboBoxColumn3.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FilteringMode = Telerik.WinControls.UI.GridViewFilteringMode.DisplayMember;
            gridViewComboBoxColumn3.HeaderText = "نام کالا";
            gridViewComboBoxColumn3.Name = "kalaName";
            gridViewComboBoxColumn3.ValueMember = "id";
            gridViewComboBoxColumn3.Width = 200;
            gridViewComboBoxColumn1.DataSource = this.materialPartsBindingSource;
            gridViewComboBoxColumn1.DisplayMember = "name";
            gridViewComboBoxColumn1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.HeaderText = "جزء / قطعه";
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "materialPartName";
            gridViewComboBoxColumn1.ValueMember = "id";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn1.Width = 116;
            gridViewDecimalColumn1.DecimalPlaces = 3;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.HeaderText = "عرض";
            gridViewDecimalColumn1.Name = "width";
            gridViewDecimalColumn1.Width = 55;
            gridViewDecimalColumn2.DecimalPlaces = 3;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.HeaderText = "ارتفاع";
            gridViewDecimalColumn2.Name = "height";
            gridViewDecimalColumn2.Width = 58;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "س م؟";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isCM";
            gridViewCheckBoxColumn1.Width = 39;
            gridViewDecimalColumn5.DecimalPlaces = 3;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.HeaderText = "تعداد";
            gridViewDecimalColumn5.Name = "qty";
            gridViewDecimalColumn5.Width = 60;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.HeaderText = "درصد";
            gridViewDecimalColumn4.Name = "percent";
            gridViewDecimalColumn4.Width = 57;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "ارزش";
            gridViewDecimalColumn6.Name = "price";
            gridViewDecimalColumn6.ThousandsSeparator = true;
            gridViewDecimalColumn6.Width = 99;
            gridViewDecimalColumn7.AllowGroup = false;
            gridViewDecimalColumn7.AllowSort = false;
            gridViewDecimalColumn7.DecimalPlaces = 3;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.HeaderText = "ضایعات";
            gridViewDecimalColumn7.Name = "perti";
            gridViewDecimalColumn7.Width = 57;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "محاسبه پرتی";
            gridViewCommandColumn1.Name = "calcPerti";
            gridViewCommandColumn1.Width = 32;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Name = "delete";
            gridViewCommandColumn2.Width = 32;
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvMaterials.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvMaterials.MasterTemplate.EnableGrouping = false;
            this.dgvMaterials.MasterTemplate.EnableSorting = false;
            this.dgvMaterials.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvMaterials.Name = "dgvMaterials";
            this.dgvMaterials.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvMaterials.Size = new System.Drawing.Size(789, 153);
            this.dgvMaterials.TabIndex = 0;
            this.dgvMaterials.Text = "radGridView1";
            this.dgvMaterials.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvMaterials_CellFormatting);
            this.dgvMaterials.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.dgvMaterials_CellBeginEdit);
            this.dgvMaterials.CellEditorInitialized += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellEditorInitialized);
            this.dgvMaterials.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellEndEdit);
            this.dgvMaterials.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            this.dgvMaterials.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvMaterials_CellValueChanged);
            this.dgvMaterials.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvMaterials_ContextMenuOpening);
            this.dgvMaterials.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.MasterTemplate_ToolTipTextNeeded);
            this.dgvMaterials.Click += new System.EventHandler(this.dgvMaterials_Click);
            this.dgvMaterials.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvMaterials_KeyPress);
            // 
            // kalaTableAdapter
            // 
            this.kalaTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 320);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 43);
            this.panel1.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(600, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
            this.btnCancel.TabIndex = 12;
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
            this.btnSubmit.Location = new System.Drawing.Point(699, 7);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(93, 24);
            this.btnSubmit.TabIndex = 13;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(369, 36);
            this.label5.TabIndex = 0;
            this.label5.Text = "توجه داشته باشید که میزان ضایعات را خود شما انتخاب می‌کنید و نرم افزار فقط در حدِ محاسبه با استفاده از دکمه محاسبه پرتی به شما کمک می‌کند.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // materialPartsTableAdapter
            // 
            this.materialPartsTableAdapter.ClearBeforeFill = true;
            // 
            // frmManageMaterial
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(795, 363);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageMaterial";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالای مصرفی";
            this.Activated += new System.EventHandler(this.frmManageMaterial_Activated);
            this.Load += new System.EventHandler(this.frmManageMaterial_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageMaterial_KeyDown);
            this.Leave += new System.EventHandler(this.frmManageMaterial_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.kalaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.materialPartsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rlvServices)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCalcWithKalaCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteItem)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterials)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

       #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadListView rlvServices;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView dgvMaterials;
        private Telerik.WinControls.UI.RadGridView MasterTemplate;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource kalaBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.Panel panel2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrice;
        private System.Windows.Forms.Label label1;
        private inventoryDataSet inventoryDataSet;
        private System.Windows.Forms.BindingSource materialPartsBindingSource;
        private BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.materialPartsTableAdapter materialPartsTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private mChapyar.user_control.ucSelectItem cmxStore;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.UCDatePicker ucDatePicker1;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadButton btnDeleteItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnCalcWithKalaCombination;
        private System.Windows.Forms.Label label5;
    }
}
