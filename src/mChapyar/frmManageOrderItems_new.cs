/*
 * Sets up a Telerik WinForms form that lists order items and, when showOrders is set, whole orders
 * in a second docked grid. The Load handler runs in a fixed order. It checks access for the
 * program part chosen by showOrders and workBookMode and closes early on failure. It then restores
 * saved dock and grid layouts, reads configuration, fills lookup lists and table adapters, presets
 * filters for workbook mode, builds the process menu and runs the first search. The constructor
 * and Load also wire grid events: the built-in column chooser is swapped for a custom window, and
 * drag and drop on the item grid uses a custom row selection behaviour.
 */
#region USING

using BELNOREL;
using Microsoft.VisualBasic;
using Microsoft.Win32;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Transactions;
using System.Windows.Forms;
using Tools;

#endregion USING

namespace mChapyar
{
    public partial class frmManageOrderItems_new : Telerik.WinControls.UI.RadForm
    {
        #region Definitions

        #region CLASS VARS

        #region PREDEFINED VARS

        /// <summary>
        /// Set before the form loads. Together with showOrders it picks which program part Load
        /// checks access for, and in workbook mode Load locks the status filter and may preset the
        /// designer or device filter from the current user.
        /// </summary>
        public bool workBookMode = false;
        /// <summary>
        /// When true, the orders document window and grid are kept and set up. When false, Load
        /// removes docOrders and checks item-management rights instead. The four combinations map
        /// to four distinct access parts in Load.
        /// </summary>
        public bool showOrders = false;
        private database_classes.configurationClass config = new configurationClass();
        private Point lastMouseDownLocation;
        public int direction = -2;
        public int jump = 0;
        /// <summary>
        /// Starts at 1000 but Load replaces it with the configured default before formatting the
        /// load-next and load-previous button texts, so this initial value only holds until Load
        /// runs.
        /// </summary>
        public int loadNumber = 1000;
        public int NumberOfItems = 0;
        /// <summary>
        /// Format pattern with two placeholders, {0} and {1}, for the start and end of a displayed
        /// range.
        /// </summary>
        public string loadText = "نمایش {0} تا {1}";
        private const float ItemFontSize = 8f;
        /// <summary>
        /// Filled in Load from the database list, with one extra entry of id -1 appended at the
        /// end.
        /// </summary>
        public List<idNameTableClass> idNameTables = new List<idNameTableClass>();
        /// <summary>
        /// Instance used in Load only to call getList; the returned list is stored in otems and
        /// bound to the order type binding source.
        /// </summary>
        public orderTypeEnumManager otem = new orderTypeEnumManager();
        public List<orderTypeEnumManager> otems = new List<orderTypeEnumManager>();
        /// <summary>
        /// Instance used in Load only to call getList; the result goes to osems and the order
        /// status binding source.
        /// </summary>
        public orderStatusEnumManager osem = new orderStatusEnumManager();
        public List<orderStatusEnumManager> osems = new List<orderStatusEnumManager>();
        /// <summary>
        /// Instance used in Load only to call getList; the result goes to tsemList and the Telegram
        /// status binding source.
        /// </summary>
        public TelegramStatusEnumManager tsem = new TelegramStatusEnumManager();
        public List<TelegramStatusEnumManager> tsemList = new List<TelegramStatusEnumManager>();
        public Color thisBackColor;
        private bool allowChangeChxRltToChp = true;
        private bool allowChangeChxSndFrmEml = true;
        private bool _designMode = false;

        #endregion PREDEFINED VARS

        #endregion CLASS VARS

