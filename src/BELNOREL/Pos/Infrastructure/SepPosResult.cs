/*
 * Result of a SEP purchase. IsSuccess holds only when ResponseCode is "0" or "00", so a null code
 * or any other code, such as "51", counts as failure.
 */
namespace BELNOREL.Pos.Infrastructure
{
    internal sealed class SepPosResult : IPosResult
    {
        public int Amount { get; set; }

        public int BankAccountId { get; set; }

        public string ResponseCode { get; set; }

        public string Description { get; set; }

        public bool IsSuccess { get => ResponseCode == "0" || ResponseCode == "00"; }

        public string CardNumberMask { get; set; }

        public string TraceNumber { get; set; }

        public string TransationDate { get; set; }
    }
}
