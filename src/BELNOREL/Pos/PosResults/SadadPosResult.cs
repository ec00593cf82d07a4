/*
 * Result of a Sadad sale, built by SadadService. IsSuccess is true only for ResponseCode "00" or
 * "0", so a null code reads as failure.
 */
using BELNOREL.Pos.Infrastructure;

namespace BELNOREL.Pos.PosResults
{
    internal sealed class SadadPosResult : IPosResult
    {
        public int Amount { get; set; }

        public int BankAccountId { get; set; }

        public string ResponseCode { get; set; }

        public string Description { get; set; }

        public bool IsSuccess { get => ResponseCode == "00" || ResponseCode == "0"; }

        public string CardNumberMask { get; set; }

        public string TraceNumber { get; set; }

        public string TransationDate { get; set; }
    }
}
