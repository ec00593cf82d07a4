namespace mChapyar.user_control
{
    partial class ucDefaultColorSelector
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
            this.btnSelectColor = new Telerik.WinControls.UI.RadSplitButton();
            this.btnManualChooseColor = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem7 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem8 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem9 = new Telerik.WinControls.UI.RadMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectColor)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelectColor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSelectColor.Image = global::mChapyar.Properties.Resources.design1;
            this.btnSelectColor.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnManualChooseColor,
            this.radMenuItem2,
            this.radMenuItem3,
            this.radMenuItem4,
            this.radMenuItem5,
            this.radMenuItem6,
            this.radMenuItem7,
            this.radMenuItem8,
            this.radMenuItem9});
            this.btnSelectColor.Location = new System.Drawing.Point(0, 0);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(110, 24);
            this.btnSelectColor.TabIndex = 0;
            this.btnSelectColor.Text = "انتخاب رنگ";
            // 
            // btnManualChooseColor
            // 
            this.btnManualChooseColor.HintText = "Alt + 0";
            this.btnManualChooseColor.Name = "btnManualChooseColor";
            this.btnManualChooseColor.Tag = "manual";
            this.btnManualChooseColor.Text = "انتخاب دستی";
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.radMenuItem2.HintText = "Alt + 1";
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "رنگ 1";
            this.radMenuItem2.Click += new System.EventHandler(this.rmi_click);
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem2.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.HintText = "Alt + 2";
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "رنگ 2";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem3.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(173)))), ((int)(((byte)(118)))));
            // 
            // radMenuItem4
            // 
            this.radMenuItem4.HintText = "Alt + 3";
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "رنگ 3";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem4.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(167)))), ((int)(((byte)(167)))));
            // 
            // radMenuItem5
            // 
            this.radMenuItem5.HintText = "Alt + 4";
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "رنگ 4";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem5.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(255)))), ((int)(((byte)(160)))));
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.HintText = "Alt + 5";
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "رنگ 5";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem6.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(167)))), ((int)(((byte)(255)))));
            // 
            // radMenuItem7
            // 
            this.radMenuItem7.HintText = "Alt + 6";
            this.radMenuItem7.Name = "radMenuItem7";
            this.radMenuItem7.Text = "رنگ 6";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem7.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(255)))), ((int)(((byte)(139)))));
            // 
            // radMenuItem8
            // 
            this.radMenuItem8.HintText = "Alt + 7";
            this.radMenuItem8.Name = "radMenuItem8";
            this.radMenuItem8.Text = "رنگ 7";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem8.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(112)))), ((int)(((byte)(185)))));
            // 
            // radMenuItem9
            // 
            this.radMenuItem9.HintText = "Alt + 8";
            this.radMenuItem9.Name = "radMenuItem9";
            this.radMenuItem9.Text = "رنگ 8";
            ((Telerik.WinControls.Primitives.FillPrimitive)(this.radMenuItem9.GetChildAt(0))).BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(206)))), ((int)(((byte)(255)))));
            // 
            // ucDefaultColorSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectColor);
            this.Name = "ucDefaultColorSelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(110, 24);
            this.Load += new System.EventHandler(this.ucDefaultColorSelector_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadSplitButton btnSelectColor;
        private Telerik.WinControls.UI.RadMenuItem btnManualChooseColor;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem7;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem8;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem9;


    }
}
