/*
 * Links one OrderItemID to a DeliveryID under its own Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IDeliveryRequestItemVO
    {
        int Id { get; set; }

        int DeliveryID { get; set; }

        int OrderItemID { get; set; }
    }
}
