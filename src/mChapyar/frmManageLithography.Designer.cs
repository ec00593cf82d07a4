using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmManageLithography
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
            Telerik.WinControls.UI.GridViewDecimalColumn idColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn nameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn widthColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn heightColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn vahedIdColumn = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn vahedNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn descriptionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn entryDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn modifyDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.lithographyNewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.offsetDataSet = new BELNOREL.ChapyarBT.OffsetDataSet();
            this.lithographyNewTableAdapter = new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.LithographyNewTableAdapter();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lithographyNewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).BeginInit();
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
            this.groupBox1.Size = new System.Drawing.Size(537, 46);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(208, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 20);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(244, 15);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(458, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucFormOperations1.Location = new System.Drawing.Point(0, 349);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = true;
            this.ucFormOperations1.ShowBtnCancel = false;
            this.ucFormOperations1.ShowBtnDelete = true;
            this.ucFormOperations1.ShowBtnEdit = true;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = false;
            this.ucFormOperations1.Size = new System.Drawing.Size(537, 30);
            this.ucFormOperations1.TabIndex = 2;
            this.ucFormOperations1.BtnAdd_Clicked += new System.EventHandler(this.ucFormOperations1_BtnAdd_Clicked);
            this.ucFormOperations1.BtnDelete_Clicked += new System.EventHandler(this.ucFormOperations1_BtnDelete_Clicked);
            this.ucFormOperations1.BtnEdit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnEdit_Clicked);
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 46);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            idColumn.DataType = typeof(int);
            idColumn.EnableExpressionEditor = false;
            idColumn.FieldName = "id";
            idColumn.HeaderText = "شناسه";
            idColumn.IsAutoGenerated = true;
            idColumn.Name = "id";
            idColumn.ReadOnly = true;
            nameColumn.EnableExpressionEditor = false;
            nameColumn.FieldName = "name";
            nameColumn.HeaderText = "نام";
            nameColumn.IsAutoGenerated = true;
            nameColumn.Name = "name";
            nameColumn.ReadOnly = true;
            nameColumn.Width = 103;
            widthColumn.DataType = typeof(float);
            widthColumn.EnableExpressionEditor = false;
            widthColumn.FieldName = "width";
            widthColumn.HeaderText = "عرض";
            widthColumn.IsAutoGenerated = true;
            widthColumn.Name = "width";
            widthColumn.ReadOnly = true;
            widthColumn.Width = 62;
            heightColumn.DataType = typeof(float);
            heightColumn.EnableExpressionEditor = false;
            heightColumn.FieldName = "height";
            heightColumn.HeaderText = "ارتفاع";
            heightColumn.IsAutoGenerated = true;
            heightColumn.Name = "height";
            heightColumn.ReadOnly = true;
            heightColumn.Width = 57;
            vahedIdColumn.DataType = typeof(int);
            vahedIdColumn.EnableExpressionEditor = false;
            vahedIdColumn.FieldName = "vahedID";
            vahedIdColumn.HeaderText = "شناسه واحد";
            vahedIdColumn.IsAutoGenerated = true;
            vahedIdColumn.IsVisible = false;
            vahedIdColumn.Name = "vahedID";
            vahedIdColumn.ReadOnly = true;
            vahedIdColumn.Width = 75;
            vahedNameColumn.EnableExpressionEditor = false;
            vahedNameColumn.FieldName = "vahedName";
            vahedNameColumn.HeaderText = "نام واحد";
            vahedNameColumn.IsAutoGenerated = true;
            vahedNameColumn.IsVisible = false;
            vahedNameColumn.Name = "vahedName";
            vahedNameColumn.ReadOnly = true;
            vahedNameColumn.Width = 63;
            descriptionColumn.EnableExpressionEditor = false;
            descriptionColumn.FieldName = "description";
            descriptionColumn.HeaderText = "توضیحات";
            descriptionColumn.IsAutoGenerated = true;
            descriptionColumn.Name = "description";
            descriptionColumn.ReadOnly = true;
            descriptionColumn.Width = 158;
            entryDateColumn.EnableExpressionEditor = false;
            entryDateColumn.FieldName = "entryDate";
            entryDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            entryDateColumn.HeaderText = "تاریخ ثبت";
            entryDateColumn.IsAutoGenerated = true;
            entryDateColumn.IsVisible = false;
            entryDateColumn.Name = "entryDate";
            entryDateColumn.ReadOnly = true;
            entryDateColumn.Width = 85;
            modifyDateColumn.EnableExpressionEditor = false;
            modifyDateColumn.FieldName = "modifyDate";
            modifyDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            modifyDateColumn.HeaderText = "تاریخ آخرین تغییر";
            modifyDateColumn.IsAutoGenerated = true;
            modifyDateColumn.IsVisible = false;
            modifyDateColumn.Name = "modifyDate";
            modifyDateColumn.ReadOnly = true;
            modifyDateColumn.Width = 92;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            idColumn,
            nameColumn,
            widthColumn,
            heightColumn,
            vahedIdColumn,
            vahedNameColumn,
            descriptionColumn,
            entryDateColumn,
            modifyDateColumn});
            this.dgvData.MasterTemplate.DataSource = this.lithographyNewBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(537, 303);
            this.dgvData.TabIndex = 3;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            // 
            // lithographyNewBindingSource
            // 
            this.lithographyNewBindingSource.DataMember = "LithographyNew";
            this.lithographyNewBindingSource.DataSource = this.offsetDataSet;
            // 
            // offsetDataSet
            // 
            this.offsetDataSet.DataSetName = "OffsetDataSet";
            this.offsetDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lithographyNewTableAdapter
            // 
            this.lithographyNewTableAdapter.ClearBeforeFill = true;
            // 
            // frmManageLithography
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 379);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.ucFormOperations1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageLithography";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت انواع لیتوگرافی";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageLitography_FormClosing);
            this.Load += new System.EventHandler(this.frmManageLitography_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lithographyNewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.offsetDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private OffsetDataSet offsetDataSet;
        private System.Windows.Forms.BindingSource lithographyNewBindingSource;
        private BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.LithographyNewTableAdapter lithographyNewTableAdapter;
    }
}
