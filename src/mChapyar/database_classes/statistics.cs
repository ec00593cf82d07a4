/*
 * Computes order statistics for one set of filter values by running aggregate SQL over a stored
 * order query. The constructor loads that query text through logFormClass and keeps it.
 * getStatistics nests the text as a derived table inside each of its queries and binds the same
 * filter values to every command through setParameters. It gathers the results into one list of
 * statisticsItems, where ITEM_TYPE marks the group: general totals, per person, per date, per kala
 * or per designer. getStatistics also appends per-day points to the two diagram lists on the
 * instance, and getStatisticsBaseOnType pulls one group out of the returned list, so the usual
 * order is construct, call getStatistics, then split or chart its output.
 */
using System;
using BELNOREL.ChapyarBT.BUS;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using mChapyar.utils_class;
using System.Data;
using System.Drawing;
using toolsSpace;

namespace mChapyar.database_classes
{
    /// <summary>
    /// statistics inherits from mainDataBase. The unqualified GetSqlCommand, con, openConnection
    /// and closeConnection used below are members reached through that base. One instance keeps a
    /// single query text for its whole lifetime, so a fresh instance per report keeps the diagram
    /// lists to a single run.
    /// </summary>
    public class statistics : mainDataBase
    {
        /// <summary>
        /// The text of the stored order query. Every statistic wraps it as a subquery, so each
        /// command must bind the full parameter set from setParameters, whichever parameters the
        /// text actually uses.
        /// </summary>
        string selectClause = "";

        public List<statisticsItems> generalStatisticItems = new List<statisticsItems>();
        /// <summary>
        /// Filled only by getStatistics, one point per day in date order. The list is appended to
        /// and never cleared, so a second call on the same instance adds a second run of points.
        /// </summary>
        public List<statisticsDiagramItem> sellPriceOverTimeDiagram = new List<statisticsDiagramItem>();
        /// <summary>
        /// Filled in step with sellPriceOverTimeDiagram, from the same rows and with the same
        /// labels, so index i in both lists is the same day. Each value is the COUNT(*) of matched
        /// invoices on that day, sales and purchases alike, and not a count of distinct people: two
        /// invoices from one customer on one day give 2.
        /// </summary>
        public List<statisticsDiagramItem> personCountOverTimeDiagram = new List<statisticsDiagramItem>();

        //این شئ برای استاتیک سفارشات ساخته شده است
        public statistics(string _selectClause)
        {
            // The constructor argument is not used as SQL itself. It is given to
            // logFormClass.select, and whatever TEXT that object holds afterwards becomes the
            // query that every statistic runs on.
            var lo = new logFormClass();
            lo.select(_selectClause);

            // This text is pasted into "FROM (...) AS t" and into the IN subqueries, so it must be
            // a single SELECT that SQL Server accepts as a derived table. It must also expose
            // every column read below, such as orderOrderType, vahedType, isCM, width, height,
            // qty, metrajMoraba, the price columns, kalaID, factorOrderID and orderItemID.
            selectClause = lo.TEXT;
        }

        /// <summary>
        /// Returns the items of one type in their original order. The result is a new list, which
        /// is empty when nothing matches; the input list is not changed.
        /// </summary>
        public List<statisticsItems> getStatisticsBaseOnType(statisticItemTypeEnum type, List<statisticsItems> scs)
        {
            var s = new List<statisticsItems>();
            // The loop iterates scs directly, so a null list throws NullReferenceException here
            // and an empty list gives an empty result. Passing the list from getStatistics with
            // statisticItemTypeEnum.relateToKala returns only the per-kala rows, still in their
            // descending sale order.
            foreach (var sc in scs)
            {
                // Matching is exact on ITEM_TYPE alone. Items of one type keep their relative
                // order, so general items come back in the order getStatistics added them.
                if (sc.ITEM_TYPE == type)
                    s.Add(sc);
            }
            return s;
        }

        //این تابع برای فراخوانی عمومی آمار کلی سیستم استفاده می شود
        public List<statisticsItems> getStatistics(
        int? orderType, bool nc_orderType, int? orderStatus, bool nc_orderStatus, string processID, bool nc_processID, int? acceptType, bool nc_acceptType, int? deliveryType, bool nc_deliveryType,
            DateTime? entry_fromDate, bool nc_entry_fromDate, DateTime? entry_toDate, bool nc_entry_toDate, DateTime? factor_fromDate, bool nc_factor_fromDate, DateTime? factor_toDate, bool nc_factor_toDate, DateTime? delivery_fromDate, bool nc_delivery_fromDate, DateTime? delivery_toDate, bool nc_delivery_toDate,
            int? personID, bool nc_personID, int factorNo_from, bool nc_factorNo_from, int factorNo_to, bool nc_factorNo_to, bool? isPishFactor, bool nc_isPishFactor, string keyword, bool nc_keyword, int? raste, bool nc_raste, int? groupID, bool nc_groupID, string kalaID, bool nc_kalaID, int serviceID, bool nc_serviceID, int? deviceID, bool nc_deviceID, int? relatedDesigner,
            bool nc_relatedDesigner, bool? isCM, bool nc_isCM, float? width_from, bool nc_width_from, float? width_to, bool nc_width_to, float? height_from, bool nc_height_from, float? height_to, bool nc_height_to, float? metrajMoraba_from, bool nc_metrajMoraba_from, float? metrajMoraba_to, bool nc_metrajMoraba_to, float? qty_from, bool nc_qty_from, float? qty_to, bool nc_qty_to,
            string formNumber, bool nc_formNumber, int? roo, bool nc_roo, bool? relateToJeld, bool nc_relateToJeld, bool haveDesign, bool nc_haveDesign, string searchStr, bool nc_searchStr, bool nc_userID, int userID, bool nc_changeStatus, int changeStatus, bool nc_changeProcessID, int changeProcessID, int partnerID, bool nc_partnerID, string guidID)
        {

            // Builds every statistic from six queries in sequence. Each query opens and closes the
            // connection itself. All results go into one list, and ITEM_TYPE tells the groups
            // apart.
            try
            {
                // res collects the groups in the order the queries run: general totals from the
                // first two queries and the service total, then per person, per date, per kala and
                // per designer. Only this list is returned, and a failure anywhere replaces it
                // with an empty one.
                List<statisticsItems> res = new List<statisticsItems>();
                // Starts at 0 and is the only value carried between queries. If either query's
                // reader has no rows, that query's share simply stays 0.
                System.Decimal sumOfOverallServicesPrice = 0;

                // Each row is one order item from the stored query. Rows with orderOrderType 0
                // feed the sale totals and rows with 1 feed the purchase totals. Width and height
                // count only when vahedType is 0. Centimetre values are divided by 100, so a width
                // of 150 with isCM = 1 adds 1.5. metrajMoraba already holds area times quantity: 2
                // m² per piece × 3 pieces is stored as 6. So sumMetrajXqty sums it as it is, and
                // sumMetraj divides by qty to get 2 back.
                string sqlCommand = @"SELECT 
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) ELSE 0 END) AS sumWidth, 
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) ELSE 0 END) AS sumWidth_buy, 
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) ELSE 0 END) AS sumHeight,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) ELSE 0 END) AS sumHeight_buy,
SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN metrajMoraba/NULLIF(qty,0) ELSE 0 END) ELSE 0 END) AS sumMetraj,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN metrajMoraba/NULLIF(qty,0) ELSE 0 END) ELSE 0 END) AS sumMetraj_buy,
SUM(CASE orderOrderType WHEN 0 THEN qty ELSE 0 END) AS sumQTY,
SUM(CASE orderOrderType WHEN 1 THEN qty ELSE 0 END) AS sumQTY_buy,

