/*
 * Pairs an integer Id with a raw byte array, both settable.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IBlobVO
    {
        int Id { get; set; }
        byte[] BlobValue { get; set; }
    }
}
