namespace mChapyar.user_control
{
    partial class ucSelectPartner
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOverallBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallBuyPriceInItemService = new System.Windows.Forms.Label();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblBuyPriceInService = new System.Windows.Forms.Label();
            this.ucSelectPerson1 = new mChapyar.user_control.ucSelectPerson();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.txtOverallBuyPrice, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOverallBuyPriceInItemService, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtBuyPrice, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBuyPriceInService, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucSelectPerson1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(360, 50);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtOverallBuyPrice
            // 
            this.txtOverallBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPrice.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOverallBuyPrice.Location = new System.Drawing.Point(0, 28);
            this.txtOverallBuyPrice.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtOverallBuyPrice.MaxScaleDigits = 4;
            this.txtOverallBuyPrice.MONEY = true;
            this.txtOverallBuyPrice.Multiline = true;
            this.txtOverallBuyPrice.Name = "txtOverallBuyPrice";
            this.txtOverallBuyPrice.NUMERIC = true;
            this.txtOverallBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtOverallBuyPrice.ReadOnly = true;
            this.txtOverallBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPrice.Size = new System.Drawing.Size(100, 22);
            this.txtOverallBuyPrice.TabIndex = 34;
            this.txtOverallBuyPrice.Tag = "";
            this.txtOverallBuyPrice.Text = "0";
            // 
            // lblOverallBuyPriceInItemService
            // 
            this.lblOverallBuyPriceInItemService.AutoSize = true;
            this.lblOverallBuyPriceInItemService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOverallBuyPriceInItemService.Location = new System.Drawing.Point(100, 28);
            this.lblOverallBuyPriceInItemService.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblOverallBuyPriceInItemService.Name = "lblOverallBuyPriceInItemService";
            this.lblOverallBuyPriceInItemService.Size = new System.Drawing.Size(80, 22);
            this.lblOverallBuyPriceInItemService.TabIndex = 33;
            this.lblOverallBuyPriceInItemService.Text = "هزینه کل:";
            this.lblOverallBuyPriceInItemService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = false;
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuyPrice.Location = new System.Drawing.Point(180, 28);
            this.txtBuyPrice.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Multiline = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(100, 22);
            this.txtBuyPrice.TabIndex = 32;
            this.txtBuyPrice.Tag = "";
            this.txtBuyPrice.Text = "0";
            this.txtBuyPrice.TextChanged += new System.EventHandler(this.txtBuyPrice_TextChanged);
            // 
            // lblBuyPriceInService
            // 
            this.lblBuyPriceInService.AutoSize = true;
            this.lblBuyPriceInService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBuyPriceInService.Location = new System.Drawing.Point(280, 28);
            this.lblBuyPriceInService.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblBuyPriceInService.Name = "lblBuyPriceInService";
            this.lblBuyPriceInService.Size = new System.Drawing.Size(80, 22);
            this.lblBuyPriceInService.TabIndex = 31;
            this.lblBuyPriceInService.Text = "قیمت واحد واسط:";
            this.lblBuyPriceInService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucSelectPerson1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucSelectPerson1, 4);
            this.ucSelectPerson1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSelectPerson1.IsPartnerChecked = false;
            this.ucSelectPerson1.Location = new System.Drawing.Point(0, 3);
            this.ucSelectPerson1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ucSelectPerson1.Name = "ucSelectPerson1";
            this.ucSelectPerson1.partnerEffect = false;
            this.ucSelectPerson1.PartnerWidth = 80;
            this.ucSelectPerson1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectPerson1.SelectedValue = null;
            this.ucSelectPerson1.ShowPartner = true;
            this.ucSelectPerson1.ShowSearch = true;
            this.ucSelectPerson1.Size = new System.Drawing.Size(360, 22);
            this.ucSelectPerson1.TabIndex = 0;
            this.ucSelectPerson1.SelectedIndexChanged += new System.EventHandler(this.ucSelectPerson1_SelectedIndexChanged);
            this.ucSelectPerson1.IsPartnerCheckedChanged += new System.EventHandler(this.ucSelectPerson1_IsPartnerCheckedChanged);
            // 
            // ucSelectPartner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucSelectPartner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(360, 50);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucSelectPerson ucSelectPerson1;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
    }
}
