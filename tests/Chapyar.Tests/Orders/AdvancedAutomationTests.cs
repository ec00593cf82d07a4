/*
 * Checks the reason AdvancedAutomationNavigator.Check gives for an order or one of its items being
 * absent from the board. Item builds one ItemState per order item. Check takes the item list, an
 * OrderItemId (0 in the order-wide cases below) and a predicate over (flow, process) that grants
 * access. It returns a BoardAbsence value, where None means the order is shown.
 */
using System.Collections.Generic;
using BELNOREL.ChapyarBT.BUS;
using Xunit;
using static BELNOREL.ChapyarForms.AdvancedAutomationNavigator;

namespace Chapyar.Tests.Orders
{
    public class AdvancedAutomationTests
    {
        /// <summary>
        /// Flow and process default to 0, which the NoFlow case relies on.
        /// </summary>
        private static ItemState Item(int id, orderStatusEnum status, int flow = 0, int process = 0)
        {
            return new ItemState { OrderItemId = id, Status = status, FlowId = flow, ProcessId = process };
        }

        [Fact]
        public void ShowInAdvancedAutomation_TellsWhyAnOrderOrItemIsNotOnTheBoard()
        {
            var order = new List<ItemState>
            {
                Item(1, orderStatusEnum.deleted),
                Item(2, orderStatusEnum.finished),
                Item(3, orderStatusEnum.handled, 4, 0),
                Item(5, orderStatusEnum.handled, 4, 7),
            };
            Assert.Equal(BoardAbsence.Deleted, Check(order, 1, null));
            Assert.Equal(BoardAbsence.Done, Check(order, 2, null));
            // Item 3 has FlowId 4 but ProcessId 0, and it still reads NoFlow.
            Assert.Equal(BoardAbsence.NoFlow, Check(order, 3, null));
            // A predicate that refuses every pair gives NoFlowAccess, even though item 5 has both
            // a flow and a process.
            Assert.Equal(BoardAbsence.NoFlowAccess, Check(order, 0, (flow, process) => false));
            // Granting exactly flow 4, process 7 (item 5) puts the order on the board.
            Assert.Equal(BoardAbsence.None, Check(order, 0, (flow, process) => flow == 4 && process == 7));
            // With only finished and newly added items, nothing is in production.
            Assert.Equal(BoardAbsence.NotInProduction, Check(new[] { Item(1, orderStatusEnum.finished), Item(2, orderStatusEnum.added) }, 0, null));
        }
    }
}
