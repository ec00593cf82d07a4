/*
 * Shows order-item file images one at a time in a modal dialog opened through the static Show. The
 * dialog keeps the item list and a current index. Each key press moves the index, and ShowItem
 * loads the file from disk when it exists, falls back to the item's preview image otherwise, and
 * puts the position in the title.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// نمایش بزرگ تصاویر فایل‌های آیتم سفارش؛ با کلیدهای چپ و راست بین تصاویر جابجا می‌شود
    /// </summary>
    public class OrderItemImageLightbox : Form
    {
        /// <summary>
        /// One image entry: the file at FilePath is preferred, and PreviewImage is shown when that
        /// file is missing or is not an image.
        /// </summary>
        public class Item
        {
            public int FileId { get; set; }
            public string FilePath { get; set; }
            public Image PreviewImage { get; set; }
        }

        readonly List<Item> items;
        readonly PictureBox picture = new PictureBox();
        int index;

        OrderItemImageLightbox(List<Item> items, int start)
        {
            this.items = items;
            index = start;
            Text = "تصاویر فایل‌ها";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(900, 700);
            // KeyPreview lets the form's KeyDown see the arrow keys before the picture box does.
            KeyPreview = true;
            picture.Dock = DockStyle.Fill;
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.BackColor = Color.Black;
            Controls.Add(picture);
            KeyDown += (s, e) =>
            {
                // Left moves to the next item and Right to the previous one; ShowItem wraps the
                // index at both ends.
                if (e.KeyCode == Keys.Left) ShowItem(index + 1);
                else if (e.KeyCode == Keys.Right) ShowItem(index - 1);
                else if (e.KeyCode == Keys.Escape) Close();
            };
            ShowItem(start);
        }

        /// <summary>
        /// فایل اصلی اگر در دسترس باشد، وگرنه تصویر پیش‌نمایش آن
        /// </summary>
        void ShowItem(int i)
        {
            if (items.Count == 0) return;
            // Wraps any index into range, including negatives: with 3 items, -1 gives (-1 + 3) % 3
            // = 2, and 3 gives 0.
            index = (i % items.Count + items.Count) % items.Count;
            var item = items[index];
            Image image = item.PreviewImage;
            // Image.FromFile throws OutOfMemoryException for a file that is not a valid image;
            // only that case falls back to the preview, and other errors propagate.
            try
            {
                if (!string.IsNullOrEmpty(item.FilePath) && File.Exists(item.FilePath))
                    image = Image.FromFile(item.FilePath);
            }
            catch (OutOfMemoryException)
            {
                // فایل تصویر نیست؛ پیش‌نمایش نشان داده می‌شود
            }
            picture.Image = image;
            // The title shows a 1-based position, e.g. index 0 of 5 appears as (1/5).
            Text = "تصاویر فایل‌ها (" + (index + 1) + "/" + items.Count + ")";
        }

        public static void Show(IWin32Window owner, List<Item> items, int start)
        {
            // A null or empty list opens nothing, so the dialog always has at least one item; any
            // start value is wrapped by ShowItem.
            if (items == null || items.Count == 0) return;
            using (var frm = new OrderItemImageLightbox(items, start))
                frm.ShowDialog(owner);
        }
    }
}
