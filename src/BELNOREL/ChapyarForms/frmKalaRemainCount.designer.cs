#pragma warning disable 1591

namespace BELNOREL.ChapyarForms
{
    partial class frmKalaRemainCount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKalaRemainCount));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn31 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn35 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn36 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn37 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn38 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn39 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn40 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn41 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem16 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem17 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem18 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem19 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem20 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem21 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem22 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition7 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbAllProducts = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbMetricProductType = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.rdbQuantityProductsType = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.btnMetrajManfi = new Telerik.WinControls.UI.RadButton();
            this.btnQtyManfi = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.chxTxtToMetrajActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxTxtFromMetrajActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxTxtToQtyActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxTxtFromQtyActive = new Telerik.WinControls.UI.RadCheckBox();
            this.chxShowHaveToLogStoreKalas = new Telerik.WinControls.UI.RadCheckBox();
            this.chxGroupByStore = new Telerik.WinControls.UI.RadCheckBox();
            this.txtToMetraj = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtToQty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtFromMetraj = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtFromQty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmxStore = new Telerik.WinControls.UI.RadDropDownList();
            this.storeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearchStores = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.sumKalaLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryDataSet = new BELNOREL.ChapyarBT.inventoryDataSet();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.sumKalaLogTableAdapter = new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.sumKalaLogTableAdapter();
            this.chxDontShowQtyForQuantityBasedProducts = new Telerik.WinControls.UI.RadCheckBox();
            this.tblKalaVahedType = new System.Windows.Forms.FlowLayoutPanel();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAllProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetricProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbQuantityProductsType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMetrajManfi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQtyManfi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtToMetrajActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtFromMetrajActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtToQtyActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtFromQtyActive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowHaveToLogStoreKalas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGroupByStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumKalaLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDontShowQtyForQuantityBasedProducts)).BeginInit();
            this.tblKalaVahedType.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(733, 189);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // rdbAllProducts
            // 
            this.rdbAllProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbAllProducts.Location = new System.Drawing.Point(244, 3);
            this.rdbAllProducts.Name = "rdbAllProducts";
            this.rdbAllProducts.Size = new System.Drawing.Size(71, 17);
            this.rdbAllProducts.TabIndex = 0;
            this.rdbAllProducts.Text = "همه کالاها";
            this.rdbAllProducts.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbMetricProductType
            // 
            this.rdbMetricProductType.Location = new System.Drawing.Point(3, 3);
            this.rdbMetricProductType.Name = "rdbMetricProductType";
            this.rdbMetricProductType.Size = new System.Drawing.Size(113, 17);
            this.rdbMetricProductType.TabIndex = 2;
            this.rdbMetricProductType.TabStop = false;
            this.rdbMetricProductType.Text = "فقط کالاهای متراژی";
            // 
            // rdbQuantityProductsType
            // 
            this.rdbQuantityProductsType.Location = new System.Drawing.Point(122, 3);
            this.rdbQuantityProductsType.Name = "rdbQuantityProductsType";
            this.rdbQuantityProductsType.Size = new System.Drawing.Size(116, 17);
            this.rdbQuantityProductsType.TabIndex = 1;
            this.rdbQuantityProductsType.TabStop = false;
            this.rdbQuantityProductsType.Text = "فقط کالاهای مقداری";
            // 
            // btnMetrajManfi
            // 
            this.btnMetrajManfi.AutoSize = true;
            this.btnMetrajManfi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMetrajManfi.Location = new System.Drawing.Point(193, 89);
            this.btnMetrajManfi.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnMetrajManfi.Name = "btnMetrajManfi";
            this.btnMetrajManfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnMetrajManfi.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnMetrajManfi.Size = new System.Drawing.Size(75, 24);
            this.btnMetrajManfi.TabIndex = 16;
            this.btnMetrajManfi.Text = "موجودی منفی";
            this.btnMetrajManfi.Click += new System.EventHandler(this.btnMetrajManfi_Click);
            // 
            // btnQtyManfi
            // 
            this.btnQtyManfi.AutoSize = true;
            this.btnQtyManfi.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnQtyManfi.Location = new System.Drawing.Point(193, 59);
            this.btnQtyManfi.MaximumSize = new System.Drawing.Size(0, 24);
            this.btnQtyManfi.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnQtyManfi.Name = "btnQtyManfi";
            this.btnQtyManfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnQtyManfi.RootElement.MaxSize = new System.Drawing.Size(0, 24);
            this.btnQtyManfi.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnQtyManfi.Size = new System.Drawing.Size(75, 24);
            this.btnQtyManfi.TabIndex = 9;
            this.btnQtyManfi.Text = "موجودی منفی";
            this.btnQtyManfi.Click += new System.EventHandler(this.btnQtyManfi_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(226, 142);
            this.btnSearch.MaximumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearch.RootElement.MaxSize = new System.Drawing.Size(0, 24);
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Size = new System.Drawing.Size(42, 24);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // chxTxtToMetrajActive
            // 
            this.chxTxtToMetrajActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTxtToMetrajActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxTxtToMetrajActive.Location = new System.Drawing.Point(3, 3);
            this.chxTxtToMetrajActive.Name = "chxTxtToMetrajActive";
            this.chxTxtToMetrajActive.Size = new System.Drawing.Size(41, 17);
            this.chxTxtToMetrajActive.TabIndex = 15;
            this.chxTxtToMetrajActive.Text = "فعال";
            this.chxTxtToMetrajActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxActive_CheckedChanged);
            // 
            // chxTxtFromMetrajActive
            // 
            this.chxTxtFromMetrajActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTxtFromMetrajActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxTxtFromMetrajActive.Location = new System.Drawing.Point(3, 3);
            this.chxTxtFromMetrajActive.Name = "chxTxtFromMetrajActive";
            this.chxTxtFromMetrajActive.Size = new System.Drawing.Size(41, 17);
            this.chxTxtFromMetrajActive.TabIndex = 12;
            this.chxTxtFromMetrajActive.Text = "فعال";
            this.chxTxtFromMetrajActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxActive_CheckedChanged);
            // 
            // chxTxtToQtyActive
            // 
            this.chxTxtToQtyActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTxtToQtyActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxTxtToQtyActive.Location = new System.Drawing.Point(3, 3);
            this.chxTxtToQtyActive.Name = "chxTxtToQtyActive";
            this.chxTxtToQtyActive.Size = new System.Drawing.Size(41, 17);
            this.chxTxtToQtyActive.TabIndex = 8;
            this.chxTxtToQtyActive.Text = "فعال";
            this.chxTxtToQtyActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxActive_CheckedChanged);
            // 
            // chxTxtFromQtyActive
            // 
            this.chxTxtFromQtyActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxTxtFromQtyActive.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxTxtFromQtyActive.Location = new System.Drawing.Point(3, 3);
            this.chxTxtFromQtyActive.Name = "chxTxtFromQtyActive";
            this.chxTxtFromQtyActive.Size = new System.Drawing.Size(41, 17);
            this.chxTxtFromQtyActive.TabIndex = 5;
            this.chxTxtFromQtyActive.Text = "فعال";
            this.chxTxtFromQtyActive.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxActive_CheckedChanged);
            // 
            // chxShowHaveToLogStoreKalas
            // 
            this.chxShowHaveToLogStoreKalas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxShowHaveToLogStoreKalas.ForeColor = System.Drawing.Color.Red;
            this.chxShowHaveToLogStoreKalas.Location = new System.Drawing.Point(292, 119);
            this.chxShowHaveToLogStoreKalas.Name = "chxShowHaveToLogStoreKalas";
            this.chxShowHaveToLogStoreKalas.Size = new System.Drawing.Size(158, 17);
            this.chxShowHaveToLogStoreKalas.TabIndex = 18;
            this.chxShowHaveToLogStoreKalas.Text = "فقط نمایش لزوم انبارداری";
            // 
            // chxGroupByStore
            // 
            this.chxGroupByStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxGroupByStore.Location = new System.Drawing.Point(499, 119);
            this.chxGroupByStore.Name = "chxGroupByStore";
            this.chxGroupByStore.Size = new System.Drawing.Size(134, 17);
            this.chxGroupByStore.TabIndex = 17;
            this.chxGroupByStore.Text = "گروه بندی بر اساس انبار";
            // 
            // txtToMetraj
            // 
            this.txtToMetraj.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToMetraj.ALLOW_NEGATIVE = false;
            this.txtToMetraj.AllowedCharacter = "";
            this.txtToMetraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToMetraj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToMetraj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToMetraj.Enabled = false;
            this.txtToMetraj.ErrorMessage = null;
            this.txtToMetraj.IsRequired = false;
            this.txtToMetraj.Location = new System.Drawing.Point(50, 3);
            this.txtToMetraj.MaxScaleDigits = ((byte)(4));
            this.txtToMetraj.MONEY = false;
            this.txtToMetraj.Name = "txtToMetraj";
            this.txtToMetraj.NUMERIC = true;
            this.txtToMetraj.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToMetraj.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToMetraj.SELECT_ALL_ON_FOCUS = true;
            this.txtToMetraj.Size = new System.Drawing.Size(106, 20);
            this.txtToMetraj.TabIndex = 14;
            this.txtToMetraj.Text = "0";
            // 
            // txtToQty
            // 
            this.txtToQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToQty.ALLOW_NEGATIVE = false;
            this.txtToQty.AllowedCharacter = "";
            this.txtToQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToQty.Enabled = false;
            this.txtToQty.ErrorMessage = null;
            this.txtToQty.IsRequired = false;
            this.txtToQty.Location = new System.Drawing.Point(50, 3);
            this.txtToQty.MaxScaleDigits = ((byte)(4));
            this.txtToQty.MONEY = false;
            this.txtToQty.Name = "txtToQty";
            this.txtToQty.NUMERIC = true;
            this.txtToQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToQty.SELECT_ALL_ON_FOCUS = true;
            this.txtToQty.Size = new System.Drawing.Size(106, 20);
            this.txtToQty.TabIndex = 7;
            this.txtToQty.Text = "0";
            // 
            // txtFromMetraj
            // 
            this.txtFromMetraj.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromMetraj.ALLOW_NEGATIVE = false;
            this.txtFromMetraj.AllowedCharacter = "";
            this.txtFromMetraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromMetraj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromMetraj.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromMetraj.Enabled = false;
            this.txtFromMetraj.ErrorMessage = null;
            this.txtFromMetraj.IsRequired = false;
            this.txtFromMetraj.Location = new System.Drawing.Point(50, 3);
            this.txtFromMetraj.MaxScaleDigits = ((byte)(4));
            this.txtFromMetraj.MONEY = false;
            this.txtFromMetraj.Name = "txtFromMetraj";
            this.txtFromMetraj.NUMERIC = true;
            this.txtFromMetraj.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromMetraj.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromMetraj.SELECT_ALL_ON_FOCUS = true;
            this.txtFromMetraj.Size = new System.Drawing.Size(106, 20);
            this.txtFromMetraj.TabIndex = 11;
            this.txtFromMetraj.Text = "0";
            // 
            // txtFromQty
            // 
            this.txtFromQty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromQty.ALLOW_NEGATIVE = false;
            this.txtFromQty.AllowedCharacter = "";
            this.txtFromQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromQty.Enabled = false;
            this.txtFromQty.ErrorMessage = null;
            this.txtFromQty.IsRequired = false;
            this.txtFromQty.Location = new System.Drawing.Point(50, 3);
            this.txtFromQty.MaxScaleDigits = ((byte)(4));
            this.txtFromQty.MONEY = false;
            this.txtFromQty.Name = "txtFromQty";
            this.txtFromQty.NUMERIC = true;
            this.txtFromQty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromQty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromQty.SELECT_ALL_ON_FOCUS = true;
            this.txtFromQty.Size = new System.Drawing.Size(106, 20);
            this.txtFromQty.TabIndex = 4;
            this.txtFromQty.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(162, 3);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "تا:";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtSearch, 3);
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(274, 33);
            this.txtSearch.MaxScaleDigits = ((byte)(4));
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(359, 20);
            this.txtSearch.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(162, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "تا:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(162, 3);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(18, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "از:";
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteValueMember = "id";
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxStore, 3);
            this.cmxStore.DataSource = this.storeBindingSource;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStore.Location = new System.Drawing.Point(274, 3);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new System.Drawing.Size(359, 19);
            this.cmxStore.TabIndex = 0;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            // 
            // storeBindingSource
            // 
            this.storeBindingSource.DataMember = "store";
            this.storeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(639, 89);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "موجودی متراژی:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(162, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "از:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(639, 59);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "موجودی تعدادی:";
            // 
            // btnSearchStores
            // 
            this.btnSearchStores.AutoSize = true;
            this.btnSearchStores.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchStores.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchStores.Image")));
            this.btnSearchStores.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchStores.Location = new System.Drawing.Point(244, 3);
            this.btnSearchStores.MinimumSize = new System.Drawing.Size(24, 24);
            this.btnSearchStores.Name = "btnSearchStores";
            this.btnSearchStores.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearchStores.RootElement.MinSize = new System.Drawing.Size(24, 24);
            this.btnSearchStores.Size = new System.Drawing.Size(24, 24);
            this.btnSearchStores.TabIndex = 1;
            this.btnSearchStores.Text = "...";
            this.btnSearchStores.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchStores.Click += new System.EventHandler(this.btnSearchStores_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(639, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "متن جستجو:";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(639, 3);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "انبار:";
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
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
            this.dgvData.Location = new System.Drawing.Point(0, 189);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "storeID";
            gridViewDecimalColumn13.HeaderText = "کد انبار";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "storeID";
            gridViewDecimalColumn13.Width = 23;
            gridViewDecimalColumn30.DataType = typeof(double);
            gridViewDecimalColumn30.EnableExpressionEditor = false;
            gridViewDecimalColumn30.FieldName = "sumWidth";
            gridViewDecimalColumn30.HeaderText = "عرض";
            gridViewDecimalColumn30.IsAutoGenerated = true;
            gridViewDecimalColumn30.IsVisible = false;
            gridViewDecimalColumn30.Name = "sumWidth";
            gridViewDecimalColumn30.ReadOnly = true;
            gridViewDecimalColumn31.DataType = typeof(double);
            gridViewDecimalColumn31.EnableExpressionEditor = false;
            gridViewDecimalColumn31.FieldName = "sumHeight";
            gridViewDecimalColumn31.HeaderText = "ارتفاع";
            gridViewDecimalColumn31.IsAutoGenerated = true;
            gridViewDecimalColumn31.IsVisible = false;
            gridViewDecimalColumn31.Name = "sumHeight";
            gridViewDecimalColumn31.ReadOnly = true;
            gridViewDecimalColumn32.DataType = typeof(double);
            gridViewDecimalColumn32.EnableExpressionEditor = false;
            gridViewDecimalColumn32.FieldName = "sumMetrajMoraba";
            gridViewDecimalColumn32.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn32.HeaderText = "متراژ مربع";
            gridViewDecimalColumn32.IsAutoGenerated = true;
            gridViewDecimalColumn32.IsVisible = false;
            gridViewDecimalColumn32.Name = "sumMetrajMoraba";
            gridViewDecimalColumn32.ReadOnly = true;
            gridViewTextBoxColumn20.AllowGroup = false;
            gridViewTextBoxColumn20.AllowSort = false;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.HeaderText = "ردیف";
            gridViewTextBoxColumn20.Name = "radif";
            gridViewTextBoxColumn20.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewTextBoxColumn20.VisibleInColumnChooser = false;
            gridViewTextBoxColumn20.Width = 46;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "storeName";
            gridViewTextBoxColumn21.HeaderText = "نام انبار";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.Name = "storeName";
            gridViewTextBoxColumn21.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewTextBoxColumn21.Width = 102;
            gridViewDecimalColumn33.DataType = typeof(int);
            gridViewDecimalColumn33.EnableExpressionEditor = false;
            gridViewDecimalColumn33.FieldName = "kalaID";
            gridViewDecimalColumn33.HeaderText = "شناسه کالا";
            gridViewDecimalColumn33.IsAutoGenerated = true;
            gridViewDecimalColumn33.Name = "kalaID";
            gridViewDecimalColumn33.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewDecimalColumn33.Width = 64;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "kalaName";
            gridViewTextBoxColumn22.HeaderText = "نام";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.Name = "kalaName";
            gridViewTextBoxColumn22.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewTextBoxColumn22.Width = 155;
            gridViewDecimalColumn34.DataType = typeof(int);
            gridViewDecimalColumn34.EnableExpressionEditor = false;
            gridViewDecimalColumn34.FieldName = "kalaRasteId";
            gridViewDecimalColumn34.HeaderText = "شناسه رسته کالا";
            gridViewDecimalColumn34.IsVisible = false;
            gridViewDecimalColumn34.Name = "kalaRasteId";
            gridViewDecimalColumn34.ReadOnly = true;
            gridViewDecimalColumn34.Width = 98;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "kalaRasteName";
            gridViewTextBoxColumn23.HeaderText = "نام رسته کالا";
            gridViewTextBoxColumn23.Name = "kalaRasteName";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewTextBoxColumn23.Width = 74;
            gridViewDecimalColumn35.DataType = typeof(int);
            gridViewDecimalColumn35.EnableExpressionEditor = false;
            gridViewDecimalColumn35.FieldName = "kalaGroupId";
            gridViewDecimalColumn35.HeaderText = "شناسه گروه کالا";
            gridViewDecimalColumn35.IsVisible = false;
            gridViewDecimalColumn35.Name = "kalaGroupId";
            gridViewDecimalColumn35.ReadOnly = true;
            gridViewDecimalColumn35.Width = 91;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "kalaGroupName";
            gridViewTextBoxColumn24.HeaderText = "نام گروه کالا";
            gridViewTextBoxColumn24.Name = "kalaGroupName";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewTextBoxColumn24.Width = 90;
            gridViewDecimalColumn36.DataType = typeof(double);
            gridViewDecimalColumn36.EnableExpressionEditor = false;
            gridViewDecimalColumn36.FieldName = "sumVahedQty";
            gridViewDecimalColumn36.HeaderText = "تعداد";
            gridViewDecimalColumn36.IsAutoGenerated = true;
            gridViewDecimalColumn36.Name = "sumVahedQty";
            gridViewDecimalColumn36.ReadOnly = true;
            gridViewDecimalColumn36.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewDecimalColumn36.Width = 92;
            gridViewDecimalColumn37.DataType = typeof(double);
            gridViewDecimalColumn37.EnableExpressionEditor = false;
            gridViewDecimalColumn37.FieldName = "sumAmountInVahed";
            gridViewDecimalColumn37.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn37.HeaderText = "تعداد در واحد";
            gridViewDecimalColumn37.IsAutoGenerated = true;
            gridViewDecimalColumn37.IsVisible = false;
            gridViewDecimalColumn37.Name = "sumAmountInVahed";
            gridViewDecimalColumn37.ReadOnly = true;
            gridViewDecimalColumn38.DataType = typeof(double);
            gridViewDecimalColumn38.EnableExpressionEditor = false;
            gridViewDecimalColumn38.FieldName = "sumOverallQty";
            gridViewDecimalColumn38.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn38.HeaderText = "تعداد در واحد * تعداد";
            gridViewDecimalColumn38.IsAutoGenerated = true;
            gridViewDecimalColumn38.IsVisible = false;
            gridViewDecimalColumn38.Name = "sumOverallQty";
            gridViewDecimalColumn38.ReadOnly = true;
            gridViewDecimalColumn39.DataType = typeof(double);
            gridViewDecimalColumn39.EnableExpressionEditor = false;
            gridViewDecimalColumn39.FieldName = "sumVahedPrice";
            gridViewDecimalColumn39.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn39.HeaderText = "ارزش واحد";
            gridViewDecimalColumn39.IsAutoGenerated = true;
            gridViewDecimalColumn39.IsVisible = false;
            gridViewDecimalColumn39.Name = "sumVahedPrice";
            gridViewDecimalColumn39.ReadOnly = true;
            gridViewDecimalColumn40.DataType = typeof(double);
            gridViewDecimalColumn40.EnableExpressionEditor = false;
            gridViewDecimalColumn40.FieldName = "sumOverallPrice";
            gridViewDecimalColumn40.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn40.HeaderText = "مجموع ارزش واحد";
            gridViewDecimalColumn40.IsAutoGenerated = true;
            gridViewDecimalColumn40.IsVisible = false;
            gridViewDecimalColumn40.Name = "sumOverallPrice";
            gridViewDecimalColumn40.ReadOnly = true;
            gridViewDecimalColumn41.DataType = typeof(double);
            gridViewDecimalColumn41.EnableExpressionEditor = false;
            gridViewDecimalColumn41.FieldName = "sumQtyMultiplyMetraj";
            gridViewDecimalColumn41.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn41.HeaderText = "متراژ*تعداد";
            gridViewDecimalColumn41.IsAutoGenerated = true;
            gridViewDecimalColumn41.Name = "sumQtyMultiplyMetraj";
            gridViewDecimalColumn41.ReadOnly = true;
            gridViewDecimalColumn41.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            gridViewDecimalColumn41.Width = 94;
            gridViewTextBoxColumn25.DataType = typeof(int);
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "kalaVahedType";
            gridViewTextBoxColumn25.HeaderText = "kalaVahedType";
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "kalaVahedType";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn13,
            gridViewDecimalColumn30,
            gridViewDecimalColumn31,
            gridViewDecimalColumn32,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewDecimalColumn33,
            gridViewTextBoxColumn22,
            gridViewDecimalColumn34,
            gridViewTextBoxColumn23,
            gridViewDecimalColumn35,
            gridViewTextBoxColumn24,
            gridViewDecimalColumn36,
            gridViewDecimalColumn37,
            gridViewDecimalColumn38,
            gridViewDecimalColumn39,
            gridViewDecimalColumn40,
            gridViewDecimalColumn41,
            gridViewTextBoxColumn25});
            this.dgvData.MasterTemplate.DataSource = this.sumKalaLogBindingSource;
            this.dgvData.MasterTemplate.EnableFiltering = true;
            gridViewSummaryItem16.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem16.AggregateExpression = null;
            gridViewSummaryItem16.FormatString = "تعداد = {0}";
            gridViewSummaryItem16.Name = "radif";
            gridViewSummaryItem17.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem17.AggregateExpression = null;
            gridViewSummaryItem17.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem17.Name = "sumVahedQty";
            gridViewSummaryItem18.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem18.AggregateExpression = null;
            gridViewSummaryItem18.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem18.Name = "sumAmountInVahed";
            gridViewSummaryItem19.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem19.AggregateExpression = null;
            gridViewSummaryItem19.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem19.Name = "sumOverallQty";
            gridViewSummaryItem20.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem20.AggregateExpression = null;
            gridViewSummaryItem20.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem20.Name = "sumVahedPrice";
            gridViewSummaryItem21.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem21.AggregateExpression = null;
            gridViewSummaryItem21.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem21.Name = "sumOverallPrice";
            gridViewSummaryItem22.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem22.AggregateExpression = null;
            gridViewSummaryItem22.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem22.Name = "sumQtyMultiplyMetraj";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem16,
            gridViewSummaryItem17,
            gridViewSummaryItem18,
            gridViewSummaryItem19,
            gridViewSummaryItem20,
            gridViewSummaryItem21,
            gridViewSummaryItem22}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition7;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.Size = new System.Drawing.Size(733, 326);
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.dgvData.ViewCellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_ViewCellFormatting);
            this.dgvData.GroupSummaryEvaluate += new Telerik.WinControls.UI.GroupSummaryEvaluateEventHandler(this.MasterTemplate_GroupSummaryEvaluate);
            // 
            // sumKalaLogBindingSource
            // 
            this.sumKalaLogBindingSource.DataMember = "sumKalaLog";
            this.sumKalaLogBindingSource.DataSource = this.inventoryDataSet;
            // 
            // inventoryDataSet
            // 
            this.inventoryDataSet.DataSetName = "inventoryDataSet";
            this.inventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnPrint
            // 
            this.btnPrint.AutoSize = true;
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(627, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(89, 21);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 23);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // sumKalaLogTableAdapter
            // 
            this.sumKalaLogTableAdapter.ClearBeforeFill = true;
            // 
            // chxDontShowQtyForQuantityBasedProducts
            // 
            this.chxDontShowQtyForQuantityBasedProducts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chxDontShowQtyForQuantityBasedProducts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxDontShowQtyForQuantityBasedProducts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxDontShowQtyForQuantityBasedProducts.Location = new System.Drawing.Point(46, 8);
            this.chxDontShowQtyForQuantityBasedProducts.Name = "chxDontShowQtyForQuantityBasedProducts";
            this.chxDontShowQtyForQuantityBasedProducts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxDontShowQtyForQuantityBasedProducts.Size = new System.Drawing.Size(313, 17);
            this.chxDontShowQtyForQuantityBasedProducts.TabIndex = 1;
            this.chxDontShowQtyForQuantityBasedProducts.Text = "تعداد یا متراژ برای کالاها متناسب با نوع آن\u200cها نمایش داده شود.";
            this.chxDontShowQtyForQuantityBasedProducts.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxDontShowQtyForQuantityBasedProducts.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxDontShowQtyForQuantityBasedProducts_ToggleStateChanged);
            // 
            // tblKalaVahedType
            // 
            this.tblKalaVahedType.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.tblKalaVahedType, 3);
            this.tblKalaVahedType.Controls.Add(this.rdbAllProducts);
            this.tblKalaVahedType.Controls.Add(this.rdbQuantityProductsType);
            this.tblKalaVahedType.Controls.Add(this.rdbMetricProductType);
            this.tblKalaVahedType.Location = new System.Drawing.Point(315, 142);
            this.tblKalaVahedType.Name = "tblKalaVahedType";
            this.tblKalaVahedType.Size = new System.Drawing.Size(318, 23);
            this.tblKalaVahedType.TabIndex = 21;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 5;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 3, 3);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.chxGroupByStore, 1, 4);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label25, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.cmxStore, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label5, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearchStores, 4, 0);
            this.myTableLayoutPanel1.Controls.Add(this.chxShowHaveToLogStoreKalas, 3, 4);
            this.myTableLayoutPanel1.Controls.Add(this.tblKalaVahedType, 1, 5);
            this.myTableLayoutPanel1.Controls.Add(this.btnQtyManfi, 4, 2);
            this.myTableLayoutPanel1.Controls.Add(this.btnMetrajManfi, 4, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 4, 5);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 6;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(727, 169);
            this.myTableLayoutPanel1.TabIndex = 22;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 2);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.txtFromQty);
            this.flowLayoutPanel1.Controls.Add(this.chxTxtFromQtyActive);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(453, 56);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.WrapContents = false;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(183, 26);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.label4);
            this.flowLayoutPanel2.Controls.Add(this.txtToQty);
            this.flowLayoutPanel2.Controls.Add(this.chxTxtToQtyActive);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(271, 56);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.WrapContents = false;
            this.flowLayoutPanel2.Size = new System.Drawing.Size(182, 26);
            this.flowLayoutPanel2.TabIndex = 23;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.label6);
            this.flowLayoutPanel3.Controls.Add(this.txtFromMetraj);
            this.flowLayoutPanel3.Controls.Add(this.chxTxtFromMetrajActive);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(453, 86);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.WrapContents = false;
            this.flowLayoutPanel3.Size = new System.Drawing.Size(183, 26);
            this.flowLayoutPanel3.TabIndex = 23;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.label7);
            this.flowLayoutPanel4.Controls.Add(this.txtToMetraj);
            this.flowLayoutPanel4.Controls.Add(this.chxTxtToMetrajActive);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(271, 86);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.WrapContents = false;
            this.flowLayoutPanel4.Size = new System.Drawing.Size(182, 26);
            this.flowLayoutPanel4.TabIndex = 23;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.chxDontShowQtyForQuantityBasedProducts);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 515);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(733, 34);
            this.panel1.TabIndex = 2;
            // 
            // frmKalaRemainCount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 549);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmKalaRemainCount";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش موجودی کالا";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKalaRemainCount_FormClosed);
            this.Load += new System.EventHandler(this.frmKalaRemainCount_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaRemainCount_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAllProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetricProductType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbQuantityProductsType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMetrajManfi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnQtyManfi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtToMetrajActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtFromMetrajActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtToQtyActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxTxtFromQtyActive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowHaveToLogStoreKalas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGroupByStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumKalaLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDontShowQtyForQuantityBasedProducts)).EndInit();
            this.tblKalaVahedType.ResumeLayout(false);
            this.tblKalaVahedType.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private System.Windows.Forms.Label label25;
        private Telerik.WinControls.UI.RadCheckBox chxGroupByStore;
        private UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnMetrajManfi;
        private Telerik.WinControls.UI.RadButton btnQtyManfi;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private UserControls.InheritedControls.farsiTextBox txtToMetraj;
        private UserControls.InheritedControls.farsiTextBox txtToQty;
        private UserControls.InheritedControls.farsiTextBox txtFromMetraj;
        private UserControls.InheritedControls.farsiTextBox txtFromQty;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource storeBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private System.Windows.Forms.BindingSource sumKalaLogBindingSource;
        private ChapyarBT.inventoryDataSet inventoryDataSet;
        private ChapyarBT.inventoryDataSetTableAdapters.sumKalaLogTableAdapter sumKalaLogTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxTxtToMetrajActive;
        private Telerik.WinControls.UI.RadCheckBox chxTxtFromMetrajActive;
        private Telerik.WinControls.UI.RadCheckBox chxTxtToQtyActive;
        private Telerik.WinControls.UI.RadCheckBox chxTxtFromQtyActive;
        private FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxShowHaveToLogStoreKalas;
        private UserControls.InheritedControls.MyRadRadioButton rdbAllProducts;
        private UserControls.InheritedControls.MyRadRadioButton rdbMetricProductType;
        private UserControls.InheritedControls.MyRadRadioButton rdbQuantityProductsType;
        private Telerik.WinControls.UI.RadCheckBox chxDontShowQtyForQuantityBasedProducts;
        private UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel tblKalaVahedType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
    }
}
#pragma warning restore 1591
