/*
 * Keeps a warehouse document (sanad) and its stock-movement rows (kalaLog) in step with a factor
 * order and its items. UpsertSanadAnbar is the entry point: inside one transaction it finds or
 * creates the order's sanad, removes the stock rows of edited items using their pre-edit
 * snapshots, writes fresh rows through GenerateKalaLog, and then checks the result with
 * KalaLogsMatchOrder. If that check fails, RebuildKalaLogsForOrder wipes and regenerates every
 * row. Combined goods are split into a separate material-usage sanad by InsertCombinedKalas.
 * GetStoreConflicts and DeleteOrphanedKalaLogs are standalone maintenance queries.
 */
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using Dapper;

namespace WelsaNex.Business.BusinessObject
{
    public sealed class SanadAnbarBus
    {
        /// <summary>
        /// Single shared instance, created on the first GetInstance call and returned on every
        /// later call.
        /// </summary>
        private static SanadAnbarBus manager;
        private SanadAnbarBus() { }

        public static SanadAnbarBus GetInstance()
        {
            if (manager == null)
                manager = new SanadAnbarBus();
            return manager;
        }

        /// <summary>
        /// orderId is passed separately from order.ID: order.ID only decides whether the order is
        /// new, while orderId keys the sanad and every kalaLog row. modifiedItemsBeforeChange must
        /// hold the items as they were stored before the edit, because their old values are what
        /// locate the rows to delete. forceInsert writes rows for all items, not just flagged ones.
        /// isMerging moves manual material sanads from an item's OLD_ID to its current ID.
        /// </summary>
        public void UpsertSanadAnbar(orderClass order, int orderId, IEnumerable<orderItemsClass> modifiedItemsBeforeChange = null, bool forceInsert = false, bool isMerging = false)
        {
            if (order == null)
                throw new NullReferenceException(nameof(order));
            // Only snapshots of rows already in the database (ID > 0, not pending insert) can
            // match existing kalaLog rows; null input becomes an empty list.
            var persistedModifiedItems = modifiedItemsBeforeChange?
                .Where(item => IsPersistedItemSnapshot(item))
                .ToList() ?? new List<orderItemsClass>();

            // An existing item flagged for update with no usable snapshot would leave its old
            // stock rows behind and duplicate them, so the call is refused before anything is
            // written.
            if (order.ORDER_ITEMS.Any(i => i.NEED_UPDATE && !i.NEED_INSERT && i.ID > 0)
                && !persistedModifiedItems.Any())
                throw new ArgumentNullException(nameof(modifiedItemsBeforeChange));

            bool isNew = order.ID == 0;
            int sanadId = -1;
            string sanadDescription = "";
            IEnumerable<orderItemsClass> itemsToBeInserted;

            using (sanadAnbarClass sanadAnbar = new sanadAnbarClass())
            using (kalaLogClass kalaLog = new kalaLogClass())
            using (TransactionScope scope = dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, TimeSpan.FromSeconds(60)))
            {
                // An existing order whose sanad is found reuses that sanad; a new order, or one
                // with no sanad yet, gets a new one in the else branch.
                if (!isNew && sanadAnbar.selectByRefIDRefType(orderId, refTypeEnum.factorOrder, false))
                {
                    // When the order's entry date changed, the date is copied to the sanad and to
                    // every kalalog row of this order, so the existing rows move with the order.
                    if (sanadAnbar.ENTRY_DATE != order.ENTRY_DATE)
                    {
                        mainDataBase mainDataBase = mainDataBase.MainDBEmptyClass;
                        try
                        {
                            sanadAnbar.updateColumn(sanadAnbar.ID, "entryDate", order.ENTRY_DATE);
                            // Runs on its own connection from mainDataBase, which is closed in the
                            // finally even if the update throws.
                            string commandText = @"UPDATE kalalog SET entryDate = @entryDate WHERE refId= @refId AND reftype = 0";
                            SqlCommand command = new SqlCommand(commandText, mainDataBase.con);
                            command.Parameters.AddWithValue("@entryDate", order.ENTRY_DATE);
                            command.Parameters.AddWithValue("@refId", orderId);
                            mainDataBase.openConnection();
                            command.ExecuteNonQuery();
                        }
                        finally
                        {
                            mainDataBase.closeConnection();
                        }
                    }
                    // The reused description and id are stamped on every row inserted below, so
                    // new rows join the existing sanad.
                    sanadDescription = sanadAnbar.DESCRIPTION;
                    sanadId = sanadAnbar.ID;
                    // Old rows must go before re-insertion, otherwise edited items would be
                    // counted twice.
                    if (persistedModifiedItems.Any())
                        DeleteKalaLogOfOrderItems(persistedModifiedItems);
                }
                else
                {
                    // Builds the default description from a fixed phrase, the order type text and
                    // the order number, joined with single spaces.
                    sanadDescription = string.Join(" ", "سند انبار مربوط به", order.ORDER_TYPE_STRING, "شماره", orderId);
                    sanadId = sanadAnbar.insert(orderId, refTypeEnum.factorOrder, sanadDescription, StuffTypeEnum.typeKalaInStore, order.ENTRY_DATE);
                }

                // Where is lazy, so the filter is re-evaluated by both Any and foreach; the flags
                // must not change between them.
                if (isNew || forceInsert)
                {
                    itemsToBeInserted = order.ORDER_ITEMS;
                }
                else
                {
                    itemsToBeInserted = order.ORDER_ITEMS.Where(oi => (oi.NEED_INSERT || oi.NEED_UPDATE));
                }

                if (itemsToBeInserted.Any())
                {
                    foreach (var oic in itemsToBeInserted)
                    {
                        // If it is Edit, Then there is an UsingMaterialSanad that Should be deleted
                        if (!isNew && oic.HAVE_USING_MATERIAL)
                        {
                            // On an edit, the item's old material-usage stock rows and its
                            // material-usage sanad are removed so they can be recreated from the
                            // current values.
                            kalaLog.deleteRelToUsingMaterial(oic.ID, refTypeEnum.orderItem);

                            using (UsingMaterialSanadClass usingMaterialSanadClass = new UsingMaterialSanadClass())
                            {
                                UsingMaterialSanadItemsClass usingMaterialSanadItems = null;
                                if (usingMaterialSanadClass.TryGetUsingMaterialSanadItem(oic.ID, out usingMaterialSanadItems, true))
                                    usingMaterialSanadClass.Delete(usingMaterialSanadItems.UsingMaterialSanadID);
                            }
                        }
                        kalaClass kala = new kalaClass();
                        kala.select(oic.KALA_ID, true, false);

                        // The item's own row is built first but inserted last (after any partner
                        // row), the same order RebuildKalaLogsForOrder uses.
                        kalaLogClass kalaLogLast = GenerateKalaLog(orderId, oic.ORDER_TYPE, oic, kala, sanadId, sanadDescription, oic.WIDTH_M, oic.HEIGHT_M, order.ENTRY_DATE);

                        if (order.ORDER_TYPE == orderTypeEnum.sell)
                        {
                            // A partner item on a sale also gets an incoming row priced at the buy
                            // price, built with the return order type so GenerateKalaLog fills the
                            // "in" side.
                            if (oic.HAVE_PARTNER)
                            {
                                kalaLogClass kalaLogPartner = GenerateKalaLog(orderId, orderTypeEnum.bargashtSell, oic, kala, sanadId, sanadDescription, oic.WIDTH_M, oic.HEIGHT_M, order.ENTRY_DATE);
                                kalaLog.insert(kalaLogPartner, oic.ID);
                            }
                            // Combined goods with a positive quantity are broken into their
                            // components on a separate material-usage sanad.
                            if (oic.KALA.IS_COMBINED_OF && oic.KALA.ADD_COMBINATION_AFTER_ORDER_ADDED && (oic.QTY > 0))
                            {
                                InsertCombinedKalas(orderId, oic, oic.WIDTH_M, oic.HEIGHT_M, order.ENTRY_DATE);
                            }
                            else
                            {
                                // While merging, a manual material sanad that pointed at the
                                // item's OLD_ID is repointed to the new ID and the item is flagged
                                // needUpdate.
                                if (isMerging && HasItemManualMaterialSanad(oic, out UsingMaterialSanadItemsClass usingMaterialSanadItems))
                                {
                                    usingMaterialSanadItems.UpdateColumn(usingMaterialSanadItems.ID, "refID", oic.ID);
                                    oic.updateColumn(oic.ID, orderItemsEnum.needUpdate.ToString(), true, false, false);

                                    // This reloads the same sanadAnbar object with the material
                                    // sanad's record; sanadId and sanadDescription were copied
                                    // earlier and stay unchanged. The EndsWith check keeps the
                                    // merge suffix from being appended twice.
                                    if (sanadAnbar.selectByRefIDRefType(usingMaterialSanadItems.UsingMaterialSanadID, refTypeEnum.UsingMaterialSanad, false))
                                        if (!sanadAnbar.DESCRIPTION.EndsWith(" (ادغام شده)"))
                                            sanadAnbar.updateColumn(sanadAnbar.ID, "description", sanadAnbar.DESCRIPTION + " (ادغام شده)");
                                }
                            }
                        }
                        kalaLog.insert(kalaLogLast, oic.ID);
                    }
                }

                // Final check of all factor-order rows against the items. On a mismatch everything
                // is rebuilt once, and a second mismatch throws before Complete, so the whole
                // scope is not committed.
                if (!KalaLogsMatchOrder(orderId))
                {
                    RebuildKalaLogsForOrder(order, orderId, sanadId, sanadDescription, kalaLog);
                    if (!KalaLogsMatchOrder(orderId))
                        throw new InvalidOperationException(string.Format(
                            "kalaLog reconciliation failed for order {0}.", orderId));
                }

                scope.Complete();
            }
        }

