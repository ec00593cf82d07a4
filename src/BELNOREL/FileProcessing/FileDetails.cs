/*
 * Result of FileProcessor.ProcessWithExiff. Text fields start empty rather than null, and
 * ProcessingStatus moves from NotProcessed to Processed, Failed or NoPreview. EXCPTN collects the
 * exceptions caught while the file is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// مشخصات یک فایل پیوست: ابعاد، تفکیک پذیری، حالت رنگ، مشخصات کامل و پیش نمایش
    /// </summary>
    public class FileDetails
    {
        public string RequestId { get; set; }
        public string FILE_EXTENSION { get; set; } = "";
        public decimal WIDTH_PIXEL { get; set; }
        public decimal HEIGHT_PIXEL { get; set; }
        public decimal HORIZONTAL_RESOLUTION { get; set; }
        public decimal VERTICAL_RESOLUTION { get; set; }
        public string COLOR_MODE { get; set; } = "";
        public string ALL_SPECIFICATION { get; set; } = "";
        public Image THUMBNAIL { get; set; }
        public List<Exception> EXCPTN { get; } = new List<Exception>();
        public bool PreviewFailure { get; set; }
        public string ProcessingStatus { get; set; } = "NotProcessed";
        /// <summary>
        /// False while either dimension is 0, as it stays for a non-image extension or a failed
        /// read.
        /// </summary>
        public bool HasUsableDimensions { get { return WIDTH_PIXEL > 0 && HEIGHT_PIXEL > 0; } }
    }
}
