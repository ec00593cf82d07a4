using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// خواندن مشخصات تصویری فایل پیوست و ساخت پیش نمایش آن
    /// </summary>
    public class FileProcessor
    {
        public FileDetails ProcessWithExiff(string filePath, Image defaultThumbnail, int thumbnailSize)
        {
            return ProcessWithExiff(filePath, defaultThumbnail, thumbnailSize, null);
        }

        /// <summary>
        /// فایلی که تصویر نیست یا خوانده نمی شود، ابعاد صفر و پیش نمایش پیش فرض می گیرد و خطایش در EXCPTN می ماند
        /// </summary>
        public FileDetails ProcessWithExiff(string filePath, Image defaultThumbnail, int thumbnailSize, string requestId)
        {
            FileDetails details = new FileDetails();
            details.RequestId = requestId;
            details.FILE_EXTENSION = (Path.GetExtension(filePath ?? "") ?? "").TrimStart('.').ToLowerInvariant();
            try
            {
                using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Image image = Image.FromStream(fs, false, false))
                {
                    details.WIDTH_PIXEL = image.Width;
                    details.HEIGHT_PIXEL = image.Height;
                    details.HORIZONTAL_RESOLUTION = (decimal)Math.Round(image.HorizontalResolution, 2);
                    details.VERTICAL_RESOLUTION = (decimal)Math.Round(image.VerticalResolution, 2);
                    details.COLOR_MODE = ColorModeOf(image);
                    details.ALL_SPECIFICATION = SpecificationOf(image, details);
                    details.THUMBNAIL = Thumbnail(image, thumbnailSize);
                }
            }
            catch (Exception exp)
            {
                details.EXCPTN.Add(exp);
            }
            if (details.THUMBNAIL == null)
            {
                details.PreviewFailure = true;
                details.THUMBNAIL = defaultThumbnail == null ? null : new Bitmap(defaultThumbnail);
            }
            return details;
        }

        static string ColorModeOf(Image image)
        {
            ImageFlags flags = (ImageFlags)image.Flags;
            if ((flags & ImageFlags.ColorSpaceCmyk) != 0 || (flags & ImageFlags.ColorSpaceYcck) != 0) return "CMYK";
            if ((flags & ImageFlags.ColorSpaceGray) != 0) return "Gray";
            switch (image.PixelFormat)
            {
                case PixelFormat.Format16bppGrayScale: return "Gray";
                case PixelFormat.Format1bppIndexed: return "Bitmap";
                case PixelFormat.Format4bppIndexed:
                case PixelFormat.Format8bppIndexed: return "Indexed";
                default: return "RGB";
            }
        }

        static string SpecificationOf(Image image, FileDetails details)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Width=").Append(details.WIDTH_PIXEL).Append(";");
            sb.Append("Height=").Append(details.HEIGHT_PIXEL).Append(";");
            sb.Append("HorizontalResolution=").Append(details.HORIZONTAL_RESOLUTION).Append(";");
            sb.Append("VerticalResolution=").Append(details.VERTICAL_RESOLUTION).Append(";");
            sb.Append("ColorMode=").Append(details.COLOR_MODE).Append(";");
            sb.Append("PixelFormat=").Append(image.PixelFormat).Append(";");
            return sb.ToString();
        }

        static Image Thumbnail(Image image, int size)
        {
            if (size <= 0) size = 100;
            double scale = Math.Min(1.0, Math.Min((double)size / image.Width, (double)size / image.Height));
            int w = Math.Max(1, (int)(image.Width * scale));
            int h = Math.Max(1, (int)(image.Height * scale));
            Bitmap thumb = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(thumb))
            {
                g.Clear(Color.White);
                g.DrawImage(image, 0, 0, w, h);
            }
            return thumb;
        }
    }
}
