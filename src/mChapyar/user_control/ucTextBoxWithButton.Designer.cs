using System.Drawing;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    partial class ucTextBoxWithButton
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtBox = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnButton = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnButton)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBox.ALLOW_NEGATIVE = false;
            this.txtBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBox.Location = new System.Drawing.Point(29, 0);
            this.txtBox.MaxScaleDigits = 4;
            this.txtBox.MONEY = false;
            this.txtBox.Name = "txtBox";
            this.txtBox.NUMERIC = false;
            this.txtBox.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBox.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBox.SELECT_ALL_ON_FOCUS = true;
            this.txtBox.Size = new System.Drawing.Size(121, 20);
            this.txtBox.TabIndex = 0;
            // 
            // btnButton
            // 
            this.btnButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnButton.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnButton.Image = global::mChapyar.Properties.Resources.search1;
            this.btnButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnButton.Location = new System.Drawing.Point(0, 0);
            this.btnButton.Name = "btnButton";
            this.btnButton.Size = new System.Drawing.Size(29, 21);
            this.btnButton.TabIndex = 1;
            this.btnButton.Click += new System.EventHandler(this.btnButton_Click);
            // 
            // ucTextBoxWithButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtBox);
            this.Controls.Add(this.btnButton);
            this.Name = "ucTextBoxWithButton";
            this.Size = new System.Drawing.Size(150, 21);
            ((System.ComponentModel.ISupportInitialize)(this.btnButton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBox;
        private Telerik.WinControls.UI.RadButton btnButton;
        private ToolTip toolTip1;
    }
}
