/*
 * Joins FlowId, ProcessId and ActionId under a single record Id.
 */
namespace WelsaNex.IValueObjectNS
{
    public interface IFlowProcessActionVO
    {

        int Id { get; set; }

        int FlowId { get; set; }

        int ProcessId { get; set; }

        int ActionId { get; set; }

    }
}
