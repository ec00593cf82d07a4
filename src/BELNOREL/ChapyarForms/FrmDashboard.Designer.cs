namespace BELNOREL.ChapyarForms
{
    partial class FrmDashboard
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
            this.radTileElement4 = new Telerik.WinControls.UI.RadTileElement();
            this.radTileElement5 = new Telerik.WinControls.UI.RadTileElement();
            this.radTileElement6 = new Telerik.WinControls.UI.RadTileElement();
            this.tlpItems = new System.Windows.Forms.TableLayoutPanel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radTileElement4
            // 
            this.radTileElement4.Column = 3;
            this.radTileElement4.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.radTileElement4.Name = "radTileElement4";
            this.radTileElement4.Text = "radTileElement4";
            this.radTileElement4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // radTileElement5
            // 
            this.radTileElement5.AutoSize = true;
            this.radTileElement5.Column = 4;
            this.radTileElement5.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.radTileElement5.Name = "radTileElement5";
            this.radTileElement5.Text = "radTileElement5";
            this.radTileElement5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // radTileElement6
            // 
            this.radTileElement6.ColSpan = 2;
            this.radTileElement6.Column = 5;
            this.radTileElement6.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.radTileElement6.Name = "radTileElement6";
            this.radTileElement6.Text = "radTileElement6";
            this.radTileElement6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // tlpItems
            // 
            this.tlpItems.AutoScroll = true;
            this.tlpItems.AutoSize = true;
            this.tlpItems.ColumnCount = 2;
            this.tlpItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpItems.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpItems.Location = new System.Drawing.Point(3, 3);
            this.tlpItems.Name = "tlpItems";
            this.tlpItems.Padding = new System.Windows.Forms.Padding(10, 10, 10, 20);
            this.tlpItems.RowCount = 1;
            this.tlpItems.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpItems.Size = new System.Drawing.Size(907, 457);
            this.tlpItems.TabIndex = 1;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 466);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(42, 26);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 1;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.tlpItems, 0, 0);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 2;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(913, 495);
            this.myTableLayoutPanel1.TabIndex = 10001;
            // 
            // FrmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 495);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.Name = "FrmDashboard";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "داشبورد";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadTileElement radTileElement4;
        private Telerik.WinControls.UI.RadTileElement radTileElement5;
        private Telerik.WinControls.UI.RadTileElement radTileElement6;
        private System.Windows.Forms.TableLayoutPanel tlpItems;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
    }
}
