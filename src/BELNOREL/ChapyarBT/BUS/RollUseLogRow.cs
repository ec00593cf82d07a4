/*
 * Holds one spool-use log entry and formats its action caption and time for display.
 */
using System;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollUseLogRow
    {
        /// <summary>
        /// Shown in place of a time for entries that have no When value.
        /// </summary>
        public const string BeforeLogText = "پیش از ثبت سابقه";

        public DateTime? When { get; set; }
        public string UserName { get; set; }
        public int ActionType { get; set; }
        public string SpoolNo { get; set; }
        public decimal Amount { get; set; }
        public int OrderId { get; set; }
        public string FactorId { get; set; }
        public string KalaName { get; set; }
        public string ProcessName { get; set; }
        public string FlowName { get; set; }
        public int KalaId { get; set; }

        public string ActionCaption
        {
            // Delegates to RollUseLog, so a code of 2 reads as delete and any other code reads as
            // add.
            get { return RollUseLog.ActionCaption(ActionType); }
        }

        public string WhenText
        {
            // Formats the time in the current culture; "/" in the format is replaced by that
            // culture's date separator.
            get { return When.HasValue ? When.Value.ToString("yyyy/MM/dd HH:mm") : BeforeLogText; }
        }
    }
}
