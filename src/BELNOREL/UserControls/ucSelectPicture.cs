using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.Business.BusinessObject;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Picture chooser: shows the picture, chooses a file (of AcceptedTypes, no larger than
    /// SizeAllowedInKB) or a stored blob, and clears it. FileBytes holds the chosen bytes.
    /// </summary>
    public class ucSelectPicture : UserControl
    {
        private readonly PictureBox pbxPicture = new PictureBox();
        private readonly Button btnSelect = new Button();
        private readonly Button btnClear = new Button();
        private IObjectProperty objectProperty;
        private Image selectedImage;

        /// <summary>
        /// Raised when the user chooses or clears the picture, with its bytes.
        /// </summary>
        public event Action<object, IObjectProperty, byte[]> OnChangeValue;

        public ucSelectPicture()
        {
            RightToLeft = RightToLeft.Yes;
            pbxPicture.Dock = DockStyle.Fill;
            pbxPicture.BorderStyle = BorderStyle.FixedSingle;
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            btnSelect.Text = "انتخاب تصویر";
            btnSelect.AutoSize = true;
            btnSelect.Click += BtnSelect_Click;
            btnClear.Text = "حذف";
            btnClear.AutoSize = true;
            btnClear.Click += BtnClear_Click;
            pnlButtons.Controls.Add(btnSelect);
            pnlButtons.Controls.Add(btnClear);
            Controls.Add(pbxPicture);
            Controls.Add(pnlButtons);
            UseThumbnail = true;
        }

        public void Init(IObjectProperty objectPropertyParam)
        {
            objectProperty = objectPropertyParam;
        }

        /// <summary>
        /// File extensions that may be chosen (".png", ...); empty means any picture.
        /// </summary>
        public string[] AcceptedTypes { get; set; } = new string[0];

        /// <summary>
        /// The largest file in KB; 0 means no limit.
        /// </summary>
        [DefaultValue(0)]
        public int SizeAllowedInKB { get; set; }

        /// <summary>
        /// Shows the whole picture scaled into the box instead of at its own size.
        /// </summary>
        [DefaultValue(true)]
        public bool UseThumbnail
        {
            get => pbxPicture.SizeMode == PictureBoxSizeMode.Zoom;
            set => pbxPicture.SizeMode = value ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        [DefaultValue("")]
        public string FilePath { get; set; } = "";

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] FileBytes { get; set; }

        public Image SelectedImage
        {
            get => selectedImage;
            set
            {
                selectedImage = value;
                pbxPicture.Image = value;
                if (value == null)
                    FileBytes = null;
            }
        }

        /// <summary>
        /// Shows the stored blob of that id; a missing blob or one that is no picture clears it.
        /// </summary>
        public void LoadBlobByID(int blobID)
        {
            var blob = blobID > 0 ? new BlobBus().GetEntity(blobID) : null;
            SelectedImage = ToImage(blob?.BlobValue);
            FileBytes = SelectedImage == null ? null : blob.BlobValue;
        }

        private static Image ToImage(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0)
                return null;
            try
            {
                using (var stream = new MemoryStream(bytes))
                    return new Bitmap(Image.FromStream(stream));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private void BtnSelect_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = AcceptedTypes != null && AcceptedTypes.Length > 0
                    ? "تصویر|" + string.Join(";", AcceptedTypes.Select(x => "*" + (x.StartsWith(".") ? x : "." + x)))
                    : "تصویر|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                byte[] bytes = File.ReadAllBytes(dialog.FileName);
                if (SizeAllowedInKB > 0 && bytes.Length > SizeAllowedInKB * 1024)
                {
                    toolsSpace.tools.showMessageBox("خطا", "حجم تصویر بیشتر از " + SizeAllowedInKB + " کیلوبایت است");
                    return;
                }
                Image image = ToImage(bytes);
                if (image == null)
                {
                    toolsSpace.tools.showMessageBox("خطا", "فایل انتخاب شده تصویر نیست");
                    return;
                }
                FilePath = dialog.FileName;
                SelectedImage = image;
                FileBytes = bytes;
                OnChangeValue?.Invoke(this, objectProperty, FileBytes);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            FilePath = "";
            SelectedImage = null;
            OnChangeValue?.Invoke(this, objectProperty, null);
        }
    }
}
