namespace BELNOREL.ChapyarForms {
    partial class FrmAddPosConfig {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.myGroupBox1 = new BELNOREL.UserControls.InheritedControls.MyGroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.myLabel1 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtAlias = new BELNOREL.Controls.RadFarsiTextBox();
            this.myLabel2 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.cmxProvider = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(this.components);
            this.myLabel5 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel4 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel3 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.myLabel6 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.txtIPAddress = new BELNOREL.Controls.RadFarsiTextBox();
            this.cmxPort = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(this.components);
            this.cmxConnectionType = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(this.components);
            this.btnSubmit = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnTestConnection = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.txtRelatedBank = new BELNOREL.Controls.RadFarsiTextBox();
            this.lblConnectionStatus = new Telerik.WinControls.UI.RadLabel();
            this.myGroupBox1.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelatedBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.AutoSize = true;
            this.myGroupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myGroupBox1.Controls.Add(this.myTableLayoutPanel1);
            this.myGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Padding = new System.Windows.Forms.Padding(6); 
            this.myGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myGroupBox1.Size = new System.Drawing.Size(320, 254);
            this.myGroupBox1.TabIndex = 0;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "مشخصات کارتخوان";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel1.ColumnCount = 3;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.Controls.Add(this.myLabel1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtAlias, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.myLabel2, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.cmxProvider, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.myLabel5, 0, 5);
            this.myTableLayoutPanel1.Controls.Add(this.myLabel4, 0, 4);
            this.myTableLayoutPanel1.Controls.Add(this.myLabel3, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.myLabel6, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtIPAddress, 1, 5);
            this.myTableLayoutPanel1.Controls.Add(this.cmxPort, 1, 4);
            this.myTableLayoutPanel1.Controls.Add(this.cmxConnectionType, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 2, 6);
            this.myTableLayoutPanel1.Controls.Add(this.btnTestConnection, 1, 6);
            this.myTableLayoutPanel1.Controls.Add(this.txtRelatedBank, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblConnectionStatus, 1, 7);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(6, 21);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 8;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(308, 227);
            this.myTableLayoutPanel1.TabIndex = 1;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.Location = new System.Drawing.Point(212, 5);
            this.myLabel1.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(64, 18);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "نام کارتخوان:";
            this.myLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAlias
            // 
            this.txtAlias.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtAlias.ALLOW_NEGATIVE = false;
            this.txtAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAlias.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.myTableLayoutPanel1.SetColumnSpan(this.txtAlias, 2);
            this.txtAlias.Location = new System.Drawing.Point(3, 3);
            this.txtAlias.MONEY = false;
            this.txtAlias.Name = "txtAlias";
            this.txtAlias.NUMERIC = false;
            this.txtAlias.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtAlias.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtAlias.SELECT_ALL_ON_FOCUS = true;
            this.txtAlias.Size = new System.Drawing.Size(201, 20);
            this.txtAlias.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel2.Location = new System.Drawing.Point(212, 33);
            this.myLabel2.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(91, 18);
            this.myLabel2.TabIndex = 0;
            this.myLabel2.Text = "شرکت ارائه دهنده:";
            this.myLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmxProvider
            // 
            this.cmxProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxProvider, 2);
            this.cmxProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxProvider.ErrorMessage = null;
            this.cmxProvider.FormattingEnabled = true;
            this.cmxProvider.IsRequired = false;
            this.cmxProvider.Location = new System.Drawing.Point(3, 31);
            this.cmxProvider.Name = "cmxProvider";
            this.cmxProvider.Size = new System.Drawing.Size(201, 21);
            this.cmxProvider.TabIndex = 3;
            // 
            // myLabel5
            // 
            this.myLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel5.Location = new System.Drawing.Point(212, 145);
            this.myLabel5.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(47, 18);
            this.myLabel5.TabIndex = 0;
            this.myLabel5.Text = "آدرس IP:";
            this.myLabel5.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel4.Location = new System.Drawing.Point(212, 117);
            this.myLabel4.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(56, 18);
            this.myLabel4.TabIndex = 0;
            this.myLabel4.Text = "پورت USB:";
            this.myLabel4.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel3.Location = new System.Drawing.Point(212, 89);
            this.myLabel3.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(54, 18);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "نوع ارتباط:";
            this.myLabel3.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel6.Location = new System.Drawing.Point(212, 61);
            this.myLabel6.Margin = new System.Windows.Forms.Padding(5);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(74, 18);
            this.myLabel6.TabIndex = 0;
            this.myLabel6.Text = "متصل به بانک:";
            this.myLabel6.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtIPAddress.ALLOW_NEGATIVE = false;
            this.txtIPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIPAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.myTableLayoutPanel1.SetColumnSpan(this.txtIPAddress, 2);
            this.txtIPAddress.Location = new System.Drawing.Point(3, 143);
            this.txtIPAddress.MONEY = false;
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.NUMERIC = false;
            this.txtIPAddress.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtIPAddress.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtIPAddress.SELECT_ALL_ON_FOCUS = true;
            this.txtIPAddress.Size = new System.Drawing.Size(201, 20);
            this.txtIPAddress.TabIndex = 11;
            // 
            // cmxPort
            // 
            this.cmxPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxPort, 2);
            this.cmxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxPort.ErrorMessage = null;
            this.cmxPort.FormattingEnabled = true;
            this.cmxPort.IsRequired = false;
            this.cmxPort.Location = new System.Drawing.Point(3, 115);
            this.cmxPort.Name = "cmxPort";
            this.cmxPort.Size = new System.Drawing.Size(201, 21);
            this.cmxPort.TabIndex = 9;
            // 
            // cmxConnectionType
            // 
            this.cmxConnectionType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxConnectionType, 2);
            this.cmxConnectionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxConnectionType.ErrorMessage = null;
            this.cmxConnectionType.FormattingEnabled = true;
            this.cmxConnectionType.IsRequired = false;
            this.cmxConnectionType.Items.AddRange(new object[] {
            "LAN",
            "USB"});
            this.cmxConnectionType.Location = new System.Drawing.Point(3, 87);
            this.cmxConnectionType.Name = "cmxConnectionType";
            this.cmxConnectionType.Size = new System.Drawing.Size(201, 21);
            this.cmxConnectionType.TabIndex = 7;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(3, 171);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new System.Drawing.Size(98, 24);
            this.btnSubmit.TabIndex = 15;
            this.btnSubmit.Text = "ثبت";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnTestConnection
            // 
            this.btnTestConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestConnection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnTestConnection.Image = global::BELNOREL.ChapyarForms.Properties.Resources.internet2;
            this.btnTestConnection.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestConnection.Location = new System.Drawing.Point(107, 171);
            this.btnTestConnection.Name = "btnTestConnection";
            this.btnTestConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnTestConnection.Size = new System.Drawing.Size(97, 24);
            this.btnTestConnection.TabIndex = 13;
            this.btnTestConnection.Text = "تست ارتباط";
            this.btnTestConnection.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // txtRelatedBank
            // 
            this.txtRelatedBank.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRelatedBank.ALLOW_NEGATIVE = false;
            this.txtRelatedBank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRelatedBank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.myTableLayoutPanel1.SetColumnSpan(this.txtRelatedBank, 2);
            this.txtRelatedBank.Enabled = false;
            this.txtRelatedBank.Location = new System.Drawing.Point(3, 59);
            this.txtRelatedBank.MONEY = false;
            this.txtRelatedBank.Name = "txtRelatedBank";
            this.txtRelatedBank.NUMERIC = false;
            this.txtRelatedBank.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRelatedBank.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRelatedBank.SELECT_ALL_ON_FOCUS = true;
            this.txtRelatedBank.Size = new System.Drawing.Size(201, 20);
            this.txtRelatedBank.TabIndex = 5;
            this.txtRelatedBank.TabStop = false;
            // 
            // lblConnectionStatus
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.lblConnectionStatus, 2);
            this.lblConnectionStatus.Image = global::BELNOREL.ChapyarForms.Properties.Resources.check;
            this.lblConnectionStatus.Location = new System.Drawing.Point(126, 201);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(78, 18);
            this.lblConnectionStatus.TabIndex = 4;
            this.lblConnectionStatus.Text = "ارتباط موفق";
            this.lblConnectionStatus.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblConnectionStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.lblConnectionStatus.Visible = false;
            // 
            // FrmAddPosConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(320, 254);
            this.Controls.Add(this.myGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmAddPosConfig";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "افزودن کارتخوان جدید";
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAlias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRelatedBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblConnectionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BELNOREL.UserControls.InheritedControls.MyGroupBox myGroupBox1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel1;
        private BELNOREL.Controls.RadFarsiTextBox txtAlias;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel2;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel3;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel4;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel5;
        private BELNOREL.Controls.RadFarsiTextBox txtIPAddress;
        private BELNOREL.UserControls.InheritedControls.BelnorelComboBox cmxProvider;
        private BELNOREL.UserControls.InheritedControls.BelnorelComboBox cmxConnectionType;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnTestConnection;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.BelnorelComboBox cmxPort;
        private BELNOREL.UserControls.InheritedControls.MyLabel myLabel6;
        private BELNOREL.Controls.RadFarsiTextBox txtRelatedBank;
        private Telerik.WinControls.UI.RadLabel lblConnectionStatus;
    }
}
