namespace BELNOREL.ChapyarForms;

partial class FrmTaxCollectorDetails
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
        Telerik.WinControls.UI.GridViewTextBoxColumn orderIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn captionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn personNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn taxIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn irTaxIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn intyDescriptorColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn insColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn setmTextColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn statusTextColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn inquiryResultColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn statusColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn apiUrlColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn sentDateColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.GridViewTextBoxColumn factorIdColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
        Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxCollectorDetails));
        this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
        this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
        this.myLabel1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
        this.txtOrderId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
        this.myLabel2 = new BELNOREL.UserControls.InheritedControls.MyLabel();
        this.myLabel3 = new BELNOREL.UserControls.InheritedControls.MyLabel();
        this.btnSearch = new BELNOREL.UserControls.InheritedControls.MyRadButton();
        this.cmxPerson = new Telerik.WinControls.UI.RadDropDownList();
        this.cmxInvoiceStatus = new Telerik.WinControls.UI.RadDropDownList();
        this.btnRefreshDataset = new BELNOREL.UserControls.InheritedControls.MyRadButton();
        this.btnStartStop = new BELNOREL.UserControls.InheritedControls.MyRadButton();
        this.txtTaxId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
        this.myLabel4 = new BELNOREL.UserControls.InheritedControls.MyLabel();
        this.myLabel5 = new BELNOREL.UserControls.InheritedControls.MyLabel();
        this.txtFactorId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
        this.btnPrint = new BELNOREL.UserControls.InheritedControls.MyRadButton();
        this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
        this.lblStatus = new Telerik.WinControls.UI.RadLabel();
        this.lblCountDown = new Telerik.WinControls.UI.RadLabel();
        this.myTableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
        this.groupBox1.SuspendLayout();
        this.myTableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmxInvoiceStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnRefreshDataset)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnStartStop)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCountDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        this.SuspendLayout();
        // 
        // myTableLayoutPanel1
        // 
        this.myTableLayoutPanel1.ColumnCount = 3;
        this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel1.Controls.Add(this.dgvData, 0, 1);
        this.myTableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
        this.myTableLayoutPanel1.Controls.Add(this.radLabel1, 0, 2);
        this.myTableLayoutPanel1.Controls.Add(this.lblStatus, 1, 2);
        this.myTableLayoutPanel1.Controls.Add(this.lblCountDown, 2, 2);
        this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
        this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
        this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.myTableLayoutPanel1.RowCount = 3;
        this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.myTableLayoutPanel1.Size = new System.Drawing.Size(1000, 520);
        this.myTableLayoutPanel1.TabIndex = 0;
        // 
        // dgvData
        // 
        this.dgvData.AddSelectUnSelectAllToContextMenu = false;
        this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
        this.dgvData.ChooseColumnName = "MyChooseColumn";
        this.dgvData.ChoosedColumnFieldName = "";
        this.myTableLayoutPanel1.SetColumnSpan(this.dgvData, 3);
        this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
        this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
        this.dgvData.DeleteColumnCommandName = "";
        this.dgvData.DeleteColumnName = "isDelete";
        this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
        this.dgvData.ForeColor = System.Drawing.Color.Black;
        this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.dgvData.IsColoringTheRows = false;
        this.dgvData.LoadDefaultTempalteAsStartup = true;
        this.dgvData.Location = new System.Drawing.Point(3, 93);
        // 
        // 
        // 
        this.dgvData.MasterTemplate.AllowAddNewRow = false;
        orderIdColumn.EnableExpressionEditor = false;
        orderIdColumn.FieldName = "orderid";
        orderIdColumn.HeaderText = "شناسه سفارش";
        orderIdColumn.Name = "orderId";
        orderIdColumn.Width = 96;
        factorIdColumn.EnableExpressionEditor = false;
        factorIdColumn.FieldName = "factorId";
        factorIdColumn.HeaderText = "شماره فاکتور";
        factorIdColumn.Name = "factorId";
        factorIdColumn.Width = 96;
        captionColumn.EnableExpressionEditor = false;
        captionColumn.FieldName = "caption";
        captionColumn.HeaderText = "عنوان سفارش";
        captionColumn.Name = "caption";
        captionColumn.Width = 126;
        personNameColumn.EnableExpressionEditor = false;
        personNameColumn.FieldName = "personName";
        personNameColumn.HeaderText = "نام فرد";
        personNameColumn.Name = "personName";
        personNameColumn.Width = 109;
        taxIdColumn.EnableExpressionEditor = false;
        taxIdColumn.FieldName = "taxId";
        taxIdColumn.HeaderText = "شماره منحصر به فرد مالیاتی";
        taxIdColumn.Name = "taxId";
        taxIdColumn.Width = 152;
        irTaxIdColumn.EnableExpressionEditor = false;
        irTaxIdColumn.FieldName = "irTaxId";
        irTaxIdColumn.HeaderText = "شماره منحصر به فرد صورتحساب مرجع";
        irTaxIdColumn.IsVisible = false;
        irTaxIdColumn.Name = "irTaxId";
        irTaxIdColumn.Width = 152;
        intyDescriptorColumn.EnableExpressionEditor = false;
        intyDescriptorColumn.FieldName = "intyDescriptor";
        intyDescriptorColumn.HeaderText = "نوع صورتحساب";
        intyDescriptorColumn.IsVisible = false;
        intyDescriptorColumn.Name = "intyDescriptor";
        intyDescriptorColumn.Width = 166;
        insColumn.EnableExpressionEditor = false;
        insColumn.FieldName = "insText";
        insColumn.HeaderText = "موضوع صورتحساب";
        insColumn.Name = "ins";
        insColumn.Width = 111;
        setmTextColumn.EnableExpressionEditor = false;
        setmTextColumn.FieldName = "setmText";
        setmTextColumn.HeaderText = "روش تسویه";
        setmTextColumn.IsVisible = false;
        setmTextColumn.Name = "setmText";
        setmTextColumn.Width = 84;
        statusTextColumn.EnableExpressionEditor = false;
        statusTextColumn.FieldName = "statusText";
        statusTextColumn.HeaderText = "وضعیت";
        statusTextColumn.Name = "statusText";
        statusTextColumn.Width = 84;
        inquiryResultColumn.EnableExpressionEditor = false;
        inquiryResultColumn.FieldName = "inquiryResult";
        inquiryResultColumn.HeaderText = "شرح وضعیت";
        inquiryResultColumn.Name = "inquiryResult";
        inquiryResultColumn.Width = 350;
        statusColumn.EnableExpressionEditor = false;
        statusColumn.FieldName = "status";
        statusColumn.HeaderText = "وضعیت";
        statusColumn.IsVisible = false;
        statusColumn.Name = "status";
        statusColumn.VisibleInColumnChooser = false;
        statusColumn.Width = 84;
        apiUrlColumn.EnableExpressionEditor = false;
        apiUrlColumn.FieldName = "apiUrl";
        apiUrlColumn.HeaderText = "آدرس سامانه";
        apiUrlColumn.IsVisible = false;
        apiUrlColumn.Name = "apiUrl";
        apiUrlColumn.Width = 84;
        sentDateColumn.EnableExpressionEditor = false;
        sentDateColumn.FieldName = "sentDate";
        sentDateColumn.HeaderText = "زمان ارسال به سامانه";
        sentDateColumn.IsVisible = false;
        sentDateColumn.Name = "sentDate";
        sentDateColumn.Width = 84;
        this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
        orderIdColumn,
        factorIdColumn,
        captionColumn,
        personNameColumn,
        taxIdColumn,
        irTaxIdColumn,
        intyDescriptorColumn,
        insColumn,
        setmTextColumn,
        statusTextColumn,
        inquiryResultColumn,
        statusColumn,
        apiUrlColumn,
        sentDateColumn});
        this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
        this.dgvData.Name = "dgvData";
        this.dgvData.ReadOnly = true;
        this.dgvData.RedTheDeleteOne = false;
        this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.dgvData.RowColoringColumnName = "color";
        this.dgvData.ShowChooseColumn = false;
        this.dgvData.ShowDeleteColumnCommand = false;
        this.dgvData.ShowRowNumber = false;
        this.dgvData.Size = new System.Drawing.Size(994, 400);
        this.dgvData.SuppressChooseSelectionNotifications = false;
        this.dgvData.TabIndex = 1;
        this.dgvData.TableName = null;
        this.dgvData.ThreeStateChooseColumn = false;
        this.dgvData.UniqueColumnName = "id";
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.groupBox1.AutoSize = true;
        this.myTableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
        this.groupBox1.Controls.Add(this.myTableLayoutPanel2);
        this.groupBox1.Location = new System.Drawing.Point(3, 3);
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.Size = new System.Drawing.Size(994, 84);
        this.groupBox1.TabIndex = 2;
        this.groupBox1.TabStop = false;
        // 
        // myTableLayoutPanel2
        // 
        this.myTableLayoutPanel2.AutoSize = true;
        this.myTableLayoutPanel2.ColumnCount = 10;
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.myTableLayoutPanel2.Controls.Add(this.myLabel1, 0, 0);
        this.myTableLayoutPanel2.Controls.Add(this.txtOrderId, 5, 0);
        this.myTableLayoutPanel2.Controls.Add(this.myLabel2, 2, 0);
        this.myTableLayoutPanel2.Controls.Add(this.myLabel3, 4, 0);
        this.myTableLayoutPanel2.Controls.Add(this.btnSearch, 6, 0);
        this.myTableLayoutPanel2.Controls.Add(this.cmxPerson, 3, 0);
        this.myTableLayoutPanel2.Controls.Add(this.cmxInvoiceStatus, 1, 0);
        this.myTableLayoutPanel2.Controls.Add(this.btnRefreshDataset, 9, 0);
        this.myTableLayoutPanel2.Controls.Add(this.btnStartStop, 8, 0);
        this.myTableLayoutPanel2.Controls.Add(this.txtTaxId, 3, 1);
        this.myTableLayoutPanel2.Controls.Add(this.myLabel4, 1, 1);
        this.myTableLayoutPanel2.Controls.Add(this.myLabel5, 4, 1);
        this.myTableLayoutPanel2.Controls.Add(this.txtFactorId, 5, 1);
        this.myTableLayoutPanel2.Controls.Add(this.btnPrint, 6, 1);
        this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 18);
        this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
        this.myTableLayoutPanel2.RowCount = 3;
        this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.myTableLayoutPanel2.Size = new System.Drawing.Size(988, 63);
        this.myTableLayoutPanel2.TabIndex = 0;
        // 
        // myLabel1
        // 
        this.myLabel1.Location = new System.Drawing.Point(939, 6);
        this.myLabel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
        this.myLabel1.Name = "myLabel1";
        this.myLabel1.Size = new System.Drawing.Size(46, 18);
        this.myLabel1.TabIndex = 0;
        this.myLabel1.Text = "وضعیت:";
        this.myLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // txtOrderId
        // 
        this.txtOrderId.ALLOW_ADD_ZERO_AT_FIRST = false;
        this.txtOrderId.ALLOW_NEGATIVE = false;
        this.txtOrderId.AllowedCharacter = "";
        this.txtOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtOrderId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtOrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtOrderId.ErrorMessage = null;
        this.txtOrderId.IsRequired = false;
        this.txtOrderId.Location = new System.Drawing.Point(440, 6);
        this.txtOrderId.MaxScaleDigits = 4;
        this.txtOrderId.MONEY = false;
        this.txtOrderId.Name = "txtOrderId";
        this.txtOrderId.NUMERIC = false;
        this.txtOrderId.ON_FOCUS_COLOR = System.Drawing.Color.White;
        this.txtOrderId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtOrderId.SELECT_ALL_ON_FOCUS = true;
        this.txtOrderId.Size = new System.Drawing.Size(86, 20);
        this.txtOrderId.TabIndex = 1;
        // 
        // myLabel2
        // 
        this.myLabel2.Location = new System.Drawing.Point(773, 6);
        this.myLabel2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
        this.myLabel2.Name = "myLabel2";
        this.myLabel2.Size = new System.Drawing.Size(40, 18);
        this.myLabel2.TabIndex = 0;
        this.myLabel2.Text = "نام فرد:";
        this.myLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // myLabel3
        // 
        this.myLabel3.Location = new System.Drawing.Point(532, 6);
        this.myLabel3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
        this.myLabel3.Name = "myLabel3";
        this.myLabel3.Size = new System.Drawing.Size(78, 18);
        this.myLabel3.TabIndex = 0;
        this.myLabel3.Text = "شناسه سفارش:";
        this.myLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // btnSearch
        // 
        this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)));
        this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
        this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnSearch.Location = new System.Drawing.Point(348, 3);
        this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
        this.btnSearch.Name = "btnSearch";
        this.btnSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        // 
        // 
        // 
        this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 24);
        this.btnSearch.Size = new System.Drawing.Size(86, 27);
        this.btnSearch.TabIndex = 3;
        this.btnSearch.Text = "جستجو";
        this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // cmxPerson
        // 
        this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmxPerson.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmxPerson.Location = new System.Drawing.Point(616, 7);
        this.cmxPerson.Name = "cmxPerson";
        this.cmxPerson.Size = new System.Drawing.Size(151, 19);
        this.cmxPerson.TabIndex = 4;
        // 
        // cmxInvoiceStatus
        // 
        this.cmxInvoiceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.cmxInvoiceStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cmxInvoiceStatus.Location = new System.Drawing.Point(819, 7);
        this.cmxInvoiceStatus.Name = "cmxInvoiceStatus";
        this.cmxInvoiceStatus.Size = new System.Drawing.Size(114, 19);
        this.cmxInvoiceStatus.TabIndex = 5;
        // 
        // btnRefreshDataset
        // 
        this.btnRefreshDataset.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.btnRefreshDataset.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.btnRefreshDataset.Image = ((System.Drawing.Image)(resources.GetObject("btnRefreshDataset.Image")));
        this.btnRefreshDataset.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnRefreshDataset.Location = new System.Drawing.Point(3, 3);
        this.btnRefreshDataset.MinimumSize = new System.Drawing.Size(0, 24);
        this.btnRefreshDataset.Name = "btnRefreshDataset";
        this.btnRefreshDataset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        // 
        // 
        // 
        this.btnRefreshDataset.RootElement.MinSize = new System.Drawing.Size(0, 24);
        this.btnRefreshDataset.Size = new System.Drawing.Size(152, 27);
        this.btnRefreshDataset.TabIndex = 3;
        this.btnRefreshDataset.Text = "بروزرسانی جداول";
        this.btnRefreshDataset.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // btnStartStop
        // 
        this.btnStartStop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.btnStartStop.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.btnStartStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStartStop.Image")));
        this.btnStartStop.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnStartStop.Location = new System.Drawing.Point(161, 3);
        this.btnStartStop.MinimumSize = new System.Drawing.Size(0, 24);
        this.btnStartStop.Name = "btnStartStop";
        this.btnStartStop.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        // 
        // 
        // 
        this.btnStartStop.RootElement.MinSize = new System.Drawing.Size(0, 24);
        this.btnStartStop.Size = new System.Drawing.Size(126, 27);
        this.btnStartStop.TabIndex = 3;
        this.btnStartStop.Text = "ارسال و دریافت";
        this.btnStartStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // txtTaxId
        // 
        this.txtTaxId.ALLOW_ADD_ZERO_AT_FIRST = false;
        this.txtTaxId.ALLOW_NEGATIVE = false;
        this.txtTaxId.AllowedCharacter = "";
        this.txtTaxId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtTaxId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtTaxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtTaxId.ErrorMessage = null;
        this.txtTaxId.IsRequired = false;
        this.txtTaxId.Location = new System.Drawing.Point(616, 38);
        this.txtTaxId.MaxScaleDigits = 4;
        this.txtTaxId.MONEY = false;
        this.txtTaxId.Name = "txtTaxId";
        this.txtTaxId.NUMERIC = false;
        this.txtTaxId.ON_FOCUS_COLOR = System.Drawing.Color.White;
        this.txtTaxId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtTaxId.SELECT_ALL_ON_FOCUS = true;
        this.txtTaxId.Size = new System.Drawing.Size(151, 20);
        this.txtTaxId.TabIndex = 1;
        // 
        // myLabel4
        // 
        this.myLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.myTableLayoutPanel2.SetColumnSpan(this.myLabel4, 2);
        this.myLabel4.Location = new System.Drawing.Point(773, 39);
        this.myLabel4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
        this.myLabel4.Name = "myLabel4";
        this.myLabel4.Size = new System.Drawing.Size(139, 18);
        this.myLabel4.TabIndex = 0;
        this.myLabel4.Text = "مشاره منحصر به فرد مالیاتی:";
        this.myLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // myLabel5
        // 
        this.myLabel5.Location = new System.Drawing.Point(532, 39);
        this.myLabel5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
        this.myLabel5.Name = "myLabel5";
        this.myLabel5.Size = new System.Drawing.Size(78, 18);
        this.myLabel5.TabIndex = 0;
        this.myLabel5.Text = "شماره فاکتور:";
        this.myLabel5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        // 
        // txtFactorId
        // 
        this.txtFactorId.ALLOW_ADD_ZERO_AT_FIRST = false;
        this.txtFactorId.ALLOW_NEGATIVE = false;
        this.txtFactorId.AllowedCharacter = "";
        this.txtFactorId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.txtFactorId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtFactorId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.txtFactorId.ErrorMessage = null;
        this.txtFactorId.IsRequired = false;
        this.txtFactorId.Location = new System.Drawing.Point(440, 38);
        this.txtFactorId.MaxScaleDigits = 4;
        this.txtFactorId.MONEY = false;
        this.txtFactorId.Name = "txtFactorId";
        this.txtFactorId.NUMERIC = false;
        this.txtFactorId.ON_FOCUS_COLOR = System.Drawing.Color.White;
        this.txtFactorId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
        this.txtFactorId.SELECT_ALL_ON_FOCUS = true;
        this.txtFactorId.Size = new System.Drawing.Size(86, 20);
        this.txtFactorId.TabIndex = 2;
        // 
        // btnPrint
        // 
        this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)));
        this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
        this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
        this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.btnPrint.Location = new System.Drawing.Point(348, 36);
        this.btnPrint.MinimumSize = new System.Drawing.Size(0, 24);
        this.btnPrint.Name = "btnPrint";
        this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        // 
        // 
        // 
        this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 24);
        this.btnPrint.Size = new System.Drawing.Size(86, 24);
        this.btnPrint.TabIndex = 3;
        this.btnPrint.Text = "چاپ";
        this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // radLabel1
        // 
        this.radLabel1.Location = new System.Drawing.Point(951, 499);
        this.radLabel1.Name = "radLabel1";
        this.radLabel1.Size = new System.Drawing.Size(46, 18);
        this.radLabel1.TabIndex = 3;
        this.radLabel1.Text = "وضعیت:";
        this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.radLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // lblStatus
        // 
        this.lblStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblStatus.Image")));
        this.lblStatus.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
        this.lblStatus.Location = new System.Drawing.Point(927, 499);
        this.lblStatus.Name = "lblStatus";
        this.lblStatus.Size = new System.Drawing.Size(18, 18);
        this.lblStatus.TabIndex = 3;
        this.lblStatus.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.lblStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // lblCountDown
        // 
        this.lblCountDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.lblCountDown.Image = ((System.Drawing.Image)(resources.GetObject("lblCountDown.Image")));
        this.lblCountDown.Location = new System.Drawing.Point(3, 499);
        this.lblCountDown.Name = "lblCountDown";
        this.lblCountDown.Size = new System.Drawing.Size(86, 18);
        this.lblCountDown.TabIndex = 3;
        this.lblCountDown.Text = "تا ارسال بعدی";
        this.lblCountDown.TextAlignment = System.Drawing.ContentAlignment.TopRight;
        this.lblCountDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        // 
        // FrmTaxCollectorDetails
        // 
        this.AcceptButton = this.btnSearch;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(1000, 520);
        this.Controls.Add(this.myTableLayoutPanel1);
        this.Name = "FrmTaxCollectorDetails";
        // 
        // 
        // 
        this.RootElement.ApplyShapeToControl = true;
        this.Text = "سامانه مودیان";
        this.myTableLayoutPanel1.ResumeLayout(false);
        this.myTableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.myTableLayoutPanel2.ResumeLayout(false);
        this.myTableLayoutPanel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.cmxInvoiceStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnRefreshDataset)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnStartStop)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lblCountDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        this.ResumeLayout(false);
    }

    private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
    private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
    private System.Windows.Forms.GroupBox groupBox1;
    private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
    private BELNOREL.UserControls.InheritedControls.MyLabel myLabel1;
    private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderId;
    private BELNOREL.UserControls.InheritedControls.MyLabel myLabel2;
    private BELNOREL.UserControls.InheritedControls.MyLabel myLabel3;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnSearch;
    private Telerik.WinControls.UI.RadDropDownList cmxPerson;
    private Telerik.WinControls.UI.RadDropDownList cmxInvoiceStatus;
    private Telerik.WinControls.UI.RadLabel lblStatus;
    private Telerik.WinControls.UI.RadLabel radLabel1;
    private Telerik.WinControls.UI.RadLabel lblCountDown;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnRefreshDataset;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnStartStop;
    private BELNOREL.UserControls.InheritedControls.MyLabel myLabel4;
    private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTaxId;
    private BELNOREL.UserControls.InheritedControls.MyLabel myLabel5;
    private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorId;
    private BELNOREL.UserControls.InheritedControls.MyRadButton btnPrint;
}
