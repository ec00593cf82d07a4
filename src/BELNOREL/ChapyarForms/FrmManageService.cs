/*
 * Runs the service management window: it searches services into a DataTable behind
 * ClassBindingSource and shows them in dgvData, with soft delete, restore, permanent delete, add,
 * edit, copy, print and display-priority reordering. The mode passed to the constructor decides
 * whether rows get a choose column and whether the side panel for mapping chosen services to kala
 * records is shown. In MultiSelect mode, checkbox changes flow into _selectedHelper and are saved
 * with KalaServiceMap_Upsert for every id in KalaIDsList. Most edits write one column through
 * serviceClass.updateColumn and then re-query only that service to refresh its bound row. Each
 * service row can expand into a child template whose property rows are built on demand.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Tools;
using BELNOREL.Tools.ThreadTools;
using toolsSpace;
using ChapyarHelper.ToastNotification;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using PriorityHandler;
using BELNOREL.ChapyarForms.CombinedPropertyForm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManageService : MyRadForm
    {
        /// <summary>
        /// Decides how the grid and side panel behave; RefreshUiBasedFormMode applies it each time
        /// CurrentFormMode is set and again on Load.
        /// </summary>
        public enum ServiceFormMode
        {
            /// <summary>
            /// Plain management: the choose column is shown, the mapping panel is hidden, and the
            /// not-deleted filter checkbox stays visible.
            /// </summary>
            Normal,
            /// <summary>
            /// Mapping mode: the choose column binds to the "choosed" field, select/unselect-all is
            /// added to the context menu, and the mapping panel with its save button is shown.
            /// </summary>
            MultiSelect,
            /// <summary>
            /// Picking a single service: there is no choose column, and double-clicking a row
            /// stores its ids in the Selected* fields and closes the form.
            /// </summary>
            OneItemSelect
        }

        /// <summary>
        /// Runs the paste-details copy off the UI thread and calls back to the UI when it finishes.
        /// </summary>
        private readonly BackGroundWorkerHelper _bgwHelper = new BackGroundWorkerHelper();
        /// <summary>
        /// Holds the services chosen for the kala records in KalaIDsList, with their order and
        /// their UseInAllRecord state. Its CurrentList is what dgvSelectedServices shows and what
        /// gets saved.
        /// </summary>
        private readonly MultiSelectItemHelper _selectedHelper = new MultiSelectItemHelper();
        /// <summary>
        /// Sits between _selectedHelper.CurrentList and dgvSelectedServices. Current gives the
        /// position used by the priority buttons of the side panel.
        /// </summary>
        private readonly BindingSource _selectedServicesBindingSource = new BindingSource();
        private readonly ToastManager _toastHelper = new ToastManager();
        /// <summary>
        /// The source and options recorded by "copy details". While it is null, the context menu
        /// offers no paste item and btnPastKalaDetail_Click does nothing.
        /// </summary>
        private FrmManageKala.CopyInfo _currentClipBorad;
        private FrmManageService.ServiceFormMode _currentFormMode;
        private GridViewTemplate _dgvPropertyTemplate;
        /// <summary>
        /// Initial state of the not-deleted filter when the form loads. SetPropertyID clears it so
        /// that services linked to a property are shown even when deleted.
        /// </summary>
        private bool _showOnlyNotDeletedOnLoad = true;
        /// <summary>
        /// Shared data-access object used for searches, single-row refreshes, column updates and
        /// the mapping upsert.
        /// </summary>
        public serviceClass C = new serviceClass();
        public List<serviceClass> Cs = new List<serviceClass>();
        public bool EnableRaste = true;
        public bool EnableGroups = true;
        /// <summary>
        /// Preset raste id pushed into cmxRaste by InitControls and passed on to FrmService when
        /// adding. The default is -1.
        /// </summary>
        public int LoadRasteID = -1;
        public int LoadGroupID = -1;
        /// <summary>
        /// SelectedGroupID, SelectedID and SelectedRasteID are only filled by a double-click in
        /// OneItemSelect mode, just before the form closes.
        /// </summary>
        public int SelectedGroupID = -1;
        public int SelectedID = -1;
        public int SelectedRasteID = -1;
        /// <summary>
        /// Set by any change to the mapping list or its order, and cleared after a save.
        /// FormClosing uses it to decide whether to offer saving.
        /// </summary>
        private bool IsChanged { get; set; }

        /// <summary>
        /// Kala ids the service mapping applies to. When it is null, no mapping state is loaded.
        /// When it holds more than one id, a warning appears and the choose column becomes
        /// three-state.
        /// </summary>
        public List<int> KalaIDsList { get; set; }

        public ServiceFormMode CurrentFormMode
        {
            get => _currentFormMode;
            // The setter applies the mode to the controls straight away. For that reason it can
            // only run after InitializeComponent has created them.
            set
            {
                _currentFormMode = value;
                RefreshUiBasedFormMode(CurrentFormMode);
            }
        }



        public int CurrentPropertyID
        {
            // A null selection and the "---" entry added by FilProperty both give -1, so Search
            // then applies no property filter.
            get => (cmxProperty.SelectedValue ?? -1).ToInt();
            set => cmxProperty.SelectedValue = value;
        }

        public FrmManageService(FrmManageService.ServiceFormMode mode)
        {
            // Controls must exist before CurrentFormMode is assigned, because its setter touches
            // the grid and panels.
            InitializeComponent();
            CurrentFormMode = mode;
            if (CurrentFormMode == ServiceFormMode.MultiSelect)
                ModuleNeeded = (ModulesEnum)(-1);
            // Fills the property dropdown here, so CurrentPropertyID and SetPropertyID can be used
            // before the form is shown.
            FilProperty();

            // تعیین دسترسی لازم به منوها
            mnuPropertyPricing.PermissionNeeded = PermissionListEnum.AdvancedPricing_PropertyService;
            mnuAdvancedPricing.PermissionNeeded = PermissionListEnum.AdvancedPricingService;
            mnuSimplePricing.PermissionNeeded = PermissionListEnum.SimplePricing_Service;

            // ابتدا تمام تمپلیت‌های متعلق به خصوصیت را جهت اطمینان از عدم‌ تکراری بودن پاک می‌کنیم
            dgvData.MasterTemplate.Templates.Clear();
            // Adds the single child template that dgvData_RowSourceNeeded later recognises by its
            // caption.
            GeneratePropertiesTemplate();
        }

        /// <summary>
        /// Applies the preset raste and group ids and locks those selectors when EnableRaste or
        /// EnableGroups is false. Errors are logged and then passed on to frmManageService_Load,
        /// which closes the form.
        /// </summary>
        private void InitControls()
        {
            try
            {
                cmxRaste.SelectedInt = LoadRasteID;
                cmxRaste.Enabled = EnableRaste;
                cmxGroups.SelectedInt = LoadGroupID;
                cmxGroups.Enabled = EnableGroups;
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageService, BELNOREL.ExceptionHandling.subErrors.InitControl, ex,
                    "", false, (IDictionary<string, string>)null, null, null);
                throw ex;
            }
        }

        /// <summary>
        /// Runs the filtered query and rebinds the grid. The connection is closed in finally even
        /// when the query throws. After that the grid is not touched, and the exception leaves the
        /// method.
        /// </summary>
        private void Search()
        {
            DataTable a = (DataTable)null;
            try
            {
                C.openConnection();

                // The second argument is 0 when "only not deleted" is checked and -1 otherwise.
                // The raste, group and property filters are passed as they are, and the fifth
                // (single-id) argument stays at -1.
                a = C.search(txtSearch.Text, chxJustShowIsNotDelete.Checked ? 0 : -1, cmxRaste.SelectedInt,
                    cmxGroups.SelectedInt, -1, CurrentPropertyID);
            }
            finally
            {
                C.closeConnection();
            }

            // Asks the grid to fill its property columns for refTypeEnum.service before the new
            // table is bound.
            dgvData.FillColumnWithProperties(refTypeEnum.service);
            if (a != null)
                FillBindingSource(a);
            // Runs after binding so that the choose cells of the freshly loaded rows reflect
            // _selectedHelper.
            UpdateGridSelection();
        }

        /// <summary>
        /// Copies the mapping state into the first cell of each row, which is the choose column. It
        /// sets true when the service is in the list with UseInAllRecord, null (the mixed state of
        /// a three-state box) when it is in the list without it, and false when it is not in the
        /// list. Nothing happens when the choose column is hidden.
        /// </summary>
        private void UpdateGridSelection()
        {
            if (!dgvData.ShowChooseColumn)
                return;
            foreach (GridViewRowInfo gridViewRowInfo in dgvData.Rows)
            {
                int serviceID = gridViewRowInfo.Cells["id"].Value.ToInt();
                BindingList<MultiSelectItem> currentList = _selectedHelper.CurrentList;
                MultiSelectItem multiSelectItem = currentList != null
                    ? currentList.FirstOrDefault<MultiSelectItem>(
                        p => p.ID == serviceID)
                    : (MultiSelectItem)null;
                if (multiSelectItem != null)
                {
                    if (!multiSelectItem.UseInAllRecord)
                    {
                        gridViewRowInfo.Cells[0].Value = null;
                    }
                    else
                    {
                        gridViewRowInfo.Cells[0].Value = true;
                    }
                }
                else
                    gridViewRowInfo.Cells[0].Value = false;
            }
        }

        /// <summary>
        /// Re-queries one service and overwrites the row under ClassBindingSource.Current with its
        /// values. The caller must make sure the current row is the one with that id. Any exception
        /// is caught and the row is left unchanged.
        /// </summary>
        private void UpdateRow(int id)
        {
            try
            {
                DataTable dataTable = this.C.search("", -1, -1, -1, id, -1);
                if (dataTable.Rows.Count <= 0)
                    return;
                // The target is the current row, not a row looked up by id. This matches the
                // callers, which act on the row just edited.
                DataRow row = ((DataRowView)ClassBindingSource.Current).Row;
                DataRow dr = dataTable.Rows[0];
                row.ItemArray = dr.ItemArray.Clone() as object[];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Re-reads HasProperty for one service and copies it into every matching, not-deleted row
        /// of the bound table. It returns early when the id is not positive, the grid is not bound
        /// to a DataTable, or either table lacks the column.
        /// </summary>
        private void RefreshHasPropertyFlag(int serviceId)
        {
            DataTable dataSource = ClassBindingSource.DataSource as DataTable;
            if (!(serviceId > 0 && dataSource != null) || !dataSource.Columns.Contains("HasProperty"))
                return;
            DataTable dataTable = C.search("", -1, -1, -1, serviceId, -1);
            int count = dataTable?.Rows?.Count ?? 0;
            if (count <= 0 || !dataTable.Columns.Contains("HasProperty"))
                return;

            object row1 = dataTable.Rows[0]["HasProperty"];
            foreach (object obj in (InternalDataCollectionBase)dataSource.Rows)
            {
                DataRow currentRow = (DataRow)obj;
                // Rows are only written when the value really differs. This avoids change
                // notifications and repaints for rows that already hold the new flag.
                if (currentRow.RowState != DataRowState.Deleted && Convert.ToInt32(currentRow["id"]) == serviceId && !object.Equals(currentRow["HasProperty"], row1))
                    currentRow["HasProperty"] = row1;
            }
        }

        /// <summary>
        /// Same refresh as UpdateRow, with no exception handling and with a forced reset of the
        /// current item. If the query returns no rows, the reset still happens and the row keeps
        /// its old values.
        /// </summary>
        private void UpdateCurrentRow(int id)
        {
            DataTable dataTable = this.C.search("", -1, -1, -1, id, -1);
            if (dataTable.Rows.Count > 0)
            {
                DataRow row = ((DataRowView)ClassBindingSource.Current).Row;
                DataRow dr = dataTable.Rows[0];
                row.ItemArray = dr.ItemArray.Clone() as object[];
            }
            // Resetting the current item makes the bound controls, such as the description label,
            // read the row values that were just copied in.
            ClassBindingSource.ResetCurrentItem();
        }

        /// <summary>
        /// Switches the grid's choose column, the mapping panel and the not-deleted checkbox to
        /// match the mode. Every mode checks the not-deleted filter, and only Normal leaves that
        /// checkbox visible.
        /// </summary>
        private void RefreshUiBasedFormMode(FrmManageService.ServiceFormMode mode)
        {
            switch (mode)
            {
                case ServiceFormMode.Normal:
                    dgvData.ShowChooseColumn = true;
                    dgvData.AddSelectUnSelectAllToContextMenu = false;

                    // remove the selected and select all buttons from choose column panel
                    // whether the mode is normal
                    tableLayoutPanel4.Visible = false;
                    chxJustShowIsNotDelete.Checked = true;
                    chxJustShowIsNotDelete.Visible = true;
                    break;
                case ServiceFormMode.MultiSelect:
                    dgvData.ChooseColumnName = "MyChooseColumn";
                    dgvData.ChoosedColumnFieldName = "choosed";
                    dgvData.AddSelectUnSelectAllToContextMenu = true;
                    dgvData.ShowChooseColumn = true;
                    tableLayoutPanel4.Visible = true;
                    chxJustShowIsNotDelete.Checked = true;
                    chxJustShowIsNotDelete.Visible = false;
                    break;
                case ServiceFormMode.OneItemSelect:
                    dgvData.ShowChooseColumn = false;
                    dgvData.AddSelectUnSelectAllToContextMenu = false;
                    tableLayoutPanel4.Visible = false;
                    chxJustShowIsNotDelete.Checked = true;
                    chxJustShowIsNotDelete.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Loads the raste list only. The group list is loaded when the raste selection changes.
        /// </summary>
        private void LoadDataSets()
        {
            cmxRaste.LoadDataSet((object)null, (object)null, false);
        }

        /// <summary>
        /// this method is only used when form is opened to assign selected services
        /// for a selected kala
        /// </summary>
        private void LoadMultiSelctStates()
        {
            // Without kala ids there is nothing to map, so the side grid stays unbound.
            if (KalaIDsList is null) return;

            _selectedHelper.LoadInitialList(C.GetSelectItems(KalaIDsList));
            _selectedServicesBindingSource.DataSource = _selectedHelper.CurrentList;
            dgvSelectedServices.DataSource = _selectedServicesBindingSource;
        }

        /// <summary>
        /// Preselects a property filter and turns off the not-deleted filter. frmManageService_Load
        /// applies _showOnlyNotDeletedOnLoad again, so this must be called before the form loads to
        /// keep that effect.
        /// </summary>
        internal void SetPropertyID(int id)
        {
            CurrentPropertyID = id;
            _showOnlyNotDeletedOnLoad = false;
            chxJustShowIsNotDelete.Checked = _showOnlyNotDeletedOnLoad;
        }

        /// <summary>
        /// A null table is ignored and the previous data stays bound. After rebinding, the current
        /// position moves to the last row.
        /// </summary>
        public void FillBindingSource(DataTable cs)
        {
            if (cs != null)
            {
                this.ClassBindingSource.DataSource = cs;
                this.ClassBindingSource.ResetBindings(false);
                this.ClassBindingSource.MoveLast();
            }
        }

        /// <summary>
        /// Returns the ID of the current item, whether it is a DataRowView or a serviceClass, and
        /// -1 for anything else or for no current item.
        /// </summary>
        private int GetSelectedID()
        {
            int selectedId = -1;
            if (this.ClassBindingSource.Current is DataRowView)
                selectedId = (int)((DataRowView)this.ClassBindingSource.Current)["ID"];
            else if (this.ClassBindingSource.Current is serviceClass)
                selectedId = ((serviceClass)this.ClassBindingSource.Current).ID;
            return selectedId;
        }

        /// <summary>
        /// Builds the child template shown when a service row is expanded. Because its
        /// HierarchyDataProvider is a GridViewEventDataProvider, its rows are not read from
        /// DataSource. Instead they are requested through dgvData_RowSourceNeeded each time a
        /// parent row expands.
        /// </summary>
        private void GeneratePropertiesTemplate()
        {
            this._dgvPropertyTemplate = new GridViewTemplate()
            {
                AllowEditRow = false,
                EnableGrouping = false,
                ShowRowHeaderColumn = false,
                AllowAddNewRow = true,
                NewRowText = " ",
                Caption = "خصوصیات خدمت",
                AllowDeleteRow = true,
                AllowDragToGroup = true
            };

            GridViewTextBoxColumn idColumn = new GridViewTextBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "id",
                HeaderText = "#",
                Name = "id",
                ReadOnly = true
            };
            GridViewTextBoxColumn kalaIdColumn = new GridViewTextBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "kalaId",
                HeaderText = "kalaId",
                IsVisible = false,
                Name = "kalaId"
            };
            GridViewTextBoxColumn nameColumn = new GridViewTextBoxColumn()
            {
                EnableExpressionEditor = false,
                FieldName = "name",
                HeaderText = "عنوان خصوصیت",
                Name = "name",
                Width = 174
            };
            // A button column whose text and visibility are set in DgvData_CellFormatting, and
            // whose click is handled in DgvData_CellClick.
            GridViewCommandColumn changePriority = new GridViewCommandColumn()
            {
                EnableExpressionEditor = false,
                Name = "changePriority",
                Width = 150
            };
            this._dgvPropertyTemplate.Columns.AddRange((GridViewDataColumn)idColumn, (GridViewDataColumn)kalaIdColumn,
                (GridViewDataColumn)nameColumn, (GridViewDataColumn)changePriority);
            this._dgvPropertyTemplate.HierarchyDataProvider =
                (GridViewHierarchyDataProvider)new GridViewEventDataProvider(_dgvPropertyTemplate);
            this._dgvPropertyTemplate.DataSource =
                new List<BELNOREL.ChapyarBT.BUS.objectPropertyClass>();
            this.dgvData.MasterTemplate.Templates.Add(this._dgvPropertyTemplate);
            this.dgvData.MasterTemplate.ShowChildViewCaptions = true;
        }

        /// <summary>
        /// Fills the property filter with all properties, with a "---" entry of ID -1 first, so
        /// that choosing nothing means no property filter.
        /// </summary>
        private void FilProperty()
        {
            objectPropertyClass objectPropertyClass = new objectPropertyClass();
            List<objectPropertyClass> list = objectPropertyClass.getList(objectPropertyClass.select(false, true));
            list.Insert(0, new objectPropertyClass() { ID = -1, NAME = "---" });
            cmxProperty.ValueMember = "ID";
            cmxProperty.DisplayMember = "NAME";
            cmxProperty.DataSource = list;
        }

        /// <summary>
        /// Order matters here. The grid layout is restored first, then the mode is applied, the
        /// raste list loaded, the presets applied and the filter set. Only after that does Search
        /// run. Column tags are built after the search, and column visibility and the warning come
        /// last. If either access check fails, or any step throws, the form is closed.
        /// </summary>
        private void frmManageService_Load(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Show, true) ||
                    !AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Service, false))
                {
                    SafeClose();
                    return;
                }

                this.dgvData.LoadLayout("");
                RefreshUiBasedFormMode(CurrentFormMode);
                LoadDataSets();
                InitControls();

                // Applies either the default true or the false left by SetPropertyID, undoing the
                // check forced by RefreshUiBasedFormMode.
                chxJustShowIsNotDelete.Checked = _showOnlyNotDeletedOnLoad;
                
                if (CurrentFormMode == ServiceFormMode.MultiSelect)
                {
                    LoadMultiSelctStates();
                }

                Search();
                for (int i = 0; i < dgvData.Columns.Count; i++)
                {
                    var column = dgvData.Columns[i];
                    // The tag is the column name without underscores. For example, "GROUP_NAME"
                    // becomes "GROUPNAME". dgvData_CellEndEdit passes this tag to updateColumn as
                    // the database column name, and returns without saving when a column has no
                    // tag.
                    column.Tag = column.Name.Replace("_", "");
                }

                accessGroupUtils.setColumnVisible(-1, this.Name, this.dgvData, mainDataBase.GlobalUserID);
                // With two or more kala ids, a change affects all of them, so the warning panel is
                // shown and the choose column gets a third, mixed state.
                if (KalaIDsList is not null && KalaIDsList.Count > 1)
                {
                    // ایجاد یک پیام هشدار در صورتی که بیش از یک مورد از پست منتخب شده باشد
                    ShowHideWarningMessageInMultiRefID(true, KalaIDsList.Count);
                }
                else
                    ShowHideWarningMessageInMultiRefID(false,0);

                // Cleared after loading so that the close prompt only reacts to changes the user
                // makes from here on.
                IsChanged = false;

                MyToolTip.SetToolTip(this.btnUpPriority, "تغییر اولویت نمایش یک عدد به بالا");
                MyToolTip.SetToolTip(this.btnDownPriority, "تغییر اولویت نمایش یک عدد به پایین");
                MyToolTip.SetToolTip(this.btnGoToFirst, "تغییر اولویت نمایش به اولین");
                MyToolTip.SetToolTip(this.btnGoToLast, "تغییر اولویت نمایش به آخرین");
                MyToolTip.SetToolTip(this.btnSortPriority, "مرتب‌سازی خدمات بر اساس اولویت");
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, true, "");
                this.SafeClose();
            }
        }

        /// <summary>
        /// Shows or hides the red warning panel and switches the choose column between two and
        /// three states to match. For example, 3 kala ids put the number 3 in both places in the
        /// text. The text is rebuilt even when the panel is hidden.
        /// </summary>
        private void ShowHideWarningMessageInMultiRefID(bool show, int count)
        {
            pnlWarning.Visible = show;
            lblWarning.Text = string.Format("هشدار : شما تعداد {0} کالا را انتخاب کرده اید . تمامی تغییرات اعمال شده بر روی تمامی این {1} کالا اعمال می شود . {2}*مربع تیک‌دار به معنی انتخاب می‌باشد، مربع خالی به معنی عدم انتخاب و مربع توپر به معنی باقی ماندن به حالت قبلی است.*", count,count,Environment.NewLine);
            if (show)
                dgvData.ThreeStateChooseColumn = true;
            else
                dgvData.ThreeStateChooseColumn = false;
        }

        /// <summary>
        /// Supplies child rows for an expanded service. It reads the parent's ID, lists the
        /// properties attached to that service, and writes each property's name and id plus the
        /// service id into the kalaId cell. That kalaId cell is what the changePriority button
        /// later reads. Only the property template, matched by caption, is filled.
        /// </summary>
        private void dgvData_RowSourceNeeded(object sender, GridViewRowSourceNeededEventArgs e)
        {
            int serviceId = (e.ParentRow.DataBoundItem as DataRowView)["ID"].ToInt();
            if (e.Template.Caption == _dgvPropertyTemplate.Caption)
            {
                List<BELNOREL.ChapyarBT.BUS.objectPropertyClass> objectPropertyClassList = new List<BELNOREL.ChapyarBT.BUS.objectPropertyClass>();
                using (BELNOREL.ChapyarBT.BUS.objectPropertyClass objectPropertyClass = new BELNOREL.ChapyarBT.BUS.objectPropertyClass())
                {
                    foreach (BELNOREL.ChapyarBT.BUS.objectPropertyClass objectProperty in objectPropertyClass.getList(objectPropertyClass.selectOfRefTypeRefID(refTypeEnum.service, serviceId)))
                    {
                        GridViewRowInfo row = e.Template.Rows.NewRow();
                        row.Cells["Name"].Value = objectProperty.NAME;
                        row.Cells["id"].Value = objectProperty.ID;
                        row.Cells["kalaId"].Value = serviceId;
                        e.SourceCollection.Add(row);
                    }
                }
            }
        }

        private void frmManageService_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the grid layout that frmManageService_Load restores with LoadLayout.
            this.dgvData.SaveLayout("");
        }

        /// <summary>
        /// Opens the service editor with the same presets as this form. On submit, it fetches the
        /// new service and appends it to the bound table without re-running the search, so it
        /// appears even if it does not match the current filters.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (FrmService frmService = new FrmService())
            {
                frmService.LoadRasteID = this.LoadRasteID;
                frmService.LoadGroupID = this.LoadGroupID;
                frmService.EnableRaste = this.EnableRaste;
                frmService.EnableGroups = this.EnableGroups;
                frmService.ShowDialog();
                if (frmService.Submitted)
                {
                    DataTable dataTable1 = this.C.search("", -1, -1, -1, frmService.ID, -1);
                    if (dataTable1.Rows.Count > 0)
                    {
                        DataTable dataTable2 = (DataTable)this.ClassBindingSource.DataSource;
                        DataRow dr = dataTable1.Rows[0];
                        dataTable2.Rows.Add(dr.ItemArray.Clone() as object[]);
                    }
                }
            }
        }

        /// <summary>
        /// Soft delete: checks delete access, reloads the service into C, refuses when CAN_DELETE
        /// is false, asks for confirmation, and then sets ISDELETED. The row is only removed from
        /// the grid while the not-deleted filter is checked; otherwise it stays in the list.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Deletes, mainDataBase.GlobalUserID, true) || ClassBindingSource.Current == null)
                return;
            int selectedId = this.GetSelectedID();
            if (!this.C.select(selectedId, true, false))
                return;
            if (!this.C.CAN_DELETE)
            {
                tools.showMessageBox("خطا", "این خدمت را نمی‌توانید حذف کنید", false, "",
                    RightToLeft.Yes, new RightToLeft?(), null);
            }
            else
            {
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false, "", RightToLeft.Yes,
                    new RightToLeft?(), null) != DialogResult.Yes)
                    return;
                this.C.updateColumn(selectedId, serviceEnum.ISDELETED.ToString(), (object)true, false);
                if (!this.chxJustShowIsNotDelete.Checked)
                    return;
                this.ClassBindingSource.RemoveCurrent();
            }
        }

        /// <summary>
        /// Opens the editor for the current service and, if it was submitted, refreshes that row in
        /// place.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (this.ClassBindingSource.Current == null)
                return;
            int selectedId = this.GetSelectedID();
            using (FrmService frmService = new FrmService())
            {
                frmService.ID = selectedId;
                frmService.ShowDialog();
                if (!frmService.Submitted)
                    return;
                this.UpdateRow(frmService.ID);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Search();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys before the focused control. The checks run
        /// in order, so the Ctrl+Alt+W branch is tested before the plain Insert, Delete and F2
        /// checks.
        /// </summary>
        private void frmManageService_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape clears the search box and searches again when the box has focus; otherwise it
            // closes the form.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                if (this.txtSearch.Focused)
                {
                    this.txtSearch.Text = "";
                    this.Search();
                }
                else
                    this.Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                if (!this.txtSearch.Focused)
                    return;
                this.Search();
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                this.txtSearch.Focus();
                this.txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                BELNOREL.ChapyarBT.BUS.accessGroupUtils.writeColumnsData(this.Name, this.dgvData, "مدیریت خدمات", "خدمات");
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e) && !txtSearch.Focused)
            {
                btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                // Ctrl+F2 saves the mapping only when its button is visible and enabled, which
                // means MultiSelect mode. Plain F2 edits the current service.
                if (e.Control)
                {
                    if (btnSaveMappedServices.Visible && btnSaveMappedServices.Enabled)
                        btnSaveMappedServices.PerformClick();
                }
                else
                    btnEdit_Click(null, null);
            }
            else if ( KeyTools.IsControlKey(Keys.P, e) )
            {
                btnPrint_Click(null, null);
            }
            else if ( KeyTools.IsControlAltKey(Keys.C, e) )
            {
                btnCopyService_Click(null, null);
            }
        }

        private void dataListView1_ItemActivate(object sender, EventArgs e)
        {
            this.btnEdit_Click((object)null, (EventArgs)null);
        }

        /// <summary>
        /// Double-clicking the hidden PRIORITY column only shows a hint, because priorities change
        /// through the buttons. In OneItemSelect mode, a double-click anywhere copies the current
        /// service's id, raste and group into the public Selected* fields and closes the form.
        /// </summary>
        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row is GridViewDataRowInfo)
            {
                if (e.Column.Name == "PRIORITY")
                {
                    new ToastManager().DisplayToastNotification(ToastNotificationType.Info, "پیام", "لطفا برای تغییر اولویت از دکمه‌های پایین استفاده کنید.",
                        (Form)this, 3000, 2);
                }
            }

            if (CurrentFormMode == ServiceFormMode.OneItemSelect)
            {
                if (ClassBindingSource.Current != null)
                {
                    var serviceID = -1;

                    if (ClassBindingSource.Current is DataRowView)
                    {
                        SelectedID = GetSelectedID();
                        // These casts assume the RASTE and groupID columns hold non-null int
                        // values.
                        SelectedRasteID = (int)((DataRowView)ClassBindingSource.Current)["RASTE"];
                        SelectedGroupID = (int)((DataRowView)ClassBindingSource.Current)["groupID"];
                    }
                    else if (ClassBindingSource.Current is serviceClass)
                    {
                        SelectedID = ((serviceClass)ClassBindingSource.Current).ID;
                        SelectedRasteID = ((serviceClass)ClassBindingSource.Current).RASTE;
                        SelectedGroupID = ((serviceClass)ClassBindingSource.Current).GROUP_ID;
                    }

                    Close();
                }
            }

            return;
        }

        /// <summary>
        /// A finished edit of an ordinary column is written straight to the database using the
        /// column's tag as the column name, and the row is then re-queried. The choose column and
        /// IS_ONLINE are handled elsewhere.
        /// </summary>
        private void dgvData_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (this.ClassBindingSource.Current != null)
            {
                if (e.Column.Name != dgvData.ChooseColumnName && e.Column.Name != "IS_ONLINE")
                {
                    if (e.Column.Tag == null)
                        return;
                    int id = this.GetSelectedID();
                    serviceClass serviceClass = new serviceClass();
                    serviceClass.updateColumn(id, e.Column.Tag.ToString(), e.Value, false);
                    this.UpdateRow(id);
                }
                else if (e.ColumnIndex == 0 && e.Value == null)
                {
                    int serviceID = e.Row.Cells["id"].Value.ToInt();
                    MultiSelectItem multiSelectItem = _selectedHelper.CurrentList.FirstOrDefault<MultiSelectItem>(p => p.ID == serviceID);
                    if (multiSelectItem != null && multiSelectItem.UseInAllRecord)
                    {
                        e.Row.Cells[0].Value = false;
                    }
                }
            }
        }

        /// <summary>
        /// Pastes the copied details onto the current service in the background. Two conflicts are
        /// checked first. If advanced (interval) pricing is requested and the target already has
        /// it, the user is told, and the paste stops only when that was the only option chosen. If
        /// combined pricing exists on both services, the user must agree to delete the target's
        /// before the paste goes on.
        /// </summary>
        private void btnPastKalaDetail_Click(object sender, EventArgs e)
        {
            if (_currentClipBorad == null)
            {
                return;
            }

            int id = GetSelectedID();
            BELNOREL.ChapyarBT.BUS.kalaClass c = new BELNOREL.ChapyarBT.BUS.kalaClass();
            if (_currentClipBorad.CopyIntervalPricing)
            {
                BELNOREL.ChapyarBT.BUS.IntervalPricingClass intervalPricingClass = new BELNOREL.ChapyarBT.BUS.IntervalPricingClass();
                if (intervalPricingClass.CheckHasIntervalPricing(refTypeEnum.service, id))
                {
                    toolsSpace.tools.showMessageBox("پیام", "این سرویس دارای قیمت دهی پیشرفته بوده وامکان کپی  قیمت دهی پیشرفته بر روی آن نمی باشد", false, "", RightToLeft.Yes, null, null);
                    if (_currentClipBorad.OnlyCopyAdvancedPricingIsChecked())
                    {
                        return;
                    }
                }
            }

            if (_currentClipBorad.CopyCombinedPricing)
            {
                var combinedBus = new CombinedPropertyBus();
                var z = combinedBus.GetByRefIDRefType(id, (int)refTypeEnum.service);
                var x = combinedBus.GetByRefIDRefType(_currentClipBorad.RefID, (int)refTypeEnum.service);
                if (z != null && z.Any() && x != null && x.Any())
                {
                    if (toolsSpace.tools.showMessageBox("سوال", "برای این خدمت قبلا قیمت دهی مبتنی بر خصوصیت تعریف شده است. در صورت ادامه اطلاعات قبلی حذف و اطلاعات جدید بر روی آن کپی می شود . آیا مایل به ادامه می باشید؟", false, "", RightToLeft.Yes, null, null) == DialogResult.Yes)
                    {
                        combinedBus.DeleteByRefIDRefType(id, (int)refTypeEnum.service);
                    }
                    else return;
                }
            }

            Cursor.Current = Cursors.WaitCursor;
            radWaitingBar1.Visible = true;
            radWaitingBar1.StartWaiting();
            // The worker returns true or false instead of throwing. The completion callback runs
            // only while the form is still alive, hides the spinner, refreshes HasProperty for the
            // target and shows a success or error toast.
            _bgwHelper.GetBackGroundWorker(() =>
                {
                    try
                    {

                        c.KalaInsertRelatedStuff(id, true, BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, refTypeEnum.service, _currentClipBorad.RefID, _currentClipBorad.CopytableProperty, _currentClipBorad.CopyIntervalPricing, false, _currentClipBorad.CopyCombinedPricing, _currentClipBorad.CopyMapingProperty);
                        return true;
                    }
                    catch (Exception exception)
                    {
                        return false;
                    }
                },
                (result, wrk) =>
                {
                    if (Disposing || IsDisposed)
                        return;

                    radWaitingBar1.Visible = false;
                    if (result is bool success)
                    {
                        Cursor.Current = Cursors.Default;
                        if (success)
                        {
                            RefreshHasPropertyFlag(id);
                            _toastHelper.DisplayToastNotification(ToastNotificationType.Success, "پیام", "کپی با موفقیت انجام شد",
                                this, 3000, 3);
                        }
                        else
                            _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "خطا در عملیات کپی"
                                , this, 3000, 3);
                    }
                }).RunWorkerAsync();
        }

        /// <summary>
        /// Rebuilds the context menu for data cells. It adds a separator, "copy details", "paste
        /// details" when something is copied, restore and permanent delete for soft-deleted rows,
        /// and finally "copy service". The IS_DELETED cast assumes the grid is bound to a
        /// DataTable.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                RadMenuItem radMenuItem1 = new RadMenuItem();
                radMenuItem1.Text = "حذف کامل";
                radMenuItem1.Click += new EventHandler(btnDeleteFromTrash_Click);
                radMenuItem1.Image = (Image)Properties.Resources.delete4;
                RadMenuItem radMenuItem2 = new RadMenuItem();
                radMenuItem2.Text = "بازگردانی";
                radMenuItem2.Click += new EventHandler(btnRestore_Click);
                radMenuItem2.Image = (Image)Properties.Resources.restore_20x20_1;
                RadMenuItem radMenuItem3 = new RadMenuItem();
                radMenuItem3.Text = "کپی خدمت";
                radMenuItem3.HintText = "Ctrl + Alt + C";
                radMenuItem3.Click += new EventHandler(btnCopyService_Click);
                radMenuItem3.Image = (Image)Properties.Resources.copy1;
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Add(new SeparatorElement());

                RadMenuItem radMenuItem5 = new RadMenuItem();
                radMenuItem5.Text = "کپی جزییات";
                radMenuItem5.HintText = "Ctrl + Shift + C";
                radMenuItem5.Click += new EventHandler(btnCopyKalaDetail_Click);
                radMenuItem5.Image = (Image)Properties.Resources.copy1;
                e.ContextMenu.Items.Add((RadItem)radMenuItem5);
                if (this._currentClipBorad != null)
                {
                    RadMenuItem radMenuItem6 = new RadMenuItem();
                    radMenuItem6.Text = "چسباندن جزییات";
                    radMenuItem6.HintText = "Ctrl + Shift + V";
                    radMenuItem6.Click += new EventHandler(btnPastKalaDetail_Click);
                    radMenuItem6.Image = (Image)Properties.Resources.copy1;
                    e.ContextMenu.Items.Add((RadItem)radMenuItem6);
                }

                bool isDeleted = (bool)((DataRowView)ClassBindingSource.Current)["IS_DELETED"];
                if (isDeleted)
                {
                    e.ContextMenu.Items.Add((RadItem)radMenuItem2);
                    e.ContextMenu.Items.Add((RadItem)radMenuItem1);
                    e.ContextMenu.Items.Add(new SeparatorElement());
                }

                e.ContextMenu.Items.Add((RadItem)radMenuItem3);
            }
        }

        /// <summary>
        /// Records the current service as the copy source and asks which details to copy.
        /// Cancelling clears the clipboard, so no paste item is offered afterwards.
        /// </summary>
        private void btnCopyKalaDetail_Click(object sender, EventArgs e)
        {
            if (this.ClassBindingSource.Current == null)
                return;
            if (_currentClipBorad == null)
            {
                this._currentClipBorad = new FrmManageKala.CopyInfo();
            }

            this._currentClipBorad.RefID = this.GetSelectedID();
            using (frmCopyDetailSelect frmCopyDetailSelect = new frmCopyDetailSelect())
            {
                frmCopyDetailSelect.Open(refTypeEnum.service);
                if (frmCopyDetailSelect.ShowDialog() == DialogResult.OK)
                {
                    _currentClipBorad.CopyCombinedPricing = frmCopyDetailSelect.CopyCombinedPricing;
                    _currentClipBorad.CopyIntervalPricing = frmCopyDetailSelect.CopyIntervalPricing;
                    _currentClipBorad.CopytableProperty = frmCopyDetailSelect.CopytableProperty;
                    _currentClipBorad.CopyMapingProperty = frmCopyDetailSelect.CopyMapingProperty;

                }
                else
                {
                    _currentClipBorad = null;
                }
            }
        }

        /// <summary>
        /// Permanent delete inside a transaction. The grid row is removed only when the delete ran
        /// and the transaction was completed; on an error the user is told and the row stays.
        /// </summary>
        private void btnDeleteFromTrash_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ توجه کنید که این عمل غیرقابل بازگشت هست", false, "", RightToLeft.Yes, new RightToLeft?(), null) != DialogResult.Yes)
                return;
            bool deleted = false;
            using (TransactionScope transaction = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, new TimeSpan()))
            {
                try
                {
                    new serviceClass().delete(GetSelectedID(), false);
                    transaction.Complete();
                    deleted = true;
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageService, BELNOREL.ExceptionHandling.subErrors.btnDeleteFromTrash_Click, ex, true, "", false, "", null, null);
                    tools.showMessageBox("خطا", "خطا در حذف خدمت، لطفا دوباره امتحان کنید", false, "", RightToLeft.Yes, new RightToLeft?(), null);
                }
            }
            if (!deleted)
                return;
            ClassBindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Clears ISDELETED, then refreshes the current row so that dgvData_RowFormatting stops
        /// painting it as deleted.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            int selectedId = this.GetSelectedID();
            this.C.updateColumn(selectedId, serviceEnum.ISDELETED.ToString(), (object)false, false);
            this.UpdateCurrentRow(selectedId);
        }

        /// <summary>
        /// Opens the editor in copy mode from the current service and appends the new service to
        /// the bound table. If adding the row throws, the whole search is run again instead.
        /// </summary>
        private void btnCopyService_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current == null)
                return;
            int copyId = this.GetSelectedID();
            using (FrmService frmService = new FrmService())
            {
                frmService.CopyID = copyId;
                frmService.CopyMode = true;
                frmService.ShowDialog();
                if (frmService.Submitted)
                {
                    int id = frmService.ID;
                    DataTable dataTable1 = this.C.search("", -1, -1, -1, id, -1);
                    if (dataTable1.Rows.Count > 0)
                    {
                        DataTable dataTable2 = (DataTable)ClassBindingSource.DataSource;
                        DataRow dr = dataTable1.Rows[0];
                        try
                        {
                            dataTable2.Rows.Add(dr.ItemArray.Clone() as object[]);
                        }
                        catch (Exception ex)
                        {
                            this.btnSearch.PerformClick();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Searches again first so that the printout reflects the current filters, then checks
        /// print access. The search text, if any, is passed to the report as a header line.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Search();
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Prints, mainDataBase.GlobalUserID, true))
                return;
            string searchText = "";
            if (txtSearch.Text != "")
                searchText = searchText + "متن جستجو: \"" + this.txtSearch.Text + "\" // ";
            ReportProvider.preparePrintTable(this.ClassBindingSource, this.dgvData, "گزارش خدمات", searchText);
        }

        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.Up_Priority);
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.Down_Priority);
        }

        /// <summary>
        /// Throws away any column sort the user applied and goes back to ascending PRIORITY, the
        /// order the priority buttons work on.
        /// </summary>
        private void btnSortPriority_Click(object sender, EventArgs e)
        {
            this.dgvData.SortDescriptors.Clear();
            this.dgvData.SortDescriptors.Add("PRIORITY", ListSortDirection.Ascending);
        }

        /// <summary>
        /// Opens property selection for services in general (id -1), after checking show access and
        /// the temporary fiscal-year lock. The properties already linked to services are
        /// preselected, and the grid is searched again after OK.
        /// </summary>
        private void BtnAddProperty_Click(object sender, EventArgs e)
        {
            try
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Show, false))
                    return;
                if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.frmManageService, accessTypeEnum.Edits))
                {
                    tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes, new RightToLeft?(), null);
                    return;
                }
                using (FrmManageObjectProperty frmManageObjectProperty = new FrmManageObjectProperty(refTypeEnum.service, -1, true))
                {
                    tablePropertyClass tablePropertyClass = new tablePropertyClass();
                    try
                    {
                        tablePropertyClass.openConnection();
                        List<tablePropertyClass> list = tablePropertyClass.getList(tablePropertyClass.selectWithRefType(refTypeEnum.service, -1, false), true);
                        frmManageObjectProperty.SelectedPropertyIDs = list.Select(x => x.PROPERTY_ID).ToList<int>();
                    }
                    finally
                    {
                        tablePropertyClass.closeConnection();
                    }
                    if (frmManageObjectProperty.ShowDialog() == DialogResult.OK)
                        this.Search();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.frmManageService, BELNOREL.ExceptionHandling.subErrors.btnAddProperty_Click, ex, true, "", false, "", null, null);
            }
        }

        private void DgvData_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Simple pricing needs at least one ticked row, and it receives all ticked ids.
        /// </summary>
        private void MnuSimplePricing_Click(object sender, EventArgs e)
        {
            if (this.dgvData.ChoosedIDs.Any<int>())
            {
                using (frmManagePriceGroups frmManagePriceGroups = new frmManagePriceGroups(false))
                {
                    frmManagePriceGroups.Init(refTypeEnum.service, this.dgvData.ChoosedIDs);
                    frmManagePriceGroups.ShowDialog();
                }
            }
            else
            {
                tools.showMessageBox("خطا", "شما هیچ سطری را انتخاب نکرده‌اید", false, "", RightToLeft.Yes, new RightToLeft?(), null);
            }
        }

        private void MnuAdvancedPricing_Click(object sender, EventArgs e)
        {
            if (this.dgvData.ChoosedIDs.Any<int>())
            {
                using (FrmAdvancedPricingMultiGroups advancedPricingMultiGroups = new FrmAdvancedPricingMultiGroups())
                {
                    advancedPricingMultiGroups.Init(refTypeEnum.service, this.dgvData.ChoosedIDs, new int?());
                    advancedPricingMultiGroups.ShowDialog();
                }
            }
            else
            {
                tools.showMessageBox("خطا", "شما هیچ سطری را انتخاب نکرده‌اید", false, "", RightToLeft.Yes, new RightToLeft?(), null);
            }
        }

        /// <summary>
        /// Opens property-based pricing for one service. It needs show access and an unlocked
        /// fiscal year, and it refuses when the service has no properties attached.
        /// </summary>
        private void ShowCombinedpricingForm(int id)
        {
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageService, accessTypeEnum.Show, false))
                return;

            if (AccYearConclusionHelper.IsTemporaryConclusionMutationLocked(programPartsEnum.frmManageService, accessTypeEnum.Edits))
            {
                tools.showMessageBox("خطا", "سال مالی فعلی به صورت موقت بسته شده است. امکان ثبت، ویرایش یا حذف در این بخش وجود ندارد.", false, "", RightToLeft.Yes, new RightToLeft?(), null);
                return;
            }

            using (FrmCombinedProperty frmCombinedProperty = new FrmCombinedProperty())
            {
                objectPropertyClass objectPropertyClass = new objectPropertyClass();
                List<objectPropertyClass> objectPropertyClassList =
                    objectPropertyClass.getList(objectPropertyClass.selectOfRefTypeRefID(refTypeEnum.service, id));
                if (!objectPropertyClassList.Any<objectPropertyClass>())
                {
                    tools.showMessageBox("خطا", "برای رکوردهای انتخاب شده هیچ خصوصیتی تعریف نشده است. ابتدا می بایست خصوصیات مرتبط را انتخاب نمایید", false,
                        "", RightToLeft.Yes, new RightToLeft?(), null);
                }
                else
                {
                    frmCombinedProperty.Open(refTypeEnum.service, id);
                    frmCombinedProperty.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Needs the CombinedPricing module and at least one ticked row. The pricing form then
        /// opens for the current row's id, not for the ticked ids.
        /// </summary>
        private void MnuPropertyPricing_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.CombinedPricing))
            {
                int num = (int)tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false, "", RightToLeft.Yes, new RightToLeft?(), (KeyEventHandler)null);
            }
            else if (this.dgvData.ChoosedIDs.Any<int>())
            {
                this.ShowCombinedpricingForm(this.GetSelectedID());
            }
            else
            {
                tools.showMessageBox("خطا", "شما هیچ سطری را انتخاب نکرده‌اید", false, "", RightToLeft.Yes, new RightToLeft?(), null);
            }
        }

        /// <summary>
        /// Row elements are reused while scrolling, so locally set styles are reset first. Without
        /// the reset, a row reusing an element could keep another row's pink fill. Only unselected
        /// data rows whose isDeleted cell is true get the (255,192,192) fill and a bold font.
        /// </summary>
        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.FontProperty, ValueResetFlags.Local);
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo) || e.RowElement.IsSelected)
                return;
            bool isDeleted = Convert.ToBoolean(e.RowElement.RowInfo.Cells["isDeleted"]?.Value ?? (object)false);
            if (!isDeleted)
                return;
            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = GradientStyles.Solid;
            e.RowElement.BackColor = Color.FromArgb(byte.MaxValue, 192, 192);
            e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Cell elements are also reused, so each command and image cell is set up again on every
        /// format pass.
        /// </summary>
        private void DgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                if (e.Column.Name == "Serviceobjectproperty")
                {
                    GridCommandCellElement element = e.CellElement as GridCommandCellElement;
                    element.CommandButton.Enabled = true;
                    element.CommandButton.Text = "ثبت خصوصیات";
                }
                else if (e.Column.Name == "ServicesExpand")
                {
                    GridCommandCellElement element = e.CellElement as GridCommandCellElement;
                    element.CommandButton.Enabled = true;
                    element.CommandButton.Text = "مشخصات بیشتر";
                    element.CommandButton.Image = Properties.Resources.general_detail_16x16_1;
                    element.CommandButton.ImageAlignment = ContentAlignment.MiddleLeft;
                    element.CommandButton.TextImageRelation = TextImageRelation.ImageBeforeText;
                }
                else if (e.Column.Name == "changePriority")
                {
                    GridCommandCellElement element = e.CellElement as GridCommandCellElement;
                    element.CommandButton.Text = "برای تغییر اولویت کلیک کنید";
                    element.CommandButton.Image = null;
                    // Only the last child row of an expanded service shows the priority button.
                    // The result is one button per property list, not one per property.
                    if (e.Row.Index == e.Row.Parent.ChildRows.Count - 1)
                        element.Visibility = ElementVisibility.Visible;
                    else
                        element.Visibility = ElementVisibility.Hidden;
                }
                else if (e.Column.Name == "HasPropertyImage")
                {
                    // The image is cleared before it is set again, so a reused cell does not keep
                    // the icon of a service that has properties.
                    e.CellElement.ResetValue(LightVisualElement.ImageProperty,ValueResetFlags.Local);

                    var hasProperty = false;
                    if (e.Row.Cells["HasProperty"].Value != DBNull.Value)
                        hasProperty = Convert.ToBoolean(e.Row.Cells["HasProperty"].Value ?? false);

                    if (hasProperty)
                    {
                        e.CellElement.Image = Properties.Resources.property16;
                        
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// IS_ONLINE changes are saved at once as the Online or Normal enum value, and the row is
        /// then refreshed. In MultiSelect mode, toggling the choose column changes the mapping list
        /// and marks the form as changed.
        /// </summary>
        private void dgvData_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Column.Name == serviceEnum.isOnline.ToString())
                {
                    var currentId = GetSelectedID();
                    kalaOrServiceTypeEnum enumOperator = Convert.ToBoolean(e.Value) ? kalaOrServiceTypeEnum.Online : kalaOrServiceTypeEnum.Normal;
                    serviceClass c = new serviceClass();
                    c.select(currentId, true, false);
                    c.updateColumn(currentId, serviceEnum.isOnline.ToString(), (object)(int)enumOperator, false);
                    UpdateCurrentRow(currentId);
                }
                else if (dgvData.ShowChooseColumn && CurrentFormMode == ServiceFormMode.MultiSelect && e.Column.Name == dgvData.ChooseColumnName)
                {
                    DataRow row = (e.Row.DataBoundItem as DataRowView).Row;
                    // اگر مورد مورد نظر قبلا در لیست وجود داشت و با این حال تیک " گزینه هنگام انتخاب به این خدمت اختصاص داده شود؟ " دوباره تیک خورده باشد
                    if (this._selectedServicesBindingSource.OfType<serviceClass>().Any<serviceClass>(x => x.ID == int.Parse(row["id"].ToString())) && e.Value != null && bool.Parse(e.Value.ToString()))
                        return;
                    serviceClass currentRow = new serviceClass()
                    {
                        ID = int.Parse(row["id"].ToString()),
                        NAME = row["name"].ToString(),
                        Priority = int.MaxValue
                    };
                    IsChanged = true;
                    // A true value adds the service for all records. Both false and the mixed null
                    // state remove the first matching item from the list.
                    if (e.Value != null && bool.Parse(e.Value.ToString()))
                    {
                        MultiSelectItem multiSelectItem = new MultiSelectItem();
                        multiSelectItem.ID = currentRow.ID;
                        multiSelectItem.Title = currentRow.NAME;
                        multiSelectItem.Priority = currentRow.Priority;
                        multiSelectItem.UseInAllRecord = true;
                        _selectedHelper.Add(multiSelectItem);
                    }
                    else
                    {
                        List<MultiSelectItem> list = _selectedServicesBindingSource.OfType<MultiSelectItem>().Where<MultiSelectItem>(x => x.ID == currentRow.ID).ToList<MultiSelectItem>();
                        if (list.Count > 0)
                        {
                            this._selectedServicesBindingSource.Remove((object)list[0]);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// Moves the current item of the side grid one place up. The grid's DataSource is switched
        /// away and back again so that it reads the reordered list.
        /// </summary>
        private void btnUpPriorityService_Click(object sender, EventArgs e)
        {
            int position = this._selectedServicesBindingSource.IndexOf(this._selectedServicesBindingSource.Current);
            this._selectedHelper.MoveUP(position);
            this.dgvSelectedServices.DataSource = this._selectedServicesBindingSource.DataSource.GetType();
            this.dgvSelectedServices.DataSource = this._selectedServicesBindingSource;
            IsChanged = true;
        }

        private void btnDownPriorityService_Click(object sender, EventArgs e)
        {
            int position = this._selectedServicesBindingSource.IndexOf(this._selectedServicesBindingSource.Current);
            this._selectedHelper.MoveDown(position);
            this.dgvSelectedServices.DataSource = this._selectedServicesBindingSource.DataSource.GetType();
            this.dgvSelectedServices.DataSource = this._selectedServicesBindingSource;
            IsChanged = true;
        }

        /// <summary>
        /// Sends the whole mapping table for every kala id in KalaIDsList, clears IsChanged, and
        /// sets DialogResult to OK, which closes the modal form. On failure only a toast is shown,
        /// and IsChanged stays set.
        /// </summary>
        private void btnSaveMappedServices_Click(object sender, EventArgs e)
        {
            try
            {
                var table = _selectedHelper.getDataTable();
                C.KalaServiceMap_Upsert(table, KalaIDsList);
                IsChanged = false;
                DialogResult = DialogResult.OK;
            }
            catch (Exception exception)
            {
                _toastHelper.DisplayToastNotification(ToastNotificationType.Error, "خطا", "خطا در عملیات "
                    , this, 3000, 3);
            }
        }

        /// <summary>
        /// When there are unsaved mapping changes, the user is asked whether to save. IsChanged is
        /// cleared before saving so the question is not asked twice.
        /// </summary>
        private void frmManageService_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsChanged)
                if (tools.showMessageBox("سوال", "آیا مایل به ذخیره تغییرات هستید؟", false, "", RightToLeft.Yes, new RightToLeft?(), null) == DialogResult.Yes)
                {
                    IsChanged = false;
                    btnSaveMappedServices_Click(sender,e);
                }
        }

        private void dgvData_CommandCellClick(object sender, GridViewCellEventArgs e)
        {
        }

        private void DgvData_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
           
        }

        private void DgvData_CellValidating(object sender, CellValidatingEventArgs e)
        {
           
        }

        /// <summary>
        /// Redraws a restored row so that its formatting, such as the deleted fill, is applied
        /// again.
        /// </summary>
        private void dgvData_RowRestored(object sender, GridViewRowEventArgs e)
        {
            e.Row.InvalidateRow();
        }

        /// <summary>
        /// Dispatches clicks on the special columns. Header rows and clicks outside any column are
        /// ignored.
        /// </summary>
        private void DgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (!(e.Row is GridViewTableHeaderRowInfo) && e.Column != null)
            {
                if (e.Column.Name == "Serviceobjectproperty")
                {
                    if (!mySettingClass.isModuleActive(ModulesEnum.CombinedPricing))
                    {
                        int num = (int)tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false, "",
                            RightToLeft.Yes, new RightToLeft?(), (KeyEventHandler)null);
                    }
                    else
                    {
                        // This feature checks access to
                        // programPartsEnum.frmManageKhadamat_Kala_Subject rather than to this
                        // form.
                        if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmManageKhadamat_Kala_Subject, accessTypeEnum.Show, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.frmManageKhadamat_Kala_Subject, accessTypeEnum.Service, false))
                            return;

                        int serviceId = 0;
                        // The service id comes from the grid's unique column "id". A missing or
                        // unparsable value leaves it at 0, and nothing is opened.
                        if (dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value != null )
                        {
                            int.TryParse(dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value.ToString(), out serviceId);
                        }
                        if (serviceId > 0)
                        {
                            // Opens property selection for this one service, with its linked
                            // properties preselected (selectWithRefType called with true). After
                            // OK the whole grid is searched again.
                            using (FrmManageObjectProperty frmManageObjectProperty = new FrmManageObjectProperty(refTypeEnum.service, serviceId, true))
                            {
                                tablePropertyClass tablePropertyClass = new tablePropertyClass();
                                try
                                {
                                    tablePropertyClass.openConnection();
                                    List<tablePropertyClass> list = tablePropertyClass.getList(tablePropertyClass.selectWithRefType(refTypeEnum.service, serviceId, true), true);
                                    frmManageObjectProperty.SelectedPropertyIDs = list.Select(x => x.PROPERTY_ID).ToList<int>();
                                }
                                finally
                                {
                                    tablePropertyClass.closeConnection();
                                }

                                if (frmManageObjectProperty.ShowDialog() == DialogResult.OK)
                                    this.Search();
                            }
                        }
                    }
                }
                else if (e.Column.Name == "changePriority")
                {
                    int serviceId = 0;
                    // On a child row, kalaId holds the parent service's id, written there by
                    // dgvData_RowSourceNeeded.
                    if (e.Row.Cells["kalaId"].Value != null)
                    {
                        int.TryParse(e.Row.Cells["kalaId"].Value.ToString(), out serviceId);
                    }
                    if (serviceId > 0)
                    {

                        using (FrmManageObjectProperty frmManageObjectProperty = new FrmManageObjectProperty(refTypeEnum.service, serviceId, true))
                        {
                            tablePropertyClass tablePropertyClass = new tablePropertyClass();
                            try
                            {
                                tablePropertyClass.openConnection();
                                List<tablePropertyClass> list = tablePropertyClass.getList(tablePropertyClass.selectWithRefType(refTypeEnum.service, serviceId, false), true);
                                frmManageObjectProperty.SelectedPropertyIDs = list.Select(x => x.PROPERTY_ID).ToList<int>();
                            }
                            finally
                            {
                                tablePropertyClass.closeConnection();
                            }

                            if (frmManageObjectProperty.ShowDialog() == DialogResult.OK)
                            {
                                // Clearing the child template's data source makes the expanded
                                // property list be rebuilt with the new order.
                                e.Row.ViewTemplate.DataSource = new List<objectPropertyClass>();
                                // مادامی که فرم جستجو را بسته و مجدد باز نکنیم کالایی که قیمت دهی مبتنی بر خصوصیت برای ان تعریف نموده ایم 
                                // همچنان به حالت گزینه بدون قیمت دهی مانده و ذخیره دسترسی ما را به قیمت دهی مبتنی بر خصوصیت مسدود خواهد کرد
                                RefreshHasPropertyFlag(serviceId);
                            }
                        }

                    }
                }
                else if (e.Column.Name == "ServicesExpand")
                {
                    // Expanding a row is what triggers dgvData_RowSourceNeeded to load its
                    // properties.
                    e.Row.IsExpanded = !e.Row.IsExpanded;
                }
                else if (e.Column.Name == "HasPropertyImage")
                {
                    if (!mySettingClass.isModuleActive(ModulesEnum.CombinedPricing))
                    {
                        int num = (int)tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false, "",
                            RightToLeft.Yes, new RightToLeft?(), (KeyEventHandler)null);
                    }
                    else
                    {
                        int serviceId = 0;
                        if (dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value != null)
                        {
                            int.TryParse(dgvData.Rows[e.RowIndex].Cells[dgvData.UniqueColumnName].Value.ToString(), out serviceId);
                        }
                        if (serviceId > 0)
                        {
                     
                            ShowCombinedpricingForm(serviceId);
                        }
                    }
                }
            }
        }

        private void btnGoToFirst_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.Go_To_First);
        }

        private void btnGoToLast_Click(object sender, EventArgs e)
        {
            ChangePriorityByDirection(PriorityDirectionEnum.Go_To_Last);
        }

        /// <summary>
        /// Reloads the group list restricted to the raste that was just selected.
        /// </summary>
        private void cmxRaste_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            this.cmxGroups.LoadDataSet((object)this.cmxRaste.SelectedInt, (object)null, false);
        }

        /// <summary>
        /// Reorders display priority for the current row. It returns at once when no row is
        /// selected. It builds the priority list from the bound table, sorted ascending, and finds
        /// the current row in it. It then lets PriorityManager produce the new order and writes
        /// each returned priority back to its DataRow and to the database, one update per row.
        /// </summary>
        private void ChangePriorityByDirection(PriorityDirectionEnum direction)
        {
            if (dgvData.SelectedRows.Count <= 0)
                return;
            DataTable dataSource = this.ClassBindingSource.DataSource as DataTable;
            List<PriorityItem<DataRow>> list =
                dataSource.GetPriorityItemList("Priority").ToList().OrderBy<PriorityItem<DataRow>, int>(x =>
                    x.Priority).ToList<PriorityItem<DataRow>>();
            int index = list.FindIndex((Predicate<PriorityItem<DataRow>>)(x =>
                x.Item == (this.ClassBindingSource.Current as DataRowView).Row));
            // Bounds check for single steps. With 3 rows, Up at index 0 or Down at index 2 returns
            // without changes. Go_To_First and Go_To_Last are not checked here and reach
            // PriorityManager even at the ends.
            if (index == 0 && direction == PriorityDirectionEnum.Up_Priority ||
                index == dataSource.Rows.Count - 1 && direction == PriorityDirectionEnum.Down_Priority)
                return;
            PriorityManager<PriorityItem<DataRow>> priorityManager =
                new PriorityManager<PriorityItem<DataRow>>();

            BindingList<PriorityItem<DataRow>> currentItem = new BindingList<PriorityItem<DataRow>>(list);
            List<PriorityItem<DataRow>> table;
            if (direction == PriorityDirectionEnum.Up_Priority)
                table = priorityManager.MoveUp(currentItem, index);
            else if (direction == PriorityDirectionEnum.Down_Priority)
                table = priorityManager.MoveDown(currentItem, index);
            else if (direction == PriorityDirectionEnum.Go_To_First)
                table = priorityManager.GoToFirst(currentItem, index);
            else if (direction == PriorityDirectionEnum.Go_To_Last)
                table = priorityManager.GoToLast(currentItem, index);
            else
                throw new ArgumentException("direction was not defined");
            // Both the in-memory row and the database get the new value. The grid's PRIORITY sort
            // therefore shows the new order at once, without another search.
            foreach (PriorityItem<DataRow> dataRow in table)
            {
                dataRow.Item["priority"] = dataRow.Priority;
                C.updateColumn((int)dataRow.Item["id"], "priority",
                    (object)dataRow.Priority, false);
            }
        }
    }
}
