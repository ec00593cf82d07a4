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
        Image = 5


    }

    public class ObjectTypeHelper
    {
        /// <summary>
        /// Unset value for a property of the given type: 0 for Int and Decimal, empty string for
        /// String, null for the rest and for unknown values.
        /// </summary>
        public static object GetDefaultValue(ObjectTypeEnum _objectType)
        {
            switch (_objectType)
            {
                case ObjectTypeEnum.unKnown:
                    return null;
                case ObjectTypeEnum.Int:
                    return 0;
                // Returns a boxed int 0, not a decimal, so unboxing the result as decimal throws.
                case ObjectTypeEnum.Decimal:
                    return 0;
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
