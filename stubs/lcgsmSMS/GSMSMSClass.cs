// Stand-in for the GSM modem component lcgsmSMS: no modem is connected, so the port does not open and every request
// fails with an error number and description. The component's licence is not granted.
namespace lcgsmSMS
{
    public class GSMSMSClass
    {
        private const int NoModem = 1;

        public short CharEncoding { get; set; }
        public int Timeout { get; set; }
        public string COMPort { get; set; }
        public string SMSC { get; set; }
        public bool InboxConcatenate { get; set; }
        public int InboxCount { get; private set; }
        public int ErrorNo { get; private set; }
        public string ErrorDescription { get; private set; } = string.Empty;

        public bool License(string licensee, string key, string edition)
        {
            return false;
        }

        private void Fail()
        {
            ErrorNo = NoModem;
            ErrorDescription = "No GSM modem is connected on port " + COMPort + ".";
        }

        public bool OpenCOMPort()
        {
            Fail();
            return false;
        }

        public void CloseCOMPort()
        {
        }

        public string SendMessage(string message, string phoneNumber, bool flash, bool deliveryReport)
        {
            Fail();
            return string.Empty;
        }

        public void ReadInbox(int kind)
        {
            InboxCount = 0;
            Fail();
        }

        public string get_InboxPhone(int index) => string.Empty;

        public string get_InboxTime(int index) => string.Empty;

        public string get_InboxMessage(int index) => string.Empty;

        public void InboxDelete(int index)
        {
            Fail();
        }
    }
}
