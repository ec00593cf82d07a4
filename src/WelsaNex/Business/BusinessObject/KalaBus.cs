/*
 * Computes the stock value of goods over a period and keeps the results cached on the instance.
 * Each public summing method calls FillGoodsAndItsValues. That method loads the goods list once
 * through GetGoods and maps each good through CalculateGoodsInventoryValue. The mapping combines
 * beginning and ending prices from CalculateStoreProductValue, GetMovingAveragePrice and
 * GetOpeningPriceOfGood with input and output document prices, then sums one field of the cached
 * results. All of this shares the cached lists, one progress object reported to a ProgressTracker,
 * and a cancellation token checked between database calls. Static helpers query
 * InventoryStatusView directly, and a batch update writes one kala column for many ids.
 */
#region

using static BELNOREL.ChapyarBT.mainDataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using Dapper;
using BELNOREL.ExceptionHandling;

#endregion

namespace WelsaNex.Business.BusinessObject
{
    /// <summary>
    /// Holds per-instance caches, so a second calculation on the same object reuses earlier results
    /// unless FillGoodsAndItsValues decides to refetch.
    /// </summary>
    public class KalaBus : mainDataBase, IKalaBus
    {
        #region fields

        /// <summary>
        /// Divisor for each per-good progress increment, so several runs sharing one bar add up to
        /// one bar; the default 1 leaves increments unchanged.
        /// </summary>
        private readonly decimal _divideProgressTo = 1M;

        /// <summary>
        /// Goods loaded by GetGoods; replaced as a whole whenever FillGoodsAndItsValues refetches.
        /// </summary>
        private List<kalaClass> _goods;
        /// <summary>
        /// Per-good results, one entry per good in _goods, in the same order; every Calc and
        /// Calculate method sums one of its fields.
        /// </summary>
        private List<GoodsValueFeaturesVO> _goodsValuableProperties;
        /// <summary>
        /// A single progress object that is mutated and sent again on each report; IncrementValue
        /// mostly accumulates with +=.
        /// </summary>
        private ProgressBarVO _progress;
        /// <summary>
        /// Only reported to when it is a ProgressTracker, because each call site uses an "as" cast
        /// and a null-conditional call.
        /// </summary>
        private readonly IObservable<ProgressBarVO> _progressTracker;

        /// <summary>
        /// Opening-period log rows, loaded on the first GetOpeningPriceOfGood call and then
        /// searched in memory for every good.
        /// </summary>
        private readonly List<kalaLogClass> _beginningKalaLogs;
        /// <summary>
        /// Every row of InventoryStatusView, loaded on the first GetMovingAveragePrice call and
        /// filtered in memory afterwards.
        /// </summary>
        private readonly List<InventoryStatusVO> _goodsInventory;
        /// <summary>
        /// Rows with their computed AveragePrice; the rows for a good are replaced each time
        /// GetMovingAveragePrice runs for that good.
        /// </summary>
        private readonly List<InventoryStatusVO> _averagePriceDetails;

        /// <summary>
        /// Stays the default token when no constructor supplies one, and a default token can never
        /// be cancelled.
        /// </summary>
        private readonly CancellationToken _cancellationToken;

        /// <summary>
        /// When true, purchase, sale and return totals are also gathered per good, and beginning
        /// values are computed even without a full date range.
        /// </summary>
        private readonly bool _calculatePerGoods;
        /// <summary>
        /// GetStoreKalaRemainQuantity leaves its result in SUM_OVERALL_PRICE on this shared object,
        /// so each caller reads the field right after its own call, before the next call overwrites
        /// it.
        /// </summary>
        private readonly kalaLogClass _klc;//for calculating inventory at end per kala

        #endregion

        #region constructor

        /// <summary>
        /// Creates empty caches, a fresh ProgressTracker and progress object; the other
        /// constructors chain here first and then replace the tracker and options.
        /// </summary>
        public KalaBus()
        {
            _goods = new List<kalaClass>();
            _goodsValuableProperties = new List<GoodsValueFeaturesVO>();
            _beginningKalaLogs = new List<kalaLogClass>();
            _goodsInventory = new List<InventoryStatusVO>();
            _averagePriceDetails = new List<InventoryStatusVO>();

            _progressTracker = new ProgressTracker();
            _progress = new ProgressBarVO();

            _klc = new kalaLogClass();
        }

        /// <summary>
        /// The supplied provider replaces the ProgressTracker made by the parameterless
        /// constructor.
        /// </summary>
        public KalaBus(IObservable<ProgressBarVO> provider, CancellationToken cancellationToken)
            : this()
        {
            _progressTracker = provider;
            _cancellationToken = cancellationToken;
        }

        public KalaBus(IObservable<ProgressBarVO> provider, CancellationToken cancellationToken,
            bool calculatePerGoods, decimal divideProgressTo = 1M)
            : this(provider, cancellationToken)
        {
            _calculatePerGoods = calculatePerGoods;
            _divideProgressTo = divideProgressTo;
        }

