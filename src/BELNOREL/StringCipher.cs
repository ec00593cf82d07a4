using toolsSpace;

namespace BELNOREL
{
    /// <summary>
    /// Encrypts the settings that are kept in the program's configuration file.
    /// </summary>
    public static class StringCipher
    {
        private const string Key = "BELNOREL.StringCipher";

        public static string Encrypt(string plainText)
        {
            return tools.Encrypt(plainText, Key, true);
        }

        public static string Decrypt(string cipherText)
        {
            return tools.Decrypt(cipherText, Key, true);
        }
    }
}
