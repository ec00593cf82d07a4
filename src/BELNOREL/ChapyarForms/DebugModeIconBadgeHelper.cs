/*
 * Stamps a form's icon with a small round text badge in its lower-right corner and keeps the
 * badged icon alive for as long as the form uses it. ApplyTo draws a new icon through
 * CreateBadgedIcon, puts it on the form and records it in a static per-form cache. ReleaseFor
 * disposes the cached icon both before a new one is stored and, through the Disposed handler, when
 * the form goes away.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public static class DebugModeIconBadgeHelper
    {
        /// <summary>
        /// Holds only icons this helper built, so disposing them never touches the caller's base
        /// icon; an entry lives until ApplyTo runs again for that form or the form is disposed.
        /// </summary>
        private static readonly Dictionary<Form, Icon> CachedIcons = new Dictionary<Form, Icon>();

        public static void ApplyTo(Form form, Icon baseIcon = null, string badgeText = "D")
        {
            if (form == null) return;

            // An explicit base icon wins; otherwise the form's current icon is used, and with
            // neither the call does nothing.
            var sourceIcon = baseIcon ?? form.Icon;
            if (sourceIcon == null) return;

            var badgedIcon = CreateBadgedIcon(sourceIcon, badgeText);
            if (badgedIcon == null) return;

            // Releases any badge from an earlier call only once the new one is drawn, since with
            // no base icon that badge is the source; repeated calls keep at most one cached icon
            // per form.
            ReleaseFor(form);

            CachedIcons[form] = badgedIcon;
            form.Icon = badgedIcon;
            // Removing before adding keeps exactly one handler attached however many times ApplyTo
            // runs on the same form.
            form.Disposed -= Form_Disposed;
            form.Disposed += Form_Disposed;
        }

        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern bool DestroyIcon(IntPtr handle);

        private static Icon CreateBadgedIcon(Icon sourceIcon, string badgeText)
        {
            using (var bitmap = new Bitmap(32, 32))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var badgeBackgroundBrush = new SolidBrush(Color.FromArgb(230, 220, 53, 69)))
            using (var badgePen = new Pen(Color.White, 2f))
            using (var badgeTextBrush = new SolidBrush(Color.White))
            using (var badgeFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Pixel))
            using (var stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            })
            {
                graphics.Clear(Color.Transparent);
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The source icon is scaled to fill the whole 32x32 canvas before the badge is
                // drawn over it.
                graphics.DrawIcon(sourceIcon, new Rectangle(0, 0, bitmap.Width, bitmap.Height));

                // A 13-pixel circle from 17 to 30 on each axis leaves a 2-pixel margin at the
                // right and bottom edges for the white outline.
                var badgeRect = new RectangleF(17f, 17f, 13f, 13f);
                graphics.FillEllipse(badgeBackgroundBrush, badgeRect);
                graphics.DrawEllipse(badgePen, badgeRect.X, badgeRect.Y, badgeRect.Width, badgeRect.Height);
                // A null badgeText still draws the default letter.
                graphics.DrawString(badgeText ?? "D", badgeFont, badgeTextBrush, badgeRect, stringFormat);

                // GetHicon creates an unmanaged icon handle that Icon.FromHandle does not take
                // ownership of; the clone is an independent managed copy, and the finally block
                // frees the handle whether or not cloning succeeds.
                var hIcon = bitmap.GetHicon();
                try
                {
                    using (var tempIcon = Icon.FromHandle(hIcon))
                    {
                        return (Icon)tempIcon.Clone();
                    }
                }
                finally
                {
                    DestroyIcon(hIcon);
                }
            }
        }

        private static void Form_Disposed(object sender, EventArgs e)
        {
            var form = sender as Form;
            if (form != null)
            {
                form.Disposed -= Form_Disposed;
                ReleaseFor(form);
            }
        }

        private static void ReleaseFor(Form form)
        {
            if (form == null) return;
            Icon cachedIcon;
            if (!CachedIcons.TryGetValue(form, out cachedIcon)) return;
            CachedIcons.Remove(form);
            cachedIcon.Dispose();
        }
    }
}
