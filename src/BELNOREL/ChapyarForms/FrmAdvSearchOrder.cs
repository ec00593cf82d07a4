/*
 * Declares the fields and constructor of an advanced order search form built on MyRadForm. The
 * form has a settings page of filter inputs (text boxes, drop-down lists, radio buttons, check
 * boxes and FarsiLibrary date pickers) and several result and statistics pages holding grids, a
 * chart and print buttons. The constructor builds the controls through InitializeComponent, then
 * calls SubscribeEvents(true), and only then creates the BindingWrapper over
 * AdvancedOrderItemFilters. Nothing run by the first two calls can use that wrapper, because it is
 * still null while they run. Alongside the controls the class keeps bool flags, a process name and
 * list, a search template object and a nullable selected device id.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ReportLib;
using BELNOREL.SMS;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using WelsaNex.ValueObject.OrderItems;
using FarsiLibrary.Win;
using FarsiLibrary.Win.Controls;
using Telerik.WinControls.UI;
using NLog;
using BELNOREL.Controls;
using BELNOREL.ExceptionHandling;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : MyRadForm
    {
        /// <summary>
        /// Like every bool field here, it starts false and is not set in the constructor.
        /// </summary>
        private bool _designMode;
        /// <summary>
        /// This flag and the four that follow (items, processes, services, statistics) start false,
        /// because C# zero-initialises fields. Nothing in the constructor changes them.
        /// </summary>
        private bool _fileResultNeedUpdate;
        /// <summary>
        /// Starts null and is not assigned in the constructor. Code that reads it must allow for
        /// null until something sets it.
        /// </summary>
        private string GuideID;
        private bool _itemResultNeedUpdate;
        private bool _processResultNeedUpdate;
        private bool _serviceResultNeedUpdate;
        private bool _statisticsNeddUpdate;

        private readonly BindingWrapper<AdvancedOrderItemFilters> bindingWrapper;

        private RadPageView radPageView1;
        private RadPageViewPage pageSetting;
        private RadPageViewPage pageResult;
        private RadButton btnCancel;
        private RadButton btnPrint;
        private GroupBox groupBox1;
        /// <summary>
        /// First of several text box pairs named greaterThan and lessThan. The same naming repeats
        /// for quantity, width, height and factor number.
        /// </summary>
        private farsiTextBox txtMetrajGreaterThan;
        private farsiTextBox txtMetraj_lessThan;
        private farsiTextBox txtSearchStr;
        private RadDropDownList cmxGroups;
        private Label label8;
        private Label label2;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private RadDropDownList cmxRaste;
        private Label label1;
        private farsiTextBox txtQty_greaterThan;
        private farsiTextBox txtQty_lessThan;
        private Label label11;
        private Label label9;
        private Label label12;
        private farsiTextBox txtWidth_greaterThan;
        private farsiTextBox txtHeight_greaterThan;
        private farsiTextBox txtWidth_lessThan;
        private farsiTextBox txtHeight_lessThan;
        private Label label15;
        private Label label18;
        private Label label13;
        private Label label16;
        private RadRadioButton rdbYekRoo;
        private RadRadioButton rdbDoRoo;
        private Label label21;
        private Label label19;
        private FADatePicker fadpToDate_deliveryDate;
        private FADatePicker fadpToDate_factorDate;
        private FADatePicker fadpToDate_entryDate;
        private FADatePicker fadpFromDate_deliveryDate;
        private FADatePicker fadpFromDate_factorDate;
        private FADatePicker fadpFromDate_entryDate;
        private Label label27;
        private Label label24;
        private Label label25;
        private Label label22;
        private RadCheckBox chxRelateToJeld;
        private RadCheckBox chxHaveDesign;
        private RadDropDownList cmxService;
        private Label label28;
        private Label label29;
        private farsiTextBox txtFactorNo_greaterThan;
        private farsiTextBox txtFactorNo_lessThan;
        private Label label32;
        private Label label30;
        private Label label33;
        private RadRadioButton rdbMeter_width;
        private RadRadioButton rdbCentiMeter_width;
        private ToolTip toolTip1;
        /// <summary>
        /// These three check boxes share the NotConsider prefix with the delivery, factor and entry
        /// date suffixes used by the FADatePicker fields above.
        /// </summary>
        private RadCheckBox chxNotConsider_deliveryDate;
        private RadCheckBox chxNotConsider_factorDate;
        private RadCheckBox chxNotConsider_entrydate;
        private RadDropDownList cmxRelatedDesigner;
        private Label lblRelatedDesignInOrderItem;
        private chapYarDataSet chapYarDataSet;
        private BindingSource groupsBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private BindingSource kalaBindingSource;
        private BindingSource serviceBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private MyRadGridView dgvData;
        private BindingSource usersBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private BindingSource deviceBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private RadRadioButton rdbUnknownRoo;
        private RadTextBoxControl txtKeyword;
        private BindingSource keywordBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.keywordTableAdapter keywordTableAdapter;
        private Label label34;
        private RadDropDownList cmxOrderType;
        private BindingSource orderTypeEnumManagerBindingSource;
        private Label lblStatus;
        private RadDropDownList cmxOrderStatus;
        private BindingSource orderStatusEnumManagerBindingSource;
        private Label label36;
        private RadDropDownList cmxTemplates;
        private RadButton btnLoadTemplate;
        private Label label38;
        private Label label37;
        private ucSelectItem cmxDeliveryType;
        private ucSelectItem cmxAcceptType;
        private BindingSource searchTemplateBindingSource;
        private RadCheckBox chxShowAll;
        private BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private PersonSelectorComboBox cmxPerson;
        private BindingSource idNameTableBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private BindingSource idNameTableBindingSource1;
        private chapYarDataSet chapYarDataSet1;
        private Label label39;
        private BindingSource processesBindingSource;
        private ChapyarBT.orderDataSetTableAdapters.processesTableAdapter processesTableAdapter;
        private BindingSource advSearchOrdersBindingSource;
        private ChapyarBT.orderDataSetTableAdapters.advSearchOrdersTableAdapter advSearchOrdersTableAdapter;
        private RadPageViewPage pageFileResults;
        private MyRadGridView dgvFiles;
        private RadPageViewPage pageAmar;
        private BindingSource advancedFileSearchBindingSource;
        private orderDataSet orderDataSet1;
        private GroupBox groupBox2;
        private farsiTextBox farsiTextBox2;
        private Label label41;
        private farsiTextBox farsiTextBox3;
        private Label label42;
        private farsiTextBox farsiTextBox1;
        private Label label40;
        private farsiTextBox farsiTextBox4;
        private Label label43;
        private farsiTextBox farsiTextBox8;
        private Label label47;
        private farsiTextBox farsiTextBox7;
        private Label label46;
        private farsiTextBox farsiTextBox6;
        private Label label45;
        private farsiTextBox farsiTextBox5;
        private Label label44;
        private MyRadGridView radGridView3;
        private MyRadGridView radGridView2;
        private BindingSource orderItemsDataTableBindingSource;
        private ChapyarBT.orderDataSetTableAdapters.orderItemsTableAdapter orderItemsTableAdapter;
        private BindingSource orderItemFilesDataTableBindingSource;
        private ChapyarBT.orderDataSetTableAdapters.orderItemFilesTableAdapter orderItemFilesTableAdapter;
        /// <summary>
        /// Telerik GridViewTemplate objects describe child levels of a hierarchical RadGridView.
        /// Which grid each of the three templates belongs to is settled where the controls are
        /// built.
        /// </summary>
        private GridViewTemplate gridViewTemplate1;
        private GridViewTemplate gridViewTemplate2;
        private Label label48;
        private farsiTextBox txtFormNumber;
        private Label label49;
        private RadPageViewPage pagegeneralStatistics;
        private MyRadGridView dgvGeneralStatistics;
        private BindingSource statisticsItemsBindingSource;
        private RadPageViewPage pageStatisticsRelateToPersons;
        private MyRadGridView dgvPersonStatistics;
        private BindingSource statisticsItemsBindingSource1;
        /// <summary>
        /// Uses the System.Windows.Forms.DataVisualization chart control rather than a Telerik one.
        /// It sits next to dgvPerDayStatistics, and both are declared with their own print buttons.
        /// </summary>
        private Chart chartPerDay;
        private MyRadGridView dgvPerDayStatistics;
        private BindingSource statisticsItemsBindingSource2;
        private RadPageViewPage pageStatisticsRelateToKala;
        private MyRadGridView dgvKalaStatistics;
        private BindingSource statisticsItemsBindingSource3;
        private RadPageViewPage pageStatisticsRelateToDesigners;
        private MyRadGridView dgvDesignerStatistics;
        private BindingSource statisticsItemsBindingSource4;
        private RadButton btnPrintGeneralStatistics;
        private RadButton btnPrintDesignerStatistics;
        private RadButton btnSendSMS;
        private RadButton btnPrintKalaStatistics;
        private RadButton btnPrintPersonStatistics;
        private RadButton btnPrintPerDayDiagram;
        private RadButton btnPrintPerDayStatistics;
        private CheckBox chxSelectAllPersonStatistics;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private RadButton btnMoreDetail;
        private Label label7;
        private Label label10;
        private Label label14;
        private RadDropDownList cmxChangeOrderStatus;
        private RadDropDownList cmxChangeProcess;
        private RadDropDownList cmxChangeUser;
        private BindingSource usersBindingSource1;
        private BindingSource orderStatusEnumManagerBindingSource1;
        private BindingSource processesBindingSource1;
        private GridViewTemplate gridViewTemplate3;
        private RadPageViewPage pageServiceResult;
        private MyRadGridView dgvServiceResult;
        private Panel panel8;
        private RadButton btnPrintServiceResult;
        private BindingSource advSearchOrderItemServiceBindingSource;
        private ChapyarBT.orderDataSetTableAdapters.advSearchOrderItemServiceTableAdapter advSearchOrderItemServiceTableAdapter;
        private BindingSource rasteTableBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private RadButton btnPrintFiles;
        private RadDropDownList cmxPishFactor;
        private Label label17;
        private TableLayoutPanel tableLayoutPanel3;
        private RadPageView radPageView2;
        private RadPageViewPage pageDayStatistic;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel5;
        private MoreLessButton btnDetail;
        private Label label20;
        private ucSelectPerson cmxPartner;
        private ucSelectItem cmxKala;
        private ucSelectItem cmxProcess;
        private RadPageViewPage pageOrderItemProcessChanges;
        private ucDGV_ADVSearch_OrderItems ucDGV_ADVSearch_OrderItems1;
        private RadButton btnPrintProcessResult;
        /// <summary>
        /// btnAddGroupInBatches and btnRemoveGroupInBatches are RadMenuItem entries, not
        /// RadButtons, despite their btn prefix. Code handling them works with menu items rather
        /// than buttons.
        /// </summary>
        private RadSplitButton radSplitButton1;
        private RadMenuItem btnAddGroupInBatches;
        private RadMenuItem btnRemoveGroupInBatches;
        private RadPageViewPage pageProperties;
        private MyRadGridView dgvProperties;
        private Label label23;
        private ucSelectItem cmxProperty;
        private ucSelectItem ucSelectDevice;
        private MyRadCheckBox chxAvarezShahrdari;
        private MyRadCheckBox chxVat;
        private Label label26;
        private RadDropDownList cmxShowIsDelete;
        private Panel moreDetailsContainer;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel3;
        private btnHelp btnHelp1;
        private RadButton btnSearch;
        private RadButton btnCancelTemplate;
        private RadButton btnSaveTemplate;
        private RadButton btnDeleteTemplate;
        private FlowLayoutPanel flowLayoutPanel4;

        /// <summary>
        /// Starts as an empty string rather than null, so string members can be called on it before
        /// it is first assigned.
        /// </summary>
        private string Process = "";
        /// <summary>
        /// Field initializers run before the constructor body. This list therefore exists, empty,
        /// before InitializeComponent or SubscribeEvents run.
        /// </summary>
        private List<processesClass> Processes = new List<processesClass>();
        /// <summary>
        /// Also created by its initializer before the constructor body. Any code reached from
        /// InitializeComponent or SubscribeEvents finds a non-null template object here.
        /// </summary>
        private searchTemplateClass Stc = new searchTemplateClass();
        /// <summary>
        /// Starts null. It holds a value only if something assigns it after this initializer, since
        /// nothing else in the shown code sets it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// A nullable int that is null until code inside the class assigns it, because the setter
        /// is private. Callers outside the form can only read it and must treat null as "no device
        /// chosen".
        /// </summary>
        public int? SelectedDeviceID { get; private set; }
        public FrmAdvSearchOrder()
        {
            // Every control field declared above is null until this call fills it. Any step that
            // touches those fields therefore has to come after it.
            InitializeComponent();
            SubscribeEvents(true);
            // Runs after SubscribeEvents, so bindingWrapper only becomes non-null at this point.
            // Because the field is readonly, this is the single assignment it can receive.
            bindingWrapper = new BindingWrapper<AdvancedOrderItemFilters>();
            
        }
    }
}
