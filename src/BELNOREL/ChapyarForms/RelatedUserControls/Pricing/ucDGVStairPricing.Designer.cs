namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucDGVStairPricing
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.stairPricingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.stairPricingTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.StairPricingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stairPricingBindingSource)).BeginInit();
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
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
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
            gridViewDecimalColumn2.Width = 135;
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
            gridViewDecimalColumn3.Width = 68;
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
            gridViewDecimalColumn5.Width = 102;
            gridViewDecimalColumn6.AllowGroup = false;
            gridViewDecimalColumn6.AllowSort = false;
            gridViewDecimalColumn6.DataType = typeof(float);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "stairVolume";
            gridViewDecimalColumn6.FormatString = "{0:#0.##}";
            gridViewDecimalColumn6.HeaderText = "حجم پله";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "stairVolume";
            gridViewDecimalColumn6.Width = 91;
            gridViewDecimalColumn7.AllowGroup = false;
            gridViewDecimalColumn7.AllowSort = false;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "buyPrice";
            gridViewDecimalColumn7.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn7.HeaderText = "قیمت خرید";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "buyPrice";
            gridViewDecimalColumn7.Width = 87;
            gridViewDecimalColumn8.AllowGroup = false;
            gridViewDecimalColumn8.AllowSort = false;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "buyPercent";
            gridViewDecimalColumn8.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn8.HeaderText = "درصد خرید";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "buyPercent";
            gridViewDecimalColumn8.Width = 73;
            gridViewDecimalColumn9.AllowGroup = false;
            gridViewDecimalColumn9.AllowSort = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "sellPrice";
            gridViewDecimalColumn9.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn9.HeaderText = "قیمت فروش";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "sellPrice";
            gridViewDecimalColumn9.Width = 80;
            gridViewDecimalColumn10.AllowGroup = false;
            gridViewDecimalColumn10.AllowSort = false;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "sellPercent";
            gridViewDecimalColumn10.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn10.HeaderText = "درصد فروش";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.Name = "sellPercent";
            gridViewDecimalColumn10.Width = 73;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "isAdvanced";
            gridViewCheckBoxColumn1.HeaderText = "پیشرفته؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "isAdvanced";
            gridViewTextBoxColumn1.AllowGroup = false;
            gridViewTextBoxColumn1.AllowSort = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "kalaName";
            gridViewTextBoxColumn1.HeaderText = "نام کالا";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "kalaName";
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "serviceName";
            gridViewTextBoxColumn2.HeaderText = "نام خدمت";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "serviceName";
            gridViewTextBoxColumn2.Width = 61;
            gridViewTextBoxColumn3.AllowGroup = false;
            gridViewTextBoxColumn3.AllowSort = false;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "paperName";
            gridViewTextBoxColumn3.HeaderText = "نام کاغذ";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "paperName";
            gridViewTextBoxColumn4.AllowGroup = false;
            gridViewTextBoxColumn4.AllowSort = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "groupName";
            gridViewTextBoxColumn4.HeaderText = "گروه قیمت";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "groupName";
            gridViewTextBoxColumn4.Width = 88;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 40;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvData.MasterTemplate.DataSource = this.stairPricingBindingSource;
            this.dgvData.MasterTemplate.EnableGrouping = false;
            this.dgvData.MasterTemplate.EnableSorting = false;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(522, 224);
            this.dgvData.TabIndex = 0;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // stairPricingBindingSource
            // 
            this.stairPricingBindingSource.DataMember = "StairPricing";
            this.stairPricingBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stairPricingTableAdapter
            // 
            this.stairPricingTableAdapter.ClearBeforeFill = true;
            // 
            // ucDGVStairPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Name = "ucDGVStairPricing";
            this.Size = new System.Drawing.Size(522, 224);
            this.Load += new System.EventHandler(this.ucDGVStairPricing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stairPricingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyRadGridView dgvData;
        private System.Windows.Forms.BindingSource stairPricingBindingSource;
        private ChapyarBT.orderDataSet orderDataSet;
        private ChapyarBT.orderDataSetTableAdapters.StairPricingTableAdapter stairPricingTableAdapter;
    }
}
