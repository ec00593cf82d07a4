using System.Collections.Generic;
using System;

using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Enums;
using BELNOREL.Tools;
using System.Linq;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Options for printing one invoice. The printing type that is read back may differ from the
    /// one passed in.
    /// </summary>
    public class FactorPrintingParamsVO
    {
        /// <summary>
        /// new factor printing params
        /// </summary>
        /// <param name="orderClass"></param>
        /// <param name="factorPrintingType"></param>
        /// <param name="designMode"></param>
        /// <param name="orderPreview"></param>
        /// <param name="appendToOthers"></param>
        /// <param name="pricelessMode"></param>
        /// <param name="taxDetails"></param>
        public FactorPrintingParamsVO(orderClass orderClass, FactorPrintingTypesEnum factorPrintingType, bool designMode, bool orderPreview, bool appendToOthers, bool pricelessMode, Dictionary<string, object> taxDetails)
        {
            this.OrderClass = orderClass;
            this.FactorPrintingType = factorPrintingType;
            this.DesignMode = designMode;
            this.OrderPreview = orderPreview;
            this.AppendToOthers = appendToOthers;
            this.PricelessMode = pricelessMode;
            // The tax dictionary is stored as given. Null or empty means no tax details are shown.
            this.taxDetails = taxDetails;
        }


        #region Public Properties

        public orderClass OrderClass { get; private set; }


        private FactorPrintingTypesEnum factorPrintingType;
        public FactorPrintingTypesEnum FactorPrintingType
        {
            get
            {
                // The checks run in order, so tax details take precedence over priceless mode when
                // both apply. The stored field keeps the type passed in.
                var factorPrintingType = this.factorPrintingType;
                if (this.PricelessMode)
                    factorPrintingType = FactorPrintingTypesEnum.Priceless;

                if (this.ShowTaxCollectorDetails)
                    factorPrintingType = FactorPrintingTypesEnum.GeneralFactorWithTaxArchiveAndSignation;

                return factorPrintingType;
            }
            private set => this.factorPrintingType = value;
        }

        public bool DesignMode { get; private set; }

        public bool OrderPreview { get; private set; }

        public bool AppendToOthers { get; private set; }

        /// <summary>
        /// This is the only public setter. Changing it later changes what FactorPrintingType
        /// returns.
        /// </summary>
        public bool PricelessMode { set; get; }
        #endregion

        #region Tax

        private Dictionary<string, object> taxDetails;

        /// <summary>
        /// نمایش مشخصات وصول مالیاتی در فاکتور
        /// وقتی ویزیبیلیتی اش درست است که منبع داده ای دریافتی
        /// غیرتهی باشد
        /// </summary>
        public bool ShowTaxCollectorDetails
        {
            get
            {
                // This is false both when the dictionary is null and when it has no entries.
                return this.taxDetails?.Any() ?? false;
            }
        }

        public string TaxId
        {
            get
            {
                // A null dictionary gives null. A dictionary that lacks the "TaxId" key makes the
                // indexer throw KeyNotFoundException.
                return this.taxDetails?["TaxId"].ToString();
            }
        }

        public DateTime TaxSentDate
        {
            get
            {
                // When the dictionary is null, Convert.ToDateTime(null) returns DateTime.MinValue.
                return Convert.ToDateTime(this.taxDetails?["SentDate"]);
            }
        }

        public string InsIntyDescription
        {
            get
            {
                // The "Ins" and "Inty" values are joined with " / ". When the dictionary is null,
                // the result is just " / ".
                return $"{this.taxDetails?["Ins"]} / {this.taxDetails?["Inty"]}";

            }
        }
        #endregion
    }

}
