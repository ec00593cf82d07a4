/*
 * Hosts an advanced order-search window: a settings page of filter controls (numeric ranges, date
 * ranges, drop-downs, check boxes and saved search templates) plus result and statistics grids.
 * The constructor builds the controls and restores the current user's saved column layout for the
 * main result grid. The Load handler logs the opening and checks access to the advanced-search
 * program part. It then fills the lookup tables, lists and binding sources that the filter
 * controls draw on. Some tables are filled twice, into two instances of the same dataset type with
 * different arguments. Any exception during loading goes to the error handler, and the setup steps
 * after it are skipped.
 */
using searchTemplateClass = BELNOREL.ChapyarBT.BUS.searchTemplateClass;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

using mChapyar.database_classes;
using mChapyar.Properties;
using BELNOREL;
using mChapyar.utils_class;
using mChapyar.user_control;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;


namespace mChapyar
{
    public partial class frmAdvSearchOrder : Telerik.WinControls.UI.RadForm
    {
        public string guideID;
        private RadPageView radPageView1;
        private RadPageViewPage pageSetting;
        private RadPageViewPage pageResult;
        private RadButton btnCancel;
        private RadButton btnPrint;
        private GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajGreaterThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetraj_lessThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearchStr;
        private RadDropDownList cmxGroups;
        private Label label8;
        private Label label2;
        private Label label6;
        private RadDropDownList cmxDevice;
        private Label label5;
        private Label label4;
        private Label label3;
        private RadDropDownList cmxRaste;
        private Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQty_greaterThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQty_lessThan;
        private Label label11;
        private Label label9;
        private RadButton btnSearch;
        private Label label12;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth_greaterThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight_greaterThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth_lessThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight_lessThan;
        private Label label15;
        private Label label18;
        private Label label13;
        private Label label16;
        private RadRadioButton rdbYekRoo;
        private RadRadioButton rdbDoRoo;
        private Label label21;
        private Label label19;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate_deliveryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate_factorDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpToDate_entryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate_deliveryDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate_factorDate;
        private FarsiLibrary.Win.Controls.FADatePicker fadpFromDate_entryDate;
        private Label label27;
        private Label label24;
        private Label label25;
        private Label label22;
        private RadCheckBox chxRelateToJeld;
        private RadCheckBox chxHaveDesign;
        private RadDropDownList cmxService;
        private Label label28;
        private Label label29;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorNo_greaterThan;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorNo_lessThan;
        private Label label32;
        private Label label30;
        private Label label33;
        private RadRadioButton rdbMeter_width;
        private RadRadioButton rdbCentiMeter_width;
        private ToolTip toolTip1;
        private RadCheckBox chxNotConsider_deliveryDate;
        private RadCheckBox chxNotConsider_factorDate;
        private RadCheckBox chxNotConsider_entrydate;
        private RadDropDownList cmxRelatedDesigner;
        private Label lblRelatedDesignInOrderItem;


