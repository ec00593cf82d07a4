/*
 * Two IProfitCalculator implementations for goods profit. GoodsProfitCalculator hands the
 * parameters to KalaBus, which returns per-goods base profit, and it also collects average-price
 * details on the side. GeneralProfitCalculator builds a single ProfitAndLossVO from ledger
 * balances of the profit headings plus inventory values computed by KalaBus. Both pass the
 * cancellation token along, and the general calculator also checks it itself before each ledger
 * query.
 */
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.IBussinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT;

namespace WelsaNex.Business.Accounting;

public sealed class GoodsProfitCalculator : IProfitCalculator
{
    #region Construct

    public GoodsProfitCalculator(GoodsValueCalcParamsVO goodsValueCalcParams, IObservable<ProgressBarVO> provider, CancellationToken token)
    {
        // A null parameters object raises NullReferenceException carrying the parameter name.
        _goodsValueCalcParams = goodsValueCalcParams ?? throw new NullReferenceException(nameof(goodsValueCalcParams));
        // The cast requires the provider to be a ProgressTracker; any other IObservable
        // implementation causes an InvalidCastException here.
        _progressProvider = (ProgressTracker)provider;
        _token = token;
        AveragePriceDetails = new List<InventoryStatusVO>();
    }

    #endregion

    #region Properties

    /// <summary>
    /// This list is never cleared, so each Calculate call appends another set of details to it.
    /// </summary>
    public List<InventoryStatusVO> AveragePriceDetails { get; }

    GoodsValueCalcParamsVO _goodsValueCalcParams { get; set; }

    #endregion
    #region Fields

    readonly ProgressTracker _progressProvider;
    readonly CancellationToken _token;

    #endregion

    #region Methods

    public List<IValueObject> Calculate()
    {
        // The KalaBus is disposed when Calculate returns, after both queries have used it.
        using var kalaBus = new KalaBus(_progressProvider, _token, incrementValue:decimal.One);
        var values = kalaBus.GetGoodsBaseProfit(_goodsValueCalcParams);
        AveragePriceDetails.AddRange(kalaBus.GetAveragePriceDetails(_goodsValueCalcParams));

        return values;
    }

    #endregion


}

public sealed class GeneralProfitCalculator : IProfitCalculator
{
    #region Construct

    public GeneralProfitCalculator(GoodsValueCalcParamsVO goodsValueCalcParams, IObservable<ProgressBarVO> provider, CancellationToken token)
    {
        _goodsValueCalcParams = goodsValueCalcParams ?? throw new NullReferenceException(nameof(goodsValueCalcParams));
        _progressProvider = provider;
        _token = token;
    }
    #endregion

    #region Properties

    GoodsValueCalcParamsVO _goodsValueCalcParams { get; }
    #endregion
    #region Fields

    readonly IObservable<ProgressBarVO> _progressProvider;
    readonly CancellationToken _token;

    #endregion

    #region Functions


    /// <summary>
    /// Heading balances are computed before inventory values, and both go into the one value object
    /// that is returned.
    /// </summary>
    public List<IValueObject> Calculate()
    {
        var profitAndLoss = new WelsaNex.ValueObject.Accounting.ProfitAndLossVO();
        profitAndLoss.CalculatedHeadings = GetProfitHeadingsBalance();
        profitAndLoss.InventoryValues = GetGoodsInventoryValue();

        return new List<IValueObject> { profitAndLoss };
    }

    /// <summary>
    /// The beginning and ending inventory values, input and output document totals, and a validity
    /// flag all come from a single KalaBus over the same parameters. The flag is the result of
    /// IsInventoryPositive.
    /// </summary>
    CalculatedValuesOfGoodsVO GetGoodsInventoryValue()
    {
        using var kalaBus = new KalaBus(_progressProvider, _token);
        var calculatedValuesOfGoodsVO = new CalculatedValuesOfGoodsVO();
        calculatedValuesOfGoodsVO.InventoryValueAtBeginning = kalaBus.CalculateInventoryValueAtBeginning(_goodsValueCalcParams);
        calculatedValuesOfGoodsVO.InventoryValueAtEnding = kalaBus.CalculateInventoryValueAtEnding(_goodsValueCalcParams);

        calculatedValuesOfGoodsVO.TotalInputStoreDocumentPrice = kalaBus.CalcTotalInputStoreDocsPrice(_goodsValueCalcParams);

        calculatedValuesOfGoodsVO.TotalOutputStoreDocumentPrice = kalaBus.CalcTotalOutputStoreDocsPrice(_goodsValueCalcParams);

        calculatedValuesOfGoodsVO.CalculatedValuesIsValid = kalaBus.IsInventoryPositive(_goodsValueCalcParams);
        return calculatedValuesOfGoodsVO;
    }

