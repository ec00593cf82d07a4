namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    partial class FrmCombinedPropertyTestCaseForPricing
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Pricing = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.drpPriceGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.myRadButton1 = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ucObjectPropertyDetail1 = new BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail.ucObjectPropertyDetail();
            this.label2 = new System.Windows.Forms.Label();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpPriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.farsiTextBox1);
            this.panel1.Controls.Add(this.btn_Pricing);
            this.panel1.Controls.Add(this.drpPriceGroup);
            this.panel1.Controls.Add(this.myRadButton1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 102);
            this.panel1.TabIndex = 1;
            // 
            // btn_Pricing
            // 
            this.btn_Pricing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btn_Pricing.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Pricing.Location = new System.Drawing.Point(54, 16);
            this.btn_Pricing.Name = "btn_Pricing";
            this.btn_Pricing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btn_Pricing.Size = new System.Drawing.Size(86, 24);
            this.btn_Pricing.TabIndex = 4;
            this.btn_Pricing.Text = "قیمت دهی";
            this.btn_Pricing.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Pricing.Click += new System.EventHandler(this.Btn_Pricing_Click);
            // 
            // drpPriceGroup
            // 
            this.drpPriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.drpPriceGroup.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.drpPriceGroup.Location = new System.Drawing.Point(208, 19);
            this.drpPriceGroup.Name = "drpPriceGroup";
            this.drpPriceGroup.Size = new System.Drawing.Size(320, 20);
            this.drpPriceGroup.TabIndex = 3;
            this.drpPriceGroup.Text = "radDropDownList1";
            // 
            // myRadButton1
            // 
            this.myRadButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myRadButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.myRadButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.myRadButton1.Location = new System.Drawing.Point(146, 17);
            this.myRadButton1.Name = "myRadButton1";
            this.myRadButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myRadButton1.Size = new System.Drawing.Size(56, 24);
            this.myRadButton1.TabIndex = 2;
            this.myRadButton1.Text = "اعمال";
            this.myRadButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myRadButton1.Click += new System.EventHandler(this.MyRadButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(528, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "گروه قمت :";
            // 
            // ucObjectPropertyDetail1
            // 
            this.ucObjectPropertyDetail1.AutoSize = true;
            this.ucObjectPropertyDetail1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucObjectPropertyDetail1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucObjectPropertyDetail1.CurrentControlMode = BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail.ucObjectPropertyDetail.ControlModeEnum.DataEntryMode;
            this.ucObjectPropertyDetail1.CurrentPriceGroup = null;
            this.ucObjectPropertyDetail1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjectPropertyDetail1.Location = new System.Drawing.Point(0, 102);
            this.ucObjectPropertyDetail1.Name = "ucObjectPropertyDetail1";
            this.ucObjectPropertyDetail1.Padding = new System.Windows.Forms.Padding(3);
            this.ucObjectPropertyDetail1.Quantity = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucObjectPropertyDetail1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucObjectPropertyDetail1.Size = new System.Drawing.Size(624, 424);
            this.ucObjectPropertyDetail1.TabIndex = 2;
            this.ucObjectPropertyDetail1.TotalPropertyOffsetAddToOrder = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucObjectPropertyDetail1.TotalPropertyOffsetItem = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(528, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "گروه قمت :";
            // 
            // farsiTextBox1
            // 
            this.farsiTextBox1.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox1.ALLOW_NEGATIVE = false;
            this.farsiTextBox1.AllowedCharacter = "";
            this.farsiTextBox1.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox1.ErrorMessage = null;
            this.farsiTextBox1.IsRequired = false;
            this.farsiTextBox1.Location = new System.Drawing.Point(421, 40);
            this.farsiTextBox1.MaxScaleDigits = 4;
            this.farsiTextBox1.MONEY = false;
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.farsiTextBox1.NUMERIC = true;
            this.farsiTextBox1.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox1.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox1.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox1.Size = new System.Drawing.Size(107, 20);
            this.farsiTextBox1.TabIndex = 5;
            this.farsiTextBox1.Text = "0";
            this.farsiTextBox1.TextChanged += new System.EventHandler(this.farsiTextBox1_TextChanged);
            // 
            // FrmCombinedPropertyTestCaseForPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 526);
            this.Controls.Add(this.ucObjectPropertyDetail1);
            this.Controls.Add(this.panel1);
            this.Name = "FrmCombinedPropertyTestCaseForPricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "frmCombinedProperty_TestCaseForPricing";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpPriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadButton1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton myRadButton1;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadDropDownList drpPriceGroup;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btn_Pricing;
        private BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucObjectPropertyDetail.ucObjectPropertyDetail ucObjectPropertyDetail1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private System.Windows.Forms.Label label2;
    }
}
