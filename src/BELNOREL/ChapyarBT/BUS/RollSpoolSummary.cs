/*
 * Holds the per-spool totals: how many non-deleted uses it has, their summed amount and an
 * optional creation time used for ordering.
 */
using System;

namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollSpoolSummary
    {
        public string SpoolNo { get; set; }
        public int ItemCount { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime? Created { get; set; }
    }
}
