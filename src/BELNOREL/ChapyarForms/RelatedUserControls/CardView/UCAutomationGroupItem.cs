/*
 * Shows one automation card that holds either a single order item or a category of several, and
 * pages through them with the two arrow buttons. Open binds the card to an AutomationItem, copies
 * its items into Values and restores its stored index through ItemIndex. The ItemIndex setter
 * loads that item into the inner UCAutomationItem and refreshes the "n/total" label and the
 * arrows. The item list and the current index live on the bound AutomationItem, not on this
 * control, so calling Open again shows whatever index that item last held. ItemState sets the
 * background colour and is re-raised as OnItemStateChanged. Mouse and drag events from child
 * controls are forwarded to this control's own handlers.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationList;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    public partial class UCAutomationGroupItem : UserControl
    {
        private BELNOREL.Tools.ThreadTools.BackGroundWorkerHelper bgwHelper = new BELNOREL.Tools.ThreadTools.BackGroundWorkerHelper();
        public bool IsEqual(Guid guid)
        {
            // Returns false when no item is bound, so an unbound card never matches any GUID.
            return (CurrentAutomationItem != null && CurrentAutomationItem.GUID == guid);
        }
        public List<OrderItemVOBase> Values
        {
            // Reads through to the bound AutomationItem, so CurrentAutomationItem must be set
            // (normally by Open) before this is used.
            get { return CurrentAutomationItem.Values; }
            set { CurrentAutomationItem.Values = value; }
        }
        public bool CheckContainKey(int orderItemID)
        {
            // A null or empty list answers false here instead of failing inside Any.
            if (!CheckHasItem()) return false;
            return Values.Any(p => p.Id == orderItemID);
        }
        private bool CheckHasItem()
        {
            return (Values != null && Values.Any());
        }
        public OrderItemVOBase getObject(int OrderItemID)
        {
            // Returns null both when there is no list and when no element has the given Id.
            if (!CheckHasItem()) return null;
            return Values.FirstOrDefault(p => p.Id == OrderItemID);
        }
        private AutomationItem.ModeEnum _CurrentMode;
        bool _DisableEvents = false;
        public UCAutomationGroupItem()
        {
            InitializeComponent();
            // Any value other than the three side values hides both red bars and clears the inner
            // colour; -1 is used for that reset.
            DragDirectionInTarget = (BELNOREL.directions)(-1);
            // Wires mouse and double-click events of the child controls created by
            // InitializeComponent, so it must run after it.
            PropagateEvents(this);
            // The inner card's state and drag events are re-raised on this control, so the group
            // reacts the same wherever on the card the user acts.
            ucAutomationItem1.OnItemStateChanged += UcAutomationItem1_OnItemStateChanged;
            ucAutomationItem1.DragEnter += UcAutomationItem1_DragEnter;
            ucAutomationItem1.DragOver += UcAutomationItem1_DragOver;
            ucAutomationItem1.DragDrop += UcAutomationItem1_DragDrop;
            toolsSpace.tools.SetFont(this, ConfigWrapper.Instance.GlobalFontFamily);

        } 
       public void FitToWidth(int width)
        {
            if (width <= 0) return;
            // Equal minimum and maximum widths pin the width, while a height of 0 leaves the
            // height free for autosizing.
            MinimumSize = new Size(width, 0);
            MaximumSize = new Size(width, 0);
            tableLayoutPanel1.MinimumSize = new Size(width, 0);
            tableLayoutPanel1.MaximumSize = new Size(width, 0);
            // The inner card gets 6 pixels less but never under 80: a width of 215 gives 209, and
            // a width of 50 gives 80.
            ucAutomationItem1.FitToWidth(Math.Max(80, width - 6));
        }
        public AutomationItem.ModeEnum CurrentMode
        {
            get
            {
                return _CurrentMode;
            }
            set
            {
                // The layout refresh below runs even when the mode is unchanged, so assigning the
                // same mode re-applies visibility.
                if (_CurrentMode != value)
                {
                    _CurrentMode = value;
                }
                RefreshUIBasedMode();
            }
        }

        private void RefreshUIBasedMode()
        {
            // Title, counter, arrows and category image appear only in CategoryMode.
            lblTitle.Visible = CurrentMode == AutomationItem.ModeEnum.CategoryMode;
            lblCount.Visible = CurrentMode == AutomationItem.ModeEnum.CategoryMode;
            btnLeft.Visible = CurrentMode == AutomationItem.ModeEnum.CategoryMode;
            btnRight.Visible = CurrentMode == AutomationItem.ModeEnum.CategoryMode;
            pxCategoryImage.Visible = CurrentMode == AutomationItem.ModeEnum.CategoryMode;
            if (CurrentMode == AutomationItem.ModeEnum.CategoryMode)
            {
                // GrowOnly keeps the category card from shrinking below its Size, while a single
                // item may shrink to fit its content.
                AutoSizeMode = AutoSizeMode.GrowOnly;
            }
            else
            {
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }

        private void UcAutomationItem1_DragDrop(object sender, DragEventArgs e)
        {
            // Hands the inner card's drop to this control's OnDragDrop override, which schedules
            // the actual move.
            OnDragDrop(e);
        }
        private void UcAutomationItem1_DragOver(object sender, DragEventArgs e)
        {
            OnDragOver(e);
        }
        private void UcAutomationItem1_DragEnter(object sender, DragEventArgs e)
        {
            OnDragEnter(e);
        }
        public bool DisableEvents
        {
            get
            {
                return _DisableEvents;
            }
            set
            {
                _DisableEvents = value;
            }
        }

        public event UCAutomationItem.UCItemStateChangedDelegate OnItemStateChanged;

        internal void RefreshImage()
        {
            ucAutomationItem1.RefreshImage();
        }

        private AutomationItem.ItemStateEnum itemState;

        public AutomationItem.ItemStateEnum ItemState
        {
            get
            {
                return itemState;
            }
            set
            {
                // The state-changed event fires even when the new value equals the old one, so
                // self-assignment repaints and re-notifies.
                AutomationItem.ItemStateEnum oldstate = itemState;
                itemState = value;
                // Colours are applied before listeners are told, so handlers see the new
                // appearance.
                changeApereanceBasedState(ItemState);
                if (!DisableEvents && OnItemStateChanged != null) OnItemStateChanged(this, oldstate, ItemState);
            }
        }

        private void UcAutomationItem1_OnItemStateChanged(Control Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState)
        {
            // Re-raises an inner state change with this group control as the sender.
            ItemState = newState;
        }

        private BELNOREL.directions _DragDirection;

        public BELNOREL.directions DragDirectionInTarget
        {
            get
            {
                return _DragDirection;
            }
            set
            {
                _DragDirection = value;
                // Bottom shows the bottom red bar, Top shows the top bar, and Center tints the
                // inner card red instead.
                pnl_bottom.Visible = DragDirectionInTarget == BELNOREL.directions.BottomItemSide;
                pnl_top.Visible = DragDirectionInTarget == BELNOREL.directions.TopItemSide;
                if (value == BELNOREL.directions.CenterItemSide)
                    ucAutomationItem1.BackColor = Color.Red;
                else
                    ucAutomationItem1.BackColor = Color.Empty;
            }
        }

        public static string getTitle(IEnumerable<OrderItemVOBase> Values)
        {
            if (Values != null && Values.Any())
            {
                // For example, a first KalaName of "A" gives "A+..."; a null or empty sequence
                // gives an empty string.
                return Values.First().KalaName + "+...";
            }
            return "";
        }
        public void AddToGroup(IEnumerable<AutomationItem> lstNew)
        {
            // This projection is lazy, so it is enumerated again by UpdateCateogry below.
            var lstOderItems = lstNew.Select(p => p.Value);
            // Requires Values to be non-null, because AddRange is called on it directly.
            Values.AddRange(lstOderItems);
            lblCount.Text = getTotal().ToString();
            // Self-assignment reloads the current item and overwrites the label just set with the
            // "index+1/total" form, refreshing the arrows too.
            ItemIndex = ItemIndex;
            orderItemsClass ordcls = new orderItemsClass();
            // Persists the group's CatId for the ids of the newly added items.
            ordcls.UpdateCateogry(lstOderItems.Select(p => p.Id), CatId);
        }
        public void Open(AutomationItem item)
        {
            // Unlinks the previously bound item only if it still points at this control, so an
            // item already moved to another card keeps its link.
            if (CurrentAutomationItem != null && CurrentAutomationItem.RelatedControl == this) CurrentAutomationItem.RelatedControl = null;
            item.RelatedControl = this;
            DragDirectionInTarget = (BELNOREL.directions)(-1);
            CurrentAutomationItem = item;
            // Copies the item's state here, which repaints and raises OnItemStateChanged unless
            // DisableEvents is set.
            ItemState = item.ItemState;
            if (item.CurrentMode == AutomationItem.ModeEnum.ItemMode)
            {
                // A single item is wrapped in a one-element list, so both modes share the list
                // path.
                Open(item.Value);
            }
            else
                Open(item.Values);
            
        }
        private void Open(OrderItemVOBase value)
        {
            Open(new List<OrderItemVOBase>() { value });
        }
        private void Open(IEnumerable<OrderItemVOBase> enumerable)
        {
            lblTitle.Text = "";
            if (enumerable != null)
            {
                // The list is copied, so the bound item's Values become a new list independent of
                // the caller's sequence.
                Values = enumerable.ToList();
                CatName = getTitle(Values);
                lblTitle.Text = CatName;
                // A non-null but empty sequence makes First throw here, so callers must pass null
                // or at least one item.
                CatId = Values.First().CatID;
                // Built before the index is loaded; LoadCurrentItemInfo later sets its
                // CurrentOrderItem to the item actually shown.
                CurrentCategory = GenerateCategory();
            }
            else
                Values = null;
            lblCount.Text = getTotal().ToString();
            // Restores the item's remembered page; an out-of-range index still updates the label
            // but loads nothing.
            ItemIndex = CurrentAutomationItem.CurrentItemIdnex;
            UpdatePriority();
            // The display mode follows the element count: a bound item in CategoryMode with one
            // value is still shown in ItemMode.
            if (enumerable != null && enumerable.Count() > 1)
            {
                CurrentMode = AutomationItem.ModeEnum.CategoryMode;
            }
            else
                CurrentMode = AutomationItem.ModeEnum.ItemMode;
        }

        private void UpdatePriority()
        {
            CurrentAutomationItem.UpdatePriority();
        }

        public int ItemPriority { get; set; }

        internal int getTotal()
        {
            // Null Values count as 0 instead of failing.
            if (Values != null) return Values.Count();
            return 0;
        }

        private int ItemIndex
        {
            get
            {
                // The index is stored on the bound AutomationItem, so it survives rebinding and
                // reads fail if nothing is bound.
                return CurrentAutomationItem.CurrentItemIdnex;
            }
            set
            {
                // Only in-range indexes are stored and loaded: with 3 values at index 2, the right
                // arrow's ItemIndex++ tries 3, which is ignored, and the label stays "3/3".
                if (Values != null && value < Values.Count && value >= 0)
                {
                    CurrentAutomationItem.CurrentItemIdnex = value;                
                    LoadCurrentItemInfo(Values[ItemIndex]);
                }
                // The label and arrows refresh even when the index was rejected.
                lblCount.Text = (ItemIndex + 1).ToString() + "/" + getTotal().ToString();
                RefreshNavigatorButton();
            }
        }
        private categoryVO GenerateCategory()
        {
            categoryVO c = new categoryVO();
            // The category shares the same list object, so later additions through AddToGroup also
            // show up in it.
            c.lstOrderItems = Values;
            c.CatName = CatName;
            c.Id = CatId;
            c.CurrentOrderItem = ucAutomationItem1.Value;
            return c;
        }

        public OrderItemVOBase CurrentValue
        {
            get
            {
                return ucAutomationItem1.Value;
            }
        }

        public AutomationItem ItemObject { get; set; }

        public string CatName { get; private set; }
        public int CatId { get; private set; }

        private categoryVO _CurrentCategory;

        public categoryVO CurrentCategory
        {
            get
            {
                return _CurrentCategory;
            }
            set
            {
                _CurrentCategory = value;
            }
        }

        public void changeApereanceBasedState(AutomationItem.ItemStateEnum ItemState)
        {
            switch (ItemState)
            {
                case AutomationItem.ItemStateEnum.Normal:
                    // States not listed here, such as AddToSelected, leave the current background
                    // unchanged.
                    BackColor = Color.Empty;
                    break;
                case AutomationItem.ItemStateEnum.Selected:
                    BackColor = Color.FromArgb(255, 169, 182, 211);
                    break;
                case AutomationItem.ItemStateEnum.SelectForShowDetails:
                    BackColor = Color.Yellow;
                    break;
                case AutomationItem.ItemStateEnum.HitAsTargetInDragDrop:
                    BackColor = Color.Aquamarine;
                    break;
                default:
                    break;
            }
            // The inner card applies its own look for the same state.
            if (ucAutomationItem1 != null) ucAutomationItem1.ApplyRollLink(ItemState);
            
            
        }

        #region Handel Events Related To Controll

        private void PropagateEvents(Control c, bool SetEvent = true)
        {
            if (c != this)
            {
                // A bool Tag marks a control as already wired; the method returns before
                // descending, so its children are skipped as well.
                if (c.Tag != null && c.Tag is bool)
                {
                    return;
                }
                // Buttons keep their own click handling and are not forwarded, so the arrows never
                // start a card drag.
                if (c is Telerik.WinControls.UI.RadButton || c is Button) return;
                if (SetEvent)
                {
                    // Detaching before attaching keeps a handler from being added twice.
                    c.MouseDown -= C_MouseDown;
                    c.MouseUp -= C_MouseUp;
                    c.MouseMove -= C_MouseMove;

                    c.MouseDown += C_MouseDown;
                    c.MouseUp += C_MouseUp;
                    c.MouseMove += C_MouseMove;

                    // The inner UCAutomationItem's double click is not forwarded here.
                    if (!(c is UCAutomationItem))
                    {
                        c.DoubleClick -= C_DoubleClick;
                        c.DoubleClick += C_DoubleClick;
                    }

                    // Overwrites any previous Tag on the child.
                    c.Tag = true;
                }
                else
                {
                    c.MouseDown -= C_MouseDown;
                    c.MouseUp -= C_MouseUp;
                    c.MouseMove -= C_MouseMove;
                    if (!(c is UCAutomationItem))
                    {
                        c.DoubleClick -= C_DoubleClick;
                    }
                }
            }
            if (c.Controls != null && c.Controls.Count > 0)
            {
                foreach (Control item in c.Controls)
                {
                    // Children are always wired with SetEvent true, whatever the caller passed.
                    PropagateEvents(item, true);
                }
            }
        }

        private void C_MouseMove(object sender, MouseEventArgs e)
        {
            // Forwards to this control's override; the event coordinates stay relative to the
            // child that raised them.
            OnMouseMove(e);
        }

        private void C_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void C_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }
        private void C_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }
        public void DoDoubleClick(EventArgs e)
        {
            OnDoubleClick(e);
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            // The state is set before the DoubleClick event is raised, so subscribers already see
            // SelectForShowDetails.
            ItemState = AutomationItem.ItemStateEnum.SelectForShowDetails;            
            base.OnDoubleClick(e);
        }
        #endregion


        public void LoadCurrentItemInfo(OrderItemVOBase value)
        {
            // A picture box stays visible for items that have files even when no image is shown.
            if (value.HaveFiles)
                ucAutomationItem1.DontHidePictureBoxWhenNoImage = true;
            else
                ucAutomationItem1.DontHidePictureBoxWhenNoImage = false;

            // Loads the item into the inner card.
            ucAutomationItem1.Open(value,true);
            // Keeps the category's current item in step with the card.
            if (CurrentCategory != null) CurrentCategory.CurrentOrderItem = ucAutomationItem1.Value;

            // Writes back the element at the stored index, which the ItemIndex setter has stored
            // just before calling this method.
            if (CurrentAutomationItem != null) CurrentAutomationItem.Value = Values[ItemIndex];
            // Self-assignment re-applies the colours to the newly loaded content and re-raises the
            // state event.
            ItemState = ItemState;
        }
        private void RefreshNavigatorButton()
        {
            if (Values == null || Values.Count <= 1)
            {
                btnLeft.Enabled = false;
                btnRight.Enabled = false;
            }
            else
            {
                btnRight.Enabled = true;
                btnLeft.Enabled = true;

                // With 3 values, index 0 enables only the right arrow, and index 2 enables only
                // the left arrow.
                btnLeft.Enabled = ItemIndex > 0;
                btnRight.Enabled = ItemIndex < Values.Count - 1;
            }
            if (Values == null || Values.Count <= 0)
            {
                // An empty or null list disables the inner card.
                ucAutomationItem1.Enabled = false;
            }
            else
            {
                ucAutomationItem1.Enabled = true;
            }
        }

        internal void ShowCurrentItemIndex()
        {
            // Re-applies the stored index, reloading the item and label, only when both an item
            // and a list are present.
            if (CurrentAutomationItem != null && Values != null) ItemIndex = CurrentAutomationItem.CurrentItemIdnex;
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // The setter ignores an index past the last item.
            ItemIndex++;
        }

        public OrderItemVOBase Value
        {
            get
            {
                return ucAutomationItem1.Value;
            }
            set
            {
                // Replaces only the inner card's value; Values and the index stay as they are.
                ucAutomationItem1.Value = value;
            }
        }

        private AutomationItem _CurrentAutomationItem;

        public AutomationItem CurrentAutomationItem
        {
            get
            {
                return _CurrentAutomationItem;
            }
            set
            {
                // Values, ItemIndex and UpdatePriority dereference this without a null check, so
                // Open must run before them.
                _CurrentAutomationItem = value;
            }
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            // The setter ignores an index below 0.
            ItemIndex--;
        }
    }
}
