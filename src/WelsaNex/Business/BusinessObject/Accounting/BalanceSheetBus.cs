/*
 * Builds balance sheet rows up to a date and returns the rows of one side. The first
 * GetBalanceSheets call fills _balanceSheet: it runs the general profit calculator and adds an
 * opening-balance row and the permanent group's ledger balances from SQL. It drops the
 * temporary-accounts and inventory column rows, then appends calculated ending inventory, current
 * profit or loss and, when present, a manual stock document row. Later calls reuse these rows
 * whatever date or price type they pass, so one instance answers for one date.
 * InventoryGoodsIsPositive reads the profit record, which before the first build is a fresh
 * ProfitAndLossVO.
 */
using WelsaNex.Business.Accounting;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Accounting;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.IChapyarBT.Enums;
using ChapyarHelper.ChapyarSystem.Enums;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;

namespace WelsaNex.Business.BusinessObject.Accounting
{
    public sealed class BalanceSheetBus
    {
        private readonly SqlConnection _connection;
        private readonly CancellationToken _cancellationToken;
        private readonly List<BalanceSheetVO> _balanceSheet;
        private readonly IObservable<ProgressBarVO> _progressProvider;
        private ProfitAndLossVO profitVO;
        /// <summary>
        /// Meaningful only after a build; before it, this reads the default record created in the
        /// constructor.
        /// </summary>
        public bool InventoryGoodsIsPositive => profitVO.CalculatedProfitIsValid;
        public BalanceSheetBus(IObservable<ProgressBarVO> progressProvider, CancellationToken cancellationToken)
        {
            _progressProvider = progressProvider;
            _cancellationToken = cancellationToken;
            _connection = new mainDataBase().DisposableConnection;
            _balanceSheet = new List<BalanceSheetVO>();
            profitVO = new ProfitAndLossVO();
        }

        /// <summary>
        /// Sums per column and side for groups whose mainType is the number inserted by
        /// string.Format. Bestankar minus bedehkar splits into two non-negative columns: bestankar
        /// 200 and bedehkar 500 give remainBedehkar 300 and remainBestankar 0. HAVING drops columns
        /// whose two sums are both zero.
        /// </summary>
        private const string AssetsAndDebtsRemainQuery = @"SELECT t.colCode, gs.sideType,  (select name from sarfasl where sarfaslCode = t.colCode) AS sarfaslName,  (case when sum(sumbestankar) - sum(sumbedehkar) < 0 then abs(sum(sumbestankar) - sum(sumbedehkar)) else 0 end) AS remainBedehkar,  (case when sum(sumbestankar) - sum(sumbedehkar) > 0 then abs(sum(sumbestankar) - sum(sumbedehkar)) else 0 end) AS remainBestankar  from GetTarazMain(CONVERT(smalldatetime, @fromDate), CONVERT(bit, @nc_fromDate), CONVERT(smalldatetime, @toDate), CONVERT(bit, @nc_toDate), default) AS t  INNER JOIN sarfasl s ON s.sarfaslCode = t.sarfaslCode  INNER JOIN groupSarfasl gs ON gs.id = s.groupCode  WHERE gs.mainType = {0} GROUP BY gs.SideType, t.colCode  HAVING SUM(sumbedehkar) <> 0 OR SUM(sumbestankar) <> 0";

        private List<BalanceSheetVO> GetAccountBalance(DateTime toDate)
        {
            var dynamics = new DynamicParameters();
            // A fixed early start date makes each balance accumulate from the start of the data up
            // to toDate.
            dynamics.Add("@fromDate", "1900-01-01 00:00:00");
            dynamics.Add("@nc_fromDate", false);
            dynamics.Add("@toDate", toDate);
            dynamics.Add("@nc_toDate", false);
            return _connection.Query<BalanceSheetVO>(string.Format(AssetsAndDebtsRemainQuery, (int)SarfaslMainGroupEnum.Permanent_Tarazname), dynamics).ToList();
        }

