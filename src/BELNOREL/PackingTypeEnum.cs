/*
 * Packing layouts: Horizontal 0, Vertical 1 and Optimal 2.
 */
namespace BELNOREL
{
    public enum PackingTypeEnum
    {
        Horizontal = 0,
        Vertical = 1,
        Optimal = 2
    };
}
