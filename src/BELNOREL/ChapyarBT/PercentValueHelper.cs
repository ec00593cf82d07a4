/*
 * Keeps a percent and an amount, and only one of them drives the calculation at a time. A real
 * change to the active field raises OnCalculatioNeed, so a subscriber can call Calculate with a
 * base. In percent mode Calculate derives the amount; in value mode it clears the percent.
 */
using System;

namespace BELNOREL.ChapyarBT
{
    public class PercentValueHelper
    {
        public enum ActiveCalculationFieldEnum
        {
            Percent,
            Value
        }

        public event EventHandler OnCalculatioNeed;

        private decimal _percent;
        public decimal Percent
        {
            get { return _percent; }
            set
            {
                if (_percent != value)
                {
                    _percent = value;
                    if (CurrentCalculationField == ActiveCalculationFieldEnum.Percent)
                        if (OnCalculatioNeed != null)
                            OnCalculatioNeed(this, EventArgs.Empty);
                }
            }
        }

        private decimal _value;
        public decimal Value
        {
            get { return _value; }
            set
            {
                if (_value != value)
                {
                    _value = value;
                    if (CurrentCalculationField == ActiveCalculationFieldEnum.Value)
                        if (OnCalculatioNeed != null)
                            OnCalculatioNeed(this, EventArgs.Empty);
                }
            }
        }

        private ActiveCalculationFieldEnum _CurrentCalculationField;
        public ActiveCalculationFieldEnum CurrentCalculationField
        {
            get { return _CurrentCalculationField; }
            set
            {
                _CurrentCalculationField = value;
                if (CurrentCalculationField == ActiveCalculationFieldEnum.Value)
                {
                    // The event does not fire here, because the mode is already Value when Percent
                    // is cleared.
                    Percent = 0.00m;
                }
            }
        }

        public void Calculate(decimal BaseValue)
        {
            // Decimal rounding to a whole number uses banker's rounding: a base of 250 at 5
            // percent gives 12.5, which rounds to 12. Setting Value raises no event in this mode,
            // so Calculate cannot loop.
            if (CurrentCalculationField == ActiveCalculationFieldEnum.Percent)
                Value = Math.Round(BaseValue * Percent / 100);
            else
                Percent = 0.00m;
        }


    }
}
