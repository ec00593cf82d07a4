using BELNOREL.UserControls.InheritedControls;
using System.Drawing;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCSecuritySettingsConfiguration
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

        private GroupBox groupBox1;
        private Panel panelScroll;
        private TableLayoutPanel tableLayout;
        private CheckBox chxIdleTimeoutEnabled;
        private Label lblIdleTimeoutMinutes;
        private ComboBox cmxIdleTimeoutMinutes;
        private Label lblCustomIdleMinutes;
        private farsiTextBox txtCustomIdleMinutes;
        private Label lblHelp;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupBox1          = new System.Windows.Forms.GroupBox();
            this.panelScroll        = new System.Windows.Forms.Panel();
            this.tableLayout        = new System.Windows.Forms.TableLayoutPanel();
            this.chxIdleTimeoutEnabled = new System.Windows.Forms.CheckBox();
            this.lblIdleTimeoutMinutes = new System.Windows.Forms.Label();
            this.cmxIdleTimeoutMinutes = new System.Windows.Forms.ComboBox();
            this.lblCustomIdleMinutes  = new System.Windows.Forms.Label();
            this.txtCustomIdleMinutes   = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblHelp                = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelScroll);
            this.groupBox1.Dock     = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name     = "groupBox1";
            this.groupBox1.Padding  = new System.Windows.Forms.Padding(8);
            this.groupBox1.Size     = new System.Drawing.Size(741, 509);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop  = false;
            this.groupBox1.Text     = "تنظیمات امنیتی";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.tableLayout);
            this.panelScroll.Dock           = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location       = new System.Drawing.Point(8, 22);
            this.panelScroll.Name           = "panelScroll";
            this.panelScroll.RightToLeft    = System.Windows.Forms.RightToLeft.Yes;
            this.panelScroll.Size           = new System.Drawing.Size(725, 479);
            this.panelScroll.TabIndex       = 0;
            // 
            // tableLayout
            // 
            this.tableLayout.AutoSize       = true;
            this.tableLayout.AutoSizeMode   = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayout.ColumnCount    = 3;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout.Controls.Add(this.lblHelp, 0, 0);
            this.tableLayout.Controls.Add(this.chxIdleTimeoutEnabled, 0, 1);
            this.tableLayout.Controls.Add(this.lblIdleTimeoutMinutes, 0, 2);
            this.tableLayout.Controls.Add(this.cmxIdleTimeoutMinutes, 1, 2);
            this.tableLayout.Controls.Add(this.lblCustomIdleMinutes, 0, 3);
            this.tableLayout.Controls.Add(this.txtCustomIdleMinutes, 1, 3);
            this.tableLayout.Dock           = System.Windows.Forms.DockStyle.Top;
            this.tableLayout.Location       = new System.Drawing.Point(0, 0);
            this.tableLayout.Name           = "tableLayout";
            this.tableLayout.RightToLeft    = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayout.RowCount      = 5;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout.Size           = new System.Drawing.Size(725, 120);
            this.tableLayout.TabIndex       = 0;
            // 
            // chxIdleTimeoutEnabled
            // 
            this.chxIdleTimeoutEnabled.AutoSize = true;
            this.tableLayout.SetColumnSpan(this.chxIdleTimeoutEnabled, 3);
            this.chxIdleTimeoutEnabled.Location = new System.Drawing.Point(3, 42);
            this.chxIdleTimeoutEnabled.Name     = "chxIdleTimeoutEnabled";
            this.chxIdleTimeoutEnabled.Size     = new System.Drawing.Size(280, 17);
            this.chxIdleTimeoutEnabled.TabIndex = 0;
            this.chxIdleTimeoutEnabled.Text     = "قفل خودکار برنامه در صورت عدم فعالیت کاربر";
            this.chxIdleTimeoutEnabled.UseVisualStyleBackColor = true;
            // 
            // lblIdleTimeoutMinutes
            // 
            this.lblIdleTimeoutMinutes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblIdleTimeoutMinutes.AutoSize = true;
            this.lblIdleTimeoutMinutes.Location = new System.Drawing.Point(560, 68);
            this.lblIdleTimeoutMinutes.Margin   = new System.Windows.Forms.Padding(3);
            this.lblIdleTimeoutMinutes.Name     = "lblIdleTimeoutMinutes";
            this.lblIdleTimeoutMinutes.Size     = new System.Drawing.Size(162, 13);
            this.lblIdleTimeoutMinutes.TabIndex = 1;
            this.lblIdleTimeoutMinutes.Text     = "مدت زمان عدم فعالیت (دقیقه):";
            // 
            // cmxIdleTimeoutMinutes
            // 
            this.cmxIdleTimeoutMinutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxIdleTimeoutMinutes.FormattingEnabled    = true;
            this.cmxIdleTimeoutMinutes.Location              = new System.Drawing.Point(394, 65);
            this.cmxIdleTimeoutMinutes.Name                  = "cmxIdleTimeoutMinutes";
            this.cmxIdleTimeoutMinutes.Size                  = new System.Drawing.Size(160, 21);
            this.cmxIdleTimeoutMinutes.TabIndex              = 2;
            // 
            // lblCustomIdleMinutes
            // 
            this.lblCustomIdleMinutes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCustomIdleMinutes.AutoSize = true;
            this.lblCustomIdleMinutes.Location = new System.Drawing.Point(560, 95);
            this.lblCustomIdleMinutes.Margin   = new System.Windows.Forms.Padding(3);
            this.lblCustomIdleMinutes.Name      = "lblCustomIdleMinutes";
            this.lblCustomIdleMinutes.Size      = new System.Drawing.Size(105, 13);
            this.lblCustomIdleMinutes.TabIndex  = 3;
            this.lblCustomIdleMinutes.Text      = "مقدار سفارشی (دقیقه):";
            this.lblCustomIdleMinutes.Visible   = false;
            // 
            // txtCustomIdleMinutes
            // 
            this.txtCustomIdleMinutes.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtCustomIdleMinutes.ALLOW_NEGATIVE   = false;
            this.txtCustomIdleMinutes.AllowedCharacter = "";
            this.txtCustomIdleMinutes.BackColor        = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtCustomIdleMinutes.BorderStyle      = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomIdleMinutes.ErrorMessage     = null;
            this.txtCustomIdleMinutes.IsRequired       = false;
            this.txtCustomIdleMinutes.Location         = new System.Drawing.Point(394, 92);
            this.txtCustomIdleMinutes.MaxScaleDigits   = 0;
            this.txtCustomIdleMinutes.MONEY            = false;
            this.txtCustomIdleMinutes.Name             = "txtCustomIdleMinutes";
            this.txtCustomIdleMinutes.NUMERIC          = true;
            this.txtCustomIdleMinutes.ON_FOCUS_COLOR   = System.Drawing.Color.White;
            this.txtCustomIdleMinutes.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtCustomIdleMinutes.SELECT_ALL_ON_FOCUS = true;
            this.txtCustomIdleMinutes.Size             = new System.Drawing.Size(160, 21);
            this.txtCustomIdleMinutes.TabIndex         = 4;
            this.txtCustomIdleMinutes.Text             = "5";
            this.txtCustomIdleMinutes.Visible          = false;
            // 
            // lblHelp
            // 
            this.lblHelp.AutoSize = true;
            this.tableLayout.SetColumnSpan(this.lblHelp, 3);
            this.lblHelp.Location = new System.Drawing.Point(3, 3);
            this.lblHelp.Margin   = new System.Windows.Forms.Padding(3);
            this.lblHelp.Name     = "lblHelp";
            this.lblHelp.Size     = new System.Drawing.Size(512, 26);
            this.lblHelp.TabIndex = 5;
            this.lblHelp.Text     = "در صورت فعال بودن، پس از سپری شدن مدت زمان انتخاب\u200Cشده بدون فعالیت کاربر، برنامه قفل شده و برای ادامه کار ورود رمز عبور همان کاربر لازم است.";
            // 
            // UCSecuritySettingsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode        = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll           = true;
            this.Controls.Add(this.groupBox1);
            this.Font        = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name        = "UCSecuritySettingsConfiguration";
            this.RightToLeft  = System.Windows.Forms.RightToLeft.Yes;
            this.Size         = new System.Drawing.Size(741, 509);
            this.groupBox1.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayout.ResumeLayout(false);
            this.tableLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
