/*
 * A settings form for printing a FastReport report: it edits paper size, title, header, signature,
 * thumbnail and content flags, plus which details appear on the printout. The caller passes the
 * report and a price-less flag to the constructor, can set reportType and the public config
 * fields, and then shows the form. On Load the form fills the print-template data for factor-style
 * reports, runs the initialisation routines inside the Initiating window, and then applies the
 * price-less lock. The paper-size helpers read and write the shared ConfigWrapper.Instance.
 * reportType decides whether they use the accounting-report size settings or the default factor
 * size settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;
using Telerik.WinControls.Layouts;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Localization;

using FastReport;
using FastReport.Data;

using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using System.Web.Services;
using BELNOREL.UserControls;
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.RelatedUserControls;

using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using WelsaNex.Business;
using BELNOREL.ChapyarBT;
using System.Transactions;
using BELNOREL.ExceptionHandling;
using BELNOREL.Enums;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarForms.FormHelper;

namespace BELNOREL.ChapyarForms
{
    public partial class frmPrintingConfiguration : MyRadForm
    {




        /// <summary>
        /// Set to true only while frmPrintingConfiguration_Load runs initForm and
        /// initFormVisibility, so that code can tell a programmatic change during setup from a
        /// change the user makes.
        /// </summary>
        bool Initiating = false;
        /// <summary>
        /// The report handed to the constructor; the form keeps a reference to it rather than
        /// building its own.
        /// </summary>
        public FastReport.Report rpt;
        /// <summary>
        /// Starts as an orderClass built with 0 and can be replaced by the caller before the form
        /// is shown.
        /// </summary>
        public orderClass _order = new orderClass(0);
        /// <summary>
        /// Supplies the ORDER.ORDER_TYPE_STRING_2 and FACTOR_TITLE values that the order-title
        /// checkbox handler copies into txtFactorTitle.
        /// </summary>
        public ConfigOrTempReportConfigClass newConfig = new ConfigOrTempReportConfigClass();
        List<Panel> Panels = new List<Panel>();
        /// <summary>
        /// Decides the branch taken in Load and which size settings the paper-size helpers use, so
        /// it must be set before the form loads. With this default value, Load fills the print
        /// templates.
        /// </summary>
        public reportFilesEnum reportType = reportFilesEnum.noGoodSaleReportNoCustomers;
        public bool SaveAsDefault = false;
        public bool submitted = false;
        /// <summary>
        /// Fixed in the constructor; when true, Load forces the first factor type and disables the
        /// factor type combo.
        /// </summary>
        private readonly bool isPriceLessMode;
        Panel VisiblePanel = new Panel();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Public list of ReportColumnsClass entries, initialised empty so it is never null when
        /// read.
        /// </summary>
        public List<ReportColumnsClass> tempRCCList = new List<ReportColumnsClass>();
        private System.Windows.Forms.GroupBox groupBox1;
        private Panel panel2;
        private Panel panel3;
        private RadButton btnRefresh;
        private System.Windows.Forms.Panel panel1;
        private RadCheckBox chxPrintCompanyIconOnFactor;
        private ChapyarForms.FormHelper.btnHelp btnHelp1;
        private RadPageView radPageView1;
        private RadPageViewPage pgFactorDetails;
        private Panel panel4;
        private BELNOREL.UserControls.ucCommentText txtFactorDescription;
        private System.Windows.Forms.Label lblFactorDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private System.Windows.Forms.Label lblAliasName;
        private System.Windows.Forms.Label label43;
        private RadDropDownList cmxDefaultFactorSize;
        private RadDropDownList cmxFactorTypeID;
        private System.Windows.Forms.Label label100;
        private Panel pnlPrintSignatureOnFactorType;
        private System.Windows.Forms.RadioButton rdbSignatureEndOfEachPage;
        private System.Windows.Forms.RadioButton rdbSignatureEndOfFactor;
        private RadCheckBox chxPrintSignatureOnFactor;
        private RadCheckBox chxPrintUserNameOnFactor;
        private RadCheckBox chxPrintFactorDateOnFactor;
        private RadCheckBox chxPrintKalaNameOnFactor;
        private RadCheckBox chxPrintThumbnailsOnFactor;
        private RadCheckBox chxPrintOrderTitleOnFactor;
        private RadCheckBox chxPrintSizeForQuantityBasedThings;
        private RadCheckBox chxPrintPostalCodeOnFactor;
        private RadCheckBox chxPrintEghtesadiCodeOnFactor;
        private RadCheckBox chxPrintPersonSubscriptionIDOnFactor;
        private RadCheckBox chxPrintPrintTimeOnFactor;
        private RadCheckBox chxPrintPersonRemainOnFactor;
        private RadCheckBox chxPrintOrderRemainOnFactor;
        private RadCheckBox chxPrintDaryaftiOrPardakhtiOnFactor;
        private RadCheckBox chxPrintOrderDescriptionOnFactor;
        private RadCheckBox chxPrintCompanyNameOnFactor;
        private RadCheckBox chxPrintCompanyTelOnFactor;
        private RadCheckBox chxPrintComapnyAddressOnFactor;
        private System.Windows.Forms.GroupBox gpxDown;
        private System.Windows.Forms.GroupBox gpxTable;
        private GroupBox groupBox5;
        private RadButton btnFactorColumns;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource printTemplatesBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.printTemplatesTableAdapter printTemplatesTableAdapter;
        private UserControls.InheritedControls.farsiTextBox txtImageDPIForPrint;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private UserControls.InheritedControls.farsiTextBox txtDefaultFactorDesignName;
        private System.Windows.Forms.Label lblDesignName;
        private RadCheckBox chxPrintItemServiceOnFactor;
        private RadCheckBox chxPrintItemDesignOnFactor;
        private RadButton btnCancel;
        private RadCheckBox chxSaveAsDefault;
        private RadCheckBox chxPrintRowWithZeroValue;
        private UserControls.InheritedControls.farsiTextBox txtFactorTitle;
        private System.Windows.Forms.Label label3;
        private RadCheckBox chxPrintMelliCodeOnFactor;
        private RadCheckBox chxPrintFactorHeader;
        private UserControls.InheritedControls.farsiTextBox txtFactorHeaderHeight;
        private System.Windows.Forms.Label lblHeaderHeight;
        private RadCheckBox chxPrintFactorHeaderWithMainHeader;
        private System.Windows.Forms.Panel pnlThumbnailShowType;
        private System.Windows.Forms.RadioButton rdbThumbnailBetweenItems;
        private System.Windows.Forms.RadioButton rdbThumbnailAtEnd;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private UserControls.InheritedControls.farsiTextBox txtThumbnailSizeOnFactor;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel pnlThumbnailSize;
        private RadCheckBox chxPrintFactorTimeOnFactor;
        private BELNOREL.UserControls.ucCommentText txtOrderDescription;
        private System.Windows.Forms.Label lblOrderDescription;
        private RadCheckBox chxPrintSharayetForoosh;
        private System.Windows.Forms.Panel pnlSharayetForoosh;
        private System.Windows.Forms.RadioButton rdbNonNaghdi;
        private System.Windows.Forms.RadioButton rdbNaghdi;
        private RadCheckBox chxPrintOrderCaptionOnFactor;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorSubTitle;
        private System.Windows.Forms.Label lblFactorSubtitle;
        private RadCheckBox chxPrintMainHeaderOnFactor;
        private System.Windows.Forms.Label lblFillOrderTitleAutomatically;
        private System.Windows.Forms.Label lblError;
        private RadCheckBox chxPrintAvarezOnFactor;
        private RadCheckBox chxPrintVatOnFactor;
        private RadCheckBox chxPrintCompanyNameOnCompanyDetailOnFactor;
        private RadPageViewPage pageAccountReportNoe1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private RadCheckBox chxPrintPayDetails;
        private RadCheckBox chxFactorHeaderHeightWithHeader;
        private RadCheckBox chxSellerBox;
        private RadCheckBox chxBuyerBox;
        private RadCheckBox chxPrintPicDescription;
        private RadPageViewPage pageDeliveryReportsConfig;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Label lblDeliveryDetailText;
        private UserControls.InheritedControls.farsiTextBox txtDeliveryDetail;
        private RadCheckBox chxPrintDeliveryDate;
        private RadCheckBox chxPrintCustomerNameInDelivery;
        private RadCheckBox chkPrintItemPropertiesOnFactor;
        private RadPageView mainTabControl;
        private RadPageViewPage tabPage1;
        private RadPageViewPage tabPage2;
        private RadPageViewPage tabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel gpxUp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private RadCheckBox chkPrintFactorIDOnFactor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private UserControls.InheritedControls.farsiTextBox txtFactorHeight;
        private UserControls.InheritedControls.farsiTextBox txtFactorWidth;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.Label label4;
        private RadCheckBox chxIsLanding;
        private Label lblWarningInMiddleConfig;
        private System.Windows.Forms.TableLayoutPanel tblSignatureTexts;
        private System.Windows.Forms.Label label7;
        private UserControls.InheritedControls.farsiTextBox txtSignatureRight;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private UserControls.InheritedControls.farsiTextBox txtSignatureMiddle;
        private UserControls.InheritedControls.farsiTextBox txtSignatureLeft;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private UserControls.InheritedControls.farsiTextBox txtDiffFontSize;
        private UserControls.InheritedControls.MyRadButton btnIncreaseFontSize;
        private UserControls.InheritedControls.MyRadButton btnDecreaseFontSize;
        private System.Windows.Forms.Label lblChangeFontSize;
        private System.Windows.Forms.Label lblWarningFontSize;
        private RadCheckBox chxPrintOrderIdPishfactor;
        private BELNOREL.Controls.ucDefaultColorSelector ucSelectFactorColor;
        private System.Windows.Forms.FlowLayoutPanel pnlFactorColor;
        private UserControls.InheritedControls.MyLabel lblFactorColor;
        private RadCheckBox chxPrintSbc;
        private RadCheckBox chxPrintBbc;
        /// <summary>
        /// Write-only switch that shows or hides the font-size label, both font-size buttons and
        /// the font-size box together.
        /// </summary>
        bool changeFontSizeVisibility
        {
            set
            {
                // The chained assignment gives all four controls the same Visible value in one
                // statement.
                lblChangeFontSize.Visible = btnIncreaseFontSize.Visible = btnDecreaseFontSize.Visible = txtDiffFontSize.Visible = value;
            }
        }
        /// <summary>
        /// isPriceLessMode defaults to false, so callers that pass only the report get the normal,
        /// unlocked factor type combo.
        /// </summary>
        public frmPrintingConfiguration(FastReport.Report _rpt, bool isPriceLessMode = false)
        {
            // InitializeComponent must run before BindEvents and the tooltip calls, because those
            // use the controls it creates.
            InitializeComponent();
            // Handlers are attached once here. Calling BindEvents(true) again would attach each
            // handler a second time, because C# events keep duplicate subscriptions.
            BindEvents(true);
            this.rpt = _rpt;
            this.isPriceLessMode = isPriceLessMode;

            MyToolTip.SetToolTip(this.chxIsLanding, "این گزینه فقط برای بعضی پرینترهاست که با حالت افقی مشکل دارند. اگرکاغذ شما قرار است افقی چاپ شود این گزینه را انتخاب کنید.");
            GetHelpToolTip().SetToolTip(this.chxFactorHeaderHeightWithHeader, "فعال: مقدار «ارتفاع سربرگ» به‌عنوان ارتفاع خود ناحیهٔ سربرگ (لوگو/تصویر سربرگ) اعمال می‌شود.\r\nغیرفعال: مقدار «ارتفاع سربرگ» به‌صورت فضای خالی بالای صفحه در نظر گرفته می‌شود؛ مناسب کاغذهای سربرگ‌دار از پیش چاپ‌شده.");
            GetHelpToolTip().SetToolTip(this.chxPrintFactorHeaderWithMainHeader, "فعال: سربرگ تصویری روی همان ناحیهٔ سربرگ اصلی چاپ می‌شود (هر دو روی هم).\r\nغیرفعال: سربرگ تصویری جدا و بالای سربرگ اصلی می‌آید.");
        }

        /// <summary>
        /// Attaches or detaches the same five handler subscriptions, so BindEvents(false) undoes
        /// exactly what BindEvents(true) did. Both thumbnail radio buttons share
        /// rdbThumbnailPosition_CheckedChanged, and both font-size buttons share
        /// BtnsChangeFontSize_Click.
        /// </summary>
        private void BindEvents(bool bind)
        {
            if (bind)
            {
                rdbThumbnailBetweenItems.CheckedChanged += rdbThumbnailPosition_CheckedChanged;
                rdbThumbnailAtEnd.CheckedChanged += rdbThumbnailPosition_CheckedChanged;
                btnIncreaseFontSize.Click += BtnsChangeFontSize_Click;
                btnDecreaseFontSize.Click += BtnsChangeFontSize_Click;
                txtDiffFontSize.TextChanged += TxtFontSize_TextChanged;
            }
            else
            {
                rdbThumbnailBetweenItems.CheckedChanged -= rdbThumbnailPosition_CheckedChanged;
                rdbThumbnailAtEnd.CheckedChanged -= rdbThumbnailPosition_CheckedChanged;
                btnIncreaseFontSize.Click -= BtnsChangeFontSize_Click;
                btnDecreaseFontSize.Click -= BtnsChangeFontSize_Click;
                txtDiffFontSize.TextChanged -= TxtFontSize_TextChanged;
            }
        }
        /// <summary>
        /// Fills the width and height boxes (in centimetres) and the landing checkbox from a preset
        /// paper size. Only sizes outside the four presets leave the boxes editable.
        /// </summary>
        private void UpdateSizeByDefualtFactorSize(FactorSizeEnum selectedIndex)
        {
            // All three controls are locked first, so each preset branch only has to fill in
            // values. The final else branch is the only place they are unlocked again.
            txtFactorHeight.Enabled = txtFactorWidth.Enabled = chxIsLanding.Enabled = false;
            if (selectedIndex == FactorSizeEnum.A5)
            {
                // Example: choosing A5 gives width 14.8, height 21 and an unchecked landing box.
                // All of these stay read-only until a non-preset size is chosen.
                txtFactorWidth.Text = "14.8";
                txtFactorHeight.Text = "21";
                chxIsLanding.Checked = false;
            }
            else if (selectedIndex == FactorSizeEnum.A4)
            {
                txtFactorWidth.Text = "21";
                txtFactorHeight.Text = "29.7";
                chxIsLanding.Checked = false;
            }
            else if (selectedIndex == FactorSizeEnum.A5Landing)
            {
                txtFactorWidth.Text = "29.7";
                txtFactorHeight.Text = "21";
                chxIsLanding.Checked = true;
            }
            else if (selectedIndex == FactorSizeEnum.A4Landing)
            {
                txtFactorWidth.Text = "21";
                txtFactorHeight.Text = "14.8";
                chxIsLanding.Checked = true;
            }
            else
            {
                // Any FactorSizeEnum value other than the four handled above counts as a custom
                // size, so the user can type the dimensions and set landing by hand.
                txtFactorHeight.Enabled = txtFactorWidth.Enabled = chxIsLanding.Enabled = true;
            }
        }

        /// <summary>
        /// گزارشات صورتحساب هنوز در دیتابیس حساب ذخیره می‌شوند و در فرمت مربوط به پیش فاکتور چاپ می‌شوند.
        /// به همین دلیل بعداً تنظیمات چاپ پیش فاکتور همین طور دست روی دست مانده بود و کسی نمی‌توانست آن را تغییر دهد.
        /// به همین خاطر از این به بعد برای این گزارشات از همان تنظیمات مربوط به پیش فاکتور استفاده نمی‌کنم و 
        /// مجزا می‌کنم و اجازه می‌دهم تنظیمات مربوط به خودشان ایجاد شوند
        /// 
        /// این تابع، اگر تنظیمات مربوط به نوع گزارش داده شده برای این گزارشات بود ما را ریدایرکت می‌کند به همان تنظیمات مربوطه
        /// </summary>
        private bool UsesAccountingReportFactorSize()
        {
            // Returns true for exactly three report types: presaleFactorForPrint,
            // presaleFactorWithHeadersAndFootersForPrint and accountingReports. Every other report
            // type returns false and uses the default factor size.
            return reportType == reportFilesEnum.presaleFactorForPrint || reportType == reportFilesEnum.presaleFactorWithHeadersAndFootersForPrint || reportType == reportFilesEnum.accountingReports;
        }
        /// <summary>
        /// بدست آوردن سایز کاغذ پیش فاکتور از سایر گزارشات
        /// </summary>
        private FactorSizeEnum GetConfiguredFactorSize()
        {
            // For those three report types this reads AccountingReportFactorSizeEnum; for every
            // other report type it reads DefaultFactorSizeEnum. Both come from the same
            // ConfigWrapper.Instance.
            return UsesAccountingReportFactorSize() ? ConfigWrapper.Instance.AccountingReportFactorSizeEnum : ConfigWrapper.Instance.DefaultFactorSizeEnum;
        }
        /// <summary>
        /// ذخیره سایز کاغذ در کانفیگ خاص گزارشات
        /// </summary>
        private void SaveAccountingReportPrintSizeSettings()
        {
            // The combo's display text is stored as the size, not its index or value.
            ConfigWrapper.Instance.AccountingReportFactorSize = cmxDefaultFactorSize.Text;
            // Width, height and landing are written only when their control is visible. Hidden
            // fields leave whatever the config already held, and each value is stored through a
            // nullable cast.
            if (txtFactorWidth.Visible)
                ConfigWrapper.Instance.AccountingReportFactorWidth = (decimal?)txtFactorWidth.decimal_number;
            if (txtFactorHeight.Visible)
                ConfigWrapper.Instance.AccountingReportFactorHeight = (decimal?)txtFactorHeight.decimal_number;
            if (chxIsLanding.Visible)
                ConfigWrapper.Instance.AccountingReportLanding = (bool?)chxIsLanding.Checked;
        }
        /// <summary>
        /// Shows the middle-placement warning and hides the size panel only when thumbnails go
        /// between items and the factor type is BasedOnBaliSize. Any other factor type just hides
        /// the warning and leaves the size panel as it was.
        /// </summary>
        private void rdbThumbnailPosition_CheckedChanged(object sender, EventArgs e)
        {
            // SelectedValue is boxed, so the null fallback to -1 keeps the enum cast from failing
            // when nothing is selected.
            if (rdbThumbnailBetweenItems.Checked && (FactorPrintingTypesEnum)(cmxFactorTypeID.SelectedValue ?? -1) == FactorPrintingTypesEnum.BasedOnBaliSize)
            {
                lblWarningInMiddleConfig.Visible = true;
                pnlThumbnailSize.Visible = false;
            }
            else if ((FactorPrintingTypesEnum)(cmxFactorTypeID.SelectedValue ?? -1) == FactorPrintingTypesEnum.BasedOnBaliSize)
            {
                // Still BasedOnBaliSize but with thumbnails at the end: the warning is hidden and
                // the thumbnail size panel is shown again.
                lblWarningInMiddleConfig.Visible = false;
                pnlThumbnailSize.Visible = true;
            }
            else
            {
                lblWarningInMiddleConfig.Visible = false;
            }
        }
        /// <summary>
        /// The order matters: templates are filled or the factor controls are locked first, then
        /// the initialisation routines run, then the price-less lock is applied so that its
        /// selection is the last one made.
        /// </summary>
        private void frmPrintingConfiguration_Load(object sender, EventArgs e)
        {
            Initiating = true;
            var productCode = SharedSetting.ProductCode;

            // Only noGoodSaleReportNoCustomers and presaleFactorForOnlineOrder load the print
            // templates for the current product code and the factorOrder print type into the
            // dataset.
            if (reportType == reportFilesEnum.noGoodSaleReportNoCustomers || reportType == reportFilesEnum.presaleFactorForOnlineOrder)
            {
                this.printTemplatesTableAdapter.FillByProductCodePrintType(this.chapYarDataSet.printTemplates, productCode, (int)PrintTypeEnum.factorOrder);
            }
            else
            {
                // For every other report type there is no template list. The chained assignment
                // both disables cmxFactorTypeID and hides the font-size controls through
                // changeFontSizeVisibility.
                cmxFactorTypeID.Enabled = changeFontSizeVisibility = false;
            }



            // Runs while Initiating is true, so code that checks the flag can skip reacting to
            // values set here.
            initForm();
            initFormVisibility();

            // Runs after initForm and initFormVisibility, so whatever those selected in
            // cmxFactorTypeID is replaced by index 0 and locked.
            if (this.isPriceLessMode)
            {
                cmxFactorTypeID.SelectedIndex = 0;
                cmxFactorTypeID.Enabled = false;
            }
            // Initiating is cleared only on this line, once all setup steps have returned.
            Initiating = false;
        }

        /// <summary>
        /// Keeps txtFactorTitle in step with the two title checkboxes, which are mutually exclusive
        /// in one direction: checking the order title unchecks the company name.
        /// </summary>
        private void chxPrintOrderTitleOnFactor_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // A null sender lets this handler be called directly from code. A hidden sender stops
            // the method, so changes on an invisible checkbox do not rewrite the title.
            if (sender != null)
                if (!(sender as Control).Visible)
                    return;
            // Checking the order title locks the title box and fills it with the order-type text
            // from newConfig.ORDER.
            if (chxPrintOrderTitleOnFactor.Checked)
            {
                txtFactorTitle.Enabled = chxPrintCompanyNameOnFactor.Checked = false;
                txtFactorTitle.Text = newConfig.ORDER.ORDER_TYPE_STRING_2;
            }
            // Runs only when neither checkbox is checked; it restores FACTOR_TITLE and unlocks the
            // box. If only the company name is checked, the title text and its Enabled state are
            // left as they were.
            if (!chxPrintCompanyNameOnFactor.Checked && !chxPrintOrderTitleOnFactor.Checked)
            {
                txtFactorTitle.Text = newConfig.FACTOR_TITLE;
                txtFactorTitle.Enabled = true;
            }
        }
    }
}
