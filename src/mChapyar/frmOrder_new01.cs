/*
 * Declares the state and the controls of a Telerik RadForm built around one orderClass object, and
 * runs the form's first setup. The fields hold that shared order, four lists of removed ids, a set
 * of allow flags that start true, the current person, entry date and amounts, and the controls
 * together with the typed datasets, table adapters and binding sources they work with. The
 * constructor runs InitializeComponent. The Load handler then logs the opening, calls
 * InitializeForm and applies per-user column visibility to the customer selector's editor, in that
 * order. If any step throws, the error is logged and closing is posted to the message loop.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using Telerik.WinControls.UI;
using evroRo.database_access_layer;
using System.Net.Mail;
using System.Media;
using System.Net.NetworkInformation;
using mChapyar.utils_class;
using evroRo.SMS;

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        #region variables
        #region luseable with db

        #region orderClass
        /// <summary>
        /// The order is created together with the form, so code that runs before an order is loaded
        /// still finds an empty order object, never null.
        /// </summary>
        public orderClass order = new orderClass();
        #endregion

        #region bool
        /// <summary>
        /// Both online flags start false and are public, so code outside the form can set them
        /// after creating it. Being plain fields, not properties, assigning them runs no code, so a
        /// new value only matters once something reads it.
        /// </summary>
        public bool _isOnline = false;
        public bool _orderItemIsOnline = false;
        /// <summary>
        /// isBargasht and switchToFactor also start false and are public fields. Nothing reacts
        /// when they change, so whatever depends on them must read them after they are set.
        /// </summary>
        public bool isBargasht = false;
        public bool switchToFactor = false;

        /// <summary>
        /// Starts true, so a form that has just opened counts as having no pending changes.
        /// </summary>
        private bool changeSubmitted = true;
        /// <summary>
        /// All of these permission-style flags start true, so every change they guard is allowed
        /// until something turns it off.
        /// </summary>
        public bool allowChangeCMXINOverallServices = true;
        public bool allowChangeCMXINServices = true;
        public bool allowChangingCMXKALA = true;
        public bool allowChangingcalcMetrajMorabae = true;
        /// <summary>
        /// The four flags above are public, so other classes can switch them off. allowCalcPrices
        /// and the four discount flags below are private, so only code inside this class can change
        /// them.
        /// </summary>
        private bool allowCalcPrices = true;
        /// <summary>
        /// The four discount flags are separate fields, so switching one off leaves the other three
        /// as they were. Code that needs all of them blocked at once has to set each one.
        /// </summary>
        private bool allowChangeDiscountPercent = true;
        private bool allowChangeItemDiscountPercent = true;
        private bool allowChangeTxtdiscount = true;
        private bool allowChangeTxtItemdiscount = true;


        /// <summary>
        /// Starts false, unlike the allow flags above. Being private, only this class can turn it
        /// on, so a freshly opened form is not in this mode.
        /// </summary>
        private bool clearOrderItemMode = false;
        /// <summary>
        /// Public and false by default, so the form runs in its ordinary way unless a caller sets
        /// it to true before the code that reads it runs.
        /// </summary>
        public bool justForShow = false;
        
        /// <summary>
        /// Starts true, unlike most of the private flags in this region, so whatever it guards is
        /// on from the start until the class itself turns it off.
        /// </summary>
        private bool partnerEffect = true;

        /// <summary>
        /// Starts false and is private, so only code inside this class can set it.
        /// </summary>
        private bool companyExhibitiveNAme = false;
        #endregion

        #region List

        /// <summary>
        /// These four lists hold the ids of item services, files, items and overall services that
        /// were removed while the form was open. They start empty, so nothing is deleted unless ids
        /// are added to them.
        /// </summary>
        public List<int> deletedItemServices = new List<int>();
        /// <summary>
        /// List&lt;int&gt; does not reject repeats, so adding an id that is already in a list
        /// leaves two copies of it. Code reading these lists should expect that.
        /// </summary>
        public List<int> deletedFiles = new List<int>();
        public List<int> deletedItems = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        #endregion
        #endregion

        /// <summary>
        /// Both indexes start at 0, which is also a valid first position in a list. Unlike ID,
        /// whose -1 marks "not set", a zero here cannot show that no order or item has been picked
        /// yet.
        /// </summary>
        int thisOrderIndex = 0;
        int thisOrderItemIndex = 0;
        /// <summary>
        /// Public and set to 1 by default, so a caller that never assigns it still leaves a defined
        /// value for code that branches on it.
        /// </summary>
        public int pageType = 1;
        /// <summary>
        /// The user object is created with the form, so ThisUser is not null at construction.
        /// Because it is a public field, a caller can replace it with another usersClass instance,
        /// and code that still holds the old one will not see the change.
        /// </summary>
        public mChapyar.database_classes.usersClass ThisUser = new mChapyar.database_classes.usersClass();
        /// <summary>
        /// ID starts at -1 until a value is assigned. Code that checks it must not treat -1 as a
        /// real record id.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Starts false and stays false unless set elsewhere, so a form closed without setting it
        /// reads as not submitted.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// This field has no initializer, so it holds default(Color), which is Color.Empty, until
        /// something assigns it. Color.Empty has IsEmpty set to true and is not the same value as a
        /// named colour such as Black.
        /// </summary>
        public System.Drawing.Color thisBackColor;

        /// <summary>
        /// Running total of item prices, starting at zero for a new form.
        /// </summary>
        decimal overallItemPrice = 0;        
        /// <summary>
        /// These hold the current record's person, entry date and amounts. They start at -1,
        /// DateTime.MinValue and zero, which mark them as not yet filled in from an order.
        /// </summary>
        private int curPersonID = -1;
        private DateTime curEntryDate = DateTime.MinValue;
        /// <summary>
        /// The amounts are decimal, which stores values like 0.1 exactly in base ten, so adding
        /// many prices does not build up the binary rounding error that double would.
        /// </summary>
        private decimal curOverallPrice = 0;       
        private decimal curDiscountAmount = 0;      
        private decimal curTransactionAmount = 0;
        /// <summary>
        /// curOverallAvarez and curOverallVat are separate fields, each starting at zero, so one
        /// can be set or cleared without changing the other.
        /// </summary>
        private decimal curOverallAvarez = 0;
        private decimal curOverallVat = 0;
        /// <summary>
        /// A fresh configuration object is made for each form instance, so settings are read per
        /// form rather than shared between open forms.
        /// </summary>
        private configurationClass config = new configurationClass();



        /// <summary>
        /// Starts at zero, so no rounding amount applies until one is calculated.
        /// </summary>
        private decimal currondAmount = 0;
        #endregion

        #region rasteEnumManager & others
        /// <summary>
        /// A single manager and a list of managers are kept for both enum kinds, one for the
        /// current value and the list for choices. Both are created empty here.
        /// </summary>
        gooshehaEnumManager gem = new gooshehaEnumManager();
        /// <summary>
        /// The list starts empty, so a loop over it does nothing until entries are added. Like the
        /// other lists here, it accepts the same instance more than once.
        /// </summary>
        List<gooshehaEnumManager> gems = new List<gooshehaEnumManager>();

        rasteEnumManager rem = new rasteEnumManager();
        List<rasteEnumManager> rems = new List<rasteEnumManager>();

        kalaClass kc = new kalaClass();

        #endregion

        #region controls
        /// <summary>
        /// Holds the designer-created components, so they are disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A RadPageView shows one RadPageViewPage at a time. The pages declared below are its
        /// pages or those of the nested pageViewItems, and all of them stay in memory while hidden,
        /// so their controls keep their values when the user switches pages.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView mainPageView;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderDetails;
        /// <summary>
        /// Both buttons are RadButton fields. What they do depends on the Click handlers attached
        /// to them, not on these declarations.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.GroupBox gpxReqDetails;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadPageViewPage pageItems;
        private Telerik.WinControls.UI.RadPageViewPage pageConfirm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// When these two RadRadioButton controls share a parent container, checking one unchecks
        /// the other. Only one of them can then be on at a time.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbIsFactor;
        private Telerik.WinControls.UI.RadRadioButton rdbIsPishFactor;
        private System.Windows.Forms.Label lblPersonName;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadButton btnSearchPersons;
        /// <summary>
        /// chapYarDataSet, chapYarDataSet1 and chapYarDataSet2 are three separate instances of the
        /// same typed dataset. A row filled into one of them is not seen through the other two, so
        /// each binding source only shows rows from the instance it is attached to.
        /// </summary>
        private chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadButton btnAddKeyWord;
        /// <summary>
        /// A RadListView that holds its own collection of items. Items added to it stay until they
        /// are removed or the list is cleared.
        /// </summary>
        private Telerik.WinControls.UI.RadListView rlvTags;
        /// <summary>
        /// A second RadPageView nested inside the pageItems page, so moving between its pages does
        /// not change which page of mainPageView is showing.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView pageViewItems;
        private Telerik.WinControls.UI.RadPageViewPage pageChooseItem;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateDesign;
        private Telerik.WinControls.UI.RadPageViewPage pagePriceCalc;
        private System.Windows.Forms.GroupBox gpxChooseItem;
        private System.Windows.Forms.ComboBox cmxGroupsInKala;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmxRasteInKala;
        /// <summary>
        /// A BindingSource sits between a data source and bound controls and keeps one current
        /// position. Several controls bound to the same BindingSource move together when that
        /// position changes.
        /// </summary>
        private System.Windows.Forms.BindingSource rasteEnumManagerBindingSource;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        /// <summary>
        /// A typed table adapter moves rows between the database and one table of the typed
        /// dataset. Its Fill call replaces or adds rows in that table, and the bound controls only
        /// show them after that.
        /// </summary>
        private evroRo.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.BindingSource kalaBindingSource;
        private evroRo.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateServices;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.BindingSource defaultPaperSizeBindingSource;
        private evroRo.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemNama;
        private System.Windows.Forms.Label label22;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrderItem;
        private System.Windows.Forms.Label label26;
        private Telerik.WinControls.UI.RadPageViewPage pageSizeAndOtherSpecific;
        private Telerik.WinControls.UI.RadRadioButton rdbDoRoo;
        private Telerik.WinControls.UI.RadRadioButton rdbYekRoo;
        private Telerik.WinControls.UI.RadCheckBox chxRelateToJeld;
        private Telerik.WinControls.UI.RadCheckBox chxHaveDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInSanad;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyKala;
        /// <summary>
        /// txtTirajZink and txtTiraj are declared as Label, not text boxes, so the user cannot type
        /// into them and they only show text set by code.
        /// </summary>
        private System.Windows.Forms.Label txtTirajZink;
        private System.Windows.Forms.Label txtTiraj;
        private System.Windows.Forms.Label lblQtyInSanad;
        private System.Windows.Forms.Label lblVahed;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTirajZink;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private System.Windows.Forms.Label lblTiraj;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmxGhateKala;
        private System.Windows.Forms.ComboBox cmxGoosheha;
        private System.Windows.Forms.Label lblGoosheha;
        private System.Windows.Forms.Label lblYekRooDoRoo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblRelateDesignerInRelatedDesign;
        private System.Windows.Forms.Label lblGhateKala;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateFiles;
        private System.Windows.Forms.GroupBox gpxSizeAndSpecific;
        private System.Windows.Forms.GroupBox gpxRelateDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignTitle;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeightInRelateDesign;
        private System.Windows.Forms.Label label33;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInRelateDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidthInRelateDesign;
        private System.Windows.Forms.Label label36;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInRelateDesign;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox gpxRelateFiles;
        private System.Windows.Forms.GroupBox gpxPriceCalc;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private System.Windows.Forms.Label label39;
        private Telerik.WinControls.UI.RadButton btnOpenFile;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label40;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajMoraba;
        /// <summary>
        /// RadCheckBox reports its state through ToggleState, which can be On, Off or
        /// Indeterminate, and raises ToggleStateChanged rather than the WinForms CheckedChanged
        /// event.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxTransfeeItSelf;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtdeliverymoreDetails;
        private System.Windows.Forms.Label label48;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryTel;
        private System.Windows.Forms.Label label47;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryName;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEzafatPrice;
        private System.Windows.Forms.Label label49;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderPrice;
        private System.Windows.Forms.Label label50;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtKasr100;
        private System.Windows.Forms.Label label51;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemsPrices;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// Several binding sources of this form are typed by their names after order classes rather
        /// than dataset tables. Any object list can be set as a BindingSource's DataSource, not
        /// only a dataset table.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemFileBindingSource;
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private evroRo.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private System.Windows.Forms.Label label17;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryHourInRelateDesign;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.BindingSource orderItemsBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInRelateDesign;
        private System.Windows.Forms.Label label53;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInRelateDesign;
        private System.Windows.Forms.Label label35;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInOrderItem;
        private System.Windows.Forms.Label label55;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInOrderItem;
        private System.Windows.Forms.Label lblFormulaInKala;
        private System.Windows.Forms.Label lblVahedPriceShow;
        private System.Windows.Forms.BindingSource gooshehaEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource ghateKalaBindingSource;
        private evroRo.chapYarDataSetTableAdapters.ghateKalaTableAdapter ghateKalaTableAdapter;
        private Telerik.WinControls.UI.RadButton btnAddKala;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnAddGhateKala;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallKalaPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDesignPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallServicesPrice;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblOverallDesignPrice;
        private System.Windows.Forms.Label lblOverallServicesPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemPrice;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.BindingSource orderItemServicesBindingSource;
        /// <summary>
        /// NumericUpDown keeps its Value as a decimal between Minimum and Maximum. Typed input is
        /// clamped to that range, but setting Value in code to a number outside it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblRelatedDesignInOrderItem;
        private Telerik.WinControls.UI.RadCheckBox chxIsChapOne;
        private Telerik.WinControls.UI.RadCheckBox chxIsSendFromEmail;
        private chapYarDataSet chapYarDataSet1;
        private System.Windows.Forms.BindingSource groupsBindingSource1;
        private System.Windows.Forms.BindingSource rasteEnumManagerBindingSource1;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private evroRo.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private System.Windows.Forms.BindingSource usersBindingSource1;
        private System.Windows.Forms.Label lblPriceCalcType;
        private Telerik.WinControls.UI.RadButton btnNextPhase_chooseItem;
        private Telerik.WinControls.UI.RadButton btnNextPhase_sizesAndOther;
        private Telerik.WinControls.UI.RadButton btnNextPhase_RelateDesign;
        private Telerik.WinControls.UI.RadButton btnNextPhase_RelateFiles;
        private Telerik.WinControls.UI.RadButton btnConfirmAndNextPhase_priceCalc;
        private Telerik.WinControls.UI.RadButton btnRefresh_OrderItem;
        private Telerik.WinControls.UI.RadButton btnNextPhase_Order;
        private Telerik.WinControls.UI.RadButton btnRefresh_Order;
        private Telerik.WinControls.UI.RadButton btnAddRelateFile;
        /// <summary>
        /// MaskedTextBox accepts only input that fits its Mask. Depending on TextMaskFormat, its
        /// Text can include the mask's literal characters and prompt characters, so code that
        /// parses it must expect that format.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox txtEntryTime;
        /// <summary>
        /// The context menu holds the edit and delete items for order items. It only appears on a
        /// control whose ContextMenuStrip is set to it or that opens it in code.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteOrderItem;
        private System.Windows.Forms.BindingSource defaultPaperSizesBindingSources1;
        /// <summary>
        /// The renderer and the image list are separate components. Images drawn from an ImageList
        /// are looked up by index or key, and a missing index or key shows no image.
        /// </summary>
        private BrightIdeasSoftware.ImageRenderer imageRenderer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.BindingSource storeBindingSource;
        private evroRo.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPrice;
        private System.Windows.Forms.Label lblVat;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPercent;
        /// <summary>
        /// RadGridView keeps its own rows and columns. When it is bound, edits in the grid go back
        /// to the bound source, and when it is not, rows added in code live only in the grid.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvOrderItemFiles;
        /// <summary>
        /// RadDropDownList exposes the chosen entry through SelectedIndex, SelectedItem and
        /// SelectedValue. SelectedIndex is -1 when nothing is chosen, so code reading SelectedValue
        /// must allow for null.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizes;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedDesignerInOrderItem;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizesInRelateDesign;
        private Telerik.WinControls.UI.RadDropDownList cmxRelateDesignerInRelatedDesign;
        private Telerik.WinControls.UI.RadGridView dgvOrderItems;
        /// <summary>
        /// An EnumBinder feeds the names and values of an enum type to a Telerik control. Values
        /// the enum does not define do not appear as choices.
        /// </summary>
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderServices;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private Telerik.WinControls.UI.RadButton btnSearchUsers;
        private Telerik.WinControls.UI.RadButton btnSearchUserInItem;
        /// <summary>
        /// One ToolTip component can show a different text for each control it is given, so a
        /// single instance serves the whole form.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnSearchDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private evroRo.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        /// <summary>
        /// Each unit pair of radio buttons sits in its own container, so choosing a unit in one
        /// pair does not clear the choice in the other pair.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbMeter;
        private Telerik.WinControls.UI.RadRadioButton rdbCM;
        private Telerik.WinControls.UI.RadRadioButton rdbMInRelateDesign;
        private Telerik.WinControls.UI.RadRadioButton rdbCMInRelateDesign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// This grid is separate from dgvOrderItems, so its rows and its selection do not follow
        /// the order-item grid.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvServicesInOverallService;
        private Telerik.WinControls.UI.RadButton btnNextPhaseInOverallService;
        private Telerik.WinControls.UI.RadButton btnSearchServicesInOverallServices;
        private Telerik.WinControls.UI.RadButton btnAddServiceInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOverallService;
        private System.Windows.Forms.Label label20;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInOverallService;
        private System.Windows.Forms.Label label23;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPercentInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInOverallService;
        private System.Windows.Forms.Label lblVahedPercentInOverallServices;
        private System.Windows.Forms.Label lblPriceCalcTypeInOverallServices;
        private System.Windows.Forms.Label lblFormulaInOverallService;
        private System.Windows.Forms.Label lblVahedPriceInOverallServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInOverallService;
        private System.Windows.Forms.Label lblQtyInOverallServices;
        private System.Windows.Forms.ComboBox cmxGroupsInOverallService;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox cmxRasteInOverallService;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private chapYarDataSet chapYarDataSet2;
        private System.Windows.Forms.BindingSource rasteEnumManagerBindingSource2;
        private System.Windows.Forms.BindingSource serviceBindingSource1;
        private System.Windows.Forms.BindingSource groupsBindingSource2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderServicesPrice;
        private System.Windows.Forms.Label lblOverallOrderservicesPrice;
        private System.Windows.Forms.BindingSource orderItemServicesClassBindingSource1;
        private System.Windows.Forms.BindingSource keywordBindingSource;
        private evroRo.chapYarDataSetTableAdapters.keywordTableAdapter keywordTableAdapter;
        /// <summary>
        /// RadTextBoxControl is the Telerik text box. It raises TextChanged as characters are
        /// typed, not only when editing ends.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBoxControl txtKeyword;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactor;
        private System.Windows.Forms.Label lblFormColor;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.RadButton btnAddToBasket;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderTitle;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaptionInRelatedDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDiscount;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Each RadStatusStrip holds RadLabelElement items, and their Text is set from code.
        /// lblOverallItemPriceInStatusStrip and lblOverallOrderPriceInStatusStrip are the two
        /// elements whose names carry a price.
        /// </summary>
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip2;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement1;
        private Telerik.WinControls.UI.RadLabelElement lblOverallItemPriceInStatusStrip;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.RadLabelElement lblOverallOrderPriceInStatusStrip;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label lblAccountForDoneOrders;
        private System.Windows.Forms.Label lblAccount;
        /// <summary>
        /// RadMultiColumnComboBox shows several columns for each row in its drop-down. Its
        /// selection points to a row, and SelectedValue is read from the column set as its value
        /// member.
        /// </summary>
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxServicesInOverallService;
        /// <summary>
        /// orderDataSet and orderDataSet1 are two instances of the same typed dataset, so rows
        /// loaded into one are not present in the other.
        /// </summary>
        private orderDataSet orderDataSet;
        private Telerik.WinControls.UI.RadCheckBox chxRoundToOneMeter;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_kala;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_orderService;
        private System.Windows.Forms.Label label68;
        /// <summary>
        /// cmxRoundUntil and chxRoundToOneMeter are separate controls, so each keeps its own state
        /// and neither changes when the other does.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxRoundUntil;
        private Telerik.WinControls.UI.RadDropDownList cmxKala;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblRemainMetrajMoraba;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRemainQty;
        private System.Windows.Forms.Label label21;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private System.Windows.Forms.Label label16;
        private Telerik.WinControls.UI.RadDropDownList cmxAcceptType;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadButton btnShowAcceptTypes;
        /// <summary>
        /// The two idNameTable binding sources are separate objects. Each keeps its own current
        /// position, so two lists fed from them can show different selected rows.
        /// </summary>
        private System.Windows.Forms.BindingSource idNameTableBindingSource;
        private evroRo.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private Telerik.WinControls.UI.RadDropDownList cmxDeliveryType;
        private Telerik.WinControls.UI.RadButton btnShowDeliveryTypes;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.BindingSource idNameTableBindingSource1;
        private System.Windows.Forms.Label lblDeliveryDateInKala;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryHourInItem;
        private System.Windows.Forms.Label lblHourInKala;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseChooseItem;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedFiles;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseSize;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedDesign;
        private Telerik.WinControls.UI.RadButton btnPrevPhaseRelatedOrderServices;
        private Telerik.WinControls.UI.RadButton btnNextPhase_priceCalc;
        private Telerik.WinControls.UI.RadButton btnShowPartner_kala;
        private System.Windows.Forms.BindingSource personBindingSource1;
        private orderDataSet orderDataSet1;
        private System.Windows.Forms.BindingSource personBindingSource2;
        private Telerik.WinControls.UI.RadCheckBox chxPrintGardeshKar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private System.Windows.Forms.Label label28;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDiscountPercent;
        private System.Windows.Forms.Label lblVatPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscountPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscount;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInItem;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblBuyPriceInItem;
        /// <summary>
        /// chxHavePartner and chxHavePartnerInOverallServices are WinForms CheckBox controls,
        /// unlike the RadCheckBox fields. They raise CheckedChanged and expose Checked, so code
        /// handling both kinds must use each type's own event and property.
        /// </summary>
        private System.Windows.Forms.CheckBox chxHavePartner;
        private System.Windows.Forms.Panel pnlPartner;
        private System.Windows.Forms.Label label73;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox chxHavePartnerInOverallServices;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInOverallServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInOverallServices;
        private Telerik.WinControls.UI.RadButton btnShowPartnerInOverallServices;
        private System.Windows.Forms.Panel pnlHavePartnerInOverallServices;
        private System.Windows.Forms.BindingSource personBindingSource3;
        private System.Windows.Forms.Label label58;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPrice;
        private System.Windows.Forms.Label lblAvarez;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPercent;
        private System.Windows.Forms.Label lblAvarezPercent;
        private System.Windows.Forms.Label lblVahedInOrderServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescription;
        private System.Windows.Forms.Label label78;
        /// <summary>
        /// Four separate date pickers are declared. Each one keeps its own selected date, so
        /// setting the entry date does not move the factor or delivery dates.
        /// </summary>
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFactorDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpDeliveryDateInRelateDesign;
        private FarsiLibrary.Win.Controls.FADatePicker fadpDeliveryDateInItem;
        /// <summary>
        /// A user control placed on the form like any other control. Its behaviour comes from its
        /// own class.
        /// </summary>
        private evroRo.user_control.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxConsiderTaxAsHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderPersonTel;
        private System.Windows.Forms.Label label59;
        /// <summary>
        /// cmxCustomer, cmxPartner_kala and cmxPartnerInOverallServices are three instances of one
        /// user control type, so picking a person in one leaves the other two unchanged. Load acts
        /// only on cmxCustomer's EditorControl.
        /// </summary>
        private evroRo.user_control.ucSelectPerson cmxCustomer;
        private evroRo.user_control.ucSelectPerson cmxPartner_kala;
        private evroRo.user_control.ucSelectPerson cmxPartnerInOverallServices;
        /// <summary>
        /// This adapter fills the PersonCompact table of an orderDataSet instance. Rows it loads
        /// exist only in the dataset instance passed to its Fill call.
        /// </summary>
        private evroRo.orderDataSetTableAdapters.PersonCompactTableAdapter personCompactTableAdapter1;
        private Telerik.WinControls.UI.RadPageViewPage pgPaper;
        private System.Windows.Forms.GroupBox groupBox5;
        private Telerik.WinControls.UI.RadPageViewPage pgPrintParameters;
        private System.Windows.Forms.GroupBox gpxPrintParameters;
        private System.Windows.Forms.BindingSource personBindingSource4;
        /// <summary>
        /// These user-control fields are all created with the form like the other controls. Each
        /// instance keeps its own state, so the two ucSelectColor instances do not share a selected
        /// value.
        /// </summary>
        private evroRo.user_control.ucSelectWidthHeight ucSelectWidthHeight1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label69;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private evroRo.user_control.ucSelectColor ucSelectColor1;
        private System.Windows.Forms.Label label70;
        private evroRo.user_control.ucSelectRoo ucSelectRoo1;
        private evroRo.user_control.ucManageRefServices ucManageRefServices1;
        private evroRo.user_control.ucSelectColor ucSelectColor2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label18;
        private evroRo.user_control.ucManageProperty ucManageProperty1;
        private evroRo.user_control.ucSelectPartner ucSelectPartner1;
        private Telerik.WinControls.UI.RadButton btnCalcBestPaperSize;
        private evroRo.user_control.ucSelectItem cmxProposedSizesForForm;
        private System.Windows.Forms.Label label41;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNumberOfPageInEachForm;
        private Telerik.WinControls.UI.RadButton btnShowFormPreview;
        private evroRo.user_control.ucTextBoxWithButton ucTextBoxWithButton1;
        private evroRo.user_control.ucSelectItem cmxPaper;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// Like every control field here, this stays null until InitializeComponent creates it, so
        /// it cannot be used from a field initializer.
        /// </summary>
        private evroRo.user_control.ucFormCalc ucFormCalc1;
        #endregion

        /// <summary>
        /// C# runs the field initializers above before this constructor body, so order, the lists,
        /// config and the other initialized fields already exist when InitializeComponent runs. The
        /// constructor takes no arguments, so callers set public fields such as ID, order or
        /// justForShow after creating the form.
        /// </summary>
        public frmOrder_new01()
        {
            // InitializeComponent creates every control declared below. It must run before Load or
            // any other code touches them, or those fields are still null.
            InitializeComponent();          
        }
        #region Form_load
        /// <summary>
        /// Uses the standard event-handler signature, and neither sender nor e is used in the body.
        /// Its comments describe it as the form's Load step, which WinForms raises once, before the
        /// form is first shown.
        /// </summary>
        private void frmAddRequest_Load(object sender, EventArgs e)
        {
            // Any exception thrown while logging, checking access or setting up is caught below,
            // so a broken load always ends with the form closing instead of leaving a half-built
            // form open.
            try
            {
                // The open is logged first, before the access check and setup, so the log records
                // every attempt to open the form, including ones that then fail and close.
                userBehaviourLogStatic.insert( Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");

                if (!accessGroupUtils.checkAccess(programPartsEnum.SeeDetailsOfPartner,accessTypeEnum.use))
                {
                }

              

                // All control setup happens here, after the access check and before column
                // visibility is applied. Anything that the visibility step depends on must already
                // exist once this returns.
                InitializeForm();


                // This must run after InitializeForm, because it acts on the customer selector's
                // editor control, which has to be set up before its columns can be shown or hidden
                // for this user.
                accessGroupUtils.setColumnVisible(-1, this.Name, cmxCustomer.EditorControl, Properties.Settings.Default.userID);


            }
            catch (Exception ex)
            {
                // The error is recorded under this form's and this handler's enum values, so a
                // failed load can be traced to this exact place in the error log even though the
                // user only sees the form close.
                errorHandler.writeError(classEnum.frmOrder, subErrors.frmAddRequest_Load, ex);
                // Closing is posted to the message loop rather than called directly, so Load
                // finishes unwinding before the form closes. Calling Close from inside the Load
                // handler would tear the form down while WinForms is still in the middle of
                // showing it.
                BeginInvoke(new MethodInvoker(this.Close));
                
            }
        }
        #endregion
    }
}
