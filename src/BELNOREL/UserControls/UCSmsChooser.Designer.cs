namespace BELNOREL.UserControls
{
    partial class UCSmsChooser
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.lblMessageBody = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.myLabel1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.cmxDefaultSMSBody = new BELNOREL.UserControls.UCSelectItem2();
            this.btnSearchDefaultSmsBody = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnAddDefaultSmsBody = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnConvertToNormalPattern = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.lblWarning = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtSMSBody = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessageBody)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultSMSBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDefaultSmsBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultSmsBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConvertToNormalPattern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel1.ColumnCount = 4;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.14286F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel1.Controls.Add(this.lblMessageBody, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.lblWarning, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtSMSBody, 1, 2);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(569, 221);
            this.myTableLayoutPanel1.TabIndex = 0;
            // 
            // lblMessageBody
            // 
            this.lblMessageBody.Location = new System.Drawing.Point(528, 71);
            this.lblMessageBody.Name = "lblMessageBody";
            this.lblMessageBody.Size = new System.Drawing.Size(38, 16);
            this.lblMessageBody.TabIndex = 0;
            this.lblMessageBody.Text = "متن پیام:";
            this.lblMessageBody.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 4);
            this.flowLayoutPanel1.Controls.Add(this.myLabel1);
            this.flowLayoutPanel1.Controls.Add(this.cmxDefaultSMSBody);
            this.flowLayoutPanel1.Controls.Add(this.btnSearchDefaultSmsBody);
            this.flowLayoutPanel1.Controls.Add(this.btnAddDefaultSmsBody);
            this.flowLayoutPanel1.Controls.Add(this.btnConvertToNormalPattern);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(563, 28);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myLabel1.Location = new System.Drawing.Point(486, 6);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(74, 16);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "متن‌های پیشفرض:";
            this.myLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmxDefaultSMSBody
            // 
            this.cmxDefaultSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultSMSBody.AutoCompleteDisplayMember = "title";
            this.cmxDefaultSMSBody.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxDefaultSMSBody.AutoCompleteValueMember = "id";
            this.cmxDefaultSMSBody.AutoSize = false;
            this.cmxDefaultSMSBody.DisplayMember = "title";
            this.cmxDefaultSMSBody.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxDefaultSMSBody.EditTextEnable = true;
            this.cmxDefaultSMSBody.EmptySelectedText = null;
            this.cmxDefaultSMSBody.FilterContain = true;
            this.cmxDefaultSMSBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultSMSBody.Location = new System.Drawing.Point(319, 3);
            this.cmxDefaultSMSBody.Margin = new System.Windows.Forms.Padding(0);
            this.cmxDefaultSMSBody.MinimumSize = new System.Drawing.Size(100, 22);
            this.cmxDefaultSMSBody.Name = "cmxDefaultSMSBody";
            this.cmxDefaultSMSBody.RootElement.MaxSize = new System.Drawing.Size(32767, 22);
            this.cmxDefaultSMSBody.RootElement.MinSize = new System.Drawing.Size(100, 22);
            this.cmxDefaultSMSBody.SelectedKey = -1;
            this.cmxDefaultSMSBody.SelectInex = -1;
            this.cmxDefaultSMSBody.Size = new System.Drawing.Size(164, 22);
            this.cmxDefaultSMSBody.TabIndex = 1;
            this.cmxDefaultSMSBody.Text = "انتخاب کنید";
            this.cmxDefaultSMSBody.ValueMember = "id";
            // 
            // btnSearchDefaultSmsBody
            // 
            this.btnSearchDefaultSmsBody.AutoSize = true;
            this.btnSearchDefaultSmsBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchDefaultSmsBody.Image = global::BELNOREL.UserControls.Properties.Resources.search1;
            this.btnSearchDefaultSmsBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchDefaultSmsBody.Location = new System.Drawing.Point(258, 3);
            this.btnSearchDefaultSmsBody.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnSearchDefaultSmsBody.MinimumSize = new System.Drawing.Size(0, 22);
            this.btnSearchDefaultSmsBody.Name = "btnSearchDefaultSmsBody";
            this.btnSearchDefaultSmsBody.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSearchDefaultSmsBody.RootElement.MaxSize = new System.Drawing.Size(0, 22);
            this.btnSearchDefaultSmsBody.RootElement.MinSize = new System.Drawing.Size(0, 22);
            this.btnSearchDefaultSmsBody.Size = new System.Drawing.Size(58, 22);
            this.btnSearchDefaultSmsBody.TabIndex = 2;
            this.btnSearchDefaultSmsBody.Text = "جستجو";
            this.btnSearchDefaultSmsBody.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnAddDefaultSmsBody
            // 
            this.btnAddDefaultSmsBody.AutoSize = true;
            this.btnAddDefaultSmsBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddDefaultSmsBody.Image = global::BELNOREL.UserControls.Properties.Resources.down2;
            this.btnAddDefaultSmsBody.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDefaultSmsBody.Location = new System.Drawing.Point(230, 3);
            this.btnAddDefaultSmsBody.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnAddDefaultSmsBody.MinimumSize = new System.Drawing.Size(0, 22);
            this.btnAddDefaultSmsBody.Name = "btnAddDefaultSmsBody";
            this.btnAddDefaultSmsBody.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddDefaultSmsBody.RootElement.MaxSize = new System.Drawing.Size(0, 22);
            this.btnAddDefaultSmsBody.RootElement.MinSize = new System.Drawing.Size(0, 22);
            this.btnAddDefaultSmsBody.Size = new System.Drawing.Size(22, 22);
            this.btnAddDefaultSmsBody.TabIndex = 2;
            this.btnAddDefaultSmsBody.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnConvertToNormalPattern
            // 
            this.btnConvertToNormalPattern.AutoSize = true;
            this.btnConvertToNormalPattern.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConvertToNormalPattern.Image = global::BELNOREL.UserControls.Properties.Resources.edit4;
            this.btnConvertToNormalPattern.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConvertToNormalPattern.Location = new System.Drawing.Point(202, 3);
            this.btnConvertToNormalPattern.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnConvertToNormalPattern.MinimumSize = new System.Drawing.Size(0, 22);
            this.btnConvertToNormalPattern.Name = "btnConvertToNormalPattern";
            this.btnConvertToNormalPattern.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnConvertToNormalPattern.RootElement.MaxSize = new System.Drawing.Size(0, 22);
            this.btnConvertToNormalPattern.RootElement.MinSize = new System.Drawing.Size(0, 22);
            this.btnConvertToNormalPattern.Size = new System.Drawing.Size(22, 22);
            this.btnConvertToNormalPattern.TabIndex = 2;
            this.btnConvertToNormalPattern.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConvertToNormalPattern.Visible = false;
            // 
            // lblWarning
            // 
            this.lblWarning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.myTableLayoutPanel1.SetColumnSpan(this.lblWarning, 4);
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(259, 37);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(307, 28);
            this.lblWarning.TabIndex = 0;
            this.lblWarning.Text = "الگوی سیستمی\r\n در صورت اعمال تغییرات امکان ارسال از طریق خط خدماتی را نخواهید دا" +
    "شت!";
            this.lblWarning.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblWarning.Visible = false;
            // 
            // txtSMSBody
            // 
            this.txtSMSBody.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSMSBody.ALLOW_NEGATIVE = false;
            this.txtSMSBody.AllowDrop = true;
            this.txtSMSBody.AllowedCharacter = "";
            this.txtSMSBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSMSBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtSMSBody, 3);
            this.txtSMSBody.ErrorMessage = null;
            this.txtSMSBody.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSMSBody.IsRequired = false;
            this.txtSMSBody.Location = new System.Drawing.Point(3, 71);
            this.txtSMSBody.MaxScaleDigits = 4;
            this.txtSMSBody.MONEY = false;
            this.txtSMSBody.Multiline = true;
            this.txtSMSBody.Name = "txtSMSBody";
            this.txtSMSBody.NUMERIC = false;
            this.txtSMSBody.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSMSBody.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSMSBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSMSBody.SELECT_ALL_ON_FOCUS = true;
            this.txtSMSBody.Size = new System.Drawing.Size(519, 147);
            this.txtSMSBody.TabIndex = 5;
            // 
            // UCSmsChooser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Name = "UCSmsChooser";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(569, 221);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMessageBody)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultSMSBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchDefaultSmsBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDefaultSmsBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnConvertToNormalPattern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblWarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel1;
        private BELNOREL.UserControls.UCSelectItem2 cmxDefaultSMSBody;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSearchDefaultSmsBody;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnAddDefaultSmsBody;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblMessageBody;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSMSBody;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnConvertToNormalPattern;
        private BELNOREL.UserControls.InheritedControls.MyLabel lblWarning;
    }
}
