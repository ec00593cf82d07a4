using System;
using System.Collections.Generic;
using System.Linq;

namespace BELNOREL.LockTools
{
    /// <summary>
    /// Builds and parses the payload sent with the RestartTinyService IPC command:
    /// the comma-separated Tiny service names.
    /// </summary>
    public static class TinyServiceRestartRequest
    {
        const char Separator = ',';

        /// <summary>
        /// Blank names are dropped and the rest trimmed. Names that contain a comma would split
        /// into two when parsed.
        /// </summary>
        public static string Compose(IEnumerable<string> serviceNames)
        {
            List<string> names = new List<string>();
            if (serviceNames != null)
            {
                foreach (string name in serviceNames)
                {
                    if (!string.IsNullOrWhiteSpace(name)) names.Add(name.Trim());
                }
            }
            return string.Join(Separator.ToString(), names.ToArray());
        }

        /// <summary>
        /// Parses a payload back into service names. An empty payload yields an empty list.
        /// </summary>
        public static List<string> Parse(string payload)
        {
            List<string> names = new List<string>();
            // Blank parts are skipped when parsing, so "a,,b" gives two names.
            if (string.IsNullOrWhiteSpace(payload)) return names;

            foreach (string part in payload.Split(Separator))
            {
                if (!string.IsNullOrWhiteSpace(part)) names.Add(part.Trim());
            }
            return names;
        }
    }
}
