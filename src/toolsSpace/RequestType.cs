/*
 * Kinds of request, valued 0 to 5 in the order declared.
 */
namespace toolsSpace
{
    public enum RequestType
    {
        innerSpaces,
        outerSpaces,
        vizit,
        digitall,
        design,
        other

    }
}
