using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// ذخیره JPEG با کیفیت دلخواه و درج متن واترمارک روی تصویر
    /// </summary>
    public static class ImageProcessing
    {
        public static void SaveJpeg(string path, Image image, long quality)
        {
            ImageCodecInfo jpeg = ImageCodecInfo.GetImageEncoders().FirstOrDefault(c => c.FormatID == ImageFormat.Jpeg.Guid);
            if (jpeg == null)
            {
                image.Save(path, ImageFormat.Jpeg);
                return;
            }
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                image.Save(path, jpeg, parameters);
            }
        }

        /// <summary>
        /// متن به صورت مورب و نیمه شفاف در میانه تصویر نوشته و نتیجه با قالب JPEG ذخیره می شود
        /// </summary>
        public static void waterMarkImage(Image image, string watermarkText, string outputPath)
        {
            using (Bitmap bmp = new Bitmap(image.Width, image.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                    if (!string.IsNullOrEmpty(watermarkText))
                    {
                        float fontSize = Math.Max(8f, Math.Min(image.Width, image.Height) / 10f);
                        using (Font font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Bold, GraphicsUnit.Pixel))
                        using (Brush brush = new SolidBrush(Color.FromArgb(90, Color.Gray)))
                        {
                            SizeF textSize = g.MeasureString(watermarkText, font);
                            g.TranslateTransform(image.Width / 2f, image.Height / 2f);
                            g.RotateTransform(-30);
                            g.DrawString(watermarkText, font, brush, -textSize.Width / 2f, -textSize.Height / 2f);
                            g.ResetTransform();
                        }
                    }
                }
                SaveJpeg(outputPath, bmp, 90);
            }
        }
    }
}
