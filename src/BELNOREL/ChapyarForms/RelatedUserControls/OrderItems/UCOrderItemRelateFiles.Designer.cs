namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
	partial class UCOrderItemRelateFiles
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
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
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
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
			Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			this.gpxRelateFiles = new System.Windows.Forms.GroupBox();
			this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
			this.label39 = new System.Windows.Forms.Label();
			this.dgvOrderItemFiles = new MyRadGridView();
			this.orderItemFilesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.txtFileDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.chxIsChapOne = new Telerik.WinControls.UI.RadCheckBox();
			this.txtFilePath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.chxIsSendFromEmail = new Telerik.WinControls.UI.RadCheckBox();
			this.label78 = new System.Windows.Forms.Label();
			this.btnOpenFile = new Telerik.WinControls.UI.RadButton();
			this.btnAddRelateFile = new Telerik.WinControls.UI.RadButton();
			this.gpxRelateFiles.SuspendLayout();
			this.myTableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxIsChapOne)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chxIsSendFromEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddRelateFile)).BeginInit();
			this.SuspendLayout();
			// 
			// gpxRelateFiles
			// 
			this.gpxRelateFiles.Controls.Add(this.myTableLayoutPanel1);
			this.gpxRelateFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpxRelateFiles.Location = new System.Drawing.Point(0, 0);
			this.gpxRelateFiles.Name = "gpxRelateFiles";
			this.gpxRelateFiles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gpxRelateFiles.Size = new System.Drawing.Size(839, 335);
			this.gpxRelateFiles.TabIndex = 0;
			this.gpxRelateFiles.TabStop = false;
			// 
			// myTableLayoutPanel1
			// 
			this.myTableLayoutPanel1.ColumnCount = 5;
			this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.myTableLayoutPanel1.Controls.Add(this.label39, 0, 0);
			this.myTableLayoutPanel1.Controls.Add(this.dgvOrderItemFiles, 0, 2);
			this.myTableLayoutPanel1.Controls.Add(this.txtFileDescription, 1, 1);
			this.myTableLayoutPanel1.Controls.Add(this.chxIsChapOne, 4, 1);
			this.myTableLayoutPanel1.Controls.Add(this.txtFilePath, 1, 0);
			this.myTableLayoutPanel1.Controls.Add(this.chxIsSendFromEmail, 2, 1);
			this.myTableLayoutPanel1.Controls.Add(this.label78, 0, 1);
			this.myTableLayoutPanel1.Controls.Add(this.btnOpenFile, 2, 0);
			this.myTableLayoutPanel1.Controls.Add(this.btnAddRelateFile, 3, 0);
			this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
			this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
			this.myTableLayoutPanel1.RowCount = 3;
			this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.myTableLayoutPanel1.Size = new System.Drawing.Size(833, 315);
			this.myTableLayoutPanel1.TabIndex = 0;
			// 
			// label39
			// 
			this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(773, 3);
			this.label39.Margin = new System.Windows.Forms.Padding(3);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(57, 13);
			this.label39.TabIndex = 0;
			this.label39.Text = "مسیرفایل:";
			// 
			// dgvOrderItemFiles
			// 
			this.dgvOrderItemFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvOrderItemFiles.AutoSizeRows = true;
			this.dgvOrderItemFiles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(247)))));
			this.myTableLayoutPanel1.SetColumnSpan(this.dgvOrderItemFiles, 5);
			this.dgvOrderItemFiles.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgvOrderItemFiles.ForeColor = System.Drawing.Color.Black;
			this.dgvOrderItemFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.dgvOrderItemFiles.Location = new System.Drawing.Point(3, 59);
			// 
			// 
			// 
			this.dgvOrderItemFiles.MasterTemplate.AllowAddNewRow = false;
			this.dgvOrderItemFiles.MasterTemplate.AllowDeleteRow = false;
			this.dgvOrderItemFiles.MasterTemplate.AutoGenerateColumns = false;
			gridViewCheckBoxColumn1.EnableExpressionEditor = false;
			gridViewCheckBoxColumn1.FieldName = "CHOOSED";
			gridViewCheckBoxColumn1.HeaderText = "CHOOSED";
			gridViewCheckBoxColumn1.IsVisible = false;
			gridViewCheckBoxColumn1.MinWidth = 20;
			gridViewCheckBoxColumn1.Name = "CHOOSED";
			gridViewCheckBoxColumn1.ReadOnly = true;
			gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
			gridViewDecimalColumn1.DataType = typeof(int);
			gridViewDecimalColumn1.EnableExpressionEditor = false;
			gridViewDecimalColumn1.FieldName = "ID";
			gridViewDecimalColumn1.HeaderText = "#";
			gridViewDecimalColumn1.IsVisible = false;
			gridViewDecimalColumn1.Name = "ID";
			gridViewDecimalColumn1.ReadOnly = true;
			gridViewDecimalColumn1.VisibleInColumnChooser = false;
			gridViewDecimalColumn2.DataType = typeof(int);
			gridViewDecimalColumn2.EnableExpressionEditor = false;
			gridViewDecimalColumn2.FieldName = "ORDER_ITEM_ID";
			gridViewDecimalColumn2.HeaderText = "ORDER_ITEM_ID";
			gridViewDecimalColumn2.IsVisible = false;
			gridViewDecimalColumn2.Name = "ORDER_ITEM_ID";
			gridViewDecimalColumn2.ReadOnly = true;
			gridViewDecimalColumn2.VisibleInColumnChooser = false;
			gridViewCheckBoxColumn2.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
			gridViewCheckBoxColumn2.FieldName = "UseAsSizeOrigin";
			gridViewCheckBoxColumn2.HeaderText = "معیار محاسبه سایز کالا";
			gridViewCheckBoxColumn2.Name = "UseAsSizeOrigin";
			gridViewCheckBoxColumn2.Width = 120;
			gridViewTextBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderItemsClass);
			gridViewTextBoxColumn1.EnableExpressionEditor = false;
			gridViewTextBoxColumn1.FieldName = "ORDER_ITEM";
			gridViewTextBoxColumn1.HeaderText = "ORDER_ITEM";
			gridViewTextBoxColumn1.IsVisible = false;
			gridViewTextBoxColumn1.Name = "ORDER_ITEM";
			gridViewTextBoxColumn1.ReadOnly = true;
			gridViewTextBoxColumn1.VisibleInColumnChooser = false;
			gridViewTextBoxColumn2.EnableExpressionEditor = false;
			gridViewTextBoxColumn2.FieldName = "ORDER_ITEM_CAPTION";
			gridViewTextBoxColumn2.HeaderText = "ORDER_ITEM_CAPTION";
			gridViewTextBoxColumn2.IsVisible = false;
			gridViewTextBoxColumn2.Name = "ORDER_ITEM_CAPTION";
			gridViewTextBoxColumn2.ReadOnly = true;
			gridViewTextBoxColumn2.VisibleInColumnChooser = false;
			gridViewTextBoxColumn3.EnableExpressionEditor = false;
			gridViewTextBoxColumn3.FieldName = "ORDER_CAPTION";
			gridViewTextBoxColumn3.HeaderText = "ORDER_CAPTION";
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
			gridViewImageColumn1.Name = "THUMBNAIL_100";
			gridViewImageColumn1.Width = 158;
			gridViewTextBoxColumn4.EnableExpressionEditor = false;
			gridViewTextBoxColumn4.FieldName = "IMAGE_MODE";
			gridViewTextBoxColumn4.HeaderText = "مد رنگ";
			gridViewTextBoxColumn4.Name = "IMAGE_MODE";
			gridViewDecimalColumn3.EnableExpressionEditor = false;
			gridViewDecimalColumn3.FieldName = "IMAGE_WIDTH";
			gridViewDecimalColumn3.HeaderText = "عرض (پیکسل)";
			gridViewDecimalColumn3.IsVisible = false;
			gridViewDecimalColumn3.Name = "IMAGE_WIDTH";
			gridViewDecimalColumn3.Width = 90;
			gridViewDecimalColumn4.EnableExpressionEditor = false;
			gridViewDecimalColumn4.FieldName = "IMAGE_HEIGHT";
			gridViewDecimalColumn4.HeaderText = "ارتفاع (پیکسل)";
			gridViewDecimalColumn4.IsVisible = false;
			gridViewDecimalColumn4.Name = "IMAGE_HEIGHT";
			gridViewDecimalColumn4.Width = 84;
			gridViewDecimalColumn5.EnableExpressionEditor = false;
			gridViewDecimalColumn5.FieldName = "WIDTH_CM";
			gridViewDecimalColumn5.FormatString = "{0:#.##}";
			gridViewDecimalColumn5.HeaderText = "عرض (س م)";
			gridViewDecimalColumn5.Name = "WIDTH_CM";
			gridViewDecimalColumn5.ReadOnly = true;
			gridViewDecimalColumn5.Width = 73;
			gridViewDecimalColumn6.EnableExpressionEditor = false;
			gridViewDecimalColumn6.FieldName = "HEIGHT_CM";
			gridViewDecimalColumn6.FormatString = "{0:#.##}";
			gridViewDecimalColumn6.HeaderText = "ارتفاع (س م)";
			gridViewDecimalColumn6.Name = "HEIGHT_CM";
			gridViewDecimalColumn6.ReadOnly = true;
			gridViewDecimalColumn6.Width = 75;
			gridViewTextBoxColumn5.EnableExpressionEditor = false;
			gridViewTextBoxColumn5.FieldName = "FILE_PATH";
			gridViewTextBoxColumn5.HeaderText = "مسیر فایل";
			gridViewTextBoxColumn5.Name = "FILE_PATH";
			gridViewTextBoxColumn5.ReadOnly = true;
			gridViewTextBoxColumn5.Width = 129;
			gridViewTextBoxColumn6.EnableExpressionEditor = false;
			gridViewTextBoxColumn6.FieldName = "FILE_FORMAT";
			gridViewTextBoxColumn6.HeaderText = "فرمت";
			gridViewTextBoxColumn6.Name = "FILE_FORMAT";
			gridViewTextBoxColumn6.ReadOnly = true;
			gridViewTextBoxColumn7.EnableExpressionEditor = false;
			gridViewTextBoxColumn7.FieldName = "FILE_NAME";
			gridViewTextBoxColumn7.HeaderText = "نام فایل";
			gridViewTextBoxColumn7.Name = "FILE_NAME";
			gridViewTextBoxColumn7.ReadOnly = true;
			gridViewCheckBoxColumn3.EnableExpressionEditor = false;
			gridViewCheckBoxColumn3.FieldName = "IS_CHAP_ONE";
			gridViewCheckBoxColumn3.HeaderText = "مرتبط با چاپ؟";
			gridViewCheckBoxColumn3.MinWidth = 20;
			gridViewCheckBoxColumn3.Name = "IS_CHAP_ONE";
			gridViewCheckBoxColumn3.Width = 78;
			gridViewCheckBoxColumn4.EnableExpressionEditor = false;
			gridViewCheckBoxColumn4.FieldName = "IS_SEND_FROM_EMAIL";
			gridViewCheckBoxColumn4.HeaderText = "ایمیل شده؟";
			gridViewCheckBoxColumn4.MinWidth = 20;
			gridViewCheckBoxColumn4.Name = "IS_SEND_FROM_EMAIL";
			gridViewCheckBoxColumn4.Width = 74;
			gridViewDecimalColumn7.EnableExpressionEditor = false;
			gridViewDecimalColumn7.FieldName = "IMAGE_HORIZONTAL_RESOLUTION";
			gridViewDecimalColumn7.HeaderText = "رزولوشن (افقی)";
			gridViewDecimalColumn7.Name = "IMAGE_HORIZONTAL_RESOLUTION";
			gridViewDecimalColumn7.ReadOnly = true;
			gridViewDecimalColumn7.Width = 97;
			gridViewDecimalColumn8.EnableExpressionEditor = false;
			gridViewDecimalColumn8.FieldName = "IMAGE_VERTICAL_RESOLUTION";
			gridViewDecimalColumn8.HeaderText = "رزولوشن (عمودی)";
			gridViewDecimalColumn8.Name = "IMAGE_VERTICAL_RESOLUTION";
			gridViewDecimalColumn8.ReadOnly = true;
			gridViewDecimalColumn8.Width = 100;
			gridViewImageColumn2.EnableExpressionEditor = false;
			gridViewImageColumn2.FieldName = "THUMBNAIL";
			gridViewImageColumn2.HeaderText = "تصویر بندانگشتی معمولی";
			gridViewImageColumn2.IsVisible = false;
			gridViewImageColumn2.Name = "THUMBNAIL";
			gridViewImageColumn3.EnableExpressionEditor = false;
			gridViewImageColumn3.FieldName = "THUMBNAIL_50";
			gridViewImageColumn3.HeaderText = "تصویر بندانگشتی حداکثر ۵۰ پیکسل";
			gridViewImageColumn3.IsVisible = false;
			gridViewImageColumn3.Name = "THUMBNAIL_50";
			gridViewTextBoxColumn8.EnableExpressionEditor = false;
			gridViewTextBoxColumn8.FieldName = "ALL_SPECIFICATION";
			gridViewTextBoxColumn8.HeaderText = "تمام خصوصیات";
			gridViewTextBoxColumn8.IsVisible = false;
			gridViewTextBoxColumn8.Name = "ALL_SPECIFICATION";
			gridViewTextBoxColumn8.ReadOnly = true;
			gridViewTextBoxColumn8.VisibleInColumnChooser = false;
			gridViewDecimalColumn9.DataType = typeof(int);
			gridViewDecimalColumn9.EnableExpressionEditor = false;
			gridViewDecimalColumn9.FieldName = "xLocation";
			gridViewDecimalColumn9.HeaderText = "x";
			gridViewDecimalColumn9.IsVisible = false;
			gridViewDecimalColumn9.Name = "xLocation";
			gridViewDecimalColumn9.ReadOnly = true;
			gridViewDecimalColumn9.VisibleInColumnChooser = false;
			gridViewDecimalColumn10.DataType = typeof(int);
			gridViewDecimalColumn10.EnableExpressionEditor = false;
			gridViewDecimalColumn10.FieldName = "yLocation";
			gridViewDecimalColumn10.HeaderText = "y";
			gridViewDecimalColumn10.IsVisible = false;
			gridViewDecimalColumn10.Name = "yLocation";
			gridViewDecimalColumn10.ReadOnly = true;
			gridViewDecimalColumn10.VisibleInColumnChooser = false;
			this.dgvOrderItemFiles.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewCheckBoxColumn2,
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
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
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
			this.dgvOrderItemFiles.Size = new System.Drawing.Size(827, 253);
			this.dgvOrderItemFiles.TabIndex = 1;
			// 
			// orderItemFilesClassBindingSource
			// 
			this.orderItemFilesClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemFilesClass);
			// 
			// txtFileDescription
			// 
			this.txtFileDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtFileDescription.ALLOW_NEGATIVE = true;
			this.txtFileDescription.AllowedCharacter = "";
			this.txtFileDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFileDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFileDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFileDescription.ErrorMessage = null;
			this.txtFileDescription.IsRequired = false;
			this.txtFileDescription.Location = new System.Drawing.Point(318, 33);
			this.txtFileDescription.MaxScaleDigits = 4;
			this.txtFileDescription.MONEY = false;
			this.txtFileDescription.Name = "txtFileDescription";
			this.txtFileDescription.NUMERIC = false;
			this.txtFileDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtFileDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFileDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtFileDescription.SELECT_ALL_ON_FOCUS = true;
			this.txtFileDescription.Size = new System.Drawing.Size(449, 20);
			this.txtFileDescription.TabIndex = 4;
			// 
			// chxIsChapOne
			// 
			this.chxIsChapOne.Location = new System.Drawing.Point(29, 33);
			this.chxIsChapOne.Name = "chxIsChapOne";
			this.chxIsChapOne.Size = new System.Drawing.Size(93, 17);
			this.chxIsChapOne.TabIndex = 6;
			this.chxIsChapOne.Text = "فایل اصلی چاپ";
			// 
			// txtFilePath
			// 
			this.txtFilePath.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtFilePath.ALLOW_NEGATIVE = true;
			this.txtFilePath.AllowedCharacter = "";
			this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFilePath.ErrorMessage = null;
			this.txtFilePath.IsRequired = false;
			this.txtFilePath.Location = new System.Drawing.Point(318, 3);
			this.txtFilePath.MaxScaleDigits = 4;
			this.txtFilePath.MONEY = false;
			this.txtFilePath.Name = "txtFilePath";
			this.txtFilePath.NUMERIC = false;
			this.txtFilePath.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtFilePath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtFilePath.SELECT_ALL_ON_FOCUS = true;
			this.txtFilePath.Size = new System.Drawing.Size(449, 20);
			this.txtFilePath.TabIndex = 1;
			// 
			// chxIsSendFromEmail
			// 
			this.myTableLayoutPanel1.SetColumnSpan(this.chxIsSendFromEmail, 2);
			this.chxIsSendFromEmail.Location = new System.Drawing.Point(128, 33);
			this.chxIsSendFromEmail.Name = "chxIsSendFromEmail";
			this.chxIsSendFromEmail.Size = new System.Drawing.Size(184, 17);
			this.chxIsSendFromEmail.TabIndex = 5;
			this.chxIsSendFromEmail.Text = "از طریق ایمیل فرستاده شده است.";
			// 
			// label78
			// 
			this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label78.AutoSize = true;
			this.label78.Location = new System.Drawing.Point(773, 33);
			this.label78.Margin = new System.Windows.Forms.Padding(3);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(40, 13);
			this.label78.TabIndex = 3;
			this.label78.Text = "توضیح:";
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.Image = global::BELNOREL.ChapyarForms.Properties.Resources.open7;
			this.btnOpenFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnOpenFile.Location = new System.Drawing.Point(224, 3);
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(88, 24);
			this.btnOpenFile.TabIndex = 2;
			this.btnOpenFile.Text = "(F3)";
			this.btnOpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			// 
			// btnAddRelateFile
			// 
			this.btnAddRelateFile.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
			this.btnAddRelateFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnAddRelateFile.Location = new System.Drawing.Point(130, 3);
			this.btnAddRelateFile.Name = "btnAddRelateFile";
			this.btnAddRelateFile.Size = new System.Drawing.Size(88, 24);
			this.btnAddRelateFile.TabIndex = 3;
			this.btnAddRelateFile.Text = "افزودن (F4)";
			this.btnAddRelateFile.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			// 
			// UCOrderItemRelateFiles
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gpxRelateFiles);
			this.Name = "UCOrderItemRelateFiles";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(839, 335);
			this.gpxRelateFiles.ResumeLayout(false);
			this.myTableLayoutPanel1.ResumeLayout(false);
			this.myTableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvOrderItemFiles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxIsChapOne)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chxIsSendFromEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnOpenFile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAddRelateFile)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.GroupBox gpxRelateFiles;
		private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
		private System.Windows.Forms.Label label39;
		private MyRadGridView dgvOrderItemFiles;
		private System.Windows.Forms.BindingSource orderItemFilesClassBindingSource;
		private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescription;
		private Telerik.WinControls.UI.RadCheckBox chxIsChapOne;
		private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
		private Telerik.WinControls.UI.RadCheckBox chxIsSendFromEmail;
		private System.Windows.Forms.Label label78;
		private Telerik.WinControls.UI.RadButton btnOpenFile;
		private Telerik.WinControls.UI.RadButton btnAddRelateFile;
	}
}
