/*
 * Saves images as JPEG at a chosen quality and stamps text watermarks. waterMarkImage draws on a
 * copy of the image and saves that copy through SaveJpeg, so the caller's image stays unchanged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// ذخیره JPEG با کیفیت دلخواه و نوشتن واترمارک روی تصویر
    /// </summary>
    public static class ImageProcessing
    {
        public static void SaveJpeg(string path, Image image, long quality)
        {
            // First throws if the system lists no JPEG encoder.
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().First(c => c.FormatID == ImageFormat.Jpeg.Guid);
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                // The JPEG encoder takes quality as a value from 0 to 100.
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                image.Save(path, jpeg, parameters);
            }
        }

        public static void waterMarkImage(Image image, string text, string outPath)
        {
            using (Bitmap bmp = new Bitmap(image))
            {
                // The font size is one twelfth of the shorter side and at least 8 px, so a 600x400
                // image gets 33.3 px. The brush alpha of 110 out of 255 makes the text partly
                // see-through.
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font font = new Font("Tahoma", Math.Max(8, Math.Min(bmp.Width, bmp.Height) / 12f), FontStyle.Bold, GraphicsUnit.Pixel))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(110, Color.White)))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    // The origin moves to the centre before the rotation, so the text turns about
                    // the image centre. The centred format places the middle of the text on that
                    // point, and -30 degrees makes it rise to the right.
                    g.TranslateTransform(bmp.Width / 2f, bmp.Height / 2f);
                    g.RotateTransform(-30);
                    g.DrawString(text ?? "", font, brush, 0, 0, format);
                }
                // The save runs after the Graphics is disposed, so all drawing is finished before
                // the JPEG is written.
                SaveJpeg(outPath, bmp, 90);
            }
        }
    }
}
