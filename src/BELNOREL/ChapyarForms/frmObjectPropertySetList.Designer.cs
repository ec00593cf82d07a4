namespace BELNOREL.ChapyarForms
{
    partial class frmObjectPropertySetList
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnDownPriorityService = new Telerik.WinControls.UI.RadButton();
            this.btnUpPriorityService = new Telerik.WinControls.UI.RadButton();
            this.dgvSetList = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnAddToGrid = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ucProperty = new BELNOREL.UserControls.ucProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriorityService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriorityService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetList.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDownPriorityService, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnUpPriorityService, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.dgvSetList, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnAddToGrid, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucProperty, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(720, 560);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.TableLayoutPanel1_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(360, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(98, 23);
            this.btnCancel.TabIndex = 10008;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDownPriorityService
            // 
            this.btnDownPriorityService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownPriorityService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownPriorityService.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnDownPriorityService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriorityService.Location = new System.Drawing.Point(580, 298);
            this.btnDownPriorityService.Name = "btnDownPriorityService";
            this.btnDownPriorityService.Size = new System.Drawing.Size(38, 27);
            this.btnDownPriorityService.TabIndex = 10006;
            this.btnDownPriorityService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDownPriorityService.Click += new System.EventHandler(this.BtnDownPriorityService_Click);
            // 
            // btnUpPriorityService
            // 
            this.btnUpPriorityService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpPriorityService.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpPriorityService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriorityService.Location = new System.Drawing.Point(536, 298);
            this.btnUpPriorityService.Name = "btnUpPriorityService";
            this.btnUpPriorityService.Size = new System.Drawing.Size(38, 27);
            this.btnUpPriorityService.TabIndex = 10007;
            this.btnUpPriorityService.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUpPriorityService.Click += new System.EventHandler(this.BtnUpPriorityService_Click);
            // 
            // dgvSetList
            // 
            this.dgvSetList.AddSelectUnSelectAllToContextMenu = false;
            this.dgvSetList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvSetList.ChooseColumnName = "MyChooseColumn";
            this.dgvSetList.ChoosedColumnFieldName = "";
            this.tableLayoutPanel1.SetColumnSpan(this.dgvSetList, 3);
            this.dgvSetList.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSetList.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvSetList.DeleteColumnCommandName = "";
            this.dgvSetList.DeleteColumnName = "isDelete";
            this.dgvSetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSetList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvSetList.ForeColor = System.Drawing.Color.Black;
            this.dgvSetList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvSetList.IsColoringTheRows = false;
            this.dgvSetList.Location = new System.Drawing.Point(3, 103);
            // 
            // 
            // 
            this.dgvSetList.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.dgvSetList.MasterTemplate.AllowAddNewRow = false;
            this.dgvSetList.MasterTemplate.AutoGenerateColumns = false;
            gridViewTextBoxColumn1.FieldName = "Priority";
            gridViewTextBoxColumn1.HeaderText = "column1";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "Priority";
            gridViewTextBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            this.dgvSetList.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1});
            sortDescriptor1.PropertyName = "Priority";
            this.dgvSetList.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvSetList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvSetList.Name = "dgvSetList";
            this.dgvSetList.ReadOnly = true;
            this.dgvSetList.RedTheDeleteOne = false;
            this.dgvSetList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSetList.RowColoringColumnName = "color";
            this.dgvSetList.ShowChooseColumn = false;
            this.dgvSetList.ShowDeleteColumnCommand = false;
            this.dgvSetList.Size = new System.Drawing.Size(651, 189);
            this.dgvSetList.TabIndex = 5;
            this.dgvSetList.TableName = null;
            this.dgvSetList.Text = "radGridView1";
            this.dgvSetList.ThreeStateChooseColumn = false;
            this.dgvSetList.UniqueColumnName = "id";
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucFormOperations1, 3);
            this.ucFormOperations1.Location = new System.Drawing.Point(3, 331);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(651, 30);
            this.ucFormOperations1.TabIndex = 6;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            this.ucFormOperations1.Load += new System.EventHandler(this.ucFormOperations1_Load);
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(25, 16);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 3, 25, 3);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(549, 52);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.TextChanged += new System.EventHandler(this.TxtDescription_TextChanged);
            // 
            // btnAddToGrid
            // 
            this.btnAddToGrid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddToGrid.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddToGrid.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToGrid.Location = new System.Drawing.Point(464, 74);
            this.btnAddToGrid.Name = "btnAddToGrid";
            this.btnAddToGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddToGrid.Size = new System.Drawing.Size(140, 23);
            this.btnAddToGrid.TabIndex = 4;
            this.btnAddToGrid.Text = "افزودن یا ویرایش (INS)";
            this.btnAddToGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddToGrid.Click += new System.EventHandler(this.btnAddToGrid_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(580, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "توضیحات : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Click += new System.EventHandler(this.Label1_Click);
            // 
            // ucProperty
            // 
            this.ucProperty.AutoScroll = true;
            this.ucProperty.AutoSize = true;
            this.ucProperty.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucProperty.CaptionVisible = false;
            this.ucProperty.CaptionWidth = 80;
            this.tableLayoutPanel1.SetColumnSpan(this.ucProperty, 2);
            this.ucProperty.DefaultValue = null;
            this.ucProperty.Direction = System.Windows.Forms.FlowDirection.TopDown;
            this.ucProperty.FixedWidth = 0;
            this.ucProperty.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucProperty.Location = new System.Drawing.Point(577, 0);
            this.ucProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucProperty.Name = "ucProperty";
            this.ucProperty.PropertyClass = null;
            this.ucProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty.Size = new System.Drawing.Size(0, 0);
            this.ucProperty.TabIndex = 1;
            this.ucProperty.ValueWidth = 140;
            this.ucProperty.Load += new System.EventHandler(this.UcProperty_Load);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(580, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "مقدار :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.Click += new System.EventHandler(this.Label1_Click);
            // 
            // frmObjectPropertySetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(720, 520);
            this.Name = "frmObjectPropertySetList";
            this.Padding = new System.Windows.Forms.Padding(0, 12, 0, 0);
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.Text = "اعضای مجموعه";
            this.Load += new System.EventHandler(this.frmObjectPropertySetList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmObjectPropertySetList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriorityService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriorityService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetList.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
        private BELNOREL.UserControls.ucProperty ucProperty;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnAddToGrid;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvSetList;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnUpPriorityService;
        private Telerik.WinControls.UI.RadButton btnDownPriorityService;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCancel;
    }
}
