/*
 * Lets the user add and remove service lines either for one order item or for the whole order,
 * working directly on the order object the caller passes in. The caller sets the order, item ID,
 * reference type and price group through Open and then shows the form. Load finds the item, copies
 * the current service list and binds the grid to the live list. Additions come from the embedded
 * service picker and deletions from the grid's delete column, with each deleted ID collected for
 * the caller. Submit keeps the edited list and sets Submitted, while cancel or any other close
 * puts the copied list back.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices;
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickAddService : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Loaded in Load and disposed in FormClosed, so it lives exactly as long as the form is
        /// open.
        /// </summary>
        ChapyarBT.BUS.configurationClass config = new ChapyarBT.BUS.configurationClass();
        /// <summary>
        /// Placeholder until Open supplies the real order.
        /// </summary>
        ChapyarBT.BUS.orderClass order_cart = new ChapyarBT.BUS.orderClass(0);
        ChapyarBT.BUS.orderItemsClass thisOIC = new ChapyarBT.BUS.orderItemsClass();
        /// <summary>
        /// Until Open changes it, the form works on item-level services
        /// (ThisOIC.ORDER_ITEM_SERVICES).
        /// </summary>
        ChapyarHelper.ChapyarSystem.Enums.refTypeEnum refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderService;
        /// <summary>
        /// Holds the services as they were before editing; cancel and close-without-submit put this
        /// list back on the order.
        /// </summary>
        List<ChapyarBT.BUS.orderItemServicesClass> serviceList = new List<ChapyarBT.BUS.orderItemServicesClass>();
        bool submitted = false;
        /// <summary>
        /// Stays at -1 until Open sets it; Load looks up the order item by this ID.
        /// </summary>
        int thisOrderItemIndex = -1;
        /// <summary>
        /// IDs of removed item-level services; DeletedOverallServices holds the order-level ones.
        /// Both are read by the caller after the form closes.
        /// </summary>
        List<int> deletedItemServices = new List<int>();
        List<int> deletedOverallServices = new List<int>();
        ChapyarBT.BUS.usersClass thisUser = new usersClass();
        private RelatedUserControls.OrderItems.orderItemServices.UCOrderItemServiceGet ucOrderItemServiceGet1;
        private BindingSource orderItemServicesClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private ToolTip toolTip1;
        private BindingSource personBindingSource;

        public frmQuickAddService()
        {
            InitializeComponent();

            // Handlers are attached only after InitializeComponent, because the controls must
            // exist first.
            SubscribeEvents(true);
        }

        /// <summary>
        /// Passing false detaches exactly the handlers that true attaches; this file only calls it
        /// with true.
        /// </summary>
        private void SubscribeEvents(bool subscribe = true)
        {
            if (subscribe)
            {
                btnCancel.Click += btnCancel_Click;
                btnSubmit.Click += btnSubmit_Click;
                dgvServices.CellFormatting += MasterTemplate_CellFormatting;
                dgvServices.UserDeletingRow += dgvServices_UserDeletingRow;
                dgvServices.CellClick += MasterTemplate_CellClick;
                this.FormClosed += frmQuickAddService_FormClosed;
                this.Load += frmQuickAddService_Load;
                this.KeyDown += frmQuickAddService_KeyDown;

                ucOrderItemServiceGet1.OnAddClickEvent += ucOrderItemServiceGet1_OnAddClickEvent;
            }
            else
            {
                btnCancel.Click -= btnCancel_Click;
                btnSubmit.Click -= btnSubmit_Click;
                dgvServices.CellFormatting -= MasterTemplate_CellFormatting;
                dgvServices.UserDeletingRow -= dgvServices_UserDeletingRow;
                dgvServices.CellClick -= MasterTemplate_CellClick;
                this.FormClosed -= frmQuickAddService_FormClosed;
                this.Load -= frmQuickAddService_Load;
                this.KeyDown -= frmQuickAddService_KeyDown;

                ucOrderItemServiceGet1.OnAddClickEvent -= ucOrderItemServiceGet1_OnAddClickEvent;
            }
        }

        /// <summary>
        /// Has no backing field here; the value lives in the picker control.
        /// </summary>
        public int PriceGroupID
        {
            get => ucOrderItemServiceGet1.PriceGroupID;
            set => ucOrderItemServiceGet1.PriceGroupID = value;
        }

        public refTypeEnum RefType
        {
            get => refType;
            // The mapping is crossed: OrderItem (services of the whole order) sets the picker's
            // master to Order, and every other value sets it to OrderItem.
            set
            {
                refType = value;

                if (value == refTypeEnum.OrderItem)
                    ucOrderItemServiceGet1.CurrentMaster = UCOrderItemServiceGet.OrderItemServiceMaster.Order;
                else
                    ucOrderItemServiceGet1.CurrentMaster = UCOrderItemServiceGet.OrderItemServiceMaster.OrderItem;
            }
        }

        public List<ChapyarBT.BUS.orderItemServicesClass> ServiceList
        {
            get => serviceList;
            set => serviceList = value;
        }

        public ChapyarBT.BUS.orderClass Order_cart
        {
            get => order_cart;
            set => order_cart = value;
        }

        /// <summary>
        /// Set just before the form closes; the caller reads it to tell kept edits from discarded
        /// ones.
        /// </summary>
        public bool Submitted
        {
            get => submitted;
            set => submitted = value;
        }

        public int ThisOrderItemIndex
        {
            get => thisOrderItemIndex;
            set => thisOrderItemIndex = value;
        }

        public List<int> DeletedItemServices
        {
            get => deletedItemServices;
            set => deletedItemServices = value;
        }

        public List<int> DeletedOverallServices
        {
            get => deletedOverallServices;
            set => deletedOverallServices = value;
        }

        public ChapyarBT.BUS.orderItemsClass ThisOIC
        {
            get => thisOIC;
            set => thisOIC = value;
        }

        public ChapyarBT.BUS.usersClass ThisUser
        {
            get => thisUser;
            set => thisUser = value;
        }

        /// <summary>
        /// Must run before the form is shown, because Load depends on ThisOrderItemIndex and
        /// Order_cart.
        /// </summary>
        public void Open(ChapyarBT.OrderItemPrice priceObject, orderClass orderObject, refTypeEnum refType, int OrderitemID, int priceGroupID)
        {
            ThisOrderItemIndex = OrderitemID;
            Order_cart = orderObject;
            RefType = refType;
            PriceGroupID = priceGroupID;
            ucOrderItemServiceGet1.Open(priceObject);
            // With no price object the quantity defaults to 1.
            ucOrderItemServiceGet1.CurrentQtyKala = priceObject?.Quantity ?? 1m;
            // For OrderItem the picker gets the order and no item. For orderService it gets the
            // item whose ID matches, or the current ThisOIC if none matches. For any other type
            // both are null.
            ucOrderItemServiceGet1.ApplyVatDisplayLayout(
                refType == refTypeEnum.OrderItem ? orderObject : null,
                refType == refTypeEnum.orderService
                    ? orderObject.ORDER_ITEMS.FirstOrDefault(x => x.ID == OrderitemID) ?? ThisOIC
                    : null);
        }

        /// <summary>
        /// Appends to ServiceList without clearing it, so the copy holds the same service objects.
        /// Only adding and removing lines can be undone by swapping the list back.
        /// </summary>
        private void initDataSource()
        {
            if (RefType == refTypeEnum.orderService)
                foreach (ChapyarBT.BUS.orderItemServicesClass currentService in ThisOIC.ORDER_ITEM_SERVICES)
                    ServiceList.Add(currentService);
            else
                foreach (ChapyarBT.BUS.orderItemServicesClass currentService in Order_cart.ORDER_SERVICES)
                    ServiceList.Add(currentService);

            // The grid is bound to the order's own list, so every add or remove changes the order
            // immediately.
            orderItemServicesClassBindingSource.DataSource =
                RefType == refTypeEnum.orderService ? ThisOIC.ORDER_ITEM_SERVICES : Order_cart.ORDER_SERVICES;
            // false because the list contents changed but the item type did not.
            orderItemServicesClassBindingSource
                .ResetBindings(false);

        }

        #region EventHandlers

        private void frmQuickAddService_Load(object sender, EventArgs e)
        {
            // Runs for every reference type, so the order must contain an item with
            // ThisOrderItemIndex as its ID. If it does not, ToList()[0] throws on the empty
            // result.
            ThisOIC =
                Order_cart.ORDER_ITEMS.Where(x => x.ID == ThisOrderItemIndex)
                    .ToList()[0];

            config.select(false, true);
            ThisUser.select(ChapyarBT.mainDataBase.GlobalUserID);

            // Must follow the ThisOIC assignment, which it reads in item mode.
            initDataSource();
        }

        private void frmQuickAddService_KeyDown(object sender, KeyEventArgs e)
        {
            // The picker sees every key first. Esc and F2 act only with no modifier, and they
            // reach the form because KeyPreview is set.
            ucOrderItemServiceGet1.OnKeyDownPerform(e);
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                btnSubmit.PerformClick();
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // DataSource is the list that initDataSource bound, so this stores the edited list
            // back. The cast throws if it is not a List. For any other RefType nothing is
            // assigned, yet Submitted still becomes true.
            if (RefType == refTypeEnum.orderService)
                ThisOIC.ORDER_ITEM_SERVICES =
                    (List<ChapyarBT.BUS.orderItemServicesClass>)orderItemServicesClassBindingSource
                        .DataSource;
            else if (RefType == refTypeEnum.OrderItem)
                Order_cart.ORDER_SERVICES =
                    (List<ChapyarBT.BUS.orderItemServicesClass>)orderItemServicesClassBindingSource
                        .DataSource;

            // Set before Close so that FormClosed skips the restore.
            Submitted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Unlike submit, the else here covers every type other than orderService.
            if (RefType == refTypeEnum.orderService)
                ThisOIC.ORDER_ITEM_SERVICES = ServiceList;
            else
                Order_cart.ORDER_SERVICES = ServiceList;

            Submitted = false;
            this.Close();
        }

        /// <summary>
        /// Only the first row in the event has its ID recorded.
        /// </summary>
        private void dgvServices_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (RefType == refTypeEnum.orderService)
            {
                if (e.Rows.Length != 0)
                {
                    DeletedItemServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
                }
            }
            else
            {
                if (e.Rows.Length != 0)
                {
                    DeletedOverallServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
                }
            }
        }

        private void frmQuickAddService_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Handles closes that bypass the buttons, such as the title-bar close. After cancel it
            // simply assigns the same copy again.
            if (!Submitted)
            {
                if (RefType == refTypeEnum.orderService)
                    ThisOIC.ORDER_ITEM_SERVICES = ServiceList;
                else
                    Order_cart.ORDER_SERVICES = ServiceList;
            }
            config.Dispose();
        }

        private void MasterTemplate_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Grid cell elements are reused as rows scroll, so local values are cleared before
                // each format to stop one row's look from carrying over to another.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        // The as-cast yields null for any other element type; the resulting
                        // exception is caught and logged below.
                        GridCommandCellElement commandCell = e.CellElement as GridCommandCellElement;

                        commandCell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;

                        commandCell.CommandButton.Image = Properties.Resources.delete;
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmOrderItemInsertion,
                    ExceptionHandling.subErrors.dgvServices_CellFormatting, ex);
            }
        }

        private void MasterTemplate_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored.
                if ((e.Row is GridViewTableHeaderRowInfo) == true)
                {
                    // no row selected or header selected
                }
                else
                    switch (e.Column.Name)
                    {
                        case "delete":
                            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                            {
                                if (RefType == ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderService)
                                {
                                    // Relies on the clicked row being the binding source's current
                                    // item, which the bound grid keeps in step.
                                    orderItemServicesClass rowToBeDeleted =
                                        (orderItemServicesClass)orderItemServicesClassBindingSource.Current;
                                    DeletedItemServices.Add(rowToBeDeleted.ID);
                                }
                                else
                                {
                                    orderItemServicesClass rowToBeDeleted =
                                        (orderItemServicesClass)orderItemServicesClassBindingSource.Current;
                                    DeletedOverallServices.Add(rowToBeDeleted.ID);
                                }

                                // Removes the service from the live list; the table element is
                                // then refreshed so the row disappears at once.
                                orderItemServicesClassBindingSource.RemoveCurrent();

                                dgvServices.TableElement.Update(GridUINotifyAction.DeleteRow);
                            }

                            break;
                    }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ExceptionHandling.classEnum.frmOrderItemInsertion,
                    ExceptionHandling.subErrors.MasterTemplate_CellClick, ex);
            }
        }

        private void ucOrderItemServiceGet1_OnAddClickEvent(object sender, orderItemServicesClass e)
        {
            // When validation fails nothing is added and the picker's input is left as it was.
            if (!ucOrderItemServiceGet1.CheckIsValid()) return;
            // Adding through the binding source puts the service straight into the order's list.
            orderItemServicesClassBindingSource.Add(e);
            ucOrderItemServiceGet1.ClearForms();
        }

        #endregion

        internal void SetCustomerID(int CustomerId)
        {
            ucOrderItemServiceGet1.SetCustomerID(CustomerId);
        }

        /// <summary>
        /// Passed straight to the picker, which uses it for percentage-based prices.
        /// </summary>
        internal void SetOveralPriceForPercent(decimal overall_Items_Pirce)
        {
            ucOrderItemServiceGet1.SetOveralPriceForPercent(overall_Items_Pirce);
        }
    }
}
