namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucCombinedPropertyManagePricing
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tblSelectPriceType = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnBuyPrice = new Telerik.WinControls.UI.RadRadioButton();
            this.radRadioButton1 = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnSellPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnBuyPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblSelectPriceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tblSelectPriceType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(345, 145);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tblSelectPriceType
            // 
            this.tblSelectPriceType.AutoSize = true;
            this.tblSelectPriceType.ColumnCount = 4;
            this.tblSelectPriceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblSelectPriceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblSelectPriceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblSelectPriceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblSelectPriceType.Controls.Add(this.rbtnBuyPrice, 0, 0);
            this.tblSelectPriceType.Controls.Add(this.radRadioButton1, 1, 0);
            this.tblSelectPriceType.Controls.Add(this.rbtnSellPercent, 3, 0);
            this.tblSelectPriceType.Controls.Add(this.rbtnBuyPercent, 2, 0);
            this.tblSelectPriceType.Location = new System.Drawing.Point(6, 3);
            this.tblSelectPriceType.Name = "tblSelectPriceType";
            this.tblSelectPriceType.RowCount = 1;
            this.tblSelectPriceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSelectPriceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tblSelectPriceType.Size = new System.Drawing.Size(336, 24);
            this.tblSelectPriceType.TabIndex = 2;
            // 
            // rbtnBuyPrice
            // 
            this.rbtnBuyPrice.Location = new System.Drawing.Point(261, 3);
            this.rbtnBuyPrice.Name = "rbtnBuyPrice";
            this.rbtnBuyPrice.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPrice.TabIndex = 10013;
            this.rbtnBuyPrice.TabStop = false;
            this.rbtnBuyPrice.Text = "قیمت خرید";
            this.rbtnBuyPrice.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnBuyPrice_ToggleStateChanging);
            this.rbtnBuyPrice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnBuyPrice_ToggleStateChanged);
            // 
            // radRadioButton1
            // 
            this.radRadioButton1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.radRadioButton1.Location = new System.Drawing.Point(171, 3);
            this.radRadioButton1.Name = "radRadioButton1";
            this.radRadioButton1.Size = new System.Drawing.Size(78, 18);
            this.radRadioButton1.TabIndex = 10011;
            this.radRadioButton1.Text = "قیمت فروش";
            this.radRadioButton1.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.radRadioButton1.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnBuyPrice_ToggleStateChanging);
            this.radRadioButton1.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnBuyPrice_ToggleStateChanged);
            // 
            // rbtnSellPercent
            // 
            this.rbtnSellPercent.Location = new System.Drawing.Point(3, 3);
            this.rbtnSellPercent.Name = "rbtnSellPercent";
            this.rbtnSellPercent.Size = new System.Drawing.Size(78, 18);
            this.rbtnSellPercent.TabIndex = 10012;
            this.rbtnSellPercent.TabStop = false;
            this.rbtnSellPercent.Text = "درصد فروش";
            this.rbtnSellPercent.Visible = false;
            this.rbtnSellPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnBuyPrice_ToggleStateChanging);
            this.rbtnSellPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnBuyPrice_ToggleStateChanged);
            // 
            // rbtnBuyPercent
            // 
            this.rbtnBuyPercent.Location = new System.Drawing.Point(93, 3);
            this.rbtnBuyPercent.Name = "rbtnBuyPercent";
            this.rbtnBuyPercent.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPercent.TabIndex = 10014;
            this.rbtnBuyPercent.TabStop = false;
            this.rbtnBuyPercent.Text = "درصد خرید";
            this.rbtnBuyPercent.Visible = false;
            this.rbtnBuyPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnBuyPrice_ToggleStateChanging);
            this.rbtnBuyPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnBuyPrice_ToggleStateChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 33);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(339, 109);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // ucCombinedPropertyManagePricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "ucCombinedPropertyManagePricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(345, 145);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblSelectPriceType.ResumeLayout(false);
            this.tblSelectPriceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radRadioButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tblSelectPriceType;
        private Telerik.WinControls.UI.RadRadioButton rbtnBuyPrice;
        private Telerik.WinControls.UI.RadRadioButton radRadioButton1;
        private Telerik.WinControls.UI.RadRadioButton rbtnSellPercent;
        private Telerik.WinControls.UI.RadRadioButton rbtnBuyPercent;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    }
}
