// Stand-in for the SADAD terminal SDK (Sadad.PcPos.Core): no terminal is connected, so a sale ends at once in a
// result that says so.
using System;

namespace Sadad.PcPos.Core
{
    public enum PcPosConnectionType
    {
        Serial,
        Ethernet
    }

    public class PosResultBase : EventArgs
    {
        public string PcPosStatus { get; set; }
    }

    public class PosResult : PosResultBase
    {
        public string Amount { get; set; }
        public string CardNo { get; set; }
        public string ResponseCode { get; set; }
        public string TransactionNo { get; set; }
        public string TransactionDate { get; set; }
    }

    public class PcPosBusiness : IDisposable
    {
        public event EventHandler<PosResult> OnSaleResult;

        public PcPosConnectionType ConnectionType { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
        public string ComPortName { get; set; }
        public string Amount { get; set; }

        public void ClearAmount()
        {
            Amount = null;
        }

        /// <summary>
        /// Raises OnSaleResult on the calling thread before returning and ignores the connection
        /// settings, whereas the SDK sends the sale to the terminal they name.
        /// </summary>
        public void AsyncSaleTransaction()
        {
            var result = new PosResult
            {
                Amount = Amount ?? "0",
                ResponseCode = "-1",
                PcPosStatus = "ارتباط با دستگاه کارتخوان برقرار نشد"
            };
            OnSaleResult?.Invoke(this, result);
        }

        public void Dispose()
        {
        }
    }
}
