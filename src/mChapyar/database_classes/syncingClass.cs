/*
 * Copies pending row changes for one table between the local database and the network database, in
 * the direction chosen by the isLocal flag. The constructor loads that table's pending change
 * records (syncIDCorrelationClass rows) from one side. A caller passes each record to
 * syncTableRow, which picks the source and destination connection strings and dispatches on
 * TABLE_ID to a per-table routine. That routine reads the source row, writes the insert, update or
 * delete to the destination inside a ReadCommitted transaction scope, and updates or removes the
 * change record in a suppressed scope. File rows also download the file and report progress
 * through progressNumberChanged.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using mChapyar.utils_class;
using System.Transactions;
using System.Drawing;
using System.Drawing.Imaging;
using toolsSpace;
using mChapyar;
using System.Drawing.Printing;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Holds the per-table sync state and the per-table copy routines. The isLocal field is set
    /// once by the constructor, and several routines (order items, order item files, transactions,
    /// orders) read it to choose direction-specific steps. The download flags below are plain
    /// instance fields shared between the polling loop in syncOrderItemFiles and the WebClient
    /// completion handler, so they describe only the most recent download started on this instance.
    /// </summary>
    public class syncingClass
    {
        /// <summary>
        /// Numeric value of the refTypeEnum member this instance syncs; the constructor uses it to
        /// look up the display name and to query pending change records for that table only.
        /// </summary>
        int tableID;
        string tableName;
        /// <summary>
        /// Filled by the constructor only when isLocal is true (count of local pending records);
        /// left at 0 for a network-side instance, so NUMBER_OF_DIRTY_ROWS reduces to whichever side
        /// was loaded.
        /// </summary>
        int NumberOfDirtyRows_source;
        /// <summary>
        /// Filled by the constructor only when isLocal is false (count of network pending records).
        /// An instance built one way therefore has at most one of the two dirty-row counts set
        /// unless a caller assigns the other through its property.
        /// </summary>
        int NumberOfDirtyRows_destination;

        /// <summary>
        /// Raised by Wc_DownloadProgressChanged with the previous and new progress text, so a
        /// listener can redraw a download label without polling PROGRESS_NUMBER.
        /// </summary>
        public event stringChangedEventHander progressNumberChanged;
        /// <summary>
        /// Invokes progressNumberChanged only when at least one handler is attached; with no
        /// subscriber the call does nothing instead of throwing on a null delegate.
        /// </summary>
        protected virtual void OnProgressNumberChanged(string oldString, string newString)
        {
            if (progressNumberChanged != null)
                progressNumberChanged(this, oldString, newString);
        }
        /// <summary>
        /// Both lists start empty rather than null, so SICC_LOCAL_LIST and SICC_NET_LIST return an
        /// empty list for the side the constructor did not load, and callers can iterate them
        /// without a null check.
        /// </summary>
        List<syncIDCorrelationClass> siccLocalList = new List<syncIDCorrelationClass>();
        List<syncIDCorrelationClass> siccNetList = new List<syncIDCorrelationClass>();
        /// <summary>
        /// تعداد سطرهائی که در جدول مورد نظر همگام سازی شده اند
        /// </summary>
        int NumberOfSyncedRows = 0;
        /// <summary>
        /// اگر کاربر دکمه هماهنگ سازی محلی را فشار داده باشد . در اینصورت جدول هماهنگ سازی لیست محلی را از م.ب می گیرد
        /// </summary>
        bool isLocal = false;
        /// <summary>
        /// Human-readable "received of total" size text rebuilt on each download progress callback;
        /// compared with its old value so the event fires only when the displayed text changes.
        /// </summary>
        string progressNumber = "";
        /// <summary>
        /// Set just before a file download to the file name, order caption and description joined
        /// by line breaks, for a caller that shows which item is being fetched.
        /// </summary>
        string itemDescription = "";

        /// <summary>
        /// اگر دانلود فایل با موفقیت تمام شود و یا با خطا متوقف شود این پارامتر مقدار صحیح خواهد گرفت
        /// </summary>
        public bool downloadComplete = false;
        /// <summary>
        /// در صورت بروز خطا در دانلود فایل مقدار این متغیر صحیح خواهد شد
        /// </summary>
        public bool downloadCompleteWithError = false;
        /// <summary>
        /// حاوی متن خطھای واقع شده در هنگام دانلود فایل می باشد
        /// </summary>
        public string downloadErrorString = "";

        /// <summary>
        /// Leaves tableID 0, tableName null and both lists empty; no pending records are loaded.
        /// TABLE_NAME then yields only the direction label, because string concatenation treats a
        /// null tableName as empty.
        /// </summary>
        public  syncingClass()
        { }
        /// <summary>
        /// Loads, for one table, the pending change records from the side selected by _isLocal and
        /// counts them. Any failure is logged and rethrown, so a half-built instance is never
        /// handed back to the caller.
        /// </summary>
        public syncingClass(int _tableID, bool _isLocal)
        {
            try
            {
                tableID = _tableID;
                // The display name comes from refTypeEnumManager: the int is cast back to
                // refTypeEnum and looked up in the manager's list; TABLE_NAME later appends the
                // direction label to it.
                refTypeEnumManager refManager = new refTypeEnumManager();
                tableName = refManager.getName((refTypeEnum)tableID, refManager.getList());
                isLocal = _isLocal;
                // The local branch reads change records from the local database into
                // siccLocalList; the other branch reads them from the network database into
                // siccNetList. Each branch opens and closes its own connection around the single
                // query.
                if (_isLocal)
                {
                    syncIDCorrelationClass sicc = new syncIDCorrelationClass();
                    // The connection string is assigned before openConnection so the query in the
                    // next lines runs against the local database; the same object is discarded
                    // once the list has been built.
                    sicc.con.ConnectionString = dataBaseInfo.ConnectionString;
                    sicc.openConnection();
                    siccLocalList = sicc.getList(sicc.selectMulti(tableID, -1, 1));
                    sicc.closeConnection();
                    // The count is taken from the list just loaded; for a table with no pending
                    // local changes this is 0 and the list stays empty.
                    NumberOfDirtyRows_source = siccLocalList.Count;
                }
                else
                {
                    syncIDCorrelationClass sicc = new syncIDCorrelationClass();
                    // The network branch mirrors the local one but uses the network connection
                    // string and a differently ordered query, selectMultiWithAcceptOrder, with the
                    // same tableID, -1 and 1 arguments.
                    sicc.con.ConnectionString = dataBaseInfo.NetConnectionString;
                    sicc.openConnection();
                    siccNetList = sicc.getList(sicc.selectMultiWithAcceptOrder(tableID, -1, 1));
                    sicc.closeConnection();
                    // Only the destination-side counter is set here; NumberOfDirtyRows_source
                    // keeps its default of 0 for a network-side instance.
                    NumberOfDirtyRows_destination = siccNetList.Count;
                }
            }
            catch (Exception ex)
            {
                // در صورت بروز خطا م ب تولید می شود
                errorHandler.writeError(classEnum.syncingClass, subErrors.constructor, ex, false, "", false, false);
                // The bare throw keeps the original exception and stack for the caller after the
                // error has been written to the error log.
                throw;
            }
        }


        /// <summary>
        /// این روتین سطر جاری را از لیست مبدا می گیرد و پس از انجام مراحل تغییر شماره ها در مقصد , هماهنگ سازی خود جدول مبدا را نیز بروزرسانی می کند
        /// </summary>
        public void syncTableRow(syncIDCorrelationClass sicc, bool _isLocal,int _syncLogID)
        {
            // Dispatches one pending change record to the routine for its table. The _isLocal
            // argument decides connection direction only; routines that read the isLocal field for
            // other steps use the value given to the constructor, so the two are expected to match
            // for a consistent run.
            try
            {
                // Example: with _isLocal true, conSource is the local connection string and
                // conDest the network one, so a local change is pushed to the network database;
                // with false the two swap and a network change is pulled into the local database.
                string conSource = _isLocal ? dataBaseInfo.ConnectionString : dataBaseInfo.NetConnectionString;
                string conDest = !_isLocal ? dataBaseInfo.ConnectionString : dataBaseInfo.NetConnectionString;
                // The switch keys on the record's own TABLE_ID, not this instance's tableID. A
                // TABLE_ID that matches no case falls through the switch with no effect and no
                // error.
                switch (sicc.TABLE_ID)
                {
                    case (int)mChapyar.utils_class.refTypeEnum.Orders:
                        syncOrder(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Transactions:
                        syncTransaction(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Personalis:
                        syncPersons(sicc, conSource, conDest, _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.companies:
                        syncCompanies(sicc, conSource, conDest , _syncLogID);
                        break;

                    case (int)mChapyar.utils_class.refTypeEnum.Sarfasls:
                        syncSarfasls(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Groups:
                        syncGroups(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderItemServices:
                        syncOrderItemServices(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderKeyWords:
                        syncOrderKeywords(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderItems:
                        syncOrderItems(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderItemFiles:
                        syncOrderItemFiles(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderItemDesigns:
                        syncOrderItemDesigns(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderLogs:
                        syncOrderLogs(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.transactionSanad_list:
                        syncTransactionSanad_lists(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Services:
                        syncServices(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Kalas:
                        syncKalas(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Vaheds:
                        syncVaheds(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Users:
                        syncUsers(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.PersonSMSMobiles:
                        syncPersonSMSMobiles(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.PersonEmails:
                        syncPersonEmails(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.online_registers:
                        syncOnline_register(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Configurations:
                        syncConfiguration(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.PriceGroups:
                        syncPriceGroups(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.defaultKalaSize:
                        syncDefaultKalaSize(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.BankAccounts:
                        syncBankAccounts(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Processes:
                        syncProcesses(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Banks:
                        syncBanks(sicc, conSource, conDest , _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.News:
                        syncNews(sicc, conSource, conDest, _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.RasteTables:
                        syncRasteTable(sicc, conSource, conDest, _syncLogID);
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.IdNameRelation:
                        syncIdNameTable(sicc, conSource, conDest, _syncLogID);
                        break;
                    // These four table types are accepted but do nothing, so their pending records
                    // are neither copied nor removed by this call.
                    case (int)mChapyar.utils_class.refTypeEnum.OfflineOrders:
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.OrderHandedOverToPerson:
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Banners:
                        break;
                    case (int)mChapyar.utils_class.refTypeEnum.Articles:
                        break;
                }
            }
            catch (Exception e)
            {
                // Per-table routines already log their own failures before rethrowing, so this
                // catch only passes the exception on to the caller.
                throw e;
            }
        }

        /// <summary>
        /// Copies one name/ID relation row. The shape shown here is repeated by most single-table
        /// routines below: read the source row, run the destination write in a ReadCommitted scope,
        /// remove the change record on delete, otherwise write sync details back, then complete the
        /// scope. Destination rows keep the source ID, which is why SOURCE_ID is passed both as the
        /// new row's ID and as the destination ID in the bookkeeping call.
        /// </summary>
        private void syncIdNameTable(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            idNameTableClass source = new idNameTableClass(conSource);
            idNameTableClass destination = new idNameTableClass(conDest);
            // Points the change record's own connection at the source database, so its later
            // delete and updateSyncDetails calls act on the change records of the side the row
            // came from.
            sicc.con.ConnectionString = conSource;
            try
            {
                // A missing source row is an error only for insert and update; for delete the row
                // is expected to be gone, so a failed select is tolerated and the delete proceeds
                // using SOURCE_ID alone.
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب جدول نام‌ها به شناسه " + sicc.SOURCE_ID);
                // Destination writes run inside this required scope; they commit only if
                // ts.Complete at the end is reached, so any exception before that rolls them back
                // when the scope is disposed.
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // The source ID is passed to the destination insert so the
                                // destination row gets the same ID, letting later updates and
                                // deletes address it by SOURCE_ID without a correlation lookup.
                                destination.insert(source.NAME, source.TABLEID, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(sicc.SOURCE_ID, source.NAME, source.TABLEID, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                // The change record is removed inside a Suppress scope, so that
                                // delete runs outside the ambient transaction and its effect
                                // stands whether or not the outer scope later completes.
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.IdNameRelation, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        // Bookkeeping for insert and update also runs under Suppress, writing
                        // SOURCE_ID as the destination ID together with this sync log ID; for
                        // delete the record has already been removed, so nothing is written here.
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.IdNameRelation, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        // Completing the outer scope last means the destination write commits only
                        // after the bookkeeping call above has returned without throwing.
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged under this table's sub-error code and rethrown to
                // syncTableRow.
                errorHandler.writeError(classEnum.syncingClass, subErrors.idNameTableTable, ex, false, "", false, false);
                throw ex;
            }
        }


        /// <summary>
        /// Copies one raste row with the same ID kept on both sides; it follows the syncIdNameTable
        /// pattern, with one extra step on update.
        /// </summary>
        private void syncRasteTable(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            rasteTableClass source = new rasteTableClass(conSource);
            rasteTableClass destination = new rasteTableClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب رسته به شناسه " + sicc.SOURCE_ID);

                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert sends the full field set, including the can-delete and
                                // is-delete flags, the picture and SOURCE_ID as the row ID, so the
                                // destination row matches the source in one call.
                                destination.insert(source.NAME, source.ENUM_ID, source.CAN_DELETE, source.IS_DELETE, source.IS_SHOWN, source.IS_ONLINE, source.DESCRIPTION, source.PICTURE, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                // The update call does not carry priority or the delete flags, so
                                // priority is written separately in the next step; the is-delete
                                // and can-delete flags are not changed by an update here.
                                destination.update(sicc.SOURCE_ID, source.NAME, source.IS_SHOWN, source.IS_ONLINE, source.DESCRIPTION, source.PICTURE, true);
                                // The priority column is addressed by source.ID; after a
                                // successful select this equals SOURCE_ID, because the row was
                                // read by that ID.
                                destination.updateColumn(source.ID, rasteTableEnum.priority.ToString(), source.PRIORITY, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.RasteTables, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.RasteTables, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncRasteTable, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one news row with the ID kept on both sides. The select takes only the ID; a
        /// failed select is tolerated only for delete.
        /// </summary>
        private void syncNews(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            newsClass source = new newsClass(conSource);
            newsClass destination = new newsClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب خبر به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert carries title, text, priority and entry date with
                                // SOURCE_ID as the row ID.
                                destination.insert(source.TITLE, source.TEXT, source.PRIORITY, source.ENTRY_DATE, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(sicc.SOURCE_ID, source.TITLE, source.TEXT, source.ENTRY_DATE, true);
                                // Update does not include priority, so it is written by a separate
                                // column update; unlike most routines here this call passes no
                                // trailing flag and casts source.ID to int.
                                destination.updateColumn((int)source.ID, newsEnum.priority.ToString(), source.PRIORITY);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.News, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.News, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncNews, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one bank row with the ID kept on both sides, following the syncIdNameTable
        /// pattern with no extra columns.
        /// </summary>
        private void syncBanks(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            banksClass source = new banksClass(conSource);
            banksClass destination = new banksClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID,false ))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب بانک به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert copies name, memo and entry date; update (next case)
                                // copies only name and memo, so an entry date changed on the
                                // source after the first sync is not carried over by this routine.
                                destination.insert(source.NAME, source.MEMO, source.ENTRY_DATE, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(sicc.SOURCE_ID, source.NAME, source.MEMO,true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Banks, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.Banks, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncBanks, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one process (workflow step) row with the ID kept on both sides, including its SMS
        /// and email settings.
        /// </summary>
        private void syncProcesses(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            processesClass source = new processesClass(conSource);
            processesClass destination = new processesClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب مرحله به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert passes priority together with colour and the SMS and
                                // email flags and texts, and SOURCE_ID as the row ID.
                                destination.insert(source.NAME, source.DESCRIPTION, source.PRIORITY, source.COLOR, source.SMS, source.QUESTION_SMS, source.ACTIVE_SMS, source.QUESTION_EMAIL, source.ACTIVE_EMAIL, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(sicc.SOURCE_ID, source.NAME, source.DESCRIPTION, source.COLOR, source.SMS, source.QUESTION_SMS, source.ACTIVE_SMS, source.QUESTION_EMAIL, source.ACTIVE_EMAIL, true);
                                // Priority is not part of update, so it is written separately;
                                // this call passes false as its last argument where most other
                                // column updates in this class pass true.
                                destination.updateColumn(sicc.SOURCE_ID, processesEnum.priority.ToString(), source.PRIORITY, false);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Processes, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.Processes, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncProcesses, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one bank account row, with the ID kept on both sides, including its ledger codes
        /// and online gateway fields.
        /// </summary>
        private void syncBankAccounts(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            bankAccountClass source = new bankAccountClass(conSource);
            bankAccountClass destination = new bankAccountClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب حساب بانکی به شناسه " + sicc.SOURCE_ID);

                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert takes the ledger codes (bank, receivable notes, payable
                                // notes) along with the account and online fields, all with
                                // SOURCE_ID as the row ID.
                                destination.insert(source.BANK_ID, source.BANK_BRANCH, source.BANK_ACCOUNT_NO, source.ACCOUNT_TYPE,
                                    source.TEL, source.FAX, source.DESCRIPTION, source.BANK_GROUP_SARFASL_CODE, source.BANK_SARFASL_CODE, source.ASNAD_DARYAFTANI_GROUP_SARFASL_CODE, source.ASNAD_DARYAFTANI_SARFASL_CODE
                                    , source.ASNAD_PARDAKHTANI_GROUP_SARFASL_CODE, source.ASNAD_PARDAKHTANI_SARFASL_CODE, source.ONLINE_TERMINAL_ID, source.ONLINE_USER_NAME, source.ONLINE_PASSWORD, source.ONLINE_URL, source.IS_ONLINE, sicc.SOURCE_ID, true);
                                break;
                            case actionNextEnum.update:
                                // Update does not resend the ledger codes, so after the first
                                // insert they are set only by that insert; the delete flag is not
                                // an update argument either and is written by the next call.
                                destination.update(sicc.SOURCE_ID, source.BANK_ID, source.BANK_BRANCH, source.BANK_ACCOUNT_NO, source.ACCOUNT_TYPE
                                   , source.TEL, source.FAX, source.DESCRIPTION, source.ONLINE_TERMINAL_ID, source.ONLINE_USER_NAME, source.ONLINE_PASSWORD, source.ONLINE_URL, source.IS_ONLINE, true);
                                // The soft-delete flag is copied separately so a bank account
                                // marked deleted on the source is marked the same way on the
                                // destination rather than physically removed.
                                destination.updateColumn(sicc.SOURCE_ID, bankAccountEnum.isDelete.ToString(), source.IS_DELETE, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.BankAccounts, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.BankAccounts, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncBankAccounts, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one default product-size row; the ID is kept, with insert and update addressed by
        /// source.ID and delete by SOURCE_ID.
        /// </summary>
        private void syncDefaultKalaSize(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            defaultKalaSizeClass source = new defaultKalaSizeClass(conSource);
            defaultKalaSizeClass destination = new defaultKalaSizeClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب اندازه پیش‌فرض کالا به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert carries product ID, width, height, the centimetre flag,
                                // quantity, entry date and name, and uses the source ID so later
                                // updates find the same row.
                                destination.insert(source.KALA_ID,source.WIDTH,source.HEIGHT,source.IS_CM,source.QTY,source.ENTRY_DATE, source.NAME,  source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID,source.KALA_ID,source.WIDTH,source.HEIGHT,source.IS_CM,source.QTY,source.ENTRY_DATE,source.NAME,true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.defaultKalaSize, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.defaultKalaSize, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncDefaultKalaSize, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one price-group row (buy and sell prices and percents for a product or service
        /// reference) with the ID kept on both sides.
        /// </summary>
        private void syncPriceGroups(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            priceGroupClass source = new priceGroupClass(conSource);
            priceGroupClass destination = new priceGroupClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب گروه قیمت شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.KIND_OR_SERVICE,source.REF_ID,source.PRICE_GROUP_ID,source.BUY_PRICE,source.SELL_PRICE,source.BUY_PERCENT,source.SELL_PERCENT,source.ID, true);
                                break;
                            case actionNextEnum.update:
                                // Update passes two trailing true flags where insert passes one;
                                // both calls are addressed by source.ID.
                                destination.update(source.ID,source.KIND_OR_SERVICE,source.REF_ID,source.PRICE_GROUP_ID,source.BUY_PRICE,source.SELL_PRICE,source.BUY_PERCENT,source.SELL_PERCENT,true,true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.PriceGroups, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.PriceGroups, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncPriceGroups, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies the configuration row. Colour settings are turned into hex strings before the
        /// transaction opens, and the source object is disposed in the finally block whether the
        /// copy succeeds or fails.
        /// </summary>
        private void syncConfiguration(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            configurationClass source = new configurationClass(conSource);
            configurationClass destination = new configurationClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                try
                {
                    // The thrown message here carries no ID. For delete, a failed select is
                    // tolerated and the colour formatting below still runs on the unselected
                    // object.
                    if (!source.select(sicc.SOURCE_ID))
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                            throw new Exception("خطا در انتخاب تنظیمات");



                    // Each colour is written as "#AARRGGBB" with two upper-case hex digits per
                    // channel; for example A=255, R=16, G=32, B=48 gives "#FF102030". The
                    // destination insert and update take these strings instead of the colour
                    // values.
                    String _ADDED_STATUS_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.ADDED_STATUS_COLOR.A, source.ADDED_STATUS_COLOR.R, source.ADDED_STATUS_COLOR.G, source.ADDED_STATUS_COLOR.B);
                    String _PREPAIRING_STATUS_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.PREPAIRING_STATUS_COLOR.A, source.PREPAIRING_STATUS_COLOR.R, source.PREPAIRING_STATUS_COLOR.G, source.PREPAIRING_STATUS_COLOR.B);
                    String _DONE_STATUS_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.DONE_STATUS_COLOR.A, source.DONE_STATUS_COLOR.R, source.DONE_STATUS_COLOR.G, source.DONE_STATUS_COLOR.B);
                    String _DELETED_STATUS_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.DELETED_STATUS_COLOR.A, source.DELETED_STATUS_COLOR.R, source.DELETED_STATUS_COLOR.G, source.DELETED_STATUS_COLOR.B);
                    String _BUY_ORDER_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.BUY_ORDER_COLOR.A, source.BUY_ORDER_COLOR.R, source.BUY_ORDER_COLOR.G, source.BUY_ORDER_COLOR.B);
                    String _BUY_BARGASHT_ORDER_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.BUY_BARGASHT_ORDER_COLOR.A, source.BUY_BARGASHT_ORDER_COLOR.R, source.BUY_BARGASHT_ORDER_COLOR.G, source.BUY_BARGASHT_ORDER_COLOR.B);
                    String _SELL_BARGASHT_ORDER_COLOR = String.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", source.SELL_BARGASHT_ORDER_COLOR.A, source.SELL_BARGASHT_ORDER_COLOR.R, source.SELL_BARGASHT_ORDER_COLOR.G, source.SELL_BARGASHT_ORDER_COLOR.B);



                    using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                    {
                        try
                        {
                            switch (sicc.ACTION_NEXT)
                            {
                                case actionNextEnum.insert:
                                    // Insert takes the full configuration field set in a fixed
                                    // positional order, with the seven formatted colour strings at
                                    // their slots and source.ID as the row ID; adding a
                                    // configuration field means changing this list and the update
                                    // list below in step.
                                    destination.insert(source.COMPANYNAME, source.COMPANYICON, source.COMPANYTEL, source.COMPANYEMAIL,
                                        source.COMPANYADDRESS, source.BESTANKARPERCENT, source.MAXIMUMCREDIT, source.MINIMUMCREDIT,
                                        source.PASS3, source.FACTORDESCRIPTION, source.ALWAYSPRINTINVOICE, source.DEFAULTVIZITWIDTH,
                                        source.DEFAULTVIZITHEIGHT, source.MAXTHUMBNAILPIXEL, source.SAVETHUMBNAIL, source.DEFAULTACCESSGROUPID,
                                        source.DEFAULTPRICEGROUPID, source.DEFAULTPISHVAND, source.DEFAULTSTOREID, source.DEFAULTSENDSMSTOMAINJUST,
                                        source.DEFAULTSENDWELLCOMESMS, source.DEFAULTSENDTRANSACTIONSMS, source.DEFAULTSENDEMAILTOMAINJUST, source.DEFAULTSENDWELLCOMEEMAIL,
                                        source.DEFAULTSENDTRANSACTIONEMAIL, source.DEFUALTLOADNUMBER, source.DEFAULTBACKUPPATH, source.DEFAULTORDERCOMMENTGROUPID,
                                        source.DEFAULTPAYCOMMENTGROUPID, source.DEFAULTBASICINFOCOMMENTGROUPID, source.MANAGERMOBILE, source.SENDCHEQUESMSDAYBEFORE,
                                        source.SENDAUTOMATICSMS, source.SENDREPORTSMS, source.SENDREPORTSMSTIME, source.TRANSACTIONSMS, source.NEWCUSTOMERSMS, source.CHEQUESMS,
                                        source.MANAGEREMAIL, source.SENDCHEQUEEMAILDAYBEFORE, source.SENDAUTOMATICEMAIL, source.SENDREPORTEMAIL,
                                        source.SENDREPORTEMAILTIME, source.TRANSACTIONEMAIL, source.NEWCUSTOMEREMAIL, source.CHEQUEEMAIL,
                                        source.DEFAULT_PASSWORD, source.DEFAULT_RASTE, source.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT, source.DEFAULT_GROUP_ID_FOR_OFFSET,
                                        source.DEFAULT_GROUP_ID_FOR_DIGITALL, source.DEFAULT_GROUP_ID_FOR_LASER, source.DEFAULT_GROUP_ID_FOR_DESIGN, source.DEFAULT_GROUP_ID_FOR_SAYER, source.SAVE_PATH_IN_NETWORK_MODE, source.YEK_METRE_MORABA_MODE,
                                        source.SHOW_ALL_KALA, source.SHOW_ALL_SERVICES, source.SHOW_ALL_OVERALL_SERVICES, source.ALWAYS_BACKUP, source.ROUND_UNTIL,
                                        source.ASK_BEFORE_SEND_TRANSACTION_SMS, source.ASK_BEFORE_SEND_WELCOME_SMS, source.ASK_BEFORE_SEND_CHEQUE_SMS, 
                                        source.DEFAULT_PROGRAM_CURRENCY, source.DEFAULT_FACTOR_CURRENCY, source.FIRST_PROCESS_ID, source.ALWAYS_PREPARING_STATUS_AT_FIRST,
                                        source.ALWAYS_SHOW_WORKBOOK_AT_FIRST, source.DEFAULT_RELATE_DESIGNER_ID, source.DEFAULT_RELATE_PRINT,
                                        source.DEFAULT_CUSTOMER_ID, source.DEFAULT_SELLER_ID, source.DEFAULT_DEVICE_ID_LARGEFORMAT, source.DEFUALT_DEVICE_OFFSET, source.DEFAULT_DEVICE_ID_DIGITALL,
                                        source.DEFAULT_DEVICE_ID_DESIGN, source.DEFAULT_DEVICE_ID_LASER, source.DEFAULT_DEVICE_ID_OTHER, source.DEFAULT_ACCEPT_TYPE,
                                        source.DEFAULT_DELIVERY_TYPE, source.ORDER_ADDED_SMS, source.ASK_BEFORE_SEND_ORDER_ADDED_SMS, source.DEFAULT_SEND_ORDER_ADDED_SMS,
                                        source.DEFAULT_SEND_ORDER_ADDED_EMAIL, source.ALWAYS_PRINT_RESID, source.PISH_SHOMARE, source.CALLER_ID_IS_ACTIVE, source.CALLERID_READTYPE, 
                                        _ADDED_STATUS_COLOR, _PREPAIRING_STATUS_COLOR, _DONE_STATUS_COLOR, _DELETED_STATUS_COLOR, source.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE,
                                        source.LAST_PROCESS_ID, source.LAST_PROCESS_CHANGE_STATUS_TO_DONE, source.DONE_STATUS_CHANGE_PROCESS_TO_LAST, source.THANK_CALL_SMS,
                                        source.ASK_BEFORE_SEND_THANK_CALL_SMS, source.CALLER_ID_AUTO_CLOSE_DELAY, source.SEND_SMS_JUST_TO_ORDERS,
                                        _BUY_ORDER_COLOR, _BUY_BARGASHT_ORDER_COLOR, _SELL_BARGASHT_ORDER_COLOR, source.ALLOW_CHANGE_TOTAL_PRICE,
                                        source.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1, source.EGHTESADI_CODE, source.POSTAL_CODE, source.FACTOR_DESCRIPTION_FONT_SIZE, source.ALERT_DUPLICATE_FACTOR_IDS,
                                        source.ACCOUNT_SORT_TYPE, source.SMS_USER_NAME, source.SMS_PASSWORD, source.SMS_NUMBER, source.EMAIL_USER, source.EMAIL_PASSWORD,
                                        source.ONLINE_FILES_SAVE_TO_LOCATION, source.FOLDERING_TYPE, source.ONLINE_LINK, source.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL,
                                        source.ASK_BEFORE_SEND_WELCOME_EMAIL, source.ASK_BEFORE_SEND_TRANSACTION_EMAIL, source.ASK_BEFORE_SEND_CHEQUE_EMAIL,
                                        source.ORDER_ADDED_EMAIL, source.SYNC_PERIOD_IN_MINUTE, source.PRINT_SIZE_FOR_QUANTITY_BASED_ONES, source.ALWAYS_ATTACH,
                                        source.ALWAYS_FILL_ORDER_CAPTION, source.ALWAYS_FILL_STORE, source.IS_CREDIT_ACTIVE, source.ABOUT_US, source.RULES,
                                        source.FACEBOOK, source.TWITTER, source.GOOGLE, source.LINKED_IN, source.TELEGRAM, source.TIME_TO_DELETE, source.ONLINE_ORDER_SHOW_TYPE, source.CAN_USER_DELETE_ONLINE_ORDER,
                                        source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA, source.FACTOR_DESCRIPTION_2, source.FACTOR_DESCRIPTION_2_FONT_SIZE, source.FACTOR_DESCRIPTION_3, 
                                        source.FACTOR_DESCRIPTION_3_FONT_SIZE, source.FACTOR_HEADER_IMAGE, source.EXPAND_MAIN_RIBBON_BAR_AT_FIRST, source.SMS_SUBMIT_TYPE, source.PORT_NO, source.GSM_NO,
                                        source.SCALE_DIGITS, source.DEFAULT_ORDER_BY_COLUMN_IN_ORDERS, source.NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY, source.NET_NEW_ORDER_POPUP_DELAY,
                                        source.DEFAULT_NEW_VAT_PERCENT, source.DEFAULT_AVAREZ_PERCENT, source.CONSIDER_VAT, source.CONSIDER_AVAREZ, source.IS_CALLER_ID_SERVER, source.CALLER_ID_DEVICE_TYPE, source.ADD_PICTURE_SIZE_TO_ORDER_ITEM,
                                        source.COMPANY_MELLI_CODE, source.COMPANY_ICON_WIDTH, source.COMPANY_ICON_HEIGHT, source.SHOW_ALERT,
                                        source.ALERT,source.SHOW_ALL_ONLINE_KALA,source.SERVICE_TYPE,source.KALA_SHOW_TYPE,source.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS,source.PAPER_MARGIN_TOP,source.PAPER_MARGIN_RIGHT,
                                        source.PAPER_MARGIN_LEFT,source.PAPER_MARGIN_BOTTOM,source.PAPER_MARGIN_GAP, source.SEND_TYPE_SMS,source.SEND_TYPE_TELEGRAMYAR,source.SEND_TYPE_BOT,source.PAPER_LR_PADDING,source.PAPER_UB_PADDING,
                                        source.TELEGRAM_SIGNATURE,source.IS_SHOW_Delivery,source.IS_ONE_ORDER, source.ID, true);
                                    break;
                                case actionNextEnum.update:
                                    // Update takes the same fields in the same order as insert,
                                    // including source.ID as the last value, so a field added to
                                    // one list and not the other would shift every later argument.
                                    destination.update(source.COMPANYNAME, source.COMPANYICON, source.COMPANYTEL, source.COMPANYEMAIL,
                                        source.COMPANYADDRESS, source.BESTANKARPERCENT, source.MAXIMUMCREDIT, source.MINIMUMCREDIT,
                                        source.PASS3, source.FACTORDESCRIPTION, source.ALWAYSPRINTINVOICE, source.DEFAULTVIZITWIDTH,
                                        source.DEFAULTVIZITHEIGHT, source.MAXTHUMBNAILPIXEL, source.SAVETHUMBNAIL, source.DEFAULTACCESSGROUPID,
                                        source.DEFAULTPRICEGROUPID, source.DEFAULTPISHVAND, source.DEFAULTSTOREID, source.DEFAULTSENDSMSTOMAINJUST,
                                        source.DEFAULTSENDWELLCOMESMS, source.DEFAULTSENDTRANSACTIONSMS, source.DEFAULTSENDEMAILTOMAINJUST, source.DEFAULTSENDWELLCOMEEMAIL,
                                        source.DEFAULTSENDTRANSACTIONEMAIL, source.DEFUALTLOADNUMBER, source.DEFAULTBACKUPPATH, source.DEFAULTORDERCOMMENTGROUPID,
                                        source.DEFAULTPAYCOMMENTGROUPID, source.DEFAULTBASICINFOCOMMENTGROUPID, source.MANAGERMOBILE, source.SENDCHEQUESMSDAYBEFORE,
                                        source.SENDAUTOMATICSMS, source.SENDREPORTSMS, source.SENDREPORTSMSTIME, source.TRANSACTIONSMS, source.NEWCUSTOMERSMS, source.CHEQUESMS,
                                        source.MANAGEREMAIL, source.SENDCHEQUEEMAILDAYBEFORE, source.SENDAUTOMATICEMAIL, source.SENDREPORTEMAIL,
                                        source.SENDREPORTEMAILTIME, source.TRANSACTIONEMAIL, source.NEWCUSTOMEREMAIL, source.CHEQUEEMAIL,
                                        source.DEFAULT_PASSWORD, source.DEFAULT_RASTE, source.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT, source.DEFAULT_GROUP_ID_FOR_OFFSET,
                                        source.DEFAULT_GROUP_ID_FOR_DIGITALL, source.DEFAULT_GROUP_ID_FOR_LASER, source.DEFAULT_GROUP_ID_FOR_DESIGN, source.DEFAULT_GROUP_ID_FOR_SAYER, source.SAVE_PATH_IN_NETWORK_MODE, source.YEK_METRE_MORABA_MODE,
                                        source.SHOW_ALL_KALA, source.SHOW_ALL_SERVICES, source.SHOW_ALL_OVERALL_SERVICES, source.ALWAYS_BACKUP, source.ROUND_UNTIL,
                                        source.ASK_BEFORE_SEND_TRANSACTION_SMS, source.ASK_BEFORE_SEND_WELCOME_SMS, source.ASK_BEFORE_SEND_CHEQUE_SMS, 
                                        source.DEFAULT_PROGRAM_CURRENCY, source.DEFAULT_FACTOR_CURRENCY, source.FIRST_PROCESS_ID, source.ALWAYS_PREPARING_STATUS_AT_FIRST,
                                        source.ALWAYS_SHOW_WORKBOOK_AT_FIRST, source.DEFAULT_RELATE_DESIGNER_ID, source.DEFAULT_RELATE_PRINT,
                                        source.DEFAULT_CUSTOMER_ID, source.DEFAULT_SELLER_ID, source.DEFAULT_DEVICE_ID_LARGEFORMAT, source.DEFUALT_DEVICE_OFFSET, source.DEFAULT_DEVICE_ID_DIGITALL,
                                        source.DEFAULT_DEVICE_ID_DESIGN, source.DEFAULT_DEVICE_ID_LASER, source.DEFAULT_DEVICE_ID_OTHER, source.DEFAULT_ACCEPT_TYPE,
                                        source.DEFAULT_DELIVERY_TYPE, source.ORDER_ADDED_SMS, source.ASK_BEFORE_SEND_ORDER_ADDED_SMS, source.DEFAULT_SEND_ORDER_ADDED_SMS,
                                        source.DEFAULT_SEND_ORDER_ADDED_EMAIL, source.ALWAYS_PRINT_RESID, source.PISH_SHOMARE, source.CALLER_ID_IS_ACTIVE, source.CALLERID_READTYPE, 
                                        _ADDED_STATUS_COLOR, _PREPAIRING_STATUS_COLOR, _DONE_STATUS_COLOR, _DELETED_STATUS_COLOR, source.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE,
                                        source.LAST_PROCESS_ID, source.LAST_PROCESS_CHANGE_STATUS_TO_DONE, source.DONE_STATUS_CHANGE_PROCESS_TO_LAST, source.THANK_CALL_SMS,
                                        source.ASK_BEFORE_SEND_THANK_CALL_SMS, source.CALLER_ID_AUTO_CLOSE_DELAY, source.SEND_SMS_JUST_TO_ORDERS,
                                        _BUY_ORDER_COLOR, _BUY_BARGASHT_ORDER_COLOR, _SELL_BARGASHT_ORDER_COLOR, source.ALLOW_CHANGE_TOTAL_PRICE,
                                        source.ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1, source.EGHTESADI_CODE, source.POSTAL_CODE, source.FACTOR_DESCRIPTION_FONT_SIZE, source.ALERT_DUPLICATE_FACTOR_IDS,
                                        source.ACCOUNT_SORT_TYPE, source.SMS_USER_NAME, source.SMS_PASSWORD, source.SMS_NUMBER, source.EMAIL_USER, source.EMAIL_PASSWORD,
                                        source.ONLINE_FILES_SAVE_TO_LOCATION, source.FOLDERING_TYPE, source.ONLINE_LINK, source.ASK_BEFORE_SEND_ORDER_ADDED_EMAIL,
                                        source.ASK_BEFORE_SEND_WELCOME_EMAIL, source.ASK_BEFORE_SEND_TRANSACTION_EMAIL, source.ASK_BEFORE_SEND_CHEQUE_EMAIL,
                                        source.ORDER_ADDED_EMAIL, source.SYNC_PERIOD_IN_MINUTE, source.PRINT_SIZE_FOR_QUANTITY_BASED_ONES, source.ALWAYS_ATTACH,
                                        source.ALWAYS_FILL_ORDER_CAPTION, source.ALWAYS_FILL_STORE, source.IS_CREDIT_ACTIVE, source.ABOUT_US, source.RULES,
                                        source.FACEBOOK, source.TWITTER, source.GOOGLE, source.LINKED_IN, source.TELEGRAM, source.TIME_TO_DELETE, source.ONLINE_ORDER_SHOW_TYPE, source.CAN_USER_DELETE_ONLINE_ORDER,
                                        source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA, source.FACTOR_DESCRIPTION_2, source.FACTOR_DESCRIPTION_2_FONT_SIZE, source.FACTOR_DESCRIPTION_3,
                                        source.FACTOR_DESCRIPTION_3_FONT_SIZE,source.FACTOR_HEADER_IMAGE, source.EXPAND_MAIN_RIBBON_BAR_AT_FIRST, source.SMS_SUBMIT_TYPE, source.PORT_NO, source.GSM_NO,
                                        source.SCALE_DIGITS, source.DEFAULT_ORDER_BY_COLUMN_IN_ORDERS, source.NET_NEW_REGISTRATION_REQUEST_POPUP_DELAY, source.NET_NEW_ORDER_POPUP_DELAY,
                                        source.DEFAULT_NEW_VAT_PERCENT, source.DEFAULT_AVAREZ_PERCENT, source.CONSIDER_VAT, source.CONSIDER_AVAREZ, source.IS_CALLER_ID_SERVER, source.CALLER_ID_DEVICE_TYPE,
                                        source.ADD_PICTURE_SIZE_TO_ORDER_ITEM, source.COMPANY_MELLI_CODE, source.COMPANY_ICON_WIDTH, source.COMPANY_ICON_HEIGHT, source.SHOW_ALERT,
                                        source.ALERT ,source.SHOW_ALL_ONLINE_KALA,source.SERVICE_TYPE,source.KALA_SHOW_TYPE,source.SHOW_REMAIN_FOR_NOT_CONSIDER_KALA_LOGS, source.PAPER_MARGIN_TOP,source.PAPER_MARGIN_RIGHT,
                                        source.PAPER_MARGIN_LEFT,source.PAPER_MARGIN_BOTTOM,source.PAPER_MARGIN_GAP, source.SEND_TYPE_SMS, source.SEND_TYPE_TELEGRAMYAR, source.SEND_TYPE_BOT,source.PAPER_LR_PADDING,source.PAPER_UB_PADDING,
                                        source.TELEGRAM_SIGNATURE,source.IS_SHOW_Delivery ,source.IS_ONE_ORDER, source.ID, true);
                                    break;
                                case actionNextEnum.delete:
                                    destination.delete(sicc.SOURCE_ID, true);
                                    using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                    {
                                        sicc.delete((int)refTypeEnum.Configurations, sicc.SOURCE_ID);
                                        ts2.Complete();
                                    }
                                    break;
                            }
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                    sicc.updateSyncDetails((int)refTypeEnum.Configurations, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                            ts.Complete();
                        }
                        catch (Exception) { throw; }
                    }
                }
                catch (Exception ex)
                {
                    errorHandler.writeError(classEnum.syncingClass, subErrors.syncConfiguration, ex, false, "", false, false);
                    throw ex;
                }
            }
            finally
            {
                // Disposing only the source object here releases what it holds once the copy has
                // finished or failed; the destination object is not disposed in this routine.
                source.Dispose();
            }
        }

        /// <summary>
        /// Copies one online registration request, with the ID kept on both sides, including
        /// credentials, verification codes and verification flags.
        /// </summary>
        private void syncOnline_register(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            online_registerClass source = new online_registerClass(conSource);
            online_registerClass destination = new online_registerClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب درخواست عضویت به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert and update carry the same fields; insert ends with
                                // source.ID as the row ID, while update starts with it as the key.
                                destination.insert(source.PISHVAND, source.NAME, source.FIXED_TEL, source.FAX, source.WEB_SITE, source.POSTAL_CODE, source.ADDRESS, source.DESCRIPTION, source.USER_NAME, source.PASSWORD,
                                    source.MOBILE_NUMBER, source.MOBILE_CODE, source.EMAIL, source.EMAIL_CODE, source.STATE, source.MOBILE_VERIFIED, source.EMAIL_VERIFIED, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.PISHVAND, source.NAME, source.FIXED_TEL, source.FAX, source.WEB_SITE, source.POSTAL_CODE, source.ADDRESS, source.DESCRIPTION, source.USER_NAME, source.PASSWORD,
                                    source.MOBILE_NUMBER, source.MOBILE_CODE, source.EMAIL, source.EMAIL_CODE, source.STATE, source.MOBILE_VERIFIED, source.EMAIL_VERIFIED, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.online_registers, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.online_registers, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception pe) { throw pe; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOnline_register, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one person e-mail row with the ID kept; the owning person ID is copied unchanged,
        /// so the person is expected to carry the same ID on the destination.
        /// </summary>
        private void syncPersonEmails(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            personEmailsClass source = new personEmailsClass(conSource);
            personEmailsClass destination = new personEmailsClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب ایمیل به شناسه " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.EMAIL, source.MAIN, source.PERSON_ID, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.EMAIL, source.MAIN, source.PERSON_ID, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.PersonEmails, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.PersonEmails, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncPersonEmails, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one person mobile-number row with the ID kept; as with e-mails, the person ID is
        /// passed through unchanged rather than looked up in change records.
        /// </summary>
        private void syncPersonSMSMobiles(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogId)
        {
            PersonSMSMobilesClass source = new PersonSMSMobilesClass(conSource);
            PersonSMSMobilesClass destination = new PersonSMSMobilesClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب شماره موبایل به شناسه " + sicc.SOURCE_ID);

                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.MOBILE, source.PERSON_ID, source.MAIN, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.MOBILE, source.PERSON_ID, source.MAIN, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.PersonSMSMobiles, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.PersonSMSMobiles, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogId, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncPersonSMSMobiles, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one user row with the ID kept on both sides.
        /// </summary>
        private void syncUsers(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            usersClass source = new usersClass(conSource);
            usersClass destination = new usersClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                // The user is read with two false options; only the boolean result is checked, and
                // a failure aborts insert and update.
                if (!source.select(sicc.SOURCE_ID, false, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب کاربر شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.NAME, source.USER_NAME, source.PASS, source.DEFAULT_SANDOOGH, source.CHANGE_SANDOOGH, source.USER_TYPE, source.DESCRIPTION,source.IS_DELETE,source.ACCESS_GROUP_ID,source.DEFAULT_ACCOUNT_ID,source.PRICES_BE_ZERO, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.USER_NAME, source.PASS, source.DEFAULT_SANDOOGH, source.CHANGE_SANDOOGH, source.USER_TYPE, source.DESCRIPTION,source.IS_DELETE,source.ACCESS_GROUP_ID,source.DEFAULT_ACCOUNT_ID,source.PRICES_BE_ZERO, true);
                                // The delete flag is already an update argument, and this call
                                // writes it again as a single column.
                                destination.updateColumn(source.ID, usersEnum.isDelete.ToString(), source.IS_DELETE, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Users, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.Users, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception pe) { throw pe; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncUsers, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one unit-of-measure row with the ID kept on both sides.
        /// </summary>
        private void syncVaheds(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            vahedClass source = new vahedClass(conSource);
            vahedClass destination = new vahedClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب واحد شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert passes the source ID followed by true, -1 and false;
                                // update (next case) carries only name and amount-in-unit.
                                destination.insert(source.NAME, source.AMOUNT_IN_VAHED, source.ID, true,-1,false);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.AMOUNT_IN_VAHED, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Vaheds, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.Vaheds, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception pe) { throw pe; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncVaheds, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one product row with the ID kept on both sides, including formula, unit and paper
        /// settings.
        /// </summary>
        private void syncKalas(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            kalaClass source = new kalaClass(conSource);
            kalaClass destination = new kalaClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                // The product is read with options true and false; a failed read is tolerated only
                // for delete.
                if (!source.select(sicc.SOURCE_ID, true, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب کالای شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.ID, source.NAME, source.RASTE, source.GROUP_ID, source.PAPER_ID, source.DESCRIPTION, source.VAHED_TYPE, source.VAHED_ID, source.VAHED_NAME, source.AMOUNT_IN_VAHED,
                                    source.DEFAULT_METRAJ, source.DEFAULT_PAPER_SIZE_ID, source.DEFAULT_WIDTH, source.DEFAULT_HEIGHT, source.DEFAULT_QTY, source.DELIVERY_DELAY, source.PRICE_CALC_TYPE, source.PASS, source.WEIGHT,
                                    source.WEIGHT_PASVAND, source.IS_PAPER, source.FORMULA, source.PASS3_TIME, source.TIME_FORMULA, source.IS_COMBINED_OF, source.KALA_TYPE, source.IS_ESTELAM,source.CUSTOM_SIZE,source.HAVE_TO_LOG_STORE,source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA,source.ADD_COMBINATION_AFTER_ORDER_ADDED,source.IS_PRICE_SHOW, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.RASTE, source.GROUP_ID, source.PAPER_ID, source.DESCRIPTION, source.VAHED_TYPE, source.VAHED_ID, source.VAHED_NAME, source.AMOUNT_IN_VAHED,
                                source.DEFAULT_METRAJ, source.DEFAULT_PAPER_SIZE_ID, source.DEFAULT_WIDTH, source.DEFAULT_HEIGHT, source.DEFAULT_QTY, source.DELIVERY_DELAY, source.PRICE_CALC_TYPE, source.PASS, source.WEIGHT, source.WEIGHT_PASVAND,
                                source.IS_PAPER, source.FORMULA, source.PASS3_TIME, source.TIME_FORMULA, source.KALA_TYPE, source.IS_ESTELAM,source.CUSTOM_SIZE,source.HAVE_TO_LOG_STORE,source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA,source.IS_PRICE_SHOW, true);
                                // Update leaves out the combined-of flag, delete flag, priority
                                // and add-combination flag, so these four columns are written by
                                // separate column updates inside the same transaction.
                                destination.updateColumn(source.ID, kalaEnum.isCombinedOf.ToString(), source.IS_COMBINED_OF, true);
                                destination.updateColumn(source.ID, kalaEnum.isDeleted.ToString(), source.IS_DELETED, true);
                                destination.updateColumn(source.ID, kalaEnum.priority.ToString(), source.PRIORITY, true);
                                destination.updateColumn(source.ID, kalaEnum.AddCombinationAfterOrderAdded.ToString(), source.ADD_COMBINATION_AFTER_ORDER_ADDED, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                // The change record is deleted under a Suppress scope that is not
                                // completed; with Suppress there is no transaction for Complete to
                                // commit, so the delete takes effect as in the other routines.
                                using (new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Kalas, sicc.SOURCE_ID);
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            // Bookkeeping for insert and update stores SOURCE_ID as the
                            // destination ID, as for the other tables that keep IDs.
                            if(sicc.ACTION_NEXT != actionNextEnum.delete)
                            sicc.updateSyncDetails((int)refTypeEnum.Kalas, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception pe) { throw pe; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncKalas, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one service row with the ID kept on both sides.
        /// </summary>
        private void syncServices(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            serviceClass source = new serviceClass(conSource);
            serviceClass destination = new serviceClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, true, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب خدمت شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.NAME, source.RASTE, source.GROUP_ID, source.PRICE_CALC_TYPE, source.VAHED_NAME, source.FORMULA, source.DESCRIPTION,source.SERVICE_TYPE, source.IS_ESTELAM, source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA, source.VAHED_ID, source.IS_PRICE_SHOW, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.RASTE, source.GROUP_ID, source.PRICE_CALC_TYPE, source.VAHED_NAME, source.FORMULA, source.DESCRIPTION,source.SERVICE_TYPE, source.IS_ESTELAM, source.VAHED_PRICE_CALC_TYPE_FOR_FORMULA, source.VAHED_ID, source.IS_PRICE_SHOW, true);
                                // The delete flag is not an update argument, so it is copied as a
                                // separate column to mirror soft deletes on the source.
                                destination.updateColumn(source.ID, serviceEnum.isDeleted.ToString(), source.IS_DELETED, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Services, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.Services, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncServices, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one transaction line. Unlike the tables above, line IDs differ between databases:
        /// the parent transaction and any referenced row are translated through change records, and
        /// a new destination ID is recorded in a change record on the destination side.
        /// </summary>
        private void syncTransactionSanad_lists(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            // Writes a start entry to the global log with the table name, source ID and requested
            // action, for tracing line-by-line sync.
            BELNOREL.GlobalLogHelper.AddLog("Start syncing of " + refTypeEnum.transactionSanad_list.ToString() +
                                   " - Source id is: " + sicc.SOURCE_ID + " - Action Next is: " + sicc.ACTION_NEXT.ToString());
            transactionSanad_listClass source = new transactionSanad_listClass(conSource);
            transactionSanad_listClass destination = new transactionSanad_listClass(conDest);
            transactionSanadClass transactionSanadSource = new transactionSanadClass(conSource);
            // **** از طریق دستور زیر ارتباط منبع و مقصد با یک دیگر مشخص می گردد ***
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            // The destination-side change-record object is used only after an insert, to store the
            // source-to-destination ID mapping on the destination database.
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                //*** بدنبال کد سند مقصد برای سرفصل جاری می گردیم
                int tsIDSource = -1;
                // -1 is the "not known" value for both IDs: for delete, tslcDestID is filled later
                // from the change record; for insert it is set by the destination insert.
                int tslcDestID = -1, refIDDest = -1;
                bool isExistInIdCorelation;
                //**********************************************
                if (sicc.ACTION_NEXT != actionNextEnum.delete)//***اگر تابع برای حذف فراخوانده شده باشد دنبال مقصد نمی گردد
                {
                    // For delete the source line is not read at all, so the parent and reference
                    // lookups below are skipped and only the line's own change record is needed.
                    if (!source.select(sicc.SOURCE_ID, false))
                        throw new Exception("خطا در انتخاب آیتم تراکنش شماره ID: " + sicc.SOURCE_ID);
                    //************
                    // بدنبال کد مقصد سند مرجع می گردیم
                    if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.Transactions, source.TRANSACTION_ID, -1))
                    {
                        // Despite its name, tsIDSource receives the destination-side ID of the
                        // parent transaction, which is the value the destination line must point
                        // at.
                        tsIDSource = syncIDCorrelationSource.DEST_ID;
                        if (tsIDSource == -1)
                        {
                            // When the parent transaction has a change record but no destination
                            // ID yet, the line is skipped without error; its change record stays
                            // in place, so it can be processed on a later pass after the parent
                            // has been copied.
                            return;
                        }
                    }
                    else
                        throw new Exception("خطا در انتخاب شماره مقصد سند - ID: " + source.TRANSACTION_ID);

                    // Translates the line's reference (by its REF_TYPE and REF_ID) to a
                    // destination ID; when no change record exists the reference is passed on as
                    // -1.
                    isExistInIdCorelation = syncIDCorrelationSource.selectSingle((int)source.REF_TYPE, source.REF_ID, -1);
                    if (isExistInIdCorelation)
                        refIDDest = syncIDCorrelationSource.DEST_ID;
                    else
                        refIDDest = -1;
                    // Throws only when the reference type names a real table, a change record
                    // exists, and its destination ID is still -1. Example: REF_TYPE Orders with a
                    // record whose DEST_ID is -1 throws; no record at all passes with refIDDest
                    // -1.
                    if (((source.REF_TYPE != refTypeEnum.Initiator && source.REF_TYPE != refTypeEnum.unKnown) && refIDDest == -1) && isExistInIdCorelation)
                    {
                        throw new Exception("خطا در هماهنگ‌سازی - شماره مرجع 1- قابل قبول نیست");
                    }
                }
                // Update and delete need the line's own destination ID, which comes from its
                // change record; insert skips this because the ID does not exist yet.
                if ((sicc.ACTION_NEXT == actionNextEnum.update) || (sicc.ACTION_NEXT == actionNextEnum.delete))
                {
                    if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.transactionSanad_list, sicc.SOURCE_ID, -1) && (syncIDCorrelationSource.DEST_ID != -1))
                        tslcDestID = syncIDCorrelationSource.DEST_ID;
                    else
                    {
                        // Reached when no usable destination ID was found. If the record's last
                        // sync log ID is -1 and the action is delete, the pending record is
                        // dropped and the method returns; any other combination, such as an
                        // update, throws.
                        if (!((syncIDCorrelationSource.LAST_SYNC_LOG_ID != -1) || sicc.ACTION_NEXT != actionNextEnum.delete))
                        {
                            // This delete runs before the transaction scope is opened, so it is
                            // not part of any destination transaction.
                            sicc.delete((int)refTypeEnum.transactionSanad_list, sicc.SOURCE_ID);
                            BELNOREL.GlobalLogHelper.AddLog("Source ID is: " + sicc.SOURCE_ID.ToString());
                            return;
                        }
                        throw new Exception("خطا در انتخاب شماره مقصد آیتم تراکنش - ID: " + sicc.SOURCE_ID);
                    }
                    
                }
                // Logs the destination line ID resolved so far; it is -1 for insert at this point.
                BELNOREL.GlobalLogHelper.AddLog("tslcDestID is: " + tslcDestID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // The destination assigns a new ID, passed back as tslcDestID; it
                                // is written with the translated parent and reference IDs, not the
                                // source ones.
                                tslcDestID = destination.insert(tsIDSource, source.COL_CODE, source.MOEIN_CODE, source.TAFZILI_CODE, source.SARFASL_CODE, source.BEDEHKAR, source.BESTANKAR, refIDDest, source.REF_TYPE, source.DESCRIPTION, source.FINANCE_TYPE, source.NOT_CONSIDER, true);
                                // A change record mapping the new destination ID to the source ID
                                // is written on the destination only when the insert returned a
                                // real ID; a -1 result leaves no mapping.
                                if (tslcDestID != -1)
                                    syncIDCorrelationDest.insert((int)refTypeEnum.transactionSanad_list, tslcDestID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                break;
                            case actionNextEnum.update:
                                // Update addresses the destination line by the ID resolved from
                                // its change record and rewrites every field, including the
                                // translated parent and reference IDs.
                                destination.update(tslcDestID, tsIDSource, source.COL_CODE, source.MOEIN_CODE, source.TAFZILI_CODE, source.SARFASL_CODE, source.BEDEHKAR, source.BESTANKAR, refIDDest, source.REF_TYPE, source.DESCRIPTION, source.FINANCE_TYPE, source.NOT_CONSIDER, true);
                                break;
                            case actionNextEnum.delete:
                                // The flag decides whether the pending change record is removed:
                                // true when the destination delete reports success, or when it
                                // reports failure but a positive destination ID was known.
                                // Example: tslcDestID 57 with a false result still removes the
                                // record; 0 with a false result keeps it.
                                bool flag = false;
                                if (destination.delete(tslcDestID, true))
                                {
                                    flag = true;
                                }
                                else
                                {
                                    if (tslcDestID > 0)
                                        flag = true;
                                }
                                if (flag)
                                {
                                    using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                    {
                                        sicc.delete((int)refTypeEnum.transactionSanad_list, sicc.SOURCE_ID);
                                        ts2.Complete();
                                    }
                                    BELNOREL.GlobalLogHelper.AddLog("Current sync row has been deleted.");
                                }
                                break;
                        }

                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            // Bookkeeping stores the real destination line ID, not SOURCE_ID,
                            // because line IDs differ between the two databases.
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.transactionSanad_list, sicc.SOURCE_ID, tslcDestID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransactionSanad_lists, ex, false, "", false, false);
                throw ex;
            }

        }

        /// <summary>
        /// Copies one order log entry. Its parent is found through the change record for the log's
        /// REF_TYPE, and the log's own destination ID comes from its change record or from the
        /// destination insert.
        /// </summary>
        private void syncOrderLogs(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            orderLogClass source = new orderLogClass(conSource);
            orderLogClass destination = new orderLogClass(conDest);
            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب تاریخچه شماره " + sicc.SOURCE_ID);
                // refIDDest starts as the source reference ID and is replaced by the translated
                // destination ID when a change record exists.
                int refIDDest = source.REF_ID;
                bool isAvailable = syncIDCorrelationSource.selectSingle((int)source.REF_TYPE, source.REF_ID, -1);
                if (isAvailable)
                    refIDDest = syncIDCorrelationSource.DEST_ID;
                else
                {
                    // When the parent has no change record and this is not a delete, the log's own
                    // pending record is removed and the method returns, so the entry is dropped
                    // from sync without an error.
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                    {
                        sicc.delete((int)refTypeEnum.OrderLogs, sicc.SOURCE_ID);
                        return;
                    }
                }

                int orderLogDestID = -1;
                // Update and delete need an existing mapping for the log itself; insert is allowed
                // to find none because it creates the destination row.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderLogs, sicc.SOURCE_ID, -1))
                    orderLogDestID = syncIDCorrelationSource.DEST_ID;
                else if (sicc.ACTION_NEXT != actionNextEnum.insert)
                    throw new Exception("خطا در انتخاب شماره مقصد تاریخچه");

                // A parent that maps to -1 blocks insert and update; delete goes ahead regardless.
                if (refIDDest == -1)
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("شماره مرجع منفی یک");

                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // The destination creates the log under the translated parent ID,
                                // and the returned ID is stored in a new change record on the
                                // destination database in the next line.
                                orderLogDestID = destination.insert(refIDDest, source.REF_TYPE, source.ORDER_STATUS, source.PROCESS_ID, source.DESCRIPTION, source.USER_ID, true);
                                syncIDCorrelationDest.insert((int)refTypeEnum.OrderLogs, orderLogDestID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                break;
                            case actionNextEnum.update:
                                destination.update(orderLogDestID, refIDDest, source.REF_TYPE, source.ORDER_STATUS, source.PROCESS_ID, source.DESCRIPTION, source.USER_ID, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(orderLogDestID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderLogs, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }

                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            // Bookkeeping records the destination log ID produced by insert or
                            // resolved for update.
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.OrderLogs, sicc.SOURCE_ID, orderLogDestID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderLogs, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one order item design row; its parent order item and its own row are both
        /// translated through change records, as in syncOrderLogs.
        /// </summary>
        private void syncOrderItemDesigns(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            orderItemDesignClass source = new orderItemDesignClass(conSource);
            orderItemDesignClass destination = new orderItemDesignClass(conDest);
            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            try
            {
                // For delete the source row is not read, so source.ORDER_ITEM_ID below is the
                // unselected object's value; the parent lookup failing in that case is tolerated.
                if (sicc.ACTION_NEXT != actionNextEnum.delete)
                {
                    if (!source.select(sicc.SOURCE_ID))
                        throw new Exception("خطا در انتخاب طراحی شماره " + sicc.SOURCE_ID);
                }
                int refIDDest = -1;
                // Resolves the destination ID of the parent order item; a missing mapping is fatal
                // except for delete.
                if (syncIDCorrelationSource.selectSingle((int)mChapyar.utils_class.refTypeEnum.OrderItems, source.ORDER_ITEM_ID, -1))
                    refIDDest = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب شناسه مقصد آیتم");


                int destID = -1;
                // Resolves this design's own destination ID; a missing mapping is acceptable only
                // for insert.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderItemDesigns, sicc.SOURCE_ID, -1))
                    destID = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.insert)
                        throw new Exception("خطا در انتخاب شناسه مقصد طراحی");

                if (refIDDest == -1)
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("شماره مرجع منفی یک");
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert returns the new destination design ID, which is then
                                // mapped to the source ID by a change record on the destination
                                // side.
                                destID = destination.insert(refIDDest, source.GROUP_ID, source.KALA_ID, source.CAPTION, source.QTY, source.DEFAULT_PAPER_SIZE_ID, source.WIDTH, source.HEIGHT, source.IS_CM, source.RELATED_DESIGNER, source.DESCRIPTION, source.IS_RELATE_TO_DESIGN_ORDER_ITEM,
                                source.DESIGN_ORDER_ITEM, source.VAHED_PRICE, source.OVERALL_PRICE, source.DELIVERY_DATE , true);
                                syncIDCorrelationDest.insert((int)refTypeEnum.OrderItemDesigns, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                break;
                            case actionNextEnum.update:
                                destination.update(destID, refIDDest, source.GROUP_ID, source.KALA_ID, source.CAPTION, source.QTY, source.DEFAULT_PAPER_SIZE_ID, source.WIDTH, source.HEIGHT, source.IS_CM, source.RELATED_DESIGNER,
                                source.DESCRIPTION, source.IS_RELATE_TO_DESIGN_ORDER_ITEM, source.DESIGN_ORDER_ITEM, source.VAHED_PRICE, source.OVERALL_PRICE, source.DELIVERY_DATE , true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(destID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderItemDesigns, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }

                        using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                        {
                            if (sicc.ACTION_NEXT != actionNextEnum.delete)
                                sicc.updateSyncDetails((int)refTypeEnum.OrderItemDesigns, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                            ts3.Complete();
                        }
                        ts.Complete();
                    }
                    catch (Exception) { throw; }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderItemDesigns, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one order item file row. For insert in the network-to-local direction it also
        /// downloads the file into a folder built from configuration and the destination order
        /// item, then stores the local path and a thumbnail in the destination row.
        /// </summary>
        private void syncOrderItemFiles(syncIDCorrelationClass sicc, string conSource, string conDest, int _syncLogID)
        {
            // Configuration is read through a configurationClass built without a connection string
            // argument; its save location, folder pattern, online link and thumbnail size drive
            // the download below.
            configurationClass CONFIGURATION = new configurationClass();
            string[] ITEMS = null;
            if (!isLocal)
            {
                try
                {
                    // Configuration is checked only when isLocal is false, since only that
                    // direction downloads files; a failed read aborts the whole file sync.
                    if (!CONFIGURATION.select(false, true))
                        throw new Exception("خطا در انتخاب تنظیمات برنامه");

                    // The folder pattern is a backslash-separated list of numeric codes that
                    // getAppendPath turns into subfolder names, for example "1\0" becoming date
                    // folder then customer-name folder.
                    ITEMS = CONFIGURATION.FOLDERING_TYPE.Split('\\');
                    // An empty save location shows a message box to the user and throws, so no
                    // file row is copied until a save location has been configured.
                    if (ITEMS.Length == 0 || CONFIGURATION.ONLINE_FILES_SAVE_TO_LOCATION == "")
                    {
                        toolsSpace.tools.showMessageBox("خطا", "مسیر ذخیره فایل‌های اینترنتی مشخص نیست. لطفا ابتدا آن را مشخص کنید و سپس هماهنگ‌سازی را انجام دهید"
                            , false);
                        throw new Exception("UnKnown online file Save To Path");
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            orderItemFilesClass source = new orderItemFilesClass(conSource);
            orderItemFilesClass destination = new orderItemFilesClass(conDest);

            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);

            // A new WebClient per call means the progress and completion handlers attached below
            // are bound only to this file's download.
            System.Net.WebClient wc = new System.Net.WebClient();

            try
            {
                if (sicc.ACTION_NEXT != actionNextEnum.delete)
                {
                    if (!source.select(sicc.SOURCE_ID))
                        throw new Exception("خطا در انتخاب فایل شماره " + sicc.SOURCE_ID);
                }

                int orderItemDestID = -1;
                // The parent order item's destination ID is needed both for the destination insert
                // and for building the folder path from the destination order item.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderItems, source.ORDER_ITEM_ID, -1))
                    orderItemDestID = syncIDCorrelationSource.DEST_ID;
                else if (sicc.ACTION_NEXT != actionNextEnum.delete)
                    throw new Exception("خطا در انتخاب شماره مقصد آیتم سفارش");

                int orderItemFilesDestID = -1;
                // The file row's own destination ID is required for update and delete, and comes
                // from the destination insert otherwise.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderItemFiles, sicc.SOURCE_ID, -1))
                    orderItemFilesDestID = syncIDCorrelationSource.DEST_ID;
                else if (sicc.ACTION_NEXT != actionNextEnum.insert)
                    throw new Exception("خطا در انتخاب شناسه مقصد فایل");

                if (orderItemDestID == -1)
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("شماره مرجع منفی یک");


                // Downloading happens only for insert, only in the network-to-local direction, and
                // only when the source row has a non-empty file path.
                if (sicc.ACTION_NEXT == actionNextEnum.insert)
                {
                    if (!isLocal)
                    {
                        if (source.FILE_PATH != "")
                        {

                            string fileValue = "";
                            try
                            {
                                // The configured save location is stripped of one trailing
                                // backslash so the join below does not produce a doubled
                                // separator. Example: "D:\Files\" becomes "D:\Files", then
                                // "D:\Files\" plus the pattern folders.
                                string selectedVal = CONFIGURATION.ONLINE_FILES_SAVE_TO_LOCATION;
                                if (selectedVal.EndsWith("\\"))
                                {
                                    selectedVal = selectedVal.Remove(selectedVal.Length - 1, 1);
                                }



                                // The destination order item (already copied, found by
                                // orderItemDestID) supplies the date, customer, group, product,
                                // tracking code and raste used for folder names.
                                orderItemsClass CURRENT_ITEM = new orderItemsClass(conDest);
                                CURRENT_ITEM.select(orderItemDestID,true,false);




                                // getAppendPath ends with a backslash, so filePath is a folder
                                // path ready for the file name to be appended.
                                String filePath = selectedVal + "\\" + getAppendPath(ITEMS, CURRENT_ITEM);

                                // Creates the whole folder chain when it is missing, so nested
                                // pattern folders need not exist beforehand.
                                if (!System.IO.Directory.Exists(filePath))
                                {
                                    System.IO.Directory.CreateDirectory(filePath);
                                }


                                // The download URL is the configured online link, then the source
                                // row's file path, a slash and the file name, concatenated without
                                // any separator normalisation.
                                fileValue = CONFIGURATION.ONLINE_LINK + source.FILE_PATH + '/' + source.FILE_NAME;
                                // Only the bare file name is used locally, so directory parts
                                // inside FILE_NAME cannot place the download outside the target
                                // folder; see getLocalFileName.
                                string localFileName = getLocalFileName(source.FILE_NAME);
                                itemDescription = source.FILE_NAME + "\r\n" + source.ORDER_CAPTION+"\r\n"+ source.DESCRIPTION;
                                // The handlers feed progress text to the progress event and set
                                // the completion flags that the wait loop below watches.
                                wc.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(Wc_DownloadProgressChanged);
                                wc.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Wc_DownloadFileCompleted);
                                downloadErrorString = "";
                                // Flags are reset before starting so a previous download's
                                // completion on this instance cannot end the wait early.
                                downloadCompleteWithError = downloadComplete = false;
                                wc.DownloadFileAsync(new Uri(fileValue), filePath + localFileName);
                                // Blocks this method in 100 ms steps until the completion handler
                                // sets downloadComplete, whether the download succeeded or failed.
                                while (downloadComplete == false)
                                {
                                    System.Threading.Thread.Sleep(100);
                                }
                                // A download error reported through the completion event is turned
                                // into an exception carrying the URL and the error text, which
                                // aborts this row.
                                if (downloadCompleteWithError)
                                {
                                    throw new Exception("خطا در دانلود فایل \r\n" + fileValue + "\r\n" + downloadErrorString);
                                }
                                // Flags are cleared again after a successful download, ready for
                                // the next file.
                                downloadErrorString = "";
                                downloadCompleteWithError = downloadComplete = false;





                                // With network-path mode on, the stored path is converted by
                                // tools.getNetworkPath; otherwise the plain local folder plus file
                                // name is stored.
                                if (CONFIGURATION.SAVE_PATH_IN_NETWORK_MODE)
                                {
                                    filePath = tools.getNetworkPath(filePath + localFileName);
                                }
                                else
                                    filePath += localFileName;

                                // The destination row receives the local path of the downloaded
                                // file instead of the online path held in the source row.
                                source.FILE_PATH = filePath;
                                // Thumbnail creation is best effort: any failure to load or shrink
                                // the image is ignored, and the thumbnail read from the source row
                                // is kept.
                                try
                                {
                                    Image thumbImg = tools.getThumbnailImage(Image.FromFile(filePath) , CONFIGURATION.MAXTHUMBNAILPIXEL);
                                    source.THUMBNAIL = thumbImg;
                                }
                                catch(Exception)
                                {
                                }
                            }
                            catch (System.Net.WebException)
                            {
                                // A WebException thrown directly from this block is replaced by a
                                // message naming the URL that could not be downloaded.
                                throw new Exception("فایل به آدرس \r\n" + fileValue + "\r\n قابل دانلود نبود");
                            }
                            catch (Exception)
                            {
                                throw;
                            }
                        }
                    }
                }
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                try
                                {
                                    // Insert creates the destination file row under the translated
                                    // order item ID with the possibly rewritten path and
                                    // thumbnail, then maps it in a change record on the
                                    // destination side.
                                    orderItemFilesDestID = destination.insert(orderItemDestID, source.FILE_NAME, source.FILE_PATH, source.IS_CHAP_ONE, source.IS_SEND_FROM_EMAIL, source.FILE_FORMAT, source.IMAGE_WIDTH, source.IMAGE_HEIGHT,
                                            source.IMAGE_HORIZONTAL_RESOLUTION, source.IMAGE_VERTICAL_RESOLUTION, source.IMAGE_MODE, source.THUMBNAIL, source.ALL_SPECIFICATION, source.IS_ONLINE, source.DESCRIPTION, source.TELEGRAM_STATUS, true);
                                    syncIDCorrelationDest.insert((int)refTypeEnum.OrderItemFiles, orderItemFilesDestID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                }
                                catch (Exception ex)
                                {
                                    errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderItemFiles_insert, ex, false, "", false, false);
                                    // If the insert or mapping fails, the error is logged and a
                                    // delete is attempted for orderItemFilesDestID (still -1 when
                                    // the insert itself failed) before rethrowing.
                                    destination.delete(orderItemFilesDestID, false);
                                    throw ex;
                                }
                                break;
                            case actionNextEnum.update:
                                // Update writes only four columns, each addressed by the
                                // destination ID: the chap-one flag, the send-from-email flag, the
                                // thumbnail (network-to-local only) and the description; path,
                                // name and image properties are not changed on update.
                                destination.updateColumnRelateToColumn(orderItemFilesEnum.IsChapOne.ToString(), orderItemFilesEnum.id.ToString(), source.IS_CHAP_ONE, orderItemFilesDestID, true);
                                destination.updateColumnRelateToColumn(orderItemFilesEnum.IsSendFromEmail.ToString(), orderItemFilesEnum.id.ToString(), source.IS_SEND_FROM_EMAIL, orderItemFilesDestID, true);
                                // The thumbnail is stored as JPEG bytes, and only when isLocal is
                                // false.
                                if (!isLocal)
                                    destination.updateColumnRelateToColumn(orderItemFilesEnum.thumbnail.ToString(), orderItemFilesEnum.id.ToString(), toolsSpace.tools.ConvertImageToByteArray(source.THUMBNAIL, ImageFormat.Jpeg), orderItemFilesDestID, true);
                                destination.updateColumnRelateToColumn(orderItemFilesEnum.description.ToString(), orderItemFilesEnum.id.ToString(), source.DESCRIPTION, orderItemFilesDestID, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(orderItemFilesDestID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderItemFiles, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        // Bookkeeping records the destination file ID for insert and update; for
                        // delete the change record has already been removed.
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.OrderItemFiles, sicc.SOURCE_ID, orderItemFilesDestID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderItemFiles, ex, false, "", false, false);
                throw ex;
            }
        }
        /// <summary>
        /// Reduces a remote file name to its last path segment and rejects names that would not
        /// name a file. Example: "a/b/c.jpg" gives "c.jpg"; "..", " . " or an empty or null input
        /// throws.
        /// </summary>
        private static string getLocalFileName(string fileName)
        {
            string name = System.IO.Path.GetFileName(fileName ?? "");
            // Trimming dots and spaces catches names made only of those characters, which would
            // otherwise resolve to the folder itself or its parent.
            if (string.IsNullOrEmpty(name) || name.Trim('.', ' ') == "")
                throw new Exception("نام فایل نامعتبر است: " + fileName);
            return name;
        }
        /// <summary>
        /// Runs when the asynchronous download ends. It records the outcome in the instance fields
        /// that syncOrderItemFiles polls.
        /// </summary>
        void Wc_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // downloadComplete is set for success and failure alike, so the wait loop always ends
            // once this handler runs; downloadCompleteWithError separates the two outcomes.
            downloadComplete = true;
            if (e.Error != null)
            {
                downloadCompleteWithError = true;
                downloadErrorString = e.Error.Message;
            }
            else
                downloadErrorString = "";
        }
        /// <summary>
        /// Builds "received of total" text from the byte counts, each formatted by
        /// tools.getHumanReadableSize, and stores it in PROGRESS_NUMBER.
        /// </summary>
        void Wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            string oldstr = PROGRESS_NUMBER;
            PROGRESS_NUMBER = toolsSpace.tools.getHumanReadableSize((double)e.BytesReceived) + " از " + toolsSpace.tools.getHumanReadableSize((double)e.TotalBytesToReceive);
            // The event fires only when the formatted text changes, so many callbacks within the
            // same size step raise it once.
            if (PROGRESS_NUMBER != oldstr)
                OnProgressNumberChanged(oldstr, PROGRESS_NUMBER);
        }

        /// <summary>
        /// Turns the folder pattern codes into a relative path of subfolder names taken from an
        /// order item; each code adds one name followed by a backslash. Example: ["1","0"] gives
        /// "&lt;date&gt;\&lt;customer&gt;\".
        /// </summary>
        public string getAppendPath(string[] folderingParts, orderItemsClass oic)
        {
            try
            {
                string PATH = "";
                foreach (string tmpStr in folderingParts)
                {
                    // Each part must parse as an integer; an empty or non-numeric part, such as
                    // the empty piece left by a trailing backslash in the pattern, makes
                    // Convert.ToInt32 throw and the whole path fails.
                    int tmpI = Convert.ToInt32(tmpStr);
                    switch (tmpI)
                    {
                        case 1:     //تاریخ روز
                            // The entry date is converted to a Shamsi date string and slashes are
                            // replaced with underscores so the date can serve as one folder name.
                            PATH += toolsSpace.tools.miladiToShamsiString(oic.ENTRY_DATE, false, false, false).Replace("/", "_");
                            break;
                        case 0:         //نام مشتری
                            PATH += toolsSpace.tools.RemoveSpecialCharacters(oic.ORDER_PERSON_NAME, "");
                            break;
                        case 4:         //گروه کالا
                            PATH += toolsSpace.tools.RemoveSpecialCharacters(oic.GROUP_NAME, "");
                            break;
                        case 5:         //نام کالا
                            PATH += toolsSpace.tools.RemoveSpecialCharacters(oic.KALA_NAME, "");
                            break;
                        case 2:         //شماره سفارش
                            // The tracking code is read through the item's ORDER object and
                            // cleaned like the other names.
                            PATH += toolsSpace.tools.RemoveSpecialCharacters(oic.ORDER.TRACKING_CODE.ToString(), "");
                            break;
                        case 3:         //رسته کالا
                            PATH += toolsSpace.tools.RemoveSpecialCharacters(oic.RASTE_STRING, "");
                            break;
                        // Any code other than 0 to 5 adds a fixed placeholder folder name instead
                        // of failing.
                        default:
                            PATH += toolsSpace.tools.RemoveSpecialCharacters("نامعلوم", "");
                            break;
                    }
                    // The separator is appended after every segment, including the last, so
                    // callers can append a file name directly.
                    PATH += "\\";
                }
                return PATH;
            }
            catch (Exception ew)
            {
                throw ew;
            }
        }

        /// <summary>
        /// Copies one order item. The parent order and the item itself are translated through
        /// change records, and in the network-to-local direction a new item's status and last
        /// process are reset from configuration.
        /// </summary>
        private void syncOrderItems(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            orderItemsClass source = new orderItemsClass(conSource);
            orderItemsClass destination = new orderItemsClass(conDest);
            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            // Configuration is loaded up front through a configurationClass built without a
            // connection string argument; its result is not checked, and it is used only for the
            // status reset after insert.
            configurationClass CONF = new configurationClass();
            CONF.select(false, true);
            try
            {
                if (sicc.ACTION_NEXT != actionNextEnum.delete)
                {
                    // For delete the source item is not read, so the parent lookup below uses the
                    // unselected object's order ID and a failure there is tolerated.
                    if (!source.select(sicc.SOURCE_ID,true,false))
                        throw new Exception("خطا در انتخاب آیتم شماره " + sicc.SOURCE_ID);
                }

                int refIDDest = -1;
                // Resolves the parent order's destination ID, which the new or updated item must
                // point at.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.Orders, source.ORDER_ID, -1))
                    refIDDest = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب شماره مقصد سفارش");

                int destID = -1;
                // Resolves the item's own destination ID; only insert may proceed without one.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderItems, sicc.SOURCE_ID, -1))
                    destID = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.insert)
                        throw new Exception("خطا در انتخاب شماره مقصد آیتم");

                if (refIDDest == -1)
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("شماره مرجع منفی یک");
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert sends -1 in place of a row ID, so the destination assigns
                                // a new item ID, which is returned into destID.
                                destID = destination.insert(refIDDest, source.ORDER_TYPE, source.STORE_ID, source.DEVICE_ID, source.RASTE, source.GROUP_ID, source.KALA_ID, source.CAPTION, source.QTY, source.TIRAJ,
                                    source.QTY_IN_SANAD, source.DEFAULT_PAPER_SIZE_ID, source.WIDTH, source.HEIGHT, source.METRAJ_MORABA, source.IS_CM, source.ROO, source.GOOSHEHA, source.GHATE_KALA_ID,
                                    source.RELATED_DESIGNER, source.RELATE_TO_JELD, source.DESCRIPTION, source.DELIVERY_DATE, source.VAHED_PRICE, source.OVERALL_KALA_PRICE, source.OVERALL_SERVICES_PRICE,
                                    source.OVERALL_DESIGN_PRICE, source.OVERALL_PRICE, source.STATUS, source.ROUND_TO_ONE_METER, source.RELATED_PARTNER_ID, source.FORM_NUMBER, source.DISCOUNT_PERCENT, source.DISCOUNT_AMOUNT, source.HAVE_PARTNER, source.BUY_PRICE,
                                    source.OVERALL_BUY_PRICE, source.USER_ID, source.LAST_PROCESS_ID, source.IS_ONLINE, source.OVERALL_OFFSET_PRICE, source.STUFF_TYPE, source.SELECTED_VAHED_ID, source.ENTRY_DATE, -1, true);





                                // Only items pulled from the network into the local database get
                                // their status overwritten; items pushed from local keep the
                                // copied status.
                                if (!isLocal)
                                {
                                    // The status column is first set to 0 for the new destination
                                    // item.
                                    destination.updateColumnRelateToColumn(orderEnum.status.ToString(), orderItemsEnum.id.ToString(), 0, destID, false, true);
                                    // When the preparing-at-first option is on, status is then set
                                    // to 1 and the last process to the configured first process.
                                    // Example: FIRST_PROCESS_ID 3 leaves the item with status 1
                                    // and last process 3.
                                    if (CONF.ALWAYS_PREPARING_STATUS_AT_FIRST)
                                    {
                                        destination.updateColumnRelateToColumn(orderEnum.status.ToString(), orderItemsEnum.id.ToString(), 1, destID, false, true);
                                        destination.updateColumnRelateToColumn(orderEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), CONF.FIRST_PROCESS_ID, destID, false, true);
                                    }
                                }


                                // The new destination item ID is mapped to the source item in a
                                // change record on the destination side; order item files and
                                // designs later look it up to find their parent.
                                syncIDCorrelationDest.insert((int)refTypeEnum.OrderItems, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                break;
                            case actionNextEnum.update:
                                destination.update(destID, refIDDest, source.ORDER_TYPE, source.STORE_ID, source.DEVICE_ID, source.RASTE, source.GROUP_ID, source.KALA_ID, source.CAPTION, source.QTY, source.TIRAJ,
                                    source.QTY_IN_SANAD, source.DEFAULT_PAPER_SIZE_ID, source.WIDTH, source.HEIGHT, source.METRAJ_MORABA, source.IS_CM, source.ROO, source.GOOSHEHA, source.GHATE_KALA_ID,
                                    source.RELATED_DESIGNER, source.RELATE_TO_JELD, source.DESCRIPTION, source.DELIVERY_DATE, source.VAHED_PRICE, source.OVERALL_KALA_PRICE, source.OVERALL_SERVICES_PRICE,
                                    source.OVERALL_DESIGN_PRICE, source.OVERALL_PRICE, source.ROUND_TO_ONE_METER, source.RELATED_PARTNER_ID, source.FORM_NUMBER, source.DISCOUNT_PERCENT, source.DISCOUNT_AMOUNT, source.HAVE_PARTNER, source.BUY_PRICE,
                                    source.OVERALL_BUY_PRICE, source.IS_ONLINE, source.OVERALL_OFFSET_PRICE, source.STUFF_TYPE, source.SELECTED_VAHED_ID,  true);
                                // Status and last process are not update arguments, so they are
                                // copied as separate column updates after the main update.
                                destination.updateColumnRelateToColumn(orderEnum.status.ToString(), orderItemsEnum.id.ToString(), source.STATUS, destID, true, true);
                                destination.updateColumnRelateToColumn(orderEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), source.LAST_PROCESS_ID, destID, true, true);
                                break;
                            case actionNextEnum.delete:
                                // Delete uses a three-argument form (ID, true, false), unlike the
                                // two-argument deletes of the simpler tables.
                                destination.delete(destID, true, false);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderItems, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.OrderItems, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderItems, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one order keyword; the parent order and the keyword row are both translated
        /// through change records.
        /// </summary>
        private void syncOrderKeywords(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            orderKeyWordClass source = new orderKeyWordClass(conSource);
            orderKeyWordClass destination = new orderKeyWordClass(conDest);
            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            try
            {
                if (!source.select(sicc.SOURCE_ID))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب کلیدواژه شماره " + sicc.SOURCE_ID);


                int refIDDest = -1;
                // Resolves the parent order's destination ID; a missing mapping is fatal except
                // for delete.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.Orders, source.ORDER_ID, -1))
                    refIDDest = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("شماره مرجع منفی یک");


                int destID = -1;
                // Resolves the keyword's own destination ID; only insert may proceed without one,
                // and both failures raise the same message.
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderKeyWords, sicc.SOURCE_ID, -1))
                    destID = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.insert)
                        throw new Exception("شماره مرجع منفی یک");
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:

                                // The destination creates the keyword under the translated order
                                // ID and returns its new ID, which is mapped in the next step.
                                destID = destination.insert(refIDDest, source.KEY_WORD, true);

                                syncIDCorrelationDest.insert((int)refTypeEnum.OrderKeyWords, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);

                                break;
                            case actionNextEnum.update:
                                destination.update(destID, refIDDest, source.KEY_WORD, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(destID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderKeyWords, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }

                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.OrderKeyWords, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }

                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderKeywords, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one service line attached to an order or order item; the parent table is taken
        /// from the row's own REF_TYPE, so one routine serves both.
        /// </summary>
        private void syncOrderItemServices(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            orderItemServicesClass source = new orderItemServicesClass(conSource);
            orderItemServicesClass destination = new orderItemServicesClass(conDest);
            sicc.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass(conSource);
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            try
            {

                // The result of this read is not checked; a missing source row shows up later as a
                // failed parent lookup or as default field values.
                source.select(sicc.SOURCE_ID);

                int refIDDest = -1;
                // The parent is looked up in the change records of whatever table REF_TYPE names,
                // giving the destination ID the service line must reference.
                if (syncIDCorrelationSource.selectSingle((int)source.REF_TYPE, source.REF_ID, -1))
                {
                    refIDDest = syncIDCorrelationSource.DEST_ID;

                }


                int destID = -1;
                if (syncIDCorrelationSource.selectSingle((int)refTypeEnum.OrderItemServices, sicc.SOURCE_ID, -1))
                    destID = syncIDCorrelationSource.DEST_ID;
                else
                    if (sicc.ACTION_NEXT != actionNextEnum.insert)
                        throw new Exception("شماره مرجع مقصد خدمات آیتم‌های سفارش پیدا نشد");

                // Insert and update need a known parent destination ID; delete proceeds without
                // one.
                if (refIDDest == -1)
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                    {
                        throw new Exception("شماره مرجع مقصد آیتم سفارش پیدا نشد");
                    }

                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                // Insert passes the translated parent and the copied REF_TYPE, and
                                // the returned ID is mapped in a change record on the destination
                                // side.
                                destID = destination.insert(refIDDest, source.REF_TYPE, source.RASTE, source.GROUP_ID, source.SERVICE_ID, source.QTY, source.DESCRIPTION,source.VAHED_PRICE,source.VAHED_PERCENT,source.OVERALL_PRICE,
                                    source.RELATED_PARTNER_ID, source.HAVE_PARTNER, source.BUY_PRICE, source.OVERALL_BUY_PRICE,source.IS_ONLINE,  true);
                                syncIDCorrelationDest.insert((int)refTypeEnum.OrderItemServices, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                break;
                            case actionNextEnum.update:
                                destination.update(destID, refIDDest, source.REF_TYPE, source.RASTE, source.GROUP_ID, source.SERVICE_ID, source.QTY, source.DESCRIPTION,source.VAHED_PRICE,source.VAHED_PERCENT,source.OVERALL_PRICE,
                                    source.RELATED_PARTNER_ID, source.HAVE_PARTNER, source.BUY_PRICE, source.OVERALL_BUY_PRICE, source.IS_ONLINE,true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(destID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.OrderItemServices, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.OrderItemServices, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }

                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncOrderItemServices, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one group row with the ID kept on both sides, including its parent group ID,
        /// which is copied unchanged rather than translated.
        /// </summary>
        private void syncGroups(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            groupsClass source = new groupsClass(conSource);
            groupsClass destination = new groupsClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب روه شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.NAME, source.GROUP_TYPE, source.DESCRIPTION, source.RASTE, source.INHERI_FROM_ID, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.GROUP_TYPE, source.DESCRIPTION, source.RASTE, source.INHERI_FROM_ID, true);
                                // The delete flag is not an update argument, so a separate column
                                // update mirrors soft deletes from the source.
                                destination.updateColumn(source.ID, groupsEnum.isDelete.ToString(), source.IS_DELETE, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Groups, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.Groups, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncGroups, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one ledger heading with the ID kept on both sides.
        /// </summary>
        private void syncSarfasls(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            sarfaslClass source = new sarfaslClass(conSource);
            sarfaslClass destination = new sarfaslClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب سرفصل شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.COL_CODE, source.MOEIN_CODE, source.TAFZILI_CODE, source.SARFASL_CODE, source.NAME, source.GROUP_CODE, source.MAHIAT, source.CAN_DELETE,source.MARKAZ_HAZINE_CODE,source.DELETED, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.COL_CODE, source.MOEIN_CODE, source.TAFZILI_CODE, source.SARFASL_CODE, source.NAME, source.GROUP_CODE, source.MAHIAT, source.CAN_DELETE, source.MARKAZ_HAZINE_CODE, source.DELETED, true);
                                // After the full update, name and deleted flag are written again
                                // through a dedicated call, which receives the same values.
                                destination.updateNameAndDeleted(source.ID, source.NAME, source.DELETED, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Sarfasls, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.Sarfasls, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncSarfasls, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one company row with the ID kept on both sides.
        /// </summary>
        private void syncCompanies(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            companyClass source = new companyClass(conSource);
            companyClass destination = new companyClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                if (!source.select(sicc.SOURCE_ID, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب سازمان شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.NAME, source.TEL, source.ADDRESS, source.DESCRIPTION, source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.NAME, source.TEL, source.ADDRESS, source.DESCRIPTION, true);
                                // The delete flag is copied separately because the update call
                                // does not include it.
                                destination.updateColumn(source.ID, companyEnum.isDelete.ToString(), source.IS_DELETE, true);
                                break;
                            case actionNextEnum.delete:
                                destination.delete(sicc.SOURCE_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.companies, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.companies, sicc.SOURCE_ID, sicc.SOURCE_ID, false ,_syncLogID , actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncCompanies, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one person row with the ID kept on both sides, including contact lists, groups
        /// and the search column.
        /// </summary>
        private void syncPersons(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            personClass source = new personClass(conSource);
            personClass destination = new personClass(conDest);
            sicc.con.ConnectionString = conSource;
            try
            {
                // The person is read with two false options; a failed read is tolerated only for
                // delete.
                if (!source.select(sicc.SOURCE_ID, false, false))
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در انتخاب فرد شماره " + sicc.SOURCE_ID);
                using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                {
                    try
                    {
                        switch (sicc.ACTION_NEXT)
                        {
                            case actionNextEnum.insert:
                                destination.insert(source.SARFASL_CODE, source.PISHVAND, source.NAME, source.FIXED_TEL,
                                    source.FAX, source.WEB_SITE, source.POSTAL_CODE, source.ENTRY_DATE, source.COMPANY_ID,
                                    source.CREDIT_KIND, source.MANUAL_CREDIT, source.PRICE_GROUP_ID, source.ADDRESS,
                                    source.ROUND_TO_ONE_METER, source.COMPANY_DUTY, source.PERSON_TYPE,
                                    source.DESCRIPTION, source.MODIFY_DATE, source.SEND_SMS_JUST_TO_MAIN,
                                    source.SEND_TRANSACTION_SMS, source.SEND_EMAIL_JUST_TO_MAIN, source.SEND_TRANSACTIONE_MAIL, source.IS_SELLER, source.IS_PARTNER,
                                    source.IS_DELETE, source.SUBSCRIPTION_ID, source.DEFAULT_FILE_PATH, source.EGHTESADI_CODE,
                                    source.SEND_ORDER_ADDED_SMS, source.SEND_ORDER_ADDED_EMAIL, source.USER_NAME, source.PASSWORD, source.IS_ACTIVE, source.ONLINE_ORDER_SHOW_TYPE,
                                    source.NAME_COMPANY, source.PERSON_SMS_MOBILES, source.PERSON_EMAILS, source.PERSON_GROUPS, source.SEARCH_COLUMN, source.MELLI_CODE,
                                    source.ID, true);
                                break;
                            case actionNextEnum.update:
                                destination.update(source.ID, source.PISHVAND, source.NAME, source.FIXED_TEL, source.FAX, source.WEB_SITE, source.POSTAL_CODE, source.ENTRY_DATE, source.COMPANY_ID,
                                    source.CREDIT_KIND, source.MANUAL_CREDIT, source.PRICE_GROUP_ID, source.ADDRESS, source.ROUND_TO_ONE_METER, source.COMPANY_DUTY, source.PERSON_TYPE,
                                    source.DESCRIPTION, source.MODIFY_DATE,
                                    source.SEND_SMS_JUST_TO_MAIN, source.SEND_TRANSACTION_SMS, source.SEND_EMAIL_JUST_TO_MAIN, source.SEND_TRANSACTIONE_MAIL, source.IS_SELLER,
                                    source.IS_PARTNER, source.SUBSCRIPTION_ID, source.DEFAULT_FILE_PATH, source.EGHTESADI_CODE,source.SEND_ORDER_ADDED_SMS, source.SEND_ORDER_ADDED_EMAIL,source.USER_NAME, source.PASSWORD, source.IS_ACTIVE, source.ONLINE_ORDER_SHOW_TYPE,
                                    source.NAME_COMPANY, source.PERSON_SMS_MOBILES, source.PERSON_EMAILS, source.PERSON_GROUPS, source.SEARCH_COLUMN, source.MELLI_CODE , true);
                                destination.updateColumn(source.ID, personEnum.isDelete.ToString(), source.IS_DELETE,true);
                                break;
                            case actionNextEnum.delete:
                                // Delete removes the person together with related rows, unlike the
                                // single-row deletes of other tables, and passes false where most
                                // deletes pass true.
                                destination.deleteWithRelevants(sicc.SOURCE_ID, false);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Personalis, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                break;
                        }
                        if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        {
                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails((int)refTypeEnum.Personalis, sicc.SOURCE_ID, sicc.SOURCE_ID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                        }
                        ts.Complete();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncPersons, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one transaction header. The destination ID comes from the change record itself,
        /// and each action opens its own transaction scope, with the bookkeeping step inside the
        /// scope before completion.
        /// </summary>
        private void syncTransaction(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {
            transactionSanadClass source = new transactionSanadClass(conSource);
            transactionSanadClass destination = new transactionSanadClass(conDest);
            transactionSanad_listClass sourceList = new transactionSanad_listClass(conSource);
            transactionSanad_listClass destinationList = new transactionSanad_listClass(conDest);
            // destID starts from the change record's stored destination ID; for insert it is used
            // only when it is -1 and is then replaced by the new ID.
            int destID = sicc.DEST_ID;
            sicc.con.ConnectionString = conSource;
            // This change-record reader is pointed at the source database, where the reference
            // lookup below runs.
            syncIDCorrelationClass syncIDCorrelationSource = new syncIDCorrelationClass();
            syncIDCorrelationSource.con.ConnectionString = conSource;
            syncIDCorrelationClass syncIDCorrelationDest = new syncIDCorrelationClass(conDest);
            // The accounting-year object is used only in the network-to-local direction, to stamp
            // the active year on new transactions.
            accYearClass acs = new accYearClass();
            try
            {
                // A local database must have an active accounting year before network transactions
                // can be inserted; without one this method throws before touching any row.
                if (!isLocal)
                {
                    try
                    {
                        acs.openConnection();
                        // The active year is found by the is-active column being true and loaded
                        // into acs; its ID is written to inserted headers below.
                        bool isSelected = acs.InitializeVariables(acs.selectRelToColumn(accYearEnum.isActive.ToString(), true), true);
                        acs.closeConnection();
                        if (!isSelected)
                        {
                            throw new Exception("خطا در انتخاب سال مالی");
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }

                // For delete the source header is not read; the reference translation below then
                // works on the unselected object and its failure is tolerated.
                if (sicc.ACTION_NEXT != actionNextEnum.delete)
                {
                    if (!source.select(sicc.SOURCE_ID, false, false))
                        throw new Exception("خطا در انتخاب سند شماره " + sicc.SOURCE_ID);
                }
                int refIDDest = source.REF_ID;
                // refIDDest becomes the translated destination ID when a change record for the
                // reference exists, and -1 otherwise.
                bool isExistIDCorrelation = syncIDCorrelationSource.selectSingle((int)source.REF_TYPE, source.REF_ID, -1);
                if (isExistIDCorrelation)
                    refIDDest = syncIDCorrelationSource.DEST_ID;
                else
                    refIDDest = -1;
                // A real reference type whose change record exists but still maps to -1 stops
                // insert and update; with no change record at all, -1 is passed on.
                if (((source.REF_TYPE != refTypeEnum.unKnown && source.REF_TYPE != refTypeEnum.Initiator) && refIDDest == -1) && isExistIDCorrelation)
                {
                    if (sicc.ACTION_NEXT != actionNextEnum.delete)
                        throw new Exception("خطا در هماهنگ‌سازی - شماره مرجع 1- شناخته شد که اشتباه است");
                }
                switch (sicc.ACTION_NEXT)
                {
                    case actionNextEnum.insert:
                        // Insert runs only when the change record has no destination ID yet; if it
                        // already has one, the insert case does nothing and the change record is
                        // left unchanged.
                        if (sicc.DEST_ID == -1)
                        {

                            using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                            {
                                try
                                {
                                    // The destination creates the header with the translated
                                    // reference; the tracking code is set afterwards through a
                                    // separate column update.
                                    destID = destination.insert(source.PERSON_ID, refIDDest, source.REF_TYPE, source.DESCRIPTION, source.ENTRY_DATE, 0, true, -1);
                                    destination.updateColumnRelateToColumn(transactionSanadEnum.trackingCode.ToString(), transactionSanadEnum.id.ToString(),
                                        source.TRACKING_CODE, destID,true);
                                    // Only headers pulled into the local database get the local
                                    // active accounting year.
                                    if (!isLocal)
                                    {
                                        destination.updateColumnRelateToColumn(transactionSanadEnum.accYearID.ToString(), transactionSanadEnum.id.ToString(),
                                            acs.ID, destID ,true);
                                    }
                                    // Maps the new destination header to the source header on the
                                    // destination side; transaction lines later read this mapping
                                    // to find their parent.
                                    syncIDCorrelationDest.insert((int)refTypeEnum.Transactions, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                    using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                    {
                                        sicc.updateSyncDetails((int)refTypeEnum.Transactions, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                        ts2.Complete();
                                    }
                                    ts.Complete();
                                }
                                catch (Exception ex)
                                {
                                    // Failures in this block are logged under the insert-part code
                                    // and again by the outer handler, so the error log gets two
                                    // entries for one failure.
                                    errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_insertPart, ex, false, "", false, false);
                                    throw ex;
                                }
                            }
                        }
                        break;
                    case actionNextEnum.update:
                        using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                        {
                            try
                            {
                                // Update addresses the header by the change record's stored
                                // destination ID and rewrites it with the translated reference,
                                // then copies the tracking code separately.
                                destination.update(sicc.DEST_ID, source.PERSON_ID, refIDDest, source.REF_TYPE, source.ENTRY_DATE, source.DESCRIPTION,source.PRINT_COUNT, true);
                                destination.updateColumnRelateToColumn(transactionSanadEnum.trackingCode.ToString(), transactionSanadEnum.id.ToString(), source.TRACKING_CODE, sicc.DEST_ID, true);

                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.updateSyncDetails((int)refTypeEnum.Transactions, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                    ts2.Complete();
                                }
                                ts.Complete();
                            }
                            catch (Exception ex)
                            {
                                errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_updatePart, ex, false, "", false, false);
                                throw ex;
                            }
                        }
                        break;
                    case actionNextEnum.delete:
                        using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                        {
                            try
                            {
                                // Delete removes the destination header by the stored destination
                                // ID, then removes the change record under Suppress.
                                destination.delete(sicc.DEST_ID, true);
                                using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.delete((int)refTypeEnum.Transactions, sicc.SOURCE_ID);
                                    ts2.Complete();
                                }
                                ts.Complete();
                            }
                            catch (Exception ex)
                            {
                                errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_deletePart, ex, false, "", false, false);
                                throw ex;
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure reaching here, including those already logged by a part handler,
                // is logged under the method-level code before rethrowing.
                errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Copies one order header. It has no method-level error handler: a failed source read
        /// throws straight to the caller, while each action block logs its own failures.
        /// </summary>
        public void syncOrder(syncIDCorrelationClass sicc, string conSource, string conDest , int _syncLogID)
        {

            orderClass source = new orderClass(conSource);
            orderClass destination = new orderClass(conDest);
            orderItemsClass destinationItems = new orderItemsClass(conDest);
            orderItemServicesClass destinationItemServices = new orderItemServicesClass(conDest);
            orderItemFilesClass destinationItemFiles = new orderItemFilesClass(conDest);
            orderItemDesignClass destinationItemDesigns = new orderItemDesignClass(conDest);
            orderKeyWordClass destinationKeyWords = new orderKeyWordClass(conDest);
            orderLogClass destinationOrderLogs = new orderLogClass(conDest);
            syncIDCorrelationClass syncIDCorrelationClass = new syncIDCorrelationClass(conDest);
            // destID starts from the change record; insert proceeds only when it is -1, so a
            // record that already has a destination ID is left unchanged.
            int destID = sicc.DEST_ID;
            sicc.con.ConnectionString = conSource;
            // For delete the source order is not read; update and delete address the destination
            // row by sicc.DEST_ID.
            if (sicc.ACTION_NEXT != actionNextEnum.delete)
            {
                if (!source.select(sicc.SOURCE_ID, false, false))
                    throw new Exception("خطا در انتخاب سفارش شماره " + sicc.SOURCE_ID);
            }
            switch (sicc.ACTION_NEXT)
            {
                case actionNextEnum.insert:
                    if (destID == -1)
                    {
                        using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                        {
                            try
                            {
                                // Insert passes -1 as the row ID, so the destination assigns a new
                                // order ID.
                                destID = destination.insert(source.FACTOR_ID, source.ORDER_TYPE, source.IS_PISH_FACTOR, source.CAPTION
                                    , source.ENTRY_DATE, source.FACTOR_DATE, source.PERSON_ID, source.EXHIBITIVAE_NAME, source.DESCRIPTION,
                                    source.OVERALL_DELIVERY_DATE, source.DELIVERY_ADDRESS, source.TRANSFEREE_It_SELF, source.TRANSFEREE_NAME, source.TRANSFEREE_TEL, source.TRANSFEREE_DETAILS,
                                    source.TAX_PERCENT, source.IS_DELETED, source.OVERALL_TAX_PRICE, source.EZAFAT_PRICE, source.OVERALL_ITEMS_PPRICES, source.ROUNDTO_PRICE,
                                    source.OVERALL_ORDER_SERVICES_PRICE, source.OVERALL_DISCOUNT, source.OVERALL_PRICE, source.STATUS, source.PRICE_ROUND_UNTIL,
                                    source.LAST_PROCESS_ID, source.ACCEPT_TYPE, source.DELIVERY_TYPE, source.DISCOUNT_PERCENT, source.PRINT_COUNT,
                                    source.VAT_PERCENT, source.OVERALL_VAT_PRICE, source.IS_ONLINE, source.NEW_VAT_PERCENT, source.OVERALL_NEW_VAT_PRICE,
                                    source.AVAREZ_PERCENT, source.OVERALL_AVAREZ_PRICE,
                                    source.CONSIDER_BUY_TAX_AS_HAZINE, source.ORDER_PERSON_TEL ,source.TELEGRAM_STATUS ,source.IS_TELEGRAM, -1, true);
                                // The new ID is stored in the in-memory change record so later
                                // steps of this call see it.
                                sicc.DEST_ID = destID;
                                // Tracking code and the handed-over flag are not insert arguments,
                                // so they are set by column updates straight after the insert.
                                destination.updateColumn(destID, orderEnum.trackingCode.ToString(), source.TRACKING_CODE, true, true, false);
                                destination.updateColumn(destID, orderEnum.factorHandedOverToPerson.ToString(), source.FACTOR_HANDED_OVER_TO_PERSON, true, true, false);
                                // For orders pulled into the local database, status is reset to
                                // "added" unless the order is marked deleted.
                                if (!isLocal && !source.IS_DELETED)
                                {
                                    destination.updateColumn(destID, orderEnum.status.ToString(), (int)orderStatusEnum.added, false, true, false);
                                }
                                // Orders pulled into the local database are also marked with
                                // IsSync false.
                                if (!isLocal)
                                {
                                    destination.updateColumn(destID, orderEnum.IsSync.ToString(), false, true, true, false);
                                }
                                // Maps the new destination order to the source order on the
                                // destination side; items and keywords later look this mapping up
                                // to find their parent.
                                syncIDCorrelationClass.insert(sicc.TABLE_ID, destID, sicc.SOURCE_ID, false, actionNextEnum.Initiator, _syncLogID);
                                using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                                {
                                    sicc.updateSyncDetails(sicc.TABLE_ID, sicc.SOURCE_ID, destID, false, _syncLogID, actionNextEnum.Initiator);
                                    ts3.Complete();
                                }
                                ts.Complete();
                            }
                            catch (Exception ex)
                            {
                                errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_insertPart, ex, false, "", false, false);
                                throw ex;
                            }
                        }
                    }
                    break;
                case actionNextEnum.update:
                    // Update rewrites the destination order, then copies status, last process,
                    // tracking code and the handed-over flag as separate columns, since the main
                    // update does not take them.
                    using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                    {
                        try
                        {
                            destination.update(sicc.DEST_ID, source.FACTOR_ID, source.ORDER_TYPE, source.IS_PISH_FACTOR, source.CAPTION
   , source.FACTOR_DATE, source.PERSON_ID, source.EXHIBITIVAE_NAME, source.DESCRIPTION,
   source.OVERALL_DELIVERY_DATE, source.DELIVERY_ADDRESS, source.TRANSFEREE_It_SELF, source.TRANSFEREE_NAME, source.TRANSFEREE_TEL, source.TRANSFEREE_DETAILS,
   source.TAX_PERCENT, source.IS_DELETED, source.OVERALL_TAX_PRICE, source.EZAFAT_PRICE, source.OVERALL_ITEMS_PPRICES, source.ROUNDTO_PRICE,
   source.OVERALL_ORDER_SERVICES_PRICE, source.OVERALL_DISCOUNT, source.OVERALL_PRICE, source.PRICE_ROUND_UNTIL,
   source.ACCEPT_TYPE, source.DELIVERY_TYPE, source.DISCOUNT_PERCENT, source.PRINT_COUNT,
   source.VAT_PERCENT, source.OVERALL_VAT_PRICE, source.IS_ONLINE, source.NEW_VAT_PERCENT, source.OVERALL_NEW_VAT_PRICE,
   source.AVAREZ_PERCENT, source.OVERALL_AVAREZ_PRICE,
   source.CONSIDER_BUY_TAX_AS_HAZINE, source.ORDER_PERSON_TEL , source.ENTRY_DATE, true);
                            destination.updateColumn(sicc.DEST_ID, orderEnum.status.ToString(), source.STATUS, true, true, false);
                            destination.updateColumn(sicc.DEST_ID, orderEnum.lastProcessID.ToString(), source.LAST_PROCESS_ID, true, true, false);
                            destination.updateColumn(sicc.DEST_ID, orderEnum.trackingCode.ToString(), source.TRACKING_CODE, true, true, false);
                            destination.updateColumn(sicc.DEST_ID, orderEnum.factorHandedOverToPerson.ToString(), source.FACTOR_HANDED_OVER_TO_PERSON, true, true, false);

                            using (TransactionScope ts3 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.updateSyncDetails(sicc.TABLE_ID, sicc.SOURCE_ID, sicc.DEST_ID, false, _syncLogID, actionNextEnum.Initiator);
                                ts3.Complete();
                            }
                            ts.Complete();
                        }
                        catch (Exception ex)
                        {
                            errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_updatePart, ex, false, "", false, false);
                            throw ex;
                        }
                    }
                    break;
                case actionNextEnum.delete:
                    using (TransactionScope ts = dataBaseUtils.getTransaction(TransactionScopeOption.Required, IsolationLevel.ReadCommitted, TimeSpan.Zero))
                    {
                        try
                        {
                            // Delete uses the three-argument form (ID, true, false) on the stored
                            // destination ID, then removes the change record under Suppress.
                            destination.delete(sicc.DEST_ID, true ,false);
                            using (TransactionScope ts2 = new TransactionScope(TransactionScopeOption.Suppress))
                            {
                                sicc.delete(sicc.TABLE_ID, sicc.SOURCE_ID);
                                ts2.Complete();
                            }
                            ts.Complete();
                        }
                        catch (Exception ex)
                        {
                            errorHandler.writeError(classEnum.syncingClass, subErrors.syncTransaction_deletePart, ex, false, "", false, false);
                            throw ex;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// The table type this instance was built for, as the int value of its refTypeEnum member.
        /// </summary>
        public int TABLE_ID
        {
            get { return tableID; }
            set { tableID = value; }
        }

        public string TABLE_NAME
        {
            // Returns the table name with a direction label chosen by isLocal; with a null
            // tableName only " - " and the label remain.
            get { return tableName + " - " + (isLocal ? "محلی به اینترنت" : "اینترنت به محلی"); }
            set { tableName = value; }
        }

        /// <summary>
        /// Settable so a caller can fill or adjust the source count independently of what the
        /// constructor loaded.
        /// </summary>
        public int NUMBER_OF_DIRTY_ROWS_SOURCE
        {
            get { return NumberOfDirtyRows_source; }
            set { NumberOfDirtyRows_source = value; }
        }

        public int NUMBER_OF_DIRTY_ROWS_DESTINATION
        {
            get { return NumberOfDirtyRows_destination; }
            set { NumberOfDirtyRows_destination = value; }
        }

        /// <summary>
        /// Sum of both counts; for a constructor-built instance one of the two is 0, so this equals
        /// the size of the list that was loaded.
        /// </summary>
        public int NUMBER_OF_DIRTY_ROWS
        {
            get { return NUMBER_OF_DIRTY_ROWS_DESTINATION + NUMBER_OF_DIRTY_ROWS_SOURCE; }
        }

        /// <summary>
        /// Not updated anywhere in this class; it reports whatever a caller has assigned, starting
        /// at 0.
        /// </summary>
        public int NUMBER_OF_SYNCED_ROWS
        {
            get { return NumberOfSyncedRows; }
            set { NumberOfSyncedRows = value; }
        }

        /// <summary>
        /// The constructor loads this list only when isLocal is true; otherwise it stays empty
        /// unless a caller assigns one.
        /// </summary>
        public List<syncIDCorrelationClass> SICC_LOCAL_LIST
        {
            get { return siccLocalList; }
            set { siccLocalList = value; }
        }

        public List<syncIDCorrelationClass> SICC_NET_LIST
        {
            get { return siccNetList; }
            set { siccNetList = value; }
        }

        /// <summary>
        /// Written by the progress handler before the event fires, so a listener reading it during
        /// the event sees the new text.
        /// </summary>
        public string PROGRESS_NUMBER
        {
            get { return progressNumber; }
            set { progressNumber = value; }
        }

        /// <summary>
        /// Changing this after construction affects the direction-specific steps in the order,
        /// order item, file and transaction routines, but not the lists and counts the constructor
        /// already loaded.
        /// </summary>
        public bool IS_LOCAL
        {
            get { return isLocal; }
            set { isLocal = value; }
        }

        /// <summary>
        /// Holds the description of the file most recently started by syncOrderItemFiles, or what a
        /// caller assigned.
        /// </summary>
        public string ITEM_DESCRIPTION
        {
            get { return itemDescription; }
            set { itemDescription = value; }
        }
    }
}
