namespace smsManager
{
    public partial class FrmConfigSocialMedia : global::Telerik.WinControls.UI.RadForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new System.Windows.Forms.GroupBox();
            dpxonlineFolderingType = new System.Windows.Forms.GroupBox();
            cmxFolderTypePart1 = new global::Telerik.WinControls.UI.RadDropDownList();
            folderingTypePartsEnumManagerBindingSource3 = new System.Windows.Forms.BindingSource(components);
            cmxFolderTypePart4 = new global::Telerik.WinControls.UI.RadDropDownList();
            folderingTypePartsEnumManagerBindingSource = new System.Windows.Forms.BindingSource(components);
            label19 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            cmxFolderTypePart3 = new global::Telerik.WinControls.UI.RadDropDownList();
            folderingTypePartsEnumManagerBindingSource1 = new System.Windows.Forms.BindingSource(components);
            label40 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            cmxFolderTypePart2 = new global::Telerik.WinControls.UI.RadDropDownList();
            folderingTypePartsEnumManagerBindingSource2 = new System.Windows.Forms.BindingSource(components);
            label118 = new System.Windows.Forms.Label();
            txtDefaultOnlineFilesSaveToLocation = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            label115 = new System.Windows.Forms.Label();
            label114 = new System.Windows.Forms.Label();
            btnOpenFolderForOnlineFilesSaveToLocation = new global::Telerik.WinControls.UI.RadButton();
            txtToken = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnSwitchBot = new global::Telerik.WinControls.UI.RadButton();
            btnTestBotToken = new global::Telerik.WinControls.UI.RadButton();
            label1 = new System.Windows.Forms.Label();
            lblBotNotification = new System.Windows.Forms.Label();
            radPageView = new global::Telerik.WinControls.UI.RadPageView();
            pgTelegramyar = new global::Telerik.WinControls.UI.RadPageViewPage();
            groupBox2 = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            lblConnectionState = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnManageProxy = new global::Telerik.WinControls.UI.RadButton();
            txtTel = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnCheckTel = new global::Telerik.WinControls.UI.RadButton();
            picTelegramyar = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            txtReceivedCode = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnCheckReceivedCode = new global::Telerik.WinControls.UI.RadButton();
            lblTelegramyarNotification = new System.Windows.Forms.Label();
            lblRetryTelegramyar = new System.Windows.Forms.LinkLabel();
            lblTelNotification = new System.Windows.Forms.Label();
            lblTelegramPass = new System.Windows.Forms.Label();
            txtTelegramPass = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnCheckAuthWithPassword = new global::Telerik.WinControls.UI.RadButton();
            lblAuthorizationNotification = new System.Windows.Forms.Label();
            btnTelegramyarLogout = new global::Telerik.WinControls.UI.RadButton();
            lblFirstName = new System.Windows.Forms.Label();
            lblLastName = new System.Windows.Forms.Label();
            txtFirstName = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            txtLastName = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnRegister = new global::Telerik.WinControls.UI.RadButton();
            whatsappConfigPage = new global::Telerik.WinControls.UI.RadPageViewPage();
            tblLayoutWhatsappSettings = new global::BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            txtWhatsappNumber = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            panelWhatsappQrArea = new System.Windows.Forms.TableLayoutPanel();
            whatsappLoginQrCode = new System.Windows.Forms.PictureBox();
            lblCountDown = new global::Telerik.WinControls.UI.RadLabel();
            flowLayoutPanelWhatsappStatus = new System.Windows.Forms.FlowLayoutPanel();
            lblWhatsappLoginStep = new System.Windows.Forms.Label();
            btnWhatsappShowDetails = new global::Telerik.WinControls.UI.RadButton();
            lblHowToConnect = new System.Windows.Forms.Label();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            btnLoginWhatsapp = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnLogoutWhatsapp = new global::Telerik.WinControls.UI.RadButton();
            lblWhatsappNumber = new global::Telerik.WinControls.UI.RadLabel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            lblWhatsappLoginSuccess = new global::BELNOREL.UserControls.InheritedControls.MyLabel();
            eitaaConfigPage = new global::Telerik.WinControls.UI.RadPageViewPage();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            lblEitaaConnectedSuccessfully = new global::BELNOREL.UserControls.InheritedControls.MyLabel();
            btnSendEitaaVerification = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            radLabel2 = new global::Telerik.WinControls.UI.RadLabel();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            btnLoginEitaa = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnLogoutEitaa = new global::Telerik.WinControls.UI.RadButton();
            lblCountDownEitaa = new global::Telerik.WinControls.UI.RadLabel();
            txtEitaaNumber = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            eitaaLogo = new System.Windows.Forms.PictureBox();
            lblEitaaVerification = new global::Telerik.WinControls.UI.RadLabel();
            txtEitaaVerificationCode = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblEitaaPassword = new global::Telerik.WinControls.UI.RadLabel();
            txtEitaaPassword = new System.Windows.Forms.TextBox();
            btnSendEitaaPassword = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnResendEitaaCode = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            btnChangeEitaaNumber = new global::BELNOREL.UserControls.InheritedControls.MyRadButton();
            lblEitaaAuthError = new global::Telerik.WinControls.UI.RadLabel();
            radPageViewPage1 = new global::Telerik.WinControls.UI.RadPageViewPage();
            groupBox3 = new System.Windows.Forms.GroupBox();
            panel1 = new System.Windows.Forms.Panel();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            txtDefaultTelegramTempPath = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            txtTelegramyarDelay = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            btnOpenTempFolderPath = new global::Telerik.WinControls.UI.RadButton();
            txtTelegramSignature = new global::BELNOREL.Controls.RadFarsiTextBox();
            lblHeadlessMode = new System.Windows.Forms.Label();
            chxIsHeadlessMode = new System.Windows.Forms.CheckBox();
            timerTelRetry = new System.Windows.Forms.Timer(components);
            btnCancel = new global::Telerik.WinControls.UI.RadButton();
            btnSubmit = new global::Telerik.WinControls.UI.RadButton();
            pnlEnterPhonenumber = new System.Windows.Forms.Panel();
            txtInternationPhoneCode = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            txtPhoneNumber = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnContinueAuthPhonenumber = new global::Telerik.WinControls.UI.RadButton();
            lblAuthPhonenumberMessage = new System.Windows.Forms.Label();
            lnk_SingUpQuestion = new System.Windows.Forms.LinkLabel();
            pnlAuthCode = new System.Windows.Forms.Panel();
            txtAuthCode = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            btnSubmitCode = new global::Telerik.WinControls.UI.RadButton();
            lnkResendCode = new System.Windows.Forms.LinkLabel();
            pnlAuthCloudPassword = new System.Windows.Forms.Panel();
            txtPassword = new System.Windows.Forms.TextBox();
            btnSubmitPassword = new global::Telerik.WinControls.UI.RadButton();
            lblWrongPasswordMessage = new System.Windows.Forms.Label();
            pnlAuthTelegram = new System.Windows.Forms.Panel();
            pnlAuthMessage = new System.Windows.Forms.Panel();
            pnlAuthRegistration = new System.Windows.Forms.Panel();
            pnlAuthEitaaPhone = new System.Windows.Forms.Panel();
            pnlAuthEitaaRegister = new System.Windows.Forms.Panel();
            txtName = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            lblTestResult = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            dpxonlineFolderingType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnOpenFolderForOnlineFilesSaveToLocation).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSwitchBot).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnTestBotToken).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radPageView).BeginInit();
            radPageView.SuspendLayout();
            pgTelegramyar.SuspendLayout();
            groupBox2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnManageProxy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckTel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picTelegramyar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckReceivedCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckAuthWithPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnTelegramyarLogout).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnRegister).BeginInit();
            whatsappConfigPage.SuspendLayout();
            tblLayoutWhatsappSettings.SuspendLayout();
            panelWhatsappQrArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)whatsappLoginQrCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCountDown).BeginInit();
            flowLayoutPanelWhatsappStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnWhatsappShowDetails).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnLoginWhatsapp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnLogoutWhatsapp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblWhatsappNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblWhatsappLoginSuccess).BeginInit();
            eitaaConfigPage.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lblEitaaConnectedSuccessfully).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSendEitaaVerification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)radLabel2).BeginInit();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnLoginEitaa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnLogoutEitaa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblCountDownEitaa).BeginInit();
            ((System.ComponentModel.ISupportInitialize)eitaaLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaVerification).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSendEitaaPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnResendEitaaCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnChangeEitaaNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaAuthError).BeginInit();
            radPageViewPage1.SuspendLayout();
            groupBox3.SuspendLayout();
            panel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnOpenTempFolderPath).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTelegramSignature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(dpxonlineFolderingType);
            groupBox1.Controls.Add(txtDefaultOnlineFilesSaveToLocation);
            groupBox1.Controls.Add(label115);
            groupBox1.Controls.Add(label114);
            groupBox1.Controls.Add(btnOpenFolderForOnlineFilesSaveToLocation);
            groupBox1.Controls.Add(txtToken);
            groupBox1.Controls.Add(btnSwitchBot);
            groupBox1.Controls.Add(btnTestBotToken);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(lblBotNotification);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(612, 212);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // dpxonlineFolderingType
            // 
            dpxonlineFolderingType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dpxonlineFolderingType.Controls.Add(cmxFolderTypePart1);
            dpxonlineFolderingType.Controls.Add(cmxFolderTypePart4);
            dpxonlineFolderingType.Controls.Add(label19);
            dpxonlineFolderingType.Controls.Add(label39);
            dpxonlineFolderingType.Controls.Add(cmxFolderTypePart3);
            dpxonlineFolderingType.Controls.Add(label40);
            dpxonlineFolderingType.Controls.Add(label41);
            dpxonlineFolderingType.Controls.Add(cmxFolderTypePart2);
            dpxonlineFolderingType.Controls.Add(label118);
            dpxonlineFolderingType.Location = new System.Drawing.Point(13, 95);
            dpxonlineFolderingType.Name = "dpxonlineFolderingType";
            dpxonlineFolderingType.Size = new System.Drawing.Size(484, 41);
            dpxonlineFolderingType.TabIndex = 27;
            dpxonlineFolderingType.TabStop = false;
            // 
            // cmxFolderTypePart1
            // 
            cmxFolderTypePart1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmxFolderTypePart1.AutoCompleteDisplayMember = "NAME";
            cmxFolderTypePart1.AutoCompleteValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart1.DataSource = folderingTypePartsEnumManagerBindingSource3;
            cmxFolderTypePart1.DisplayMember = "NAME";
            cmxFolderTypePart1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cmxFolderTypePart1.Location = new System.Drawing.Point(30, 13);
            cmxFolderTypePart1.Name = "cmxFolderTypePart1";
            cmxFolderTypePart1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxFolderTypePart1.Size = new System.Drawing.Size(144, 19);
            cmxFolderTypePart1.TabIndex = 23;
            cmxFolderTypePart1.ValueMember = "NUMERIC_INDEX";
            // 
            // folderingTypePartsEnumManagerBindingSource3
            // 
            folderingTypePartsEnumManagerBindingSource3.DataSource = typeof(global::BELNOREL.ChapyarBT.BUS.folderingTypePartsEnumManager);
            // 
            // cmxFolderTypePart4
            // 
            cmxFolderTypePart4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmxFolderTypePart4.AutoCompleteDisplayMember = "NAME";
            cmxFolderTypePart4.AutoCompleteValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart4.DataSource = folderingTypePartsEnumManagerBindingSource;
            cmxFolderTypePart4.DisplayMember = "NAME";
            cmxFolderTypePart4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cmxFolderTypePart4.Location = new System.Drawing.Point(369, 13);
            cmxFolderTypePart4.Name = "cmxFolderTypePart4";
            cmxFolderTypePart4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxFolderTypePart4.Size = new System.Drawing.Size(144, 19);
            cmxFolderTypePart4.TabIndex = 23;
            cmxFolderTypePart4.ValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart4.Visible = false;
            // 
            // folderingTypePartsEnumManagerBindingSource
            // 
            folderingTypePartsEnumManagerBindingSource.DataSource = typeof(global::BELNOREL.ChapyarBT.BUS.folderingTypePartsEnumManager);
            // 
            // label19
            // 
            label19.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(1, 16);
            label19.Name = "label19";
            label19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label19.Size = new System.Drawing.Size(21, 13);
            label19.TabIndex = 4;
            label19.Text = "...\\";
            // 
            // label39
            // 
            label39.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(126, 16);
            label39.Name = "label39";
            label39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label39.Size = new System.Drawing.Size(12, 13);
            label39.TabIndex = 4;
            label39.Text = "\\";
            // 
            // cmxFolderTypePart3
            // 
            cmxFolderTypePart3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmxFolderTypePart3.AutoCompleteDisplayMember = "NAME";
            cmxFolderTypePart3.AutoCompleteValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart3.DataSource = folderingTypePartsEnumManagerBindingSource1;
            cmxFolderTypePart3.DisplayMember = "NAME";
            cmxFolderTypePart3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cmxFolderTypePart3.Location = new System.Drawing.Point(256, 13);
            cmxFolderTypePart3.Name = "cmxFolderTypePart3";
            cmxFolderTypePart3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxFolderTypePart3.Size = new System.Drawing.Size(144, 19);
            cmxFolderTypePart3.TabIndex = 23;
            cmxFolderTypePart3.ValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart3.Visible = false;
            // 
            // folderingTypePartsEnumManagerBindingSource1
            // 
            folderingTypePartsEnumManagerBindingSource1.DataSource = typeof(global::BELNOREL.ChapyarBT.BUS.folderingTypePartsEnumManager);
            // 
            // label40
            // 
            label40.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(239, 16);
            label40.Name = "label40";
            label40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label40.Size = new System.Drawing.Size(12, 13);
            label40.TabIndex = 4;
            label40.Text = "\\";
            // 
            // label41
            // 
            label41.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(352, 16);
            label41.Name = "label41";
            label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label41.Size = new System.Drawing.Size(12, 13);
            label41.TabIndex = 4;
            label41.Text = "\\";
            label41.Visible = false;
            // 
            // cmxFolderTypePart2
            // 
            cmxFolderTypePart2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmxFolderTypePart2.AutoCompleteDisplayMember = "NAME";
            cmxFolderTypePart2.AutoCompleteValueMember = "NUMERIC_INDEX";
            cmxFolderTypePart2.DataSource = folderingTypePartsEnumManagerBindingSource2;
            cmxFolderTypePart2.DisplayMember = "NAME";
            cmxFolderTypePart2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cmxFolderTypePart2.Location = new System.Drawing.Point(143, 13);
            cmxFolderTypePart2.Name = "cmxFolderTypePart2";
            cmxFolderTypePart2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmxFolderTypePart2.Size = new System.Drawing.Size(144, 19);
            cmxFolderTypePart2.TabIndex = 23;
            cmxFolderTypePart2.ValueMember = "NUMERIC_INDEX";
            // 
            // folderingTypePartsEnumManagerBindingSource2
            // 
            folderingTypePartsEnumManagerBindingSource2.DataSource = typeof(global::BELNOREL.ChapyarBT.BUS.folderingTypePartsEnumManager);
            // 
            // label118
            // 
            label118.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label118.AutoSize = true;
            label118.Location = new System.Drawing.Point(465, 16);
            label118.Name = "label118";
            label118.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label118.Size = new System.Drawing.Size(12, 13);
            label118.TabIndex = 4;
            label118.Text = "\\";
            label118.Visible = false;
            // 
            // txtDefaultOnlineFilesSaveToLocation
            // 
            txtDefaultOnlineFilesSaveToLocation.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtDefaultOnlineFilesSaveToLocation.ALLOW_NEGATIVE = false;
            txtDefaultOnlineFilesSaveToLocation.AllowedCharacter = "";
            txtDefaultOnlineFilesSaveToLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDefaultOnlineFilesSaveToLocation.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtDefaultOnlineFilesSaveToLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDefaultOnlineFilesSaveToLocation.ErrorMessage = null;
            txtDefaultOnlineFilesSaveToLocation.IsRequired = false;
            txtDefaultOnlineFilesSaveToLocation.Location = new System.Drawing.Point(51, 68);
            txtDefaultOnlineFilesSaveToLocation.MaxScaleDigits = 4;
            txtDefaultOnlineFilesSaveToLocation.MONEY = false;
            txtDefaultOnlineFilesSaveToLocation.Name = "txtDefaultOnlineFilesSaveToLocation";
            txtDefaultOnlineFilesSaveToLocation.NUMERIC = false;
            txtDefaultOnlineFilesSaveToLocation.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtDefaultOnlineFilesSaveToLocation.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtDefaultOnlineFilesSaveToLocation.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDefaultOnlineFilesSaveToLocation.SELECT_ALL_ON_FOCUS = true;
            txtDefaultOnlineFilesSaveToLocation.Size = new System.Drawing.Size(446, 20);
            txtDefaultOnlineFilesSaveToLocation.TabIndex = 23;
            // 
            // label115
            // 
            label115.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label115.Location = new System.Drawing.Point(499, 103);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(84, 28);
            label115.TabIndex = 25;
            label115.Text = "نحوه پوشه‌گذاری (چپ به راست):";
            label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label114
            // 
            label114.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label114.Location = new System.Drawing.Point(499, 62);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(114, 28);
            label114.TabIndex = 26;
            label114.Text = "مسیر پیش‌فرض ذخیره تصاویر تلگرامی:";
            label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOpenFolderForOnlineFilesSaveToLocation
            // 
            btnOpenFolderForOnlineFilesSaveToLocation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOpenFolderForOnlineFilesSaveToLocation.Image = smsManager.Properties.Resources.open1;
            btnOpenFolderForOnlineFilesSaveToLocation.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnOpenFolderForOnlineFilesSaveToLocation.Location = new System.Drawing.Point(14, 68);
            btnOpenFolderForOnlineFilesSaveToLocation.Name = "btnOpenFolderForOnlineFilesSaveToLocation";
            btnOpenFolderForOnlineFilesSaveToLocation.Size = new System.Drawing.Size(31, 21);
            btnOpenFolderForOnlineFilesSaveToLocation.TabIndex = 24;
            // 
            // txtToken
            // 
            txtToken.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtToken.ALLOW_NEGATIVE = false;
            txtToken.AllowedCharacter = "";
            txtToken.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtToken.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtToken.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtToken.ErrorMessage = null;
            txtToken.IsRequired = false;
            txtToken.Location = new System.Drawing.Point(89, 42);
            txtToken.MaxScaleDigits = 4;
            txtToken.MONEY = false;
            txtToken.Name = "txtToken";
            txtToken.NUMERIC = false;
            txtToken.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtToken.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtToken.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtToken.SELECT_ALL_ON_FOCUS = true;
            txtToken.Size = new System.Drawing.Size(408, 20);
            txtToken.TabIndex = 1;
            // 
            // btnSwitchBot
            // 
            btnSwitchBot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSwitchBot.Enabled = false;
            btnSwitchBot.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSwitchBot.Image = smsManager.Properties.Resources.refresh5;
            btnSwitchBot.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSwitchBot.Location = new System.Drawing.Point(14, 14);
            btnSwitchBot.Name = "btnSwitchBot";
            btnSwitchBot.Size = new System.Drawing.Size(80, 20);
            btnSwitchBot.TabIndex = 13;
            btnSwitchBot.Text = "تعویض ربات";
            btnSwitchBot.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            btnSwitchBot.Visible = false;
            // 
            // btnTestBotToken
            // 
            btnTestBotToken.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnTestBotToken.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnTestBotToken.Image = smsManager.Properties.Resources.ok;
            btnTestBotToken.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnTestBotToken.Location = new System.Drawing.Point(14, 42);
            btnTestBotToken.Name = "btnTestBotToken";
            btnTestBotToken.Size = new System.Drawing.Size(69, 20);
            btnTestBotToken.TabIndex = 13;
            btnTestBotToken.Text = "ثبت ربات";
            btnTestBotToken.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(503, 44);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(58, 13);
            label1.TabIndex = 0;
            label1.Text = "توکن ربات:";
            // 
            // lblBotNotification
            // 
            lblBotNotification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblBotNotification.ForeColor = System.Drawing.Color.Green;
            lblBotNotification.Location = new System.Drawing.Point(11, 16);
            lblBotNotification.Name = "lblBotNotification";
            lblBotNotification.Size = new System.Drawing.Size(595, 24);
            lblBotNotification.TabIndex = 28;
            lblBotNotification.Text = "توکن ربات را در فیلد زیر وارد کنید.";
            // 
            // radPageView
            // 
            radPageView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            radPageView.Controls.Add(pgTelegramyar);
            radPageView.Controls.Add(whatsappConfigPage);
            radPageView.Controls.Add(eitaaConfigPage);
            radPageView.Controls.Add(radPageViewPage1);
            radPageView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radPageView.Location = new System.Drawing.Point(0, 0);
            radPageView.Name = "radPageView";
            radPageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // radPageView.RootElement
            // 
            ((global::Telerik.WinControls.UI.RadPageViewStripElement)radPageView.GetChildAt(0)).StripButtons = ~global::Telerik.WinControls.UI.StripViewButtons.None;
            ((global::Telerik.WinControls.UI.RadPageViewElement)((global::Telerik.WinControls.UI.RadPageViewStripElement)radPageView.GetChildAt(0))).ShowItemCloseButton = false;
            radPageView.SelectedPage = whatsappConfigPage;
            radPageView.Size = new System.Drawing.Size(669, 362);
            radPageView.TabIndex = 14;
            radPageView.Text = "radPageView1";
            // 
            // pgTelegramyar
            // 
            pgTelegramyar.Controls.Add(groupBox2);
            pgTelegramyar.ItemSize = new System.Drawing.SizeF(54F, 27F);
            pgTelegramyar.Location = new System.Drawing.Point(10, 36);
            pgTelegramyar.Name = "pgTelegramyar";
            pgTelegramyar.Size = new System.Drawing.Size(648, 301);
            pgTelegramyar.Text = "تلگرامیار";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(tableLayoutPanel1);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(648, 301);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(lblConnectionState, 3, 10);
            tableLayoutPanel1.Controls.Add(label2, 0, 1);
            tableLayoutPanel1.Controls.Add(btnManageProxy, 4, 10);
            tableLayoutPanel1.Controls.Add(txtTel, 1, 1);
            tableLayoutPanel1.Controls.Add(btnCheckTel, 2, 1);
            tableLayoutPanel1.Controls.Add(picTelegramyar, 3, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 5);
            tableLayoutPanel1.Controls.Add(txtReceivedCode, 1, 5);
            tableLayoutPanel1.Controls.Add(btnCheckReceivedCode, 2, 5);
            tableLayoutPanel1.Controls.Add(lblTelegramyarNotification, 0, 7);
            tableLayoutPanel1.Controls.Add(lblRetryTelegramyar, 2, 7);
            tableLayoutPanel1.Controls.Add(lblTelNotification, 0, 2);
            tableLayoutPanel1.Controls.Add(lblTelegramPass, 0, 6);
            tableLayoutPanel1.Controls.Add(txtTelegramPass, 1, 6);
            tableLayoutPanel1.Controls.Add(btnCheckAuthWithPassword, 2, 6);
            tableLayoutPanel1.Controls.Add(lblAuthorizationNotification, 0, 0);
            tableLayoutPanel1.Controls.Add(btnTelegramyarLogout, 1, 8);
            tableLayoutPanel1.Controls.Add(lblFirstName, 0, 3);
            tableLayoutPanel1.Controls.Add(lblLastName, 0, 4);
            tableLayoutPanel1.Controls.Add(txtFirstName, 1, 3);
            tableLayoutPanel1.Controls.Add(txtLastName, 1, 4);
            tableLayoutPanel1.Controls.Add(btnRegister, 2, 4);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 11;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(642, 281);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // lblConnectionState
            // 
            lblConnectionState.AutoSize = true;
            lblConnectionState.Location = new System.Drawing.Point(189, 257);
            lblConnectionState.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            lblConnectionState.Name = "lblConnectionState";
            lblConnectionState.Size = new System.Drawing.Size(15, 13);
            lblConnectionState.TabIndex = 15;
            lblConnectionState.Text = "[]";
            lblConnectionState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(545, 30);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 13);
            label2.TabIndex = 1;
            label2.Text = "شماره تلفن:";
            // 
            // btnManageProxy
            // 
            btnManageProxy.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            tableLayoutPanel1.SetColumnSpan(btnManageProxy, 2);
            btnManageProxy.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnManageProxy.Image = smsManager.Properties.Resources.config2;
            btnManageProxy.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnManageProxy.Location = new System.Drawing.Point(50, 254);
            btnManageProxy.Name = "btnManageProxy";
            btnManageProxy.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnManageProxy.Size = new System.Drawing.Size(93, 24);
            btnManageProxy.TabIndex = 12;
            btnManageProxy.Text = "پروکسی";
            btnManageProxy.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // txtTel
            // 
            txtTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            txtTel.ALLOW_NEGATIVE = false;
            txtTel.AllowedCharacter = "";
            txtTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTel.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTel.ErrorMessage = null;
            txtTel.IsRequired = false;
            txtTel.Location = new System.Drawing.Point(345, 26);
            txtTel.MaxScaleDigits = 4;
            txtTel.MONEY = false;
            txtTel.Name = "txtTel";
            txtTel.NUMERIC = true;
            txtTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTel.SELECT_ALL_ON_FOCUS = true;
            txtTel.Size = new System.Drawing.Size(194, 20);
            txtTel.TabIndex = 2;
            txtTel.Text = "0";
            txtTel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCheckTel
            // 
            btnCheckTel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCheckTel.Image = smsManager.Properties.Resources.telegram_16x16_1;
            btnCheckTel.Location = new System.Drawing.Point(210, 26);
            btnCheckTel.Name = "btnCheckTel";
            btnCheckTel.Size = new System.Drawing.Size(129, 21);
            btnCheckTel.TabIndex = 3;
            btnCheckTel.Text = TelegramyarBtnCheckTelText;
            // 
            // picTelegramyar
            // 
            tableLayoutPanel1.SetColumnSpan(picTelegramyar, 2);
            picTelegramyar.Image = smsManager.Properties.Resources.telegramyar;
            picTelegramyar.Location = new System.Drawing.Point(85, 26);
            picTelegramyar.Name = "picTelegramyar";
            tableLayoutPanel1.SetRowSpan(picTelegramyar, 8);
            picTelegramyar.Size = new System.Drawing.Size(119, 105);
            picTelegramyar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picTelegramyar.TabIndex = 0;
            picTelegramyar.TabStop = false;
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(545, 123);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 13);
            label3.TabIndex = 1;
            label3.Text = "کد دریافتی:";
            // 
            // txtReceivedCode
            // 
            txtReceivedCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtReceivedCode.ALLOW_NEGATIVE = false;
            txtReceivedCode.AllowedCharacter = "";
            txtReceivedCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtReceivedCode.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtReceivedCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtReceivedCode.Enabled = false;
            txtReceivedCode.ErrorMessage = null;
            txtReceivedCode.IsRequired = false;
            txtReceivedCode.Location = new System.Drawing.Point(345, 119);
            txtReceivedCode.MaxScaleDigits = 4;
            txtReceivedCode.MONEY = false;
            txtReceivedCode.Name = "txtReceivedCode";
            txtReceivedCode.NUMERIC = true;
            txtReceivedCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtReceivedCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtReceivedCode.SELECT_ALL_ON_FOCUS = true;
            txtReceivedCode.Size = new System.Drawing.Size(194, 20);
            txtReceivedCode.TabIndex = 2;
            txtReceivedCode.Text = "0";
            txtReceivedCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCheckReceivedCode
            // 
            btnCheckReceivedCode.Enabled = false;
            btnCheckReceivedCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCheckReceivedCode.Image = smsManager.Properties.Resources.telegram_16x16_1;
            btnCheckReceivedCode.Location = new System.Drawing.Point(210, 119);
            btnCheckReceivedCode.Name = "btnCheckReceivedCode";
            btnCheckReceivedCode.Size = new System.Drawing.Size(129, 21);
            btnCheckReceivedCode.TabIndex = 3;
            btnCheckReceivedCode.Text = TelegramyarBtnCheckCodeText;
            // 
            // lblTelegramyarNotification
            // 
            lblTelegramyarNotification.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblTelegramyarNotification.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblTelegramyarNotification, 2);
            lblTelegramyarNotification.ForeColor = System.Drawing.Color.Green;
            lblTelegramyarNotification.Location = new System.Drawing.Point(483, 177);
            lblTelegramyarNotification.Name = "lblTelegramyarNotification";
            lblTelegramyarNotification.Size = new System.Drawing.Size(19, 13);
            lblTelegramyarNotification.TabIndex = 1;
            lblTelegramyarNotification.Text = "---";
            // 
            // lblRetryTelegramyar
            // 
            lblRetryTelegramyar.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblRetryTelegramyar.AutoSize = true;
            lblRetryTelegramyar.Location = new System.Drawing.Point(246, 177);
            lblRetryTelegramyar.Name = "lblRetryTelegramyar";
            lblRetryTelegramyar.Size = new System.Drawing.Size(58, 13);
            lblRetryTelegramyar.TabIndex = 4;
            lblRetryTelegramyar.TabStop = true;
            lblRetryTelegramyar.Text = "تلاش مجدد";
            lblRetryTelegramyar.Visible = false;
            // 
            // lblTelNotification
            // 
            lblTelNotification.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblTelNotification.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblTelNotification, 3);
            lblTelNotification.ForeColor = System.Drawing.Color.Blue;
            lblTelNotification.Location = new System.Drawing.Point(241, 50);
            lblTelNotification.Name = "lblTelNotification";
            lblTelNotification.Size = new System.Drawing.Size(368, 13);
            lblTelNotification.TabIndex = 1;
            lblTelNotification.Text = "کد ارسال شده به موبایل یا تلگرامتان را در زیر وارد کنید و دکمه بررسی کد را بزنید";
            lblTelNotification.Visible = false;
            // 
            // lblTelegramPass
            // 
            lblTelegramPass.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblTelegramPass.AutoSize = true;
            lblTelegramPass.Location = new System.Drawing.Point(545, 150);
            lblTelegramPass.Name = "lblTelegramPass";
            lblTelegramPass.Size = new System.Drawing.Size(50, 13);
            lblTelegramPass.TabIndex = 1;
            lblTelegramPass.Text = "رمز شما:";
            lblTelegramPass.Visible = false;
            // 
            // txtTelegramPass
            // 
            txtTelegramPass.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTelegramPass.ALLOW_NEGATIVE = false;
            txtTelegramPass.AllowedCharacter = "";
            txtTelegramPass.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTelegramPass.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTelegramPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTelegramPass.Enabled = false;
            txtTelegramPass.ErrorMessage = null;
            txtTelegramPass.IsRequired = false;
            txtTelegramPass.Location = new System.Drawing.Point(345, 146);
            txtTelegramPass.MaxScaleDigits = 4;
            txtTelegramPass.MONEY = false;
            txtTelegramPass.Name = "txtTelegramPass";
            txtTelegramPass.NUMERIC = false;
            txtTelegramPass.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTelegramPass.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTelegramPass.PasswordChar = '*';
            txtTelegramPass.SELECT_ALL_ON_FOCUS = true;
            txtTelegramPass.Size = new System.Drawing.Size(194, 20);
            txtTelegramPass.TabIndex = 2;
            txtTelegramPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtTelegramPass.Visible = false;
            // 
            // btnCheckAuthWithPassword
            // 
            btnCheckAuthWithPassword.Enabled = false;
            btnCheckAuthWithPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCheckAuthWithPassword.Image = smsManager.Properties.Resources.telegram_16x16_1;
            btnCheckAuthWithPassword.Location = new System.Drawing.Point(210, 146);
            btnCheckAuthWithPassword.Name = "btnCheckAuthWithPassword";
            btnCheckAuthWithPassword.Size = new System.Drawing.Size(129, 21);
            btnCheckAuthWithPassword.TabIndex = 3;
            btnCheckAuthWithPassword.Text = TelegramyarBtnCheckPasswordText;
            btnCheckAuthWithPassword.Visible = false;
            // 
            // lblAuthorizationNotification
            // 
            lblAuthorizationNotification.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblAuthorizationNotification.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(lblAuthorizationNotification, 3);
            lblAuthorizationNotification.ForeColor = System.Drawing.Color.Red;
            lblAuthorizationNotification.Location = new System.Drawing.Point(415, 0);
            lblAuthorizationNotification.Name = "lblAuthorizationNotification";
            lblAuthorizationNotification.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            lblAuthorizationNotification.Size = new System.Drawing.Size(19, 23);
            lblAuthorizationNotification.TabIndex = 1;
            lblAuthorizationNotification.Text = "---";
            lblAuthorizationNotification.Visible = false;
            // 
            // btnTelegramyarLogout
            // 
            btnTelegramyarLogout.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnTelegramyarLogout.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnTelegramyarLogout.Image = smsManager.Properties.Resources.logout_16x16_1;
            btnTelegramyarLogout.Location = new System.Drawing.Point(345, 200);
            btnTelegramyarLogout.Name = "btnTelegramyarLogout";
            btnTelegramyarLogout.Size = new System.Drawing.Size(115, 21);
            btnTelegramyarLogout.TabIndex = 3;
            btnTelegramyarLogout.Text = TelegramyarBtnLogoutText;
            btnTelegramyarLogout.Visible = false;
            // 
            // lblFirstName
            // 
            lblFirstName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblFirstName.AutoSize = true;
            lblFirstName.Location = new System.Drawing.Point(545, 69);
            lblFirstName.Name = "lblFirstName";
            lblFirstName.Size = new System.Drawing.Size(24, 13);
            lblFirstName.TabIndex = 1;
            lblFirstName.Text = "نام:";
            lblFirstName.Visible = false;
            // 
            // lblLastName
            // 
            lblLastName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblLastName.AutoSize = true;
            lblLastName.Location = new System.Drawing.Point(545, 96);
            lblLastName.Name = "lblLastName";
            lblLastName.Size = new System.Drawing.Size(69, 13);
            lblLastName.TabIndex = 1;
            lblLastName.Text = "نام خانوادگی:";
            lblLastName.Visible = false;
            // 
            // txtFirstName
            // 
            txtFirstName.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtFirstName.ALLOW_NEGATIVE = false;
            txtFirstName.AllowedCharacter = "";
            txtFirstName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtFirstName.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFirstName.ErrorMessage = null;
            txtFirstName.IsRequired = false;
            txtFirstName.Location = new System.Drawing.Point(345, 66);
            txtFirstName.MaxScaleDigits = 4;
            txtFirstName.MONEY = false;
            txtFirstName.Name = "txtFirstName";
            txtFirstName.NUMERIC = false;
            txtFirstName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtFirstName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtFirstName.SELECT_ALL_ON_FOCUS = true;
            txtFirstName.Size = new System.Drawing.Size(194, 20);
            txtFirstName.TabIndex = 2;
            txtFirstName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtFirstName.Visible = false;
            // 
            // txtLastName
            // 
            txtLastName.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtLastName.ALLOW_NEGATIVE = false;
            txtLastName.AllowedCharacter = "";
            txtLastName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtLastName.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtLastName.ErrorMessage = null;
            txtLastName.IsRequired = false;
            txtLastName.Location = new System.Drawing.Point(345, 92);
            txtLastName.MaxScaleDigits = 4;
            txtLastName.MONEY = false;
            txtLastName.Name = "txtLastName";
            txtLastName.NUMERIC = false;
            txtLastName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtLastName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtLastName.SELECT_ALL_ON_FOCUS = true;
            txtLastName.Size = new System.Drawing.Size(194, 20);
            txtLastName.TabIndex = 2;
            txtLastName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtLastName.Visible = false;
            // 
            // btnRegister
            // 
            btnRegister.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnRegister.Image = smsManager.Properties.Resources.telegram_16x16_1;
            btnRegister.Location = new System.Drawing.Point(210, 92);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new System.Drawing.Size(129, 21);
            btnRegister.TabIndex = 3;
            btnRegister.Text = "ثبت نام";
            btnRegister.Visible = false;
            // 
            // whatsappConfigPage
            // 
            whatsappConfigPage.Controls.Add(tblLayoutWhatsappSettings);
            whatsappConfigPage.ItemSize = new System.Drawing.SizeF(51F, 27F);
            whatsappConfigPage.Location = new System.Drawing.Point(10, 36);
            whatsappConfigPage.Name = "whatsappConfigPage";
            whatsappConfigPage.Size = new System.Drawing.Size(648, 315);
            whatsappConfigPage.Text = "واتساپ";
            // 
            // tblLayoutWhatsappSettings
            // 
            tblLayoutWhatsappSettings.ColumnCount = 4;
            tblLayoutWhatsappSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblLayoutWhatsappSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblLayoutWhatsappSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblLayoutWhatsappSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tblLayoutWhatsappSettings.Controls.Add(txtWhatsappNumber, 1, 0);
            tblLayoutWhatsappSettings.Controls.Add(panelWhatsappQrArea, 0, 2);
            tblLayoutWhatsappSettings.Controls.Add(lblHowToConnect, 2, 2);
            tblLayoutWhatsappSettings.Controls.Add(flowLayoutPanel1, 2, 0);
            tblLayoutWhatsappSettings.Controls.Add(lblWhatsappNumber, 0, 0);
            tblLayoutWhatsappSettings.Controls.Add(pictureBox1, 3, 2);
            tblLayoutWhatsappSettings.Controls.Add(lblWhatsappLoginSuccess, 2, 1);
            tblLayoutWhatsappSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            tblLayoutWhatsappSettings.Location = new System.Drawing.Point(0, 0);
            tblLayoutWhatsappSettings.Name = "tblLayoutWhatsappSettings";
            tblLayoutWhatsappSettings.Padding = new System.Windows.Forms.Padding(3);
            tblLayoutWhatsappSettings.RowCount = 4;
            tblLayoutWhatsappSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblLayoutWhatsappSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblLayoutWhatsappSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblLayoutWhatsappSettings.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tblLayoutWhatsappSettings.Size = new System.Drawing.Size(648, 315);
            tblLayoutWhatsappSettings.TabIndex = 1;
            // 
            // txtWhatsappNumber
            // 
            txtWhatsappNumber.ALLOW_ADD_ZERO_AT_FIRST = true;
            txtWhatsappNumber.ALLOW_NEGATIVE = false;
            txtWhatsappNumber.AllowedCharacter = "";
            txtWhatsappNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtWhatsappNumber.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtWhatsappNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtWhatsappNumber.ErrorMessage = null;
            txtWhatsappNumber.IsRequired = false;
            txtWhatsappNumber.Location = new System.Drawing.Point(419, 9);
            txtWhatsappNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            txtWhatsappNumber.MaxScaleDigits = 0;
            txtWhatsappNumber.MONEY = false;
            txtWhatsappNumber.Name = "txtWhatsappNumber";
            txtWhatsappNumber.NUMERIC = true;
            txtWhatsappNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtWhatsappNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtWhatsappNumber.SELECT_ALL_ON_FOCUS = true;
            txtWhatsappNumber.Size = new System.Drawing.Size(136, 20);
            txtWhatsappNumber.TabIndex = 2;
            txtWhatsappNumber.Text = "9890123456789";
            txtWhatsappNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelWhatsappQrArea
            // 
            panelWhatsappQrArea.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelWhatsappQrArea.ColumnCount = 1;
            tblLayoutWhatsappSettings.SetColumnSpan(panelWhatsappQrArea, 2);
            panelWhatsappQrArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelWhatsappQrArea.Controls.Add(whatsappLoginQrCode, 0, 0);
            panelWhatsappQrArea.Controls.Add(lblCountDown, 0, 1);
            panelWhatsappQrArea.Controls.Add(flowLayoutPanelWhatsappStatus, 0, 2);
            panelWhatsappQrArea.Location = new System.Drawing.Point(419, 63);
            panelWhatsappQrArea.Name = "panelWhatsappQrArea";
            panelWhatsappQrArea.RowCount = 3;
            panelWhatsappQrArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            panelWhatsappQrArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            panelWhatsappQrArea.RowStyles.Add(new System.Windows.Forms.RowStyle());
            panelWhatsappQrArea.Size = new System.Drawing.Size(223, 228);
            panelWhatsappQrArea.TabIndex = 8;
            // 
            // whatsappLoginQrCode
            // 
            whatsappLoginQrCode.Anchor = System.Windows.Forms.AnchorStyles.None;
            whatsappLoginQrCode.Location = new System.Drawing.Point(21, 3);
            whatsappLoginQrCode.Name = "whatsappLoginQrCode";
            whatsappLoginQrCode.Size = new System.Drawing.Size(182, 166);
            whatsappLoginQrCode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            whatsappLoginQrCode.TabIndex = 1;
            whatsappLoginQrCode.TabStop = false;
            whatsappLoginQrCode.Visible = false;
            // 
            // lblCountDown
            // 
            lblCountDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblCountDown.AutoSize = false;
            lblCountDown.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            lblCountDown.Location = new System.Drawing.Point(72, 175);
            lblCountDown.Name = "lblCountDown";
            lblCountDown.Size = new System.Drawing.Size(80, 18);
            lblCountDown.TabIndex = 6;
            lblCountDown.Text = "01:00";
            lblCountDown.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblCountDown.Visible = false;
            // 
            // flowLayoutPanelWhatsappStatus
            // 
            flowLayoutPanelWhatsappStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            flowLayoutPanelWhatsappStatus.AutoSize = true;
            flowLayoutPanelWhatsappStatus.Controls.Add(lblWhatsappLoginStep);
            flowLayoutPanelWhatsappStatus.Controls.Add(btnWhatsappShowDetails);
            flowLayoutPanelWhatsappStatus.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            flowLayoutPanelWhatsappStatus.Location = new System.Drawing.Point(44, 199);
            flowLayoutPanelWhatsappStatus.Name = "flowLayoutPanelWhatsappStatus";
            flowLayoutPanelWhatsappStatus.Size = new System.Drawing.Size(136, 26);
            flowLayoutPanelWhatsappStatus.TabIndex = 9;
            flowLayoutPanelWhatsappStatus.WrapContents = false;
            // 
            // lblWhatsappLoginStep
            // 
            lblWhatsappLoginStep.Anchor = System.Windows.Forms.AnchorStyles.None;
            lblWhatsappLoginStep.AutoSize = true;
            lblWhatsappLoginStep.Location = new System.Drawing.Point(6, 7);
            lblWhatsappLoginStep.Margin = new System.Windows.Forms.Padding(3, 4, 6, 3);
            lblWhatsappLoginStep.Name = "lblWhatsappLoginStep";
            lblWhatsappLoginStep.Size = new System.Drawing.Size(17, 13);
            lblWhatsappLoginStep.TabIndex = 0;
            lblWhatsappLoginStep.Text = "—";
            lblWhatsappLoginStep.Visible = false;
            // 
            // btnWhatsappShowDetails
            // 
            btnWhatsappShowDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnWhatsappShowDetails.Location = new System.Drawing.Point(29, 3);
            btnWhatsappShowDetails.Name = "btnWhatsappShowDetails";
            btnWhatsappShowDetails.Size = new System.Drawing.Size(104, 20);
            btnWhatsappShowDetails.TabIndex = 1;
            btnWhatsappShowDetails.Text = "نمایش جزییات";
            btnWhatsappShowDetails.Visible = false;
            // 
            // lblHowToConnect
            // 
            lblHowToConnect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblHowToConnect.Location = new System.Drawing.Point(145, 66);
            lblHowToConnect.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblHowToConnect.Name = "lblHowToConnect";
            lblHowToConnect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblHowToConnect.Size = new System.Drawing.Size(268, 216);
            lblHowToConnect.TabIndex = 0;
            lblHowToConnect.Text = "راهنما:";
            lblHowToConnect.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(btnLoginWhatsapp);
            flowLayoutPanel1.Controls.Add(btnLogoutWhatsapp);
            flowLayoutPanel1.Location = new System.Drawing.Point(192, 3);
            flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new System.Drawing.Size(224, 31);
            flowLayoutPanel1.TabIndex = 5;
            // 
            // btnLoginWhatsapp
            // 
            btnLoginWhatsapp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnLoginWhatsapp.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnLoginWhatsapp.Location = new System.Drawing.Point(124, 6);
            btnLoginWhatsapp.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnLoginWhatsapp.Name = "btnLoginWhatsapp";
            btnLoginWhatsapp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnLoginWhatsapp.Size = new System.Drawing.Size(97, 20);
            btnLoginWhatsapp.TabIndex = 3;
            btnLoginWhatsapp.Text = "ورود";
            btnLoginWhatsapp.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnLoginWhatsapp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnLogoutWhatsapp
            // 
            btnLogoutWhatsapp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnLogoutWhatsapp.Image = smsManager.Properties.Resources.logout_16x16_1;
            btnLogoutWhatsapp.Location = new System.Drawing.Point(3, 6);
            btnLogoutWhatsapp.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnLogoutWhatsapp.Name = "btnLogoutWhatsapp";
            btnLogoutWhatsapp.Size = new System.Drawing.Size(115, 22);
            btnLogoutWhatsapp.TabIndex = 4;
            btnLogoutWhatsapp.Text = "خروج از واتساپ";
            btnLogoutWhatsapp.Visible = false;
            // 
            // lblWhatsappNumber
            // 
            lblWhatsappNumber.Location = new System.Drawing.Point(561, 9);
            lblWhatsappNumber.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblWhatsappNumber.Name = "lblWhatsappNumber";
            lblWhatsappNumber.Size = new System.Drawing.Size(75, 18);
            lblWhatsappNumber.TabIndex = 6;
            lblWhatsappNumber.Text = "شماره واتساپ:";
            lblWhatsappNumber.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = smsManager.Properties.Resources.whatsapp;
            pictureBox1.Location = new System.Drawing.Point(20, 63);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(119, 105);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 7;
            pictureBox1.TabStop = false;
            // 
            // lblWhatsappLoginSuccess
            // 
            lblWhatsappLoginSuccess.ForeColor = System.Drawing.Color.Green;
            lblWhatsappLoginSuccess.Location = new System.Drawing.Point(260, 40);
            lblWhatsappLoginSuccess.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblWhatsappLoginSuccess.Name = "lblWhatsappLoginSuccess";
            lblWhatsappLoginSuccess.Size = new System.Drawing.Size(147, 17);
            lblWhatsappLoginSuccess.TabIndex = 0;
            lblWhatsappLoginSuccess.Text = "✅ اتصال با موفقیت انجام شد.";
            lblWhatsappLoginSuccess.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblWhatsappLoginSuccess.Visible = false;
            // 
            // eitaaConfigPage
            // 
            eitaaConfigPage.Controls.Add(tableLayoutPanel3);
            eitaaConfigPage.ItemSize = new System.Drawing.SizeF(76F, 27F);
            eitaaConfigPage.Location = new System.Drawing.Point(10, 36);
            eitaaConfigPage.Name = "eitaaConfigPage";
            eitaaConfigPage.Size = new System.Drawing.Size(648, 301);
            eitaaConfigPage.Text = "پیامرسان ایتا";
            // 
            // tableLayoutPanel3
            // 
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel3.Controls.Add(lblEitaaConnectedSuccessfully, 0, 3);
            tableLayoutPanel3.Controls.Add(btnSendEitaaVerification, 2, 1);
            tableLayoutPanel3.Controls.Add(radLabel2, 0, 0);
            tableLayoutPanel3.Controls.Add(flowLayoutPanel2, 2, 0);
            tableLayoutPanel3.Controls.Add(txtEitaaNumber, 1, 0);
            tableLayoutPanel3.Controls.Add(eitaaLogo, 3, 1);
            tableLayoutPanel3.Controls.Add(lblEitaaVerification, 0, 1);
            tableLayoutPanel3.Controls.Add(txtEitaaVerificationCode, 1, 1);
            tableLayoutPanel3.Controls.Add(lblEitaaPassword, 0, 2);
            tableLayoutPanel3.Controls.Add(txtEitaaPassword, 1, 2);
            tableLayoutPanel3.Controls.Add(btnSendEitaaPassword, 2, 2);
            tableLayoutPanel3.Controls.Add(lblEitaaAuthError, 0, 4);
            tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 5;
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel3.Size = new System.Drawing.Size(648, 301);
            tableLayoutPanel3.TabIndex = 0;
            // 
            // lblEitaaConnectedSuccessfully
            // 
            tableLayoutPanel3.SetColumnSpan(lblEitaaConnectedSuccessfully, 2);
            lblEitaaConnectedSuccessfully.ForeColor = System.Drawing.Color.Green;
            lblEitaaConnectedSuccessfully.Location = new System.Drawing.Point(492, 148);
            lblEitaaConnectedSuccessfully.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblEitaaConnectedSuccessfully.Name = "lblEitaaConnectedSuccessfully";
            lblEitaaConnectedSuccessfully.Size = new System.Drawing.Size(147, 17);
            lblEitaaConnectedSuccessfully.TabIndex = 11;
            lblEitaaConnectedSuccessfully.Text = "✅ اتصال با موفقیت انجام شد.";
            lblEitaaConnectedSuccessfully.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblEitaaConnectedSuccessfully.Visible = false;
            // 
            // btnSendEitaaVerification
            // 
            btnSendEitaaVerification.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSendEitaaVerification.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSendEitaaVerification.Location = new System.Drawing.Point(368, 37);
            btnSendEitaaVerification.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnSendEitaaVerification.Name = "btnSendEitaaVerification";
            btnSendEitaaVerification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSendEitaaVerification.Size = new System.Drawing.Size(97, 20);
            btnSendEitaaVerification.TabIndex = 3;
            btnSendEitaaVerification.Text = TelegramyarBtnCheckCodeText;
            btnSendEitaaVerification.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSendEitaaVerification.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSendEitaaVerification.Visible = false;
            // 
            // radLabel2
            // 
            radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radLabel2.Location = new System.Drawing.Point(578, 6);
            radLabel2.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new System.Drawing.Size(61, 18);
            radLabel2.TabIndex = 9;
            radLabel2.Text = "شماره تلفن:";
            radLabel2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.AutoSize = true;
            flowLayoutPanel2.Controls.Add(btnLoginEitaa);
            flowLayoutPanel2.Controls.Add(btnChangeEitaaNumber);
            flowLayoutPanel2.Controls.Add(btnResendEitaaCode);
            flowLayoutPanel2.Controls.Add(btnLogoutEitaa);
            flowLayoutPanel2.Controls.Add(lblCountDownEitaa);
            flowLayoutPanel2.Location = new System.Drawing.Point(205, 0);
            flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new System.Drawing.Size(263, 31);
            flowLayoutPanel2.TabIndex = 8;
            // 
            // btnLoginEitaa
            // 
            btnLoginEitaa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnLoginEitaa.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnLoginEitaa.Location = new System.Drawing.Point(163, 6);
            btnLoginEitaa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnLoginEitaa.Name = "btnLoginEitaa";
            btnLoginEitaa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnLoginEitaa.Size = new System.Drawing.Size(97, 20);
            btnLoginEitaa.TabIndex = 3;
            btnLoginEitaa.Text = TelegramyarBtnCheckTelText;
            btnLoginEitaa.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnLoginEitaa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnLogoutEitaa
            // 
            btnLogoutEitaa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnLogoutEitaa.Image = smsManager.Properties.Resources.logout_16x16_1;
            btnLogoutEitaa.Location = new System.Drawing.Point(42, 6);
            btnLogoutEitaa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnLogoutEitaa.Name = "btnLogoutEitaa";
            btnLogoutEitaa.Size = new System.Drawing.Size(115, 22);
            btnLogoutEitaa.TabIndex = 4;
            btnLogoutEitaa.Text = "خروج از ایتا";
            btnLogoutEitaa.Visible = false;
            // 
            // lblCountDownEitaa
            // 
            lblCountDownEitaa.Location = new System.Drawing.Point(3, 6);
            lblCountDownEitaa.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            lblCountDownEitaa.Name = "lblCountDownEitaa";
            lblCountDownEitaa.Size = new System.Drawing.Size(33, 18);
            lblCountDownEitaa.TabIndex = 6;
            lblCountDownEitaa.Text = "01:00";
            lblCountDownEitaa.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblCountDownEitaa.Visible = false;
            // 
            // txtEitaaNumber
            // 
            txtEitaaNumber.ALLOW_ADD_ZERO_AT_FIRST = true;
            txtEitaaNumber.ALLOW_NEGATIVE = false;
            txtEitaaNumber.AllowedCharacter = "";
            txtEitaaNumber.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtEitaaNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEitaaNumber.ErrorMessage = null;
            txtEitaaNumber.IsRequired = false;
            txtEitaaNumber.Location = new System.Drawing.Point(471, 6);
            txtEitaaNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            txtEitaaNumber.MaxScaleDigits = 0;
            txtEitaaNumber.MONEY = false;
            txtEitaaNumber.Name = "txtEitaaNumber";
            txtEitaaNumber.NUMERIC = true;
            txtEitaaNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtEitaaNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtEitaaNumber.SELECT_ALL_ON_FOCUS = true;
            txtEitaaNumber.Size = new System.Drawing.Size(101, 20);
            txtEitaaNumber.TabIndex = 7;
            txtEitaaNumber.Text = "9890123456789";
            txtEitaaNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // eitaaLogo
            // 
            eitaaLogo.Image = smsManager.Properties.Resources.Eitaa;
            eitaaLogo.Location = new System.Drawing.Point(83, 34);
            eitaaLogo.Name = "eitaaLogo";
            tableLayoutPanel3.SetRowSpan(eitaaLogo, 2);
            eitaaLogo.Size = new System.Drawing.Size(119, 105);
            eitaaLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            eitaaLogo.TabIndex = 10;
            eitaaLogo.TabStop = false;
            // 
            // lblEitaaVerification
            // 
            lblEitaaVerification.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblEitaaVerification.Location = new System.Drawing.Point(578, 37);
            lblEitaaVerification.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblEitaaVerification.Name = "lblEitaaVerification";
            lblEitaaVerification.Size = new System.Drawing.Size(60, 18);
            lblEitaaVerification.TabIndex = 9;
            lblEitaaVerification.Text = "کد دریافتی:";
            lblEitaaVerification.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblEitaaVerification.Visible = false;
            // 
            // txtEitaaVerificationCode
            // 
            txtEitaaVerificationCode.ALLOW_ADD_ZERO_AT_FIRST = true;
            txtEitaaVerificationCode.ALLOW_NEGATIVE = false;
            txtEitaaVerificationCode.AllowedCharacter = "";
            txtEitaaVerificationCode.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtEitaaVerificationCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEitaaVerificationCode.ErrorMessage = null;
            txtEitaaVerificationCode.IsRequired = false;
            txtEitaaVerificationCode.Location = new System.Drawing.Point(471, 37);
            txtEitaaVerificationCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            txtEitaaVerificationCode.MaxScaleDigits = 0;
            txtEitaaVerificationCode.MONEY = false;
            txtEitaaVerificationCode.Name = "txtEitaaVerificationCode";
            txtEitaaVerificationCode.NUMERIC = true;
            txtEitaaVerificationCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtEitaaVerificationCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtEitaaVerificationCode.SELECT_ALL_ON_FOCUS = true;
            txtEitaaVerificationCode.Size = new System.Drawing.Size(101, 20);
            txtEitaaVerificationCode.TabIndex = 7;
            txtEitaaVerificationCode.Text = "0";
            txtEitaaVerificationCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtEitaaVerificationCode.Visible = false;
            // 
            // lblEitaaPassword
            // 
            lblEitaaPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblEitaaPassword.Location = new System.Drawing.Point(578, 66);
            lblEitaaPassword.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblEitaaPassword.Name = "lblEitaaPassword";
            lblEitaaPassword.Size = new System.Drawing.Size(46, 18);
            lblEitaaPassword.TabIndex = 9;
            lblEitaaPassword.Text = "رمز شما:";
            lblEitaaPassword.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            lblEitaaPassword.Visible = false;
            // 
            // txtEitaaPassword
            // 
            txtEitaaPassword.BackColor = System.Drawing.Color.White;
            txtEitaaPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtEitaaPassword.Location = new System.Drawing.Point(471, 66);
            txtEitaaPassword.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            txtEitaaPassword.Name = "txtEitaaPassword";
            txtEitaaPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtEitaaPassword.Size = new System.Drawing.Size(101, 20);
            txtEitaaPassword.TabIndex = 7;
            txtEitaaPassword.UseSystemPasswordChar = true;
            txtEitaaPassword.Visible = false;
            // 
            // btnSendEitaaPassword
            // 
            btnSendEitaaPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSendEitaaPassword.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSendEitaaPassword.Location = new System.Drawing.Point(368, 66);
            btnSendEitaaPassword.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnSendEitaaPassword.Name = "btnSendEitaaPassword";
            btnSendEitaaPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSendEitaaPassword.Size = new System.Drawing.Size(97, 20);
            btnSendEitaaPassword.TabIndex = 3;
            btnSendEitaaPassword.Text = "بررسی رمز";
            btnSendEitaaPassword.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            btnSendEitaaPassword.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSendEitaaPassword.Visible = false;
            // 
            // btnResendEitaaCode
            // 
            btnResendEitaaCode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnResendEitaaCode.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnResendEitaaCode.Name = "btnResendEitaaCode";
            btnResendEitaaCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnResendEitaaCode.Size = new System.Drawing.Size(97, 20);
            btnResendEitaaCode.TabIndex = 5;
            btnResendEitaaCode.Text = "ارسال مجدد کد";
            btnResendEitaaCode.Visible = false;
            // 
            // btnChangeEitaaNumber
            // 
            btnChangeEitaaNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnChangeEitaaNumber.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            btnChangeEitaaNumber.Name = "btnChangeEitaaNumber";
            btnChangeEitaaNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnChangeEitaaNumber.Size = new System.Drawing.Size(97, 20);
            btnChangeEitaaNumber.TabIndex = 4;
            btnChangeEitaaNumber.Text = "تغییر شماره";
            btnChangeEitaaNumber.Visible = false;
            // 
            // lblEitaaAuthError
            // 
            lblEitaaAuthError.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            tableLayoutPanel3.SetColumnSpan(lblEitaaAuthError, 3);
            lblEitaaAuthError.ForeColor = System.Drawing.Color.Firebrick;
            lblEitaaAuthError.Margin = new System.Windows.Forms.Padding(9, 6, 3, 3);
            lblEitaaAuthError.Name = "lblEitaaAuthError";
            lblEitaaAuthError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblEitaaAuthError.TabIndex = 12;
            lblEitaaAuthError.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            lblEitaaAuthError.Visible = false;
            // 
            // radPageViewPage1
            // 
            radPageViewPage1.Controls.Add(groupBox3);
            radPageViewPage1.ItemSize = new System.Drawing.SizeF(71F, 27F);
            radPageViewPage1.Location = new System.Drawing.Point(10, 36);
            radPageViewPage1.Name = "radPageViewPage1";
            radPageViewPage1.Size = new System.Drawing.Size(648, 301);
            radPageViewPage1.Text = "پیش‌فرض‌ها";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(panel1);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(648, 301);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(tableLayoutPanel2);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(642, 281);
            panel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 144F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 307F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
            tableLayoutPanel2.Controls.Add(label4, 0, 1);
            tableLayoutPanel2.Controls.Add(txtDefaultTelegramTempPath, 1, 1);
            tableLayoutPanel2.Controls.Add(label5, 0, 0);
            tableLayoutPanel2.Controls.Add(label6, 0, 2);
            tableLayoutPanel2.Controls.Add(txtTelegramyarDelay, 1, 2);
            tableLayoutPanel2.Controls.Add(label7, 0, 3);
            tableLayoutPanel2.Controls.Add(label8, 2, 2);
            tableLayoutPanel2.Controls.Add(btnOpenTempFolderPath, 3, 1);
            tableLayoutPanel2.Controls.Add(txtTelegramSignature, 1, 3);
            tableLayoutPanel2.Controls.Add(lblHeadlessMode, 0, 4);
            tableLayoutPanel2.Controls.Add(chxIsHeadlessMode, 1, 4);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 6;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(642, 281);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(525, 54);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(113, 26);
            label4.TabIndex = 0;
            label4.Text = "مسیر پیش‌فرض ذخیره فایل‌های موقتی:";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDefaultTelegramTempPath
            // 
            txtDefaultTelegramTempPath.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtDefaultTelegramTempPath.ALLOW_NEGATIVE = false;
            txtDefaultTelegramTempPath.AllowedCharacter = "";
            txtDefaultTelegramTempPath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDefaultTelegramTempPath.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtDefaultTelegramTempPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tableLayoutPanel2.SetColumnSpan(txtDefaultTelegramTempPath, 2);
            txtDefaultTelegramTempPath.ErrorMessage = null;
            txtDefaultTelegramTempPath.IsRequired = false;
            txtDefaultTelegramTempPath.Location = new System.Drawing.Point(74, 56);
            txtDefaultTelegramTempPath.MaxScaleDigits = 4;
            txtDefaultTelegramTempPath.MONEY = false;
            txtDefaultTelegramTempPath.Name = "txtDefaultTelegramTempPath";
            txtDefaultTelegramTempPath.NUMERIC = false;
            txtDefaultTelegramTempPath.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtDefaultTelegramTempPath.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtDefaultTelegramTempPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDefaultTelegramTempPath.SELECT_ALL_ON_FOCUS = true;
            txtDefaultTelegramTempPath.Size = new System.Drawing.Size(445, 20);
            txtDefaultTelegramTempPath.TabIndex = 1;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label5.AutoSize = true;
            tableLayoutPanel2.SetColumnSpan(label5, 4);
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            label5.ForeColor = System.Drawing.Color.Red;
            label5.Location = new System.Drawing.Point(58, 20);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(581, 13);
            label5.TabIndex = 0;
            label5.Text = "* مسیری که فایل‌های موقتی تلگرامیار مثل تصاویر واترمارک دار شده در آن قرار می‌گیرد را در زیر مشخص کنید.";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(525, 87);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(71, 13);
            label6.TabIndex = 0;
            label6.Text = "تاخیر بین پیام:";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTelegramyarDelay
            // 
            txtTelegramyarDelay.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTelegramyarDelay.ALLOW_NEGATIVE = false;
            txtTelegramyarDelay.AllowedCharacter = "";
            txtTelegramyarDelay.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTelegramyarDelay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTelegramyarDelay.ErrorMessage = null;
            txtTelegramyarDelay.IsRequired = false;
            txtTelegramyarDelay.Location = new System.Drawing.Point(381, 84);
            txtTelegramyarDelay.MaxScaleDigits = 4;
            txtTelegramyarDelay.MONEY = false;
            txtTelegramyarDelay.Name = "txtTelegramyarDelay";
            txtTelegramyarDelay.NUMERIC = true;
            txtTelegramyarDelay.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTelegramyarDelay.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTelegramyarDelay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTelegramyarDelay.SELECT_ALL_ON_FOCUS = true;
            txtTelegramyarDelay.Size = new System.Drawing.Size(138, 20);
            txtTelegramyarDelay.TabIndex = 1;
            txtTelegramyarDelay.Text = "60";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(525, 137);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(32, 13);
            label7.TabIndex = 0;
            label7.Text = "امضا:";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(349, 87);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(26, 13);
            label8.TabIndex = 0;
            label8.Text = "ثانیه";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOpenTempFolderPath
            // 
            btnOpenTempFolderPath.Anchor = System.Windows.Forms.AnchorStyles.Left;
            btnOpenTempFolderPath.Image = smsManager.Properties.Resources.open1;
            btnOpenTempFolderPath.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnOpenTempFolderPath.Location = new System.Drawing.Point(40, 56);
            btnOpenTempFolderPath.Name = "btnOpenTempFolderPath";
            btnOpenTempFolderPath.Size = new System.Drawing.Size(28, 22);
            btnOpenTempFolderPath.TabIndex = 2;
            // 
            // txtTelegramSignature
            // 
            txtTelegramSignature.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtTelegramSignature.ALLOW_NEGATIVE = false;
            txtTelegramSignature.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTelegramSignature.AutoSize = false;
            txtTelegramSignature.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            tableLayoutPanel2.SetColumnSpan(txtTelegramSignature, 2);
            txtTelegramSignature.Location = new System.Drawing.Point(74, 110);
            txtTelegramSignature.MONEY = false;
            txtTelegramSignature.Multiline = true;
            txtTelegramSignature.Name = "txtTelegramSignature";
            txtTelegramSignature.NullText = "متنی که به طور ثابت به انتهای پیام‌های ارسالی در شبکه‌های اجتماعی اضافه میشود.";
            txtTelegramSignature.NUMERIC = false;
            txtTelegramSignature.ON_FOCUS_COLOR = System.Drawing.Color.White;
            txtTelegramSignature.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            txtTelegramSignature.SELECT_ALL_ON_FOCUS = true;
            txtTelegramSignature.Size = new System.Drawing.Size(445, 67);
            txtTelegramSignature.TabIndex = 3;
            // 
            // lblHeadlessMode
            // 
            lblHeadlessMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            lblHeadlessMode.AutoSize = true;
            lblHeadlessMode.Location = new System.Drawing.Point(525, 181);
            lblHeadlessMode.Name = "lblHeadlessMode";
            lblHeadlessMode.Size = new System.Drawing.Size(114, 26);
            lblHeadlessMode.TabIndex = 5;
            lblHeadlessMode.Text = "مرورگر Headless (بدون پنجره):";
            lblHeadlessMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblHeadlessMode.Visible = false;
            // 
            // chxIsHeadlessMode
            // 
            chxIsHeadlessMode.Anchor = System.Windows.Forms.AnchorStyles.Right;
            chxIsHeadlessMode.AutoSize = true;
            chxIsHeadlessMode.Location = new System.Drawing.Point(381, 187);
            chxIsHeadlessMode.Name = "chxIsHeadlessMode";
            chxIsHeadlessMode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            chxIsHeadlessMode.Size = new System.Drawing.Size(15, 14);
            chxIsHeadlessMode.TabIndex = 6;
            chxIsHeadlessMode.UseVisualStyleBackColor = true;
            chxIsHeadlessMode.Visible = false;
            // 
            // timerTelRetry
            // 
            timerTelRetry.Interval = 1000;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCancel.Image = smsManager.Properties.Resources.cancel2;
            btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnCancel.Location = new System.Drawing.Point(465, 368);
            btnCancel.Name = "btnCancel";
            btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnCancel.Size = new System.Drawing.Size(93, 24);
            btnCancel.TabIndex = 12;
            btnCancel.Text = "انصراف (ESC)";
            btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnSubmit.Image = smsManager.Properties.Resources.ok;
            btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            btnSubmit.Location = new System.Drawing.Point(564, 368);
            btnSubmit.Name = "btnSubmit";
            btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnSubmit.Size = new System.Drawing.Size(93, 24);
            btnSubmit.TabIndex = 13;
            btnSubmit.Text = "تایید (F2)";
            btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // pnlEnterPhonenumber
            // 
            pnlEnterPhonenumber.Name = "pnlEnterPhonenumber";
            // 
            // txtInternationPhoneCode
            // 
            txtInternationPhoneCode.Name = "txtInternationPhoneCode";
            // 
            // txtPhoneNumber
            // 
            txtPhoneNumber.Name = "txtPhoneNumber";
            // 
            // btnContinueAuthPhonenumber
            // 
            btnContinueAuthPhonenumber.Name = "btnContinueAuthPhonenumber";
            // 
            // lblAuthPhonenumberMessage
            // 
            lblAuthPhonenumberMessage.Name = "lblAuthPhonenumberMessage";
            // 
            // lnk_SingUpQuestion
            // 
            lnk_SingUpQuestion.Name = "lnk_SingUpQuestion";
            lnk_SingUpQuestion.Text = "اکانت ندارید؟";
            // 
            // pnlAuthCode
            // 
            pnlAuthCode.Name = "pnlAuthCode";
            // 
            // txtAuthCode
            // 
            txtAuthCode.Name = "txtAuthCode";
            // 
            // btnSubmitCode
            // 
            btnSubmitCode.Name = "btnSubmitCode";
            // 
            // lnkResendCode
            // 
            lnkResendCode.Name = "lnkResendCode";
            // 
            // pnlAuthCloudPassword
            // 
            pnlAuthCloudPassword.Name = "pnlAuthCloudPassword";
            // 
            // txtPassword
            // 
            txtPassword.Name = "txtPassword";
            // 
            // btnSubmitPassword
            // 
            btnSubmitPassword.Name = "btnSubmitPassword";
            // 
            // lblWrongPasswordMessage
            // 
            lblWrongPasswordMessage.Name = "lblWrongPasswordMessage";
            // 
            // pnlAuthTelegram
            // 
            pnlAuthTelegram.Name = "pnlAuthTelegram";
            // 
            // pnlAuthMessage
            // 
            pnlAuthMessage.Name = "pnlAuthMessage";
            // 
            // pnlAuthRegistration
            // 
            pnlAuthRegistration.Name = "pnlAuthRegistration";
            // 
            // pnlAuthEitaaPhone
            // 
            pnlAuthEitaaPhone.Name = "pnlAuthEitaaPhone";
            // 
            // pnlAuthEitaaRegister
            // 
            pnlAuthEitaaRegister.Name = "pnlAuthEitaaRegister";
            // 
            // txtName
            // 
            txtName.Name = "txtName";
            // 
            // lblTestResult
            // 
            lblTestResult.Name = "lblTestResult";
            // 
            // FrmConfigSocialMedia
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(669, 398);
            Controls.Add(btnCancel);
            Controls.Add(btnSubmit);
            Controls.Add(radPageView);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            KeyPreview = true;
            Name = "FrmConfigSocialMedia";
            this.RootElement.ApplyShapeToControl = true;
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "تنظیمات شبکه‌های اجتماعی";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            dpxonlineFolderingType.ResumeLayout(false);
            dpxonlineFolderingType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart1).EndInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource3).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart4).EndInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart3).EndInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmxFolderTypePart2).EndInit();
            ((System.ComponentModel.ISupportInitialize)folderingTypePartsEnumManagerBindingSource2).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnOpenFolderForOnlineFilesSaveToLocation).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSwitchBot).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnTestBotToken).EndInit();
            ((System.ComponentModel.ISupportInitialize)radPageView).EndInit();
            radPageView.ResumeLayout(false);
            pgTelegramyar.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnManageProxy).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckTel).EndInit();
            ((System.ComponentModel.ISupportInitialize)picTelegramyar).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckReceivedCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCheckAuthWithPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnTelegramyarLogout).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnRegister).EndInit();
            whatsappConfigPage.ResumeLayout(false);
            tblLayoutWhatsappSettings.ResumeLayout(false);
            tblLayoutWhatsappSettings.PerformLayout();
            panelWhatsappQrArea.ResumeLayout(false);
            panelWhatsappQrArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)whatsappLoginQrCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCountDown).EndInit();
            flowLayoutPanelWhatsappStatus.ResumeLayout(false);
            flowLayoutPanelWhatsappStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnWhatsappShowDetails).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnLoginWhatsapp).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnLogoutWhatsapp).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblWhatsappNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblWhatsappLoginSuccess).EndInit();
            eitaaConfigPage.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lblEitaaConnectedSuccessfully).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSendEitaaVerification).EndInit();
            ((System.ComponentModel.ISupportInitialize)radLabel2).EndInit();
            flowLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnLoginEitaa).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnLogoutEitaa).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblCountDownEitaa).EndInit();
            ((System.ComponentModel.ISupportInitialize)eitaaLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaVerification).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSendEitaaPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnResendEitaaCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnChangeEitaaNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEitaaAuthError).EndInit();
            radPageViewPage1.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnOpenTempFolderPath).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTelegramSignature).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSubmit).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlEnterPhonenumber;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtInternationPhoneCode;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPhoneNumber;
        private Telerik.WinControls.UI.RadButton btnContinueAuthPhonenumber;
        private System.Windows.Forms.Label lblAuthPhonenumberMessage;
        private System.Windows.Forms.LinkLabel lnk_SingUpQuestion;
        private System.Windows.Forms.Panel pnlAuthCode;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAuthCode;
        private Telerik.WinControls.UI.RadButton btnSubmitCode;
        private System.Windows.Forms.LinkLabel lnkResendCode;
        private System.Windows.Forms.Panel pnlAuthCloudPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private Telerik.WinControls.UI.RadButton btnSubmitPassword;
        private System.Windows.Forms.Label lblWrongPasswordMessage;
        private System.Windows.Forms.Panel pnlAuthTelegram;
        private System.Windows.Forms.Panel pnlAuthMessage;
        private System.Windows.Forms.Panel pnlAuthRegistration;
        private System.Windows.Forms.Panel pnlAuthEitaaPhone;
        private System.Windows.Forms.Panel pnlAuthEitaaRegister;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label lblTestResult;
    }
}
