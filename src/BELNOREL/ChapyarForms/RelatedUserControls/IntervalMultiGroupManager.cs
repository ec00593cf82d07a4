/*
 * Keeps the price-template grids for one price group: each pricing template gets a
 * UCIntervalPricingNewGrid inside a tab of one of two page views, and the grids are keyed by
 * template ID. Three cached lists (ref-to-template assignments, templates and interval rows) are
 * filled by LoadFromDatabase or LoadData. LoadPriceGroup rebuilds the tabs for one group from
 * those lists, and the grids push their edits back through save-complete events. SetRefIds must
 * run first, because it supplies the page views and hooks their tab events. SaveToDatabas then
 * saves the grids, writes the caches to storage, re-keys grids whose template got a stored ID, and
 * purges rows marked deleted.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;
using PriceGroupBusinessClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using StuffPriceTemplateBus = GalrelorHelper.Business.BusinessObject.StuffPriceTemplateBus;
using TemplatePricingBus = GalrelorHelper.Business.BusinessObject.TemplatePricingBus;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    /// <summary>
    /// Sits between the two tab views, the per-template grids and the business objects; callers
    /// learn of automatic copies, removals, drops and save-as through the public events.
    /// </summary>
    public class IntervalMultiGroupManager
    {
        /// <summary>
        /// Raised once for each assignment copied from the previous price group, with the source
        /// row's ref ID and its old template ID.
        /// </summary>
        public delegate void OnAddRefIDToTemplateAutomaticallyDelegate(int refID, int templateID);
        public event OnAddRefIDToTemplateAutomaticallyDelegate OnAddRefIDToTemplateAutomatically;
        public delegate void OnRemovedItemDelegate(int refID);
        public event OnRemovedItemDelegate OnRemovedItemEvent;
        /// <summary>
        /// Backing value for CurrentPriceGroupID; zero until the first LoadPriceGroup call.
        /// </summary>
        private int _currentPriceGroupID = 0;
        /// <summary>
        /// Key is the template ID, value is the grid showing that template; negative keys are
        /// templates not yet stored.
        /// </summary>
        private readonly Dictionary<int, UCIntervalPricingNewGrid> _dicUserControl = new Dictionary<int, UCIntervalPricingNewGrid>();
        private readonly IntervalPricingClass _intervalBus = new IntervalPricingClass();
        /// <summary>
        /// Interval rows for every loaded price group; rows are flagged IsDeleted rather than
        /// removed until SaveToDatabas purges them.
        /// </summary>
        private List<IntervalPricingClass> _listInterval = new List<IntervalPricingClass>();
        /// <summary>
        /// Ref-to-template assignments across every loaded price group; IsDelete marks soft-deleted
        /// rows that stay until SaveToDatabas.
        /// </summary>
        private List<StuffPriceTemplateVO> _listStuffTemplate = new List<StuffPriceTemplateVO>();
        private List<TemplatePricingVO> _listTemplate = new List<TemplatePricingVO>();
        /// <summary>
        /// Groups offered as targets in the save-as dialog; they are matched back by NAME, so two
        /// groups with the same name resolve to the first.
        /// </summary>
        private List<PriceGroupBusinessClass> _currentGroupist;
        private List<int> _currentRefIDList;
        private refTypeEnum _currentRefType;
        private readonly StuffPriceTemplateBus _stufftemplateBus = new StuffPriceTemplateBus();
        private readonly TemplatePricingBus _templateBus = new TemplatePricingBus();
        public event DragEventHandler OnDgvDragDrop;
        public event EventHandler OnSaveAs;
        public MyRadPageView MpageInterval { get; set; }
        public MyRadPageView MpageStair { get; set; }
        public int LastPersonPriceGroupID { get; set; }
        /// <summary>
        /// Setting this also records the previous group in LastPersonPriceGroupID, which
        /// LoadPriceGroup uses as the source for copying templates into an empty group.
        /// </summary>
        public int CurrentPriceGroupID
        {
            get { return _currentPriceGroupID; }
            // Example: going from 0 to 5 leaves Last at 0, then 5 to 7 makes Last 5; setting 7
            // again keeps Last at 5, and Last is only overwritten by an unchanged value while it
            // is still zero or below.
            private set
            {
                var currentPriceGroupID = CurrentPriceGroupID;
                if (currentPriceGroupID != value)
                {
                    LastPersonPriceGroupID = currentPriceGroupID;
                }
                else if (LastPersonPriceGroupID <= 0)
                {
                    LastPersonPriceGroupID = currentPriceGroupID;
                }

                _currentPriceGroupID = value;
            }
        }

        /// <summary>
        /// Wires user-added tabs and tab renames on both page views; both views share the rename
        /// handler, while each has its own add handler choosing the template type.
        /// </summary>
        private void InitUcdgvEvents()
        {
            MpageStair.OnNewTabedAddByUserEvent += mpageStair_OnNewTabedAddByUserEvent;
            MpageStair.OnTabNameChanged += MyRadPageView1_OnTabNameChanged;
            MpageInterval.OnNewTabedAddByUserEvent += mpageInterva_OnNewTabedAddByUserEvent;
            MpageInterval.OnTabNameChanged += MyRadPageView1_OnTabNameChanged;

        }

        /// <summary>
        /// Shows the first tab of each view after a rebuild; a view with no pages is left alone.
        /// </summary>
        private void SelectFirstTab()
        {
            if (MpageStair.Pages.Any())
                MpageStair.SelectedPage = MpageStair.Pages[0];
            if (MpageInterval.Pages.Any())
                MpageInterval.SelectedPage = MpageInterval.Pages[0];
        }

        /// <summary>
        /// Renames a ref ID in the cached assignments, the cached intervals and every grid, so
        /// later lookups by ref ID keep matching.
        /// </summary>
        public void UpdateRefID(int oldRefID, int newRefID)
        {
            foreach (var stuff in _listStuffTemplate.Where(p => p.RefID == oldRefID))
            {
                stuff.RefID = newRefID;
            }

            foreach (var itv in _listInterval.Where(p => p.REF_ID == oldRefID))
            {
                itv.REF_ID = newRefID;
            }
            foreach (var item in _dicUserControl.Values)
            {
                item.UpdateRefID(oldRefID, newRefID);
            }

        }


        /// <summary>
        /// Moves a grid to a new dictionary key and sets the new ID on both the grid's template
        /// info and the grid; when the old ID has no grid nothing changes. SaveToDatabas uses it
        /// after a template is stored.
        /// </summary>
        public void UpdateTemplateID(int oldtemplateID, int newtemplateID)
        {
            if (_dicUserControl != null && _dicUserControl.Any() && _dicUserControl.ContainsKey(oldtemplateID))
            {
                var uc = _dicUserControl[oldtemplateID];
                _dicUserControl.Remove(oldtemplateID);
                _dicUserControl.Add(newtemplateID, uc);
                uc.CurrentTemplateInfo.ID = newtemplateID;
                uc.TemplateID = newtemplateID;
            }
        }

        /// <summary>
        /// Removes the ref from every open grid of the current group, passing false to each grid;
        /// the cached lists are not touched here.
        /// </summary>
        public void DeleteRefIDFromAllTemplate(int refID)
        {
            foreach (var item in _dicUserControl.Values)
            {
                item.DeleteRefID(refID, false);
            }

        }

        /// <summary>
        /// Must be called before LoadPriceGroup or any tab event, since those use the page views
        /// stored here.
        /// </summary>
        public void SetRefIds(refTypeEnum refType, List<PriceGroupBusinessClass> groups,
            MyRadPageView mpageInterval, MyRadPageView mpageStair)
        {

            _currentRefType = refType;
            _currentGroupist = groups;
            MpageStair = mpageStair;
            MpageInterval = mpageInterval;
            InitUcdgvEvents();
        }

        /// <summary>
        /// The ref list is kept so the caches can be refilled; a null or empty list resets all
        /// three caches to empty lists instead of querying.
        /// </summary>
        public void LoadFromDatabase(List<int> currentRefIDList)
        {
            _currentRefIDList = currentRefIDList;
            if (currentRefIDList != null && currentRefIDList.Any())
            {
                _listStuffTemplate = _stufftemplateBus.GetByPriceGroup(_currentRefType, currentRefIDList, -1, true);
                _listTemplate = _templateBus.SelectByRefIDRefType(currentRefIDList, (int)_currentRefType);
                _listInterval = _intervalBus.getList(_intervalBus.SelectByRefIDS(_currentRefType, currentRefIDList));
            }
            else
            {
                _listStuffTemplate = new List<StuffPriceTemplateVO>();
                _listTemplate = new List<TemplatePricingVO>();
                _listInterval = new List<IntervalPricingClass>();
            }
        }

        /// <summary>
        /// Replaces the caches with the caller's lists, so later edits made here also show up in
        /// the caller's lists.
        /// </summary>
        public void LoadData(List<StuffPriceTemplateVO> lstStuff, List<TemplatePricingVO> lstTempalte, List<IntervalPricingClass> lstInterval)
        {
            _listStuffTemplate = lstStuff;
            _listTemplate = lstTempalte;
            _listInterval = lstInterval;
        }

        /// <summary>
        /// A tab the user adds on the stair view becomes an unsaved IntervalPrice template. Its
        /// negative ID comes straight from the clock hash, without the clash check that
        /// GetNewTemplateID does.
        /// </summary>
        private void mpageStair_OnNewTabedAddByUserEvent(RadPageViewPage radTab)
        {
            TemplatePricingVO templeinfo = new TemplatePricingVO();
            var bus = new TemplatePricingBus();
            var templeid = (-1) * Math.Abs(DateTime.Now.GetHashCode());
            templeinfo = new TemplatePricingVO()
            {
                ID = templeid,
                TemplateName = MpageStair.GetTemplateInitialName(),
                TemplateType = (int)PriceGroupTypeEnum.IntervalPrice
            };
            radTab.Text = templeinfo.TemplateName;
            CreateControlForTemplate(templeinfo, null, null, radTab);
        }

        /// <summary>
        /// Each grid commits its pending interval edits before IsChange is read; the loop stops at
        /// the first changed grid, so grids after it are not committed.
        /// </summary>
        internal bool CheckHasChangedToSave()
        {
            var result = false;
            foreach (var item in _dicUserControl)
            {
                item.Value.CommitIntervalData();
                if (item.Value.IsChange)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }


        /// <summary>
        /// Finds the grid inside the renamed tab and passes the new name to its template; a tab
        /// with no grid is ignored.
        /// </summary>
        private void MyRadPageView1_OnTabNameChanged(RadPageViewPage radTab, string newName)
        {
            var uc = GetUcChild(radTab);
            uc?.SetTemplateName(newName);
        }

        /// <summary>
        /// Depth-first search of the control tree, returning the first grid found at c or under it,
        /// or null.
        /// </summary>
        private UCIntervalPricingNewGrid GetUcChild(Control c)
        {
            if (c == null) return null;
            if (c is UCIntervalPricingNewGrid)
                return (UCIntervalPricingNewGrid)c;
            if (c.Controls == null) return null;
            foreach (Control childControl in c.Controls)
            {
                var findUser = GetUcChild(childControl);
                if (findUser != null)
                    return findUser;
            }
            return null;
        }
        /// <summary>
        /// A tab the user adds on the interval view becomes an unsaved NormalPrice template; its ID
        /// is made the same way as for the stair view.
        /// </summary>
        private void mpageInterva_OnNewTabedAddByUserEvent(RadPageViewPage radTab)
        {
            var templeinfo = new TemplatePricingVO();
            var bus = new TemplatePricingBus();
            var templeid = (-1) * Math.Abs(DateTime.Now.GetHashCode());
            templeinfo = new TemplatePricingVO()
            {
                ID = templeid,
                TemplateName = MpageInterval.GetTemplateInitialName(),
                TemplateType = (int)PriceGroupTypeEnum.NormalPrice
            };
            radTab.Text = templeinfo.TemplateName;
            CreateControlForTemplate(templeinfo, null, null, radTab);

        }
        /// <summary>
        /// Clears both views and the grid dictionary, then builds tabs for the group: from the
        /// group's own assignments if it has any, or else copied from the previous group. Each view
        /// always ends with at least one tab.
        /// </summary>
        public void LoadPriceGroup(int priceGroupIDParam)
        {
            CurrentPriceGroupID = priceGroupIDParam;
            MpageInterval.ClearAll();
            MpageStair.ClearAll();
            _dicUserControl.Clear();

            // Live assignments of this group whose template is in the cache; assignments pointing
            // to an unknown template do not count.
            var stuffLst = _listStuffTemplate.Where(p => !p.IsDelete && p.PriceGroupID == priceGroupIDParam && _listTemplate.Any(q => q.ID == p.TemplatePriceID));
            if (stuffLst == null || !stuffLst.Any())
            {
                // These flags stay true until a copied template of the matching type gets a tab;
                // the type checks are IntervalPrice for stair and NormalPrice for normal.
                var defaultMakeNormalTemp = true;
                var defaultMakeStairTemp = true;
                // Copies from the previous group only when it is a real group (ID above zero) with
                // cached assignments, deleted ones included.
                if (LastPersonPriceGroupID > 0 && _listStuffTemplate.Any(p => p.PriceGroupID == LastPersonPriceGroupID))
                {

                    var prevGroupStuffs = _listStuffTemplate.Where(p => p.PriceGroupID == LastPersonPriceGroupID);
                    var preTempleIdList = prevGroupStuffs.Select(p => p.TemplatePriceID);
                    if (preTempleIdList.Any())
                        preTempleIdList = preTempleIdList.Distinct();
                    foreach (var templatePriceID in preTempleIdList)
                    {
                        // A template ID missing from the cache gets a NormalPrice template with
                        // the fixed default name; either way the copy gets a new negative ID so it
                        // never shares a grid key with its source.
                        var templeinfo = new TemplatePricingVO();
                        var templeinfopre = _listTemplate.FirstOrDefault(p => p.ID == templatePriceID);
                        if (templeinfopre != null)
                        {
                            templeinfo = templeinfopre.Clone() as TemplatePricingVO;
                        }
                        else
                        {
                            templeinfo.TemplateType = (int)PriceGroupTypeEnum.NormalPrice;
                            templeinfo.TemplateName = "دسته 1";
                        }
                        templeinfo.ID = GetNewTemplateID();
                        List<StuffPriceTemplateVO> lst = null;
                        // Clones the source template's live assignments onto the new template and
                        // group; the clones go only to the new grid, not to the cached list, and
                        // each copy raises OnAddRefIDToTemplateAutomatically.
                        if (_listStuffTemplate.Any(p => !p.IsDelete && p.TemplatePriceID == templatePriceID))
                        {
                            lst = new List<StuffPriceTemplateVO>();
                            foreach (var stuffprev in _listStuffTemplate.Where(p => !p.IsDelete && p.TemplatePriceID == templatePriceID))
                            {
                                var temp = stuffprev.Clone() as StuffPriceTemplateVO;
                                temp.TemplatePriceID = templeinfo.ID;
                                temp.PriceGroupID = priceGroupIDParam;
                                lst.Add(temp);
                                OnAddRefIDToTemplateAutomatically?.Invoke(stuffprev.RefID, stuffprev.TemplatePriceID);
                            }
                        }

                        List<IntervalPricingClass> lstInterv = null;
                        // The copied template gets a tab, and clears its default flag, only when
                        // the previous group has at least one live interval row; otherwise the
                        // template is skipped and the defaults remain.
                        if (_listInterval.Any(p => !p.IsDeleted && p.PersonPriceGroupID == LastPersonPriceGroupID))
                        {
                            var intervalList = _listInterval
                                .Where(p => !p.IsDeleted && p.PersonPriceGroupID == LastPersonPriceGroupID);
                            lstInterv = new List<IntervalPricingClass>();
                            // Interval rows are cloned for refs assigned to the source template,
                            // with sell and buy prices and percents reset to zero; the new grid
                            // then starts with the same rows but no amounts.
                            var stufList = _listStuffTemplate.Where(p => !p.IsDelete && p.TemplatePriceID == templatePriceID);
                            if (stufList != null && stufList.Any())
                            {
                                var newSelectedIntervalList =
                                    intervalList.Where(q => stufList.Any(p => p.RefID == q.REF_ID));
                                if (newSelectedIntervalList.Any())
                                {
                                    foreach (var pre in newSelectedIntervalList)
                                    {
                                        var newSelectedInterval = pre.Clone() as IntervalPricingClass;
                                        newSelectedInterval.PersonPriceGroupID = priceGroupIDParam;
                                        newSelectedInterval.SELL_PRICE = decimal.Zero;
                                        newSelectedInterval.SELL_PERCENT = decimal.Zero;
                                        newSelectedInterval.BUY_PRICE = decimal.Zero;
                                        newSelectedInterval.BUY_PERCENT = decimal.Zero;
                                        lstInterv.Add(newSelectedInterval);
                                    }
                                }
                            }
                            if (templeinfo.TemplateType == (int)PriceGroupTypeEnum.IntervalPrice)
                                defaultMakeStairTemp = false;
                            else if (templeinfo.TemplateType == (int)PriceGroupTypeEnum.NormalPrice)
                                defaultMakeNormalTemp = false;
                            // When no interval row matched, lstInterv is empty, so
                            // CreateControlForTemplate fills the grid from the cloned assignments
                            // instead.
                            CreateControlForTemplate(templeinfo, lst, lstInterv, null);
                        }
                    }
                }
                // Each view still without a template gets an empty default one with the fixed
                // name.
                if (defaultMakeNormalTemp)
                {
                    var templeinfo = new TemplatePricingVO()
                    {
                        TemplateName = "دسته 1",
                        ID = GetNewTemplateID(),
                        TemplateType = (int)PriceGroupTypeEnum.NormalPrice
                    };
                    CreateControlForTemplate(templeinfo, null, null, null);
                }
                if (defaultMakeStairTemp)
                {
                    var templeinfo = new TemplatePricingVO()
                    {
                        TemplateName = "دسته 1",
                        ID = GetNewTemplateID(),
                        TemplateType = (int)PriceGroupTypeEnum.IntervalPrice
                    };
                    CreateControlForTemplate(templeinfo, null, null, null);
                }
            }
            else
            {
                // This group's interval rows, including rows flagged deleted, listed once so every
                // template below can filter the same list.
                var intervalList = _listInterval.Where(p => p.PersonPriceGroupID == priceGroupIDParam).ToList();
                var hasSetDefaultNormalTemp = false;
                var hasSetDefaultStairTemp = false;

                var templatePriceList = stuffLst.Select(p => p.TemplatePriceID);
                if (templatePriceList.Any()) templatePriceList = templatePriceList.Distinct();
                foreach (var templatePriceID in templatePriceList)
                {
                    var templeinfo = _listTemplate.FirstOrDefault(p => p.ID == templatePriceID);
                    // Templates missing from the cache are skipped, although the filter on
                    // stuffLst already requires them to exist.
                    if (templeinfo == null) continue;

                    if (templeinfo.TemplateType == (int)PriceGroupTypeEnum.IntervalPrice) hasSetDefaultStairTemp = true;
                    else if (templeinfo.TemplateType == (int)PriceGroupTypeEnum.NormalPrice)
                        hasSetDefaultNormalTemp = true;

                    var lstInrerVal = new List<IntervalPricingClass>();
                    // All assignments of the template in any state are used to choose intervals,
                    // and the same set is passed to the grid; the grid is filled from these
                    // assignments only when no interval matched.
                    var stufList = _listStuffTemplate.Where(p => p.TemplatePriceID == templatePriceID);
                    if (stufList != null && stufList.Any())
                    {
                        var newSelectedIntervalList =
                            intervalList.Where(q => stufList.Any(p => p.RefID == q.REF_ID));
                        if (newSelectedIntervalList.Any())
                        {
                            lstInrerVal = newSelectedIntervalList.ToList();
                        }
                    }
                    CreateControlForTemplate(templeinfo, _listStuffTemplate.Where(p => p.TemplatePriceID == templatePriceID), lstInrerVal, null);
                }

                // Same default step as the empty-group branch, run here in stair-then-normal
                // order; each default lands in its own view, so the order only affects which one
                // is made first.
                if (!hasSetDefaultStairTemp)
                {
                    var templeinfo = new TemplatePricingVO()
                    {
                        TemplateName = "دسته 1",
                        ID = GetNewTemplateID(),
                        TemplateType = (int)PriceGroupTypeEnum.IntervalPrice
                    };
                    CreateControlForTemplate(templeinfo, null, null, null);
                }
                if (!hasSetDefaultNormalTemp)
                {
                    var templeinfo = new TemplatePricingVO()
                    {
                        TemplateName = "دسته 1",
                        ID = GetNewTemplateID(),
                        TemplateType = (int)PriceGroupTypeEnum.NormalPrice
                    };
                    CreateControlForTemplate(templeinfo, null, null, null);
                }
            }
            SelectFirstTab();
        }

        /// <summary>
        /// Builds a grid named after its template ID and hooks its remove, save-complete and drag
        /// events back into this manager.
        /// </summary>
        private UCIntervalPricingNewGrid GetNewUcdgv(int tmplID)
        {
            var valueS = new UCIntervalPricingNewGrid();
            valueS.Dock = DockStyle.Fill;
            valueS.Location = new System.Drawing.Point(0, 0);
            valueS.Name = "ucDGVIntervalPricingNew" + tmplID;
            valueS.Size = new System.Drawing.Size(442, 222);
            valueS.TabIndex = 0;
            valueS.OnRemoveItem += Uc_OnRemoveItem;
            valueS.OnSaveComplete += Uc_OnSaveComplete;
            valueS.DragDrop += Uc_DragDrop;
            valueS.DragEnter += Uc_DragEnter;
            valueS.DragOver += Uc_DragOver;

            return valueS;
        }

        /// <summary>
        /// Copy is the only drop effect offered, both while dragging over a grid and on entering
        /// it.
        /// </summary>
        private static void Uc_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private static void Uc_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// The drop itself is handled by whoever subscribes to OnDgvDragDrop; the event sender is
        /// the grid that was dropped on.
        /// </summary>
        private void Uc_DragDrop(object sender, DragEventArgs e)
        {
            OnDgvDragDrop?.Raise(sender, e);
        }



        /// <summary>
        /// First soft-deletes the ref's assignments in the current group. If propagation is asked
        /// for and the ref is still present elsewhere, the user is asked whether to delete it from
        /// every group. OnRemovedItemEvent is raised whatever the answer.
        /// </summary>
        private void Uc_OnRemoveItem(int refID, bool propagateDeleteToOtherGroups)
        {
            if (_listStuffTemplate != null && _listStuffTemplate.Any(p => p.RefID == refID && p.PriceGroupID == CurrentPriceGroupID))
            {
                foreach (var item in _listStuffTemplate.Where(p => p.RefID == refID && p.PriceGroupID == CurrentPriceGroupID))
                {
                    item.IsDelete = true;
                }
            }

            // The check runs after the current group's rows are flagged, so a ref found only in
            // the current group's cached rows no longer counts; the grids are still asked as well.
            if (propagateDeleteToOtherGroups && CheckForHasRefID(refID))
            {
                var res = tools.showMessageBox("سوال*", "آیا مایل به حذف سطر انتخاب شده در تمامی گروه قیمت ها می باشید؟");
                if (res == DialogResult.Yes)
                {
                    if (_listStuffTemplate != null && _listStuffTemplate.Any(p => p.RefID == refID))
                    {
                        foreach (var item in _listStuffTemplate.Where(p => p.RefID == refID))
                        {
                            item.IsDelete = true;
                        }
                    }

                    // Every open grid is told to drop the ref with false passed, and the matching
                    // interval rows in every group are flagged IsDeleted.
                    foreach (var item in _dicUserControl.Values)
                    {
                        item.DeleteRefID(refID, false);
                    }

                    if (_listInterval != null && _listInterval.Any(x => x.REF_ID == refID))
                    {
                        foreach (var item in _listInterval.Where(x => x.REF_ID == refID))
                        {
                            item.IsDeleted = true;
                        }
                    }
                }
            }
            if (OnRemovedItemEvent != null) OnRemovedItemEvent(refID);
        }

        /// <summary>
        /// IntervalPrice templates go to the stair view and any other type, or a null template, to
        /// the interval view; the tab is titled with the template name, or the view's initial name
        /// when there is no template.
        /// </summary>
        private RadPageViewPage CreateNewTab(TemplatePricingVO templateInfo)
        {
            RadPageViewPage tabContainer = null;
            var radControl = MpageStair;
            if (templateInfo != null && templateInfo.TemplateType == (int)PriceGroupTypeEnum.IntervalPrice)
            {
                radControl = MpageStair;
            }
            else
            {
                radControl = MpageInterval;
            }
            tabContainer = radControl.AddTab(false);
            if (templateInfo != null)
                tabContainer.Text = templateInfo.TemplateName;
            else
                tabContainer.Text = radControl.GetTemplateInitialName();
            return tabContainer;
        }

        /// <summary>
        /// Creates the grid, places it in radTab (or a new tab chosen by template type) and
        /// registers it under the template ID, replacing any grid already there. The grid is then
        /// initialised with the intervals, the current group and the template.
        /// </summary>
        public void CreateControlForTemplate(TemplatePricingVO templateInfo, IEnumerable<StuffPriceTemplateVO> lst,
            List<IntervalPricingClass> lstInrerVal, RadPageViewPage radTab = null)
        {
            var templeid = templateInfo.ID;
            var uc = GetNewUcdgv(templeid);
            // TemplateType is stored as an int and is read back here as the advanced pricing type
            // passed to the grid.
            var type = (AdvancedPricingTypeEnum)templateInfo.TemplateType;
            if (radTab == null) radTab = CreateNewTab(templateInfo);

            radTab.Controls.Add(uc);
            if (_dicUserControl.ContainsKey(templeid))
                _dicUserControl[templeid] = uc;
            else
                _dicUserControl.Add(templeid, uc);
            var intervalPricingClass = new IntervalPricingClass();
            uc.Init(lstInrerVal, _currentRefType, CurrentPriceGroupID, templateInfo, type);

            // Refs are added as plain records only when there are no interval rows; when intervals
            // exist, the grid is expected to get its refs from them through Init.
            if ((lstInrerVal == null || lstInrerVal.Count == 0) && lst != null && lst.Any())
            {
                foreach (var item in lst)
                {
                    uc.AddRecord(item.RefID, item.RefName);
                }
            }
        }

        /// <summary>
        /// Saves grids in dictionary order; the first failing grid has its tab selected and gets
        /// focus, and grids after it are not saved. With no grids the result is true.
        /// </summary>
        public bool SaveAllUC(bool isValidNeedBeforeSave = false)
        {
            var valid = true;
            if (_dicUserControl.Any())
            {
                foreach (var item in _dicUserControl)
                {
                    valid = valid && item.Value.Save(isValidNeedBeforeSave, false);
                    if (!valid)
                    {
                        GotoRelatedTab(item.Value);
                        item.Value.Focus();
                        return false;
                    }
                }
            }
            return valid;
        }

        /// <summary>
        /// Climbs from the grid to its enclosing page, then selects that page in the page view that
        /// contains it.
        /// </summary>
        public void GotoRelatedTab(UCIntervalPricingNewGrid uc)
        {
            var relatedTabPage = GetRadPageOfUserControl(uc);
            if (relatedTabPage != null)
            {
                var relatedRadPageView = relatedTabPage.Parent as RadPageView;
                relatedRadPageView.SelectedPage = relatedTabPage;
            }
        }

        /// <summary>
        /// Returns null when the template has no grid on the current page.
        /// </summary>
        internal UCIntervalPricingNewGrid GetDgVbyTemplateID(int templateID)
        {
            UCIntervalPricingNewGrid uc = null;
            _dicUserControl.TryGetValue(templateID, out uc);
            return uc;
        }

        /// <summary>
        /// Uses the first cached assignment for the ref in any group, deleted ones included; if its
        /// template has no open grid the result is null.
        /// </summary>
        internal UCIntervalPricingNewGrid GetDgVbyRefID(int refID)
        {
            var stuff = _listStuffTemplate.FirstOrDefault(p => p.RefID == refID);
            if (stuff != null)
            {
                return GetDgVbyTemplateID(stuff.TemplatePriceID);
            }
            return null;
        }

        /// <summary>
        /// -1 means any price group.
        /// </summary>
        public bool CheckForHasRefID(int refID)
        {
            return CheckForHasRefIDInPriceGroup(refID, -1);
        }
        /// <summary>
        /// A ref counts as present if a live cached assignment has it, or if any grid of the given
        /// group (or every grid, for -1) reports it; a grid may hold refs not yet written to the
        /// cache.
        /// </summary>
        public bool CheckForHasRefIDInPriceGroup(int refID, int priceGroup)
        {
            if (_listStuffTemplate != null && _listStuffTemplate.Any(p =>
                    p.RefID == refID && !p.IsDelete && (priceGroup == -1 || p.PriceGroupID == priceGroup)))
                return true;
            foreach (var uc in _dicUserControl.Values)
            {
                if ((priceGroup == -1 || uc.CurrentPriceGroupID == priceGroup) && uc.CheckHasRefID(refID))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false when no grid holds the ref; otherwise it shows the grid's tab and selects
        /// the ref's row.
        /// </summary>
        public bool FocusByRefID(int refID)
        {
            var item = GetDgVbyRefID(refID);
            if (item != null)
            {
                GotoRelatedTab(item);
                item.SelectItem(refID);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the nearest RadPageViewPage at or above c in the parent chain, or null.
        /// </summary>
        private RadPageViewPage GetRadPageOfUserControl(Control c)
        {
            if (c != null && c is RadPageViewPage)
            {
                return (RadPageViewPage)c;
            }
            if (c != null && c.Parent != null)
            {
                return GetRadPageOfUserControl(c.Parent);
            }
            return null;
        }

        /// <summary>
        /// A plain save copies the grid's template, assignments and intervals into the caches,
        /// replacing older copies. Save-as copies the grid's pricing into the price groups the user
        /// picks, replacing what those groups had.
        /// </summary>
        private void Uc_OnSaveComplete(UCIntervalPricingNewGrid uc, bool saveAs)
        {
            if (!saveAs)
            {
                if (uc.CurrentTemplateInfo != null)
                {
                    // The template is replaced by ID, and assignments are replaced for the whole
                    // template, so rows the grid removed also leave the cache.
                    _listTemplate.RemoveAll(p => p.ID == uc.CurrentTemplateInfo.ID);
                    _listTemplate.Add(uc.CurrentTemplateInfo);
                }

                if (uc.ListStuffTemplate != null && uc.CurrentTemplateInfo != null)
                {
                    _listStuffTemplate.RemoveAll(p => p.TemplatePriceID == uc.CurrentTemplateInfo.ID);
                    _listStuffTemplate.AddRange(uc.ListStuffTemplate);
                }

                if (uc.CurrentIntervalPricing != null && uc.CurrentIntervalPricing.Any())
                {
                    // Interval rows are replaced only where the grid has a row for the same ref
                    // and group; cached rows for refs the grid no longer holds stay.
                    _listInterval.RemoveAll(p => uc.CurrentIntervalPricing.Any(q => q.REF_ID == p.REF_ID && q.PersonPriceGroupID == p.PersonPriceGroupID));
                    _listInterval.AddRange(uc.CurrentIntervalPricing);
                }

            }
            else
            {
                using (var frm = new FrmSelectMultiItemModal())
                {
                    var source = new System.Collections.Specialized.NameValueCollection();
                    // The dialog lists groups by name with their ID as text; selections come back
                    // as names and are matched to groups by name.
                    foreach (var item in _currentGroupist)
                    {
                        source.Add(item.NAME, item.ID.ToString());
                    }
                    frm.Open(source, "انتخاب گروه های قیمت برای ذخیره");
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The overwrite warning is shown once, at the first chosen group that
                        // already has pricing. Declining it stops the loop, so groups already
                        // handled stay replaced and OnSaveAs is still raised.
                        var hasShowComfirm = false;
                        foreach (var selectedItem in frm.GetSelectedItems())
                        {
                            var grp = _currentGroupist.FirstOrDefault(p => p.NAME == selectedItem);
                            if (grp == null) continue;
                            var stuffs = _listStuffTemplate.Where(p => p.PriceGroupID == grp.ID);
                            if (stuffs != null && stuffs.Any())
                            {
                                if (!hasShowComfirm)
                                {
                                    var confirmRes = tools.showMessageBox("سوال*",
                                       "برای برخی از گروه قیمت های انتخابی قبلا قیمت دهی ذخیره شده است و در صورت ادامه قیمت دهی قبلی حذف خواهد گردید. آیا مایل به ادامه می باشید؟");
                                    if (confirmRes != DialogResult.Yes)
                                        break;
                                    hasShowComfirm = true;
                                }

                                foreach (var item in stuffs)
                                {
                                    // Drops the templates used by the target group and that
                                    // group's interval rows for the same refs, so stale pricing
                                    // cannot be saved with the copy.
                                    _listTemplate.RemoveAll(p => p.ID == item.TemplatePriceID);
                                    _listInterval.RemoveAll(p => p.PersonPriceGroupID == grp.ID && p.REF_ID == item.RefID);
                                }
                            }

                            // All assignments of the target group are removed, including the ones
                            // matching no stored pricing, before the copies are added.
                            _listStuffTemplate.RemoveAll(p => p.PriceGroupID == grp.ID);
                            TemplatePricingVO templeCreated = null;
                            // Marking the grid changed makes CheckHasChangedToSave report unsaved
                            // work after a save-as.
                            uc.IsChange = true;
                            if (uc.CurrentTemplateInfo != null)
                            {
                                // Each target group gets its own template clone with a new
                                // negative ID, and clones of the grid's assignments and intervals
                                // pointed at that group.
                                templeCreated = uc.CurrentTemplateInfo.Clone() as TemplatePricingVO;
                                templeCreated.ID = GetNewTemplateID();
                                _listTemplate.Add(templeCreated);
                                foreach (var item in uc.ListStuffTemplate)
                                {
                                    var newItem = item.Clone() as StuffPriceTemplateVO;
                                    newItem.PriceGroupID = grp.ID;
                                    newItem.TemplatePriceID = templeCreated.ID;
                                    _listStuffTemplate.Add(newItem);
                                }
                                if (uc.CurrentIntervalPricing != null && uc.CurrentIntervalPricing.Any())
                                {
                                    foreach (var item in uc.CurrentIntervalPricing)
                                    {
                                        var newItem = item.Clone() as IntervalPricingClass;
                                        newItem.PersonPriceGroupID = grp.ID;
                                        _listInterval.Add(newItem);
                                    }
                                }
                            }
                        }
                        if (OnSaveAs != null) OnSaveAs(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Unsaved templates get negative IDs so they cannot clash with stored positive IDs. The ID
        /// is stepped down while it matches a template already in the cache or a grid on the page.
        /// </summary>
        private int GetNewTemplateID()
        {
            // Example: a clock hash of 123456 gives -123456; if that ID is taken, -123457 is tried
            // next, and so on.
            var tmplID = (-1) * Math.Abs(DateTime.Now.GetHashCode());
            while (_listTemplate.Any(p => p.ID == tmplID) || _dicUserControl.ContainsKey(tmplID))
                tmplID--;
            return tmplID;
        }

        /// <summary>
        /// Saves every grid with validation first and stops with false if one fails. Then each
        /// cached template is stored and its assignments follow the ID it ends up with.
        /// </summary>
        internal bool SaveToDatabas()
        {
            EndEdit();
            var res = SaveAllUC(true);
            if (!res) return false;
            foreach (var item in _listTemplate)
            {
                // The ID is kept before InsertUpdate because assignments are found by the old ID;
                // they are then pointed at item.ID as it stands after the call.
                var beforesavedid = item.ID;
                _templateBus.InsertUpdate(item);
                var stuffs = _listStuffTemplate.Where(p => p.TemplatePriceID == beforesavedid);
                if (stuffs != null && stuffs.Any())
                {
                    foreach (var stuff in stuffs)
                    {
                        stuff.TemplatePriceID = item.ID;
                        // An assignment is written only when it has interval rows for the same
                        // group, ref and ref type; those rows are saved with the template's
                        // pricing type.
                        var intervalList = _listInterval.Where(p => p.PersonPriceGroupID == stuff.PriceGroupID && p.REF_ID == stuff.RefID && p.REFT_YPE == stuff.RefType);
                        if (intervalList != null && intervalList.Any())
                        {
                            _stufftemplateBus.InsertUpdate(new List<StuffPriceTemplateVO>() { stuff }, item.ID);
                            _intervalBus.InsertUpdate(intervalList, stuff.PriceGroupID, (AdvancedPricingTypeEnum)item.TemplateType);
                        }
                    }
                }
                // Re-keys the template's grid under its stored ID so later lookups by template ID
                // still find it.
                UpdateTemplateID(beforesavedid, item.ID);
            }

            // Soft-deleted rows are dropped only after they have been written, and any template
            // left with no assignment is removed from the cache.
            _listStuffTemplate.RemoveAll(x => x.IsDelete);
            _listInterval.RemoveAll(x => x.IsDeleted);
            _listTemplate.RemoveAll(x => !_listStuffTemplate.Any(y => y.TemplatePriceID == x.ID));

            // Clears change flags and the deleted flags of every grid's interval rows, so the next
            // CheckHasChangedToSave starts clean.
            foreach (var uc in _dicUserControl)
            {
                uc.Value.IsChange = false;
                foreach (var item in uc.Value.CurrentIntervalPricing)
                {
                    item.IsDeleted = false;
                }
            }
            return true;
        }

        /// <summary>
        /// Asks each grid to finish its current cell edit, so unfinished input is included in the
        /// next save.
        /// </summary>
        public void EndEdit()
        {
            foreach (var item in _dicUserControl)
            {
                item.Value.EndEdit();
            }
        }
    }
}
