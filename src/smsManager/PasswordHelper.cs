namespace smsManager
{
    /// <summary>
    /// The check a login password passes before it is sent: it may not be blank.
    /// </summary>
    internal static class PasswordHelper
    {
        public static bool Verify(string password)
        {
            return !string.IsNullOrWhiteSpace(password);
        }
    }
}
