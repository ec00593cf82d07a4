using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmWorkbooks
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn101 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn102 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn101 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn102 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn103 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn103 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn104 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn104 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn105 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn105 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn106 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn106 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn107 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn108 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn109 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn107 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn108 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn109 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn110 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn111 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn112 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn113 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn101 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn114 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn115 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn116 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn117 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn102 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn110 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn17 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn118 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn119 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn120 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn121 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn122 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn111 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn112 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn113 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn123 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn114 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn115 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn124 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn125 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn116 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn18 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn19 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn117 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn118 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn119 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn120 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn121 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn103 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn122 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn126 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn127 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn128 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn123 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn124 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn20 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn125 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn129 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn126 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn21 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn127 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn128 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn104 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn129 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn130 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn131 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn130 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn105 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn131 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn132 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn133 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn134 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn135 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn136 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn132 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn133 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn134 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn6 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn135 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn136 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn137 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn137 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn138 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn139 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvDataDetails = new Telerik.WinControls.UI.RadGridView();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmxOrderStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.processesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.processesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvDataDetails
            // 
            this.dgvDataDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDataDetails.AutoSizeRows = true;
            this.dgvDataDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvDataDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvDataDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvDataDetails.ForeColor = System.Drawing.Color.Black;
            this.dgvDataDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDataDetails.Location = new System.Drawing.Point(3, 394);
            // 
            // dgvDataDetails
            // 
            this.dgvDataDetails.MasterTemplate.AllowAddNewRow = false;
            this.dgvDataDetails.MasterTemplate.AllowDeleteRow = false;
            this.dgvDataDetails.MasterTemplate.AllowEditRow = false;
            this.dgvDataDetails.MasterTemplate.AllowRowReorder = true;
            this.dgvDataDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn101.AllowGroup = false;
            gridViewDecimalColumn101.AllowSort = false;
            gridViewDecimalColumn101.DataType = typeof(int);
            gridViewDecimalColumn101.EnableExpressionEditor = false;
            gridViewDecimalColumn101.FieldName = "ID";
            gridViewDecimalColumn101.HeaderText = "#";
            gridViewDecimalColumn101.IsAutoGenerated = true;
            gridViewDecimalColumn101.Name = "ID";
            gridViewDecimalColumn101.ReadOnly = true;
            gridViewDecimalColumn101.VisibleInColumnChooser = false;
            gridViewDecimalColumn101.Width = 39;
            gridViewDecimalColumn102.DataType = typeof(int);
            gridViewDecimalColumn102.EnableExpressionEditor = false;
            gridViewDecimalColumn102.FieldName = "ORDER_ID";
            gridViewDecimalColumn102.HeaderText = "کد سفارش";
            gridViewDecimalColumn102.IsAutoGenerated = true;
            gridViewDecimalColumn102.IsVisible = false;
            gridViewDecimalColumn102.Name = "ORDER_ID";
            gridViewTextBoxColumn101.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn101.EnableExpressionEditor = false;
            gridViewTextBoxColumn101.FieldName = "ORDER";
            gridViewTextBoxColumn101.HeaderText = "ORDER";
            gridViewTextBoxColumn101.IsAutoGenerated = true;
            gridViewTextBoxColumn101.IsVisible = false;
            gridViewTextBoxColumn101.Name = "ORDER";
            gridViewTextBoxColumn101.VisibleInColumnChooser = false;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn3.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "ORDER_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn102.EnableExpressionEditor = false;
            gridViewTextBoxColumn102.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn102.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn102.IsAutoGenerated = true;
            gridViewTextBoxColumn102.IsVisible = false;
            gridViewTextBoxColumn102.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn102.ReadOnly = true;
            gridViewDecimalColumn103.DataType = typeof(int);
            gridViewDecimalColumn103.EnableExpressionEditor = false;
            gridViewDecimalColumn103.FieldName = "STORE_ID";
            gridViewDecimalColumn103.HeaderText = "کد انبار";
            gridViewDecimalColumn103.IsAutoGenerated = true;
            gridViewDecimalColumn103.IsVisible = false;
            gridViewDecimalColumn103.Name = "STORE_ID";
            gridViewDecimalColumn103.ReadOnly = true;
            gridViewTextBoxColumn103.DataType = typeof(mChapyar.database_classes.storeClass);
            gridViewTextBoxColumn103.EnableExpressionEditor = false;
            gridViewTextBoxColumn103.FieldName = "STORE";
            gridViewTextBoxColumn103.HeaderText = "STORE";
            gridViewTextBoxColumn103.IsAutoGenerated = true;
            gridViewTextBoxColumn103.IsVisible = false;
            gridViewTextBoxColumn103.Name = "STORE";
            gridViewTextBoxColumn103.VisibleInColumnChooser = false;
            gridViewTextBoxColumn104.EnableExpressionEditor = false;
            gridViewTextBoxColumn104.FieldName = "STORE_NAME";
            gridViewTextBoxColumn104.HeaderText = "نام انبار";
            gridViewTextBoxColumn104.IsAutoGenerated = true;
            gridViewTextBoxColumn104.Name = "STORE_NAME";
            gridViewTextBoxColumn104.ReadOnly = true;
            gridViewTextBoxColumn104.Width = 54;
            gridViewDecimalColumn104.DataType = typeof(int);
            gridViewDecimalColumn104.EnableExpressionEditor = false;
            gridViewDecimalColumn104.FieldName = "RASTE";
            gridViewDecimalColumn104.HeaderText = "RASTE";
            gridViewDecimalColumn104.IsAutoGenerated = true;
            gridViewDecimalColumn104.IsVisible = false;
            gridViewDecimalColumn104.Name = "RASTE";
            gridViewDecimalColumn104.ReadOnly = true;
            gridViewDecimalColumn104.VisibleInColumnChooser = false;
            gridViewDecimalColumn105.DataType = typeof(int);
            gridViewDecimalColumn105.EnableExpressionEditor = false;
            gridViewDecimalColumn105.FieldName = "GROUP_ID";
            gridViewDecimalColumn105.HeaderText = "کد گروه";
            gridViewDecimalColumn105.IsAutoGenerated = true;
            gridViewDecimalColumn105.IsVisible = false;
            gridViewDecimalColumn105.Name = "GROUP_ID";
            gridViewDecimalColumn105.ReadOnly = true;
            gridViewTextBoxColumn105.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn105.EnableExpressionEditor = false;
            gridViewTextBoxColumn105.FieldName = "GROUP";
            gridViewTextBoxColumn105.HeaderText = "GROUP";
            gridViewTextBoxColumn105.IsAutoGenerated = true;
            gridViewTextBoxColumn105.IsVisible = false;
            gridViewTextBoxColumn105.Name = "GROUP";
            gridViewTextBoxColumn105.VisibleInColumnChooser = false;
            gridViewTextBoxColumn106.EnableExpressionEditor = false;
            gridViewTextBoxColumn106.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn106.HeaderText = "نام گروه";
            gridViewTextBoxColumn106.IsAutoGenerated = true;
            gridViewTextBoxColumn106.Name = "GROUP_NAME";
            gridViewTextBoxColumn106.ReadOnly = true;
            gridViewTextBoxColumn106.Width = 60;
            gridViewDecimalColumn106.DataType = typeof(int);
            gridViewDecimalColumn106.EnableExpressionEditor = false;
            gridViewDecimalColumn106.FieldName = "KALA_ID";
            gridViewDecimalColumn106.HeaderText = "کد کالا";
            gridViewDecimalColumn106.IsAutoGenerated = true;
            gridViewDecimalColumn106.IsVisible = false;
            gridViewDecimalColumn106.Name = "KALA_ID";
            gridViewDecimalColumn106.ReadOnly = true;
            gridViewTextBoxColumn107.DataType = typeof(mChapyar.database_classes.kalaClass);
            gridViewTextBoxColumn107.EnableExpressionEditor = false;
            gridViewTextBoxColumn107.FieldName = "KALA";
            gridViewTextBoxColumn107.HeaderText = "KALA";
            gridViewTextBoxColumn107.IsAutoGenerated = true;
            gridViewTextBoxColumn107.IsVisible = false;
            gridViewTextBoxColumn107.Name = "KALA";
            gridViewTextBoxColumn107.ReadOnly = true;
            gridViewTextBoxColumn107.VisibleInColumnChooser = false;
            gridViewTextBoxColumn108.EnableExpressionEditor = false;
            gridViewTextBoxColumn108.FieldName = "KALA_NAME";
            gridViewTextBoxColumn108.HeaderText = "نام کالا";
            gridViewTextBoxColumn108.IsAutoGenerated = true;
            gridViewTextBoxColumn108.Name = "KALA_NAME";
            gridViewTextBoxColumn108.ReadOnly = true;
            gridViewTextBoxColumn108.Width = 97;
            gridViewTextBoxColumn109.EnableExpressionEditor = false;
            gridViewTextBoxColumn109.FieldName = "CAPTION";
            gridViewTextBoxColumn109.HeaderText = "عنوان";
            gridViewTextBoxColumn109.IsAutoGenerated = true;
            gridViewTextBoxColumn109.Name = "CAPTION";
            gridViewTextBoxColumn109.Width = 107;
            gridViewDecimalColumn107.EnableExpressionEditor = false;
            gridViewDecimalColumn107.FieldName = "QTY";
            gridViewDecimalColumn107.HeaderText = "تعداد";
            gridViewDecimalColumn107.IsAutoGenerated = true;
            gridViewDecimalColumn107.Name = "QTY";
            gridViewDecimalColumn108.EnableExpressionEditor = false;
            gridViewDecimalColumn108.FieldName = "TIRAJ";
            gridViewDecimalColumn108.HeaderText = "تیراژ";
            gridViewDecimalColumn108.IsAutoGenerated = true;
            gridViewDecimalColumn108.IsVisible = false;
            gridViewDecimalColumn108.Name = "TIRAJ";
            gridViewDecimalColumn108.ReadOnly = true;
            gridViewDecimalColumn109.EnableExpressionEditor = false;
            gridViewDecimalColumn109.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn109.HeaderText = "تعداد در سند";
            gridViewDecimalColumn109.IsAutoGenerated = true;
            gridViewDecimalColumn109.IsVisible = false;
            gridViewDecimalColumn109.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn109.ReadOnly = true;
            gridViewDecimalColumn109.Width = 77;
            gridViewDecimalColumn110.DataType = typeof(int);
            gridViewDecimalColumn110.EnableExpressionEditor = false;
            gridViewDecimalColumn110.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn110.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn110.IsAutoGenerated = true;
            gridViewDecimalColumn110.IsVisible = false;
            gridViewDecimalColumn110.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn110.ReadOnly = true;
            gridViewDecimalColumn110.VisibleInColumnChooser = false;
            gridViewDecimalColumn111.EnableExpressionEditor = false;
            gridViewDecimalColumn111.FieldName = "WIDTH";
            gridViewDecimalColumn111.HeaderText = "عرض";
            gridViewDecimalColumn111.IsAutoGenerated = true;
            gridViewDecimalColumn111.Name = "WIDTH";
            gridViewDecimalColumn111.ReadOnly = true;
            gridViewDecimalColumn112.EnableExpressionEditor = false;
            gridViewDecimalColumn112.FieldName = "HEIGHT";
            gridViewDecimalColumn112.HeaderText = "ارتفاع";
            gridViewDecimalColumn112.IsAutoGenerated = true;
            gridViewDecimalColumn112.Name = "HEIGHT";
            gridViewDecimalColumn112.ReadOnly = true;
            gridViewDecimalColumn113.EnableExpressionEditor = false;
            gridViewDecimalColumn113.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn113.HeaderText = "متراژ مربع";
            gridViewDecimalColumn113.IsAutoGenerated = true;
            gridViewDecimalColumn113.Name = "METRAJ_MORABA";
            gridViewDecimalColumn113.ReadOnly = true;
            gridViewDecimalColumn113.Width = 68;
            gridViewCheckBoxColumn101.EnableExpressionEditor = false;
            gridViewCheckBoxColumn101.FieldName = "IS_CM";
            gridViewCheckBoxColumn101.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn101.IsAutoGenerated = true;
            gridViewCheckBoxColumn101.MinWidth = 20;
            gridViewCheckBoxColumn101.Name = "IS_CM";
            gridViewCheckBoxColumn101.ReadOnly = true;
            gridViewCheckBoxColumn101.Width = 66;
            gridViewDecimalColumn114.DataType = typeof(int);
            gridViewDecimalColumn114.EnableExpressionEditor = false;
            gridViewDecimalColumn114.FieldName = "ROO";
            gridViewDecimalColumn114.HeaderText = "یک رو یا دو رو";
            gridViewDecimalColumn114.IsAutoGenerated = true;
            gridViewDecimalColumn114.IsVisible = false;
            gridViewDecimalColumn114.Name = "ROO";
            gridViewDecimalColumn114.ReadOnly = true;
            gridViewDecimalColumn115.DataType = typeof(int);
            gridViewDecimalColumn115.EnableExpressionEditor = false;
            gridViewDecimalColumn115.FieldName = "GOOSHEHA";
            gridViewDecimalColumn115.HeaderText = "گوشه‌ها";
            gridViewDecimalColumn115.IsAutoGenerated = true;
            gridViewDecimalColumn115.IsVisible = false;
            gridViewDecimalColumn115.Name = "GOOSHEHA";
            gridViewDecimalColumn115.ReadOnly = true;
            gridViewDecimalColumn116.DataType = typeof(int);
            gridViewDecimalColumn116.EnableExpressionEditor = false;
            gridViewDecimalColumn116.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn116.HeaderText = "کد قطع کالا";
            gridViewDecimalColumn116.IsAutoGenerated = true;
            gridViewDecimalColumn116.IsVisible = false;
            gridViewDecimalColumn116.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn116.ReadOnly = true;
            gridViewDecimalColumn116.VisibleInColumnChooser = false;
            gridViewDecimalColumn117.DataType = typeof(int);
            gridViewDecimalColumn117.EnableExpressionEditor = false;
            gridViewDecimalColumn117.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn117.HeaderText = "کد طراح مربوطه";
            gridViewDecimalColumn117.IsAutoGenerated = true;
            gridViewDecimalColumn117.IsVisible = false;
            gridViewDecimalColumn117.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn117.ReadOnly = true;
            gridViewCheckBoxColumn102.EnableExpressionEditor = false;
            gridViewCheckBoxColumn102.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn102.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn102.IsAutoGenerated = true;
            gridViewCheckBoxColumn102.MinWidth = 20;
            gridViewCheckBoxColumn102.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn102.Width = 86;
            gridViewTextBoxColumn110.EnableExpressionEditor = false;
            gridViewTextBoxColumn110.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn110.HeaderText = "توضیحات";
            gridViewTextBoxColumn110.IsAutoGenerated = true;
            gridViewTextBoxColumn110.IsVisible = false;
            gridViewTextBoxColumn110.Name = "DESCRIPTION";
            gridViewDateTimeColumn17.EnableExpressionEditor = false;
            gridViewDateTimeColumn17.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn17.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn17.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn17.IsAutoGenerated = true;
            gridViewDateTimeColumn17.IsVisible = false;
            gridViewDateTimeColumn17.Name = "DELIVERY_DATE";
            gridViewDecimalColumn118.EnableExpressionEditor = false;
            gridViewDecimalColumn118.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn118.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn118.IsAutoGenerated = true;
            gridViewDecimalColumn118.IsVisible = false;
            gridViewDecimalColumn118.Name = "VAHED_PRICE";
            gridViewDecimalColumn118.ReadOnly = true;
            gridViewDecimalColumn119.EnableExpressionEditor = false;
            gridViewDecimalColumn119.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn119.HeaderText = "مجموع قیمت کالا";
            gridViewDecimalColumn119.IsAutoGenerated = true;
            gridViewDecimalColumn119.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn119.ReadOnly = true;
            gridViewDecimalColumn119.Width = 106;
            gridViewDecimalColumn120.EnableExpressionEditor = false;
            gridViewDecimalColumn120.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn120.HeaderText = "مجموع هزینه خدمات";
            gridViewDecimalColumn120.IsAutoGenerated = true;
            gridViewDecimalColumn120.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn120.ReadOnly = true;
            gridViewDecimalColumn120.Width = 111;
            gridViewDecimalColumn121.EnableExpressionEditor = false;
            gridViewDecimalColumn121.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn121.HeaderText = "مجموع هزینه طراحی";
            gridViewDecimalColumn121.IsAutoGenerated = true;
            gridViewDecimalColumn121.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn121.ReadOnly = true;
            gridViewDecimalColumn121.Width = 107;
            gridViewDecimalColumn122.EnableExpressionEditor = false;
            gridViewDecimalColumn122.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn122.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn122.IsAutoGenerated = true;
            gridViewDecimalColumn122.Name = "OVERALL_PRICE";
            gridViewDecimalColumn122.ReadOnly = true;
            gridViewDecimalColumn122.Width = 79;
            gridViewComboBoxColumn4.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.EnableExpressionEditor = false;
            gridViewComboBoxColumn4.FieldName = "STATUS";
            gridViewComboBoxColumn4.HeaderText = "STATUS";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.IsVisible = false;
            gridViewComboBoxColumn4.Name = "STATUS";
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewComboBoxColumn4.VisibleInColumnChooser = false;
            gridViewTextBoxColumn111.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
            gridViewTextBoxColumn111.EnableExpressionEditor = false;
            gridViewTextBoxColumn111.FieldName = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn111.HeaderText = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn111.IsAutoGenerated = true;
            gridViewTextBoxColumn111.IsVisible = false;
            gridViewTextBoxColumn111.Name = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn111.VisibleInColumnChooser = false;
            gridViewTextBoxColumn112.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn112.EnableExpressionEditor = false;
            gridViewTextBoxColumn112.FieldName = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn112.HeaderText = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn112.IsAutoGenerated = true;
            gridViewTextBoxColumn112.IsVisible = false;
            gridViewTextBoxColumn112.Name = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn112.VisibleInColumnChooser = false;
            gridViewTextBoxColumn113.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
            gridViewTextBoxColumn113.EnableExpressionEditor = false;
            gridViewTextBoxColumn113.FieldName = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn113.HeaderText = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn113.IsAutoGenerated = true;
            gridViewTextBoxColumn113.IsVisible = false;
            gridViewTextBoxColumn113.Name = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn113.VisibleInColumnChooser = false;
            gridViewDecimalColumn123.DataType = typeof(int);
            gridViewDecimalColumn123.EnableExpressionEditor = false;
            gridViewDecimalColumn123.FieldName = "DEVICE_ID";
            gridViewDecimalColumn123.HeaderText = "شناسه دستگاه";
            gridViewDecimalColumn123.IsAutoGenerated = true;
            gridViewDecimalColumn123.IsVisible = false;
            gridViewDecimalColumn123.Name = "DEVICE_ID";
            gridViewTextBoxColumn114.DataType = typeof(mChapyar.database_classes.deviceClass);
            gridViewTextBoxColumn114.EnableExpressionEditor = false;
            gridViewTextBoxColumn114.FieldName = "DEVICE";
            gridViewTextBoxColumn114.HeaderText = "DEVICE";
            gridViewTextBoxColumn114.IsAutoGenerated = true;
            gridViewTextBoxColumn114.IsVisible = false;
            gridViewTextBoxColumn114.Name = "DEVICE";
            gridViewTextBoxColumn115.EnableExpressionEditor = false;
            gridViewTextBoxColumn115.FieldName = "DEVICE_NAME";
            gridViewTextBoxColumn115.HeaderText = "نام دستگاه";
            gridViewTextBoxColumn115.IsAutoGenerated = true;
            gridViewTextBoxColumn115.IsVisible = false;
            gridViewTextBoxColumn115.Name = "DEVICE_NAME";
            gridViewTextBoxColumn115.ReadOnly = true;
            gridViewDecimalColumn124.DataType = typeof(int);
            gridViewDecimalColumn124.EnableExpressionEditor = false;
            gridViewDecimalColumn124.FieldName = "PRINT_PRIORITY";
            gridViewDecimalColumn124.HeaderText = "PRINT_PRIORITY";
            gridViewDecimalColumn124.IsAutoGenerated = true;
            gridViewDecimalColumn124.IsVisible = false;
            gridViewDecimalColumn124.Name = "PRINT_PRIORITY";
            this.dgvDataDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn101,
            gridViewDecimalColumn102,
            gridViewTextBoxColumn101,
            gridViewComboBoxColumn3,
            gridViewTextBoxColumn102,
            gridViewDecimalColumn103,
            gridViewTextBoxColumn103,
            gridViewTextBoxColumn104,
            gridViewDecimalColumn104,
            gridViewDecimalColumn105,
            gridViewTextBoxColumn105,
            gridViewTextBoxColumn106,
            gridViewDecimalColumn106,
            gridViewTextBoxColumn107,
            gridViewTextBoxColumn108,
            gridViewTextBoxColumn109,
            gridViewDecimalColumn107,
            gridViewDecimalColumn108,
            gridViewDecimalColumn109,
            gridViewDecimalColumn110,
            gridViewDecimalColumn111,
            gridViewDecimalColumn112,
            gridViewDecimalColumn113,
            gridViewCheckBoxColumn101,
            gridViewDecimalColumn114,
            gridViewDecimalColumn115,
            gridViewDecimalColumn116,
            gridViewDecimalColumn117,
            gridViewCheckBoxColumn102,
            gridViewTextBoxColumn110,
            gridViewDateTimeColumn17,
            gridViewDecimalColumn118,
            gridViewDecimalColumn119,
            gridViewDecimalColumn120,
            gridViewDecimalColumn121,
            gridViewDecimalColumn122,
            gridViewComboBoxColumn4,
            gridViewTextBoxColumn111,
            gridViewTextBoxColumn112,
            gridViewTextBoxColumn113,
            gridViewDecimalColumn123,
            gridViewTextBoxColumn114,
            gridViewTextBoxColumn115,
            gridViewDecimalColumn124});
            this.dgvDataDetails.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvDataDetails.Name = "dgvDataDetails";
            this.dgvDataDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvDataDetails.ShowGroupPanel = false;
            this.dgvDataDetails.Size = new System.Drawing.Size(723, 149);
            this.dgvDataDetails.TabIndex = 2;
            this.dgvDataDetails.Text = "radGridView1";
            // 
            // dgvData
            // 
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(3, 79);
            // 
            // dgvData
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AllowEditRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn125.AllowGroup = false;
            gridViewDecimalColumn125.DataType = typeof(int);
            gridViewDecimalColumn125.EnableExpressionEditor = false;
            gridViewDecimalColumn125.FieldName = "ID";
            gridViewDecimalColumn125.HeaderText = "#";
            gridViewDecimalColumn125.IsAutoGenerated = true;
            gridViewDecimalColumn125.Name = "ID";
            gridViewDecimalColumn125.ReadOnly = true;
            gridViewDecimalColumn125.Width = 45;
            gridViewTextBoxColumn116.EnableExpressionEditor = false;
            gridViewTextBoxColumn116.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn116.HeaderText = "توضیحات";
            gridViewTextBoxColumn116.IsAutoGenerated = true;
            gridViewTextBoxColumn116.IsVisible = false;
            gridViewTextBoxColumn116.Name = "DESCRIPTION";
            gridViewDateTimeColumn18.EnableExpressionEditor = false;
            gridViewDateTimeColumn18.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn18.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn18.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn18.IsAutoGenerated = true;
            gridViewDateTimeColumn18.IsVisible = false;
            gridViewDateTimeColumn18.Name = "ENTRY_DATE";
            gridViewDateTimeColumn18.ReadOnly = true;
            gridViewDateTimeColumn18.VisibleInColumnChooser = false;
            gridViewDateTimeColumn19.EnableExpressionEditor = false;
            gridViewDateTimeColumn19.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn19.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn19.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn19.IsAutoGenerated = true;
            gridViewDateTimeColumn19.IsVisible = false;
            gridViewDateTimeColumn19.Name = "MODIFY_DATE";
            gridViewDateTimeColumn19.ReadOnly = true;
            gridViewDateTimeColumn19.VisibleInColumnChooser = false;
            gridViewTextBoxColumn117.EnableExpressionEditor = false;
            gridViewTextBoxColumn117.FieldName = "FACTOR_ID";
            gridViewTextBoxColumn117.HeaderText = "شماره فاکتور";
            gridViewTextBoxColumn117.IsAutoGenerated = true;
            gridViewTextBoxColumn117.Name = "FACTOR_ID";
            gridViewTextBoxColumn117.ReadOnly = true;
            gridViewTextBoxColumn117.Width = 73;
            gridViewTextBoxColumn118.EnableExpressionEditor = false;
            gridViewTextBoxColumn118.FieldName = "PERSON_NAME";
            gridViewTextBoxColumn118.HeaderText = "نام فرد";
            gridViewTextBoxColumn118.IsAutoGenerated = true;
            gridViewTextBoxColumn118.Name = "PERSON_NAME";
            gridViewTextBoxColumn118.ReadOnly = true;
            gridViewTextBoxColumn118.Width = 101;
            gridViewComboBoxColumn5.DataType = typeof(object);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.EnableExpressionEditor = false;
            gridViewComboBoxColumn5.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn5.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.IsVisible = false;
            gridViewComboBoxColumn5.Name = "ORDER_TYPE";
            gridViewComboBoxColumn5.ReadOnly = true;
            gridViewComboBoxColumn5.ValueMember = "Value";
            gridViewComboBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn119.EnableExpressionEditor = false;
            gridViewTextBoxColumn119.FieldName = "PERSON_TEL";
            gridViewTextBoxColumn119.HeaderText = "شماره تلفن فرد";
            gridViewTextBoxColumn119.IsAutoGenerated = true;
            gridViewTextBoxColumn119.Name = "PERSON_TEL";
            gridViewTextBoxColumn119.ReadOnly = true;
            gridViewTextBoxColumn119.Width = 88;
            gridViewTextBoxColumn120.EnableExpressionEditor = false;
            gridViewTextBoxColumn120.FieldName = "PERSON_COMPANY_NAME";
            gridViewTextBoxColumn120.HeaderText = "نام سازمان";
            gridViewTextBoxColumn120.IsAutoGenerated = true;
            gridViewTextBoxColumn120.Name = "PERSON_COMPANY_NAME";
            gridViewTextBoxColumn120.ReadOnly = true;
            gridViewTextBoxColumn120.Width = 87;
            gridViewTextBoxColumn121.EnableExpressionEditor = false;
            gridViewTextBoxColumn121.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn121.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn121.IsAutoGenerated = true;
            gridViewTextBoxColumn121.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn121.ReadOnly = true;
            gridViewTextBoxColumn121.Width = 65;
            gridViewCheckBoxColumn103.EnableExpressionEditor = false;
            gridViewCheckBoxColumn103.FieldName = "IS_PISH_FACTOR";
            gridViewCheckBoxColumn103.HeaderText = "پیش‌فاکتور؟";
            gridViewCheckBoxColumn103.IsAutoGenerated = true;
            gridViewCheckBoxColumn103.MinWidth = 20;
            gridViewCheckBoxColumn103.Name = "IS_PISH_FACTOR";
            gridViewCheckBoxColumn103.ReadOnly = true;
            gridViewCheckBoxColumn103.Width = 68;
            gridViewTextBoxColumn122.EnableExpressionEditor = false;
            gridViewTextBoxColumn122.FieldName = "CAPTION";
            gridViewTextBoxColumn122.HeaderText = "عنوان سفارش";
            gridViewTextBoxColumn122.IsAutoGenerated = true;
            gridViewTextBoxColumn122.Name = "CAPTION";
            gridViewTextBoxColumn122.Width = 157;
            gridViewDecimalColumn126.EnableExpressionEditor = false;
            gridViewDecimalColumn126.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn126.FormatString = "{0:N0}";
            gridViewDecimalColumn126.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn126.IsAutoGenerated = true;
            gridViewDecimalColumn126.Name = "OVERALL_PRICE";
            gridViewDecimalColumn126.ReadOnly = true;
            gridViewDecimalColumn126.Width = 80;
            gridViewDecimalColumn127.EnableExpressionEditor = false;
            gridViewDecimalColumn127.FieldName = "REMAIN_ACCOUNT";
            gridViewDecimalColumn127.FormatString = "{0:N0}";
            gridViewDecimalColumn127.HeaderText = "مانده سفارش";
            gridViewDecimalColumn127.IsAutoGenerated = true;
            gridViewDecimalColumn127.Name = "REMAIN_ACCOUNT";
            gridViewDecimalColumn127.ReadOnly = true;
            gridViewDecimalColumn127.Width = 89;
            gridViewDecimalColumn128.EnableExpressionEditor = false;
            gridViewDecimalColumn128.FieldName = "PERSON_REMAIN_ACCOUNT";
            gridViewDecimalColumn128.FormatString = "{0:N0}";
            gridViewDecimalColumn128.HeaderText = "مانده کل فرد";
            gridViewDecimalColumn128.IsAutoGenerated = true;
            gridViewDecimalColumn128.Name = "PERSON_REMAIN_ACCOUNT";
            gridViewDecimalColumn128.Width = 89;
            gridViewTextBoxColumn123.EnableExpressionEditor = false;
            gridViewTextBoxColumn123.FieldName = "FARSI_ENTRY_DATE";
            gridViewTextBoxColumn123.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn123.IsAutoGenerated = true;
            gridViewTextBoxColumn123.Name = "FARSI_ENTRY_DATE";
            gridViewTextBoxColumn123.ReadOnly = true;
            gridViewTextBoxColumn123.Width = 82;
            gridViewTextBoxColumn124.EnableExpressionEditor = false;
            gridViewTextBoxColumn124.FieldName = "FARSI_MODIFY_DATE";
            gridViewTextBoxColumn124.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn124.IsAutoGenerated = true;
            gridViewTextBoxColumn124.Name = "FARSI_MODIFY_DATE";
            gridViewTextBoxColumn124.ReadOnly = true;
            gridViewTextBoxColumn124.Width = 85;
            gridViewDateTimeColumn20.EnableExpressionEditor = false;
            gridViewDateTimeColumn20.FieldName = "FACTOR_DATE";
            gridViewDateTimeColumn20.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn20.HeaderText = "تاریخ ثبت در فاکتور";
            gridViewDateTimeColumn20.IsAutoGenerated = true;
            gridViewDateTimeColumn20.IsVisible = false;
            gridViewDateTimeColumn20.Name = "FACTOR_DATE";
            gridViewDateTimeColumn20.ReadOnly = true;
            gridViewDateTimeColumn20.VisibleInColumnChooser = false;
            gridViewTextBoxColumn125.EnableExpressionEditor = false;
            gridViewTextBoxColumn125.FieldName = "FARSI_FACTOR_DATE";
            gridViewTextBoxColumn125.HeaderText = "تاریخ ثبت در فاکتور";
            gridViewTextBoxColumn125.IsAutoGenerated = true;
            gridViewTextBoxColumn125.Name = "FARSI_FACTOR_DATE";
            gridViewTextBoxColumn125.ReadOnly = true;
            gridViewTextBoxColumn125.Width = 92;
            gridViewDecimalColumn129.DataType = typeof(int);
            gridViewDecimalColumn129.EnableExpressionEditor = false;
            gridViewDecimalColumn129.FieldName = "PERSON_ID";
            gridViewDecimalColumn129.HeaderText = "شناسه مشتری";
            gridViewDecimalColumn129.IsAutoGenerated = true;
            gridViewDecimalColumn129.IsVisible = false;
            gridViewDecimalColumn129.Name = "PERSON_ID";
            gridViewDecimalColumn129.ReadOnly = true;
            gridViewTextBoxColumn126.DataType = typeof(mChapyar.database_classes.personClass);
            gridViewTextBoxColumn126.EnableExpressionEditor = false;
            gridViewTextBoxColumn126.FieldName = "PERSON";
            gridViewTextBoxColumn126.HeaderText = "PERSON";
            gridViewTextBoxColumn126.IsAutoGenerated = true;
            gridViewTextBoxColumn126.IsVisible = false;
            gridViewTextBoxColumn126.Name = "PERSON";
            gridViewTextBoxColumn126.ReadOnly = true;
            gridViewTextBoxColumn126.VisibleInColumnChooser = false;
            gridViewDateTimeColumn21.EnableExpressionEditor = false;
            gridViewDateTimeColumn21.FieldName = "OVERALL_DELIVERY_DATE";
            gridViewDateTimeColumn21.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn21.HeaderText = "OVERALL_DELIVERY_DATE";
            gridViewDateTimeColumn21.IsAutoGenerated = true;
            gridViewDateTimeColumn21.IsVisible = false;
            gridViewDateTimeColumn21.Name = "OVERALL_DELIVERY_DATE";
            gridViewDateTimeColumn21.ReadOnly = true;
            gridViewDateTimeColumn21.VisibleInColumnChooser = false;
            gridViewDateTimeColumn21.Width = 174;
            gridViewTextBoxColumn127.EnableExpressionEditor = false;
            gridViewTextBoxColumn127.FieldName = "FA_OVERALL_DELIVERY_DATE";
            gridViewTextBoxColumn127.HeaderText = "تاریخ تحویل کلی سفارش";
            gridViewTextBoxColumn127.IsAutoGenerated = true;
            gridViewTextBoxColumn127.IsVisible = false;
            gridViewTextBoxColumn127.Name = "FA_OVERALL_DELIVERY_DATE";
            gridViewTextBoxColumn127.ReadOnly = true;
            gridViewTextBoxColumn128.EnableExpressionEditor = false;
            gridViewTextBoxColumn128.FieldName = "DELIVERY_ADDRESS";
            gridViewTextBoxColumn128.HeaderText = "آدرس تحویل";
            gridViewTextBoxColumn128.IsAutoGenerated = true;
            gridViewTextBoxColumn128.Name = "DELIVERY_ADDRESS";
            gridViewTextBoxColumn128.Width = 112;
            gridViewTextBoxColumn129.EnableExpressionEditor = false;
            gridViewTextBoxColumn129.FieldName = "TRANSFEREE_NAME";
            gridViewTextBoxColumn129.HeaderText = "نام تحویل گیرنده";
            gridViewTextBoxColumn129.IsAutoGenerated = true;
            gridViewTextBoxColumn129.Name = "TRANSFEREE_NAME";
            gridViewTextBoxColumn129.Width = 109;
            gridViewCheckBoxColumn104.EnableExpressionEditor = false;
            gridViewCheckBoxColumn104.FieldName = "TRANSFEREE_It_SELF";
            gridViewCheckBoxColumn104.HeaderText = "تحویل گیرنده خود مشتری؟";
            gridViewCheckBoxColumn104.IsAutoGenerated = true;
            gridViewCheckBoxColumn104.IsVisible = false;
            gridViewCheckBoxColumn104.MinWidth = 20;
            gridViewCheckBoxColumn104.Name = "TRANSFEREE_It_SELF";
            gridViewCheckBoxColumn104.ReadOnly = true;
            gridViewTextBoxColumn130.EnableExpressionEditor = false;
            gridViewTextBoxColumn130.FieldName = "TRANSFEREE_TEL";
            gridViewTextBoxColumn130.HeaderText = "تلفن تحویل گیرنده";
            gridViewTextBoxColumn130.IsAutoGenerated = true;
            gridViewTextBoxColumn130.Name = "TRANSFEREE_TEL";
            gridViewTextBoxColumn130.Width = 104;
            gridViewTextBoxColumn131.EnableExpressionEditor = false;
            gridViewTextBoxColumn131.FieldName = "TRANSFEREE_DETAILS";
            gridViewTextBoxColumn131.HeaderText = "اطلاعات بیشتر تحویل گیرنده";
            gridViewTextBoxColumn131.IsAutoGenerated = true;
            gridViewTextBoxColumn131.Name = "TRANSFEREE_DETAILS";
            gridViewTextBoxColumn131.Width = 147;
            gridViewDecimalColumn130.EnableExpressionEditor = false;
            gridViewDecimalColumn130.FieldName = "TAX_PERCENT";
            gridViewDecimalColumn130.HeaderText = "درصد مالیات";
            gridViewDecimalColumn130.IsAutoGenerated = true;
            gridViewDecimalColumn130.IsVisible = false;
            gridViewDecimalColumn130.Name = "TAX_PERCENT";
            gridViewDecimalColumn130.ReadOnly = true;
            gridViewCheckBoxColumn105.EnableExpressionEditor = false;
            gridViewCheckBoxColumn105.FieldName = "IS_DELETED";
            gridViewCheckBoxColumn105.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn105.IsAutoGenerated = true;
            gridViewCheckBoxColumn105.MinWidth = 20;
            gridViewCheckBoxColumn105.Name = "IS_DELETED";
            gridViewCheckBoxColumn105.Width = 63;
            gridViewDecimalColumn131.DataType = typeof(int);
            gridViewDecimalColumn131.EnableExpressionEditor = false;
            gridViewDecimalColumn131.FieldName = "USER_ID";
            gridViewDecimalColumn131.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn131.IsAutoGenerated = true;
            gridViewDecimalColumn131.IsVisible = false;
            gridViewDecimalColumn131.Name = "USER_ID";
            gridViewDecimalColumn131.ReadOnly = true;
            gridViewDecimalColumn132.EnableExpressionEditor = false;
            gridViewDecimalColumn132.FieldName = "OVERALL_TAX_PRICE";
            gridViewDecimalColumn132.FormatString = "{0:N0}";
            gridViewDecimalColumn132.HeaderText = "مجموع مالیات";
            gridViewDecimalColumn132.IsAutoGenerated = true;
            gridViewDecimalColumn132.IsVisible = false;
            gridViewDecimalColumn132.Name = "OVERALL_TAX_PRICE";
            gridViewDecimalColumn132.ReadOnly = true;
            gridViewDecimalColumn133.EnableExpressionEditor = false;
            gridViewDecimalColumn133.FieldName = "EZAFAT_PRICE";
            gridViewDecimalColumn133.FormatString = "{0:N0}";
            gridViewDecimalColumn133.HeaderText = "اضافات";
            gridViewDecimalColumn133.IsAutoGenerated = true;
            gridViewDecimalColumn133.IsVisible = false;
            gridViewDecimalColumn133.Name = "EZAFAT_PRICE";
            gridViewDecimalColumn133.ReadOnly = true;
            gridViewDecimalColumn134.EnableExpressionEditor = false;
            gridViewDecimalColumn134.FieldName = "OVERALL_ITEMS_PPRICES";
            gridViewDecimalColumn134.FormatString = "{0:N0}";
            gridViewDecimalColumn134.HeaderText = "مجموع قیمت آیتم‌ها";
            gridViewDecimalColumn134.IsAutoGenerated = true;
            gridViewDecimalColumn134.IsVisible = false;
            gridViewDecimalColumn134.Name = "OVERALL_ITEMS_PPRICES";
            gridViewDecimalColumn134.ReadOnly = true;
            gridViewDecimalColumn135.EnableExpressionEditor = false;
            gridViewDecimalColumn135.FieldName = "ROUNDTO_PRICE";
            gridViewDecimalColumn135.FormatString = "{0:N0}";
            gridViewDecimalColumn135.HeaderText = "میزان کسر برای رند کردن";
            gridViewDecimalColumn135.IsAutoGenerated = true;
            gridViewDecimalColumn135.IsVisible = false;
            gridViewDecimalColumn135.Name = "ROUNDTO_PRICE";
            gridViewDecimalColumn135.ReadOnly = true;
            gridViewDecimalColumn136.DataType = typeof(int);
            gridViewDecimalColumn136.EnableExpressionEditor = false;
            gridViewDecimalColumn136.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn136.HeaderText = "شناسه سال مالی مرتبط";
            gridViewDecimalColumn136.IsAutoGenerated = true;
            gridViewDecimalColumn136.IsVisible = false;
            gridViewDecimalColumn136.Name = "ACC_YEAR_ID";
            gridViewDecimalColumn136.ReadOnly = true;
            gridViewTextBoxColumn132.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemsClass>);
            gridViewTextBoxColumn132.EnableExpressionEditor = false;
            gridViewTextBoxColumn132.FieldName = "ORDER_ITEMS";
            gridViewTextBoxColumn132.HeaderText = "ORDER_ITEMS";
            gridViewTextBoxColumn132.IsAutoGenerated = true;
            gridViewTextBoxColumn132.IsVisible = false;
            gridViewTextBoxColumn132.Name = "ORDER_ITEMS";
            gridViewTextBoxColumn132.ReadOnly = true;
            gridViewTextBoxColumn132.VisibleInColumnChooser = false;
            gridViewTextBoxColumn133.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderKeyWordClass>);
            gridViewTextBoxColumn133.EnableExpressionEditor = false;
            gridViewTextBoxColumn133.FieldName = "ORDER_KEY_WORDS";
            gridViewTextBoxColumn133.HeaderText = "ORDER_KEY_WORDS";
            gridViewTextBoxColumn133.IsAutoGenerated = true;
            gridViewTextBoxColumn133.IsVisible = false;
            gridViewTextBoxColumn133.Name = "ORDER_KEY_WORDS";
            gridViewTextBoxColumn133.ReadOnly = true;
            gridViewTextBoxColumn133.VisibleInColumnChooser = false;
            gridViewTextBoxColumn134.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn134.EnableExpressionEditor = false;
            gridViewTextBoxColumn134.FieldName = "ORDER_SERVICES";
            gridViewTextBoxColumn134.HeaderText = "ORDER_SERVICES";
            gridViewTextBoxColumn134.IsAutoGenerated = true;
            gridViewTextBoxColumn134.IsVisible = false;
            gridViewTextBoxColumn134.Name = "ORDER_SERVICES";
            gridViewTextBoxColumn134.ReadOnly = true;
            gridViewTextBoxColumn134.VisibleInColumnChooser = false;
            gridViewComboBoxColumn6.DataType = typeof(object);
            gridViewComboBoxColumn6.DisplayMember = "Description";
            gridViewComboBoxColumn6.EnableExpressionEditor = false;
            gridViewComboBoxColumn6.FieldName = "STATUS";
            gridViewComboBoxColumn6.HeaderText = "وضعیت";
            gridViewComboBoxColumn6.IsAutoGenerated = true;
            gridViewComboBoxColumn6.IsVisible = false;
            gridViewComboBoxColumn6.Name = "STATUS";
            gridViewComboBoxColumn6.ReadOnly = true;
            gridViewComboBoxColumn6.ValueMember = "Value";
            gridViewTextBoxColumn135.DataType = typeof(mChapyar.database_classes.usersClass);
            gridViewTextBoxColumn135.EnableExpressionEditor = false;
            gridViewTextBoxColumn135.FieldName = "USER";
            gridViewTextBoxColumn135.HeaderText = "USER";
            gridViewTextBoxColumn135.IsAutoGenerated = true;
            gridViewTextBoxColumn135.IsVisible = false;
            gridViewTextBoxColumn135.Name = "USER";
            gridViewTextBoxColumn135.VisibleInColumnChooser = false;
            gridViewTextBoxColumn136.EnableExpressionEditor = false;
            gridViewTextBoxColumn136.FieldName = "USER_NAME";
            gridViewTextBoxColumn136.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn136.IsAutoGenerated = true;
            gridViewTextBoxColumn136.Name = "USER_NAME";
            gridViewTextBoxColumn136.ReadOnly = true;
            gridViewTextBoxColumn136.Width = 82;
            gridViewDecimalColumn137.EnableExpressionEditor = false;
            gridViewDecimalColumn137.FieldName = "OVERALL_ORDER_SERVICES_PRICE";
            gridViewDecimalColumn137.HeaderText = "مجموع قیمت خدمات کلی";
            gridViewDecimalColumn137.IsAutoGenerated = true;
            gridViewDecimalColumn137.IsVisible = false;
            gridViewDecimalColumn137.Name = "OVERALL_ORDER_SERVICES_PRICE";
            conditionalFormattingObject1.ApplyToRow = true;
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject1.Name = "NewCondition";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "تمام شده";
            conditionalFormattingObject2.ApplyToRow = true;
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "حذف شده";
            gridViewTextBoxColumn137.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewTextBoxColumn137.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewTextBoxColumn137.EnableExpressionEditor = false;
            gridViewTextBoxColumn137.FieldName = "ORDER_STATUS_STRING";
            gridViewTextBoxColumn137.HeaderText = "وضعیت سفارش";
            gridViewTextBoxColumn137.IsAutoGenerated = true;
            gridViewTextBoxColumn137.IsVisible = false;
            gridViewTextBoxColumn137.Name = "ORDER_STATUS_STRING";
            gridViewTextBoxColumn137.ReadOnly = true;
            gridViewTextBoxColumn137.VisibleInColumnChooser = false;
            gridViewTextBoxColumn137.Width = 95;
            gridViewDecimalColumn138.EnableExpressionEditor = false;
            gridViewDecimalColumn138.FieldName = "OVERALL_DISCOUNT";
            gridViewDecimalColumn138.HeaderText = "مجموع تخفیف (قبل از پرداخت)";
            gridViewDecimalColumn138.IsAutoGenerated = true;
            gridViewDecimalColumn138.IsVisible = false;
            gridViewDecimalColumn138.Name = "OVERALL_DISCOUNT";
            gridViewDecimalColumn139.DataType = typeof(int);
            gridViewDecimalColumn139.EnableExpressionEditor = false;
            gridViewDecimalColumn139.FieldName = "PRICE_ROUND_UNTIL";
            gridViewDecimalColumn139.HeaderText = "PRICE_ROUND_UNTIL";
            gridViewDecimalColumn139.IsAutoGenerated = true;
            gridViewDecimalColumn139.Name = "PRICE_ROUND_UNTIL";
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn125,
            gridViewTextBoxColumn116,
            gridViewDateTimeColumn18,
            gridViewDateTimeColumn19,
            gridViewTextBoxColumn117,
            gridViewTextBoxColumn118,
            gridViewComboBoxColumn5,
            gridViewTextBoxColumn119,
            gridViewTextBoxColumn120,
            gridViewTextBoxColumn121,
            gridViewCheckBoxColumn103,
            gridViewTextBoxColumn122,
            gridViewDecimalColumn126,
            gridViewDecimalColumn127,
            gridViewDecimalColumn128,
            gridViewTextBoxColumn123,
            gridViewTextBoxColumn124,
            gridViewDateTimeColumn20,
            gridViewTextBoxColumn125,
            gridViewDecimalColumn129,
            gridViewTextBoxColumn126,
            gridViewDateTimeColumn21,
            gridViewTextBoxColumn127,
            gridViewTextBoxColumn128,
            gridViewCheckBoxColumn104,
            gridViewTextBoxColumn129,
            gridViewTextBoxColumn130,
            gridViewTextBoxColumn131,
            gridViewDecimalColumn130,
            gridViewCheckBoxColumn105,
            gridViewDecimalColumn131,
            gridViewDecimalColumn132,
            gridViewDecimalColumn133,
            gridViewDecimalColumn134,
            gridViewDecimalColumn135,
            gridViewDecimalColumn136,
            gridViewTextBoxColumn132,
            gridViewTextBoxColumn133,
            gridViewTextBoxColumn134,
            gridViewComboBoxColumn6,
            gridViewTextBoxColumn135,
            gridViewTextBoxColumn136,
            gridViewDecimalColumn137,
            gridViewTextBoxColumn137,
            gridViewDecimalColumn138,
            gridViewDecimalColumn139});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(723, 309);
            this.dgvData.TabIndex = 3;
            this.dgvData.Text = "radGridView1";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmxOrderStatus);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblSearch);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(723, 70);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // cmxOrderStatus
            // 
            this.cmxOrderStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderStatus.AutoCompleteDisplayMember = "name";
            this.cmxOrderStatus.AutoCompleteValueMember = "id";
            this.cmxOrderStatus.DataSource = this.processesBindingSource;
            this.cmxOrderStatus.DisplayMember = "name";
            this.cmxOrderStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderStatus.Location = new System.Drawing.Point(436, 40);
            this.cmxOrderStatus.Name = "cmxOrderStatus";
            this.cmxOrderStatus.Size = new System.Drawing.Size(208, 19);
            this.cmxOrderStatus.TabIndex = 44;
            this.cmxOrderStatus.Text = "انتخاب کنید";
            this.cmxOrderStatus.ValueMember = "id";
            // 
            // processesBindingSource
            // 
            this.processesBindingSource.DataMember = "processes";
            this.processesBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(397, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 19);
            this.btnSearch.TabIndex = 46;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(436, 14);
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 45;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(650, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 47;
            this.label2.Text = "روند:";
            // 
            // lblSearch
            // 
            this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(650, 18);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(67, 13);
            this.lblSearch.TabIndex = 48;
            this.lblSearch.Text = "متن جستجو:";
            // 
            // processesTableAdapter
            // 
            this.processesTableAdapter.ClearBeforeFill = true;
            // 
            // frmWorkbooks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 546);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvDataDetails);
            this.Controls.Add(this.dgvData);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmWorkbooks";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارتابل";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWorkbooks_FormClosed);
            this.Load += new System.EventHandler(this.frmWorkbooks_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView dgvDataDetails;
        private Telerik.WinControls.UI.RadGridView dgvData;
        public int accessGroupID = -1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderStatus;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSearch;
        private orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource processesBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter processesTableAdapter;
    }
}
