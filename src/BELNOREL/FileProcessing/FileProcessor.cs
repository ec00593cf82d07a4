/*
 * Reads an attached file's image details and builds its preview. ProcessWithExiff opens the file
 * as an Image only when its extension is in a fixed list. It fills a new FileDetails with the
 * size, resolution, colour mode, a text dump of the image properties and a scaled thumbnail. A
 * read error is stored in the result instead of being thrown. When no thumbnail was made, a copy
 * of the default image is used. Start and end are logged under the request id.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// خواندن مشخصات فایل پیوست (ابعاد، تفکیک پذیری، حالت رنگ، اطلاعات Exif) و ساخت پیش نمایش آن
    /// </summary>
    public class FileProcessor
    {
        /// <summary>
        /// Path.GetExtension includes the dot, and the match is made after lower-casing, so ".JPG"
        /// matches.
        /// </summary>
        static readonly string[] imageExtensions = { ".jpg", ".jpeg", ".jpe", ".bmp", ".png", ".gif", ".tif", ".tiff", ".ico" };

        public FileDetails ProcessWithExiff(string path, Image defaultThumbnail, int thumbnailSize, string requestId = null)
        {
            FileDetails details = new FileDetails { RequestId = requestId, FILE_EXTENSION = Path.GetExtension(path) ?? "" };
            FileProcessingDiagnostics.Log(requestId, "processor.start", "extension=" + details.FILE_EXTENSION);
            if (imageExtensions.Contains(details.FILE_EXTENSION.ToLowerInvariant()))
            {
                try
                {
                    // The using block releases the file once all reads are done. The thumbnail is
                    // a separate Bitmap, so it stays valid after the disposal.
                    using (Image image = Image.FromFile(path))
                    {
                        details.WIDTH_PIXEL = image.Width;
                        details.HEIGHT_PIXEL = image.Height;
                        details.HORIZONTAL_RESOLUTION = (decimal)image.HorizontalResolution;
                        details.VERTICAL_RESOLUTION = (decimal)image.VerticalResolution;
                        details.COLOR_MODE = ColorMode(image);
                        details.ALL_SPECIFICATION = Specification(image);
                        details.THUMBNAIL = Thumbnail(image, thumbnailSize);
                        // The status is set only after every read succeeds, so an error at any
                        // step leaves it as Failed.
                        details.ProcessingStatus = "Processed";
                    }
                }
                catch (Exception exp)
                {
                    details.EXCPTN.Add(exp);
                    details.PreviewFailure = true;
                    details.ProcessingStatus = "Failed";
                }
            }
            else
                details.ProcessingStatus = "NoPreview";
            // A new Bitmap is made for each result, so disposing one result's thumbnail leaves the
            // default image usable.
            if (details.THUMBNAIL == null && defaultThumbnail != null)
                details.THUMBNAIL = new Bitmap(defaultThumbnail);
            FileProcessingDiagnostics.Log(requestId, "processor.complete", "status=" + details.ProcessingStatus);
            return details;
        }

        static string ColorMode(Image image)
        {
            ImageFlags flags = (ImageFlags)image.Flags;
            // The checks run in order: a CMYK or YCCK flag wins over grayscale, and 1-bit indexed
            // is caught before other indexed formats.
            if (flags.HasFlag(ImageFlags.ColorSpaceCmyk) || flags.HasFlag(ImageFlags.ColorSpaceYcck)) return "CMYK";
            if (flags.HasFlag(ImageFlags.ColorSpaceGray) || image.PixelFormat == PixelFormat.Format16bppGrayScale) return "Grayscale";
            if (image.PixelFormat == PixelFormat.Format1bppIndexed) return "Bitmap";
            if ((image.PixelFormat & PixelFormat.Indexed) != 0) return "Indexed";
            return "RGB";
        }

        static string Specification(Image image)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Width: " + image.Width + " px, Height: " + image.Height + " px");
            sb.AppendLine("Resolution: " + image.HorizontalResolution + " x " + image.VerticalResolution + " dpi");
            sb.AppendLine("PixelFormat: " + image.PixelFormat);
            foreach (PropertyItem item in image.PropertyItems)
            {
                // A type 2 property is ASCII text with its trailing NULs trimmed. Any other type
                // shows as hex of at most its first 32 bytes, such as "0A-FF-01".
                string value = item.Type == 2 ? Encoding.ASCII.GetString(item.Value).TrimEnd('\0') : BitConverter.ToString(item.Value.Take(32).ToArray());
                sb.AppendLine("0x" + item.Id.ToString("X4") + ": " + value);
            }
            return sb.ToString();
        }

        static Image Thumbnail(Image image, int size)
        {
            // The scale is capped at 1, so small images are never enlarged. With size 100, a
            // 400x200 image gives min(0.25, 0.5) = 0.25, which makes a 100x50 thumbnail.
            double scale = Math.Min(1.0, Math.Min((double)size / image.Width, (double)size / image.Height));
            // Each side is at least 1 pixel. With size 100, a 1000x2 image scales by 0.1, so its
            // height rounds down to 0 and is raised to 1.
            int w = Math.Max(1, (int)(image.Width * scale)), h = Math.Max(1, (int)(image.Height * scale));
            Bitmap thumb = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(thumb))
                g.DrawImage(image, 0, 0, w, h);
            return thumb;
        }
    }
}
