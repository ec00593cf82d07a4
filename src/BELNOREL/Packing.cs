namespace BELNOREL
{
    /// <summary>
    /// Base of the packing layouts, such as packingFixedRectangleInRectangle.
    /// </summary>
    public class Packing
    {
    }
}
