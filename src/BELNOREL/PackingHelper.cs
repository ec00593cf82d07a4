/*
 * Rectangle-fit helpers for packing. IsContain lets the inner rectangle sit upright or turned 90
 * degrees: 3x5 in 5x4 fails upright (5 > 4) but fits turned (5 <= 5, 3 <= 4).
 */
using System;

namespace BELNOREL
{
    public static class PackingHelper
    {
        public static bool IsContain(decimal _innerWidth, decimal _innerHeight, decimal _outerWidth, decimal _outerHeight)
        {
            try
            {
                return ((_innerWidth <= _outerWidth && _innerHeight <= _outerHeight) || (_innerHeight <= _outerWidth && _innerWidth <= _outerHeight));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static decimal Area(decimal width, decimal height, decimal qty = 1)
        {
            return width * height * qty;
        }

        /// <summary>
        /// When the first rectangle fits inside the second, the result is the second's area minus
        /// the first's; otherwise it is the first's minus the second's, which is negative when the
        /// first is smaller but still does not fit.
        /// </summary>
        public static decimal UselessArea(decimal _width1, decimal _height1, decimal _width2, decimal _height2)
        {
            if (IsContain(_width1, _height1, _width2, _height2))
            {
                return Area(_width2, _height2) - Area(_width1, _height1);
            }
            else
                return Area(_width1, _height1) - Area(_width2, _height2);
        }
    }
}
