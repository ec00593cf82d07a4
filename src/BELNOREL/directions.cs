/*
 * Direction and placement choices numbered from unKnown at -1 through BelowItem at 9, with no
 * gaps.
 */
namespace BELNOREL
{
    public enum directions
    {
        unKnown = -1,
        left = 0,
        right = 1,
        up = 2,
        down = 3,
        all = 4,
        Center = 5,
        TopItemSide = 6,
        BottomItemSide = 7,
        CenterItemSide = 8,
        BelowItem = 9,
    };
}
