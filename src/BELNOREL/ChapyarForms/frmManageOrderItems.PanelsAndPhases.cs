/*
 * Handles deferred work after the form loads, the phase menu for selected order items, pane
 * visibility, item choosing, printing and context-menu entries including roll usage. Grid
 * repainting and the dock layout restore are each started once and guarded by flags, with the
 * layout load posted to the UI message loop and shown by a lazily created waiting bar. Phase
 * changes from menus all go through CallUpdateFlowProcesForManageOrderItem using the IDs currently
 * selected in the items grid. Printing chosen orders first reads their order types from the
 * database and goes ahead only when the current user may print every one of them.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using static BELNOREL.ChapyarBT.mainDataBase;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Controls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.IChapyarForms;
using BELNOREL.Pos;
using BELNOREL.ReportLib;
using BELNOREL.UserControls;
using BELNOREL.UserControls.MenuClass;
using WelsaNex.CalroVel.Menu;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.OrderItems;
using Dapper;
using FastReport;
using Newtonsoft.Json;
using PriorityHandler;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Localization;
using toolsSpace;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using WelsaNex.Business.ValueObject;
using WelsaNex.IValueObjectNS;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Commands;
using TelerikEnumerations = Telerik.WinControls.Enumerations;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        /// <summary>
        /// Runs once: the first caller sets the flag, logs its source and forces a repaint of the
        /// grids so their cells are redrawn after the flag changes.
        /// </summary>
        private void EnableDeferredGridFormattingAndRefresh(string source)
        {
            // Later calls return at once, so only the first source is ever logged.
            if (_enableDeferredGridFormatting) return;

            _enableDeferredGridFormatting = true;
            PerfLog("Deferred grid formatting enabled from " + source + ".");
            dgvOrderItems.Invalidate();
            dgvOrderItems.TableElement?.Invalidate();
            // The orders grid is repainted only while the orders view is in use.
            if (showOrders)
            {
                dgvOrders.Invalidate();
                dgvOrders.TableElement?.Invalidate();
            }
        }

        /// <summary>
        /// Restores the saved dock layout after the current UI work finishes, at most once per
        /// queue flag; nothing in this method clears _dockLayoutLoadQueued, so repeat calls return
        /// early.
        /// </summary>
        private void QueueDeferredDockLayoutLoad()
        {
            if (_dockLayoutLoaded || _dockLayoutLoadQueued) return;

            _dockLayoutLoadQueued = true;
            // BeginInvoke posts the load to the message loop, so the caller (for example the load
            // handler) returns before the layout is restored.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Checked again when the posted work runs, because the form may have closed or the
                // layout may have loaded between queuing and running.
                if (IsDisposed || !Disposing == false || _dockLayoutLoaded || _dockLayoutLoadRunning) return;

                try
                {
                    // Set before loading so that a second posted call that arrives while
                    // LoadLayout is still running returns without loading again.
                    _dockLayoutLoadRunning = true;
                    ToggleDockLayoutLoadingUi(true);
                    var dockLayoutSw = Stopwatch.StartNew();
                    PerfLog("Load: deferred dock layout started.");
                    LoadLayout(true);
                    PerfLog($"Load: deferred dock layout completed in {dockLayoutSw.ElapsedMilliseconds}ms.");
                }
                catch (Exception ex)
                {
                    // Errors are logged and not rethrown; the finally block still hides the
                    // waiting bar and clears the running flag, so the UI is never left in the
                    // loading state.
                    ErrorManager.writeError(ex);
                }
                finally
                {
                    ToggleDockLayoutLoadingUi(false);
                    _dockLayoutLoadRunning = false;
                }
            }));
        }

        /// <summary>
        /// Shows and animates the bar while loading, and stops and hides it afterwards; the bar is
        /// created on the first call.
        /// </summary>
        private void ToggleDockLayoutLoadingUi(bool isLoading)
        {
            EnsureDockLayoutWaitingBar();
            _dockLayoutWaitingBar.Visible = isLoading;
            if (isLoading)
            {
                _dockLayoutWaitingBar.StartWaiting();
            } else
            {
                _dockLayoutWaitingBar.StopWaiting();
            }
        }

        /// <summary>
        /// Creates the thin top-docked bar only once and keeps it in _dockLayoutWaitingBar for
        /// reuse.
        /// </summary>
        private void EnsureDockLayoutWaitingBar()
        {
            if (_dockLayoutWaitingBar != null) return;

            _dockLayoutWaitingBar = new RadWaitingBar()
            {
                Name = "waitDockLayoutLoad",
                Dock = DockStyle.Top,
                Height = 6,
                WaitingStyle = TelerikEnumerations.WaitingBarStyles.LineRing,
                Visible = false
            };

            Controls.Add(_dockLayoutWaitingBar);
            // Moved to the front of the z-order so the form's other docked controls do not cover
            // it.
            _dockLayoutWaitingBar.BringToFront();
        }

        /// <summary>
        /// Prints the current search result set in the mode that matches the visible view; nothing
        /// happens while ValidateSearchInprogress reports a search in progress.
        /// </summary>
        private void btnPrintResult_Click(object sender, OrderItemSearchEventArgs e)
        {
            if (!ValidateSearchInprogress()) return;

            string searchDesc = "";

            if (e.SearchFields.SearchString != "")
            {
                searchDesc += "متن جستجو: \"" + e.SearchFields.SearchString + "\" // ";
            }

            if (showOrders)
            {
                // The range 0 to Int32.MaxValue asks for every matching row rather than one page,
                // so the printout covers the full result.
                fillOrderItems(0, Int32.MaxValue, false, printModeEnum.Order);
            }
            else
            {
                fillOrderItems(0, Int32.MaxValue, false, printModeEnum.Items);
            }

        }

        /// <summary>
        /// Only header cells get a tooltip, which is their own caption; this helps when a narrow
        /// column cuts the header text.
        /// </summary>
        private void dgvOrderItem_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            try
            {
                if (sender is GridHeaderCellElement)
                {
                    // Any error while reading the header is logged as a data-null form error and
                    // the tooltip is left unset.
                    e.ToolTipText = (sender as GridHeaderCellElement).Text;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.Form, subErrors.DataNull, ex);
            }
        }

        private void ucOrderItemDesignSpecification2_ControlValueChanged(object sender, EventArgs e)
        {
            // A change in the design specification control reloads the current order item, so the
            // other panes show the new values.
            ReloadCurrentOrderItem();
        }

        /// <summary>
        /// The passed order is not used; the step is applied to the IDs selected in the grid, with
        /// -1 for the flow and the process because Next is relative to each item's current phase.
        /// </summary>
        private void nextStepMethod(OrderItemVOBase currentOrder)
        {
            CallUpdateFlowProcesForManageOrderItem(-1, -1, GotoFlowProcessTypeOperation.Next,
                GetSelectedOrderItemIDFromGrid(), true);
        }

        /// <summary>
        /// Same as nextStepMethod but steps back one phase for the selected IDs.
        /// </summary>
        private void predStepMethod(OrderItemVOBase currentOrder)
        {
            CallUpdateFlowProcesForManageOrderItem(-1, -1, GotoFlowProcessTypeOperation.Pred,
                GetSelectedOrderItemIDFromGrid(), true);
        }

        /// <summary>
        /// Rebuilds the phase dropdown each time it opens, from the items selected right now. With
        /// no selection the menu is not rebuilt and keeps its old entries.
        /// </summary>
        private void BtnPhases_DropDownOpening(object sender, EventArgs e)
        {
            try
            {
                if (dgvOrderItems.SelectedRows != null && (dgvOrderItems.SelectedRows.Count > 0))
                {
                    var currentItems = GetSelectedMyOrderItemVOFromGrid();
                    if (currentItems.Any())
                    {
                        // The menu model gets the jump, next and previous callbacks of this form,
                        // so every choice made in it comes back through
                        // CallUpdateFlowProcesForManageOrderItem.
                        FlowProcessMenu parentMenu =
                            new FlowProcessMenu(false, false, currentItems.Cast<IValueObject>())
                            {
                                UpdateFlowProcessID = UpdateFlowProcessIDMethod
                            };
                        parentMenu.NextStepAction += nextStepMethod;
                        parentMenu.PredStepAction += predStepMethod;
                        RadMenuBuilder menuBuilder = new RadMenuBuilder();
                        RadMenu flowProcessMenu =
                            (RadMenu)menuBuilder.BuildMenu(parentMenu);
                        // Cleared before adding so entries from an earlier opening do not pile up.
                        btnPhases.Items.Clear();
                        btnPhases.Items.AddRange(flowProcessMenu.Items);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                ErrorHandler.writeError(ex);
                tools.showMessageBox("خطا",
                    "ویوی صفحات باید بروز شود. بعد از تایید این پیام صفحه بسته شده و ریست ویوی صفحات انجام خواهد شد.");
                Close();
                BELNOREL.Tools.Utility.DeleteLayoutFolder();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        /// <summary>
        /// Jumps the selected items straight to the given flow and process; a processID of 0 is
        /// ignored, so no update call is made.
        /// </summary>
        private void UpdateFlowProcessIDMethod(OrderItemVOBase currentOrder, int FlowID, int processID,
            bool categorize)
        {
            if (processID == 0) return;
            CallUpdateFlowProcesForManageOrderItem(FlowID, processID, GotoFlowProcessTypeOperation.GotoXY,
                GetSelectedOrderItemIDFromGrid(), true, categorize);
        }

        /// <summary>
        /// Selected rows are drawn in bold and all others in regular weight. A new Font is built
        /// from the current one on every formatting pass.
        /// </summary>
        private void dgvOrderItems_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.IsSelected)
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
            else
                e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Regular);
        }
        /// <summary>
        /// Returns the IDs ticked in the items grid only when the form was opened to choose order
        /// items; in any other mode it returns null.
        /// </summary>
        public List<int> SelectedOrderItemIDList
        {
            get
            {
                if (CurrentFormMode == EnumManageOrderItemFormMode.OpenForChoosOrderItem)
                {
                    return dgvOrderItems.ChoosedIDs;
                }

                return null;
            }
        }

        public int PersonIDOfSelectedRows
        {
            get => _PersonIDOfSelectedRows;
            set => _PersonIDOfSelectedRows = value;
        }

        /// <summary>
        /// Accepts the choice only if every chosen row belongs to PersonIDOfSelectedRows. The first
        /// row whose personID differs shows a warning and stops; otherwise setting DialogResult
        /// closes the modal form with OK.
        /// </summary>
        private void btnChoosItem_Click(object sender, EventArgs e)
        {
            foreach (int id in SelectedOrderItemIDList)
            {
                // Rows are matched by comparing the unique column's value as text, for example a
                // cell holding 42 matches id 42 through "42".
                var row = dgvOrderItems.Rows.First(p =>
                    p.Cells[dgvOrderItems.UniqueColumnName].Value != null &&
                    p.Cells[dgvOrderItems.UniqueColumnName].Value.ToString() == id.ToString());
                if (row != null)
                {
                    // personID is also compared as text, so an int cell of 7 matches a
                    // PersonIDOfSelectedRows of 7.
                    if (row.Cells["personID"].Value.ToString() != PersonIDOfSelectedRows.ToString())
                    {
                        tools.showMessageBox("اخطار", "آیتم های انتخابی باید مربوط به کاربر دیگری می باشد");
                        return;
                    }
                }
            }

            DialogResult = DialogResult.OK;
        }

        private void mnu_ShowFiles_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowFiles, toolwnd_Files);
        }

        private void mnu_ShowDesign_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowDesign, toolwnd_Design);
        }

        private void mnu_ShowSearch_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowSearch, toolwnd_Search);
        }

        /// <summary>
        /// Syncs each pane's check mark with its real dock state before the menu shows, because a
        /// pane can also be hidden from its own window controls.
        /// </summary>
        private void radSplitButton2_DropDownOpening(object sender, EventArgs e)
        {
            mnu_ShowSearch.IsChecked = (toolwnd_Search.DockState != DockState.Hidden);
            mnu_ShowDesign.IsChecked = (toolwnd_Design.DockState != DockState.Hidden);
            mnu_ShowFiles.IsChecked = (toolwnd_Files.DockState != DockState.Hidden);
            mnu_ShowItems.IsChecked = (docOrderItems.DockState != DockState.Hidden);
            mnu_ShowOrders.IsChecked = (docOrders.DockState != DockState.Hidden);
            mnu_ShowProperties.IsChecked = (toolwnd_Properties.DockState != DockState.Hidden);
            mnu_ShowServices.IsChecked = (toolwnd_Services.DockState != DockState.Hidden);
            mnu_ShowDescription.IsChecked = (toolwnd_ItemDescription.DockState != DockState.Hidden);
            mnu_ShowNode.IsChecked = (toolwnd_Note.DockState != DockState.Hidden);
            ApplyItemsOnlyPaneMode();
        }

        /// <summary>
        /// Shows or hides the pane to match the menu item's checked state at the time of the click.
        /// </summary>
        private void UpdatePanelVisiblity(RadMenuItem item, DockWindow dockWindow)
        {
            if (item.IsChecked)
                dockWindow.Show();
            else
                dockWindow.Hide();
        }

        private void mnu_ShowItems_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowItems, docOrderItems);
        }

        private void mnu_ShowOrders_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowOrders, docOrders);
        }

        private void mnu_ShowProperties_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowProperties, toolwnd_Properties);
        }

        private void mnu_ShowServices_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowServices, toolwnd_Services);
        }

        private void mnu_Description_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowDescription, toolwnd_ItemDescription);
        }

        private void mnu_ShowNode_Click(object sender, EventArgs e)
        {
            UpdatePanelVisiblity(mnu_ShowNode, toolwnd_Note);
        }

        /// <summary>
        /// Prints all orders ticked in the orders grid after checking print access for each of
        /// their order types.
        /// </summary>
        private void btnPrintSelectedOrders_Click(object sender, EventArgs e)
        {
            List<orderTypeEnum> orderTypes = new List<orderTypeEnum>();
            using (SqlConnection conn = MainDBEmptyClass.DisposableConnection)
            {
                DynamicParameters parameters = new DynamicParameters();
                // Dapper expands the array into one parameter per ID, so a single IN query returns
                // the type of every chosen order.
                parameters.Add("orderIds", dgvOrders.ChoosedIDs.ToArray());
                orderTypes.AddRange(conn.Query<orderTypeEnum>("SELECT orderType from factorOrder where id in @orderIds", parameters));
            }
            // All uses the orderTypeEnum overload of PrintingIsAuthorized. If any type is refused,
            // nothing is printed and no message is shown. If no orders are ticked, All over the
            // empty list is true and the dialog opens with an empty list.
            if (orderTypes.All(PrintingIsAuthorized))
            {
                try
                {

                    List<orderClass> orders = new List<orderClass>();
                    // Each order is loaded with its own select call before the list is handed to
                    // the print dialog.
                    foreach (int orderId in dgvOrders.ChoosedIDs)
                    {
                        orderClass order = new orderClass(0);
                        order.select(orderId, true, false);
                        orders.Add(order);
                    }

                    using frmPrinting p = new frmPrinting();
                    // The using declaration disposes the print dialog when the try block ends,
                    // after ShowDialog returns.
                    p.Orders = orders;
                    p.reportType = reportFilesEnum.orderReport;
                    p.ShowDialog();
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex);
                }
            }
        }

        /// <summary>
        /// Both typed overloads send their input to one dynamic method, which chooses its path by
        /// the runtime type of the value.
        /// </summary>
        private bool PrintingIsAuthorized(int orderId) => PrintingAuthorized(orderId);

        private bool PrintingIsAuthorized(orderTypeEnum orderType) => PrintingAuthorized(orderType);

        /// <summary>
        /// Finds the order type, either given directly or looked up by order ID in the visible
        /// grid, then checks print access for the program part of that type. Example: ID 15 in the
        /// orders view finds the row whose unique column is 15 and reads its orderType; if no row
        /// matches, the ?? gives -1, no case applies and the result is false.
        /// </summary>
        private bool PrintingAuthorized(dynamic input)
        {
            int orderId = -1;
            bool result = false;
            orderTypeEnum orderType = (orderTypeEnum)(-1);
            if (input is int)
            {
                orderId = input;
                if (showOrders)
                {
                    orderType = (orderTypeEnum)(dgvOrders.MasterTemplate.Rows.FirstOrDefault(o => o.Cells[dgvOrders.UniqueColumnName]?.Value.ToInt() == orderId)?.Cells["orderType"]?.Value.ToInt() ?? -1);
                }
                else
                {
                    // In the items view the order's type is read as a number from the
                    // itemOrderTypeName column of the first item row with that orderID.
                    orderType = (orderTypeEnum)(dgvOrderItems.MasterTemplate.Rows.FirstOrDefault(o => o.Cells["orderID"]?.Value.ToInt() == orderId)?.Cells["itemOrderTypeName"]?.Value.ToInt() ?? -1);
                }
            }
            // A boxed enum value does not pass the int test above, so enum input only takes this
            // branch.
            if (input is orderTypeEnum)
            {
                orderType = (input as orderTypeEnum?).GetValueOrDefault();
            }

            // Only these four order types can be printed; any other value, including -1, leaves
            // the result false. Each case checks the same print access type for the current global
            // user against a different program part.
            switch (orderType)
            {
                case orderTypeEnum.Print:
                    if (AuthorizationHelper.GetInstance().CheckAccess(programPartsEnum.چاپ, accessTypeEnum.چاپ,
                            BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, true))
                        result = true;
                    break;
                case orderTypeEnum.Chapkhane:
                    if (AuthorizationHelper.GetInstance().CheckAccess(programPartsEnum.چاپخانه, accessTypeEnum.چاپ,
                            BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, true))
                        result = true;
                    break;
                case orderTypeEnum.Design:
                    if (AuthorizationHelper.GetInstance().CheckAccess(programPartsEnum.طراحی, accessTypeEnum.چاپ,
                            BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, true))
                        result = true;

                    break;
                case orderTypeEnum.Size:
                    if (AuthorizationHelper.GetInstance().CheckAccess(programPartsEnum.ابعاد, accessTypeEnum.چاپ,
                            BELNOREL.ChapyarBT.mainDataBase.GlobalUserID, true))
                        result = true;

                    break;
            }

            return result;
        }

        /// <summary>
        /// Each Add helper below adds one context-menu entry, with its label, click handler and
        /// optional icon, through AddMenuItem.
        /// </summary>
        private void AddReprintOrder(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "چاپ مجدد سفارش",btnPrintFactor_Click, Properties.Resources.print1);

        /// <summary>
        /// The count in the label is read from the grid when the menu is built, so it matches the
        /// number of orders ticked at that moment.
        /// </summary>
        private void AddReprintSelectedOrders(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu,$"چاپ مجدد {dgvOrders.ChoosedIDs.Count} سفارش انتخاب شده", btnPrintSelectedOrders_Click, Properties.Resources.print1);

        private void AddViewOrderLog(RadDropDownMenu contextMenu, bool isOrderItem)
        {
            // The same label goes to different handlers, depending on whether the menu belongs to
            // an order item or to an order.
            if (isOrderItem) AddMenuItem(contextMenu, "تایم لاین (تاریخچه تغییرات)", ViewOrderLogOrderItem_Click,
                 Properties.Resources.print1);
            else AddMenuItem(contextMenu, "تایم لاین (تاریخچه تغییرات)", ViewOrderLog_Click, Properties.Resources.print1);
        }

        private void AddPrintOrderDeliveryDocument(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "چاپ سند تحویل سفارش", itemPrintOrderDeliveryDocument_Click, Properties.Resources.delivery1);

        private void AddPrintDeliveryInfo(RadDropDownMenu contextMenu, bool isOrderItem) => AddMenuItem(contextMenu, $"چاپ اطلاعات تحویل {(isOrderItem ? "آیتم" : "سفارش")}",PrintDeliveryInfo_Click, Properties.Resources.delivery1);

        private void AddPrintGardeshKar(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "چاپ فرم گردش کار", btnPrintFormGardeshKar_Click, Properties.Resources.print1);

        private void AddReceiveRemainOrder(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "مانده سفارش", itemReceiveRemainOrder_Click, Properties.Resources.havale1);

        private void AddTasvyeManually(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "تسویه دستی سفارش", itemTasvyeManually_Click);

        private void AddKhoroojAzTasvye(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "خروج از حالت تسویه", itemKhoroojAzTasvye_Click);

        private void AddSwitchToFactor(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "تبدیل به فاکتور", itemSwitchToFactor_Click);

        private void AddManageMaterial(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "ثبت مواد مصرفی کالا و خدمات", btnManageMaterial_Click, Properties.Resources.box_16x16_1);

        private void AddManageMaterialKala(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "ثبت مواد مصرفی کالا", itemManageMaterial_kala_Click, Properties.Resources.box_16x16_1);

        private void AddRegisterSubmitRequest(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "ثبت درخواست ارسال", itemRegisterSubmiteRequest_Click, Properties.Resources.info8);

        private void AddShowUsingMaterialSanads(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "مشاهده سند مواد مصرفی مرتبط", itemShowUsingMaterialSanads_Click, Properties.Resources.box_info_16x16_1);

        private void AddEditOrderItem(RadDropDownMenu contextMenu) => AddMenuItem(contextMenu, "ویرایش این آیتم", itemEditOrderItem_Click, Properties.Resources.edit4);

        /// <summary>
        /// Adds the roll-usage entries for the current item, but not when the form is concluded or
        /// there is no current item. The item is loaded only while the roll module is active, to
        /// learn whether its goods are roll-based.
        /// </summary>
        private void AddRollUse(RadDropDownMenu contextMenu)
        {
            if (IsConcluded || CurrentRowOrderItemId <= 0) return;
            bool moduleIsActive = RollMoveCoordinator.ModuleIsActive();
            bool isRollBased = false;
            orderItemsClass orderItem = null;
            if (moduleIsActive)
            {
                orderItem = new orderItemsClass();
                orderItem.select(CurrentRowOrderItemId, false, false);
                isRollBased = new RollKalaStore().IsRollBased(orderItem.KALA_ID);
            }
            // RollMoveCoordinator decides from the module state and roll-based flag whether any
            // roll entries appear at all.
            if (!RollMoveCoordinator.ShowRecordMenu(moduleIsActive, isRollBased)) return;
            bool offerRecordUse = true;
            // For an active module and a roll-based item, the remaining amount from the item's ID,
            // goods and quantity decides whether recording is still offered; otherwise recording
            // is offered by default.
            if (moduleIsActive && isRollBased && orderItem != null)
                offerRecordUse = RollUseRules.OfferRecordUse(RollMoveCoordinator.RemainingAmount(orderItem.ID, orderItem.KALA_ID, orderItem.QTY));
            if (offerRecordUse) AddMenuItem(contextMenu, "ثبت تعداد چاپی رول", RollUse_Click);
            // The usage history entry appears whenever the module is active, even for goods that
            // are not roll-based.
            if (moduleIsActive) AddMenuItem(contextMenu, "سابقه مصرف رول", RollAudit_Click);
        }

        private void RollAudit_Click(object sender, EventArgs e)
        {
            RollMoveCoordinator.ShowAudit(CurrentRowOrderItemId);
        }

        /// <summary>
        /// Deletes one partial roll use by its ID after a permission check and a yes/no
        /// confirmation; the search is run again only when the delete succeeds.
        /// </summary>
        private void DeleteRollUse(int useId)
        {
            if (!RollMoveCoordinator.CanDeleteRollUse(true)) return;
            if (tools.showMessageBox("سوال", "آیا این مصرف رول حذف شود؟", false) != DialogResult.Yes) return;
            if (RollMoveCoordinator.DeletePartialUse(useId)) Search(false);
        }

        /// <summary>
        /// Like DeleteRollUse, but removes the roll use at the level of the whole order item
        /// instead of a single use ID.
        /// </summary>
        private void DeleteParentRollUse(int orderItemId)
        {
            if (!RollMoveCoordinator.CanDeleteRollUse(true)) return;
            if (tools.showMessageBox("سوال", "آیا این مصرف رول حذف شود؟", false) != DialogResult.Yes) return;
            if (RollMoveCoordinator.DeleteParentUse(orderItemId)) Search(false);
        }

        /// <summary>
        /// Records roll usage for the current item by applying its quantity to the first consumer
        /// at the item's last flow. The grid is refreshed only when the result is Saved.
        /// </summary>
        private void RollUse_Click(object sender, EventArgs e)
        {
            if (!RollMoveCoordinator.CheckRecordRollUseFromMenu()) return;
            var orderItem = new BELNOREL.ChapyarBT.BUS.orderItemsClass();
            orderItem.select(CurrentRowOrderItemId, false, false);
            if (RollMoveCoordinator.ApplyToFirstConsumer(orderItem.ID, orderItem.KALA_ID, orderItem.QTY, orderItem.LastFlowID) == RollMoveResult.Saved)
                Search(false);
        }
    }
}
