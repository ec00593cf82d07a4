namespace ChapyarHelper.SharedModels
{
    public static class AccountingSharedModels
    {
        public static class Enums
        {
            /// <summary>
            /// What a partner (middleman) payment of an order belongs to: an order item, a service
            /// of an item, or a service of the whole order.
            /// </summary>
            public enum OrderPartnerOn
            {
                OrderItems,
                OrderItemsServices,
                OrderServices,

                Item = OrderItems,
                ItemService = OrderItemsServices,
                OverallService = OrderServices
            }
        }
    }
}
