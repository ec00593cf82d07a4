/*
 * Edits two settings: how the unit price of formula goods is worked out, chosen with three radio
 * buttons, and an invoice header image shown in a picture box. LoadConfiguration copies both from
 * the shared configuration into the controls. ValidateConfiguration makes sure an image exists,
 * and SaveConfiguration passes the control values back through ConfigurationPageSaveHelper. The
 * open-file button replaces the image after a size check.
 */
using BELNOREL.ChapyarBT.BUS;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    public partial class UCFactorHeaderConfiguration : UserControl, IConfigurationPage
    {
        public UCFactorHeaderConfiguration()
        {
            InitializeComponent();
            btnOpenFile_factorHeader.Click += btnOpenFile_factorHeader_Click;
        }

        public Image FactorHeaderImage { get => pbxFactorHeader.Image; set => pbxFactorHeader.Image = value; }
        /// <summary>
        /// Read from the radio buttons on each access, so it always matches the current selection.
        /// </summary>
        public vahedPriceCalcTypeForFormulaEnum VahedPriceCalcTypeForFormulaKala => getVahedPriceCalcTypeForFormula();

        /// <summary>
        /// Keeps the width and scales only the height; for example, 3 gives 3 × 37.7952 = 113.39,
        /// which the int cast truncates to 113 pixels.
        /// </summary>
        public void RefreshHeaderHeight(decimal height)
        {
            // Dpi 96
            pbxFactorHeader.Size = new Size(pbxFactorHeader.Width, (int)((float)height * 37.7952f));
        }

        /// <summary>
        /// The buttons are tested in this order, and Error comes back only when none of them is
        /// checked.
        /// </summary>
        private vahedPriceCalcTypeForFormulaEnum getVahedPriceCalcTypeForFormula()
        {
            if (rdbItsPrice.Checked) return vahedPriceCalcTypeForFormulaEnum.ItsPrice;
            if (rdbKalaQtyBased.Checked) return vahedPriceCalcTypeForFormulaEnum.QtyBased;
            if (rdbAmountInVahedBAsed.Checked) return vahedPriceCalcTypeForFormulaEnum.AmountInVaheBasedPrice;
            return vahedPriceCalcTypeForFormulaEnum.Error;
        }

        public void LoadConfiguration()
        {
            var c = ConfigurationPageSaveHelper.GetConfiguration();
            pbxFactorHeader.Image = c.FACTOR_HEADER_IMAGE;
            switch (c.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA)
            {
                case vahedPriceCalcTypeForFormulaEnum.ItsPrice:
                    rdbItsPrice.Checked = true;
                    break;
                case vahedPriceCalcTypeForFormulaEnum.QtyBased:
                    rdbKalaQtyBased.Checked = true;
                    break;
                case vahedPriceCalcTypeForFormulaEnum.AmountInVaheBasedPrice:
                    rdbAmountInVahedBAsed.Checked = true;
                    break;
                // Any other stored value, including Error, leaves the selection unchanged; on a
                // fresh control that is rdbItsPrice, as the designer sets it.
                default:
                    break;
            }
        }

        public void SaveConfiguration()
        {
            var config = ConfigurationPageSaveHelper.GetConfiguration();
            // Passes the stored value, the value read from the controls and a setter that writes
            // into the same configuration object.
            ConfigurationPageSaveHelper.SaveIfChanged(config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA, VahedPriceCalcTypeForFormulaKala, v => config.VAHED_PRICE_CALC_TYPE_FOR_FORMULA_KALA = v);
            ConfigurationPageSaveHelper.SaveImageIfChanged(config.FACTOR_HEADER_IMAGE, FactorHeaderImage, v => config.FACTOR_HEADER_IMAGE = v);
        }

        public bool ValidateConfiguration()
        {
            // With no header chosen, a plain white 600×90 bitmap is put in its place, so there is
            // always an image to save and validation never fails.
            if (pbxFactorHeader.Image == null)
            {
                var emptyBitmap = new Bitmap(600, 90);
                // Only the Graphics is disposed; the bitmap stays with the picture box.
                using (var graphics = Graphics.FromImage(emptyBitmap))
                {
                    graphics.FillRectangle(Brushes.White, 0, 0, 600, 90);
                    pbxFactorHeader.Image = emptyBitmap;
                }
            }
            return true;
        }

        private void btnOpenFile_factorHeader_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dlg = (OpenFileDialog)toolsSpace.tools.InitFileDialogJustForImage(true))
                {
                    dlg.Filter = "JPeg Files|*.jpg";
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        var fileSizeInByte = new FileInfo(dlg.FileName).Length;
                        // Integer division drops the remainder: 1,049,599 bytes gives 1024 KB and
                        // passes, while 1,049,600 bytes gives 1025 KB and is rejected.
                        var fileSizeInKbyte = fileSizeInByte / 1024;
                        if (fileSizeInKbyte > 1024)
                        {
                            toolsSpace.tools.showMessageBox("خطا",
                                "اندازه فایل مربوط به سربرگ می\u200Cبایست کمتر از ۱ مگابایت باشد \r\n اندازه فایل انتخابی شما: " + Math.Round((decimal)fileSizeInByte / 1048576, 2) + " مگابایت");
                            return;
                        }
                        pbxFactorHeader.Image = Image.FromFile(dlg.FileName);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the dialog, the size lookup or the image load lands here, and
                // the current image is left as it was.
                toolsSpace.tools.showMessageBox("خطا",
                    "تصویر انتخابی دارای حجم زیاد و یا فرمت ناسازگار است، تصویر دیگری انتخاب کنید");
            }
        }
    }
}
