/*
 * Three states; Unknown (-1) stands for a missing or unrecognized stored value.
 */
namespace toolsSpace
{
    public enum NetworkDTCAccessStatus
    {
        Unknown = -1,
        Off = 0,
        On=1
    }
}
