/*
 * A right-to-left WinForms settings page for VAT defaults: whether VAT is applied to orders, a
 * default percent, Yes/No choices for goods, services and design, and a design identifier text.
 * LoadConfiguration fills the controls from a configurationClass returned by
 * ConfigurationPageSaveHelper.GetConfiguration and from ConfigWrapper.Instance. SaveConfiguration
 * reads them back through the public properties and passes each old value, new value and setter to
 * SaveIfChanged. ToggleStateChanged handlers keep each Yes/No pair exclusive and enable the
 * percent box only while the VAT check box is on.
 */
using BELNOREL.ChapyarBT.BUS;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public class UCTaxValueConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox grpMain;
        private Panel panelScroll;
        private TableLayoutPanel tableLayout;
        private RadCheckBox chxConsiderVat;
        private Label lblDefaultVat;
        private FlowLayoutPanel flowLayoutPanelVat;
        private farsiTextBox txtDefaultVatPercent;
        private Label lblPercent;
        private Label lblGoods;
        private FlowLayoutPanel flowGoods;
        private MyRadRadioButton useDefaultVatForGoods;
        private MyRadRadioButton useDefaultVatForGoodsNo;
        private Label lblService;
        private FlowLayoutPanel flowService;
        private MyRadRadioButton useDefaultVatForService;
        private MyRadRadioButton useDefaultVatForServiceNo;
        private Label lblDesign;
        private FlowLayoutPanel flowDesign;
        private MyRadRadioButton useDefaultVatForDesign;
        private MyRadRadioButton useDefaultVatForDesignNo;
        private Label lblOfficialStuff;
        private farsiTextBox txtOfficialStuffIdOfDesign;
        private System.ComponentModel.IContainer components = null;

        public UCTaxValueConfiguration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the text box's decimal_number member rather than its Text, so whatever that member
        /// yields is what SaveConfiguration stores.
        /// </summary>
        public decimal DefaultVatPercent => txtDefaultVatPercent.decimal_number;
        public bool ConsiderVat => chxConsiderVat.Checked;
        /// <summary>
        /// Only the Yes buttons are read; the No buttons matter only through the pair handlers that
        /// switch Yes off.
        /// </summary>
        public bool UseDefaultVatForService => useDefaultVatForService.IsChecked;
        public bool UseDefaultVatForGoods => useDefaultVatForGoods.IsChecked;
        public bool UseDefaultVatForDesign => useDefaultVatForDesign.IsChecked;
        public string OfficialStuffIdOfDesign => txtOfficialStuffIdOfDesign.Text;

        public void LoadConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            txtDefaultVatPercent.Text = config.DEFAULT_NEW_VAT_PERCENT.ToString();
            chxConsiderVat.Checked = config.CONSIDER_VAT;
            // Enabled is set directly here rather than relying on
            // chxConsiderVat_ToggleStateChanged.
            txtDefaultVatPercent.Enabled = chxConsiderVat.Checked;

            // Yes buttons are set first; switching one On fires its handler, which turns the No
            // partner Off.
            useDefaultVatForDesign.ToggleState = (ConfigWrapper.Instance.UseDefaultVatForDesign) ? Telerik.WinControls.Enumerations.ToggleState.On : Telerik.WinControls.Enumerations.ToggleState.Off;
            useDefaultVatForGoods.ToggleState = (ConfigWrapper.Instance.UseDefaultVatForGoods) ? Telerik.WinControls.Enumerations.ToggleState.On : Telerik.WinControls.Enumerations.ToggleState.Off;
            useDefaultVatForService.ToggleState = (ConfigWrapper.Instance.UseDefaultVatForService) ? Telerik.WinControls.Enumerations.ToggleState.On : Telerik.WinControls.Enumerations.ToggleState.Off;

            useDefaultVatForDesignNo.ToggleState = useDefaultVatForDesign.IsChecked ? Telerik.WinControls.Enumerations.ToggleState.Off : Telerik.WinControls.Enumerations.ToggleState.On;
            useDefaultVatForGoodsNo.ToggleState = useDefaultVatForGoods.IsChecked ? Telerik.WinControls.Enumerations.ToggleState.Off : Telerik.WinControls.Enumerations.ToggleState.On;
            useDefaultVatForServiceNo.ToggleState = useDefaultVatForService.IsChecked ? Telerik.WinControls.Enumerations.ToggleState.Off : Telerik.WinControls.Enumerations.ToggleState.On;

            txtOfficialStuffIdOfDesign.Text = ConfigWrapper.Instance.OfficialStuffIdOfDesign;
        }

        public void SaveConfiguration()
        {
            configurationClass config = ConfigurationPageSaveHelper.GetConfiguration();

            // The first two values live in the configurationClass object and the rest in
            // ConfigWrapper.Instance, matching where LoadConfiguration read them.
            ConfigurationPageSaveHelper.SaveIfChanged(config.DEFAULT_NEW_VAT_PERCENT, DefaultVatPercent, v => config.DEFAULT_NEW_VAT_PERCENT = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.CONSIDER_VAT, ConsiderVat, v => config.CONSIDER_VAT = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.UseDefaultVatForGoods, UseDefaultVatForGoods, v => ConfigWrapper.Instance.UseDefaultVatForGoods = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.UseDefaultVatForService, UseDefaultVatForService, v => ConfigWrapper.Instance.UseDefaultVatForService = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.UseDefaultVatForDesign, UseDefaultVatForDesign, v => ConfigWrapper.Instance.UseDefaultVatForDesign = v);
            ConfigurationPageSaveHelper.SaveIfChanged(ConfigWrapper.Instance.OfficialStuffIdOfDesign, OfficialStuffIdOfDesign, v => ConfigWrapper.Instance.OfficialStuffIdOfDesign = v);
        }

        /// <summary>
        /// No checks run here, so any percent the text box produces reaches SaveConfiguration.
        /// </summary>
        public bool ValidateConfiguration() => true;

        private void chxConsiderVat_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            txtDefaultVatPercent.Enabled = (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On);
        }

        /// <summary>
        /// Only the On transition acts: the partner is forced Off, and a button going Off never
        /// turns its partner On. The No handlers below repeat this inline in the other direction.
        /// </summary>
        private void SyncYesNoPair(MyRadRadioButton yes, MyRadRadioButton no, StateChangedEventArgs args)
        {
            if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On)
                no.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off;
        }

        /// <summary>
        /// Forcing a partner Off raises that partner's handler with Off, which does nothing, so the
        /// pair handlers cannot call each other back and forth.
        /// </summary>
        private void useDefaultVatForGoods_ToggleStateChanged(object sender, StateChangedEventArgs args) { SyncYesNoPair(useDefaultVatForGoods, useDefaultVatForGoodsNo, args); }
        private void useDefaultVatForGoodsNo_ToggleStateChanged(object sender, StateChangedEventArgs args) { if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) useDefaultVatForGoods.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off; }
        private void useDefaultVatForService_ToggleStateChanged(object sender, StateChangedEventArgs args) { SyncYesNoPair(useDefaultVatForService, useDefaultVatForServiceNo, args); }
        private void useDefaultVatForServiceNo_ToggleStateChanged(object sender, StateChangedEventArgs args) { if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) useDefaultVatForService.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off; }
        private void useDefaultVatForDesign_ToggleStateChanged(object sender, StateChangedEventArgs args) { SyncYesNoPair(useDefaultVatForDesign, useDefaultVatForDesignNo, args); }
        private void useDefaultVatForDesignNo_ToggleStateChanged(object sender, StateChangedEventArgs args) { if (args.ToggleState == Telerik.WinControls.Enumerations.ToggleState.On) useDefaultVatForDesign.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off; }

        /// <summary>
        /// Disposes the designer components container, if one was created, before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a group box filling the control, holding an auto-scrolling panel with a 3-column,
        /// 7-row table: the VAT check box spans the top row, and rows 1 to 5 pair a label with its
        /// editor. Initial states (VAT on, Goods and Service Yes on, Design No on) stay in place
        /// until LoadConfiguration replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.tableLayout = new System.Windows.Forms.TableLayoutPanel();
            this.chxConsiderVat = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDefaultVat = new System.Windows.Forms.Label();
            this.flowLayoutPanelVat = new System.Windows.Forms.FlowLayoutPanel();
            this.txtDefaultVatPercent = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblPercent = new System.Windows.Forms.Label();
            this.lblGoods = new System.Windows.Forms.Label();
            this.flowGoods = new System.Windows.Forms.FlowLayoutPanel();
            this.useDefaultVatForGoods = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.useDefaultVatForGoodsNo = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.lblService = new System.Windows.Forms.Label();
            this.flowService = new System.Windows.Forms.FlowLayoutPanel();
            this.useDefaultVatForService = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.useDefaultVatForServiceNo = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.lblDesign = new System.Windows.Forms.Label();
            this.flowDesign = new System.Windows.Forms.FlowLayoutPanel();
            this.useDefaultVatForDesign = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.useDefaultVatForDesignNo = new BELNOREL.UserControls.InheritedControls.MyRadRadioButton();
            this.lblOfficialStuff = new System.Windows.Forms.Label();
            this.txtOfficialStuffIdOfDesign = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            
            this.grpMain.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.tableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxConsiderVat)).BeginInit();
            this.flowLayoutPanelVat.SuspendLayout();
            this.flowGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForGoodsNo)).BeginInit();
            this.flowService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForServiceNo)).BeginInit();
            this.flowDesign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForDesignNo)).BeginInit();
            this.SuspendLayout();
            
            // grpMain
            this.grpMain.Controls.Add(this.panelScroll);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Padding = new System.Windows.Forms.Padding(8);
            this.grpMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpMain.Size = new System.Drawing.Size(640, 320);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "پیش‌فرض‌های محاسبه‌ی مالیات";

            // panelScroll
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.tableLayout);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(8, 22);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(624, 290);
            this.panelScroll.TabIndex = 0;

            // tableLayout
            this.tableLayout.AutoSize = true;
            this.tableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayout.ColumnCount = 3;
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout.Controls.Add(this.lblDefaultVat, 0, 1);
            this.tableLayout.Controls.Add(this.flowLayoutPanelVat, 1, 1);
            this.tableLayout.Controls.Add(this.lblGoods, 0, 2);
            this.tableLayout.Controls.Add(this.flowGoods, 1, 2);
            this.tableLayout.Controls.Add(this.lblService, 0, 3);
            this.tableLayout.Controls.Add(this.flowService, 1, 3);
            this.tableLayout.Controls.Add(this.lblDesign, 0, 4);
            this.tableLayout.Controls.Add(this.flowDesign, 1, 4);
            this.tableLayout.Controls.Add(this.lblOfficialStuff, 0, 5);
            this.tableLayout.Controls.Add(this.txtOfficialStuffIdOfDesign, 1, 5);
            this.tableLayout.Controls.Add(this.chxConsiderVat, 0, 0);
            this.tableLayout.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayout.Location = new System.Drawing.Point(0, 0);
            this.tableLayout.Name = "tableLayout";
            this.tableLayout.RowCount = 7;
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayout.Size = new System.Drawing.Size(624, 172);
            this.tableLayout.TabIndex = 0;

            // chxConsiderVat
            this.chxConsiderVat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayout.SetColumnSpan(this.chxConsiderVat, 2);
            this.chxConsiderVat.Location = new System.Drawing.Point(353, 3);
            this.chxConsiderVat.Name = "chxConsiderVat";
            this.chxConsiderVat.Size = new System.Drawing.Size(268, 18);
            this.chxConsiderVat.TabIndex = 0;
            this.chxConsiderVat.Text = "در زمان ثبت سفارش مالیات بر ارزش افزوده لحاظ شود";
            this.chxConsiderVat.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxConsiderVat.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxConsiderVat_ToggleStateChanged);

            // lblDefaultVat
            this.lblDefaultVat.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblDefaultVat.AutoSize = true;
            this.lblDefaultVat.Location = new System.Drawing.Point(440, 30);
            this.lblDefaultVat.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblDefaultVat.Name = "lblDefaultVat";
            this.lblDefaultVat.Size = new System.Drawing.Size(155, 13);
            this.lblDefaultVat.TabIndex = 1;
            this.lblDefaultVat.Text = "مالیات بر ارزش افزوده پیش‌فرض:";

            // flowLayoutPanelVat
            this.flowLayoutPanelVat.AutoSize = true;
            this.flowLayoutPanelVat.Controls.Add(this.txtDefaultVatPercent);
            this.flowLayoutPanelVat.Controls.Add(this.lblPercent);
            this.flowLayoutPanelVat.Location = new System.Drawing.Point(373, 24);
            this.flowLayoutPanelVat.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelVat.Name = "flowLayoutPanelVat";
            this.flowLayoutPanelVat.Size = new System.Drawing.Size(64, 21);
            this.flowLayoutPanelVat.TabIndex = 12;
            this.flowLayoutPanelVat.WrapContents = false;

            this.txtDefaultVatPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDefaultVatPercent.ALLOW_NEGATIVE = false;
            this.txtDefaultVatPercent.AllowedCharacter = "";
            this.txtDefaultVatPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultVatPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDefaultVatPercent.ErrorMessage = null;
            this.txtDefaultVatPercent.IsRequired = false;
            this.txtDefaultVatPercent.Location = new System.Drawing.Point(21, 0);
            this.txtDefaultVatPercent.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtDefaultVatPercent.MaxScaleDigits = 4;
            this.txtDefaultVatPercent.MONEY = false;
            this.txtDefaultVatPercent.Name = "txtDefaultVatPercent";
            this.txtDefaultVatPercent.NUMERIC = true;
            this.txtDefaultVatPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDefaultVatPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDefaultVatPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtDefaultVatPercent.Size = new System.Drawing.Size(40, 21);
            this.txtDefaultVatPercent.TabIndex = 2;
            this.txtDefaultVatPercent.Text = "0";
            
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new System.Drawing.Point(3, 4);
            this.lblPercent.Margin = new System.Windows.Forms.Padding(0, 4, 3, 3);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(18, 13);
            this.lblPercent.TabIndex = 3;
            this.lblPercent.Text = "%";

            // lblGoods
            this.lblGoods.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblGoods.AutoSize = true;
            this.lblGoods.Location = new System.Drawing.Point(440, 52);
            this.lblGoods.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblGoods.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(181, 26);
            this.lblGoods.TabIndex = 4;
            this.lblGoods.Text = "در زمان تعریف کالا، میزان مالیات \r\nاز مقدار پیش‌فرض تنظیمات لحاظ گردد؟";

            // flowGoods
            this.flowGoods.AutoSize = true;
            this.flowGoods.Controls.Add(this.useDefaultVatForGoods);
            this.flowGoods.Controls.Add(this.useDefaultVatForGoodsNo);
            this.flowGoods.Location = new System.Drawing.Point(352, 49);
            this.flowGoods.Name = "flowGoods";
            this.flowGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowGoods.Size = new System.Drawing.Size(82, 23);
            this.flowGoods.TabIndex = 5;
            this.flowGoods.WrapContents = false;

            this.useDefaultVatForGoods.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDefaultVatForGoods.Location = new System.Drawing.Point(45, 3);
            this.useDefaultVatForGoods.Name = "useDefaultVatForGoods";
            this.useDefaultVatForGoods.Size = new System.Drawing.Size(34, 17);
            this.useDefaultVatForGoods.TabIndex = 0;
            this.useDefaultVatForGoods.Text = "بله";
            this.useDefaultVatForGoods.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.useDefaultVatForGoods.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForGoods_ToggleStateChanged);
            
            this.useDefaultVatForGoodsNo.Location = new System.Drawing.Point(3, 3);
            this.useDefaultVatForGoodsNo.Name = "useDefaultVatForGoodsNo";
            this.useDefaultVatForGoodsNo.Size = new System.Drawing.Size(36, 17);
            this.useDefaultVatForGoodsNo.TabIndex = 1;
            this.useDefaultVatForGoodsNo.Text = "خیر";
            this.useDefaultVatForGoodsNo.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForGoodsNo_ToggleStateChanged);

            // lblService
            this.lblService.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblService.AutoSize = true;
            this.lblService.Location = new System.Drawing.Point(440, 87);
            this.lblService.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblService.MaximumSize = new System.Drawing.Size(520, 0);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(181, 26);
            this.lblService.TabIndex = 6;
            this.lblService.Text = "در زمان تعریف خدمت، میزان مالیات \r\nاز مقدار پیش‌فرض تنظیمات لحاظ گردد؟";

            // flowService
            this.flowService.AutoSize = true;
            this.flowService.Controls.Add(this.useDefaultVatForService);
            this.flowService.Controls.Add(this.useDefaultVatForServiceNo);
            this.flowService.Location = new System.Drawing.Point(352, 84);
            this.flowService.Name = "flowService";
            this.flowService.Size = new System.Drawing.Size(82, 23);
            this.flowService.TabIndex = 7;
            this.flowService.WrapContents = false;

            this.useDefaultVatForService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDefaultVatForService.Location = new System.Drawing.Point(45, 3);
            this.useDefaultVatForService.Name = "useDefaultVatForService";
            this.useDefaultVatForService.Size = new System.Drawing.Size(34, 17);
            this.useDefaultVatForService.TabIndex = 0;
            this.useDefaultVatForService.Text = "بله";
            this.useDefaultVatForService.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.useDefaultVatForService.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForService_ToggleStateChanged);
            
            this.useDefaultVatForServiceNo.Location = new System.Drawing.Point(3, 3);
            this.useDefaultVatForServiceNo.Name = "useDefaultVatForServiceNo";
            this.useDefaultVatForServiceNo.Size = new System.Drawing.Size(36, 17);
            this.useDefaultVatForServiceNo.TabIndex = 1;
            this.useDefaultVatForServiceNo.Text = "خیر";
            this.useDefaultVatForServiceNo.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForServiceNo_ToggleStateChanged);

            // lblDesign
            this.lblDesign.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblDesign.AutoSize = true;
            this.lblDesign.Location = new System.Drawing.Point(440, 122);
            this.lblDesign.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblDesign.Name = "lblDesign";
            this.lblDesign.Size = new System.Drawing.Size(169, 13);
            this.lblDesign.TabIndex = 8;
            this.lblDesign.Text = "طراحی آیتم شامل مالیات می‌شود؟";

            // flowDesign
            this.flowDesign.AutoSize = true;
            this.flowDesign.Controls.Add(this.useDefaultVatForDesign);
            this.flowDesign.Controls.Add(this.useDefaultVatForDesignNo);
            this.flowDesign.Location = new System.Drawing.Point(352, 119);
            this.flowDesign.Name = "flowDesign";
            this.flowDesign.Size = new System.Drawing.Size(82, 23);
            this.flowDesign.TabIndex = 9;
            this.flowDesign.WrapContents = false;

            this.useDefaultVatForDesign.Location = new System.Drawing.Point(45, 3);
            this.useDefaultVatForDesign.Name = "useDefaultVatForDesign";
            this.useDefaultVatForDesign.Size = new System.Drawing.Size(34, 17);
            this.useDefaultVatForDesign.TabIndex = 0;
            this.useDefaultVatForDesign.Text = "بله";
            this.useDefaultVatForDesign.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForDesign_ToggleStateChanged);
            
            this.useDefaultVatForDesignNo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useDefaultVatForDesignNo.Location = new System.Drawing.Point(3, 3);
            this.useDefaultVatForDesignNo.Name = "useDefaultVatForDesignNo";
            this.useDefaultVatForDesignNo.Size = new System.Drawing.Size(36, 17);
            this.useDefaultVatForDesignNo.TabIndex = 1;
            this.useDefaultVatForDesignNo.Text = "خیر";
            this.useDefaultVatForDesignNo.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.useDefaultVatForDesignNo.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.useDefaultVatForDesignNo_ToggleStateChanged);

            // lblOfficialStuff
            this.lblOfficialStuff.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblOfficialStuff.AutoSize = true;
            this.lblOfficialStuff.Location = new System.Drawing.Point(440, 151);
            this.lblOfficialStuff.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblOfficialStuff.Name = "lblOfficialStuff";
            this.lblOfficialStuff.Size = new System.Drawing.Size(167, 13);
            this.lblOfficialStuff.TabIndex = 10;
            this.lblOfficialStuff.Text = "شناسه عمومی/اختصاصی طراحی";

            this.txtOfficialStuffIdOfDesign.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOfficialStuffIdOfDesign.ALLOW_NEGATIVE = false;
            this.txtOfficialStuffIdOfDesign.AllowedCharacter = "";
            this.txtOfficialStuffIdOfDesign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))); // Make it expand properly
            this.txtOfficialStuffIdOfDesign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOfficialStuffIdOfDesign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOfficialStuffIdOfDesign.ErrorMessage = null;
            this.txtOfficialStuffIdOfDesign.IsRequired = false;
            this.txtOfficialStuffIdOfDesign.Location = new System.Drawing.Point(284, 148);
            this.txtOfficialStuffIdOfDesign.MaxScaleDigits = 4;
            this.txtOfficialStuffIdOfDesign.MONEY = false;
            this.txtOfficialStuffIdOfDesign.Name = "txtOfficialStuffIdOfDesign";
            this.txtOfficialStuffIdOfDesign.NUMERIC = false;
            this.txtOfficialStuffIdOfDesign.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOfficialStuffIdOfDesign.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOfficialStuffIdOfDesign.SELECT_ALL_ON_FOCUS = true;
            this.txtOfficialStuffIdOfDesign.Size = new System.Drawing.Size(150, 21);
            this.txtOfficialStuffIdOfDesign.TabIndex = 11;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCTaxValueConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(640, 320);
            
            this.grpMain.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.tableLayout.ResumeLayout(false);
            this.tableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxConsiderVat)).EndInit();
            this.flowLayoutPanelVat.ResumeLayout(false);
            this.flowLayoutPanelVat.PerformLayout();
            this.flowGoods.ResumeLayout(false);
            this.flowGoods.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForGoodsNo)).EndInit();
            this.flowService.ResumeLayout(false);
            this.flowService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForServiceNo)).EndInit();
            this.flowDesign.ResumeLayout(false);
            this.flowDesign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useDefaultVatForDesignNo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
