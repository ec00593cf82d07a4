namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucDGVPropertyPricingNew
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new MyRadGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnSellPrice = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnSellPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnBuyPrice = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnBuyPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.ucProperty1 = new BELNOREL.UserControls.ucProperty();
            this.btnSave = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnAddIntervalPricing = new Telerik.WinControls.UI.RadButton();
            this.intervalPricingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.intervalPricingTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.IntervalPricingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalPricingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.SetColumnSpan(this.dgvData, 5);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(3, 56);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.HeaderText = "شناسه";
            gridViewTextBoxColumn1.Name = "refID";
            gridViewTextBoxColumn1.Width = 60;
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.Name = "refName";
            gridViewTextBoxColumn2.Width = 263;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 41;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCommandColumn1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(590, 204);
            this.dgvData.TabIndex = 0;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.MasterTemplate_ContextMenuOpening);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.rbtnSellPrice, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.rbtnSellPercent, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.rbtnBuyPrice, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnAddIntervalPricing, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.rbtnBuyPercent, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(596, 263);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // rbtnSellPrice
            // 
            this.rbtnSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbtnSellPrice.Location = new System.Drawing.Point(515, 32);
            this.rbtnSellPrice.Name = "rbtnSellPrice";
            this.rbtnSellPrice.Size = new System.Drawing.Size(78, 18);
            this.rbtnSellPrice.TabIndex = 10010;
            this.rbtnSellPrice.Text = "قیمت فروش";
            this.rbtnSellPrice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rbtnSellPrice.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnSellPrice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // rbtnSellPercent
            // 
            this.rbtnSellPercent.Location = new System.Drawing.Point(353, 32);
            this.rbtnSellPercent.Name = "rbtnSellPercent";
            this.rbtnSellPercent.Size = new System.Drawing.Size(78, 18);
            this.rbtnSellPercent.TabIndex = 10010;
            this.rbtnSellPercent.TabStop = false;
            this.rbtnSellPercent.Text = "درصد فروش";
            this.rbtnSellPercent.Visible = false;
            this.rbtnSellPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnSellPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // rbtnBuyPrice
            // 
            this.rbtnBuyPrice.Location = new System.Drawing.Point(437, 32);
            this.rbtnBuyPrice.Name = "rbtnBuyPrice";
            this.rbtnBuyPrice.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPrice.TabIndex = 10010;
            this.rbtnBuyPrice.TabStop = false;
            this.rbtnBuyPrice.Text = "قیمت خرید";
            this.rbtnBuyPrice.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnBuyPrice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // rbtnBuyPercent
            // 
            this.rbtnBuyPercent.Location = new System.Drawing.Point(275, 32);
            this.rbtnBuyPercent.Name = "rbtnBuyPercent";
            this.rbtnBuyPercent.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPercent.TabIndex = 10010;
            this.rbtnBuyPercent.TabStop = false;
            this.rbtnBuyPercent.Text = "درصد خرید";
            this.rbtnBuyPercent.Visible = false;
            this.rbtnBuyPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnBuyPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // ucProperty1
            // 
            this.ucProperty1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucProperty1.AutoScroll = true;
            this.ucProperty1.AutoSize = true;
            this.ucProperty1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucProperty1.CaptionVisible = true;
            this.ucProperty1.CaptionWidth = 80;
            this.tableLayoutPanel1.SetColumnSpan(this.ucProperty1, 2);
            this.ucProperty1.DefaultValue = null;
            this.ucProperty1.Direction = System.Windows.Forms.FlowDirection.TopDown;
            this.ucProperty1.FixedWidth = 0;
            this.ucProperty1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucProperty1.Location = new System.Drawing.Point(434, 0);
            this.ucProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucProperty1.Name = "ucProperty1";
            this.ucProperty1.PropertyClass = null;
            this.ucProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty1.Size = new System.Drawing.Size(162, 29);
            this.ucProperty1.TabIndex = 10012;
            this.ucProperty1.ValueWidth = 220;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(269, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(78, 23);
            this.btnSave.TabIndex = 10011;
            this.btnSave.Text = " ذخیره";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnAddIntervalPricing
            // 
            this.btnAddIntervalPricing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnAddIntervalPricing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddIntervalPricing.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddIntervalPricing.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddIntervalPricing.Location = new System.Drawing.Point(353, 3);
            this.btnAddIntervalPricing.Name = "btnAddIntervalPricing";
            this.btnAddIntervalPricing.Size = new System.Drawing.Size(78, 23);
            this.btnAddIntervalPricing.TabIndex = 10009;
            this.btnAddIntervalPricing.Text = "افزودن";
            this.btnAddIntervalPricing.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddIntervalPricing.Click += new System.EventHandler(this.BtnAddIntervalPricing_Click);
            // 
            // intervalPricingBindingSource
            // 
            this.intervalPricingBindingSource.DataMember = "IntervalPricing";
            this.intervalPricingBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // intervalPricingTableAdapter
            // 
            this.intervalPricingTableAdapter.ClearBeforeFill = true;
            // 
            // ucDGVPropertyPricingNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucDGVPropertyPricingNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(596, 263);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalPricingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyRadGridView dgvData;
        private System.Windows.Forms.BindingSource intervalPricingBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.IntervalPricingTableAdapter intervalPricingTableAdapter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadRadioButton rbtnSellPercent;
        private Telerik.WinControls.UI.RadRadioButton rbtnSellPrice;
        private Telerik.WinControls.UI.RadRadioButton rbtnBuyPercent;
        private Telerik.WinControls.UI.RadRadioButton rbtnBuyPrice;
        private BELNOREL.UserControls.ucProperty ucProperty1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSave;
        private Telerik.WinControls.UI.RadButton btnAddIntervalPricing;
    }
}
