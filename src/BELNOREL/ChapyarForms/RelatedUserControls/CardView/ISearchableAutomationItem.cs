namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// هر بخش از کارتابل (کارت، لیست، ستون مرحله، برد فلو و صفحه فلوها) که می‌توان در آن جستجو کرد
    /// و روی نتیجه جستجو رفت
    /// </summary>
    public interface ISearchableAutomationItem
    {
        SearchItemResult Search(SearchItemInput input);

        void GoToSearchResult(SearchItemResultDetails item);

        int getTotal();
    }
}
