namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCFactorDescriptionConfiguration
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox10 = new System.Windows.Forms.GroupBox();
            panelScroll = new System.Windows.Forms.Panel();
            myTableLayoutPanel4 = new InheritedControls.MyTableLayoutPanel();
            label49 = new System.Windows.Forms.Label();
            txtFactorDescription3FontSize = new InheritedControls.farsiTextBox();
            txtFactorDescription = new ucCommentText();
            label136 = new System.Windows.Forms.Label();
            txtFactorDescription2FontSize = new InheritedControls.farsiTextBox();
            txtFactorDescription3 = new ucCommentText();
            label99 = new System.Windows.Forms.Label();
            label135 = new System.Windows.Forms.Label();
            txtFactorDescriptionFontSize = new InheritedControls.farsiTextBox();
            label134 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            txtFactorDescription2 = new ucCommentText();
            groupBox10.SuspendLayout();
            panelScroll.SuspendLayout();
            myTableLayoutPanel4.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox10
            // 
            groupBox10.Controls.Add(panelScroll);
            groupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox10.Location = new System.Drawing.Point(0, 0);
            groupBox10.Name = "groupBox10";
            groupBox10.Size = new System.Drawing.Size(741, 509);
            groupBox10.TabIndex = 0;
            groupBox10.TabStop = false;
            groupBox10.Text = "توضیحات پیش\u200Cفرض";
            // 
            // panelScroll
            // 
            panelScroll.AutoScroll = true;
            panelScroll.Controls.Add(myTableLayoutPanel4);
            panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            panelScroll.Location = new System.Drawing.Point(3, 17);
            panelScroll.Name = "panelScroll";
            panelScroll.Size = new System.Drawing.Size(735, 489);
            panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel4
            // 
            myTableLayoutPanel4.AutoSize = true;
            myTableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            myTableLayoutPanel4.ColumnCount = 3;
            myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            myTableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            myTableLayoutPanel4.Controls.Add(label49, 0, 0);
            myTableLayoutPanel4.Controls.Add(txtFactorDescription3FontSize, 1, 8);
            myTableLayoutPanel4.Controls.Add(txtFactorDescription, 0, 1);
            myTableLayoutPanel4.Controls.Add(label136, 0, 8);
            myTableLayoutPanel4.Controls.Add(txtFactorDescription2FontSize, 1, 5);
            myTableLayoutPanel4.Controls.Add(txtFactorDescription3, 0, 7);
            myTableLayoutPanel4.Controls.Add(label99, 0, 2);
            myTableLayoutPanel4.Controls.Add(label135, 0, 6);
            myTableLayoutPanel4.Controls.Add(txtFactorDescriptionFontSize, 1, 2);
            myTableLayoutPanel4.Controls.Add(label134, 0, 5);
            myTableLayoutPanel4.Controls.Add(label127, 0, 3);
            myTableLayoutPanel4.Controls.Add(txtFactorDescription2, 0, 4);
            myTableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            myTableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            myTableLayoutPanel4.Name = "myTableLayoutPanel4";
            myTableLayoutPanel4.RowCount = 10;
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            myTableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            myTableLayoutPanel4.Size = new System.Drawing.Size(735, 489);
            myTableLayoutPanel4.TabIndex = 15;
            // 
            // label49
            // 
            label49.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(label49, 2);
            label49.Location = new System.Drawing.Point(586, 3);
            label49.Margin = new System.Windows.Forms.Padding(3);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(146, 13);
            label49.TabIndex = 1;
            label49.Text = "متن توضیح پیش\u200Cفرض فاکتور ۱:";
            // 
            // txtFactorDescription3FontSize
            // 
            txtFactorDescription3FontSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtFactorDescription3FontSize.ALLOW_NEGATIVE = false;
            txtFactorDescription3FontSize.AllowedCharacter = "";
            txtFactorDescription3FontSize.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescription3FontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFactorDescription3FontSize.ErrorMessage = null;
            txtFactorDescription3FontSize.IsRequired = false;
            txtFactorDescription3FontSize.Location = new System.Drawing.Point(565, 399);
            txtFactorDescription3FontSize.MaxScaleDigits = 4;
            txtFactorDescription3FontSize.MONEY = false;
            txtFactorDescription3FontSize.Name = "txtFactorDescription3FontSize";
            txtFactorDescription3FontSize.NUMERIC = true;
            txtFactorDescription3FontSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtFactorDescription3FontSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescription3FontSize.SELECT_ALL_ON_FOCUS = true;
            txtFactorDescription3FontSize.Size = new System.Drawing.Size(100, 21);
            txtFactorDescription3FontSize.TabIndex = 13;
            txtFactorDescription3FontSize.Text = "9";
            // 
            // txtFactorDescription
            // 
            txtFactorDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            myTableLayoutPanel4.SetColumnSpan(txtFactorDescription, 3);
            txtFactorDescription.Location = new System.Drawing.Point(3, 22);
            txtFactorDescription.Multiline = true;
            txtFactorDescription.Name = "txtFactorDescription";
            txtFactorDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtFactorDescription.Size = new System.Drawing.Size(729, 89);
            txtFactorDescription.TabIndex = 0;
            // 
            // label136
            // 
            label136.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label136.AutoSize = true;
            label136.Location = new System.Drawing.Point(671, 403);
            label136.Margin = new System.Windows.Forms.Padding(3);
            label136.Name = "label136";
            label136.Size = new System.Drawing.Size(61, 13);
            label136.TabIndex = 14;
            label136.Text = "اندازه فونت:";
            // 
            // txtFactorDescription2FontSize
            // 
            txtFactorDescription2FontSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtFactorDescription2FontSize.ALLOW_NEGATIVE = false;
            txtFactorDescription2FontSize.AllowedCharacter = "";
            txtFactorDescription2FontSize.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescription2FontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFactorDescription2FontSize.ErrorMessage = null;
            txtFactorDescription2FontSize.IsRequired = false;
            txtFactorDescription2FontSize.Location = new System.Drawing.Point(565, 258);
            txtFactorDescription2FontSize.MaxScaleDigits = 4;
            txtFactorDescription2FontSize.MONEY = false;
            txtFactorDescription2FontSize.Name = "txtFactorDescription2FontSize";
            txtFactorDescription2FontSize.NUMERIC = true;
            txtFactorDescription2FontSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtFactorDescription2FontSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescription2FontSize.SELECT_ALL_ON_FOCUS = true;
            txtFactorDescription2FontSize.Size = new System.Drawing.Size(100, 21);
            txtFactorDescription2FontSize.TabIndex = 13;
            txtFactorDescription2FontSize.Text = "9";
            // 
            // txtFactorDescription3
            // 
            txtFactorDescription3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            myTableLayoutPanel4.SetColumnSpan(txtFactorDescription3, 3);
            txtFactorDescription3.Location = new System.Drawing.Point(3, 304);
            txtFactorDescription3.Multiline = true;
            txtFactorDescription3.Name = "txtFactorDescription3";
            txtFactorDescription3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtFactorDescription3.Size = new System.Drawing.Size(729, 89);
            txtFactorDescription3.TabIndex = 0;
            // 
            // label99
            // 
            label99.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(671, 121);
            label99.Margin = new System.Windows.Forms.Padding(3);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(61, 13);
            label99.TabIndex = 14;
            label99.Text = "اندازه فونت:";
            // 
            // label135
            // 
            label135.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(label135, 2);
            label135.Location = new System.Drawing.Point(441, 285);
            label135.Margin = new System.Windows.Forms.Padding(3);
            label135.Name = "label135";
            label135.Size = new System.Drawing.Size(291, 13);
            label135.TabIndex = 1;
            label135.Text = "متن توضیح پیش\u200Cفرض فاکتور ۳ (مربوط به فاکتور نوع اختصاصی):";
            // 
            // txtFactorDescriptionFontSize
            // 
            txtFactorDescriptionFontSize.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtFactorDescriptionFontSize.ALLOW_NEGATIVE = false;
            txtFactorDescriptionFontSize.AllowedCharacter = "";
            txtFactorDescriptionFontSize.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescriptionFontSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFactorDescriptionFontSize.ErrorMessage = null;
            txtFactorDescriptionFontSize.IsRequired = false;
            txtFactorDescriptionFontSize.Location = new System.Drawing.Point(565, 117);
            txtFactorDescriptionFontSize.MaxScaleDigits = 4;
            txtFactorDescriptionFontSize.MONEY = false;
            txtFactorDescriptionFontSize.Name = "txtFactorDescriptionFontSize";
            txtFactorDescriptionFontSize.NUMERIC = true;
            txtFactorDescriptionFontSize.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtFactorDescriptionFontSize.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFactorDescriptionFontSize.SELECT_ALL_ON_FOCUS = true;
            txtFactorDescriptionFontSize.Size = new System.Drawing.Size(100, 21);
            txtFactorDescriptionFontSize.TabIndex = 13;
            txtFactorDescriptionFontSize.Text = "9";
            // 
            // label134
            // 
            label134.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label134.AutoSize = true;
            label134.Location = new System.Drawing.Point(671, 262);
            label134.Margin = new System.Windows.Forms.Padding(3);
            label134.Name = "label134";
            label134.Size = new System.Drawing.Size(61, 13);
            label134.TabIndex = 14;
            label134.Text = "اندازه فونت:";
            // 
            // label127
            // 
            label127.AutoSize = true;
            myTableLayoutPanel4.SetColumnSpan(label127, 2);
            label127.Location = new System.Drawing.Point(441, 144);
            label127.Margin = new System.Windows.Forms.Padding(3);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(291, 13);
            label127.TabIndex = 1;
            label127.Text = "متن توضیح پیش\u200Cفرض فاکتور ۲ (مربوط به فاکتور نوع اختصاصی):";
            // 
            // txtFactorDescription2
            // 
            txtFactorDescription2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            myTableLayoutPanel4.SetColumnSpan(txtFactorDescription2, 3);
            txtFactorDescription2.Location = new System.Drawing.Point(3, 163);
            txtFactorDescription2.Multiline = true;
            txtFactorDescription2.Name = "txtFactorDescription2";
            txtFactorDescription2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtFactorDescription2.Size = new System.Drawing.Size(729, 89);
            txtFactorDescription2.TabIndex = 0;
            // 
            // UCFactorDescriptionConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(groupBox10);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            Name = "UCFactorDescriptionConfiguration";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Size = new System.Drawing.Size(741, 509);
            groupBox10.ResumeLayout(false);
            panelScroll.ResumeLayout(false);
            panelScroll.PerformLayout();
            myTableLayoutPanel4.ResumeLayout(false);
            myTableLayoutPanel4.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Panel panelScroll;
        private InheritedControls.MyTableLayoutPanel myTableLayoutPanel4;
        private System.Windows.Forms.Label label49;
        private ucCommentText txtFactorDescription;
        private System.Windows.Forms.Label label127;
        private ucCommentText txtFactorDescription2;
        private System.Windows.Forms.Label label134;
        private ucCommentText txtFactorDescription3;
        private System.Windows.Forms.Label label135;
        private InheritedControls.farsiTextBox txtFactorDescriptionFontSize;
        private System.Windows.Forms.Label label136;
        private InheritedControls.farsiTextBox txtFactorDescription2FontSize;
        private System.Windows.Forms.Label label99;
        private InheritedControls.farsiTextBox txtFactorDescription3FontSize;
    }
}
