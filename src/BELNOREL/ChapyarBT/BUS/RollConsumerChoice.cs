/*
 * Holds one consumer step a user can pick: the flow-process link id, its flow and process ids, and
 * their display names and colors.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    public sealed class RollConsumerChoice
    {
        public int FlowProcessId { get; set; }
        public int FlowId { get; set; }
        public int ProcessId { get; set; }
        public string FlowName { get; set; }
        public string ProcessName { get; set; }
        public string FlowColor { get; set; }
        public string ProcessColor { get; set; }
    }
}
