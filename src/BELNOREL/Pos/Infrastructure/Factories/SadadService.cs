/*
 * Drives a Sadad PC-POS terminal. The constructor subscribes to the terminal's sale result and
 * chooses Ethernet or serial from the configuration. SendAmount clears the previous amount, sets
 * the new one and starts an asynchronous sale. When the terminal answers, its result is repackaged
 * as a SadadPosResult, the configured bank account is attached, and it is re-raised through
 * PosResultReceived. Outcomes reach callers only through that event, never as a return value.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure;
using BELNOREL.Pos.PosResults;
using Sadad.PcPos.Core;
using System;

namespace BELNOREL.Pos.Infrastructure.Factories
{
    internal sealed class SadadService : IPosService
    {
        private readonly PcPosBusiness pos;
        private readonly IPosConfig config;

        public string Provider => "SADAD";

        public SadadService(IPosConfig config)
        {
            this.config = config;
            pos = new PcPosBusiness();
            pos.OnSaleResult += Pos_OnSaleResult;

            // Only the exact string "LAN" selects Ethernet; any other value, including null, falls
            // through to serial, where Port is read as a COM port name.
            if (config.ConnectionType == "LAN")
            {
                pos.ConnectionType = PcPosConnectionType.Ethernet;
                pos.IP = config.IPAddress;
                // Convert.ToInt32 throws if Port is not numeric; over LAN SadadFactory sets it to
                // "8888".
                pos.Port = Convert.ToInt32(config.Port);
            }
            else
            {
                pos.ConnectionType = PcPosConnectionType.Serial;
                pos.ComPortName = config.Port;
            }
        }

        private void Pos_OnSaleResult(object sender, PosResult e)
        {
            // The terminal's amount goes through Convert.ToInt32, which throws if it cannot be
            // turned into an int.
            PosResultReceived?.Invoke(this, new SadadPosResult
            {
                Amount = Convert.ToInt32(e.Amount),
                BankAccountId = config.BankAccountId,
                CardNumberMask = e.CardNo,
                Description = ((PosResultBase)e).PcPosStatus,
                ResponseCode = e.ResponseCode,
                TraceNumber = e.TransactionNo,
                TransationDate = e.TransactionDate
            });
        }

        public event PosResultHandler PosResultReceived;

        public void ConnectionTest()
        {
            SendAmount(10000);
        }

        public void Dispose()
        {
            pos.ClearAmount();
            pos.Dispose();
        }

        public void SendAmount(int amount)
        {
            pos.ClearAmount();
            pos.Amount = amount.ToString();
            pos.AsyncSaleTransaction();
        }

        public void Verify(string traceNumber)
        {
        }
    }
}
