/*
 * Lists eighteen names alphabetically, so each value (0 to 17) is its alphabetical position;
 * inserting a member renumbers every later one.
 */
namespace toolsSpace
{
    public enum banks
    {
        accessGroup,
        company,
        constants,
        customer,
        customerAccountant,
        designRequest,
        digitallRequest,
        innerAccountant,
        kind,
        kindPriceGroup,
        message,
        otherRequest,
        outerSpaceRequest,
        request,
        requestNest,
        staff,
        userConfiguration,
        vizitRequest

    }
}
