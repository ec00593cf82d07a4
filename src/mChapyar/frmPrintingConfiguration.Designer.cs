using BELNOREL.ChapyarBT;
namespace mChapyar
{
    public partial class frmPrintingConfiguration : Telerik.WinControls.UI.RadForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintingConfiguration));
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.pgFactorDetails = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpxDown = new System.Windows.Forms.GroupBox();
            this.pnlSharayetForoosh = new System.Windows.Forms.Panel();
            this.rdbNonNaghdi = new System.Windows.Forms.RadioButton();
            this.rdbNaghdi = new System.Windows.Forms.RadioButton();
            this.chxPrintSharayetForoosh = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintOrderDescriptionOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintDaryaftiOrPardakhtiOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.pnlPrintSignatureOnFactorType = new System.Windows.Forms.Panel();
            this.rdbSignatureEndOfEachPage = new System.Windows.Forms.RadioButton();
            this.rdbSignatureEndOfFactor = new System.Windows.Forms.RadioButton();
            this.chxPrintOrderRemainOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintAvarezOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintVatOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintSignatureOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.txtOrderDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOrderDescription = new System.Windows.Forms.Label();
            this.txtFactorDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFactorDescription = new System.Windows.Forms.Label();
            this.chxPrintPersonRemainOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintUserNameOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.gpxTable = new System.Windows.Forms.GroupBox();
            this.pnlThumbnailSize = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtThumbnailSizeOnFactor = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chxPrintRowWithZeroValue = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintItemServiceOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.pnlThumbnailShowType = new System.Windows.Forms.Panel();
            this.rdbThumbnailBetweenItems = new System.Windows.Forms.RadioButton();
            this.rdbThumbnailAtEnd = new System.Windows.Forms.RadioButton();
            this.chxPrintItemDesignOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.txtDefaultFactorDesignName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblDesignName = new System.Windows.Forms.Label();
            this.chxPrintKalaNameOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintSizeForQuantityBasedThings = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintThumbnailsOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.gpxUp = new System.Windows.Forms.GroupBox();
            this.chxPrintMelliCodeOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintOrderCaptionOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.txtFactorSubTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFactorSubtitle = new System.Windows.Forms.Label();
            this.chxFactorHeaderHeightWithHeader = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactorHeaderWithMainHeader = new Telerik.WinControls.UI.RadCheckBox();
            this.txtFactorHeaderHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxPrintMainHeaderOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintCompanyNameOnCompanyDetailOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactorHeader = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintComapnyAddressOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintCompanyTelOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintCompanyNameOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintOrderTitleOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactorTimeOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintFactorDateOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintPrintTimeOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintPersonSubscriptionIDOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.txtFactorTitle = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFillOrderTitleAutomatically = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtExhibitiveName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblHeaderHeight = new System.Windows.Forms.Label();
            this.lblAliasName = new System.Windows.Forms.Label();
            this.chxPrintEghtesadiCodeOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintPostalCodeOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnFactorColumns = new Telerik.WinControls.UI.RadButton();
            this.cmxFactorTypeID = new Telerik.WinControls.UI.RadDropDownList();
            this.printTemplatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label100 = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.pageAccountReportNoe1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chxPrintPayDetails = new Telerik.WinControls.UI.RadCheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.chxSaveAsDefault = new Telerik.WinControls.UI.RadCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmxDefaultFactorSize = new Telerik.WinControls.UI.RadDropDownList();
            this.label43 = new System.Windows.Forms.Label();
            this.chxPrintCompanyIconOnFactor = new Telerik.WinControls.UI.RadCheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtImageDPIForPrint = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.printTemplatesTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.printTemplatesTableAdapter();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.pgFactorDetails.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gpxDown.SuspendLayout();
            this.pnlSharayetForoosh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSharayetForoosh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderDescriptionOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintDaryaftiOrPardakhtiOnFactor)).BeginInit();
            this.pnlPrintSignatureOnFactorType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderRemainOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintAvarezOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintVatOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSignatureOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPersonRemainOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintUserNameOnFactor)).BeginInit();
            this.gpxTable.SuspendLayout();
            this.pnlThumbnailSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintRowWithZeroValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintItemServiceOnFactor)).BeginInit();
            this.pnlThumbnailShowType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintItemDesignOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintKalaNameOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSizeForQuantityBasedThings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintThumbnailsOnFactor)).BeginInit();
            this.gpxUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintMelliCodeOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderCaptionOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFactorHeaderHeightWithHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorHeaderWithMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintMainHeaderOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyNameOnCompanyDetailOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintComapnyAddressOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyTelOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyNameOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderTitleOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorTimeOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorDateOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPrintTimeOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPersonSubscriptionIDOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintEghtesadiCodeOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPostalCodeOnFactor)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFactorColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxFactorTypeID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTemplatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.pageAccountReportNoe1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPayDetails)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveAsDefault)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFactorSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyIconOnFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(681, 590);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "پیش‌فرض‌های چاپ";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radPageView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(675, 511);
            this.panel2.TabIndex = 1;
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.pgFactorDetails);
            this.radPageView1.Controls.Add(this.pageAccountReportNoe1);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radPageView1.Location = new System.Drawing.Point(0, 0);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.pgFactorDetails;
            this.radPageView1.Size = new System.Drawing.Size(675, 511);
            this.radPageView1.TabIndex = 3;
            this.radPageView1.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // pgFactorDetails
            // 
            this.pgFactorDetails.AutoScroll = true;
            this.pgFactorDetails.Controls.Add(this.panel4);
            this.pgFactorDetails.ItemSize = new System.Drawing.SizeF(55F, 27F);
            this.pgFactorDetails.Location = new System.Drawing.Point(10, 36);
            this.pgFactorDetails.Name = "pgFactorDetails";
            this.pgFactorDetails.Size = new System.Drawing.Size(654, 464);
            this.pgFactorDetails.Text = "تنظیمات";
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Controls.Add(this.gpxDown);
            this.panel4.Controls.Add(this.gpxTable);
            this.panel4.Controls.Add(this.gpxUp);
            this.panel4.Controls.Add(this.groupBox5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(654, 464);
            this.panel4.TabIndex = 1;
            // 
            // gpxDown
            // 
            this.gpxDown.Controls.Add(this.pnlSharayetForoosh);
            this.gpxDown.Controls.Add(this.chxPrintSharayetForoosh);
            this.gpxDown.Controls.Add(this.chxPrintOrderDescriptionOnFactor);
            this.gpxDown.Controls.Add(this.chxPrintDaryaftiOrPardakhtiOnFactor);
            this.gpxDown.Controls.Add(this.pnlPrintSignatureOnFactorType);
            this.gpxDown.Controls.Add(this.chxPrintOrderRemainOnFactor);
            this.gpxDown.Controls.Add(this.chxPrintAvarezOnFactor);
            this.gpxDown.Controls.Add(this.chxPrintVatOnFactor);
            this.gpxDown.Controls.Add(this.chxPrintSignatureOnFactor);
            this.gpxDown.Controls.Add(this.txtOrderDescription);
            this.gpxDown.Controls.Add(this.lblOrderDescription);
            this.gpxDown.Controls.Add(this.txtFactorDescription);
            this.gpxDown.Controls.Add(this.lblFactorDescription);
            this.gpxDown.Controls.Add(this.chxPrintPersonRemainOnFactor);
            this.gpxDown.Controls.Add(this.chxPrintUserNameOnFactor);
            this.gpxDown.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxDown.Location = new System.Drawing.Point(0, 274);
            this.gpxDown.Name = "gpxDown";
            this.gpxDown.Size = new System.Drawing.Size(654, 186);
            this.gpxDown.TabIndex = 89;
            this.gpxDown.TabStop = false;
            this.gpxDown.Text = "پایین";
            // 
            // pnlSharayetForoosh
            // 
            this.pnlSharayetForoosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSharayetForoosh.Controls.Add(this.rdbNonNaghdi);
            this.pnlSharayetForoosh.Controls.Add(this.rdbNaghdi);
            this.pnlSharayetForoosh.Location = new System.Drawing.Point(319, 61);
            this.pnlSharayetForoosh.Name = "pnlSharayetForoosh";
            this.pnlSharayetForoosh.Size = new System.Drawing.Size(134, 23);
            this.pnlSharayetForoosh.TabIndex = 100;
            this.pnlSharayetForoosh.Visible = false;
            // 
            // rdbNonNaghdi
            // 
            this.rdbNonNaghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNonNaghdi.AutoSize = true;
            this.rdbNonNaghdi.Location = new System.Drawing.Point(6, 4);
            this.rdbNonNaghdi.Name = "rdbNonNaghdi";
            this.rdbNonNaghdi.Size = new System.Drawing.Size(69, 17);
            this.rdbNonNaghdi.TabIndex = 48;
            this.rdbNonNaghdi.TabStop = true;
            this.rdbNonNaghdi.Tag = "2";
            this.rdbNonNaghdi.Text = "غیر نقدی";
            this.rdbNonNaghdi.UseVisualStyleBackColor = true;
            // 
            // rdbNaghdi
            // 
            this.rdbNaghdi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbNaghdi.AutoSize = true;
            this.rdbNaghdi.Checked = true;
            this.rdbNaghdi.Location = new System.Drawing.Point(81, 3);
            this.rdbNaghdi.Name = "rdbNaghdi";
            this.rdbNaghdi.Size = new System.Drawing.Size(50, 17);
            this.rdbNaghdi.TabIndex = 48;
            this.rdbNaghdi.TabStop = true;
            this.rdbNaghdi.Tag = "2";
            this.rdbNaghdi.Text = "نقدی";
            this.rdbNaghdi.UseVisualStyleBackColor = true;
            // 
            // chxPrintSharayetForoosh
            // 
            this.chxPrintSharayetForoosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintSharayetForoosh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintSharayetForoosh.Location = new System.Drawing.Point(455, 65);
            this.chxPrintSharayetForoosh.Name = "chxPrintSharayetForoosh";
            this.chxPrintSharayetForoosh.Size = new System.Drawing.Size(81, 17);
            this.chxPrintSharayetForoosh.TabIndex = 97;
            this.chxPrintSharayetForoosh.Text = "شرایط فروش";
            this.chxPrintSharayetForoosh.Visible = false;
            this.chxPrintSharayetForoosh.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintSharayetForoosh_ToggleStateChanged);
            // 
            // chxPrintOrderDescriptionOnFactor
            // 
            this.chxPrintOrderDescriptionOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintOrderDescriptionOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintOrderDescriptionOnFactor.Location = new System.Drawing.Point(545, 21);
            this.chxPrintOrderDescriptionOnFactor.Name = "chxPrintOrderDescriptionOnFactor";
            this.chxPrintOrderDescriptionOnFactor.Size = new System.Drawing.Size(103, 17);
            this.chxPrintOrderDescriptionOnFactor.TabIndex = 68;
            this.chxPrintOrderDescriptionOnFactor.Text = "توضیحات سفارش";
            this.chxPrintOrderDescriptionOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintOrderDescriptionOnFactor_ToggleStateChanged);
            // 
            // chxPrintDaryaftiOrPardakhtiOnFactor
            // 
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Location = new System.Drawing.Point(549, 44);
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Name = "chxPrintDaryaftiOrPardakhtiOnFactor";
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Size = new System.Drawing.Size(99, 17);
            this.chxPrintDaryaftiOrPardakhtiOnFactor.TabIndex = 69;
            this.chxPrintDaryaftiOrPardakhtiOnFactor.Text = "دریافتی/پرداختی";
            // 
            // pnlPrintSignatureOnFactorType
            // 
            this.pnlPrintSignatureOnFactorType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrintSignatureOnFactorType.Controls.Add(this.rdbSignatureEndOfEachPage);
            this.pnlPrintSignatureOnFactorType.Controls.Add(this.rdbSignatureEndOfFactor);
            this.pnlPrintSignatureOnFactorType.Location = new System.Drawing.Point(432, 88);
            this.pnlPrintSignatureOnFactorType.Name = "pnlPrintSignatureOnFactorType";
            this.pnlPrintSignatureOnFactorType.Size = new System.Drawing.Size(128, 45);
            this.pnlPrintSignatureOnFactorType.TabIndex = 86;
            this.pnlPrintSignatureOnFactorType.Visible = false;
            // 
            // rdbSignatureEndOfEachPage
            // 
            this.rdbSignatureEndOfEachPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSignatureEndOfEachPage.AutoSize = true;
            this.rdbSignatureEndOfEachPage.Location = new System.Drawing.Point(24, 23);
            this.rdbSignatureEndOfEachPage.Name = "rdbSignatureEndOfEachPage";
            this.rdbSignatureEndOfEachPage.Size = new System.Drawing.Size(101, 17);
            this.rdbSignatureEndOfEachPage.TabIndex = 48;
            this.rdbSignatureEndOfEachPage.TabStop = true;
            this.rdbSignatureEndOfEachPage.Tag = "2";
            this.rdbSignatureEndOfEachPage.Text = "انتهای هر صفحه";
            this.rdbSignatureEndOfEachPage.UseVisualStyleBackColor = true;
            // 
            // rdbSignatureEndOfFactor
            // 
            this.rdbSignatureEndOfFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbSignatureEndOfFactor.AutoSize = true;
            this.rdbSignatureEndOfFactor.Checked = true;
            this.rdbSignatureEndOfFactor.Location = new System.Drawing.Point(42, 3);
            this.rdbSignatureEndOfFactor.Name = "rdbSignatureEndOfFactor";
            this.rdbSignatureEndOfFactor.Size = new System.Drawing.Size(83, 17);
            this.rdbSignatureEndOfFactor.TabIndex = 48;
            this.rdbSignatureEndOfFactor.TabStop = true;
            this.rdbSignatureEndOfFactor.Tag = "2";
            this.rdbSignatureEndOfFactor.Text = "انتهای فاکتور";
            this.rdbSignatureEndOfFactor.UseVisualStyleBackColor = true;
            // 
            // chxPrintOrderRemainOnFactor
            // 
            this.chxPrintOrderRemainOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintOrderRemainOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintOrderRemainOnFactor.Location = new System.Drawing.Point(563, 67);
            this.chxPrintOrderRemainOnFactor.Name = "chxPrintOrderRemainOnFactor";
            this.chxPrintOrderRemainOnFactor.Size = new System.Drawing.Size(85, 17);
            this.chxPrintOrderRemainOnFactor.TabIndex = 70;
            this.chxPrintOrderRemainOnFactor.Text = "مانده سفارش";
            // 
            // chxPrintAvarezOnFactor
            // 
            this.chxPrintAvarezOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintAvarezOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintAvarezOnFactor.Location = new System.Drawing.Point(549, 162);
            this.chxPrintAvarezOnFactor.Name = "chxPrintAvarezOnFactor";
            this.chxPrintAvarezOnFactor.Size = new System.Drawing.Size(99, 17);
            this.chxPrintAvarezOnFactor.TabIndex = 84;
            this.chxPrintAvarezOnFactor.Text = "عوارض شهرداری";
            this.chxPrintAvarezOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintSignatureOnFactor_ToggleStateChanged);
            // 
            // chxPrintVatOnFactor
            // 
            this.chxPrintVatOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintVatOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintVatOnFactor.Location = new System.Drawing.Point(528, 139);
            this.chxPrintVatOnFactor.Name = "chxPrintVatOnFactor";
            this.chxPrintVatOnFactor.Size = new System.Drawing.Size(120, 17);
            this.chxPrintVatOnFactor.TabIndex = 84;
            this.chxPrintVatOnFactor.Text = "مالیات بر ارزش افزوده";
            this.chxPrintVatOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintSignatureOnFactor_ToggleStateChanged);
            // 
            // chxPrintSignatureOnFactor
            // 
            this.chxPrintSignatureOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintSignatureOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintSignatureOnFactor.Location = new System.Drawing.Point(579, 90);
            this.chxPrintSignatureOnFactor.Name = "chxPrintSignatureOnFactor";
            this.chxPrintSignatureOnFactor.Size = new System.Drawing.Size(69, 17);
            this.chxPrintSignatureOnFactor.TabIndex = 84;
            this.chxPrintSignatureOnFactor.Text = "مهر و امضا";
            this.chxPrintSignatureOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintSignatureOnFactor_ToggleStateChanged);
            // 
            // txtOrderDescription
            // 
            this.txtOrderDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderDescription.ALLOW_NEGATIVE = false;
            this.txtOrderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderDescription.Location = new System.Drawing.Point(53, 106);
            this.txtOrderDescription.MaxScaleDigits = 4;
            this.txtOrderDescription.MONEY = false;
            this.txtOrderDescription.Multiline = true;
            this.txtOrderDescription.Name = "txtOrderDescription";
            this.txtOrderDescription.NUMERIC = false;
            this.txtOrderDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOrderDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderDescription.Size = new System.Drawing.Size(242, 74);
            this.txtOrderDescription.TabIndex = 2;
            // 
            // lblOrderDescription
            // 
            this.lblOrderDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOrderDescription.AutoSize = true;
            this.lblOrderDescription.Location = new System.Drawing.Point(301, 106);
            this.lblOrderDescription.Name = "lblOrderDescription";
            this.lblOrderDescription.Size = new System.Drawing.Size(91, 13);
            this.lblOrderDescription.TabIndex = 1;
            this.lblOrderDescription.Text = "توضیحات سفارش:";
            // 
            // txtFactorDescription
            // 
            this.txtFactorDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorDescription.ALLOW_NEGATIVE = false;
            this.txtFactorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorDescription.Location = new System.Drawing.Point(53, 21);
            this.txtFactorDescription.MaxScaleDigits = 4;
            this.txtFactorDescription.MONEY = false;
            this.txtFactorDescription.Multiline = true;
            this.txtFactorDescription.Name = "txtFactorDescription";
            this.txtFactorDescription.NUMERIC = false;
            this.txtFactorDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFactorDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorDescription.Size = new System.Drawing.Size(242, 79);
            this.txtFactorDescription.TabIndex = 2;
            // 
            // lblFactorDescription
            // 
            this.lblFactorDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFactorDescription.AutoSize = true;
            this.lblFactorDescription.Location = new System.Drawing.Point(301, 21);
            this.lblFactorDescription.Name = "lblFactorDescription";
            this.lblFactorDescription.Size = new System.Drawing.Size(73, 13);
            this.lblFactorDescription.TabIndex = 1;
            this.lblFactorDescription.Text = "توضیحات چاپ:";
            // 
            // chxPrintPersonRemainOnFactor
            // 
            this.chxPrintPersonRemainOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintPersonRemainOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintPersonRemainOnFactor.Location = new System.Drawing.Point(474, 21);
            this.chxPrintPersonRemainOnFactor.Name = "chxPrintPersonRemainOnFactor";
            this.chxPrintPersonRemainOnFactor.Size = new System.Drawing.Size(62, 17);
            this.chxPrintPersonRemainOnFactor.TabIndex = 71;
            this.chxPrintPersonRemainOnFactor.Text = "مانده فرد";
            // 
            // chxPrintUserNameOnFactor
            // 
            this.chxPrintUserNameOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintUserNameOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintUserNameOnFactor.Location = new System.Drawing.Point(432, 44);
            this.chxPrintUserNameOnFactor.Name = "chxPrintUserNameOnFactor";
            this.chxPrintUserNameOnFactor.Size = new System.Drawing.Size(104, 17);
            this.chxPrintUserNameOnFactor.TabIndex = 83;
            this.chxPrintUserNameOnFactor.Text = "نام کاربر ثبت‌کننده";
            // 
            // gpxTable
            // 
            this.gpxTable.Controls.Add(this.pnlThumbnailSize);
            this.gpxTable.Controls.Add(this.chxPrintRowWithZeroValue);
            this.gpxTable.Controls.Add(this.chxPrintItemServiceOnFactor);
            this.gpxTable.Controls.Add(this.pnlThumbnailShowType);
            this.gpxTable.Controls.Add(this.chxPrintItemDesignOnFactor);
            this.gpxTable.Controls.Add(this.txtDefaultFactorDesignName);
            this.gpxTable.Controls.Add(this.lblDesignName);
            this.gpxTable.Controls.Add(this.chxPrintKalaNameOnFactor);
            this.gpxTable.Controls.Add(this.chxPrintSizeForQuantityBasedThings);
            this.gpxTable.Controls.Add(this.chxPrintThumbnailsOnFactor);
            this.gpxTable.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxTable.Location = new System.Drawing.Point(0, 185);
            this.gpxTable.Name = "gpxTable";
            this.gpxTable.Size = new System.Drawing.Size(654, 89);
            this.gpxTable.TabIndex = 88;
            this.gpxTable.TabStop = false;
            this.gpxTable.Text = "وسط  (جدول)";
            // 
            // pnlThumbnailSize
            // 
            this.pnlThumbnailSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlThumbnailSize.Controls.Add(this.label6);
            this.pnlThumbnailSize.Controls.Add(this.txtThumbnailSizeOnFactor);
            this.pnlThumbnailSize.Controls.Add(this.label5);
            this.pnlThumbnailSize.Location = new System.Drawing.Point(140, 18);
            this.pnlThumbnailSize.Name = "pnlThumbnailSize";
            this.pnlThumbnailSize.Size = new System.Drawing.Size(212, 23);
            this.pnlThumbnailSize.TabIndex = 94;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(92, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 13);
            this.label6.TabIndex = 88;
            this.label6.Text = "حداثر اندازه بندانگشتی:";
            // 
            // txtThumbnailSizeOnFactor
            // 
            this.txtThumbnailSizeOnFactor.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtThumbnailSizeOnFactor.ALLOW_NEGATIVE = false;
            this.txtThumbnailSizeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtThumbnailSizeOnFactor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtThumbnailSizeOnFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtThumbnailSizeOnFactor.Location = new System.Drawing.Point(43, 2);
            this.txtThumbnailSizeOnFactor.MaxScaleDigits = 4;
            this.txtThumbnailSizeOnFactor.MONEY = false;
            this.txtThumbnailSizeOnFactor.Name = "txtThumbnailSizeOnFactor";
            this.txtThumbnailSizeOnFactor.NUMERIC = true;
            this.txtThumbnailSizeOnFactor.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtThumbnailSizeOnFactor.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtThumbnailSizeOnFactor.SELECT_ALL_ON_FOCUS = true;
            this.txtThumbnailSizeOnFactor.Size = new System.Drawing.Size(43, 20);
            this.txtThumbnailSizeOnFactor.TabIndex = 86;
            this.txtThumbnailSizeOnFactor.Text = "4";
            this.toolTip1.SetToolTip(this.txtThumbnailSizeOnFactor, "حداکثر عرض و ارتفاع تصویر بندانگشتی");
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(30, 13);
            this.label5.TabIndex = 87;
            this.label5.Text = "س م";
            // 
            // chxPrintRowWithZeroValue
            // 
            this.chxPrintRowWithZeroValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintRowWithZeroValue.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintRowWithZeroValue.Location = new System.Drawing.Point(29, 45);
            this.chxPrintRowWithZeroValue.Name = "chxPrintRowWithZeroValue";
            this.chxPrintRowWithZeroValue.Size = new System.Drawing.Size(105, 17);
            this.chxPrintRowWithZeroValue.TabIndex = 93;
            this.chxPrintRowWithZeroValue.Text = "سطر با مقدار صفر";
            // 
            // chxPrintItemServiceOnFactor
            // 
            this.chxPrintItemServiceOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintItemServiceOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintItemServiceOnFactor.Location = new System.Drawing.Point(22, 22);
            this.chxPrintItemServiceOnFactor.Name = "chxPrintItemServiceOnFactor";
            this.chxPrintItemServiceOnFactor.Size = new System.Drawing.Size(52, 17);
            this.chxPrintItemServiceOnFactor.TabIndex = 91;
            this.chxPrintItemServiceOnFactor.Text = "خدمات";
            // 
            // pnlThumbnailShowType
            // 
            this.pnlThumbnailShowType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlThumbnailShowType.Controls.Add(this.rdbThumbnailBetweenItems);
            this.pnlThumbnailShowType.Controls.Add(this.rdbThumbnailAtEnd);
            this.pnlThumbnailShowType.Location = new System.Drawing.Point(235, 39);
            this.pnlThumbnailShowType.Name = "pnlThumbnailShowType";
            this.pnlThumbnailShowType.Size = new System.Drawing.Size(117, 45);
            this.pnlThumbnailShowType.TabIndex = 86;
            this.pnlThumbnailShowType.Visible = false;
            // 
            // rdbThumbnailBetweenItems
            // 
            this.rdbThumbnailBetweenItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbThumbnailBetweenItems.AutoSize = true;
            this.rdbThumbnailBetweenItems.Location = new System.Drawing.Point(42, 23);
            this.rdbThumbnailBetweenItems.Name = "rdbThumbnailBetweenItems";
            this.rdbThumbnailBetweenItems.Size = new System.Drawing.Size(72, 17);
            this.rdbThumbnailBetweenItems.TabIndex = 48;
            this.rdbThumbnailBetweenItems.TabStop = true;
            this.rdbThumbnailBetweenItems.Tag = "2";
            this.rdbThumbnailBetweenItems.Text = "بین آیتم‌ها";
            this.rdbThumbnailBetweenItems.UseVisualStyleBackColor = true;
            this.rdbThumbnailBetweenItems.EnabledChanged += new System.EventHandler(this.rdbThumbnailBetweenItems_EnabledChanged);
            // 
            // rdbThumbnailAtEnd
            // 
            this.rdbThumbnailAtEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbThumbnailAtEnd.AutoSize = true;
            this.rdbThumbnailAtEnd.Checked = true;
            this.rdbThumbnailAtEnd.Location = new System.Drawing.Point(27, 3);
            this.rdbThumbnailAtEnd.Name = "rdbThumbnailAtEnd";
            this.rdbThumbnailAtEnd.Size = new System.Drawing.Size(87, 17);
            this.rdbThumbnailAtEnd.TabIndex = 48;
            this.rdbThumbnailAtEnd.TabStop = true;
            this.rdbThumbnailAtEnd.Tag = "2";
            this.rdbThumbnailAtEnd.Text = "ضمیمه فاکتور";
            this.rdbThumbnailAtEnd.UseVisualStyleBackColor = true;
            // 
            // chxPrintItemDesignOnFactor
            // 
            this.chxPrintItemDesignOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintItemDesignOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintItemDesignOnFactor.Location = new System.Drawing.Point(80, 22);
            this.chxPrintItemDesignOnFactor.Name = "chxPrintItemDesignOnFactor";
            this.chxPrintItemDesignOnFactor.Size = new System.Drawing.Size(54, 17);
            this.chxPrintItemDesignOnFactor.TabIndex = 92;
            this.chxPrintItemDesignOnFactor.Text = "طراحی";
            this.chxPrintItemDesignOnFactor.Visible = false;
            // 
            // txtDefaultFactorDesignName
            // 
            this.txtDefaultFactorDesignName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultFactorDesignName.ALLOW_NEGATIVE = false;
            this.txtDefaultFactorDesignName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDefaultFactorDesignName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultFactorDesignName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultFactorDesignName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDefaultFactorDesignName.Location = new System.Drawing.Point(359, 18);
            this.txtDefaultFactorDesignName.MaxScaleDigits = 4;
            this.txtDefaultFactorDesignName.MONEY = false;
            this.txtDefaultFactorDesignName.Name = "txtDefaultFactorDesignName";
            this.txtDefaultFactorDesignName.NUMERIC = false;
            this.txtDefaultFactorDesignName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultFactorDesignName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultFactorDesignName.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultFactorDesignName.Size = new System.Drawing.Size(210, 21);
            this.txtDefaultFactorDesignName.TabIndex = 89;
            this.txtDefaultFactorDesignName.Text = "طراحی";
            // 
            // lblDesignName
            // 
            this.lblDesignName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesignName.AutoSize = true;
            this.lblDesignName.Location = new System.Drawing.Point(575, 20);
            this.lblDesignName.Name = "lblDesignName";
            this.lblDesignName.Size = new System.Drawing.Size(73, 13);
            this.lblDesignName.TabIndex = 90;
            this.lblDesignName.Text = "عنوان طراحی:";
            // 
            // chxPrintKalaNameOnFactor
            // 
            this.chxPrintKalaNameOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintKalaNameOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintKalaNameOnFactor.Location = new System.Drawing.Point(595, 44);
            this.chxPrintKalaNameOnFactor.Name = "chxPrintKalaNameOnFactor";
            this.chxPrintKalaNameOnFactor.Size = new System.Drawing.Size(53, 17);
            this.chxPrintKalaNameOnFactor.TabIndex = 81;
            this.chxPrintKalaNameOnFactor.Text = "نام کالا";
            // 
            // chxPrintSizeForQuantityBasedThings
            // 
            this.chxPrintSizeForQuantityBasedThings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintSizeForQuantityBasedThings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintSizeForQuantityBasedThings.Location = new System.Drawing.Point(438, 67);
            this.chxPrintSizeForQuantityBasedThings.Name = "chxPrintSizeForQuantityBasedThings";
            this.chxPrintSizeForQuantityBasedThings.Size = new System.Drawing.Size(210, 17);
            this.chxPrintSizeForQuantityBasedThings.TabIndex = 78;
            this.chxPrintSizeForQuantityBasedThings.Text = "ابعاد برای کالاهای مقداری نیز چاپ شود.";
            // 
            // chxPrintThumbnailsOnFactor
            // 
            this.chxPrintThumbnailsOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintThumbnailsOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintThumbnailsOnFactor.Location = new System.Drawing.Point(359, 44);
            this.chxPrintThumbnailsOnFactor.Name = "chxPrintThumbnailsOnFactor";
            this.chxPrintThumbnailsOnFactor.Size = new System.Drawing.Size(104, 17);
            this.chxPrintThumbnailsOnFactor.TabIndex = 79;
            this.chxPrintThumbnailsOnFactor.Text = "تصاویر بندانگشتی";
            this.chxPrintThumbnailsOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintThumbnailsOnFactor_ToggleStateChanged);
            // 
            // gpxUp
            // 
            this.gpxUp.Controls.Add(this.chxPrintMelliCodeOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintOrderCaptionOnFactor);
            this.gpxUp.Controls.Add(this.txtFactorSubTitle);
            this.gpxUp.Controls.Add(this.lblFactorSubtitle);
            this.gpxUp.Controls.Add(this.chxFactorHeaderHeightWithHeader);
            this.gpxUp.Controls.Add(this.chxPrintFactorHeaderWithMainHeader);
            this.gpxUp.Controls.Add(this.txtFactorHeaderHeight);
            this.gpxUp.Controls.Add(this.chxPrintMainHeaderOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintCompanyNameOnCompanyDetailOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintFactorHeader);
            this.gpxUp.Controls.Add(this.chxPrintComapnyAddressOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintCompanyTelOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintCompanyNameOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintOrderTitleOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintFactorTimeOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintFactorDateOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintPrintTimeOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintPersonSubscriptionIDOnFactor);
            this.gpxUp.Controls.Add(this.txtFactorTitle);
            this.gpxUp.Controls.Add(this.lblFillOrderTitleAutomatically);
            this.gpxUp.Controls.Add(this.label3);
            this.gpxUp.Controls.Add(this.txtExhibitiveName);
            this.gpxUp.Controls.Add(this.lblHeaderHeight);
            this.gpxUp.Controls.Add(this.lblAliasName);
            this.gpxUp.Controls.Add(this.chxPrintEghtesadiCodeOnFactor);
            this.gpxUp.Controls.Add(this.chxPrintPostalCodeOnFactor);
            this.gpxUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxUp.Location = new System.Drawing.Point(0, 47);
            this.gpxUp.Name = "gpxUp";
            this.gpxUp.Size = new System.Drawing.Size(654, 138);
            this.gpxUp.TabIndex = 87;
            this.gpxUp.TabStop = false;
            this.gpxUp.Text = "بالا";
            // 
            // chxPrintMelliCodeOnFactor
            // 
            this.chxPrintMelliCodeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintMelliCodeOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintMelliCodeOnFactor.Location = new System.Drawing.Point(280, 113);
            this.chxPrintMelliCodeOnFactor.Name = "chxPrintMelliCodeOnFactor";
            this.chxPrintMelliCodeOnFactor.Size = new System.Drawing.Size(56, 17);
            this.chxPrintMelliCodeOnFactor.TabIndex = 74;
            this.chxPrintMelliCodeOnFactor.Text = "کد ملی";
            // 
            // chxPrintOrderCaptionOnFactor
            // 
            this.chxPrintOrderCaptionOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintOrderCaptionOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintOrderCaptionOnFactor.Location = new System.Drawing.Point(297, 67);
            this.chxPrintOrderCaptionOnFactor.Name = "chxPrintOrderCaptionOnFactor";
            this.chxPrintOrderCaptionOnFactor.Size = new System.Drawing.Size(111, 17);
            this.chxPrintOrderCaptionOnFactor.TabIndex = 101;
            this.chxPrintOrderCaptionOnFactor.Text = "چاپ عنوان سفارش";
            this.chxPrintOrderCaptionOnFactor.Visible = false;
            // 
            // txtFactorSubTitle
            // 
            this.txtFactorSubTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorSubTitle.ALLOW_NEGATIVE = false;
            this.txtFactorSubTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorSubTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorSubTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorSubTitle.Location = new System.Drawing.Point(432, 41);
            this.txtFactorSubTitle.MaxScaleDigits = 4;
            this.txtFactorSubTitle.MONEY = false;
            this.txtFactorSubTitle.Name = "txtFactorSubTitle";
            this.txtFactorSubTitle.NUMERIC = false;
            this.txtFactorSubTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorSubTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorSubTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorSubTitle.Size = new System.Drawing.Size(117, 20);
            this.txtFactorSubTitle.TabIndex = 100;
            // 
            // lblFactorSubtitle
            // 
            this.lblFactorSubtitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFactorSubtitle.AutoSize = true;
            this.lblFactorSubtitle.Location = new System.Drawing.Point(555, 43);
            this.lblFactorSubtitle.Name = "lblFactorSubtitle";
            this.lblFactorSubtitle.Size = new System.Drawing.Size(78, 13);
            this.lblFactorSubtitle.TabIndex = 101;
            this.lblFactorSubtitle.Text = "زیرعنوان فاکتور:";
            // 
            // chxFactorHeaderHeightWithHeader
            // 
            this.chxFactorHeaderHeightWithHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxFactorHeaderHeightWithHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxFactorHeaderHeightWithHeader.Location = new System.Drawing.Point(4, 43);
            this.chxFactorHeaderHeightWithHeader.Name = "chxFactorHeaderHeightWithHeader";
            this.chxFactorHeaderHeightWithHeader.Size = new System.Drawing.Size(95, 17);
            this.chxFactorHeaderHeightWithHeader.TabIndex = 85;
            this.chxFactorHeaderHeightWithHeader.Text = "همراه با سربرگ";
            // 
            // chxPrintFactorHeaderWithMainHeader
            // 
            this.chxPrintFactorHeaderWithMainHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactorHeaderWithMainHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactorHeaderWithMainHeader.Location = new System.Drawing.Point(568, 113);
            this.chxPrintFactorHeaderWithMainHeader.Name = "chxPrintFactorHeaderWithMainHeader";
            this.chxPrintFactorHeaderWithMainHeader.Size = new System.Drawing.Size(76, 17);
            this.chxPrintFactorHeaderWithMainHeader.TabIndex = 85;
            this.chxPrintFactorHeaderWithMainHeader.Text = "همراه با هم";
            // 
            // txtFactorHeaderHeight
            // 
            this.txtFactorHeaderHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorHeaderHeight.ALLOW_NEGATIVE = false;
            this.txtFactorHeaderHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorHeaderHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorHeaderHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorHeaderHeight.Location = new System.Drawing.Point(105, 41);
            this.txtFactorHeaderHeight.MaxScaleDigits = 4;
            this.txtFactorHeaderHeight.MONEY = false;
            this.txtFactorHeaderHeight.Name = "txtFactorHeaderHeight";
            this.txtFactorHeaderHeight.NUMERIC = true;
            this.txtFactorHeaderHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorHeaderHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorHeaderHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorHeaderHeight.Size = new System.Drawing.Size(40, 20);
            this.txtFactorHeaderHeight.TabIndex = 84;
            this.txtFactorHeaderHeight.Text = "3";
            // 
            // chxPrintMainHeaderOnFactor
            // 
            this.chxPrintMainHeaderOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintMainHeaderOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintMainHeaderOnFactor.Location = new System.Drawing.Point(561, 90);
            this.chxPrintMainHeaderOnFactor.Name = "chxPrintMainHeaderOnFactor";
            this.chxPrintMainHeaderOnFactor.Size = new System.Drawing.Size(84, 17);
            this.chxPrintMainHeaderOnFactor.TabIndex = 83;
            this.chxPrintMainHeaderOnFactor.Text = "سربرگ اصلی";
            this.chxPrintMainHeaderOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintMainHeaderOnFactor_ToggleStateChanged);
            // 
            // chxPrintCompanyNameOnCompanyDetailOnFactor
            // 
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Location = new System.Drawing.Point(37, 113);
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Name = "chxPrintCompanyNameOnCompanyDetailOnFactor";
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Size = new System.Drawing.Size(69, 17);
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.TabIndex = 83;
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.Text = "نام شرکت";
            this.chxPrintCompanyNameOnCompanyDetailOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintMainHeaderOnFactor_ToggleStateChanged);
            // 
            // chxPrintFactorHeader
            // 
            this.chxPrintFactorHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactorHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactorHeader.Location = new System.Drawing.Point(552, 67);
            this.chxPrintFactorHeader.Name = "chxPrintFactorHeader";
            this.chxPrintFactorHeader.Size = new System.Drawing.Size(93, 17);
            this.chxPrintFactorHeader.TabIndex = 83;
            this.chxPrintFactorHeader.Text = "سربرگ تصویری";
            this.chxPrintFactorHeader.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintMainHeaderOnFactor_ToggleStateChanged);
            // 
            // chxPrintComapnyAddressOnFactor
            // 
            this.chxPrintComapnyAddressOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintComapnyAddressOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintComapnyAddressOnFactor.Location = new System.Drawing.Point(195, 113);
            this.chxPrintComapnyAddressOnFactor.Name = "chxPrintComapnyAddressOnFactor";
            this.chxPrintComapnyAddressOnFactor.Size = new System.Drawing.Size(81, 17);
            this.chxPrintComapnyAddressOnFactor.TabIndex = 76;
            this.chxPrintComapnyAddressOnFactor.Text = "آدرس شرکت";
            // 
            // chxPrintCompanyTelOnFactor
            // 
            this.chxPrintCompanyTelOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintCompanyTelOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintCompanyTelOnFactor.Location = new System.Drawing.Point(112, 113);
            this.chxPrintCompanyTelOnFactor.Name = "chxPrintCompanyTelOnFactor";
            this.chxPrintCompanyTelOnFactor.Size = new System.Drawing.Size(77, 17);
            this.chxPrintCompanyTelOnFactor.TabIndex = 75;
            this.chxPrintCompanyTelOnFactor.Text = "تلفن شرکت";
            // 
            // chxPrintCompanyNameOnFactor
            // 
            this.chxPrintCompanyNameOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintCompanyNameOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintCompanyNameOnFactor.Location = new System.Drawing.Point(195, 17);
            this.chxPrintCompanyNameOnFactor.Name = "chxPrintCompanyNameOnFactor";
            this.chxPrintCompanyNameOnFactor.Size = new System.Drawing.Size(99, 17);
            this.chxPrintCompanyNameOnFactor.TabIndex = 67;
            this.chxPrintCompanyNameOnFactor.Text = "نام شرکت در بالا";
            this.chxPrintCompanyNameOnFactor.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.chxPrintCompanyNameOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintCompanyNameOnFactor_ToggleStateChanged_1);
            // 
            // chxPrintOrderTitleOnFactor
            // 
            this.chxPrintOrderTitleOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintOrderTitleOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintOrderTitleOnFactor.Location = new System.Drawing.Point(33, 17);
            this.chxPrintOrderTitleOnFactor.Name = "chxPrintOrderTitleOnFactor";
            this.chxPrintOrderTitleOnFactor.Size = new System.Drawing.Size(156, 17);
            this.chxPrintOrderTitleOnFactor.TabIndex = 77;
            this.chxPrintOrderTitleOnFactor.Text = "عنوان فاکتور (فروش،خرید،...)";
            this.chxPrintOrderTitleOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintOrderTitleOnFactor_ToggleStateChanged);
            // 
            // chxPrintFactorTimeOnFactor
            // 
            this.chxPrintFactorTimeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactorTimeOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactorTimeOnFactor.Location = new System.Drawing.Point(269, 90);
            this.chxPrintFactorTimeOnFactor.Name = "chxPrintFactorTimeOnFactor";
            this.chxPrintFactorTimeOnFactor.Size = new System.Drawing.Size(52, 17);
            this.chxPrintFactorTimeOnFactor.TabIndex = 82;
            this.chxPrintFactorTimeOnFactor.Text = "ساعت";
            this.chxPrintFactorTimeOnFactor.Visible = false;
            // 
            // chxPrintFactorDateOnFactor
            // 
            this.chxPrintFactorDateOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactorDateOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactorDateOnFactor.Location = new System.Drawing.Point(336, 90);
            this.chxPrintFactorDateOnFactor.Name = "chxPrintFactorDateOnFactor";
            this.chxPrintFactorDateOnFactor.Size = new System.Drawing.Size(72, 17);
            this.chxPrintFactorDateOnFactor.TabIndex = 82;
            this.chxPrintFactorDateOnFactor.Text = "تاریخ فاکتور";
            this.chxPrintFactorDateOnFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPrintFactorDateOnFactor_ToggleStateChanged);
            // 
            // chxPrintPrintTimeOnFactor
            // 
            this.chxPrintPrintTimeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintPrintTimeOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintPrintTimeOnFactor.Location = new System.Drawing.Point(441, 113);
            this.chxPrintPrintTimeOnFactor.Name = "chxPrintPrintTimeOnFactor";
            this.chxPrintPrintTimeOnFactor.Size = new System.Drawing.Size(99, 17);
            this.chxPrintPrintTimeOnFactor.TabIndex = 72;
            this.chxPrintPrintTimeOnFactor.Text = "جعبه تنظیم سند";
            // 
            // chxPrintPersonSubscriptionIDOnFactor
            // 
            this.chxPrintPersonSubscriptionIDOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintPersonSubscriptionIDOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintPersonSubscriptionIDOnFactor.Location = new System.Drawing.Point(432, 67);
            this.chxPrintPersonSubscriptionIDOnFactor.Name = "chxPrintPersonSubscriptionIDOnFactor";
            this.chxPrintPersonSubscriptionIDOnFactor.Size = new System.Drawing.Size(108, 17);
            this.chxPrintPersonSubscriptionIDOnFactor.TabIndex = 73;
            this.chxPrintPersonSubscriptionIDOnFactor.Text = "شماره اشتراک فرد";
            // 
            // txtFactorTitle
            // 
            this.txtFactorTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorTitle.ALLOW_NEGATIVE = false;
            this.txtFactorTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorTitle.Location = new System.Drawing.Point(432, 15);
            this.txtFactorTitle.MaxScaleDigits = 4;
            this.txtFactorTitle.MONEY = false;
            this.txtFactorTitle.Name = "txtFactorTitle";
            this.txtFactorTitle.NUMERIC = false;
            this.txtFactorTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorTitle.Size = new System.Drawing.Size(117, 20);
            this.txtFactorTitle.TabIndex = 2;
            this.txtFactorTitle.TextChanged += new System.EventHandler(this.txtExhibitiveName_TextChanged);
            // 
            // lblFillOrderTitleAutomatically
            // 
            this.lblFillOrderTitleAutomatically.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFillOrderTitleAutomatically.AutoSize = true;
            this.lblFillOrderTitleAutomatically.Location = new System.Drawing.Point(300, 17);
            this.lblFillOrderTitleAutomatically.Name = "lblFillOrderTitleAutomatically";
            this.lblFillOrderTitleAutomatically.Size = new System.Drawing.Size(126, 13);
            this.lblFillOrderTitleAutomatically.TabIndex = 1;
            this.lblFillOrderTitleAutomatically.Text = "بصورت اتوماتیک پر شود با:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(555, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "عنوان بالای فاکتور:";
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = false;
            this.txtExhibitiveName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.Location = new System.Drawing.Point(233, 41);
            this.txtExhibitiveName.MaxScaleDigits = 4;
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(117, 20);
            this.txtExhibitiveName.TabIndex = 2;
            this.txtExhibitiveName.TextChanged += new System.EventHandler(this.txtExhibitiveName_TextChanged);
            // 
            // lblHeaderHeight
            // 
            this.lblHeaderHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeaderHeight.AutoSize = true;
            this.lblHeaderHeight.Location = new System.Drawing.Point(148, 43);
            this.lblHeaderHeight.Name = "lblHeaderHeight";
            this.lblHeaderHeight.Size = new System.Drawing.Size(74, 13);
            this.lblHeaderHeight.TabIndex = 1;
            this.lblHeaderHeight.Text = "ارتفاع سربرگ:";
            // 
            // lblAliasName
            // 
            this.lblAliasName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAliasName.AutoSize = true;
            this.lblAliasName.Location = new System.Drawing.Point(356, 43);
            this.lblAliasName.Name = "lblAliasName";
            this.lblAliasName.Size = new System.Drawing.Size(66, 13);
            this.lblAliasName.TabIndex = 1;
            this.lblAliasName.Text = "نام نمایشی:";
            // 
            // chxPrintEghtesadiCodeOnFactor
            // 
            this.chxPrintEghtesadiCodeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintEghtesadiCodeOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintEghtesadiCodeOnFactor.Location = new System.Drawing.Point(466, 90);
            this.chxPrintEghtesadiCodeOnFactor.Name = "chxPrintEghtesadiCodeOnFactor";
            this.chxPrintEghtesadiCodeOnFactor.Size = new System.Drawing.Size(74, 17);
            this.chxPrintEghtesadiCodeOnFactor.TabIndex = 74;
            this.chxPrintEghtesadiCodeOnFactor.Text = "کد اقتصادی";
            // 
            // chxPrintPostalCodeOnFactor
            // 
            this.chxPrintPostalCodeOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintPostalCodeOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintPostalCodeOnFactor.Location = new System.Drawing.Point(342, 113);
            this.chxPrintPostalCodeOnFactor.Name = "chxPrintPostalCodeOnFactor";
            this.chxPrintPostalCodeOnFactor.Size = new System.Drawing.Size(66, 17);
            this.chxPrintPostalCodeOnFactor.TabIndex = 66;
            this.chxPrintPostalCodeOnFactor.Text = "کد پستی";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnFactorColumns);
            this.groupBox5.Controls.Add(this.cmxFactorTypeID);
            this.groupBox5.Controls.Add(this.label100);
            this.groupBox5.Controls.Add(this.lblError);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(654, 47);
            this.groupBox5.TabIndex = 90;
            this.groupBox5.TabStop = false;
            // 
            // btnFactorColumns
            // 
            this.btnFactorColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFactorColumns.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFactorColumns.Image = global::mChapyar.Properties.Resources.service_16x16;
            this.btnFactorColumns.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFactorColumns.Location = new System.Drawing.Point(286, 19);
            this.btnFactorColumns.Name = "btnFactorColumns";
            this.btnFactorColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFactorColumns.Size = new System.Drawing.Size(105, 20);
            this.btnFactorColumns.TabIndex = 66;
            this.btnFactorColumns.Text = "ستون‌های فاکتور";
            this.btnFactorColumns.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFactorColumns.Click += new System.EventHandler(this.btnFactorColumns_Click);
            // 
            // cmxFactorTypeID
            // 
            this.cmxFactorTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxFactorTypeID.AutoCompleteDisplayMember = "NAME";
            this.cmxFactorTypeID.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxFactorTypeID.DataSource = this.printTemplatesBindingSource;
            this.cmxFactorTypeID.DisplayMember = "name";
            this.cmxFactorTypeID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxFactorTypeID.Location = new System.Drawing.Point(397, 19);
            this.cmxFactorTypeID.Name = "cmxFactorTypeID";
            this.cmxFactorTypeID.Size = new System.Drawing.Size(185, 20);
            this.cmxFactorTypeID.TabIndex = 64;
            this.cmxFactorTypeID.ValueMember = "id";
            this.cmxFactorTypeID.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxFactorTypeID_SelectedIndexChanged);
            // 
            // printTemplatesBindingSource
            // 
            this.printTemplatesBindingSource.DataMember = "printTemplates";
            this.printTemplatesBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label100
            // 
            this.label100.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(588, 21);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(55, 13);
            this.label100.TabIndex = 65;
            this.label100.Text = "نوع فاکتور:";
            // 
            // lblError
            // 
            this.lblError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblError.AutoSize = true;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(47, 21);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(233, 13);
            this.lblError.TabIndex = 1;
            this.lblError.Text = "تنظیمات لحظه‌ای برای این نوع فاکتور فعال نیست.";
            this.lblError.Visible = false;
            // 
            // pageAccountReportNoe1
            // 
            this.pageAccountReportNoe1.Controls.Add(this.tableLayoutPanel1);
            this.pageAccountReportNoe1.ItemSize = new System.Drawing.SizeF(249F, 27F);
            this.pageAccountReportNoe1.Location = new System.Drawing.Point(10, 36);
            this.pageAccountReportNoe1.Name = "pageAccountReportNoe1";
            this.pageAccountReportNoe1.Size = new System.Drawing.Size(654, 464);
            this.pageAccountReportNoe1.Text = "تنظیمات اختصاصی پرینت صورتحساب ویژه (نوع ۱)";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(654, 464);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.chxPrintPayDetails);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(648, 226);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chxPrintPayDetails
            // 
            this.chxPrintPayDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintPayDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintPayDetails.Location = new System.Drawing.Point(259, 20);
            this.chxPrintPayDetails.Name = "chxPrintPayDetails";
            this.chxPrintPayDetails.Size = new System.Drawing.Size(383, 17);
            this.chxPrintPayDetails.TabIndex = 84;
            this.chxPrintPayDetails.Text = "جزییات دریافت/پرداخت (مثل نقد / چک / کارت به کارت / ...) نمایش داده شود.";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnHelp1);
            this.panel3.Controls.Add(this.btnRefresh);
            this.panel3.Controls.Add(this.chxSaveAsDefault);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 554);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(675, 33);
            this.panel3.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(473, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 24);
            this.btnCancel.TabIndex = 10005;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(565, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnRefresh.Size = new System.Drawing.Size(107, 24);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "بروزرسانی (F5)";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chxSaveAsDefault
            // 
            this.chxSaveAsDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSaveAsDefault.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSaveAsDefault.Location = new System.Drawing.Point(329, 9);
            this.chxSaveAsDefault.Name = "chxSaveAsDefault";
            this.chxSaveAsDefault.Size = new System.Drawing.Size(138, 17);
            this.chxSaveAsDefault.TabIndex = 70;
            this.chxSaveAsDefault.Text = "ذخیره به عنوان پیش‌فرض";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmxDefaultFactorSize);
            this.panel1.Controls.Add(this.label43);
            this.panel1.Controls.Add(this.chxPrintCompanyIconOnFactor);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtImageDPIForPrint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(675, 26);
            this.panel1.TabIndex = 0;
            // 
            // cmxDefaultFactorSize
            // 
            this.cmxDefaultFactorSize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDefaultFactorSize.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "کاغذ A4 - عمودی";
            radListDataItem2.Text = "کاغذ A5 - افقی";
            radListDataItem3.Text = "کاغذ A4 - افقی";
            radListDataItem4.Text = "کاغذ A5 - عمودی";
            this.cmxDefaultFactorSize.Items.Add(radListDataItem1);
            this.cmxDefaultFactorSize.Items.Add(radListDataItem2);
            this.cmxDefaultFactorSize.Items.Add(radListDataItem3);
            this.cmxDefaultFactorSize.Items.Add(radListDataItem4);
            this.cmxDefaultFactorSize.Location = new System.Drawing.Point(314, 3);
            this.cmxDefaultFactorSize.Name = "cmxDefaultFactorSize";
            this.cmxDefaultFactorSize.Size = new System.Drawing.Size(172, 20);
            this.cmxDefaultFactorSize.TabIndex = 49;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(492, 4);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 13);
            this.label43.TabIndex = 48;
            this.label43.Text = "اندازه کاغذ:";
            // 
            // chxPrintCompanyIconOnFactor
            // 
            this.chxPrintCompanyIconOnFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintCompanyIconOnFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintCompanyIconOnFactor.Location = new System.Drawing.Point(557, 3);
            this.chxPrintCompanyIconOnFactor.Name = "chxPrintCompanyIconOnFactor";
            this.chxPrintCompanyIconOnFactor.Size = new System.Drawing.Size(108, 17);
            this.chxPrintCompanyIconOnFactor.TabIndex = 0;
            this.chxPrintCompanyIconOnFactor.Text = "چاپ لوگوی شرکت";
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(191, 6);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(117, 13);
            this.label11.TabIndex = 88;
            this.label11.Text = "رزولوشن پرینت تصویری:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(115, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 87;
            this.label12.Text = "dpi";
            // 
            // txtImageDPIForPrint
            // 
            this.txtImageDPIForPrint.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtImageDPIForPrint.ALLOW_NEGATIVE = false;
            this.txtImageDPIForPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtImageDPIForPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtImageDPIForPrint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImageDPIForPrint.Location = new System.Drawing.Point(142, 4);
            this.txtImageDPIForPrint.MaxScaleDigits = 4;
            this.txtImageDPIForPrint.MONEY = false;
            this.txtImageDPIForPrint.Name = "txtImageDPIForPrint";
            this.txtImageDPIForPrint.NUMERIC = true;
            this.txtImageDPIForPrint.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtImageDPIForPrint.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtImageDPIForPrint.SELECT_ALL_ON_FOCUS = true;
            this.txtImageDPIForPrint.Size = new System.Drawing.Size(43, 20);
            this.txtImageDPIForPrint.TabIndex = 86;
            this.txtImageDPIForPrint.Text = "300";
            // 
            // printTemplatesTableAdapter
            // 
            this.printTemplatesTableAdapter.ClearBeforeFill = true;
            // 
            // frmPrintingConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 596);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmPrintingConfiguration";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrintingConfiguration_FormClosed);
            this.Load += new System.EventHandler(this.frmPrintingConfiguration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintingConfiguration_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radPageView1)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.pgFactorDetails.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.gpxDown.ResumeLayout(false);
            this.gpxDown.PerformLayout();
            this.pnlSharayetForoosh.ResumeLayout(false);
            this.pnlSharayetForoosh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSharayetForoosh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderDescriptionOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintDaryaftiOrPardakhtiOnFactor)).EndInit();
            this.pnlPrintSignatureOnFactorType.ResumeLayout(false);
            this.pnlPrintSignatureOnFactorType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderRemainOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintAvarezOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintVatOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSignatureOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPersonRemainOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintUserNameOnFactor)).EndInit();
            this.gpxTable.ResumeLayout(false);
            this.gpxTable.PerformLayout();
            this.pnlThumbnailSize.ResumeLayout(false);
            this.pnlThumbnailSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintRowWithZeroValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintItemServiceOnFactor)).EndInit();
            this.pnlThumbnailShowType.ResumeLayout(false);
            this.pnlThumbnailShowType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintItemDesignOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintKalaNameOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSizeForQuantityBasedThings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintThumbnailsOnFactor)).EndInit();
            this.gpxUp.ResumeLayout(false);
            this.gpxUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintMelliCodeOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderCaptionOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxFactorHeaderHeightWithHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorHeaderWithMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintMainHeaderOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyNameOnCompanyDetailOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintComapnyAddressOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyTelOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyNameOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintOrderTitleOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorTimeOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintFactorDateOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPrintTimeOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPersonSubscriptionIDOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintEghtesadiCodeOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPostalCodeOnFactor)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFactorColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxFactorTypeID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printTemplatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.pageAccountReportNoe1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintPayDetails)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSaveAsDefault)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFactorSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintCompanyIconOnFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblError;
        private Telerik.WinControls.UI.RadDropDownList cmxFactorTypeID;
        private System.Windows.Forms.Label label100;
        private Telerik.WinControls.UI.RadCheckBox chxPrintCompanyIconOnFactor;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadCheckBox chxPrintOrderRemainOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintDaryaftiOrPardakhtiOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintOrderDescriptionOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintPersonRemainOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintUserNameOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintOrderTitleOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintCompanyNameOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintPostalCodeOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactorTimeOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintKalaNameOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintComapnyAddressOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintCompanyTelOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactorDateOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintThumbnailsOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintSizeForQuantityBasedThings;
        private Telerik.WinControls.UI.RadCheckBox chxPrintEghtesadiCodeOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintMelliCodeOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintPrintTimeOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintPersonSubscriptionIDOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactorHeader;
        private Telerik.WinControls.UI.RadCheckBox chxPrintItemServiceOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintItemDesignOnFactor;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDefaultFactorDesignName;
        private System.Windows.Forms.Label lblDesignName;
        private System.Windows.Forms.Label label43;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultFactorSize;
        private System.Windows.Forms.GroupBox groupBox5;
        private Telerik.WinControls.UI.RadButton btnFactorColumns;
        private Telerik.WinControls.UI.RadCheckBox chxPrintSignatureOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintAvarezOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintVatOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintRowWithZeroValue;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private Telerik.WinControls.UI.RadCheckBox chxSaveAsDefault;
        private Telerik.WinControls.UI.RadCheckBox chxPrintMainHeaderOnFactor;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage pgFactorDetails;
        private Telerik.WinControls.UI.RadPageViewPage pageAccountReportNoe1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource printTemplatesBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.printTemplatesTableAdapter printTemplatesTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxPrintPayDetails;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtImageDPIForPrint;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtThumbnailSizeOnFactor;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox gpxDown;
        private System.Windows.Forms.GroupBox gpxTable;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox gpxUp;
        private Telerik.WinControls.UI.RadCheckBox chxPrintCompanyNameOnCompanyDetailOnFactor;
        private Telerik.WinControls.UI.RadCheckBox chxPrintSharayetForoosh;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactorHeaderWithMainHeader;
        private Telerik.WinControls.UI.RadCheckBox chxFactorHeaderHeightWithHeader;
        private Telerik.WinControls.UI.RadCheckBox chxPrintOrderCaptionOnFactor;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorSubTitle;
        private System.Windows.Forms.Label lblFactorSubtitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlPrintSignatureOnFactorType;
        private System.Windows.Forms.RadioButton rdbSignatureEndOfEachPage;
        private System.Windows.Forms.RadioButton rdbSignatureEndOfFactor;
        private System.Windows.Forms.Panel pnlThumbnailSize;
        private System.Windows.Forms.Panel pnlThumbnailShowType;
        private System.Windows.Forms.RadioButton rdbThumbnailBetweenItems;
        private System.Windows.Forms.RadioButton rdbThumbnailAtEnd;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderDescription;
        private System.Windows.Forms.Label lblOrderDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorDescription;
        private System.Windows.Forms.Label lblFactorDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorHeaderHeight;
        private System.Windows.Forms.Label lblHeaderHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorTitle;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblFillOrderTitleAutomatically;
        private System.Windows.Forms.Label lblAliasName;
        private System.Windows.Forms.Panel pnlSharayetForoosh;
        private System.Windows.Forms.RadioButton rdbNonNaghdi;
        private System.Windows.Forms.RadioButton rdbNaghdi;
    }
}