        private IEnumerable<BalanceSheetVO> GetBalanceSheet(DateTime toDate, LastOrAvgPriceTypeEnum priceType)
        {
            // The build always appends the inventory and profit rows, so after one call the list
            // is never empty and this branch never runs again.
            if (!_balanceSheet.Any())
            {
                var goodsValueCalcParamsVo = new GoodsValueCalcParamsVO(default, toDate, -1, -1, priceType);
                var profitCalculator = new GeneralProfitCalculator(goodsValueCalcParamsVo, _progressProvider, _cancellationToken);
                profitVO = profitCalculator.Calculate().First() as ProfitAndLossVO;
                var transactionSanadList = new transactionSanad_listClass();
                // Opening balance of the FavaelMali reference type on the capital column up to
                // ToDate.
                var openingBalance = transactionSanadList.getBalance("", refTypeEnum.FavaelMali, -1, -1, default, goodsValueCalcParamsVo.ToDate, 0, DefaultSarfasl.GetSarfaslWrapper(sarfasls.sarmayeYekKasbUKarMozad).ColCode);
                // A zero balance adds no row. A negative one fills the first amount, so -1000
                // becomes (-1000, 0); a positive one fills the second.
                if (openingBalance != 0)
                {
                    _balanceSheet.Add(new BalanceSheetVO(DefaultSarfasl.GetSarfaslWrapper(sarfasls.sarmayeYekKasbUKarMozad).ColCode, "تراز افتتاحیه",
                        openingBalance < 0 ? openingBalance : 0, openingBalance > 0 ? openingBalance : 0, BalanceSheetSideType.TashkileDahandeBalanceOf));
                }
                _balanceSheet.AddRange(GetAccountBalance(toDate));
                // Only the first row with the matching column code is removed, so the calculated
                // rows below stand alone for these columns.
                var temporaryAccountsRow = _balanceSheet.FirstOrDefault(b => b.ColCode == DefaultSarfasl.GetSarfaslWrapper(sarfasls.hesabHayeMoghat).ColCode);
                if (temporaryAccountsRow != null) _balanceSheet.Remove(temporaryAccountsRow);
                var inventoryRow = _balanceSheet.FirstOrDefault(b => b.ColCode == DefaultSarfasl.GetSarfaslWrapper(sarfasls.BuyHharajJariLastPricee).ColCode);
                if (inventoryRow != null) _balanceSheet.Remove(inventoryRow);
                var sum = profitVO.InventoryValues.InventoryValueAtEnding;
                // Unlike the other rows, a positive value goes in the first amount here: 2500
                // gives (2500, 0), and -400 gives (0, -400).
                _balanceSheet.Add(new BalanceSheetVO(DefaultSarfasl.GetSarfaslWrapper(sarfasls.BuyHharajJariLastPricee).ColCode, "موجودی پایان دوره انبار",
                    sum > 0 ? sum : 0, sum < 0 ? sum : 0, BalanceSheetSideType.JarryBalanceOf));
                var netProfitLoss = profitVO.NetProfit;
                // A loss of -300 gives (-300, 0), and a profit of 300 gives (0, 300).
                _balanceSheet.Add(new BalanceSheetVO(DefaultSarfasl.GetSarfaslWrapper(sarfasls.sarmayeHaSudVaZian).ColCode, "سود (زیان) جاری",
                    netProfitLoss < 0 ? netProfitLoss : 0, netProfitLoss > 0 ? netProfitLoss : 0, BalanceSheetSideType.TashkileDahandeBalanceOf));
                // The manual stock document row appears only when either total is positive. For
                // example, inputs 800 and outputs 300 put 500 in the second column.
                if (profitVO.InventoryValues.TotalInputStoreDocumentPrice > 0 || profitVO.InventoryValues.TotalOutputStoreDocumentPrice > 0)
                {
                    var manualDocumentsBalance = profitVO.InventoryValues.TotalInputStoreDocumentPrice - profitVO.InventoryValues.TotalOutputStoreDocumentPrice;
                    _balanceSheet.Add(new BalanceSheetVO("-1", "تراز اسناد دستی ورود به/خروج از انبار",
                    manualDocumentsBalance < 0 ? manualDocumentsBalance : 0, manualDocumentsBalance > 0 ? manualDocumentsBalance : 0, BalanceSheetSideType.TashkileDahandeBalanceOf));
                }
            }
            // Sorts column codes as strings, so "10" comes before "9".
            return _balanceSheet?.OrderBy(o => o?.ColCode);
        }
        public IEnumerable<BalanceSheetVO> GetBalanceSheets(DateTime toDate, LastOrAvgPriceTypeEnum priceType, BalanceSheetSideType balanceOf)
        {
            var sheets = GetBalanceSheet(toDate, priceType);
            if (sheets.Any())
            {
                // Filters the cached rows lazily by side; a side with no rows yields an empty
                // sequence.
                return sheets.Where(a => a.SideType == balanceOf);
            }
            return Enumerable.Empty<BalanceSheetVO>();
        }

    }
}
