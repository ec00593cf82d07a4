/*
 * Pairs a flow ID with a process ID in one mutable object. The empty constructor leaves both at 0,
 * and the other constructor sets both from its arguments.
 */
namespace BELNOREL.ChapyarBT.Utils
{
    public class FlowProcessTuple
    {
        public FlowProcessTuple()
        {
        }

        public FlowProcessTuple(int flowID, int processID)
        {
            this.flowID = flowID;
            this.processID = processID;
        }

        private int flowID;
        private int processID;

        public int FlowID { get => flowID; set => flowID = value; }
        public int ProcessID { get => processID; set => processID = value; }
    }
}
