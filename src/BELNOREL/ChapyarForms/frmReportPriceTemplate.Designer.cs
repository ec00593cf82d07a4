namespace BELNOREL.ChapyarForms
{
    partial class frmReportPriceTemplate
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportPriceTemplate));
            this.trvProperties = new Telerik.WinControls.UI.RadTreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvKalaList = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteTemplate = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.ddlTamplateList = new Telerik.WinControls.UI.RadDropDownList();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSaveTemplateChanges = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnCreateTemplate = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrintGrid = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.lblGuid = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.trvProperties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaList.MasterTemplate)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlTamplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemplateChanges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateTemplate)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // trvProperties
            // 
            this.trvProperties.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trvProperties.Location = new System.Drawing.Point(422, 3);
            this.trvProperties.Name = "trvProperties";
            this.trvProperties.Size = new System.Drawing.Size(469, 150);
            this.trvProperties.SpacingBetweenNodes = -1;
            this.trvProperties.TabIndex = 0;
            this.trvProperties.Text = "radTreeView1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 53.19865F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.80135F));
            this.tableLayoutPanel1.Controls.Add(this.dgvKalaList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.trvProperties, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.12931F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.87069F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(894, 445);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // dgvKalaList
            // 
            this.dgvKalaList.AddSelectUnSelectAllToContextMenu = false;
            this.dgvKalaList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKalaList.ChooseColumnName = "MyChooseColumn";
            this.dgvKalaList.ChoosedColumnFieldName = "";
            this.tableLayoutPanel1.SetColumnSpan(this.dgvKalaList, 2);
            this.dgvKalaList.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvKalaList.DeleteColumnCommandName = "";
            this.dgvKalaList.DeleteColumnName = "isDelete";
            this.dgvKalaList.IsColoringTheRows = false;
            this.dgvKalaList.Location = new System.Drawing.Point(3, 159);
            // 
            // 
            // 
            this.dgvKalaList.MasterTemplate.AllowAddNewRow = false;
            this.dgvKalaList.MasterTemplate.AllowColumnReorder = false;
            this.dgvKalaList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvKalaList.Name = "dgvKalaList";
            this.dgvKalaList.ReadOnly = true;
            this.dgvKalaList.RedTheDeleteOne = false;
            this.dgvKalaList.RowColoringColumnName = "color";
            this.dgvKalaList.ShowChooseColumn = false;
            this.dgvKalaList.ShowDeleteColumnCommand = false;
            this.dgvKalaList.Size = new System.Drawing.Size(888, 283);
            this.dgvKalaList.TabIndex = 1;
            this.dgvKalaList.TableName = null;
            this.dgvKalaList.Text = "myRadGridView1";
            this.dgvKalaList.UniqueColumnName = "id";
            this.dgvKalaList.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvKalaList_CellFormatting);
            this.dgvKalaList.PrintCellFormatting += new Telerik.WinControls.UI.PrintCellFormattingEventHandler(this.dgvKalaList_PrintCellFormatting);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.btnDeleteTemplate, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.ddlTamplateList, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSaveTemplateChanges, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.btnCreateTemplate, 0, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(413, 150);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // btnDeleteTemplate
            // 
            this.btnDeleteTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteTemplate.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteTemplate.Location = new System.Drawing.Point(152, 122);
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Size = new System.Drawing.Size(126, 25);
            this.btnDeleteTemplate.TabIndex = 6;
            this.btnDeleteTemplate.Text = "حذف";
            this.btnDeleteTemplate.Click += new System.EventHandler(this.btnDeleteTemplate_Click);
            // 
            // ddlTamplateList
            // 
            this.ddlTamplateList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.SetColumnSpan(this.ddlTamplateList, 2);
            this.ddlTamplateList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ddlTamplateList.Location = new System.Drawing.Point(20, 3);
            this.ddlTamplateList.Name = "ddlTamplateList";
            this.ddlTamplateList.Size = new System.Drawing.Size(258, 20);
            this.ddlTamplateList.TabIndex = 3;
            this.ddlTamplateList.Text = "radDropDownList1";
            this.ddlTamplateList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ddlTamplateList_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(284, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 25);
            this.label1.TabIndex = 4;
            this.label1.Text = "الگوی خصوصیات";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSaveTemplateChanges
            // 
            this.btnSaveTemplateChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveTemplateChanges.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveTemplateChanges.Image = global::BELNOREL.ChapyarForms.Properties.Resources.edit4;
            this.btnSaveTemplateChanges.Location = new System.Drawing.Point(20, 122);
            this.btnSaveTemplateChanges.Name = "btnSaveTemplateChanges";
            this.btnSaveTemplateChanges.Size = new System.Drawing.Size(126, 25);
            this.btnSaveTemplateChanges.TabIndex = 2;
            this.btnSaveTemplateChanges.Text = "ذخیره";
            this.btnSaveTemplateChanges.Click += new System.EventHandler(this.btnSaveTemplateChanges_Click);
            // 
            // btnCreateTemplate
            // 
            this.btnCreateTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCreateTemplate.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnCreateTemplate.Location = new System.Drawing.Point(284, 122);
            this.btnCreateTemplate.Name = "btnCreateTemplate";
            this.btnCreateTemplate.Size = new System.Drawing.Size(126, 25);
            this.btnCreateTemplate.TabIndex = 5;
            this.btnCreateTemplate.Text = "ذخیره الگوی جدید";
            this.btnCreateTemplate.Click += new System.EventHandler(this.btnCreateTemplate_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 116F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.Controls.Add(this.btnPrintGrid, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblGuid, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(12, 463);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(894, 42);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintGrid.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrintGrid.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintGrid.Location = new System.Drawing.Point(777, 3);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(114, 36);
            this.btnPrintGrid.TabIndex = 0;
            this.btnPrintGrid.Text = "چاپ";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // lblGuid
            // 
            this.lblGuid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.lblGuid, 3);
            this.lblGuid.Location = new System.Drawing.Point(3, 0);
            this.lblGuid.Name = "lblGuid";
            this.lblGuid.Size = new System.Drawing.Size(768, 42);
            this.lblGuid.TabIndex = 1;
            this.lblGuid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmReportPriceTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 510);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmReportPriceTemplate";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "چاپ کالاها مبتنی بر خصوصیات";
            this.Shown += new System.EventHandler(this.frmReportPriceTemplate_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.trvProperties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaList)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlTamplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemplateChanges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreateTemplate)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadTreeView trvProperties;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvKalaList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadDropDownList ddlTamplateList;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSaveTemplateChanges;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCreateTemplate;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnDeleteTemplate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnPrintGrid;
        private System.Windows.Forms.Label lblGuid;
    }
}
