/*
 * Produces a flat list of labelled totals for the order items that a saved, parameterised query
 * selects, plus two day-by-day chart series. The constructor resolves that query's text once
 * through logFormClass and keeps it in selectClause. getStatistics then runs six SQL statements
 * one after another on the shared con. Each statement wraps selectClause as a derived table and is
 * bound afresh by setParameters with the same eighty filter parameters. Rows from all six are
 * appended to one list and tagged with a statisticItemTypeEnum value, which
 * getStatisticsBaseOnType later uses to split the list.
 */
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using BELNOREL.ChapyarBT.BUS;
using System.Drawing;
using toolsSpace;

namespace BELNOREL.ChapyarBT
{
    #region statistics
    /// <summary>
    /// Builds the statistics list for a saved order query. It runs the general item and order
    /// totals first, then per-customer, per-day, per-item and per-designer breakdowns, all filtered
    /// by the same parameters.
    /// </summary>
    public class statistics : mainDataBase
    {
        private string selectClause = "";
        public List<statisticsItems> generalStatisticItems = new List<statisticsItems>();
        /// <summary>
        /// Filled only by the per-day statement in getStatistics, with one point per dated day.
        /// Each point is labelled with the Shamsi date string and valued at that day's summed
        /// overallPrice of orderType 0 orders. A day whose matching orders are all purchases still
        /// gets a point, with the value 0, because the day group exists but the sales CASE adds
        /// nothing.
        /// </summary>
        public List<statisticsDiagramItem> sellPriceOverTimeDiagram = new List<statisticsDiagramItem>();
        /// <summary>
        /// Built in the same loop and with the same labels as sellPriceOverTimeDiagram, so index i
        /// of both lists always refers to the same day. Its value counts matching orders of both
        /// types. For example, a day with three sales and one purchase entered gives 4.
        /// </summary>
        public List<statisticsDiagramItem> personCountOverTimeDiagram = new List<statisticsDiagramItem>();
        /// <summary>
        /// The argument is handed to logFormClass.select, and the TEXT that object holds afterwards
        /// becomes selectClause, not the argument itself. Nothing here catches exceptions, so a
        /// failure inside select reaches the code constructing this object instead of being logged
        /// the way getStatistics failures are.
        /// </summary>
        public statistics(string _selectClause)
        {
            // A fresh logFormClass is created for each construction, so nothing is shared between
            // two statistics instances built from different saved queries.
            logFormClass b = new logFormClass();
            b.select(_selectClause);

            // selectClause is assigned only here, so one instance always reports on the same saved
            // query, and reporting on another query needs a new instance.
            this.selectClause = b.TEXT;
        }

        /// <summary>
        /// Keeps the items of one type in their original order. It returns an empty list when none
        /// match or when scs is empty.
        /// </summary>
        public List<statisticsItems> getStatisticsBaseOnType(statisticItemTypeEnum type, List<statisticsItems> scs)
        {
            // A new list is built on each call, so adding to or removing from the returned list
            // leaves scs unchanged.
            List<statisticsItems> result = new List<statisticsItems>();
            // A null scs makes foreach throw NullReferenceException, because the loop has no guard
            // and no catch.
            foreach (statisticsItems sc in scs)
            {
                // Selection is by ITEM_TYPE alone and the loop keeps input order. For example,
                // passing the list from getStatistics with relateToKala returns the per-item rows
                // in the largest-sales-first order that statement produced.
                if (sc.ITEM_TYPE == type)
                    result.Add(sc);
            }
            // An empty result means either that scs was empty or that no item carried the
            // requested type; the two cases are not distinguished.
            return result;
        }
        /// <summary>
        /// Runs six statements in a fixed order and appends their rows to one list: item totals,
        /// order totals, the combined services total, then per-customer, per-day, per-item and
        /// per-designer rows. Every value and its nc_ flag go unchanged to setParameters for each
        /// statement, so all six filter the same rows. On success the list is returned. On any
        /// exception the partial list is dropped, the error is logged and an empty list comes back,
        /// while the two chart fields keep whatever points were appended before the failure.
        /// </summary>
        public List<statisticsItems> getStatistics(
                int? orderType,
            bool nc_orderType,
            int? orderStatus,
            bool nc_orderStatus,
            string processID,
            bool nc_processID,
            string acceptType,
            bool nc_acceptType,
            string deliveryType,
            bool nc_deliveryType,
            DateTime? entry_fromDate,
            bool nc_entry_fromDate,
            DateTime? entry_toDate,
            bool nc_entry_toDate,
            DateTime? factor_fromDate,
            bool nc_factor_fromDate,
            DateTime? factor_toDate,
            bool nc_factor_toDate,
            DateTime? delivery_fromDate,
            bool nc_delivery_fromDate,
            DateTime? delivery_toDate,
            bool nc_delivery_toDate,
            int? personID,
            bool nc_personID,
            int factorNo_from,
            bool nc_factorNo_from,
            int factorNo_to,
            bool nc_factorNo_to,
            bool? isPishFactor,
            bool nc_isPishFactor,
            string keyword,
            bool nc_keyword,
            int? raste,
            bool nc_raste,
            int? groupID,
            bool nc_groupID,
            string kalaID,
            bool nc_kalaID,
            int serviceID,
            bool nc_serviceID,
            int? deviceID,
            bool nc_deviceID,
            int? relatedDesigner,
            bool nc_relatedDesigner,
            bool? isCM,
            bool nc_isCM,
            float? width_from,
            bool nc_width_from,
            float? width_to,
            bool nc_width_to,
            float? height_from,
            bool nc_height_from,
            float? height_to,
            bool nc_height_to,
            float? metrajMoraba_from,
            bool nc_metrajMoraba_from,
            float? metrajMoraba_to,
            bool nc_metrajMoraba_to,
            float? qty_from,
            bool nc_qty_from,
            float? qty_to,
            bool nc_qty_to,
            string formNumber,
            bool nc_formNumber,
            int? roo,
            bool nc_roo,
            bool? relateToJeld,
            bool nc_relateToJeld,
            bool haveDesign,
            bool nc_haveDesign,
            string searchStr,
            bool nc_searchStr,
            bool nc_userID,
            int userID,
            bool nc_changeStatus,
            int changeStatus,
            bool nc_changeProcessID,
            int changeProcessID,
            string partnerID,
            bool nc_partnerID,
            string guidID)
        {
            // Everything from the first command to the final return sits in this one try. An
            // ArgumentNullException from setParameters, a SQL error from any of the six statements
            // and a failed Convert call therefore all end in the same catch and the same empty
            // result.
            try
            {
                // The order of the Add calls below is the order callers see. General rows come
                // first because the two aggregate statements run first, and the services total
                // follows them because it needs both.
                List<statisticsItems> result = new List<statisticsItems>();

                // Declared before both reader blocks because it collects from two statements and
                // is reported only after the second. For example, 1,000 from item-level services
                // and 250 from order-level services is reported as 1,250, rounded only at that
                // final step.
                decimal overallServicesPriceSum = 0;

                // Every SUM is split on orderOrderType: 0 feeds the sales columns and 1 feeds the
                // purchase (_buy) columns. Width and height count only rows with vahedType 0, and
                // isCM rows are divided by 100 to get metres, so a width of 250 with isCM = 1 adds
                // 2.5 while 250 with isCM = 0 adds 250.
                string selectStatement = @"SELECT 
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) ELSE 0 END) AS sumWidth, 
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) ELSE 0 END) AS sumWidth_buy, 
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) ELSE 0 END) AS sumHeight,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) ELSE 0 END) AS sumHeight_buy,
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN (case qty when 0 then 0 else metrajMoraba/qty end) ELSE 0 END) ELSE 0 END) AS sumMetraj,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN (case qty when 0 then 0 else metrajMoraba/qty end) ELSE 0 END) ELSE 0 END) AS sumMetraj_buy,
SUM(CASE orderOrderType WHEN 0 THEN qty ELSE 0 END) AS sumQTY,
SUM(CASE orderOrderType WHEN 1 THEN qty ELSE 0 END) AS sumQTY_buy,

SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN metrajMoraba ELSE 0 END) ELSE 0 END) AS sumMetrajXqty,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN metrajMoraba ELSE 0 END) ELSE 0 END) AS sumMetrajXqty_buy,
SUM(CASE orderOrderType WHEN 0 THEN  overallKalaPrice ELSE 0 END) AS sumoverallKalaPrice,
SUM(CASE orderOrderType WHEN 1 THEN  overallKalaPrice ELSE 0 END) AS sumoverallKalaPrice_buy,
SUM(CASE orderOrderType WHEN 0 THEN  overallDesignPrice ELSE 0 END) AS sumOverallDesignPrice,
SUM(CASE orderOrderType WHEN 0 THEN  overallServicesPrice ELSE 0 END) AS sumOverallServicesPrice
FROM (" + selectClause + @") AS t";
                // Only this first command comes from the base class's GetSqlCommand. The later
                // five are created directly on con, and each command gets its own parameter
                // collection.
                SqlCommand sqlCmd = GetSqlCommand(selectStatement, CommandType.Text);

                // Binding must happen on every new command, because parameters added to one
                // SqlCommand are not shared with another. setParameters assigns values by position
                // starting from index 0, which lines up only on a collection that was empty before
                // the call.
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // Each query opens the shared connection, reads and closes it. The next command is
                // built on the same con.
                openConnection();
                // ExecuteReader requires con to be open, which is why openConnection precedes it.
                // The same dr variable is reassigned to each later reader.
                SqlDataReader dr = sqlCmd.ExecuteReader();
                // An aggregate without GROUP BY returns a single row even when nothing matches, so
                // this branch normally runs with all-NULL sums.
                if (dr.HasRows)
                {
                    // Read moves onto the single aggregate row. Each value then goes through the
                    // same steps: DBNull becomes 0, Convert.ToDecimal turns it into a decimal, and
                    // Math.Round keeps two places using the default to-even rule. For example,
                    // 2.345 becomes 2.34 and 2.355 becomes 2.36.
                    dr.Read();
                    // The first argument of statisticsItems is passed as a fixed number per row.
                    // Sales rows carry Color.LightBlue and purchase rows omit the colour, which is
                    // how the two are visually paired.
                    result.Add(new statisticsItems(0, "مجموع عرض - فروش", System.Math.Round(System.Convert.ToDecimal((dr["sumWidth"] == DBNull.Value ? 0 : dr["sumWidth"])), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // Sales and purchase rows are added in adjacent pairs that share the same
                    // first argument, sales first. A consumer reading the list in order therefore
                    // meets each pair together.
                    result.Add(new statisticsItems(0, "مجموع عرض - خرید", System.Math.Round(System.Convert.ToDecimal((dr["sumWidth_buy"] == DBNull.Value ? 0 : dr["sumWidth_buy"])), 2), statisticItemTypeEnum.general, null));
                    // Height follows the same rules as width. Take vahedType 0 rows with heights
                    // 200 (isCM 1) and 3 (isCM 0), plus a vahedType 1 row of height 50: the sales
                    // sum is 2 + 3 + 0 = 5.
                    result.Add(new statisticsItems(1, "مجموع ارتفاع - فروش", System.Math.Round(System.Convert.ToDecimal((dr["sumHeight"] == DBNull.Value ? 0 : dr["sumHeight"])), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    result.Add(new statisticsItems(1, "مجموع ارتفاع - خرید", System.Math.Round(System.Convert.ToDecimal((dr["sumHeight_buy"] == DBNull.Value ? 0 : dr["sumHeight_buy"])), 2), statisticItemTypeEnum.general, null));
                    // Unlike width, height and metraj, the quantity sums have no vahedType
                    // condition, so quantities of every unit type are added together. For example,
                    // 10 of one unit and 4 of another report 14.
                    result.Add(new statisticsItems(2, "تعداد کل - فروش", System.Math.Round(System.Convert.ToDecimal(dr["sumQTY"] == DBNull.Value ? 0 : dr["sumQTY"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    result.Add(new statisticsItems(2, "تعداد کل - خرید", System.Math.Round(System.Convert.ToDecimal(dr["sumQTY_buy"] == DBNull.Value ? 0 : dr["sumQTY_buy"]), 2), statisticItemTypeEnum.general, null));
                    // The metraj rows read sumMetrajXqty, which sums metrajMoraba as stored over
                    // vahedType 0 rows without dividing by qty.
                    result.Add(new statisticsItems(3, "مجموع متراژ - فروش", System.Math.Round(System.Convert.ToDecimal(dr["sumMetrajXqty"] == DBNull.Value ? 0 : dr["sumMetrajXqty"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    result.Add(new statisticsItems(3, "مجموع متراژ - خرید", System.Math.Round(System.Convert.ToDecimal(dr["sumMetrajXqty_buy"] == DBNull.Value ? 0 : dr["sumMetrajXqty_buy"]), 2), statisticItemTypeEnum.general, null));
                    // Design charges are summed only on the sales side of the first statement, so
                    // this row has no purchase partner. Its first argument, 18, is shared with the
                    // next two rows and with the purchase-discount row added later, so that
                    // argument does not tell rows apart.
                    result.Add(new statisticsItems(18, "مجموع هزینه طراحی", System.Math.Round(System.Convert.ToDecimal(dr["sumOverallDesignPrice"] == DBNull.Value ? 0 : dr["sumOverallDesignPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // Item sales and item purchases come from overallKalaPrice per item line,
                    // split on orderOrderType. The invoice totals further down instead come from
                    // factorOrder rows.
                    result.Add(new statisticsItems(18, "مجموع فروش آیتم‌ها", System.Math.Round(System.Convert.ToDecimal(dr["sumoverallKalaPrice"] == DBNull.Value ? 0 : dr["sumoverallKalaPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // This purchase-side row is the partner of the item sales row just above and,
                    // like the other purchase rows, passes no colour.
                    result.Add(new statisticsItems(18, "مجموع خرید آیتم‌ها", System.Math.Round(System.Convert.ToDecimal(dr["sumoverallKalaPrice_buy"] == DBNull.Value ? 0 : dr["sumoverallKalaPrice_buy"]), 2), statisticItemTypeEnum.general, null));

                    // Services cost combines two sources. Item-level overallServicesPrice comes
                    // from this first query, and order-level overallOrderServicesPrice is added
                    // after the second query. The combined figure is reported once, after both
                    // queries.
                    overallServicesPriceSum += System.Convert.ToDecimal(dr["sumoverallServicesPrice"] == DBNull.Value ? 0 : dr["sumoverallServicesPrice"]);
                }
                // Whatever closeConnection does to con must free it for the next reader. ADO.NET
                // allows only one open SqlDataReader per connection unless multiple active result
                // sets are enabled.
                closeConnection();

                // Order-level totals read factorOrder rows whose id appears in the filtered item
                // set. An order with several matching items is therefore counted and summed once,
                // not once per item. For example, an order with three matching items adds 1 to
                // countSellOrders.
                selectStatement = @"SELECT 
SUM(CASE orderType WHEN 0 THEN overallprice ELSE 0 END) AS sumSellOverallOrderPrice,
SUM(CASE orderType WHEN 1 THEN overallprice ELSE 0 END) AS sumBuyOverallOrderPrice,
SUM(CASE orderType WHEN 0 THEN 1 ELSE 0 END) AS countSellOrders,
SUM(CASE orderType WHEN 1 THEN 1 ELSE 0 END) AS countBuyOrders,
SUM(overallOrderServicesPrice) AS sumOverallOrderServicesPrice,
SUM(CASE orderType WHEN 0 THEN overallTaxPrice ELSE 0 END) AS sumSellOverallTax,
SUM(CASE orderType WHEN 1 THEN overallTaxPrice ELSE 0 END) AS sumBuyOverallTax,
SUM(CASE orderType WHEN 0 THEN overallVATPrice ELSE 0 END) AS sumSellOverallVat,
SUM(CASE orderType WHEN 1 THEN overallVATPrice ELSE 0 END) AS sumBuyOverallVat,

SUM(CASE orderType WHEN 0 THEN overallNewVatPrice ELSE 0 END) AS sumSelloverallNewVatPrice,
SUM(CASE orderType WHEN 1 THEN overallNewVatPrice ELSE 0 END) AS sumBuyoverallNewVatPrice,
SUM(CASE orderType WHEN 0 THEN overallAvarezPrice ELSE 0 END) AS sumSelloverallAvarezPrice,
SUM(CASE orderType WHEN 1 THEN overallAvarezPrice ELSE 0 END) AS sumBuyoverallAvarezPrice,

COUNT(DISTINCT personID) AS countPersonDistinct,
SUM(CASE orderType WHEN 0 THEN ISNULL(overallDiscount,0)+ISNULL(overallItemDiscountAmount,0) ELSE 0 END) AS sumSellOverallDiscount,
SUM(CASE orderType WHEN 1 THEN ISNULL(overallDiscount,0)+ISNULL(overallItemDiscountAmount,0) ELSE 0 END) AS sumBuyOverallDiscount,
SUM(CASE orderType WHEN 0 THEN roundToPrice ELSE 0 END) AS sumSellOverallRoundTo,
SUM(CASE orderType WHEN 1 THEN roundToPrice ELSE 0 END) AS sumBuyOverallRoundTo
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + @") AS t)) AS t2";
                // A SqlCommand built with text and a connection defaults to CommandType.Text,
                // which matches the first command built through GetSqlCommand.
                sqlCmd = new SqlCommand(selectStatement, con);
                // The values bound here are the same as for the first statement. The order totals
                // are therefore taken over exactly the orders that own the items counted above.
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // The connection is reopened for this statement because the first block closed it
                // after reading.
                openConnection();
                dr = sqlCmd.ExecuteReader();
                // The aggregate again yields exactly one row, with NULL sums when no order
                // matched. In that case the fixed rows below are added with 0, while the optional
                // tax rows are dropped by their > 0 tests.
                if (dr.HasRows)
                {
                    dr.Read();
                    // These are factorOrder.overallprice values, each order row's own stored
                    // total. An order matched through only one of its items still contributes that
                    // whole stored value.
                    result.Add(new statisticsItems(4, "مجموع فروش فاکتور", System.Math.Round(System.Convert.ToDecimal(dr["sumSellOverallOrderPrice"] == DBNull.Value ? 0 : dr["sumSellOverallOrderPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    result.Add(new statisticsItems(5, "مجموع خرید فاکتور", System.Math.Round(System.Convert.ToDecimal(dr["sumBuyOverallOrderPrice"] == DBNull.Value ? 0 : dr["sumBuyOverallOrderPrice"]), 2), statisticItemTypeEnum.general, null));
                    // Counts are whole numbers, so Math.Round leaves them unchanged; for example,
                    // 7 matching sales orders report 7.
                    result.Add(new statisticsItems(6, "تعداد سفارش فروش", System.Math.Round(System.Convert.ToDecimal(dr["countSellOrders"] == DBNull.Value ? 0 : dr["countSellOrders"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // The purchase count comes from the same order rows with orderType 1, so the
                    // sales count and the purchase count together equal the number of distinct
                    // matched orders with either type.
                    result.Add(new statisticsItems(7, "تعداد سفارش خرید", System.Math.Round(System.Convert.ToDecimal(dr["countBuyOrders"] == DBNull.Value ? 0 : dr["countBuyOrders"]), 2), statisticItemTypeEnum.general, null));
                    
                    // The old tax, old VAT, new VAT and municipal-charge rows are added only when
                    // their total is above 0. The number and positions of items in the result
                    // therefore vary, so consumers should look items up rather than index them.
                    decimal sellDecimal = System.Math.Round(System.Convert.ToDecimal(dr["sumSellOverallTax"] == DBNull.Value ? 0 : dr["sumSellOverallTax"]), 2);
                    // The test uses the rounded value and is strictly greater than zero. A total
                    // of 0.004 rounds to 0.00 and is dropped, and a negative total such as -5 is
                    // dropped as well.
                    if (sellDecimal > 0)
                        result.Add(new statisticsItems(8, "مجموع مالیات بر فروش (قدیم)", sellDecimal, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // Each of the eight optional rows is tested on its own. A sales row can
                    // therefore appear without its purchase partner, for example when only sales
                    // orders carried old tax.
                    decimal buyDecimal = System.Math.Round(System.Convert.ToDecimal(dr["sumBuyOverallTax"] == DBNull.Value ? 0 : dr["sumBuyOverallTax"]), 2);
                    if (buyDecimal > 0)
                        result.Add(new statisticsItems(9, "مجموع مالیات بر خرید (قدیم)", buyDecimal, statisticItemTypeEnum.general, null));
                    
                    // The old VAT pair uses codes 10 and 11 and follows the same round-then-test
                    // rule as the old tax pair.
                    decimal sellDecimal2 = System.Math.Round(System.Convert.ToDecimal(dr["sumSellOverallVat"] == DBNull.Value ? 0 : dr["sumSellOverallVat"]), 2);
                    if (sellDecimal2 > 0)
                        result.Add(new statisticsItems(10, "مجموع مالیات ارزش افزوده بر فروش (قدیم)", sellDecimal2, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    decimal buyDecimal2 = System.Math.Round(System.Convert.ToDecimal(dr["sumBuyOverallVat"] == DBNull.Value ? 0 : dr["sumBuyOverallVat"]), 2);
                    if (buyDecimal2 > 0)
                        result.Add(new statisticsItems(11, "مجموع مالیات ارزش افزوده بر خرید (قدیم)", buyDecimal2, statisticItemTypeEnum.general, null));


                    // The new VAT pair reads overallNewVatPrice, a different column from the old
                    // overallVATPrice used just above, so both pairs can appear in the same
                    // result.
                    decimal sellDecimal3 = System.Math.Round(System.Convert.ToDecimal(dr["sumSelloverallNewVatPrice"] == DBNull.Value ? 0 : dr["sumSelloverallNewVatPrice"]), 2);
                    if (sellDecimal3 > 0)
                        result.Add(new statisticsItems(12, "مجموع مالیات بر ارزش افزوده - فروش", sellDecimal3, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    decimal buyDecimal3 = System.Math.Round(System.Convert.ToDecimal(dr["sumBuyoverallNewVatPrice"] == DBNull.Value ? 0 : dr["sumBuyoverallNewVatPrice"]), 2);
                    if (buyDecimal3 > 0)
                        result.Add(new statisticsItems(13, "مجموع مالیات بر ارزش افزوده - خرید", buyDecimal3, statisticItemTypeEnum.general, null));

                    // The municipal-charge pair reads overallAvarezPrice with the same orderType
                    // split, and it is the last of the optional rows.
                    decimal sellDecimal4 = System.Math.Round(System.Convert.ToDecimal(dr["sumSelloverallAvarezPrice"] == DBNull.Value ? 0 : dr["sumSelloverallAvarezPrice"]), 2);
                    if (sellDecimal4 > 0)
                        result.Add(new statisticsItems(14, "مجموع عوارض شهرداری - فروش", sellDecimal4, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    decimal buyDecimal4 = System.Math.Round(System.Convert.ToDecimal(dr["sumBuyoverallAvarezPrice"] == DBNull.Value ? 0 : dr["sumBuyoverallAvarezPrice"]), 2);
                    if (buyDecimal4 > 0)
                        result.Add(new statisticsItems(15, "مجموع عوارض شهرداری - خرید", buyDecimal4, statisticItemTypeEnum.general, null));
                    

                    // COUNT(DISTINCT personID) ignores NULLs and spans both order types. A
                    // customer with two sales and one purchase counts once, and orders without a
                    // person add nothing.
                    result.Add(new statisticsItems(16, "تعداد مراجعه کنندگان", System.Math.Round(System.Convert.ToDecimal(dr["countPersonDistinct"] == DBNull.Value ? 0 : dr["countPersonDistinct"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // Each order's discount is ISNULL(overallDiscount,0) +
                    // ISNULL(overallItemDiscountAmount,0), so a NULL in one part does not blank
                    // the other. For example, 100 and NULL give 100 rather than NULL.
                    result.Add(new statisticsItems(17, "مجموع تخفیف در فروش", System.Math.Round(System.Convert.ToDecimal(dr["sumSellOverallDiscount"] == DBNull.Value ? 0 : dr["sumSellOverallDiscount"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    result.Add(new statisticsItems(18, "مجموع تخفیف در خرید", System.Math.Round(System.Convert.ToDecimal(dr["sumBuyOverallDiscount"] == DBNull.Value ? 0 : dr["sumBuyOverallDiscount"]), 2), statisticItemTypeEnum.general, null));
                    // roundToPrice is summed per order as stored and split by orderType like the
                    // other order totals. Its sign is reported unchanged.
                    result.Add(new statisticsItems(19, "مجموع کسر رند در فروش", System.Math.Round(System.Convert.ToDecimal(dr["sumSellOverallRoundTo"] == DBNull.Value ? 0 : dr["sumSellOverallRoundTo"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // This purchase rounding row closes the block of order-level rows; everything
                    // after it in the list comes from the services total and the grouped
                    // statements.
                    result.Add(new statisticsItems(20, "مجموع کسر رند در خرید", System.Math.Round(System.Convert.ToDecimal(dr["sumBuyOverallRoundTo"] == DBNull.Value ? 0 : dr["sumBuyOverallRoundTo"]), 2), statisticItemTypeEnum.general, null));

                    // The order-level services sum has no orderType condition, so purchase orders'
                    // services are included here. The item-level part from the first statement
                    // counted only orderOrderType 0 rows.
                    overallServicesPriceSum += System.Convert.ToDecimal(dr["sumOverallOrderServicesPrice"] == DBNull.Value ? 0 : dr["sumOverallOrderServicesPrice"]);
                }
                // This close comes before the services row is added, so the combined total is
                // built from values already held in memory.
                closeConnection();
                // This item is added even when neither query produced a row, in which case it
                // shows 0.
                result.Add(new statisticsItems(17, "مجموع هزینه خدمات", System.Math.Round(overallServicesPriceSum, 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                // Per customer, this counts matching orders, which include purchases. It sums only
                // sales prices and orders customers by that sales sum, largest first.
                selectStatement = @"SELECT 
personID,
COUNT(*) AS countOnPersonID, 
SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) AS sumOverallPriceOnPersonID
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + @") AS t)) AS t2 GROUP BY personID ORDER BY  SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) DESC";

                // Grouping runs over factorOrder rows, so each customer's count is a number of
                // orders, not items. For example, a customer with one order of five matching items
                // counts 1.
                sqlCmd = new SqlCommand(selectStatement, con);
                // Binding is repeated because this is a new SqlCommand with an empty parameter
                // collection.
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // The connection is opened only now, after the command and its parameters are
                // fully prepared.
                openConnection();
                dr = sqlCmd.ExecuteReader();
                // One personClass instance is reused, and each select overwrites its fields before
                // NAME_COMPANY_TEL is read for that row.
                personClass p = new personClass();
                // With no matching orders, the grouped statement returns no rows, HasRows is false
                // and no relateToPersons rows are added. The ungrouped aggregates above, by
                // contrast, still produce their zero rows.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // A NULL personID group is converted to 0 before the lookup, and the same
                        // 0 is stored as the row's personID. What p holds after select with 0
                        // decides that row's label.
                        p.select(Convert.ToInt32(dr["personID"] == DBNull.Value ? 0 : dr["personID"]), false, false);
                        // In each customer row the count goes in the value slot, the sales sum in
                        // the next slot and the personID after that.
                        result.Add(new statisticsItems(1, p.NAME_COMPANY_TEL, System.Convert.ToDecimal(dr["countOnPersonID"] == DBNull.Value ? 0 : dr["countOnPersonID"]), statisticItemTypeEnum.relateToPersons, System.Convert.ToDecimal(dr["sumOverallPriceOnPersonID"] == DBNull.Value ? 0 : dr["sumOverallPriceOnPersonID"]), Convert.ToInt32(dr["personID"] == DBNull.Value ? 0 : dr["personID"])));
                    }
                }
                // Closing here frees con for the per-day statement, which is built next on the
                // same connection.
                closeConnection();

                // Orders are grouped by calendar day of entryDate, because convert(date, ...)
                // drops the time. Days come in ascending order, which is also the order of the
                // chart points.
                selectStatement = @"SELECT 
convert(date, entryDate) AS dateColumn,
COUNT(*) AS countOnPerson, 
SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) AS sumOverallPrice
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + @") AS t)) AS t2 GROUP BY convert(date, entryDate) ORDER BY  convert(date, entryDate)";

                // The day grouping is done entirely in SQL, and the Shamsi conversion of each day
                // happens per row in C# inside the loop below.
                sqlCmd = new SqlCommand(selectStatement, con);
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // The connection is reopened for the per-day reader, in the same open, read, close
                // pattern as the earlier statements.
                openConnection();
                dr = sqlCmd.ExecuteReader();
                // Rows arrive in ascending date order, so the result rows and both chart lists
                // grow chronologically. SQL Server sorts NULL first in ascending order, so a
                // NULL-date group, when present, is the first row read and is skipped.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Days whose entryDate is NULL are skipped, so the result list and both
                        // chart lists stay aligned one entry per dated day.
                        if (dr["dateColumn"] != DBNull.Value)
                        {

                            // The label is the Shamsi form of the day. countOnPerson is the number
                            // of orders that day, despite its name.
                            result.Add(new statisticsItems(1, tools.miladiToShamsiString(
                                System.Convert.ToDateTime(dr["dateColumn"])),
                                System.Convert.ToDecimal(dr["countOnPerson"]),
                            statisticItemTypeEnum.relateToDates,
                                System.Convert.ToDecimal(dr["sumOverallPrice"])));
                            // The chart lists are fields that this method appends to without
                            // clearing. Calling getStatistics again on the same instance adds a
                            // second set of points.
                            sellPriceOverTimeDiagram.Add(new statisticsDiagramItem(tools.miladiToShamsiString(
                                System.Convert.ToDateTime(dr["dateColumn"])),
                                    System.Convert.ToDecimal(dr["sumOverallPrice"])));
                            personCountOverTimeDiagram.Add(new statisticsDiagramItem(tools.miladiToShamsiString(
                                System.Convert.ToDateTime(dr["dateColumn"])),
                                    System.Convert.ToDecimal(dr["countOnPerson"])));
                        }
                    }
                }
                // After this close, the chart lists hold one new point each for every dated day
                // read in this run.
                closeConnection();

                // Per item, only sales rows (orderOrderType 0) are summed, and items are ordered
                // by sales amount, largest first. Here width and height are converted by isCM
                // without the vahedType check used in the first query.
                selectStatement = @"SELECT 
kalaID,
SUM(CASE orderOrderType WHEN 0 THEN overallKalaPrice ELSE 0 END) AS overallPrice,
SUM(CASE orderOrderType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) AS sumWidth, 
SUM(CASE orderOrderType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) AS sumHeight,
SUM(CASE orderOrderType WHEN 0 THEN qty ELSE 0 END) AS sumQTY,
SUM(CASE orderOrderType WHEN 0 THEN metrajMoraba ELSE 0 END) AS sumMetrajXqty
FROM (" + selectClause + @") AS t GROUP BY kalaID ORDER BY SUM(CASE orderOrderType WHEN 0 THEN overallKalaPrice ELSE 0 END) DESC";

                // The per-item statement reads the filtered item rows directly rather than
                // factorOrder, so an item appearing in several orders is summed across all of
                // them.
                sqlCmd = new SqlCommand(selectStatement, con);
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // Opened again for the per-item reader; without an open connection ExecuteReader
                // would throw before any row is read.
                openConnection();
                dr = sqlCmd.ExecuteReader();
                // One kalaClass instance is reused, and select reloads it for each kalaID. Rows
                // with a NULL kalaID are skipped.
                kalaClass k = new kalaClass();
                // When no item matched, no relateToKala rows are added and the loop never runs.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // Rows whose kalaID group is NULL have no item to look up and are left
                        // out.
                        if (dr["kalaID"] != DBNull.Value)
                        {
                            // kalaID must convert to Int32 for the lookup, and k.NAME after select
                            // becomes the row label. The width sum takes the value slot, followed
                            // by the unrounded sales amount and then the height, quantity and
                            // metraj sums, each rounded to two places.
                            k.select(Convert.ToInt32(dr["kalaID"]), false, false);
                            // GetNull() ?? 0 is how NULL sums become 0 in this query; the other
                            // queries compare with DBNull.Value instead.
                            result.Add(new statisticsItems(1, k.NAME,
                                System.Math.Round(System.Convert.ToDecimal((dr["sumWidth"]).GetNull() ?? 0), 2),
                                statisticItemTypeEnum.relateToKala,
                                System.Convert.ToDecimal((dr["overallPrice"].GetNull() ?? 0)),
                                System.Math.Round(System.Convert.ToDecimal((dr["sumHeight"]).GetNull() ?? 0), 2),
                                System.Math.Round(System.Convert.ToDecimal((dr["sumQTY"]).GetNull() ?? 0), 2),
                                System.Math.Round(System.Convert.ToDecimal((dr["sumMetrajXqty"]).GetNull() ?? 0), 2)));
                        }
                    }
                }
                // Closing here lets the designer statement, the last of the six, use con.
                closeConnection();

                // Designer totals are built with UNION ALL over two sources: design charges from
                // orderItemDesign for the filtered items, and overallKalaPrice of filtered order
                // items whose kala has raste 5. UNION ALL keeps equal rows from both sources, so
                // equal amounts are not collapsed.
                selectStatement = @"SELECT 
relatedDesigner,
SUM(overallPrice) AS sumOverallPrice
FROM (SELECT relatedDesigner, overallPrice FROM orderItemDesign WHERE orderItemID in (SELECT orderItemID FROM (" + selectClause + @") AS t)
UNION ALL
SELECT relatedDesigner, overallKalaPrice from orderItems where id in (SELECT orderItemID FROM (" + selectClause + @") AS t) and (select raste from kala where id = orderItems.kalaID) = 5
) AS t2 GROUP BY relatedDesigner ORDER BY SUM(overallPrice) DESC";
                // selectClause appears twice in this statement, once per UNION ALL branch. One set
                // of bindings covers both, because a named SQL parameter may be referenced any
                // number of times in a batch.
                sqlCmd = new SqlCommand(selectStatement, con);
                // The bound values are the same as for every earlier statement, so designer totals
                // cover the same filtered items.
                sqlCmd = setParameters(sqlCmd,
                orderType,
                nc_orderType,
                orderStatus,
                nc_orderStatus,
                processID,
                nc_processID,
                acceptType,
                nc_acceptType,
                deliveryType,
                nc_deliveryType,
                entry_fromDate,
                nc_entry_fromDate,
                entry_toDate,
                nc_entry_toDate,
                factor_fromDate,
                nc_factor_fromDate,
                factor_toDate,
                nc_factor_toDate,
                delivery_fromDate,
                nc_delivery_fromDate,
                delivery_toDate,
                nc_delivery_toDate,
                personID,
                nc_personID,
                factorNo_from,
                nc_factorNo_from,
                factorNo_to,
                nc_factorNo_to,
                isPishFactor,
                nc_isPishFactor,
                keyword,
                nc_keyword,
                raste,
                nc_raste,
                groupID,
                nc_groupID,
                kalaID,
                nc_kalaID,
                serviceID,
                nc_serviceID,
                deviceID,
                nc_deviceID,
                relatedDesigner,
                nc_relatedDesigner,
                isCM,
                nc_isCM,
                width_from,
                nc_width_from,
                width_to,
                nc_width_to,
                height_from,
                nc_height_from,
                height_to,
                nc_height_to,
                metrajMoraba_from,
                nc_metrajMoraba_from,
                metrajMoraba_to,
                nc_metrajMoraba_to,
                qty_from,
                nc_qty_from,
                qty_to,
                nc_qty_to,
                formNumber,
                nc_formNumber,
                roo,
                nc_roo,
                relateToJeld,
                nc_relateToJeld,
                haveDesign,
                nc_haveDesign,
                searchStr,
                nc_searchStr,
                nc_userID,
                userID,
                nc_changeStatus,
                changeStatus,
                nc_changeProcessID,
                changeProcessID,
                partnerID,
                nc_partnerID);
                // This is the sixth and last open of con in a successful run.
                openConnection();
                dr = sqlCmd.ExecuteReader();
                // A single usersClass is reused. Each select reloads it for the row's
                // relatedDesigner before u.NAME is read, so a name never carries over to the next
                // row that reaches the Add.
                usersClass u = new usersClass();
                // Rows come largest total first because of ORDER BY SUM(overallPrice) DESC. If no
                // filtered item has a design charge or a raste 5 item, no relateToDesigners rows
                // are added.
                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        // The NULL relatedDesigner group gathers unassigned amounts and is not
                        // reported.
                        if (dr["relatedDesigner"] != DBNull.Value)
                        {
                            u.select(Convert.ToInt32(dr["relatedDesigner"]), false, false);
                            // The amount is passed without rounding, unlike the general totals.
                            // For example, a designer with design charges of 300 and 200 plus a
                            // raste 5 item of 500 forms one group reported as 1,000.
                            result.Add(new statisticsItems(1, u.NAME,
                                System.Convert.ToDecimal(dr["sumOverallPrice"]),
                                statisticItemTypeEnum.relateToDesigners));
                        }
                    }
                }
                // After this close, all six statements have run and every kind of row is in
                // result.
                closeConnection();

                // In a successful run the list always holds at least the combined services row,
                // because that row is added unconditionally once the first two statements succeed.
                return result;
            }
            catch (Exception ex)
            {
                // The log call receives the exception together with classEnum.statistic and
                // subErrors.analyzeOrders. Chart points appended before the failure stay in the
                // two fields, since only the local result list is discarded.
                ErrorHandler.writeError(classEnum.statistic, subErrors.analyzeOrders, ex,
                    "", false, null, null, null);
                // A successful run always includes the services row, so an empty list is how a
                // caller can tell that the statistics failed.
                return new List<statisticsItems>();
            }
        }



        /// <summary>
        /// Adds every filter parameter and its nc_ flag to inputCommand and returns the same
        /// command.
        /// </summary>
        public SqlCommand setParameters(SqlCommand inputCommand,
        int? orderType,
            bool nc_orderType,
            int? orderStatus,
            bool nc_orderStatus,
            string processID,
            bool nc_processID,
            string acceptType,
            bool nc_acceptType,
            string deliveryType,
            bool nc_deliveryType,
            DateTime? entry_fromDate,
            bool nc_entry_fromDate,
            DateTime? entry_toDate,
            bool nc_entry_toDate,
            DateTime? factor_fromDate,
            bool nc_factor_fromDate,
            DateTime? factor_toDate,
            bool nc_factor_toDate,
            DateTime? delivery_fromDate,
            bool nc_delivery_fromDate,
            DateTime? delivery_toDate,
            bool nc_delivery_toDate,
            int? personID,
            bool nc_personID,
            int factorNo_from,
            bool nc_factorNo_from,
            int factorNo_to,
            bool nc_factorNo_to,
            bool? isPishFactor,
            bool nc_isPishFactor,
            string keyword,
            bool nc_keyword,
            int? raste,
            bool nc_raste,
            int? groupID,
            bool nc_groupID,
            string kalaID,
            bool nc_kalaID,
            int serviceID,
            bool nc_serviceID,
            int? deviceID,
            bool nc_deviceID,
            int? relatedDesigner,
            bool nc_relatedDesigner,
            bool? isCM,
            bool nc_isCM,
            float? width_from,
            bool nc_width_from,
            float? width_to,
            bool nc_width_to,
            float? height_from,
            bool nc_height_from,
            float? height_to,
            bool nc_height_to,
            float? metrajMoraba_from,
            bool nc_metrajMoraba_from,
            float? metrajMoraba_to,
            bool nc_metrajMoraba_to,
            float? qty_from,
            bool nc_qty_from,
            float? qty_to,
            bool nc_qty_to,
            string formNumber,
            bool nc_formNumber,
            int? roo,
            bool nc_roo,
            bool? relateToJeld,
            bool nc_relateToJeld,
            bool haveDesign,
            bool nc_haveDesign,
            string searchStr,
            bool nc_searchStr,
            bool nc_userID,
            int userID,
            bool nc_changeStatus,
            int changeStatus,
            bool nc_changeProcessID,
            int changeProcessID,
            string partnerID,
            bool nc_partnerID)
        {
            // Each filter value is paired with an nc_ bit parameter. The query text from
            // selectClause has to declare these @names, and every one is added even when the query
            // does not use it.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@orderType", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "orderOrderType", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Every nc_ flag is declared Bit with size 0 and no source column. The sourceColumn
            // argument on value parameters, such as orderOrderType above, only matters to
            // DataAdapter update mapping; for a reader query it changes nothing that is sent.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_orderType", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@orderStatus", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "orderStatus", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_orderStatus", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // For variable-length types, SqlClient truncates an input value to the declared Size.
            // A processID of 1,500 characters would therefore be sent as its first 1,024.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@processID", System.Data.SqlDbType.NVarChar, 1024, System.Data.ParameterDirection.Input, 0, 0, "lastProcessID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_processID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // acceptType and deliveryType declare Size int.MaxValue, so their values are not cut
            // short the way the 1,024-character parameters are.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@acceptType", System.Data.SqlDbType.NVarChar, 2147483647, System.Data.ParameterDirection.Input, 0, 0, "acceptType", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_acceptType", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@deliveryType", System.Data.SqlDbType.NVarChar, 2147483647, System.Data.ParameterDirection.Input, 0, 0, "deliveryType", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_deliveryType", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // SmallDateTime carries only minute precision and has a narrower range than DateTime.
            // The seconds of a bound DateTime are not kept, and a value outside that range fails
            // when the command runs, which getStatistics turns into an empty list.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@entry_fromDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "orderEntryDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_entry_fromDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@entry_toDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "orderEntryDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_entry_toDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@factor_fromDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "factorDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_factor_fromDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@factor_toDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "factorDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_factor_toDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The delivery bounds use the same SmallDateTime type, so they have the same precision
            // and range limits as the entry and factor date bounds.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@delivery_fromDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "overallDeliveryDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_delivery_fromDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@delivery_toDate", System.Data.SqlDbType.SmallDateTime, 4, System.Data.ParameterDirection.Input, 0, 0, "overallDeliveryDate", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_delivery_toDate", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // personID is a nullable Int filter. It is independent of the personID column the
            // per-customer statement groups on, which is read from factorOrder.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@personID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "personID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_personID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // factorNo_from, factorNo_to and serviceID are Int with size 0 and no source column;
            // Size is ignored for fixed-length types such as Int.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@factorNo_from", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_factorNo_from", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@factorNo_to", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_factorNo_to", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Bit parameters take a C# bool and send true as 1 and false as 0. isPishFactor, isCM
            // and relateToJeld are nullable here, so they can also be sent as NULL.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@isPishFactor", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "IsPishFactor", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_isPishFactor", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // keyword and searchStr are NVarChar 1024 with no source column, and both must be
            // non-null strings when values are assigned below.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@keyword", System.Data.SqlDbType.NVarChar, 1024, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_keyword", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@raste", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "orderItemRaste", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_raste", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // groupID, like raste just above, is a nullable Int whose value is only ever read by
            // selectClause.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@groupID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "orderItemGroupID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_groupID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // kalaID is bound as NVarChar text rather than Int, unlike the kalaID column the
            // per-item statement converts with Convert.ToInt32.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@kalaID", System.Data.SqlDbType.NVarChar, 1024, System.Data.ParameterDirection.Input, 0, 0, "kalaID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_kalaID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@serviceID", System.Data.SqlDbType.Int, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_serviceID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@deviceID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "deviceID", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_deviceID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // This filter parameter is separate from the relatedDesigner column that the designer
            // statement groups on. That statement reads the column, and only selectClause can use
            // the parameter.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@relatedDesigner", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "relatedDesigner", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_relatedDesigner", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // The isCM parameter filters rows through selectClause. It is distinct from the
            // per-row isCM column that the statements use to decide whether width and height are
            // divided by 100.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@isCM", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "isCM", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_isCM", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Real is the four-byte single-precision type, matching the C# float values bound for
            // the width, height, metraj and quantity bounds.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@width_from", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "width", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_width_from", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@width_to", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "width", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_width_to", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@height_from", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "height", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_height_from", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@height_to", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "height", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_height_to", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@metrajMoraba_from", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "metrajMoraba", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_metrajMoraba_from", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@metrajMoraba_to", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "metrajMoraba", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_metrajMoraba_to", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@qty_from", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "qty", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_qty_from", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@qty_to", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, 0, 0, "qty", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_qty_to", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // formNumber is declared with Size 100, so a longer value is sent truncated to 100
            // characters.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@formNumber", System.Data.SqlDbType.NVarChar, 100, System.Data.ParameterDirection.Input, 0, 0, "formNumber", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_formNumber", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // roo is a nullable Int and follows the same HasValue or DBNull rule as the other
            // nullable integers.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@roo", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "roo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_roo", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@relateToJeld", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, 0, 0, "relateToJeld", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_relateToJeld", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // haveDesign is a plain bool with no null form, so a value is sent for it on every
            // call.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@haveDesign", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_haveDesign", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@searchStr", System.Data.SqlDbType.NVarChar, 1024, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_searchStr", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // Unlike every earlier pair, the three nc_ flags for userID, changeStatus and
            // changeProcessID are added first and their values after. That is why indexes 72 to 74
            // hold flags and 75 to 77 hold values.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_userID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_changeStatus", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_changeProcessID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@userID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "roo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@changeStatus", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "roo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@changeProcessID", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, 0, 0, "roo", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // partnerID and its flag are the last two Adds, at indexes 78 and 79, making 80
            // parameters in all.
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@partnerID", System.Data.SqlDbType.NVarChar, 2147483647, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new System.Data.SqlClient.SqlParameter("@nc_partnerID", System.Data.SqlDbType.Bit, 0, System.Data.ParameterDirection.Input, 0, 0, "", System.Data.DataRowVersion.Current, false, null, "", "", ""));

            // The Parameters[n] indexes below depend on the exact order of the Add calls above.
            // Inserting, removing or reordering an Add shifts every later index and binds values
            // to the wrong names without any error.
            if (orderType.HasValue)
            {
                // HasValue picks between the value and DBNull.Value. DBNull is needed rather than
                // a C# null: SqlClient treats a parameter whose Value is null as not supplied, and
                // the server rejects a statement that references it.
                inputCommand.Parameters[0].Value = orderType.Value;
            }
            else
            {
                inputCommand.Parameters[0].Value = System.DBNull.Value;
            }
            // nc_ flags are plain bools, so they are assigned directly with no null branch.
            inputCommand.Parameters[1].Value = nc_orderType;
            if (orderStatus.HasValue)
            {
                inputCommand.Parameters[2].Value = orderStatus.Value;
            }
            else
            {
                inputCommand.Parameters[2].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[3].Value = nc_orderStatus;
            // A null processID, keyword, kalaID or searchStr throws ArgumentNullException, and
            // getStatistics catches it and returns an empty list. Callers must pass an empty
            // string, not null, for these filters. acceptType, deliveryType, formNumber and
            // partnerID instead become DBNull when null.
            if (processID == null)
            {
                // When this throws, the parameters from index 4 onward are left without values.
                // The command is never executed, because the exception unwinds straight to the
                // catch in getStatistics.
                throw new System.ArgumentNullException("processID");
            }
            else
            {
                inputCommand.Parameters[4].Value = processID;
            }
            inputCommand.Parameters[5].Value = nc_processID;
            if (acceptType == null)
            {
                // Here a null is allowed and becomes SQL NULL, unlike processID, so acceptType can
                // be omitted without making the whole call fail.
                inputCommand.Parameters[6].Value = System.DBNull.Value;
            }
            else
            {
                inputCommand.Parameters[6].Value = acceptType;
            }
            inputCommand.Parameters[7].Value = nc_acceptType;
            if (deliveryType == null)
            {
                inputCommand.Parameters[8].Value = System.DBNull.Value;
            }
            else
            {
                inputCommand.Parameters[8].Value = deliveryType;
            }
            inputCommand.Parameters[9].Value = nc_deliveryType;
            // Each date bound is optional on its own: a missing from or to date becomes NULL, and
            // its nc_ flag is sent alongside it either way.
            if (entry_fromDate.HasValue)
            {
                inputCommand.Parameters[10].Value = entry_fromDate.Value;
            }
            else
            {
                inputCommand.Parameters[10].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[11].Value = nc_entry_fromDate;
            if (entry_toDate.HasValue)
            {
                inputCommand.Parameters[12].Value = entry_toDate.Value;
            }
            else
            {
                inputCommand.Parameters[12].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[13].Value = nc_entry_toDate;
            if (factor_fromDate.HasValue)
            {
                inputCommand.Parameters[14].Value = factor_fromDate.Value;
            }
            else
            {
                inputCommand.Parameters[14].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[15].Value = nc_factor_fromDate;
            if (factor_toDate.HasValue)
            {
                inputCommand.Parameters[16].Value = factor_toDate.Value;
            }
            else
            {
                inputCommand.Parameters[16].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[17].Value = nc_factor_toDate;
            if (delivery_fromDate.HasValue)
            {
                inputCommand.Parameters[18].Value = delivery_fromDate.Value;
            }
            else
            {
                inputCommand.Parameters[18].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[19].Value = nc_delivery_fromDate;
            if (delivery_toDate.HasValue)
            {
                inputCommand.Parameters[20].Value = delivery_toDate.Value;
            }
            else
            {
                inputCommand.Parameters[20].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[21].Value = nc_delivery_toDate;
            // The nullable personID goes to index 22 and its flag to index 23, following the
            // value-then-flag pattern of every pair before index 72.
            if (personID.HasValue)
            {
                inputCommand.Parameters[22].Value = personID.Value;
            }
            else
            {
                inputCommand.Parameters[22].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[23].Value = nc_personID;
            // factorNo_from, factorNo_to, serviceID, haveDesign, userID, changeStatus and
            // changeProcessID are non-nullable, so a value is always sent. Whether it applies
            // depends on its nc_ flag in the saved query.
            inputCommand.Parameters[24].Value = factorNo_from;
            // factorNo_from and factorNo_to go to indexes 24 and 26 as plain integers, with their
            // flags at 25 and 27.
            inputCommand.Parameters[25].Value = nc_factorNo_from;
            inputCommand.Parameters[26].Value = factorNo_to;
            inputCommand.Parameters[27].Value = nc_factorNo_to;
            if (isPishFactor.HasValue)
            {
                inputCommand.Parameters[28].Value = isPishFactor.Value;
            }
            else
            {
                inputCommand.Parameters[28].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[29].Value = nc_isPishFactor;
            if (keyword == null)
            {
                // This check is reached only after indexes 0 to 29 are filled, so a null keyword
                // stops binding partway through.
                throw new System.ArgumentNullException("keyword");
            }
            else
            {
                inputCommand.Parameters[30].Value = keyword;
            }
            inputCommand.Parameters[31].Value = nc_keyword;
            if (raste.HasValue)
            {
                inputCommand.Parameters[32].Value = raste.Value;
            }
            else
            {
                inputCommand.Parameters[32].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[33].Value = nc_raste;
            if (groupID.HasValue)
            {
                inputCommand.Parameters[34].Value = groupID.Value;
            }
            else
            {
                inputCommand.Parameters[34].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[35].Value = nc_groupID;
            if (kalaID == null)
            {
                // A null kalaID throws only after processID and keyword have passed their checks,
                // so the reported parameter name is the first null one in that order.
                throw new System.ArgumentNullException("kalaID");
            }
            else
            {
                inputCommand.Parameters[36].Value = kalaID;
            }
            inputCommand.Parameters[37].Value = nc_kalaID;
            // serviceID is a non-nullable Int, so it has no DBNull branch and always sends a
            // number.
            inputCommand.Parameters[38].Value = serviceID;
            inputCommand.Parameters[39].Value = nc_serviceID;
            if (deviceID.HasValue)
            {
                inputCommand.Parameters[40].Value = deviceID.Value;
            }
            else
            {
                inputCommand.Parameters[40].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[41].Value = nc_deviceID;
            if (relatedDesigner.HasValue)
            {
                inputCommand.Parameters[42].Value = relatedDesigner.Value;
            }
            else
            {
                inputCommand.Parameters[42].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[43].Value = nc_relatedDesigner;
            // A null isCM becomes SQL NULL, so the filter's value can be absent while its nc_ flag
            // at index 45 is still sent.
            if (isCM.HasValue)
            {
                inputCommand.Parameters[44].Value = isCM.Value;
            }
            else
            {
                inputCommand.Parameters[44].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[45].Value = nc_isCM;
            if (width_from.HasValue)
            {
                inputCommand.Parameters[46].Value = width_from.Value;
            }
            else
            {
                inputCommand.Parameters[46].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[47].Value = nc_width_from;
            if (width_to.HasValue)
            {
                inputCommand.Parameters[48].Value = width_to.Value;
            }
            else
            {
                inputCommand.Parameters[48].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[49].Value = nc_width_to;
            if (height_from.HasValue)
            {
                inputCommand.Parameters[50].Value = height_from.Value;
            }
            else
            {
                inputCommand.Parameters[50].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[51].Value = nc_height_from;
            if (height_to.HasValue)
            {
                inputCommand.Parameters[52].Value = height_to.Value;
            }
            else
            {
                inputCommand.Parameters[52].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[53].Value = nc_height_to;
            if (metrajMoraba_from.HasValue)
            {
                inputCommand.Parameters[54].Value = metrajMoraba_from.Value;
            }
            else
            {
                inputCommand.Parameters[54].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[55].Value = nc_metrajMoraba_from;
            if (metrajMoraba_to.HasValue)
            {
                inputCommand.Parameters[56].Value = metrajMoraba_to.Value;
            }
            else
            {
                inputCommand.Parameters[56].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[57].Value = nc_metrajMoraba_to;
            if (qty_from.HasValue)
            {
                inputCommand.Parameters[58].Value = qty_from.Value;
            }
            else
            {
                inputCommand.Parameters[58].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[59].Value = nc_qty_from;
            if (qty_to.HasValue)
            {
                inputCommand.Parameters[60].Value = qty_to.Value;
            }
            else
            {
                inputCommand.Parameters[60].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[61].Value = nc_qty_to;
            // A null formNumber becomes SQL NULL rather than throwing, like acceptType and
            // deliveryType.
            if (formNumber == null)
            {
                inputCommand.Parameters[62].Value = System.DBNull.Value;
            }
            else
            {
                inputCommand.Parameters[62].Value = formNumber;
            }
            inputCommand.Parameters[63].Value = nc_formNumber;
            // roo goes to index 64, its flag to 65, and relateToJeld follows at 66 and 67.
            if (roo.HasValue)
            {
                inputCommand.Parameters[64].Value = roo.Value;
            }
            else
            {
                inputCommand.Parameters[64].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[65].Value = nc_roo;
            if (relateToJeld.HasValue)
            {
                inputCommand.Parameters[66].Value = relateToJeld.Value;
            }
            else
            {
                inputCommand.Parameters[66].Value = System.DBNull.Value;
            }
            inputCommand.Parameters[67].Value = nc_relateToJeld;
            // haveDesign and its flag fill indexes 68 and 69 with plain bools.
            inputCommand.Parameters[68].Value = haveDesign;
            inputCommand.Parameters[69].Value = nc_haveDesign;
            if (searchStr == null)
            {
                // searchStr is the last string checked for null, and no assignment after this
                // point throws.
                throw new System.ArgumentNullException("searchStr");
            }
            else
            {
                inputCommand.Parameters[70].Value = searchStr;
            }
            inputCommand.Parameters[71].Value = nc_searchStr;
            // These three lines fill the flag slots 72 to 74 in the order nc_userID,
            // nc_changeStatus, nc_changeProcessID, matching the order of the Add calls.
            inputCommand.Parameters[72].Value = nc_userID;
            inputCommand.Parameters[73].Value = nc_changeStatus;
            inputCommand.Parameters[74].Value = nc_changeProcessID;
            // The values follow at 75 to 77 in the matching order userID, changeStatus,
            // changeProcessID.
            inputCommand.Parameters[75].Value = userID;
            inputCommand.Parameters[76].Value = changeStatus;
            inputCommand.Parameters[77].Value = changeProcessID;
            // partnerID is looked up by name rather than by index, so only this pair is unaffected
            // by the position of its Add call.
            if (partnerID == null)
            {
                // A null partnerID becomes SQL NULL, the same as the other nullable strings except
                // those four that throw.
                inputCommand.Parameters["@partnerID"].Value = System.DBNull.Value;
            }
            else
            {
                inputCommand.Parameters["@partnerID"].Value = partnerID;
            }
            inputCommand.Parameters["@nc_partnerID"].Value = nc_partnerID;
            // The same instance passed in is returned with 80 parameters added. Calling
            // setParameters twice on one command would add a second full set after the first,
            // while indexes 0 to 77 and the name lookups would still reach the first set.
            return inputCommand;
        }

    }
    #endregion

}