        /// <summary>
        /// incrementValue is the number of runs that share the progress bar, such as an order's
        /// lines; each run's progress points are divided by it.
        /// </summary>
        public KalaBus(IObservable<ProgressBarVO> provider, CancellationToken cancellationToken = default, decimal incrementValue = 1M)
            : this(provider, cancellationToken, false, incrementValue)
        {
        }

        #endregion

        #region public methods

        /// <summary>
        /// The generic insert, update, delete and get members are not supported here; each one
        /// throws NotSupportedException.
        /// </summary>
        public bool Delete(IValueObject vo)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Only writes a log entry; none of the cached lists or the shared _klc object is released
        /// here.
        /// </summary>
        public void Dispose()
        {
            GlobalLogHelper.AddLog("KalaBus disposing.");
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
        /// In progress
        /// </summary>
        /// <param name="kalaIds"></param>
        /// <param name="notAvailableGoods"></param>
        /// <returns>
        /// 
        /// false, if no any item found in <param name="kalaIds"></param>
        /// 
        /// true, if <paramref name="kalaIds"/> all items were found in db.</returns>
        /// <exception cref="ArgumentOutOfRangeException">The given collection isn't valid.</exception>
        public bool AreAllGoodsAvailable(IEnumerable<int> kalaIds, out IEnumerable<int> notAvailableGoods)
            => IsValid(kalaIds) ? TryGetAvailableGoods(kalaIds, out notAvailableGoods) : throw new ArgumentOutOfRangeException("kalaIds");

        /// <summary>
        /// در حال حاضر این متد تمام کالاها را فارغ از اینکه چه کالاهایی نگهداری می شوند یا نمی شوند هم محاسبه می کند
        /// </summary>
        /// <param name="goodsValueCalcParams"> lastOrAvgStatus دو چیز میتونه باشه یا 3 - موجودی متحرک میانگین یا 4 - موجودی آخر </param>
        /// <returns>همان رشته چاپیار هستش برای این متد نیازی به تبدیل واحد ندیدم چون قیمت چاپیار گرم است</returns>
        public decimal CalculateInventoryValueAtBeginning(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            decimal totalInventoryValueAtBeginning;

            // A default FromDate means no start date. The beginning value then comes from the
            // balance of the beginning account, instead of being summed over the goods.
            if (goodsValueCalcParams.FromDate == default(DateTime))
            {
                // Past transactionSanad_list record.
                // از این روش استفاده میکنیم تا هم ارزش موجودی را بتوانیم محاسبه کنیم و هم ارزش سند افتتاحیه حساب بایگانی نشود
                using (transactionSanad_listClass transactionSanadL = new transactionSanad_listClass())
                {
                    this._cancellationToken.ThrowIfCancellationRequested();
                    _progress.Text = "در حال محاسبه ارزش ابتدای دوره انبار";
                    // Sets the increment to 10 rather than adding to it, so this path reports a
                    // fixed point on the bar.
                    _progress.IncrementValue = 10;
                    (this._progressTracker as ProgressTracker)?.TrackProgress(_progress);

                    // Math.Abs returns the size of the balance whatever its debit or credit sign.
                    totalInventoryValueAtBeginning = Math.Abs(transactionSanadL.GetBalanceWithoutOrder(
                        DefaultSarfasl.GetSarfaslCode(sarfasls.beginning1c), -1, default(DateTime), default(DateTime)));
                }
            }
            else
            {
                // With a start date, the value is the sum of each good's SubtotalValueAtBeginning
                // computed by the per-good pipeline.
                FillGoodsAndItsValues(goodsValueCalcParams);
                totalInventoryValueAtBeginning = _goodsValuableProperties.Sum(s => s.SubtotalValueAtBeginning);
            }

            return totalInventoryValueAtBeginning;
        }

        /// <summary>
        /// Sums the prices of incoming store documents, as gathered per good by
        /// CalculateInputValueWithoutExcludedRefTypes.
        /// </summary>
        public decimal CalcTotalInputStoreDocsPrice(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);
            return _goodsValuableProperties.Sum(s => s.SubtotalInputStoreDocumentPrice);
        }

        /// <summary>
        /// Sums the prices of outgoing store documents, as gathered per good by
        /// CalculateOutputValueWithoutExcludedRefTypes.
        /// </summary>
        public decimal CalcTotalOutputStoreDocsPrice(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);
            return _goodsValuableProperties.Sum(s => s.SubtotalOutputStoreDocumentPrice);
        }

