/*
 * Pairs a spool number with an optional card amount, the two inputs
 * RollUseRules.MarkedParentAmount reads.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollParentMark
    {
        public string SpoolNo { get; set; }
        public decimal? CardAmount { get; set; }
    }
}
