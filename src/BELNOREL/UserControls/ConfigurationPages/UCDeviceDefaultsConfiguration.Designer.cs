namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCDeviceDefaultsConfiguration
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
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.label84 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_largeFormat = new Telerik.WinControls.UI.RadDropDownList();
            this.label83 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_Offset = new Telerik.WinControls.UI.RadDropDownList();
            this.label82 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_Digitall = new Telerik.WinControls.UI.RadDropDownList();
            this.label79 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_Laser = new Telerik.WinControls.UI.RadDropDownList();
            this.label80 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_Design = new Telerik.WinControls.UI.RadDropDownList();
            this.label78 = new System.Windows.Forms.Label();
            this.cmxDefaultDevice_Other = new Telerik.WinControls.UI.RadDropDownList();
            this.groupBox22.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_largeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Offset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Digitall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Laser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Design)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Other)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.panelScroll);
            this.groupBox22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox22.Location = new System.Drawing.Point(0, 0);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(741, 509);
            this.groupBox22.TabIndex = 0;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "دستگاه پیش‌فرض هر رسته";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel12);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel12
            // 
            this.myTableLayoutPanel12.AutoSize = true;
            this.myTableLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel12.ColumnCount = 2;
            this.myTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel12.Controls.Add(this.label84, 0, 0);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_largeFormat, 1, 0);
            this.myTableLayoutPanel12.Controls.Add(this.label83, 0, 1);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_Offset, 1, 1);
            this.myTableLayoutPanel12.Controls.Add(this.label82, 0, 2);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_Digitall, 1, 2);
            this.myTableLayoutPanel12.Controls.Add(this.label79, 0, 3);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_Laser, 1, 3);
            this.myTableLayoutPanel12.Controls.Add(this.label80, 0, 4);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_Design, 1, 4);
            this.myTableLayoutPanel12.Controls.Add(this.label78, 0, 5);
            this.myTableLayoutPanel12.Controls.Add(this.cmxDefaultDevice_Other, 1, 5);
            this.myTableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel12.Name = "myTableLayoutPanel12";
            this.myTableLayoutPanel12.RowCount = 6;
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel12.Size = new System.Drawing.Size(735, 489);
            this.myTableLayoutPanel12.TabIndex = 0;
            // 
            // label84
            // 
            this.label84.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 3);
            this.label84.Margin = new System.Windows.Forms.Padding(3);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(162, 13);
            this.label84.TabIndex = 0;
            this.label84.Text = "دستگاه پیش‌فرض رسته لارج فرمت:";
            // 
            // cmxDefaultDevice_largeFormat
            // 
            this.cmxDefaultDevice_largeFormat.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_largeFormat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_largeFormat.Location = new System.Drawing.Point(171, 3);
            this.cmxDefaultDevice_largeFormat.Name = "cmxDefaultDevice_largeFormat";
            this.cmxDefaultDevice_largeFormat.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_largeFormat.TabIndex = 1;
            // 
            // label83
            // 
            this.label83.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(23, 29);
            this.label83.Margin = new System.Windows.Forms.Padding(3);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(142, 13);
            this.label83.TabIndex = 0;
            this.label83.Text = "دستگاه پیش‌فرض رسته افست:";
            // 
            // cmxDefaultDevice_Offset
            // 
            this.cmxDefaultDevice_Offset.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_Offset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_Offset.Location = new System.Drawing.Point(171, 29);
            this.cmxDefaultDevice_Offset.Name = "cmxDefaultDevice_Offset";
            this.cmxDefaultDevice_Offset.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_Offset.TabIndex = 1;
            // 
            // label82
            // 
            this.label82.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(14, 55);
            this.label82.Margin = new System.Windows.Forms.Padding(3);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(151, 13);
            this.label82.TabIndex = 0;
            this.label82.Text = "دستگاه پیش‌فرض رسته دیجیتال:";
            // 
            // cmxDefaultDevice_Digitall
            // 
            this.cmxDefaultDevice_Digitall.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_Digitall.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_Digitall.Location = new System.Drawing.Point(171, 55);
            this.cmxDefaultDevice_Digitall.Name = "cmxDefaultDevice_Digitall";
            this.cmxDefaultDevice_Digitall.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_Digitall.TabIndex = 1;
            // 
            // label79
            // 
            this.label79.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(32, 81);
            this.label79.Margin = new System.Windows.Forms.Padding(3);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(133, 13);
            this.label79.TabIndex = 0;
            this.label79.Text = "دستگاه پیش‌فرض رسته لیزر:";
            // 
            // cmxDefaultDevice_Laser
            // 
            this.cmxDefaultDevice_Laser.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_Laser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_Laser.Location = new System.Drawing.Point(171, 81);
            this.cmxDefaultDevice_Laser.Name = "cmxDefaultDevice_Laser";
            this.cmxDefaultDevice_Laser.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_Laser.TabIndex = 1;
            // 
            // label80
            // 
            this.label80.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(17, 107);
            this.label80.Margin = new System.Windows.Forms.Padding(3);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(148, 13);
            this.label80.TabIndex = 0;
            this.label80.Text = "دستگاه پیش‌فرض رسته طراحی:";
            // 
            // cmxDefaultDevice_Design
            // 
            this.cmxDefaultDevice_Design.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_Design.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_Design.Location = new System.Drawing.Point(171, 107);
            this.cmxDefaultDevice_Design.Name = "cmxDefaultDevice_Design";
            this.cmxDefaultDevice_Design.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_Design.TabIndex = 1;
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(27, 133);
            this.label78.Margin = new System.Windows.Forms.Padding(3);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(138, 13);
            this.label78.TabIndex = 0;
            this.label78.Text = "دستگاه پیش‌فرض رسته سایر:";
            // 
            // cmxDefaultDevice_Other
            // 
            this.cmxDefaultDevice_Other.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultDevice_Other.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultDevice_Other.Location = new System.Drawing.Point(171, 133);
            this.cmxDefaultDevice_Other.Name = "cmxDefaultDevice_Other";
            this.cmxDefaultDevice_Other.Size = new System.Drawing.Size(174, 20);
            this.cmxDefaultDevice_Other.TabIndex = 1;
            // 
            // UCDeviceDefaultsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox22);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCDeviceDefaultsConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox22.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel12.ResumeLayout(false);
            this.myTableLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_largeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Offset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Digitall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Laser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Design)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultDevice_Other)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel12;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label78;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_largeFormat;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_Offset;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_Digitall;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_Laser;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_Design;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultDevice_Other;
    }
}
