using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Names of the flows that the screens start by themselves.
    /// </summary>
    public static class WorkFlowConstant
    {
        /// <summary>The flow every item of a sell invoice enters.</summary>
        public const string SellInvoice = "فاکتور فروش";
    }

    /// <summary>
    /// Starts a flow, found among the flows by its name, on an order or item: the record goes to
    /// the first process of the flow, as the default preparing status does with its goods' flow.
    /// </summary>
    public class WorkFlowFacade
    {
        private static WorkFlowFacade instance;

        public static WorkFlowFacade GetInstance()
        {
            return instance ?? (instance = new WorkFlowFacade());
        }

        public bool workFlowIsExist(string flowName)
        {
            return FindFlow(flowName) != null;
        }

        public void StartWorkFlow(string flowName, refTypeEnum refType, int refID, bool updateDependancy)
        {
            FlowVO flow = FindFlow(flowName);
            if (flow == null)
                return;
            FlowProcessVO first = FlowProcessBO.SingletonInstance.GetList(FlowProcessBO.SingletonInstance.selectFlowProcessList(flow.Id, false))
                .OrderBy(fp => fp.FlowProcessPriority).FirstOrDefault();
            OrderBusBase.GetInstance().UpdateStatus(refID, refType, orderStatusEnum.OrderPreparing, flow.Id, first?.ProcessID ?? -1, updateDependancy);
        }

        private static FlowVO FindFlow(string flowName)
        {
            return FlowBus.SingletonInstance.GetList(FlowBus.SingletonInstance.SelectName(flowName, mainDataBase.GlobalUser.ACCESS_GROUP_ID, 0))
                .FirstOrDefault(f => f.Name == flowName);
        }
    }
}