        /// <summary>
        /// Enum-list helper; its getList result is stored in otems and handed to
        /// orderTypeEnumManagerBindingSource in the Load handler.
        /// </summary>
        public orderTypeEnumManager otem = new orderTypeEnumManager();
        public List<orderTypeEnumManager> otems = new List<orderTypeEnumManager>();
        /// <summary>
        /// Same pattern for order statuses. The one osems list is given to two binding sources, so
        /// both status lists read the same objects.
        /// </summary>
        public orderStatusEnumManager osem = new orderStatusEnumManager();
        public List<orderStatusEnumManager> osems = new List<orderStatusEnumManager>();
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private BindingSource kalaBindingSource;
        private BindingSource serviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder6;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private RadGridView dgvData;
        private Panel panel2;
        private Panel panel1;
        private BindingSource usersBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private BindingSource deviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private RadRadioButton rdbUnknownRoo;
        private RadTextBoxControl txtKeyword;
        private BindingSource keywordBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.keywordTableAdapter keywordTableAdapter;
        private Label label34;
        private RadDropDownList cmxOrderType;
        private BindingSource orderTypeEnumManagerBindingSource;
        private Label label35;
        private RadDropDownList cmxOrderStatus;
        private BindingSource orderStatusEnumManagerBindingSource;
        private RadButton btnSaveTemplate;
        private Label label36;
        private RadDropDownList cmxTemplates;
        private RadButton btnDeleteTemplate;
        private RadButton btnLoadTemplate;
        private RadButton btnCancelTemplate;
        private Label label38;
        private Label label37;
        private RadDropDownList cmxDeliveryType;
        private RadDropDownList cmxAcceptType;
        private BindingSource searchTemplateBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.searchTemplateTableAdapter searchTemplateTableAdapter;
        private RadCheckBox chxShowAll;
        private BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private RadMultiColumnComboBox cmxPerson;
        /// <summary>
        /// Second instance of the same dataset type. users and idNameTable are filled into it with
        /// different arguments than into chapYarDataSet, so controls bound to it get a different
        /// set of rows.
        /// </summary>
        private chapYarDataSet chapYarDataSet1;
        private Label label39;
        private BindingSource idNameTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private BindingSource idNameTableBindingSource1;
        private BindingSource processesBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter processesTableAdapter;
        /// <summary>
        /// Filled in the Load handler from the database, then a bracketed placeholder entry with ID
        /// -1 is appended after the database rows.
        /// </summary>
        public List<processesClass> processes = new List<processesClass>();
        /// <summary>
        /// Filled like processes: database rows first, then a placeholder entry with ID -1 at the
        /// end.
        /// </summary>
        public List<idNameTableClass> idNameTables = new List<idNameTableClass>();
        private BindingSource advSearchOrdersBindingSource;

        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.advSearchOrdersTableAdapter advSearchOrdersTableAdapter;
        private RadPageViewPage pageFileResults;
        private RadGridView dgvFiles;
        private RadPageViewPage pageAmar;
        private BindingSource advancedFileSearchBindingSource;
        private orderDataSet orderDataSet1;
        private GroupBox groupBox2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox2;
        private Label label41;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox3;
        private Label label42;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private Label label40;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox4;
        private Label label43;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox8;
        private Label label47;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox7;
        private Label label46;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private Label label45;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox5;
        private Label label44;
        private RadGridView radGridView3;
        private RadGridView radGridView2;
        private BindingSource orderItemsDataTableBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemsTableAdapter orderItemsTableAdapter;
        private BindingSource orderItemFilesDataTableBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemFilesTableAdapter orderItemFilesTableAdapter;

        private GridViewTemplate gridViewTemplate1;
        private GridViewTemplate gridViewTemplate2;
        private Label label48;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private Label label49;
        private RadPageViewPage pagegeneralStatistics;
        private RadGridView dgvGeneralStatistics;
        private BindingSource statisticsItemsBindingSource;
        private RadPageViewPage pageStatisticsRelateToPersons;
        private RadGridView dgvPersonStatistics;
        private BindingSource statisticsItemsBindingSource1;
        private System.Windows.Forms.DataVisualization.Charting.Chart chartPerDay;
        private RadGridView dgvPerDayStatistics;
        private BindingSource statisticsItemsBindingSource2;
        private RadPageViewPage pageStatisticsRelateToKala;
        private RadGridView dgvKalaStatistics;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder7;
        private BindingSource statisticsItemsBindingSource3;
        private RadPageViewPage pageStatisticsRelateToDesigners;
        private RadGridView dgvDesignerStatistics;
        private BindingSource statisticsItemsBindingSource4;
        private RadButton btnPrintGeneralStatistics;
        private RadButton btnPrintDesignerStatistics;
        private RadButton btnSendSMS;
        private RadButton btnPrintKalaStatistics;
        private RadButton btnPrintPersonStatistics;
        private RadButton btnPrintPerDayDiagram;
        private RadButton btnPrintPerDayStatistics;
        private CheckBox chxSelectAllPersonStatistics;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder8;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel7;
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
        private Telerik.WinControls.UI.GridViewTemplate gridViewTemplate3;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private RadPageViewPage pageServiceResult;
        private RadGridView dgvServiceResult;
        private Panel panel8;
        private RadButton btnPrintServiceResult;
        private BindingSource advSearchOrderItemServiceBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.advSearchOrderItemServiceTableAdapter advSearchOrderItemServiceTableAdapter;
        private BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private RadButton btnPrintFiles;
        private RadDropDownList cmxPishFactor;
        private Label label17;
        private TableLayoutPanel tableLayoutPanel3;
        private RadPageView radPageView2;
        private RadPageViewPage pageDayStatistic;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel5;
        private BELNOREL.Controls.MoreLessButton btnDetail;

