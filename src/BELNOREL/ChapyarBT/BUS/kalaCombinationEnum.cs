/*
 * Field names, 0 to 11, linking a main kala to another, with a RelateTo and Proportion pair for
 * each measure.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public enum kalaCombinationEnum
    {
        mainKalaID,
        combinedOfKalaID,
        widthRelateTo,
        widthProportion,
        heightRelateTo,
        heightProportion,
        metrajRelateTo,
        metrajProportion,
        qtyRelateTo,
        qtyProportion,
        metrajXqtyRelateTo,
        metrajXqtyProportion
    }
}
