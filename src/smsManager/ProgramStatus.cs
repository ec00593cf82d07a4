namespace smsManager
{
    /// <summary>
    /// Whether the program waits for the answer to a command it sent to a messenger client.
    /// </summary>
    internal static class ProgramStatus
    {
        public static bool waitForCommand;
    }
}
