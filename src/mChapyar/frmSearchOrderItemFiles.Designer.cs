namespace mChapyar
{
    partial class frmSearchOrderItemFiles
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
            Telerik.WinControls.UI.GridViewDecimalColumn colId = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn colChoosed = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colOrderItemId = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colOrderItem = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colOrderItemCaption = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colOrderCaption = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colFileName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colFilePath = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn colIsChapOne = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn colIsSendFromEmail = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colFileFormat = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colImageWidth = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colImageHeight = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colImageHorizontalResolution = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colImageVerticalResolution = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colImageMode = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn colThumbnail100 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colAllSpecification = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colXLocation = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colYLocation = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn colThumbnail = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn colThumbnail50 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.orderItemFilesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTransactions = new Telerik.WinControls.UI.RadGridView();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(801, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(469, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(508, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(214, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(728, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "متن جستجو:";
            // 
            // orderItemFilesClassBindingSource
            // 
            this.orderItemFilesClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemFilesClass);
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AutoSizeRows = true;
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.Location = new System.Drawing.Point(0, 56);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AllowAddNewRow = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            this.dgvTransactions.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            colId.DataType = typeof(int);
            colId.EnableExpressionEditor = false;
            colId.FieldName = "ID";
            colId.HeaderText = "#";
            colId.IsAutoGenerated = true;
            colId.Name = "ID";
            colId.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            colChoosed.EnableExpressionEditor = false;
            colChoosed.FieldName = "CHOOSED";
            colChoosed.HeaderText = "CHOOSED";
            colChoosed.IsAutoGenerated = true;
            colChoosed.IsVisible = false;
            colChoosed.MinWidth = 20;
            colChoosed.Name = "CHOOSED";
            colChoosed.Width = 32;
            colOrderItemId.DataType = typeof(int);
            colOrderItemId.EnableExpressionEditor = false;
            colOrderItemId.FieldName = "ORDER_ITEM_ID";
            colOrderItemId.HeaderText = "ORDER_ITEM_ID";
            colOrderItemId.IsAutoGenerated = true;
            colOrderItemId.IsVisible = false;
            colOrderItemId.Name = "ORDER_ITEM_ID";
            colOrderItemId.Width = 34;
            colOrderItem.DataType = typeof(mChapyar.database_classes.orderItemsClass);
            colOrderItem.EnableExpressionEditor = false;
            colOrderItem.FieldName = "ORDER_ITEM";
            colOrderItem.HeaderText = "ORDER_ITEM";
            colOrderItem.IsAutoGenerated = true;
            colOrderItem.IsVisible = false;
            colOrderItem.Name = "ORDER_ITEM";
            colOrderItem.Width = 36;
            colOrderItemCaption.EnableExpressionEditor = false;
            colOrderItemCaption.FieldName = "ORDER_ITEM_CAPTION";
            colOrderItemCaption.HeaderText = "عنوان آیتم";
            colOrderItemCaption.IsAutoGenerated = true;
            colOrderItemCaption.Name = "ORDER_ITEM_CAPTION";
            colOrderItemCaption.ReadOnly = true;
            colOrderItemCaption.Width = 166;
            colOrderCaption.EnableExpressionEditor = false;
            colOrderCaption.FieldName = "ORDER_CAPTION";
            colOrderCaption.HeaderText = "عنوان سفارش";
            colOrderCaption.IsAutoGenerated = true;
            colOrderCaption.Name = "ORDER_CAPTION";
            colOrderCaption.ReadOnly = true;
            colOrderCaption.Width = 165;
            colFileName.EnableExpressionEditor = false;
            colFileName.FieldName = "FILE_NAME";
            colFileName.HeaderText = "نام فایل";
            colFileName.IsAutoGenerated = true;
            colFileName.Name = "FILE_NAME";
            colFileName.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            colFileName.Width = 204;
            colFilePath.EnableExpressionEditor = false;
            colFilePath.FieldName = "FILE_PATH";
            colFilePath.HeaderText = "FILE_PATH";
            colFilePath.IsAutoGenerated = true;
            colFilePath.IsVisible = false;
            colFilePath.Name = "FILE_PATH";
            colFilePath.Width = 40;
            colIsChapOne.EnableExpressionEditor = false;
            colIsChapOne.FieldName = "IS_CHAP_ONE";
            colIsChapOne.HeaderText = "IS_CHAP_ONE";
            colIsChapOne.IsAutoGenerated = true;
            colIsChapOne.IsVisible = false;
            colIsChapOne.MinWidth = 20;
            colIsChapOne.Name = "IS_CHAP_ONE";
            colIsChapOne.Width = 43;
            colIsSendFromEmail.EnableExpressionEditor = false;
            colIsSendFromEmail.FieldName = "IS_SEND_FROM_EMAIL";
            colIsSendFromEmail.HeaderText = "IS_SEND_FROM_EMAIL";
            colIsSendFromEmail.IsAutoGenerated = true;
            colIsSendFromEmail.IsVisible = false;
            colIsSendFromEmail.MinWidth = 20;
            colIsSendFromEmail.Name = "IS_SEND_FROM_EMAIL";
            colIsSendFromEmail.Width = 46;
            colFileFormat.EnableExpressionEditor = false;
            colFileFormat.FieldName = "FILE_FORMAT";
            colFileFormat.HeaderText = "FILE_FORMAT";
            colFileFormat.IsAutoGenerated = true;
            colFileFormat.IsVisible = false;
            colFileFormat.Name = "FILE_FORMAT";
            colImageWidth.EnableExpressionEditor = false;
            colImageWidth.FieldName = "IMAGE_WIDTH";
            colImageWidth.HeaderText = "IMAGE_WIDTH";
            colImageWidth.IsAutoGenerated = true;
            colImageWidth.IsVisible = false;
            colImageWidth.Name = "IMAGE_WIDTH";
            colImageWidth.Width = 54;
            colImageHeight.EnableExpressionEditor = false;
            colImageHeight.FieldName = "IMAGE_HEIGHT";
            colImageHeight.HeaderText = "IMAGE_HEIGHT";
            colImageHeight.IsAutoGenerated = true;
            colImageHeight.IsVisible = false;
            colImageHeight.Name = "IMAGE_HEIGHT";
            colImageHeight.Width = 59;
            colImageHorizontalResolution.EnableExpressionEditor = false;
            colImageHorizontalResolution.FieldName = "IMAGE_HORIZONTAL_RESOLUTION";
            colImageHorizontalResolution.HeaderText = "IMAGE_HORIZONTAL_RESOLUTION";
            colImageHorizontalResolution.IsAutoGenerated = true;
            colImageHorizontalResolution.IsVisible = false;
            colImageHorizontalResolution.Name = "IMAGE_HORIZONTAL_RESOLUTION";
            colImageHorizontalResolution.Width = 65;
            colImageVerticalResolution.EnableExpressionEditor = false;
            colImageVerticalResolution.FieldName = "IMAGE_VERTICAL_RESOLUTION";
            colImageVerticalResolution.HeaderText = "IMAGE_VERTICAL_RESOLUTION";
            colImageVerticalResolution.IsAutoGenerated = true;
            colImageVerticalResolution.IsVisible = false;
            colImageVerticalResolution.Name = "IMAGE_VERTICAL_RESOLUTION";
            colImageVerticalResolution.Width = 73;
            colImageMode.EnableExpressionEditor = false;
            colImageMode.FieldName = "IMAGE_MODE";
            colImageMode.HeaderText = "IMAGE_MODE";
            colImageMode.IsAutoGenerated = true;
            colImageMode.IsVisible = false;
            colImageMode.Name = "IMAGE_MODE";
            colImageMode.Width = 83;
            colThumbnail100.EnableExpressionEditor = false;
            colThumbnail100.FieldName = "THUMBNAIL_100";
            colThumbnail100.HeaderText = "تصویر بند انگشتی";
            colThumbnail100.ImageAlignment = System.Drawing.ContentAlignment.BottomLeft;
            colThumbnail100.IsAutoGenerated = true;
            colThumbnail100.Name = "THUMBNAIL_100";
            colThumbnail100.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            colThumbnail100.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            colThumbnail100.Width = 199;
            colAllSpecification.EnableExpressionEditor = false;
            colAllSpecification.FieldName = "ALL_SPECIFICATION";
            colAllSpecification.HeaderText = "ALL_SPECIFICATION";
            colAllSpecification.IsAutoGenerated = true;
            colAllSpecification.IsVisible = false;
            colAllSpecification.Name = "ALL_SPECIFICATION";
            colAllSpecification.Width = 96;
            colXLocation.DataType = typeof(int);
            colXLocation.EnableExpressionEditor = false;
            colXLocation.FieldName = "xLocation";
            colXLocation.HeaderText = "xLocation";
            colXLocation.IsAutoGenerated = true;
            colXLocation.IsVisible = false;
            colXLocation.Name = "xLocation";
            colXLocation.Width = 114;
            colYLocation.DataType = typeof(int);
            colYLocation.EnableExpressionEditor = false;
            colYLocation.FieldName = "yLocation";
            colYLocation.HeaderText = "yLocation";
            colYLocation.IsAutoGenerated = true;
            colYLocation.IsVisible = false;
            colYLocation.Name = "yLocation";
            colYLocation.Width = 127;
            colThumbnail.EnableExpressionEditor = false;
            colThumbnail.FieldName = "THUMBNAIL";
            colThumbnail.HeaderText = "THUMBNAIL";
            colThumbnail.IsAutoGenerated = true;
            colThumbnail.IsVisible = false;
            colThumbnail.Name = "THUMBNAIL";
            colThumbnail.Width = 35;
            colThumbnail50.EnableExpressionEditor = false;
            colThumbnail50.FieldName = "THUMBNAIL_50";
            colThumbnail50.HeaderText = "THUMBNAIL_50";
            colThumbnail50.IsAutoGenerated = true;
            colThumbnail50.IsVisible = false;
            colThumbnail50.Name = "THUMBNAIL_50";
            colThumbnail50.Width = 39;
            this.dgvTransactions.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colId,
            colChoosed,
            colOrderItemId,
            colOrderItem,
            colOrderItemCaption,
            colOrderCaption,
            colFileName,
            colFilePath,
            colIsChapOne,
            colIsSendFromEmail,
            colFileFormat,
            colImageWidth,
            colImageHeight,
            colImageHorizontalResolution,
            colImageVerticalResolution,
            colImageMode,
            colThumbnail100,
            colAllSpecification,
            colXLocation,
            colYLocation,
            colThumbnail,
            colThumbnail50});
            this.dgvTransactions.MasterTemplate.DataSource = this.orderItemFilesClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvTransactions.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.ReadOnly = true;
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.Size = new System.Drawing.Size(801, 307);
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvTransactions_CellDoubleClick);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 3);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 363);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(801, 30);
            this.panel1.TabIndex = 10001;
            // 
            // frmSearchOrderItemFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 393);
            this.Controls.Add(this.dgvTransactions);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmSearchOrderItemFiles";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجو در میان فایل\u200Cها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSearchOrderItemFiles_FormClosed);
            this.Load += new System.EventHandler(this.frmSearchOrderItemFiles_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSearchOrderItemFiles_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemFilesClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.BindingSource orderItemFilesClassBindingSource;
        private Telerik.WinControls.UI.RadGridView dgvTransactions;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
    }
}
