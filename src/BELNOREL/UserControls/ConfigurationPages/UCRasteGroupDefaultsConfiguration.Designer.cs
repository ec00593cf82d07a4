namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCRasteGroupDefaultsConfiguration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label63 = new System.Windows.Forms.Label();
            this.cmxDefaultRaste = new Telerik.WinControls.UI.RadDropDownList();
            this.label64 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForDesign = new Telerik.WinControls.UI.RadDropDownList();
            this.label65 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForLargeFormat = new Telerik.WinControls.UI.RadDropDownList();
            this.label60 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForDigitall = new Telerik.WinControls.UI.RadDropDownList();
            this.label61 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForLaser = new Telerik.WinControls.UI.RadDropDownList();
            this.label62 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForOffset = new Telerik.WinControls.UI.RadDropDownList();
            this.label59 = new System.Windows.Forms.Label();
            this.cmxDefaultGroupForSayer = new Telerik.WinControls.UI.RadDropDownList();
            this.groupBox17.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultRaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForLargeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForDigitall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForLaser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForSayer)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.panelScroll);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Location = new System.Drawing.Point(0, 0);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(741, 509);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "گروه پیش‌فرض هر رسته";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel11);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel11
            // 
            this.myTableLayoutPanel11.AutoSize = true;
            this.myTableLayoutPanel11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel11.ColumnCount = 2;
            this.myTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel11.Controls.Add(this.label60, 0, 0);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultRaste, 1, 0);
            this.myTableLayoutPanel11.Controls.Add(this.label59, 0, 1);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForLargeFormat, 1, 1);
            this.myTableLayoutPanel11.Controls.Add(this.label61, 0, 2);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForOffset, 1, 2);
            this.myTableLayoutPanel11.Controls.Add(this.label62, 0, 3);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForDigitall, 1, 3);
            this.myTableLayoutPanel11.Controls.Add(this.label64, 0, 4);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForLaser, 1, 4);
            this.myTableLayoutPanel11.Controls.Add(this.label63, 0, 5);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForDesign, 1, 5);
            this.myTableLayoutPanel11.Controls.Add(this.label65, 0, 6);
            this.myTableLayoutPanel11.Controls.Add(this.cmxDefaultGroupForSayer, 1, 6);
            this.myTableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel11.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel11.Name = "myTableLayoutPanel11";
            this.myTableLayoutPanel11.RowCount = 7;
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel11.Size = new System.Drawing.Size(735, 489);
            this.myTableLayoutPanel11.TabIndex = 0;
            // 
            // label60
            // 
            this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(79, 3);
            this.label60.Margin = new System.Windows.Forms.Padding(3);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(75, 13);
            this.label60.TabIndex = 0;
            this.label60.Text = "رسته پیش‌فرض:";
            // 
            // label59
            // 
            this.label59.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(3, 29);
            this.label59.Margin = new System.Windows.Forms.Padding(3);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(151, 13);
            this.label59.TabIndex = 0;
            this.label59.Text = "گروه پیش‌فرض رسته لارج فرمت:";
            // 
            // label61
            // 
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(23, 55);
            this.label61.Margin = new System.Windows.Forms.Padding(3);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(131, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "گروه پیش‌فرض رسته افست:";
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(14, 81);
            this.label62.Margin = new System.Windows.Forms.Padding(3);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(140, 13);
            this.label62.TabIndex = 0;
            this.label62.Text = "گروه پیش‌فرض رسته دیجیتال:";
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(32, 107);
            this.label64.Margin = new System.Windows.Forms.Padding(3);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(122, 13);
            this.label64.TabIndex = 0;
            this.label64.Text = "گروه پیش‌فرض رسته لیزر:";
            // 
            // label63
            // 
            this.label63.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(17, 133);
            this.label63.Margin = new System.Windows.Forms.Padding(3);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(137, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "گروه پیش‌فرض رسته طراحی:";
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(27, 159);
            this.label65.Margin = new System.Windows.Forms.Padding(3);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(127, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "گروه پیش‌فرض رسته سایر:";
            // 
            // cmxDefaultRaste
            // 
            this.cmxDefaultRaste.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultRaste.Location = new System.Drawing.Point(160, 3);
            this.cmxDefaultRaste.Name = "cmxDefaultRaste";
            this.cmxDefaultRaste.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultRaste.TabIndex = 1;
            // 
            // cmxDefaultGroupForLargeFormat
            // 
            this.cmxDefaultGroupForLargeFormat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForLargeFormat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForLargeFormat.Location = new System.Drawing.Point(160, 29);
            this.cmxDefaultGroupForLargeFormat.Name = "cmxDefaultGroupForLargeFormat";
            this.cmxDefaultGroupForLargeFormat.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForLargeFormat.TabIndex = 1;
            // 
            // cmxDefaultGroupForOffset
            // 
            this.cmxDefaultGroupForOffset.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForOffset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForOffset.Location = new System.Drawing.Point(160, 55);
            this.cmxDefaultGroupForOffset.Name = "cmxDefaultGroupForOffset";
            this.cmxDefaultGroupForOffset.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForOffset.TabIndex = 1;
            // 
            // cmxDefaultGroupForDigitall
            // 
            this.cmxDefaultGroupForDigitall.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForDigitall.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForDigitall.Location = new System.Drawing.Point(160, 81);
            this.cmxDefaultGroupForDigitall.Name = "cmxDefaultGroupForDigitall";
            this.cmxDefaultGroupForDigitall.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForDigitall.TabIndex = 1;
            // 
            // cmxDefaultGroupForLaser
            // 
            this.cmxDefaultGroupForLaser.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForLaser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForLaser.Location = new System.Drawing.Point(160, 107);
            this.cmxDefaultGroupForLaser.Name = "cmxDefaultGroupForLaser";
            this.cmxDefaultGroupForLaser.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForLaser.TabIndex = 1;
            // 
            // cmxDefaultGroupForDesign
            // 
            this.cmxDefaultGroupForDesign.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForDesign.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForDesign.Location = new System.Drawing.Point(160, 133);
            this.cmxDefaultGroupForDesign.Name = "cmxDefaultGroupForDesign";
            this.cmxDefaultGroupForDesign.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForDesign.TabIndex = 1;
            // 
            // cmxDefaultGroupForSayer
            // 
            this.cmxDefaultGroupForSayer.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultGroupForSayer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultGroupForSayer.Location = new System.Drawing.Point(160, 159);
            this.cmxDefaultGroupForSayer.Name = "cmxDefaultGroupForSayer";
            this.cmxDefaultGroupForSayer.Size = new System.Drawing.Size(158, 19);
            this.cmxDefaultGroupForSayer.TabIndex = 1;
            // 
            // UCRasteGroupDefaultsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox17);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCRasteGroupDefaultsConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox17.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel11.ResumeLayout(false);
            this.myTableLayoutPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForLargeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForDigitall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForLaser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultGroupForSayer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel11;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label65;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultRaste;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForDesign;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForLargeFormat;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForDigitall;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForLaser;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForOffset;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultGroupForSayer;
    }
}
