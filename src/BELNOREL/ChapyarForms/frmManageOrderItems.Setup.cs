/*
 * Wires this order-items form's controls to their handlers and turns grid selection changes into
 * deferred reloads of order items and item details. BindGeneralEvents(true) subscribes the two
 * grids, the buttons, the file dock, the filter bar, the binding sources and the transaction bus;
 * BindGeneralEvents(false) removes the same subscriptions. A change of current order reloads that
 * order's items, and a change of current item reloads the item's details, but only after the
 * _allowInitialDetailsLoad gate is open; until then the request is parked in
 * _pendingInitialDetailsReload. The showOrders and workBookMode flags decide whether the orders
 * grid takes part in template saving, reloads and authorization. Open can switch the form into a
 * mode for choosing order items, and UpdateTasvyeManually writes a manual settlement flag to an
 * order inside a transaction.
 */
using PriorityHandler;
using System;
using System.Data;
using System.Windows.Forms;

using System.Transactions;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Drawing.Imaging;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.IChapyarForms;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using System.Windows.Input;
using WelsaNex.ValueObject.OrderItems;
using ChapyarHelper.ChapyarSystem.Enums;
using System.Runtime.Remoting.Channels;
using System.Runtime.InteropServices;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        /// <summary>
        /// Attaches every handler when BindOrUnBind is true and detaches it when false. Calls must
        /// be paired: C# events keep duplicates, so binding twice without unbinding would make each
        /// handler run twice per event. The attached item-files and service-panel events are
        /// toggled by their own controls with the same flag.
        /// </summary>
        private void BindGeneralEvents(bool BindOrUnBind)
        {
            ucOrderItemFiles1.BindOrderItemFiles(BindOrUnBind);
            if (BindOrUnBind)
            {
                // The file dock and pnlFiles share the same three drag handlers, so a drop on
                // either target goes through fileDock_DragDrop.
                this.fileDockNew.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
                this.fileDockNew.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
                this.fileDockNew.DragLeave += new System.EventHandler(this.fileDock_DragLeave);
                this.fileDockNew.DockStateChanged += FileDockNew_DockStateChanged;

                pnlFiles.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
                pnlFiles.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
                pnlFiles.DragLeave += new System.EventHandler(this.fileDock_DragLeave);

                this.dgvOrders.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrders_RowFormatting);
                this.dgvOrders.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrders_CellFormatting);
                this.dgvOrders.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrders_CellEndEdit);
                dgvOrders.ContextMenuOpening += dgvOrders_ContextMenuOpening;
                // btnDone_order and btnRevertDone_order both go to btnDone_order_Click, so that
                // handler has to tell the two apart from its sender or from form state.
                this.btnEdit_order.Click += new System.EventHandler(this.btnEdit_order_Click);
                this.btnDone_order.Click += new System.EventHandler(this.btnDone_order_Click);
                this.btnRevertDone_order.Click += new System.EventHandler(this.btnDone_order_Click);
                // The orders refresh button and the items refresh button (btnRefresh) share
                // btnRefresh_Click; the orders paging buttons likewise share btnLoadPrev_Click and
                // btnLoadNext_Click with the item paging buttons.
                this.btnRefresh_order.Click += new System.EventHandler(this.btnRefresh_Click);
                btnLoadPrev_orders.Click += new System.EventHandler(this.btnLoadPrev_Click);
                btnLoadNext_orders.Click += new System.EventHandler(this.btnLoadNext_Click);

                this.dgvOrderItems.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrderItem_RowFormatting);
                this.dgvOrderItems.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrderItem_CellFormatting);
                this.dgvOrderItems.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrderItem_CellEndEdit);
                dgvOrderItems.CellClick += this.DgvOrderItems_CellClick;
                this.dgvOrderItems.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvOrderItem_ContextMenuOpening);
                this.dgvOrderItems.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.dgvOrderItem_ToolTipTextNeeded);
                this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);

                this.btnPhases.DropDownOpening += new System.EventHandler(this.BtnPhases_DropDownOpening);
                this.flowLayoutPanel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FlowLayoutPanel2_MouseMove);
                this.flowLayoutPanel2.MouseLeave += new System.EventHandler(this.FlowLayoutPanel2_MouseLeave);
                this.btnNextPhase.Click += new System.EventHandler(this.btnNextPhase_Click);
                this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
                this.btnDoneOrCorrection.Click += new System.EventHandler(this.btnDoneOrInProgressItems_Click);
                this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
                this.btnPreviousPhase.Click += new System.EventHandler(this.btnPreviousPhase_Click);
                this.btnLoadPrev.Click += new System.EventHandler(this.btnLoadPrev_Click);
                this.btnLoadNext.Click += new System.EventHandler(this.btnLoadNext_Click);
                this.ucOrderItemDesignSpecification2.ControlValueChanged += ucOrderItemDesignSpecification2_ControlValueChanged;
                this.txtItemDescription.Leave += new System.EventHandler(txtItemDescription_Leave);
                this.btnRemainOrder.Click += new System.EventHandler(this.btnRemainOrder_Click);
                this.txtOrderDescription.Leave += new System.EventHandler(txtOrderDescription_Leave);
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageOrderItems_FormClosed);
                this.Load += new System.EventHandler(this.frmManageOrderItems_Load);
                this.Activated += new System.EventHandler(this.frmManageOrderItems_Activated);
                this.SizeChanged += new System.EventHandler(this.frmManageOrderItems_SizeChanged);
                this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageOrderItems_KeyDown);

                ucFilterBar.OnSearchClicked += btnSearch_Click;
                ucFilterBar.SpoolSearchTextChanged += RollSpoolSearchTextChanged;
                ucFilterBar.OnPrintResultClicked += btnPrintResult_Click;
                ucFilterBar.LoadFilter += UcFilterBar_LoadSearchFields;
                ucFilterBar.SaveFilter += UcFilterBar_SaveSearchFields;
                ucOrderItemServicePanel1.InitOrderItemServiceEvents(true);
                // Selection changes in _selectedOrders and confirmation requests raised by
                // transactionBus are routed back into this form; the bus expects a bool answer
                // from ConfirmationRequestedToProcessOrder.
                _selectedOrders.ListChanged += SelectedOrders_ListChanged;
                transactionBus.UserConfirmationRequest += ConfirmationRequestedToProcessOrder;

                // These two subscriptions drive the reload chain: a current-order change refreshes
                // the items grid, and a current-item change refreshes the detail panels.
                selectOrdersBindingSource.CurrentChanged += SelectOrdersBindingSource_CurrentChanged;
                manageOrderItemsBindingSource.CurrentChanged += ManageOrderItemsBindingSource_CurrentChanged;
            }
            else
            {
                // Unsubscribing with a new delegate works because delegates compare equal when
                // their target object and method match, so these lines remove the instances added
                // above.
                this.fileDockNew.DragDrop -= new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
                this.fileDockNew.DragEnter -= new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
                this.fileDockNew.DragLeave -= new System.EventHandler(this.fileDock_DragLeave);
                this.fileDockNew.DockStateChanged -= FileDockNew_DockStateChanged;

                pnlFiles.DragDrop -= new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
                pnlFiles.DragEnter -= new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
                pnlFiles.DragLeave -= new System.EventHandler(this.fileDock_DragLeave);

                this.dgvOrders.RowFormatting -= new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrders_RowFormatting);
                this.dgvOrders.CellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrders_CellFormatting);
                this.dgvOrders.CellEndEdit -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrders_CellEndEdit);
                dgvOrders.ContextMenuOpening -= dgvOrders_ContextMenuOpening;
                this.btnEdit_order.Click -= new System.EventHandler(this.btnEdit_order_Click);
                this.btnDone_order.Click -= new System.EventHandler(this.btnDone_order_Click);
                this.btnRevertDone_order.Click -= new System.EventHandler(this.btnDone_order_Click);
                this.btnRefresh_order.Click -= new System.EventHandler(this.btnRefresh_Click);
                btnLoadPrev_orders.Click -= new System.EventHandler(this.btnLoadPrev_Click);
                btnLoadNext_orders.Click -= new System.EventHandler(this.btnLoadNext_Click);

                this.dgvOrderItems.RowFormatting -= new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrderItem_RowFormatting);
                this.dgvOrderItems.CellFormatting -= new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrderItem_CellFormatting);
                this.dgvOrderItems.CellEndEdit -= new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrderItem_CellEndEdit);
                this.dgvOrderItems.ContextMenuOpening -= new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvOrderItem_ContextMenuOpening);
                this.dgvOrderItems.ToolTipTextNeeded -= new Telerik.WinControls.ToolTipTextNeededEventHandler(this.dgvOrderItem_ToolTipTextNeeded);
                dgvOrderItems.CellClick -= this.DgvOrderItems_CellClick;
                this.btnRefresh.Click -= new System.EventHandler(this.btnRefresh_Click);

                this.btnPhases.DropDownOpening -= new System.EventHandler(this.BtnPhases_DropDownOpening);
                this.flowLayoutPanel2.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.FlowLayoutPanel2_MouseMove);
                this.flowLayoutPanel2.MouseLeave -= new System.EventHandler(this.FlowLayoutPanel2_MouseLeave);
                this.btnNextPhase.Click -= new System.EventHandler(this.btnNextPhase_Click);
                this.btnEdit.Click -= new System.EventHandler(this.btnEdit_Click);
                this.btnDoneOrCorrection.Click -= new System.EventHandler(this.btnDoneOrInProgressItems_Click);
                this.btnDelete.Click -= new System.EventHandler(this.btnDelete_Click);
                this.btnPreviousPhase.Click -= new System.EventHandler(this.btnPreviousPhase_Click);
                this.btnLoadPrev.Click -= new System.EventHandler(this.btnLoadPrev_Click);
                this.btnLoadNext.Click -= new System.EventHandler(this.btnLoadNext_Click);
                this.ucOrderItemDesignSpecification2.ControlValueChanged -= ucOrderItemDesignSpecification2_ControlValueChanged;
                this.txtItemDescription.Leave -= new System.EventHandler(txtItemDescription_Leave);
                this.btnRemainOrder.Click -= new System.EventHandler(this.btnRemainOrder_Click);
                this.txtOrderDescription.Leave -= new System.EventHandler(txtOrderDescription_Leave);
                this.FormClosed -= new System.Windows.Forms.FormClosedEventHandler(this.frmManageOrderItems_FormClosed);
                this.Load -= new System.EventHandler(this.frmManageOrderItems_Load);
                this.Activated -= new System.EventHandler(this.frmManageOrderItems_Activated);
                this.SizeChanged -= new System.EventHandler(this.frmManageOrderItems_SizeChanged);
                this.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.frmManageOrderItems_KeyDown);
                ucFilterBar.OnSearchClicked -= btnSearch_Click;
                ucFilterBar.SpoolSearchTextChanged -= RollSpoolSearchTextChanged;
                ucFilterBar.OnPrintResultClicked -= btnPrintResult_Click;

                // The service panel is told to drop its own event wiring, mirroring the true call
                // in the bind branch.
                ucOrderItemServicePanel1.InitOrderItemServiceEvents(false);
                _selectedOrders.ListChanged -= SelectedOrders_ListChanged;
                transactionBus.UserConfirmationRequest -= ConfirmationRequestedToProcessOrder;

                selectOrdersBindingSource.CurrentChanged -= SelectOrdersBindingSource_CurrentChanged;
                manageOrderItemsBindingSource.CurrentChanged -= ManageOrderItemsBindingSource_CurrentChanged;
            }
        }
        /// <summary>
        /// Each dock state change hands SaveDockLayout to debounceTimer with a 1000 delay, so a
        /// burst of dock moves is meant to lead to a single layout save instead of one save per
        /// move.
        /// </summary>
        private void FileDockNew_DockStateChanged(object sender, Telerik.WinControls.UI.Docking.DockWindowEventArgs e)
        {
            debounceTimer.Debounce(1000, _ => SaveDockLayout());
        }
        /// <summary>
        /// Current-item changes are handed to debounceTimer with a 400 delay. When the callback
        /// runs while _allowInitialDetailsLoad is false, it only sets _pendingInitialDetailsReload
        /// and returns, so the reload is remembered rather than lost.
        /// EnableInitialDetailsLoadAndRunPending, called from DgvOrderItems_CellClick, opens the
        /// gate and is where the pending flag can be acted on.
        /// </summary>
        private void ManageOrderItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            debounceTimer.Debounce(400, (p) =>
            {
                if (!_allowInitialDetailsLoad)
                {
                    _pendingInitialDetailsReload = true;
                    return;
                }

                ReloadCurrentOrderItem();
            });
        }


        /// <summary>
        /// Current-order changes are deferred the same way and reload the items grid for
        /// CurrentRowOrderId. Unlike the item handler there is no gate here, so the items list
        /// follows the orders grid from the start.
        /// </summary>
        private void SelectOrdersBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            debounceTimer.Debounce(400, (p) =>
            {
                ReloadItemsOfOrderId(CurrentRowOrderId);
            });
        }
        /// <summary>
        /// Builds the property view that DgvOrderItems_CellClick shows as a popup. It is not added
        /// to any container here; it only gets position, size and right-to-left layout. This method
        /// must run before a click on the HasPropertyImage column, or ucPropertyPricing1 is null
        /// when that branch calls Open on it.
        /// </summary>
        private void InitPropertyPricing()
        {
            this.ucPropertyPricing1 = new ucObjectPropertyView();

            this.ucPropertyPricing1.Location = new System.Drawing.Point(0, 0);
            this.ucPropertyPricing1.Name = "ucPropertyPricing1";
            this.ucPropertyPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPropertyPricing1.Size = new System.Drawing.Size(164, 20);
            this.ucPropertyPricing1.TabIndex = 10001;
        }

        /// <summary>
        /// Answers the transaction bus: the operation goes ahead only when the dialog returns
        /// DialogResult.Yes, and any other result, including closing the box, is read as a refusal.
        /// </summary>
        private bool ConfirmationRequestedToProcessOrder(string message)
        {
            return tools.showMessageBox("سوال", message,
                    false,
                    acceptButtonTitle:
                    "متن سوال را مطالعه نموده و پذیرفتم",
                       isCheckBoxAlwaysChecked: false, checkBoxText: "")
                       == DialogResult.Yes;
        }

        /// <summary>
        /// Saves the current column layout under templateName only after the user agrees. The items
        /// grid is always saved on agreement; the orders grid is saved too only when showOrders is
        /// true, so a template written with the orders grid hidden holds no orders layout.
        /// </summary>
        private void UcFilterBar_SaveSearchFields(string templateName)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به ذخیره ستون های جدول در این الگو می باشید؟", false) == DialogResult.Yes)
            {
                dgvOrderItems.SaveTemplateByName(templateName, false);
                if (showOrders)
                    dgvOrders.SaveTemplateByName(templateName, false);

            }
        }

        /// <summary>
        /// Applies a saved template with no confirmation. As when saving, the orders grid is
        /// touched only when showOrders is true.
        /// </summary>
        private void UcFilterBar_LoadSearchFields(string templateName)
        {


            dgvOrderItems.LoadTemplateByName(templateName, true);
            if (showOrders)
                dgvOrders.LoadTemplateByName(templateName, true);
        }

        /// <summary>
        /// The initial-details gate is opened before the column check, so any click in the items
        /// grid, including one with no column such as on a header area, enables detail loading.
        /// </summary>
        private void DgvOrderItems_CellClick(object sender, GridViewCellEventArgs e)
        {
            EnableInitialDetailsLoadAndRunPending("cell_click");
            if (e.Column == null) return;
            // Only the HasPropertyImage column opens the property popup, and only when the same
            // row's HasProperty cell reads as true. The ?? "" fallback keeps a missing row or cell
            // from throwing before ToBoolean.
            if (e.Column.Name == "HasPropertyImage")
            {


                if ((e.Row?.Cells["HasProperty"]?.Value.GetNull() ?? "").ToString().ToBoolean())
                {

                    // A missing row or cell gives 0 here, and the property lookup then runs with
                    // ID 0 for the tblOrderItem reference type. The resulting table is loaded into
                    // ucPropertyPricing1, which is then shown as a popup.
                    int orderItemID = e.Row?.Cells["orderItemID"]?.Value.GetNull().ToInt() ?? 0;
                    tableRefIDPropertyClass t = new tableRefIDPropertyClass();
                    var propertyListTable = t.selectByrefIDrefTypePropertyID(orderItemID, refTypeEnum.tblOrderItem);
                    ucPropertyPricing1.Open(propertyListTable);
                    ucPropertyPricing1.PopupControl("لیست خصوصیات");
                }
            }
        }

        /// <summary>
        /// None leaves the form's normal editing behaviour as it is; OpenForChoosOrderItem turns
        /// the items grid into a chooser.
        /// </summary>
        public enum EnumManageOrderItemFormMode
        {
            None,
            OpenForChoosOrderItem,
        }

        /// <summary>
        /// Plain wrapper over _CurrentFormMode; setting it does not change the UI. Only Open acts
        /// on the value.
        /// </summary>
        public frmManageOrderItems.EnumManageOrderItemFormMode CurrentFormMode
        {
            get { return _CurrentFormMode; }
            set { _CurrentFormMode = value; }
        }

        /// <summary>
        /// Stores the mode and personID before branching, so PersonIDOfSelectedRows is set even in
        /// None mode. For example, Open(OpenForChoosOrderItem, 25) records 25 and then switches the
        /// grid into choose mode; Open(None) records the default 0 and changes nothing else.
        /// </summary>
        public void Open(frmManageOrderItems.EnumManageOrderItemFormMode fmMode, int personID = 0, string seratchStr = "")
        {
            CurrentFormMode = fmMode;
            this.PersonIDOfSelectedRows = personID;
            switch (CurrentFormMode)
            {
                case frmManageOrderItems.EnumManageOrderItemFormMode.None:
                    {
                        break;
                    }
                case frmManageOrderItems.EnumManageOrderItemFormMode.OpenForChoosOrderItem:
                    {
                        gotoSelectItemMode();
                        break;
                    }
            }
        }
        /// <summary>
        /// Shows a choose column in the items grid and keys the choice on orderItemID, so chosen
        /// rows are identified by item ID rather than by row position. btnChoosItem is shown, while
        /// edit, done/correction, refresh and all three phase buttons are disabled. Nothing here
        /// re-enables them, so leaving this mode would have to be done elsewhere.
        /// </summary>
        void gotoSelectItemMode()
        {
            dgvOrderItems.ChooseColumnName = "chooseOrderItem";
            dgvOrderItems.ShowChooseColumn = true;
            dgvOrderItems.UniqueColumnName = "orderItemID";
            this.btnChoosItem.Visible = true;
            this.btnEdit.Enabled = this.btnDoneOrCorrection.Enabled = this.btnRefresh.Enabled = this.btnPhases.Enabled= this.btnNextPhase.Enabled= this.btnPreviousPhase.Enabled= false; 
            
        }

        /// <summary>
        /// Hides the service wait indicator once a service load reports completion.
        /// </summary>
        private void LoadServiceComplete(object sender, EventArgs e)
        {
            this.ShowWaitService(false);
        }

        /// <summary>
        /// Sets the order's Tasvye flag and marks its tasvyeType as Manual, both inside one
        /// transaction scope. If either update throws, scope.Complete is never reached, and
        /// disposing the scope rolls both changes back, so the flag and the type are never left
        /// half-written.
        /// </summary>
        void UpdateTasvyeManually(int _orderID, bool _tasvye, int _orderItemID)
        {
            try
            {
                using (TransactionScope scope = ChapyarBT.dataBaseUtils.getTransaction(TransactionScopeOption.Required, System.Transactions.IsolationLevel.ReadCommitted))
                {

                    var neworderClass = orderClass.NewEmptyClass;
                    neworderClass.updateColumn(_orderID, orderEnum.Tasvye.ToString(), _tasvye);

                    neworderClass.updateColumn(_orderID, orderEnum.tasvyeType.ToString(), (int)TasvyeTypeEnum.Manual);

                    // Completing the scope before the using block ends is what commits; the
                    // success message and reloads run only after the commit.
                    scope.Complete();

                }
                tools.showMessageBox("پیام", "عملیات با موفقیت انجام شد");
                // Refreshes the current item's details, and the order row as well when the orders
                // grid is shown, so both grids reflect the new settlement state.
                ReloadCurrentOrderItem();
                if(showOrders)
                ReloadProvidedOrderId(_orderID);

            }
            catch (Exception ex)
            {
                // Every exception in the block is logged and then rethrown. This includes one
                // raised by the reload after a successful commit, so a thrown error here does not
                // prove that the database update was undone.
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex, false);
                throw ex;
            }

        }

        /// <summary>
        /// Picks one program part from the two flags and requires two rights on it:
        /// accessToControlPanel, checked with true as the third argument, and btnEdit1, checked
        /// with false. The first failed check returns false. For example, showOrders false and
        /// workBookMode true checks manageOrderItemsServiceStatus_workBookMode; showOrders true and
        /// workBookMode false checks manageOrder.
        /// </summary>
        private bool AuthorizeForm()
        {
            if (!showOrders)
            {
                if (!workBookMode)
                {
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrderItemsServiceStatus,
                            ChapyarBT.BUS.accessTypeEnum.accessToControlPanel, true))
                    {
                        return false;
                    }
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrderItemsServiceStatus, ChapyarBT.BUS.accessTypeEnum.btnEdit1, false))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrderItemsServiceStatus_workBookMode,
                            ChapyarBT.BUS.accessTypeEnum.accessToControlPanel, true))
                    {
                        return false;
                    }
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrderItemsServiceStatus_workBookMode, ChapyarBT.BUS.accessTypeEnum.btnEdit1, false))
                    {
                        return false;
                    }
                }
            }else{
                // With showOrders set, the checks move to the manageOrder program parts, with the
                // same two rights and the same workBookMode split as above.
                if (!workBookMode)
                {
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrder,
                            ChapyarBT.BUS.accessTypeEnum.accessToControlPanel, true))
                    {
                        return false;
                    }
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrder, ChapyarBT.BUS.accessTypeEnum.btnEdit1, false))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrder_workBookMode,
                            ChapyarBT.BUS.accessTypeEnum.accessToControlPanel, true))
                    {
                        return false;
                    }
                    if (!AuthorizationHelper.CheckAccess(ChapyarBT.BUS.programPartsEnum.manageOrder_workBookMode, ChapyarBT.BUS.accessTypeEnum.btnEdit1, false))
                    {
                        return false;
                    }
                }
            }

            // Reached only when both checks passed for the selected program part.
            return true;
        }
    }
}
