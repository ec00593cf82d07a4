namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    partial class ucPricingNew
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
            this.tblContainer = new System.Windows.Forms.TableLayoutPanel();
            this.tblAdvancedPricingDetail = new System.Windows.Forms.TableLayoutPanel();
            this.tblIntervalRows = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tblTotal = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTotalInterval = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPriceUnit = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.farsiTextBox2 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.tblContainer.SuspendLayout();
            this.tblAdvancedPricingDetail.SuspendLayout();
            this.tblIntervalRows.SuspendLayout();
            this.tblTotal.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblContainer
            // 
            this.tblContainer.AutoSize = true;
            this.tblContainer.ColumnCount = 4;
            this.tblContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblContainer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblContainer.Controls.Add(this.tblAdvancedPricingDetail, 0, 1);
            this.tblContainer.Controls.Add(this.label1, 0, 0);
            this.tblContainer.Controls.Add(this.txtPriceUnit, 1, 0);
            this.tblContainer.Controls.Add(this.label2, 2, 0);
            this.tblContainer.Controls.Add(this.farsiTextBox2, 3, 0);
            this.tblContainer.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblContainer.Location = new System.Drawing.Point(0, 0);
            this.tblContainer.Name = "tblContainer";
            this.tblContainer.RowCount = 2;
            this.tblContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContainer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblContainer.Size = new System.Drawing.Size(508, 109);
            this.tblContainer.TabIndex = 0;
            // 
            // tblAdvancedPricingDetail
            // 
            this.tblAdvancedPricingDetail.AutoSize = true;
            this.tblAdvancedPricingDetail.ColumnCount = 1;
            this.tblContainer.SetColumnSpan(this.tblAdvancedPricingDetail, 4);
            this.tblAdvancedPricingDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAdvancedPricingDetail.Controls.Add(this.tblIntervalRows, 0, 0);
            this.tblAdvancedPricingDetail.Controls.Add(this.tblTotal, 0, 1);
            this.tblAdvancedPricingDetail.Location = new System.Drawing.Point(3, 29);
            this.tblAdvancedPricingDetail.Name = "tblAdvancedPricingDetail";
            this.tblAdvancedPricingDetail.RowCount = 2;
            this.tblAdvancedPricingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAdvancedPricingDetail.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblAdvancedPricingDetail.Size = new System.Drawing.Size(502, 77);
            this.tblAdvancedPricingDetail.TabIndex = 1;
            // 
            // tblIntervalRows
            // 
            this.tblIntervalRows.AutoSize = true;
            this.tblIntervalRows.ColumnCount = 4;
            this.tblAdvancedPricingDetail.SetColumnSpan(this.tblIntervalRows, 4);
            this.tblIntervalRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntervalRows.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblIntervalRows.Controls.Add(this.label3, 0, 0);
            this.tblIntervalRows.Controls.Add(this.label4, 1, 0);
            this.tblIntervalRows.Controls.Add(this.label5, 2, 0);
            this.tblIntervalRows.Controls.Add(this.label6, 3, 0);
            this.tblIntervalRows.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblIntervalRows.Location = new System.Drawing.Point(3, 3);
            this.tblIntervalRows.Name = "tblIntervalRows";
            this.tblIntervalRows.RowCount = 1;
            this.tblIntervalRows.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblIntervalRows.Size = new System.Drawing.Size(496, 39);
            this.tblIntervalRows.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(419, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(283, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "قیمت واحد";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(148, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 26);
            this.label5.TabIndex = 2;
            this.label5.Text = "همراه با افزونه خصوصیات ";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 3;
            this.label6.Text = "بازه / حجم";
            // 
            // tblTotal
            // 
            this.tblTotal.AutoSize = true;
            this.tblTotal.ColumnCount = 2;
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTotal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTotal.Controls.Add(this.label7, 0, 0);
            this.tblTotal.Controls.Add(this.txtTotalInterval, 1, 0);
            this.tblTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblTotal.Location = new System.Drawing.Point(3, 48);
            this.tblTotal.Name = "tblTotal";
            this.tblTotal.RowCount = 1;
            this.tblTotal.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblTotal.Size = new System.Drawing.Size(496, 26);
            this.tblTotal.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Location = new System.Drawing.Point(251, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(242, 26);
            this.label7.TabIndex = 0;
            this.label7.Text = "قیمت کل :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalInterval
            // 
            this.txtTotalInterval.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTotalInterval.ALLOW_NEGATIVE = false;
            this.txtTotalInterval.AllowedCharacter = "";
            this.txtTotalInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTotalInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalInterval.Location = new System.Drawing.Point(3, 3);
            this.txtTotalInterval.MaxScaleDigits = 4;
            this.txtTotalInterval.MONEY = false;
            this.txtTotalInterval.Name = "txtTotalInterval";
            this.txtTotalInterval.NUMERIC = false;
            this.txtTotalInterval.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTotalInterval.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTotalInterval.SELECT_ALL_ON_FOCUS = true;
            this.txtTotalInterval.Size = new System.Drawing.Size(242, 20);
            this.txtTotalInterval.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(445, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "قیمت واحد :";
            // 
            // txtPriceUnit
            // 
            this.txtPriceUnit.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPriceUnit.ALLOW_NEGATIVE = false;
            this.txtPriceUnit.AllowedCharacter = "";
            this.txtPriceUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtPriceUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPriceUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPriceUnit.Location = new System.Drawing.Point(341, 3);
            this.txtPriceUnit.MaxScaleDigits = 4;
            this.txtPriceUnit.MONEY = false;
            this.txtPriceUnit.Name = "txtPriceUnit";
            this.txtPriceUnit.NUMERIC = false;
            this.txtPriceUnit.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPriceUnit.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPriceUnit.SELECT_ALL_ON_FOCUS = true;
            this.txtPriceUnit.Size = new System.Drawing.Size(98, 20);
            this.txtPriceUnit.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "همراه با افزونه خصوصیات :";
            // 
            // farsiTextBox2
            // 
            this.farsiTextBox2.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox2.ALLOW_NEGATIVE = false;
            this.farsiTextBox2.AllowedCharacter = "";
            this.farsiTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.farsiTextBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox2.Location = new System.Drawing.Point(67, 3);
            this.farsiTextBox2.MaxScaleDigits = 4;
            this.farsiTextBox2.MONEY = false;
            this.farsiTextBox2.Name = "farsiTextBox2";
            this.farsiTextBox2.NUMERIC = false;
            this.farsiTextBox2.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox2.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox2.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox2.Size = new System.Drawing.Size(82, 20);
            this.farsiTextBox2.TabIndex = 2;
            // 
            // ucPricingNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.tblContainer);
            this.Name = "ucPricingNew";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(508, 109);
            this.tblContainer.ResumeLayout(false);
            this.tblContainer.PerformLayout();
            this.tblAdvancedPricingDetail.ResumeLayout(false);
            this.tblAdvancedPricingDetail.PerformLayout();
            this.tblIntervalRows.ResumeLayout(false);
            this.tblIntervalRows.PerformLayout();
            this.tblTotal.ResumeLayout(false);
            this.tblTotal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TableLayoutPanel tblContainer;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPriceUnit;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox2;
        private System.Windows.Forms.TableLayoutPanel tblAdvancedPricingDetail;
        private System.Windows.Forms.TableLayoutPanel tblIntervalRows;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TableLayoutPanel tblTotal;
        private System.Windows.Forms.Label label7;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTotalInterval;
    }
}
