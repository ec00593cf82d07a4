namespace BELNOREL.UserControls.UserControlTest
{
    partial class UCPropertyTest
    {
        private System.ComponentModel.IContainer components = null;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPropertyID;
        private System.Windows.Forms.Button btnLoadProperty;
        private ucProperty ucProperty1;
        private System.Windows.Forms.Label label1;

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
            this.btnLoadProperty = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPropertyID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.ucProperty1 = new ucProperty();
            this.SuspendLayout();
            // 
            // btnLoadProperty
            // 
            this.btnLoadProperty.Location = new System.Drawing.Point(120, 150);
            this.btnLoadProperty.Name = "btnLoadProperty";
            this.btnLoadProperty.Size = new System.Drawing.Size(75, 23);
            this.btnLoadProperty.TabIndex = 6;
            this.btnLoadProperty.Text = "Load";
            this.btnLoadProperty.UseVisualStyleBackColor = true;
            this.btnLoadProperty.Click += new System.EventHandler(this.btnLoadProperty_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "ProperyID :";
            // 
            // txtPropertyID
            // 
            this.txtPropertyID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPropertyID.ALLOW_NEGATIVE = false;
            this.txtPropertyID.AllowedCharacter = "";
            this.txtPropertyID.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPropertyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPropertyID.ErrorMessage = null;
            this.txtPropertyID.IsRequired = false;
            this.txtPropertyID.Location = new System.Drawing.Point(120, 124);
            this.txtPropertyID.MaxScaleDigits = 4;
            this.txtPropertyID.MONEY = false;
            this.txtPropertyID.Name = "txtPropertyID";
            this.txtPropertyID.NUMERIC = false;
            this.txtPropertyID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPropertyID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtPropertyID.SELECT_ALL_ON_FOCUS = true;
            this.txtPropertyID.Size = new System.Drawing.Size(100, 20);
            this.txtPropertyID.TabIndex = 7;
            // 
            // ucProperty1
            // 
            this.ucProperty1.AutoScroll = true;
            this.ucProperty1.AutoSize = true;
            this.ucProperty1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucProperty1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ucProperty1.CaptionVisible = true;
            this.ucProperty1.CaptionWidth = 80;
            this.ucProperty1.Direction = System.Windows.Forms.FlowDirection.RightToLeft;
            this.ucProperty1.FixedWidth = 0;
            this.ucProperty1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucProperty1.Location = new System.Drawing.Point(17, 79);
            this.ucProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucProperty1.Name = "ucProperty1";
            this.ucProperty1.PropertyClass = null;
            this.ucProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucProperty1.Size = new System.Drawing.Size(42, 18);
            this.ucProperty1.TabIndex = 5;
            this.ucProperty1.ValueWidth = 140;
            // 
            // UCPropertyTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPropertyID);
            this.Controls.Add(this.btnLoadProperty);
            this.Controls.Add(this.ucProperty1);
            this.Name = "UCPropertyTest";
            this.Size = new System.Drawing.Size(322, 213);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
