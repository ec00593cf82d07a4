/*
 * Copies the current year's database rows into the next year's database during year-end
 * conclusion, then sets up the new year's record there. Execute walks a fixed table list. For each
 * table, CopyData checks the destination table and the per-table transfer entries in the event
 * log, then copies, wipes and re-copies, or skips, so a rerun after a failure resumes without
 * duplicating rows. GetConditions and ConstructCondition build a SQL filter for each table,
 * nesting each parent table's filter as a subquery so that child rows follow only the parents that
 * are kept. A cache marker written at the very end disables the step through IsEnabled.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Linq;
using System.Collections.Generic;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace WelsaNex.Business.Accounting.ConclusionSteps
{
    /// <summary>
    /// Holds the source year, the target database name and connection, and one event-log object and
    /// one bulk-copy helper that are shared by every table processed in an Execute call.
    /// </summary>
    public class TransferDataStep : EndOfYearStepBase
    {
        /// <summary>
        /// Number of months added to the database server's current time to form the expiry stored
        /// for a temporary conclusion.
        /// </summary>
        const int MaxTempConclusionStateMonths = 2;
        readonly bool isTemporary;
        readonly accYearClass accYear;
        /// <summary>
        /// Used as the RelatedDB value of the new year and as the source of its display name; the
        /// text after the first underscore becomes the year label, so the name must contain an
        /// underscore.
        /// </summary>
        readonly string? nextDbName;
        readonly DateTime nextYearOpeningDate;
        readonly string? newDbConnectionString;

        /// <summary>
        /// One event-log object is reused for every table; RowsTransferredIncompletely reads its ID
        /// right after a select, so that value only holds until the next call on this object.
        /// </summary>
        readonly eventLogClass elc = new();
        readonly BELNOREL.ChapyarBT.BulkCopyHelper bulkCopyHelper = new();
        /// <summary>
        /// Opened on the new database's connection, so its updates and counts act on the copied
        /// accYear table, not the source one.
        /// </summary>
        readonly accYearClass accYearNew;

        public TransferDataStep(bool isTemporary, BELNOREL.ChapyarBT.BUS.accYearClass accYear,
            string nextDbName, DateTime nextYearOpeningDate, string newDbConnectionString) :
            base(isTemporary)
        {
            this.accYear = accYear;
            this.nextDbName = nextDbName;
            this.nextYearOpeningDate = nextYearOpeningDate;
            this.newDbConnectionString = newDbConnectionString;
            this.accYearNew = new accYearClass(newDbConnectionString);
            this.isTemporary = isTemporary;
        }

        public override string? Description
        {
            get { return "آماده سازی سال مالی جدید"; }
        }

        /// <summary>
        /// Returns false once the ConclusionDataTransferredAt cache entry exists. Execute writes
        /// that entry only after every table is copied and the year rows are set, so a run that
        /// throws stays enabled and can be retried.
        /// </summary>
        public override bool IsEnabled()
        {
            CacheVO cache;
            if (CacheBus.GetInstance().TryGetLatestCache("ConclusionDataTransferredAt",out cache))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs in this order: optional expiry marker, per-table copy, year flags in the new
        /// database, then the completion marker. A failure on any table is rethrown with the table
        /// name in the message and the original exception as inner, which stops the run before the
        /// year rows or the completion marker are written.
        /// </summary>
        public override ActionResult Execute(IConclusionMediator mediator)
        {
            // For a temporary conclusion, stores its expiry as database server time plus
            // MaxTempConclusionStateMonths, in the sortable "s" pattern, tied to the source year's
            // ID. It is written before any table is copied.
            if (this.isTemporary)
            {
                CacheBus.GetInstance().UpsertCache(new()
                {
                    KeyColumn = "TempConclusionExpireDate",
                    ValueColumn = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime().AddMonths(MaxTempConclusionStateMonths).ToString("s"),
                    RefType = (int)refTypeEnum.accYear,
                    RefID = accYear.ID
                });
            }
            // Tables are copied in list order. Each GetConditions filter is also evaluated against
            // the destination when copied rows are counted, so a child table's count there depends
            // on which parent rows are already present.
            List<refTypeEnum> tables = GetTables();
            decimal progressStep = 10 / (decimal)tables.Count;
            foreach (var item in tables)
            {
                try
                {
                    CopyData(item);
                }
                catch (Exception ex)
                {
                    throw new Exception("Error occured in the: " + item.ToString(), ex);
                }
            }

            // accYear is in the copied list with no filter, so the source year's row now exists in
            // the new database; here it is marked as neither concluding nor the current database.
            accYearNew.updateColumn(accYear.ID, accYearEnum.beingConclude.ToString(), false);
            accYearNew.updateColumn(accYear.ID, accYearEnum.IsThisDB.ToString(), false);
            // Counts year rows in the new database that are still flagged as current. If a run
            // stops after the insert below but before the completion marker, the next run finds
            // that row and skips the insert instead of creating a second year.
            int count = accYearNew.SelectCount(refTypeEnum.accYear, "*", new()
            {
                accYearEnum.IsThisDB + " = 1"
            });
            if (count == 0)
            {
                // The name is a fixed prefix plus the second '_'-separated segment of nextDbName;
                // for example "Db_Y2" gives the label "Y2". A name with no underscore makes the
                // index throw. The year runs from nextYearOpeningDate to the same day one year
                // later.
                int newId = accYearNew.InsertAccYearAutomatically("سال مالی " + nextDbName!.Split('_')[1],
                    nextYearOpeningDate, nextYearOpeningDate.AddYears(1), false);
                // The inserted year is then set by column as the current database's year, not
                // temporary, linked to nextDbName and flagged as concluding.
                accYearNew.updateColumn(newId, accYearEnum.IsThisDB.ToString(), true);
                accYearNew.updateColumn(newId, accYearEnum.ConclusionIsTemporary.ToString(), false);
                accYearNew.updateColumn(newId, accYearEnum.RelatedDB.ToString(), nextDbName!);
                accYearNew.updateColumn(newId, accYearEnum.beingConclude.ToString(), true);
            }

            // Completion marker read by IsEnabled. Its value is local machine time in the default
            // culture-dependent format, unlike the server time used for the expiry above.
            CacheBus.GetInstance().UpsertCache(new()
            {
                KeyColumn = "ConclusionDataTransferredAt",
                ValueColumn = DateTime.Now.ToString(),
                RefType = (int)refTypeEnum.accYear,
                RefID = accYear.ID
            });
            return new ActionResult(true);
        }

        /// <summary>
        /// Fixed set of source tables to copy. Parents that some filters depend on, such as Kala,
        /// order, orderItem, person and cheques, appear before the tables whose conditions
        /// reference them.
        /// </summary>
        static List<refTypeEnum> GetTables()
        {
            List<refTypeEnum> tables = new List<refTypeEnum>() {
                refTypeEnum.accessGroup,
                refTypeEnum.accessGroupProcess,
                refTypeEnum.accessGroupSubItems,
                refTypeEnum.accYear,
                refTypeEnum.bank,
                refTypeEnum.cash,
                refTypeEnum.company,
                refTypeEnum.certificate,
                refTypeEnum.bankAccount,
                refTypeEnum.contact,
                refTypeEnum.cheques,
                refTypeEnum.chequeBand,
                refTypeEnum.chequeBook,
                refTypeEnum.controls,
                refTypeEnum.chequeLogs,
                refTypeEnum.currency,
                refTypeEnum.customField,
                refTypeEnum.customFieldItem,
                refTypeEnum.defaultKalaSize,
                refTypeEnum.emailTemplate,
                refTypeEnum.eventLog,
                refTypeEnum.userDevice,
                refTypeEnum.order,
                refTypeEnum.fileCenter,
                refTypeEnum.gateway,
                refTypeEnum.gatewayMessage,
                refTypeEnum.gridColumnSetting,
                refTypeEnum.gridViewSetting,
                refTypeEnum.groups,
                refTypeEnum.jasperReport,
                refTypeEnum.kalaCategory,
                refTypeEnum.kalaGroup,
                refTypeEnum.kalaSize,
                refTypeEnum.kalaUnit,
                refTypeEnum.Kala,
                refTypeEnum.kalaRequestRelation,
                refTypeEnum.kalaWeight,
                refTypeEnum.kala_store,
                refTypeEnum.kalaCombination,
                refTypeEnum.knowledgeUser,
                refTypeEnum.markazHazine,
                refTypeEnum.materialParts,
                refTypeEnum.noeEjareha,
                refTypeEnum.noeForoosh,
                refTypeEnum.noeSakht,
                refTypeEnum.objectProperty,
                refTypeEnum.factor,
                refTypeEnum.orderItemDesign,
                refTypeEnum.orderItemFiles,
                refTypeEnum.orderItemProperties,
                refTypeEnum.orderItemsLithographyNew,
                refTypeEnum.orderItemsLithographyZink,
                refTypeEnum.orderItemsOffsetExtraColor,
                refTypeEnum.orderItemsOffsetParameter,
                refTypeEnum.orderItem,
                refTypeEnum.orderItemService,
                refTypeEnum.orderItemServices,
                refTypeEnum.noeVaght,
                refTypeEnum.orderItemMasterRelation,
                refTypeEnum.orderKeyword,
                refTypeEnum.OrderLog,
                refTypeEnum.paper,
                refTypeEnum.paperBr,
                refTypeEnum.paperVahed,
                refTypeEnum.paperVahedRelation,
                refTypeEnum.paperSize,
                refTypeEnum.person,
                refTypeEnum.personEmails,
                refTypeEnum.personGroups,
                refTypeEnum.personMobiles,
                refTypeEnum.notes,
                refTypeEnum.priceGroup,
                refTypeEnum.printTemplates,
                refTypeEnum.processes,
                refTypeEnum.newMessage,
                refTypeEnum.rasteTable,
                refTypeEnum.reportKalaKharid,
                refTypeEnum.ledger,
                refTypeEnum.Sarfasl,
                refTypeEnum.defaultGridView,
                refTypeEnum.serialNumber,
                refTypeEnum.services,
                refTypeEnum.smsMessage,
                refTypeEnum.smsTemplate,
                refTypeEnum.store,
                refTypeEnum.tableProperty,
                refTypeEnum.telegramAccount,
                refTypeEnum.tag,
                refTypeEnum.task,
                refTypeEnum.telegramMessage,
                refTypeEnum.TelegramRequests,
                refTypeEnum.ticket,
                refTypeEnum.transfer,
                refTypeEnum.userFile,
                refTypeEnum.userFormConfig,
                refTypeEnum.userGridColumnAccess,
                refTypeEnum.user,
                refTypeEnum.userAccess,
                refTypeEnum.userLog,
                refTypeEnum.userSetting,
                refTypeEnum.versionInfo,
                refTypeEnum.userDeviceAccessRequests,
                refTypeEnum.workflow,
                refTypeEnum.storeRequests,
                refTypeEnum.storeRequestItems,
                refTypeEnum.safhehZarfiat,
                refTypeEnum.TafsilLoozems,
                refTypeEnum.TafsilLoozemDetail,
                refTypeEnum.kalaSanad,
                refTypeEnum.sanadItemKala,
                refTypeEnum.sanadItemKalaSerial,
                refTypeEnum.sanadItemOfoghi,
                refTypeEnum.store_FactorDetails,
                refTypeEnum.bankAccount_OrderRels,
                refTypeEnum.bankAccount_PersonRels,
                refTypeEnum.confirmedRequests,
                refTypeEnum.confirmedOrders,
                refTypeEnum.movableObject,
                refTypeEnum.movableObjectLog,
                refTypeEnum.orderBanner,
                refTypeEnum.OrderItemLithographyNewDetail,
                refTypeEnum.orderItemMovableObject,
                refTypeEnum.OrderItemPostFile,
                refTypeEnum.orderItemPrintTemplates,
                refTypeEnum.orderItemProductionCostSetting,
                refTypeEnum.orderItemSalesProcessPaymentSetting,
                refTypeEnum.orderItemZamaneSanjiAnalysis,
                refTypeEnum.OrderItemOffsetPlate,
                refTypeEnum.OrderItemLithographyNewFormeSetting,
                refTypeEnum.OrderItemDigitalParameter,
                refTypeEnum.OrderItemDigitalPlateSetting,
                refTypeEnum.OrderItemDigitalPlateSplit,
                refTypeEnum.OrderItemOffsetPlateSetting,
                refTypeEnum.OrderItemOffsetPlateSettingDetail,
                refTypeEnum.OrderItemOffsetPlateColour,
                refTypeEnum.OrderItemOffsetPlateSplit,
                refTypeEnum.OrderItemLithographyZinkFormeSetting,
                refTypeEnum.OrderItemLithographyZinkFormeSettingDetail,
                refTypeEnum.OrderItemLithographyZinkFormeColour,
                refTypeEnum.OrderItemLithographyZinkFormeSplit,
                refTypeEnum.OrderItemDigitalPlateColour,
                refTypeEnum.OrderItemScreenPrintingPlate,
                refTypeEnum.OrderItemScreenPrintingPlateColour,
                refTypeEnum.orderItem_OrderItemFile,
                refTypeEnum.missingPart,
                refTypeEnum.OrderItemScreenPrintingPlateSetting,
                refTypeEnum.OrderItemScreenPrintingPlateSettingDetail,
                refTypeEnum.OrderItemScreenPrintingPlateSplit,
                refTypeEnum.OrderItemDigitalPlateSettingDetail,
                refTypeEnum.OrderItemLithographyNewFormeSettingDetail,
                refTypeEnum.OrderItemLithographyNewFormeColour,
                refTypeEnum.OrderItemLithographyNewFormeSplit,
                refTypeEnum.OrderItemScreenPrintingParameter,
                refTypeEnum.OrderItemDigitalPlate,
                refTypeEnum.OrderItemLithographyZinkForme,
                refTypeEnum.OrderItemLithographyNewForme,
                refTypeEnum.versionHistory,
            };
            return tables;
        }

        /// <summary>
        /// Each table has three possible outcomes. It is copied when the destination table is empty
        /// and the event log holds no transfer entry for it. It is wiped and re-copied when the
        /// destination has fewer filtered rows than the source. Otherwise it is left as it is.
        /// Example: an earlier run copied 40 of 100 matching rows and then failed. The destination
        /// now has 40 rows, so the first test fails; 100 &gt; 40 then triggers the wipe, and all
        /// 100 rows are copied again.
        /// </summary>
        void CopyData(refTypeEnum table)
        {
            mainDataBase destDb = new(newDbConnectionString!);
            string condition = GetConditions(table);
            // This count has no filter, so any row in the destination table makes it non-zero. A
            // table whose source has no matching rows still gets an event-log entry on its first
            // copy. On later runs 0 > 0 is false, so the table is skipped.
            if (destDb.SelectCount(table, "*", null) == 0 && IsTableEmpty(table))
            {
                TransferData(table, condition, newDbConnectionString!);
                return;
            }else if (RowsTransferredIncompletely(table, condition, destDb,out int eventLogId))
            {
                // Deletes every row of the destination table before the filtered copy runs again.
                // The event-log entry found by RowsTransferredIncompletely is removed so that
                // TransferData can write a fresh one.
                destDb.RunNonQuery(String.Format("DELETE FROM {0};", table));
                elc.delete(eventLogId);
                TransferData(table, condition, newDbConnectionString!);
            }
        }

        /// <summary>
        /// Checks the event log, not the table itself. It returns true when this year has no
        /// transfer entry whose description column equals the table name, which is the text
        /// TransferData passes when it logs a copy.
        /// </summary>
        bool IsTableEmpty(refTypeEnum table)
        {
            var list =  elc.GetListRelToColumn(accYear.ID, refTypeEnum.accYear, eventTypeEnum.conclusion, subEventTypeEnum.transferData,
                     nameof(eventLogEnum.description), table.ToString(), "", "");
            return list.Count == 0;
        }

        /// <summary>
        /// Compares filtered row counts in the source and the destination. Only a shortfall in the
        /// destination counts as incomplete, so extra rows there return false. When rows are
        /// missing, it loads this year's data-transfer event-log record and returns that record's
        /// ID for deletion; otherwise the out value is -1.
        /// </summary>
        bool RowsTransferredIncompletely(refTypeEnum table, string condition, mainDataBase mdbDest, out int eventLogId)
        {
            // The source count uses the same filter that the copy used, so both counts cover the
            // same row set as far as the filter's subqueries allow.
            int sourceCount = mainDataBase.MainDBEmptyClass.SelectCount(table, "*", new List<string> { condition });
            int destCount = mdbDest.SelectCount(table, "*", new List<string> { condition });
            if (sourceCount > destCount)
            {
                try
                {
                    elc.openConnection();
                    // Looks up by year, conclusion event and transfer sub-event. The ID is read
                    // from elc right after this call fills it, and the finally block closes the
                    // connection even if the lookup throws.
                    elc.selectRelToColumn(accYear.ID, refTypeEnum.accYear, eventTypeEnum.conclusion, subEventTypeEnum.transferData);
                    eventLogId = elc.ID;
                    return true;
                }
                finally
                {
                    elc.closeConnection();
                }
            }
            eventLogId = -1;
            return false;
        }

        /// <summary>
        /// Bulk copies the filtered source rows into the destination, then records the transfer in
        /// the event log with the table name as its first argument. The entry is written only after
        /// the copy returns. An interrupted copy therefore leaves rows without an entry, and the
        /// next CopyData catches them by the row count, or by the empty-table test if nothing was
        /// copied.
        /// </summary>
        void TransferData(refTypeEnum table, string condition, string destConnectionString)
        {
            int count = bulkCopyHelper.CopyData(BELNOREL.ChapyarBT.dataBaseInfo.ConnectionString, destConnectionString, table.ToString(), condition);
            elc.insert(table.ToString(), accYear.ID, refTypeEnum.accYear, eventTypeEnum.conclusion, subEventTypeEnum.transferData);
            BELNOREL.GlobalLogHelper.AddLog(string.Format("Transferred {0} rows for table {1}", count, table));
        }

        /// <summary>
        /// Returns a bare SQL predicate, without WHERE, that limits which rows of tbName are
        /// copied; an empty string means all rows. Child tables call ConstructCondition on their
        /// parent, so the parent's own filter nests as a subquery. Example: orderItemDesign gives
        /// orderItemID in (select id from orderItem where orderID in (select id from order where
        /// 1=0 AND order.isTest=0)).
        /// </summary>
        string GetConditions(refTypeEnum tbName)
        {
            string condition = "";
            List<string>? items;
            // This is always true here, so every if and ternary below takes its filtering branch.
            bool WillRemoveTestItems = true;
            switch (tbName)
            {
                case refTypeEnum.Kala:
                    // Keeps only non-test products. kalaRequestRelation, defaultKalaSize,
                    // kala_store, kalaCombination, materialParts and priceGroup reuse this filter
                    // through ConstructCondition.
                    condition = WillRemoveTestItems ? tbName.ToString() + "." + kalaEnum.isTest + "=0" : "";
                    break;
                case refTypeEnum.kalaRequestRelation:
                    condition = $"{tbName}.kalaId in (select id from {refTypeEnum.Kala} {ConstructCondition(refTypeEnum.Kala)})";
                    break;
                case refTypeEnum.orderItemServices:
                    // orderItemService is the same reference type, so this case serves both; the
                    // service rows follow orderItem, which in turn follows order.
                    condition = $"{tbName}.orderItemID in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)})";
                    break;
                case refTypeEnum.services:
                    condition = WillRemoveTestItems ? tbName.ToString() + "." + serviceEnum.isTest + "=0" : "";
                    break;
                //banks
                case refTypeEnum.chequeBand:
                    condition = WillRemoveTestItems ? chequeBandEnum.isTest + "=0" : "";
                    break;
                // No filter, so every cheque book row is copied.
                case refTypeEnum.chequeBook:
                    break;
                case refTypeEnum.cheques:
                    items = new();
                    // Keeps cheques whose status is in this fixed list and that are not test rows,
                    // joined with AND; chequeLogs then follows only these cheques.
                    items.Add($"({tbName}.{ChequeEnum.chequeStatusID} in (1, 0, 3, 5, 8, 9, 10, 4))");
                    if (WillRemoveTestItems)
                        items.Add(tbName.ToString() + "." + ChequeEnum.isTest + "=0");
                    condition = String.Join(" AND ", items);
                    break;
                case refTypeEnum.chequeLogs:
                    // Log rows follow only the cheques that pass the cheques filter, including its
                    // status list.
                    condition = chequeLogsEnum.chequeID + $" in (select {refTypeEnum.cheques}.id from {refTypeEnum.cheques} {ConstructCondition(refTypeEnum.cheques)})";
                    break;
                //access
                case refTypeEnum.accessGroup:
                    // Only manager access groups are carried over. accessGroupProcess,
                    // accessGroupSubItems and userGridColumnAccess keep only rows that point at
                    // those groups.
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + accessGroupEnum.isManager + "=1";
                    break;
                // A row is kept only if both its access group and its process pass their own
                // filters.
                case refTypeEnum.accessGroupProcess:
                    if (WillRemoveTestItems)
                        condition = tbName + "." + accessGroupProcessEnum.accessGroupID + " in (select " + accessGroupEnum.id + " from " + refTypeEnum.accessGroup + " " + ConstructCondition(refTypeEnum.accessGroup) + ") AND " + 
                    tbName.ToString() + "." + accessGroupProcessEnum.processID + " in (select id from " + refTypeEnum.processes + " " + ConstructCondition(refTypeEnum.processes) + ")";
                    break;
                case refTypeEnum.processes:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + processesEnum.isTest + "=0";
                    break;
                case refTypeEnum.accessGroupSubItems:
                    if (WillRemoveTestItems)
                        condition = tbName + "." + accessGroupSubItemsEnum.accessGroupID + " in (select " + accessGroupEnum.id + " from " + refTypeEnum.accessGroup + " " + ConstructCondition(refTypeEnum.accessGroup) + ")";
                    break;
                //banks
                case refTypeEnum.cash:
                    if (WillRemoveTestItems)
                        condition = cashEnum.isDelete + "=0";
                    break;
                case refTypeEnum.company:
                    if (WillRemoveTestItems)
                        condition = companyEnum.isDelete + "=0";
                    break;
                case refTypeEnum.bankAccount:
                    if (WillRemoveTestItems)
                        condition = bankAccountEnum.isDelete + "=0";
                    break;
                //kala
                case refTypeEnum.defaultKalaSize:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + BELNOREL.ChapyarBT.BUS.defaultKalaSizeEnum.kalaID + " in (select id from " + refTypeEnum.Kala + " " + ConstructCondition(refTypeEnum.Kala) + ")";
                    break;
                //logs
                case refTypeEnum.eventLog:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + ".isDelete=0";
                    break;
                //user
                case refTypeEnum.user:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + usersEnum.isDelete + "=0";
                    break;
                // The device ID must appear in the filtered eventLog table and the user ID in the
                // filtered user table.
                case refTypeEnum.userDevice:
                    if (WillRemoveTestItems)
                        condition = tbName + "." + userDeviceEnum.deviceID + " in (select id from " + refTypeEnum.eventLog + " " + ConstructCondition(refTypeEnum.eventLog) + ") AND " + 
                    tbName + "." + userDeviceEnum.userID + " in (select id from " + refTypeEnum.user + " " + ConstructCondition(refTypeEnum.user) + ")";
                    break;
                //order
                case refTypeEnum.order:
                    // The leading 1=0 makes the predicate false for every row, so no order rows
                    // are selected. orderItem nests this filter, and every order-item table and
                    // orderItemServices nest orderItem's filter. orderKeyword,
                    // orderItemMasterRelation and OrderLog nest it too, so none of them select
                    // rows either.
                    items = new();
                    items.Add("1=0");
                    //testitems
                    if (WillRemoveTestItems)
                        items.Add(" " + tbName.ToString() + "." + orderEnum.isTest + "=0 ");
                    condition = String.Join(" AND ",items);
                    break;
                case refTypeEnum.groups:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + groupsEnum.isDelete + "=0";
                    break;
                //store
                case refTypeEnum.store:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + storeEnum.isDelete + "=0";
                    break;
                case refTypeEnum.kala_store:
                    // A store row for a product is kept only when both the product and the store
                    // pass their own filters.
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + kala_storeEnum.kalaID + " in (select id from " + refTypeEnum.Kala + " " + ConstructCondition(refTypeEnum.Kala) + ") AND " + 
                    tbName.ToString() + "." + kala_storeEnum.storeID + " in (select id from " + refTypeEnum.store + " " + ConstructCondition(refTypeEnum.store) + ")";
                    break;
                case refTypeEnum.kalaCombination:
                    if (WillRemoveTestItems) condition = tbName.ToString() + "." + kalaCombinationEnum.mainKalaID + " in (select id from " + refTypeEnum.Kala + " " + ConstructCondition(refTypeEnum.Kala) + ")";
                    break;
                //tafsil
                case refTypeEnum.markazHazine:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + markaz_hazineEnum.isDelete + "=0";
                    break;
                case refTypeEnum.materialParts:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + materialPartsEnum.kalaID + " in (select id from " + refTypeEnum.Kala + " " + 
                    ConstructCondition(refTypeEnum.Kala) + ")";
                    break;
                //tafsils
                case refTypeEnum.objectProperty:
                    if (WillRemoveTestItems)
                        condition = tbName + "." + objectPropertyEnum.isDelete + "=0";
                    break;
                //orderItems
                case refTypeEnum.orderItem:
                    // Order items follow their order's filter.
                    condition = $"{tbName}.{orderItemsEnum.orderID} in (select id from {refTypeEnum.order} {ConstructCondition(refTypeEnum.order)})";
                    break;
                case refTypeEnum.orderItemDesign:
                    condition = $"{tbName}.{orderItemDesignEnum.orderItemID} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemFiles:
                    condition = $"{tbName}.{orderItemFilesEnum.orderItemID} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemProperties:
                    condition = $"{tbName}.orderItemID in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemsLithographyNew:
                    condition = $"{tbName}.{OrderItemLithographyNewEnum.orderItemId} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemsLithographyZink:
                    condition = $"{tbName}.{OrderItemLithographyZinkEnum.orderItemID} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemsOffsetExtraColor:
                    condition = $"{tbName}.{orderItemOffsetExtraColorEnum.orderItemID} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemsOffsetParameter:
                    condition = $"{tbName}.{OrderItemOffsetParameterEnum.orderItemID} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )";
                    break;
                case refTypeEnum.orderItemMasterRelation:
                    // refType 9 rows are matched against the filtered orderItem IDs and refType 0
                    // rows against the filtered order IDs; rows with any other refType are
                    // excluded. String.Format gets no arguments, so the text passes through
                    // unchanged as long as it contains no braces.
                    condition = String.Format(
                        $"({tbName}.{nameof(orderItemServicesEnum.refType)}=9 AND {tbName}.{nameof(orderItemServicesEnum.refID)} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )) OR " +
                            $"({tbName}.{nameof(orderItemServicesEnum.refType)}=0 AND {tbName}.{nameof(orderItemServicesEnum.refID)} in (select id from {refTypeEnum.order} {ConstructCondition(refTypeEnum.order)} ))");
                    break;
                case refTypeEnum.orderKeyword:
                    condition = $"{tbName}.{orderKeyWordEnum.orderID} in (select id from {refTypeEnum.order} {ConstructCondition(refTypeEnum.order)} )";
                    break;
                case refTypeEnum.OrderLog:
                    // Uses the same refType 9 and refType 0 split as orderItemMasterRelation, on
                    // the order log's own columns.
                    condition = String.Format(
                            $"({tbName}.{nameof(orderLogEnum.refType)}=9 AND {tbName}.{nameof(orderLogEnum.refID)} in (select id from {refTypeEnum.orderItem} {ConstructCondition(refTypeEnum.orderItem)} )) OR " +
                            $"({tbName}.{nameof(orderLogEnum.refType)}=0 AND {tbName}.{nameof(orderLogEnum.refID)} in (select id from {refTypeEnum.order} {ConstructCondition(refTypeEnum.order)} ))");
                    break;
                //paper
                case refTypeEnum.paper:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + paperEnum.isTest + "=0";
                    break;
                case refTypeEnum.paperVahed:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + paperVahedEnum.paperID + " in (select id from " + refTypeEnum.paper + " " + ConstructCondition(refTypeEnum.paper) + ")";
                    break;
                case refTypeEnum.paperVahedRelation:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + paperVahedRelationEnum.paperID + " in (select id from " + refTypeEnum.paper + " " + ConstructCondition(refTypeEnum.paper) + ")";
                    break;
                //person
                case refTypeEnum.person:
                    // Keeps non-deleted persons; personEmails, personMobiles and personGroups
                    // follow this filter.
                    condition = WillRemoveTestItems ? tbName.ToString() + "." + personEnum.isDelete + "=0" : "";

                    break;
                case refTypeEnum.personEmails:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + personEmailsEnum.personID + " in (select id from " + refTypeEnum.person + " " + ConstructCondition(refTypeEnum.person) + ")";
                    break;
                case refTypeEnum.personMobiles:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + PersonSMSMobilesEnum.personId + " in (select id from " + refTypeEnum.person + " " + ConstructCondition(refTypeEnum.person) + ")";
                    break;
                case refTypeEnum.personGroups:
                    if (WillRemoveTestItems)
                        condition = tbName.ToString() + "." + personGroupsEnum.personID + " in (select id from " + refTypeEnum.person + " " + ConstructCondition(refTypeEnum.person) + ") AND " + 
                    tbName.ToString() + "." + personGroupsEnum.groupID + " in (select id from " + refTypeEnum.groups + " " + ConstructCondition(refTypeEnum.groups) + ")";
                    break;
                case refTypeEnum.priceGroup:
                    // In this interpolated string, {1} and {2} are constant expressions, so the
                    // SQL reads kindOrService=1 and kindOrService=2. Kind 1 rows must point at a
                    // kept Kala and kind 2 rows at a kept service, and in both cases the price
                    // group must be a kept group.
                    if (WillRemoveTestItems)
                        condition = String.Format($"{tbName}.{priceGroupEnum.priceGroupID} in (select id from {refTypeEnum.groups} {ConstructCondition(refTypeEnum.groups)}) AND " +
                        $" (" +
                        $"({tbName}.{nameof(priceGroupEnum.kindOrService)}={1} AND " +
                        $"{tbName}.{nameof(priceGroupEnum.refID)} in (select id from {refTypeEnum.Kala} {ConstructCondition(refTypeEnum.Kala)} ))" +
                        $" OR " +
                        $"({tbName}.{nameof(priceGroupEnum.kindOrService)}={2} AND " +
                        $"{tbName}.{nameof(priceGroupEnum.refID)} in (select id from {refTypeEnum.services} {ConstructCondition(refTypeEnum.services)} ))" +
                        $")");
                    break;
                //print templates
                case refTypeEnum.printTemplates:
                    if (WillRemoveTestItems) condition = tbName + "." + printTemplatesEnum.isTest + "=0";
                    break;

                case refTypeEnum.rasteTable:
                             { if (WillRemoveTestItems) condition = tbName + "." + rasteTableEnum.isDelete + "=0"; }
                    break;

                case refTypeEnum.Sarfasl:
                    if (WillRemoveTestItems) condition = tbName.ToString() + "." + sarfaslEnum.deleted + "=0";
                    break;
                case refTypeEnum.smsMessage:
                    // Only messages whose status is among the states returned by
                    // smsMessageClass.GetReadyToSendStates, placed directly into the IN list, are
                    // copied.
                    condition = tbName + "." + smsMessageEnum.status + " in (" + BELNOREL.ChapyarBT.BUS.smsMessageClass.GetReadyToSendStates() + ")";
                    break;
                case refTypeEnum.tableProperty:
                    if (WillRemoveTestItems) condition = tbName + "." + tablePropertyEnum.propertyID + " in (select id from " + refTypeEnum.objectProperty + " " + ConstructCondition(refTypeEnum.objectProperty) + ")";
                    break;
                case refTypeEnum.TableRefIDProperty:
                    if (WillRemoveTestItems) condition = tbName + "." + tableRefIDPropertyEnum.propertyID + " in (select id from " + refTypeEnum.objectProperty + " " + ConstructCondition(refTypeEnum.objectProperty) + ")";
                    break;
                case refTypeEnum.TelegramRequests:
                    // Follows the same pattern as smsMessage, with the states taken from
                    // TelegramRequestsClass.
                    condition = tbName + "." + TelegramRequestsEnum.telegramRequestStatus + " in (" +  BELNOREL.ChapyarBT.BUS.TelegramRequestsClass.GetReadyToSendStates() + ")";
                    break;

                case refTypeEnum.userFile:
                    if (WillRemoveTestItems) condition = tbName + ".userID in (select id from " + refTypeEnum.user + " " + ConstructCondition(refTypeEnum.user) + ")";
                    break;
                case refTypeEnum.userFormConfig:
                    if (WillRemoveTestItems) condition = tbName + "." + userFormConfigEnum.userID + " in (select id from " + refTypeEnum.user + " " + ConstructCondition(refTypeEnum.user) + ")";
                    break;
                case refTypeEnum.userGridColumnAccess:
                    if (WillRemoveTestItems) condition = tbName + "." + userGridColumnAccessEnum.accessGroupID + " in (select id from " + refTypeEnum.accessGroup  + " " + ConstructCondition(refTypeEnum.accessGroup) + ")";
                    break;
                case refTypeEnum.versionHistory:
                    // Keeps the BelnorelRegistry rows, plus only the TempConclusionExpireDate row
                    // for the source year, which is the key Execute writes for a temporary
                    // conclusion.
                    condition = "keyColumn = 'BelnorelRegistry' ";
                    condition += string.Format("OR (keyColumn = '{0}' AND refID = {1})", "TempConclusionExpireDate", accYear.ID);
                    break;
                // Tables with no case here, such as accYear, bank, contact and factor, are copied
                // in full.
                default:
                    break;
            }
            return condition;
        }

        /// <summary>
        /// Wraps a table's filter for use after FROM in a subquery. A non-empty filter gets a
        /// leading " where " and an empty one gives nothing, so "select id from X" stays valid
        /// either way. It recurses through GetConditions, so the depth of nesting follows the chain
        /// of parent references.
        /// </summary>
        string ConstructCondition(refTypeEnum refType)
        {
            string condition = GetConditions(refType);
            return condition != "" ? " where " + condition : "";
        }
    }
}
