namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The values of the quick order's pageMode: SABT while a new item is entered, EDIT while an
    /// item of the basket is edited.
    /// </summary>
    public static class ccFormMode
    {
        public const int SABT = 1;
        public const int EDIT = 2;
    }
}
