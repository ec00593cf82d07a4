/*
 * Holds the roll settings of one kala: whether it is roll-based, its spool title, its unit kind
 * and the flow-process ids that consume it. Its static helpers pick the spool title to show.
 */
using System;
using System.Collections.Generic;

namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollKalaSnapshot
    {
        public const string DefaultSpoolTitle = "رول";

        public bool IsRollBased { get; set; }
        public string SpoolTitle { get; set; }
        public int VahedType { get; set; }
        public List<int> ConsumerFlowProcessIds { get; set; }

        public RollKalaSnapshot()
        {
            // Starts with an empty list so callers can add ids without a null check.
            ConsumerFlowProcessIds = new List<int>();
        }

        /// <summary>
        /// Takes the first non-blank candidate, trimmed: the kala title, then the configuration
        /// title, then DefaultSpoolTitle. For example, ("  ", " A ") gives "A".
        /// </summary>
        public static string ResolveSpoolTitle(string kalaTitle, string configurationTitle)
        {
            if (!string.IsNullOrWhiteSpace(kalaTitle))
                return kalaTitle.Trim();
            if (!string.IsNullOrWhiteSpace(configurationTitle))
                return configurationTitle.Trim();
            return DefaultSpoolTitle;
        }

        public static string DisplaySpoolTitle(string spoolTitle)
        {
            // Falls back to DefaultSpoolTitle when the stored title is null or blank.
            return ResolveSpoolTitle(spoolTitle, null);
        }

        public string AmountLabel()
        {
            // A VahedType of 0 gets the first caption; every other value gets the second.
            return VahedType == 0 ? "متراژ" : "تعداد";
        }
    }
}
