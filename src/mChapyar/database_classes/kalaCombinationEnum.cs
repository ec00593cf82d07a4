/*
 * Field names of a kala combination, valued 0 to 11: two kala ids, then RelateTo and Proportion
 * pairs for width, height, metraj, qty and metraj times qty.
 */
namespace mChapyar.database_classes
{

    public enum kalaCombinationEnum
    {
        mainKalaID, //addonKalaID wrt main kala
        combinedOfKalaID,//main kala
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
