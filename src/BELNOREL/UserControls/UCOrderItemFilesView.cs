using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// نمایش تصاویر فایل‌های یک آیتم سفارش: تصویر جاری با دکمه‌های قبلی و بعدی بین تصاویر
    /// </summary>
    public class UCOrderItemFilesView : UserControl
    {
        /// <summary>
        /// پس از تغییر تصویر جاری با دکمه‌های قبلی و بعدی
        /// </summary>
        public event EventHandler CurrentFileChanged;

        readonly UCPictureBox picture = new UCPictureBox();
        readonly Button btnNext = new Button();
        readonly Button btnPrevious = new Button();
        readonly ProgressBar pbWaiting = new ProgressBar();
        List<Tuple<int, Image>> images = new List<Tuple<int, Image>>();

        public UCOrderItemFilesView()
        {
            picture.Dock = DockStyle.Fill;
            btnNext.Dock = DockStyle.Left;
            btnPrevious.Dock = DockStyle.Right;
            btnNext.Width = btnPrevious.Width = 18;
            btnNext.Text = "<";
            btnPrevious.Text = ">";
            btnNext.Visible = btnPrevious.Visible = false;
            btnNext.Click += (s, e) => Move(1);
            btnPrevious.Click += (s, e) => Move(-1);
            pbWaiting.Dock = DockStyle.Bottom;
            pbWaiting.Height = 4;
            pbWaiting.Style = ProgressBarStyle.Marquee;
            pbWaiting.Visible = false;
            Controls.Add(picture);
            Controls.Add(btnNext);
            Controls.Add(btnPrevious);
            Controls.Add(pbWaiting);
        }

        public UCPictureBox.SizeModeEnum PictureSizeMode
        {
            get => picture.SizeModeType;
            set => picture.SizeModeType = value;
        }

        /// <summary>
        /// شناسه فایل تصویر جاری؛ -1 وقتی تصویری نمایش داده نمی‌شود
        /// </summary>
        public int CurrentFileID { get; private set; } = -1;

        public void ShowWaiting(bool show)
        {
            pbWaiting.Visible = show;
        }

        /// <summary>
        /// یک تصویر با شناسه فایل آن را نمایش می‌دهد
        /// </summary>
        public void LoadImage(Tuple<int, Image> file)
        {
            CurrentFileID = file == null ? -1 : file.Item1;
            picture.Image = file?.Item2;
        }

        /// <summary>
        /// لیست تصاویری که با دکمه‌های قبلی و بعدی بین آن‌ها جابجا می‌شود؛ null لیست را خالی می‌کند
        /// </summary>
        public void SetCarouselImageList(List<Tuple<int, Image>> list)
        {
            images = list ?? new List<Tuple<int, Image>>();
            btnNext.Visible = btnPrevious.Visible = images.Count > 1;
        }

        void Move(int step)
        {
            if (images.Count == 0) return;
            int index = images.FindIndex(p => p.Item1 == CurrentFileID);
            index = ((index < 0 ? 0 : index + step) % images.Count + images.Count) % images.Count;
            LoadImage(images[index]);
            CurrentFileChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// تصویر با حالت‌های نمایش کارتابل
    /// </summary>
    public class UCPictureBox : PictureBox
    {
        public enum SizeModeEnum
        {
            Normal = 0,
            Zoom = 1,
            StretchToFit = 2
        }

        SizeModeEnum sizeModeType = SizeModeEnum.Normal;

        public SizeModeEnum SizeModeType
        {
            get => sizeModeType;
            set
            {
                sizeModeType = value;
                SizeMode = value == SizeModeEnum.Zoom ? PictureBoxSizeMode.Zoom
                    : value == SizeModeEnum.StretchToFit ? PictureBoxSizeMode.StretchImage
                    : PictureBoxSizeMode.Normal;
            }
        }
    }
}
