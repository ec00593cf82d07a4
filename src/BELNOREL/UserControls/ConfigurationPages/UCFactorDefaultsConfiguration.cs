/*
 * A settings page that fills its controls from the shared configuration object and ConfigWrapper
 * in LoadConfiguration, and exposes the live control state through read-only properties.
 * SaveConfiguration reads those properties and passes each old value, new value and setter to
 * ConfigurationPageSaveHelper.SaveIfChanged. ValidateConfiguration only checks the currency combo.
 * The extra-defaults button raises an event and leaves the handling to the host.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// Settings page for invoice defaults; loads from and saves to the configuration object, and
    /// forwards its extra-defaults button to the host through FactorDefaultsButtonClicked.
    /// </summary>
    public class UCFactorDefaultsConfiguration : UserControl, IConfigurationPage
    {
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel5;
        private System.Windows.Forms.Label label69;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultFactorCurrency;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysPrintInvoice;
        private Telerik.WinControls.UI.RadCheckBox chxPrintSizeForQuantityBasedThings;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.RadioButton rdbFactorID;
        private System.Windows.Forms.RadioButton rdbOrderID;
        private System.Windows.Forms.Label label11;
        private Telerik.WinControls.UI.RadButton btnFactorDefaults;

        private System.ComponentModel.IContainer components = null;

        public event EventHandler FactorDefaultsButtonClicked;

        public UCFactorDefaultsConfiguration()
        {
            // InitializeComponent must run before the subscription below, because
            // btnFactorDefaults is null until it creates it.
            InitializeComponent();
            // The page itself is passed as sender, not the button. The null-conditional call makes
            // a click with no subscriber do nothing.
            btnFactorDefaults.Click += (s, e) => FactorDefaultsButtonClicked?.Invoke(this, e);
        }

        /// <summary>
        /// An empty selection reads as currency value 1, so this getter never fails on a blank
        /// combo; ValidateConfiguration is what rejects a blank selection before saving.
        /// </summary>
        public currencyEnum DefaultFactorCurrency { get { return (currencyEnum)(cmxDefaultFactorCurrency.SelectedValue ?? 1); } }

        /// <summary>
        /// Like the other getters, this reads the control each time, so SaveConfiguration sees
        /// whatever is on screen at that moment.
        /// </summary>
        public bool AlwaysPrintInvoice => chxAlwaysPrintInvoice.Checked;

        public bool PrintSizeForQuantityBasedOnes => chxPrintSizeForQuantityBasedThings.Checked;

        /// <summary>
        /// Stored code: 1 means the system's unique ID (rdbOrderID), 2 means the user's own invoice
        /// number (rdbFactorID). With neither radio checked this returns 2.
        /// </summary>
        public int OrderIDOrFactorIDInReportNoe1 => rdbOrderID.Checked ? 1 : 2;

        public void LoadConfiguration()
        {
            // conf supplies the checkbox and radio values, while the currency comes from
            // ConfigWrapper below.
            var conf = ConfigurationPageSaveHelper.GetConfiguration();

            currencyEnumManager manager = new currencyEnumManager();
            // A new list is built on every load, so calling LoadConfiguration again rebinds the
            // combo.
            List<currencyEnumManager> list = manager.getList();
            // DisplayMember and ValueMember must match property names on currencyEnumManager, and
            // SelectedValue can only resolve after the data source is bound.
            cmxDefaultFactorCurrency.DataSource = list;
            cmxDefaultFactorCurrency.DisplayMember = "NAME";
            cmxDefaultFactorCurrency.ValueMember = "NUMERIC_INDEX";
            // The enum is cast to int so it matches the numeric ValueMember values in the list.
            cmxDefaultFactorCurrency.SelectedValue = (int)ConfigWrapper.Instance.DefaultFactorCurrency;

            chxAlwaysPrintInvoice.Checked = conf.ALWAYSPRINTINVOICE;
            chxPrintSizeForQuantityBasedThings.Checked = conf.PRINT_SIZE_FOR_QUANTITY_BASED_ONES;
            // A stored value other than 1 or 2 leaves both radios unchecked, and the next save
            // then writes 2.
            rdbOrderID.Checked = conf.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 1;
            rdbFactorID.Checked = conf.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 == 2;
        }

        public void SaveConfiguration()
        {
            // The setter lambdas below assign into this same object, so later calls in this method
            // see earlier writes.
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            ConfigurationPageSaveHelper.SaveIfChanged(config.ALWAYSPRINTINVOICE, AlwaysPrintInvoice, v => config.ALWAYSPRINTINVOICE = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.PRINT_SIZE_FOR_QUANTITY_BASED_ONES, PrintSizeForQuantityBasedOnes, v => config.PRINT_SIZE_FOR_QUANTITY_BASED_ONES = v);
            ConfigurationPageSaveHelper.SaveIfChanged(config.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1, OrderIDOrFactorIDInReportNoe1, v => config.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1 = v);
            // Currency is kept in ConfigWrapper rather than in the configuration object that holds
            // the other three settings.
            ConfigurationPageSaveHelper.SaveIfChanged((currencyEnum)ConfigWrapper.Instance.DefaultFactorCurrency, DefaultFactorCurrency, v => ConfigWrapper.Instance.DefaultFactorCurrency = v);
        }

        /// <summary>
        /// Only the currency is checked. Both checkboxes always have a value, and the radio code
        /// falls back to 2.
        /// </summary>
        public bool ValidateConfiguration()
        {
            // A blank combo gives -1 here, unlike the getter's fallback of 1, so a missing choice
            // is caught.
            if ((int)(cmxDefaultFactorCurrency.SelectedValue ?? -1) == -1)
            {
                // The dialog tells the user that no currency is chosen, and the method then
                // returns false without touching any setting.
                tools.showMessageBox("خطا", "واحد پولی فاکتور را مشخص نکرده‌اید.", false, "");
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds a two-column, eight-row table inside an auto-scrolling panel. The last row
        /// takes the leftover height so the other rows stay compact. Because the control is
        /// RightToLeft, column 0 holds the captions on the right, column 1 holds the inputs, and
        /// labels, spanning labels and the button sit on their own rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label69 = new System.Windows.Forms.Label();
            this.cmxDefaultFactorCurrency = new Telerik.WinControls.UI.RadDropDownList();
            this.chxAlwaysPrintInvoice = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrintSizeForQuantityBasedThings = new Telerik.WinControls.UI.RadCheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbFactorID = new System.Windows.Forms.RadioButton();
            this.rdbOrderID = new System.Windows.Forms.RadioButton();
            this.label11 = new System.Windows.Forms.Label();
            this.btnFactorDefaults = new Telerik.WinControls.UI.RadButton();
            this.groupBox4.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFactorCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPrintInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSizeForQuantityBasedThings)).BeginInit();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFactorDefaults)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panelScroll);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(741, 509);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "پیش\u200Cفرض\u200Cهای فاکتور";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel5);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel5
            // 
            this.myTableLayoutPanel5.AutoSize = true;
            this.myTableLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel5.ColumnCount = 2;
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel5.Controls.Add(this.label69, 0, 0);
            this.myTableLayoutPanel5.Controls.Add(this.cmxDefaultFactorCurrency, 1, 0);
            this.myTableLayoutPanel5.Controls.Add(this.chxAlwaysPrintInvoice, 1, 1);
            this.myTableLayoutPanel5.Controls.Add(this.chxPrintSizeForQuantityBasedThings, 1, 2);
            this.myTableLayoutPanel5.Controls.Add(this.label32, 0, 3);
            this.myTableLayoutPanel5.Controls.Add(this.label96, 0, 4);
            this.myTableLayoutPanel5.Controls.Add(this.flowLayoutPanel5, 1, 4);
            this.myTableLayoutPanel5.Controls.Add(this.label11, 0, 5);
            this.myTableLayoutPanel5.Controls.Add(this.btnFactorDefaults, 0, 6);
            this.myTableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel5.Name = "myTableLayoutPanel5";
            this.myTableLayoutPanel5.RowCount = 8;
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel5.Size = new System.Drawing.Size(735, 489);
            this.myTableLayoutPanel5.TabIndex = 49;
            // 
            // label69
            // 
            this.label69.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(644, 4);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(86, 13);
            this.label69.TabIndex = 47;
            this.label69.Text = "واحد پولی فاکتور:";
            // 
            // cmxDefaultFactorCurrency
            // 
            this.cmxDefaultFactorCurrency.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxDefaultFactorCurrency.Location = new System.Drawing.Point(544, 3);
            this.cmxDefaultFactorCurrency.Name = "cmxDefaultFactorCurrency";
            this.cmxDefaultFactorCurrency.Size = new System.Drawing.Size(94, 16);
            this.cmxDefaultFactorCurrency.TabIndex = 0;
            // 
            // chxAlwaysPrintInvoice
            // 
            this.chxAlwaysPrintInvoice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysPrintInvoice.Location = new System.Drawing.Point(383, 25);
            this.chxAlwaysPrintInvoice.Name = "chxAlwaysPrintInvoice";
            this.chxAlwaysPrintInvoice.Size = new System.Drawing.Size(255, 17);
            this.chxAlwaysPrintInvoice.TabIndex = 2;
            this.chxAlwaysPrintInvoice.Text = "مایلم همیشه فاکتور بعد از ثبت سفارش چاپ شود";
            // 
            // chxPrintSizeForQuantityBasedThings
            // 
            this.chxPrintSizeForQuantityBasedThings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintSizeForQuantityBasedThings.Location = new System.Drawing.Point(428, 48);
            this.chxPrintSizeForQuantityBasedThings.Name = "chxPrintSizeForQuantityBasedThings";
            this.chxPrintSizeForQuantityBasedThings.Size = new System.Drawing.Size(210, 17);
            this.chxPrintSizeForQuantityBasedThings.TabIndex = 1;
            this.chxPrintSizeForQuantityBasedThings.Text = "ابعاد برای کالاهای مقداری نیز چاپ شود.";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.myTableLayoutPanel5.SetColumnSpan(this.label32, 2);
            this.label32.Location = new System.Drawing.Point(304, 71);
            this.label32.Margin = new System.Windows.Forms.Padding(3);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(428, 26);
            this.label32.TabIndex = 47;
            this.label32.Text = "در چاپ، شماره فاکتور (شماره\u200Cای که توسط خود شما به یک سفارش داده می\u200Cشود) چاپ شود؟\r\nیا شناسه منحصر بفرد تولیدشده توسط نرم\u200Cافزار؟";
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(644, 119);
            this.label96.Margin = new System.Windows.Forms.Padding(3);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(88, 13);
            this.label96.TabIndex = 47;
            this.label96.Text = "نوع شماره فاکتور:";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.Controls.Add(this.rdbFactorID);
            this.flowLayoutPanel5.Controls.Add(this.rdbOrderID);
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(431, 103);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(207, 46);
            this.flowLayoutPanel5.TabIndex = 48;
            // 
            // rdbFactorID
            // 
            this.rdbFactorID.AutoSize = true;
            this.rdbFactorID.Location = new System.Drawing.Point(12, 3);
            this.rdbFactorID.Name = "rdbFactorID";
            this.rdbFactorID.Size = new System.Drawing.Size(192, 17);
            this.rdbFactorID.TabIndex = 0;
            this.rdbFactorID.TabStop = true;
            this.rdbFactorID.Text = "شماره فاکتور (تولیدشده توسط شما)";
            this.rdbFactorID.UseVisualStyleBackColor = true;
            // 
            // rdbOrderID
            // 
            this.rdbOrderID.AutoSize = true;
            this.rdbOrderID.Location = new System.Drawing.Point(3, 26);
            this.rdbOrderID.Name = "rdbOrderID";
            this.rdbOrderID.Size = new System.Drawing.Size(201, 17);
            this.rdbOrderID.TabIndex = 1;
            this.rdbOrderID.TabStop = true;
            this.rdbOrderID.Text = "شناسه یکتا (تولیدشده توسط نرم\u200Cافزار)";
            this.rdbOrderID.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.myTableLayoutPanel5.SetColumnSpan(this.label11, 2);
            this.label11.Location = new System.Drawing.Point(409, 155);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(323, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "با کلیک بر روی دکمه زیر می\u200Cتوانید تنظیمات پیش\u200Cفرض را مشخص کنید.";
            // 
            // btnFactorDefaults
            // 
            this.myTableLayoutPanel5.SetColumnSpan(this.btnFactorDefaults, 2);
            this.btnFactorDefaults.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFactorDefaults.Location = new System.Drawing.Point(568, 174);
            this.btnFactorDefaults.Name = "btnFactorDefaults";
            this.btnFactorDefaults.Size = new System.Drawing.Size(164, 24);
            this.btnFactorDefaults.TabIndex = 0;
            this.btnFactorDefaults.Text = "تنظیمات پیش\u200Cفرض فاکتور";
            // 
            // UCFactorDefaultsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox4);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCFactorDefaultsConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox4.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel5.ResumeLayout(false);
            this.myTableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDefaultFactorCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPrintInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrintSizeForQuantityBasedThings)).EndInit();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFactorDefaults)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
