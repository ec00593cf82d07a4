/*
 * Lists orders from the database in a grid and lets the user filter, add, edit, delete and print
 * them, or move them between processing phases. Loading checks access, fills the lookup tables and
 * filter lists, restores saved grid layouts and filter choices, builds a phase menu from the
 * processes and then runs the first search. search opens one data reader on cSDR's connection, and
 * loadMore pulls pages of orders from that same reader into ClassBindingSource. Edit and delete
 * refresh only the affected row through updateRow. Closing saves the layouts and filters and
 * closes the reader's connection.
 */
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using mChapyar.database_classes;
using Telerik.WinControls;
using System.IO;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;
using mChapyar.utils_class;
using Telerik.WinControls.Enumerations;
using toolsSpace;
using Telerik.WinControls.UI.Data;
using Microsoft.VisualBasic;
using BrightIdeasSoftware;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using userTypeEnum = BELNOREL.ChapyarBT.BUS.userTypeEnum;
namespace mChapyar
{
    public partial class frmManageOrders : RadForm
    {
        #region controls
        private RadButton btnEdit;
        private BindingSource ClassBindingSource;
        private OLVColumn faxColumn;
        private OLVColumn telColumn;
        private RadButton btnDelete;
        private OLVColumn accountTypeColumn;
        private OLVColumn accountNoColumn;
        private RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private Label lblSearch;
        private GroupBox gpxSearch;
        private RadGridView dgvData;
        private EnumBinder enumBinder1;
        private EnumBinder enumBinder2;
        private RadDropDownButton btnAdd;
        private RadMenuItem btnAddBuy;
        private RadMenuItem btnAddBargashtBuy;
        private RadMenuItem btnAddSell;
        private RadMenuItem btnAddBargashtSell;
        private BindingSource orderItemsClassBindingSource;
        private RadGridView dgvDataDetails;
        private EnumBinder enumBinder3;
        private EnumBinder enumBinder4;
        private RadDropDownList cmxOrderStatus;
        private Label label1;
        private BindingSource orderStatusEnumManagerBindingSource;
        private RadDropDownList cmxOrderType;
        private BindingSource orderTypeEnumManagerBindingSource;
        private Label label2;
        private RadDropDownList cmxProcess;
        private Label label3;
        private orderDataSet orderDataSet;
        private BindingSource processesBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter processesTableAdapter;
        private RadDropDownButton btnPhasesAndStatus;
        private RadMenuItem btnGoToNextPhase;
        private RadMenuItem btnDoneOrders;
        private ToolTip toolTip1;
        private RadButton btnColorPalette;
        private RadMenuItem btnGoToSpecificPhase;
        private RadMenuItem btnGoToPrevPhase;
        private RadDropDownList cmxDesigner;
        private Label label4;
        private chapYarDataSet chapYarDataSet;
        private BindingSource usersBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private Label lblDesignNotification;
        private RadDropDownList cmxDevice;
        private Label label5;
        private Label lblDeviceNotification;
        private BindingSource deviceBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private Label lblDeviceItemNotification;
        private Label lblDesignItemNotification;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorOrderID;
        private Label label7;
        private Label label6;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private Label label8;
        private RadDropDownList cmxProject;
        private Label label9;
        private BindingSource markazhazineBindingSource;
        private accountingDataSet accountingDataSet;
        private BELNOREL.ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter markaz_hazineTableAdapter;
        private RadSplitButton radSplitButton1;
        private BindingSource selectOrdersBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.selectOrdersTableAdapter selectOrdersTableAdapter;
        private RadButton btnLoadPrev;
        private RadButton btnLoadNext;
        private Label lblLoadNumber;
        private RadGridView radGridView1;
        private RadButton btnLoadAll;
        private RadButton btnloadMore;
        private Label lblAccount;
        private Label label60;
        private IContainer components = null;
        #endregion
        #region memberes
        // ایجاد شیء از مدل برنامه که جدول آن در دیتابیس ایجاد شده است
        configurationClass config = new configurationClass();
        public orderClass c = new orderClass();
        /// <summary>
        /// Owns the connection behind the open reader sdr. It stays open between search and later
        /// loadMore calls, so each page continues from the same reader, and it is closed when the
        /// form closes.
        /// </summary>
        public orderClass cSDR = new orderClass();
        // یک لیست از کلاس 
        public List<orderClass> cs = new List<orderClass>();
        public orderStatusEnumManager osemc = new orderStatusEnumManager();
        public List<orderStatusEnumManager> osemcs = new List<orderStatusEnumManager>();
        public orderTypeEnumManager otemc = new orderTypeEnumManager();
        public List<orderTypeEnumManager> otemcs = new List<orderTypeEnumManager>();
        public int selectedID = -1;
        public bool selectMode = false;
        /// <summary>
        /// Page size for loadMore. The value 2 is replaced in Load by the configured
        /// DEFUALTLOADNUMBER before any search runs.
        /// </summary>
        public int loadNumber = 2;
        /// <summary>
        /// Decides which program part's access is checked on load. When set, the status filter is
        /// locked to 1, the designer or device filter is preset for the user, and the saved filter
        /// choices are not written back on close.
        /// </summary>
        public bool workBookMode = false;
        public int jump = 0;
        public int NumberOfItems = 0;
        public string loadText = "نمایش {0} تا {1} از {2} عدد";
        /// <summary>
        /// Reader created by search and consumed page by page by loadMore, so it must not be
        /// replaced between pages of one search.
        /// </summary>
        public SqlDataReader sdr = null;
        bool designMode = false;
        /// <summary>
        /// Set only after the access checks pass. It keeps a form closed during Load from
        /// overwriting the saved layouts and registry filters.
        /// </summary>
        bool formLoaded = false;
        /// <summary>
        /// Cleared while loadMore adds rows and set again just before dgvData_SelectionChanged is
        /// run by hand.
        /// </summary>
        bool rowChangeSubmitted = true;
        /// <summary>
        /// Receives the process ID from a phase menu item's Tag in rmi_Click before the next-phase
        /// handler runs.
        /// </summary>
        public int direction = -2;
        public bool allowChangeText=true;
        #endregion
        public frmManageOrders()
        {
            InitializeComponent();
        }

