/*
 * Holds one recorded use of a spool on an order line, with its kala, process and amount, and the
 * line's unit and piece data needed to turn that amount into length meters.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollSpoolItemRow
    {
        public string SpoolNo { get; set; }
        public string FlowName { get; set; }
        public string ProcessName { get; set; }
        public int OrderId { get; set; }
        public string FactorId { get; set; }
        public string Caption { get; set; }
        public string KalaName { get; set; }
        public int KalaId { get; set; }
        public decimal Amount { get; set; }
        public bool IsDeleted { get; set; }

        public string UnitName { get; set; }
        public decimal LinePieceQty { get; set; }
        public decimal PieceLength { get; set; }
        public decimal MetrajMoraba { get; set; }
        public int VahedType { get; set; }

        /// <summary>
        /// Computed on every read through RollUseRules.LengthMeterOfUse. For example, Amount 6,
        /// VahedType 0, LinePieceQty 4, MetrajMoraba 3 and PieceLength 2 give ordered 12, then 2
        /// pieces, then 4.
        /// </summary>
        public decimal LengthMeter
        {
            get
            {
                return RollUseRules.LengthMeterOfUse(
                    Amount,
                    VahedType,
                    LinePieceQty,
                    MetrajMoraba,
                    PieceLength);
            }
        }
    }
}
