/*
 * Edits interval-based prices for one price group. It uses a grid in which each row is a
 * referenced item (RefID, RefName) and each interval is a decimal column inserted just before the
 * trailing delete column. Init takes a flat list of IntervalPricingClass records, derives the
 * distinct intervals and references from it, builds the columns and rows, and then FillData writes
 * whichever of the four price fields the radio buttons select into the cells. CommitIntervalData
 * reads the cells back into CurrentIntervalPricing, and CommitAllData then builds the reference
 * list and the template header and details that OnSaveComplete subscribers read from the control.
 * LstRanges, LstRef, _dicRows and the grid columns have to change together, which AddRange,
 * AddRecord, DeleteRefID and the context-menu handlers do.
 */
namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.BUS;
    using BELNOREL.ExceptionHandling;
    using BELNOREL.UserControls.InheritedControls;
    using BELNOREL.ChapyarForms.Properties;
    using GalrelorHelper.Business.BusinessObject;
    using ChapyarHelper.ChapyarSystem.Enums;
    using WelsaNex.ValueObject;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Enumerations;
    using Telerik.WinControls.UI;
    using toolsSpace;
    using DataRow = System.Data.DataRow;

    public class UCIntervalPricingNewGrid : UserControl
    {
        /// <summary>
        /// Intervals currently shown as grid columns, kept in insertion order. Each entry's
        /// RelatedColumn is the column that was created for it, so removing an interval means
        /// removing both.
        /// </summary>
        private List<IntervalData> _lstRanges;

        /// <summary>
        /// Flat pricing records, one per reference and interval pair. CommitIntervalData adds
        /// records to this list and removes records from it, and FillData reads from it.
        /// </summary>
        private ObservableCollection<IntervalPricingClass> _currentIntervalPricing;
        /// <summary>
        /// Written into REFT_YPE on new records and into RefType on the StuffPriceTemplateVO list.
        /// </summary>
        private refTypeEnum _currentRefType;

        /// <summary>
        /// مشخص می کند که ردیف مورد نظر بسته به کالا یا ارائه دهنده چه ستونی را باید داشته باشد 
        /// </summary>
        Dictionary<int, GridViewRowInfo> _dicRows = new Dictionary<int, GridViewRowInfo>();

        /// <summary>
        /// References that have ever had a row. Deleted ones stay in the list with IsDeleted set,
        /// so CommitAllData can report them with IsDelete = true.
        /// </summary>
        private List<RefData> _lstRef;
        /// <summary>
        /// Template name, compared in SetTemplateName and CheckTemplateChanged and copied onto
        /// CurrentTemplateInfo.
        /// </summary>
        private string _templateName;

        private MyRadGridView dgvData;
        private BindingSource intervalPricingBindingSource;
        private orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.IntervalPricingTableAdapter intervalPricingTableAdapter;
        private TableLayoutPanel tableLayoutPanel1;
        private RadButton btnAddIntervalPricing;
        private RadCheckBox chxInfinity;
        private farsiTextBox txtToValue;
        private Label lblToValue;
        private farsiTextBox txtFromValue;
        private RadRadioButton rbtnSellPercent;
        private RadRadioButton rbtnSellPrice;
        private RadRadioButton rbtnBuyPercent;
        private Label lblFromValue;
        private RadRadioButton rbtnBuyPrice;
        private RadButton btnSaveAs;
        private FlowLayoutPanel flowLayoutPanel2;
        private FlowLayoutPanel flowLayoutPanel1;
        private IContainer components = null;

        public UCIntervalPricingNewGrid()
        {
            // Builds the designer layout. Init must run afterwards to load ranges, rows and
            // template data.
            this.InitializeComponent();
        }

        /// <summary>
        /// Lazily creates the list, so callers never see null. Max over it still needs a non-empty
        /// list, which GetMaximumRang and HasInfiniteItem handle separately.
        /// </summary>
        private List<IntervalData> LstRanges
        {
            get
            {
                if (_lstRanges == null)
                    _lstRanges = new List<IntervalData>();
                return _lstRanges;
            }

            set { _lstRanges = value; }
        }

        private List<RefData> LstRef
        {
            get
            {
                if (_lstRef == null)
                    _lstRef = new List<RefData>();
                return _lstRef;
            }

            set { _lstRef = value; }
        }
        /// <summary>
        /// Replaced by a fresh copy in Init when a list is passed. Otherwise the existing or lazily
        /// created collection is kept.
        /// </summary>
        public ObservableCollection<IntervalPricingClass> CurrentIntervalPricing
        {
            get
            {
                if (_currentIntervalPricing == null)
                    _currentIntervalPricing = new ObservableCollection<IntervalPricingClass>();
                return _currentIntervalPricing;
            }

            set { _currentIntervalPricing = value; }
        }

        /// <summary>
        /// شماره گروه  
        /// </summary>
        public int CurrentPriceGroupID
        {
            get;

            private set;
        }

        /// <summary>
        /// Set whenever a value, a range, a row or the template name differs from what was loaded.
        /// It is never cleared here.
        /// </summary>
        public bool IsChange { get; set; }

        /// <summary>
        /// -1 means no stored template. CommitAllData then builds a new TemplatePricingVO instead
        /// of loading one through TemplatePricingBus.
        /// </summary>
        public int TemplateID
        {
            get;
            set;
        } = -1;



        public AdvancedPricingTypeEnum CurrentType { get; set; }

        public TemplatePricingVO CurrentTemplateInfo { get; private set; }

        public List<StuffPriceTemplateVO> ListStuffTemplate { get; private set; }

        public event ItemRemoveDelegate OnRemoveItem;

        public event OnSaveCompleteDelegate OnSaveComplete;

        /// <summary>
        /// propagateToOtherGroups is true when the user deletes a row from the grid, and otherwise
        /// whatever the caller of DeleteRefID passes.
        /// </summary>
        public delegate void ItemRemoveDelegate(int refID, bool propagateToOtherGroups);

        public delegate void OnSaveCompleteDelegate(UCIntervalPricingNewGrid uc, bool saveAs);


        /// <summary>
        /// Call once per price group. UpdateInterfaceOption runs first so that ByVolume hides the
        /// from controls before any columns exist. Intervals are added before references so that
        /// FillData can fill every row and column pair. With a null lst, the existing
        /// CurrentIntervalPricing is kept and no columns or rows are added. Example: records (ref
        /// 5, 0–100), (ref 5, 100–∞), (ref 7, 0–100) give two columns and two rows.
        /// </summary>
        public void Init(List<IntervalPricingClass> lst, refTypeEnum refType, int priceGroupID,
            TemplatePricingVO templateInfo, AdvancedPricingTypeEnum type)
        {
            CurrentType = type;
            UpdateInterfaceOption(CurrentType);
            _dicRows = new Dictionary<int, GridViewRowInfo>();
            if (lst != null)
            {
                CurrentIntervalPricing = new ObservableCollection<IntervalPricingClass>();
                foreach (var intervalPricingClass in lst)
                {
                    CurrentIntervalPricing.Add(intervalPricingClass);
                }
            }

            CurrentIntervalPricing.CollectionChanged += CurrentIntervalPricing_CollectionChanged;
            if (templateInfo != null)
            {
                this.TemplateID = templateInfo.ID;
                this._templateName = templateInfo.TemplateName;
            }
            this._currentRefType = refType;
            this.CurrentPriceGroupID = priceGroupID;
            if (lst != null)
            {
                // Distinct by from and to only. In ByVolume, two records for different references
                // with the same volume give one column.
                var intervals = lst.Select(p => new IntervalData(p.FROM_VALUE, p.TO_VALUE, CurrentType)).Distinct(new IntervalData.IntervalComparer()).ToList();
                var refDatas = lst.Select(p => new RefData(p.REF_ID, p.REF_NAME)).Distinct(new RefData.RefComparer()).ToList();
                foreach (var itemRange in intervals)
                {
                    AddRange(itemRange);
                }

                foreach (RefData refData in refDatas)
                {
                    AddRecord(refData.ID, refData.Name);
                }
            }

            // Must come after the AddRange and AddRecord loops: it only writes into rows
            // registered in _dicRows and columns present in LstRanges.
            FillData();
            SetStartRange();
        }

        /// <summary>
        /// Selects each row whose RefID matches and deselects all others, comparing as strings.
        /// </summary>
        public void SelectItem(int refIDParam)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                dgvData.Rows[i].IsSelected = dgvData.Rows[i].Cells["RefID"].Value.ToString() == refIDParam.ToString();
            }
        }

        /// <summary>
        /// Rewrites the ID both in the grid cells and in LstRef, so that later commits attach
        /// records to the new ID.
        /// </summary>
        public void UpdateRefID(int oldRefID, int newRefID)
        {
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["RefID"].Value.ToInt() == oldRefID)
                {
                    dgvData.Rows[i].Cells["RefID"].Value = newRefID;
                }
            }

            foreach (RefData refData in LstRef)
            {
                if (refData.ID == oldRefID)
                    refData.ID = newRefID;
            }
        }

        /// <summary>
        /// ByVolume hides the from field and the infinity box, because each volume column keys only
        /// on its ToValue (see BtnAddIntervalPricing_Click).
        /// </summary>
        private void UpdateInterfaceOption(AdvancedPricingTypeEnum currentType)
        {
            if (currentType == AdvancedPricingTypeEnum.ByVolume)
            {
                this.lblFromValue.Visible = false;
                this.txtFromValue.Visible = false;
                this.lblToValue.Text = "حجم : ";
                this.chxInfinity.Visible = false;
            }
        }

        /// <summary>
        /// Once an open-ended interval exists, nothing can be appended after it, so the add button
        /// and both inputs are disabled. Deleting that interval re-enables them through
        /// SetStartRange.
        /// </summary>
        private void UpdateInfinitChanges()
        {
            this.btnAddIntervalPricing.Enabled = this.txtToValue.Enabled = this.txtFromValue.Enabled = !this.HasInfiniteItem();
        }

        /// <summary>
        /// The RefData entry is only flagged, not removed, so CommitAllData can still emit it with
        /// IsDelete. Its _dicRows entry is removed so that AddRecord can later add the same ID
        /// again without a duplicate-key error. A refID of zero or less skips that bookkeeping but
        /// still removes a matching grid row. Only the first matching row is removed.
        /// </summary>
        public void DeleteRefID(int refID, bool propagateToOtherGroups)
        {
            if (refID > 0)
            {
                RefData rd = LstRef.FirstOrDefault(p => p.ID == refID);
                if (rd != null)
                {
                    rd.IsDeleted = true;
                }
                _dicRows.Remove(refID);
            }

            int delete_index = -1;
            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                if (dgvData.Rows[i].Cells["RefID"]?.Value != null)
                {
                    if (dgvData.Rows[i].Cells["RefID"].Value.ToString() == refID.ToString())
                    {
                        delete_index = i;
                        break;
                    }
                }
            }

            if (delete_index >= 0)
                dgvData.Rows.RemoveAt(delete_index);
            // Raised even when no row matched, so listeners are told about the deletion either
            // way.
            IsChange = true;
            if (OnRemoveItem != null)
                OnRemoveItem(refID, propagateToOtherGroups);
        }

        public void SetTemplateName(string text)
        {
            // Only a real change marks the control dirty. Setting the same name again leaves
            // IsChange as it was.
            if (_templateName != text)
                IsChange = true;
            _templateName = text;
        }

        /// <summary>
        /// Returns the largest ToValue, or 0 when there are no intervals: Max on an empty sequence
        /// throws, and that exception is caught here.
        /// </summary>
        private decimal GetMaximumRang()
        {
            decimal rang;
            try
            {
                rang = LstRanges.Max(p => p.ToValue);
            }
            catch (Exception)
            {
                rang = 0;
            }

            return rang;
        }

        /// <summary>
        /// Starts the next interval where the highest one ends. Example: with 0–100 and 100–500 the
        /// from box shows 500. With no intervals it shows 0.
        /// </summary>
        private void SetStartRange()
        {
            this.txtFromValue.Text = this.GetMaximumRang().ToString();
            this.UpdateInfinitChanges();
        }

        /// <summary>
        /// بارگزاری بازه های قیمت گذاری برای یک گروه به همراه محصولاتی که مرتبط با این بازه هستند
        /// </summary>
        /// <param name="intervalPricingList"></param>
        public void LoadDataSet(List<IntervalPricingClass> intervalPricingList)
        {
            foreach (var platedetail in intervalPricingList)
            {
                AddRow(platedetail);
            }
        }

        /// <summary>
        /// افزودن یک قیمت جدید
        /// </summary>
        /// <param name="ipc">قیمتی که از طریق شاخص از دیتاست جدید می شود.</param>
        private void AddRow(IntervalPricingClass ipc)
        {
            // The new row is filled through ipc.init and then appended. ForceUpdate redraws the
            // grid afterwards. Failures are logged and then rethrown to the caller.
            try
            {
                orderDataSet.IntervalPricingRow myRow = this.orderDataSet.IntervalPricing.NewIntervalPricingRow();
                ipc.init(ipc, myRow);
                this.orderDataSet.IntervalPricing.Rows.Add(myRow);
                this.ForceUpdate();
            }
            catch (Exception e)
            {
                ErrorHandler.writeError(classEnum.UCPriceGrouping, subErrors.UCPricingAddRow, e);
                throw e;
            }
        }

        /// <summary>
        /// Order matters: CommitIntervalData runs first, so CurrentIntervalPricing matches the grid
        /// before the deletion flags below are set.
        /// </summary>
        public void CommitAllData()
        {
            this.CommitIntervalData();
            TemplatePricingBus templatePricingBus = new TemplatePricingBus();
            StuffPriceTemplateBus stuffPriceTemplateBus = new StuffPriceTemplateBus();

            // Includes deleted references with IsDelete set, so the stored link rows for them can
            // be flagged.
            ListStuffTemplate = LstRef.Select(p => new StuffPriceTemplateVO()
            {
                RefID = p.ID,
                RefType = (int)_currentRefType,
                TemplatePriceID = this.TemplateID,
                PriceGroupID = CurrentPriceGroupID,
                IsDelete = p.IsDeleted
            }).ToList();


            // A record counts as deleted when no live reference in LstRef has its REF_ID. The
            // second loop clears the flag again for records whose reference was revived by
            // AddRecord.
            var deletedItem = CurrentIntervalPricing.Where(p => !LstRef.Any(q => q.ID == p.REF_ID && !q.IsDeleted));
            if (deletedItem != null && deletedItem.Any())
            {
                foreach (var item in deletedItem)
                {
                    item.IsDeleted = true;
                }
            }

            foreach (var item in CurrentIntervalPricing)
            {
                if (item.IsDeleted && LstRef.Any(q => q.ID == item.REF_ID && !q.IsDeleted))
                    item.IsDeleted = false;
            }

            // New template: the header takes the negative TemplateID. An empty grid returns here,
            // before the type, name and DetailList at the end are assigned.
            if (this.TemplateID < 0)
            {
                this.CurrentTemplateInfo = new TemplatePricingVO();
                this.CurrentTemplateInfo.ID = this.TemplateID;
                CurrentTemplateInfo.TemplateType = (int)CurrentType;
                CurrentTemplateInfo.TemplateName = _templateName;

                if (dgvData.RowCount <= 0)
                    return;
            }
            else
            {
                this.CurrentTemplateInfo = templatePricingBus.GetEntity(this.TemplateID);
                if (CurrentTemplateInfo == null) //قالب حذف شده باشد و دوباره جدید ایجاد شود
                {
                    this.CurrentTemplateInfo = new TemplatePricingVO();
                }
                else
                {
                    // Compares the stored reference links with the current ones. Stored references
                    // that are missing here, and are not all accounted for by deleted records,
                    // lead to a reload of the stored details. If the name or the intervals then
                    // differ from the local ones, the header is replaced by a new one with a
                    // negative ID, so the edited template is not written over the shared one.
                    var lst = stuffPriceTemplateBus.GetList(this.TemplateID);
                    if (lst != null)
                    {
                        var removedItem = lst.Where(p => !ListStuffTemplate.Where(q => q.RefID == p.RefID).Any());
                        if (removedItem.Any())
                        {
                            bool doReload = true;
                            if (deletedItem != null && deletedItem.Any())
                            {
                                if (removedItem.All(p => deletedItem.Any(q => q.REF_ID == p.RefID)))
                                {
                                    doReload = false;
                                }
                            }

                            if (doReload)
                            {
                                TemplateDetailBus templateDetailBus = new TemplateDetailBus();
                                this.CurrentTemplateInfo.DetailList = templateDetailBus.GetByTemplateID(CurrentTemplateInfo.ID);
                                if (CheckTemplateChanged(CurrentTemplateInfo))
                                {
                                    CurrentTemplateInfo = new TemplatePricingVO();
                                    CurrentTemplateInfo.ID = -1 * Math.Abs(DateTime.Now.GetHashCode());
                                }
                            }
                        }
                    }
                }
            }
            // Every path that reaches this point ends with the header's type, name and details
            // taken from the local state. Each detail's TemplateID is this.TemplateID.
            CurrentTemplateInfo.TemplateType = (int)CurrentType;
            CurrentTemplateInfo.TemplateName = _templateName;
            CurrentTemplateInfo.DetailList = this.LstRanges.Select(p => new TemplateDetailVO() { FromValue = p.FromValue, ToValue = p.ToValue, TemplateID = this.TemplateID }).ToList();
        }

        /// <summary>
        /// Validation runs only when asked for and only when there are references and grid rows.
        /// With no references, committing still happens and the method returns true. It returns
        /// false only when validation fails, and in that case no commit happens and no event is
        /// raised.
        /// </summary>
        public bool Save(bool validationNeed = false, bool saveas = false)
        {
            if (LstRef != null && LstRef.Any() && dgvData.Rows.Count != 0)
            {
                if (validationNeed && !IsValid())
                    return false;
            }

            TemplatePricingBus templatePricingBus = new TemplatePricingBus();
            StuffPriceTemplateBus stuffPriceTemplateBus = new StuffPriceTemplateBus();

            this.CommitAllData();
            if (OnSaveComplete != null)
                OnSaveComplete(this, saveas);

            return true;
        }

        /// <summary>
        /// Rejects an empty interval list. ByRange also needs one open-ended interval, that is, a
        /// largest ToValue of at least int.MaxValue, so that every quantity falls into some column.
        /// </summary>
        private bool IsValid()
        {
            if (LstRanges == null || LstRanges.Any() == false)
            {
                tools.showMessageBox("خطا", "هیچ بازه ای تعریف نشده است", false, "", RightToLeft.Yes);
                return false;
            }

            if (CurrentType == AdvancedPricingTypeEnum.ByRange)
            {
                if (LstRanges.Max(p => p.ToValue) < int.MaxValue)
                {
                    tools.showMessageBox("خطا", "یک بازه با انتهای بی نهایت تعریف نشده است", false, "", RightToLeft.Yes);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The template counts as changed when the name differs or when the (from, to) pairs differ
        /// in either direction. Example: stored 0–100 and local 0–100, 100–∞ differ because 100–∞
        /// was added.
        /// </summary>
        private bool CheckTemplateChanged(TemplatePricingVO value)
        {
            if (_templateName != value.TemplateName)
                return true;
            var removedRange = value.DetailList.Where(p => !LstRanges.Where(q => q.FromValue == p.FromValue && q.ToValue == p.ToValue).Any());
            if (removedRange.Any())
                return true;

            var addedRange = LstRanges.Where(p => !value.DetailList.Where(q => q.FromValue == p.FromValue && q.ToValue == p.ToValue).Any());
            if (addedRange.Any())
                return true;
            return false;
        }

        /// <summary>
        /// Same order as GetValue: buy percent, then sell percent, then sell price. Buy price is
        /// the fallback when none of those three is checked.
        /// </summary>
        private IntervalPricingEnum GetUpdateField()
        {
            if (this.rbtnBuyPercent.IsChecked)
                return IntervalPricingEnum.BUY_PERCENT;

            if (this.rbtnSellPercent.IsChecked)
                return IntervalPricingEnum.SELL_PERCENT;

            if (this.rbtnSellPrice.IsChecked)
                return IntervalPricingEnum.SELL_PRICE;

            return IntervalPricingEnum.BUY_PRICE;
        }

        /// <summary>
        /// Largest FromValue among the intervals, or 1 when there are none.
        /// </summary>
        private decimal GetNextPriority()
        {
            if (LstRanges.Any())
                return this.LstRanges.Max(p => p.FromValue);
            else
                return 1;
        }

        /// <summary>
        /// In ByVolume the duplicate check is skipped, because the random from makes every interval
        /// distinct anyway. Inserting at Count - 1 keeps the delete command column last.
        /// SetStartRange runs even when a duplicate is ignored.
        /// </summary>
        public void AddRange(IntervalData intervalData)
        {
            if (CurrentType == AdvancedPricingTypeEnum.ByVolume || LstRanges.Contains(intervalData, new IntervalData.IntervalComparer()) == false)
            {
                var column = intervalData.CreateColumn();
                intervalData.RelatedColumn = column;
                this.dgvData.MasterTemplate.Columns.Insert(this.dgvData.MasterTemplate.Columns.Count - 1, column);
                LstRanges.Add(intervalData);
            }


            SetStartRange();
        }

        private void CurrentIntervalPricing_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// مشخص کردن تغییرات همه سطر ها و ستون ها با نمایش داده های دیتاست جدید
        /// </summary>
        private void FillData()
        {
            foreach (var item in LstRef)
            {
                var filteredValues = CurrentIntervalPricing.Where(p => p.REF_ID == item.ID);
                if (_dicRows.ContainsKey(item.ID) == false)
                    continue;
                var row = _dicRows[item.ID];
                foreach (var rangeItem in LstRanges)
                {
                    var val = filteredValues.FirstOrDefault(p => p.FROM_VALUE == rangeItem.FromValue && (p.TO_VALUE == rangeItem.ToValue || (p.TO_VALUE >= int.MaxValue && rangeItem.ToValue >= int.MaxValue)));
                    if (val != null)
                        row.Cells[rangeItem.GetColumnName()].Value = this.GetValue(val);
                }
            }
        }

        /// <summary>
        /// Picks the field shown in the grid from the checked radio button. With none of the other
        /// three checked, buy price is shown.
        /// </summary>
        private object GetValue(IntervalPricingClass value)
        {
            if (rbtnBuyPercent.IsChecked)
            {
                return value.BUY_PERCENT;
            }

            if (rbtnSellPercent.IsChecked)
            {
                return value.SELL_PERCENT;
            }

            if (rbtnSellPrice.IsChecked)
            {
                return value.SELL_PRICE;
            }

            return value.BUY_PRICE;
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused by the grid, so a local DrawText value set for another cell
            // is cleared before formatting this one.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "toValue":
                    if (e.CellElement.Value == null)
                        return;
                    // int.MaxValue marks an open end and is displayed as the infinity text instead
                    // of the number.
                    if ((float)e.CellElement.Value == 2147483647)
                    {
                        e.CellElement.Text = "بی نهایت";
                    }

                    break;
                case "delete":
                    {
                        // The command button of the delete column gets its image centered and is
                        // explicitly enabled on every format pass.
                        GridCommandCellElement cmd = e.CellElement as GridCommandCellElement;
                        cmd.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cmd.CommandButton.Image = Properties.Resources.delete;
                        cmd.CommandButton.Enabled = true;
                    }
                    break;
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Header clicks carry no data row, so they are ignored before the column switch.
                if (e.Row is GridViewTableHeaderRowInfo)
                    return;
                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
                        {
                            int id = 0;
                            if (dgvData.Rows[e.RowIndex].Cells["RefID"].Value != null)
                            {
                                // A RefID that does not parse leaves id at 0, and DeleteRefID then
                                // removes only a row whose RefID reads "0".
                                int.TryParse(dgvData.Rows[e.RowIndex].Cells["RefID"].Value.ToString(), out id);
                                DeleteRefID(id, true);
                            }
                        }

                        break;
                    
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed delete leaves the grid as it
                // was.
                ErrorHandler.writeError(classEnum.UCPriceGrouping, subErrors.UCPricingCallClick, ex);
            }
        }

        /// <summary>
        /// Asks the table element to refresh its visual state after the dataset changes in AddRow.
        /// </summary>
        public void ForceUpdate()
        {
            this.dgvData.TableElement.Update(GridUINotifyAction.StateChanged);
        }

        private void MasterTemplate_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                // The default grid menu is cleared, so header cells show only the items added
                // here.
                e.ContextMenu.Items.Clear();
                if (e.ContextMenuProvider is GridHeaderCellElement)
                {
                    GridHeaderCellElement element = (GridHeaderCellElement)e.ContextMenuProvider;
                    // Interval columns are recognised by the IntervalData that CreateColumn stores
                    // in Tag. The fixed columns have no such tag.
                    if (this.dgvData.Columns[element.ColumnIndex].Tag != null && dgvData.Columns[element.ColumnIndex].Tag is IntervalData)
                    {
                        var range = (IntervalData)this.dgvData.Columns[element.ColumnIndex].Tag;
                        RadMenuItem item = new RadMenuItem();
                        item.Text = "حذف ستون";
                        item.Tag = range;
                        item.Image = Properties.Resources.delete;
                        item.Click += ItemDeleteRange_Click;
                        e.ContextMenu.Items.Add(item);
                    }

                    // More than four columns means the three fixed ones plus at least one
                    // interval.
                    if (dgvData.ColumnCount > 4)
                    {
                        RadMenuItem item = new RadMenuItem();
                        item.Text = "حذف تمامی ستون ها";
                        item.Image = Properties.Resources.delete;
                        item.Click += ItemDeleteAllRange_Click;
                        e.ContextMenu.Items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.UCPriceGrouping, subErrors.UCPricingContext, ex);
            }
        }

        /// <summary>
        /// Removes the interval and its column. The records priced for it stay in
        /// CurrentIntervalPricing until the next CommitIntervalData drops them.
        /// </summary>
        private void ItemDeleteRange_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به حذف این بازه هستید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
            {
                if (sender is RadMenuItem)
                {
                    var item = (RadMenuItem)sender;
                    IntervalData range = (IntervalData)(item.Tag);
                    this.LstRanges.Remove(range);
                    dgvData.Columns.Remove(range.RelatedColumn);
                    IsChange = true;
                    SetStartRange();
                }
            }
        }

        /// <summary>
        /// Removes every interval column and then empties LstRanges. SetStartRange resets the from
        /// box to 0 and re-enables adding.
        /// </summary>
        private void ItemDeleteAllRange_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "تمامی بازه ها و قیمت های تعریف شده حذف می شوند. ایا مایل به ادامه می باشید؟", false, "", RightToLeft.Yes) == DialogResult.Yes)
            {
                if (sender is RadMenuItem)
                {
                    foreach (var col in this.LstRanges)
                    {
                        this.dgvData.Columns.Remove(col.RelatedColumn);
                    }

                    this.LstRanges.Clear();
                    IsChange = true;
                    SetStartRange();
                }
            }
        }

        /// <summary>
        /// Validates and then appends one interval. In ByRange, from must be below to, and the
        /// exact pair must not exist yet. Example: from 500 with infinity checked gives
        /// 500–2147483647. ByVolume replaces from with a random number, because the hidden from box
        /// carries no meaning there and it keeps column names distinct, and only rejects a zero
        /// volume.
        /// </summary>
        private void BtnAddIntervalPricing_Click(object sender, EventArgs e)
        {
            decimal to;
            decimal from = this.txtFromValue.decimal_number;
            if (this.chxInfinity.Checked)
            {
                to = int.MaxValue;
            }
            else
            {
                to = this.txtToValue.decimal_number;
            }
            if (CurrentType == AdvancedPricingTypeEnum.ByRange)
            {
                if (from >= to)
                {
                    tools.showMessageBox("خطا", "عدد وارد شده صحیح نمی باشد، مقدار انتهایی نمی‌تواند از مقدار ابتدایی کوچکتر یا مساوی باشد", false, "", RightToLeft.Yes);
                    this.txtToValue.Focus();
                    return;
                }

                if (LstRanges.Any(x => (x.FromValue == from) && (x.ToValue == to)))
                {
                    tools.showMessageBox("خطا", "این بازه قبلا وارد شده است.", false, "", RightToLeft.Yes);
                    this.txtToValue.Focus();
                    return;
                }
            }
            else
            {
                from = new Random().Next(1, int.MaxValue);
                if (to == 0)
                {
                    tools.showMessageBox("خطا", "حجم نمی تواند صفر باشد", false, "", RightToLeft.Yes);
                    this.txtToValue.Focus();
                    return;
                }
            }

            AddRange(new IntervalData(from, to, CurrentType));
            this.txtToValue.Text = "";
            this.txtToValue.Focus();
            this.chxInfinity.Checked = false;
        }

        /// <summary>
        /// An interval counts as open-ended when its ToValue has been clamped up to int.MaxValue.
        /// </summary>
        private bool HasInfiniteItem()
        {
            if (LstRanges != null && LstRanges.Any())
                return this.LstRanges.Max(p => p.ToValue) >= int.MaxValue;
            return false;
        }

        /// <summary>
        /// Only references that are live count: a deleted one returns false even though it stays in
        /// LstRef.
        /// </summary>
        public bool CheckHasRefID(int refID)
        {
            return this.LstRef.Any(p => p.ID == refID && p.IsDeleted == false);
        }

        /// <summary>
        /// Returns false when a live row for refID already exists. A deleted entry is revived and
        /// keeps its old Name, while the new row shows refName. The new row starts with empty cells
        /// until FillData runs.
        /// </summary>
        public bool AddRecord(int refID, string refName)
        {
            if (this.LstRef.Any(p => p.ID == refID))
            {
                var item = this.LstRef.First(p => p.ID == refID);
                if (item.IsDeleted == false)
                    return false;
                item.IsDeleted = false;
            }
            else
            {
                this.LstRef.Add(new RefData(refID, refName));
            }
            GridViewRowInfo row = this.dgvData.Rows.AddNew();
            row.Cells["RefID"].Value = refID;
            row.Cells["RefName"].Value = refName;

            this._dicRows.Add(refID, row);
            return true;
        }

        /// <summary>
        /// Writes into the field chosen by the checked radio button and sets IsChange only when the
        /// value actually differs.
        /// </summary>
        private void SetValue(IntervalPricingClass value, decimal val)
        {
            if (rbtnBuyPercent.ToggleState == ToggleState.On)
            {
                if (value.BUY_PERCENT != val)
                    IsChange = true;
                value.BUY_PERCENT = val;
            }
            else if (rbtnSellPercent.ToggleState == ToggleState.On)
            {
                if (value.SELL_PERCENT != val)
                    IsChange = true;
                value.SELL_PERCENT = val;
            }
            else if (rbtnSellPrice.ToggleState == ToggleState.On)
            {
                if (value.SELL_PRICE != val)
                    IsChange = true;
                value.SELL_PRICE = val;
            }
            else
            {
                if (value.BUY_PRICE != val)
                    IsChange = true;
                value.BUY_PRICE = val;
            }
        }

        /// <summary>
        /// Wired to ToggleStateChanged on all four radio buttons, so the grid is redrawn with the
        /// newly selected field.
        /// </summary>
        private void RbtnSellPercent_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            this.FillData();
        }

        /// <summary>
        /// First drops the records whose interval is no longer in LstRanges, removing from the last
        /// match backwards. Then, for every row and interval pair, it finds or creates the record
        /// and stores the parsed cell value in the field that is currently selected. Empty or
        /// unparseable cells are stored as 0. Call EndEdit first, so a cell still being edited is
        /// included.
        /// </summary>
        public void CommitIntervalData()
        {
            var removedItems = CurrentIntervalPricing.Where(p => !LstRanges.Any(range => IsEqual(p, range)));

            if (removedItems != null && removedItems.Any())
            {
                for (int i = removedItems.Count() - 1; i >= 0; i--)
                {
                    CurrentIntervalPricing.Remove(removedItems.ElementAt(i));
                }
            }

            for (int i = 0; i < dgvData.Rows.Count; i++)
            {
                foreach (IntervalData rangeItem in LstRanges)
                {
                    int refID = Convert.ToInt32(dgvData.Rows[i]?.Cells["RefID"]?.Value.GetNull() ?? 0);
                    string refTitle = Convert.ToString(dgvData.Rows[i]?.Cells["RefName"]?.Value.GetNull() ?? "");
                    var item = CurrentIntervalPricing.FirstOrDefault(p =>
                                IsEqual(p, rangeItem, refID));
                    if (item == null)
                    {
                        item = new IntervalPricingClass();
                        CurrentIntervalPricing.Add(item);
                        item.REF_ID = refID;
                        item.REF_NAME = refTitle;
                        item.REFT_YPE = (int)this._currentRefType;
                        item.FROM_VALUE = rangeItem.FromValue;
                        item.TO_VALUE = rangeItem.ToValue;
                        item.PersonPriceGroupID = CurrentPriceGroupID;
                        IsChange = true;
                    }

                    decimal val = 0;
                    if (dgvData.Rows[i].Cells[rangeItem.GetColumnName()].Value != null)
                        decimal.TryParse(dgvData.Rows[i].Cells[rangeItem.GetColumnName()].Value.ToString(), out val);
                    SetValue(item, val);
                }
            }
        }

        /// <summary>
        /// A refID of -1 matches any reference. Open-ended intervals match through the threshold
        /// comparison rather than exact equality.
        /// </summary>
        private static bool IsEqual(IntervalPricingClass intervalPriceGroup, IntervalData interlvalData, int refID = -1)
        {
            return
                            (intervalPriceGroup.REF_ID == refID || refID == -1) &&
                            intervalPriceGroup.FROM_VALUE ==
                            interlvalData.FromValue &&
                            (intervalPriceGroup.TO_VALUE == interlvalData.ToValue ||
                             ((intervalPriceGroup.TO_VALUE >= (decimal)(float)Int32.MaxValue) && (interlvalData.ToValue >= (decimal)Int32.MaxValue)));


        }

        /// <summary>
        /// All four radio buttons share this handler. When one of them is being turned on, the grid
        /// is committed before the state change completes, so the values typed under the previous
        /// field are saved before FillData shows the new one.
        /// </summary>
        private void RbtnSellPrice_ToggleStateChanging(object sender, StateChangingEventArgs args)
        {
            if (args.OldValue == ToggleState.Off)
                this.CommitIntervalData();
        }

        /// <summary>
        /// Enter in the to box acts like the add button.
        /// </summary>
        private void TxtToValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAddIntervalPricing.PerformClick();
        }

        private void rbtnSellPrice_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void rbtnBuyPrice_VisibleChanged(object sender, EventArgs e)
        {
        }

        #region
        /// <summary>
        /// The drag handlers re-raise the grid's drag events as this control's own, so the host
        /// handles drops on the grid through the UserControl.
        /// </summary>
        private void DgvData_DragOver(object sender, DragEventArgs e)
        {
            this.OnDragOver(e);
        }

        private void DgvData_DragDrop(object sender, DragEventArgs e)
        {
            this.OnDragDrop(e);
        }

        private void DgvData_DragEnter(object sender, DragEventArgs e)
        {
            this.OnDragEnter(e);
        }
        #endregion

        private void radMenuItemManageServices_Click(object sender, EventArgs e)
        {

        }

        private void btnOperation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save with validation and the saveAs flag set. Subscribers to OnSaveComplete receive
        /// true. Errors are logged and rethrown.
        /// </summary>
        private void toolSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                this.Save(validationNeed: true, saveas: true);

            }
            catch (Exception err)
            {
                ErrorHandler.writeError(err, "", "toolSaveAs_Click");
                throw err;
            }
        }

        /// <summary>
        /// Commits any cell edit still open, so that CommitIntervalData reads the final value.
        /// </summary>
        public void EndEdit()
        {
            this.dgvData.EndEdit();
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
        /// Lays out three rows: the interval inputs and buttons, the radio strip, and the grid.
        /// Only the two price radios are visible and sell price starts checked. The from box is
        /// read-only and disabled because SetStartRange fills it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new MyRadGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbtnSellPrice = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnBuyPrice = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnSellPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.rbtnBuyPercent = new Telerik.WinControls.UI.RadRadioButton();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblFromValue = new System.Windows.Forms.Label();
            this.txtFromValue = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblToValue = new System.Windows.Forms.Label();
            this.txtToValue = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.chxInfinity = new Telerik.WinControls.UI.RadCheckBox();
            this.btnAddIntervalPricing = new Telerik.WinControls.UI.RadButton();
            this.btnSaveAs = new Telerik.WinControls.UI.RadButton();
            this.intervalPricingBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.intervalPricingTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.IntervalPricingTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxInfinity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalPricingBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowDrop = true;
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(3, 57);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowColumnChooser = false;
            this.dgvData.MasterTemplate.AllowColumnReorder = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AllowDragToGroup = false;
            gridViewTextBoxColumn1.HeaderText = "شناسه";
            gridViewTextBoxColumn1.Name = "refID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 60;
            gridViewTextBoxColumn2.HeaderText = "نام";
            gridViewTextBoxColumn2.Name = "refName";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 263;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 41;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewCommandColumn1});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(590, 203);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.MasterTemplate_ContextMenuOpening);
            this.dgvData.DragDrop += new System.Windows.Forms.DragEventHandler(this.DgvData_DragDrop);
            this.dgvData.DragEnter += new System.Windows.Forms.DragEventHandler(this.DgvData_DragEnter);
            this.dgvData.DragOver += new System.Windows.Forms.DragEventHandler(this.DgvData_DragOver);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvData, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(596, 263);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.rbtnSellPrice);
            this.flowLayoutPanel1.Controls.Add(this.rbtnBuyPrice);
            this.flowLayoutPanel1.Controls.Add(this.rbtnSellPercent);
            this.flowLayoutPanel1.Controls.Add(this.rbtnBuyPercent);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(272, 30);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(324, 24);
            this.flowLayoutPanel1.TabIndex = 5;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // rbtnSellPrice
            // 
            this.rbtnSellPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbtnSellPrice.Location = new System.Drawing.Point(243, 3);
            this.rbtnSellPrice.Name = "rbtnSellPrice";
            this.rbtnSellPrice.Size = new System.Drawing.Size(78, 18);
            this.rbtnSellPrice.TabIndex = 4;
            this.rbtnSellPrice.Text = "قیمت فروش";
            this.rbtnSellPrice.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rbtnSellPrice.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnSellPrice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            this.rbtnSellPrice.VisibleChanged += new System.EventHandler(this.rbtnSellPrice_VisibleChanged);
            // 
            // rbtnBuyPrice
            // 
            this.rbtnBuyPrice.Location = new System.Drawing.Point(165, 3);
            this.rbtnBuyPrice.Name = "rbtnBuyPrice";
            this.rbtnBuyPrice.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPrice.TabIndex = 2;
            this.rbtnBuyPrice.TabStop = false;
            this.rbtnBuyPrice.Text = "قیمت خرید";
            this.rbtnBuyPrice.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnBuyPrice.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            this.rbtnBuyPrice.VisibleChanged += new System.EventHandler(this.rbtnBuyPrice_VisibleChanged);
            // 
            // rbtnSellPercent
            // 
            this.rbtnSellPercent.Location = new System.Drawing.Point(81, 3);
            this.rbtnSellPercent.Name = "rbtnSellPercent";
            this.rbtnSellPercent.Size = new System.Drawing.Size(78, 18);
            this.rbtnSellPercent.TabIndex = 3;
            this.rbtnSellPercent.TabStop = false;
            this.rbtnSellPercent.Text = "درصد فروش";
            this.rbtnSellPercent.Visible = false;
            this.rbtnSellPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnSellPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // rbtnBuyPercent
            // 
            this.rbtnBuyPercent.Location = new System.Drawing.Point(3, 3);
            this.rbtnBuyPercent.Name = "rbtnBuyPercent";
            this.rbtnBuyPercent.Size = new System.Drawing.Size(72, 18);
            this.rbtnBuyPercent.TabIndex = 1;
            this.rbtnBuyPercent.TabStop = false;
            this.rbtnBuyPercent.Text = "درصد خرید";
            this.rbtnBuyPercent.Visible = false;
            this.rbtnBuyPercent.ToggleStateChanging += new Telerik.WinControls.UI.StateChangingEventHandler(this.RbtnSellPrice_ToggleStateChanging);
            this.rbtnBuyPercent.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.RbtnSellPercent_ToggleStateChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.lblFromValue);
            this.flowLayoutPanel2.Controls.Add(this.txtFromValue);
            this.flowLayoutPanel2.Controls.Add(this.lblToValue);
            this.flowLayoutPanel2.Controls.Add(this.txtToValue);
            this.flowLayoutPanel2.Controls.Add(this.chxInfinity);
            this.flowLayoutPanel2.Controls.Add(this.btnAddIntervalPricing);
            this.flowLayoutPanel2.Controls.Add(this.btnSaveAs);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(596, 30);
            this.flowLayoutPanel2.TabIndex = 6;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // lblFromValue
            // 
            this.lblFromValue.AutoSize = true;
            this.lblFromValue.Location = new System.Drawing.Point(575, 3);
            this.lblFromValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblFromValue.Name = "lblFromValue";
            this.lblFromValue.Size = new System.Drawing.Size(18, 13);
            this.lblFromValue.TabIndex = 0;
            this.lblFromValue.Text = "از:";
            this.lblFromValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFromValue
            // 
            this.txtFromValue.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFromValue.ALLOW_NEGATIVE = false;
            this.txtFromValue.AllowedCharacter = "";
            this.txtFromValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromValue.Enabled = false;
            this.txtFromValue.ErrorMessage = null;
            this.txtFromValue.IsRequired = false;
            this.txtFromValue.Location = new System.Drawing.Point(504, 3);
            this.txtFromValue.MaxScaleDigits = 4;
            this.txtFromValue.MONEY = false;
            this.txtFromValue.Name = "txtFromValue";
            this.txtFromValue.NUMERIC = true;
            this.txtFromValue.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFromValue.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFromValue.ReadOnly = true;
            this.txtFromValue.SELECT_ALL_ON_FOCUS = true;
            this.txtFromValue.Size = new System.Drawing.Size(65, 20);
            this.txtFromValue.TabIndex = 1;
            this.txtFromValue.Text = "0";
            // 
            // lblToValue
            // 
            this.lblToValue.AutoSize = true;
            this.lblToValue.Location = new System.Drawing.Point(480, 3);
            this.lblToValue.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblToValue.Name = "lblToValue";
            this.lblToValue.Size = new System.Drawing.Size(18, 13);
            this.lblToValue.TabIndex = 2;
            this.lblToValue.Text = "تا:";
            this.lblToValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtToValue
            // 
            this.txtToValue.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtToValue.ALLOW_NEGATIVE = false;
            this.txtToValue.AllowedCharacter = "";
            this.txtToValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToValue.ErrorMessage = null;
            this.txtToValue.IsRequired = false;
            this.txtToValue.Location = new System.Drawing.Point(409, 3);
            this.txtToValue.MaxScaleDigits = 4;
            this.txtToValue.MONEY = false;
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.NUMERIC = true;
            this.txtToValue.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtToValue.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtToValue.SELECT_ALL_ON_FOCUS = true;
            this.txtToValue.Size = new System.Drawing.Size(65, 20);
            this.txtToValue.TabIndex = 3;
            this.txtToValue.Text = "0";
            this.txtToValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtToValue_KeyDown);
            // 
            // chxInfinity
            // 
            this.chxInfinity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxInfinity.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxInfinity.Location = new System.Drawing.Point(338, 3);
            this.chxInfinity.Name = "chxInfinity";
            this.chxInfinity.Size = new System.Drawing.Size(65, 17);
            this.chxInfinity.TabIndex = 4;
            this.chxInfinity.Text = "بی نهایت";
            // 
            // btnAddIntervalPricing
            // 
            this.btnAddIntervalPricing.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddIntervalPricing.AutoSize = true;
            this.btnAddIntervalPricing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddIntervalPricing.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddIntervalPricing.Location = new System.Drawing.Point(290, 3);
            this.btnAddIntervalPricing.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.btnAddIntervalPricing.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddIntervalPricing.Name = "btnAddIntervalPricing";
            // 
            // 
            // 
            this.btnAddIntervalPricing.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddIntervalPricing.Size = new System.Drawing.Size(36, 24);
            this.btnAddIntervalPricing.TabIndex = 5;
            this.btnAddIntervalPricing.Text = "افزودن";
            this.btnAddIntervalPricing.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddIntervalPricing.Click += new System.EventHandler(this.BtnAddIntervalPricing_Click);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.AutoSize = true;
            this.btnSaveAs.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveAs.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveAs.Location = new System.Drawing.Point(174, 3);
            this.btnSaveAs.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSaveAs.Name = "btnSaveAs";
            // 
            // 
            // 
            this.btnSaveAs.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSaveAs.Size = new System.Drawing.Size(110, 24);
            this.btnSaveAs.TabIndex = 5;
            this.btnSaveAs.Text = "اعمال در سایر گروه ها";
            this.btnSaveAs.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSaveAs.Click += new System.EventHandler(this.toolSaveAs_Click);
            // 
            // intervalPricingBindingSource
            // 
            this.intervalPricingBindingSource.DataMember = "IntervalPricing";
            this.intervalPricingBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // intervalPricingTableAdapter
            // 
            this.intervalPricingTableAdapter.ClearBeforeFill = true;
            // 
            // UCIntervalPricingNewGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCIntervalPricingNewGrid";
            this.Size = new System.Drawing.Size(596, 263);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnSellPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnBuyPercent)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxInfinity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddIntervalPricing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intervalPricingBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// One grid row's reference. IsDeleted lets a removed row be reported on commit and revived
        /// by AddRecord.
        /// </summary>
        public class RefData
        {
            public RefData(int id, string name)
            {
                ID = id;
                Name = name;
            }

            public int ID { get; set; }

            public string Name { get; set; }

            public bool IsDeleted { get; internal set; }

            /// <summary>
            /// Treats two RefData as equal by ID alone, so Distinct in Init keeps the first name it
            /// sees for each ID.
            /// </summary>
            public class RefComparer : IEqualityComparer<RefData>
            {
                public bool Equals(RefData x, RefData y)
                {
                    if (object.ReferenceEquals(x, y))
                        return true;
                    if (x == null || y == null)
                        return false;
                    return x.ID == y.ID;
                }

                public int GetHashCode(RefData product)
                {
                    if (product == null)
                        return 0;
                    return product.ID.GetHashCode();
                }
            }
        }

        /// <summary>
        /// One interval column. A ToValue of int.MaxValue means open-ended, and in ByVolume
        /// FromValue is a random key while ToValue is the volume.
        /// </summary>
        public class IntervalData
        {
            /// <summary>
            /// Stored as given. The ToValue getter clamps anything above int.MaxValue down to
            /// int.MaxValue.
            /// </summary>
            private decimal _toValue;

            public IntervalData(decimal from, decimal to, AdvancedPricingTypeEnum type)
            {
                FromValue = from;
                ToValue = to;
                TypePricing = type;
            }

            public decimal FromValue { get; set; }

            public decimal ToValue
            {
                get
                {
                    if (_toValue <= int.MaxValue)
                        return _toValue;
                    return int.MaxValue;
                }

                set { _toValue = value; }
            }

            public AdvancedPricingTypeEnum TypePricing { get; set; }

            public GridViewDecimalColumn RelatedColumn { get; internal set; }

            /// <summary>
            /// Grid column key. Example: 0–100 gives "Column_0_100". CommitIntervalData and
            /// FillData find cells by this name.
            /// </summary>
            public string GetColumnName()
            {
                return "Column_" + ToString();
            }

            /// <summary>
            /// Volume columns show only the volume, because their FromValue is the random key.
            /// </summary>
            public string GetColumnHeader()
            {
                if (TypePricing == AdvancedPricingTypeEnum.ByVolume)
                    return ToValue.ToString();
                return ToString();
            }

            public override string ToString()
            {
                if (ToValue == int.MaxValue)
                    return FromValue.ToString() + "_بی نهایت";
                return FromValue.ToString() + "_" + ToValue.ToString();
            }

            /// <summary>
            /// Tag points back to this interval, so the header context menu can find what to
            /// delete.
            /// </summary>
            internal GridViewDecimalColumn CreateColumn()
            {
                GridViewDecimalColumn column = new GridViewDecimalColumn();
                column.AllowGroup = false;
                column.AllowSort = false;
                column.EnableExpressionEditor = false;
                column.FormatString = "{0:#,##0.##}";
                column.HeaderText = GetColumnHeader();
                column.IsAutoGenerated = true;
                column.Name = GetColumnName();
                column.Width = 69;
                column.Tag = this;
                return column;
            }

            /// <summary>
            /// Equality is on FromValue and ToValue only, with TypePricing ignored. The hash XORs
            /// the two parts, which is consistent with that equality.
            /// </summary>
            public class IntervalComparer : IEqualityComparer<IntervalData>
            {
                public bool Equals(IntervalData x, IntervalData y)
                {
                    if (object.ReferenceEquals(x, y))
                        return true;
                    if (x == null || y == null)
                        return false;
                    return x.FromValue == y.FromValue && x.ToValue == y.ToValue;
                }

                public int GetHashCode(IntervalData intervalData)
                {
                    if (intervalData == null)
                        return 0;
                    int hashFrom = intervalData.FromValue.GetHashCode();
                    int hashTo = intervalData.ToValue.GetHashCode();
                    return hashFrom ^ hashTo;
                }
            }
        }
    }
}
