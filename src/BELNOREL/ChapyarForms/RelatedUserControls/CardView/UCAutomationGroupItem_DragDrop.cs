/*
 * Makes the card both a drag source and a drop target for AutomationItem payloads. A left press
 * arms a drag and records the point, and moving past the system drag size starts DoDragDrop with
 * the bound item. While a drag passes over a card, the cursor position picks a top, bottom or
 * centre marker. A drop captures the target item, the marker and the parent list at once, and
 * hands the work to AdvAutoDragDiag.ScheduleAfterDrag. StartItemDrag runs the scheduled work after
 * DoDragDrop returns. dragPending and dragStartPoint carry the armed drag from press to move, and
 * the static UCAutomationItem.DragTargetItem holds the card entered last until a scheduled drop
 * clears it.
 */
using BELNOREL.ChapyarForms.RelatedUserControls.CardView.UCAutomationList;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// Drag/Drop on the card group item. Mouse-down arms a drag that starts once the
    /// mouse has moved past the system drag threshold; the drop itself is applied
    /// after the drag has finished.
    /// </summary>
    public partial class UCAutomationGroupItem
    {
        private Point dragStartPoint;
        private bool dragPending;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Disarms the drag so a later move without a fresh press cannot start one.
            dragPending = false;
            base.OnMouseUp(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            try
            {
                // Releases the mouse capture WinForms takes on a press.
                Capture = false;
                if (ItemState == AutomationItem.ItemStateEnum.Selected)
                {
                    // A left or middle click on a selected card deselects it, while a right click
                    // keeps the selection.
                    if (e.Button != MouseButtons.Right)
                    {
                        ItemState = AutomationItem.ItemStateEnum.Normal;
                    }
                }
                else if (ItemState != AutomationItem.ItemStateEnum.SelectForShowDetails)
                    ItemState = AutomationItem.ItemStateEnum.Selected;
                // Right clicks stop here, so the base MouseDown event is not raised for them and
                // no drag is armed.
                if (e.Button == MouseButtons.Right) return;
                if (e.Clicks >= 2)
                {
                    dragPending = false;
                    // Passes null args; OnDoubleClick sets SelectForShowDetails and raises
                    // DoubleClick with them.
                    OnDoubleClick(null);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    dragPending = true;
                    dragStartPoint = e.Location;
                }
                base.OnMouseDown(e);
            }
            catch (OutOfMemoryException ex)
            {
                // Errors are logged and swallowed, so a failed press never propagates to the
                // caller.
                BELNOREL.ExceptionHandling.ErrorHandler.writeError(ex, "Error with out of memory exception has been occured while OnMouseDown");
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "GroupItem.OnMouseDown", true);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            try
            {
                if (dragPending && e.Button == MouseButtons.Left && CurrentAutomationItem != null)
                {
                    Size dragSize = SystemInformation.DragSize;
                    // Either axis alone may reach the threshold: with a drag size of 4 by 4,
                    // moving from (10,10) to (14,11) starts the drag.
                    if (Math.Abs(e.X - dragStartPoint.X) >= dragSize.Width
                        || Math.Abs(e.Y - dragStartPoint.Y) >= dragSize.Height)
                    {
                        // Cleared before starting, so one press starts at most one drag.
                        dragPending = false;
                        StartItemDrag();
                    }
                }
                base.OnMouseMove(e);
            }
            catch (Exception ex)
            {
                // A failure disarms the drag so the next move does not retry it.
                dragPending = false;
                AdvAutoDragDiag.WriteCaught(ex, "GroupItem.OnMouseMove");
            }
        }

        private void StartItemDrag()
        {
            var itemSnapshot = CurrentAutomationItem;   // snapshot before any async that may null it
            AdvAutoDragDiag.BeginDrag(this);
            try
            {
                AdvAutoDragDiag.Log("DoDragDrop START", string.Format(
                    "orderItemId={0} flow={1} process={2} parentProcess={3}",
                    itemSnapshot?.Value?.Id, itemSnapshot?.LastFlowID, itemSnapshot?.LastProcessID,
                    itemSnapshot?.ParentListControl?.CurrentProcessID));
                var sw = System.Diagnostics.Stopwatch.StartNew();
                // DoDragDrop blocks until the drop or cancel; the payload is the bound
                // AutomationItem itself.
                var effect = DoDragDrop(CurrentAutomationItem, DragDropEffects.Copy | DragDropEffects.Move);
                AdvAutoDragDiag.Log("DoDragDrop END", string.Format(
                    "effect={0} elapsed={1}ms orderItemId={2}",
                    effect, sw.ElapsedMilliseconds, itemSnapshot?.Value?.Id));
                // Drops scheduled by the target during the drag run here, after the drag loop has
                // ended.
                AdvAutoDragDiag.RunScheduledAfterDrag();
            }
            finally
            {
                // Runs even if the drag throws, so the drag is always ended.
                AdvAutoDragDiag.EndDrag();
            }
        }

        protected override void OnDragOver(DragEventArgs drgevent)
        {
            try
            {
                AutomationItem dropDraged;
                // Non-AutomationItem payloads and the card's own item are refused.
                if (!AdvAutoDragDiag.TryGetAutomationItem(drgevent.Data, out dropDraged) || dropDraged == CurrentAutomationItem)
                {
                    drgevent.Effect = DragDropEffects.None;
                    return;
                }
                Point pt = PointToClient(Cursor.Position);
                // Only a single item dragged onto a category card gets a centre zone; all other
                // pairs split the card in halves.
                if (CurrentMode == AutomationItem.ModeEnum.CategoryMode && dropDraged.CurrentMode == AutomationItem.ModeEnum.ItemMode)
                {
                    // Integer thirds: for a height of 140, 140/3 is 46 and 46*2 is 92, so Y above
                    // 92 is the bottom, Y below 46 the top, and 46 to 92 the centre.
                    if (pt.Y > Height / 3 * 2)
                    {
                        DragDirectionInTarget = BELNOREL.directions.BottomItemSide;
                    }
                    else if (pt.Y < Height / 3)
                    {
                        DragDirectionInTarget = BELNOREL.directions.TopItemSide;
                    }
                    else
                    {
                        // Only the centre zone switches the effect to Copy; top and bottom leave
                        // it unchanged here.
                        drgevent.Effect = DragDropEffects.Copy;
                        DragDirectionInTarget = BELNOREL.directions.CenterItemSide;
                    }
                }
                else
                {
                    // For a height of 140, Y above 70 is the bottom half.
                    if (pt.Y > Height / 2)
                    {
                        DragDirectionInTarget = BELNOREL.directions.BottomItemSide;
                    }
                    else
                    {
                        DragDirectionInTarget = BELNOREL.directions.TopItemSide;
                    }
                }
                // A selected card keeps its selection colour instead of the target colour.
                if (ItemState != AutomationItem.ItemStateEnum.Selected)
                    ItemState = AutomationItem.ItemStateEnum.HitAsTargetInDragDrop;
                base.OnDragOver(drgevent);
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "GroupItem.OnDragOver");
            }
        }

        protected override void OnDragEnter(DragEventArgs drgevent)
        {
            try
            {
                AutomationItem dropDraged;
                if (!AdvAutoDragDiag.TryGetAutomationItem(drgevent.Data, out dropDraged) || dropDraged == CurrentAutomationItem)
                {
                    drgevent.Effect = DragDropEffects.None;
                    return;
                }
                if (CurrentAutomationItem != null)
                    UCAutomationItem.DragTargetItem = CurrentAutomationItem;
                // The base handler is not called, so this control's DragEnter event is not raised.
                drgevent.Effect = DragDropEffects.Move;
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "GroupItem.OnDragEnter");
            }
        }

        public delegate void DrapOccuredDelegate(UCAutomationGroupItem grpItem, AutomationItem dragedItem);

        public event DrapOccuredDelegate OnDrapOccuredEvent;

        protected override void OnDragDrop(DragEventArgs e)
        {
            var sw = AdvAutoDragDiag.Begin("GroupItem.OnDragDrop", null);
            try
            {
                AutomationItem item;
                if (!AdvAutoDragDiag.TryGetAutomationItem(e.Data, out item))
                {
                    AdvAutoDragDiag.Log("GroupItem.OnDragDrop invalid payload", null);
                    e.Effect = DragDropEffects.None;
                    AdvAutoDragDiag.End("GroupItem.OnDragDrop", sw, "invalid payload");
                    return;
                }
                // Ctrl adds the dropped item to the selection unless it is already Selected.
                bool addToSelected = ModifierKeys.HasFlag(Keys.Control) && item.ItemState != AutomationItem.ItemStateEnum.Selected;
                var targetSnapshot = CurrentAutomationItem;   // snapshot before async that may null it
                // The direction comes from the last DragOver, before anything can reset it.
                var dirSnapshot = DragDirectionInTarget;      // compute direction while hit-test is fresh
                var targetList = FindParentList();            // resolve list control before async work
                AdvAutoDragDiag.Log("GroupItem.OnDragDrop target", string.Format(
                    "targetOrderItemId={0} dir={1} srcOrderItemId={2} srcFlow={3} srcProcess={4} hasList={5}",
                    targetSnapshot?.Value?.Id, dirSnapshot,
                    item?.Value?.Id, item?.LastFlowID, item?.LastProcessID, targetList != null));
                // Defer the move until the drag has finished, and pass the target item
                // explicitly so no later read of mutable page state happens.
                AdvAutoDragDiag.ScheduleAfterDrag(delegate()
                {
                    // Runs only after DoDragDrop has returned, using the values captured above.
                    if (addToSelected) item.ItemState = AutomationItem.ItemStateEnum.AddToSelected;
                    if (targetList != null)
                        targetList.ApplyDropFromGroupItem(targetSnapshot, dirSnapshot, item);
                    else if (OnDrapOccuredEvent != null)
                        OnDrapOccuredEvent(this, item);
                    UCAutomationItem.DragTargetItem = null;
                });
                // The drop is only queued here; the base handler is not called, so the DragDrop
                // event is not raised.
                AdvAutoDragDiag.End("GroupItem.OnDragDrop", sw, "scheduled");
            }
            catch (Exception ex)
            {
                AdvAutoDragDiag.WriteCaught(ex, "GroupItem.OnDragDrop");
                AdvAutoDragDiag.End("GroupItem.OnDragDrop", sw, "exception");
            }
        }

        /// <summary>Walk up from this group item to the containing list (by type).</summary>
        private UCAutomationList.UCAutomationList FindParentList()
        {
            // The nearest UCAutomationList ancestor wins; a card with no parent goes straight to
            // the fallback.
            Control walk = Parent;
            while (walk != null)
            {
                UCAutomationList.UCAutomationList list = walk as UCAutomationList.UCAutomationList;
                if (list != null) return list;
                walk = walk.Parent;
            }
            // Fallback: the item's own list link.
            return CurrentAutomationItem != null ? CurrentAutomationItem.ParentListControl : null;
        }

        internal void UpdateIndexAfterRemoveIrem(int removedItemID)
        {
            // Acts only when the item being shown is the removed one.
            if (CurrentValue != null) if (CurrentValue.Id == removedItemID)
                {
                    // With 3 values, index 1 moves to 2 and index 2 moves back to 1; with one
                    // value, index 0 is reassigned, which reloads it while it is still in range.
                    if (ItemIndex < Values.Count - 1) ItemIndex++;
                    else if (ItemIndex > 0) ItemIndex--;
                    else ItemIndex = 0;
                }
        }
    }
}
