/*
 * Plain settable data holder implementing IPosConfig for a POS connection. It keeps provider,
 * connection type, address and port as strings, plus the linked bank account's id and name.
 */
using ChapyarHelper.IBussinessObject;

namespace WelsaNex.Business.ValueObject
{
    public sealed class PosConfigVO : IPosConfig
    {
        public int Id { get; set; }
        public string Alias { get; set; }
        public string ProviderId { get; set; }
        public string ConnectionType { get; set; }
        public string IPAddress { get; set; }
        public string Port { get; set; }
        public int BankAccountId { get; set; }
        public string BankAccountName { get; set; }
        public string ProviderName { get; set; }
    }
}
