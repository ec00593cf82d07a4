/*
 * Lists persons from the `orderDataSet.person` table in a Telerik grid and lets the user filter,
 * select and edit them. The constructor attaches every control, form and background-worker handler
 * through `SubscribeEvents`, and `Disposed` detaches them again. On load the form checks view
 * access, restores filter state, runs a search, selects the row matching `FocusSarfaslCode`, sets
 * column tags and visibility, and fills the platform list. `ReloadPersonGrid`, reached from the
 * search button and from `RefreshDatabaseOnly`, picks exactly one table-adapter fill from the
 * filter inputs. Batch group changes and adding a person update the grid afterwards, either per
 * row through `RefreshDgv` or by a full reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Reflection;
using BrightIdeasSoftware;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarForms;
using BELNOREL.ReportLib;
using BELNOREL.SMS;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.ToastNotification;
using FarsiLibrary.Win;
using Newtonsoft.Json;
using toolsSpace;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using Dapper;


namespace BELNOREL.ChapyarForms
{
    public partial class FrmManagePersons : MyRadForm, IPrewarmRefreshable
    {
        /// <summary>
        /// Takes the concluded flag and wires all event handlers once; the matching unwiring
        /// happens only when the form is disposed.
        /// </summary>
        public FrmManagePersons(bool isConcluded)
        {
            InitializeComponent();
            IsConcluded = isConcluded;
            // Subscribing here rather than in Load means the handlers, Load itself included, are
            // attached before the form is shown.
            SubscribeEvents(true);
        }

        /// <summary>
        /// User-facing Persian alert: no default online price group is configured, and the user is
        /// told where in the settings to pick one.
        /// </summary>
        private const string InvalidOnlinePriceGroupAlert =
            "گروه قیمت آنلاین پیشفرض تعریف نشده است. لطفا با مراجعه به تنظیمات >> قسمت پیشفرض\u200Cهای قسمت\u200Cهای مختلف برنامه >> پایه >> گروه قیمت آنلاین پیشفرض را انتخاب کنید.";

        private const string InvalidMobileNumberAlert =
            "برای افراد زیر شماره موبایلی در قسمت شماره های تماس تعریف نشده است:";

        private const string ForceResetPasswordQuestion =
            "برای افراد زیر از قبل کلمه عبور وجود دارد. آیا ادامه می دهید؟";

        private const string OnlinePriceGroupQuestion =
            "آیا گروه قیمت آنلاین افراد زیر به \"گروه قیمت آنلاین پیش فرض\" تعیین شده در تنظیمات برنامه تغییر کند؟";

        private const string InvalidUsernameAlert =
            "شماره موبایل افراد زیر به عنوان نام کاربری برای سایرین انتخاب شده است:";

        /// <summary>
        /// Each of these lists holds (int, string) pairs; they start empty and are only cleared or
        /// filled by code that manages this form's state.
        /// </summary>
        private readonly List<Tuple<int, string>> _peopleHaveUsername = new List<Tuple<int, string>>();

        private readonly List<Tuple<int, string>> _peopleWithoutOnlinePriceGroup = new List<Tuple<int, string>>();

        private readonly List<Tuple<int, string>> _peopleWithoutMobile = new List<Tuple<int, string>>();

        private readonly List<Tuple<int, string>> _peopleWithInvalidUsername = new List<Tuple<int, string>>();

        /// <summary>
        /// Uses ordinal comparison, so heading codes match only on exact, case-sensitive character
        /// equality.
        /// </summary>
        private readonly HashSet<string> _sharedHeadingCodes = new HashSet<string>(StringComparer.Ordinal);

        private readonly ToastManager _toastHelper = new ToastManager();
        /// <summary>
        /// When this holds one or more numbers, the function panel is disabled on load, and the
        /// list is handed on to any `FrmPerson` opened from here.
        /// </summary>
        public List<string> CallNos = new List<string>();
        public long ChatID = -1;
        public bool IsPartner = false;
        public bool IsSeller = false;
        public string PassWord = "";
        public personClass Pc = new personClass();

        public bool SelectMode { get; set; } = false;

        public int SelectedID { get; set; } = -1;
        /// <summary>
        /// Pushed into the group selector on load, then overwritten from the selector at the start
        /// of every grid reload.
        /// </summary>
        public List<int> SelectedGroups = new List<int>();

        public string UserName = "";

        #region [  EventSubscription  ]

        /// <summary>
        /// The subscribe and unsubscribe branches must list the same handlers. A handler that is
        /// added but never removed stays attached after dispose, and one added twice runs twice per
        /// event.
        /// </summary>
        private void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                automat.Click += automat_Click;
                bgwOperation.DoWork += bgwOperation_DoWork;
                bgwOperation.ProgressChanged += bgwOperation_ProgressChanged;
                bgwOperation.RunWorkerCompleted += bgwOperation_RunWorkerCompleted;
                btnAddAllMobilesToTelegramyar.Click += btnAddAllMobilesToTelegramyar_Click;
                btnAddGroupInBatches.Click += btnAddGroupInBatches_Click;
                btnAddPerson.Click += btnAddPerson_Click;
                btnDeletePerson.Click += btnDeletePerson_Click;
                btnEditPerson.Click += btnEditPerson_Click;
                btnMakeSubscriptionIDBasedOnMobile.Click += btnMakeSubscriptionIDBasedOnMobile_Click;
                btnMakeSubscriptionIDForAllPerosons.Click += btnMakeSubscriptionIDForAllPerosons_Click;
                btnPrint.Click += btnPrint_Click;
                btnRemoveGroupsInBatches.Click += btnRemoveGroupsInBatches_Click;
                btnSearch.Click += btnSearch_Click;
                btnSendSmsToChoosenOne.Click += btnSendSmsToChoosenOne_Click;
                btnSortCompanyIDS.Click += btnSortCompanyIDS_Click;
                chxIsPartner.ToggleStateChanged += chxIsPartner_ToggleStateChanged;
                chxIsSeller.ToggleStateChanged += chxIsSeller_ToggleStateChanged;
                chxSelectAll.ToggleStateChanged += chxSelectAll_ToggleStateChanged;
                dgvData.CellDoubleClick += dgvData_CellDoubleClick;
                dgvData.CellFormatting += dgvData_CellFormatting;
                dgvData.RowFormatting += dgvData_RowFormatting;
                dgvData.Click += dgvData_Click;
                dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
                dgvData.SelectionChanged += dgvData_SelectionChanged;
                Disposed += FrmManagePersons_Disposed;
                FormClosed += frmManagePersons_FormClosed;
                KeyDown += frmManagePersons_KeyDown;
                Load += frmManagePersons_Load;
                nonAutomat.Click += nonAutomat_Click;
            }
            else
            {
                automat.Click -= automat_Click;
                bgwOperation.DoWork -= bgwOperation_DoWork;
                bgwOperation.ProgressChanged -= bgwOperation_ProgressChanged;
                bgwOperation.RunWorkerCompleted -= bgwOperation_RunWorkerCompleted;
                btnAddAllMobilesToTelegramyar.Click -= btnAddAllMobilesToTelegramyar_Click;
                btnAddGroupInBatches.Click -= btnAddGroupInBatches_Click;
                btnAddPerson.Click -= btnAddPerson_Click;
                btnDeletePerson.Click -= btnDeletePerson_Click;
                btnEditPerson.Click -= btnEditPerson_Click;
                btnMakeSubscriptionIDBasedOnMobile.Click -= btnMakeSubscriptionIDBasedOnMobile_Click;
                btnMakeSubscriptionIDForAllPerosons.Click -= btnMakeSubscriptionIDForAllPerosons_Click;
                btnPrint.Click -= btnPrint_Click;
                btnRemoveGroupsInBatches.Click -= btnRemoveGroupsInBatches_Click;
                btnSearch.Click -= btnSearch_Click;
                btnSendSmsToChoosenOne.Click -= btnSendSmsToChoosenOne_Click;
                btnSortCompanyIDS.Click -= btnSortCompanyIDS_Click;
                chxIsPartner.ToggleStateChanged -= chxIsPartner_ToggleStateChanged;
                chxIsSeller.ToggleStateChanged -= chxIsSeller_ToggleStateChanged;
                chxSelectAll.ToggleStateChanged -= chxSelectAll_ToggleStateChanged;
                dgvData.CellDoubleClick -= dgvData_CellDoubleClick;
                dgvData.CellFormatting -= dgvData_CellFormatting;
                dgvData.RowFormatting -= dgvData_RowFormatting;
                dgvData.Click -= dgvData_Click;
                dgvData.ContextMenuOpening -= dgvData_ContextMenuOpening;
                dgvData.SelectionChanged -= dgvData_SelectionChanged;
                Disposed -= FrmManagePersons_Disposed;
                FormClosed -= frmManagePersons_FormClosed;
                KeyDown -= frmManagePersons_KeyDown;
                Load -= frmManagePersons_Load;
                nonAutomat.Click -= nonAutomat_Click;
            }
        }

        /// <summary>
        /// Runs the unsubscribe branch, which also detaches this handler and the Load, KeyDown and
        /// FormClosed handlers.
        /// </summary>
        private void FrmManagePersons_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
        }

        #endregion

        #region [  Behaviors And Properties  ]

        /// <summary>
        /// Reading this property shows a modal yes/no dialog every time, so each evaluation asks
        /// the user again.
        /// </summary>
        private static bool DoUserWantToContinue =>
            toolsSpace.tools.showMessageBox("سوال", "آیا مایل به ادامه فرآیند هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes;

        /// <summary>
        /// A configured id of -1 counts as "no default online price group".
        /// </summary>
        private static bool IsDefaultOnlinePriceGroupValid =>
            ConfigWrapper.Instance.DefaultOnlinePriceGroupId != -1;

        /// <summary>
        /// تنظیمات ظاهری و رفتاری این فرم را اعمال می کند.
        /// </summary>
        private void InitializeBehaviorAndProperties()
        {
            // A form opened with call numbers limits the user to searching and selecting; the
            // batch and management functions stay unavailable.
            if (CallNos.Count >= 1)
            {
                pnlFunctions.Enabled = false;
            }
        }

        #endregion

        #region [  Methods  ]

        /// <summary>
        /// Scans every grid row and selects each one whose id cell equals `id`, scrolling it into
        /// view. Earlier selected rows are not deselected here, and no match leaves the grid
        /// unchanged.
        /// </summary>
        private void SelectDgv(int id)
        {
            for (var i = 0; i < dgvData.Rows.Count; i++)
                if ((int)dgvData.Rows[i].Cells["id"].Value == id)
                {
                    dgvData.Rows[i].EnsureVisible(true);
                    dgvData.Rows[i].IsSelected = true;
                }
        }

        /// <summary>
        /// Finds a person by the account code shown, in either the sarfasl or the bestankar heading
        /// column. It moves the binding source to that record and selects its grid row, and the
        /// first match wins. Null, empty or whitespace input does nothing.
        /// </summary>
        private void SelectRowBySarfaslCode(string sarfaslCode)
        {
            if (string.IsNullOrWhiteSpace(sarfaslCode))
                return;

            // Walks the binding source rather than the grid rows, so the index `i` is a valid
            // `Position` value.
            for (int i = 0; i < this.personBindingSource.Count; i++)
            {
                var rowView = this.personBindingSource[i] as DataRowView;
                var personRow = rowView?.Row as orderDataSet.personRow;

                if (personRow == null)
                    continue;

                if (personRow.sarfaslCode == sarfaslCode ||
                    personRow.BestankarHeadingCode == sarfaslCode)
                {
                    this.personBindingSource.Position = i;
                    this.SelectDgv(personRow.id);
                    return;
                }
            }
        }

        /// <summary>
        /// Reloads one person into a separate temporary dataset and copies each value into the
        /// existing grid row, matching grid columns to data columns by name. This avoids refilling
        /// the whole table.
        /// </summary>
        private void RefreshDgv(int personID)
        {
            try
            {
                DataRowView view = (DataRowView)personBindingSource.Current;

                personTableAdapter personTableAdapter = new personTableAdapter();
                orderDataSet personDataSet = new orderDataSet();

                personTableAdapter.FillByPersonID(personDataSet.person, personID);
                BindingSource bindingSource = new BindingSource(personDataSet, "person");

                // `First` throws when no grid row has this id; the outer catch logs that and no
                // cell is changed.
                GridViewRowInfo row = dgvData.Rows.First(x => x.Cells["id"].Value.ToString() == personID.ToString());

                // Grid columns whose names are not columns of the person table, such as
                // display-only columns, are skipped.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                    if (orderDataSet.person.Columns.Contains(dgvData.Columns[i].Name))
                    {
                        var isReadOnly = orderDataSet.person.Columns[dgvData.Columns[i].Name].ReadOnly;
                        try
                        {
                            // Clears read-only on the form's person column so the cell can be
                            // assigned. The `finally` block restores the saved flag even if this
                            // cell fails, and failures are logged per cell so the other columns
                            // still update.
                            orderDataSet.person.Columns[dgvData.Columns[i].Name].ReadOnly = false;
                            row.Cells[i].Value = ((DataRowView)bindingSource.Current).Row[dgvData.Columns[i].Name];
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.writeError(classEnum.frmManagePersons, subErrors.refreshPersonRowError, ex);
                        }
                        finally
                        {
                            orderDataSet.person.Columns[dgvData.Columns[i].Name].ReadOnly = isReadOnly;
                        }
                    }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmManagePersons, subErrors.personError, ex);
            }
        }

        /// <summary>
        /// Checks view access to the batch-grouping part before opening the dialog with the grid's
        /// chosen person ids. After a submit, only those rows are refreshed in place; a cancel
        /// leaves the grid untouched.
        /// </summary>
        private void ChangeGroupsInBatches(IChapyarBT.Enums.AddRemoveEnum addOrRemove)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.جداسازیدسته, accessTypeEnum.مشاهده,
                                                 mainDataBase.GlobalUserID, true))
                return;
            using (var frm = new frmChangeGroupsInBatches())
            {
                frm.PersonIDs = dgvData.ChoosedIDs;
                frm.GroupType = groupTypeEnum.personGruop;
                frm.AddOrRemove = addOrRemove;
                frm.ShowDialog();
                if (frm.Submitted)
                    foreach (var item in frm.PersonIDs)
                        RefreshDgv(item);
            }
        }

        #endregion

        #region [  Handlers  ]
        /// <summary>
        /// Startup order matters: the search must fill the binding source before
        /// `SelectRowBySarfaslCode` can find a row, and column visibility is applied after the grid
        /// has data.
        /// </summary>
        private void frmManagePersons_Load(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.lblPersonsTitle,
                                                 accessTypeEnum.مشاهده, true))
            {
                // Posting `Close` through `BeginInvoke` runs it after Load returns, instead of
                // closing the form in the middle of its own Load.
                BeginInvoke((MethodInvoker)Close);
                return;
            }
            dgvData.LoadLayout("");
            chxIsPartner.Checked = IsPartner;
            chxIsSeller.Checked = IsSeller;

            if (IncludeDeletedRecords)
                chxJustShowIsNotDelete.Checked = false;
            cmxPersonGroups.IncludeUngroupedPersonOption = true;
            cmxPersonGroups.LoadDataSet(groupTypeEnum.personGruop, null, false);
            cmxPersonGroups.SelectedInts = SelectedGroups;
            // The platform dropdown is filled further down, so on this first search its
            // `SelectedValue` is null and `ReloadPersonGrid` falls back to
            // `personRegisterPlatformEnum.inValid`.
            btnSearch_Click(null, null);

            SelectRowBySarfaslCode(FocusSarfaslCode);

            // Tags each column with its name stripped of underscores; for example, a column named
            // "company_name" gets the tag "companyname".
            foreach (var item in dgvData.Columns)
                item.Tag = item.Name.Replace("_", "");

            InitializeBehaviorAndProperties();
            accessGroupUtils.setColumnVisible(-1, Name, dgvData, mainDataBase.GlobalUserID);

            ddlPlatform.DisplayMember = "Description";
            ddlPlatform.ValueMember = "Value";
            // Builds one item per platform enum value, using the text of its
            // `DescriptionAttribute` as the label and the enum value as the value. The items are
            // ordered by the underlying enum value.
            ddlPlatform.DataSource = Enum.GetValues(typeof(personRegisterPlatformEnum))
                .Cast<Enum>()
                .Select(value => new
                {
                    Description = (Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()),
                        typeof(DescriptionAttribute)) as DescriptionAttribute).Description,
                    value
                })
                .OrderBy(item => item.value)
                .ToList();
            txtSearch.Focus();
            txtSearch.SelectAll();
        }

        /// <summary>
        /// Background refresh entry point: it reloads the grid with the current filters but shows
        /// no waiting window.
        /// </summary>
        public void RefreshDatabaseOnly()
        {

            GlobalLogHelper.AddLog($"[prewarm][FrmManagePersons] RefreshDatabaseOnly requested.", default(DateTime), VerbosityLevelEnum.تفصیلی);
            this.ReloadPersonGrid(showWaitingUi: false);
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.ReloadPersonGrid(true);
        }

        /// <summary>
        /// Reads the current filters and fills the person table with exactly one adapter query.
        /// After the fill it updates the grid selection state and recomputes the shared heading
        /// codes.
        /// </summary>
        private void ReloadPersonGrid(bool showWaitingUi)
        {
            SelectedGroups = cmxPersonGroups.SelectedInts;
            // The select-all handler is detached while the box is unchecked, so resetting it does
            // not run that handler against the rows being replaced.
            chxSelectAll.ToggleStateChanged -= chxSelectAll_ToggleStateChanged;
            chxSelectAll.Checked = false;
            chxSelectAll.ToggleStateChanged += chxSelectAll_ToggleStateChanged;
            object val = ddlPlatform.SelectedValue != null
                ? ddlPlatform.SelectedValue
                : personRegisterPlatformEnum.inValid;

            // The waiting UI is a separate process. `DoEvents` lets pending UI work run before the
            // blocking fill, and the `finally` block kills the process even when the fill throws.
            System.Diagnostics.Process waitForm = null;
            if (showWaitingUi)
            {
                waitForm = toolsSpace.tools.showWaitingForm();
                Application.DoEvents();
            }
            try
            {
                // With no search text, person id 0, subscription id 0 and no groups, a general
                // fill runs using the flags. "Only not deleted" maps to 0 and otherwise -1; seller
                // and partner each map to 1 when checked and otherwise -1.
                if (txtSearch.Text == "" && txtPersonID.Text == "0" && txtSubscriptionID.Text == "0" &&
                    SelectedGroups.Count == 0)
                    personTableAdapter.Fill(orderDataSet.person, chxJustShowIsNotDelete.Checked ? 0 : -1,
                        chxIsSeller.Checked ? 1 : -1, chxIsPartner.Checked ? 1 : -1, (int)((personRegisterPlatformEnum)val));
                else
                {
                    // Filters are applied in priority order: search text, then person id, then
                    // subscription id, then groups. For example, text "ali" with groups selected
                    // runs only `FillBySearch`, and the groups are ignored. Of the flags, only the
                    // search query uses them here.
                    if (txtSearch.Text != "")
                        personTableAdapter.FillBySearch(orderDataSet.person,
                            toolsSpace.tools.replaceACharWithPercent(txtSearch.Text), chxJustShowIsNotDelete.Checked ? 0 : -1,-1, chxIsSeller.Checked ? 1 : -1,
                            chxIsPartner.Checked ? 1 : -1);
                    else if (txtPersonID.Text != "0")
                    {
                        personTableAdapter.FillByPersonID(orderDataSet.person, txtPersonID.getNumber());
                    }
                    else if (txtSubscriptionID.Text != "0")
                    {
                        personTableAdapter.FillBySubscriptionID(orderDataSet.person, txtSubscriptionID.Text);
                    }   
                    else if (SelectedGroups.Count != 0)
                    {
                        // Group ids are passed as one comma-separated string; for example, groups
                        // 3 and 7 become "3,7".
                        personTableAdapter.FillByGroupIDs(orderDataSet.person,
                            string.Join(",", SelectedGroups), (int)((personRegisterPlatformEnum)val));
                    }
                }

                UpdateGridViewBySelectedPerson();
                RefreshSharedHeadingCodes();
            }
            finally
            {
                if (waitForm != null && !waitForm.HasExited)
                {
                    waitForm.Kill();
                }
            }
        }

        /// <summary>
        /// Opens the person editor with this form's opening flag and call numbers. After a submit,
        /// the grid is reloaded with the current filters and then the new person's row is selected
        /// by the id the editor reports.
        /// </summary>
        private void btnAddPerson_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmPerson())
            {
                frm.IsOpening = IsOpening;
                frm.CallNos = CallNos;
                frm.ShowDialog();
                if (frm.Submitted)
                {
                    btnSearch_Click(null, null);
                    SelectDgv(frm.ID);
                }
            }
        }

        #endregion

        /// <summary>
        /// Designer-created controls; their construction and layout are set in
        /// `InitializeComponent`.
        /// </summary>
        private MyRadGridView dgvData;
        private RadButton btnAddPerson;
        private RadButton btnDeletePerson;
        private RadButton btnEditPerson;
        private GroupBox gpxSearch;
        private farsiTextBox txtSearch;
        private Label label1;
        private RadButton btnSearch;
        private GroupBox groupBox2;
        private Label label3;
        private Label label2;
        private OLVColumn fixedTelColumn;
        private OLVColumn personTypeColumn;
        private OLVColumn companyNameColumn;
        private RadCheckBox chxJustShowIsNotDelete;
        private orderDataSet orderDataSet;
        private BindingSource personBindingSource;
        private personTableAdapter personTableAdapter;
        private farsiTextBox txtPersonID;
        private Label label4;
        private RadButton btnSendSmsToChoosenOne;
        private RadButton btnSortCompanyIDS;
        private RadCheckBox chxIsSeller;
        private RadCheckBox chxIsPartner;
        private Panel pnlFunctions;
        private farsiTextBox txtSubscriptionID;
        private Label label5;
        private Label label6;
        private chapYarDataSet chapYarDataSet;
        private ucSelectItem cmxPersonGroups;
        private RadCheckBox chxSelectAll;
        private btnHelp btnHelp1;
        private RadButton btnPrint;
        private RadSplitButton radSplitButton1;
        private RadMenuItem btnMakeSubscriptionIDForAllPerosons;
        private RadMenuItem btnGenerateAuthentication;
        private RadMenuItem btnMakeSubscriptionIDBasedOnMobile;
        private RadMenuItem btnAddAllMobilesToTelegramyar;
        private Panel panel1;
        private RadStatusStrip radStatusStrip1;
        private RadProgressBarElement radProgressBarElement1;
        private RadLabelElement lblProgressNotification;
        /// <summary>
        /// Its work, progress and completion events are attached and detached in `SubscribeEvents`.
        /// </summary>
        private BackgroundWorker bgwOperation;
        private RadMenuItem btnAddGroupInBatches;
        private RadMenuItem btnRemoveGroupsInBatches;
        private Label label7;
        private RadDropDownList ddlPlatform;
        private RadMenuItem radMenuItem1;
        private RadMenuItem automat;
        private RadMenuItem nonAutomat;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private MyTableLayoutPanel myTableLayoutPanel2;

        /// <summary>
        /// Container for designer-created components that are disposed with the form.
        /// </summary>
        private IContainer components = null;
    }
}
