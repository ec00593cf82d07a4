namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCFactorHeaderConfiguration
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
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbItsPrice = new System.Windows.Forms.RadioButton();
            this.rdbKalaQtyBased = new System.Windows.Forms.RadioButton();
            this.rdbAmountInVahedBAsed = new System.Windows.Forms.RadioButton();
            this.lblFActorHeader = new System.Windows.Forms.Label();
            this.pbxFactorHeader = new System.Windows.Forms.PictureBox();
            this.btnOpenFile_factorHeader = new Telerik.WinControls.UI.RadButton();
            this.groupBox31.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFactorHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile_factorHeader)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.panelScroll);
            this.groupBox31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox31.Location = new System.Drawing.Point(0, 0);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(741, 509);
            this.groupBox31.TabIndex = 0;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "پیش‌فرض‌های فاکتور - ادامه";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.tableLayoutPanel1);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label119, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label120, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel6, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFActorHeader, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pbxFactorHeader, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnOpenFile_factorHeader, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(735, 489);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label119, 2);
            this.label119.Location = new System.Drawing.Point(212, 3);
            this.label119.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(520, 13);
            this.label119.TabIndex = 0;
            this.label119.Text = "در زیر می‌توانید، نحوه محاسبه قیمت واحد برای کالای فرمولی زمانی که روی فاکتور چاپ" +
                " می‌شود را مشخص کنید.";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Dock = System.Windows.Forms.DockStyle.Top;
            this.label120.Location = new System.Drawing.Point(495, 26);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(237, 13);
            this.label120.TabIndex = 1;
            this.label120.Text = "پیش‌فرض نحوه محاسبه قیمت واحد کالای فرمولی:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel6.Controls.Add(this.rdbItsPrice);
            this.flowLayoutPanel6.Controls.Add(this.rdbKalaQtyBased);
            this.flowLayoutPanel6.Controls.Add(this.rdbAmountInVahedBAsed);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(75, 29);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(414, 73);
            this.flowLayoutPanel6.TabIndex = 10;
            // 
            // rdbItsPrice
            // 
            this.rdbItsPrice.AutoSize = true;
            this.rdbItsPrice.Checked = true;
            this.rdbItsPrice.Location = new System.Drawing.Point(218, 3);
            this.rdbItsPrice.Name = "rdbItsPrice";
            this.rdbItsPrice.Size = new System.Drawing.Size(189, 17);
            this.rdbItsPrice.TabIndex = 0;
            this.rdbItsPrice.TabStop = true;
            this.rdbItsPrice.Text = "همان قیمت واحد ثبت شده در فاکتور";
            this.rdbItsPrice.UseVisualStyleBackColor = true;
            // 
            // rdbKalaQtyBased
            // 
            this.rdbKalaQtyBased.AutoSize = true;
            this.rdbKalaQtyBased.Location = new System.Drawing.Point(72, 26);
            this.rdbKalaQtyBased.Name = "rdbKalaQtyBased";
            this.rdbKalaQtyBased.Size = new System.Drawing.Size(335, 17);
            this.rdbKalaQtyBased.TabIndex = 1;
            this.rdbKalaQtyBased.Text = "قیمت واحد بر اساس تعداد محاسبه شود (قیمت کل تقسیم بر تعداد)";
            this.rdbKalaQtyBased.UseVisualStyleBackColor = true;
            // 
            // rdbAmountInVahedBAsed
            // 
            this.rdbAmountInVahedBAsed.AutoSize = true;
            this.rdbAmountInVahedBAsed.Location = new System.Drawing.Point(95, 49);
            this.rdbAmountInVahedBAsed.Name = "rdbAmountInVahedBAsed";
            this.rdbAmountInVahedBAsed.Size = new System.Drawing.Size(312, 17);
            this.rdbAmountInVahedBAsed.TabIndex = 2;
            this.rdbAmountInVahedBAsed.Text = "قیمت واحد بر اساس مقدار در واحد (مساحت/...) محاسبه شود";
            this.rdbAmountInVahedBAsed.UseVisualStyleBackColor = true;
            // 
            // lblFActorHeader
            // 
            this.lblFActorHeader.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblFActorHeader, 2);
            this.lblFActorHeader.Location = new System.Drawing.Point(514, 115);
            this.lblFActorHeader.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.lblFActorHeader.Name = "lblFActorHeader";
            this.lblFActorHeader.Size = new System.Drawing.Size(218, 13);
            this.lblFActorHeader.TabIndex = 9;
            this.lblFActorHeader.Text = "در زیر می‌توانید سربرگ فاکتور را مشخص کنید.";
            this.lblFActorHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbxFactorHeader
            // 
            this.pbxFactorHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pbxFactorHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.pbxFactorHeader, 2);
            this.pbxFactorHeader.Location = new System.Drawing.Point(75, 141);
            this.pbxFactorHeader.Name = "pbxFactorHeader";
            this.pbxFactorHeader.Size = new System.Drawing.Size(657, 113);
            this.pbxFactorHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxFactorHeader.TabIndex = 7;
            this.pbxFactorHeader.TabStop = false;
            // 
            // btnOpenFile_factorHeader
            // 
            this.btnOpenFile_factorHeader.AutoSize = true;
            this.btnOpenFile_factorHeader.Image = global::BELNOREL.ChapyarForms.Properties.Resources.open7;
            this.btnOpenFile_factorHeader.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOpenFile_factorHeader.Location = new System.Drawing.Point(45, 141);
            this.btnOpenFile_factorHeader.MinimumSize = new System.Drawing.Size(24, 24);
            this.btnOpenFile_factorHeader.Name = "btnOpenFile_factorHeader";
            // 
            // 
            // 
            this.btnOpenFile_factorHeader.RootElement.MinSize = new System.Drawing.Size(24, 24);
            this.btnOpenFile_factorHeader.Size = new System.Drawing.Size(24, 24);
            this.btnOpenFile_factorHeader.TabIndex = 8;
            // 
            // UCFactorHeaderConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox31);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCFactorHeaderConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox31.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.flowLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxFactorHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOpenFile_factorHeader)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.RadioButton rdbItsPrice;
        private System.Windows.Forms.RadioButton rdbKalaQtyBased;
        private System.Windows.Forms.RadioButton rdbAmountInVahedBAsed;
        private System.Windows.Forms.Label lblFActorHeader;
        private System.Windows.Forms.PictureBox pbxFactorHeader;
        private Telerik.WinControls.UI.RadButton btnOpenFile_factorHeader;
    }
}
