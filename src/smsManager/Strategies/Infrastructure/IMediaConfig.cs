namespace smsManager.Strategies.Infrastructure
{
    /// <summary>
    /// The account a messenger driver works for: its number, its browser profile folder and the
    /// messenger's web address.
    /// </summary>
    public interface IMediaConfig
    {
        string MobileNumber { get; set; }

        string BrowserPath { get; }

        string BaseURL { get; set; }
    }
}