        #region Designer fields

        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.Docking.RadDock fileDock;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow1;
        private Telerik.WinControls.UI.Docking.DocumentContainer documentContainer1;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow2;
        private Telerik.WinControls.UI.Docking.DocumentWindow documentWindow1;
        private Telerik.WinControls.UI.Docking.DocumentWindow docOrderItems;
        private Telerik.WinControls.UI.Docking.DocumentTabStrip documentTabStrip1;
        private Telerik.WinControls.UI.RadGridView dgvOrderItems;
        private System.Windows.Forms.BindingSource manageOrderItemsBindingSource;
        private orderDataSet orderDataSet;
        private mChapyar.orderDataSetTableAdapters.manageOrderItemsTableAdapter manageOrderItemsTableAdapter;
        private Telerik.WinControls.UI.RadButton btnNextPhase;
        private Telerik.WinControls.UI.RadDropDownButton btnPhases;
        private Telerik.WinControls.UI.RadButton btnPreviousPhase;
        private Telerik.WinControls.UI.RadButton btnDoneOrCorrection;
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxProject;
        private Telerik.WinControls.UI.RadDropDownList cmxDesigner;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblDesigner;
        private Telerik.WinControls.UI.RadDropDownList cmxGroups;
        private Telerik.WinControls.UI.RadDropDownList cmxProcess;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderType;
        private Telerik.WinControls.UI.RadDropDownList cmxRaste;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderStatus;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorID;
        private System.Windows.Forms.Label lblFormNumber;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorOrderID;
        private System.Windows.Forms.Label lblFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label lblRaste;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.BindingSource orderTypeEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource orderStatusEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource processesBindingSource;
        private mChapyar.orderDataSetTableAdapters.processesTableAdapter processesTableAdapter;
        private chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private System.Windows.Forms.BindingSource deviceBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private System.Windows.Forms.BindingSource usersBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private System.Windows.Forms.BindingSource markazhazineBindingSource;
        private accountingDataSet accountingDataSet;
        private mChapyar.accountingDataSetTableAdapters.markaz_hazineTableAdapter markaz_hazineTableAdapter;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow3;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow4;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSize;
        private System.Windows.Forms.Label label15;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRasteAndGroup;
        private System.Windows.Forms.Label label13;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadListView rlvFiles;
        private System.Windows.Forms.Label label17;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtComment;
        private System.Windows.Forms.Label label18;
        private Telerik.WinControls.UI.RadListView rlvServices;
        private Telerik.WinControls.UI.RadListView rlvComments;
        private Telerik.WinControls.UI.RadButton btnAddComment;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPersonName;
        private System.Windows.Forms.Label label19;
        private Telerik.WinControls.UI.RadButton btnLoadPrev;
        private Telerik.WinControls.UI.RadButton btnLoadNext;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblLoadNumber;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadButton btnDeleteFile;
        private System.Windows.Forms.Label lblFileCount;
        private System.Windows.Forms.Panel panel6;
        private Telerik.WinControls.UI.RadButton btnDeleteComment;
        private Telerik.WinControls.UI.Docking.ToolWindow toolWindow6;
        private System.Windows.Forms.Panel pnlDesignSpecification;
        private System.Windows.Forms.Label label14;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignCaption;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label16;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRelatedDesigner;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignSpecification;
        private System.Windows.Forms.Label label23;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignDeliveryDate;
        private System.Windows.Forms.Label label24;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDesignPrice;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox chxRelateToChap;
        private Telerik.WinControls.UI.RadButton btnAddFile;
        private System.Windows.Forms.CheckBox chxSendFromEmail;
        private System.Windows.Forms.CheckBox chxIsOnline;
        private System.Windows.Forms.Label label25;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTrackingCode;
        private Telerik.WinControls.UI.Docking.DocumentTabStrip documentTabStrip3;
        private Telerik.WinControls.UI.Docking.DocumentWindow docOrders;
        private Telerik.WinControls.UI.RadGridView dgvOrders;
        private System.Windows.Forms.BindingSource selectOrdersBindingSource;
        private mChapyar.orderDataSetTableAdapters.selectOrdersTableAdapter selectOrdersTableAdapter;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer6;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip1;
        private Telerik.WinControls.UI.RadButton btnLoadPrev_orders;
        private System.Windows.Forms.Label lblLoadNumber_orders;
        private Telerik.WinControls.UI.RadButton btnLoadNext_orders;
        private Telerik.WinControls.UI.RadButton btnEdit_order;
        private Telerik.WinControls.UI.RadButton btnDone_order;
        private Telerik.WinControls.UI.RadButton btnRefresh_order;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip3;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer2;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip4;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip6;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer3;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer4;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip7;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer5;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip8;
        private Telerik.WinControls.UI.Docking.ToolTabStrip toolTabStrip9;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ویرایشسریعToolStripMenuItem;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtItemDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderDescription;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFileDescriotion;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadButton btnRemainOrder;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderRemain;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderByColumn;
        private System.Windows.Forms.Label label11;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.CheckBox chxIsTelegram;
        private Telerik.WinControls.UI.RadDropDownList cmxTelegramStatus;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource telegramStatusEnumManagerBindingSource;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadButton btnShowUsingMaterialSanad_service;
        private System.Windows.Forms.CheckBox chxJustUnTasvie;
        private Telerik.WinControls.UI.RadButton btnPrintResult;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private mChapyar.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private Telerik.WinControls.UI.RadButton btnAddSupply_Service;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem btnSendImageFromTelegramyar;
        private System.Windows.Forms.Panel panel7;
        private mChapyar.user_control.ucDatePicker ucDatePicker2;
        private mChapyar.user_control.ucDatePicker ucDatePicker1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chxIsPishFactor;
        private System.Windows.Forms.CheckBox chx_nc_toDate;
        private System.Windows.Forms.CheckBox chx_nc_fromDate;

