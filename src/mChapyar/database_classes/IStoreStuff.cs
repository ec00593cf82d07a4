/*
 * Declares what every stock or order item type must expose: the SqlConnection it uses, its id,
 * RASTE and group numbers, unit and price-calculation settings, a formula, default width, height
 * and quantity, and a delivery delay, plus select and init. RASTE_STRING, GROUP_NAME and
 * ADD_COMBINATION_AFTER_ORDER_ADDED have getters only, so callers can read them through the
 * interface but never set them.
 */
using System.Data.SqlClient;
using BELNOREL.ChapyarBT.BUS;

namespace mChapyar.database_classes
{
    /// <summary>
    /// هر قلمی که در انبار و سفارش می‌آید: کالا، کاغذ، خدمات، لیتوگرافی، قالب چاپ
    /// </summary>
    public interface IStoreStuff
    {
        SqlConnection con { get; set; }
        int ID { get; set; }
        int RASTE { get; set; }
        int GROUP_ID { get; set; }
        string NAME { get; set; }
        string VAHED_NAME { get; set; }
        vahedTypeEnum VAHED_TYPE { get; set; }
        int VAHED_ID { get; set; }
        string RASTE_STRING { get; }
        string GROUP_NAME { get; }
        priceCalcTypeEnum PRICE_CALC_TYPE { get; set; }
        vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; set; }
        decimal AMOUNT_IN_VAHED { get; set; }
        bool ADD_COMBINATION_AFTER_ORDER_ADDED { get; }
        bool IS_COMBINED_OF { get; set; }
        string FORMULA { get; set; }
        bool HAVE_TO_LOG_STORE { get; set; }
        decimal DEFAULT_WIDTH { get; set; }
        decimal DEFAULT_HEIGHT { get; set; }
        decimal DEFAULT_QTY { get; set; }
        bool DefaultIsCM { get; set; }
        int DEFAULT_SIZE_ID { get; set; }
        int DELIVERY_DELAY { get; set; }

        bool select(int _id, bool initDetail = true, bool _dontClose = false);
        void init(IStoreStuff iss);
    }
}
