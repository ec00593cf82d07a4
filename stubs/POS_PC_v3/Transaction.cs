// Stand-in for the BPM terminal SDK (POS_PC_v3): no terminal is connected, so every request ends in a result whose
// return code reports that the terminal could not be reached.
namespace POS_PC_v3
{
    public class Result
    {
        public int ReturnCode { get; set; }
        public string ReasonCode { get; set; }
        public string PAN { get; set; }
        public string TraceNumber { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
    }

    public class Transaction
    {
        /// <summary>The return code of a request that found no terminal.</summary>
        public const int NoTerminalReturnCode = -1;

        public class Connection
        {
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
        }

        public Transaction(Connection connection)
        {
            ConnectionSettings = connection;
        }

        public Connection ConnectionSettings { get; }

        private static Result NoTerminal() => new Result { ReturnCode = NoTerminalReturnCode, ReasonCode = string.Empty };

        public Result Ready_Cancel(string command) => NoTerminal();

        public Result Debits_Goods_And_Service(string payerId, string count, string amount, string d1, string d2, string d3, bool printReceipt) => NoTerminal();

        public Result Verify_Service(string count, string traceNumber) => NoTerminal();
    }
}
