namespace WelsaNex.ValueObject.Accounting
{
    /// <summary>
    /// Profit and loss of a period, from the profit headings and the goods' inventory values. It is
    /// not a database row, so PrimaryKey is a fixed -1.
    /// </summary>
    public class ProfitAndLossVO : ValueObjectBase
    {
        public CalculatedProfitHeadingsVO CalculatedHeadings { get; set; } = new CalculatedProfitHeadingsVO();

        public CalculatedValuesOfGoodsVO InventoryValues { get; set; } = new CalculatedValuesOfGoodsVO();

        /// <summary>
        /// بهای تمام شده کالای فروش رفته: opening value plus net purchases and input documents,
        /// minus output documents and the closing value.
        /// </summary>
        public decimal CostOfGoodsSold
        {
            get
            {
                return InventoryValues.InventoryValueAtBeginning +
                    CalculatedHeadings.BuyBalanceWithoutRevertOnes +
                    InventoryValues.TotalInputStoreDocumentPrice -
                    InventoryValues.TotalOutputStoreDocumentPrice -
                    InventoryValues.InventoryValueAtEnding;
            }
        }

        /// <summary>
        /// سود (زیان) خالص: net sales minus the cost of goods sold, plus income, minus expenses.
        /// </summary>
        public decimal NetProfit
        {
            get
            {
                return CalculatedHeadings.SellsBalanceWithoutRevertOnes - CostOfGoodsSold +
                    CalculatedHeadings.Daramad - CalculatedHeadings.Hazine;
            }
        }

        /// <summary>
        /// The profit holds only while the inventory values it rests on are valid.
        /// </summary>
        public bool CalculatedProfitIsValid
        {
            get { return InventoryValues.CalculatedValuesIsValid; }
        }

        public override int PrimaryKey
        {
            get { return -1; }
        }
    }
}