        /// <summary>
        /// Removes kalalog rows whose sanadAnbarId matches no sanadAnbar id. Under SQL's NOT IN
        /// semantics, rows with a NULL sanadAnbarId are not removed.
        /// </summary>
        public int DeleteOrphanedKalaLogs()
        {
            var mainDB = mainDataBase.MainDBEmptyClass;
            return mainDB.RunNonQuery("DELETE FROM kalalog WHERE sanadAnbarId NOT IN (SELECT id FROM sanadAnbar)");
        }

        public DataTable GetStoreConflicts(int personId, bool ignorePersonId,
            DateTime fromDate, bool ignoreFromDate, DateTime toDate, bool ignoreToDate)
        {
            DataTable result = new DataTable();

            using (SqlConnection connection = mainDataBase.MainDBEmptyClass.DisposableConnection)
            using (SqlCommand command = new SqlCommand("SP_StoreConflicts", connection))
            using (SqlDataAdapter adapter = new SqlDataAdapter(command))
            {
                command.CommandType = CommandType.StoredProcedure;
                // Gives the stored procedure up to 180 seconds instead of the default command
                // timeout.
                command.CommandTimeout = 180;
                command.Parameters.Add("@personID", SqlDbType.Int).Value = personId;
                command.Parameters.Add("@nc_personID", SqlDbType.Bit).Value = ignorePersonId;
                command.Parameters.Add("@fromDate", SqlDbType.DateTime).Value = fromDate;
                command.Parameters.Add("@nc_fromDate", SqlDbType.Bit).Value = ignoreFromDate;
                command.Parameters.Add("@toDate", SqlDbType.DateTime).Value = toDate;
                command.Parameters.Add("@nc_toDate", SqlDbType.Bit).Value = ignoreToDate;

                adapter.Fill(result);
            }

            // Whatever the procedure put in a "desc" column is replaced in every row by one fixed
            // localized message; without that column the rows are returned untouched.
            if (result.Columns.Contains("desc"))
            {
                foreach (DataRow row in result.Rows)
                    row["desc"] = "ردیف\u200Cهای انبار این سفارش با آیتم\u200Cهای سفارش هم\u200Cخوانی ندارد. سفارش را ویرایش و تایید کنید تا موجودی بازسازی شود.";
            }

            return result;
        }

