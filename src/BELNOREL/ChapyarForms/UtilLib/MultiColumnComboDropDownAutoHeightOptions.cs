/*
 * A plain settings bag for sizing a RadMultiColumnComboBox drop-down. It holds no logic, so
 * whatever reads it decides how each value is applied.
 */
namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Options for auto-sizing <see cref="Telerik.WinControls.UI.RadMultiColumnComboBox"/> drop-down list height.
    /// </summary>
    internal sealed class MultiColumnComboDropDownAutoHeightOptions
    {
        /// <summary>
        /// The width bounds default to zero unless set, unlike the height settings, which default
        /// to a range of 72 to 500.
        /// </summary>
        public int MinWidth { get; set; }

        public int MaxWidth { get; set; }

        public int BaseChromeHeight { get; set; } = 12;

        public int WidthExpandBy { get; set; } = 100;

        public int MinHeight { get; set; } = 72;

        public int MaxHeight { get; set; } = 500;

        public int RowHeight { get; set; } = 24;

        public bool AllowVerticalResize { get; set; }

        public int FewRowsThreshold { get; set; } = 6;

        public int FewRowsExtraHeight { get; set; } = 16;

        public bool OpenAtMaxHeight { get; set; } = true;

        public bool RecalculateOnOpen { get; set; } = true;
    }
}
