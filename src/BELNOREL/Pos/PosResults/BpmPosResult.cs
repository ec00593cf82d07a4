/*
 * Result of a BPM debit. IsSuccess needs ResponseCode "00" or "0", so the result BpmService raises
 * for a faulted call, which sets no ResponseCode, always reports failure.
 */
using BELNOREL.Pos.Infrastructure;

namespace BELNOREL.Pos.PosResults
{
    internal sealed class BpmPosResult : IPosResult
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