        /// <summary>
        /// Sums each good's ending subtotal. When an earlier call already filled the cache and no
        /// new KalaId forces a refetch, this reuses those values rather than recalculating with
        /// these parameters.
        /// </summary>
        public decimal CalculateInventoryValueAtEnding(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);
            return _goodsValuableProperties.Sum(s => s.SubtotalValueAtEnding);
        }

        /// <summary>
        /// Checks all items in collection.
        /// </summary>
        /// <param name="goodsValueCalcParams"></param>
        /// <returns>true, if none of items has a negative value at the end.</returns>
        public bool IsInventoryPositive(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);
            // A good counts as negative only by its ending quantity; an empty result list gives
            // true.
            return !_goodsValuableProperties.Any(kala => kala.QuantityAtEnding < 0);
        }

        /// <summary>
        /// Returns a new list that holds the same result objects as the cache, typed as
        /// IValueObject.
        /// </summary>
        internal List<IValueObject> GetGoodsBaseProfit(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);

            var kalaList = new List<IValueObject>();
            kalaList.AddRange(_goodsValuableProperties);
            return kalaList;
        }

        /// <summary>
        /// The two branch conditions together cover every case, so the result depends on
        /// newHaveToLogStore, on whether the price types match, and on whether log rows exist.
        /// Example: HAVE_TO_LOG_STORE false, new value true, types 1 and 2, and three log rows
        /// gives false. Setting the new value to false is always allowed.
        /// </summary>
        public bool IsChangingLogStoreAllowed(kalaClass kala, bool newHaveToLogStore, int priceCalcType, int partnerPriceCalcType)
        {
            bool isAllowed = false;

            if ((kala.HAVE_TO_LOG_STORE && newHaveToLogStore) || (!kala.HAVE_TO_LOG_STORE && newHaveToLogStore))
            {
                if (priceCalcType == partnerPriceCalcType)
                {
                    isAllowed = true;
                }
                else
                {
                    using (kalaLogClass klc = new kalaLogClass())
                    {
                        // Counts kalaLog rows for this good; any existing row blocks enabling
                        // store logging when the two price types differ.
                        var kalaLogRow = klc.SelectCount(refTypeEnum.kalaLog, "*", new List<string>() { $"kalaID = {kala.ID}" });

                        if (kalaLogRow == 0)
                        {
                            isAllowed = true;
                        }
                        else
                        {
                            isAllowed = false;
                        }
                    }
                }
            }
            else if ((kala.HAVE_TO_LOG_STORE && !newHaveToLogStore) || (!kala.HAVE_TO_LOG_STORE && !newHaveToLogStore))
            {
                isAllowed = true;
            }

            return isAllowed;
        }


        /// <summary>
        /// Checks is there any product whose value is less than <paramref name="isLessThan"/>.
        /// 
        /// ˇ By default, returns <see langword="true"/>, if any product's value is less than 0.
        /// </summary>
        /// <param name="goodsParameter">Some parameters to limit queried data.</param>
        /// <param name="isLessThan">Fetches data whose value is less than the given value.</param>
        public static bool InventoryLessThanCriteriaExists(GoodsValueCalcParamsVO goodsParameter, decimal isLessThan)
        {
            DynamicParameters queryParameters;
            // Reuses the same filtered query as GetInventoryStatus so both apply identical
            // conditions.
            string queryString = GetInventoryStatusQuery(goodsParameter, out queryParameters, isLessThan);
            // IF EXISTS yields a single 1 only when a row matches; with no match the statement
            // returns no row, so FirstOrDefault gives false.
            string checkerStatement = "IF EXISTS (" + queryString + ") SELECT 1";

            using (SqlConnection con = MainDBEmptyClass.DisposableConnection)
            {
                return con.Query<bool>(checkerStatement, queryParameters).FirstOrDefault();
            }
        }


        /// <summary>
        /// Fetches data from database, using TVF, limited to some parameters.
        /// </summary>
        /// <param name="goodsParameters">Some parameters to limit queried data.</param>
        /// <param name="isLessThan">Fetches data whose value is less than the given value.</param>
        public static List<InventoryStatusVO> GetInventoryStatus(GoodsValueCalcParamsVO goodsParameters, decimal isLessThan = decimal.MinValue)
        {
            // isLessThan at decimal.MinValue is the sentinel for "no quantity filter".
            DynamicParameters queryParameters;
            string queryString = GetInventoryStatusQuery(goodsParameters, out queryParameters, isLessThan);

            using (var con = MainDBEmptyClass.DisposableConnection)
            {
                try
                {
                    return con.Query<InventoryStatusVO>(queryString, queryParameters).AsList();
                }
                catch (Exception ex)
                {
                    // Any query failure is logged and turned into a null return, so callers must
                    // handle null separately from an empty list.
                    ErrorHandler.writeError(ex);
                    return null;
                }
            }
        }

        private static string GetInventoryStatusQuery(GoodsValueCalcParamsVO goodsParameters, out DynamicParameters queryParameters, decimal isLessThan = decimal.MinValue)
        {
            try
            {
                var additionalWhereClause = new StringBuilder("SELECT * FROM InventoryStatusView WHERE 1 = 1");
                queryParameters = new DynamicParameters();

                // Default dates, ids of -1 or lower, and the decimal.MinValue sentinel each skip
                // their filter, so each of those conditions is left unbounded.
                if (goodsParameters.FromDate != default(DateTime))
                {
                    additionalWhereClause.Append(" and entryDate >= @fromDate");
                    queryParameters.Add("@fromDate", goodsParameters.FromDate);
                }

                if (goodsParameters.ToDate != default(DateTime))
                {
                    additionalWhereClause.Append(" and entryDate <= @toDate");
                    queryParameters.Add("@toDate", goodsParameters.ToDate);
                }

                if (goodsParameters.StoreId > -1)
                {
                    additionalWhereClause.Append(" and storeId = @storeId");
                    queryParameters.Add("@storeId", goodsParameters.StoreId);
                }

                if (goodsParameters.KalaId > -1)
                {
                    additionalWhereClause.Append(" and kalaId = @kalaId");
                    queryParameters.Add("@kalaId", goodsParameters.KalaId);
                }

                if (isLessThan != decimal.MinValue)
                {
                    additionalWhereClause.Append(" and remainingOfQty < @isLessThan");
                    queryParameters.Add("@isLessThan", isLessThan);
                }

                return additionalWhereClause.ToString();
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so the caller still sees the original exception.
                ErrorHandler.writeError(ex);
                throw;
            }
        }

        #endregion

        #region private methods - libraries

        /// <summary>
        /// Null gives false. An empty sequence gives true, because All over no items is true. Any
        /// id of zero or less gives false, which AreAllGoodsAvailable turns into
        /// ArgumentOutOfRangeException.
        /// </summary>
        private bool IsValid(IEnumerable<int> ids)
        {
            return ids == null ? false : ids.All(id => id > 0);
        }

        /// <summary>
        /// Only the INVALID price type is rejected; every other field of the parameters passes
        /// unchecked.
        /// </summary>
        private bool IsValid(GoodsValueCalcParamsVO value)
        {
            //aggregate the wrong parameters
            if (value.PriceType == LastOrAvgPriceTypeEnum.INVALID)
                return false;

            return true;
        }

        /// <summary>
        /// Dapper expands the id array into the IN list. Example: ids {5, 2, 9} with rows found for
        /// 2 and 5 set notAvailableGoods to {9}. The sorted lists {2, 5, 9} and {2, 5} then differ,
        /// so the result is false.
        /// </summary>
        private bool TryGetAvailableGoods(IEnumerable<int> ids, out IEnumerable<int> notAvailableGoods)
        {
            try
            {
                using (var con = DisposableConnection)
                {
                    // Starts as every requested id, so when no row is found at all, every id is
                    // reported as not available.
                    notAvailableGoods = ids;
                    const string checkerStatement = "select id from kala where isDeleted = 0 and id in @ids";

                    var queryParameters = new DynamicParameters();
                    queryParameters.Add("@ids", ids.ToArray());

                    IEnumerable<int> goods = con.Query<int>(checkerStatement, queryParameters);

                    // Except is deferred, so notAvailableGoods is evaluated when the caller
                    // enumerates it, against the query result.
                    if (goods.Any())
                        notAvailableGoods = ids.Except(goods);

                    ids = ids.OrderBy(own => own);
                    goods = goods.OrderBy(own => own);
                    bool allAvailable = goods.SequenceEqual(ids);

                    return allAvailable;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// KalaId -1 loads every good. Any other value selects that single good into the same
        /// object and returns it as the only item.
        /// </summary>
        private List<kalaClass> GetGoods(GoodsValueCalcParamsVO parameters)
        {
            var uselessKalaObject = new kalaClass();

            try
            {
                _cancellationToken.ThrowIfCancellationRequested();

                var kalaList = new List<kalaClass>();
                uselessKalaObject.openConnection();//here is sql connection handling, but inside the each item of list!!
                if (parameters.KalaId == -1) //all goods
                    kalaList = uselessKalaObject.getList(uselessKalaObject.selectAll(), false, _cancellationToken);
                else //one good
                {
                    uselessKalaObject.select(parameters.KalaId);

                    kalaList.Add(uselessKalaObject);
                }

                return kalaList;
            }
            finally
            {
                // Runs whether loading succeeds or throws, so the connection opened above is
                // closed either way.
                uselessKalaObject.closeConnection();
            }
        }

        /// <summary>
        /// For goods kept in store, the object built by CalculateStoreProductValue replaces the
        /// bare one. Input and output document prices are then added to whichever object remains.
        /// Parameters failing IsValid throw NullReferenceException naming goodsValueCalcParams.
        /// </summary>
        private GoodsValueFeaturesVO CalculateGoodsInventoryValue(GoodsValueCalcParamsVO goodsValueCalcParams, kalaClass kc)
        {
            if (IsValid(goodsValueCalcParams))
            {
                GoodsValueFeaturesVO goods = new GoodsValueFeaturesVO(kc.ID, kc.NAME);

                if (kc.HAVE_TO_LOG_STORE)
                {
                    _cancellationToken.ThrowIfCancellationRequested();

                    goods = CalculateStoreProductValue(goodsValueCalcParams, kc);
                }

                CalculateInputValueWithoutExcludedRefTypes(goodsValueCalcParams, goods, kc);

                CalculateOutputValueWithoutExcludedRefTypes(goodsValueCalcParams, goods, kc);


                // These totals come from order items and account balances and are stored as
                // absolute values. The broker figure uses the sale order type with the flag set to
                // true.
                if (_calculatePerGoods)
                {
                    _cancellationToken.ThrowIfCancellationRequested();

                    using (orderItemsClass oi = new orderItemsClass())
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        goods.TotalPurchase = Math.Abs(oi.getOrderItemBalance(BELNOREL.ChapyarBT.BUS.orderTypeEnum.purchase, kc.ID,
                            goodsValueCalcParams.StoreId, goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate, false,
                            -1));

                        _cancellationToken.ThrowIfCancellationRequested();
                        goods.TotalPurchaseFromBroker = Math.Abs(oi.getOrderItemBalance(BELNOREL.ChapyarBT.BUS.orderTypeEnum.sale, kc.ID,
                            goodsValueCalcParams.StoreId, goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate, true, -1));
                        _cancellationToken.ThrowIfCancellationRequested();

                        goods.TotalSell = Math.Abs(oi.getOrderItemBalance(BELNOREL.ChapyarBT.BUS.orderTypeEnum.sale, kc.ID,
                            goodsValueCalcParams.StoreId, goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate, false, -1));

                        using (transactionSanad_listClass tsl = new transactionSanad_listClass())
                        {
                            _cancellationToken.ThrowIfCancellationRequested();
                            goods.ReturnOfPurchase = Math.Abs(tsl.getBalance(
                                DefaultSarfasl.sarfaslCodeDic[sarfasls.returnAmountBuy], refTypeEnum.NOT_SET, kc.ID, goodsValueCalcParams.StoreId,
                                goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate));

                            _cancellationToken.ThrowIfCancellationRequested();
                            goods.ReturnOfSale = Math.Abs(tsl.getBalance(
                                DefaultSarfasl.sarfaslCodeDic[sarfasls.returnAmountSell], refTypeEnum.NOT_SET, kc.ID, goodsValueCalcParams.StoreId,
                                goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate));
                        }
                    }
                }

                _progress.Text = "در حال محاسبه ارزش موجودی انبار";
                // Spreads 85 points evenly over the goods and divides by _divideProgressTo.
                // Example: 10 goods and a divisor of 2 add 4.25 per good, 42.5 in all. With the 5
                // points for loading the list, one full run with divisor 1 adds 90.
                _progress.IncrementValue += ((85).ToDecimal() / (_goods.Count).ToDecimal()) / _divideProgressTo;
                (_progressTracker as ProgressTracker)?.TrackProgress(_progress);

                return goods;
            }
            else throw new NullReferenceException("goodsValueCalcParams");
        }

        private void FillGoodsAndItsValues(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            bool goodsRefetched = false;
            // Refetches when nothing is cached, or when a specific KalaId above zero is asked for
            // that is not among the cached goods.
            if (!_goods.Any() || (goodsValueCalcParams.KalaId > 0 && !_goods.Any(a => a.KalaID == goodsValueCalcParams.KalaId)))
            {
                _progress.Text = "در حال دریافت فهرست کالاهای انبار";
                _progress.IncrementValue += 5;
                (_progressTracker as ProgressTracker)?.TrackProgress(_progress);

                _goods = GetGoods(goodsValueCalcParams);
                goodsRefetched = true;
            }

            if (_goods.Any())
            {
                // Recomputes when no results exist, or when a specific good was just refetched.
                // Example: after a first call with KalaId -1, a call for a good already in _goods
                // neither refetches nor recomputes, so the sums still cover every good.
                if (!_goodsValuableProperties.Any() || (goodsValueCalcParams.KalaId > 0 &&
                                                        goodsRefetched))
                {
                    // ToList runs the projection eagerly, so every good is valued in list order,
                    // with progress reported after each one.
                    _goodsValuableProperties = _goods.Select(kala => new
                    {
                        kala,
                        result = this.CalculateGoodsInventoryValue(goodsValueCalcParams, kala)
                    })
                    .Select(a => a.result).ToList();
                }
            }
        }

        private void CalculateOutputValueWithoutExcludedRefTypes(GoodsValueCalcParamsVO goodsValueCalcParams,
                                                                 GoodsValueFeaturesVO valuableProperties, kalaClass kc)
        {
            _cancellationToken.ThrowIfCancellationRequested();

            // The default exclusion list is written onto the parameters object itself, so later
            // goods and later calls sharing that object reuse it.
            if (goodsValueCalcParams.ExcludedRefTypes.GetNull() == null)
            {
                SetRefTypesThatNotBeConsidered(goodsValueCalcParams);
            }

            // Same call as the input method except for the argument 1 where that one passes 0; the
            // price is read from _klc immediately afterwards and its sign is dropped.
            _klc.GetStoreKalaRemainQuantity(goodsValueCalcParams.StoreId, kc.ID, -1, -1, goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate, -1, -1, -2, 1, goodsValueCalcParams.ExcludedRefTypes);
            valuableProperties.SubtotalOutputStoreDocumentPrice = Math.Abs(_klc.SUM_OVERALL_PRICE);
        }

        private void CalculateInputValueWithoutExcludedRefTypes(GoodsValueCalcParamsVO goodsValueCalcParams,
                                                                GoodsValueFeaturesVO valuableProperties, kalaClass kc)
        {
            _cancellationToken.ThrowIfCancellationRequested();

            // The input and output methods both fill the exclusions on demand, so whichever runs
            // first for these parameters builds the list.
            if (goodsValueCalcParams.ExcludedRefTypes.GetNull() == null)
            {
                SetRefTypesThatNotBeConsidered(goodsValueCalcParams);
            }

            // Same call as the output method except for the argument 0 where that one passes 1;
            // SUM_OVERALL_PRICE is read before anything else uses _klc.
            _klc.GetStoreKalaRemainQuantity(goodsValueCalcParams.StoreId, kc.ID, -1, -1, goodsValueCalcParams.FromDate, goodsValueCalcParams.ToDate, -1, -1, -2, 0, goodsValueCalcParams.ExcludedRefTypes);
            valuableProperties.SubtotalInputStoreDocumentPrice = Math.Abs(_klc.SUM_OVERALL_PRICE);
        }

        private GoodsValueFeaturesVO CalculateStoreProductValue(GoodsValueCalcParamsVO goodsValueCalcParams, kalaClass eachKc)
        {
            _cancellationToken.ThrowIfCancellationRequested();

            GoodsValueFeaturesVO goods = new GoodsValueFeaturesVO(eachKc.ID, eachKc.NAME);

            // The moving-average path is used only when asked for and the good is not priced by
            // direct cost; every other case goes to the period-end pricing on kalaLogClass.
            if (goodsValueCalcParams.PriceType == LastOrAvgPriceTypeEnum.MOVING_AVERAGE && eachKc.PRICE_CALC_TYPE != priceCalcTypeEnum.direct_cost)
            {
                decimal beginningCount;
                // With both dates set, the beginning price is the moving average up to FromDate;
                // otherwise it comes from the opening log rows.
                if (goodsValueCalcParams.FromDate != new DateTime() && goodsValueCalcParams.ToDate != new DateTime())
                    goods.UnitPriceAtBeginning = GetMovingAveragePrice(out beginningCount, goodsValueCalcParams.StoreId, eachKc.ID, goodsValueCalcParams.FromDate);
                else
                    goods.UnitPriceAtBeginning = GetOpeningPriceOfGood(eachKc.ID, out beginningCount);

                goods.UnitPriceAtEnding = GetMovingAveragePrice(out decimal countAtEnding, goodsValueCalcParams.StoreId, eachKc.ID, goodsValueCalcParams.ToDate);

                // Subtotals are unit price times quantity. Example: a unit price of 120 with 4 in
                // stock gives 480.
                goods.SubtotalValueAtBeginning = goods.UnitPriceAtBeginning * beginningCount;
                goods.QuantityAtBeginning = beginningCount;

                goods.SubtotalValueAtEnding = goods.UnitPriceAtEnding * countAtEnding;
                goods.QuantityAtEnding = countAtEnding;
            }
            else
            {
                decimal beginningCount = default(decimal);
                decimal countAtEnding = default(decimal);
                using (kalaLogClass klcObj = new kalaLogClass())
                {
                    // At this point beginningCount is 0 and the fresh object's beginning subtotal
                    // is 0, and those are the values passed in.
                    goods.UnitPriceAtEnding = klcObj.getPriceAkherDore(eachKc, goodsValueCalcParams.StoreId, goodsValueCalcParams.ToDate,
                                                 goodsValueCalcParams.PriceType, VoroodKhoroojEnum.VOROOD,
                                                 goodsValueCalcParams.FromDate, beginningCount, goods.SubtotalValueAtBeginning);
                    goods.SubtotalValueAtEnding = klcObj.getKalaAkherDoreValue(eachKc, goodsValueCalcParams.StoreId, goodsValueCalcParams.ToDate,
                                                 goods.UnitPriceAtEnding, out countAtEnding, goodsValueCalcParams.NotConsiderNegativeGoods);

                    // Beginning values are computed only with a full date range or per-goods mode;
                    // otherwise they stay at their defaults of zero.
                    if ((goodsValueCalcParams.FromDate != new DateTime() && goodsValueCalcParams.ToDate != new DateTime()) || _calculatePerGoods)
                    {
                        // A default FromDate can reach here only in per-goods mode, and then the
                        // opening log rows supply the beginning values.
                        if (goodsValueCalcParams.FromDate == new DateTime())
                        {
                            // Implement opening price of good
                            decimal openingCount;
                            goods.UnitPriceAtBeginning = GetOpeningPriceOfGood(eachKc.ID, out openingCount);
                            goods.SubtotalValueAtBeginning = goods.UnitPriceAtBeginning * openingCount;
                            goods.QuantityAtBeginning = openingCount;
                        }
                        else
                        {
                            goods.UnitPriceAtBeginning = klcObj.getPriceAkherDore(eachKc, goodsValueCalcParams.StoreId, goodsValueCalcParams.FromDate, goodsValueCalcParams.PriceType, VoroodKhoroojEnum.VOROOD);
                            goods.SubtotalValueAtBeginning = klcObj.getKalaAkherDoreValue(eachKc, goodsValueCalcParams.StoreId, goodsValueCalcParams.FromDate, goods.UnitPriceAtBeginning, out beginningCount, goodsValueCalcParams.NotConsiderNegativeGoods);
                            goods.QuantityAtBeginning = beginningCount;
                        }
                    }

                    goods.QuantityAtEnding = countAtEnding;
                }
            }

            return goods;
        }

        /// <summary>
        /// Fetches unit, subtotal and quantity value of goods from database,
        /// at a time when store record started it's life. 
        /// </summary>
        /// <param name="kalaId"></param>
        /// <param name="openingCountOfGood">The quantity of good at the moment.</param>
        /// <returns>Unit price of goods.</returns>
        private decimal GetOpeningPriceOfGood(int kalaId, out decimal openingCountOfGood)
        {
            // The opening rows are fetched once per instance for the current global accounting
            // year. If loading fails, the error is logged and whatever rows were read stay cached;
            // an empty cache is tried again on the next call.
            if (!_beginningKalaLogs.Any())
            {
                try
                {
                    SqlCommand command = GetSqlCommand(@"SELECT kl.id, kl.sanadAnbarID, kl.kalaID, kl.priceGrouprefType, k.partnerPriceCalcType, inVahedPrice, inMetrajMoraba, inVahedQty 
                                           FROM kalaLog kl INNER JOIN kala k ON (k.id = kl.kalaID) WHERE refType = @refType AND refID = @refID", CommandType.Text);
                    command.Parameters.AddWithValue("@refType", 11);
                    command.Parameters.AddWithValue("@refID", GlobalAccYearID);
                    // The command is run on this instance's own connection, which is opened here
                    // and closed in the finally block.
                    openConnection();
                    SqlDataReader reader = command.ExecuteReader();
                    while (reader.Read())
                    {
                        // Each row read becomes its own kalaLogClass, initialised from the reader
                        // and added to the cache.
                        using (kalaLogClass beginningKalaLog = new kalaLogClass())
                        {
                            beginningKalaLog.InitializeVariables(reader, false, true);
                            _beginningKalaLogs.Add(beginningKalaLog);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(ex);
                }
                finally
                {
                    closeConnection();
                }
            }

            // Uses the first cached opening row for the good; later rows for the same good are
            // ignored.
            var _bellowsBeginningKalaLog = _beginningKalaLogs.FirstOrDefault(k => k.KALA_ID == kalaId);
            openingCountOfGood = default(decimal);
            decimal price;

            if (_bellowsBeginningKalaLog != null)
            {
                // The quantity field depends on the price type: acquisition cost uses
                // IN_METRAJ_X_QTY, while selling price and direct cost use IN_VAHED_QTY. Any other
                // type leaves the count at 0 but still returns the unit price.
                switch (_bellowsBeginningKalaLog.KALA.PRICE_CALC_TYPE)
                {
                    case priceCalcTypeEnum.by_acquisition_cost:
                        openingCountOfGood = _bellowsBeginningKalaLog.IN_METRAJ_X_QTY;
                        break;
                    case priceCalcTypeEnum.by_selling_price:
                    case priceCalcTypeEnum.direct_cost:
                        openingCountOfGood = _bellowsBeginningKalaLog.IN_VAHED_QTY;
                        break;
                }

                price = _bellowsBeginningKalaLog.IN_VAHED_PRICE;
            }
            else
                price = 0;

            return price;
        }

        /// <summary>
        /// sandookSanad and activationTransfer are always excluded. beginning1c is added when
        /// FromDate is default or an opening store document falls on or after FromDate's day.
        /// closing is added when more than one good is loaded. Example: no FromDate and 3 goods
        /// exclude all four types.
        /// </summary>
        private void SetRefTypesThatNotBeConsidered(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            goodsValueCalcParams.ExcludedRefTypes = new List<refTypeEnum>();
            goodsValueCalcParams.ExcludedRefTypes.Add(refTypeEnum.sandookSanad);
            // datediff(day, entryDate, @fromDate) <= 0 holds when entryDate's day is on or after
            // fromDate's day; with no such row the statement returns nothing and the result is
            // false.
            string isBeginningCountGTZero = @"IF EXISTS (SELECT 1 FROM sanadAnbar WHERE refType = 11 AND datediff(day,entryDate,@fromDate) <= 0) SELECT 1";
            var queryParameters = new DynamicParameters();
            queryParameters.Add("@fromDate", goodsValueCalcParams.FromDate, DbType.DateTime2);
            bool checkAll = false;
            using (var con = MainDBEmptyClass.DisposableConnection)
            {
                checkAll = con.Query<bool>(isBeginningCountGTZero, queryParameters).FirstOrDefault();
            }

            if (goodsValueCalcParams.FromDate == new DateTime() || checkAll)
                goodsValueCalcParams.ExcludedRefTypes.Add(refTypeEnum.beginning1c);
            goodsValueCalcParams.ExcludedRefTypes.Add(refTypeEnum.activationTransfer);
            if (_goods.Count > 1)
            {
                goodsValueCalcParams.ExcludedRefTypes.Add(refTypeEnum.closing);
            }
        }

        /// <summary>
        /// Averages are kept per store through each row in date order. Example: average 100 on 10
        /// remaining, then a buy worth 600 leaving 15, gives (600 + 1000) / 15 = 106.67. Any
        /// decimal division by zero is caught, and price and count both return 0.
        /// </summary>
        public decimal GetMovingAveragePrice(out decimal countAtEnding, int storeID, int kalaID, DateTime toDate)
        {
            // The whole view is read once per instance, and every good and store is filtered from
            // this in-memory copy afterwards.
            if (!_goodsInventory.Any())
            {
                using (SqlConnection con = base.DisposableConnection)
                {
                    _goodsInventory.AddRange(con.Query<InventoryStatusVO>("SELECT * FROM InventoryStatusView"));
                }

            }

            decimal averagePrice = default(decimal);
            decimal remainingOfPreviousRow = default(decimal);
            // Clears this good's earlier detail rows so repeated calls do not add duplicates; the
            // rows added again are the cached view rows, whose AveragePrice is overwritten.
            _averagePriceDetails.RemoveAll(s => s.KalaId == kalaID);

            // The Where is evaluated again on each enumeration. A default toDate means no upper
            // limit, because DateTime.MaxValue is used instead.
            var customInventoryCollection = new EnumerableQuery<InventoryStatusVO>(_goodsInventory
                .Where(i => i.KalaId == kalaID && i.EntryDate <= (toDate == default(DateTime) ? DateTime.MaxValue : toDate)));

            try
            {
                void calCountAndAvgPriceFunc(InventoryStatusVO inventoryRow)
                {
                    // A row with a new purchase folds its buy price into the running average. Any
                    // other row inherits the current average without changing it.
                    if (inventoryRow.NewBuyOccured)
                    {
                        averagePrice = (inventoryRow.OverallBuyPrice + (averagePrice * remainingOfPreviousRow)) / inventoryRow.RemainingOfQty;
                        inventoryRow.AveragePrice = averagePrice;
                    }
                    else
                    {
                        inventoryRow.AveragePrice = averagePrice;
                    }

                    _averagePriceDetails.Add(inventoryRow);
                    remainingOfPreviousRow = inventoryRow.RemainingOfQty;
                }

                IEnumerable<InventoryStatusVO> lastRowsPerStore()
                {
                    // Walks the distinct stores of all cached rows, resetting the average for each
                    // one. A store with no rows for this good yields nothing.
                    foreach (var group in _goodsInventory.Select(s => s.StoreId).Distinct())
                    {
                        averagePrice = default(decimal);
                        customInventoryCollection.Where(row => row.StoreId == group).ToList().ForEach(calCountAndAvgPriceFunc);

                        // The last row of the store, already given its AveragePrice by the pass
                        // above, represents the store's ending state.
                        var lastRow = customInventoryCollection.ToList().FindLast(row => row.StoreId == group);
                        if (lastRow != null)
                            yield return lastRow;
                    }
                }

                // With every store (-1), the result is the average of the stores' last rows
                // weighted by quantity. Example: 100 on 10 and 130 on 5 give (1000 + 650) / 15 =
                // 110, with a count of 15.
                if (storeID == -1)
                {
                    var lastRows = lastRowsPerStore().ToList();

                    countAtEnding = lastRows.Sum(s => s.RemainingOfQty);
                    return lastRows.Sum(r => r.AveragePrice * r.RemainingOfQty) / lastRows.Sum(r => r.RemainingOfQty);
                }
                else
                {
                    customInventoryCollection
                    .Where(row => row.StoreId == storeID)
                    .ToList().ForEach(calCountAndAvgPriceFunc);

                    // For one store, the count is the remaining quantity of its last row, or 0
                    // when it has none.
                    countAtEnding = customInventoryCollection.LastOrDefault(row => row.StoreId == storeID)?.RemainingOfQty ?? 0;
                    return averagePrice;
                }
            }
            catch (DivideByZeroException)
            {
                countAtEnding = 0;
                return 0;
            }
        }

        /// <summary>
        /// Returns the field itself, not a copy, and it holds detail rows only for goods that went
        /// through the moving-average path.
        /// </summary>
        public List<InventoryStatusVO> GetAveragePriceDetails(GoodsValueCalcParamsVO goodsValueCalcParams)
        {
            FillGoodsAndItsValues(goodsValueCalcParams);
            return _averagePriceDetails;
        }

        /// <summary>
        /// The column name comes from nameof, so the SQL sets the column named exactly like the
        /// OfficialStuffId property.
        /// </summary>
        public void BatchUpdateOfficialStuffId(IEnumerable<int> kalaIds, string officialStuffId) => BatchUpdate(kalaIds, nameof(kalaClass.OfficialStuffId), officialStuffId);

        /// <summary>
        /// columnName is placed into the SQL text as it is given, so it must be an existing column
        /// of kala. The value and the ids are bound as parameters, and Dapper expands the ids for
        /// the IN list.
        /// </summary>
        private void BatchUpdate(IEnumerable<int> kalaIds, string columnName, object value)
        {
            string query = $@"UPDATE kala SET {columnName} = @value WHERE id in @ids";

            using (var con = base.DisposableConnection)
            {
                var queryParameters = new DynamicParameters();
                // nameof(value) gives the parameter name "value", which matches @value in the
                // statement.
                queryParameters.Add(nameof(value), value);
                queryParameters.Add("@ids", kalaIds);

                con.Query(query, queryParameters);
            }
        }

        #endregion
    }
}
