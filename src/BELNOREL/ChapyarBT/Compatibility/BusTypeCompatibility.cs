/*
 * Defines three value objects behind the WelsaNex interfaces: a pricing row for a property
 * combination, a price tied to a numeric range for a referenced item, and a property set-list
 * entry. The set-list entry keeps its value as raw bytes and decodes them on each read into a
 * decimal, integer, date, string or image. Each Clone makes a shallow MemberwiseClone copy, so the
 * SetValue array and the strings are shared between the copy and its source.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Text;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.ChapyarBT.Compatibility
{
    internal sealed class CombinedPropertyPricingEntry : IcombinedPropertyPricingVO
    {
        public int Id { get; set; }

        public int CombinedPropertyID { get; set; }

        public int PriceGroupID { get; set; }

        public int GroupID { get; set; }

        public decimal SellPrice { get; set; }

        public decimal BuyPrice { get; set; }

        public decimal SellPercent { get; set; }

        public decimal BuyPercent { get; set; }

        public CombinedPropertyCalculationType AddType { get; set; }

        public int PricingType { get; set; }

        public decimal? ManualSellPrice { get; set; }

        public decimal? ManualBuyPrice { get; set; }

        public string CombinationValue { get; set; }

        /// <summary>
        /// A manual price, when set, overrides the calculated one: with SellPrice 120 and
        /// ManualSellPrice null this yields 120, and with ManualSellPrice 100 it yields 100.
        /// </summary>
        public decimal DisplaySellPrice => ManualSellPrice ?? SellPrice;

        public decimal DisplayBuyPrice => ManualBuyPrice ?? BuyPrice;

        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    internal sealed class TableRefIdAvcPricingEntry : ItableRefIDAvcPricingVO
    {
        public int Id { get; set; }

        public int RefID { get; set; }

        public refTypeEnum RefType { get; set; }

        public float FromValue { get; set; }

        public float ToValue { get; set; }

        public decimal Price { get; set; }

        public ItableRefIDAvcPricingVO Clone()
        {
            return MemberwiseClone() as ItableRefIDAvcPricingVO;
        }
    }

    internal sealed class ObjectPropertySetListEntry : IObjectProperty_SetListVO
    {
        public int Id { get; set; }

        public int PropertyID { get; set; }

        public ObjectTypeEnum ObjectType { get; set; }

        public byte[] SetValue { get; set; }

        public string Description { get; set; }

        public int Priority { get; set; }

        public decimal DecimalValue
        {
            get
            {
                decimal result;
                // A failed parse leaves result at 0, so an empty or non-numeric value reads as 0.
                // NumberStyles.Any also accepts signs, thousands separators and currency symbols.
                decimal.TryParse(GetUnicodeString(), NumberStyles.Any, CultureInfo.InvariantCulture, out result);
                return result;
            }
        }

        public int IntValue
        {
            get
            {
                int result;
                // Uses the same decoding as DecimalValue. Text with a nonzero fraction, such as
                // "2.5", fails to parse as an int and yields 0.
                int.TryParse(GetUnicodeString(), NumberStyles.Any, CultureInfo.InvariantCulture, out result);
                return result;
            }
        }

        public DateTime DateValue
        {
            get
            {
                DateTime result;
                // On failure result stays DateTime.MinValue.
                DateTime.TryParse(GetUnicodeString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out result);
                return result;
            }
        }

        public string StringValue
        {
            get
            {
                // For File entries the bytes hold file content, so Description serves as the text
                // value, with null turned into an empty string.
                return ObjectType == ObjectTypeEnum.File ? Description ?? string.Empty : GetUnicodeString();
            }
        }

        public Image ImageValue
        {
            get
            {
                return ObjectType == ObjectTypeEnum.File && SetValue != null && SetValue.Length > 0
                    ? SetValue.ToImageOrDefault()
                    : null;
            }
        }

        public IObjectProperty_SetListVO Clone()
        {
            return MemberwiseClone() as IObjectProperty_SetListVO;
        }

        private string GetUnicodeString()
        {
            // Bytes are read as UTF-16 little-endian, and trailing NUL characters are trimmed
            // before any parsing.
            return SetValue == null || SetValue.Length == 0
                ? string.Empty
                : Encoding.Unicode.GetString(SetValue).TrimEnd('\0');
        }
    }
}
