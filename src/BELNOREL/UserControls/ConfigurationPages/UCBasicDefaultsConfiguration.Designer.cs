using BELNOREL.UserControls.InheritedControls;
namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCBasicDefaultsConfiguration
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBasicDefaultsConfiguration));
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel7 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.label35 = new System.Windows.Forms.Label();
            this.cmxDefaultFilterDate = new Telerik.WinControls.UI.RadDropDownList();
            this.myLabel48 = new BELNOREL.UserControls.InheritedControls.MyLabel();
            this.flowLayoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbDescAccountSort = new System.Windows.Forms.RadioButton();
            this.rdbAscAccountSort = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmxDefaultAccessGroupID = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSearchAccessGroups = new Telerik.WinControls.UI.RadButton();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmxDefaultPriceGroupID = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSearchPriceGroups = new Telerik.WinControls.UI.RadButton();
            this.chxShowRemainForNotConsiderKalaLogs = new Telerik.WinControls.UI.RadCheckBox();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmxDefaultPishvand = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSearchPishvands = new Telerik.WinControls.UI.RadButton();
            this.label101 = new System.Windows.Forms.Label();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.cmxDefaultOnlinePriceGroup = new Telerik.WinControls.UI.RadDropDownList();
            this.btnSearchOnlinePriceGroup = new Telerik.WinControls.UI.RadButton();
            this.chxAlwaysPrintResid = new Telerik.WinControls.UI.RadCheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chxAlwaysAttach = new Telerik.WinControls.UI.RadCheckBox();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.label143 = new System.Windows.Forms.Label();
            this.txtScaleDigits = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxSavePathInNetworkMode = new Telerik.WinControls.UI.RadCheckBox();
            this.label144 = new System.Windows.Forms.Label();
            this.txtReDefaultPass = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDefaultPass = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.cmxDefaultProgramCurrency = new Telerik.WinControls.UI.RadDropDownList();
            this.label53 = new System.Windows.Forms.Label();
            this.lblDefaultOnlinePriceGroup = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.txtLoadNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chxSendSmsToMain = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendTransactionEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendEmailToMain = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendTransactionSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendOrderAddedEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendWelcomeSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendOrderAddedSMS = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendWelcomeEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox7.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFilterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel48)).BeginInit();
            this.flowLayoutPanel11.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultAccessGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchAccessGroups)).BeginInit();
            this.flowLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPriceGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPriceGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowRemainForNotConsiderKalaLogs)).BeginInit();
            this.flowLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPishvand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPishvands)).BeginInit();
            this.flowLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultOnlinePriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchOnlinePriceGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPrintResid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysAttach)).BeginInit();
            this.flowLayoutPanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSavePathInNetworkMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultProgramCurrency)).BeginInit();
            this.groupBox16.SuspendLayout();
            this.myTableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSmsToMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendEmailToMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.panelScroll);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(0, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(741, 500);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "پایه ";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel7);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 480);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel7
            // 
            this.myTableLayoutPanel7.AutoSize = true;
            this.myTableLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel7.ColumnCount = 3;
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel13, 2, 12);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel11, 1, 12);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel7, 1, 0);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel8, 1, 1);
            this.myTableLayoutPanel7.Controls.Add(this.chxShowRemainForNotConsiderKalaLogs, 1, 11);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel9, 1, 2);
            this.myTableLayoutPanel7.Controls.Add(this.label101, 0, 12);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel10, 1, 3);
            this.myTableLayoutPanel7.Controls.Add(this.chxAlwaysPrintResid, 1, 10);
            this.myTableLayoutPanel7.Controls.Add(this.label22, 0, 0);
            this.myTableLayoutPanel7.Controls.Add(this.chxAlwaysAttach, 2, 9);
            this.myTableLayoutPanel7.Controls.Add(this.flowLayoutPanel12, 2, 0);
            this.myTableLayoutPanel7.Controls.Add(this.chxSavePathInNetworkMode, 1, 9);
            this.myTableLayoutPanel7.Controls.Add(this.label144, 2, 1);
            this.myTableLayoutPanel7.Controls.Add(this.txtReDefaultPass, 1, 7);
            this.myTableLayoutPanel7.Controls.Add(this.label23, 0, 1);
            this.myTableLayoutPanel7.Controls.Add(this.txtDefaultPass, 1, 6);
            this.myTableLayoutPanel7.Controls.Add(this.label70, 0, 8);
            this.myTableLayoutPanel7.Controls.Add(this.cmxDefaultProgramCurrency, 1, 8);
            this.myTableLayoutPanel7.Controls.Add(this.label53, 0, 2);
            this.myTableLayoutPanel7.Controls.Add(this.lblDefaultOnlinePriceGroup, 0, 3);
            this.myTableLayoutPanel7.Controls.Add(this.label58, 0, 7);
            this.myTableLayoutPanel7.Controls.Add(this.label54, 0, 5);
            this.myTableLayoutPanel7.Controls.Add(this.txtLoadNumber, 1, 5);
            this.myTableLayoutPanel7.Controls.Add(this.label57, 0, 6);
            this.myTableLayoutPanel7.Controls.Add(this.groupBox16, 0, 4);
            this.myTableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel7.Name = "myTableLayoutPanel7";
            this.myTableLayoutPanel7.RowCount = 14;
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel7.Size = new System.Drawing.Size(735, 480);
            this.myTableLayoutPanel7.TabIndex = 17;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.Controls.Add(this.label35);
            this.flowLayoutPanel13.Controls.Add(this.cmxDefaultFilterDate);
            this.flowLayoutPanel13.Controls.Add(this.myLabel48);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(78, 425);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(288, 25);
            this.flowLayoutPanel13.TabIndex = 18;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(122, 3);
            this.label35.Margin = new System.Windows.Forms.Padding(3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(163, 13);
            this.label35.TabIndex = 1;
            this.label35.Text = "محدوده‌ی زمانی گزارش حساب‌ها:";
            // 
            // cmxDefaultFilterDate
            // 
            this.cmxDefaultFilterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultFilterDate.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultFilterDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultFilterDate.Location = new System.Drawing.Point(51, 3);
            this.cmxDefaultFilterDate.Name = "cmxDefaultFilterDate";
            this.cmxDefaultFilterDate.Size = new System.Drawing.Size(65, 19);
            this.cmxDefaultFilterDate.TabIndex = 0;
            // 
            // myLabel48
            // 
            this.myLabel48.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel48.Location = new System.Drawing.Point(3, 3);
            this.myLabel48.Name = "myLabel48";
            this.myLabel48.Size = new System.Drawing.Size(42, 17);
            this.myLabel48.TabIndex = 1;
            this.myLabel48.Text = "روز اخیر";
            this.myLabel48.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // flowLayoutPanel11
            // 
            this.flowLayoutPanel11.AutoSize = true;
            this.flowLayoutPanel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.flowLayoutPanel11.Controls.Add(this.rdbDescAccountSort);
            this.flowLayoutPanel11.Controls.Add(this.rdbAscAccountSort);
            this.flowLayoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel11.Location = new System.Drawing.Point(485, 425);
            this.flowLayoutPanel11.Name = "flowLayoutPanel11";
            this.flowLayoutPanel11.Size = new System.Drawing.Size(94, 50);
            this.flowLayoutPanel11.TabIndex = 18;
            // 
            // rdbDescAccountSort
            // 
            this.rdbDescAccountSort.AutoSize = true;
            this.rdbDescAccountSort.Location = new System.Drawing.Point(3, 3);
            this.rdbDescAccountSort.Name = "rdbDescAccountSort";
            this.rdbDescAccountSort.Size = new System.Drawing.Size(84, 17);
            this.rdbDescAccountSort.TabIndex = 0;
            this.rdbDescAccountSort.Tag = "1";
            this.rdbDescAccountSort.Text = "جدید به قدیم";
            this.rdbDescAccountSort.UseVisualStyleBackColor = true;
            // 
            // rdbAscAccountSort
            // 
            this.rdbAscAccountSort.AutoSize = true;
            this.rdbAscAccountSort.Checked = true;
            this.rdbAscAccountSort.Location = new System.Drawing.Point(3, 26);
            this.rdbAscAccountSort.Name = "rdbAscAccountSort";
            this.rdbAscAccountSort.Size = new System.Drawing.Size(84, 17);
            this.rdbAscAccountSort.TabIndex = 0;
            this.rdbAscAccountSort.TabStop = true;
            this.rdbAscAccountSort.Tag = "2";
            this.rdbAscAccountSort.Text = "قدیم به جدید";
            this.rdbAscAccountSort.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.Controls.Add(this.cmxDefaultAccessGroupID);
            this.flowLayoutPanel7.Controls.Add(this.btnSearchAccessGroups);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(372, 3);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(207, 25);
            this.flowLayoutPanel7.TabIndex = 0;
            // 
            // cmxDefaultAccessGroupID
            // 
            this.cmxDefaultAccessGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultAccessGroupID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultAccessGroupID.Location = new System.Drawing.Point(40, 3);
            this.cmxDefaultAccessGroupID.Name = "cmxDefaultAccessGroupID";
            this.cmxDefaultAccessGroupID.Size = new System.Drawing.Size(164, 19);
            this.cmxDefaultAccessGroupID.TabIndex = 0;
            this.cmxDefaultAccessGroupID.Text = "انتخاب کنید";
            // 
            // btnSearchAccessGroups
            // 
            this.btnSearchAccessGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchAccessGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchAccessGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchAccessGroups.Image")));
            this.btnSearchAccessGroups.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchAccessGroups.Location = new System.Drawing.Point(4, 3);
            this.btnSearchAccessGroups.Name = "btnSearchAccessGroups";
            this.btnSearchAccessGroups.Size = new System.Drawing.Size(30, 19);
            this.btnSearchAccessGroups.TabIndex = 1;
            this.btnSearchAccessGroups.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.cmxDefaultPriceGroupID);
            this.flowLayoutPanel8.Controls.Add(this.btnSearchPriceGroups);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(372, 36);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(207, 25);
            this.flowLayoutPanel8.TabIndex = 0;
            // 
            // cmxDefaultPriceGroupID
            // 
            this.cmxDefaultPriceGroupID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPriceGroupID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPriceGroupID.Location = new System.Drawing.Point(40, 3);
            this.cmxDefaultPriceGroupID.Name = "cmxDefaultPriceGroupID";
            this.cmxDefaultPriceGroupID.Size = new System.Drawing.Size(164, 19);
            this.cmxDefaultPriceGroupID.TabIndex = 2;
            this.cmxDefaultPriceGroupID.Text = "انتخاب کنید";
            // 
            // btnSearchPriceGroups
            // 
            this.btnSearchPriceGroups.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPriceGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPriceGroups.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPriceGroups.Image")));
            this.btnSearchPriceGroups.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPriceGroups.Location = new System.Drawing.Point(4, 3);
            this.btnSearchPriceGroups.Name = "btnSearchPriceGroups";
            this.btnSearchPriceGroups.Size = new System.Drawing.Size(30, 19);
            this.btnSearchPriceGroups.TabIndex = 3;
            this.btnSearchPriceGroups.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // chxShowRemainForNotConsiderKalaLogs
            // 
            this.myTableLayoutPanel7.SetColumnSpan(this.chxShowRemainForNotConsiderKalaLogs, 2);
            this.chxShowRemainForNotConsiderKalaLogs.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowRemainForNotConsiderKalaLogs.Location = new System.Drawing.Point(204, 402);
            this.chxShowRemainForNotConsiderKalaLogs.Name = "chxShowRemainForNotConsiderKalaLogs";
            this.chxShowRemainForNotConsiderKalaLogs.Size = new System.Drawing.Size(375, 17);
            this.chxShowRemainForNotConsiderKalaLogs.TabIndex = 3;
            this.chxShowRemainForNotConsiderKalaLogs.Text = "موجودی کالاهایی که لزوم انباداری برای آن\u200cها مهم نیست نمایش داده نشود.";
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.Controls.Add(this.cmxDefaultPishvand);
            this.flowLayoutPanel9.Controls.Add(this.btnSearchPishvands);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(372, 67);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(207, 25);
            this.flowLayoutPanel9.TabIndex = 0;
            // 
            // cmxDefaultPishvand
            // 
            this.cmxDefaultPishvand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultPishvand.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultPishvand.Location = new System.Drawing.Point(40, 3);
            this.cmxDefaultPishvand.Name = "cmxDefaultPishvand";
            this.cmxDefaultPishvand.Size = new System.Drawing.Size(164, 19);
            this.cmxDefaultPishvand.TabIndex = 4;
            this.cmxDefaultPishvand.Text = "انتخاب کنید";
            // 
            // btnSearchPishvands
            // 
            this.btnSearchPishvands.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPishvands.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPishvands.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchPishvands.Image")));
            this.btnSearchPishvands.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPishvands.Location = new System.Drawing.Point(4, 3);
            this.btnSearchPishvands.Name = "btnSearchPishvands";
            this.btnSearchPishvands.Size = new System.Drawing.Size(30, 19);
            this.btnSearchPishvands.TabIndex = 5;
            this.btnSearchPishvands.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // label101
            // 
            this.label101.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(585, 425);
            this.label101.Margin = new System.Windows.Forms.Padding(3);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(147, 13);
            this.label101.TabIndex = 1;
            this.label101.Text = "نحوه مشاهده توالی حساب\u200cها:";
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.Controls.Add(this.cmxDefaultOnlinePriceGroup);
            this.flowLayoutPanel10.Controls.Add(this.btnSearchOnlinePriceGroup);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(372, 98);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(207, 25);
            this.flowLayoutPanel10.TabIndex = 0;
            // 
            // cmxDefaultOnlinePriceGroup
            // 
            this.cmxDefaultOnlinePriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultOnlinePriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultOnlinePriceGroup.Location = new System.Drawing.Point(40, 3);
            this.cmxDefaultOnlinePriceGroup.Name = "cmxDefaultOnlinePriceGroup";
            this.cmxDefaultOnlinePriceGroup.Size = new System.Drawing.Size(164, 19);
            this.cmxDefaultOnlinePriceGroup.TabIndex = 2;
            this.cmxDefaultOnlinePriceGroup.Text = "انتخاب کنید";
            this.cmxDefaultOnlinePriceGroup.Visible = false;
            // 
            // btnSearchOnlinePriceGroup
            // 
            this.btnSearchOnlinePriceGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchOnlinePriceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchOnlinePriceGroup.Image = ((System.Drawing.Image)(resources.GetObject("btnSearchOnlinePriceGroup.Image")));
            this.btnSearchOnlinePriceGroup.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchOnlinePriceGroup.Location = new System.Drawing.Point(4, 3);
            this.btnSearchOnlinePriceGroup.Name = "btnSearchOnlinePriceGroup";
            this.btnSearchOnlinePriceGroup.Size = new System.Drawing.Size(30, 19);
            this.btnSearchOnlinePriceGroup.TabIndex = 3;
            this.btnSearchOnlinePriceGroup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearchOnlinePriceGroup.Visible = false;
            // 
            // chxAlwaysPrintResid
            // 
            this.chxAlwaysPrintResid.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysPrintResid.Location = new System.Drawing.Point(382, 379);
            this.chxAlwaysPrintResid.Name = "chxAlwaysPrintResid";
            this.chxAlwaysPrintResid.Size = new System.Drawing.Size(197, 17);
            this.chxAlwaysPrintResid.TabIndex = 3;
            this.chxAlwaysPrintResid.Text = "همیشه رسید ترکنش مالی چاپ شود";
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(585, 10);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(128, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "گروه دسترسی پیش\u200cفرض:";
            // 
            // chxAlwaysAttach
            // 
            this.chxAlwaysAttach.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysAttach.Location = new System.Drawing.Point(109, 356);
            this.chxAlwaysAttach.Name = "chxAlwaysAttach";
            this.chxAlwaysAttach.Size = new System.Drawing.Size(257, 17);
            this.chxAlwaysAttach.TabIndex = 3;
            this.chxAlwaysAttach.Text = "همیشه صفحه ثبت ضمیمه بعد ازثبت سند باز شود";
            this.chxAlwaysAttach.Visible = false;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.Controls.Add(this.label143);
            this.flowLayoutPanel12.Controls.Add(this.txtScaleDigits);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(56, 3);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(310, 27);
            this.flowLayoutPanel12.TabIndex = 0;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(196, 3);
            this.label143.Margin = new System.Windows.Forms.Padding(3);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(111, 13);
            this.label143.TabIndex = 1;
            this.label143.Text = "تعداد رقم اعشار مبالغ:";
            this.label143.Visible = false;
            // 
            // txtScaleDigits
            // 
            this.txtScaleDigits.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtScaleDigits.ALLOW_NEGATIVE = false;
            this.txtScaleDigits.AllowedCharacter = "";
            this.txtScaleDigits.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtScaleDigits.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtScaleDigits.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScaleDigits.ErrorMessage = null;
            this.txtScaleDigits.IsRequired = false;
            this.txtScaleDigits.Location = new System.Drawing.Point(3, 3);
            this.txtScaleDigits.MaxScaleDigits = 4;
            this.txtScaleDigits.MONEY = false;
            this.txtScaleDigits.Name = "txtScaleDigits";
            this.txtScaleDigits.NUMERIC = true;
            this.txtScaleDigits.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtScaleDigits.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtScaleDigits.SELECT_ALL_ON_FOCUS = true;
            this.txtScaleDigits.Size = new System.Drawing.Size(187, 21);
            this.txtScaleDigits.TabIndex = 9;
            this.txtScaleDigits.Text = "0";
            this.txtScaleDigits.Visible = false;
            // 
            // chxSavePathInNetworkMode
            // 
            this.chxSavePathInNetworkMode.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSavePathInNetworkMode.Location = new System.Drawing.Point(372, 356);
            this.chxSavePathInNetworkMode.Name = "chxSavePathInNetworkMode";
            this.chxSavePathInNetworkMode.Size = new System.Drawing.Size(207, 17);
            this.chxSavePathInNetworkMode.TabIndex = 3;
            this.chxSavePathInNetworkMode.Text = "ذخیره کلیه مسیر فایل\u200cها در حالت شبکه";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.ForeColor = System.Drawing.Color.Red;
            this.label144.Location = new System.Drawing.Point(13, 36);
            this.label144.Margin = new System.Windows.Forms.Padding(3);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(353, 13);
            this.label144.TabIndex = 1;
            this.label144.Text = "توجه کنید که مبالغ به تعداد رقم اعشاری که می\u200cنویسید رند به پایین می\u200cشود.";
            this.label144.Visible = false;
            // 
            // txtReDefaultPass
            // 
            this.txtReDefaultPass.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtReDefaultPass.ALLOW_NEGATIVE = false;
            this.txtReDefaultPass.AllowedCharacter = "";
            this.txtReDefaultPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReDefaultPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReDefaultPass.ErrorMessage = null;
            this.txtReDefaultPass.IsRequired = false;
            this.txtReDefaultPass.Location = new System.Drawing.Point(415, 304);
            this.txtReDefaultPass.MaxScaleDigits = 4;
            this.txtReDefaultPass.MONEY = false;
            this.txtReDefaultPass.Name = "txtReDefaultPass";
            this.txtReDefaultPass.NUMERIC = false;
            this.txtReDefaultPass.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtReDefaultPass.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReDefaultPass.PasswordChar = '*';
            this.txtReDefaultPass.SELECT_ALL_ON_FOCUS = true;
            this.txtReDefaultPass.Size = new System.Drawing.Size(164, 21);
            this.txtReDefaultPass.TabIndex = 10;
            // 
            // label23
            // 
            this.label23.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(585, 42);
            this.label23.Margin = new System.Windows.Forms.Padding(3);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(107, 13);
            this.label23.TabIndex = 1;
            this.label23.Text = "گروه قیمت پیش\u200cفرض:";
            // 
            // txtDefaultPass
            // 
            this.txtDefaultPass.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultPass.ALLOW_NEGATIVE = false;
            this.txtDefaultPass.AllowedCharacter = "";
            this.txtDefaultPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultPass.ErrorMessage = null;
            this.txtDefaultPass.IsRequired = false;
            this.txtDefaultPass.Location = new System.Drawing.Point(415, 277);
            this.txtDefaultPass.MaxScaleDigits = 4;
            this.txtDefaultPass.MONEY = false;
            this.txtDefaultPass.Name = "txtDefaultPass";
            this.txtDefaultPass.NUMERIC = false;
            this.txtDefaultPass.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultPass.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultPass.PasswordChar = '*';
            this.txtDefaultPass.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultPass.Size = new System.Drawing.Size(164, 21);
            this.txtDefaultPass.TabIndex = 10;
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(585, 331);
            this.label70.Margin = new System.Windows.Forms.Padding(3);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(86, 13);
            this.label70.TabIndex = 1;
            this.label70.Text = "واحد پولی برنامه:";
            // 
            // cmxDefaultProgramCurrency
            // 
            this.cmxDefaultProgramCurrency.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultProgramCurrency.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDefaultProgramCurrency.Location = new System.Drawing.Point(415, 331);
            this.cmxDefaultProgramCurrency.Name = "cmxDefaultProgramCurrency";
            this.cmxDefaultProgramCurrency.Size = new System.Drawing.Size(164, 19);
            this.cmxDefaultProgramCurrency.TabIndex = 0;
            // 
            // label53
            // 
            this.label53.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(585, 73);
            this.label53.Margin = new System.Windows.Forms.Padding(3);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(91, 13);
            this.label53.TabIndex = 1;
            this.label53.Text = "پیشوند پیش\u200cفرض:";
            // 
            // lblDefaultOnlinePriceGroup
            // 
            this.lblDefaultOnlinePriceGroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDefaultOnlinePriceGroup.AutoSize = true;
            this.lblDefaultOnlinePriceGroup.Location = new System.Drawing.Point(585, 104);
            this.lblDefaultOnlinePriceGroup.Margin = new System.Windows.Forms.Padding(3);
            this.lblDefaultOnlinePriceGroup.Name = "lblDefaultOnlinePriceGroup";
            this.lblDefaultOnlinePriceGroup.Size = new System.Drawing.Size(135, 13);
            this.lblDefaultOnlinePriceGroup.TabIndex = 1;
            this.lblDefaultOnlinePriceGroup.Text = "گروه قیمت آنلاین پیش\u200cفرض:";
            this.lblDefaultOnlinePriceGroup.Visible = false;
            // 
            // label58
            // 
            this.label58.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(585, 304);
            this.label58.Margin = new System.Windows.Forms.Padding(3);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(120, 13);
            this.label58.TabIndex = 1;
            this.label58.Text = "تکرار رمز عبور پیش\u200cفرض:";
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(585, 250);
            this.label54.Margin = new System.Windows.Forms.Padding(3);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(75, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "تعداد بارگذاری:";
            // 
            // txtLoadNumber
            // 
            this.txtLoadNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtLoadNumber.ALLOW_NEGATIVE = false;
            this.txtLoadNumber.AllowedCharacter = "";
            this.txtLoadNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLoadNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLoadNumber.ErrorMessage = null;
            this.txtLoadNumber.IsRequired = false;
            this.txtLoadNumber.Location = new System.Drawing.Point(415, 250);
            this.txtLoadNumber.MaxScaleDigits = 4;
            this.txtLoadNumber.MONEY = false;
            this.txtLoadNumber.Name = "txtLoadNumber";
            this.txtLoadNumber.NUMERIC = true;
            this.txtLoadNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtLoadNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtLoadNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtLoadNumber.Size = new System.Drawing.Size(164, 21);
            this.txtLoadNumber.TabIndex = 9;
            this.txtLoadNumber.Text = "5";
            // 
            // label57
            // 
            this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(585, 277);
            this.label57.Margin = new System.Windows.Forms.Padding(3);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(96, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "رمز عبور پیش\u200cفرض:";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.AutoSize = true;
            this.myTableLayoutPanel7.SetColumnSpan(this.groupBox16, 3);
            this.groupBox16.Controls.Add(this.myTableLayoutPanel6);
            this.groupBox16.Location = new System.Drawing.Point(3, 129);
            this.groupBox16.MinimumSize = new System.Drawing.Size(0, 115);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(729, 115);
            this.groupBox16.TabIndex = 8;
            this.groupBox16.TabStop = false;
            // 
            // myTableLayoutPanel6
            // 
            this.myTableLayoutPanel6.AutoSize = true;
            this.myTableLayoutPanel6.ColumnCount = 2;
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel6.Controls.Add(this.chxSendSmsToMain, 0, 0);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendTransactionEmail, 1, 3);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendEmailToMain, 1, 0);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendTransactionSMS, 0, 3);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendOrderAddedEmail, 1, 2);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendWelcomeSMS, 0, 1);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendOrderAddedSMS, 0, 2);
            this.myTableLayoutPanel6.Controls.Add(this.chxSendWelcomeEmail, 1, 1);
            this.myTableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel6.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel6.Name = "myTableLayoutPanel6";
            this.myTableLayoutPanel6.RowCount = 4;
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel6.Size = new System.Drawing.Size(723, 95);
            this.myTableLayoutPanel6.TabIndex = 8;
            // 
            // chxSendSmsToMain
            // 
            this.chxSendSmsToMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendSmsToMain.Location = new System.Drawing.Point(527, 3);
            this.chxSendSmsToMain.Name = "chxSendSmsToMain";
            this.chxSendSmsToMain.Size = new System.Drawing.Size(193, 17);
            this.chxSendSmsToMain.TabIndex = 0;
            this.chxSendSmsToMain.Text = "ارسال پیام فقط به شماره های اصلی";
            // 
            // chxSendTransactionEmail
            // 
            this.chxSendTransactionEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendTransactionEmail.Location = new System.Drawing.Point(370, 72);
            this.chxSendTransactionEmail.Name = "chxSendTransactionEmail";
            this.chxSendTransactionEmail.Size = new System.Drawing.Size(151, 17);
            this.chxSendTransactionEmail.TabIndex = 7;
            this.chxSendTransactionEmail.Text = "ارسال ایمیل تراکنش حساب";
            // 
            // chxSendEmailToMain
            // 
            this.chxSendEmailToMain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendEmailToMain.Location = new System.Drawing.Point(326, 3);
            this.chxSendEmailToMain.Name = "chxSendEmailToMain";
            this.chxSendEmailToMain.Size = new System.Drawing.Size(195, 17);
            this.chxSendEmailToMain.TabIndex = 4;
            this.chxSendEmailToMain.Text = "ارسال ایمیل فقط به ایمیل های اصلی";
            // 
            // chxSendTransactionSMS
            // 
            this.chxSendTransactionSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendTransactionSMS.Location = new System.Drawing.Point(567, 72);
            this.chxSendTransactionSMS.Name = "chxSendTransactionSMS";
            this.chxSendTransactionSMS.Size = new System.Drawing.Size(153, 17);
            this.chxSendTransactionSMS.TabIndex = 3;
            this.chxSendTransactionSMS.Text = "ارسال پیامک تراکنش حساب";
            // 
            // chxSendOrderAddedEmail
            // 
            this.chxSendOrderAddedEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendOrderAddedEmail.Location = new System.Drawing.Point(381, 49);
            this.chxSendOrderAddedEmail.Name = "chxSendOrderAddedEmail";
            this.chxSendOrderAddedEmail.Size = new System.Drawing.Size(140, 17);
            this.chxSendOrderAddedEmail.TabIndex = 6;
            this.chxSendOrderAddedEmail.Text = "ارسال ایمیل ثبت سفارش";
            // 
            // chxSendWelcomeSMS
            // 
            this.chxSendWelcomeSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendWelcomeSMS.Location = new System.Drawing.Point(570, 26);
            this.chxSendWelcomeSMS.Name = "chxSendWelcomeSMS";
            this.chxSendWelcomeSMS.Size = new System.Drawing.Size(150, 17);
            this.chxSendWelcomeSMS.TabIndex = 1;
            this.chxSendWelcomeSMS.Text = "ارسال پیامک خوشامد گویی";
            // 
            // chxSendOrderAddedSMS
            // 
            this.chxSendOrderAddedSMS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendOrderAddedSMS.Location = new System.Drawing.Point(578, 49);
            this.chxSendOrderAddedSMS.Name = "chxSendOrderAddedSMS";
            this.chxSendOrderAddedSMS.Size = new System.Drawing.Size(142, 17);
            this.chxSendOrderAddedSMS.TabIndex = 2;
            this.chxSendOrderAddedSMS.Text = "ارسال پیامک ثبت سفارش";
            // 
            // chxSendWelcomeEmail
            // 
            this.chxSendWelcomeEmail.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendWelcomeEmail.Location = new System.Drawing.Point(373, 26);
            this.chxSendWelcomeEmail.Name = "chxSendWelcomeEmail";
            this.chxSendWelcomeEmail.Size = new System.Drawing.Size(148, 17);
            this.chxSendWelcomeEmail.TabIndex = 5;
            this.chxSendWelcomeEmail.Text = "ارسال ایمیل خوشامد گویی";
            // 
            // UCBasicDefaultsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox7);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCBasicDefaultsConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 500);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel7.ResumeLayout(false);
            this.myTableLayoutPanel7.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFilterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myLabel48)).EndInit();
            this.flowLayoutPanel11.ResumeLayout(false);
            this.flowLayoutPanel11.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultAccessGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchAccessGroups)).EndInit();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPriceGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPriceGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowRemainForNotConsiderKalaLogs)).EndInit();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultPishvand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchPishvands)).EndInit();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultOnlinePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchOnlinePriceGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPrintResid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysAttach)).EndInit();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSavePathInNetworkMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultProgramCurrency)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.myTableLayoutPanel6.ResumeLayout(false);
            this.myTableLayoutPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSmsToMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendEmailToMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendTransactionSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendOrderAddedSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendWelcomeEmail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Panel panelScroll;
        private MyTableLayoutPanel myTableLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private System.Windows.Forms.Label label35;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultFilterDate;
        private MyLabel myLabel48;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel11;
        private System.Windows.Forms.RadioButton rdbDescAccountSort;
        private System.Windows.Forms.RadioButton rdbAscAccountSort;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultAccessGroupID;
        private Telerik.WinControls.UI.RadButton btnSearchAccessGroups;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPriceGroupID;
        private Telerik.WinControls.UI.RadButton btnSearchPriceGroups;
        private Telerik.WinControls.UI.RadCheckBox chxShowRemainForNotConsiderKalaLogs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPishvand;
        private Telerik.WinControls.UI.RadButton btnSearchPishvands;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultOnlinePriceGroup;
        private Telerik.WinControls.UI.RadButton btnSearchOnlinePriceGroup;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysPrintResid;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysAttach;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private System.Windows.Forms.Label label143;
        private farsiTextBox txtScaleDigits;
        private Telerik.WinControls.UI.RadCheckBox chxSavePathInNetworkMode;
        private System.Windows.Forms.Label label144;
        private farsiTextBox txtReDefaultPass;
        private System.Windows.Forms.Label label23;
        private farsiTextBox txtDefaultPass;
        private System.Windows.Forms.Label label70;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultProgramCurrency;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lblDefaultOnlinePriceGroup;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label54;
        private farsiTextBox txtLoadNumber;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel6;
        private Telerik.WinControls.UI.RadCheckBox chxSendSmsToMain;
        private Telerik.WinControls.UI.RadCheckBox chxSendTransactionEmail;
        private Telerik.WinControls.UI.RadCheckBox chxSendEmailToMain;
        private Telerik.WinControls.UI.RadCheckBox chxSendTransactionSMS;
        private Telerik.WinControls.UI.RadCheckBox chxSendOrderAddedEmail;
        private Telerik.WinControls.UI.RadCheckBox chxSendWelcomeSMS;
        private Telerik.WinControls.UI.RadCheckBox chxSendOrderAddedSMS;
        private Telerik.WinControls.UI.RadCheckBox chxSendWelcomeEmail;
    }
}
