namespace BELNOREL.ChapyarForms
{
    partial class frmSendTicketReply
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
            this.groupBoxTitle = new BELNOREL.UserControls.InheritedControls.MyGroupBox();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnSendReply = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.txtReply = new BELNOREL.Controls.RadFarsiTextBox();
            this.groupBoxTitle.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxTitle
            // 
            this.groupBoxTitle.Controls.Add(this.myTableLayoutPanel2);
            this.groupBoxTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTitle.Location = new System.Drawing.Point(0, 0);
            this.groupBoxTitle.Name = "groupBoxTitle";
            this.groupBoxTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBoxTitle.Size = new System.Drawing.Size(611, 141);
            this.groupBoxTitle.TabIndex = 0;
            this.groupBoxTitle.TabStop = false;
            this.groupBoxTitle.Text = "ارسال پیام به ";
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.ColumnCount = 1;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel2.Controls.Add(this.btnSendReply, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.txtReply, 0, 0);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 3;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 90.12346F));
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.876543F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(605, 121);
            this.myTableLayoutPanel2.TabIndex = 0;
            // 
            // btnSendReply
            // 
            this.btnSendReply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendReply.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendReply.Image = global::BELNOREL.ChapyarForms.Properties.Resources.send1;
            this.btnSendReply.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendReply.Location = new System.Drawing.Point(3, 85);
            this.btnSendReply.Name = "btnSendReply";
            this.btnSendReply.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSendReply.Size = new System.Drawing.Size(114, 24);
            this.btnSendReply.TabIndex = 1;
            this.btnSendReply.Text = "ارسال (ENTER)";
            this.btnSendReply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendReply.Click += new System.EventHandler(this.btnSendReply_Click);
            // 
            // txtReply
            // 
            this.txtReply.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtReply.ALLOW_NEGATIVE = false;
            this.txtReply.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReply.AutoSize = false;
            this.txtReply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReply.Location = new System.Drawing.Point(3, 3);
            this.txtReply.MONEY = false;
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.NUMERIC = false;
            this.txtReply.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtReply.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReply.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtReply.SELECT_ALL_ON_FOCUS = true;
            this.txtReply.Size = new System.Drawing.Size(599, 76);
            this.txtReply.TabIndex = 0;
            // 
            // frmSendTicketReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 141);
            this.Controls.Add(this.groupBoxTitle);
            this.KeyPreview = true;
            this.Name = "frmSendTicketReply";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ارسال پاسخ تیکت";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSendTicketReply_KeyDown);
            this.groupBoxTitle.ResumeLayout(false);
            this.myTableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSendReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private BELNOREL.UserControls.InheritedControls.MyGroupBox groupBoxTitle;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSendReply;
        private BELNOREL.Controls.RadFarsiTextBox txtReply;
    }
}
