namespace BELNOREL.UserControls
{
    partial class ucSetPicker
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
            this.radDropDownList1 = new Telerik.WinControls.UI.RadDropDownList();
            this.ucCascadeDropDown1 = new ucDropDownButton();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).BeginInit();
            this.SuspendLayout();
            // 
            // radDropDownList1
            // 
            this.radDropDownList1.DisplayMember = "LastName";
            this.radDropDownList1.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom;
            this.radDropDownList1.Location = new System.Drawing.Point(0, 0);
            this.radDropDownList1.Margin = new System.Windows.Forms.Padding(0);
            this.radDropDownList1.Name = "radDropDownList1";
            this.radDropDownList1.Size = new System.Drawing.Size(146, 20);
            this.radDropDownList1.TabIndex = 0;
            this.radDropDownList1.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.RadDropDownList1_SelectedIndexChanged);
            // 
            // ucCascadeDropDown1
            // 
            this.ucCascadeDropDown1.AutoSize = true;
            this.ucCascadeDropDown1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucCascadeDropDown1.DataMember = "";
            this.ucCascadeDropDown1.DataSource = null;
            this.ucCascadeDropDown1.DisplayMember = "LastName";
            this.ucCascadeDropDown1.Location = new System.Drawing.Point(0, 0);
            this.ucCascadeDropDown1.Name = "ucCascadeDropDown1";
            this.ucCascadeDropDown1.SelectedValue = null;
            this.ucCascadeDropDown1.Size = new System.Drawing.Size(3, 3);
            this.ucCascadeDropDown1.TabIndex = 1;
            this.ucCascadeDropDown1.ValueMember = "";
            this.ucCascadeDropDown1.SelectedValueChanged += new System.EventHandler(this.UcCascadeDropDown1_SelectedValueChanged);
            // 
            // ucSetPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.ucCascadeDropDown1);
            this.Controls.Add(this.radDropDownList1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSetPicker";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(146, 20);
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadDropDownList radDropDownList1;
        private ucDropDownButton ucCascadeDropDown1;
    }
}
