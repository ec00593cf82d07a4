/*
 * Holds a spool entry from the catalog: id, spool number, optional creation time and a LastCreated
 * flag.
 */
using System;

namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollSpoolChoice
    {
        public int Id { get; set; }
        public string SpoolNo { get; set; }
        public DateTime? Created { get; set; }
        public bool LastCreated { get; set; }
    }
}
