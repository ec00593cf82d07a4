/*
 * Initiator is -1, so jpg, mov, png and pdf take 0–3.
 */
namespace BELNOREL.Tools
{
    public enum FileType
    {
        Initiator = -1,
        jpg, mov, png, pdf
    }
}
