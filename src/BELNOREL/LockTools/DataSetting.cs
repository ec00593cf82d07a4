/*
 * Supplies the fixed string that Tiny passes to the lock as its user password.
 */
namespace BELNOREL.LockTools
{
    public static class DataSetting
    {
        public static string GetData
        {
            get
            {
                string result = "LOCK_PASSWORD_PLACEHOLDER";
                return result;
            }
        }
    }
}
