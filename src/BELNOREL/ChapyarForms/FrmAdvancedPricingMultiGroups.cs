/*
 * Lets the user assign a list of goods or services to interval and stair pricing templates, one
 * price group at a time. Init sets the grid headers for the ref type, hooks drag and drop on the
 * grid and builds the price-group menu. It then hands both page views to _intervalManager, picks a
 * starting group and calls RefreshForm. RefreshForm saves pending template edits through the
 * manager, then Filter reloads the grid rows and the manager's templates for the current group.
 * Rows are dragged from the grid onto a UCIntervalPricingNewGrid, and each row's TemplatePriceID
 * cell records the template it joined; that cell decides both whether the row may be dragged and
 * whether it is painted green. Switching group or closing the form saves first and stops if saving
 * fails.
 */
using GalrelorHelper.Business.BusinessObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.Data;
using BELNOREL.ChapyarBT;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using Telerik.WinControls;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvancedPricingMultiGroups : MyRadForm
    {
        private MyRadPageView mpageStair;
        private Label lbl_StairCaption;
        private Label lbl_IntervalCaption;
        private Telerik.WinControls.UI.RadPanel radPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Telerik.WinControls.UI.RadPanel pnlGrid;
        private MyRadGridView myRadGridView1;
        private Telerik.WinControls.UI.RadPanel pnlFilter;
        private MyRadButton btnFilterRef;
        private farsiTextBox txtRefSearch;
        private Label label4;
        private TableLayoutPanel tableLayoutPanel2;
        private ToolStrip toolStrip1;
        private ToolStripButton saveToolStripButton;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripDropDownButton mnuPriceGroupList;
        private ToolStripMenuItem همکارToolStripMenuItem;
        private ToolStripMenuItem مشتریToolStripMenuItem;
        private MyRadPageView mpageInterval;

        /// <summary>
        /// Backing field only; assign through CurrentPriceGroupID so the menu check marks and
        /// captions stay in step.
        /// </summary>
        int _currentPriceGroupID;
        /// <summary>
        /// Filled by BindPriceGroup; Init falls back to its first entry when no group is passed and
        /// no default is configured.
        /// </summary>
        private List<groupsClass> _currentGroupist;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Owns the pricing user controls inside both page views; every load, save and change check
        /// on templates goes through this one instance.
        /// </summary>
        readonly IntervalMultiGroupManager _intervalManager = new IntervalMultiGroupManager();
        public FrmAdvancedPricingMultiGroups()
        {
            InitializeComponent();
            this.PermissionNeeded = PermissionListEnum.ج19;
            this.ModuleNeeded = ModulesEnum.مشتریhزلت;
            this.FormClosing += frmAdvancedPricingMultiGroups_FormClosing;

            // The working controls stay disabled until RefreshForm runs, so the form cannot be
            // used before Init is called.
            EnabledForm = false;


        }


        /// <summary>
        /// Write-only switch covering the filter panel, the grid and both page views; the toolbar
        /// with Save and the group menu is not affected.
        /// </summary>
        private bool EnabledForm
        {
            set
            {
                pnlFilter.Enabled = value;
                pnlGrid.Enabled = value;
                mpageInterval.Enabled = value;
                mpageStair.Enabled = value;
            }
        }

        public refTypeEnum CurrentRefType { get; private set; }
        public List<int> CurrentRefIDList { get; private set; }

        /// <summary>
        /// Must be called after construction. InitMultiGroup has to run before a group is chosen,
        /// because the CurrentPriceGroupID setter looks for matching menu items that BindPriceGroup
        /// creates. The group is chosen in this order: the argument, then the configured default if
        /// above 0, then the first listed group; with none of these it stays 0 and the captions
        /// keep their plain text.
        /// </summary>
        public void Init(refTypeEnum refType, List<int> lst, int? selectedpriceGroup = null)
        {
            CurrentRefType = refType;
            CurrentRefIDList = lst;
            if (refType == refTypeEnum.کالا)
            {
                myRadGridView1.Columns["RefID"].HeaderText = "کد کالا";
                myRadGridView1.Columns["RefName"].HeaderText = "نام کالا";
            }
            else if (refType == refTypeEnum.خدمت)
            {
                myRadGridView1.Columns["RefID"].HeaderText = "کد خدمت";
                myRadGridView1.Columns["RefName"].HeaderText = "نام خدمت";
            }
            else
            {
                myRadGridView1.Columns["RefID"].HeaderText = "کد ";
                myRadGridView1.Columns["RefName"].HeaderText = "نام ";
            }

            var svc = myRadGridView1.GridViewElement.GetService<RadDragDropService>();
            svc.PreviewDragStart += Svc_PreviewDragStart;
            svc.PreviewDragDrop += Svc_PreviewDragDrop;
            svc.PreviewDragOver += Svc_PreviewDragOver;
            // Swaps the data-row behavior for RowSelectionGridBehavior so that pressing the left
            // mouse button on a row starts a drag.
            BaseGridBehavior behavior = (BaseGridBehavior)myRadGridView1.GridBehavior;
            behavior.UnregisterBehavior(typeof(GridViewDataRowInfo));
            behavior.RegisterBehavior(typeof(GridViewDataRowInfo), new RowSelectionGridBehavior());


            InitMultiGroup();

            if (selectedpriceGroup.HasValue)
            {
                CurrentPriceGroupID = selectedpriceGroup.Value;
            }
            else
            {
                if (configurationClass.SingletonInstance.DEFAULTPRICEGROUPID > 0)
                {
                    CurrentPriceGroupID = configurationClass.SingletonInstance.DEFAULTPRICEGROUPID;
                }
                else if (_currentGroupist.Any())
                {
                    CurrentPriceGroupID = _currentGroupist.First().ID;
                }
            }

            // false lets the first save run without validation; nothing has been edited yet.
            RefreshForm(isValidNeedBeforeSave: false);
        }

        /// <summary>
        /// EndEdit commits any cell being edited so the change check sees it. A null result from
        /// SaveIfNeed means cancel or failed save, and the close is cancelled.
        /// </summary>
        private void frmAdvancedPricingMultiGroups_FormClosing(object sender, FormClosingEventArgs e)
        {
            _intervalManager.EndEdit();
            var result = SaveIfNeed();
            if (result == null)
                e.Cancel = true;
            else if (result.Value == true)
                this.Close();
        }

        /// <summary>
        /// Returns null when the user picks Cancel or the save fails, and false when nothing
        /// changed or the user declines. After a successful save the change state is read again, so
        /// the result is true only if the manager still reports changes.
        /// </summary>
        private bool? SaveIfNeed()
        {
            var hasChanged = _intervalManager.CheckHasChangedToSave();
            if (hasChanged)
            {
                var res = toolsSpace.tools.showMessageBox("سوال*", "تغییرات ذخیره نشده است. آیا مایل به ذخیره تغییرات می باشید؟", false, "", RightToLeft.Yes);
                if (res == DialogResult.Cancel)
                {
                    return null;
                }
                else if (res == DialogResult.Yes)
                {
                    var saveResult = _intervalManager.SaveToDatabas();
                    if (!saveResult) return null;
                    hasChanged = _intervalManager.CheckHasChangedToSave();
                }
                else return false;
            }

            return hasChanged;
        }

        /// <summary>
        /// Raised by the manager when a ref leaves a template; writing 0 removes the green fill and
        /// lets the row be dragged again.
        /// </summary>
        void Uc_OnRemoveItem(int refID)
        {
            SetTemplateByRefID(refID, 0);
        }

        /// <summary>
        /// NeedNewTab is off while the pages are cleared and reloaded and is turned back on at the
        /// end. The grid rows are rebuilt from GetByPriceGroup for the current ref type, ref list
        /// and group, then the manager loads that group's templates.
        /// </summary>
        void Filter()
        {
            mpageInterval.NeedNewTab = false;
            mpageStair.NeedNewTab = false;

            mpageStair.ClearAll();
            mpageInterval.ClearAll();

            StuffPriceTemplateBus s = new StuffPriceTemplateBus();
            List<StuffPriceTemplateVO> lst = s.GetByPriceGroup(CurrentRefType, CurrentRefIDList, CurrentPriceGroupID, false);

            myRadGridView1.Rows.Clear();

            foreach (var item in lst)
            {
                var row = myRadGridView1.Rows.AddNew();
                row.Cells["RefID"].Value = item.RefID;
                row.Cells["RefName"].Value = item.RefName;
                row.Cells["TemplatePriceID"].Value = item.TemplatePriceID;
            }


            _intervalManager.LoadPriceGroup(CurrentPriceGroupID);

            mpageStair.NeedNewTab = true;
            mpageInterval.NeedNewTab = true;
        }

        /// <summary>
        /// Only row drags are considered; a drop is allowed over a data row, table, summary row or
        /// icon list element and refused elsewhere.
        /// </summary>
        private void Svc_PreviewDragOver(object sender, RadDragOverEventArgs e)
        {
            if (e.DragInstance is Telerik.WinControls.UI.GridDataRowElement)
            {
                e.CanDrop = (e.HitTarget is GridDataRowElement) ||
                            (e.HitTarget is GridTableElement) ||
                            (e.HitTarget is GridSummaryRowElement) ||
                            (e.HitTarget is IconListViewElement);
            }
        }

        /// <summary>
        /// Walks up the parent chain recursively and returns the first UCIntervalPricingNewGrid, or
        /// null at the top.
        /// </summary>
        UCIntervalPricingNewGrid GetUcParent(Control c)
        {
            if (c.Parent == null) return null;
            if (c.Parent is UCIntervalPricingNewGrid) return (UCIntervalPricingNewGrid)c.Parent;
            return GetUcParent(c.Parent);
        }

        /// <summary>
        /// The target grid is taken from the hit element's tree, and the user control holding it is
        /// found by walking up. Each selected row is offered to that control, and only rows it
        /// accepts through AddRecord get its TemplateID written back.
        /// </summary>
        private void Svc_PreviewDragDrop(object sender, RadDropEventArgs e)
        {
            try
            {
                var dataGrowElm = e.DragInstance as GridDataRowElement;
                if (dataGrowElm == null)
                {
                    return;
                }
                e.Handled = true;
                RadItem item = e.HitTarget as RadItem;

                var rg = item.ElementTree.Control as RadGridView;
                UCIntervalPricingNewGrid ucSelected = GetUcParent(rg);

                for (int i = 0; i < myRadGridView1.SelectedRows.Count; i++)
                {
                    var refID = int.Parse(myRadGridView1.SelectedRows[i].Cells["RefID"].Value.ToString());
                    var refName = myRadGridView1.SelectedRows[i].Cells["RefName"].Value.ToString();
                    if (ucSelected != null && ucSelected.AddRecord(refID, refName))
                    {
                        myRadGridView1.SelectedRows[i].Cells["TemplatePriceID"].Value = ucSelected.TemplateID;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A drag may start only if neither the dragged row nor any selected row already has a
        /// template. Example: selected rows with TemplatePriceID 0, 0 and 5 make b false. The
        /// dragged row is blocked on any nonzero value, the selected rows only on values above 0.
        /// </summary>
        private void Svc_PreviewDragStart(object sender, PreviewDragStartEventArgs e)
        {
            bool b = true;
            if (e.DragInstance is Telerik.WinControls.UI.GridDataRowElement)
            {
                GridDataRowElement rw = (GridDataRowElement)e.DragInstance;
                int myTemplateID = 0;

                if (rw.Data.Cells["TemplatePriceID"].Value != null) int.TryParse(rw.Data.Cells["TemplatePriceID"].Value.ToString(), out myTemplateID);

                if (myTemplateID != 0) b = false;
            }
            if (b)
            {
                for (var i = 0; i < this.myRadGridView1.SelectedRows.Count; i++)
                {
                    int templateID = 0;

                    if (this.myRadGridView1.SelectedRows[i].Cells["TemplatePriceID"].Value != null) int.TryParse(this.myRadGridView1.SelectedRows[i].Cells["TemplatePriceID"].Value.ToString(), out templateID);

                    if (templateID > 0)
                        b = false;
                }
            }


            e.CanStart = b;
        }

        private void BtnGetOut_Click(object sender, EventArgs e)
        {

        }

        private void MyRadGridView1_Click(object sender, EventArgs e)
        {

        }

        private void BtnAddTest_Click(object sender, EventArgs e)
        {

        }

        private void MyRadButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The form is enabled before the save attempt, so it stays enabled even when the save
        /// fails and Filter is skipped.
        /// </summary>
        void RefreshForm(bool isValidNeedBeforeSave)
        {

            EnabledForm = true;
            var saveResult = _intervalManager.SaveAllUC(isValidNeedBeforeSave);
            if (!saveResult) return;
            Filter();
            txtRefSearch.Focus();


        }

        /// <summary>
        /// Reads the first selected row only; returns 0 when nothing is selected or the cell is
        /// empty or not an integer.
        /// </summary>
        private int GetCurrentRefID()
        {
            int res = 0;
            if (myRadGridView1.SelectedRows != null && myRadGridView1.SelectedRows.Count > 0)
            {
                if (myRadGridView1.SelectedRows[0].Cells["RefID"].Value != null)
                {
                    int.TryParse(myRadGridView1.SelectedRows[0].Cells["RefID"].Value.ToString(), out res);
                }
            }
            return res;
        }
        /// <summary>
        /// Same rules as GetCurrentRefID, read from the TemplatePriceID cell.
        /// </summary>
        private int GetCurrentTemplateID()
        {
            int res = 0;
            if (myRadGridView1.SelectedRows != null && myRadGridView1.SelectedRows.Count > 0)
            {
                if (myRadGridView1.SelectedRows[0].Cells["TemplatePriceID"].Value != null)
                {
                    int.TryParse(myRadGridView1.SelectedRows[0].Cells["TemplatePriceID"].Value.ToString(), out res);
                }
            }
            return res;
        }

        /// <summary>
        /// Climbs the parent chain to the RadPageViewPage holding the control; null if there is
        /// none.
        /// </summary>
        RadPageViewPage GetRadPageOfUserControl(Control c)
        {
            if (c != null && c is RadPageViewPage)
            {
                return (RadPageViewPage)c;
            }
            else if (c != null && c.Parent != null)
            {
                return GetRadPageOfUserControl(c.Parent);
            }
            return null;
        }

        /// <summary>
        /// When the manager returns a control for the row's template, its tab is brought to the
        /// front and the row's ref is selected inside it.
        /// </summary>
        private void MyRadGridView1_DoubleClick(object sender, EventArgs e)
        {
            var templateid = GetCurrentTemplateID();
            UCIntervalPricingNewGrid ucInterval = _intervalManager.GetDgVbyTemplateID(templateid);

            if (ucInterval != null)
            {
                var refid = GetCurrentRefID();
                GotoRelatedTab(ucInterval);
                ucInterval.SelectItem(refid);
            }
        }

        /// <summary>
        /// The page's parent is taken to be the RadPageView that owns it, and selecting the page
        /// switches the visible tab.
        /// </summary>
        private void GotoRelatedTab(UCIntervalPricingNewGrid uc)
        {
            var rg = GetRadPageOfUserControl(uc);
            if (rg != null)
            {
                var rp = rg.Parent as RadPageView;
                rp.SelectedPage = rg;
            }
        }

        /// <summary>
        /// Clearing first means an empty or blank search removes any earlier filter. Otherwise rows
        /// match when RefName or RefID contains the text; the trim is used only for the empty
        /// check, not for the value.
        /// </summary>
        private void BtnFilterRef_Click(object sender, EventArgs e)
        {

            myRadGridView1.FilterDescriptors.Clear();


            if (!string.IsNullOrEmpty(txtRefSearch.Text.Trim()))
            {
                CompositeFilterDescriptor cdfilter = new CompositeFilterDescriptor();
                FilterDescriptor filter = new FilterDescriptor();
                filter.PropertyName = "RefName";
                filter.Operator = FilterOperator.Contains;
                filter.Value = txtRefSearch.Text;
                filter.IsFilterEditor = true;

                FilterDescriptor filter2 = new FilterDescriptor();
                filter2.PropertyName = "RefID";
                filter2.Operator = FilterOperator.Contains;
                filter2.Value = txtRefSearch.Text;
                filter2.IsFilterEditor = true;

                cdfilter.FilterDescriptors.Add(filter2);
                cdfilter.FilterDescriptors.Add(filter);
                cdfilter.LogicalOperator = FilterLogicalOperator.Or;
                myRadGridView1.EnableFiltering = true;

                myRadGridView1.FilterDescriptors.Add(cdfilter);
            }
        }



        /// <summary>
        /// Only F3 without modifiers does anything. btnFilterRef reports disabled while pnlFilter
        /// is disabled, so F3 is ignored until RefreshForm has run.
        /// </summary>
        private void frmAdvancedPricingMultiGroups_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Shift && !e.Control && !e.Alt)
            {
            }
            else if (e.KeyCode == Keys.F2 && !e.Shift && !e.Control && !e.Alt)
            {
            }
            else if (e.KeyCode == Keys.F3 && !e.Shift && !e.Control && !e.Alt)
            {
                if(btnFilterRef.Enabled)
                    BtnFilterRef_Click(this, new EventArgs());
            }
            else if (e.KeyCode == Keys.F5 && !e.Shift && !e.Control && !e.Alt)
            {
            }

        }

        /// <summary>
        /// The save result is not checked here.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            _intervalManager.SaveToDatabas();
        }

        /// <summary>
        /// Rows with a positive TemplatePriceID get a solid green fill; selected rows are left
        /// alone so the selection colors still show.
        /// </summary>
        private void myRadGridView1_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo is GridViewDataRowInfo == false)
                return;

            if (!e.RowElement.IsSelected)
            {
                var templateIdObj = e.RowElement.RowInfo.Cells["TemplatePriceID"]?.Value;

                if (templateIdObj != null && templateIdObj != DBNull.Value && Convert.ToInt32(templateIdObj) > 0)
                {
                    e.RowElement.DrawFill = true;
                    e.RowElement.GradientStyle = GradientStyles.Solid;
                    e.RowElement.BackColor = Color.FromArgb(0, 192, 0);
                }
            }
        }

        /// <summary>
        /// The value is stored before the menu is updated. Checking the matching item fires
        /// mnuPriceGroupItem_CheckedChanged, which then sees the same ID and neither saves nor
        /// refreshes again.
        /// </summary>
        public int CurrentPriceGroupID
        {
            get { return _currentPriceGroupID; }
            set
            {
                _currentPriceGroupID = value;
                var res = UpdateCheckeItemByGroupID(value);
                if (!res)
                {
                    mnuPriceGroupList.Text = "انتخاب گروه قیمت";
                    lbl_StairCaption.Text = "پلکانی";
                    lbl_IntervalCaption.Text = "بازه ای";
                }
            }
        }

        /// <summary>
        /// BindPriceGroup comes first because SetRefIds takes the group list it fills. The manager
        /// also gets both page views and loads templates for the whole ref list before the events
        /// are wired.
        /// </summary>
        void InitMultiGroup()
        {
            BindPriceGroup();
            _intervalManager.SetRefIds(CurrentRefType, _currentGroupist, mpageInterval, mpageStair);
            _intervalManager.LoadFromDatabase(CurrentRefIDList);
            _intervalManager.OnRemovedItemEvent += Uc_OnRemoveItem;
            _intervalManager.OnAddRefIDToTemplateAutomatically += IntervalManager_OnAddRefIDToTemplateAutomatically;
        }

        /// <summary>
        /// Checks the item whose tagged group has this ID, unchecks every other item, and writes
        /// the group NAME into the menu text and both captions. Returns false when no item matches.
        /// </summary>
        private bool UpdateCheckeItemByGroupID(int value)
        {
            bool res = false;
            foreach (ToolStripMenuItem item in mnuPriceGroupList.DropDownItems)
            {
                var grp = item.Tag as groupsClass;
                if (grp != null)
                {
                    if (grp.ID == value)
                    {
                        res = true;
                        item.Checked = true;
                        mnuPriceGroupList.Text = "انتخاب گروه قیمت (" + grp.NAME + ")";
                        lbl_StairCaption.Text = "پلکانی (" + grp.NAME + ")";
                        lbl_IntervalCaption.Text = "بازه ای (" + grp.NAME + ")";
                    }
                    else
                    {
                        item.Checked = false;
                    }
                }
                else
                    item.Checked = false;

            }

            return res;
        }

        private void IntervalManager_OnAddRefIDToTemplateAutomatically(int refID, int templateID)
        {
            SetTemplateByRefID(refID, templateID);
        }

        /// <summary>
        /// Compares as strings, and every row with that RefID gets the new template value.
        /// </summary>
        void SetTemplateByRefID(int refID, int templateID)
        {
            for (int i = 0; i < myRadGridView1.Rows.Count; i++)
            {
                if (myRadGridView1.Rows[i].Cells["RefID"].Value.ToString() == refID.ToString())
                    myRadGridView1.Rows[i].Cells["TemplatePriceID"].Value = templateID;
            }
        }

        /// <summary>
        /// Clear drops the items added in the designer; each group becomes a check-on-click item
        /// tagged with its groupsClass.
        /// </summary>
        private void BindPriceGroup()
        {
            groupsClass grp = new groupsClass();
            _currentGroupist = grp.getList(grp.selectRelToGroupType(groupTypeEnum.گروه_همکاران_قیمت_گذاری, ""));
            mnuPriceGroupList.DropDownItems.Clear();

            foreach (var item in _currentGroupist)
            {
                var mnu = new System.Windows.Forms.ToolStripMenuItem();
                mnu.Name = "همکارToolStripMenuItem";
                mnu.Text = item.NAME;
                mnu.CheckOnClick = true;
                mnu.Tag = item;
                mnu.CheckedChanged += mnuPriceGroupItem_CheckedChanged;
                mnuPriceGroupList.DropDownItems.Add(mnu);
            }
        }

        /// <summary>
        /// When an item becomes checked for a different group, pending edits are saved with
        /// validation. If that fails, the check marks go back to the current group; if it succeeds,
        /// the group changes and the form reloads.
        /// </summary>
        void mnuPriceGroupItem_CheckedChanged(object sender, EventArgs e)
        {
            var mnu = sender as ToolStripMenuItem;
            if (mnu != null && mnu.Checked)
            {
                var grp = mnu.Tag as groupsClass;
                if (grp != null)
                {
                    if (CurrentPriceGroupID != grp.ID)
                    {
                        var saveResult = _intervalManager.SaveAllUC(isValidNeedBeforeSave: true);

                        if (!saveResult)
                        {
                            UpdateCheckeItemByGroupID(CurrentPriceGroupID);
                        }
                        else
                        {
                            CurrentPriceGroupID = grp.ID;
                            RefreshForm(isValidNeedBeforeSave: true);
                        }
                    }

                }

            }
            else
            {
                // When an item is unchecked and the manager's LastPersonPriceGroupID is -1, the
                // item is checked again. That fires this handler once more through the checked
                // path with the same group, so nothing else happens.
                var mnu2 = sender as ToolStripMenuItem;
                if (mnu2 != null && !mnu2.Checked)
                {
                    var grp = mnu2.Tag as groupsClass;
                    if (grp != null)
                    {
                        if (_intervalManager.LastPersonPriceGroupID == -1)
                        {
                            mnu2.Checked = true;
                        }
                    }

                }

            }
        }



        /// <summary>
        /// Starts the grid's drag service as soon as the left button goes down on a data row, with
        /// auto-scroll off for rows and columns. The base behavior then still handles selection.
        /// </summary>
        public class RowSelectionGridBehavior : GridDataRowBehavior
        {
            protected override bool OnMouseDownLeft(System.Windows.Forms.MouseEventArgs e)
            {
                GridDataRowElement element = this.GetRowAtPoint(e.Location) as GridDataRowElement;
                if (element != null)
                {
                    RadGridViewDragDropService dropService = this.GridViewElement.GetService<RadGridViewDragDropService>();
                    dropService.AllowAutoScrollColumnsWhileDragging = false;
                    dropService.AllowAutoScrollRowsWhileDragging = false;
                    dropService.Start(element);
                }
                return base.OnMouseDownLeft(e);
            }
        }
    }
}