        /// <summary>
        /// Looks up the material-usage item by the order item's OLD_ID, not its current ID. The out
        /// object is always created, so it is non-null even when the lookup returns false.
        /// </summary>
        private bool HasItemManualMaterialSanad(orderItemsClass oic, out UsingMaterialSanadItemsClass usingMaterialSanadItems)
        {
            usingMaterialSanadItems = new UsingMaterialSanadItemsClass();
            return usingMaterialSanadItems.SelectByRefIDRefType(oic.OLD_ID, refTypeEnum.orderItem, false);
        }

        /// <summary>
        /// Builds a material-usage sanad for a combined good. It writes the usage sanad, links the
        /// order item to it, adds a stock sanad of type Both that references it, and then writes
        /// one outgoing row and one material line per component. Any exception is passed to
        /// ErrorHandler and not rethrown, so the caller's loop carries on.
        /// </summary>
        private void InsertCombinedKalas(int orderId, orderItemsClass oic, decimal width, decimal height, DateTime entryDate)
        {
            try
            {

                List<kalaCombinationClass> items = new List<kalaCombinationClass>();

                using (TransactionScope scope = dataBaseUtils.getTransaction())

                using (UsingMaterialSanadClass usingMaterialSanad = new UsingMaterialSanadClass())
                using (UsingMaterialSanadItemsClass usingMaterialSanadItems = new UsingMaterialSanadItemsClass())
                using (UsingMaterialSanadMaterialsClass usingMaterialSanadMaterial = new UsingMaterialSanadMaterialsClass())
                using (sanadAnbarClass sanadAnbar = new sanadAnbarClass())
                using (kalaCombinationClass kc = new kalaCombinationClass())
                {
                    // The returned id is the material-usage sanad; every component row below
                    // refers to it through refId/refType, while newSanadId is the warehouse sanad
                    // those rows belong to.
                    int sanadId = usingMaterialSanad.Insert(@"سند مواد مصرفی " + oic.KALA_NAME.AddToSet(oic.CAPTION, " / "), oic.OVERALL_KALA_PRICE, entryDate, oic.STORE_ID, true);
                    usingMaterialSanadItems.Insert(sanadId, oic.ID, refTypeEnum.orderItem, oic.OVERALL_KALA_PRICE, entryDate);
                    string sanadUsingMaterialDescription = @"سند مواد مصرفی " + oic.KALA_NAME.AddToSet(oic.CAPTION, " / ");
                    int newSanadId = sanadAnbar.insert(sanadId, refTypeEnum.UsingMaterialSanad, sanadUsingMaterialDescription, StuffTypeEnum.Both, entryDate);
                    try
                    {
                        kc.openConnection();
                        // Loads the components whose mainKalaID is this good; with no components,
                        // only the sanad headers and the needUpdate flag are written.
                        items = kc.getList(kc.selectRelToColumn(kalaCombinationEnum.mainKalaID.ToString(), oic.KALA_ID));
                    }
                    finally
                    {
                        kc.closeConnection();
                    }

                    foreach (kalaCombinationClass item in items)
                    {
                        // realProperties holds, by index, width, height, quantity and square
                        // metrage for this component, scaled from the parent's size and quantity.
                        var realProperties = kc.getRealProperty(width, height, oic.QTY, item);

                        // Prices are split evenly across components. Example: overall price 1000
                        // with 2 components gives 500 each; unit price 300 with component quantity
                        // 5 gives 300 / 2 / 5 = 30.
                        orderItemsClass newOic = new orderItemsClass()
                        {
                            STORE_ID = oic.STORE_ID,
                            WIDTH = realProperties[0],
                            HEIGHT = realProperties[1],
                            QTY = realProperties[2],
                            METRAJ_MORABA = realProperties[3],
                            VAHED_PRICE = oic.VAHED_PRICE / items.Count / realProperties[2],
                            OVERALL_KALA_PRICE = oic.OVERALL_KALA_PRICE / items.Count,
                        };

                        // Uses the sale type so the component's row is outgoing, referenced to the
                        // usage sanad rather than the order.
                        kalaLogClass kalaLog = GenerateKalaLog(orderId, orderTypeEnum.sell, newOic, item.COMBINED_OF_KALA, newSanadId, sanadUsingMaterialDescription, realProperties[0], realProperties[1], entryDate, sanadId, refTypeEnum.UsingMaterialSanad);
                        kalaLog.insert(kalaLog, -1);

                        // The share argument uses integer division, so 3 components get 33 each
                        // and 2 get 50.
                        usingMaterialSanadMaterial.Insert(sanadId, item.COMBINED_OF_KALA_ID, -1, realProperties[0], realProperties[1], false, realProperties[2], 100 / items.Count, oic.OVERALL_KALA_PRICE / items.Count, entryDate, 0);
                    }

                    // Flags the order item needUpdate after its components are written.
                    oic.updateColumn(oic.ID, orderItemsEnum.needUpdate.ToString(), true, false, false);

                    scope.Complete();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(ex);
            }
        }

        /// <summary>
        /// Turns one order item into an unsaved kalaLog row. Sale types fill the outgoing side,
        /// return types fill the incoming side, and any other type leaves both sides zero with
        /// Nothing as the math operation. refId defaults to -1, which means "use orderId"; refType
        /// is stored as given.
        /// </summary>
        private kalaLogClass GenerateKalaLog(int orderId, orderTypeEnum type, orderItemsClass oic, kalaClass kala, int sanadAnbarId, string description, decimal width, decimal height, DateTime entryDate, int refId = -1, refTypeEnum refType = refTypeEnum.factorOrder)
        {
            MathOperationTypeEnum inMath = MathOperationTypeEnum.Nothing;
            MathOperationTypeEnum outMath = MathOperationTypeEnum.Nothing;

            decimal outWidth = 0;
            decimal outHeight = 0;
            decimal outMetrajMoraba = 0;
            decimal outKalaQty = 0;
            decimal outVahedAmount = 0;
            decimal outTotalQty = 0;

            decimal inWidth = 0;
            decimal inHeight = 0;
            decimal inMetrajMoraba = 0;
            decimal inKalaQty = 0;
            decimal inVahedAmount = 0;
            decimal inTotalQty = 0;

            priceCalcTypeEnum priceCalcType = priceCalcTypeEnum.Nothing;

            decimal outVahedPrice = 0;
            decimal outOverallPrice = 0;


            decimal inVahedPrice = 0;
            decimal inOverallPrice = 0;

            decimal outQty = 0;
            decimal outHesabQty = 0;

            decimal inQty = 0;
            decimal inHesabQty = 0;

            switch (type)
            {
                case orderTypeEnum.sell:
                case orderTypeEnum.pishsell:
                    {
                        outWidth = width;
                        outHeight = height;
                        outMetrajMoraba = oic.METRAJ_MORABA;
                        outKalaQty = oic.QTY;
                        // AMOUNT_IN_VAHED is the good's amount per unit, so total quantity is item
                        // qty times it; for example qty 3 at 2 per unit gives outTotalQty 6.
                        outVahedAmount = kala.AMOUNT_IN_VAHED;
                        outTotalQty = oic.QTY * kala.AMOUNT_IN_VAHED;
                        outVahedPrice = oic.VAHED_PRICE;
                        outOverallPrice = oic.OVERALL_KALA_PRICE;

                        outMath = MathOperationTypeEnum.plus;

                        inQty = outVahedAmount;
                        inHesabQty = outOverallPrice;
                        priceCalcType = kala.PRICE_CALC_TYPE;

                        break;
                    }

                case orderTypeEnum.bargashtSell:
                case orderTypeEnum.factorReturnPishnavis:
                    {
                        inWidth = width;
                        inHeight = height;
                        inMetrajMoraba = oic.METRAJ_MORABA;
                        inKalaQty = oic.QTY;
                        inVahedAmount = kala.AMOUNT_IN_VAHED;
                        inTotalQty = oic.QTY * kala.AMOUNT_IN_VAHED;
                        // Partner items enter stock at the buy price; other returns use the sale
                        // price.
                        inVahedPrice = oic.HAVE_PARTNER ? oic.BUY_PRICE : oic.VAHED_PRICE;
                        inOverallPrice = oic.HAVE_PARTNER ? oic.OVERALL_BUY_PRICE : oic.OVERALL_KALA_PRICE;

                        inMath = MathOperationTypeEnum.plus;

                        outQty = inVahedAmount;
                        outHesabQty = inOverallPrice;
                        priceCalcType = kala.PARTNER_PRICE_CALC_TYPE;

                        break;
                    }
            }

            // Both overall prices are rounded to whole numbers with halves going up in magnitude,
            // so 1250.5 becomes 1251 and -1250.5 becomes -1251.
            inOverallPrice = Math.Round(inOverallPrice, 0, MidpointRounding.AwayFromZero);
            outOverallPrice = Math.Round(outOverallPrice, 0, MidpointRounding.AwayFromZero);

            // These two lines replace the hesab values set in the switch: each side's hesab
            // quantity becomes the other side's rounded overall price. For a sale priced 1251,
            // inHesabQty is 1251 and outHesabQty is 0.
            outHesabQty = inOverallPrice;
            inHesabQty = outOverallPrice;

            kalaLogClass result = new kalaLogClass(
                        -1,
                        sanadAnbarId,
                        kala.ID,
                        oic.STORE_ID,
                        refId != -1 ? refId : orderId,
                        refType != refTypeEnum.factorOrder ? refType : refTypeEnum.factorOrder,
                        inWidth,
                        inHeight,
                        inMetrajMoraba,
                        inKalaQty,
                        inVahedAmount,
                        inTotalQty,
                        inVahedPrice,
                        inOverallPrice,
                        outWidth,
                        outHeight,
                        outMetrajMoraba,
                        outKalaQty,
                        outVahedAmount,
                        outTotalQty,
                        outVahedPrice,
                        outOverallPrice,
                        entryDate,
                        mainDataBase.GlobalAccYearID,
                        -1,
                        StuffTypeEnum.typeKalaInStore,
                        kala.VAHED_ID,
                        kala.ID,
                        outQty,
                        inQty,
                        inMath,
                        outMath,
                        outHesabQty,
                        inHesabQty,
                        description,
                        priceCalcType, -1);

            return result;
        }

        /// <summary>
        /// Deletes the stored rows of edited items using their pre-edit values. Snapshots are
        /// deduplicated by ID, and the last one in the sequence wins.
        /// </summary>
        private void DeleteKalaLogOfOrderItems(IEnumerable<orderItemsClass> modifiedItems)
        {
            using (SqlConnection connection = mainDataBase.MainDBEmptyClass.DisposableConnection)
            {
                try
                {
                    connection.Open();
                    foreach (var oic in modifiedItems
                        .Where(IsPersistedItemSnapshot)
                        .GroupBy(i => i.ID)
                        .Select(group => group.Last()))
                    {
                        // First tries to delete by the item's identity (orderItemID plus order
                        // reference); if that removes anything, the value-based fallback is
                        // skipped for this item.
                        using (var deleteCommand = GenerateIdentityDeleteCommand(oic))
                        {
                            deleteCommand.Connection = connection;
                            if (deleteCommand.ExecuteNonQuery() > 0)
                                continue;
                        }
                        // Fallback for rows not found by orderItemID: it deletes one row whose
                        // kala, order and quantity/size/price columns equal the snapshot's values.
                        using (var deleteCommand = GenerateDeleteCommand(GetConstraintColumns(oic, oic.ORDER_TYPE)))
                        {
                            deleteCommand.Connection = connection;
                            deleteCommand.ExecuteNonQuery();
                        }

                        // A partner item also had an incoming row, matched on the "in" columns
                        // with the buy price.
                        if (oic.HAVE_PARTNER)
                        {
                            using (var deleteCommand = GenerateDeleteCommand(GetConstraintColumns(oic, orderTypeEnum.bargashtSell)))
                            {
                                deleteCommand.Connection = connection;
                                deleteCommand.ExecuteNonQuery();
                            }
                        }
                    }
                }
                finally
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// True only for non-null items already stored (ID &gt; 0) and not pending insert; only
        /// these can have existing kalaLog rows.
        /// </summary>
        private static bool IsPersistedItemSnapshot(orderItemsClass item)
        {
            return item != null && item.ID > 0 && !item.NEED_INSERT;
        }

        /// <summary>
        /// Matches every row carrying this item's id under the factor-order reference, whatever its
        /// in/out side.
        /// </summary>
        private static SqlCommand GenerateIdentityDeleteCommand(orderItemsClass item)
        {
            var command = new SqlCommand(@"
DELETE FROM kalaLog
WHERE orderItemID = @orderItemID
  AND refID = @refID
  AND refType = @refType;");
            command.Parameters.Add("@orderItemID", SqlDbType.Int).Value = item.ID;
            command.Parameters.Add("@refID", SqlDbType.Int).Value = item.ORDER_ID;
            command.Parameters.Add("@refType", SqlDbType.Int).Value = (int)refTypeEnum.factorOrder;
            return command;
        }

        /// <summary>
        /// Deletes every factor-order row of the order and regenerates rows from all current items,
        /// with the partner row first and then the item row, matching the main loop's order.
        /// Combined-good component rows carry the UsingMaterialSanad ref type, so they are neither
        /// deleted nor regenerated here.
        /// </summary>
        private void RebuildKalaLogsForOrder(orderClass order, int orderId, int sanadId, string sanadDescription, kalaLogClass kalaLog)
        {
            DeleteKalaLogsForOrder(orderId);

            foreach (orderItemsClass oic in order.ORDER_ITEMS)
            {
                kalaClass kala = new kalaClass();
                kala.select(oic.KALA_ID, true, false);

                if (order.ORDER_TYPE == orderTypeEnum.sell && oic.HAVE_PARTNER)
                {
                    kalaLogClass kalaLogPartner = GenerateKalaLog(orderId, orderTypeEnum.bargashtSell, oic, kala, sanadId, sanadDescription, oic.WIDTH_M, oic.HEIGHT_M, order.ENTRY_DATE);
                    kalaLog.insert(kalaLogPartner, oic.ID);
                }

                kalaLogClass kalaLogLast = GenerateKalaLog(orderId, oic.ORDER_TYPE, oic, kala, sanadId, sanadDescription, oic.WIDTH_M, oic.HEIGHT_M, order.ENTRY_DATE);
                kalaLog.insert(kalaLogLast, oic.ID);
            }
        }

        /// <summary>
        /// Uses its own connection and affects only rows referenced by this order id with the
        /// factor-order ref type.
        /// </summary>
        private static void DeleteKalaLogsForOrder(int orderId)
        {
            using (SqlConnection connection = mainDataBase.MainDBEmptyClass.DisposableConnection)
            using (SqlCommand command = new SqlCommand(@"
DELETE FROM kalaLog
WHERE refID = @refID
  AND refType = @refType;", connection))
            {
                command.Parameters.Add("@refID", SqlDbType.Int).Value = orderId;
                command.Parameters.Add("@refType", SqlDbType.Int).Value = (int)refTypeEnum.factorOrder;
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns true when the order's stock rows agree with its items. Expected rows come from
        /// the items by their order type codes, plus an extra incoming row for partner items on
        /// factors whose type code is 0. Actual rows come from kalaLog, split by flow. All-zero
        /// rows are ignored on both sides. Totals are compared by raw row count, then per flow,
        /// good and store by count, quantity to 4 decimals and price to whole units.
        /// </summary>
        private static bool KalaLogsMatchOrder(int orderId)
        {
            using (SqlConnection connection = mainDataBase.MainDBEmptyClass.DisposableConnection)
            using (SqlCommand command = new SqlCommand(@"
WITH ExpectedRaw AS
(
    SELECT 'I' AS flow, oi.kalaID, oi.storeID, oi.qty,
           ROUND(CASE WHEN ISNULL(oi.havePartner, 0) = 1
                THEN ISNULL(oi.overallBuyPrice, 0)
                ELSE ISNULL(oi.overallKalaPrice, 0)
           END, 0) AS overallPrice
    FROM orderItems oi
    WHERE oi.orderID = @orderID
      AND oi.orderType IN (1, 2)
      AND (ISNULL(oi.width, 0) <> 0 OR ISNULL(oi.height, 0) <> 0
           OR ISNULL(oi.metrajMoraba, 0) <> 0 OR ISNULL(oi.qty, 0) <> 0
           OR CASE WHEN ISNULL(oi.havePartner, 0) = 1
                   THEN ISNULL(oi.buyPrice, 0) ELSE ISNULL(oi.vahedPrice, 0) END <> 0
           OR CASE WHEN ISNULL(oi.havePartner, 0) = 1
                   THEN ISNULL(oi.overallBuyPrice, 0) ELSE ISNULL(oi.overallKalaPrice, 0) END <> 0)

    UNION ALL

    SELECT 'O', oi.kalaID, oi.storeID, oi.qty, ROUND(ISNULL(oi.overallKalaPrice, 0), 0)
    FROM orderItems oi
    WHERE oi.orderID = @orderID
      AND oi.orderType IN (0, 3)
      AND (ISNULL(oi.width, 0) <> 0 OR ISNULL(oi.height, 0) <> 0
           OR ISNULL(oi.metrajMoraba, 0) <> 0 OR ISNULL(oi.qty, 0) <> 0
           OR ISNULL(oi.vahedPrice, 0) <> 0 OR ISNULL(oi.overallKalaPrice, 0) <> 0)

    UNION ALL

    SELECT 'I', oi.kalaID, oi.storeID, oi.qty, ROUND(ISNULL(oi.overallBuyPrice, 0), 0)
    FROM orderItems oi
    INNER JOIN factorOrder factor ON factor.id = oi.orderID
    WHERE oi.orderID = @orderID
      AND factor.orderType = 0
      AND ISNULL(oi.havePartner, 0) = 1
      AND (ISNULL(oi.width, 0) <> 0 OR ISNULL(oi.height, 0) <> 0
           OR ISNULL(oi.metrajMoraba, 0) <> 0 OR ISNULL(oi.qty, 0) <> 0
           OR ISNULL(oi.buyPrice, 0) <> 0 OR ISNULL(oi.overallBuyPrice, 0) <> 0)
),
ActualRaw AS
(
    SELECT 'I' AS flow, log.kalaID, log.storeID,
           log.inVahedQty AS qty, ROUND(ISNULL(log.inOverallPrice, 0), 0) AS overallPrice
    FROM kalaLog log
    WHERE log.refID = @orderID
      AND log.refType = 0
      AND (ISNULL(log.inWidth, 0) <> 0 OR ISNULL(log.inHeight, 0) <> 0
           OR ISNULL(log.inMetrajMoraba, 0) <> 0 OR ISNULL(log.inVahedQty, 0) <> 0
           OR ISNULL(log.inVahedPrice, 0) <> 0 OR ISNULL(log.inOverallPrice, 0) <> 0)

    UNION ALL

    SELECT 'O', log.kalaID, log.storeID,
           log.outVahedQty, ROUND(ISNULL(log.outOverallPrice, 0), 0)
    FROM kalaLog log
    WHERE log.refID = @orderID
      AND log.refType = 0
      AND (ISNULL(log.outWidth, 0) <> 0 OR ISNULL(log.outHeight, 0) <> 0
           OR ISNULL(log.outMetrajMoraba, 0) <> 0 OR ISNULL(log.outVahedQty, 0) <> 0
           OR ISNULL(log.outVahedPrice, 0) <> 0 OR ISNULL(log.outOverallPrice, 0) <> 0)
),
Expected AS
(
    SELECT flow, kalaID, storeID, COUNT_BIG(*) AS itemCount,
           SUM(ISNULL(qty, 0)) AS qty, SUM(ISNULL(overallPrice, 0)) AS overallPrice
    FROM ExpectedRaw
    GROUP BY flow, kalaID, storeID
),
Actual AS
(
    SELECT flow, kalaID, storeID, COUNT_BIG(*) AS itemCount,
           SUM(ISNULL(qty, 0)) AS qty, SUM(ISNULL(overallPrice, 0)) AS overallPrice
    FROM ActualRaw
    GROUP BY flow, kalaID, storeID
)
SELECT CASE
    WHEN (SELECT COUNT_BIG(*) FROM ExpectedRaw) <>
         (SELECT COUNT_BIG(*) FROM ActualRaw)
      OR EXISTS
         (
             SELECT 1
             FROM Expected expected
             FULL OUTER JOIN Actual actual
               ON actual.flow = expected.flow
              AND actual.kalaID = expected.kalaID
              AND actual.storeID = expected.storeID
             WHERE ISNULL(actual.itemCount, 0) <> ISNULL(expected.itemCount, 0)
                OR CONVERT(decimal(18, 4), ISNULL(actual.qty, 0)) <> CONVERT(decimal(18, 4), ISNULL(expected.qty, 0))
                OR CONVERT(decimal(18, 0), ISNULL(actual.overallPrice, 0)) <> CONVERT(decimal(18, 0), ISNULL(expected.overallPrice, 0))
         )
    THEN 0 ELSE 1 END;", connection))
            {
                // ExecuteScalar yields the single 0/1 value from the final CASE.
                command.Parameters.Add("@orderID", SqlDbType.Int).Value = orderId;
                connection.Open();
                return Convert.ToInt32(command.ExecuteScalar()) == 1;
            }
        }

        /// <summary>
        /// Builds the column/value pairs used to find one stored row from an item's values. Sale
        /// types add the "out" columns, return types the "in" columns; any other type keeps only
        /// kalaID, refId and refType.
        /// </summary>
        private static Dictionary<string, object> GetConstraintColumns(orderItemsClass item, orderTypeEnum orderType)
        {
            Dictionary<string, object> constraintColumns = new Dictionary<string, object>();

            constraintColumns.Add("kalaID", item.KALA_ID);
            constraintColumns.Add("refId", item.ORDER_ID);
            constraintColumns.Add("refType", refTypeEnum.factorOrder);

            switch (orderType)
            {
                case orderTypeEnum.sell:
                case orderTypeEnum.pishsell:
                    {
                        constraintColumns.Add("outOverallPrice", item.OVERALL_KALA_PRICE);
                        constraintColumns.Add("outWidth", item.WIDTH_M);
                        constraintColumns.Add("outHeight", item.HEIGHT_M);
                        constraintColumns.Add("outVahedQty", item.QTY);
                        constraintColumns.Add("outMetrajMoraba", item.METRAJ_MORABA);
                        break;
                    }

                case orderTypeEnum.bargashtSell:
                case orderTypeEnum.factorReturnPishnavis:
                    {
                        // Same price choice as GenerateKalaLog's return branch, so a partner row
                        // is matched at the buy price it was stored with.
                        constraintColumns.Add("inOverallPrice", item.HAVE_PARTNER ? item.OVERALL_BUY_PRICE : item.OVERALL_KALA_PRICE);
                        constraintColumns.Add("inWidth", item.WIDTH_M);
                        constraintColumns.Add("inHeight", item.HEIGHT_M);
                        constraintColumns.Add("inVahedQty", item.QTY);
                        constraintColumns.Add("inMetrajMoraba", item.METRAJ_MORABA);
                        break;
                    }
            }

            return constraintColumns;
        }

        private SqlCommand GenerateDeleteCommand(Dictionary<string, object> constraintColumns)
        {
            string parameterName = "";
            SqlCommand sqlCommnad = new SqlCommand();
            var conditions = constraintColumns.Select(item =>
            {
                parameterName = "@" + item.Key;
                sqlCommnad.Parameters.AddWithValue(parameterName, item.Value);

                return item.Key + " = " + parameterName;
            });

            // Keys come only from GetConstraintColumns, so only its fixed column names reach the
            // SQL text; the values are sent as parameters.
            string sqlCommand = "DELETE TOP (1) FROM kalaLog WHERE " + string.Join(" AND ", conditions);
            sqlCommnad.CommandText = sqlCommand;
            return sqlCommnad;
        }
    }
}
