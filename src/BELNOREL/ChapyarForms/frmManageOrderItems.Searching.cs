/*
 * Runs the form's search and load path for the order-item grid and the optional orders grid, then
 * saves its layout when the form closes. Search resets state and calls LoadNext. fillOrderItems
 * reads every filter from ucFilterBar and pairs most values with an nc_ flag. It then runs either
 * the item query through FillOrGetOrderItems or the orders query through GetOrdersAsync, which
 * runs the query on a worker thread and binds the result on the UI thread. After items are
 * imported, FilterRowsBySpool, ApplyOrderItemRollBadges and UpdateFlags post-process
 * orderDataSet.manageOrderItems, the table the grid binds to. SearchInProgress is checked by
 * ValidateSearchInprogress before work starts.
 */
using WelsaNex.Business.BusinessObject;
using WelsaNex.UserControls;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.OrderItems;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.Tools.ThreadTools;
using FarsiLibrary.Win.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using toolsSpace;

namespace BELNOREL.ChapyarForms;

public partial class frmManageOrderItems : RelatedUserControls.MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
{
    private void btnPreviousPhase_Click( object sender, EventArgs e )
    {
        // Passes the Pred operation with the ID of the item selected in the grid. The two -1
        // arguments are passed exactly as they stand.
        CallUpdateFlowProcesForManageOrderItem( -1, -1, GotoFlowProcessTypeOperation.Pred, GetSelectedOrderItemIDFromGrid() );
    }

    private void btnDoneOrInProgressItems_Click( object sender, EventArgs e )
    {
        // This query is deferred, so the grid's SelectedRows are enumerated again for each
        // manageOrderItems row that the Where below tests.
        var itemIDs = dgvOrderItems.SelectedRows.Select( t => Convert.ToInt32( t.Cells[ "orderItemID" ].Value ) );
        // The matching rows are copied into a list now, so the callbacks below work on the rows
        // that were selected when the button was clicked.
        var selectedItems = new List<orderDataSet.manageOrderItemsRow>();
        selectedItems.AddRange( orderDataSet.manageOrderItems.Where( it => itemIDs.Contains( it.orderItemID ) ) );
        // A second list over the same DataRow objects is what the callbacks capture. The rows are
        // shared between the two lists; only the list is new.
        var processableItems = new List<orderDataSet.manageOrderItemsRow>( selectedItems );
        try
        {
            // The button's Tag picks the direction. "done" marks the selected items as finished;
            // any other tag runs the correction path, which reverses that.
            if (btnDoneOrCorrection.Tag.ToString() == "done")
            {
                // تغییر وضعیت تهیه شده به در انتظار تحویل
                if (AuthorizationHelper.CheckAccess( ChapyarBT.BUS.programPartsEnum.ghalam, ChapyarBT.BUS.accessTypeEnum.forDone ) == false ||
                    AuthorizationHelper.CheckAccess( ChapyarBT.BUS.programPartsEnum.ghalam, ChapyarBT.BUS.accessTypeEnum.forSabtSales, mainDataBase.GlobalUserID ) == false)
                {
                    // Both access checks must pass: forDone in general, and forSabtSales for the
                    // current global user. If either fails, the method leaves without any prompt.
                    return;
                }
                // The work only starts when the user answers Yes.
                if (tools.showMessageBox( "سوال", "آیا به اتمام رسیده‌اند؟", false  ) == DialogResult.Yes)
                {
                    // DoneOrReturnOrders gets the delivery action for the captured rows plus a
                    // second action that searches again through SearchOrderInSequence(1).
                    DoneOrReturnOrders( () => btn_delivery_orderItem_Click( processableItems ), () => SearchOrderInSequence( 1 ) );
                }
            }
            else
            {
                // The correction path needs no access check here, only the user's Yes.
                if (tools.showMessageBox( "سوال", "آیا مایل به اصلاح اتمام هستید؟", false ) == DialogResult.Yes)
                {
                    DoneOrReturnOrders( () => btn_back_delivery_orderItem_Click( processableItems ), () => SearchOrderInSequence( 1 ) );
                }
            }
        }
        catch (Exception ex)
        {
            // Any exception is logged and not rethrown, so the click handler never throws.
            ErrorManager.writeError( ex );
        }
    }

