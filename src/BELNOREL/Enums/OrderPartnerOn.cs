/*
 * Three targets numbered 0 to 2: OrderItem, ItemService and OrderService.
 */
namespace BELNOREL.Enums
{
    public enum OrderPartnerOn
    {
        OrderItem = 0,
        ItemService = 1,
        OrderService = 2
    };
}
