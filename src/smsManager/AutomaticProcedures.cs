using System.Threading.Tasks;

namespace smsManager
{
    /// <summary>
    /// The procedures the send loop runs before each Telegramyar request. This program holds none
    /// of its own yet, so Run completes at once and the request goes on.
    /// </summary>
    internal static class AutomaticProcedures
    {
        internal static Task Run()
        {
            return Task.CompletedTask;
        }
    }
}
