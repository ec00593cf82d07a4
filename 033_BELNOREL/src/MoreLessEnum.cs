namespace BELNOREL
{
    /// <summary>
    /// No zero member, so a default-initialised value matches neither name.
    /// </summary>
    public enum MoreLessEnum
    {
        more = 1,
        less = 2
    };
}
