namespace mChapyar
{
    partial class frmQuickAddFile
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.gpxRelateFiles = new System.Windows.Forms.GroupBox();
            this.txtFileDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.dgvOrderItemFiles = new Telerik.WinControls.UI.RadGridView();
            this.orderItemFilesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chxIsChapOne = new Telerik.WinControls.UI.RadCheckBox();
            this.chxIsSendFromEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.btnAddRelateFile = new Telerik.WinControls.UI.RadButton();
            this.btnOpenFile = new Telerik.WinControls.UI.RadButton();
            this.txtFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxRelateFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsChapOne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSendFromEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddRelateFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn1.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn2.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.database_classes.TelegramStatusEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "TELEGRAM_STATUS";
            gridViewComboBoxColumn3.HeaderText = "TELEGRAM_STATUS";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "TELEGRAM_STATUS";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // gpxRelateFiles
            // 
            this.gpxRelateFiles.Controls.Add(this.txtFileDescription);
            this.gpxRelateFiles.Controls.Add(this.label78);
            this.gpxRelateFiles.Controls.Add(this.dgvOrderItemFiles);
            this.gpxRelateFiles.Controls.Add(this.chxIsChapOne);
            this.gpxRelateFiles.Controls.Add(this.chxIsSendFromEmail);
            this.gpxRelateFiles.Controls.Add(this.btnAddRelateFile);
            this.gpxRelateFiles.Controls.Add(this.btnOpenFile);
            this.gpxRelateFiles.Controls.Add(this.txtFilePath);
            this.gpxRelateFiles.Controls.Add(this.label39);
            this.gpxRelateFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxRelateFiles.Location = new System.Drawing.Point(0, 0);
            this.gpxRelateFiles.Name = "gpxRelateFiles";
            this.gpxRelateFiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxRelateFiles.Size = new System.Drawing.Size(819, 335);
            this.gpxRelateFiles.TabIndex = 1;
            this.gpxRelateFiles.TabStop = false;
            this.gpxRelateFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.gpxRelateFiles_DragDrop);
            this.gpxRelateFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.gpxRelateFiles_DragEnter);
            this.gpxRelateFiles.DragLeave += new System.EventHandler(this.gpxRelateFiles_DragLeave);
            // 
            // txtFileDescription
            // 
            this.txtFileDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFileDescription.ALLOW_NEGATIVE = true;
            this.txtFileDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileDescription.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFileDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFileDescription.Location = new System.Drawing.Point(213, 46);
            this.txtFileDescription.MaxScaleDigits = 4;
            this.txtFileDescription.MONEY = false;
            this.txtFileDescription.Name = "txtFileDescription";
            this.txtFileDescription.NUMERIC = false;
            this.txtFileDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFileDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFileDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFileDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtFileDescription.Size = new System.Drawing.Size(532, 20);
            this.txtFileDescription.TabIndex = 27;
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(751, 48);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(40, 13);
            this.label78.TabIndex = 28;
            this.label78.Text = "توضیح:";
            // 
            // dgvOrderItemFiles
            // 
            this.dgvOrderItemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderItemFiles.AutoSizeRows = true;
            this.dgvOrderItemFiles.BackColor = System.Drawing.Color.FromArgb(245, 246, 247);
            this.dgvOrderItemFiles.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItemFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItemFiles.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItemFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItemFiles.Location = new System.Drawing.Point(6, 95);
            // 
            // 
            // 
            this.dgvOrderItemFiles.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItemFiles.MasterTemplate.AllowDeleteRow = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "CHOOSED";
            gridViewCheckBoxColumn1.HeaderText = "CHOOSED";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "CHOOSED";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ORDER_ITEM_ID";
            gridViewDecimalColumn2.HeaderText = "ORDER_ITEM_ID";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ORDER_ITEM_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.DataType = typeof(mChapyar.database_classes.orderItemsClass);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ORDER_ITEM";
            gridViewTextBoxColumn1.HeaderText = "ORDER_ITEM";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ORDER_ITEM";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn2.HeaderText = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ORDER_ITEM_CAPTION";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ORDER_CAPTION";
            gridViewTextBoxColumn3.HeaderText = "ORDER_CAPTION";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ORDER_CAPTION";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 44;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.FieldName = "THUMBNAIL_100";
            gridViewImageColumn1.HeaderText = "تصویر بندانگشتی حداکثر ۱۰۰ پیکسل";
            gridViewImageColumn1.IsAutoGenerated = true;
            gridViewImageColumn1.Name = "THUMBNAIL_100";
            gridViewImageColumn1.Width = 158;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "IMAGE_MODE";
            gridViewTextBoxColumn4.HeaderText = "مد رنگ";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "IMAGE_MODE";
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "IMAGE_WIDTH";
            gridViewDecimalColumn3.HeaderText = "عرض (پیکسل)";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "IMAGE_WIDTH";
            gridViewDecimalColumn3.Width = 90;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "IMAGE_HEIGHT";
            gridViewDecimalColumn4.HeaderText = "ارتفاع (پیکسل)";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "IMAGE_HEIGHT";
            gridViewDecimalColumn4.Width = 84;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "WIDTH_CM";
            gridViewDecimalColumn5.FormatString = "{0:#.##}";
            gridViewDecimalColumn5.HeaderText = "عرض (س م)";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "WIDTH_CM";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 73;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "HEIGHT_CM";
            gridViewDecimalColumn6.FormatString = "{0:#.##}";
            gridViewDecimalColumn6.HeaderText = "ارتفاع (س م)";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "HEIGHT_CM";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 75;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "FILE_PATH";
            gridViewTextBoxColumn5.HeaderText = "مسیر فایل";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "FILE_PATH";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 129;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "FILE_FORMAT";
            gridViewTextBoxColumn6.HeaderText = "فرمت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "FILE_FORMAT";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "FILE_NAME";
            gridViewTextBoxColumn7.HeaderText = "نام فایل";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "FILE_NAME";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IS_CHAP_ONE";
            gridViewCheckBoxColumn2.HeaderText = "مرتبط با چاپ؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IS_CHAP_ONE";
            gridViewCheckBoxColumn2.Width = 78;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "IS_SEND_FROM_EMAIL";
            gridViewCheckBoxColumn3.HeaderText = "ایمیل شده؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "IS_SEND_FROM_EMAIL";
            gridViewCheckBoxColumn3.Width = 74;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "IMAGE_HORIZONTAL_RESOLUTION";
            gridViewDecimalColumn7.HeaderText = "رزولوشن (افقی)";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "IMAGE_HORIZONTAL_RESOLUTION";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.Width = 97;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "IMAGE_VERTICAL_RESOLUTION";
            gridViewDecimalColumn8.HeaderText = "رزولوشن (عمودی)";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "IMAGE_VERTICAL_RESOLUTION";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 100;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.FieldName = "THUMBNAIL";
            gridViewImageColumn2.HeaderText = "تصویر بندانگشتی معمولی";
            gridViewImageColumn2.IsAutoGenerated = true;
            gridViewImageColumn2.IsVisible = false;
            gridViewImageColumn2.Name = "THUMBNAIL";
            gridViewImageColumn3.EnableExpressionEditor = false;
            gridViewImageColumn3.FieldName = "THUMBNAIL_50";
            gridViewImageColumn3.HeaderText = "تصویر بندانگشتی حداکثر ۵۰ پیکسل";
            gridViewImageColumn3.IsAutoGenerated = true;
            gridViewImageColumn3.IsVisible = false;
            gridViewImageColumn3.Name = "THUMBNAIL_50";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "ALL_SPECIFICATION";
            gridViewTextBoxColumn8.HeaderText = "تمام خصوصیات";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "ALL_SPECIFICATION";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "xLocation";
            gridViewDecimalColumn9.HeaderText = "x";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "xLocation";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "yLocation";
            gridViewDecimalColumn10.HeaderText = "y";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "yLocation";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            this.dgvOrderItemFiles.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCommandColumn1,
            gridViewImageColumn1,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewImageColumn2,
            gridViewImageColumn3,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10});
            this.dgvOrderItemFiles.MasterTemplate.DataSource = this.orderItemFilesClassBindingSource;
            this.dgvOrderItemFiles.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvOrderItemFiles.Name = "dgvOrderItemFiles";
            this.dgvOrderItemFiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItemFiles.ShowGroupPanel = false;
            this.dgvOrderItemFiles.Size = new System.Drawing.Size(807, 234);
            this.dgvOrderItemFiles.TabIndex = 1;
            this.dgvOrderItemFiles.Text = "radGridView1";
            this.dgvOrderItemFiles.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.MasterTemplate_CellFormatting);
            this.dgvOrderItemFiles.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvOrderItemFiles_UserDeletingRow);
            this.dgvOrderItemFiles.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            // 
            // orderItemFilesClassBindingSource
            // 
            this.orderItemFilesClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemFilesClass);
            // 
            // chxIsChapOne
            // 
            this.chxIsChapOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsChapOne.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsChapOne.Location = new System.Drawing.Point(462, 72);
            this.chxIsChapOne.Name = "chxIsChapOne";
            this.chxIsChapOne.Size = new System.Drawing.Size(93, 17);
            this.chxIsChapOne.TabIndex = 3;
            this.chxIsChapOne.Text = "فایل اصلی چاپ";
            // 
            // chxIsSendFromEmail
            // 
            this.chxIsSendFromEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsSendFromEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsSendFromEmail.Location = new System.Drawing.Point(561, 72);
            this.chxIsSendFromEmail.Name = "chxIsSendFromEmail";
            this.chxIsSendFromEmail.Size = new System.Drawing.Size(184, 17);
            this.chxIsSendFromEmail.TabIndex = 2;
            this.chxIsSendFromEmail.Text = "از طریق ایمیل فرستاده شده است.";
            // 
            // btnAddRelateFile
            // 
            this.btnAddRelateFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddRelateFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddRelateFile.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddRelateFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddRelateFile.Location = new System.Drawing.Point(66, 17);
            this.btnAddRelateFile.Name = "btnAddRelateFile";
            this.btnAddRelateFile.Size = new System.Drawing.Size(88, 25);
            this.btnAddRelateFile.TabIndex = 1;
            this.btnAddRelateFile.Text = "افزودن (F4)";
            this.btnAddRelateFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddRelateFile.Click += new System.EventHandler(this.btnAddRelateFile_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOpenFile.Image = global::mChapyar.Properties.Resources.open7;
            this.btnOpenFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenFile.Location = new System.Drawing.Point(160, 17);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(47, 25);
            this.btnOpenFile.TabIndex = 1;
            this.btnOpenFile.Text = "(F3)";
            this.btnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFilePath.ALLOW_NEGATIVE = true;
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFilePath.Location = new System.Drawing.Point(213, 20);
            this.txtFilePath.MaxScaleDigits = 4;
            this.txtFilePath.MONEY = false;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.NUMERIC = false;
            this.txtFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilePath.SELECT_ALL_ON_FOCUS = true;
            this.txtFilePath.Size = new System.Drawing.Size(532, 20);
            this.txtFilePath.TabIndex = 0;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(751, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(57, 13);
            this.label39.TabIndex = 26;
            this.label39.Text = "مسیرفایل:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(626, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 6;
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
            this.btnSubmit.Location = new System.Drawing.Point(724, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 4);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 335);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(819, 31);
            this.panel1.TabIndex = 10001;
            // 
            // frmQuickAddFile
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 366);
            this.Controls.Add(this.gpxRelateFiles);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickAddFile";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش سریع فایل";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickAddFile_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickAddFile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickAddFile_KeyDown);
            this.gpxRelateFiles.ResumeLayout(false);
            this.gpxRelateFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsChapOne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSendFromEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddRelateFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox gpxRelateFiles;
        private Telerik.WinControls.UI.RadGridView dgvOrderItemFiles;
        private Telerik.WinControls.UI.RadCheckBox chxIsChapOne;
        private Telerik.WinControls.UI.RadCheckBox chxIsSendFromEmail;
        private Telerik.WinControls.UI.RadButton btnAddRelateFile;
        private Telerik.WinControls.UI.RadButton btnOpenFile;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private System.Windows.Forms.Label label39;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.BindingSource orderItemFilesClassBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescription;
        private System.Windows.Forms.Label label78;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private System.Windows.Forms.Panel panel1;
    }
}