    private void btnSearch_Click( object sender, OrderItemSearchEventArgs e )
    {
        Search();
    }
    /// <summary>
    /// Starts a new search. If a search is already running it is skipped; otherwise captions are
    /// refreshed, the wait bar is shown and jump is reset to 0 before LoadNext runs.
    /// formLoadFirstTime only adds performance log lines and is passed on to LoadNext.
    /// </summary>
    private void Search( bool formLoadFirstTime = false )
    {
        // ValidateSearchInprogress returning false stops a second search from starting over one
        // that is still running.
        if (ValidateSearchInprogress() == false)
            return;
        ApplyLoadNumberButtonCaptions();
        if (formLoadFirstTime)
            PerfLog("Search: first-load search started.");
        ShowMainGridWaiting( true );
        jump = 0;
        LoadNext(formLoadFirstTime);
    }

    /// <summary>
    /// Narrows the loaded rows to those carrying at least one spool when an item
    /// search is typed in the item search box. Works off orderDataSet.manageOrderItems,
    /// the same table the grid binds to. No-op when the roll module is off or the box is blank.
    /// </summary>
    private void FilterRowsBySpool()
    {
        // When the roll module is inactive, nothing is filtered and every loaded row stays.
        if (!RollMoveCoordinator.ModuleIsActive())
            return;

        // A missing filter bar counts as an empty search box, so no rows are removed.
        string searchText = ucFilterBar == null ? "" : ucFilterBar.SpoolSearchText;
        if (string.IsNullOrWhiteSpace( searchText ))
            return;
        // Without an orderItemID column nothing can be matched, so the table is left untouched
        // rather than emptied.
        if (!orderDataSet.manageOrderItems.Columns.Contains( "orderItemID" ))
            return;

        // The store returns the IDs of the order items that match the typed text. Every row whose
        // ID is not in this set is deleted.
        HashSet<int> matchingIds = new RollKalaStore().FindOrderItemIds( searchText );

        // The loop runs backwards so that deleting a row cannot shift the index of a row that has
        // not been checked yet.
        for (int i = orderDataSet.manageOrderItems.Rows.Count - 1; i >= 0; i--)
        {
            object idValue = orderDataSet.manageOrderItems.Rows[ i ]["orderItemID"];
            int orderItemId;
            // Null, DBNull and non-numeric IDs all count as non-matching and are deleted. For
            // example, an ID of 17 is kept only if the store returned 17.
            bool match = idValue != null && idValue != DBNull.Value
                && int.TryParse( idValue.ToString(), out orderItemId )
                && matchingIds.Contains( orderItemId );
            if (!match)
                orderDataSet.manageOrderItems.Rows[ i ].Delete();
        }
        // AcceptChanges commits the deletions, so rows marked Deleted leave the table before the
        // grid and later passes read it.
        orderDataSet.manageOrderItems.AcceptChanges();
    }

    /// <summary>
    /// Hides the 'rollBadge' column when the roll module is off.
    /// </summary>
    private void HideRollGridColumn()
    {
        // Nothing happens if the grid has not been created.
        if (dgvOrderItems == null)
            return;
        // Every column is checked by name, so each column named rollBadge is hidden.
        foreach (GridViewDataColumn col in dgvOrderItems.Columns)
        {
            if (col.Name == "rollBadge")
                col.IsVisible = false;
        }
    }