        #endregion Designer fields

        #endregion Definitions

        #region Form

        /// <summary>
        /// Both grids share one ColumnChooserCreated handler, which replaces the grid's own column
        /// chooser with frmColumnChooser for whichever grid raised the event.
        /// </summary>
        public frmManageOrderItems_new()
        {
            InitializeComponent();
            this.dgvOrderItems.ColumnChooserCreated += Dgv_ColumnChooserCreated;
            this.dgvOrders.ColumnChooserCreated += Dgv_ColumnChooserCreated;
        }

        /// <summary>
        /// The steps below are order dependent: access checks come first so nothing loads for a
        /// user who is refused, configuration is read before loadNumber is used in button texts,
        /// and all filters are set before the initial btnSearch_Click call.
        /// </summary>
        private void frmManageOrderItems_Load(object sender, EventArgs e)
        {
            // The complement of the Hidden flag permits every dock state except Hidden, so the
            // items document cannot be hidden by the user; docOrders gets the same rule only when
            // orders are shown.
            docOrderItems.AllowedDockState = ~Telerik.WinControls.UI.Docking.AllowedDockState.Hidden;
            if (showOrders)
            {
                docOrders.AllowedDockState = ~Telerik.WinControls.UI.Docking.AllowedDockState.Hidden;
            }
            // Records that the current user opened this form, passing the form's Name and an empty
            // extra field.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name, "");

            fileDock.Visible = false;

            if (!showOrders)
            {
                if (!workBookMode)
                {
                    // The form closes if either the use check or the askPassword check on the part
                    // fails. Close is posted with BeginInvoke so it runs after the Load handler
                    // returns, and the return skips all remaining setup.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریتآیتمها, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریتآیتمها, accessTypeEnum.askPassword))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else
                {
                    // Workbook mode without orders checks the item workbook part with the same two
                    // checks and the same deferred close.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.کارتابلآیتمی, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.کارتابلآیتمی, accessTypeEnum.askPassword))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }
            else
            {
                if (!workBookMode)
                {
                    // Orders mode outside workbook mode checks the order management part instead.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریتـسفارشات, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریتـسفارشات, accessTypeEnum.askPassword))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else
                {
                    // Orders mode in workbook mode checks the workbook part.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.کارتابل, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.کارتابل, accessTypeEnum.askPassword))
                    {
                        this.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
            }

            // Layout files are keyed by plain concatenation with no separators. For user ID 7, a
            // form named F and a dock named D the path is StartupPath\layouts\7FD, so each user
            // keeps separate layouts per form and per control.
            if (File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + fileDock.Name))
            {
                fileDock.LoadFromXml(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + fileDock.Name);
            }

            if (File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvOrderItems.Name))
            {
                // docOrders is displayed before the item grid layout is read. When showOrders is
                // false it is removed again further down, so this has no lasting effect in
                // items-only mode.
                fileDock.DisplayWindow(docOrders);
                try
                {
                    dgvOrderItems.LoadLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvOrderItems.Name);
                }
                catch (ObjectDisposedException ex)
                {
                    mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.frmManageOrderItems, utils_class.subErrors.loadLayoutException, ex, false, "");
                }
            }
            if (showOrders)
            {
                // The orders grid layout is restored only in orders mode, and docOrders is pinned
                // first so the grid is on screen when its layout is applied.
                if (File.Exists(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvOrders.Name))
                {
                    fileDock.DisplayWindow(docOrders);
                    docOrders.IsPinned = true;
                    try
                    {
                        dgvOrders.LoadLayout(Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + dgvOrders.Name);
                    }
                    catch (ObjectDisposedException ex)
                    {
                        mChapyar.utils_class.errorHandler.writeError(utils_class.classEnum.frmManageOrderItems, utils_class.subErrors.loadLayoutException, ex, false, "");
                    }
                }
            }

            // Loads the configuration record; loadNumber and the default sort column below both
            // read from it, so this call must precede them.
            config.select(false);
            loadNumber = config.DEFUALTLOADNUMBER;

            if (!showOrders)
            {
                // In items-only mode the orders window is taken out of the dock entirely rather
                // than hidden.
                fileDock.RemoveWindow(this.docOrders);
            }
            else
            {
                fileDock.DisplayWindow(this.docOrders);

                // A chained assignment that sets every listed control to false in one statement.
                // It hides the item-only filters and the item paging, refresh, edit and done
                // buttons when the form works on whole orders.
                cmxRaste.Visible = lblRaste.Visible =
                            cmxGroups.Visible = lblGroups.Visible =
                            cmxDevice.Visible = lblDevice.Visible =
                            cmxDesigner.Visible = lblDesigner.Visible =
                            txtFormNumber.Visible =
                            lblFormNumber.Visible =
                            btnLoadPrev.Visible =
                            btnLoadNext.Visible =
                            lblLoadNumber.Visible =
                            btnRefresh.Visible =
                            btnEdit.Visible = btnDoneOrCorrection.Visible = false;
            }

            // The connection is opened before getList and closed after; an entry with id -1 is
            // appended last, after the loaded rows.
            idNameTableClass idname = new idNameTableClass();
            idname.openConnection();
            idNameTables = idname.getList(idname.selectRelToColumn(""));
            idNameTables.Add(new idNameTableClass(-1, "[نامعین]", -1));
            idname.closeConnection();

            rasteTableTableAdapter.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);

            // Each enum manager's list is assigned as a binding source's DataSource.
            // ResetBindings(false) tells bound controls to re-read the items while keeping their
            // column metadata.
            otems = otem.getList();
            orderTypeEnumManagerBindingSource.DataSource = otems;
            orderTypeEnumManagerBindingSource.ResetBindings(false);

            osems = osem.getList();
            orderStatusEnumManagerBindingSource.DataSource = osems;
            orderStatusEnumManagerBindingSource.ResetBindings(false);

            tsemList = tsem.getList();
            telegramStatusEnumManagerBindingSource.DataSource = tsemList;
            telegramStatusEnumManagerBindingSource.ResetBindings(false);

            // level starts at -1 but is overwritten by the user's ACCESS_GROUP_ID after
            // user.select, and that group ID is passed to the processes fill.
            int level = -1;
            usersClass user = new usersClass();
            user.select(Properties.Settings.Default.userID, false, false);

            level = user.ACCESS_GROUP_ID;
            processesTableAdapter.Fill(this.orderDataSet.processes, true, level, false, -1, true);
            usersTableAdapter.Fill(this.chapYarDataSet.users, true, 1, false);
            deviceTableAdapter.Fill(this.chapYarDataSet.device, true, -1, true, -1, true);
            markaz_hazineTableAdapter.FillByExtendedRow(this.accountingDataSet.markaz_hazine, false, false);

            // Each pattern is the item button's current text with loadNumber in place of {0}. The
            // same result is copied to the matching orders-grid button, so both grids show the
            // same page size.
            btnLoadNext.Text = btnLoadNext_orders.Text = string.Format(btnLoadNext.Text, loadNumber);
            btnLoadPrev.Text = btnLoadPrev_orders.Text = string.Format(btnLoadPrev.Text, loadNumber);

            // Enables dropping onto the dock area, in addition to the row drag handlers registered
            // at the end of Load.
            this.fileDock.AllowDrop = true;

            // Workbook mode fixes the status filter to value 1 and disables it, and sets the order
            // type filter to -1.
            if (workBookMode)
            {
                cmxOrderStatus.SelectedValue = 1;
                cmxOrderStatus.Enabled = false;
                cmxOrderType.SelectedValue = -1;
                // Any user type other than 0 loses both done buttons.
                if (user.USER_TYPE != 0)
                {
                    this.btnDone_order.Visible = this.btnDoneOrCorrection.Visible = false;
                }
                // A designer sees only their own work: the designer filter is set to their user ID
                // and locked.
                if (user.USER_TYPE == userTypeEnum.designer)
                {
                    cmxDesigner.SelectedValue = user.ID;
                    cmxDesigner.Enabled = false;
                }
                // For that user type in items-only mode, the first device whose responsibleID is
                // this user is preselected. If no device matches, the device filter keeps its
                // default. The device filter stays enabled either way.
                if (!showOrders && user.USER_TYPE == userTypeEnum.chapchi)
                {
                    deviceClass device = new deviceClass();
                    device.openConnection();
                    List<deviceClass> devices = device.getList(device.selectRelToColumn(deviceEnum.responsibleID.ToString(), user.ID), true);
                    device.closeConnection();
                    if (devices.Count > 0)
                    {
                        cmxDevice.SelectedValue = devices[0].ID;
                    }
                }
            }

            // The access group's send type decides which processes appear in btnPhases. SendToAll
            // lists all non-deleted processes by ascending priority, and SendJustItsProcesses
            // lists only the user's own. Any other value leaves the list empty, so the menu gets
            // no process items.
            accessGroupClass ag = new accessGroupClass();
            ag.selectByUserID(Properties.Settings.Default.userID);

            processesClass p = new processesClass();
            p.openConnection();
            List<processesClass> processes = new List<processesClass>();
            if (ag.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendToAll)
                    processes = p.getList(p.selectRelToColumn(processesEnum.isDelete.ToString(), false, " priority ASC "));
            else if (ag.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.SendJustItsProcesses)
                processes = p.getList(p.SelectProcessByUserID(Properties.Settings.Default.userID));
            // The connection is closed after either query branch and before the menu is built from
            // the already loaded list.
            p.closeConnection();
            foreach (processesClass process in processes)
            {
                // Each menu item carries the process ID in Tag and a name of the form
                // processNumber plus the ID, for example processNumber12. It is coloured with the
                // process colour, and all items share the rmi_Click handler.
                Telerik.WinControls.UI.RadMenuItem rmi = new Telerik.WinControls.UI.RadMenuItem();
                rmi.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold);
                rmi.Name = "processNumber" + process.ID;
                rmi.Text = process.NAME;
                rmi.Tag = process.ID;
                rmi.FillPrimitive.BackColor = process.REAL_COLOR;
                rmi.Image = Properties.Resources.process12;
                rmi.Click += rmi_Click;
                (btnPhases.Items as Telerik.WinControls.RadItemCollection).Add(rmi);
            }

            // The configured column number is treated as 1-based: a stored 3 selects index 2. A
            // stored 0 gives index -1.
            cmxOrderByColumn.SelectedIndex = config.DEFAULT_ORDER_BY_COLUMN_IN_ORDERS -1;
            // Runs the first search directly with null sender and arguments, using the filters set
            // above; it must stay after all filter presets or the first result ignores them.
            btnSearch_Click(null, null);
            dgvOrders.Refresh();
            dgvOrderItems.Refresh();


            // Column visibility is applied after the layouts are loaded and the search has run, so
            // access-based visibility is set last.
            accessGroupUtils.setColumnVisible(-1, this.Name, this.dgvOrderItems, Properties.Settings.Default.userID);
            if (showOrders)
                accessGroupUtils.setColumnVisible(-1, this.Name, this.dgvOrders, Properties.Settings.Default.userID);

            // The drag-and-drop service of the item grid gets handlers that allow any drag to
            // start and limit where a dragged row may land.
            Telerik.WinControls.RadDragDropService svc = dgvOrderItems.GridViewElement.GetService<Telerik.WinControls.RadDragDropService>();
            svc.PreviewDragStart += new EventHandler<Telerik.WinControls.PreviewDragStartEventArgs>(svc_PreviewDragStart);
            svc.PreviewDragDrop += new EventHandler<Telerik.WinControls.RadDropEventArgs>(svc_PreviewDragDrop);
            svc.PreviewDragOver += new EventHandler<Telerik.WinControls.RadDragOverEventArgs>(svc_PreviewDragOver);
            // The default behaviour for data rows is unregistered first, then
            // RowSelectionGridBehavior is registered for that row type in its place.
            Telerik.WinControls.UI.BaseGridBehavior behavior = this.dgvOrderItems.GridBehavior as Telerik.WinControls.UI.BaseGridBehavior;
            behavior.UnregisterBehavior(typeof(Telerik.WinControls.UI.GridViewDataRowInfo));
            behavior.RegisterBehavior(typeof(Telerik.WinControls.UI.GridViewDataRowInfo), new mChapyar.utils_class.RowSelectionGridBehavior());
        }

