/*
 * Small extension helpers: a Persian wording of a time span, a copy of a font at another size, and
 * a stretched copy of an image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BELNOREL.TypeExtension
{
    public static class DrawingExtension
    {
        /// <summary>
        /// Days, hours and minutes in words, the parts that are zero left out; under a minute is
        /// "کمتر از یک دقیقه".
        /// </summary>
        public static string GetHumanReadable(this TimeSpan t)
        {
            var parts = new List<string>();
            // Seconds are dropped and Days holds whole days, so 1 day, 0 hours, 5 minutes and 40
            // seconds gives "1 روز و 5 دقیقه". A negative span keeps its minus signs.
            if (t.Days != 0) parts.Add(t.Days + " روز");
            if (t.Hours != 0) parts.Add(t.Hours + " ساعت");
            if (t.Minutes != 0) parts.Add(t.Minutes + " دقیقه");
            return parts.Count == 0 ? "کمتر از یک دقیقه" : string.Join(" و ", parts);
        }

        public static Font ChangeFontSize(this Font font, float size)
        {
            // Family and style are kept and the size is in points; the original font stays with
            // the caller to dispose.
            return new Font(font.FontFamily, size, font.Style);
        }

        public static Image ResizeImage(this Image image, int width, int height)
        {
            // The picture is stretched to exactly width by height without keeping its aspect
            // ratio. The caller owns the new bitmap, and the source image is not disposed.
            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return result;
        }
    }
}
