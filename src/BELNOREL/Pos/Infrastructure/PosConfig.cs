/*
 * Settable holder for one terminal's settings. ProviderId chooses the factory. Port holds a COM
 * port name for serial links, and for Sadad over LAN it holds the TCP port.
 */
using ChapyarHelper.IBussinessObject;

namespace BELNOREL.Pos.Infrastructure
{
    internal sealed class PosConfig : IPosConfig
    {
        public int Id { get; set; }

        public string Alias { get; set; }

        public string ProviderId { get; set; }

        public string ConnectionType { get; set; }

        public string IPAddress { get; set; }

        public string Port { get; set; }

        public int BankAccountId { get; set; }

        public string ProviderName { get; set; }

        public string BankAccountName { get; set; }
    }
}