        /// <summary>
        /// The grid's own chooser cannot be suppressed before it is created, so it closes itself as
        /// soon as it loads. The close is posted with BeginInvoke to run after its Load event. A
        /// topmost frmColumnChooser is then opened for the grid that raised the event. Any
        /// exception is passed to errorHandler.writeError with its flag set to true.
        /// </summary>
        private void Dgv_ColumnChooserCreated(object sender, Telerik.WinControls.UI.ColumnChooserCreatedEventArgs e)
        {
            try
            {
                e.ColumnChooser.Load += new EventHandler((a, b) =>
                {
                    e.ColumnChooser.BeginInvoke(new MethodInvoker(e.ColumnChooser.Close));
                });
                frmColumnChooser fc = new frmColumnChooser(sender as Telerik.WinControls.UI.RadGridView);
                fc.TopMost = true;
                fc.Show();
            }catch(Exception ex)
            {
                errorHandler.writeError(utils_class.classEnum.frmManageOrderItems, utils_class.subErrors.DgvOrderItems_ColumnChooserCreated, ex, true, "");
            }
        }

        /// <summary>
        /// Accepts every drag start without checking the source.
        /// </summary>
        private void svc_PreviewDragStart(object sender, Telerik.WinControls.PreviewDragStartEventArgs e)
        {
            e.CanStart = true;
        }

        /// <summary>
        /// Only drags of grid data row elements are judged here. Such a row can drop on another
        /// data row, the table body, a summary row or an icon list view element. For any other
        /// dragged element CanDrop is left as it was.
        /// </summary>
        private void svc_PreviewDragOver(object sender, Telerik.WinControls.RadDragOverEventArgs e)
        {
            if (e.DragInstance is Telerik.WinControls.UI.GridDataRowElement)
            {
                e.CanDrop = e.HitTarget is Telerik.WinControls.UI.GridDataRowElement ||
                            e.HitTarget is Telerik.WinControls.UI.GridTableElement ||
                            e.HitTarget is Telerik.WinControls.UI.GridSummaryRowElement ||
                            e.HitTarget is Telerik.WinControls.UI.IconListViewElement;
            }
        }

        #endregion Form
    }
}