    /// <summary>
    /// Finds which order items have spools and records their display titles, then
    /// hands the covered IDs to the roll column's painter each time the grid (re)binds.
    /// When the roll module is off the column is hidden.
    /// </summary>
    private void ApplyOrderItemRollBadges()
    {
        // With the module off, the badge column is hidden and no store queries run.
        if (!RollMoveCoordinator.ModuleIsActive())
        {
            HideRollGridColumn();
            return;
        }

        // kalaIds keeps each distinct kalaID once, in first-seen order; seenKalaIds is used only
        // for that de-duplication. orderItemIds is not de-duplicated.
        List<int> kalaIds = new List<int>();
        HashSet<int> seenKalaIds = new HashSet<int>();
        List<int> orderItemIds = new List<int>();
        // knownCovered collects the order items that have spool data, first from the row columns
        // and then from the store.
        HashSet<int> knownCovered = new HashSet<int>();

        DataTable dt = orderDataSet.manageOrderItems;
        // hasSpoolSummary is true only when both rollSpool and rollCardAmount exist. It tells the
        // store query whether the table already carries this summary.
        bool hasSpoolSummary = false;
        if (dt != null)
        {
            bool hasKalaId = dt.Columns.Contains( "kalaID" );
            bool hasOrderItemId = dt.Columns.Contains( "orderItemID" );
            bool hasSpool = dt.Columns.Contains( "rollSpool" );
            bool hasAmount = dt.Columns.Contains( "rollCardAmount" );
            hasSpoolSummary = hasSpool && hasAmount;

            foreach (DataRow row in dt.Rows)
            {
                // Rows marked Deleted are skipped, since their values can no longer be read
                // through the default row version.
                if (row.RowState == DataRowState.Deleted)
                    continue;

                if (hasKalaId)
                {
                    object kId = row["kalaID"];
                    int kVal;
                    // Only positive, parseable kalaID values are taken, and only the first time
                    // each one is seen. For example, rows with 5, 5, 0 and DBNull give kalaIds =
                    // [5].
                    if (kId != null && kId != DBNull.Value
                        && int.TryParse( Convert.ToString( kId ), out kVal ) && kVal > 0
                        && seenKalaIds.Add( kVal ))
                        kalaIds.Add( kVal );
                }

                if (!hasOrderItemId)
                    continue;
                int itemId;
                // Rows without a positive numeric orderItemID are left out of both the query list
                // and knownCovered.
                if (!int.TryParse( Convert.ToString( row["orderItemID"] ), out itemId ) || itemId <= 0)
                    continue;
                orderItemIds.Add( itemId );

                // The command already carried the spool, so the row knows it without a query.
                if (RowHasParentSpool( row, hasSpool, hasAmount ))
                    knownCovered.Add( itemId );
            }
        }

        Dictionary<int, string> spoolTitles = new Dictionary<int, string>();
        try
        {
            // Two independent reads, each batched on its own key. A failure is logged
            // and clears both results.
            if (kalaIds.Count > 0 || orderItemIds.Count > 0)
            {
                RollKalaStore store = new RollKalaStore();

                if (kalaIds.Count > 0)
                {
                    // Spool titles are fetched in one batch for all distinct kalaIDs. Any title
                    // that ResolveSpoolTitle replaces is swapped for the store's default title.
                    spoolTitles = store.SpoolTitles( kalaIds );
                    string fallback = store.GetDefaultSpoolTitle();
                    // The keys are copied into a list first, so values can be reassigned inside
                    // the loop without enumerating the dictionary while it changes.
                    List<int> kalaKeys = new List<int>( spoolTitles.Keys );
                    foreach (int kalaId in kalaKeys)
                        spoolTitles[ kalaId ] = RollKalaSnapshot.ResolveSpoolTitle( spoolTitles[ kalaId ], fallback );
                }

                if (orderItemIds.Count > 0)
                {
                    // The IDs the store reports are added to those already found from the row
                    // columns, so the result is the union of both sources.
                    foreach (int coveredId in store.OrderItemIdsWithSpoolData( orderItemIds, hasSpoolSummary ))
                        knownCovered.Add( coveredId );
                }
            }
        }
        catch (Exception ex)
        {
            // After a failure the badge column is still configured below, only with empty sets, so
            // no badges or titles are shown.
            ErrorManager.writeError( ex, false );
            knownCovered = new HashSet<int>();
            spoolTitles = new Dictionary<int, string>();
        }

        // This text decides whether per-row amounts are fetched, and is also handed to the badge
        // painter.
        string spoolSearchText = ucFilterBar == null ? "" : ucFilterBar.SpoolSearchText;

        // Per-row matching amounts, keyed by orderItemID. Fetched only while an item
        // search is typed; on any failure the map stays empty.
        Dictionary<int, decimal> spoolAmounts = new Dictionary<int, decimal>();
        // Amounts are fetched only while search text is present and there are items to ask about.
        // A failure is logged and leaves the map empty.
        if (!string.IsNullOrWhiteSpace( spoolSearchText ) && orderItemIds.Count > 0)
        {
            try { spoolAmounts = new RollKalaStore().SpoolAmounts( spoolSearchText, orderItemIds ); }
            catch (Exception ex) { ErrorManager.writeError( ex, false ); }
        }

        // The covered IDs and titles are kept in fields and then handed to the painter together
        // with the grid, font, search text and amounts.
        _orderItemIdsWithSpools = knownCovered;
        _rollSpoolTitles = spoolTitles;
        OrderItemRollGridBadge.Configure( dgvOrderItems, _orderItemIdsWithSpools, RollBadgeFont(), spoolSearchText, spoolAmounts, spoolTitles );
    }

