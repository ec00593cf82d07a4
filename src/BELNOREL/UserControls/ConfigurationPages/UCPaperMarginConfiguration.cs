/*
 * A settings page that lets the user edit paper margins, gaps and padding through a nested
 * ucPaperMargin control. Each public property reads or writes the matching value on that inner
 * control and stores nothing itself. LoadConfiguration copies the stored settings into the inner
 * control. SaveConfiguration passes each edited value back through
 * ConfigurationPageSaveHelper.SaveIfChanged.
 */
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// کنترل صفحه پیکربندی مارجین
    /// </summary>
    public class UCPaperMarginConfiguration : UserControl, IConfigurationPage
    {
        /// <summary>
        /// The wrapped editor that holds every value this page exposes. It is created once in the
        /// constructor, so the properties can use it without null checks.
        /// </summary>
        private readonly ucPaperMargin inner;

        public UCPaperMarginConfiguration()
        {
            // AutoScroll lets the page show scroll bars when its contents do not fit.
            AutoScroll = true;

            // With DockStyle.Fill the editor takes up the whole client area of this page.
            inner = new ucPaperMargin
            {
                Dock = DockStyle.Fill
            };

            Controls.Add(inner);
        }

        /// <summary>
        /// مقدار مارجین بالا
        /// </summary>
        public decimal Margin_Top
        {
            // Like the other properties, this reads and writes straight through to inner.
            get => inner.Margin_Top;
            set => inner.Margin_Top = value;
        }

        /// <summary>
        /// مقدار مارجین راست
        /// </summary>
        public decimal Margin_Right
        {
            get => inner.Margin_Right;
            set => inner.Margin_Right = value;
        }

        /// <summary>
        /// مقدار مارجین چپ
        /// </summary>
        public decimal Margin_Left
        {
            get => inner.Margin_Left;
            set => inner.Margin_Left = value;
        }

        /// <summary>
        /// مقدار مارجین پایین
        /// </summary>
        public decimal Margin_Bottom
        {
            get => inner.Margin_Bottom;
            set => inner.Margin_Bottom = value;
        }

        public decimal LR_Gap
        {
            get => inner.LR_Gap;
            set => inner.LR_Gap = value;
        }

        public decimal UB_Gap
        {
            get => inner.UB_Gap;
            set => inner.UB_Gap = value;
        }

        public decimal LR_Padding
        {
            get => inner.LR_Padding;
            set => inner.LR_Padding = value;
        }
        /// <summary>
        /// فاصله بالا و پایین
        /// </summary>
        public decimal UB_Padding
        {
            get => inner.UB_Padding;
            set => inner.UB_Padding = value;
        }
        public void LoadConfiguration()
        {
            // Reads the stored settings and pushes each one into the inner control through this
            // page's properties.
            var configuration = ConfigurationPageSaveHelper.GetConfiguration();

            Margin_Top = configuration.PAPER_MARGIN_TOP;
            Margin_Right = configuration.PAPER_MARGIN_RIGHT;
            Margin_Left = configuration.PAPER_MARGIN_LEFT;
            Margin_Bottom = configuration.PAPER_MARGIN_BOTTOM;
            LR_Gap = configuration.PAPER_MARGIN_GAP;
            // Both gaps are filled from the one stored PAPER_MARGIN_GAP value, so they start out
            // equal.
            UB_Gap = configuration.PAPER_MARGIN_GAP;
            LR_Padding = configuration.PAPER_LR_PADDING;
            UB_Padding = configuration.PAPER_UB_PADDING;
        }

        public void SaveConfiguration()
        {
            // Each call passes the stored value, the value now shown on the page and a setter that
            // writes the new value into config.
            var config = ConfigurationPageSaveHelper.GetConfiguration();

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_MARGIN_TOP, Margin_Top,
                v => config.PAPER_MARGIN_TOP = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_MARGIN_RIGHT, Margin_Right,
                v => config.PAPER_MARGIN_RIGHT = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_MARGIN_LEFT, Margin_Left,
                v => config.PAPER_MARGIN_LEFT = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_MARGIN_BOTTOM, Margin_Bottom,
                v => config.PAPER_MARGIN_BOTTOM = v);

            // The single stored gap value is taken from LR_Gap.
            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_MARGIN_GAP, LR_Gap,
                v => config.PAPER_MARGIN_GAP = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_LR_PADDING, LR_Padding,
                v => config.PAPER_LR_PADDING = v);

            ConfigurationPageSaveHelper.SaveIfChanged(config.PAPER_UB_PADDING, UB_Padding,
                v => config.PAPER_UB_PADDING = v);
        }

        public bool ValidateConfiguration()
        {
            // Returns true for any input, so this page never blocks a save.
            return true;
        }
    }
}
