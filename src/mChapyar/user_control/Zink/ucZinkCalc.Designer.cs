using BELNOREL.ChapyarBT;
namespace mChapyar.user_control.Zink
{
    partial class ucZinkCalc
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn3 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlOperation = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.farsiTextBox2 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxLithography = new mChapyar.user_control.ucSelectItem();
            this.label3 = new System.Windows.Forms.Label();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.farsiTextBox3 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ucSelectPartner1 = new mChapyar.user_control.ucSelectPartner();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.orderItemLithographyNewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.offsetDataSet = new BELNOREL.ChapyarBT.OffsetDataSet();
            this.orderItemLithographyNewTableAdapter = new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.OrderItemLithographyNewTableAdapter();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNumberOfForm = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlOperation.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemLithographyNewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlOperation, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(625, 292);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlOperation
            // 
            this.pnlOperation.Controls.Add(this.tableLayoutPanel2);
            this.pnlOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOperation.Location = new System.Drawing.Point(3, 3);
            this.pnlOperation.Name = "pnlOperation";
            this.pnlOperation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlOperation.Size = new System.Drawing.Size(619, 133);
            this.pnlOperation.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.farsiTextBox2, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cmxLithography, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.farsiTextBox1, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.farsiTextBox3, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label4, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.ucSelectPartner1, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.btnAdd, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblNumberOfForm, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(619, 133);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // farsiTextBox2
            // 
            this.farsiTextBox2.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox2.ALLOW_NEGATIVE = false;
            this.farsiTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox2.Location = new System.Drawing.Point(132, 30);
            this.farsiTextBox2.MaxScaleDigits = 4;
            this.farsiTextBox2.MONEY = false;
            this.farsiTextBox2.Name = "farsiTextBox2";
            this.farsiTextBox2.NUMERIC = true;
            this.farsiTextBox2.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox2.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox2.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox2.Size = new System.Drawing.Size(144, 21);
            this.farsiTextBox2.TabIndex = 3;
            this.farsiTextBox2.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(282, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "تعداد رنگ:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(522, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "لیتوگرافی:";
            // 
            // cmxLithography
            // 
            this.cmxLithography.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxLithography.Caption = "";
            this.cmxLithography.CaptionWidth = 50;
            this.cmxLithography.HelperValue1 = null;
            this.cmxLithography.HelperValue2 = null;
            this.cmxLithography.ListType = mChapyar.user_control.ItemListType.Lithography;
            this.cmxLithography.Location = new System.Drawing.Point(362, 30);
            this.cmxLithography.Name = "cmxLithography";
            this.cmxLithography.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxLithography.SearchManageFormRestricted = false;
            this.cmxLithography.SelectedIndex = -1;
            this.cmxLithography.SelectedInt = -1;
            this.cmxLithography.SelectedValue = null;
            this.cmxLithography.ShowSearchButton = false;
            this.cmxLithography.Size = new System.Drawing.Size(154, 20);
            this.cmxLithography.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(522, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "قیمت واحد:";
            // 
            // farsiTextBox1
            // 
            this.farsiTextBox1.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox1.ALLOW_NEGATIVE = false;
            this.farsiTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox1.Location = new System.Drawing.Point(362, 57);
            this.farsiTextBox1.MaxScaleDigits = 4;
            this.farsiTextBox1.MONEY = true;
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.farsiTextBox1.NUMERIC = true;
            this.farsiTextBox1.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox1.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox1.Size = new System.Drawing.Size(154, 21);
            this.farsiTextBox1.TabIndex = 5;
            this.farsiTextBox1.Text = "0";
            // 
            // farsiTextBox3
            // 
            this.farsiTextBox3.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox3.ALLOW_NEGATIVE = false;
            this.farsiTextBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox3.Location = new System.Drawing.Point(132, 57);
            this.farsiTextBox3.MaxScaleDigits = 4;
            this.farsiTextBox3.MONEY = true;
            this.farsiTextBox3.Name = "farsiTextBox3";
            this.farsiTextBox3.NUMERIC = true;
            this.farsiTextBox3.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox3.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox3.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox3.Size = new System.Drawing.Size(144, 21);
            this.farsiTextBox3.TabIndex = 7;
            this.farsiTextBox3.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(282, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "قیمت کل:";
            // 
            // ucSelectPartner1
            // 
            this.ucSelectPartner1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectPartner1.CaptionWidth = 100;
            this.tableLayoutPanel2.SetColumnSpan(this.ucSelectPartner1, 3);
            this.ucSelectPartner1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucSelectPartner1.Location = new System.Drawing.Point(279, 83);
            this.ucSelectPartner1.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectPartner1.Name = "ucSelectPartner1";
            this.ucSelectPartner1.OverallBuyPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucSelectPartner1.PartnerCaption = null;
            this.ucSelectPartner1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel2.SetRowSpan(this.ucSelectPartner1, 2);
            this.ucSelectPartner1.Size = new System.Drawing.Size(340, 50);
            this.ucSelectPartner1.TabIndex = 9;
            this.ucSelectPartner1.VahedBuyPrice = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = global::mChapyar.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(132, 111);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(144, 21);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(3, 142);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDragToGroup = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "orderID";
            gridViewDecimalColumn2.HeaderText = "شناسه سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "orderID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 85;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "orderItemID";
            gridViewDecimalColumn3.HeaderText = "شناسه آیتم";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "orderItemID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 77;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "orderItemCaption";
            gridViewTextBoxColumn1.HeaderText = "عنوان آیتم";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "orderItemCaption";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 62;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "lithographyID";
            gridViewDecimalColumn4.HeaderText = "شناسه لیتوگرافی";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "lithographyID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 89;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "lithographyName";
            gridViewTextBoxColumn2.HeaderText = "نام لیتوگرافی";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "lithographyName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 89;
            gridViewDecimalColumn5.DataType = typeof(float);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "width";
            gridViewDecimalColumn5.HeaderText = "عرض";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "width";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn6.DataType = typeof(float);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "height";
            gridViewDecimalColumn6.HeaderText = "ارتفاع";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "height";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "description";
            gridViewTextBoxColumn3.HeaderText = "توضیحات";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "description";
            gridViewTextBoxColumn3.Width = 89;
            gridViewComboBoxColumn1.DataType = typeof(int);
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "zinkPreparationType";
            gridViewComboBoxColumn1.HeaderText = "نحوه تهیه زینک";
            gridViewComboBoxColumn1.Name = "zinkPreparationType";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn1.Width = 111;
            gridViewDecimalColumn7.DataType = typeof(float);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "qty";
            gridViewDecimalColumn7.HeaderText = "تعداد زینک";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "qty";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.Width = 64;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "vahedPrice";
            gridViewDecimalColumn8.HeaderText = "قمیت واحد";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "vahedPrice";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 92;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "overallPrice";
            gridViewDecimalColumn9.HeaderText = "قیمت کل";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "overallPrice";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 83;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "زینک";
            gridViewCommandColumn1.Name = "btnLithographyPriceCalc";
            gridViewCommandColumn1.Width = 91;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "چاپ";
            gridViewCommandColumn2.Name = "btnPriceCalc";
            gridViewCommandColumn2.Width = 87;
            gridViewCommandColumn3.EnableExpressionEditor = false;
            gridViewCommandColumn3.HeaderText = "زینک\u200cهای مرتبط";
            gridViewCommandColumn3.Name = "BtnRelatedZink";
            gridViewCommandColumn3.Width = 86;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 80;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 90;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "havePartner";
            gridViewCheckBoxColumn1.HeaderText = "واسطه دارد؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "havePartner";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 87;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "partnerID";
            gridViewDecimalColumn10.HeaderText = "شناسه واسط";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "partnerID";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 87;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "vahedBuyPrice";
            gridViewDecimalColumn11.HeaderText = "قیمت واحد خرید";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "vahedBuyPrice";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 91;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "overallBuyPrice";
            gridViewDecimalColumn12.HeaderText = "قیمت کل خرید";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "overallBuyPrice";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.Width = 89;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvData.MasterTemplate.DataSource = this.orderItemLithographyNewBindingSource;
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(619, 147);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // orderItemLithographyNewBindingSource
            // 
            this.orderItemLithographyNewBindingSource.DataMember = "OrderItemLithographyNew";
            this.orderItemLithographyNewBindingSource.DataSource = this.offsetDataSet;
            // 
            // offsetDataSet
            // 
            this.offsetDataSet.DataSetName = "OffsetDataSet";
            this.offsetDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderItemLithographyNewTableAdapter
            // 
            this.orderItemLithographyNewTableAdapter.ClearBeforeFill = true;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(522, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد فرم:";
            // 
            // lblNumberOfForm
            // 
            this.lblNumberOfForm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNumberOfForm.AutoSize = true;
            this.lblNumberOfForm.ForeColor = System.Drawing.Color.Red;
            this.lblNumberOfForm.Location = new System.Drawing.Point(482, 7);
            this.lblNumberOfForm.Name = "lblNumberOfForm";
            this.lblNumberOfForm.Size = new System.Drawing.Size(34, 13);
            this.lblNumberOfForm.TabIndex = 0;
            this.lblNumberOfForm.Text = "0 عدد";
            // 
            // ucZinkCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucZinkCalc";
            this.Size = new System.Drawing.Size(625, 292);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlOperation.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemLithographyNewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlOperation;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private ucSelectItem cmxLithography;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox3;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private ucSelectPartner ucSelectPartner1;
        private System.Windows.Forms.BindingSource orderItemLithographyNewBindingSource;
        private OffsetDataSet offsetDataSet;
        private BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.OrderItemLithographyNewTableAdapter orderItemLithographyNewTableAdapter;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNumberOfForm;
    }
}