        private bool designMode = false;
        private bool serviceResultNeedUpdate = false; 
        private bool itemResultNeedUpdate = false;
        private bool fileResultNeedUpdate = false;
        private bool statisticsNeddUpdate = false;
        private Label label20;
        private ucSelectPerson cmxPartner;
        private ucSelectItem cmxKala;
        private ucSelectItem cmxProcess;
        public string kala = "";
        public string process = "";
        /// <summary>
        /// Starts at 2 and is overwritten in the Load handler with the configured default load
        /// number. The 2 only applies until the configuration has been read, or if loading fails
        /// before that step.
        /// </summary>
        public int loadNumber = 2;
        
        public configurationClass config = new configurationClass();

        public orderItemsClass c = new orderItemsClass();
        public List<orderItemsClass> cs = new List<orderItemsClass>();


        private RadGridView CurrentlyRightClickedGridView = null;

        public System.Data.SqlClient.SqlDataReader sdr = null;
        public searchTemplateClass stc = new searchTemplateClass();
        public int stcID = -1;
        public kalaClass kc = new kalaClass();

        bool allowChangeGroup = true;
        #region wizard builder
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because LoadLayout reads dgvData.Name and loads
        /// into dgvData, and neither exists until the designer code has created them.
        /// </summary>
        public frmAdvSearchOrder()
        {
            InitializeComponent();
            LoadLayout();
        }

