using System;
using System.Linq;

namespace BELNOREL.ChapyarBT.BUS
{
    public static class FactorSizeEnumHelper
    {
        // Persian (Farsi) labels for each enum value
        public const string A4PortraitLabel = "کاغذ A4 - عمودی";
        public const string A5PortraitLabel = "کاغذ A5 - عمودی";
        public const string A4LandscapeLabel = "کاغذ A4 - افقی";
        public const string A5LandscapeLabel = "کاغذ A5 - افقی";
        public const string CustomLabel = "دلخواه";
       
        /// <summary>
        /// Converts a label string to the corresponding FactorSizeEnum value.
        /// </summary>
        /// <param name="label">The label string to convert.</param>
        /// <returns>The corresponding FactorSizeEnum value.</returns>
        public static FactorSizeEnum ParsePersianLabel(string label)
        {
            // Any text that is not one of the four fixed labels, including null and CustomLabel
            // itself, maps to Custom.
            if (label == A4PortraitLabel)
                return FactorSizeEnum.A4;
            else if (label == A5PortraitLabel)
                return FactorSizeEnum.A5;
            else if (label == A4LandscapeLabel)
                return FactorSizeEnum.A4_Landscape;
            else if (label == A5LandscapeLabel)
                return FactorSizeEnum.A5_Landscape;
            else
                return FactorSizeEnum.Custom;
        }

        /// <summary>
        /// Converts a FactorSizeEnum value to its corresponding Persian label.
        /// </summary>
        /// <param name="size">The FactorSizeEnum value to convert.</param>
        /// <returns>The corresponding Persian label as a string.</returns>
        public static string ToPersianLabel(FactorSizeEnum size)
        {
            // Any value without its own case falls back to the Custom label.
            switch (size)
            {
                case FactorSizeEnum.A4:
                    return A4PortraitLabel;
                case FactorSizeEnum.A5:
                    return A5PortraitLabel;
                case FactorSizeEnum.A4_Landscape:
                    return A4LandscapeLabel;
                case FactorSizeEnum.A5_Landscape:
                    return A5LandscapeLabel;
                default:
                    return CustomLabel;
            }
        }

        /// <summary>
        /// The error flag set to true makes every call to this overload a compile error. It is kept
        /// only for reference.
        /// </summary>
        [Obsolete("Use the getWidth with defaultFactorWidth instead", true)]
        public static decimal getWidth(FactorSizeEnum fse)
        {
            decimal width = default(decimal);
            switch (fse)
            {

                // The values here equal 37.7952 times the factor width of the other overload. For
                // example, 37.7952 × 21 = 793.6992 and 37.7952 × 29.7 = 1122.51744.
                case FactorSizeEnum.A4:
                    width = 793.6992M;
                    break;
                case FactorSizeEnum.A5:
                    width = 561.258720M;
                    break;
                case FactorSizeEnum.A4_Landscape:
                    width = 1122.51744M;
                    break;
                case FactorSizeEnum.A5_Landscape:
                    width = 793.6992M;
                    break;
            }
            // Custom and any unlisted value return 0.
            return width;
        }

        /// <summary>
        /// Calculates the width from the given factor width.
        /// </summary>
        /// <param name="defaultFactorWidth">The factor width; 21 is used when it is not set.</param>
        /// <returns>The calculated width.</returns>
        public static decimal getWidth(decimal? defaultFactorWidth)
        {
            // The result scales linearly with defaultFactorWidth. For example, null uses 21,
            // giving 37.7952 × 21 = 793.6992, and 14.85 gives 561.25872.
            decimal lineWidthPixels = 37.7952M;
            return lineWidthPixels * (defaultFactorWidth ?? 21);
        }
    }
}
