/*
 * MIME type entry: Id, Title, the MimeType string and an IsActive flag.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IMimeTypeVO
    {
        int Id { get; set; }

        string Title { get; set; }
        string MimeType { get; set; }
        bool IsActive { get; set; }
    }
}
