/*
 * Declares the state of a Telerik RadForm subclass and nothing else: its page views and pages,
 * text boxes, pickers, grids, command-bar elements, binding sources, typed data sets and table
 * adapters. No method is declared here, so these lines run no logic. Any member of the class that
 * touches a control or a table reaches it through these same field instances, which makes each
 * field the one shared handle to its object. Data reaches a bound control along a fixed path: a
 * table adapter fills a table in one data set instance, a binding source points at that table, and
 * the control reads through the binding source. Every field is private except the public colour.
 */
using FarsiLibrary.Win;
using mChapyar.BLL;
using mChapyar.BLL.Classes;
using mChapyar.classes;
using mChapyar.classes._Class;
using mChapyar.classes.FilterTypes;
using mChapyar.UI.Shared;
using mChapyar.user_control;
using mChapyar.user_control.orderThings;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using static mChapyar.frmOrder;
using static mChapyar.user_control.ucOrderActions;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Unlike the other fields, this one is public, so code outside the form can read or
        /// replace it directly.
        /// </summary>
        public Color thisBackColor;
        /// <summary>
        /// A RadPageView shows one page at a time, the one set as its SelectedPage. Each
        /// RadPageViewPage field below is only a page object. Which view shows it depends on which
        /// view's Pages collection holds it, not on the order of these declarations.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView mainPageView;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderDetails;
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
        /// rdbIsFactor and rdbIsPishFactor only exclude each other automatically when they sit in
        /// the same parent container.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbIsFactor;
        private Telerik.WinControls.UI.RadRadioButton rdbIsPishFactor;
        /// <summary>
        /// lblPersonName is a Label, so it only displays text. Whatever it shows has to be written
        /// into its Text, and the user cannot edit it.
        /// </summary>
        private System.Windows.Forms.Label lblPersonName;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// This is one of three separate chapYarDataSet instances (see also chapYarDataSet1 and
        /// chapYarDataSet2). Rows filled into one instance are not visible through the other two,
        /// so bindings must fill the same instance they read from.
        /// </summary>
        private mChapyar.chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadButton btnAddKeyWord;
        /// <summary>
        /// rlvTags keeps each entry in its Items collection. txtKeyword, declared further down, is
        /// a Telerik RadTextBoxControl rather than a farsiTextBox, so its text is read through that
        /// control's own API.
        /// </summary>
        private Telerik.WinControls.UI.RadListView rlvTags;
        /// <summary>
        /// pageViewItems is a second RadPageView with its own SelectedPage. Changing pages in it
        /// leaves the page chosen in mainPageView as it is, and the reverse also holds.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView pageViewItems;
        private Telerik.WinControls.UI.RadPageViewPage pageChooseItem;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateDesign;
        private Telerik.WinControls.UI.RadPageViewPage pagePriceCalc;
        private System.Windows.Forms.GroupBox gpxChooseItem;
        /// <summary>
        /// groupsBindingSource, groupsBindingSource1 and groupsBindingSource2 are three distinct
        /// sources. Even over the same group table, each can sit on a different row, and a control
        /// follows only the source it is bound to.
        /// </summary>
        private System.Windows.Forms.BindingSource groupsBindingSource;
        /// <summary>
        /// A typed table adapter clears the target table before loading while its ClearBeforeFill
        /// is true, which is the default. A second Fill into the same table therefore replaces its
        /// rows, unsaved edits included, instead of appending to them.
        /// </summary>
        private mChapyar.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        /// <summary>
        /// A control bound through kalaBindingSource follows that source's Current row. When the
        /// underlying table is empty, Current is null and Position is -1, so reading Current needs
        /// a null check.
        /// </summary>
        private System.Windows.Forms.BindingSource kalaBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;
        private Telerik.WinControls.UI.RadPageViewPage pageRelateServices;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.BindingSource defaultPaperSizeBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter defaultPaperSizeTableAdapter;
        private Telerik.WinControls.UI.RadPageViewPage pageSizeAndOtherSpecific;
        /// <summary>
        /// The same exclusivity rule applies to rdbDoRoo and rdbYekRoo: they must share a parent
        /// container to behave as one choice.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbDoRoo;
        private Telerik.WinControls.UI.RadRadioButton rdbYekRoo;
        /// <summary>
        /// chxRelateToJeld is a Telerik RadCheckBox, read through IsChecked or ToggleState. The
        /// System.Windows.Forms.CheckBox fields such as chxHavePartner expose Checked instead, so
        /// reading code must use the property of the field's actual type.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxRelateToJeld;
        /// <summary>
        /// txtHeight and txtWidth hold sizes as text, not as numbers. Using them in arithmetic
        /// means parsing the text, and an empty or non-numeric box gives no number to parse. The
        /// same holds for every quantity and price box of type farsiTextBox in this class.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInSanad;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyKala;
        /// <summary>
        /// Despite the txt prefix, txtTirajZink and txtTiraj are Labels, not text boxes. They
        /// display text, but the user cannot type into them.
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
        /// <summary>
        /// cmxGhateKala and cmxGoosheha are plain WinForms ComboBoxes, unlike the Telerik
        /// RadDropDownList pickers. With nothing chosen, SelectedIndex is -1 and SelectedValue is
        /// null, and SelectedValue returns a column value only once ValueMember is set.
        /// </summary>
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
        private System.Windows.Forms.GroupBox gpxRelateServices;
        private System.Windows.Forms.GroupBox gpxPriceCalc;
        /// <summary>
        /// The file path is held in an editable text box, so the user can type or change it by
        /// hand. Nothing in the field's type checks that the path names an existing file.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFilePath;
        private System.Windows.Forms.Label label39;
        private Telerik.WinControls.UI.RadButton btnOpenFile;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInServices;
        private System.Windows.Forms.Label label45;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInServices;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label40;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajMoraba;
        private Telerik.WinControls.UI.RadCheckBox chxTransfeeItSelf;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtdeliverymoreDetails;
        private System.Windows.Forms.Label label48;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryTel;
        private System.Windows.Forms.Label label47;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryName;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.GroupBox groupBox9;
        /// <summary>
        /// The order-level price boxes, from txtEzafatPrice to txtOverallItemsPrices, are text
        /// fields. Each keeps whatever was last written into it and does not recompute itself when
        /// a related box changes.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtEzafatPrice;
        private System.Windows.Forms.Label label49;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderPrice;
        private System.Windows.Forms.Label label50;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtKasr100;
        private System.Windows.Forms.Label label51;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemsPrices;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// No table adapter is declared for orderItemFileBindingSource. Its rows come from whatever
        /// object is assigned as its DataSource, and it stays empty until then.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemFileBindingSource;
        private Telerik.WinControls.UI.RadButton btnAddServiceToItem;
        /// <summary>
        /// serviceBindingSource and serviceBindingSource1 are two sources, but serviceTableAdapter
        /// is the only service adapter. Each source shows rows only after that one adapter has
        /// filled the table the source points at.
        /// </summary>
        private System.Windows.Forms.BindingSource serviceBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceQtyInService;
        private System.Windows.Forms.Label lblPriceQtyInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInServices;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblFormulaInServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPricePercentInService;
        private System.Windows.Forms.Label lblPricePercentInService;
        private System.Windows.Forms.Label label17;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryHourInRelateDesign;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// orderItemsBindingSource has no table adapter beside it either. What dgvOrderItems or any
        /// other bound control shows depends entirely on the list assigned to it.
        /// </summary>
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
        /// <summary>
        /// This binding source is separate from the table-adapter-backed ones. No table adapter is
        /// declared beside it.
        /// </summary>
        private System.Windows.Forms.BindingSource gooshehaEnumManagerBindingSource;
        /// <summary>
        /// When cmxGhateKala is bound through ghateKalaBindingSource, choosing an entry moves the
        /// source's Position. Every other control bound to the same source then follows that new
        /// Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource ghateKalaBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.ghateKalaTableAdapter ghateKalaTableAdapter;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnAddGhateKala;
        /// <summary>
        /// The item total boxes are separate text fields. Changing one of them does not update the
        /// others, so each shows a correct sum only if it is written whenever its inputs change.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallKalaPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDesignPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallServicesPrice;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblOverallDesignPrice;
        private System.Windows.Forms.Label lblOverallServicesPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallItemPrice;
        private System.Windows.Forms.Label label56;
        /// <summary>
        /// orderItemServicesBindingSource and orderItemServicesClassBindingSource1 are independent
        /// sources. A row added or moved to through one is seen through the other only if both wrap
        /// the same list object.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemServicesBindingSource;
        /// <summary>
        /// A NumericUpDown clamps Value to the range Minimum to Maximum. Assigning an id outside
        /// that range throws, while typed text outside it is clamped, so the range must cover every
        /// id that can be stored.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDeliveryAddress;
        private System.Windows.Forms.Label lblDeliveryAddress;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lblRelatedDesignInOrderItem;
        /// <summary>
        /// chxIsChapOne and chxIsSendFromEmail are Telerik RadCheckBoxes. Each one's state is read
        /// on its own through IsChecked.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxIsChapOne;
        private Telerik.WinControls.UI.RadCheckBox chxIsSendFromEmail;
        /// <summary>
        /// This is a second, independent chapYarDataSet instance. Binding sources attached here do
        /// not share rows with chapYarDataSet or chapYarDataSet2.
        /// </summary>
        private mChapyar.chapYarDataSet chapYarDataSet1;
        private System.Windows.Forms.BindingSource groupsBindingSource1;
        /// <summary>
        /// usersBindingSource and usersBindingSource1 share the single usersTableAdapter. The
        /// adapter's Fill must target the user table in whichever data set instance the chosen
        /// source points at.
        /// </summary>
        private System.Windows.Forms.BindingSource usersBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private System.Windows.Forms.BindingSource usersBindingSource1;
        private System.Windows.Forms.Label lblPriceCalcType;
        /// <summary>
        /// btnNextPhase and btnPrevPhase are ordinary RadButtons. Any page change they cause comes
        /// from their Click handlers, not from the page views themselves.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnNextPhase;
        private Telerik.WinControls.UI.RadButton btnAddRelateFile;
        private System.Windows.Forms.Label lblPriceCalcTypeInServices;
        /// <summary>
        /// A ContextMenuStrip opens only once it is attached to a control's ContextMenuStrip
        /// property or shown in code. tsmiEditOrderItem and tsmiDeleteOrderItem each raise their
        /// own Click event.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditOrderItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeleteOrderItem;
        /// <summary>
        /// This is a second binding source over default paper sizes, next to
        /// defaultPaperSizeBindingSource. Each has its own current position.
        /// </summary>
        private System.Windows.Forms.BindingSource defaultPaperSizesBindingSources1;
        private BrightIdeasSoftware.ImageRenderer imageRenderer1;
        /// <summary>
        /// An ImageList returns images by index or by key. An index past its last image, or an
        /// unknown key, gives no image at all rather than a default one.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label25;
        /// <summary>
        /// storeBindingSource is filled through storeTableAdapter. cmxStore is a RadDropDownList
        /// and btnSearchStores a separate button, so the list and the search are wired
        /// independently.
        /// </summary>
        private System.Windows.Forms.BindingSource storeBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private Telerik.WinControls.UI.RadGridView dgvOrderItemServices;
        /// <summary>
        /// txtVatPrice and txtVatPercent are two independent text boxes. Neither one updates the
        /// other unless code writes it, so they can disagree.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPrice;
        private System.Windows.Forms.Label lblVat;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVatPercent;
        private Telerik.WinControls.UI.RadGridView dgvOrderItemFiles;
        /// <summary>
        /// In a RadDropDownList with nothing chosen, SelectedIndex is -1 and SelectedValue is null.
        /// cmxDefaultPaperSizes and cmxDefaultPaperSizesInRelateDesign each keep their own
        /// selection even over the same list.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizes;
        private Telerik.WinControls.UI.RadDropDownList cmxRelatedDesignerInOrderItem;
        private Telerik.WinControls.UI.RadDropDownList cmxDefaultPaperSizesInRelateDesign;
        private Telerik.WinControls.UI.RadDropDownList cmxRelateDesignerInRelatedDesign;
        /// <summary>
        /// In a RadGridView, CurrentRow can be null when the grid is empty or nothing is selected.
        /// Rows may also be sorted or filtered, so a row's place on screen need not match its index
        /// in the bound list.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvOrderItems;
        /// <summary>
        /// Eleven EnumBinder instances are declared, from enumBinder1 to enumBinder11. Each binds
        /// independently.
        /// </summary>
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        /// <summary>
        /// An EnumBinder supplies the values of one enum type as items to a bound Telerik control.
        /// Which enum it uses is set on the binder itself; the number in its name says nothing
        /// about it.
        /// </summary>
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadPageViewPage pageOrderServices;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private Telerik.WinControls.UI.RadButton btnSearchUsers;
        private Telerik.WinControls.UI.RadButton btnSearchUserInItem;
        private Telerik.WinControls.UI.RadButton btnMultiplyQtyKala;
        private System.Windows.Forms.Label lblQtyInKalaInServices;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// One ToolTip component serves many controls. Each control gets its own text through
        /// SetToolTip, and a control with none set shows no tip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private Telerik.WinControls.UI.RadButton btnSearchDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        /// <summary>
        /// cmxDevice is filled from deviceBindingSource, whose rows come from deviceTableAdapter.
        /// btnSearchDevice is a separate control from the list.
        /// </summary>
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        /// <summary>
        /// rdbMeter and rdbCM select the unit for this page's width and height. They are a separate
        /// pair from rdbMInRelateDesign and rdbCMInRelateDesign.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbMeter;
        private Telerik.WinControls.UI.RadRadioButton rdbCM;
        /// <summary>
        /// For each unit pair, the unit in force is whichever RadRadioButton reports IsChecked. If
        /// neither button of a pair is checked, no unit is chosen.
        /// </summary>
        private Telerik.WinControls.UI.RadRadioButton rdbMInRelateDesign;
        private Telerik.WinControls.UI.RadRadioButton rdbCMInRelateDesign;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// dgvServicesInOverallService is a separate RadGridView from dgvOrderItemServices. Its
        /// rows, current row and sorting are its own.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dgvServicesInOverallService;
        private Telerik.WinControls.UI.RadButton btnAddServiceInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOverallService;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// The whole-order service boxes are text fields that sit apart from the per-item service
        /// boxes. A value typed in one group is not copied to the other.
        /// </summary>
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
        /// <summary>
        /// This is a third, independent chapYarDataSet instance. Its tables start empty until they
        /// are filled through it.
        /// </summary>
        private mChapyar.chapYarDataSet chapYarDataSet2;
        private System.Windows.Forms.BindingSource serviceBindingSource1;
        private System.Windows.Forms.BindingSource groupsBindingSource2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderServicesPrice;
        private System.Windows.Forms.Label lblOverallOrderservicesPrice;
        private System.Windows.Forms.BindingSource orderItemServicesClassBindingSource1;
        /// <summary>
        /// keywordBindingSource shows keyword rows only after keywordTableAdapter has filled the
        /// keyword table of the same data set instance.
        /// </summary>
        private System.Windows.Forms.BindingSource keywordBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.keywordTableAdapter keywordTableAdapter;
        private Telerik.WinControls.UI.RadTextBoxControl txtKeyword;
        private Telerik.WinControls.UI.RadCheckBox chxPrintFactor;
        private System.Windows.Forms.Label lblFormColor;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.RadButton btnAddToBasket;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaption;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderItemCaptionInRelatedDesign;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDiscount;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// radStatusStrip1 and radStatusStrip2 hold RadLabelElements in their Items.
        /// lblOverallItemPriceInStatusStrip and lblOverallOrderPriceInStatusStrip are elements, not
        /// controls, and show whatever is last written to their Text.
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
        /// This orderDataSet instance is separate from orderDataSet1. Each instance keeps its own
        /// person rows.
        /// </summary>
        private mChapyar.orderDataSet orderDataSet;
        /// <summary>
        /// There are four person binding sources: personBindingSource and personBindingSource1 to
        /// personBindingSource3. Each keeps its own position, and all four depend on the one
        /// personTableAdapter for rows.
        /// </summary>
        private System.Windows.Forms.BindingSource personBindingSource;
        /// <summary>
        /// personTableAdapter comes from orderDataSetTableAdapters, not from
        /// chapYarDataSetTableAdapters. Its typed Fill accepts only an orderDataSet person table,
        /// so it can load orderDataSet or orderDataSet1 but never a chapYarDataSet.
        /// </summary>
        private mChapyar.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        /// <summary>
        /// chxRoundToOneMeter is a RadCheckBox and cmxRoundUntil a separate RadDropDownList. Each
        /// holds its own state, so reading one tells nothing about the other.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxRoundToOneMeter;
        private System.Windows.Forms.Label label68;
        private Telerik.WinControls.UI.RadDropDownList cmxRoundUntil;
        private Telerik.WinControls.UI.RadButton btnSendCompanyToExhibition;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtExhibitiveName;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// idNameTableBindingSource and idNameTableBindingSource1 share idNameTableTableAdapter.
        /// cmxDeliveryType shows entries only from the source it is bound to.
        /// </summary>
        private System.Windows.Forms.BindingSource idNameTableBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private Telerik.WinControls.UI.RadDropDownList cmxDeliveryType;
        private Telerik.WinControls.UI.RadButton btnShowDeliveryTypes;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.BindingSource idNameTableBindingSource1;
        private System.Windows.Forms.Label lblDeliveryDateInKala;
        private Telerik.WinControls.UI.RadButton btnPrevPhase;
        private System.Windows.Forms.BindingSource personBindingSource1;
        /// <summary>
        /// This second orderDataSet instance does not share rows with orderDataSet.
        /// </summary>
        private mChapyar.orderDataSet orderDataSet1;
        /// <summary>
        /// cmxPartner_services, cmxPartnerInOverallServices and cmxPartner_kala are independent
        /// multi-column combos. Each must be bound and read on its own.
        /// </summary>
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner_services;
        /// <summary>
        /// A RadMultiColumnComboBox drops down a grid of columns. Its SelectedValue is taken from
        /// the ValueMember column and stays null until a row is chosen.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnShowPartner_services;
        private System.Windows.Forms.BindingSource personBindingSource2;
        private Telerik.WinControls.UI.RadCheckBox chxPrintGardeshKar;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private System.Windows.Forms.Label label28;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDiscountPercent;
        private System.Windows.Forms.Label lblVatPercent;
        /// <summary>
        /// txtItemDiscountPercent and txtItemDiscount are two separate text boxes. They hold
        /// independent text unless code keeps them in step.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscountPercent;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDiscount;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lblBuyPriceInService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInItemServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInItemService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInItemServices;
        /// <summary>
        /// The per-item partner checkbox is separate from chxHavePartnerInOverallServices and
        /// chxHavePartner, so each service scope tracks its own partner flag.
        /// </summary>
        private System.Windows.Forms.CheckBox chxHAvePartnerInServices;
        private System.Windows.Forms.Label label73;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// chxHavePartnerInOverallServices and chxHavePartner are System.Windows.Forms.CheckBoxes
        /// read through Checked. chxHaveDesign, chxHaveForm and chxHavePrintParameter are
        /// RadCheckBoxes read through IsChecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chxHavePartnerInOverallServices;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPriceInOverallServices;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPriceInOverallServices;
        private Telerik.WinControls.UI.RadButton btnShowPartnerInOverallServices;
        /// <summary>
        /// pnlHavePartnerInOverallServices and pnlHavePartnerInItemServices are distinct panels.
        /// Showing or hiding one leaves the other as it is.
        /// </summary>
        private System.Windows.Forms.Panel pnlHavePartnerInOverallServices;
        private System.Windows.Forms.Panel pnlHavePartnerInItemServices;
        private System.Windows.Forms.BindingSource personBindingSource3;
        private System.Windows.Forms.Label label58;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartnerInOverallServices;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        /// <summary>
        /// txtAvarezPrice and txtAvarezPercent, like the VAT pair, are independent text boxes that
        /// do not recompute each other.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPrice;
        private System.Windows.Forms.Label lblAvarez;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtAvarezPercent;
        private System.Windows.Forms.Label lblAvarezPercent;
        private System.Windows.Forms.Label lblVahedInItemServices;
        private System.Windows.Forms.Label lblVahedInOrderServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescription;
        private System.Windows.Forms.Label label78;
        private FarsiLibrary.Win.Controls.FADatePicker fadpDeliveryDateInRelateDesign;
        /// <summary>
        /// btnHelp1 is of the user-control type btnHelp from mChapyar.user_control, not a
        /// RadButton, despite the prefix of its type name.
        /// </summary>
        private mChapyar.user_control.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxConsiderTaxAsHazine;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderPersonTel;
        private System.Windows.Forms.Label label59;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        /// <summary>
        /// There are three rasteTable binding sources, but only one table adapter. The adapter has
        /// to fill the dataset that the chosen source points at.
        /// </summary>
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.BindingSource rasteTableBindingSource1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource2;
        private mChapyar.user_control.ucDatePicker ucDatePicker1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder7;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder8;
        /// <summary>
        /// cmxAcceptType, cmxProposedSizesForForm, cmxZinkStore, cmxZinkPreparationType and
        /// cmxColorTypeBasedOn share the ucSelectItem type. Each holds its own selection.
        /// </summary>
        private mChapyar.user_control.ucSelectItem cmxAcceptType;
        /// <summary>
        /// cmxCustomer is a ucSelectPerson user control, not a combo box, despite the cmx prefix.
        /// Its selection is read through that control's own members.
        /// </summary>
        private mChapyar.user_control.ucSelectPerson cmxCustomer;
        /// <summary>
        /// fadpFactorDate, fadpEntryDate and ucDatePicker1 are separate ucDatePicker instances.
        /// fadpDeliveryDateInRelateDesign uses the FarsiLibrary FADatePicker instead, so it has a
        /// different API.
        /// </summary>
        private mChapyar.user_control.ucDatePicker fadpFactorDate;
        private mChapyar.user_control.ucDatePicker fadpEntryDate;
        private Telerik.WinControls.UI.RadPageViewPage pgPrintParameters;
        private System.Windows.Forms.GroupBox gpxPrintParameters;
        /// <summary>
        /// A TableLayoutPanel places each child by row and column. Adding or removing rows shifts
        /// the cells that follow.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpPrintParameter;
        private mChapyar.user_control.ucSelectColor ucSelectColor2;
        private System.Windows.Forms.Label label70;
        private mChapyar.user_control.ucManageProperty ucManageProperty1;
        /// <summary>
        /// ucSelectWidthHeight1 and ucwhFormSize are two instances of ucSelectWidthHeight. A size
        /// entered in one is not reflected in the other.
        /// </summary>
        private mChapyar.user_control.ucSelectWidthHeight ucSelectWidthHeight1;
        private System.Windows.Forms.Label label69;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetTiraj;
        private mChapyar.user_control.ucSelectColor ucSelectColor1;
        private mChapyar.user_control.ucSelectRoo ucSelectRoo1;
        /// <summary>
        /// txtOffsetNumberOfPage is a ucTextBoxWithButton user control, unlike the farsiTextBox
        /// txtOffsetTiraj beside it. It is read through that control's own members.
        /// </summary>
        private mChapyar.user_control.ucTextBoxWithButton txtOffsetNumberOfPage;
        private Telerik.WinControls.UI.RadPageViewPage pgPaperDetails;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Telerik.WinControls.UI.RadButton btnShowFormPreview;
        private System.Windows.Forms.Label label72;
        private Telerik.WinControls.UI.RadButton btnCalcBestPaperSize;
        private mChapyar.user_control.ucSelectItem cmxProposedSizesForForm;
        private Telerik.WinControls.UI.RadButton btnRefreshForm;
        private System.Windows.Forms.Label lblInsideFormCount;
        private System.Windows.Forms.Label label75;
        private mChapyar.user_control.ucFormCalc ucFormCalc1;
        private Telerik.WinControls.UI.RadPageViewPage pgSelectItemType;
        /// <summary>
        /// A Telerik RadCommandBar holds rows, each row holds strips, and each strip holds its
        /// items. commandBarRowElement1 and commandBarStripElement1 form that chain for the buttons
        /// below.
        /// </summary>
        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        /// <summary>
        /// The add-item command uses a drop-down button, with the offset and non-offset choices
        /// held as menu items, btnBarAddItem_Offset and btnBarAddItem_NonOffset.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarDropDownButton btnBarAddItem;
        /// <summary>
        /// btnCancelItem and btnBarSubmitItem are CommandBarButton elements, not controls. They
        /// raise Click from inside the strip.
        /// </summary>
        private Telerik.WinControls.UI.CommandBarButton btnCancelItem;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// btnOffsetOrder and btnNonOffsetOrder offer on a page the same two item kinds as the
        /// command-bar menu items.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnOffsetOrder;
        private Telerik.WinControls.UI.RadButton btnNonOffsetOrder;
        private Telerik.WinControls.UI.RadPageViewPage pgZinkAndPrint;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        /// <summary>
        /// ucZinkCalc1 and ucDGVZink1 come from the mChapyar.user_control.Zink namespace. Each is
        /// its own user-control instance.
        /// </summary>
        private mChapyar.user_control.Zink.ucZinkCalc ucZinkCalc1;
        private Telerik.WinControls.UI.RadButton btnRefreshZinks;
        private System.Windows.Forms.Label label77;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrintPrice;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// rpgLithographyDetails is a nested page view with its own pages, separate from
        /// mainPageView and pageViewItems.
        /// </summary>
        private Telerik.WinControls.UI.RadPageView rpgLithographyDetails;
        private Telerik.WinControls.UI.RadPageViewPage pagePrintPricing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label74;
        /// <summary>
        /// This is one of three ucPricing instances, alongside ucZinkPricing and ucPricing1. Each
        /// keeps its own state, so a value set in one does not appear in the others.
        /// </summary>
        private mChapyar.user_control.Paper.ucPricing ucPrintPricing;
        /// <summary>
        /// btnSubmitLithographyPrint, btnSubmitZinkLithography and btnSubmitLithographyPricing are
        /// three distinct buttons. Each raises its own Click, and none triggers another.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnSubmitLithographyPrint;
        /// <summary>
        /// ucPrintPartner and ucZinkPartner are distinct ucSelectPartner instances. A partner
        /// chosen in one is not carried over to the other.
        /// </summary>
        private mChapyar.user_control.ucSelectPartner ucPrintPartner;
        private Telerik.WinControls.UI.RadPageViewPage pageRelatedZink;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label79;
        private mChapyar.user_control.ucSelectItem cmxZinkStore;
        private Telerik.WinControls.UI.RadButton btnAddZinkToLithography;
        private mChapyar.user_control.Zink.ucDGVZink ucDGVZink1;
        private Telerik.WinControls.UI.RadButton btnSubmitZinkLithography;
        private Telerik.WinControls.UI.RadButton btnCancelPrintPricing;
        private Telerik.WinControls.UI.RadButton btnCancelRelatedzinks;
        private Telerik.WinControls.UI.RadButton radButton2;
        private Telerik.WinControls.UI.RadButton radButton1;
        /// <summary>
        /// This is a third ucSelectKala instance, independent of the two service pickers.
        /// </summary>
        private mChapyar.user_control.ucSelectKala ucSelectKala1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder9;
        private Telerik.WinControls.UI.RadPageViewPage pgGeneralItemDetails;
        private System.Windows.Forms.Panel pnlItemGeneralDetails;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private Telerik.WinControls.UI.RadButton btnCopyFromTxtOrderTitle;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOrderItem;
        private System.Windows.Forms.Label label26;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemCaption;
        private System.Windows.Forms.Label label22;
        private mChapyar.user_control.ucKalaStoreRemain ucKalaStoreRemain1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private Telerik.WinControls.UI.RadPageViewPage pgOffsetPriceCalc;
        private System.Windows.Forms.Panel pnlOffsetPriceCalc;
        private System.Windows.Forms.GroupBox gpxOffsetPriceCalc;
        private System.Windows.Forms.Panel pnlRelateDesign;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadCheckBox chxHaveDesign;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblOffsetItemCaption;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label lblOffsetPrintParameter;
        private System.Windows.Forms.Label lblOffsetForms;
        /// <summary>
        /// The offset total boxes, from paper to overall price, are plain text fields. They keep
        /// whatever was last written and do not recompute themselves.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallPaperPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallZinkPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallDesignPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallPrintPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallItemServicesPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOffsetOverallPrice;
        private Telerik.WinControls.UI.RadButton btnOffsetItemSubmit;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder10;
        /// <summary>
        /// The per-item service picker and the whole-order service picker both use the ucSelectKala
        /// type, but they are separate instances. A selection made in one does not affect the
        /// other.
        /// </summary>
        private mChapyar.user_control.ucSelectKala ucSelectService_OrderItem;
        private mChapyar.user_control.ucSelectKala ucSelectService_OverallOrder;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder11;
        private Telerik.WinControls.UI.CommandBarButton btnBarSubmitItem;
        /// <summary>
        /// btnBarAddItem_Offset and btnBarAddItem_NonOffset are RadMenuItems inside the
        /// btnBarAddItem drop-down. Each raises its own Click once the menu is opened and the item
        /// is chosen.
        /// </summary>
        private Telerik.WinControls.UI.RadMenuItem btnBarAddItem_Offset;
        private Telerik.WinControls.UI.RadMenuItem btnBarAddItem_NonOffset;
        private Telerik.WinControls.UI.RadPageViewPage pageZinkPricing;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// This is a separate ucPricing instance from ucPrintPricing and ucPricing1.
        /// </summary>
        private mChapyar.user_control.Paper.ucPricing ucZinkPricing;
        /// <summary>
        /// lblNumberOfZink is a Label and txtNumberOfZink a separate text box. Only the text box
        /// takes input.
        /// </summary>
        private System.Windows.Forms.Label lblNumberOfZink;
        private mChapyar.user_control.ucSelectPartner ucZinkPartner;
        private Telerik.WinControls.UI.RadButton btnSubmitLithographyPricing;
        private Telerik.WinControls.UI.RadButton btnCancelLithographyPricing;
        private mChapyar.user_control.ucSelectItem cmxZinkPreparationType;
        private System.Windows.Forms.Label label41;
        private mChapyar.user_control.ucSelectWidthHeight ucwhFormSize;
        private System.Windows.Forms.Label label42;
        /// <summary>
        /// btnNewBuyItem is a separate button from the partner controls around it. Its effect comes
        /// only from its own Click handler.
        /// </summary>
        private Telerik.WinControls.UI.RadButton btnNewBuyItem;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.CheckBox chxHavePartner;
        private System.Windows.Forms.Panel pnlPartner;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private Telerik.WinControls.UI.RadButton btnShowPartner_kala;
        private System.Windows.Forms.Label lblOverallBuyPriceInItem;
        /// <summary>
        /// cmxPartner_kala, like the other partner combos, has SelectedValue null until a row is
        /// chosen. pnlPartner is a separate panel from the two service partner panels.
        /// </summary>
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner_kala;
        private System.Windows.Forms.Label lblBuyPriceInItem;
        /// <summary>
        /// ucPaperQtyWithVahed2 and ucPaperQtyWithVahed3 are two instances of the same control. A
        /// quantity entered in one does not carry over to the other.
        /// </summary>
        private mChapyar.user_control.Paper.ucPaperQtyWithVahed ucPaperQtyWithVahed2;
        private System.Windows.Forms.Label lblDeviceName;
        private mChapyar.user_control.Paper.ucPricing ucPricing1;
        private mChapyar.user_control.Paper.ucPaperQtyWithVahed ucPaperQtyWithVahed3;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadCheckBox chxHavePrintParameter;
        private Telerik.WinControls.UI.RadCheckBox chxHaveForm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblZinkDetails;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblPaperPertiArea;
        private System.Windows.Forms.Panel panel11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNumberOfZink;
        private System.Windows.Forms.Panel panel12;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtNumberOfDor;
        private System.Windows.Forms.Label lblNumberOfDor;
        private Telerik.WinControls.UI.RadPageViewPage pgColorDetails;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadPageViewPage pgPaper;
        /// <summary>
        /// uC_pgPapers1 is of type UC_pgPapers from the mChapyar.frmOrderThings namespace. It is
        /// not one of the mChapyar.user_control types used elsewhere in this class.
        /// </summary>
        private mChapyar.frmOrderThings.UC_pgPapers uC_pgPapers1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label lblFormTiraj;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// chxColorSupervisor is a RadCheckBox, so its state is read through IsChecked. It is
        /// independent of the selection held in cmxColorTypeBasedOn.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckBox chxColorSupervisor;
        private System.Windows.Forms.Label label65;
        private mChapyar.user_control.ucSelectItem cmxColorTypeBasedOn;
    }
}
