namespace WelsaNex.Business
{
    /// <summary>
    /// Business object of the holiday and date status rows (DateStatusDA); a DateStatusVO holds one.
    /// </summary>
    public class DateStatusBus
    {
    }
}
