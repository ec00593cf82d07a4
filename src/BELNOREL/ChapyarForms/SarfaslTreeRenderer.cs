using BrightIdeasSoftware;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// رندرکننده ستون کد درخت سرفصل‌ها (علامت باز و بسته و خطوط درخت در چیدمان راست به چپ).
    /// </summary>
    public class SarfaslTreeRenderer : TreeListView.TreeRenderer
    {
    }
}
