/*
 * Holds shared unit-conversion constants and small enumerations. Most enum members have explicit
 * numbers, so each member keeps its number even if the members are reordered.
 */
using System.Runtime.CompilerServices;
using BELNOREL.BridgeClasses;

namespace BELNOREL
{
    public static class Constants
    {
        /// <summary>
        /// Multiply a pixel count by this to get centimetres: 100 px gives 2.64 cm. Converting back
        /// with CentimeterToPixel gives about 99.78 px, so a round trip is not exact.
        /// </summary>
        public const float PixelToCentimeter = 0.0264F;
        public const float CentimeterToPixel = 37.7952F;
    }

    public enum MathOperationTypeEnum
    {
        UnKnown = -1,
        Multiplication=1,
        Division=2,
        Addition=3,
        Subtraction=4
    }

    public enum MoreLessEnum
    {
        more=1,
        less=2
    }

    public enum PackingTypeEnum
    {
        Horizontal=0,
        Vertical=1,
        Optimal=2
    }

    public enum StoreTypeEnum
    {
        UnKnown=-1,
        Amani=0,
        Regular=1
    }
}
