namespace BELNOREL.ChapyarForms
{
    partial class frmReportColumns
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportColumns));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgvFactorColumns = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.btnDownPriority = new Telerik.WinControls.UI.RadButton();
            this.btnRemoveFromDgvFactor = new Telerik.WinControls.UI.RadButton();
            this.btnUpPriority = new Telerik.WinControls.UI.RadButton();
            this.btnAddToDgvFactor = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvAllColumns = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorColumns.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromDgvFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToDgvFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColumns.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgvFactorColumns);
            this.groupBox6.Controls.Add(this.btnDownPriority);
            this.groupBox6.Controls.Add(this.btnRemoveFromDgvFactor);
            this.groupBox6.Controls.Add(this.btnUpPriority);
            this.groupBox6.Controls.Add(this.btnAddToDgvFactor);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.dgvAllColumns);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox6.Size = new System.Drawing.Size(774, 347);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            // 
            // dgvFactorColumns
            // 
            this.dgvFactorColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFactorColumns.AutoSizeRows = true;
            this.dgvFactorColumns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvFactorColumns.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvFactorColumns.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvFactorColumns.ForeColor = System.Drawing.Color.Black;
            this.dgvFactorColumns.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvFactorColumns.Location = new System.Drawing.Point(76, 40);
            // 
            // 
            // 
            this.dgvFactorColumns.MasterTemplate.AllowAddNewRow = false;
            this.dgvFactorColumns.MasterTemplate.AllowColumnChooser = false;
            this.dgvFactorColumns.MasterTemplate.AllowColumnReorder = false;
            this.dgvFactorColumns.MasterTemplate.AllowDeleteRow = false;
            this.dgvFactorColumns.MasterTemplate.AllowDragToGroup = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "نام ستون";
            gridViewTextBoxColumn1.Name = "columnName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 170;
            gridViewTextBoxColumn2.AcceptsReturn = true;
            gridViewTextBoxColumn2.AllowGroup = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.HeaderText = "نام نمایشی";
            gridViewTextBoxColumn2.Multiline = true;
            gridViewTextBoxColumn2.Name = "alias";
            gridViewTextBoxColumn2.Width = 145;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.HeaderText = "شناسه";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "id";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "مجموع؟";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "showSum";
            this.dgvFactorColumns.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1});
            this.dgvFactorColumns.MasterTemplate.EnableGrouping = false;
            this.dgvFactorColumns.MasterTemplate.MultiSelect = true;
            this.dgvFactorColumns.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvFactorColumns.Name = "dgvFactorColumns";
            this.dgvFactorColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvFactorColumns.Size = new System.Drawing.Size(410, 301);
            this.dgvFactorColumns.TabIndex = 50;
            this.dgvFactorColumns.Text = "radGridView2";
            this.dgvFactorColumns.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvFactorColumns_CellFormatting);
            this.dgvFactorColumns.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellValueChanged);
            // 
            // btnDownPriority
            // 
            this.btnDownPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDownPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnDownPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriority.Location = new System.Drawing.Point(19, 317);
            this.btnDownPriority.Name = "btnDownPriority";
            this.btnDownPriority.Size = new System.Drawing.Size(39, 24);
            this.btnDownPriority.TabIndex = 49;
            this.toolTip1.SetToolTip(this.btnDownPriority, "عقب\u200Cتر (سمت چپ تر)");
            this.btnDownPriority.Click += new System.EventHandler(this.btnDownPriority_Click);
            // 
            // btnRemoveFromDgvFactor
            // 
            this.btnRemoveFromDgvFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFromDgvFactor.Image = global::BELNOREL.ChapyarForms.Properties.Resources.right2;
            this.btnRemoveFromDgvFactor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemoveFromDgvFactor.Location = new System.Drawing.Point(492, 133);
            this.btnRemoveFromDgvFactor.Name = "btnRemoveFromDgvFactor";
            this.btnRemoveFromDgvFactor.Size = new System.Drawing.Size(39, 24);
            this.btnRemoveFromDgvFactor.TabIndex = 49;
            this.toolTip1.SetToolTip(this.btnRemoveFromDgvFactor, "حذف از ستون\u200Cهای فاکتور");
            this.btnRemoveFromDgvFactor.Click += new System.EventHandler(this.btnRemoveFromDgvFactor_Click);
            // 
            // btnUpPriority
            // 
            this.btnUpPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriority.Location = new System.Drawing.Point(19, 287);
            this.btnUpPriority.Name = "btnUpPriority";
            this.btnUpPriority.Size = new System.Drawing.Size(39, 24);
            this.btnUpPriority.TabIndex = 49;
            this.toolTip1.SetToolTip(this.btnUpPriority, "جلوتر (سمت راست تر)");
            this.btnUpPriority.Click += new System.EventHandler(this.btnUpPriority_Click);
            // 
            // btnAddToDgvFactor
            // 
            this.btnAddToDgvFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToDgvFactor.Image = global::BELNOREL.ChapyarForms.Properties.Resources.left2;
            this.btnAddToDgvFactor.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToDgvFactor.Location = new System.Drawing.Point(492, 103);
            this.btnAddToDgvFactor.Name = "btnAddToDgvFactor";
            this.btnAddToDgvFactor.Size = new System.Drawing.Size(39, 24);
            this.btnAddToDgvFactor.TabIndex = 49;
            this.toolTip1.SetToolTip(this.btnAddToDgvFactor, "افزودن به ستون\u200Cهای فاکتور");
            this.btnAddToDgvFactor.Click += new System.EventHandler(this.btnAddToDgvFactor_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.label5.Location = new System.Drawing.Point(14, 271);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "تغییر اولویت";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(379, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 48;
            this.label4.Text = "ستون\u200Cهای فاکتور:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Green;
            this.label3.Location = new System.Drawing.Point(686, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "کل ستون\u200Cها:";
            // 
            // dgvAllColumns
            // 
            this.dgvAllColumns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAllColumns.AutoSizeRows = true;
            this.dgvAllColumns.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvAllColumns.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvAllColumns.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvAllColumns.ForeColor = System.Drawing.Color.Black;
            this.dgvAllColumns.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvAllColumns.Location = new System.Drawing.Point(537, 40);
            // 
            // 
            // 
            this.dgvAllColumns.MasterTemplate.AllowAddNewRow = false;
            this.dgvAllColumns.MasterTemplate.AllowColumnChooser = false;
            this.dgvAllColumns.MasterTemplate.AllowColumnReorder = false;
            this.dgvAllColumns.MasterTemplate.AllowDeleteRow = false;
            this.dgvAllColumns.MasterTemplate.AllowDragToGroup = false;
            this.dgvAllColumns.MasterTemplate.AllowEditRow = false;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.HeaderText = "نام ستون";
            gridViewTextBoxColumn4.Name = "columnName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 181;
            this.dgvAllColumns.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn4});
            this.dgvAllColumns.MasterTemplate.EnableFiltering = true;
            this.dgvAllColumns.MasterTemplate.EnableGrouping = false;
            this.dgvAllColumns.MasterTemplate.MultiSelect = true;
            this.dgvAllColumns.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvAllColumns.Name = "dgvAllColumns";
            this.dgvAllColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvAllColumns.Size = new System.Drawing.Size(225, 301);
            this.dgvAllColumns.TabIndex = 0;
            this.dgvAllColumns.Text = "radGridView1";
            this.dgvAllColumns.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvAllColumns_CellFormatting);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 347);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 30);
            this.panel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(593, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 24);
            this.btnCancel.TabIndex = 10004;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(685, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(86, 24);
            this.btnSubmit.TabIndex = 10003;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 3);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // frmReportColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 377);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmReportColumns";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت ستون\u200Cهای جداول";
            this.Load += new System.EventHandler(this.frmReportColumns_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmReportColumns_KeyDown);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorColumns.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFactorColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemoveFromDgvFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToDgvFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColumns.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllColumns)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox6;
        private Telerik.WinControls.UI.RadButton btnDownPriority;
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnRemoveFromDgvFactor;
        private Telerik.WinControls.UI.RadButton btnUpPriority;
        private Telerik.WinControls.UI.RadButton btnAddToDgvFactor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvAllColumns;
        private System.Windows.Forms.Panel panel1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvFactorColumns;
    }
}
