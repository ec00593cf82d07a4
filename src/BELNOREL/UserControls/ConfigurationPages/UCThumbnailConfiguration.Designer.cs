namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCThumbnailConfiguration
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
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel8 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.chxSaveThumbnail = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxMaxPixel = new Telerik.WinControls.UI.RadDropDownList();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox6.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveThumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxMaxPixel)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panelScroll);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(741, 509);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تصاویر بندانگشتی";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel8);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel8
            // 
            this.myTableLayoutPanel8.AutoSize = true;
            this.myTableLayoutPanel8.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel8.ColumnCount = 3;
            this.myTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel8.Controls.Add(this.label31, 0, 0);
            this.myTableLayoutPanel8.Controls.Add(this.chxSaveThumbnail, 1, 2);
            this.myTableLayoutPanel8.Controls.Add(this.cmxMaxPixel, 1, 1);
            this.myTableLayoutPanel8.Controls.Add(this.label20, 0, 1);
            this.myTableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel8.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel8.Name = "myTableLayoutPanel8";
            this.myTableLayoutPanel8.RowCount = 4;
            this.myTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel8.Size = new System.Drawing.Size(735, 489);
            this.myTableLayoutPanel8.TabIndex = 55;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.myTableLayoutPanel8.SetColumnSpan(this.label31, 2);
            this.label31.Location = new System.Drawing.Point(263, 3);
            this.label31.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(469, 13);
            this.label31.TabIndex = 1;
            this.label31.Text = "با مشخص کردن حداکثر اندازه تصاویر بند انگشتی ، تصاویر شما با این اندازه ذخیره و نگهد" +
                "اری می شود.";
            // 
            // chxSaveThumbnail
            // 
            this.chxSaveThumbnail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSaveThumbnail.Location = new System.Drawing.Point(429, 55);
            this.chxSaveThumbnail.Name = "chxSaveThumbnail";
            this.chxSaveThumbnail.Size = new System.Drawing.Size(229, 17);
            this.chxSaveThumbnail.TabIndex = 1;
            this.chxSaveThumbnail.Text = "ذخیره کردن تصاویر بند انگشتی (Thumbnail)";
            // 
            // cmxMaxPixel
            // 
            this.cmxMaxPixel.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxMaxPixel.Location = new System.Drawing.Point(498, 29);
            this.cmxMaxPixel.Name = "cmxMaxPixel";
            this.cmxMaxPixel.Size = new System.Drawing.Size(160, 20);
            this.cmxMaxPixel.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(664, 32);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 13);
            this.label20.TabIndex = 54;
            this.label20.Text = "حداکثر اندازه:";
            // 
            // UCThumbnailConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox6);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCThumbnailConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox6.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel8.ResumeLayout(false);
            this.myTableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveThumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxMaxPixel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Panel panelScroll;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel8;
        private System.Windows.Forms.Label label31;
        private Telerik.WinControls.UI.RadDropDownList cmxMaxPixel;
        private System.Windows.Forms.Label label20;
        private Telerik.WinControls.UI.RadCheckBox chxSaveThumbnail;
    }
}
