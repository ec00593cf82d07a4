namespace BELNOREL.ChapyarForms
{
    partial class FrmLinkTransactionToOrder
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
            this.gpxControlsDescription = new BELNOREL.UserControls.InheritedControls.MyGroupBox();
            this.tblLayout = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.lblOrderId = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtOrderId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.loading = new System.Windows.Forms.PictureBox();
            this.lblOrderNotFound = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnSubmit = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.lblOrderTitle = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.lblPersonName = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtOrderTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtPersonName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.myLabel1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtOrderOverallPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblAlert = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.gpxControlsDescription.SuspendLayout();
            this.tblLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderNotFound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gpxControlsDescription
            // 
            this.gpxControlsDescription.AutoSize = true;
            this.gpxControlsDescription.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpxControlsDescription.Controls.Add(this.tblLayout);
            this.gpxControlsDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxControlsDescription.Location = new System.Drawing.Point(0, 0);
            this.gpxControlsDescription.Name = "gpxControlsDescription";
            this.gpxControlsDescription.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.gpxControlsDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxControlsDescription.Size = new System.Drawing.Size(364, 226);
            this.gpxControlsDescription.TabIndex = 0;
            this.gpxControlsDescription.TabStop = false;
            this.gpxControlsDescription.Text = "اطلاعات سفارش";
            // 
            // tblLayout
            // 
            this.tblLayout.AutoSize = true;
            this.tblLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblLayout.ColumnCount = 3;
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblLayout.Controls.Add(this.lblOrderId, 0, 1);
            this.tblLayout.Controls.Add(this.txtOrderId, 1, 1);
            this.tblLayout.Controls.Add(this.loading, 2, 1);
            this.tblLayout.Controls.Add(this.lblOrderNotFound, 0, 5);
            this.tblLayout.Controls.Add(this.btnCancel, 2, 6);
            this.tblLayout.Controls.Add(this.btnSubmit, 1, 6);
            this.tblLayout.Controls.Add(this.lblOrderTitle, 0, 3);
            this.tblLayout.Controls.Add(this.lblPersonName, 0, 2);
            this.tblLayout.Controls.Add(this.txtOrderTitle, 1, 3);
            this.tblLayout.Controls.Add(this.txtPersonName, 1, 2);
            this.tblLayout.Controls.Add(this.myLabel1, 0, 4);
            this.tblLayout.Controls.Add(this.txtOrderOverallPrice, 1, 4);
            this.tblLayout.Controls.Add(this.lblAlert, 0, 0);
            this.tblLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLayout.Location = new System.Drawing.Point(3, 21);
            this.tblLayout.Name = "tblLayout";
            this.tblLayout.RowCount = 7;
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblLayout.Size = new System.Drawing.Size(358, 202);
            this.tblLayout.TabIndex = 0;
            // 
            // lblOrderId
            // 
            this.lblOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderId.Location = new System.Drawing.Point(276, 28);
            this.lblOrderId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblOrderId.Name = "lblOrderId";
            this.lblOrderId.Size = new System.Drawing.Size(79, 13);
            this.lblOrderId.TabIndex = 3;
            this.lblOrderId.Text = "شناسه سفارش:";
            this.lblOrderId.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOrderId
            // 
            this.txtOrderId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderId.ALLOW_NEGATIVE = false;
            this.txtOrderId.AllowedCharacter = "";
            this.txtOrderId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderId.ErrorMessage = null;
            this.txtOrderId.IsRequired = false;
            this.txtOrderId.Location = new System.Drawing.Point(199, 25);
            this.txtOrderId.MaxScaleDigits = 0;
            this.txtOrderId.MONEY = false;
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.NUMERIC = true;
            this.txtOrderId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderId.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderId.Size = new System.Drawing.Size(71, 20);
            this.txtOrderId.TabIndex = 5;
            this.txtOrderId.Text = "0";
            this.txtOrderId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // loading
            // 
            this.loading.Image = global::BELNOREL.ChapyarForms.Properties.Resources.Magnify_40px;
            this.loading.Location = new System.Drawing.Point(149, 25);
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(44, 30);
            this.loading.TabIndex = 6;
            this.loading.TabStop = false;
            this.loading.Visible = false;
            // 
            // lblOrderNotFound
            // 
            this.tblLayout.SetColumnSpan(this.lblOrderNotFound, 3);
            this.lblOrderNotFound.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNotFound.ForeColor = System.Drawing.Color.Red;
            this.lblOrderNotFound.Location = new System.Drawing.Point(198, 142);
            this.lblOrderNotFound.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblOrderNotFound.Name = "lblOrderNotFound";
            this.lblOrderNotFound.Size = new System.Drawing.Size(157, 13);
            this.lblOrderNotFound.TabIndex = 3;
            this.lblOrderNotFound.Tag = "";
            this.lblOrderNotFound.Text = "سفارشی با این شناسه یافت نشد!";
            this.lblOrderNotFound.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblOrderNotFound.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(121, 175);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(72, 24);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(199, 175);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new System.Drawing.Size(71, 24);
            this.btnSubmit.TabIndex = 4;
            this.btnSubmit.Text = "تایید";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblOrderTitle
            // 
            this.lblOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderTitle.Location = new System.Drawing.Point(276, 90);
            this.lblOrderTitle.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblOrderTitle.Name = "lblOrderTitle";
            this.lblOrderTitle.Size = new System.Drawing.Size(74, 13);
            this.lblOrderTitle.TabIndex = 3;
            this.lblOrderTitle.Tag = "";
            this.lblOrderTitle.Text = "عنوان سفارش:";
            this.lblOrderTitle.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPersonName
            // 
            this.lblPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPersonName.Location = new System.Drawing.Point(276, 64);
            this.lblPersonName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblPersonName.Name = "lblPersonName";
            this.lblPersonName.Size = new System.Drawing.Size(42, 13);
            this.lblPersonName.TabIndex = 3;
            this.lblPersonName.Tag = "";
            this.lblPersonName.Text = "نام فرد:";
            this.lblPersonName.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = false;
            this.txtOrderTitle.AllowedCharacter = "";
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblLayout.SetColumnSpan(this.txtOrderTitle, 2);
            this.txtOrderTitle.ErrorMessage = null;
            this.txtOrderTitle.IsRequired = false;
            this.txtOrderTitle.Location = new System.Drawing.Point(3, 87);
            this.txtOrderTitle.MaxScaleDigits = 0;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.ReadOnly = true;
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(267, 20);
            this.txtOrderTitle.TabIndex = 5;
            this.txtOrderTitle.Tag = "";
            this.txtOrderTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtPersonName
            // 
            this.txtPersonName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonName.ALLOW_NEGATIVE = false;
            this.txtPersonName.AllowedCharacter = "";
            this.txtPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblLayout.SetColumnSpan(this.txtPersonName, 2);
            this.txtPersonName.ErrorMessage = null;
            this.txtPersonName.IsRequired = false;
            this.txtPersonName.Location = new System.Drawing.Point(3, 61);
            this.txtPersonName.MaxScaleDigits = 0;
            this.txtPersonName.MONEY = false;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.NUMERIC = false;
            this.txtPersonName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonName.ReadOnly = true;
            this.txtPersonName.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonName.Size = new System.Drawing.Size(267, 20);
            this.txtPersonName.TabIndex = 5;
            this.txtPersonName.Tag = "";
            this.txtPersonName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.Location = new System.Drawing.Point(276, 116);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(68, 13);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Tag = "";
            this.myLabel1.Text = "مبلغ سفارش:";
            this.myLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOrderOverallPrice
            // 
            this.txtOrderOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOrderOverallPrice.AllowedCharacter = "";
            this.txtOrderOverallPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblLayout.SetColumnSpan(this.txtOrderOverallPrice, 2);
            this.txtOrderOverallPrice.ErrorMessage = null;
            this.txtOrderOverallPrice.IsRequired = false;
            this.txtOrderOverallPrice.Location = new System.Drawing.Point(149, 113);
            this.txtOrderOverallPrice.MaxScaleDigits = 0;
            this.txtOrderOverallPrice.MONEY = false;
            this.txtOrderOverallPrice.Name = "txtOrderOverallPrice";
            this.txtOrderOverallPrice.NUMERIC = true;
            this.txtOrderOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderOverallPrice.ReadOnly = true;
            this.txtOrderOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderOverallPrice.Size = new System.Drawing.Size(121, 20);
            this.txtOrderOverallPrice.TabIndex = 5;
            this.txtOrderOverallPrice.Tag = "";
            this.txtOrderOverallPrice.Text = "0";
            this.txtOrderOverallPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblAlert
            // 
            this.tblLayout.SetColumnSpan(this.lblAlert, 3);
            this.lblAlert.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlert.ForeColor = System.Drawing.Color.Black;
            this.lblAlert.Location = new System.Drawing.Point(5, 6);
            this.lblAlert.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(350, 13);
            this.lblAlert.TabIndex = 3;
            this.lblAlert.Tag = "";
            this.lblAlert.Text = "توجه: در ورود شناسه\u200Cی سفارش دقت کنید. این عملیات قابل بازگشت نیست.";
            this.lblAlert.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // FrmLinkTransactionToOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(364, 226);
            this.Controls.Add(this.gpxControlsDescription);
            this.EnableKeyMap = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmLinkTransactionToOrder";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اتصال سند مالی به سفارش";
            this.gpxControlsDescription.ResumeLayout(false);
            this.gpxControlsDescription.PerformLayout();
            this.tblLayout.ResumeLayout(false);
            this.tblLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderNotFound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOrderTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAlert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private BELNOREL.UserControls.InheritedControls.MyGroupBox gpxControlsDescription;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel tblLayout;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblOrderId;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderId;
        private System.Windows.Forms.PictureBox loading;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblOrderNotFound;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblOrderTitle;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblPersonName;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPersonName;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderOverallPrice;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblAlert;
    }
}