        #region Layout
        /// <summary>
        /// Restores dgvData's column layout for the current user. The path is the startup folder,
        /// then a layouts subfolder, then the user ID, form name and grid name joined with no
        /// separator; for user ID 5 the file name begins with 5, followed directly by both names.
        /// If no such file exists, the grid keeps its designer layout.
        /// </summary>
        private void LoadLayout()
        {
            if (System.IO.File.Exists(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + this.Name + dgvData.Name))
                dgvData.LoadLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + this.Name + dgvData.Name);
        }
        #endregion
        private void frmAdvSearchOrder_Load(object sender, EventArgs e)
        {
            // The opening is logged before the access check, so a refused attempt is recorded too.
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");
            // Both checks must pass: the use permission for the advanced-search part and the
            // askPassword check. If either fails, the form does not stay open.
            if (!accessGroupUtils.checkAccess(programPartsEnum.جستجوی_پیشرفته, accessTypeEnum.use, true)
            || !accessGroupUtils.checkAccess(programPartsEnum.جستجوی_پیشرفته, accessTypeEnum.askPassword, false))
            {
                // Close is queued with BeginInvoke, so it runs after this Load handler has
                // returned; the return keeps the rest of the setup from running.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            try
            {
                // Calls the detail button's click handler directly, with null sender and
                // arguments, before any data is loaded.
                btnMoreDetail_Click(null, null);
                processesClass processes = new processesClass();
                // Each helper opens its own connection, reads a list with empty filter arguments,
                // and closes the connection. An exception between open and close skips the close
                // and goes straight to the catch below.
                processes.openConnection();
                this.processes = processes.getList(processes.selectRelToColumn("", null, "", ""));
                // The placeholder uses ID -1, empty strings and false flags, and sits after all
                // database rows.
                this.processes.Add(new processesClass(-1, "[نامعین]", "", -1, -1, false, "", "", false, false, false, false));
                processes.closeConnection();

                idNameTableClass idNameTables = new idNameTableClass();
                idNameTables.openConnection();
                this.idNameTables = idNameTables.getList(idNameTables.selectRelToColumn("", null, "", ""));
                this.idNameTables.Add(new idNameTableClass(-1, "[نامعین]", -1));
                idNameTables.closeConnection();

                searchTemplateTableAdapter.Fill(chapYarDataSet.searchTemplate);
                keywordTableAdapter.Fill(chapYarDataSet.keyword);

                // The form opens on the settings page. pageAmar is taken out of the page view's
                // pages, but the page object itself stays in its field.
                radPageView1.SelectedPage = pageSetting;
                radPageView1.Pages.Remove(pageAmar);

                // The configuration has to be read before loadNumber is copied from it.
                config.select(false, true);
                this.loadNumber = config.DEFUALTLOADNUMBER;

                if (!accessGroupUtils.checkAccess(programPartsEnum.جستجوی_پیشرفته, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.جستجوی_پیشرفته, accessTypeEnum.askPassword, false))
                {
                    this.Close();
                    return;
                }
                serviceTableAdapter.FillByExtendedRow(chapYarDataSet.service);

                // users is filled once into each dataset with different arguments, so the two user
                // lists can hold different rows.
                usersTableAdapter.Fill(this.chapYarDataSet.users,
                            true, 1, false);
                usersTableAdapter.Fill(this.chapYarDataSet1.users,
                            true, -1, true);

                deviceTableAdapter.Fill(chapYarDataSet.device,
                                                         true, -1, true,
                                                         -1, true);

                personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, -1);

                // Table ID 0 goes into chapYarDataSet and table ID 1 into chapYarDataSet1, giving
                // two separate id/name lists.
                idNameTableTableAdapter.FillByTableIDExtendedRow(this.chapYarDataSet.idNameTable, 0);
                idNameTableTableAdapter.FillByTableIDExtendedRow(this.chapYarDataSet1.idNameTable, 1);


                processesTableAdapter.Fill(orderDataSet1.processes, true, -1, true, -1, true);
                rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);

                // The two status handlers are called by hand, with null arguments, after every
                // table is filled. Whatever they set up from the current status selection
                // therefore exists before the user changes a status.
                cmxOrderStatus_SelectedIndexChanged(null, null);
                cmxChangeOrderStatus_SelectedIndexChanged(null, null);

                // A Contains filter on the searchColumn field of the person drop-down grid matches
                // typed text anywhere in that column, not only at its start. The descriptor is
                // added without a value.
                Telerik.WinControls.Data.FilterDescriptor fd = new Telerik.WinControls.Data.FilterDescriptor();
                fd.PropertyName = "searchColumn";
                fd.Operator = Telerik.WinControls.Data.FilterOperator.Contains;
                cmxPerson.EditorControl.MasterTemplate.FilterDescriptors.Add(fd);

                // Auto-sizing is turned off on both the element and the editor grid, so the
                // drop-down keeps a fixed height of 200.
                cmxPerson.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
                cmxPerson.MultiColumnComboBoxElement.DropDownHeight = 200;
                cmxPerson.EditorControl.AutoSize = false;
                cmxPerson.SelectedValue = -1;

                // Besides setting Checked, the toggle handler is called explicitly later, once the
                // partner and process selectors have been loaded.
                chxShowAll.Checked = true;
                otems = otem.getList();
                orderTypeEnumManagerBindingSource.DataSource = otems;
                // ResetBindings(false) makes the bound controls reread the items. The false says
                // only the values changed, not the list's schema.
                orderTypeEnumManagerBindingSource.ResetBindings(false);

                osems = osem.getList();
                orderStatusEnumManagerBindingSource.DataSource = osems;
                orderStatusEnumManagerBindingSource.ResetBindings(false);
                // Shares the same osems instance as the first status binding source.
                orderStatusEnumManagerBindingSource1.DataSource = osems;
                orderStatusEnumManagerBindingSource1.ResetBindings(false);

                cmxPartner.LoadDataSet(0, -1, 1, false);
                cmxProcess.LoadDataSet(null, null, false);
                // Runs the show-all handler explicitly, now that cmxPartner and cmxProcess have
                // their data.
                chxShowAll_ToggleStateChanged(null, null);
                // Constraint checking is switched off on both order datasets, so later fills do
                // not throw on rows that break key, uniqueness or relation constraints.
                this.orderDataSet1.EnforceConstraints = false;
                this.orderDataSet.EnforceConstraints = false;

                // Contains suggest mode lets autocomplete match the typed text anywhere in an
                // item's text.
                cmxService.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                cmxDevice.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
                cmxPishFactor.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any exception from the steps above is passed to the error handler with this
                // form's class and the formLoad code. Steps after the failing one do not run, so
                // the form can open with only some of its lists filled.
                errorHandler.writeError(classEnum.frmAdvSearchOrder, subErrors.formLoad, ex, true, "", false, false);
            }
        }




        /// <summary>
        /// Its body is empty; setup is done by InitializeComponent, LoadLayout and the Load
        /// handler.
        /// </summary>
        private void InitializeForm()
        {
        }
        #endregion
    }
}
