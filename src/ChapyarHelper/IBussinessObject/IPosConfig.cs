namespace ChapyarHelper.IBussinessObject
{
    /// <summary>
    /// Terminal settings as the POS factories read them and the posConfig table holds them.
    /// </summary>
    public interface IPosConfig
    {
        int Id { get; set; }

        string Alias { get; set; }

        string ProviderId { get; set; }

        string ConnectionType { get; set; }

        string IPAddress { get; set; }

        string Port { get; set; }

        int BankAccountId { get; set; }

        string ProviderName { get; set; }

        string BankAccountName { get; set; }
    }
}
