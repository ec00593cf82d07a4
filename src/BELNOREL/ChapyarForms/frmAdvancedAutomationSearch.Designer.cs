namespace BELNOREL.ChapyarForms
{
    partial class frmAdvancedAutomationSearch
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private global::System.Windows.Forms.Panel pnlAdvancedSearch;
        private RelatedUserControls.OrderItems.UCOrderItemSearchFields ucFilterBar;
        private global::System.Windows.Forms.Panel pnlSimpleSearch;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimple;
        private global::System.Windows.Forms.Label lblSimpleSearchCaption;
        private global::System.Windows.Forms.TableLayoutPanel tableLayoutPanelSimpleInput;
        private UserControls.InheritedControls.MyRadButton myRadButton1;
        private UserControls.InheritedControls.farsiTextBox farsiTextBox1;

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmAdvancedAutomationSearch));
            this.tableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            this.pnlAdvancedSearch = new global::System.Windows.Forms.Panel();
            this.ucFilterBar = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItemSearchFields();
            this.tableLayoutPanelSimple = new global::System.Windows.Forms.TableLayoutPanel();
            this.lblSimpleSearchCaption = new global::System.Windows.Forms.Label();
            this.tableLayoutPanelSimpleInput = new global::System.Windows.Forms.TableLayoutPanel();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.myRadButton1 = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.pnlSimpleSearch = new global::System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlAdvancedSearch.SuspendLayout();
            this.tableLayoutPanelSimple.SuspendLayout();
            this.tableLayoutPanelSimpleInput.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.myRadButton1)).BeginInit();
            this.pnlSimpleSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlSimpleSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlAdvancedSearch, 0, 1);
            this.tableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new global::System.Drawing.Size(1217, 188);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnlAdvancedSearch
            // 
            this.pnlAdvancedSearch.Controls.Add(this.ucFilterBar);
            this.pnlAdvancedSearch.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlAdvancedSearch.Location = new global::System.Drawing.Point(3, 65);
            this.pnlAdvancedSearch.Name = "pnlAdvancedSearch";
            this.pnlAdvancedSearch.Size = new global::System.Drawing.Size(1211, 120);
            this.pnlAdvancedSearch.TabIndex = 1;
            // 
            // ucFilterBar
            // 
            this.ucFilterBar.AutoScroll = true;
            this.ucFilterBar.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.ucFilterBar.FactorID = "";
            this.ucFilterBar.FactorOrderID = "0";
            this.ucFilterBar.FormNumber = "";
            this.ucFilterBar.FromDate = null;
            this.ucFilterBar.IsOnline = false;
            this.ucFilterBar.Location = new global::System.Drawing.Point(0, 0);
            this.ucFilterBar.Name = "ucFilterBar";
            this.ucFilterBar.OrderByColumn = 1;
            this.ucFilterBar.OrderStatusEnabled = true;
            this.ucFilterBar.ProcessSelectedInts = ((global::System.Collections.Generic.List<int>)(resources.GetObject("ucFilterBar.ProcessSelectedInts")));
            this.ucFilterBar.ReadyToDelivery = false;
            this.ucFilterBar.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.ucFilterBar.SearchString = "";
            this.ucFilterBar.SelectedDesigner = -1;
            this.ucFilterBar.SelectedDevice = -1;
            this.ucFilterBar.SelectedFlowID = -1;
            this.ucFilterBar.SelectedGroup = -1;
            this.ucFilterBar.SelectedOrderStatus = -1;
            this.ucFilterBar.SelectedOrderType = 0;
            this.ucFilterBar.SelectedProject = -1;
            this.ucFilterBar.SelectedRaste = -1;
            this.ucFilterBar.ShowOrders = true;
            this.ucFilterBar.Size = new global::System.Drawing.Size(1211, 120);
            this.ucFilterBar.TabIndex = 1;
            this.ucFilterBar.TasvieStatus = 0;
            this.ucFilterBar.ToDate = null;
            this.ucFilterBar.TrackingCode = "0";
            this.ucFilterBar.WorkbookMode = false;
            // 
            // tableLayoutPanelSimple
            // 
            this.tableLayoutPanelSimple.AutoSize = true;
            this.tableLayoutPanelSimple.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSimple.ColumnCount = 1;
            this.tableLayoutPanelSimple.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSimple.Controls.Add(this.lblSimpleSearchCaption, 0, 0);
            this.tableLayoutPanelSimple.Controls.Add(this.tableLayoutPanelSimpleInput, 0, 1);
            this.tableLayoutPanelSimple.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSimple.Name = "tableLayoutPanelSimple";
            this.tableLayoutPanelSimple.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelSimple.RowCount = 2;
            this.tableLayoutPanelSimple.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSimple.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSimple.TabIndex = 0;
            // 
            // lblSimpleSearchCaption
            // 
            this.lblSimpleSearchCaption.AutoSize = true;
            this.lblSimpleSearchCaption.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.lblSimpleSearchCaption.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 8);
            this.lblSimpleSearchCaption.Name = "lblSimpleSearchCaption";
            this.lblSimpleSearchCaption.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.lblSimpleSearchCaption.TabIndex = 0;
            this.lblSimpleSearchCaption.Text = "نام کالا، عنوان یا شناسه سفارش";
            this.lblSimpleSearchCaption.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanelSimpleInput
            // 
            this.tableLayoutPanelSimpleInput.AutoSize = true;
            this.tableLayoutPanelSimpleInput.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelSimpleInput.ColumnCount = 2;
            this.tableLayoutPanelSimpleInput.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSimpleInput.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelSimpleInput.Controls.Add(this.farsiTextBox1, 0, 0);
            this.tableLayoutPanelSimpleInput.Controls.Add(this.myRadButton1, 1, 0);
            this.tableLayoutPanelSimpleInput.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSimpleInput.Name = "tableLayoutPanelSimpleInput";
            this.tableLayoutPanelSimpleInput.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanelSimpleInput.RowCount = 1;
            this.tableLayoutPanelSimpleInput.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
            this.tableLayoutPanelSimpleInput.TabIndex = 1;
            // 
            // farsiTextBox1
            // 
            this.farsiTextBox1.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox1.ALLOW_NEGATIVE = false;
            this.farsiTextBox1.AllowedCharacter = "";
            this.farsiTextBox1.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox1.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox1.ErrorMessage = null;
            this.farsiTextBox1.IsRequired = false;
            this.farsiTextBox1.Margin = new global::System.Windows.Forms.Padding(0, 4, 8, 0);
            this.farsiTextBox1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.farsiTextBox1.MaxScaleDigits = 4;
            this.farsiTextBox1.MONEY = false;
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.farsiTextBox1.NUMERIC = false;
            this.farsiTextBox1.ON_FOCUS_COLOR = global::System.Drawing.Color.White;
            this.farsiTextBox1.ON_NOT_FOCUS_COLOR = global::System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox1.Size = new global::System.Drawing.Size(265, 20);
            this.farsiTextBox1.TabIndex = 0;
            // 
            // myRadButton1
            // 
            this.myRadButton1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left)));
            this.myRadButton1.Font = new global::System.Drawing.Font("Tahoma", 8.25F);
            this.myRadButton1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.myRadButton1.ImageAlignment = global::System.Drawing.ContentAlignment.MiddleCenter;
            this.myRadButton1.Margin = new global::System.Windows.Forms.Padding(0);
            this.myRadButton1.Name = "myRadButton1";
            this.myRadButton1.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.myRadButton1.Size = new global::System.Drawing.Size(104, 32);
            this.myRadButton1.TabIndex = 1;
            this.myRadButton1.Text = "جستجو";
            this.myRadButton1.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myRadButton1.Click += new global::System.EventHandler(this.myRadButton1_Click);
            // 
            // pnlSimpleSearch
            // 
            this.pnlSimpleSearch.AutoScroll = true;
            this.pnlSimpleSearch.Controls.Add(this.tableLayoutPanelSimple);
            this.pnlSimpleSearch.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlSimpleSearch.Name = "pnlSimpleSearch";
            this.pnlSimpleSearch.Padding = new global::System.Windows.Forms.Padding(12);
            this.pnlSimpleSearch.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.pnlSimpleSearch.TabIndex = 0;
            // 
            // frmAdvancedAutomationSearch
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1300, 320);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAdvancedAutomationSearch";
            this.RightToLeft = global::System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = AdvancedSearchWindowTitle;
            this.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.frmAdvancedAutomationSearch_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlAdvancedSearch.ResumeLayout(false);
            this.tableLayoutPanelSimple.ResumeLayout(false);
            this.tableLayoutPanelSimple.PerformLayout();
            this.tableLayoutPanelSimpleInput.ResumeLayout(false);
            this.tableLayoutPanelSimpleInput.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.myRadButton1)).EndInit();
            this.pnlSimpleSearch.ResumeLayout(false);
            this.pnlSimpleSearch.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
