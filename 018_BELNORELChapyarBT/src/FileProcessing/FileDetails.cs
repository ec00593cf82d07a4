using System;
using System.Collections.Generic;
using System.Drawing;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// مشخصات یک فایل پیوست (ابعاد، تفکیک پذیری، مد رنگی، پیش نمایش) که FileProcessor از فایل می خواند
    /// </summary>
    public class FileDetails
    {
        public decimal WIDTH_PIXEL { get; set; }
        public decimal HEIGHT_PIXEL { get; set; }
        public decimal HORIZONTAL_RESOLUTION { get; set; }
        public decimal VERTICAL_RESOLUTION { get; set; }
        public string COLOR_MODE { get; set; } = "";
        public string ALL_SPECIFICATION { get; set; } = "";
        public string FILE_EXTENSION { get; set; } = "";
        public Image THUMBNAIL { get; set; }
        public string RequestId { get; set; }

        /// <summary>
        /// پیش نمایش ساخته نشد و تصویر پیش فرض به جای آن نشست
        /// </summary>
        public bool PreviewFailure { get; set; }

        /// <summary>
        /// خطاهایی که هنگام خواندن فایل پیش آمد؛ خواندن با آنها متوقف نمی شود
        /// </summary>
        public List<Exception> EXCPTN { get; } = new List<Exception>();

        /// <summary>
        /// ابعاد و تفکیک پذیری هر دو خوانده شده اند، پس اندازه چاپی از آنها به دست می آید
        /// </summary>
        public bool HasUsableDimensions
        {
            get
            {
                return WIDTH_PIXEL > 0 && HEIGHT_PIXEL > 0 && HORIZONTAL_RESOLUTION > 0 && VERTICAL_RESOLUTION > 0;
            }
        }
    }
}
