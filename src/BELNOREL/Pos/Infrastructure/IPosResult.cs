/*
 * Provider-neutral shape of a terminal reply that is passed to PosResultHandler subscribers;
 * IsSuccess is computed by each implementing class rather than set.
 */
namespace BELNOREL.Pos.Infrastructure
{
    public delegate void PosResultHandler(object sender, IPosResult e);

    public interface IPosResult
    {
        int Amount { get; set; }

        int BankAccountId { get; set; }

        string ResponseCode { get; set; }

        string Description { get; set; }

        bool IsSuccess { get; }

        string CardNumberMask { get; set; }

        string TraceNumber { get; set; }

        string TransationDate { get; set; }
    }
}
