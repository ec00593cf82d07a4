/*
 * Holds one goods item's valuation figures for a period: quantities, unit prices and subtotal
 * values at the start and end, store document prices, purchases, sales and returns. Amount getters
 * round to whole numbers and quantities to two decimals. The fields keep exact values. Cost of
 * goods sold and profit are derived from these rounded getters. Heading rows that stand for no
 * item use the string constructor and get the id -1.
 */
using System;

using WelsaNex.ValueObject;
namespace WelsaNex.ValueObject
{
    public sealed class GoodsValueFeaturesVO : ValueObjectBase
    {

        #region Private Variables
        private int _kalaId;

        private string _kalaName;

        private decimal _unitPriceAtBeginning;

        private decimal _unitPriceAtEnding;

        private decimal _subtotalValueAtBeginning;

        private decimal _subtotalValueAtEnding;


        private decimal _quantityAtBeginning;

        private decimal _quantityAtEnding;

        private decimal _subtotalInputStoreDocumentPrice;

        private decimal _subtotalOutputStoreDocumentPrice;

        private decimal _totalPurchase;

        private decimal _returnOfPurchase;

        private decimal _totalPurchaseFromBroker;

        private decimal _totalSell;

        private decimal _returnOfSale;

        #endregion

        /// <summary>
        /// Only the id and the name are set here. Every amount starts at 0, and KalaId and KalaName
        /// cannot be changed after construction.
        /// </summary>
        public GoodsValueFeaturesVO(int kalaId, string kalaName)
        {
            _kalaId = kalaId;
            _kalaName = kalaName;
        }

        /// <summary>
        /// A row that stands for no item, such as an order's surcharges or discount, named by its
        /// heading.
        /// </summary>
        public GoodsValueFeaturesVO(string headingTitle) : this(-1, headingTitle)
        {
        }

        #region Public Properties

        /// <summary>
        /// UnitPriceAtBeginning
        /// </summary>
        public decimal UnitPriceAtBeginning
        {
            // Math.Round with no digits gives the nearest integer and rounds midpoints to even, so
            // 10.5 becomes 10 and 11.5 becomes 12.
            get { return Math.Round(_unitPriceAtBeginning); }
            set { SetProperty(ref _unitPriceAtBeginning, value); }
        }


        /// <summary>
        /// UnitPriceAtEnding
        /// </summary>
        public decimal UnitPriceAtEnding
        {
            get { return Math.Round(_unitPriceAtEnding); }
            set { SetProperty(ref _unitPriceAtEnding, value); }
        }


        /// <summary>
        /// SubtotalValueAtBeginning
        /// </summary>
        public decimal SubtotalValueAtBeginning
        {
            get { return Math.Round(_subtotalValueAtBeginning); }
            set { SetProperty(ref _subtotalValueAtBeginning, value); }
        }


        /// <summary>
        /// SubtotalValueAtEnding
        /// </summary>
        public decimal SubtotalValueAtEnding
        {
            get { return Math.Round(_subtotalValueAtEnding); }
            set { SetProperty(ref _subtotalValueAtEnding, value); }
        }



        /// <summary>
        /// QuantityAtBeginning
        /// </summary>
        public decimal QuantityAtBeginning
        {
            // Quantities keep two decimals, with midpoints rounded to even. Example: 2.345 reads
            // as 2.34.
            get { return Math.Round(_quantityAtBeginning, 2); }
            set { SetProperty(ref _quantityAtBeginning, value); }
        }


        /// <summary>
        /// QuantityAtEnding
        /// </summary>
        public decimal QuantityAtEnding
        {
            get { return Math.Round(_quantityAtEnding, 2); }
            set { SetProperty(ref _quantityAtEnding, value); }
        }


        /// <summary>
        /// SubtotalInputStoreDocumentPrice
        /// </summary>
        public decimal SubtotalInputStoreDocumentPrice
        {
            get { return Math.Round(_subtotalInputStoreDocumentPrice); }
            set { SetProperty(ref _subtotalInputStoreDocumentPrice, value); }
        }


        /// <summary>
        /// SubtotalOutputStoreDocumentPrice
        /// </summary>
        public decimal SubtotalOutputStoreDocumentPrice
        {
            get { return Math.Round(_subtotalOutputStoreDocumentPrice); }
            set { SetProperty(ref _subtotalOutputStoreDocumentPrice, value); }
        }

        /// <summary>
        /// ReturnOfPurchase
        /// </summary>
        public decimal ReturnOfPurchase
        {
            get { return Math.Round(_returnOfPurchase); }
            set { SetProperty(ref _returnOfPurchase, value); }
        }

        /// <summary>
        /// TotalPurchaseFromBroker
        /// </summary>
        public decimal TotalPurchaseFromBroker
        {
            get { return Math.Round(_totalPurchaseFromBroker); }
            set { SetProperty(ref _totalPurchaseFromBroker, value); }
        }

        /// <summary>
        /// ReturnOfSale
        /// </summary>
        public decimal ReturnOfSale
        {
            get { return Math.Round(_returnOfSale); }
            set { SetProperty(ref _returnOfSale, value); }
        }

        /// <summary>
        /// شماره یکتای کالا
        /// </summary>
        public int KalaId
        {
            get { return _kalaId; }
        }

        /// <summary>
        /// عنوان کالا اصلی
        /// </summary>
        public string KalaName
        {
            get { return _kalaName; }
        }

        public decimal TotalPurchaseAndInputDocument
        {
            get
            {
                // The two exact fields are added first and the sum is rounded once. Example: 10.5
                // + 0.4 = 10.9 gives 11, whereas adding the rounded parts would give 10.
                return Math.Round(_totalPurchase + _subtotalInputStoreDocumentPrice);
            }
        }

        public decimal TotalSellAndOutputDocumnet
        {
            get
            {
                return Math.Round(_totalSell + _subtotalOutputStoreDocumentPrice);
            }
        }

        public decimal CostOfGoodsSold
        {
            get
            {
                // The formula is start value plus purchases and inputs plus broker purchases,
                // minus purchase returns, minus end value, all read through rounded getters.
                // Example: 1000 + 500 + 100 - 50 - 400 = 1150.
                return
                    this.SubtotalValueAtBeginning +
                    this.TotalPurchaseAndInputDocument +
                    this.TotalPurchaseFromBroker -
                    this.ReturnOfPurchase -
                    this.SubtotalValueAtEnding;
            }
        }

        public decimal GoodsProfit
        {
            get
            {
                // The formula is sales and outputs minus sale returns minus cost of goods sold.
                // Example: 2000 - 100 - 1150 = 750.
                return this.TotalSellAndOutputDocumnet - this.ReturnOfSale - this.CostOfGoodsSold;
            }
        }

        /// <summary>
        /// مجموع خرید کالا
        /// </summary>
        public decimal TotalPurchase
        {
            // This property can only be written. The value is read back only through
            // TotalPurchaseAndInputDocument.
            set { SetProperty(ref _totalPurchase, value); }
        }

        /// <summary>
        /// مجموع فروش کالا
        /// </summary>
        public decimal TotalSell
        {
            // This property can only be written. The value is read back only through
            // TotalSellAndOutputDocumnet.
            set { SetProperty(ref _totalSell, value); }
        }


        #endregion

        public override int PrimaryKey
        {
            // Heading rows all carry -1 here, so several rows in one result can share this key.
            get { return this.KalaId; }
        }
    }
}
