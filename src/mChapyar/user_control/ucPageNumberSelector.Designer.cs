using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar.user_control
{
    partial class ucPageNumberSelector
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private RadRadioButton rdbSinglePage;
        private RadRadioButton rdbMultiPage;
        private Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNumberOfPages;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtNumberOfPages = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.rdbMultiPage = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbSinglePage = new Telerik.WinControls.UI.RadRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMultiPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSinglePage)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Location = new System.Drawing.Point(89, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "تعداد صفحات:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNumberOfPages
            // 
            this.txtNumberOfPages.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtNumberOfPages.ALLOW_NEGATIVE = false;
            this.txtNumberOfPages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtNumberOfPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNumberOfPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNumberOfPages.Enabled = false;
            this.txtNumberOfPages.Location = new System.Drawing.Point(0, 0);
            this.txtNumberOfPages.MaxScaleDigits = 4;
            this.txtNumberOfPages.MONEY = false;
            this.txtNumberOfPages.Name = "txtNumberOfPages";
            this.txtNumberOfPages.NUMERIC = true;
            this.txtNumberOfPages.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtNumberOfPages.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtNumberOfPages.SELECT_ALL_ON_FOCUS = true;
            this.txtNumberOfPages.Size = new System.Drawing.Size(89, 21);
            this.txtNumberOfPages.TabIndex = 2;
            this.txtNumberOfPages.Text = "0";
            this.txtNumberOfPages.Leave += new System.EventHandler(this.txtNumberOfPages_Leave);
            //             
            // rdbMultiPage
            // 
            this.rdbMultiPage.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdbMultiPage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMultiPage.Image = global::mChapyar.Properties.Resources.multiPage_16x16_1;
            this.rdbMultiPage.Location = new System.Drawing.Point(160, 0);
            this.rdbMultiPage.Name = "rdbMultiPage";
            this.rdbMultiPage.Size = new System.Drawing.Size(82, 18);
            this.rdbMultiPage.TabIndex = 0;
            this.rdbMultiPage.TabStop = false;
            this.rdbMultiPage.Text = "چند برگی";
            this.rdbMultiPage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbMultiPage.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButton_changed);
            // 
            // rdbSinglePage
            // 
            this.rdbSinglePage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbSinglePage.Dock = System.Windows.Forms.DockStyle.Right;
            this.rdbSinglePage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbSinglePage.Image = global::mChapyar.Properties.Resources.singlePage_16x16_1;
            this.rdbSinglePage.Location = new System.Drawing.Point(242, 0);
            this.rdbSinglePage.Name = "rdbSinglePage";
            this.rdbSinglePage.Size = new System.Drawing.Size(78, 18);
            this.rdbSinglePage.TabIndex = 0;
            this.rdbSinglePage.Text = "تک برگی";
            this.rdbSinglePage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdbSinglePage.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbSinglePage.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.radioButton_changed);
            // 
            // ucPageNumberSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNumberOfPages);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rdbMultiPage);
            this.Controls.Add(this.rdbSinglePage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucPageNumberSelector";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(320, 21);
            ((System.ComponentModel.ISupportInitialize)(this.rdbMultiPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbSinglePage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
