namespace BELNOREL
{
    /// <summary>
    /// Where LabelExtensions.MakeElipsis cuts a long label text: at its end, or in its middle.
    /// </summary>
    public enum ElipsisLocation
    {
        End,
        Middle
    }
}
