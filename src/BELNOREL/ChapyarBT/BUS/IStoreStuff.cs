/*
 * Declares the shape that goods, paper, services and templates share. Callers can load any of them
 * with select, copy one into another with init, and read its unit, price-calculation, default size
 * and VAT settings without knowing the concrete type; cloning comes from ICloneable.
 */
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// An item that can be kept in store and sold: goods, paper, a service, a print template.
    /// </summary>
    public interface IStoreStuff : System.ICloneable
    {
        /// <summary>
        /// Besides OfficialStuffId, this is the only member callers may set; everything else is
        /// read-only through the interface.
        /// </summary>
        SqlConnection con { get; set; }
        int ID { get; }
        int RASTE { get; }
        int GROUP_ID { get; }
        string NAME { get; }
        string VAHED_NAME { get; }
        string DefaultVahedName { get; }
        vahedTypeEnum VAHED_TYPE { get; }
        string RASTE_STRING { get; }
        priceCalcTypeEnum PRICE_CALC_TYPE { get; }
        vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; }
        decimal AMOUNT_IN_VAHED { get; }
        int VAHED_ID { get; }
        string GROUP_NAME { get; }
        bool ADD_COMBINATION_AFTER_ORDER_ADDED { get; }
        string PRICE_CALC_TYPE_STRING { get; }
        bool IS_COMBINED_OF { get; }
        string FORMULA { get; }
        bool HAVE_TO_LOG_STORE { get; }
        decimal DEFAULT_WIDTH { get; }
        decimal DEFAULT_HEIGHT { get; }
        decimal DEFAULT_QTY { get; }
        bool DefaultIsCM { get; }
        int DEFAULT_SIZE_ID { get; }
        int DELIVERY_DELAY { get; }
        bool IsLatBased { get; }
        string OfficialStuffId { get; set; }
        bool UseVatPercentInSettings { get; }
        decimal VatPercent { get; }
        LatTypeEnum LatType { get; }
        bool select(int _id, bool initDetail = true, bool _dontClose = false);
        void init(IStoreStuff iss);
        decimal GetLastPrice(int _id, orderTypeEnum _orderType);
    }
}
