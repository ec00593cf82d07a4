namespace mChapyar.user_control
{
    partial class btnHelp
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
            this.ttMain = new System.Windows.Forms.ToolTip(this.components);
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.btnTranslate = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            this.SuspendLayout();
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitButton1.Image = global::mChapyar.Properties.Resources.help_16x16_1;
            this.radSplitButton1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem1,
            this.btnTranslate});
            this.radSplitButton1.Location = new System.Drawing.Point(0, 0);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.Size = new System.Drawing.Size(42, 26);
            this.radSplitButton1.TabIndex = 5;
            this.ttMain.SetToolTip(this.radSplitButton1, "آموزش این بخش (F1)");
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radMenuItem1.HintText = "F1";
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "آموزش این بخش";
            this.radMenuItem1.ToolTipText = "آموزش این بخش (F1)";
            this.radMenuItem1.Click += new System.EventHandler(this.radBtnHelp_Click);
            // 
            // btnTranslate
            // 
            this.btnTranslate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTranslate.Name = "btnTranslate";
            this.btnTranslate.Text = "ترجمه این قسمت";
            this.btnTranslate.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnTranslate.Click += new System.EventHandler(this.btnTranslate_Click);
            // 
            // btnHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radSplitButton1);
            this.Name = "btnHelp";
            this.Size = new System.Drawing.Size(42, 26);
            this.Load += new System.EventHandler(this.btnHelp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip ttMain;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem btnTranslate;
    }
}
