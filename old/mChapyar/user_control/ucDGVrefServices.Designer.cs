namespace mChapyar.user_control
{
    partial class ucDGVrefServices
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
            Telerik.WinControls.UI.GridViewDecimalColumn colRefID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colRefType = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colRaste = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colGroupID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colServiceID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn colDelete = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn colEdit = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colServiceName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colQty = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colVahedPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colVahedPercent = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colOverallPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colRasteString = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colGroupName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colGroupDescription = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colRelatedPartnerID = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn colHavePartner = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colBuyPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colOverallBuyPrice = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colPersonName = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colDescription = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.orderItemServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.orderItemServicesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemServicesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesBindingSource)).BeginInit();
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
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            colId.DataType = typeof(int);
            colId.EnableExpressionEditor = false;
            colId.FieldName = "id";
            colId.HeaderText = "شناسه";
            colId.IsAutoGenerated = true;
            colId.IsVisible = false;
            colId.Name = "id";
            colId.ReadOnly = true;
            colRefID.DataType = typeof(int);
            colRefID.EnableExpressionEditor = false;
            colRefID.FieldName = "refID";
            colRefID.HeaderText = "شماره مرجع";
            colRefID.IsAutoGenerated = true;
            colRefID.IsVisible = false;
            colRefID.Name = "refID";
            colRefID.ReadOnly = true;
            colRefType.DataType = typeof(int);
            colRefType.EnableExpressionEditor = false;
            colRefType.FieldName = "refType";
            colRefType.HeaderText = "نوع مرجع";
            colRefType.IsAutoGenerated = true;
            colRefType.IsVisible = false;
            colRefType.Name = "refType";
            colRefType.ReadOnly = true;
            colRaste.DataType = typeof(int);
            colRaste.EnableExpressionEditor = false;
            colRaste.FieldName = "raste";
            colRaste.HeaderText = "شناسه رسته";
            colRaste.IsAutoGenerated = true;
            colRaste.IsVisible = false;
            colRaste.Name = "raste";
            colRaste.ReadOnly = true;
            colGroupID.DataType = typeof(int);
            colGroupID.EnableExpressionEditor = false;
            colGroupID.FieldName = "groupID";
            colGroupID.HeaderText = "شناسه گروه خدمت";
            colGroupID.IsAutoGenerated = true;
            colGroupID.IsVisible = false;
            colGroupID.Name = "groupID";
            colGroupID.ReadOnly = true;
            colServiceID.DataType = typeof(int);
            colServiceID.EnableExpressionEditor = false;
            colServiceID.FieldName = "serviceID";
            colServiceID.HeaderText = "شناسه خدمت";
            colServiceID.IsAutoGenerated = true;
            colServiceID.IsVisible = false;
            colServiceID.Name = "serviceID";
            colServiceID.ReadOnly = true;
            colDelete.AllowResize = false;
            colDelete.AllowSort = false;
            colDelete.EnableExpressionEditor = false;
            colDelete.HeaderText = "حذف";
            colDelete.IsPinned = true;
            colDelete.Name = "delete";
            colDelete.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            colDelete.VisibleInColumnChooser = false;
            colDelete.Width = 40;
            colEdit.AllowResize = false;
            colEdit.AllowSort = false;
            colEdit.EnableExpressionEditor = false;
            colEdit.HeaderText = "ویرایش";
            colEdit.IsPinned = true;
            colEdit.Name = "edit";
            colEdit.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            colEdit.VisibleInColumnChooser = false;
            colEdit.Width = 40;
            colServiceName.EnableExpressionEditor = false;
            colServiceName.FieldName = "serviceName";
            colServiceName.HeaderText = "نام خدمت";
            colServiceName.IsAutoGenerated = true;
            colServiceName.Name = "serviceName";
            colServiceName.ReadOnly = true;
            colServiceName.Width = 86;
            colQty.DataType = typeof(float);
            colQty.EnableExpressionEditor = false;
            colQty.FieldName = "qty";
            colQty.HeaderText = "تعداد";
            colQty.IsAutoGenerated = true;
            colQty.Name = "qty";
            colQty.ReadOnly = true;
            colQty.Width = 55;
            colVahedPrice.EnableExpressionEditor = false;
            colVahedPrice.FieldName = "vahedPrice";
            colVahedPrice.HeaderText = "قیمت واحد";
            colVahedPrice.IsAutoGenerated = true;
            colVahedPrice.Name = "vahedPrice";
            colVahedPrice.ReadOnly = true;
            colVahedPrice.Width = 69;
            colVahedPercent.DataType = typeof(float);
            colVahedPercent.EnableExpressionEditor = false;
            colVahedPercent.FieldName = "vahedPercent";
            colVahedPercent.HeaderText = "درصد";
            colVahedPercent.IsAutoGenerated = true;
            colVahedPercent.Name = "vahedPercent";
            colVahedPercent.ReadOnly = true;
            colVahedPercent.Width = 53;
            colOverallPrice.EnableExpressionEditor = false;
            colOverallPrice.FieldName = "overallPrice";
            colOverallPrice.HeaderText = "قیمت کل";
            colOverallPrice.IsAutoGenerated = true;
            colOverallPrice.Name = "overallPrice";
            colOverallPrice.ReadOnly = true;
            colOverallPrice.Width = 72;
            colRasteString.EnableExpressionEditor = false;
            colRasteString.FieldName = "rasteString";
            colRasteString.HeaderText = "رسته";
            colRasteString.IsAutoGenerated = true;
            colRasteString.IsVisible = false;
            colRasteString.Name = "rasteString";
            colRasteString.ReadOnly = true;
            colGroupName.EnableExpressionEditor = false;
            colGroupName.FieldName = "groupName";
            colGroupName.HeaderText = "گروه";
            colGroupName.IsAutoGenerated = true;
            colGroupName.IsVisible = false;
            colGroupName.Name = "groupName";
            colGroupName.ReadOnly = true;
            colGroupDescription.EnableExpressionEditor = false;
            colGroupDescription.FieldName = "groupDescription";
            colGroupDescription.HeaderText = "توضیحات گروه";
            colGroupDescription.IsAutoGenerated = true;
            colGroupDescription.IsVisible = false;
            colGroupDescription.Name = "groupDescription";
            colGroupDescription.ReadOnly = true;
            colRelatedPartnerID.DataType = typeof(int);
            colRelatedPartnerID.EnableExpressionEditor = false;
            colRelatedPartnerID.FieldName = "relatedPartnerID";
            colRelatedPartnerID.HeaderText = "شناسه همکار واسط";
            colRelatedPartnerID.IsAutoGenerated = true;
            colRelatedPartnerID.IsVisible = false;
            colRelatedPartnerID.Name = "relatedPartnerID";
            colRelatedPartnerID.ReadOnly = true;
            colHavePartner.EnableExpressionEditor = false;
            colHavePartner.FieldName = "havePartner";
            colHavePartner.HeaderText = "واسطه؟";
            colHavePartner.IsAutoGenerated = true;
            colHavePartner.MinWidth = 20;
            colHavePartner.Name = "havePartner";
            colHavePartner.ReadOnly = true;
            colBuyPrice.EnableExpressionEditor = false;
            colBuyPrice.FieldName = "buyPrice";
            colBuyPrice.HeaderText = "قیمت خرید (واسط)";
            colBuyPrice.IsAutoGenerated = true;
            colBuyPrice.Name = "buyPrice";
            colBuyPrice.ReadOnly = true;
            colBuyPrice.Width = 98;
            colOverallBuyPrice.EnableExpressionEditor = false;
            colOverallBuyPrice.FieldName = "overallBuyPrice";
            colOverallBuyPrice.HeaderText = "قیمت کل خرید (واسط)";
            colOverallBuyPrice.IsAutoGenerated = true;
            colOverallBuyPrice.Name = "overallBuyPrice";
            colOverallBuyPrice.ReadOnly = true;
            colOverallBuyPrice.Width = 112;
            colPersonName.EnableExpressionEditor = false;
            colPersonName.FieldName = "personName";
            colPersonName.HeaderText = "همکار (واسط)";
            colPersonName.IsAutoGenerated = true;
            colPersonName.Name = "personName";
            colPersonName.ReadOnly = true;
            colPersonName.Width = 82;
            colDescription.EnableExpressionEditor = false;
            colDescription.FieldName = "description";
            colDescription.HeaderText = "توضیحات";
            colDescription.IsAutoGenerated = true;
            colDescription.Name = "description";
            colDescription.ReadOnly = true;
            colDescription.Width = 193;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colId,
            colRefID,
            colRefType,
            colRaste,
            colGroupID,
            colServiceID,
            colDelete,
            colEdit,
            colServiceName,
            colQty,
            colVahedPrice,
            colVahedPercent,
            colOverallPrice,
            colRasteString,
            colGroupName,
            colGroupDescription,
            colRelatedPartnerID,
            colHavePartner,
            colBuyPrice,
            colOverallBuyPrice,
            colPersonName,
            colDescription});
            this.dgvData.MasterTemplate.DataSource = this.orderItemServicesBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(516, 234);
            this.dgvData.TabIndex = 0;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // orderItemServicesBindingSource
            // 
            this.orderItemServicesBindingSource.DataMember = "orderItemServices";
            this.orderItemServicesBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderItemServicesTableAdapter
            // 
            this.orderItemServicesTableAdapter.ClearBeforeFill = true;
            // 
            // ucDGVrefServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Name = "ucDGVrefServices";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(516, 234);
            this.Load += new System.EventHandler(this.ucManageRefService_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadGridView dgvData;
        private System.Windows.Forms.BindingSource orderItemServicesBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemServicesTableAdapter orderItemServicesTableAdapter;
    }
}
