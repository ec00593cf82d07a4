/*
 * Deletes one order only after it passes three checks in turn: the order still exists in the
 * store, its status is not already deleted, and the current user has edit access for its order
 * type. The user then confirms, and the order is removed through the order business object and its
 * row is dropped from the bound order list. Also trims the selected-orders list to its last item
 * without raising list-change notifications, and declares two small enums.
 */
namespace BELNOREL.ChapyarForms
{
    using BELNOREL.ChapyarBT;
    using BELNOREL.ChapyarBT.BUS;
    using BELNOREL.ChapyarForms.RelatedUserControls;
    using BELNOREL.ExceptionManager;
    using BELNOREL.IChapyarForms;
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using toolsSpace;

    public partial class frmManageOrderItems : MyRadForm, IPrewarmRefreshable, IObserver<SelectionDetails>, IObserver<string>
    {
        private void DeleteOrder(orderClass oc)
        {
            try
            {
                // Existence is checked by ID against the business layer rather than trusting the
                // passed object, so an order already gone gives a message instead of failing
                // during removal.
                if (!this.orderBus.OrderExists(oc.ID))
                {
                    tools.showMessageBox("خطا", string.Format("سفارش {0} وجود ندارد", oc.ID), false, "", RightToLeft.Yes, null, null);
                }
                else if (oc.STATUS == orderStatusEnum.deleted)
                {
                    tools.showMessageBox("پیام", string.Format("سفارش {0} از قبل حذف شده است. \r\n برای حذف کامل راست کلیک کرده و حذف کامل را انتخاب کنید", oc.ID), false, "", RightToLeft.Yes, null, null);
                }
                else
                {
                    // Each listed type returns early when access is refused, before any
                    // confirmation is shown; types not listed here skip the access check.
                    switch (oc.ORDER_TYPE)
                    {
                        case orderTypeEnum.repairs:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmRepairs, accessTypeEnum.editAccess, mainDataBase.GlobalUserID, true))
                            {
                                return;
                            }
                            break;

                        case orderTypeEnum.scrapper:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmScrapped, accessTypeEnum.editAccess, mainDataBase.GlobalUserID, true))
                            {
                                return;
                            }
                            break;

                        case orderTypeEnum.retailSale:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmRetailSales, accessTypeEnum.editAccess, mainDataBase.GlobalUserID, true))
                            {
                                return;
                            }
                            break;

                        case orderTypeEnum.newOrder:
                            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmNewOrders, accessTypeEnum.editAccess, mainDataBase.GlobalUserID, true))
                            {
                                return;
                            }
                            break;
                    }
                    if (tools.showMessageBox("سوال", string.Format("آیا مایل به حذف سفارش {0} هستید؟", oc.ID), false, "", RightToLeft.Yes, null, null) == DialogResult.Yes)
                    {
                        try
                        {
                            // The row leaves the binding list only after RemoveOrder returns, so a
                            // failed removal keeps the row visible. If no row has a matching
                            // orderID, FirstOrDefault yields null and null is passed to Remove.
                            this.orderBus.RemoveOrder(oc);
                            this._selectOrdersbindingList.Remove(this._selectOrdersbindingList.FirstOrDefault<orderDataSet.selectOrdersRow>(row => row.orderID == oc.ID));
                        }
                        catch (Exception exception)
                        {
                            tools.showMessageBox("خطا", string.Format("در حذف فایل های سفارش {0} خطایی رخ داد. \r\n لطفا مجددا تلاش کنید", oc.ID), false, "", RightToLeft.Yes, null, null);
                            ErrorManager.writeError(exception, false, "", "btnDelete_Click");
                        }
                    }
                }
            }
            catch (Exception exception2)
            {
                // Failures outside the removal step, such as in the existence or access checks,
                // end up here and are logged with the flag set to true.
                ErrorManager.writeError(exception2, true, "", "btnDelete_Click");
            }
        }

        private void KeepLastSelectedOrderOnly()
        {
            // Example: a selection of A, B, C becomes just C; an empty list stays empty and
            // untouched.
            orderClass item = this._selectedOrders.LastOrDefault<orderClass>();
            if (item != null)
            {
                // Notifications are off during Clear and Add, so bound controls never see the list
                // pass through empty. Turning them back on does not itself announce the change.
                this._selectedOrders.RaiseListChangedEvents = false;
                this._selectedOrders.Clear();
                this._selectedOrders.Add(item);
                this._selectedOrders.RaiseListChangedEvents = true;
            }
        }

        public enum GotoFlowProcessTypeOperation
        {
            Next,
            Pred,
            GotoXY
        }

        private enum printModeEnum
        {
            None,
            Order,
            Items
        }
    }
}
