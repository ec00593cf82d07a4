namespace BELNOREL
{
    /// <summary>
    /// all is 4, one more than the four real directions.
    /// </summary>
    public enum directions
    {
        unKnown = -1,
        left = 0,
        right = 1,
        up = 2,
        down = 3,
        all = 4
    };
}
