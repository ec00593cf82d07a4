/*
 * Carries a progress step and its label; Value1 is the step rounded to a whole number.
 */
using System;

namespace WelsaNex.ValueObject
{
    public struct ProgressBarVO
    {
        #region Properties

        #region IncrementValue
        public decimal IncrementValue
        {
            get;
            set;
        }
        #endregion
        #region Value1
        public Int32 Value1
        {
            // Math.Round on a decimal rounds halves to even, so 2.5 gives 2 and 3.5 gives 4 before
            // ToInt converts the result.
            get { return BELNOREL.StringExtension.ToInt(Math.Round(this.IncrementValue)); }
        }
        #endregion
        #region Text
        public string Text
        {
            get;
            set;
        }
        #endregion

        #endregion
    }
}