    CalculatedProfitHeadingsVO GetProfitHeadingsBalance()
    {
        // Declared outside the try so the finally block can dispose it through the mainDataBase
        // cast, even when a cancellation exception is thrown.
        var transactionSanadListBus = new transactionSanad_listClass();
        try
        {
            _token.ThrowIfCancellationRequested();
            // Four column codes come through the sarfasl wrappers and two from sarfaslCodeDic, and
            // all six are excluded again from the custom-heading loop below.
            var kharidColCode = DefaultSarfasl.GetSarfaslWrapper(sarfasls.kharid).ColCode;
            var foroshColCode = DefaultSarfasl.GetSarfaslWrapper(sarfasls.forosh).ColCode;
            var bargashtAzKharidColCode = DefaultSarfasl.GetSarfaslWrapper(sarfasls.BargashtAzKharid).ColCode;
            var bargashtAzForooshColCode = DefaultSarfasl.GetSarfaslWrapper(sarfasls.BazgashtAzForosh).ColCode;
            var daramadhaColCode = DefaultSarfasl.sarfaslCodeDic[sarfasls.daramadha];
            var hazinehaColCode = DefaultSarfasl.sarfaslCodeDic[sarfasls.hazinehaVKosoorat];
            var calculatedProfitHeadingsVO = new CalculatedProfitHeadingsVO();
            _token.ThrowIfCancellationRequested();
            // Only the purchase and sales-return balances are taken as absolute values; the sales
            // and purchase-return balances keep their sign.
            calculatedProfitHeadingsVO.KharidBalance = Math.Abs(transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: kharidColCode,
                _kalaID: _goodsValueCalcParams.KalaId,
                _storeID: _goodsValueCalcParams.StoreId,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate));
            _token.ThrowIfCancellationRequested();
            calculatedProfitHeadingsVO.ForooshBalance =  transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: foroshColCode,
                _kalaID: _goodsValueCalcParams.KalaId,
                _storeID: _goodsValueCalcParams.StoreId,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate);
            _token.ThrowIfCancellationRequested();
            calculatedProfitHeadingsVO.BargashtKharidBalance = transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: bargashtAzKharidColCode,
                _kalaID: _goodsValueCalcParams.KalaId,
                _storeID: _goodsValueCalcParams.StoreId,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate);
            _token.ThrowIfCancellationRequested();
            calculatedProfitHeadingsVO.BargashtForooshBalance = Math.Abs(transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: bargashtAzForooshColCode,
                _kalaID: _goodsValueCalcParams.KalaId,
                _storeID: _goodsValueCalcParams.StoreId,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate));
            _token.ThrowIfCancellationRequested();
            // Passing -1 for goods and store gives the income and expense balances across all
            // goods and stores, limited only by the date range.
            calculatedProfitHeadingsVO.Daramad = transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: daramadhaColCode,
                _kalaID: -1,
                _storeID: -1,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate);
            _token.ThrowIfCancellationRequested();
            calculatedProfitHeadingsVO.Hazine = transactionSanadListBus.getBalance(
                _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                _colCode: hazinehaColCode,
                _kalaID: -1,
                _storeID: -1,
                _fromDate: _goodsValueCalcParams.FromDate,
                _toDate: _goodsValueCalcParams.ToDate);
            // A positive expense balance is added to income and then zeroed; otherwise its sign is
            // dropped. For example, Hazine = 200 gives Daramad + 200 and Hazine 0, while Hazine =
            // -300 gives Hazine 300.
            if (calculatedProfitHeadingsVO.Hazine > 0)
            {
                calculatedProfitHeadingsVO.Daramad += calculatedProfitHeadingsVO.Hazine;
                calculatedProfitHeadingsVO.Hazine = 0;
            }
            else
                calculatedProfitHeadingsVO.Hazine = Math.Abs(calculatedProfitHeadingsVO.Hazine);

            using var sarfaslBus = new sarfaslClass();
            _token.ThrowIfCancellationRequested();
            // Takes the column-level headings of main group E, leaving out the six already
            // totalled above.
            var sarfaslList = sarfaslBus.GetListByMainGroup(SarfaslMainGroupEnum.E);
            var customSarfaslList = sarfaslList.Where(sarfasl =>
                sarfasl.COL_CODE != kharidColCode &&
                sarfasl.COL_CODE != foroshColCode &&
                sarfasl.COL_CODE != bargashtAzKharidColCode &&
                sarfasl.COL_CODE != bargashtAzForooshColCode &&
                sarfasl.COL_CODE != daramadhaColCode &&
                sarfasl.COL_CODE != hazinehaColCode &&
                sarfasl.IS_Col);

            foreach (var sarfasl in customSarfaslList)
            {
                _token.ThrowIfCancellationRequested();
                var balance = transactionSanadListBus.getBalance(
                    _refType: ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.SabtAsnad,
                    _colCode: sarfasl.COL_CODE,
                    _kalaID: -1,
                    _storeID: -1,
                    _fromDate: _goodsValueCalcParams.FromDate,
                    _toDate: _goodsValueCalcParams.ToDate);

                // Positive balances add to income and negative balances add their magnitude to
                // expenses, while a zero balance changes neither. For example, -50 adds 50 to
                // Hazine.
                if (balance > 0)
                    calculatedProfitHeadingsVO.Daramad += balance;
                else if (balance < 0)
                    calculatedProfitHeadingsVO.Hazine += Math.Abs(balance); // Transfer remain balance to expenses
            }

            return calculatedProfitHeadingsVO;
        }
        finally
        {
            ((mainDataBase)transactionSanadListBus).Dispose();
        }
    }
    #endregion
}
