/*
 * Holds one selectable process row: its id, its flow id and the flow and process names that
 * RollSelectionDiff prints.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollProcessRow
    {
        public int Id { get; set; }
        public int FlowId { get; set; }
        public string FlowName { get; set; }
        public string ProcessName { get; set; }
    }
}
