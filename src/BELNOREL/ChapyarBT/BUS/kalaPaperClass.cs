/*
 * Links stuff kinds to the objects and codes that other parts use. StoreStuffHelper builds the
 * IStoreStuff implementation for a StuffTypeEnum and converts between StuffTypeEnum and
 * refTypeEnum. EmptyStuffClass is an IStoreStuff with neutral defaults, -1 ids and empty names;
 * its select always fails and its last price is 0. StoreStuffUniqueIDHelper splits a combined
 * integer id into a kind taken from its first digit and a stuff id taken from the remaining
 * digits, and can load the matching record through AllStuffClass.
 */
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace BELNOREL.ChapyarBT.BUS
{
    public class StoreStuffHelper
    {
        /// <summary>
        /// Lithography and Lithography_print share LithographyClass. Any kind not listed, including
        /// UnKnown and Initiator, falls back to kalaClass.
        /// </summary>
        static public IStoreStuff GetStoreStuff(StuffTypeEnum _stuffType)
        {
            if (_stuffType == StuffTypeEnum.Kala)
                return new kalaClass();
            else if (_stuffType == StuffTypeEnum.Paper)
                return new paperClass();
            else if (_stuffType == StuffTypeEnum.Lithography)
                return new LithographyClass();
            else if (_stuffType == StuffTypeEnum.Lithography_print)
                return new LithographyClass();
            else if (_stuffType == StuffTypeEnum.Service)
                return new serviceClass();
            else
            {
                return new kalaClass();
            }
        }

        /// <summary>
        /// For the seven listed members this is the inverse of ConvertToStuffType; any other value
        /// maps to none, which converts back to Initiator.
        /// </summary>
        static public ChapyarHelper.ChapyarSystem.Enums.refTypeEnum ConvertToRefType(StuffTypeEnum _stuffType)
        {
            switch (_stuffType)
            {
                case StuffTypeEnum.UnKnown:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.notSpecified;
                case StuffTypeEnum.Initiator:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.none;
                case StuffTypeEnum.Kala:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.kala;
                case StuffTypeEnum.Service:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.service;
                case StuffTypeEnum.Paper:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.paper;
                case StuffTypeEnum.Lithography:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.lithography;
                case StuffTypeEnum.Lithography_print:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.lithography_print;
                default:
                    return ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.none;
            }


        }

        /// <summary>
        /// Unlisted refTypeEnum values map to Initiator, the same result as none.
        /// </summary>
        static public StuffTypeEnum ConvertToStuffType(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType)
        {
            switch (refType)
            {
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.notSpecified:
                    return StuffTypeEnum.UnKnown;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.none:
                    return StuffTypeEnum.Initiator;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.kala:
                    return StuffTypeEnum.Kala;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.service:
                    return StuffTypeEnum.Service;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.paper:
                    return StuffTypeEnum.Paper;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.lithography:
                    return StuffTypeEnum.Lithography;
                case ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.lithography_print:
                    return StuffTypeEnum.Lithography_print;
                default:
                    return StuffTypeEnum.Initiator;
            }


        }
    }

    public class EmptyStuffClass : IStoreStuff, ICloneable
    {
        /// <summary>
        /// Each instance builds its own connection from dataBaseInfo.ConnectionString when
        /// constructed; init replaces it and Clone shares it.
        /// </summary>
        public SqlConnection con { get; set; } = new SqlConnection(dataBaseInfo.ConnectionString);
        public int ID { get; set; } = -1;
        public int KalaID => -1;
        public int PaperID => -1;
        public int RASTE { get; set; } = -1;
        public int GROUP_ID { get; set; } = -1;
        public string NAME { get; set; } = "";
        public string VAHED_NAME { get; set; } = "";
        public string DefaultVahedName { get; } = "";
        public vahedTypeEnum VAHED_TYPE { get; set; } = vahedTypeEnum.quantity_based;
        public string RASTE_STRING { get; } = "";
        public priceCalcTypeEnum PRICE_CALC_TYPE { get; set; } = priceCalcTypeEnum.unKnown;
        public vahedPriceCalcTypeForFormulaEnum VAHED_PRICE_CALC_TYPE_FOR_FORMULA { get; set; } = vahedPriceCalcTypeForFormulaEnum.UnKnown;
        public decimal AMOUNT_IN_VAHED { get; set; } = 1;
        public int VAHED_ID { get; set; } = -1;
        public string GROUP_NAME { get; } = "";
        public bool ADD_COMBINATION_AFTER_ORDER_ADDED { get; } = false;
        public string PRICE_CALC_TYPE_STRING { get; } = "";
        public bool IS_COMBINED_OF { get; set; } = false;
        public string FORMULA { get; set; } = "";
        public bool HAVE_TO_LOG_STORE { get; set; } = false;
        public decimal DEFAULT_WIDTH { get; set; } = 1;
        public decimal DEFAULT_HEIGHT { get; set; } = 1;
        public decimal DEFAULT_QTY { get; set; } = 1;
        public bool DefaultIsCM { get; set; } = false;
        public int DEFAULT_SIZE_ID { get; set; } = -1;
        public int DELIVERY_DELAY { get; set; } = 0;
        public bool IsLatBased { get; set; } = false;
        public string OfficialStuffId { get; set; } = "";
        public bool UseVatPercentInSettings { get; set; } = false;
        public decimal VatPercent { get; set; } = 0;
        public LatTypeEnum LatType => LatTypeEnum.DimensionBased;


        public EmptyStuffClass()
        {
        }

        static public EmptyStuffClass NewInstance()
        {
            return new EmptyStuffClass();
        }

        /// <summary>
        /// Always false, so callers see the same result as a missing record, and no fields change.
        /// </summary>
        public bool select(int _id, bool initDetail = true, bool _dontClose = false)
        {
            return false;
        }

        /// <summary>
        /// Copies only con, ID, RASTE, GROUP_ID, NAME, VAHED_NAME and VAHED_TYPE. Every other
        /// member keeps its own value, and the read-only ones such as KalaID stay -1.
        /// </summary>
        public void init(IStoreStuff iss)
        {
            con = iss.con;
            ID = iss.ID;
            RASTE = iss.RASTE;
            GROUP_ID = iss.GROUP_ID;
            NAME = iss.NAME;
            VAHED_NAME = iss.VAHED_NAME;
            VAHED_TYPE = iss.VAHED_TYPE;
        }

        public decimal GetLastPrice(int _id, orderTypeEnum _orderType)
        {
            return 0;
        }

        /// <summary>
        /// The copy is shallow, so the clone uses the same SqlConnection object.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        
    }

    public class StoreStuffUniqueIDHelper
    {
        /// <summary>
        /// Kept exactly as passed in, even when splitting fails.
        /// </summary>
        int uniqueID;
        StuffTypeEnum stuffType;
        int stuffID;

        public int UniqueID
        {
            get { return uniqueID; }
            set { uniqueID = value; }
        }

        /// <summary>
        /// StuffType : Kala,Paper,ect...
        /// </summary>
        public StuffTypeEnum StuffType
        {
            get { return stuffType; }
            set { stuffType = value; }
        }

        /// <summary>
        /// StuffID : kalaId,SERVICE_ID,ect...
        /// </summary>
        public int StuffID
        {
            get { return stuffID; }
            set { stuffID = value; }
        }

        /// <summary>
        /// Gives -1 unless the stuff kind is Kala; PaperID works the same way for Paper.
        /// </summary>
        public int KalaID
        {
            get
            {
                return StuffType == StuffTypeEnum.Kala ? stuffID : -1;
            }
        }

        public int PaperID
        {
            get
            {
                return StuffType == StuffTypeEnum.Paper ? stuffID : -1;
            }
        }

        public AllStuffClass Stuff { get => stuff; set => stuff = value; }
        /// <summary>
        /// Starts as an empty AllStuffClass; the constructor replaces it only when _selectDB is set
        /// and the id splits.
        /// </summary>
        AllStuffClass stuff = new AllStuffClass();

        public StoreStuffUniqueIDHelper(int _uniqueID,bool _selectDB=false)
        {
            this.UniqueID = _uniqueID;
            string strUniqueID = _uniqueID.ToString();
            // A unique id needs at least two digits. 31205 gives kind (StuffTypeEnum)3 and StuffID
            // 1205, while 7 gives UnKnown and -1. Zeros right after the first digit are dropped,
            // so 3007 gives StuffID 7.
            if (strUniqueID.Length > 1 && _uniqueID > 0)
            {
                // The digit is cast to the enum without any range check. A negative id never
                // reaches here; it gives UnKnown and -1.
                this.StuffType = (StuffTypeEnum)Convert.ToInt32(strUniqueID[0].ToString());
                this.StuffID = Convert.ToInt32(strUniqueID.Remove(0, 1));

                if (_selectDB)
                {
                    Stuff = new AllStuffClass();
                    // The Stuff setter stores into this field, so the call loads the instance that
                    // was just assigned.
                    stuff.selectByStuffType(this.StuffID,this.StuffType);
                }
            }
            else
            {
                this.StuffType = StuffTypeEnum.UnKnown;
                this.StuffID = -1;
            }
        }
    }
}
