namespace BELNOREL
{
    /// <summary>
    /// No zero member, so a default-initialised value matches neither name.
    /// </summary>
    public enum MoreLessEnum
    {
        more = 1,
        less = 2,
        /// <summary>
        /// The names MoreLessButton and its callers use: Open and More are the state that shows
        /// more, Close the one that shows less.
        /// </summary>
        More = more,
        Open = more,
        Close = less
    };
}
