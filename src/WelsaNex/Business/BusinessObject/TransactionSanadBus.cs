/*
 * Records, looks up and removes the accounting documents (a header row in transactionSanad with
 * line rows in transactionSanad_list) that an order and its partner items or services produce.
 * InsertOrderTransaction writes an order's header, six lines and any partner documents inside one
 * transaction scope. The removal paths either move surviving headers away from an order or delete
 * them outright. RemoveOrderTransactions asks the caller through UserConfirmationRequest how far
 * to go, and it reports cheque state changes to subscribed observers. Reads filter lines by
 * sarfasl codes and skip lines flagged notConsider.
 */
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject.Accounting;
using Dapper;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using _financeType = BELNOREL.ChapyarBT.Utils.financeType;
using BELNOREL.IChapyarBT;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;
using static ChapyarHelper.SharedModels.AccountingSharedModels;
using BELNOREL.ExceptionHandling;

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// One shared instance serves the whole process through GetInstance. The generic
    /// IBusinessObject CRUD members throw NotSupportedException, so callers must use the
    /// specialised methods below.
    /// </summary>
    public class TransactionSanadBus : IBusinessObject, IDisposable, IObservable<string>
    {
        /// <summary>
        /// The bool a handler returns is taken as the user's answer: true means go ahead with the
        /// wider deletion the message describes.
        /// </summary>
        public delegate bool ConfirmationHandler(string message);
        /// <summary>
        /// RemoveOrderTransactions raises this directly with no null check, so a handler must be
        /// attached before that method reaches one of its questions.
        /// </summary>
        public event ConfirmationHandler UserConfirmationRequest;

        private Logger _logger;
        /// <summary>
        /// Shared connection helper for the instance. The query methods take either a disposable
        /// connection from it or a command from GetSqlCommand.
        /// </summary>
        private mainDataBase _mainDataBase;
        /// <summary>
        /// Cached singleton. Dispose clears it so the next GetInstance builds a fresh object.
        /// </summary>
        private static TransactionSanadBus instance;
        /// <summary>
        /// Observers receive status text while cheques are handled in RemoveOrderTransactions.
        /// Subscribe adds an observer only if it is not already in the list.
        /// </summary>
        private readonly List<IObserver<string>> _observers;

        /// <summary>
        /// Private, so instances come only from GetInstance.
        /// </summary>
        private TransactionSanadBus()
        {
            _logger = LogManager.GetCurrentClassLogger();
            _mainDataBase = new mainDataBase();
            _observers = new List<IObserver<string>>();
        }

        /// <summary>
        /// The instance is created lazily on the first call and reused until Dispose resets it.
        /// </summary>
        public static TransactionSanadBus GetInstance()
        {
            if (instance == null)
                instance = new TransactionSanadBus();
            return instance;
        }

        /// <summary>
        /// Not supported; see RemoveOrderTransactions and the SafeDelete methods for removal.
        /// </summary>
        public bool Delete(WelsaNex.IValueObjectNS.IValueObject vo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Dropping the field references and the static instance means any later GetInstance call
        /// returns a new object with an empty observer list.
        /// </summary>
        public void Dispose()
        {
            _logger = null;
            _mainDataBase = null;
            instance = null;
        }

        public IValueObject GetEntity(int id)
        {
            throw new NotSupportedException();
        }

        public int Insert(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        public bool Update(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// sarfaslCode may hold several codes separated by commas. Only lines whose code matches
        /// one of them are returned, joined with their header with the given id.
        /// </summary>
        public accountingDataSet.select_transactionSanad_listDataTable GetTransactionById(int transactionId, string sarfaslCode)
        {
            var conditions = "ts.id = @transactionId";
            var queryParams = new Dictionary<string, object>
            {
                { "@transactionId", transactionId }
            };
            return GetAccountReportTransactions(conditions, sarfaslCode, queryParams);
        }

        /// <summary>
        /// Matches headers by the record they point at (refID plus refType), not by the refID on
        /// individual lines.
        /// </summary>
        public accountingDataSet.select_transactionSanad_listDataTable GetTransactionByReference(int refId, int refType, string sarfaslCode)
        {
            var conditions = "ts.refID = @refId and ts.refType = @refType";
            var queryParams = new Dictionary<string, object>
            {
                { "@refId", refId },
                { "@refType", refType }
            };
            return GetAccountReportTransactions(conditions, sarfaslCode, queryParams);
        }

        /// <summary>
        /// Builds the final SQL by appending extra AND clauses to the base query, whose text
        /// already ends in a WHERE. Every value is sent as a parameter.
        /// </summary>
        private accountingDataSet.select_transactionSanad_listDataTable GetAccountReportTransactions(string conditions, string sarfaslCode, Dictionary<string, object> queryParams)
        {
            // Example: "101, 202" splits into "101" and " 202". The loop creates @sarfaslCode0 and
            // @sarfaslCode1, and each value is trimmed when bound below.
            var sarfaslCodes = sarfaslCode.Split(',');
            var sarfaslParamNames = new string[sarfaslCodes.Length];
            for (int i = 0; i < sarfaslCodes.Length; i++)
            {
                sarfaslParamNames[i] = "@sarfaslCode" + i;
            }

            // Yields "<base> AND <conditions> AND (tsl.sarfaslCode = @sarfaslCode0 OR
            // tsl.sarfaslCode = @sarfaslCode1)". The parentheses keep the OR list from binding
            // with the other AND terms.
            var sqlQuery = string.Join(" AND ", new string[] {
                GetAccountReportQuery(),
                conditions,
                "(tsl.sarfaslCode = " +
                string.Join(" OR tsl.sarfaslCode = ",sarfaslParamNames)
                + ")"
            });

            using (var dataTable = new accountingDataSet.select_transactionSanad_listDataTable())
            {
                using (var sqlAdapter = new System.Data.SqlClient.SqlDataAdapter())
                {
                    sqlAdapter.SelectCommand = new System.Data.SqlClient.SqlCommand(sqlQuery, _mainDataBase.DisposableConnection);
                    // The caller's own parameters (@transactionId, or @refId and @refType) are
                    // bound first, then one parameter per sarfasl code with the names generated
                    // above.
                    foreach (var param in queryParams)
                    {
                        sqlAdapter.SelectCommand.Parameters.AddWithValue(param.Key, param.Value);
                    }
                    for (int i = 0; i < sarfaslCodes.Length; i++)
                    {
                        sqlAdapter.SelectCommand.Parameters.AddWithValue(sarfaslParamNames[i], sarfaslCodes[i].Trim());
                    }

                    // Fill opens and closes the connection itself when it finds it closed.
                    sqlAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }

        /// <summary>
        /// Base report query: one row per line joined to its header. The header's refType selects
        /// which LEFT JOIN supplies refString (0 order, 2 person, 3 cheque, 4 sarfasl, 5 bank
        /// account, 6 cash, 9 order item, 11 accounting year, 1000 item service); other refTypes
        /// give an empty string. Lines with notConsider set are excluded.
        /// </summary>
        private string GetAccountReportQuery()
        {
            return @"SELECT tsl.[id],tsl.[transactionID],tsl.[colCode],tsl.[moeinCode],tsl.[tafziliCode],tsl.[sarfaslCode],tsl.[bedehkar],tsl.[bestankar],
                                    tsl.[refID],tsl.[refType],tsl.[description],tsl.[financeT],tsl.[accYearID],tsl.[notConsider], 
                                    ts.refID AS tsRefID, ts.refType AS tsRefType, (select enumName from refTypeEnum WHERE refTypeEnum.id = ts.refType) AS tsRefTypeName, ts.description AS tsDescription,
                                    s2.name AS sarfaslDescription,
                                    (CASE ts.refType 
                                    WHEN 0 THEN ISNULL('ش. ف: '+o.factorID+ ' - ' + o.caption + ' - '+ (select enumName from orderStatusEnum WHERE orderStatusEnum.id = o.status), N'مشخص نیست')
                                    WHEN 2 THEN p.name
                                    WHEN 3 THEN cc.chequeName
                                    WHEN 4 THEN s.name
                                    WHEN 5 THEN ba.bankName+' - '+ba.bankBranch+' - '+ba.bankAccountNo
                                    WHEN 6 THEN cash.cashName
                                    WHEN 9 THEN N'واسط سفارش ' + oi.orderCaption+N' - مربوط به آیتم: '+oi.orderItemCaption+' - کالای: '+oi.kalaName
                                    WHEN 11 THEN ay.name
                                    WHEN 1000 THEN N'واسط: ' + (case ois.refType WHEN 0 THEN ois.orderCaption+ N' - خدمت کلی: '+ois.serviceName WHEN 9 THEN ois.orderItemCaption+ N' - خدمت آیتم: '+ois.serviceName END)
                                    ELSE '' END) as refString,
                                    ISNULL(o.status, -1) as orderStatus,
                                    ts.entryDate AS tsEntryDate,
                                    ts.trackingCode, ts.userID AS transactionUserID, u.name AS transactionUserName
                                    ,tsl.transactionColor, ts.secondaryId as transactionSecondaryId
                                    FROM transactionSanad AS ts 
                                    INNER JOIN transactionSanad_list AS tsl ON (ts.id = tsl.transactionID) 
                                    LEFT OUTER JOIN factorOrder AS o on (ts.refID=o.id AND ts.refType=0)
                                    LEFT OUTER JOIN personDetails AS p on (ts.refID=p.id AND ts.refType=2)
                                    LEFT OUTER JOIN ChequeDetails AS cc ON (ts.refID=cc.id AND ts.refType=3)
                                    LEFT OUTER JOIN sarfasl AS s ON (ts.refID=s.id AND ts.refType=4)
                                    LEFT OUTER JOIN sarfasl AS s2 ON (tsl.sarfaslCode=s2.sarfaslCode)
                                    LEFT OUTER JOIN bankAccountDetails AS ba ON (ts.refID=ba.id AND ts.refType=5)
                                    LEFT OUTER JOIN cash ON (ts.refID=cash.id AND ts.refType=6)
                                    LEFT OUTER JOIN orderItemDetails AS oi ON (ts.refID=oi.orderItemID AND ts.refType=9)
                                    LEFT OUTER JOIN accYear AS ay ON (ts.refID=ay.id AND ts.refType=11)
                                    LEFT OUTER JOIN orderItemServiceDetails AS ois ON (ts.refID=ois.id AND ts.refType=1000)
                                    LEFT OUTER JOIN users AS u ON (ts.userID = u.id)
                                    WHERE ISNULL(notConsider, 0) = 0";
        }

        /// <summary>
        /// Finds headers that point at the order (refType 0) but have no line pointing at it. Each
        /// one is re-pointed to the ref of one of its own lines, and the order wording in its
        /// description is rewritten, so the header no longer counts as the order's. Ids below 1 are
        /// rejected.
        /// </summary>
        private void SeparateFinanceFromOrders(int orderId)
        {
            if (orderId < 1)
                throw new ArgumentOutOfRangeException();

            var queryParams = new DynamicParameters();
            queryParams.Add("@orderId", orderId);

            using (var conn = _mainDataBase.DisposableConnection)
            {
                // The NOT IN subquery leaves headers that still carry a line for this order
                // untouched; those stay linked to the order.
                conn.Execute(
                    @" UPDATE ts SET ts.refID = tsl.refID, ts.refType = tsl.refType, ts.description = REPLACE(ts.description,N'فاکتور',N'فاکتور حذف شده')
                      FROM transactionSanad AS ts inner join transactionSanad_list as tsl 
                      ON (ts.id = tsl.transactionID AND 
                      ts.id NOT IN (SELECT transactionID FROM 
                       transactionSanad_list WHERE refType = 0 AND refID = @orderId)) 
                      WHERE ts.refType = 0 AND ts.refID = @orderId; ",queryParams);
            }
        }

        /// <summary>
        /// The separation step must run before the delete, so that other headers still pointing at
        /// the order are moved off it first.
        /// </summary>
        public bool SafeDeleteByTransactionId(int transactionID, int orderId)
        {
            SeparateFinanceFromOrders(orderId);
            using (transactionSanadClass transaction = new transactionSanadClass())
            {
                return transaction.delete(transactionID, false, 1);
            }
        }

        /// <summary>
        /// Detaches an order's documents without deleting them: the order's lines stop counting,
        /// and headers that still have counted lines are moved to newOrderId.
        /// </summary>
        public void SafeDeleteByOrder(orderClass removedOrder, int? newOrderId = null)
        {
            // Removes only the partner payment documents of the order's items and services
            // (removeAll false), leaving other documents of those items in place.
            RemovePartnerTransactionsOfOrder(removedOrder, false);
            using (var conn = _mainDataBase.DisposableConnection)
            {
                var queryParams = new DynamicParameters();
                queryParams.Add("@oldOrderId", removedOrder.ID);
                // With no new id, the old id is used, so headers keep their ref and only the lines
                // are marked.
                queryParams.Add("@newOrderId", newOrderId != null ? newOrderId.Value : removedOrder.ID);
                // Statement order matters. Lines referring to the old order are marked notconsider
                // first, so the join in the second UPDATE skips them, and only headers with at
                // least one remaining counted line are re-pointed.
                conn.Execute("UPDATE transactionSanad_list SET notconsider = 1 WHERE refId = @oldOrderId and refType = 0; " +
                                 "UPDATE ts SET ts.refId = @newOrderId " +
                                 "FROM transactionSanad AS ts " +
                                 "INNER JOIN transactionSanad_list AS tsl ON ts.id = tsl.transactionId " +
                                 "WHERE ISNULL(tsl.notconsider, 0) = 0 AND ts.reftype = 0 AND ts.refId = @oldOrderId", queryParams);
            }
        }

        /// <summary>
        /// All items are treated as belonging to the order of the first one. An empty sequence
        /// makes First throw InvalidOperationException.
        /// </summary>
        public void SafeDeleteByOrderItems(IEnumerable<orderItemsClass> removedOrderItems, int? newOrderId = null)
        {
            var oldOrder = new orderClass(removedOrderItems.First().ORDER_ID);
            // The removed items are placed in ORDER_ITEMS so that the partner cleanup in
            // SafeDeleteByOrder works on exactly these items.
            oldOrder.ORDER_ITEMS.AddRange(removedOrderItems);
            SafeDeleteByOrder(oldOrder, newOrderId);
        }

        /// <summary>
        /// Hard-deletes every header that points at the given record, along with all of that
        /// header's lines. Returns true when any row was removed, false when nothing matched or an
        /// exception occurred.
        /// </summary>
        public bool deleteRelToRef(int _refID, refTypeEnum _refType)
        {
            try
            {

                // Lines are deleted first because their subquery finds them through the headers.
                // Removing the headers first would leave that subquery empty and the lines
                // orphaned.
                var query = "DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM transactionSanad WHERE refID=@refID AND refType=@refType); " +
                            "DELETE FROM transactionSanad WHERE refID=@refID AND refType=@refType;";

                SqlCommand cmd = _mainDataBase.GetSqlCommand(query, CommandType.Text);
                cmd.Parameters.AddWithValue("@refID", _refID);
                cmd.Parameters.AddWithValue("@refType", (int)_refType);
                _mainDataBase.openConnection();
                // For this two-statement batch, ExecuteNonQuery returns the rows affected across
                // both statements, so any deleted line or header gives true.
                return cmd.ExecuteNonQuery() > 0;
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(exp, "", "deleteRelToRef", @"D:\old-e\projects\chapyar\ChapyarHelper\ChapyarHelper\ChapyarHelper.Business\BusinessObject\TransactionSanadBus.cs", 233);
                return false;
            }
            finally
            {
                // Runs on success and on failure alike, so the shared connection is always closed
                // again.
                _mainDataBase.closeConnection();
            }
        }

        /// <summary>
        /// Writes one order document: a header linked to the order and the person, six lines
        /// (person, discount, rounding, VAT, tax, sale/purchase), then partner documents. Returns
        /// the new header id together with the second value that the header insert returns.
        /// </summary>
        public Tuple<int, long> InsertOrderTransaction(orderClass order, int orderId, bool considerTaxAsHazine = false)
        {
            if (order == null)
                throw new NullReferenceException(nameof(order));

            if (orderId < 1)
                throw new ArgumentOutOfRangeException(nameof(orderId));

            // The person's sarfasl depends on the order type, so the same person may be posted
            // under different codes for different order types.
            sarfaslClass sarfasl = order.PERSON.GetProperSarfasl(order.ORDER_TYPE);
            DateTime orderDateTime = order.ENTRY_DATE;
            string orderTitleString = order.ORDER_TYPE_STRING;
            // The number shown in the descriptions is the configured form of orderId, which may
            // differ from the raw id used as refID.
            string orderIdBaseOnConfig = orderClass.NewEmptyClass.GetOrderIDBasedOnConfig(orderId);

            string orderDesc = " فاکتور" + orderTitleString + " شماره " + orderIdBaseOnConfig;
            string orderPartnerDesc = order.PERSON.NAME + " - " + orderTitleString + " شماره " + orderIdBaseOnConfig;
            string roundDesc = " گرد نمودن" + orderDesc;
            string discountDesc = " تخفیف بابت" + orderDesc;

            // All six amount pairs come from the order, and headings picks the account for each
            // line by order type. considerTaxAsHazine changes how tax is headed.
            OrderTransactionAmountsVO amounts = new OrderTransactionAmountsVO(order);
            OrderTransactionHeadingsVO headings = new OrderTransactionHeadingsVO(order.ORDER_TYPE, considerTaxAsHazine);

            using (transactionSanadClass transaction = new transactionSanadClass())
            {
                using (transactionSanad_listClass listItem2 = new transactionSanad_listClass())
                {
                    // Header, lines and partner documents share one ReadCommitted scope with a
                    // 60-second timeout. Anything thrown before Complete leaves the scope
                    // uncommitted.
                    using (var trans = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted, TimeSpan.FromSeconds(60)))
                    {
                        var newTrans = transaction.insert(order.PERSON.ID,
                            orderId,
                            refTypeEnum.orders,
                            "سفارش شماره " + orderId,
                            orderDateTime);
                        int transactionId = newTrans.Item1;
                        // A zero id means the header was not stored. Throwing here stops before
                        // any line is written, and the scope is not completed.
                        if (transactionId == 0)
                            throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");

                        // Line for the order's person, referencing the order (refType orders) like
                        // the other five lines, which is what GetReceiptsOrPaymentDetails filters
                        // out through its refType<>0 test.
                        listItem2.insert(transactionId,
                            sarfasl.COL_CODE,
                            sarfasl.MOEIN_CODE,
                            sarfasl.TAFZILI_CODE,
                            sarfasl.SARFASL_CODE,
                            amounts.Creadit,
                            amounts.Debit,
                            orderId,
                            refTypeEnum.orders,
                            orderDesc,
                            financeType.none, false);

                        listItem2.insert(
                            transactionId,
                            headings.Discount.COL_CODE,
                            headings.Discount.MOEIN_CODE,
                            headings.Discount.TAFZILI_CODE,
                            headings.Discount.SARFASL_CODE,
                            amounts.CreaditDiscount,
                            amounts.DebitDiscount,
                            orderId,
                            refTypeEnum.orders,
                            discountDesc,
                            financeType.none, false);

                        listItem2.insert(
                            transactionId,
                            headings.Round.COL_CODE,
                            headings.Round.MOEIN_CODE,
                            headings.Round.TAFZILI_CODE,
                            headings.Round.SARFASL_CODE,
                            amounts.CreaditRound,
                            amounts.DebitRound,
                            orderId,
                            refTypeEnum.orders,
                            roundDesc,
                            financeType.none, false);

                        listItem2.insert(
                            transactionId,
                            headings.Vat.COL_CODE,
                            headings.Vat.MOEIN_CODE,
                            headings.Vat.TAFZILI_CODE,
                            headings.Vat.SARFASL_CODE,
                            amounts.DebitVat,
                            amounts.CreaditVat,
                            orderId,
                            refTypeEnum.orders,
                            orderDesc,
                            financeType.none, false);

                        listItem2.insert(
                            transactionId,
                            headings.Tax.COL_CODE,
                            headings.Tax.MOEIN_CODE,
                            headings.Tax.TAFZILI_CODE,
                            headings.Tax.SARFASL_CODE,
                            amounts.DebitTax,
                            amounts.CreaditTax,
                            orderId,
                            refTypeEnum.orders,
                            orderDesc,
                            financeType.none, false);

                        listItem2.insert(
                            transactionId,
                            headings.SellBuyAndReverts.COL_CODE,
                            headings.SellBuyAndReverts.MOEIN_CODE,
                            headings.SellBuyAndReverts.TAFZILI_CODE,
                            headings.SellBuyAndReverts.SARFASL_CODE,
                            amounts.TotalDebitWithoutTax,
                            amounts.TotalCreaditwithoutTax,
                            orderId,
                            refTypeEnum.orders,
                            orderPartnerDesc,
                            financeType.none, false);

                        // Runs inside the same scope, so partner documents are written only when
                        // the order document itself got this far.
                        InsertPartnerTransactionOnDemand(order, orderId);

                        // Without this call, disposing the scope at the end of the using block
                        // discards the whole insert.
                        trans.Complete();

                        return new Tuple<int, long>(transactionId, newTrans.Item2);
                    }
                }
            }
        }

        /// <summary>
        /// Removes an order's documents with two possible outcomes. If the user agrees to drop
        /// receipts and payments, every document of the order is hard-deleted and its cheques are
        /// handled. Otherwise each header is detached and deleted safely. Partner documents are
        /// handled last after a second question.
        /// </summary>
        public void RemoveOrderTransactions(orderClass order)
        {
            List<transactionSanadClass> relatedTransactions;
            using (transactionSanadClass transaction = new transactionSanadClass())
            {
                try
                {
                    // The related headers are read before anything is deleted, so the later
                    // SafeDelete loop works on the list as it was when this method started.
                    transaction.openConnection();
                    //حذف اسناد 
                    //یافتن اسناد مربوط به سفارش
                    relatedTransactions = transaction.getList(transaction.selectRelToRefID(order.ID,
                        refTypeEnum.orders,
                        -1),
                        int.MaxValue,
                        true,
                        false);
                }
                finally
                {
                    transaction.closeConnection();
                }
            }

            // Both stay at their defaults when the order has no receipts or payments, which leads
            // to the safe delete path below.
            var receiptOrPaymentIds = new List<int>();
            var removePaymentAndReceiptIds = false;

            //بررسی اسناد سفارش جهت یافتن دریافتی و پرداختی های نزد صندوق
            if (AnyReceiptsOrPayments(order.ID))
            {
                ChequeClass chequePid = new ChequeClass();
                // Only cheque ids are gathered. The cash receipts and payments themselves are
                // removed later by deleteRelToRef when the user agrees.
                receiptOrPaymentIds = chequePid.getChequeIDS(order.ID);
                string chequeDesc = "";
                if (receiptOrPaymentIds.Count > 0)
                {
                    chequeDesc = "و چک های «" + String.Join(", ", receiptOrPaymentIds) + "»";
                }
                // The answer decides both whether cheques are processed and which delete path runs
                // below.
                removePaymentAndReceiptIds = UserConfirmationRequest($"سفارش {order.ID} شامل دریافتی و پرداختی نزد صندوق " + chequeDesc + " هم می باشد، آیا مایل به حذف دریافتی و پرداختی های نزد صندوق " + chequeDesc + " هستید؟\r\n این عملیات غیرقابل بازگشت است.");
            }

            // Cheques are touched only when there are some and the user agreed.
            if (receiptOrPaymentIds.Any() && removePaymentAndReceiptIds)
            {
                using (ChequeClass cheque = new ChequeClass())
                {
                    foreach (int chequeId in receiptOrPaymentIds)
                    {
                        cheque.select(chequeId);
                        // Order types other than the three handled here leave their cheques
                        // unchanged.
                        switch (order.ORDER_TYPE)
                        {
                            case orderTypeEnum.Buy:
                                // For a purchase, an open cheque is deleted. An expensed cheque is
                                // instead moved to status give with a new log entry, and observers
                                // are notified.
                                if (cheque.STATUS == ChequeStatus.open)
                                {
                                    cheque.delete(cheque.ID);
                                }
                                else if (cheque.STATUS == ChequeStatus.expensed)
                                {
                                    using (var chequeLogs = new chequeLogsClass())
                                    {
                                        // The new log records the cheque returning to its cash
                                        // (refType cash) and chains to the cheque's previous last
                                        // log. Its id becomes the cheque's last log below.
                                        var logAdded = chequeLogs.insert(cheque.ID, ChequeStatus.give,
                                            cheque.CASH_ID, refTypeEnum.cash, " برگشت چک " + cheque.CHEQUE_NAME,
                                            false, cheque.LAST_LOG_ID, -1);
                                        cheque.updateChequeState(cheque.ID, ChequeStatus.give);
                                        cheque.updateLastLogID(cheque.ID, logAdded);

                                        _observers.ForEach(observer =>
                                        {
                                            observer.OnNext(@"وضعیت چک خرج شده این سفارش، به *برگشت چک خرج‌شده به صندوق* تغییر یافت");
                                        });
                                    }
                                }
                                break;
                            // For sale and service invoices, only open cheques are deleted.
                            // Cheques in any other status stay as they are.
                            case orderTypeEnum.فاکتور_صدور_خدمت:
                            case orderTypeEnum.SaleVoucher:
                                if (cheque.STATUS == ChequeStatus.open)
                                {
                                    cheque.delete(cheque.ID);
                                }
                                break;
                        }
                    }
                }
            }

            // Without agreement, each header is detached from the order first and then deleted, so
            // other headers still tied to the order survive.
            if (!removePaymentAndReceiptIds)
            {
                relatedTransactions.ForEach(transaction =>
                {
                    SafeDeleteByTransactionId(transaction.ID, order.ID);
                });
            }
            else
            {
                // With agreement, every header pointing at the order and all its lines are deleted
                // in one batch.
                deleteRelToRef(order.ID, refTypeEnum.orders);
            }

            if (order.AnyItemHavePartner() || order.AnyItemServiceHavePartner() || order.AnyServiceHavePartner())
            {
                // true deletes every document of the partner items and services. false deletes
                // only the partner payment documents.
                var removeAll = UserConfirmationRequest($"سفارش {order.ID} دارای واسط می‌باشد، اسناد خرید از واسط حذف خواهند شد. آیا مایل به حذف اسناد پرداختی به واسط نیز هستید؟");
                RemovePartnerTransactionsOfOrder(order, removeAll);
            }
        }

        /// <summary>
        /// Deletes the documents of one item or service (refType 9 for order items, 1000 for both
        /// service kinds) that have a line whose sarfasl code contains the partner payment code.
        /// Errors are logged and then thrown again.
        /// </summary>
        public void RemovePartnerTransactions(Enums.OrderPartnerOn type, int _refID)
        {
            try
            {
                mainDataBase mainDataBase = new mainDataBase();
                string code = "";
                // The LIKE pattern wraps this code in %, so any sarfasl code that contains it as a
                // substring matches.
                code = DefaultSarfasl.GetSarfaslCode(sarfasls.پرداختی_به_واسط);
                if (type == Enums.OrderPartnerOn.OrderItems)
                {
                    // The matching header ids are first copied into #ids so that the lines and the
                    // headers are deleted for exactly the same set. Lines go first, and the temp
                    // table is dropped at the end.
                    mainDataBase.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _refID.ToString() + " AND refType=" + 9.ToString() + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%" + code + "%'); DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;");
                }
                else if (type == Enums.OrderPartnerOn.OrderItemsServices)
                {
                    // Item services and order-level services both use refType 1000, matching how
                    // InsertPartnerTransactionOnDemand records them.
                    mainDataBase.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _refID.ToString() + " AND refType=" + 1000.ToString() + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%" + code + "%'); DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;");
                }
                else if (type == Enums.OrderPartnerOn.OrderServices)
                {
                    mainDataBase.RunNonQuery("SELECT id INTO #ids FROM transactionSanad WHERE refID=" + _refID.ToString() + " AND refType=" + 1000.ToString() + " AND EXISTS(SELECT * FROM transactionSanad_list WHERE transactionID=transactionSanad.ID AND sarfaslCode LIKE N'%" + code + "%'); DELETE FROM transactionSanad_list WHERE transactionID in (SELECT id FROM #ids); DELETE FROM transactionSanad WHERE id in (SELECT id FROM #ids); DROP TABLE #ids;");
                }
            }
            catch (Exception exp)
            {
                ErrorHandler.writeError(classEnum.GeneralMessage, subErrors.NotAllowed, exp);
                throw exp;
            }
        }

        /// <summary>
        /// Walks the three partner groups of the order (item, item service, order service) in turn.
        /// For each partner-bearing entry it deletes either all documents of that entry or only its
        /// partner payment documents.
        /// </summary>
        public void RemovePartnerTransactionsOfOrder(orderClass removedOrder, bool removeAll = false)
        {
            if (removedOrder.AnyItemHavePartner())
            {
                var items = removedOrder.GetItemsHavePartner();
                foreach (var item in items)
                {
                    if (removeAll)
                    {
                        // deleteRelToRef reports failure by returning false. The result is not
                        // checked here, so the loop goes on to the next item.
                        this.deleteRelToRef(item.ID, refTypeEnum.OrderItem);
                    }
                    else
                        RemovePartnerTransactions(Enums.OrderPartnerOn.OrderItems, item.ID);
                }
            }

            if (removedOrder.AnyItemServiceHavePartner())
            {
                var itemServices = removedOrder.GetItemsServicesHavePartner();
                foreach (var serv in itemServices)
                {
                    if (removeAll)
                    {
                        this.deleteRelToRef(serv.ID, refTypeEnum.OrderItemService);
                    }
                    else
                        RemovePartnerTransactions(Enums.OrderPartnerOn.OrderItemsServices, serv.ID);
                }
            }

            if (removedOrder.AnyServiceHavePartner())
            {
                var services = removedOrder.GetServicesHavePartner();
                foreach (var serv in services)
                {
                    if (removeAll)
                    {
                        // Order-level services are deleted under OrderItemService, the same ref
                        // type InsertPartnerTransactionOnDemand gives them.
                        this.deleteRelToRef(serv.ID, refTypeEnum.OrderItemService);
                    }
                    else
                        RemovePartnerTransactions(Enums.OrderPartnerOn.OrderServices, serv.ID);
                }
            }
        }

        /// <summary>
        /// Adding the same observer twice has no effect. The returned object is built over the
        /// shared observer list.
        /// </summary>
        public IDisposable Subscribe(IObserver<string> observer)
        {
            if (!_observers.Contains(observer))
                _observers.Add(observer);

            return new Unsubscriber<string>(_observers, observer);
        }

        /// <summary>
        /// Returns the lines on the order's headers (refType 0) that hit the person's sarfasl or
        /// bestankar heading code, are not financeT 7, do not themselves reference an order (line
        /// refType not 0), and are counted.
        /// </summary>
        public List<transactionSanad_listClass> GetReceiptsOrPaymentDetails(orderClass order)
        {
            StringBuilder sqlStr = new StringBuilder();
            // Here t is the header and ts is the line, the reverse of the aliases used in the
            // other queries.
            sqlStr.Append("SELECT ts.refID, ts.refType, ts.transactionID, ts.bedehkar, ts.bestankar, ts.description FROM transactionSanad AS t");
            sqlStr.Append(" INNER JOIN transactionSanad_list AS ts ON (");
            sqlStr.Append(" t.id = ts.transactionID AND");
            sqlStr.Append(" (ts.sarfaslCode = @sarfaslCode OR ts.sarfaslCode = @bestankarSarfaslCode)");
            sqlStr.Append(" AND ts.financeT<>7 AND (ts.refType<>0) AND (ISNULL(ts.notConsider, 0) = 0))");
            sqlStr.Append(" WHERE t.refID = @orderID AND t.refType = 0");

            var cmd = _mainDataBase.GetSqlCommand(sqlStr.ToString(), CommandType.Text);
            cmd.Parameters.AddWithValue("@sarfaslCode", order.PERSON.SARFASL_CODE);
            cmd.Parameters.AddWithValue("@bestankarSarfaslCode", order.PERSON.BESTANKAR_HEADING_CODE);
            cmd.Parameters.AddWithValue("@orderID", order.ID);

            using (transactionSanad_listClass list = new transactionSanad_listClass())
            {
                try
                {
                    _mainDataBase.openConnection();
                    // The reader is consumed by getList while the connection is still open. The
                    // finally block closes it afterwards, including when the read fails.
                    return list.getList(cmd.ExecuteReader(), int.MaxValue);
                }
                finally
                {
                    _mainDataBase.closeConnection();
                }
            }
        }

        /// <summary>
        /// Nets the receipt and payment lines into one figure in the order's direction. Example for
        /// a sale: lines (bestankar 500, bedehkar 0) and (0, 100) give 500 + (-100) = 400. For a
        /// purchase the same lines give -400.
        /// </summary>
        public decimal GetTotalReceiptOrPayment(orderClass order)
        {
            decimal result = 0;

            var receiptsOrPayments = GetReceiptsOrPaymentDetails(order);
            switch (order.ORDER_TYPE)
            {
                case orderTypeEnum.فاکتور_صدور_خدمت:
                case orderTypeEnum.SaleVoucher:
                    // Sale and service invoices count bestankar minus bedehkar.
                    result = receiptsOrPayments.Sum(d => d.BESTANKAR - d.BEDEHKAR);
                    break;
                case orderTypeEnum.Buy:
                    result = receiptsOrPayments.Sum(d => d.BEDEHKAR - d.BESTANKAR);
                    break;
                // Any other order type reports 0 without looking at the lines it fetched.
                default:
                    result = 0;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the points where the person's running balance over both of their codes becomes
        /// zero. Example: lines in date order +300, -100, -200 give running totals 300, 200 and 0,
        /// so only the third row's header id and date are returned.
        /// </summary>
        public IEnumerable<transactionSanadClass> GetSettlementDates(personClass person)
        {
            var sarfaslsCodes = "@sarfaslCode, @bestankarSarfaslCode";
            var queryParams = new DynamicParameters();
            queryParams.Add("@sarfaslCode", person.SARFASL_CODE);
            queryParams.Add("@bestankarSarfaslCode", person.BESTANKAR_HEADING_CODE);
            StringBuilder sqltheQuery = new StringBuilder();
            sqltheQuery.AppendLine("IF Exists (SELECT 1 From transactionSanad_list where sarfaslCode IN (" + sarfaslsCodes + "))");
            sqltheQuery.AppendLine("WITH CTE AS (");
            // The window orders by entryDate and then by line id, so lines with the same date are
            // summed in a fixed order. A header with several lines can appear more than once.
            sqltheQuery.AppendLine("SELECT ts.id, ts.entryDate, SUM((bestankar - bedehkar)) OVER(ORDER BY entryDate, tsl.id) AS remain FROM transactionSanad ts");
            sqltheQuery.AppendLine(" INNER JOIN transactionSanad_list tsl ON ts.id = tsl.transactionID");
            sqltheQuery.AppendLine(" WHERE ISNULL(tsl.notConsider, 0) = 0 and tsl.sarfaslCode IN (" + sarfaslsCodes + "))");
            sqltheQuery.AppendLine(" SELECT id, entryDate from cte WHERE remain = 0");

            using (var conn = _mainDataBase.DisposableConnection)
            {
                // Dapper buffers results by default, so the rows are read before the connection is
                // disposed.
                return conn.Query<transactionSanadClass>(sqltheQuery.ToString(), queryParams);
            }
        }

        /// <summary>
        /// Adds one partner payment document for each partner-bearing item, item service and
        /// order-level service, referenced by that entry's own id. It is called from
        /// InsertOrderTransaction inside its transaction scope.
        /// </summary>
        private static void InsertPartnerTransactionOnDemand(orderClass order, int orderId)
        {
            //بابت واسط اقلام سند پرداخت به واسط زده شود
            if (order.AnyItemHavePartner())
            {
                var itemsHavePartner = order.GetItemsHavePartner();
                foreach (var item in itemsHavePartner)
                {
                    // The partner has to be fully loaded before its BESTANKAR_HEADING is read in
                    // InsertPartnerTransaction.
                    InitPartnerIfNeeded(item.RELATED_PARTNER, item.RELATED_PARTNER_ID);

                    var partnerDesc = "واسط سفارش شماره " + orderId + " - مربوط به آیتم شماره " + item.ID;

                    InsertPartnerTransaction(partnerDesc, item.RELATED_PARTNER, item.ID, refTypeEnum.OrderItem, order.ENTRY_DATE, item.OVERALL_BUY_PRICE);
                }
            }
            if (order.AnyItemServiceHavePartner())
            {
                var itemServicesHavePartner = order.GetItemsServicesHavePartner();
                foreach (var serv in itemServicesHavePartner)
                {
                    InitPartnerIfNeeded(serv.RELATED_PARTNER, serv.RELATED_PARTNER_ID);

                    // For an item service, REF_ID is written into the description as the item
                    // number, and serv.ID is the service number.
                    var partnerDesc = "واسط سفارش شماره " + orderId + " - مربوط به آیتم شماره " + serv.REF_ID + " - مربوط به خدمت شماره " + serv.ID;

                    InsertPartnerTransaction(partnerDesc, serv.RELATED_PARTNER, serv.ID, refTypeEnum.OrderItemService, order.ENTRY_DATE, serv.OVERALL_BUY_PRICE);
                }
            }

            if (order.AnyServiceHavePartner())
            {
                var servicesHavePartner = order.GetServicesHavePartner();
                foreach (var serv in servicesHavePartner)
                {
                    InitPartnerIfNeeded(serv.RELATED_PARTNER, serv.RELATED_PARTNER_ID);

                    var partnerDesc = "واسط سفارش شماره " + orderId + " - مربوط به خدمت شماره " + serv.ID;

                    InsertPartnerTransaction(partnerDesc, serv.RELATED_PARTNER, serv.ID, refTypeEnum.OrderItemService, order.ENTRY_DATE, serv.OVERALL_BUY_PRICE);
                }
            }
        }

        /// <summary>
        /// An empty or null BESTANKAR_HEADING_CODE is treated as a sign that the partner was never
        /// loaded, and it is then selected by id.
        /// </summary>
        private static void InitPartnerIfNeeded(personClass partner, int partnerId)
        {
            if (string.IsNullOrEmpty(partner.BESTANKAR_HEADING_CODE))
                partner.select(partnerId);
        }

        /// <summary>
        /// Writes a balanced two-line document for a partner. Amounts of zero or below write
        /// nothing.
        /// </summary>
        private static void InsertPartnerTransaction(string description, personClass partner, int refId, refTypeEnum refType, DateTime entryDate, decimal overallBuyPrice)
        {
            if (overallBuyPrice > 0)
            {
                using (transactionSanadClass transaction = new transactionSanadClass())
                using (transactionSanad_listClass listItem2 = new transactionSanad_listClass())
                using (sarfaslClass sarfasl = DefaultSarfasl.GetSarfaslClass(sarfasls.پرداختی_به_واسط))
                {
                    // The header uses the partner as its person and the item or service as its
                    // ref.
                    var newTrans = transaction.insert(partner.ID, refId, refType, description, entryDate);
                    int transactionId = newTrans.Item1;
                    // The partner payment line carries the amount in the first amount position,
                    // and the line for the partner's bestankar heading below carries it in the
                    // second. Example: 1,000 gives (1000, 0) and (0, 1000).
                    listItem2.insert(transactionId,
                               sarfasl.COL_CODE,
                               sarfasl.MOEIN_CODE,
                               sarfasl.TAFZILI_CODE,
                               sarfasl.SARFASL_CODE,
                               overallBuyPrice,
                               0,
                               refId,
                               refType,
                               description,
                               financeType.none, false);

                    listItem2.insert(transactionId,
                               partner.BESTANKAR_HEADING.COL_CODE,
                               partner.BESTANKAR_HEADING.MOEIN_CODE,
                               partner.BESTANKAR_HEADING.TAFZILI_CODE,
                               partner.BESTANKAR_HEADING.SARFASL_CODE,
                               0,
                               overallBuyPrice,
                               refId,
                               refType,
                               description,
                               financeType.none, false);
                }
            }
        }

        /// <summary>
        /// Reports whether the order has at least one line that GetReceiptsOrPaymentDetails would
        /// return, checked in SQL without loading the lines. Ids below 1 are rejected.
        /// </summary>
        private bool AnyReceiptsOrPayments(int orderId)
        {
            if (orderId < 1)
                throw new ArgumentOutOfRangeException();

            // Unlike GetReceiptsOrPaymentDetails, the codes come from the person row joined
            // through the header's personID, not from an order object in memory.
            string sqlquery = "select 1 where exists (\r\nselect 1 from transactionSanad AS t \r\n  INNER JOIN transactionSanad_list AS ts ON (t.id = ts.transactionID) \r\n  INNER JOIN person AS p ON (p.id = t.personID)\r\n  where t.refID = @refID AND t.refType = 0 AND (ts.sarfaslCode = p.sarfaslCode OR ts.sarfaslCode = p.BestankarHeadingCode)\r\n  AND ts.financeT<>7 AND (ts.refType<>0) \r\n  AND ISNULL(ts.notConsider, 0) = 0)";

            var queryParams = new DynamicParameters();
            queryParams.Add("@refID", orderId);

            using (var conn = _mainDataBase.DisposableConnection)
            {
                // The query yields one row with 1 when a match exists and no row otherwise, which
                // QueryFirstOrDefault turns into true or the default false.
                return conn.QueryFirstOrDefault<bool>(sqlquery, queryParams);
            }
        }
    }
}
