/*
 * Pairs a flow id with its display name and color text.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollFlowChoice
    {
        public int FlowId { get; set; }
        public string FlowName { get; set; }
        public string Color { get; set; }
    }
}
