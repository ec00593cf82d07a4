namespace WelsaNex.IValueObjectNS
{
    /// <summary>
    /// نوع شی
    /// </summary>
    public enum ObjectTypeEnum
    {
        /// <summary>
        /// Returned when the type cannot be determined; GetDefaultValue maps it to null like any
        /// value outside the enum.
        /// </summary>
        unKnown = -1,
        /// <summary>
        /// <see cref="Int"/>
        /// </summary>
        Int = 0,
        /// <summary>
        /// <see cref="Decimal"/>
        /// </summary>
        Decimal = 1,
        /// <summary>
        /// <see cref="Set"/>
        /// </summary>
        Set = 2,
        /// <summary>
        /// <see cref="String"/>
        /// </summary>
        String = 3,
        /// <summary>
        /// <see cref="Date"/>
        /// </summary>
        Date = 4,
        /// <summary>
        /// <see cref="Image"/>
        /// </summary>
        Image = 5,
        /// <summary>
        /// فایل
        /// </summary>
        File = 6,
        /// <summary>
        /// مجموعه عکس
        /// </summary>
        ListOfImages = 7,
        /// <summary>
        /// بارکد
        /// </summary>
        Barcode = 8,
        /// <summary>
        /// متن چند خطی
        /// </summary>
        MultilineText = 9,
        /// <summary>
        /// An item of a list shown by its description.
        /// </summary>
        DashedList = 10,
        CustomPropertyType = 11,
        /// <summary>
        /// خدمت
        /// </summary>
        Service = 12,
        بولین = 13,

        // Other spellings callers use for the same types.
        notDefined = unKnown, Unknown = unKnown, UnKnown = unKnown, NULL = unKnown, NotSet = unKnown,
        int32 = Int, @int = Int, INT = Int, Integer = Int, Number = Int, عدد = Int,
        float32 = Decimal, @float = Decimal, DECIMAL = Decimal, Real = Decimal, Money = Decimal, اعشاری = Decimal,
        set = Set, SetObject = Set, LIST = Set, List = Set, SetList = Set, IntSetList = Set, UseSet = Set, Choice = Set, مجموعه = Set,
        str = String, Text = String, TEXT = String, حروف = String,
        DATE = Date, DateTime = Date, Datetime = Date, datetime = Date, زمان = Date,
        image = Image, IMAGE = Image, Picture = Image,
        BarCode = Barcode
    }

    public static class ObjectTypeHelper
    {
        /// <summary>
        /// Unset value for a property of the given type: 0 for Int and Decimal, empty string for
        /// String, null for the rest and for unknown values.
        /// </summary>
        public static object GetDefaultValue(this ObjectTypeEnum _objectType)
        {
            switch (_objectType)
            {
                case ObjectTypeEnum.unKnown:
                    return null;
                case ObjectTypeEnum.Int:
                    return 0;
                // Returns a boxed decimal 0, so unboxing the result as decimal succeeds.
                case ObjectTypeEnum.Decimal:
                    return 0m;
                case ObjectTypeEnum.Set:
                    return null;
                case ObjectTypeEnum.String:
                    return "";
                case ObjectTypeEnum.Date:
                    return null;
                case ObjectTypeEnum.Image:
                    return null;
                default:
                    return null;
            }


        }
    }

}
