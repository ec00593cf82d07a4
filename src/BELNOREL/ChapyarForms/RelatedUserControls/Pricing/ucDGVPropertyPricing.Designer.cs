namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing {
    partial class ucDGVPropertyPricing {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewExpressionColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.propertyPricingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.propertyPricingTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.PropertyPricingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyPricingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnChooser = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.AllowGroup = false;
            gridViewDecimalColumn2.AllowSort = false;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "priceGroupID";
            gridViewDecimalColumn2.HeaderText = "شناسه گروه قیمت معمولی";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "priceGroupID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 141;
            gridViewDecimalColumn3.AllowGroup = false;
            gridViewDecimalColumn3.AllowSort = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "refID";
            gridViewDecimalColumn3.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "refID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 72;
            gridViewDecimalColumn4.AllowGroup = false;
            gridViewDecimalColumn4.AllowSort = false;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "refType";
            gridViewDecimalColumn4.HeaderText = "نوع مرجع";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "refType";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 60;
            gridViewDecimalColumn5.AllowGroup = false;
            gridViewDecimalColumn5.AllowSort = false;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "groupID";
            gridViewDecimalColumn5.HeaderText = "شناسه گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "groupID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 96;
            gridViewDecimalColumn6.AllowGroup = false;
            gridViewDecimalColumn6.AllowSort = false;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "propertyID";
            gridViewDecimalColumn6.HeaderText = "شناسه خصوصیت";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "propertyID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 107;
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "propertyName";
            gridViewTextBoxColumn1.HeaderText = "نام خصوصیت";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "propertyName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 83;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "propertyValue";
            gridViewTextBoxColumn2.HeaderText = "مقدار خصوصیت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "propertyValue";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 89;
            gridViewDecimalColumn7.AllowGroup = false;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "addOrDecrease";
            gridViewDecimalColumn7.HeaderText = "افزایش یا کاهش؟";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "addOrDecrease";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.AllowGroup = false;
            gridViewDecimalColumn8.AllowSort = false;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "buyPrice";
            gridViewDecimalColumn8.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn8.HeaderText = "قیمت خرید";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "buyPrice";
            gridViewDecimalColumn8.Width = 71;
            gridViewDecimalColumn9.AllowGroup = false;
            gridViewDecimalColumn9.AllowSort = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "buyPercent";
            gridViewDecimalColumn9.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn9.HeaderText = "درصد خرید";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "buyPercent";
            gridViewDecimalColumn9.Width = 68;
            gridViewDecimalColumn10.AllowGroup = false;
            gridViewDecimalColumn10.AllowSort = false;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "sellPrice";
            gridViewDecimalColumn10.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn10.HeaderText = "قیمت فروش";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.Name = "sellPrice";
            gridViewDecimalColumn10.Width = 73;
            gridViewDecimalColumn11.AllowGroup = false;
            gridViewDecimalColumn11.AllowSort = false;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "sellPercent";
            gridViewDecimalColumn11.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn11.HeaderText = "درصد فروش";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "sellPercent";
            gridViewDecimalColumn11.Width = 91;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isZarib";
            gridViewCheckBoxColumn1.HeaderText = "ضریب؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isZarib";
            gridViewCheckBoxColumn2.AllowGroup = false;
            gridViewCheckBoxColumn2.AllowSort = false;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "isAdvanced";
            gridViewCheckBoxColumn2.HeaderText = "پیشرفته؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "isAdvanced";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "kalaName";
            gridViewTextBoxColumn3.HeaderText = "نام کالا";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "kalaName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "serviceName";
            gridViewTextBoxColumn4.HeaderText = "نام خدمت";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "serviceName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 66;
            gridViewTextBoxColumn5.AllowGroup = false;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "paperName";
            gridViewTextBoxColumn5.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "paperName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn6.AllowGroup = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "groupName";
            gridViewTextBoxColumn6.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "groupName";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 85;
            gridViewDecimalColumn12.AllowGroup = false;
            gridViewDecimalColumn12.AllowSort = false;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "propertyObjectType";
            gridViewDecimalColumn12.HeaderText = "نوع خصوصیت";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "propertyObjectType";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.Width = 79;
            gridViewExpressionColumn1.AllowResize = false;
            gridViewExpressionColumn1.AllowSort = false;
            gridViewExpressionColumn1.EnableExpressionEditor = false;
            gridViewExpressionColumn1.HeaderText = "حذف";
            gridViewExpressionColumn1.Name = "delete";
            gridViewExpressionColumn1.VisibleInColumnChooser = false;
            gridViewExpressionColumn1.Width = 40;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewExpressionColumn1);
            this.dgvData.MasterTemplate.DataSource = this.propertyPricingBindingSource;
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(592, 213);
            this.dgvData.TabIndex = 0;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // propertyPricingBindingSource
            // 
            this.propertyPricingBindingSource.DataMember = "PropertyPricing";
            this.propertyPricingBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // propertyPricingTableAdapter
            // 
            this.propertyPricingTableAdapter.ClearBeforeFill = true;
            // 
            // ucDGVPropertyPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Name = "ucDGVPropertyPricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(592, 213);
            this.Load += new System.EventHandler(this.ucDGVPropertyPricing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyPricingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource propertyPricingBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.PropertyPricingTableAdapter propertyPricingTableAdapter;
        private MyRadGridView dgvData;
    }
}
