/*
 * Returns a new GUID's 16 bytes in Base64 with "=" padding and "+" removed: 22 characters at most,
 * and "/" can remain.
 */
using System;

namespace BELNOREL.Tools
{
    public static class Utility
    {
        public static string randomKey()
        {
            Guid g = Guid.NewGuid();
            string rndKey = Convert.ToBase64String(g.ToByteArray());
            rndKey = rndKey.Replace("=", "");
            rndKey = rndKey.Replace("+", "");
            return rndKey;
        }
    }
}
