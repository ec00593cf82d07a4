using Telerik.WinControls.UI.Localization;

namespace BELNOREL
{
    /// <summary>
    /// The grid's own texts in Persian; the programs set it as the grid's current provider at
    /// start.
    /// </summary>
    public class PersianRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.CopyMenuItem: return "کپی";
                case RadGridStringId.PasteMenuItem: return "چسباندن";
                case RadGridStringId.DeleteRowMenuItem: return "حذف سطر";
                case RadGridStringId.FilterFunctionsCustom: return "سفارشی";
                case RadGridStringId.NoDataText: return "داده‌ای برای نمایش وجود ندارد";
                case RadGridStringId.AddNewRowString: return "برای افزودن سطر جدید کلیک کنید";
                case RadGridStringId.DeleteRowMessage: return "سطرهای انتخاب شده حذف شوند؟";
                case RadGridStringId.ColumnChooserMenuItem: return "انتخاب ستون‌ها";
                case RadGridStringId.ColumnChooserFormCaption: return "انتخاب ستون‌ها";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
