using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// کارهای فایل‌های یک آیتم سفارش: خواندن، کپی، ارسال با تلگرامیار و ذخیره مشخصات هر فایل
    /// </summary>
    public class OrderItemFileManager
    {
        /// <summary>
        /// متن واترمارک تصویری که برای بازبینی مشتری فرستاده می‌شود
        /// </summary>
        const string ReviewWatermarkText = "فقط جهت بازبینی";

        public List<orderItemFilesClass> GetOrderItemFiles(int orderItemID)
        {
            using (var files = new orderItemFilesClass())
            {
                files.openConnection();
                return files.getList(files.selectRelToOrderItemID(orderItemID), true);
            }
        }

        /// <summary>
        /// فایل‌های آیتم (یا فقط فایل‌های داده شده) را برای چسباندن در پوشه‌ها در کلیپ‌بورد قرار می‌دهد
        /// </summary>
        public void CopyAllFiles(orderItemsClass orderItem, IEnumerable<int> fileIDs = null)
        {
            var paths = new StringCollection();
            if (orderItem?.ORDER_ITEM_FILES != null)
                foreach (var file in orderItem.ORDER_ITEM_FILES.Where(p => fileIDs == null || fileIDs.Contains(p.ID)))
                    if (!string.IsNullOrEmpty(file.FILE_PATH)) paths.Add(file.FILE_PATH);
            if (paths.Count == 0)
            {
                tools.showMessageBox("خطا", "هیچ فایلی برای کپی وجود ندارد");
                return;
            }
            Clipboard.SetFileDropList(paths);
        }

        /// <summary>
        /// تصویر فایل را با واترمارک بازبینی برای شماره‌های همراه مشتری در صف ارسال تلگرامیار می‌گذارد
        /// </summary>
        public void SendTelegram(int fileID)
        {
            using (var file = new orderItemFilesClass())
            {
                file.select(fileID);
                string watermarkPath = file.CreateWatermarkImage(file.FILE_PATH, ReviewWatermarkText, configurationClass.SingletonInstance);
                int count = new TelegramRequestsClass().InsertImageWatermarkRequest(file, watermarkPath);
                if (count == 0)
                    tools.showMessageBox("خطا", "برای مشتری این سفارش شماره همراه معتبری ثبت نشده است");
                else
                    tools.showMessageBox("پیام", "تصویر برای ارسال به " + count + " شماره در صف تلگرامیار قرار گرفت");
            }
        }

        public void UpdateChapPne(bool isChapOne, int fileID)
        {
            UpdateColumn(orderItemFilesEnum.IsChapOne, isChapOne, fileID);
        }

        public void UpdateSendFromEmail(bool isSendFromEmail, int fileID)
        {
            UpdateColumn(orderItemFilesEnum.IsSendFromEmail, isSendFromEmail, fileID);
        }

        public void UpdateDescription(string description, int fileID)
        {
            UpdateColumn(orderItemFilesEnum.description, description, fileID);
        }

        /// <summary>
        /// مقادیر متغیرهای فایل (placeholders) را نمایش می‌دهد
        /// </summary>
        public void ShowPlaceHolder(orderItemFilesClass file)
        {
            var values = file.getPlaceHolderValue();
            string text = values.Any() ? string.Join("\r\n", values.Select(p => p.Item1 + ": " + p.Item2)) : "مقداری ثبت نشده است";
            tools.showMessageBox("مقادیر فایل", text, false, "", RightToLeft.Yes);
        }

        static void UpdateColumn(orderItemFilesEnum column, object value, int fileID)
        {
            using (var file = new orderItemFilesClass())
                file.updateColumnRelateToColumn(column.ToString(), orderItemFilesEnum.id.ToString(), value, fileID);
        }
    }
}
