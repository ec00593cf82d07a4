namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucPropertyPricing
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
            this.txtPriceOffsetProperty = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.SuspendLayout();
            // 
            // txtPriceOffsetProperty
            // 
            this.txtPriceOffsetProperty.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPriceOffsetProperty.ALLOW_NEGATIVE = false;
            this.txtPriceOffsetProperty.AllowedCharacter = "";
            this.txtPriceOffsetProperty.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPriceOffsetProperty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriceOffsetProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceOffsetProperty.ErrorMessage = null;
            this.txtPriceOffsetProperty.IsRequired = false;
            this.txtPriceOffsetProperty.Location = new System.Drawing.Point(0, 0);
            this.txtPriceOffsetProperty.MaxScaleDigits = 4;
            this.txtPriceOffsetProperty.MONEY = false;
            this.txtPriceOffsetProperty.Name = "txtPriceOffsetProperty";
            this.txtPriceOffsetProperty.NUMERIC = false;
            this.txtPriceOffsetProperty.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPriceOffsetProperty.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPriceOffsetProperty.ReadOnly = true;
            this.txtPriceOffsetProperty.SELECT_ALL_ON_FOCUS = true;
            this.txtPriceOffsetProperty.Size = new System.Drawing.Size(164, 20);
            this.txtPriceOffsetProperty.TabIndex = 4;
            this.txtPriceOffsetProperty.Text = "0";
            // 
            // ucPropertyPricing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPriceOffsetProperty);
            this.Name = "ucPropertyPricing";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(164, 20);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPriceOffsetProperty;
    }
}
