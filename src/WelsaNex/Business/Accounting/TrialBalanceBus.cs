/*
 * Reads trial-balance rows from the GetTarazMain SQL function at three grouping levels and returns
 * them as TrialBalanceVO lists. Each public method runs one Dapper query on its own connection. In
 * that query, a CTE calls GetTarazMain for a pre-interval whose end is built from fromDate minus
 * 24 hours, and the main select calls it for fromDate to toDate. Every list then passes through
 * PrepareQueryResult. That helper may zero the pre-interval totals and, in eight-column mode,
 * fetches each row's opening balance and moves it into the initial-turnover fields. Which
 * opening-balance lookup it uses depends on the name of the calling method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT;
using ChapyarHelper;
using BELNOREL.ChapyarBT.BUS;
using Dapper;
using WelsaNex.ValueObject.Accounting;
using WelsaNex.Business.Accounting;
using System.Data.SqlClient;
using BELNOREL;
using System.Runtime.CompilerServices;
using toolsSpace;

namespace WelsaNex.Business.Accounting
{
    /// <summary>
    /// The class declares no fields of its own. It relies on DisposableConnection and
    /// GlobalAccYearID from mainDataBase, and each method disposes its connection when it returns.
    /// </summary>
    public class TrialBalanceBus : mainDataBase
    {
        /// <summary>
        /// Returns rows at the level GetTarazMain itself yields, limited by startWithSarfaslCode.
        /// The outer select groups by every column it lists, so each distinct row stays separate,
        /// and HAVING drops rows whose debit and credit sums are both zero.
        /// </summary>
        public List<TrialBalanceVO> GetByTafziliCode(DateTime fromDate, bool nc_fromDate, DateTime toDate, bool nc_toDate, 
            string startWithSarfaslCode, bool isEightColumnMode)
        {
            using (SqlConnection sqlConnection = DisposableConnection)
            {
                var dynamicParamters = new DynamicParameters();
                dynamicParamters.Add("@preFromDate", fromDate);
                // The pre-interval call always passes true for its from-date flag, whatever the
                // caller gave as nc_fromDate. Its to-date flag reuses the caller's nc_toDate.
                dynamicParamters.Add("@pre_nc_fromDate", true);
                // AddHours(-24) steps back exactly one day from fromDate. tools.get24Time then
                // turns that day into the value sent as @preToDate, so the pre-interval ends on
                // the day before the requested range starts.
                dynamicParamters.Add("@preToDate", tools.get24Time(fromDate.AddHours(-24)));
                dynamicParamters.Add("@nc_fromDate", nc_fromDate);
                dynamicParamters.Add("@nc_toDate", nc_toDate);

                dynamicParamters.Add("@fromDate", fromDate);
                dynamicParamters.Add("@toDate", toDate);
                dynamicParamters.Add("@startWithSarfaslCode", startWithSarfaslCode);
                // Ordering by sarfaslCode fixes the order callers see. Dapper maps each result
                // column to the TrialBalanceVO property of the same name.
                var queryResult = sqlConnection.Query<TrialBalanceVO>
                    (@";with ctePreInterval 
                                        AS
                                        (
                                            select cte.sarfaslCode, cte.sarfaslName, cte.sumbedehkar, cte.sumbestankar, cte.remainbedehkar, cte.remainbestankar, cte.colCode, cte.moeinCode, cte.tafziliCode
                                            from GetTarazMain(CONVERT(smalldatetime, @preFromDate), CONVERT(bit, @pre_nc_fromDate), CONVERT(smalldatetime, @preToDate), CONVERT(bit, @nc_toDate), @startWithSarfaslCode) AS cte
                                            group by cte.sarfaslCode, cte.sarfaslName, cte.sumbedehkar, cte.sumbestankar, cte.remainbedehkar, cte.remainbestankar, cte.colCode, cte.moeinCode, cte.tafziliCode
                                            Having sum(cte.sumbedehkar) <> 0 OR sum(cte.sumbestankar) <> 0
                                        )
                                        select t.sarfaslCode, t.sarfaslName, t.sumbedehkar, t.sumbestankar, t.remainbedehkar, t.remainbestankar, t.colCode, t.moeinCode, t.tafziliCode
                                        from GetTarazMain(CONVERT(smalldatetime, @fromDate), CONVERT(bit, @nc_fromDate), CONVERT(smalldatetime, @toDate), CONVERT(bit, @nc_toDate), @startWithSarfaslCode) AS t
                                        left join ctePreInterval ct on (ct.sarfaslCode = t.sarfaslCode)
                                        group by t.sarfaslCode, t.sarfaslName, t.sumbedehkar, t.sumbestankar, t.remainbedehkar, t.remainbestankar, t.colCode, t.moeinCode, t.tafziliCode
                                        Having sum(t.sumbedehkar) <> 0 OR sum(t.sumbestankar) <> 0
                                        order by sarfaslCode", dynamicParamters).ToList();
                // When both flags are true, PrepareQueryResult zeroes the pre-interval totals. The
                // call must stay in a method named GetByTafziliCode, because the helper picks its
                // lookup from the caller's name.
                PrepareQueryResult(queryResult, isEightColumnMode, (nc_fromDate && nc_toDate));
                return queryResult;
            }
        }

        /// <summary>
        /// Zeroes both pre-interval totals of the given row in place and touches nothing else.
        /// </summary>
        internal static void ClearPreIntervalValues(TrialBalanceVO trialBalanceVO)
        {
            trialBalanceVO.PreIntervalDebts = 0;
            trialBalanceVO.PreIntervalCreadits = 0;
        }

        /// <summary>
        /// Rolls rows up to colCode with no code filter, since the function gets its default
        /// argument. Each row's sarfaslCode is the colCode, and its name comes from a subquery on
        /// sarfasl, so a colCode with no sarfasl row gets a null name.
        /// </summary>
        public List<TrialBalanceVO> GetByColCode(DateTime fromDate, bool nc_fromDate, DateTime toDate, bool nc_toDate
            , bool isEightColumnMode)
        {
            using (SqlConnection sqlConnection = DisposableConnection)
            {
                var dynamicParamters = new DynamicParameters();
                dynamicParamters.Add("@preFromDate", fromDate);
                dynamicParamters.Add("@pre_nc_fromDate", true);
                dynamicParamters.Add("@preToDate", tools.get24Time(fromDate.AddHours(-24)));
                dynamicParamters.Add("@nc_fromDate", nc_fromDate);
                dynamicParamters.Add("@nc_toDate", nc_toDate);
                dynamicParamters.Add("@fromDate", fromDate);
                dynamicParamters.Add("@toDate", toDate);
                // The left join keeps columns that had no pre-interval activity, and Isnull turns
                // their missing totals into 0. ct's two sums appear in the GROUP BY so they can be
                // selected next to the aggregates.
                var queryResult = sqlConnection.Query<TrialBalanceVO>
                    (@";with ctePreInterval 
                                        AS
                                        (
                                            select cte.colCode AS sarfaslCode, 
                                            (select name from sarfasl where sarfaslCode = cte.colCode) AS sarfaslName,
                                            sum(sumbedehkar) AS sumbedehkar, sum(sumbestankar) AS sumbestankar, cte.colCode
                                            from GetTarazMain(CONVERT(smalldatetime,@preFromDate), CONVERT(bit, @pre_nc_fromDate), CONVERT(smalldatetime, @preToDate), CONVERT(bit, @nc_toDate), default) AS cte
                                            group by cte.colCode having sum(sumbedehkar) <> 0 OR sum(sumbestankar) <> 0
                                        )
                                        select t.colCode AS sarfaslCode, 
                                        (select name from sarfasl where sarfaslCode = t.colCode) AS sarfaslName,
                                        Isnull(ct.sumbedehkar,0) as preIntervalDebts, Isnull(ct.sumbestankar,0) as preIntervalCreadits,
                                        sum(t.sumbedehkar) AS sumbedehkar, sum(t.sumbestankar) AS sumbestankar, t.colCode
                                        from GetTarazMain(CONVERT(smalldatetime, @fromDate), CONVERT(bit, @nc_fromDate), CONVERT(smalldatetime, @toDate), CONVERT(bit, @nc_toDate), default) AS t
                                        left join ctePreInterval ct on  ct.colCode = t.colCode
                                        group by t.colCode, ct.sumbedehkar, ct.sumbestankar
                                        having sum(t.sumbedehkar) <> 0 OR sum(t.sumbestankar) <> 0
                                        order by colCode", dynamicParamters)
                    .ToList();

                PrepareQueryResult(queryResult, isEightColumnMode, (nc_fromDate && nc_toDate));

                return queryResult;
            }
        }

        /// <summary>
        /// Rolls rows up per colCode and moeinCode pair, limited by startWithSarfaslCode. Both the
        /// CTE and the main select build the key as colCode + moeinCode, so the left join matches
        /// on that combined value.
        /// </summary>
        public List<TrialBalanceVO> GetByMoeinCode(DateTime fromDate, bool nc_fromDate, DateTime toDate, bool nc_toDate, 
            string startWithSarfaslCode, bool isEightColumnMode)
        {
            using (SqlConnection sqlConnection = DisposableConnection)
            {
                var dynamicParamters = new DynamicParameters();
                dynamicParamters.Add("@preFromDate", fromDate);
                dynamicParamters.Add("@pre_nc_fromDate", true);
                dynamicParamters.Add("@preToDate", tools.get24Time(fromDate.AddHours(-24)));
                dynamicParamters.Add("@nc_fromDate", nc_fromDate);
                dynamicParamters.Add("@nc_toDate", nc_toDate);
                dynamicParamters.Add("@fromDate", fromDate);
                dynamicParamters.Add("@toDate", toDate);
                dynamicParamters.Add("@startWithSarfaslCode", startWithSarfaslCode);
                // Each pair gives one row with summed debits and credits. Pre-interval sums arrive
                // as preIntervalDebts and preIntervalCreadits, or 0 when the pair had no earlier
                // activity.
                var queryResult = sqlConnection.Query<TrialBalanceVO>
                    (@";with ctePreInterval 
                                        AS
                                        (
                                            select cte.colCode + cte.moeinCode AS sarfaslCode, 
                                            (select name from sarfasl where sarfaslCode = cte.moeinCode) AS sarfaslName,
                                            sum(sumbedehkar) AS sumbedehkar, sum(sumbestankar) AS sumbestankar, cte.colCode
                                            from GetTarazMain(CONVERT(smalldatetime, @preFromDate), CONVERT(bit, @pre_nc_fromDate), CONVERT(smalldatetime, @preToDate), CONVERT(bit, @nc_toDate), @startWithSarfaslCode) AS cte
                                            group by cte.colCode, cte.moeinCode having sum(sumbedehkar) <> 0 OR sum(sumbestankar) <> 0
                                        )
                                        select t.colCode + t.moeinCode AS sarfaslCode, 
                                        (select name from sarfasl where sarfaslCode = t.colCode + t.moeinCode) AS sarfaslName,
                                        Isnull(ct.sumbedehkar,0) as preIntervalDebts, Isnull(ct.sumbestankar,0) as preIntervalCreadits,
                                        sum(t.sumbedehkar) AS sumbedehkar, sum(t.sumbestankar) AS sumbestankar, t.colCode, t.moeinCode
                                        from GetTarazMain(CONVERT(smalldatetime, @fromDate), CONVERT(bit, @nc_fromDate), CONVERT(smalldatetime, @toDate), CONVERT(bit, @nc_toDate), @startWithSarfaslCode) AS t
                                        left join ctePreInterval ct on  ct.sarfaslCode = t.colCode + t.moeinCode
                                        group by t.colCode, t.moeinCode, ct.sumbedehkar, ct.sumbestankar
                                        having sum(t.sumbedehkar) <> 0 OR sum(t.sumbestankar) <> 0
                                        order by sarfaslCode", dynamicParamters)
                    .ToList();

                PrepareQueryResult(queryResult, isEightColumnMode, (nc_fromDate && nc_toDate));

                return queryResult;
            }
        }

        /// <summary>
        /// Adjusts a freshly queried list in place. The compiler fills callerName with the calling
        /// member's name, so renaming GetByTafziliCode, or calling this from a differently named
        /// method, changes which opening-balance lookup runs.
        /// </summary>
        void PrepareQueryResult(List<TrialBalanceVO> queryResult, bool isEightColumnMode,bool notConsiderDates ,[CallerMemberName] string callerName = "")
        {
            // An empty list skips all work and is returned unchanged.
            if (queryResult.Any())
            {
                // Clearing runs before the eight-column step. Afterwards both pre-interval totals
                // are 0, so the later checks for a value above zero leave them untouched.
                if (notConsiderDates)
                {
                    queryResult.ForEach(o => ClearPreIntervalValues(o));
                }

                if (isEightColumnMode)
                {
                    queryResult.ForEach(trialBalanceVO =>
                    {
                        // A new transactionSanadClass is created and disposed for every row, so
                        // each row costs one lookup object and one opening-balance call.
                        using (var transactionSanadClass = new BELNOREL.ChapyarBT.BUS.transactionSanadClass())
                        {
                            decimal retTarazEftetahie = 0;
                            // Tafzili rows use getTarazEftetahie. Column and moein rows use
                            // GetTarazEftetahieBySarfasl. Both calls receive GlobalAccYearID and
                            // the row's SarfaslCode.
                            if (callerName.Equals("GetByTafziliCode"))
                                retTarazEftetahie = transactionSanadClass.getTarazEftetahie(GlobalAccYearID, trialBalanceVO.SarfaslCode);
                            else
                                retTarazEftetahie = transactionSanadClass.GetTarazEftetahieBySarfasl(GlobalAccYearID, trialBalanceVO.SarfaslCode);
                            // A non-negative value is taken as credit and a negative one as debit,
                            // and zero takes the credit branch. Example: 200 with
                            // PreIntervalCreadits 500 gives InitialCreaditsTurnover 200 and
                            // PreIntervalCreadits 300. With PreIntervalCreadits 0, the total stays
                            // 0.
                            if (retTarazEftetahie >= 0)
                            {
                                trialBalanceVO.InitialCreaditsTurnover = retTarazEftetahie;
                                if (trialBalanceVO.PreIntervalCreadits > 0)
                                    trialBalanceVO.PreIntervalCreadits -= retTarazEftetahie;
                            }
                            else
                            {
                                // The debit side stores the magnitude, and adding the negative
                                // value subtracts it. Example: -300 with PreIntervalDebts 1000
                                // gives InitialDebtsTurnover 300 and PreIntervalDebts 700. Only a
                                // positive total is adjusted, and it goes below zero when the
                                // opening amount is larger.
                                trialBalanceVO.InitialDebtsTurnover = Math.Abs(retTarazEftetahie);
                                if (trialBalanceVO.PreIntervalDebts > 0)
                                    trialBalanceVO.PreIntervalDebts += retTarazEftetahie;
                            }
                        }
                    });
                }
            }
        }
    }
}