SUM(CASE orderOrderType WHEN 0 THEN (CASE vahedType WHEN 0 THEN metrajMoraba ELSE 0 END) ELSE 0 END) AS sumMetrajXqty,
SUM(CASE orderOrderType WHEN 1 THEN (CASE vahedType WHEN 0 THEN metrajMoraba ELSE 0 END) ELSE 0 END) AS sumMetrajXqty_buy,
SUM(CASE orderOrderType WHEN 0 THEN  overallKalaPrice ELSE 0 END) AS sumoverallKalaPrice,
SUM(CASE orderOrderType WHEN 1 THEN  overallKalaPrice ELSE 0 END) AS sumoverallKalaPrice_buy,
SUM(CASE orderOrderType WHEN 0 THEN  overallDesignPrice ELSE 0 END) AS sumOverallDesignPrice,
SUM(CASE orderOrderType WHEN 0 THEN  overallServicesPrice ELSE 0 END) AS sumOverallServicesPrice
FROM (" + selectClause + ") AS t";

                // The first command comes from GetSqlCommand, while each later command is built
                // with new SqlCommand on the con field. Either way, every command gets its own
                // full parameter set.
                SqlCommand inputCommand = GetSqlCommand(sqlCommand);

                // setParameters runs before openConnection. A null processID, keyword, kalaID or
                // searchStr therefore throws here before this method has opened a connection, and
                // the catch at the end turns that into an empty list. The call returns the same
                // command, so the reassignment keeps the same object.
                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);


                // ExecuteReader needs an open connection. Each query opens one just before it runs
                // and closes it after its rows are read.
                openConnection();

                // rdr is reassigned for each later query. Each reader is fully consumed before
                // closeConnection and before the next command is built.
                SqlDataReader rdr = inputCommand.ExecuteReader();
                // SUM over no rows still returns one row, with NULLs. That is why each value falls
                // back to 0 when it is DBNull, so empty filters show zeros instead of failing.
                if (rdr.HasRows)
                {
                    // Read moves onto the single aggregate row, and the column lookups below fail
                    // if this step is skipped. Each value is looked up by the column alias from
                    // the SELECT above, so renaming an alias there needs the same change here.
                    // Otherwise the indexer throws IndexOutOfRangeException and the whole call
                    // returns an empty list.
                    rdr.Read();
                    // Values are rounded to 2 decimals. Sale entries get the LightBlue colour and
                    // purchase entries get none; the pairs share an ordering number.
                    res.Add(new statisticsItems(0, "مجموع عرض - فروش", Math.Round(Convert.ToDecimal(rdr["sumWidth"] == DBNull.Value ? 0 : rdr["sumWidth"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(0, "مجموع عرض - خرید", Math.Round(Convert.ToDecimal(rdr["sumWidth_buy"] == DBNull.Value ? 0 : rdr["sumWidth_buy"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Heights follow the same vahedType 0 and centimetre rules as widths. Two sale
                    // rows with a height of 80 (isCM 1) and 2 (isCM 0) give 0.8 + 2 = 2.8.
                    res.Add(new statisticsItems(1, "مجموع ارتفاع - فروش", Math.Round(Convert.ToDecimal(rdr["sumHeight"] == DBNull.Value ? 0 : rdr["sumHeight"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(1, "مجموع ارتفاع - خرید", Math.Round(Convert.ToDecimal(rdr["sumHeight_buy"] == DBNull.Value ? 0 : rdr["sumHeight_buy"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Quantity is summed for every vahedType, unlike width, height and area. Take
                    // three sale rows with qty 2, 4 and 1 where only the first has vahedType 0:
                    // this entry shows 7, while the width total comes from the first row alone.
                    res.Add(new statisticsItems(2, "تعداد کل - فروش", Math.Round(Convert.ToDecimal(rdr["sumQTY"] == DBNull.Value ? 0 : rdr["sumQTY"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(2, "تعداد کل - خرید", Math.Round(Convert.ToDecimal(rdr["sumQTY_buy"] == DBNull.Value ? 0 : rdr["sumQTY_buy"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // The area entry shows sumMetrajXqty, which is the area already multiplied by
                    // quantity, and not the per-piece sumMetraj. One row of 2 m² × 3 pieces shows
                    // 6.
                    res.Add(new statisticsItems(3, "مجموع متراژ - فروش", Math.Round(Convert.ToDecimal(rdr["sumMetrajXqty"] == DBNull.Value ? 0 : rdr["sumMetrajXqty"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(3, "مجموع متراژ - خرید", Math.Round(Convert.ToDecimal(rdr["sumMetrajXqty_buy"] == DBNull.Value ? 0 : rdr["sumMetrajXqty_buy"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Design cost is summed for sale rows only, and there is no purchase design
                    // figure. The first argument 18 is shared by this entry, the two item totals
                    // below and the purchase discount, while 17 is shared by the sale discount and
                    // the service total. That number alone therefore does not single out one
                    // entry.
                    res.Add(new statisticsItems(18, "مجموع هزینه طراحی", Math.Round(Convert.ToDecimal(rdr["sumOverallDesignPrice"] == DBNull.Value ? 0 : rdr["sumOverallDesignPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // These two totals are sums of overallKalaPrice over item rows. The invoice
                    // totals from the next query come from factorOrder.overallprice instead, so
                    // item totals and invoice totals are separate figures and need not match.
                    res.Add(new statisticsItems(18, "مجموع فروش آیتم‌ها", Math.Round(Convert.ToDecimal(rdr["sumoverallKalaPrice"] == DBNull.Value ? 0 : rdr["sumoverallKalaPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(18, "مجموع خرید آیتم‌ها", Math.Round(Convert.ToDecimal(rdr["sumoverallKalaPrice_buy"] == DBNull.Value ? 0 : rdr["sumoverallKalaPrice_buy"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Item-level service charges are held here and joined with the order-level
                    // services from the next query. The combined total is added only after both
                    // queries have run.
                    sumOfOverallServicesPrice += Convert.ToDecimal(rdr["sumoverallServicesPrice"] == DBNull.Value ? 0 : rdr["sumoverallServicesPrice"]);
                }
                // Closing here ends this query's use of the connection. The next query opens it
                // again after its command is built.
                closeConnection();

                // The IN over factorOrderID counts each invoice once, even when several of its
                // items match the stored query. This keeps invoice prices, taxes and discounts
                // from being added once per item.
                sqlCommand = @"SELECT 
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
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + ") AS t)) AS t2";

                // From here on, each command is created on the con field with new SqlCommand.
                // setParameters binds the full set again because this text embeds the same stored
                // query.
                inputCommand = new SqlCommand(sqlCommand, con);

                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);

                openConnection();

                rdr = inputCommand.ExecuteReader();
                // SUM and COUNT with no GROUP BY always return one row, so this check passes even
                // when no invoice matches. The DBNull fallbacks then give zeros for the SUM
                // columns, while COUNT(DISTINCT personID) already returns 0.
                if (rdr.HasRows)
                {
                    rdr.Read();
                    res.Add(new statisticsItems(4, "مجموع فروش فاکتور", Math.Round(Convert.ToDecimal(rdr["sumSellOverallOrderPrice"] == DBNull.Value ? 0 : rdr["sumSellOverallOrderPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(5, "مجموع خرید فاکتور", Math.Round(Convert.ToDecimal(rdr["sumBuyOverallOrderPrice"] == DBNull.Value ? 0 : rdr["sumBuyOverallOrderPrice"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Orders are counted by summing 1 for each invoice row of the type. Rounding
                    // to 2 decimals leaves these whole counts unchanged, so 12 stays 12.
                    res.Add(new statisticsItems(6, "تعداد سفارش فروش", Math.Round(Convert.ToDecimal(rdr["countSellOrders"] == DBNull.Value ? 0 : rdr["countSellOrders"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(7, "تعداد سفارش خرید", Math.Round(Convert.ToDecimal(rdr["countBuyOrders"] == DBNull.Value ? 0 : rdr["countBuyOrders"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Tax, VAT and municipal-fee entries are added only when their total is above
                    // zero. The number of general items therefore changes from run to run, and
                    // callers should look entries up by label or position type, not by a fixed
                    // index.
                    decimal temp_var = Math.Round(Convert.ToDecimal(rdr["sumSellOverallTax"] == DBNull.Value ? 0 : rdr["sumSellOverallTax"]), 2);
                    // Only strictly positive totals pass this test, so a total of 0 and a negative
                    // total are both left out. A period with no invoices carrying the older tax
                    // columns adds none of those entries.
                    if (temp_var > 0)
                        res.Add(new statisticsItems(8, "مجموع مالیات بر فروش (قدیم)", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumBuyOverallTax"] == DBNull.Value ? 0 : rdr["sumBuyOverallTax"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(9, "مجموع مالیات بر خرید (قدیم)", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // The four older entries (ordering numbers 8 to 11) and the four newer ones
                    // below (12 to 15) read different factorOrder columns. A period that mixes
                    // both kinds of invoice can show both sets side by side.
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumSellOverallVat"] == DBNull.Value ? 0 : rdr["sumSellOverallVat"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(10, "مجموع مالیات ارزش افزوده بر فروش (قدیم)", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumBuyOverallVat"] == DBNull.Value ? 0 : rdr["sumBuyOverallVat"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(11, "مجموع مالیات ارزش افزوده بر خرید (قدیم)", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, null));

                    //روش جدید محاسبه مالیات
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumSelloverallNewVatPrice"] == DBNull.Value ? 0 : rdr["sumSelloverallNewVatPrice"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(12, "مجموع مالیات بر ارزش افزوده - فروش", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumBuyoverallNewVatPrice"] == DBNull.Value ? 0 : rdr["sumBuyoverallNewVatPrice"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(13, "مجموع مالیات بر ارزش افزوده - خرید", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // Municipal-fee figures follow the same rule: a sale total of 0 adds nothing,
                    // while 1500.456 adds an entry of 1500.46.
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumSelloverallAvarezPrice"] == DBNull.Value ? 0 : rdr["sumSelloverallAvarezPrice"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(14, "مجموع عوارض شهرداری - فروش", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    temp_var = Math.Round(Convert.ToDecimal(rdr["sumBuyoverallAvarezPrice"] == DBNull.Value ? 0 : rdr["sumBuyoverallAvarezPrice"]), 2);
                    if (temp_var > 0)
                        res.Add(new statisticsItems(15, "مجموع عوارض شهرداری - خرید", temp_var, statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // COUNT(DISTINCT personID) counts each person once, across sale and purchase
                    // invoices alike, and skips NULL personIDs. Invoices from persons 7, 7 and 9,
                    // plus one with no person, give 2.
                    res.Add(new statisticsItems(16, "تعداد مراجعه کنندگان", Math.Round(Convert.ToDecimal(rdr["countPersonDistinct"] == DBNull.Value ? 0 : rdr["countPersonDistinct"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    // Each invoice's discount is its overallDiscount plus its
                    // overallItemDiscountAmount, with each treated as 0 when NULL. So 100 and NULL
                    // add 100, instead of making that invoice's discount NULL and leaving it out
                    // of the SUM.
                    res.Add(new statisticsItems(17, "مجموع تخفیف در فروش", Math.Round(Convert.ToDecimal(rdr["sumSellOverallDiscount"] == DBNull.Value ? 0 : rdr["sumSellOverallDiscount"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(18, "مجموع تخفیف در خرید", Math.Round(Convert.ToDecimal(rdr["sumBuyOverallDiscount"] == DBNull.Value ? 0 : rdr["sumBuyOverallDiscount"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));
                    // roundToPrice is summed per invoice type exactly as stored, and its sign is
                    // not changed here.
                    res.Add(new statisticsItems(19, "مجموع کسر رند در فروش", Math.Round(Convert.ToDecimal(rdr["sumSellOverallRoundTo"] == DBNull.Value ? 0 : rdr["sumSellOverallRoundTo"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));
                    res.Add(new statisticsItems(20, "مجموع کسر رند در خرید", Math.Round(Convert.ToDecimal(rdr["sumBuyOverallRoundTo"] == DBNull.Value ? 0 : rdr["sumBuyOverallRoundTo"]), 2), statisticItemTypeEnum.general, null, null, null, null, null, null));

                    // The order-level service sum has no orderType condition, so it includes
                    // purchase invoices too, while the item-level part added earlier covers sale
                    // rows only. For example, item services of 200 on sales, plus order services
                    // of 50 on a sale and 30 on a purchase, give a total of 280.
                    sumOfOverallServicesPrice += Convert.ToDecimal(rdr["sumOverallOrderServicesPrice"] == DBNull.Value ? 0 : rdr["sumOverallOrderServicesPrice"]);
                }
                closeConnection();

                // The total of item services plus order services, added once both readers have
                // been closed.
                res.Add(new statisticsItems(17, "مجموع هزینه خدمات", Math.Round(sumOfOverallServicesPrice, 2), statisticItemTypeEnum.general, null, null, null, null, null, Color.LightBlue));


                // One row per person, ordered by sale total, largest first. The count includes
                // every matched invoice, purchases as well, while the sum includes sales only.
                sqlCommand = @"SELECT 
personID,
COUNT(*) AS countOnPersonID, 
SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) AS sumOverallPriceOnPersonID
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + ") AS t)) AS t2 GROUP BY personID ORDER BY  SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) DESC";

                // The persons query groups by personID over the same invoices the totals used.
                // Adding up the per-person counts therefore gives the total number of matched
                // invoices, sales and purchases together, including a NULL-person group when one
                // exists.
                inputCommand = new SqlCommand(sqlCommand, con);

                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);

                openConnection();

                rdr = inputCommand.ExecuteReader();
                // One personClass instance is reused, and select reloads it for every row.
                personClass personClass = new database_classes.personClass();
                // When no invoice matches there are no groups, so no per-person items are added.
                // The general section still holds its zero entries.
                if (rdr.HasRows)
                {

                    // Rows arrive in the query's descending sale-total order, so the per-person
                    // items come out with the largest sale total first. A person with no sale
                    // invoices has a sum of 0 and sorts after everyone with a positive sale total.
                    while (rdr.Read())
                    {
                        // The (int) cast needs a non-null personID. A group of invoices with no
                        // person would make it throw InvalidCastException, and the catch then
                        // returns an empty list for the whole call. select reloads the single
                        // personClass object, and its NAME_COMPANY_TEL is read at once, before the
                        // next row overwrites it.
                        personClass.select((int)rdr["personID"], false, false);

                        // The count goes in the value slot, the sale sum in the next slot and the
                        // person id after it.
                        res.Add(new statisticsItems(1, personClass.NAME_COMPANY_TEL, Convert.ToDecimal(rdr["countOnPersonID"] == DBNull.Value ? 0 : rdr["countOnPersonID"]), statisticItemTypeEnum.relateToPersons, Convert.ToDecimal(rdr["sumOverallPriceOnPersonID"] == DBNull.Value ? 0 : rdr["sumOverallPriceOnPersonID"]), Convert.ToInt32(rdr["personID"] == DBNull.Value ? 0 : rdr["personID"]), null, null, null, null));
                    }
                }
                closeConnection();

                //****************counts an sums on each date************************
                sqlCommand = @"SELECT 
convert(date, entryDate) AS dateColumn,
COUNT(*) AS countOnPerson, 
SUM(CASE orderType WHEN 0 THEN overallPrice ELSE 0 END) AS sumOverallPrice
FROM (SELECT * FROM factorOrder WHERE id in (SELECT factorOrderID FROM (" + selectClause + ") AS t)) AS t2 GROUP BY convert(date, entryDate) ORDER BY  convert(date, entryDate)";

                // Rows are grouped by convert(date, entryDate), which drops the time, so invoices
                // at 09:00 and 17:30 on one day share a row. Rows come back in ascending date
                // order, and days with no invoices get no row, so the charts skip those days.
                inputCommand = new SqlCommand(sqlCommand, con);

                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);

                openConnection();

                rdr = inputCommand.ExecuteReader();
                // A filter that matches nothing returns no rows here, so HasRows is false and
                // neither diagram gets points. The aggregate queries behave differently, because
                // they always return one row.
                if (rdr.HasRows)
                {

                    while (rdr.Read())
                    {
                        // Rows with no date are skipped, so they appear neither in the list nor in
                        // either chart. The same Persian-calendar label is used for the list item
                        // and both series, so the three stay aligned.
                        if (rdr["dateColumn"] != DBNull.Value)
                        {
                            // The value slot holds the day's invoice count and the next slot holds
                            // its sale total. These conversions have no DBNull fallback. Each of
                            // the three lines converts the same dateColumn to its label
                            // separately.
                            res.Add(new statisticsItems(1, tools.miladiToShamsiString(Convert.ToDateTime(rdr["dateColumn"]), false, false, false), Convert.ToDecimal(rdr["countOnPerson"]), statisticItemTypeEnum.relateToDates, Convert.ToDecimal(rdr["sumOverallPrice"]), null, null, null, null, null));
                            sellPriceOverTimeDiagram.Add(new statisticsDiagramItem(tools.miladiToShamsiString(Convert.ToDateTime(rdr["dateColumn"]), false, false, false), Convert.ToDecimal(rdr["sumOverallPrice"])));
                            personCountOverTimeDiagram.Add(new statisticsDiagramItem(tools.miladiToShamsiString(Convert.ToDateTime(rdr["dateColumn"]), false, false, false), Convert.ToDecimal(rdr["countOnPerson"])));
                        }
                    }
                }
                closeConnection();

                //مجموع فروش آیتم ها، متراژ، تعداد و ارتفاع و ... به تفکیک هر آیتم
                sqlCommand = @"SELECT 
kalaID,
SUM(CASE orderOrderType WHEN 0 THEN overallKalaPrice ELSE 0 END) AS overallPrice,
SUM(CASE orderOrderType WHEN 0 THEN (CASE isCM WHEN 1 THEN width/100 ELSE width END) ELSE 0 END) AS sumWidth, 
SUM(CASE orderOrderType WHEN 0 THEN (CASE isCM WHEN 1 THEN height/100 ELSE height END) ELSE 0 END) AS sumHeight,
SUM(CASE orderOrderType WHEN 0 THEN qty ELSE 0 END) AS sumQTY,
SUM(CASE orderOrderType WHEN 0 THEN metrajMoraba ELSE 0 END) AS sumMetrajXqty
FROM (" + selectClause + ") AS t GROUP BY kalaID ORDER BY SUM(CASE orderOrderType WHEN 0 THEN overallKalaPrice ELSE 0 END) DESC";

                // Per-kala totals count sale rows only. Unlike the general width and height sums,
                // they do not check vahedType, so rows of every unit type add their width, height
                // and area here. Rows are ordered by sale total, largest first.
                inputCommand = new SqlCommand(sqlCommand, con);

                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);

                openConnection();

                rdr = inputCommand.ExecuteReader();
                // One kalaClass object is reused: select reloads it for each row, and NAME is read
                // at once, before the next row replaces it.
                kalaClass kalaClass = new database_classes.kalaClass();
                if (rdr.HasRows)
                {

                    while (rdr.Read())
                    {
                        // A row with a null kalaID is left out of the result.
                        if (rdr["kalaID"] != DBNull.Value)
                        {
                            kalaClass.select((int)rdr["kalaID"], false, false);
                            // The sale total goes into the value slot unrounded. Width, height,
                            // quantity and area fill the next four slots, each rounded to 2
                            // decimals, so a width sum of 3.456 is stored as 3.46.
                            res.Add(new statisticsItems(1, kalaClass.NAME, Convert.ToDecimal(rdr["overallPrice"]), statisticItemTypeEnum.relateToKala, Math.Round(Convert.ToDecimal(rdr["sumWidth"]), 2), Math.Round(Convert.ToDecimal(rdr["sumHeight"]), 2), Math.Round(Convert.ToDecimal(rdr["sumQTY"]), 2), Math.Round(Convert.ToDecimal(rdr["sumMetrajXqty"]), 2), null, null));
                        }
                    }
                }
                closeConnection();
                //******************************************************************

                //مجموع قیمت هر طراح
                sqlCommand = @"SELECT 
relatedDesigner,
SUM(overallPrice) AS sumOverallPrice
FROM (SELECT relatedDesigner, overallPrice FROM orderItemDesign WHERE orderItemID in (SELECT orderItemID FROM (" + selectClause + @") AS t)
UNION ALL
SELECT relatedDesigner, overallKalaPrice from orderItems where id in (SELECT orderItemID FROM (" + selectClause + @") AS t) and (select raste from kala where id = orderItems.kalaID) = 5
) AS t2 GROUP BY relatedDesigner ORDER BY SUM(overallPrice) DESC";

                // The designer totals join two sources with UNION ALL. One is the design charges
                // from orderItemDesign for the matched items; the other is the overallKalaPrice of
                // matched orderItems whose kala has raste 5. The union takes its column names from
                // the first SELECT, so both kinds are summed as overallPrice. UNION ALL keeps
                // duplicates, so an item that has a design row and a raste 5 kala adds both
                // amounts. The stored query appears twice in this text, and because parameters are
                // named, each one bound below serves both places.
                inputCommand = new SqlCommand(sqlCommand, con);

                inputCommand = setParameters(
                 inputCommand,
                                    orderType, nc_orderType, orderStatus, nc_orderStatus, processID, nc_processID, acceptType, nc_acceptType, deliveryType, nc_deliveryType,
                                    entry_fromDate, nc_entry_fromDate, entry_toDate, nc_entry_toDate, factor_fromDate, nc_factor_fromDate, factor_toDate, nc_factor_toDate, delivery_fromDate, nc_delivery_fromDate, delivery_toDate, nc_delivery_toDate,
                                    personID, nc_personID, factorNo_from, nc_factorNo_from, factorNo_to, nc_factorNo_to, isPishFactor, nc_isPishFactor, keyword, nc_keyword, raste, nc_raste, groupID, nc_groupID, kalaID, nc_kalaID, serviceID, nc_serviceID, deviceID, nc_deviceID, relatedDesigner,
                                    nc_relatedDesigner, isCM, nc_isCM, width_from, nc_width_from, width_to, nc_width_to, height_from, nc_height_from, height_to, nc_height_to, metrajMoraba_from, nc_metrajMoraba_from, metrajMoraba_to, nc_metrajMoraba_to, qty_from, nc_qty_from, qty_to, nc_qty_to,
                                    formNumber, nc_formNumber, roo, nc_roo, relateToJeld, nc_relateToJeld, haveDesign, nc_haveDesign, searchStr, nc_searchStr, nc_userID, userID, nc_changeStatus, changeStatus, nc_changeProcessID, changeProcessID, partnerID, nc_partnerID);

                openConnection();

                rdr = inputCommand.ExecuteReader();
                // One usersClass object is reused. Its NAME is read right after each select, and
                // the designers arrive ordered by total, largest first.
                usersClass usersClass = new usersClass();
                if (rdr.HasRows)
                {

                    while (rdr.Read())
                    {
                        // Rows with no designer are dropped, so amounts with no designer do not
                        // appear in this breakdown.
                        if (rdr["relatedDesigner"] != DBNull.Value)
                        {
                            usersClass.select((int)rdr["relatedDesigner"], false, false);
                            res.Add(new statisticsItems(1, usersClass.NAME, Convert.ToDecimal(rdr["sumOverallPrice"]), statisticItemTypeEnum.relateToDesigners, null, null, null, null, null, null));
                        }
                    }
                }
                // Closes the connection after the last query. Both diagram lists were filled
                // during the date query.
                closeConnection();
                //******************************************************************

                return res;

            }
            catch (Exception mn)
            {
                // On any exception the error is written through errorHandler, with this class and
                // method identified, and the partial result list is dropped. Diagram points
                // appended before the failure stay in the instance lists.
                errorHandler.writeError(classEnum.statistics, subErrors.getStatistics, mn, true, "");
                // A run that matches nothing still returns the general entries with zeros, because
                // the aggregate rows always exist. An empty list from this method therefore means
                // a failure.
                return new List<statisticsItems>();
            }

        }


        /// <summary>
        /// Adds every filter parameter to the command and sets its value. Each value is paired with
        /// its nc_ flag, which is passed through unchanged. Nullable values become DBNull when
        /// null. processID, keyword, kalaID and searchStr must not be null or an
        /// ArgumentNullException is thrown, while a null formNumber becomes DBNull. The same
        /// command is returned.
        /// </summary>
        public SqlCommand setParameters(
                                         SqlCommand inputCommand,
                                                                                int? orderType, bool nc_orderType, int? orderStatus, bool nc_orderStatus, string processID, bool nc_processID, int? acceptType, bool nc_acceptType, int? deliveryType, bool nc_deliveryType,
                                DateTime? entry_fromDate, bool nc_entry_fromDate, DateTime? entry_toDate, bool nc_entry_toDate, DateTime? factor_fromDate, bool nc_factor_fromDate, DateTime? factor_toDate, bool nc_factor_toDate, DateTime? delivery_fromDate, bool nc_delivery_fromDate, DateTime? delivery_toDate, bool nc_delivery_toDate,
                                int? personID, bool nc_personID, int factorNo_from, bool nc_factorNo_from, int factorNo_to, bool nc_factorNo_to, bool? isPishFactor, bool nc_isPishFactor, string keyword, bool nc_keyword, int? raste, bool nc_raste, int? groupID, bool nc_groupID, string kalaID, bool nc_kalaID, int serviceID, bool nc_serviceID, int? deviceID, bool nc_deviceID, int? relatedDesigner,
                                bool nc_relatedDesigner, bool? isCM, bool nc_isCM, float? width_from, bool nc_width_from, float? width_to, bool nc_width_to, float? height_from, bool nc_height_from, float? height_to, bool nc_height_to, float? metrajMoraba_from, bool nc_metrajMoraba_from, float? metrajMoraba_to, bool nc_metrajMoraba_to, float? qty_from, bool nc_qty_from, float? qty_to, bool nc_qty_to,
                                string formNumber, bool nc_formNumber, int? roo, bool nc_roo, bool? relateToJeld, bool nc_relateToJeld, bool haveDesign, bool nc_haveDesign, string searchStr, bool nc_searchStr, bool nc_userID, int userID, bool nc_changeStatus, int changeStatus, bool nc_changeProcessID, int changeProcessID, int partnerID, bool nc_partnerID)
        {
            // Each parameter uses the 13-argument SqlParameter constructor. The arguments are
            // name, type, size, direction, precision, scale, source column, row version,
            // source-column null mapping, initial value (null), and three XML schema names. The
            // source column and row version matter only to data-adapter updates, so for these
            // reader commands the name, type and size are what count. The values are set in the
            // second block below.
            inputCommand.Parameters.Add(new SqlParameter("@orderType", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "orderOrderType", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_orderType", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@orderStatus", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "orderStatus", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_orderStatus", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // With an explicit size of 1024, a longer processID is cut to 1024 characters when it
            // is sent. keyword, kalaID and searchStr share that size, while formNumber allows 100.
            inputCommand.Parameters.Add(new SqlParameter("@processID", SqlDbType.NVarChar, 1024, ParameterDirection.Input, 0, 0, "lastProcessID", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_processID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@acceptType", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "acceptType", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_acceptType", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@deliveryType", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "deliveryType", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_deliveryType", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // Date filters are bound as SmallDateTime, which holds minutes but no seconds.
            inputCommand.Parameters.Add(new SqlParameter("@entry_fromDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "orderEntryDate", DataRowVersion.Current, false, null, "", "", ""));
            // Every nc_ flag is a Bit, so false is sent as 0 and true as 1.
            inputCommand.Parameters.Add(new SqlParameter("@nc_entry_fromDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@entry_toDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "orderEntryDate", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_entry_toDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));


            inputCommand.Parameters.Add(new SqlParameter("@factor_fromDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "factorDate", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_factor_fromDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@factor_toDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "factorDate", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_factor_toDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@delivery_fromDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "overallDeliveryDate", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_delivery_fromDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@delivery_toDate", SqlDbType.SmallDateTime, 4, ParameterDirection.Input, 0, 0, "overallDeliveryDate", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_delivery_toDate", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));


            inputCommand.Parameters.Add(new SqlParameter("@personID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "personID", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_personID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // factorNo_from and factorNo_to are plain int and have no NULL case, so 0 is sent as
            // 0.
            inputCommand.Parameters.Add(new SqlParameter("@factorNo_from", SqlDbType.Int, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_factorNo_from", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@factorNo_to", SqlDbType.Int, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_factorNo_to", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // Nullable booleans such as isPishFactor, isCM and relateToJeld are Bit parameters
            // that get DBNull when null. That gives them three states: 1, 0 and NULL.
            inputCommand.Parameters.Add(new SqlParameter("@isPishFactor", SqlDbType.Bit, 1, ParameterDirection.Input, 0, 0, "IsPishFactor", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_isPishFactor", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@keyword", SqlDbType.NVarChar, 1024, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_keyword", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@raste", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "orderItemRaste", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_raste", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@groupID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "orderItemGroupID", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_groupID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // kalaID is bound as NVarChar, not Int, so it is sent as the text it is given.
            inputCommand.Parameters.Add(new SqlParameter("@kalaID", SqlDbType.NVarChar, 1024, ParameterDirection.Input, 0, 0, "kalaID", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_kalaID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // serviceID, haveDesign, userID, changeStatus, changeProcessID and partnerID are
            // non-nullable, so their parameters always get a value and never DBNull.
            inputCommand.Parameters.Add(new SqlParameter("@serviceID", SqlDbType.Int, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_serviceID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@deviceID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "deviceID", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_deviceID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@relatedDesigner", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "relatedDesigner", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_relatedDesigner", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@isCM", SqlDbType.Bit, 1, ParameterDirection.Input, 0, 0, "isCM", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_isCM", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            // Real is SQL Server's 4-byte float and matches C# float, so the width, height, area
            // and quantity bounds are sent without widening.
            inputCommand.Parameters.Add(new SqlParameter("@width_from", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "width", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_width_from", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@width_to", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "width", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_width_to", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@height_from", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "height", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_height_from", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@height_to", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "height", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_height_to", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@metrajMoraba_from", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "metrajMoraba", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_metrajMoraba_from", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@metrajMoraba_to", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "metrajMoraba", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_metrajMoraba_to", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@qty_from", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "qty", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_qty_from", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@qty_to", SqlDbType.Real, 4, ParameterDirection.Input, 0, 0, "qty", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_qty_to", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@formNumber", SqlDbType.NVarChar, 100, ParameterDirection.Input, 0, 0, "formNumber", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_formNumber", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@roo", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "roo", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_roo", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@relateToJeld", SqlDbType.Bit, 1, ParameterDirection.Input, 0, 0, "relateToJeld", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_relateToJeld", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@haveDesign", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_haveDesign", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));


            inputCommand.Parameters.Add(new SqlParameter("@searchStr", SqlDbType.NVarChar, 1024, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_searchStr", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));


            // These three flags are added before their values, the reverse of every other pair.
            // The order has no effect, because the values are set by name below.
            inputCommand.Parameters.Add(new SqlParameter("@nc_userID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_changeStatus", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_changeProcessID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));

            inputCommand.Parameters.Add(new SqlParameter("@userID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "roo", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@changeStatus", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "roo", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@changeProcessID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "roo", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@partnerID", SqlDbType.Int, 4, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));
            inputCommand.Parameters.Add(new SqlParameter("@nc_partnerID", SqlDbType.Bit, 0, ParameterDirection.Input, 0, 0, "", DataRowVersion.Current, false, null, "", "", ""));


            // Setting values by name depends on every parameter having been added above with
            // exactly that name.
            if (orderType != null) inputCommand.Parameters["@orderType"].Value = (int)orderType; else inputCommand.Parameters["@orderType"].Value = DBNull.Value;
            // The flag is set whether or not orderType is null, so each value and its flag always
            // reach the server together.
            inputCommand.Parameters["@nc_orderType"].Value = nc_orderType;

            if (orderStatus != null) inputCommand.Parameters["@orderStatus"].Value = (int)orderStatus; else inputCommand.Parameters["@orderStatus"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_orderStatus"].Value = nc_orderStatus;

            // The null check comes before the assignment, so a null processID stops binding at
            // this point, and the exception ends the whole getStatistics call. An empty string
            // passes the check and is sent as an empty string.
            if (processID == null) throw new ArgumentNullException("processID"); inputCommand.Parameters["@processID"].Value = processID;
            inputCommand.Parameters["@nc_processID"].Value = nc_processID;


            if (acceptType != null) inputCommand.Parameters["@acceptType"].Value = (int)acceptType; else inputCommand.Parameters["@acceptType"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_acceptType"].Value = nc_acceptType;

            if (deliveryType != null) inputCommand.Parameters["@deliveryType"].Value = (int)deliveryType; else inputCommand.Parameters["@deliveryType"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_deliveryType"].Value = nc_deliveryType;

            // Nullable dates are unwrapped with a cast only after the null test. A DateTime
            // outside SmallDateTime's narrower range fails when the command is executed, not here.
            if (entry_fromDate != null) inputCommand.Parameters["@entry_fromDate"].Value = (DateTime)entry_fromDate; else inputCommand.Parameters["@entry_fromDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_entry_fromDate"].Value = nc_entry_fromDate;

            if (entry_toDate != null) inputCommand.Parameters["@entry_toDate"].Value = (DateTime)entry_toDate; else inputCommand.Parameters["@entry_toDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_entry_toDate"].Value = nc_entry_toDate;

            if (factor_fromDate != null) inputCommand.Parameters["@factor_fromDate"].Value = (DateTime)factor_fromDate; else inputCommand.Parameters["@factor_fromDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_factor_fromDate"].Value = nc_factor_fromDate;

            if (factor_toDate != null) inputCommand.Parameters["@factor_toDate"].Value = (DateTime)factor_toDate; else inputCommand.Parameters["@factor_toDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_factor_toDate"].Value = nc_factor_toDate;

            if (delivery_fromDate != null) inputCommand.Parameters["@delivery_fromDate"].Value = (DateTime)delivery_fromDate; else inputCommand.Parameters["@delivery_fromDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_delivery_fromDate"].Value = nc_delivery_fromDate;

            if (delivery_toDate != null) inputCommand.Parameters["@delivery_toDate"].Value = (DateTime)delivery_toDate; else inputCommand.Parameters["@delivery_toDate"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_delivery_toDate"].Value = nc_delivery_toDate;

            if (personID != null) inputCommand.Parameters["@personID"].Value = (int)personID; else inputCommand.Parameters["@personID"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_personID"].Value = nc_personID;

            // The int is boxed into Value as it is, and there is no null case.
            inputCommand.Parameters["@factorNo_from"].Value = factorNo_from;
            inputCommand.Parameters["@nc_factorNo_from"].Value = nc_factorNo_from;

            inputCommand.Parameters["@factorNo_to"].Value = factorNo_to;
            inputCommand.Parameters["@nc_factorNo_to"].Value = nc_factorNo_to;

            if (isPishFactor != null) inputCommand.Parameters["@isPishFactor"].Value = (bool)isPishFactor; else inputCommand.Parameters["@isPishFactor"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_isPishFactor"].Value = nc_isPishFactor;

            // Same rule as processID: null throws, while an empty string is accepted and sent.
            if (keyword == null) throw new ArgumentNullException("keyword"); inputCommand.Parameters["@keyword"].Value = keyword;
            inputCommand.Parameters["@nc_keyword"].Value = nc_keyword;

            if (raste != null) inputCommand.Parameters["@raste"].Value = (int)raste; else inputCommand.Parameters["@raste"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_raste"].Value = nc_raste;

            if (groupID != null) inputCommand.Parameters["@groupID"].Value = (int)groupID; else inputCommand.Parameters["@groupID"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_groupID"].Value = nc_groupID;

            // kalaID follows the same rule, so a caller with no kala filter must still pass a
            // string.
            if (kalaID == null) throw new ArgumentNullException("kalaID"); inputCommand.Parameters["@kalaID"].Value = kalaID;
            inputCommand.Parameters["@nc_kalaID"].Value = nc_kalaID;

            inputCommand.Parameters["@serviceID"].Value = serviceID;
            inputCommand.Parameters["@nc_serviceID"].Value = nc_serviceID;

            if (deviceID != null) inputCommand.Parameters["@deviceID"].Value = (int)deviceID; else inputCommand.Parameters["@deviceID"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_deviceID"].Value = nc_deviceID;

            if (relatedDesigner != null) inputCommand.Parameters["@relatedDesigner"].Value = (int)relatedDesigner; else inputCommand.Parameters["@relatedDesigner"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_relatedDesigner"].Value = nc_relatedDesigner;

            if (isCM != null) inputCommand.Parameters["@isCM"].Value = (bool)isCM; else inputCommand.Parameters["@isCM"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_isCM"].Value = nc_isCM;

            if (width_from != null) inputCommand.Parameters["@width_from"].Value = (float)width_from; else inputCommand.Parameters["@width_from"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_width_from"].Value = nc_width_from;

            if (width_to != null) inputCommand.Parameters["@width_to"].Value = (float)width_to; else inputCommand.Parameters["@width_to"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_width_to"].Value = nc_width_to;

            if (height_from != null) inputCommand.Parameters["@height_from"].Value = (float)height_from; else inputCommand.Parameters["@height_from"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_height_from"].Value = nc_height_from;

            if (height_to != null) inputCommand.Parameters["@height_to"].Value = (float)height_to; else inputCommand.Parameters["@height_to"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_height_to"].Value = nc_height_to;

            if (metrajMoraba_from != null) inputCommand.Parameters["@metrajMoraba_from"].Value = (float)metrajMoraba_from; else inputCommand.Parameters["@metrajMoraba_from"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_metrajMoraba_from"].Value = nc_metrajMoraba_from;

            if (metrajMoraba_to != null) inputCommand.Parameters["@metrajMoraba_to"].Value = (float)metrajMoraba_to; else inputCommand.Parameters["@metrajMoraba_to"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_metrajMoraba_to"].Value = nc_metrajMoraba_to;

            if (qty_from != null) inputCommand.Parameters["@qty_from"].Value = (float)qty_from; else inputCommand.Parameters["@qty_from"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_qty_from"].Value = nc_qty_from;

            if (qty_to != null) inputCommand.Parameters["@qty_to"].Value = (float)qty_to; else inputCommand.Parameters["@qty_to"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_qty_to"].Value = nc_qty_to;

            // formNumber is the only string here that accepts null, and it sends DBNull instead of
            // throwing.
            if (formNumber == null) inputCommand.Parameters["@formNumber"].Value = DBNull.Value; else inputCommand.Parameters["@formNumber"].Value = formNumber;
            inputCommand.Parameters["@nc_formNumber"].Value = nc_formNumber;

            if (roo != null) inputCommand.Parameters["@roo"].Value = (int)roo; else inputCommand.Parameters["@roo"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_roo"].Value = nc_roo;

            if (relateToJeld != null) inputCommand.Parameters["@relateToJeld"].Value = (bool)relateToJeld; else inputCommand.Parameters["@relateToJeld"].Value = DBNull.Value;
            inputCommand.Parameters["@nc_relateToJeld"].Value = nc_relateToJeld;

            // haveDesign is always sent as 0 or 1, since it cannot be null.
            inputCommand.Parameters["@haveDesign"].Value = haveDesign;
            inputCommand.Parameters["@nc_haveDesign"].Value = nc_haveDesign;

            // searchStr follows the processID rule: null throws and an empty string is sent.
            if (searchStr == null) throw new ArgumentNullException("searchStr"); inputCommand.Parameters["@searchStr"].Value = searchStr;
            inputCommand.Parameters["@nc_searchStr"].Value = nc_searchStr;


            inputCommand.Parameters["@nc_userID"].Value = nc_userID;
            inputCommand.Parameters["@nc_changeStatus"].Value = nc_changeStatus;
            inputCommand.Parameters["@nc_changeProcessID"].Value = nc_changeProcessID;

            // These values go through unchanged, 0 included.
            inputCommand.Parameters["@userID"].Value = userID;
            inputCommand.Parameters["@changeStatus"].Value = changeStatus;
            inputCommand.Parameters["@changeProcessID"].Value = changeProcessID;
            inputCommand.Parameters["@partnerID"].Value = partnerID;
            inputCommand.Parameters["@nc_partnerID"].Value = nc_partnerID;

            // Returning the same object lets callers write cmd = setParameters(cmd, ...), as
            // getStatistics does. No new command is created.
            return inputCommand;
        }
    }
}
