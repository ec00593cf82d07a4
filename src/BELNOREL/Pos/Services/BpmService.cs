/*
 * Drives a BPM terminal through a POS_PC_v3 Transaction that the constructor builds from the
 * configuration. SendAmount runs the debit in a task and returns at once. A continuation turns
 * either the reply or the failure into a BpmPosResult and raises PosResultReceived. Verify sends a
 * confirmation for an earlier trace number, and Dispose sends a cancel to the terminal.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.Pos.Infrastructure;
using BELNOREL.Pos.PosResults;
using POS_PC_v3;
using System.Threading.Tasks;

namespace BELNOREL.Pos.Services
{
    internal sealed class BpmService : IPosService
    {
        private readonly IPosConfig posConfig;

        private readonly POS_PC_v3.Transaction transaction;


        public BpmService(IPosConfig posConfig)
        {
            this.posConfig = posConfig;
            // Only "LAN" selects TCP/IP. Over TCP the fixed port 1024 is used rather than the
            // configured Port, which is passed only as the serial port name.
            var connection = new POS_PC_v3.Transaction.Connection
            {
                CommunicationType = posConfig.ConnectionType == "LAN" ? "TCP/IP" : "SERIAL",
                POS_IP = posConfig.IPAddress,
                POS_PORTtcp = 1024,
                POSPC_TCPCOMMU_SocketRecTimeout = 180000,
                PC_PORT_Name = posConfig.Port,
                PC_PORT_BaudRate = 115200
            };
            transaction = new POS_PC_v3.Transaction(connection);
        }

        public string Provider { get => "BPM"; }

        public event PosResultHandler PosResultReceived;

        public void ConnectionTest()
        {
            SendAmount(10000);
        }

        public void Dispose()
        {
            transaction.Ready_Cancel("CANCEL");
        }

        public void SendAmount(int amount)
        {
            var task = Task.Factory.StartNew(() =>
            {
                // Ready_Cancel runs before the debit inside the same task, so the two calls always
                // reach the terminal in this order.
                transaction.Ready_Cancel("Ready?");
                return transaction.Debits_Goods_And_Service("", "1", amount.ToString(), "", "", "", false);
            });

            task.ContinueWith((response) =>
            {
                // A failed terminal call still raises a result event, carrying the exception
                // message as its description.
                if (response.IsFaulted)
                {
                    PosResultReceived?.Invoke(this, new BpmPosResult
                    {
                        Amount = amount,
                        BankAccountId = posConfig.BankAccountId,
                        Description = response.Exception.GetBaseException().Message
                    });
                    return;
                }
                var posResult = response.Result;
                // Description comes from PosResultDescriptions, and TransationDate joins the
                // terminal's date and time with a single space.
                PosResultReceived?.Invoke(this, new BpmPosResult
                {
                    Amount = amount,
                    BankAccountId = posConfig.BankAccountId,
                    CardNumberMask = posResult.PAN,
                    ResponseCode = posResult.ReasonCode,
                    TraceNumber = posResult.TraceNumber,
                    TransationDate = posResult.TransactionDate + " " +
                                     posResult.TransactionTime,
                    Description = PosResultDescriptions.Get(posResult)
                });
            });
        }

        public void Verify(string traceNumber)
        {
            transaction.Verify_Service("1", traceNumber);
        }
    }
}
