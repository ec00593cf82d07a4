using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCTaxCollectorConfiguration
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
            components = new System.ComponentModel.Container();
            grpMain = new System.Windows.Forms.GroupBox();
            panelScroll = new System.Windows.Forms.Panel();
            tableLayout = new System.Windows.Forms.TableLayoutPanel();
            lblTaxApiUrl = new System.Windows.Forms.Label();
            txtTaxCollectorApiUrl = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblTaxClientId = new System.Windows.Forms.Label();
            txtTaxClientId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblSigningMode = new System.Windows.Forms.Label();
            flowSigningMode = new System.Windows.Forms.FlowLayoutPanel();
            useTokenToSigning = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            usePKToSigning = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            lblTokenLib = new System.Windows.Forms.Label();
            cmxTokenLib = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(components);
            lblTokenPin = new System.Windows.Forms.Label();
            txtTokenPinCode = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnRetriveCertLabels = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            lblCertLabel = new System.Windows.Forms.Label();
            cmxCertLabel = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(components);
            lblTaxCrtPath = new System.Windows.Forms.Label();
            txtTaxCrtPath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblPrivateKeyPath = new System.Windows.Forms.Label();
            txtSigningPrivateKeyPath = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnTestTaxConnection = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            grpOrderSendSettings = new System.Windows.Forms.GroupBox();
            chxAskSendToTaxCollectorOnOrderCreate = new Telerik.WinControls.UI.RadCheckBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            grpMain.SuspendLayout();
            panelScroll.SuspendLayout();
            tableLayout.SuspendLayout();
            flowSigningMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)useTokenToSigning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)usePKToSigning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnRetriveCertLabels).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnTestTaxConnection).BeginInit();
            grpOrderSendSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chxAskSendToTaxCollectorOnOrderCreate).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // grpMain
            // 
            grpMain.Controls.Add(panelScroll);
            grpMain.Dock = System.Windows.Forms.DockStyle.Top;
            grpMain.Location = new System.Drawing.Point(0, 0);
            grpMain.Name = "grpMain";
            grpMain.Padding = new System.Windows.Forms.Padding(8);
            grpMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grpMain.Size = new System.Drawing.Size(720, 294);
            grpMain.TabIndex = 0;
            grpMain.TabStop = false;
            grpMain.Text = "تنظیمات اتصال به سامانه";
            // 
            // panelScroll
            // 
            panelScroll.AutoScroll = true;
            panelScroll.Controls.Add(tableLayout);
            panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            panelScroll.Location = new System.Drawing.Point(8, 22);
            panelScroll.Name = "panelScroll";
            panelScroll.Size = new System.Drawing.Size(704, 264);
            panelScroll.TabIndex = 0;
            // 
            // tableLayout
            // 
            tableLayout.AutoSize = true;
            tableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            tableLayout.ColumnCount = 6;
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayout.Controls.Add(lblTaxApiUrl, 0, 0);
            tableLayout.Controls.Add(txtTaxCollectorApiUrl, 1, 0);
            tableLayout.Controls.Add(lblTaxClientId, 0, 1);
            tableLayout.Controls.Add(txtTaxClientId, 1, 1);
            tableLayout.Controls.Add(lblSigningMode, 0, 2);
            tableLayout.Controls.Add(flowSigningMode, 1, 2);
            tableLayout.Controls.Add(lblTokenLib, 0, 3);
            tableLayout.Controls.Add(cmxTokenLib, 1, 3);
            tableLayout.Controls.Add(lblTokenPin, 2, 3);
            tableLayout.Controls.Add(txtTokenPinCode, 3, 3);
            tableLayout.Controls.Add(btnRetriveCertLabels, 4, 3);
            tableLayout.Controls.Add(lblCertLabel, 0, 4);
            tableLayout.Controls.Add(cmxCertLabel, 1, 4);
            tableLayout.Controls.Add(lblTaxCrtPath, 0, 5);
            tableLayout.Controls.Add(txtTaxCrtPath, 1, 5);
            tableLayout.Controls.Add(lblPrivateKeyPath, 0, 6);
            tableLayout.Controls.Add(txtSigningPrivateKeyPath, 1, 6);
            tableLayout.Controls.Add(btnTestTaxConnection, 1, 7);
            tableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayout.Location = new System.Drawing.Point(0, 0);
            tableLayout.Name = "tableLayout";
            tableLayout.RowCount = 9;
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayout.Size = new System.Drawing.Size(704, 226);
            tableLayout.TabIndex = 0;
            // 
            // lblTaxApiUrl
            // 
            lblTaxApiUrl.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTaxApiUrl.AutoSize = true;
            lblTaxApiUrl.Location = new System.Drawing.Point(583, 8);
            lblTaxApiUrl.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblTaxApiUrl.Name = "lblTaxApiUrl";
            lblTaxApiUrl.Size = new System.Drawing.Size(91, 13);
            lblTaxApiUrl.TabIndex = 0;
            lblTaxApiUrl.Text = "آدرس API سامانه:";
            // 
            // txtTaxCollectorApiUrl
            // 
            txtTaxCollectorApiUrl.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTaxCollectorApiUrl.ALLOW_NEGATIVE = false;
            txtTaxCollectorApiUrl.AllowedCharacter = "";
            txtTaxCollectorApiUrl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTaxCollectorApiUrl.BackColor = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxCollectorApiUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayout.SetColumnSpan(txtTaxCollectorApiUrl, 4);
            txtTaxCollectorApiUrl.ErrorMessage = null;
            txtTaxCollectorApiUrl.IsRequired = false;
            txtTaxCollectorApiUrl.Location = new System.Drawing.Point(189, 3);
            txtTaxCollectorApiUrl.MaxScaleDigits = 4;
            txtTaxCollectorApiUrl.MONEY = false;
            txtTaxCollectorApiUrl.Name = "txtTaxCollectorApiUrl";
            txtTaxCollectorApiUrl.NUMERIC = false;
            txtTaxCollectorApiUrl.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTaxCollectorApiUrl.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxCollectorApiUrl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTaxCollectorApiUrl.SELECT_ALL_ON_FOCUS = true;
            txtTaxCollectorApiUrl.Size = new System.Drawing.Size(388, 21);
            txtTaxCollectorApiUrl.TabIndex = 1;
            // 
            // lblTaxClientId
            // 
            lblTaxClientId.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTaxClientId.AutoSize = true;
            lblTaxClientId.Location = new System.Drawing.Point(583, 35);
            lblTaxClientId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblTaxClientId.Name = "lblTaxClientId";
            lblTaxClientId.Size = new System.Drawing.Size(114, 13);
            lblTaxClientId.TabIndex = 2;
            lblTaxClientId.Text = "شناسه حافظه‌ مالیاتی:";
            // 
            // txtTaxClientId
            // 
            txtTaxClientId.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTaxClientId.ALLOW_NEGATIVE = false;
            txtTaxClientId.AllowedCharacter = "";
            txtTaxClientId.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTaxClientId.BackColor = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxClientId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayout.SetColumnSpan(txtTaxClientId, 4);
            txtTaxClientId.ErrorMessage = null;
            txtTaxClientId.IsRequired = false;
            txtTaxClientId.Location = new System.Drawing.Point(189, 30);
            txtTaxClientId.MaxScaleDigits = 4;
            txtTaxClientId.MONEY = false;
            txtTaxClientId.Name = "txtTaxClientId";
            txtTaxClientId.NUMERIC = false;
            txtTaxClientId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTaxClientId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxClientId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTaxClientId.SELECT_ALL_ON_FOCUS = true;
            txtTaxClientId.Size = new System.Drawing.Size(388, 21);
            txtTaxClientId.TabIndex = 3;
            // 
            // lblSigningMode
            // 
            lblSigningMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblSigningMode.AutoSize = true;
            lblSigningMode.Location = new System.Drawing.Point(583, 64);
            lblSigningMode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblSigningMode.Name = "lblSigningMode";
            lblSigningMode.Size = new System.Drawing.Size(112, 13);
            lblSigningMode.TabIndex = 4;
            lblSigningMode.Text = "روش امضا صورتحساب:";
            // 
            // flowSigningMode
            // 
            flowSigningMode.AutoSize = true;
            tableLayout.SetColumnSpan(flowSigningMode, 4);
            flowSigningMode.Controls.Add(useTokenToSigning);
            flowSigningMode.Controls.Add(usePKToSigning);
            flowSigningMode.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowSigningMode.Location = new System.Drawing.Point(256, 57);
            flowSigningMode.Name = "flowSigningMode";
            flowSigningMode.Size = new System.Drawing.Size(321, 25);
            flowSigningMode.TabIndex = 5;
            flowSigningMode.WrapContents = false;
            // 
            // useTokenToSigning
            // 
            useTokenToSigning.Location = new System.Drawing.Point(3, 5);
            useTokenToSigning.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            useTokenToSigning.Name = "useTokenToSigning";
            useTokenToSigning.Size = new System.Drawing.Size(159, 17);
            useTokenToSigning.TabIndex = 0;
            useTokenToSigning.Text = "استفاده از توکن سخت افزاری";
            useTokenToSigning.ToggleStateChanged += UseTokenToSigning_ToggleStateChanged;
            // 
            // usePKToSigning
            // 
            usePKToSigning.Location = new System.Drawing.Point(168, 5);
            usePKToSigning.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            usePKToSigning.Name = "usePKToSigning";
            usePKToSigning.Size = new System.Drawing.Size(150, 17);
            usePKToSigning.TabIndex = 1;
            usePKToSigning.Text = "استفاده از فایل Private key";
            usePKToSigning.ToggleStateChanged += UsePKToSigning_ToggleStateChanged;
            // 
            // lblTokenLib
            // 
            lblTokenLib.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTokenLib.AutoSize = true;
            lblTokenLib.Location = new System.Drawing.Point(583, 95);
            lblTokenLib.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblTokenLib.Name = "lblTokenLib";
            lblTokenLib.Size = new System.Drawing.Size(50, 13);
            lblTokenLib.TabIndex = 6;
            lblTokenLib.Text = "نوع توکن:";
            // 
            // cmxTokenLib
            // 
            cmxTokenLib.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmxTokenLib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmxTokenLib.ErrorMessage = null;
            cmxTokenLib.FormattingEnabled = true;
            cmxTokenLib.IsRequired = false;
            cmxTokenLib.Location = new System.Drawing.Point(491, 89);
            cmxTokenLib.Name = "cmxTokenLib";
            cmxTokenLib.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxTokenLib.Size = new System.Drawing.Size(86, 21);
            cmxTokenLib.TabIndex = 7;
            // 
            // lblTokenPin
            // 
            lblTokenPin.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblTokenPin.AutoSize = true;
            lblTokenPin.Location = new System.Drawing.Point(412, 95);
            lblTokenPin.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblTokenPin.Name = "lblTokenPin";
            lblTokenPin.Size = new System.Drawing.Size(73, 13);
            lblTokenPin.TabIndex = 8;
            lblTokenPin.Text = "رمز عبور توکن:";
            // 
            // txtTokenPinCode
            // 
            txtTokenPinCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTokenPinCode.ALLOW_NEGATIVE = false;
            txtTokenPinCode.AllowedCharacter = "";
            txtTokenPinCode.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTokenPinCode.BackColor = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTokenPinCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTokenPinCode.ErrorMessage = null;
            txtTokenPinCode.IsRequired = false;
            txtTokenPinCode.Location = new System.Drawing.Point(320, 89);
            txtTokenPinCode.MaxScaleDigits = 4;
            txtTokenPinCode.MONEY = false;
            txtTokenPinCode.Name = "txtTokenPinCode";
            txtTokenPinCode.NUMERIC = false;
            txtTokenPinCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTokenPinCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTokenPinCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTokenPinCode.SELECT_ALL_ON_FOCUS = true;
            txtTokenPinCode.Size = new System.Drawing.Size(86, 21);
            txtTokenPinCode.TabIndex = 9;
            txtTokenPinCode.UseSystemPasswordChar = true;
            // 
            // btnRetriveCertLabels
            // 
            btnRetriveCertLabels.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            btnRetriveCertLabels.AutoSize = true;
            btnRetriveCertLabels.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnRetriveCertLabels.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnRetriveCertLabels.Location = new System.Drawing.Point(189, 88);
            btnRetriveCertLabels.MinimumSize = new System.Drawing.Size(0, 24);
            btnRetriveCertLabels.Name = "btnRetriveCertLabels";
            btnRetriveCertLabels.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnRetriveCertLabels.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnRetriveCertLabels.Size = new System.Drawing.Size(125, 24);
            btnRetriveCertLabels.TabIndex = 10;
            btnRetriveCertLabels.Text = "دریافت فهرست گواهی‌ها";
            btnRetriveCertLabels.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnRetriveCertLabels.Click += BtnRetriveCertLabels_Click;
            // 
            // lblCertLabel
            // 
            lblCertLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblCertLabel.AutoSize = true;
            lblCertLabel.Location = new System.Drawing.Point(583, 123);
            lblCertLabel.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblCertLabel.Name = "lblCertLabel";
            lblCertLabel.Size = new System.Drawing.Size(96, 13);
            lblCertLabel.TabIndex = 11;
            lblCertLabel.Text = "عنوان گواهی امضا:";
            // 
            // cmxCertLabel
            // 
            cmxCertLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tableLayout.SetColumnSpan(cmxCertLabel, 4);
            cmxCertLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmxCertLabel.ErrorMessage = null;
            cmxCertLabel.FormattingEnabled = true;
            cmxCertLabel.IsRequired = false;
            cmxCertLabel.Location = new System.Drawing.Point(189, 118);
            cmxCertLabel.Name = "cmxCertLabel";
            cmxCertLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxCertLabel.Size = new System.Drawing.Size(388, 21);
            cmxCertLabel.TabIndex = 12;
            // 
            // lblTaxCrtPath
            // 
            lblTaxCrtPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTaxCrtPath.AutoSize = true;
            lblTaxCrtPath.Location = new System.Drawing.Point(583, 150);
            lblTaxCrtPath.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblTaxCrtPath.Name = "lblTaxCrtPath";
            lblTaxCrtPath.Size = new System.Drawing.Size(83, 13);
            lblTaxCrtPath.TabIndex = 13;
            lblTaxCrtPath.Text = "مسیر فایل CRT:";
            // 
            // txtTaxCrtPath
            // 
            txtTaxCrtPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTaxCrtPath.ALLOW_NEGATIVE = false;
            txtTaxCrtPath.AllowedCharacter = "";
            txtTaxCrtPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTaxCrtPath.BackColor = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxCrtPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayout.SetColumnSpan(txtTaxCrtPath, 4);
            txtTaxCrtPath.ErrorMessage = null;
            txtTaxCrtPath.IsRequired = false;
            txtTaxCrtPath.Location = new System.Drawing.Point(189, 145);
            txtTaxCrtPath.MaxScaleDigits = 4;
            txtTaxCrtPath.MONEY = false;
            txtTaxCrtPath.Name = "txtTaxCrtPath";
            txtTaxCrtPath.NUMERIC = false;
            txtTaxCrtPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTaxCrtPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtTaxCrtPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTaxCrtPath.SELECT_ALL_ON_FOCUS = true;
            txtTaxCrtPath.Size = new System.Drawing.Size(388, 21);
            txtTaxCrtPath.TabIndex = 14;
            // 
            // lblPrivateKeyPath
            // 
            lblPrivateKeyPath.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblPrivateKeyPath.AutoSize = true;
            lblPrivateKeyPath.Location = new System.Drawing.Point(583, 177);
            lblPrivateKeyPath.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblPrivateKeyPath.Name = "lblPrivateKeyPath";
            lblPrivateKeyPath.Size = new System.Drawing.Size(118, 13);
            lblPrivateKeyPath.TabIndex = 15;
            lblPrivateKeyPath.Text = "مسیر فایل Private Key:";
            // 
            // txtSigningPrivateKeyPath
            // 
            txtSigningPrivateKeyPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtSigningPrivateKeyPath.ALLOW_NEGATIVE = false;
            txtSigningPrivateKeyPath.AllowedCharacter = "";
            txtSigningPrivateKeyPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtSigningPrivateKeyPath.BackColor = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtSigningPrivateKeyPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayout.SetColumnSpan(txtSigningPrivateKeyPath, 4);
            txtSigningPrivateKeyPath.ErrorMessage = null;
            txtSigningPrivateKeyPath.IsRequired = false;
            txtSigningPrivateKeyPath.Location = new System.Drawing.Point(189, 172);
            txtSigningPrivateKeyPath.MaxScaleDigits = 4;
            txtSigningPrivateKeyPath.MONEY = false;
            txtSigningPrivateKeyPath.Name = "txtSigningPrivateKeyPath";
            txtSigningPrivateKeyPath.NUMERIC = false;
            txtSigningPrivateKeyPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtSigningPrivateKeyPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)((byte)234)), ((int)((byte)242)), ((int)((byte)255)));
            txtSigningPrivateKeyPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSigningPrivateKeyPath.SELECT_ALL_ON_FOCUS = true;
            txtSigningPrivateKeyPath.Size = new System.Drawing.Size(388, 21);
            txtSigningPrivateKeyPath.TabIndex = 16;
            // 
            // btnTestTaxConnection
            // 
            btnTestTaxConnection.AutoSize = true;
            tableLayout.SetColumnSpan(btnTestTaxConnection, 3);
            btnTestTaxConnection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnTestTaxConnection.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnTestTaxConnection.Location = new System.Drawing.Point(466, 199);
            btnTestTaxConnection.MinimumSize = new System.Drawing.Size(0, 24);
            btnTestTaxConnection.Name = "btnTestTaxConnection";
            btnTestTaxConnection.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnTestTaxConnection.RootElement.MinSize = new System.Drawing.Size(0, 24);
            btnTestTaxConnection.Size = new System.Drawing.Size(111, 24);
            btnTestTaxConnection.TabIndex = 17;
            btnTestTaxConnection.Text = "تست اتصال به سامانه";
            btnTestTaxConnection.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnTestTaxConnection.Click += BtnTestTaxConnection_Click;
            // 
            // grpOrderSendSettings
            // 
            grpOrderSendSettings.Controls.Add(tableLayoutPanel1);
            grpOrderSendSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            grpOrderSendSettings.Location = new System.Drawing.Point(0, 294);
            grpOrderSendSettings.Name = "grpOrderSendSettings";
            grpOrderSendSettings.Padding = new System.Windows.Forms.Padding(8);
            grpOrderSendSettings.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            grpOrderSendSettings.Size = new System.Drawing.Size(720, 122);
            grpOrderSendSettings.TabIndex = 1;
            grpOrderSendSettings.TabStop = false;
            grpOrderSendSettings.Text = "تنظیمات ثبت سفارش";
            // 
            // chxAskSendToTaxCollectorOnOrderCreate
            // 
            chxAskSendToTaxCollectorOnOrderCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            chxAskSendToTaxCollectorOnOrderCreate.CheckState = System.Windows.Forms.CheckState.Unchecked;
            chxAskSendToTaxCollectorOnOrderCreate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            chxAskSendToTaxCollectorOnOrderCreate.Location = new System.Drawing.Point(396, 3);
            chxAskSendToTaxCollectorOnOrderCreate.Name = "chxAskSendToTaxCollectorOnOrderCreate";
            chxAskSendToTaxCollectorOnOrderCreate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chxAskSendToTaxCollectorOnOrderCreate.Size = new System.Drawing.Size(305, 17);
            chxAskSendToTaxCollectorOnOrderCreate.TabIndex = 0;
            chxAskSendToTaxCollectorOnOrderCreate.Text = "پس از ثبت سفارش، ارسال به سامانه مودیان را از کاربر بپرس";
            chxAskSendToTaxCollectorOnOrderCreate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(chxAskSendToTaxCollectorOnOrderCreate, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(8, 22);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(704, 92);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // UCTaxCollectorConfiguration
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(grpOrderSendSettings);
            Controls.Add(grpMain);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Name = "UCTaxCollectorConfiguration";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Size = new System.Drawing.Size(720, 416);
            grpMain.ResumeLayout(false);
            panelScroll.ResumeLayout(false);
            panelScroll.PerformLayout();
            tableLayout.ResumeLayout(false);
            tableLayout.PerformLayout();
            flowSigningMode.ResumeLayout(false);
            flowSigningMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)useTokenToSigning).EndInit();
            ((System.ComponentModel.ISupportInitialize)usePKToSigning).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnRetriveCertLabels).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnTestTaxConnection).EndInit();
            grpOrderSendSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)chxAskSendToTaxCollectorOnOrderCreate).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayout;
        private System.Windows.Forms.Label lblTaxApiUrl;
        private farsiTextBox txtTaxCollectorApiUrl;
        private System.Windows.Forms.Label lblTaxClientId;
        private farsiTextBox txtTaxClientId;
        private System.Windows.Forms.Label lblSigningMode;
        private System.Windows.Forms.FlowLayoutPanel flowSigningMode;
        private MyRadRadioButton useTokenToSigning;
        private MyRadRadioButton usePKToSigning;
        private System.Windows.Forms.Label lblTokenLib;
        private BelnorelComboBox cmxTokenLib;
        private System.Windows.Forms.Label lblTokenPin;
        private farsiTextBox txtTokenPinCode;
        private MyRadButton btnRetriveCertLabels;
        private System.Windows.Forms.Label lblCertLabel;
        private BelnorelComboBox cmxCertLabel;
        private System.Windows.Forms.Label lblTaxCrtPath;
        private farsiTextBox txtTaxCrtPath;
        private System.Windows.Forms.Label lblPrivateKeyPath;
        private farsiTextBox txtSigningPrivateKeyPath;
        private MyRadButton btnTestTaxConnection;
        private System.Windows.Forms.GroupBox grpOrderSendSettings;
        private Telerik.WinControls.UI.RadCheckBox chxAskSendToTaxCollectorOnOrderCreate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