        /// <summary>
        /// پر کردن جدول تابع پر کردن جدول جدول های در جستجو
        /// </summary>
        /// <param name="cs">لیست ورودی تابع</param>
        public void fillBindingSource(List<orderClass> cs)
        {
            // Appends without clearing, so callers that want a fresh list, like search, clear the
            // binding source first.
            foreach (orderClass c in cs)
            {
                ClassBindingSource.Add(c);
            }
        }

        private void frmSearchOrder_Load(object sender, EventArgs e)
        {
            // Records the form opening in the user behaviour log before any access check, so
            // denied openings are logged too.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, 
                behaviourTypeEnum.open_form, this.Name, "");
            config.select(false, true);
            // The page size must be known before the button texts are formatted and before the
            // first search.
            loadNumber = config.DEFUALTLOADNUMBER;
            // Each mode is checked against a different program part. Both the use access and the
            // password access must pass, or the form closes.
            if (!workBookMode)
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریتـسفارشات,
                    accessTypeEnum.use, true) ||
                    !accessGroupUtils.checkAccess(programPartsEnum.مدیریتـسفارشات,
                    accessTypeEnum.askPassword,false))
                {
                    // Close is queued with BeginInvoke so it runs after Load returns. formLoaded
                    // stays false, so FormClosed saves no layout and no filters.
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.کارتابل,
                    accessTypeEnum.use, true) ||
                    !accessGroupUtils.checkAccess(programPartsEnum.کارتابل,
                    accessTypeEnum.askPassword, false))
                {
                    this.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            formLoaded = true;
            // Layouts are stored per user and per grid. The path is the startup folder's layouts
            // folder plus userID, form name and grid name, with no extension.
            if (File.Exists(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvData.Name))
            {
                dgvData.LoadLayout
                (Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvData.Name);
            }
            if (File.Exists(Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvDataDetails.Name))
            {
                dgvDataDetails.LoadLayout
                (Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                this.Name + dgvDataDetails.Name);
            }
            // The status and type lists are bound before the saved SelectedValue is restored
            // below, so the restored value can match an item.
            osemcs = osemc.getList();
            orderStatusEnumManagerBindingSource.DataSource = osemcs;
            orderStatusEnumManagerBindingSource.ResetBindings(false);

            otemcs = otemc.getList();
            orderTypeEnumManagerBindingSource.DataSource = otemcs;
            orderTypeEnumManagerBindingSource.ResetBindings(false);
            // The current user's access group is passed to the processes query, so the process
            // list depends on the logged-in user.
            int ACCESS_GROUP_ID=-1;
            usersClass user = new usersClass();
            user.select(Properties.Settings.Default.userID, false,false);
            ACCESS_GROUP_ID = user.ACCESS_GROUP_ID;
            processesTableAdapter.Fill(orderDataSet.processes,
                new Nullable<bool>(true),
                new Nullable<int>(ACCESS_GROUP_ID),
                new Nullable<bool>(false),
                new Nullable<int>(-1),
                new Nullable<bool>(true));
            usersTableAdapter.Fill(this.chapYarDataSet.users, new Nullable<bool>(true),
                new Nullable<int>(1),new Nullable<bool>(false));
            deviceTableAdapter.Fill(this.chapYarDataSet.device,
                new Nullable<bool>(true),
                new Nullable<int>(-1),
                new Nullable<bool>(true),
                new Nullable<int>(-1),new Nullable<bool>(true));
            markaz_hazineTableAdapter.FillByExtendedRow(this.accountingDataSet.markaz_hazine,
                new Nullable<bool>(false), false);
            // The designer text of these buttons holds a {0} placeholder. It is filled with the
            // page size once here, so with a page size of 20 the buttons show 20.
            btnLoadNext.Text = string.Format(btnLoadNext.Text, loadNumber);
            btnLoadPrev.Text = string.Format(btnLoadPrev.Text, loadNumber);
            // Restores the last status and type filters saved on close. It falls back to -1 when
            // the registry has no value.
            cmxOrderStatus.SelectedValue = Convert.ToInt32(tools.getRegistery("orderStatusValue","PHAB") ?? -1);
            cmxOrderType.SelectedValue = Convert.ToInt32(tools.getRegistery("orderTypeValue","PHAB") ?? -1);
            // Each column's Tag gets its name without underscores, so a column named FACTOR_ID
            // gets the Tag FACTORID.
            for (int u = 0; u < dgvData.Columns.Count; u++)
            {
                dgvData.Columns[u].Tag = dgvData.Columns[u].Name.Replace("_", "");
                

            }
            if (workBookMode)
            {
                // Workbook mode forces status 1 and type -1 and locks the status list. This
                // replaces the registry values restored above.
                cmxOrderStatus.SelectedValue = 1;
                this.cmxOrderStatus.Enabled = false;
                cmxOrderType.SelectedValue = -1;
                
                if (user.USER_TYPE == userTypeEnum.designer)
                {
                    // A designer sees only their own orders, because the designer filter is fixed
                    // to their user ID and disabled.
                    cmxDesigner.SelectedValue = user.ID;
                    this.cmxDesigner.Enabled = false;
                }
                else if (user.USER_TYPE == userTypeEnum.chapchi)
                {
                    deviceClass device = new deviceClass();
                    device.openConnection();
                    // For a chapchi user, the devices whose responsible ID is this user are loaded
                    // and the first one becomes the device filter. If there are none, the filter
                    // is left alone. Unlike the designer case, the list stays enabled.
                    List<deviceClass> bcs = device.getList(
                        device.selectRelToColumn(
                        deviceEnum.responsibleID.ToString(), user.ID, "", ""), true);
                    device.closeConnection();
                    if (bcs.Count > 0)
                    {
                        cmxDevice.SelectedValue = bcs[0].ID;
                    }
                }
            }
            processesClass process = new processesClass();
            process.openConnection();
            // Processes that are not deleted are read in ascending priority, so the phase menu
            // lists them in that order.
            List<processesClass> pcs=process.getList(process.selectRelToColumn(
                processesEnum.isDelete.ToString(),false," priority ASC ", ""));
            process.closeConnection();
            foreach (processesClass pc in pcs)
            {
                RadMenuItem rmi = new RadMenuItem();
                rmi.Font = new System.Drawing.Font("Tahoma", 8.25f);
                rmi.Name = "processNumber" + pc.ID;
                rmi.Text = pc.NAME;
                // The process ID is kept in Tag, and rmi_Click reads it back as the phase to move
                // to.
                rmi.Tag = pc.ID;
                rmi.Image = Properties.Resources.process12;
                rmi.Click += rmi_Click;

                btnGoToSpecificPhase.Items.Add(rmi);
            }
            // The first search runs only after every filter has been set, so it already uses the
            // restored or workbook values.
            this.btnSearch_Click(null, null);
            tools.setFont(this, "Tahoma");
            // Column visibility is applied after the saved layouts load, so access rules override
            // what a saved layout shows.
            accessGroupUtils.setColumnVisible(-1, this.Name, dgvData, Properties.Settings.Default.userID);
            accessGroupUtils.setColumnVisible(-1, this.Name, dgvDataDetails, Properties.Settings.Default.userID);
        }

        void rmi_Click(object sender, EventArgs e)
        {
            // Reuses the next-phase handler. Instead of a new code path, the chosen process ID
            // reaches it through the direction field.
            direction = Convert.ToInt32(((RadMenuItem)sender).Tag);
            btnGoToNextPhase_Click(null, null);
        }

        private void search()
        {
            // Search always starts from an empty list, because loadMore only appends.
            ClassBindingSource.Clear();
            // Closing and reopening throws away the previous reader, so a new reader can be opened
            // on the same connection.
            cSDR.closeConnection();
            cSDR.openConnection();

            // The order of the checks sets the priority. Free text uses all filters, then the
            // order ID, then the factor ID, and otherwise every row matching the filters. The ID
            // and factor lookups ignore the filter lists.
            if (txtSearch.Text != "")
            {
                sdr = cSDR.search(txtSearch.Text, -1,
                (orderStatusEnum)cmxOrderStatus.SelectedValue,
                (orderTypeEnum)cmxOrderType.SelectedValue,
                (int)(cmxProcess.SelectedValue ?? -1), workBookMode,
                (int)(cmxDesigner.SelectedValue ?? -1),
                (int)(cmxDevice.SelectedValue ?? -1),
                this.txtFormNumber.Text,
                (int)(cmxProject.SelectedValue ?? -1));
            }
            else if (txtFactorOrderID.getNumber() != 0)
            {
                sdr = cSDR.selectRelToColumn(orderEnum.id.ToString(),
                    txtFactorOrderID.getNumber(), "", "");
            }
            else if (txtFactorID.Text != "")
            {
                sdr = cSDR.selectRelToColumn(orderEnum.factorID.ToString(),
                    txtFactorID.Text, "", "");
            }
            else
            {
                sdr = cSDR.selectAll(-1,
                (orderStatusEnum)cmxOrderStatus.SelectedValue,
                (orderTypeEnum)cmxOrderType.SelectedValue,
                (int)(cmxProcess.SelectedValue ?? -1), workBookMode,
                (int)(cmxDesigner.SelectedValue ?? -1),
                (int)(cmxDevice.SelectedValue ?? -1),
                this.txtFormNumber.Text,
                (int)(cmxProject.SelectedValue ?? -1));
            }
            // Reads only the first page. The remaining rows stay in sdr for the load-more buttons.
            loadMore(loadNumber);

            ClassBindingSource.MoveFirst();
            // While the connection is still open, more rows may remain, so the paging buttons are
            // shown. loadMore hides them when a page comes back short.
            if (cSDR.con.State == ConnectionState.Open)
            {
                this.btnloadMore.Visible = true;
                this.btnLoadAll.Visible = true;
            }
            // When the status filter is 2, edit and delete are disabled for the listed orders.
            if (this.cmxOrderStatus.SelectedValue != null)
            {
                this.btnDelete.Enabled = this.btnEdit.Enabled =
                    !((int)cmxOrderStatus.SelectedValue == 2);
            }
            
        }

        /// <summary>
        /// Reads up to _thisLoadNumber orders from the shared reader and appends them. With a page
        /// size of 20, a page of 13 rows means the reader is exhausted, so both paging buttons are
        /// hidden.
        /// </summary>
        private void loadMore(int _thisLoadNumber)
        {
            rowChangeSubmitted = false;
            // The waiting form runs as a separate process. DoEvents lets the UI repaint before the
            // blocking read, and the process is killed when the read ends.
            Process pr = tools.showWaitingForm();
            Application.DoEvents();
            cs = cSDR.getList(sdr, true, _thisLoadNumber, false);
            if (cs.Count > 0)
                fillBindingSource(cs);
            if (cs.Count < _thisLoadNumber)
            {
                this.btnloadMore.Visible = false;
                this.btnLoadAll.Visible = false;
            }
            pr.Kill();
            rowChangeSubmitted = true;
            // Runs the selection handler once after rows are added, because it was suppressed
            // through rowChangeSubmitted while the list was filling.
            dgvData_SelectionChanged(null, null);
        }

        private void frmSearchOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID,
                behaviourTypeEnum.close_form, this.Name, "");
            // SaveLayout needs the layouts folder to exist, and on first use it may not.
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            // Layouts are saved only if Load passed the access checks. Otherwise an empty or
            // partly set up grid would overwrite the user's saved layout.
            if (formLoaded)
            {
                dgvData.SaveLayout
                (Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                    this.Name + dgvData.Name);
                dgvDataDetails.SaveLayout
                (Application.StartupPath + "\\layouts\\" + Properties.Settings.Default.userID +
                    this.Name + dgvDataDetails.Name);
            }
            controlSetting.saveFormSetting(this);
            // Releases the connection kept open for paging across searches.
            cSDR.closeConnection();
            // Filters are saved only in normal mode, because workbook mode forces its own status
            // and device values.
            if (!workBookMode && formLoaded)
            {
                tools.setRegistery("orderTypeValue", (int)(cmxOrderType.SelectedValue ?? -1),
                "PHAB");
                tools.setRegistery("orderStatusValue", (int)(cmxOrderStatus.SelectedValue ?? -1),
                    "PHAB");
            }
            config.Dispose();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Needs insert access to the sell-order part. Without it, nothing opens.
            if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش,
                    accessTypeEnum.insert, true))
                return;            
            frmOrder frm = new frmOrder();
            frm.ShowDialog();            
            if(frm.submitted)
            {
                // This local cs hides the field cs. It holds the newly saved order, reloaded by ID
                // and appended without a new search.
                orderClass cs = new orderClass();
                cs.select(frm.ID,true,false);
                ClassBindingSource.Add(cs);
            }
            frm.Dispose();
            
        }

        private void btnAddBuyOrder_Click(object sender, EventArgs e)
        {
            // Same flow as btnAdd_Click but checked against the buy-order part. pageType 2 opens
            // the form on its buy page, and using disposes the form.
            if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید,
                    accessTypeEnum.insert, true))
                return;
            using (frmOrder frm = new frmOrder())
            {
                frm.pageType = 2;
                frm.ShowDialog();
                if (frm.submitted)
                {
                    orderClass newc = new orderClass();
                    newc.select(frm.ID, true, false);
                    ClassBindingSource.Add(newc);
                }
            }
        }

        /// <summary>
        /// Opens the selected order in the order form, on the buy page for buy orders and buy
        /// returns, and reloads its row when the form is submitted.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            orderClass current = (orderClass)ClassBindingSource.Current;
            using (frmOrder frm = new frmOrder())
            {
                // Both buy and buy-return orders open on page 2. Sell orders keep the form's
                // default page.
                if (current.ORDER_TYPE == orderTypeEnum.buy || current.ORDER_TYPE == orderTypeEnum.bargashtBuy)
                    frm.pageType = 2;
                // Both return types are flagged as returns, whichever page they open on.
                frm.isBargasht = current.ORDER_TYPE == orderTypeEnum.bargashtSell || current.ORDER_TYPE == orderTypeEnum.bargashtBuy;
                frm.ID = current.ID;
                frm.ShowDialog();
                if (frm.submitted)
                    updateRow(current.ID);
            }
        }

        /// <summary>
        /// Puts the selected order in the deleted status; removing it for good is the context
        /// menu's item for deleted orders.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            orderClass current = (orderClass)ClassBindingSource.Current;
            // The delete access check comes after the null check, so with no selection the user is
            // never asked for access.
            if (!accessGroupUtils.checkAccess(programPartsEnum.سفارشات, accessTypeEnum.delete, true))
                return;
            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سفارش هستید؟", false) == DialogResult.Yes)
            {
                // Only the status column changes, so the order stays in the database with the
                // deleted status and its row is refreshed in place.
                current.updateColumn(current.ID, orderEnum.status.ToString(), (int)orderStatusEnum.deleted);
                updateRow(current.ID);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        private void btnPrintFactor_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            orderClass current = (orderClass)ClassBindingSource.Current;
            // Reloads the order with its full data before handing it to the printing form, which
            // prints it as an order factor for its person.
            current.select(current.ID, true, false);
            using (frmPrinting f = new frmPrinting())
            {
                f.oc = current;
                f._personID = current.PERSON_ID;
                f.reportType = BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Enter in one of the search boxes searches; Escape closes the form.
        /// </summary>
        private void frmManageOrders_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter searches only when one of the four search boxes has focus, so Enter in
                // other controls keeps its normal meaning.
                if (txtSearch.Focused || txtFactorID.Focused || txtFactorOrderID.Focused || txtFormNumber.Focused)
                    search();
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
        }

        /// <summary>
        /// Reads the order with this ID again from the database and puts it in place of its row.
        /// </summary>
        private void updateRow(int ID)
        {
            // Linear scan of the loaded rows. Only the first row with this ID is replaced, and an
            // ID that is not loaded changes nothing.
            for (int i = 0; i < ClassBindingSource.Count; i++)
            {
                if (((orderClass)ClassBindingSource[i]).ID == ID)
                {
                    orderClass fresh = new orderClass();
                    fresh.select(ID, true, false);
                    // A new object is placed at the same index, so the binding source raises a
                    // change for that row and the grid redraws it.
                    ClassBindingSource[i] = fresh;
                    return;
                }
            }
        }

       
    }
}
