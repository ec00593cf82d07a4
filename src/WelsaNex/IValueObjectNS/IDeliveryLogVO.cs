/*
 * Delivery log entry: DeliveryID, integer Status, Description, and an attachment given both as
 * AttachmentID and as raw bytes.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IDeliveryLogVO
    {
        int Id { get; set; }
        int DeliveryID { get; set; }
        int Status { get; set; }
        string Description { get; set; }
        int AttachmentID { get; set; }
        byte[] Attachment { get; set; }
    }
}
