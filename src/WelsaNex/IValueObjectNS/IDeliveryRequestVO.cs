/*
 * Delivery request shape: AddressID, FactorID, PersonID and ServiceID, a decimal OverallPrice,
 * integer Status, ReceiverName and Description.
 */
namespace WelsaNex.IValueObjectNS
{
    using System;

    public interface IDeliveryRequestVO
    {
        int Id { get; set; }

        int AddressID { get; set; }

        int FactorID { get; set; }

        int PersonID { get; set; }

        int ServiceID { get; set; }

        decimal OverallPrice { get; set; }

        int Status { get; set; }

        /// <summary>
        /// Both dates are nullable, so callers must handle either one being unset.
        /// </summary>
        DateTime? DateCreate { get; set; }

        DateTime? DateSend { get; set; }

        string ReceiverName { get; set; }

        string Description { get; set; }
    }
}