    /// <summary>
    /// True when the row already carries spool data (spool value or summed
    /// card quantity) exposed by the command.
    /// </summary>
    private static bool RowHasParentSpool( DataRow row, bool hasSpool, bool hasAmount )
    {
        // A rollSpool value counts only when it is not blank. Null, DBNull, "" and whitespace all
        // fail this test.
        if (hasSpool)
        {
            object taraz = row["rollSpool"];
            if (taraz != null && taraz != DBNull.Value && !string.IsNullOrWhiteSpace( Convert.ToString( taraz ) ))
                return true;
        }
        // Any non-null rollCardAmount counts, including 0. A row with amount 0 and a blank spool
        // therefore still returns true.
        if (hasAmount)
        {
            object amount = row["rollCardAmount"];
            if (amount != null && amount != DBNull.Value)
                return true;
        }
        return false;
    }

    private void ShowMainGridWaiting(bool ShoworHide)
    {
        ShowWaitingBar(wait_mainGrid, ShoworHide);
    }
    /// <summary>
    /// Loads one batch between start and end using the filter bar's current values. When showOrders
    /// is false it queries order items into manageOrderItems; otherwise it queries orders through
    /// GetOrdersAsync. Both branches finish in AfterLoadingGrids with the row count.
    /// </summary>
    private void fillOrderItems(int start, int end, bool formLoadFirstTime = false, printModeEnum printMode = printModeEnum.None )
    {
        try
        {
            if (formLoadFirstTime)
                PerfLog($"fillOrderItems: first-load started. start={start}, end={end}, showOrders={showOrders}.");
            if (ValidateSearchInprogress() == false)
                return;
            // The flag is raised only after the check above passes. In the orders branch it is
            // cleared in GetOrdersAsync's finally block.
            SearchInProgress = true;
            _selectedOrders.Clear();
            // Each nc_ flag is passed to the query beside the value it belongs to, the same way
            // orderType is paired with orderType < 0 below.
            bool nc_processID = false;
            bool nc_accessGroupIDWorkBook = false;
            bool nc_chapchiID = true;
            bool nc_workbook_designerId = true;
            // Exactly one of the two flags ends up true. With no process selected,
            // nc_accessGroupIDWorkBook is true and nc_processID is false; with one or more
            // selected, they swap.
            if (ucFilterBar.ProcessSelectedInts.Count == 0)
            {
                nc_accessGroupIDWorkBook = true;
                nc_processID = false;
            }
            else
            {
                nc_accessGroupIDWorkBook = false;
                nc_processID = true;
            }
            // In workbook mode a Chapchi user clears nc_chapchiID and a Designer clears
            // nc_workbook_designerId. Every other case leaves both flags true.
            if (workBookMode && mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Chapchi)
                nc_chapchiID = false;
            else if (workBookMode && mainDataBase.GlobalUser.USER_TYPE == userTypeEnum.Designer)
                nc_workbook_designerId = false;
            // The selected processes become a comma list; for example [3, 7] gives "3,7", and no
            // selection gives "".
            string process = string.Join( ",", from x in ucFilterBar.ProcessSelectedInts select x.ToString() );
            string registererUserIDs = OrderItemFiltersBase.FormatRegistererUserIds( ucFilterBar.RegistererUserIds );
            // nc_registererUserIDs is true when the formatted list is null or empty.
            bool nc_registererUserIDs = string.IsNullOrEmpty( registererUserIDs );
            int vatStatus = ucFilterBar.VatStatus;
            // showOrders picks which query and which grid this load fills.
            if (showOrders == false)
            {
                String searchStr = toolsSpace.tools.replaceACharWithPercent( ucFilterBar.SearchString, true, '*' );
                int orderType = ucFilterBar.SelectedOrderType;
                int orderStatus = ucFilterBar.SelectedOrderStatus;
                int selectedRaste = ucFilterBar.SelectedRaste;
                int selectedGroup = ucFilterBar.SelectedGroup;
                int selectedDevice = ucFilterBar.SelectedDevice;
                int selectedDesigner = ucFilterBar.SelectedDesigner;
                int factorOrderID = ucFilterBar.FactorOrderID.ToInt();
                string factorID = toolsSpace.tools.replaceACharWithPercent( ucFilterBar.FactorID, true, '*' );
                string formNumber = toolsSpace.tools.replaceACharWithPercent( ucFilterBar.FormNumber, true, '*' );
                int selectedProject = ucFilterBar.SelectedProject;
                bool isOnline = ucFilterBar.IsOnline;
                // The tracking code is read as a decimal and cast to long, which drops any
                // fraction. A value of 0 sets the matching nc flag below.
                long trackingCode = (long)ucFilterBar.TrackingCode.ToDecimal();
                DateTime? fromDate = ucFilterBar.FromDate;
                DateTime? toDate = ucFilterBar.ToDate;
                bool justPishFactor = ucFilterBar.JustPishFactor;
                bool notConsiderJustPishFactor = ucFilterBar.NotConsiderJustPishFactor;
                int tasvieStatus = ucFilterBar.TasvieStatus;
                int orderByColumn = ucFilterBar.OrderByColumn;
                int selectedFlowID = ucFilterBar.SelectedFlowID;
                bool readyToDelivery = ucFilterBar.ReadyToDelivery;

                int personId = ucFilterBar.PersonId;
                int selectedInquiryStatus = ucFilterBar.SelectedInquiryStatus;
                decimal? minimumOrderPrice = ucFilterBar.MinimumOrderPrice;
                decimal? maximumOrderPrice = ucFilterBar.MaximumOrderPrice;
                int accessGroupID = mainDataBase.GlobalUser.ACCESS_GROUP_ID;
                // Outside workbook mode the user ID is -1. The same value is passed twice, once
                // for each position it fills in the query.
                int globalUserID = workBookMode ? mainDataBase.GlobalUserID : -1;
                FillOrGetOrderItems( "search-items",
                    () =>
                    {
                        // The arguments are positional. Their order must match GetDataBySearch
                        // parameter for parameter, and each value sits next to its own nc_ flag.
                        return manageOrderItemsTableAdapter.GetDataBySearch(
                    searchStr,
                    orderType,
                    orderType < 0,
                    orderStatus,
                    orderStatus == -1,
                    process,
                    accessGroupID,
                    nc_accessGroupIDWorkBook,
                    nc_processID,
                    orderStatus != 1,
                    selectedRaste,
                    selectedRaste == -1,
                    selectedGroup,
                    selectedGroup == -1,
                    selectedDevice,
                    selectedDevice == -1,
                    selectedDesigner,
                    selectedDesigner == -1,
                    globalUserID,
                    nc_workbook_designerId,
                    factorOrderID,
                    factorOrderID == 0,
                    factorID,
                    formNumber,
                    selectedProject == -1,
                    selectedProject,
                    isOnline,
                    !isOnline,
                    trackingCode,
                    trackingCode == 0,
                    fromDate,
                    !fromDate.HasValue,
                    toDate,
                    !toDate.HasValue,
                    justPishFactor,
                    notConsiderJustPishFactor,
                    tasvieStatus,
                    globalUserID,
                    nc_chapchiID,
                    start,
                    end,
                    orderByColumn,
                    selectedFlowID,
                    readyToDelivery,
                    formLoadFirstTime,
                    personId,
                    selectedInquiryStatus,
                    hasOnlineModule,
                    minimumOrderPrice,
                    maximumOrderPrice,
                    registererUserIDs,
                    nc_registererUserIDs,
                            vatStatus );
                    },
                    orderItems =>
                    {
                        Stopwatch importSw = Stopwatch.StartNew();
                        // BeginLoadData suspends notifications and constraints during the import.
                        // EndLoadData sits in finally so they are restored even if an import
                        // throws.
                        orderDataSet.manageOrderItems.BeginLoadData();
                        int itemCount;
                        try
                        {
                            // The table is cleared first, so each load replaces the previous batch
                            // instead of adding to it.
                            orderDataSet.manageOrderItems.Clear();
                            if (orderItems != null)
                            {
                                foreach (orderDataSet.manageOrderItemsRow item in orderItems)
                                {
                                    orderDataSet.manageOrderItems.ImportRow( item );
                                }
                            }
                        }
                        finally
                        {
                            orderDataSet.manageOrderItems.EndLoadData();
                        }
                        // itemCount is taken before FilterRowsBySpool. For example, if 50 rows are
                        // fetched and 12 survive the spool filter, 50 is logged and passed to
                        // AfterLoadingGrids.
                        itemCount = orderItems?.Rows.Count ?? 0;

                        // Item search: keep only rows whose items carry a spool,
                        // then show a roll badge on those that have one.
                        FilterRowsBySpool();
                        // Badges are computed after the filter, so only the rows that remain are
                        // looked up.
                        ApplyOrderItemRollBadges();

                        PerfLog($"fillOrderItems: items imported in {importSw.ElapsedMilliseconds}ms. total={itemCount}.");
                        // UpdateFlags runs on the freshly imported table before AfterLoadingGrids.
                        UpdateFlags();
                        AfterLoadingGrids( start, end, itemCount, printMode );
                        if (formLoadFirstTime)
                            PerfLog($"fillOrderItems: first-load completed in items branch. total={itemCount}.");
                    } );
            }
            else
            {
                // The orders branch builds its nc_ flags as named locals but uses the same rules
                // as the items branch.
                bool nc_trackingCode = (long)ucFilterBar.TrackingCode.ToDecimal() == 0;
                String searchStr = toolsSpace.tools.replaceACharWithPercent( ucFilterBar.SearchString, true, '*' );
                int orderType = ucFilterBar.SelectedOrderType;
                bool nc_orderType = ucFilterBar.SelectedOrderType < 0;
                int orderStatus = ucFilterBar.SelectedOrderStatus;
                bool nc_orderStatus = ucFilterBar.SelectedOrderStatus == -1;
                // The process filter is applied only when the selected order status is 1.
                bool nc_process = !(ucFilterBar.SelectedOrderStatus == 1);
                bool nc_projectID = ucFilterBar.SelectedProject == -1;
                int projectID = ucFilterBar.SelectedProject;
                int designerID = ucFilterBar.SelectedDesigner;
                bool nc_designerID = ucFilterBar.SelectedDesigner == -1;
                int inquiryStatus = ucFilterBar.SelectedInquiryStatus;
                int factorOrderID = ucFilterBar.FactorOrderID.ToInt();
                string factorID = toolsSpace.tools.replaceACharWithPercent( ucFilterBar.FactorID, true, '*' );
                bool isOnline = ucFilterBar.IsOnline;
                long trackingCode = (long)ucFilterBar.TrackingCode.ToDecimal();
                DateTime? fromDate = ucFilterBar.FromDate;
                DateTime? toDate = ucFilterBar.ToDate;
                bool justPishFactor = ucFilterBar.JustPishFactor;
                bool notConsiderJustPishFactor = ucFilterBar.NotConsiderJustPishFactor;
                int tasvieStatus = ucFilterBar.TasvieStatus;
                int orderByColumn = ucFilterBar.OrderByColumn;
                int selectedFlowID = ucFilterBar.SelectedFlowID;
                bool readyToDelivery = ucFilterBar.ReadyToDelivery;
                int globalUserID = workBookMode ? mainDataBase.GlobalUserID : -1;
                decimal? minimumOrderPrice = ucFilterBar.MinimumOrderPrice;
                decimal? maximumOrderPrice = ucFilterBar.MaximumOrderPrice;
                int personId = ucFilterBar.PersonId;
                bool notConsiderTaxCollectorStatus = ucFilterBar.NotConsiderTaxCollectorStatus;
                string taxCollectorStatus = ucFilterBar.TaxCollectorStatus;
                int accessGroupID = mainDataBase.GlobalUser.ACCESS_GROUP_ID;
                // The orders query runs on a worker thread, and the lambda below runs afterwards
                // on the UI thread.
                GetOrdersAsync( () =>
                {
                    return selectOrdersTableAdapter.GetData( searchStr,
                        orderType, nc_orderType,
                        orderStatus, nc_orderStatus,
                        process, accessGroupID, nc_accessGroupIDWorkBook,
                        nc_processID, nc_process,
                        factorOrderID, factorOrderID == 0,
                        factorID,
                        nc_projectID, projectID,
                        isOnline, !isOnline,
                        trackingCode, nc_trackingCode,
                        designerID, nc_designerID,
                        globalUserID,
                        nc_workbook_designerId,
                        fromDate, !fromDate.HasValue,
                        toDate, !toDate.HasValue,
                        justPishFactor,
                        notConsiderJustPishFactor,
                        tasvieStatus,
                        start,
                        end,
                        orderByColumn,
                        selectedFlowID,
                        readyToDelivery,
                        globalUserID,
                        nc_chapchiID,
                        formLoadFirstTime,
                        inquiryStatus,
                        hasOnlineModule,
                        minimumOrderPrice,
                        maximumOrderPrice,
                        personId,
                        notConsiderTaxCollectorStatus,
                        taxCollectorStatus,
                        registererUserIDs,
                        nc_registererUserIDs,
                        vatStatus );
                },
                orders =>
                {
                    LoadOrdersIntoGrid( orders );
                    // Count() enumerates the result to get the number passed to AfterLoadingGrids.
                    int orderCount = orders.Count();
                    AfterLoadingGrids( start, end, orderCount, printMode );
                    if (formLoadFirstTime)
                        PerfLog($"fillOrderItems: first-load completed in orders branch. total={orderCount}.");
                } );
            }
        }
        catch (Exception ex)
        {
            ErrorManager.writeError( ex );
        }
    }
    /// <summary>
    /// Runs worker on a background task and then done on the synchronization context captured at
    /// the call, so it must be called from the UI thread. Errors from either step are logged, and
    /// the finally block always resets the search flag and the wait bars.
    /// </summary>
    private  void GetOrdersAsync( Func<IEnumerable<orderDataSet.selectOrdersRow>> worker, Action<IEnumerable<orderDataSet.selectOrdersRow>> done )
    {
        ShowMainGridWaiting( true );
        // The worker's finally block writes workerElapsed; the continuation reads it only after
        // the task has completed.
        long workerElapsed = 0;
        ThreadHelper.StartTask( () =>
        {
            Stopwatch taskSw = Stopwatch.StartNew();
            try
            {
                return worker();
            }
            finally
            {
                workerElapsed = taskSw.ElapsedMilliseconds;
            }
        }
        ).ContinueWith( searchResult =>
        {
            try
            {
                // A faulted task's AggregateException is rethrown so it goes through the same
                // logging catch, and done is not called.
                if (searchResult.IsFaulted)
                    throw searchResult.Exception;
                PerfLog($"GetOrdersAsync: worker completed in {workerElapsed}ms.");
                Stopwatch uiSw = Stopwatch.StartNew();
                done( searchResult.Result );
                PerfLog($"GetOrdersAsync: UI bind completed in {uiSw.ElapsedMilliseconds}ms.");
            }
            catch (Exception ex)
            {
                ErrorManager.writeError( ex );
            }
            finally
            {
                // Whether the load succeeds or fails, SearchInProgress is cleared, both wait
                // indicators are hidden and the refresh buttons are enabled again, so a new search
                // can start.
                SearchInProgress = false;
                ShowWaitingOrderItemsDetails( false );
                ShowMainGridWaiting( false );
                btnRefresh.Enabled = btnRefresh_order.Enabled = true;
                // The deferred dock layout load is queued after every load, including failed ones.
                QueueDeferredDockLayoutLoad();
            }
        }, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>
    /// Builds two ID sets from the table, then on the UI thread colours visible rows purple when
    /// they are due and makes them bold when they use materials.
    /// </summary>
    private void UpdateFlags()
    {
        Stopwatch flagsSw = Stopwatch.StartNew();
        // Dates are compared with the approximate server time, not the local clock.
        DateTime now = dataBaseUtils.GetInstance().ApproximateServerDateTime;
        HashSet<int> futureDeliveryIds = new HashSet<int>();
        HashSet<int> usingMaterialsIds = new HashSet<int>();

        foreach (orderDataSet.manageOrderItemsRow row in orderDataSet.manageOrderItems)
        {
            // A row enters futureDeliveryIds when its delivery date string parses, is at or before
            // now, and itemStatus is 0 or 1. Rows whose date does not parse are never flagged.
            if (DateTime.TryParse( row.itemDeliveryDate, out DateTime itemDeliveryDate )
                && itemDeliveryDate <= now
                && (row.itemStatus == 1 || row.itemStatus == 0))
            {
                futureDeliveryIds.Add( row.orderItemID );
            }

            if (row.haveUsingMaterials)
                usingMaterialsIds.Add( row.orderItemID );
        }
        PerfLog($"UpdateFlags: prepared in {flagsSw.ElapsedMilliseconds}ms. futureDelivery={futureDeliveryIds.Count}, usingMaterials={usingMaterialsIds.Count}.");
        // BeginInvoke needs a created window handle, so a disposed grid or one without a handle is
        // skipped and the rows keep their current colours.
        if (dgvOrderItems.IsDisposed || dgvOrderItems.IsHandleCreated == false)
            return;
        // The repaint is queued rather than run here, so it happens after the current UI work
        // finishes.
        dgvOrderItems.BeginInvoke( new System.Action( () =>
        {
            Stopwatch uiSw = Stopwatch.StartNew();
            // Only the visual rows currently on screen are styled in this pass.
            foreach (GridRowElement item in dgvOrderItems.TableElement.VisualRows)
            {
                // Non-data rows such as headers and summary rows are skipped.
                if (item is GridDataRowElement == false)
                    continue;
                var r = item.Data.DataBoundItem as DataRowView;
                // Rows outside both sets are set back to black and regular, so styling left from
                // an earlier load is cleared.
                int orderItemID = r["orderItemID"].ToInt();
                if (futureDeliveryIds.Contains( orderItemID ))
                    item.ForeColor = Color.Purple;
                else
                    item.ForeColor = Color.Black;

                if (usingMaterialsIds.Contains( orderItemID ))
                    item.Font = new Font( item.Font, FontStyle.Bold );
                else
                    item.Font = new Font( item.Font, FontStyle.Regular );
            }
            PerfLog($"UpdateFlags: repaint completed in {uiSw.ElapsedMilliseconds}ms.");
        } ) );
    }


    /// <summary>
    /// Saves the dock layout as XML under the current user, keyed by the form and dock names, with
    /// the default template name.
    /// </summary>
    private void SaveDockLayout()
    {
        UITemplateBus bus = new UITemplateBus();
        using (var stream = new MemoryStream())
        {
            fileDockNew.SaveToXml( stream );
            // GetBuffer can be longer than the data written, so only stream.Length bytes are
            // decoded.
            string layout = Encoding.UTF8.GetString( stream.GetBuffer(), 0, (int)stream.Length );
            // Font="…, …pt" attributes, with an optional ", style=Bold", are removed, so the
            // stored layout carries no font settings.
            layout = new Regex( "Font=\".+,\\s*.+pt(,\\s*style=Bold)?\"" ).Replace( layout, "" );
            UITemplateVO vo = new UITemplateVO();
            // The key joins the form name and the dock name with an underscore.
            vo.ControlName = Name + "_" + fileDockNew.Name;
            vo.TemplateContent = layout;
            vo.TemplateName = "پیش فرض";
            vo.UserID = mainDataBase.GlobalUserID;
            // InsertUpdate returns the record's ID, which is stored back on the value object.
            vo.Id = bus.InsertUpdate( vo );
        }
    }

    private void frmManageOrderItems_FormClosed( object sender, FormClosedEventArgs e )
    {
        try
        {
            // Pending debounced work is cancelled first, so it cannot run while the form is being
            // torn down.
            debounceTimer.CancelPending();
            SaveDockLayout();
            // The orders grid layout is saved only when that grid is in use.
            if (showOrders)
                dgvOrders.SaveLayout( "" );
            dgvOrderItems.SaveLayout( "" );
            ucOrderItemServicePanel1.SaveSetting();
        }
        catch (Exception ex)
        {
            // A failed save is logged and the cleanup in finally still runs.
            ErrorManager.writeError( ex, false );
        }
        finally
        {
            // Events are unbound, the subscription is disposed and the filter bar is disposed
            // whether or not saving succeeded.
            BindGeneralEvents( false );
            _unsubscriber.Dispose();
            ucFilterBar.Dispose();
        }
    }
}
