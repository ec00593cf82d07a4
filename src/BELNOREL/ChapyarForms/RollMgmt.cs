using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using BUS = BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>What a card move ended in: no roll use needed, a roll use saved, or the move refused.</summary>
    public enum RollMoveResult
    {
        Passthrough,
        Saved,
        Blocked
    }

    /// <summary>
    /// Glue between the roll stock module and the board.
    /// </summary>
    public static class RollMoveCoordinator
    {
        public const string ModuleMissingMessage =
            "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید";

        public static bool ModuleIsActive()
        {
            return mySettingClass.isModuleActive(ModulesEnum.rollKala);
        }

        /// <summary>
        /// Whether the current user may record a roll use at all.
        /// </summary>
        public static bool CanRecordRollUse(bool showAlert)
        {
            if (!ModuleIsActive()) return false;
            return AuthorizationHelper.CheckAccess(
                BUS.programPartsEnum.RollUseRecord, BUS.accessTypeEnum.Edit, showAlert);
        }

        /// <summary>
        /// Whether the record-a-sheet menu row should be built at all: it is
        /// hidden only when the module is active and the spool is not roll based.
        /// </summary>
        public static bool ShowRecordMenu(bool moduleActive, bool rollBased)
        {
            // The menu row shows whenever the module is off, so clicking it can tell the user the
            // module is missing.
            return !moduleActive || rollBased;
        }

        public enum MenuAccess
        {
            ModuleMissing,
            Denied,
            Allowed
        }

        /// <summary>
        /// Clicking the row decides how it lands: without the module the user is
        /// told the module is missing, otherwise the permission decides.
        /// </summary>
        public static MenuAccess RecordMenuAccess(bool moduleActive, Func<bool> permission)
        {
            if (!moduleActive) return MenuAccess.ModuleMissing;
            return permission() ? MenuAccess.Allowed : MenuAccess.Denied;
        }

        public static bool CheckRecordRollUseFromMenu()
        {
            // The permission is passed as a delegate so it is asked, with its alert, only when the
            // module is active.
            MenuAccess access = RecordMenuAccess(ModuleIsActive(), () =>
                AuthorizationHelper.CheckAccess(
                    BUS.programPartsEnum.RollUseRecord, BUS.accessTypeEnum.Edit, true));
            // Only the missing-module case needs a message here; a denied check has already
            // alerted through CheckAccess.
            if (access == MenuAccess.ModuleMissing)
                toolsSpace.tools.showMessageBox("خطا", ModuleMissingMessage,
                    false, "", System.Windows.Forms.RightToLeft.Yes);
            return access == MenuAccess.Allowed;
        }

        /// <summary>
        /// Whether the given ribbon button is the spool list button.
        /// </summary>
        public static bool ShowSpoolListMenu(string buttonName)
        {
            return buttonName == "btnFrmRollSpoolList";
        }

        /// <summary>Same three-way split as the record item, for viewing.</summary>
        public static MenuAccess ViewMenuAccess(bool moduleActive, Func<bool> usePermission)
        {
            return RecordMenuAccess(moduleActive, usePermission);
        }

        public static bool CanViewRollUse(bool showAlert)
        {
            if (!ModuleIsActive()) return false;
            return AuthorizationHelper.CheckAccess(
                BUS.programPartsEnum.RollUseRecord, BUS.accessTypeEnum.View, showAlert);
        }

        /// <summary>
        /// Deletion is its own right, separate from Edit.
        /// </summary>
        public static bool CanDeleteRollUse(bool showAlert)
        {
            if (!ModuleIsActive()) return false;
            return AuthorizationHelper.CheckAccess(
                BUS.programPartsEnum.RollUseRecord, BUS.accessTypeEnum.Delete, showAlert);
        }

        /// <summary>
        /// Whether the current user may carry a roll card on to the next stage.
        /// </summary>
        public static bool CanMoveRollCard(bool showAlert)
        {
            if (!ModuleIsActive()) return false;
            return AuthorizationHelper.CheckAccess(
                BUS.programPartsEnum.RollUseRecord, BUS.accessTypeEnum.Add, showAlert);
        }

        /// <summary>
        /// Moving a parent order on is always allowed without the module or for a
        /// kala that is not roll based; otherwise it needs the move permission.
        /// </summary>
        public static bool AllowParentProcessMove(int kalaId, bool showAlert)
        {
            if (!ModuleIsActive()) return true;
            // A kala id of zero or below counts as not roll based, so no store lookup is made.
            if (kalaId <= 0 || !new RollKalaStore().IsRollBased(kalaId)) return true;
            return CanMoveRollCard(showAlert);
        }

        /// <summary>
        /// Opens the roll spool list.
        /// </summary>
        public static void ShowSpoolList(int kalaId)
        {
            ShowSpoolList(kalaId, null);
        }

        /// <summary>
        /// Opens the roll spool list with the given spool selected.
        /// </summary>
        public static void ShowSpoolList(int kalaId, string spoolNo)
        {
            // A null form from a failed view check is allowed in a using block; nothing is shown
            // or disposed.
            using (frmRollSpoolList form = CreateSpoolListForm(kalaId, spoolNo))
            {
                if (form != null) form.ShowDialog();
            }
        }

        /// <summary>
        /// The spool list, already loaded and NOT shown, so the caller decides
        /// how and whether it shows.
        ///
        /// Returns null and shows nothing when the caller may not view roll use.
        /// </summary>
        public static frmRollSpoolList CreateSpoolListForm(int kalaId, string spoolNo)
        {
            // The view check shows its own alert, so callers only need to handle the null.
            if (!CanViewRollUse(true)) return null;
            RollKalaStore store = new RollKalaStore();
            List<RollSpoolItemRow> items = store.ListSpoolItems();
            // No kala name is looked up when no kala is given.
            string kalaName = kalaId > 0 ? store.KalaName(kalaId) : "";

            frmRollSpoolList form = new frmRollSpoolList(
                items, kalaId, kalaName, store.ListSpoolChoices());
            form.CreateSpool = (name, description) => store.InsertSpool(name, description);
            form.SelectSpool(spoolNo);
            return form;
        }

        /// <summary>
        /// The spool list in pick mode: returns the spool number chosen by a
        /// double click, or null when nothing was picked.
        /// </summary>
        public static string PickSpool(IWin32Window owner)
        {
            frmRollSpoolList form = CreateSpoolListForm(0, null);
            if (form == null) return null;
            // The null check comes first, so the using block always disposes a real form.
            using (form)
            {
                form.SelectOnDoubleClick = true;
                // Any result other than OK, including closing the list, counts as no pick.
                if (form.ShowDialog(owner) != DialogResult.OK) return null;

                return form.SelectedSpoolNo;
            }
        }

        /// <summary>Opens the per-card roll use history.</summary>
        public static void ShowAudit(int orderItemId)
        {
            if (!CanViewRollUse(true)) return;
            List<RollUseLogRow> rows = new RollKalaStore().ListLog(orderItemId);
            using (frmRollUseAudit form = new frmRollUseAudit(rows))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes a consumer-side roll use and hands the card back to the process it was taken from.
        /// </summary>
        public static bool DeletePartialUse(int rollUseId)
        {
            if (!CanDeleteRollUse(true)) return false;

            RollKalaStore store = new RollKalaStore();
            int orderItemId = store.SoftDeleteUse(rollUseId);
            // A result of zero or below means nothing was deleted, so the card is not moved back.
            if (orderItemId <= 0) return false;

            int flow = 0, process = 0;
            // Both values stay 0 when the store has no return point; the rules decide whether such
            // a point counts.
            store.ReadReturnPoint(orderItemId, out flow, out process);
            if (RollUseDeleteRules.ParentReturns(flow, process))
            {
                OrderBusBase.GetInstance().UpdateStatus(orderItemId,
                    ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order,
                    ChapyarBT.BUS.orderStatusEnum.Inprocess, flow, process, true);
                int status = OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(orderItemId, flow, process);
                OrderItemBusBase.getInstance().UpdatePriority(orderItemId, status, process, flow);
                store.ClearParentRollAndReturn(orderItemId);
            }
            return true;
        }

        /// <summary>
        /// Deletes the PARENT card's roll use and hands the card back to the process
        /// it was taken from.
        /// </summary>
        public static bool DeleteParentUse(int orderItemId)
        {
            if (!CanDeleteRollUse(true)) return false;

            RollKalaStore store = new RollKalaStore();

            // The delete is logged first; if logging fails, nothing is cleared and the card stays
            // where it is.
            if (!store.LogParentDelete(orderItemId)) return false;

            // The return point is the priority to put back.
            int flow = 0, process = 0;
            store.ReadReturnPoint(orderItemId, out flow, out process);
            if (RollUseDeleteRules.ParentReturns(flow, process))
            {
                OrderBusBase.GetInstance().UpdateStatus(orderItemId,
                    ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order,
                    ChapyarBT.BUS.orderStatusEnum.Inprocess, flow, process, true);
                int status = OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(orderItemId, flow, process);
                OrderItemBusBase.getInstance().UpdatePriority(orderItemId, status, process, flow);
            }

            // Unlike the partial delete, the parent mark and return point are cleared even when
            // the card is not sent back.
            store.ClearParentRollAndReturn(orderItemId);
            return true;
        }

        /// <summary>
        /// How much of a kala's roll order is still unused, in its own units.
        /// </summary>
        public static decimal RemainingAmount(int orderItemId, int kalaId, decimal lineQty)
        {
            RollKalaStore store = new RollKalaStore();
            RollKalaSnapshot snapshot = store.GetKala(kalaId);

            decimal used = 0;
            List<RollUseRow> uses = store.GetUses(orderItemId);
            foreach (RollUseRow u in uses) used += u.UsedAmount;

            // A marked parent card amount, when present, is combined with the summed uses by the
            // rules class.
            decimal usedAmount = RollUseRules.UsedAmount(used, ParentCardAmount(store, orderItemId));

            // Only unit type 0 reads the square metrage; other unit types pass 0 and are worked
            // out from the line quantity.
            decimal metraj = snapshot.VahedType == 0 ? store.MetrajMoraba(orderItemId) : 0;
            decimal orderedAmount = RollUseRules.OrderedAmount(
                snapshot.VahedType, lineQty, metraj);

            return RollUseRules.Remaining(orderedAmount, usedAmount);
        }

        /// <summary>
        /// The card amount carried down the chain, or null when none is marked.
        /// </summary>
        private static decimal? ParentCardAmount(RollKalaStore store, int orderItemId)
        {
            RollParentMark mark = store.GetParentMark(orderItemId);
            return mark == null
                ? (decimal?)null
                : RollUseRules.MarkedParentAmount(mark.SpoolNo, mark.CardAmount);
        }

        /// <summary>
        /// Resolves the FIRST flow process that lists the kala as a consumer and
        /// moves straight on to it.
        /// </summary>
        public static RollMoveResult ApplyToFirstConsumer(
            int orderItemId, int kalaId, decimal lineQty, int flowId)
        {
            int ignored;
            return ApplyToFirstConsumer(orderItemId, kalaId, lineQty, flowId, out ignored);
        }

        public static RollMoveResult ApplyToFirstConsumer(
            int orderItemId, int kalaId, decimal lineQty, int flowId, out int parentProcessId)
        {
            // Set to -1 before any return, so callers see -1 whenever no parent row was written.
            parentProcessId = -1;
            if (!CanRecordRollUse(true)) return RollMoveResult.Blocked;

            RollKalaStore store = new RollKalaStore();
            int destinationProcessId = store.FirstConsumerProcessId(
                flowId, store.GetKala(kalaId).ConsumerFlowProcessIds);

            // A negative id means no process in this flow consumes the kala.
            if (destinationProcessId < 0)
            {
                toolsSpace.tools.showMessageBox("توجه",
                    "برای این کالا در این جریان مرحله\u200Cی مصرفی تعریف نشده است.",
                    false, "", System.Windows.Forms.RightToLeft.Yes);
                return RollMoveResult.Blocked;
            }

            // The prompt is forced, since the move goes straight to a consuming process.
            return Apply(orderItemId, kalaId, lineQty, flowId, destinationProcessId, true, out parentProcessId);
        }

        /// <summary>
        /// Decides what happens to a card that is about to leave a process.
        ///
        /// destinationProcessId: the process the card is about to move to, or -1
        /// when there is none, in which case the move is blocked.
        /// </summary>
        public static RollMoveResult Apply(
            int orderItemId, int kalaId, decimal lineQty,
            int flowId, int destinationProcessId, bool force)
        {
            int ignored;
            return Apply(orderItemId, kalaId, lineQty, flowId, destinationProcessId, force, out ignored);
        }

        public static RollMoveResult Apply(
            int orderItemId, int kalaId, decimal lineQty,
            int flowId, int destinationProcessId, bool forcePrompt,
            out int parentProcessId)
        {
            parentProcessId = -1;
            // A missing destination blocks the move before the module check, so it is reported
            // even without the module.
            if (destinationProcessId < 0)
            {
                toolsSpace.tools.showMessageBox("خطا", "مرحله\u200Cی بعدی برای این آیتم پیدا نشد.",
                    false, "", System.Windows.Forms.RightToLeft.Yes);
                return RollMoveResult.Blocked;
            }

            // Without the module every move with a destination goes through untouched.
            if (!ModuleIsActive()) return RollMoveResult.Passthrough;

            RollKalaStore store = new RollKalaStore();
            RollKalaSnapshot snapshot = store.GetKala(kalaId);

            List<RollUseRow> uses = store.GetUses(orderItemId);
            decimal used = 0;
            foreach (RollUseRow u in uses) used += u.UsedAmount;
            decimal usedAmount = RollUseRules.UsedAmount(used, ParentCardAmount(store, orderItemId));

            bool destinationConsumes = false;
            int destinationFlowProcessId = store.FindFlowProcessId(flowId, destinationProcessId);
            // Only a flow process id above zero is looked up among the kala's consumer flow
            // processes; otherwise the destination counts as not consuming.
            if (destinationFlowProcessId > 0)
                destinationConsumes = snapshot.ConsumerFlowProcessIds.Contains(destinationFlowProcessId);

            // The block check runs before the prompt check, so a partly used roll item cannot slip
            // through as a plain move.
            if (RollUseRules.ShouldBlock(snapshot.IsRollBased, usedAmount, destinationConsumes, forcePrompt))
            {
                toolsSpace.tools.showMessageBox("توجه",
                    "بخشی از این کالا مصرف شده است. بقیه را فقط با ثبت تعداد چاپی رول، یا با رفتن به یک مرحله\u200Cی مصرف، جابه\u200Cجا کنید.",
                    false, "", System.Windows.Forms.RightToLeft.Yes);
                return RollMoveResult.Blocked;
            }

            if (!RollUseRules.ShouldPrompt(snapshot.IsRollBased, destinationConsumes, forcePrompt))
                return RollMoveResult.Passthrough;

            // Rights are checked only once a prompt is certain, so moves that pass through never
            // ask for the record permission.
            if (!CanRecordRollUse(true)) return RollMoveResult.Blocked;

            decimal metraj = snapshot.VahedType == 0 ? store.MetrajMoraba(orderItemId) : 0;
            decimal orderedAmount = RollUseRules.OrderedAmount(
                snapshot.VahedType, lineQty, metraj);
            decimal remaining = RollUseRules.Remaining(orderedAmount, usedAmount);

            // A zero or negative remainder stops the move; the dialog is never opened with nothing
            // left to record.
            if (remaining <= 0)
            {
                toolsSpace.tools.showMessageBox("توجه", "مانده\u200Cای برای ثبت وجود ندارد.",
                    false, "", System.Windows.Forms.RightToLeft.Yes);
                return RollMoveResult.Blocked;
            }

            string processName = null;
            using (processesClass p = new processesClass())
            {
                if (p.select(destinationProcessId)) processName = p.NAME;
            }

            string spoolTitle = RollKalaSnapshot.ResolveSpoolTitle(
                snapshot.SpoolTitle, store.GetDefaultSpoolTitle());
            List<RollConsumerChoice> choices = store.ListConsumerChoices(snapshot.ConsumerFlowProcessIds);
            List<RollSpoolChoice> spools = store.ListSpoolChoices();
            using (frmRollUse dialog = new frmRollUse(
                remaining, snapshot.AmountLabel(), spoolTitle,
                processName, choices, destinationProcessId, spools))
            {
                // Re-read inside the dialog, so a spool created meanwhile is listed.
                dialog.ReloadSpools = delegate() { return new RollKalaStore().ListSpoolChoices(); };
                if (dialog.ShowDialog() != DialogResult.OK) return RollMoveResult.Blocked;
                int paidPrint = dialog.SelectedProcessId;
                // A process picked in the dialog takes the use; when none is picked, the
                // destination does.
                int accepted = paidPrint > 0 ? paidPrint : destinationProcessId;

                // A full payment becomes a single parent row only while the card has no earlier
                // uses; otherwise a full remainder is stored as another partial use.
                if (RollUseRules.IsFull(dialog.UsedAmount, remaining)
                    && !RollUseRules.FullRemainderBecomesPartial(uses.Count))
                {
                    // Full payment moves the whole order: one parent row.
                    store.RememberReturnPoint(orderItemId);

                    int writtenProcessId = RollUseRules.FullRemainderProcessId(
                        accepted, destinationProcessId);
                    OrderBusBase.GetInstance().UpdateStatus(orderItemId,
                        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.order,
                        ChapyarBT.BUS.orderStatusEnum.Inprocess, flowId, writtenProcessId, true);
                    int status = OrderItemBusBase.getInstance().UpdateOrderItemByLastPriority(orderItemId, flowId, writtenProcessId);
                    OrderItemBusBase.getInstance().UpdatePriority(orderItemId, status, writtenProcessId, flowId);

                    // Folds what this card already has on the same process and spool.
                    decimal paid = RollUseMerge.MergedAmount(
                        dialog.UsedAmount,
                        uses.Where(row => row.ProcessId == writtenProcessId
                            && RollUseMerge.SameSpool(row.SpoolNo, dialog.SpoolNo)));

                    store.SetParentRoll(orderItemId, dialog.SpoolNo, paid);
                    store.DeleteSameSpool(orderItemId, writtenProcessId, dialog.SpoolNo);
                    store.LogParentUse(orderItemId, writtenProcessId, dialog.SpoolNo, dialog.UsedAmount);
                    parentProcessId = writtenProcessId;
                }
                else
                {
                    store.InsertUse(orderItemId, accepted, dialog.SpoolNo, dialog.UsedAmount);
                }
                return RollMoveResult.Saved;
            }
        }
    }

    public static class RollBoardComposer
    {
        /// <summary>
        /// Sets the roll fields and titles on the board's rows, adds one card row
        /// for each roll use recorded at the given process, optionally keeps only
        /// the rows of one spool, and sorts the list by order and use.
        /// </summary>
        public static void Apply(
            BindingList<OrderItemVOBase> list, int flowId, int processId, string spoolFilter)
        {
            if (list == null) return;
            // Without the module the rows are left exactly as loaded.
            if (!mySettingClass.isModuleActive(ModulesEnum.rollKala)) return;

            RollKalaStore store = new RollKalaStore();
            List<int> parentIds = new List<int>();
            List<int> kalaIds = new List<int>();
            foreach (OrderItemVOBase item in list)
            {
                if (item == null) continue;
                if (item.KalaID > 0) kalaIds.Add(item.KalaID);
                // A zero RollUseId marks a parent row as loaded from the board; card rows added
                // below carry the use id, so they are never treated as parents.
                if (item.RollUseId == 0) parentIds.Add(item.Id);
            }

            Dictionary<int, string> titles = store.SpoolTitles(kalaIds);
            string defaultTitle = store.GetDefaultSpoolTitle();
            foreach (OrderItemVOBase item in list) ApplyTitle(item, titles, defaultTitle);

            Dictionary<int, RollParentMark> marks = store.GetParentMarks(parentIds);
            // A null or blank filter turns into an empty string, which means no filtering.
            string filter = (spoolFilter ?? "").Trim();
            List<RollUseRow> processUses = store.GetUsesForProcess(flowId, processId);

            // Ordered amounts are fetched once for parents and for every order item that has a use
            // at this process, so the per-row loop needs no extra store round trips.
            List<int> amountIds = new List<int>(parentIds);
            foreach (RollUseRow use in processUses) amountIds.Add(use.OrderItemId);
            Dictionary<int, decimal> ordered = store.OrderedAmounts(amountIds.Distinct().ToList());
            // Stored in the shared map before the card rows are appended, so later readers see the
            // amounts the visible rows were laid out against.
            foreach (KeyValuePair<int, decimal> pair in ordered)
                RollOrderedAmounts.Remember(pair.Key, pair.Value);
            HashSet<int> rollBasedKalas = store.RollBasedIds(kalaIds.Distinct().ToList());

            // Walks the list backwards because rows may be removed inside the loop; going forwards
            // would skip the row after each removal.
            for (int index = list.Count - 1; index >= 0; index--)
            {
                OrderItemVOBase item = list[index];
                if (item == null || item.RollUseId != 0) continue;

                RollParentMark mark;
                marks.TryGetValue(item.Id, out mark);
                List<RollUseRow> uses = store.GetUses(item.Id);
                decimal used = 0;
                foreach (RollUseRow use in uses) used += use.UsedAmount;

                bool rollBased = item.KalaID > 0 && rollBasedKalas.Contains(item.KalaID);
                item.RollBased = rollBased;
                item.RollHasPartialUses = rollBased && uses.Count > 0;
                if (!rollBased)
                {
                    item.RollRemaining = null;
                }
                else
                {
                    decimal orderedAmount;
                    // Falls back to the row's own quantity when the store returned no ordered
                    // amount for this item.
                    if (!ordered.TryGetValue(item.Id, out orderedAmount)) orderedAmount = item.Qty;
                    item.RollRemaining = RollUseRules.LoadedParentRemaining(
                        mark == null ? null : mark.SpoolNo,
                        mark == null ? (decimal?)null : mark.CardAmount,
                        orderedAmount, used);
                }

                // A parent mark with a card amount wins over partial uses: the row shows the
                // carried card amount and spool instead of a remainder.
                if (mark != null && mark.CardAmount.HasValue)
                {
                    item.RollDisplayQty = mark.CardAmount;
                    item.RollSpoolNo = mark.SpoolNo;
                    item.RollCardNote = mark.SpoolNo + "  " + mark.CardAmount.Value.ToString("0.####");
                    item.RollCardRestyle = true;
                }
                else if (used > 0)
                {
                    decimal orderedAmount;
                    if (!ordered.TryGetValue(item.Id, out orderedAmount)) orderedAmount = item.Qty;
                    item.RollDisplayQty = RollUseRules.Remaining(orderedAmount, used);
                    item.RollCardNote = "مانده " + item.RollDisplayQty.Value.ToString("0.####");
                    item.RollCardRestyle = true;
                }
                ApplyTitle(item, titles, defaultTitle);

                // With a spool filter, a parent row survives only when its own mark is on that
                // spool; rows without a mark are always removed.
                if (filter.Length > 0
                    && !(mark != null && RollUseMerge.SameSpool(mark.SpoolNo, filter)))
                    list.RemoveAt(index);
            }

            // Only the first row per Id is kept, so duplicate parent rows do not produce duplicate
            // cards.
            Dictionary<int, OrderItemVOBase> parents = new Dictionary<int, OrderItemVOBase>();
            foreach (OrderItemVOBase item in list)
            {
                if (item != null && !parents.ContainsKey(item.Id)) parents[item.Id] = item;
            }

            List<RollUseRow> cardUses = new List<RollUseRow>();
            foreach (RollUseRow use in processUses)
            {
                // Cards follow the same spool filter as the parents.
                if (filter.Length > 0 && !RollUseMerge.SameSpool(use.SpoolNo, filter)) continue;
                OrderItemVOBase parent;
                if (!parents.TryGetValue(use.OrderItemId, out parent))
                {
                    // A use whose parent was filtered out or is not on the board is loaded from
                    // the order item store; if that returns null the use gets no card.
                    parent = OrderItemBusBase.getInstance().GetEntity(use.OrderItemId);
                    if (parent == null) continue;
                    parents[use.OrderItemId] = parent;
                }
                cardUses.Add(use);
            }
            // Parents loaded above may have kalas whose titles were not fetched with the original
            // list.
            EnsureTitles(store, titles, parents.Values);

            foreach (RollUseRow use in cardUses)
            {
                OrderItemVOBase parent;
                if (!parents.TryGetValue(use.OrderItemId, out parent) || parent == null) continue;
                // Each card is a clone of its parent, so it shows the parent's fields with the
                // use's amount and spool on top.
                OrderItemVOBase card = parent.Clone() as OrderItemVOBase;
                if (card == null) continue;
                card.RollUseId = use.Id;
                // Cards are pinned to the process being laid out, since that is the process the
                // use was recorded at.
                card.LastProcessID = processId;
                card.RollDisplayQty = use.UsedAmount;
                card.RollSpoolNo = use.SpoolNo;
                card.RollCardRestyle = true;
                card.RollCardNote = use.SpoolNo + "  " + use.UsedAmount.ToString("0.####");
                ApplyTitle(card, titles, defaultTitle);
                list.Add(card);
            }

            // Each order's parent followed by its cards in use order.
            List<OrderItemVOBase> sorted = list
                .OrderBy(item => item == null ? 0 : item.OrderID)
                .ThenBy(item => item == null ? 0 : item.RollUseId)
                .ToList();
            // The list is refilled in place instead of replaced, so whatever holds this
            // BindingList sees the new order.
            list.Clear();
            foreach (OrderItemVOBase item in sorted) list.Add(item);
        }

        private static void EnsureTitles(
            RollKalaStore store, Dictionary<int, string> titles, IEnumerable<OrderItemVOBase> items)
        {
            List<int> missing = new List<int>();
            foreach (OrderItemVOBase item in items)
            {
                if (item != null && item.KalaID > 0 && !titles.ContainsKey(item.KalaID))
                    missing.Add(item.KalaID);
            }
            // The store is skipped when every title is already known.
            if (missing.Count == 0) return;
            foreach (KeyValuePair<int, string> pair in store.SpoolTitles(missing))
                titles[pair.Key] = pair.Value;
        }

        private static void ApplyTitle(
            OrderItemVOBase item, Dictionary<int, string> titles, string configurationTitle)
        {
            if (item == null) return;
            string title;
            // Falls back to the row's current title when the kala has no fetched title, and it
            // still resolves against the configured default.
            if (item.KalaID > 0 && titles != null && titles.TryGetValue(item.KalaID, out title))
                item.RollSpoolTitle = RollKalaSnapshot.ResolveSpoolTitle(title, configurationTitle);
            else
                item.RollSpoolTitle = RollKalaSnapshot.ResolveSpoolTitle(item.RollSpoolTitle, configurationTitle);
        }
    }

    /// <summary>
    /// The order quantity each visible row is laid out against, captured before
    /// the use rows are appended.
    /// </summary>
    public static class RollOrderedAmounts
    {
        /// <summary>
        /// Locked because the map is static and shared by every board that remembers amounts.
        /// </summary>
        private static readonly object Gate = new object();
        private static readonly Dictionary<int, decimal> Map = new Dictionary<int, decimal>();

        public static void Remember(int orderItemId, decimal ordered)
        {
            // Ids of zero or below are never stored.
            if (orderItemId <= 0) return;
            lock (Gate) { Map[orderItemId] = ordered; }
        }

        public static bool TryGet(int orderItemId, out decimal ordered)
        {
            lock (Gate) { return Map.TryGetValue(orderItemId, out ordered); }
        }
    }
}
