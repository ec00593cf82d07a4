using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using WelsaNex.ValueObject;
using BELNOREL.ExceptionManager;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Opens the advanced-automation order board for a given order or order item,
    /// and explains clearly — instead of silently doing nothing — when the target
    /// cannot be shown (deleted, finished, outside any flow, ...).
    /// </summary>
    public static class AdvancedAutomationNavigator
    {
        /// <summary>Shown when the advanced automation module is not active.</summary>
        public const string ModuleMissingMessage = "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید";

        /// <summary>
        /// Opens the board for an order id and an order item id (0 means the order as a whole).
        /// </summary>
        public static Action<int, int> OpenBoard { get; set; }

        /// <summary>
        /// Decides whether the board can be shown for an order — or for only one of its
        /// items — and why it cannot when it cannot. A pure function of its arguments;
        /// all DB and module access happens in <see cref="Show"/>.
        /// </summary>
        public static BoardAbsence Check(
            IEnumerable<ItemState> items,
            int orderItemId,
            Func<int, int, bool> hasAccess)
        {
            // Null items and null rows are dropped, and an orderItemId of zero or less keeps every
            // item of the order; an id that matches nothing leaves the list empty and ends as
            // Deleted.
            List<ItemState> candidates = (items ?? Enumerable.Empty<ItemState>())
                .Where(i => i != null && (orderItemId <= 0 || i.OrderItemId == orderItemId))
                .ToList();

            // The checks run from broadest to narrowest, so the reason reported is the first gate
            // that removes every candidate; reordering them changes which message the user sees.
            List<ItemState> live = candidates.Where(i => i.Status != orderStatusEnum.deleted).ToList();
            if (live.Count == 0) return BoardAbsence.Deleted;

            List<ItemState> handled = live.Where(i => i.Status == orderStatusEnum.handled).ToList();
            // With no handled item, the answer is Done only when every live item is finished; any
            // mix with other statuses reports NotInProduction, so one undelivered item keeps the
            // order from reading as delivered.
            if (handled.Count == 0) return live.All(i => i.Status == orderStatusEnum.finished) ? BoardAbsence.Done : BoardAbsence.NotInProduction;

            // Both ids must be positive; an item with a flow but no process counts as outside any
            // flow.
            List<ItemState> placed = handled.Where(i => i.FlowId > 0 && i.ProcessId > 0).ToList();
            if (placed.Count == 0) return BoardAbsence.NoFlow;

            // A null access check skips this gate entirely; otherwise one placed item the user can
            // reach is enough to open the board.
            if (hasAccess != null && !placed.Any(i => hasAccess(i.FlowId, i.ProcessId))) return BoardAbsence.NoFlowAccess;

            return BoardAbsence.None;
        }

        /// <summary>The user-facing explanation for an absence. Empty when the board shows normally.</summary>
        public static string Message(BoardAbsence reason, bool forItem)
        {
            string subject = forItem ? "این آیتم" : "این سفارش";
            string noCard = forItem ? "این آیتم" : "هیچ\u200Cکدام از آیتم\u200Cهای این سفارش";

            switch (reason)
            {
                case BoardAbsence.Deleted:
                    return subject + " حذف شده و در اتوماسیون پیشرفته نمایش داده نمی\u200Cشود.";
                case BoardAbsence.Done:
                    return subject + " تحویل شده (اتمام کار) و دیگر در اتوماسیون پیشرفته نیست.";
                case BoardAbsence.NotInProduction:
                    return noCard + " هنوز به مرحله تولید ارسال نشده و در اتوماسیون پیشرفته نیست.";
                case BoardAbsence.NoFlow:
                    return noCard + " در هیچ جریانی قرار ندارد، برای همین در اتوماسیون پیشرفته دیده نمی\u200Cشود.";
                case BoardAbsence.NoFlowAccess:
                    return "شما به جریان یا مرحله\u200Cای که " + subject + " در آن است دسترسی ندارید.";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Explains "the board opened but this target is not on it", without claiming
        /// the order is in a flow it may never have been added to.
        /// </summary>
        public static string NotOnBoardMessage(bool forItem)
        {
            return forItem
                ? "کارت این آیتم در هیچ\u200Cکدام از جریان\u200Cها و مراحل اتوماسیون پیشرفته پیدا نشد."
                : "کارتی از این سفارش در هیچ\u200Cکدام از جریان\u200Cها و مراحل اتوماسیون پیشرفته پیدا نشد.";
        }

        /// <summary>
        /// The order-versus-item matching rule: matches the item id when one is given,
        /// otherwise the order id.
        /// </summary>
        public static Func<OrderItemVOBase, bool> BoardMatch(int orderId, int orderItemId)
        {
            // A positive item id matches on the item alone, ignoring orderId.
            if (orderItemId > 0) return v => v != null && v.Id == orderItemId;
            return v => v != null && v.OrderID == orderId;
        }

        public static void Show(int orderId, int orderItemId)
        {
            try
            {
                // With both ids zero or less there is nothing to look up, so no message is shown
                // either.
                if (orderId <= 0 && orderItemId <= 0) return;

                if (!mySettingClass.isModuleActive(ModulesEnum.advancedAutomation))
                {
                    tools.showMessageBox("خطا", ModuleMissingMessage);
                    return;
                }

                // The same gates the board itself enforces on open, checked here,
                // before the shortcut, so it cannot reach around them.
                if (!AuthorizationHelper.CheckAccessPermission(PermissionListEnum.AdvancedOrderAutomationMonitoring, true)) return;
                if (!frmAdvancedOrderAutomation_New.CanOpenInCurrentAccYear(true)) return;

                // An item given without its order is looked up for the order it belongs to; one
                // that is not found leaves the order id at zero and ends as Deleted.
                if (orderId <= 0)
                {
                    orderItemsClass item = new orderItemsClass();
                    if (item.select(orderItemId, false)) orderId = item.ORDER_ID;
                }

                // Item loading and the access check run only after the module, permission and
                // accounting-year gates have passed.
                BoardAbsence reason = Check(LoadItems(orderId), orderItemId, CreateAccessCheck());
                if (reason != BoardAbsence.None)
                {
                    // The item wording is chosen only when an item id is positive, matching how
                    // Check treats zero or less as the whole order.
                    tools.showMessageBox("توجه", Message(reason, orderItemId > 0));
                    return;
                }

                // With no opener assigned, a target that passed every check still shows nothing
                // and raises no message.
                if (OpenBoard != null) OpenBoard(orderId, orderItemId);
            }
            catch (Exception ex)
            {
                // Any failure in the gates, loading or opener is logged and swallowed, so callers
                // never see an exception from this method.
                ErrorManager.writeError(ex);
            }
        }

        private static List<ItemState> LoadItems(int orderId)
        {
            orderItemsClass itemBus = new orderItemsClass();

            // The status argument of -1 and both -1 filters are passed so that items in every
            // status come back, including deleted and finished ones that Check needs in order to
            // name the reason.
            return itemBus
                .getList(itemBus.selectRelToOrderID(orderId, (orderStatusEnum)(-1), -1, -1), false, int.MaxValue, false)
                .Select(i => new ItemState
                {
                    OrderItemId = i.ID,
                    Status = i.STATUS,
                    FlowId = i.LastFlowID,
                    ProcessId = i.LAST_PROCESS_ID
                })
                .ToList();
        }

        private static Func<int, int, bool> CreateAccessCheck()
        {
            int userId = BELNOREL.ChapyarBT.mainDataBase.GlobalUserID;

            // The flows shown to the user on the board; each card also needs access
            // to its process within that flow.
            HashSet<int> flows = new HashSet<int>(
                new WelsaNex.Business.BusinessObject.FlowBus()
                    .GetAll_ForAdvAutomation(userId)
                    .Select(f => f.Id));

            accessGroupProcessClass access = new accessGroupProcessClass();
            // The flow must be visible to the user on the board and the process within it must
            // also be granted; either alone is not enough.
            return (flowId, processId) => flows.Contains(flowId) && access.CheckHasAccess(flowId, processId, userId);
        }

        /// <summary>
        /// The board-relevant projection of one order item.
        /// </summary>
        public sealed class ItemState
        {
            public int OrderItemId { get; set; }
            public orderStatusEnum Status { get; set; }
            public int FlowId { get; set; }
            public int ProcessId { get; set; }
        }

        public enum BoardAbsence
        {
            /// <summary>The board can (and should) be opened.</summary>
            None,
            /// <summary>No non-deleted row remains.</summary>
            Deleted,
            /// <summary>Already delivered; the board does not show done work.</summary>
            Done,
            /// <summary>Never sent to production; there is no card to find.</summary>
            NotInProduction,
            /// <summary>Sent to production but attached to no flow or process.</summary>
            NoFlow,
            /// <summary>The work is in a flow or process this user has no access to.</summary>
            NoFlowAccess
        }
    }
}
