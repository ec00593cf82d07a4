using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmPartnerReport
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPartnerReport));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrintDgvKala = new Telerik.WinControls.UI.RadButton();
            this.dgvKala = new Telerik.WinControls.UI.RadGridView();
            this.orderRelatedPartnerReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPrintDgvServices = new Telerik.WinControls.UI.RadButton();
            this.dgvServices = new Telerik.WinControls.UI.RadGridView();
            this.orderRelatedPartnerReportBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet1 = new BELNOREL.ChapyarBT.accountingDataSet();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.orderRelatedPartnerReportTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.orderRelatedPartnerReportTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintDgvKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKala.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderRelatedPartnerReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintDgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderRelatedPartnerReportBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet1)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.btnPrintDgvKala);
            this.groupBox1.Controls.Add(this.dgvKala);
            this.groupBox1.Location = new System.Drawing.Point(3, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(690, 245);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "کالاها";
            // 
            // btnPrintDgvKala
            // 
            this.btnPrintDgvKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintDgvKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintDgvKala.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrintDgvKala.Location = new System.Drawing.Point(610, 215);
            this.btnPrintDgvKala.Name = "btnPrintDgvKala";
            this.btnPrintDgvKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintDgvKala.Size = new System.Drawing.Size(71, 24);
            this.btnPrintDgvKala.TabIndex = 3;
            this.btnPrintDgvKala.Text = "چاپ";
            this.btnPrintDgvKala.Click += new System.EventHandler(this.btnPrintDgvKala_Click);
            // 
            // dgvKala
            // 
            this.dgvKala.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvKala.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvKala.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvKala.ForeColor = System.Drawing.Color.Black;
            this.dgvKala.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvKala.Location = new System.Drawing.Point(6, 20);
            // 
            // 
            // 
            this.dgvKala.MasterTemplate.AllowAddNewRow = false;
            this.dgvKala.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "relatedPartnerID";
            gridViewDecimalColumn1.HeaderText = "شناسه واسط";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "relatedPartnerID";
            gridViewDecimalColumn1.Width = 76;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "id";
            gridViewDecimalColumn2.HeaderText = "شناسه";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "id";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "pName";
            gridViewTextBoxColumn1.HeaderText = "واسط";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "pName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 162;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "stuffName";
            gridViewTextBoxColumn2.HeaderText = "نام کالا";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "stuffName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 94;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "overallBuyPrice";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "هزینه";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "overallBuyPrice";
            gridViewDecimalColumn3.Width = 90;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "remainAmount";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "باقیمانده حساب";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "remainAmount";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 96;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حسابداری";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "accounting";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "stuffID";
            gridViewDecimalColumn5.HeaderText = "stuffID";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "stuffID";
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            this.dgvKala.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewCommandColumn1,
            gridViewDecimalColumn5});
            this.dgvKala.MasterTemplate.DataSource = this.orderRelatedPartnerReportBindingSource;
            this.dgvKala.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvKala.Name = "dgvKala";
            this.dgvKala.ReadOnly = true;
            this.dgvKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvKala.Size = new System.Drawing.Size(678, 189);
            this.dgvKala.TabIndex = 0;
            this.dgvKala.Text = "radGridView1";
            this.dgvKala.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvKala_CellClick);
            // 
            // orderRelatedPartnerReportBindingSource
            // 
            this.orderRelatedPartnerReportBindingSource.DataMember = "orderRelatedPartnerReport";
            this.orderRelatedPartnerReportBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnHelp1);
            this.groupBox2.Controls.Add(this.btnPrintDgvServices);
            this.groupBox2.Controls.Add(this.dgvServices);
            this.groupBox2.Location = new System.Drawing.Point(3, 311);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(690, 207);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "خدمات";
            // 
            // btnPrintDgvServices
            // 
            this.btnPrintDgvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintDgvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintDgvServices.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrintDgvServices.Location = new System.Drawing.Point(610, 177);
            this.btnPrintDgvServices.Name = "btnPrintDgvServices";
            this.btnPrintDgvServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrintDgvServices.Size = new System.Drawing.Size(71, 24);
            this.btnPrintDgvServices.TabIndex = 3;
            this.btnPrintDgvServices.Text = "چاپ";
            this.btnPrintDgvServices.Click += new System.EventHandler(this.btnPrintDgvServices_Click);
            // 
            // dgvServices
            // 
            this.dgvServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvServices.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvServices.ForeColor = System.Drawing.Color.Black;
            this.dgvServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvServices.Location = new System.Drawing.Point(6, 20);
            // 
            // 
            // 
            this.dgvServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvServices.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "relatedPartnerID";
            gridViewDecimalColumn6.HeaderText = "شناسه واسط";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "relatedPartnerID";
            gridViewDecimalColumn6.Width = 76;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "id";
            gridViewDecimalColumn7.HeaderText = "شناسه";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "id";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "pName";
            gridViewTextBoxColumn3.HeaderText = "واسط";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "pName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 162;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "stuffName";
            gridViewTextBoxColumn4.HeaderText = "نام کالا";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "stuffName";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 94;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "overallBuyPrice";
            gridViewDecimalColumn8.FormatString = "{0:N0}";
            gridViewDecimalColumn8.HeaderText = "هزینه";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "overallBuyPrice";
            gridViewDecimalColumn8.Width = 90;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "remainAmount";
            gridViewDecimalColumn9.FormatString = "{0:N0}";
            gridViewDecimalColumn9.HeaderText = "باقیمانده حساب";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "remainAmount";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 96;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حسابداری";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn2.Name = "accounting";
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "stuffID";
            gridViewDecimalColumn10.HeaderText = "stuffID";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "stuffID";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            this.dgvServices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewCommandColumn2,
            gridViewDecimalColumn10});
            this.dgvServices.MasterTemplate.DataSource = this.orderRelatedPartnerReportBindingSource1;
            this.dgvServices.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.ReadOnly = true;
            this.dgvServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvServices.Size = new System.Drawing.Size(678, 151);
            this.dgvServices.TabIndex = 0;
            this.dgvServices.Text = "radGridView1";
            this.dgvServices.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellClick);
            // 
            // orderRelatedPartnerReportBindingSource1
            // 
            this.orderRelatedPartnerReportBindingSource1.DataMember = "orderRelatedPartnerReport";
            this.orderRelatedPartnerReportBindingSource1.DataSource = this.accountingDataSet1;
            // 
            // accountingDataSet1
            // 
            this.accountingDataSet1.DataSetName = "accountingDataSet";
            this.accountingDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.farsiTextBox1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Location = new System.Drawing.Point(3, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(690, 51);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // farsiTextBox1
            // 
            this.farsiTextBox1.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox1.ALLOW_NEGATIVE = false;
            this.farsiTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox1.Location = new System.Drawing.Point(455, 15);
            this.farsiTextBox1.MaxScaleDigits = 4;
            this.farsiTextBox1.MONEY = false;
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.farsiTextBox1.NUMERIC = false;
            this.farsiTextBox1.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox1.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.ReadOnly = true;
            this.farsiTextBox1.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox1.Size = new System.Drawing.Size(137, 20);
            this.farsiTextBox1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(598, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شناسه سفارش:";
            // 
            // orderRelatedPartnerReportTableAdapter
            // 
            this.orderRelatedPartnerReportTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.FormName = "frmPartnerReport";
            this.btnHelp1.Location = new System.Drawing.Point(6, 177);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 2;
            // 
            // frmPartnerReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(696, 521);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmPartnerReport";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش واسط\u200Cها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPartnerReport_FormClosed);
            this.Load += new System.EventHandler(this.frmPartnerReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPartnerReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintDgvKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKala.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderRelatedPartnerReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintDgvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderRelatedPartnerReportBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet1)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView dgvKala;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadGridView dgvServices;
        private System.Windows.Forms.GroupBox groupBox3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private System.Windows.Forms.Label label1;
        private accountingDataSet accountingDataSet;
        private System.Windows.Forms.BindingSource orderRelatedPartnerReportBindingSource;
        private BELNOREL.ChapyarBT.accountingDataSetTableAdapters.orderRelatedPartnerReportTableAdapter orderRelatedPartnerReportTableAdapter;
        private System.Windows.Forms.BindingSource orderRelatedPartnerReportBindingSource1;
        private accountingDataSet accountingDataSet1;
        private Telerik.WinControls.UI.RadButton btnPrintDgvKala;
        private Telerik.WinControls.UI.RadButton btnPrintDgvServices;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
    }
}
