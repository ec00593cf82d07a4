/*
 * Drives a SEP terminal through PcPosFactory. Each SendAmount first reapplies the LAN or COM
 * setting and initializes the library, then starts a purchase. The library's PosResultReceived
 * callback is converted to a SepPosResult that carries the configured bank account, and that
 * result is re-raised. Because setup runs on every call, changes to the configuration take effect
 * on the next SendAmount.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure;
using SSP1126.PcPos.BaseClasses;
using SSP1126.PcPos.Infrastructure;

namespace BELNOREL.Pos.Services
{
    internal sealed class SepService : IPosService
    {
        private readonly IPosConfig _config;
        private readonly PcPosFactory posService;

        public string Provider { get => "SEP"; }

        public SepService(IPosConfig config)
        {
            _config = config;

            posService = new PcPosFactory();
            posService.PosResultReceived += PosService_PosResultReceived;
        }
        private void PosService_PosResultReceived(PosResult posResult)
        {
            // A null ReqAmount becomes 0, but a non-numeric one makes int.Parse throw inside the
            // callback.
            PosResultReceived?.Invoke(this, new SepPosResult
            {
                Amount = int.Parse(posResult.ReqAmount ?? "0"),
                BankAccountId = _config.BankAccountId,
                ResponseCode = posResult.ResponseCode,
                Description = posResult.ResponseDescription,
                CardNumberMask = posResult.CardNumberMask,
                TraceNumber = posResult.TraceNumber,
                TransationDate = posResult.TxnDate
            });
        }
        public event PosResultHandler PosResultReceived;

        public void SendAmount(int amount)
        {
            PreRequiredActions();
            posService.PcStarterPurchase(amount.ToString(), "", "", "", null, null, null, -1, null, -1);
        }

        public void ConnectionTest()
        {
            SendAmount(10000);
        }

        private void PreRequiredActions()
        {
            // Only "LAN" uses SetLan with the IP address; any other value uses SetCom, with Port
            // as the port name.
            if (_config.ConnectionType == "LAN")
            {
                posService.SetLan(_config.IPAddress);
            }
            else
            {
                posService.SetCom(_config.Port);
            }

            posService.Initialization(ResponseLanguage.Persian, 10, AsyncType.SyncSync);
        }

        public void Dispose()
        {
            posService.Dispose();
        }

        public void Verify(string traceNumber)
        {
        }
    }
}
