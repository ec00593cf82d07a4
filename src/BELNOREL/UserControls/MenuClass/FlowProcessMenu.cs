/*
 * Builds a menu that lets the caller change an order item's flow or process, with optional next
 * and previous step entries. The constructor stores the two show flags and then builds the tree,
 * so the callback properties are assigned afterwards and are read only when an entry is clicked.
 * Flows come from FlowBus sorted by Priority, and each becomes an entry with one child per
 * process. Each click handler reads the current order item from Menu.ValueObject, resolves ids
 * from the clicked entry's Tag and Parent, and passes them to the matching callback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using ProgramSetting = BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms;
using WelsaNex.Business.BusinessObject;
using WelsaNex.Business.ValueObject;
using WelsaNex.CalroVel.Menu;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;

namespace BELNOREL.UserControls.MenuClass
{
    public sealed class FlowProcessMenu : IMenuModel
    {
        /// <summary>
        /// Holds the tree built by the constructor; CurrentOrderItem reads its ValueObject on every
        /// click, so replacing it changes which item the handlers act on.
        /// </summary>
        public override IMenu Menu { get; set; }        
        /// <summary>
        /// _showNext and _showPrev decide whether the next and previous entries appear, and whether
        /// the flow entries go under the "change to" container or directly at the top level.
        /// </summary>
        private readonly bool _showNext;
        private readonly bool _showPrev;

        public FlowProcessMenu(bool showNext, bool showPrev)
        {
            _showNext = showNext;
            _showPrev = showPrev;
            // Runs after both flags are set because CreateChapyarMenu reads them. The default menu
            // holds a fresh MyOrderItemVO and an empty list, so Count() is 0 and the categorize
            // options are never added.
            Menu = CreateMenu();
        }

        /// <summary>
        /// Receives the order item, the flow id, the process id and the categorize flag. An id
        /// stays 0 when the clicked entry carries no matching tag.
        /// </summary>
        public Action<OrderItemVOBase, int, int, bool> UpdateFlowProcessID { get; set; }
        public Action<OrderItemVOBase> NextStepAction { get; set; }
        public Action<OrderItemVOBase> PredStepAction { get; set; }

        public FlowProcessMenu(bool showNext, bool showPrev, IEnumerable<IValueObject> valueObjectList)
        {
            _showNext = showNext;
            _showPrev = showPrev;
            // The first value object becomes the current item, and a list with more than one entry
            // enables the categorize options below.
            Menu = CreateMenu(valueObjectList);
        }

        /// <summary>
        /// Casts on every read, so a ValueObject that is not an OrderItemVOBase throws here; a null
        /// ValueObject yields null, and every handler then returns without acting.
        /// </summary>
        private OrderItemVOBase CurrentOrderItem =>
            (OrderItemVOBase)Menu.ValueObject;

        public override IMenu CreateMenu(IEnumerable<IValueObject> valueObjectList)
        {
            var menu = new ChapyarMenu()
            {
                Items = new List<IMenuItem>(),
                ValueObject = valueObjectList.FirstOrDefault(),
                ValueObjectList = valueObjectList
            };
            return CreateChapyarMenu(menu);
        }
        /// <summary>
        /// The top-level order is next, then the "change to" container, then previous. When both
        /// flags are false the container is left out and the flow entries are added at the top
        /// level instead.
        /// </summary>
        private IMenu CreateChapyarMenu(ChapyarMenu menu)
        {
            if (_showNext)
            {
                var next = new SimpleMenuItem()
                {
                    Name = "بعدی",
                    Tag = null,
                    _action = NextStepMethod,
                    Items = new List<IMenuItem>()
                };
                menu.Items.Add(next);
            }

            // Has NoAction set and no action of its own, so it only groups the flow entries.
            var changeTypeItem = new SimpleMenuItem()
            {
                Name = "تغییر به",
                Tag = null,
                NoAction = true,
                Items = new List<IMenuItem>()
            };
            if (_showNext || _showPrev)
                menu.Items.Add(changeTypeItem);

            
            if (_showPrev)
            {
                var prev = new SimpleMenuItem()
                {
                    Name = "قبلی",
                    Tag = null,
                    _action = PredStepMethod,
                    Items = new List<IMenuItem>()
                };
                menu.Items.Add(prev);
            }

            var flowBus = new FlowBus();

            // When the user's access group sends orders by flow, only flows for that group id are
            // requested; otherwise -1 is passed. Results are sorted by ascending Priority.
            var flows = flowBus.GetAll(false,
                    mainDataBase.GlobalUser.ACCESS_GROUP.SEND_ORDER_PROCESS_TYPE == SendOrderProcessTypeEnum.FLOW
                        ? mainDataBase.GlobalUser.ACCESS_GROUP_ID
                        : -1)
                .OrderBy(x => x.Priority)
                .ToList();
            foreach (FlowVO flow in flows)
            {
                // A flow entry clicked on its own carries only a FlowVO in Tag, so
                // ChangeFlowProcess reports its flow id with flowProcessID 0.
                var flowItem = new SimpleMenuItem()
                {
                    Name = flow.Name,
                    Tag = flow,
                    _action = ChangeFlowProcessWithoutCategory,
                    Color = flow.RealColor,
                    Items = new List<IMenuItem>()
                };

                foreach (ProcessVOBase prx in flow.ProcessVOList)
                {
                    // Parent points at the flow entry so ChangeFlowProcess can read the flow id
                    // from it. With one order item or fewer, this entry keeps the without-category
                    // action.
                    var processItem = new SimpleMenuItem()
                    {
                        Name = prx.Name,
                        Color = prx.RealColor,
                        Parent = flowItem,
                        _action = ChangeFlowProcessWithoutCategory,
                        Tag = prx
                    };
                    flowItem.Items.Add(processItem);

                    // Categorizing is offered only when more than one order item is in the list,
                    // and the setting picks the action. With Question set but the module inactive,
                    // the entry keeps the without-category action assigned above.
                    if (menu.ValueObjectList.Count() > 1)
                    {
                        if (ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess == ConfigWrapper.ItemCategorySettingEnum.DoNotCategorize)
                        {
                            processItem._action = ChangeFlowProcessWithoutCategory;
                        }
                        else if (ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess == ConfigWrapper.ItemCategorySettingEnum.Categorize)
                        {
                            processItem._action = ChangeFlowProcessWithCategory;
                        }

                        // In Question mode with the categorize module active, the process item
                        // becomes a submenu tagged with the flow, so clicking the parent itself
                        // sends flowID only and flowProcessID 0; the two children carry the
                        // process tag and Parent flowItem so they resolve both ids.
                        if (ConfigWrapper.Instance.ItemCategorizeOnUpdateFlowProcess ==
                                ConfigWrapper.ItemCategorySettingEnum.Question &&
                            ProgramSetting.mySettingClass.isModuleActive(ProgramSetting.ModulesEnum.CATEGORIZE_MODULE))
                        {
                            processItem.Tag = flow;
                            processItem.Items = new List<IMenuItem>();
                            var notCategorize = new SimpleMenuItem()
                            {
                                Name = "❌ دسته بندی انجام نشود",
                                Tag = prx,
                                Color = prx.RealColor,
                                Parent = flowItem,
                                _action = ChangeFlowProcessWithoutCategory
                            };
                            processItem.Items.Add(notCategorize);

                            var categorize = new SimpleMenuItem()
                            {
                                Name = "✅ دسته بندی انجام شود",
                                Tag = prx,
                                Color = prx.RealColor,
                                Parent = flowItem,
                                _action = ChangeFlowProcessWithCategory
                            };
                            processItem.Items.Add(categorize);
                        }

                    }
                }


                if (_showNext || _showPrev)
                    changeTypeItem.Items.Add(flowItem);
                else
                {
                    menu.Items.Add(flowItem);
                }
            }

            return menu;
        }
        public override IMenu CreateMenu()
        {
            var menu = new ChapyarMenu()
            {
                Items = new List<IMenuItem>(),
                ValueObject = new MyOrderItemVO(),
                ValueObjectList = new List<MyOrderItemVO>()
            };
            return CreateChapyarMenu(menu);
        }

        /// <summary>
        /// Returns silently when there is no current item. Otherwise it throws when the clicked
        /// entry's NoAction is false and NextStepAction is unset, then passes the current item to
        /// the callback.
        /// </summary>
        private void NextStepMethod(object clickedItem)
        {
            if (CurrentOrderItem == null)
                return;

            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (!simpleMenuItem.NoAction)
            {
                if (NextStepAction == null)
                {
                    throw new Exception("Action Not Set");
                }
            }

            NextStepAction?.Invoke(CurrentOrderItem);
        }
        /// <summary>
        /// Mirrors NextStepMethod for the previous entry, using PredStepAction.
        /// </summary>
        private void PredStepMethod(object clickedItem)
        {
            if (CurrentOrderItem == null)
                return;

            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (!simpleMenuItem.NoAction)
            {
                if (PredStepAction == null)
                {
                    throw new Exception("Action Not Set");
                }
            }

            PredStepAction?.Invoke(CurrentOrderItem);
        }
        private void ChangeFlowProcessWithCategory(object clickedItem)
        {
            ChangeFlowProcess(clickedItem, true);
        }
        private void ChangeFlowProcessWithoutCategory(object clickedItem)
        {
            ChangeFlowProcess(clickedItem, false);
        }

        private void ChangeFlowProcess(object clickedItem, bool categorize)
        {
            if (CurrentOrderItem == null)
                return;

            // The access check runs before anything else when categorizing, so a user without
            // grouping rights gets a message and the callback is not called.
            if (categorize)
            {
                if (!AuthorizationHelper.CheckAccess(programPartsEnum.C_ORDER_ITEM_FLOW_GROUPING, accessTypeEnum.REG))
                {
                    toolsSpace.tools.showMessageBox("خطا", "شما دسترسی گروه بندی آیتمهای سفارش را ندارید");
                    return;
                }
            }

            int ID = CurrentOrderItem.Id;
            int flowID = 0;
            int flowProcessID = 0;


            // Throws before any ids are resolved when the callback is unset and the entry is not
            // marked NoAction.
            var simpleMenuItem = (SimpleMenuItem)clickedItem;
            if (!simpleMenuItem.NoAction)
            {
                if (UpdateFlowProcessID == null)
                {
                    throw new Exception("Action Not Set");
                }
            }

            // For an entry tagged with a process, the process id comes from the Tag and the flow
            // id from the Parent entry's FlowVO; for an entry tagged with a flow, only the flow id
            // is set. Example: process 7 under flow 3 gives (item, 3, 7, categorize), and the flow
            // entry alone gives (item, 3, 0, categorize).
            var processItem = simpleMenuItem.Tag as ProcessVOBase;
            if (processItem != null)
            {
                flowProcessID = processItem.Id;
                var parentFlowItem = simpleMenuItem.Parent as SimpleMenuItem;
                if (parentFlowItem != null)
                {
                    var flowItem = parentFlowItem.Tag as FlowVO;
                    if (flowItem != null)
                    {
                        flowID = flowItem.Id;
                    }
                }
            }
            else
            {
                var flowItem = simpleMenuItem.Tag as FlowVO;
                if (flowItem != null)
                {
                    flowID = flowItem.Id;
                }
            }

            UpdateFlowProcessID?.Invoke(CurrentOrderItem, flowID, flowProcessID, categorize);
        }
    }
}
