// Stand-in for the SEP terminal SDK (SSP1126.PcPos): no terminal is connected, so a purchase ends at once in a
// result that says so.
using System;
using SSP1126.PcPos.BaseClasses;

namespace SSP1126.PcPos.BaseClasses
{
    public enum ResponseLanguage
    {
        English,
        Persian
    }

    public enum AsyncType
    {
        SyncSync,
        AsyncSync,
        AsyncAsync
    }

    public class PosResult
    {
        public string ReqAmount { get; set; }
        public string ResponseCode { get; set; }
        public string ResponseDescription { get; set; }
        public string CardNumberMask { get; set; }
        public string TraceNumber { get; set; }
        public string TxnDate { get; set; }
    }

    public delegate void PosResultReceivedHandler(PosResult posResult);
}

namespace SSP1126.PcPos.Infrastructure
{
    public class PcPosFactory : IDisposable
    {
        private ResponseLanguage language = ResponseLanguage.Persian;

        public event PosResultReceivedHandler PosResultReceived;

        public void SetLan(string ipAddress) { }

        public void SetCom(string portName) { }

        public void Initialization(ResponseLanguage responseLanguage, int timeoutSeconds, AsyncType asyncType)
        {
            language = responseLanguage;
        }

        /// <summary>
        /// The address, port, timeout and mode set before this are ignored here, whereas the SDK
        /// uses them to reach the terminal; the result is raised on the calling thread before this
        /// method returns.
        /// </summary>
        public void PcStarterPurchase(string amount, string payerId, string merchantMessage, string merchantAdvertise,
            string extra1, string extra2, string extra3, int accountIndex, string extra4, int terminalIndex)
        {
            PosResultReceived?.Invoke(new PosResult
            {
                ReqAmount = amount,
                ResponseCode = "-1",
                ResponseDescription = language == ResponseLanguage.Persian ? "ارتباط با دستگاه کارتخوان برقرار نشد" : "The terminal cannot be reached"
            });
        }

        public void Dispose()
        {
        }
    }
}
