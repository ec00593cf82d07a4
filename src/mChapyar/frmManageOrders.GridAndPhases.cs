/*
 * Handles the order-management form's grid events and its toolbar actions that change order status
 * and stage. The master grid is bound through ClassBindingSource to orderClass objects. Selecting
 * a row reloads the detail grid of orderItemsClass objects through orderItemsClassBindingSource
 * and refreshes the person's balance label. Stage moves share the form-level direction field: -2
 * means next, -3 means previous, and any other value is a process ID chosen directly.
 * btnGoToNextPhase_Click reads direction and sets it back to -2 on its way out. Each change is
 * written with updateColumn and then redrawn with updateRow, while updateRowFormat colours rows by
 * status, stage and order type.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.utils_class;
using toolsSpace;
using BELNOREL;
using System.Timers;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Export;
using System.Drawing.Imaging;
using Telerik.WinControls;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Data.SqlClient;
using mChapyar.database_classes;
using static toolsSpace.tools;
using static mChapyar.database_classes.personClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using BELNOREL.ChapyarForms;



namespace mChapyar
{
    public partial class frmManageOrders : RadForm
    {

        #region WorkWithGrid

        #region MasterGridControl
        /// <summary>
        /// Marks the current order as done after a confirmation, then refreshes its grid row and
        /// writes one log entry per order item with the done status. The current status is not
        /// examined here, so an order that is already done or deleted is written again.
        /// </summary>
        private void itemDoneOrder_Click(object sender, EventArgs e)
        {

            // Two gates run in order: the use right for this permission, then a password prompt
            // for the same permission. Failing either one returns before anything is asked or
            // written.
            if (!accessGroupUtils.checkAccess(
             programPartsEnum.امکان_ثبت_اتمام_سفارش, accessTypeEnum.use))
            {

                return;
            }
            if (!accessGroupUtils.checkAccess(programPartsEnum.امکان_ثبت_اتمام_سفارش, accessTypeEnum.askPassword))
                return;

            if (tools.showMessageBox("سوال", "آیا این سفارش به اتمام رسیده است؟") == DialogResult.Yes)
            {
                int ID = ((orderClass)ClassBindingSource.Current).ID;
                ((orderClass)ClassBindingSource.Current).updateColumn(ID, orderEnum.status.ToString(), (int)orderStatusEnum.done);
                updateRow(ID);
                foreach (orderItemsClass item in ((orderClass)ClassBindingSource.Current).ORDER_ITEMS)
                {
                    orderLogClass.insertOrderLog(item.ID, refTypeEnum.orderItems, orderStatusEnum.done);
                }

            }
        }
        /// <summary>
        /// Does something only when the form runs in select mode. A double-click stores the current
        /// order's ID in selectedID and closes the form with that ID held. In normal mode a
        /// double-click has no effect here.
        /// </summary>
        private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (selectMode)
            {
                
                if (ClassBindingSource.Current != null)
                {
                    selectedID = ((orderClass)ClassBindingSource.Current).ID;
                    Close();
                }
            }
        }
        /// <summary>
        /// Saves an edited master cell straight away. The column's Tag holds the column name that
        /// updateColumn writes, and the edited value is passed on unchanged. The row is then
        /// reloaded by ID so it shows what was stored.
        /// </summary>
        private void MasterTemplate_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            // Without edit rights the handler returns before anything is written.
            if (!accessGroupUtils.checkAccess(
             programPartsEnum.سفارشات, accessTypeEnum.edit))
            {
                return;
            }
            if (ClassBindingSource.Current != null)
            {
                int ID = ((orderClass)ClassBindingSource.Current).ID;
                ((orderClass)ClassBindingSource.Current).updateColumn(ID, e.Column.Tag.ToString(), e.Value);
                updateRow(ID);
            }

        }
        /// <summary>
        /// Opens the order form in return mode as a modal dialog. If it was submitted, the saved
        /// order is loaded by the ID the dialog exposes and appended to the master binding source,
        /// so it shows without reloading the whole list.
        /// </summary>
        private void btnAddBargashtBuy_Click(object sender, EventArgs e)
        {

            if (!accessGroupUtils.checkAccess(
                programPartsEnum.برگشت_از_خرید, accessTypeEnum.insert))
                return;
            using (mChapyar.frmOrder f = new frmOrder())
            {
                f.isBargasht = true;
                f.ShowDialog();
                if (f.submitted)
                {
                    orderClass newc = new orderClass();
                    newc.select(f.ID);
                    ClassBindingSource.Add(newc);
                }
            }
        }
        /// <summary>
        /// Follows the same flow as the purchase-return button, but is guarded by its own insert
        /// permission.
        /// </summary>
        private void btnAddBargashtSell_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(
             programPartsEnum.برگشت_از_فروش, accessTypeEnum.insert))
                return;
            using (mChapyar.frmOrder f = new frmOrder())
            {
                f.isBargasht = true;
                f.ShowDialog();
                if (f.submitted)
                {
                    orderClass newc = new orderClass();
                    newc.select(f.ID);
                    ClassBindingSource.Add(newc);
                }
            }
        }
        /// <summary>
        /// Loads one more batch of loadNumber orders into the grid.
        /// </summary>
        private void btnloadMore_Click(object sender, EventArgs e)
        {
            loadMore(loadNumber);
        }
        private void btnLoadAll_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, then passes int.MaxValue as the batch size so a single
            // call loads every remaining order.
            if (tools.showMessageBox("سوال", "این فرآیند زمان‌بر می‌باشد، آیا مایل به ادامه هستید؟") == DialogResult.Yes)
                loadMore(int.MaxValue);
        }
        private void cmxOrderStatus_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // The process filter is enabled only while the status filter is set to preparing, and
            // it is read as -1 when nothing is selected. Each status change also resets the
            // process selection to -1.
            cmxProcess.Enabled = (orderStatusEnum)(cmxOrderStatus.SelectedValue ?? -1) == orderStatusEnum.preparing;
            cmxProcess.SelectedValue = -1;
        }
        #endregion

        #region DetailGridContextMenu
        private void dgvDataDetails_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The menu is rebuilt every time it opens, and only for data cells of a row whose
            // order is current. Other element types keep whatever menu the grid supplies.
            if (ClassBindingSource.Current != null)
            {
                e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25f);
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    //BUILD Menu
                    RadMenuItem ItemLogMenu = new RadMenuItem();
                    // The log item carries the Tag "orderItem" along with its sender to
                    // itemOrderLog_Click.
                    ItemLogMenu.Text = "مشاهده تاریخچه تغییرات";
                    ItemLogMenu.Image = Properties.Resources.log1;
                    ItemLogMenu.Tag = "orderItem";
                    ItemLogMenu.Click += itemOrderLog_Click;
                    RadMenuItem RelateServices = new RadMenuItem();
                    RelateServices.Text = "مشاهده خدمات مرتبط";
                    RelateServices.Image = Properties.Resources.service_16x16;
                    RelateServices.Click += itemRelateServices_Click;
                    RadMenuItem RelateFiles = new RadMenuItem();
                    RelateFiles.Text = "مشاهده فایل‌های مرتبط";
                    RelateFiles.Image = Properties.Resources.seachFile1;
                    RelateFiles.Click += itemRelateFile_Click;
                    RadMenuItem ItemShowDesignContent = new RadMenuItem();
                    ItemShowDesignContent.Text = "مشاهده طراحی";
                    ItemShowDesignContent.Click += itemShowDesignContent_Click;

                    //Add to menu

                    e.ContextMenu.Items.Clear();
                    // The default items were cleared just above, so the menu holds only these
                    // entries: log, related services, related files and, when present, the design
                    // entry.
                    e.ContextMenu.Items.Add(ItemLogMenu);
                    e.ContextMenu.Items.Add(RelateServices);
                    e.ContextMenu.Items.Add(RelateFiles);
                    ((orderItemsClass)orderItemsClassBindingSource.Current).select(((orderItemsClass)orderItemsClassBindingSource.Current).ID);
                    // The line above reselects the current item by its own ID, so
                    // ORDER_ITEM_DESIGNS is read fresh. The design entry is added only when that
                    // list is not empty.
                    if (((orderItemsClass)orderItemsClassBindingSource.Current).ORDER_ITEM_DESIGNS.Count > 0)
                        e.ContextMenu.Items.Add(ItemShowDesignContent);
                }
            }
        }
        /// <summary>
        /// Checks the design count again, then loads a BELNOREL.ChapyarBT.BUS.orderItemsClass by
        /// the item's ID and shows it in the quick design form as a modal dialog.
        /// </summary>
        private void itemShowDesignContent_Click(object sender, EventArgs e)
        {
            if (orderItemsClassBindingSource.Current != null)
            {
                int orderID = Convert.ToInt32(((orderClass)ClassBindingSource.Current).ID);
                int orderItemID = Convert.ToInt32(((orderItemsClass)orderItemsClassBindingSource.Current).ID);
                if (((orderItemsClass)orderItemsClassBindingSource.Current).ORDER_ITEM_DESIGNS.Count > 0)
                {
                    BELNOREL.ChapyarBT.BUS.orderItemsClass item = new BELNOREL.ChapyarBT.BUS.orderItemsClass();
                    item.select(orderItemID);
                    using (frmQuickAddDesign frmDesignForItem = new frmQuickAddDesign(item))
                    {
                        frmDesignForItem.ShowDialog();

                    }
                }
            }
        }
        /// <summary>
        /// Shows the files tied to the current order item. Only the item ID is handed to the
        /// dialog.
        /// </summary>
        private void itemRelateFile_Click(object sender, EventArgs e)
        {
            if (orderItemsClassBindingSource.Current != null)
            {
                int orderID = Convert.ToInt32(((orderClass)ClassBindingSource.Current).ID);
                int orderItemID = Convert.ToInt32(((orderItemsClass)orderItemsClassBindingSource.Current).ID);
                using (frmDisplayOrderItemFiles f = new frmDisplayOrderItemFiles())
                {
                    f.orderItemID = orderItemID;
                    f.ShowDialog();
                }
            }
        }
        private void itemRelateServices_Click(object sender, EventArgs e)
        {
            if (orderItemsClassBindingSource.Current != null)
            {
                int orderID = Convert.ToInt32(((orderClass)ClassBindingSource.Current).ID);
                int orderItemID = Convert.ToInt32(((orderItemsClass)orderItemsClassBindingSource.Current).ID);
                using (frmShowServices f = new frmShowServices())
                {
                    // The services are those recorded against the item, so the item is the reference.
                    f.orderID = orderItemID;
                    // This refTypeEnum is fully qualified from ChapyarHelper.ChapyarSystem.Enums,
                    // not the unqualified refTypeEnum used for logs and SMS in this file.
                    f.refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems;
                    f.ShowDialog();
                }
            }
        }
        #endregion

        #region DetailGrid
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            // Reloading happens only while rowChangeSubmitted is true, which lets other code
            // switch it off.
            if (rowChangeSubmitted)
            {
                if (ClassBindingSource.Current != null)
                {
                    int ID = Convert.ToInt32(((orderClass)ClassBindingSource.Current).ID);
                    orderItemsClass oi = new orderItemsClass();
                    oi.openConnection();
                    // Fetches the selected order's items with orderStatusEnum.Initiator as the
                    // status argument, plus the designer and device filters, each read as -1 when
                    // empty. The connection is opened just before this query and closed right
                    // after it.
                    orderItemsClassBindingSource.DataSource = oi.getList(oi.selectRelToOrderID(ID, orderStatusEnum.Initiator, (int)(cmxDesigner.SelectedValue ?? -1), (int)(cmxDevice.SelectedValue ?? -1)));
                    oi.closeConnection();
                    // Passing false tells the binding source that only values changed, not the
                    // schema, so the detail grid redraws its rows.
                    orderItemsClassBindingSource.ResetBindings(false);

                    // Refreshes the balance label for the order's person. The phases button is
                    // then enabled only for sell orders.
                    initRemainAccount(((orderClass)ClassBindingSource.Current).PERSON_ID);
                    btnPhasesAndStatus.Enabled = ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.sell;

                }
            }
        }
        /// <summary>
        /// Shows a person's account balance in lblAccount. The result value is computed but not
        /// displayed; the label shows overall only.
        /// </summary>
        void initRemainAccount(int pID)
        {
            decimal overall; decimal overallUndone = 0; decimal result;
            // A pID of -1 means no person. Every total becomes zero and the label shows 0 in black
            // with no caption.
            if (pID == -1) overall = result = overallUndone = 0;
            else
            {
                personClass p = new personClass();
                p.select(pID);
                transactionSanad_listClass tsl = new transactionSanad_listClass();
                // The person is loaded to get SARFASL_CODE, the ledger code both totals are
                // queried by. Each call passes default DateTime values for its two date arguments.
                overall = tsl.getOverall(p.SARFASL_CODE, new DateTime(), new DateTime());
                overallUndone = tsl.getOverallForUnDoneOrders(p.SARFASL_CODE, new DateTime(), new DateTime());
                result = overall - overallUndone;
            }
            string state = "";
            // A positive overall is shown in green with one caption, a negative one in red with
            // the other, and zero in black with no caption.
            if (overall > 0)
            {
                lblAccount.ForeColor = System.Drawing.Color.Green;
                state = "بستانکار";
            }
            else if (overall < 0)
            {
                lblAccount.ForeColor = System.Drawing.Color.Red;
                state = "بدهکار";
            }
            else
            {
                lblAccount.ForeColor = System.Drawing.Color.Black;
                state = "";
            }
            // Math.Abs drops the sign, so it is carried only by colour and caption. For example,
            // an overall of -250000 prints as 250000 formatted by numberToMoney, in red with the
            // negative caption.
            lblAccount.Text = tools.numberToMoney(Math.Abs(overall).ToString(), true) + " " + state;

        }
        private void btnDeleteItem_Click(object sender, EventArgs e)
        {
            if (tools.showMessageBox("سوال", "آیا مایل به ادامه حذف آیتم هستید؟") == DialogResult.Yes)
            {

            }
        }
        #endregion


        #endregion

        #region BarButtons
        /// <summary>
        /// Moves every selected order one stage forward, one stage back, or to a chosen stage,
        /// depending on direction. Each branch needs both the use right and the password check for
        /// its own permission.
        /// </summary>
        private void btnGoToNextPhase_Click(object sender, EventArgs e)
        { 
            processesClass p = new processesClass();
            string toStr = "";
            // -2 is a forward move. A failed check here returns without touching direction, which
            // already holds -2.
            if (direction == -2)
            {
                if (!accessGroupUtils.checkAccess(
                 programPartsEnum.امکانـافزودنـبهـمرحلهـبعد, accessTypeEnum.use) ||
                 !accessGroupUtils.checkAccess(
                 programPartsEnum.امکانـافزودنـبهـمرحلهـبعد, accessTypeEnum.askPassword, false))
                    return;
                toStr = "بعد";
            }
            else
                if (direction == -3)
            {
                if (!accessGroupUtils.checkAccess(
                    programPartsEnum.امکانـافزودنـبهـمرحلهـقبل, accessTypeEnum.use) ||
                    !accessGroupUtils.checkAccess(
                    programPartsEnum.امکانـافزودنـبهـمرحلهـقبل, accessTypeEnum.askPassword, false))
                {
                    // A failed check in the back or chosen-stage branch sets direction to -2
                    // before returning, so the next plain click moves forward.
                    direction = -2;
                    return;
                }
                toStr = "قبل";
            }
            else
            {
                if (!accessGroupUtils.checkAccess(
                    programPartsEnum.امکانـافزودنـبهـمرحلهـخاص, accessTypeEnum.use) ||
                    !accessGroupUtils.checkAccess(
                    programPartsEnum.امکانـافزودنـبهـمرحلهـخاص, accessTypeEnum.askPassword, false))
                {
                    direction = -2;
                    return;
                }
                // For a chosen stage, p is loaded by that ID so its NAME can appear in the
                // confirmation text.
                p.select(direction);
                toStr = p.NAME;
            }
            bool confirm = false;
            // Confirmation is asked only when config requires it; otherwise the move goes ahead at
            // once.
            if (config.GET_CONFIRM_FOR_EACH_PROCESS_CHANGE)
            {
                confirm = tools.showMessageBox("سوال",
                 "آیا مایلید سفارشات انتخاب شده به مرحله " + toStr + " افزوده شوند؟") == DialogResult.Yes;
            }
            else confirm = true;
            if (confirm)
            {
                orderClass order = new orderClass();
                List<int> ids = new List<int>();
                usersClass u = new usersClass();
                // The logged-in user, taken from the userID setting, supplies the access group for
                // the stage list below and the user type for the manager test.
                u.select(Properties.Settings.Default.userID);
                accessGroupProcessClass agp = new accessGroupProcessClass();
                agp.openConnection();
                // Stage IDs the current user's access group may act on. An order whose last stage
                // is not in this list is skipped with a message, except that a stage of -1
                // (unknown) is allowed only when the user is a manager.
                List<int> pids = agp.getList(agp.selectRelToColumn(accessGroupProcessEnum.accessGroupID.ToString(), u.ACCESS_GROUP_ID)).Select(c => c.PROCESS_ID).ToList();
                agp.closeConnection();
                // Selected row IDs are copied from the ID cell into a list before any order is
                // changed, and the second loop then works only from that list.
                for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                {
                    int ID = Convert.ToInt32(dgvData.SelectedRows[i].Cells["ID"].Value);
                    ids.Add(ID);
                }
                for (int i = 0; i < ids.Count; i++)
                {
                    int orderID = ids[i];
                    // One orderClass instance is reused for every order, and select replaces its
                    // fields each time.
                    order.select(orderID);
                    
                    // Every order's stage is checked against the user's access group first.
                    // Orders already in preparing then skip the status checks and go straight to
                    // the stage move. Deleted and done orders are reported and skipped. An added
                    // order can't go back, and going forward or to a chosen stage first switches
                    // it to preparing.
                    if (!pids.Contains(order.LAST_PROCESS_ID))
                    {
                        if (order.LAST_PROCESS_ID == -1)
                        {
                            //نامشخص بودن مرحله -- فقط مدیر پاسخگو می‌باشد
                            if (u.USER_TYPE != BELNOREL.ChapyarBT.BUS.userTypeEnum.manager)
                            {
                                tools.showMessageBox("خطا", "شما اجازه تغییر مرحله سفارش با شماره  «" + order.ID + "» با موضوع «" + order.CAPTION + "» را ندارید؟ فقط مدیر می‌تواند یک سفارش را در وضعیت «در حال انجام» قرار دهد");
                                continue;
                            }
                        }
                        else
                        {
                            tools.showMessageBox("خطا", "شما اجازه تغییر مرحله سفارش با شماره  «" + order.ID + "» با موضوع «" + order.CAPTION + "» را ندارید؟");
                            continue;
                        }
                        
                    }
                    if (order.STATUS != orderStatusEnum.preparing)
                    {
                        switch (order.STATUS)
                        {
                            case orderStatusEnum.added:
                                if (direction == -3)
                                {
                                    tools.showMessageBox("خطا", "سفارش شماره «" + order.ID + "» با موضوع «" + order.CAPTION + "» در حالت ثبت شده قرار دارد");
                                    continue;
                                }
                                else
                                {
                                    // An added order is first made preparing. On a forward move
                                    // its stage is also written as config.FIRST_PROCESS_ID, and on
                                    // a move to a chosen stage only the status changes here.
                                    order.updateColumn(order.ID, orderEnum.status.ToString(), (int)orderStatusEnum.preparing);
                                    if (direction == -2)//if Next
                                        order.updateColumn(order.ID, orderEnum.lastProcessID.ToString(), config.FIRST_PROCESS_ID);
                                }
                                break;
                            case orderStatusEnum.deleted:
                                tools.showMessageBox("خطا", "سفارش شماره «" + order.ID + "» با موضوع «" + order.CAPTION + "» حذف شده است");
                                continue;
                            case orderStatusEnum.done:
                                tools.showMessageBox("خطا", "سفارش شماره «" + order.ID + "» با موضوع «" + order.CAPTION + "» تمام شده است");
                                continue;
                        }

                    }
                    //start next or previous process
                    if (direction < 0)
                    {
                        // A negative direction is a relative move. getNextOrPrevPhase is asked for
                        // the neighbour of LAST_PROCESS_ID, forward when direction is -2, and p.ID
                        // is written only when it returns true. A positive direction is written as
                        // the stage ID itself.
                        if (p.getNextOrPrevPhase(order.LAST_PROCESS_ID, direction == -2))
                        {
                            order.updateColumn(order.ID, orderEnum.lastProcessID.ToString(), p.ID);
                        }
                        // Reaching config.LAST_PROCESS_ID also sets the order to done, but only
                        // when LAST_PROCESS_CHANGE_STATUS_TO_DONE is set.
                        if (p.ID == config.LAST_PROCESS_ID && config.LAST_PROCESS_CHANGE_STATUS_TO_DONE)
                        {
                            order.updateColumn(order.ID, orderEnum.status.ToString(), (int)orderStatusEnum.done);
                        }
                    }
                    else order.updateColumn(order.ID, orderEnum.lastProcessID.ToString(), direction);
                    updateRow(order.ID);

                    // Item records are updated from the order after the stage change. The order is
                    // then reloaded so PROCESS describes the new stage before its SMS flag is
                    // read.
                    orderItemsClass oi = new orderItemsClass();
                    oi.updateOrderItemsSANDPBasedOnOrderSANDP(order.ID);
                    order.select(orderID);
                    // An SMS goes out only when the stage now reached has ACTIVE_SMS set. It is
                    // sent with the factorOrder reference type.
                    if (order.PROCESS.ACTIVE_SMS)
                    {
                        smsMessageClass sm = new smsMessageClass();
                        sm.sendProcessSMS(order.ID, refTypeEnum.factorOrder);
                    }
                }
            }
            // Restores the default forward value for the next call. This runs after both a
            // confirmed and a declined move.
            direction = -2;
        }

        /// <summary>
        /// Marks every selected order as done after one confirmation. The IDs are collected first,
        /// as in the stage move, and each order is reloaded before it is checked.
        /// </summary>
        private void btnDoneOrders_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(
             programPartsEnum.امکان_ثبت_اتمام_سفارش, accessTypeEnum.use) ||
             !accessGroupUtils.checkAccess(
             programPartsEnum.امکان_ثبت_اتمام_سفارش, accessTypeEnum.askPassword))
                return;

            if (tools.showMessageBox("سوال", "آیا این سفارشات به اتمام رسیده‌اند؟") == DialogResult.Yes)
            {
                orderClass order = new orderClass();
                List<int> ids = new List<int>();
                for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                {
                    int ID = Convert.ToInt32(dgvData.SelectedRows[i].Cells["ID"].Value);
                    ids.Add(ID);

                }
                for (int i = 0; i < ids.Count; i++)
                {
                    int orderID = ids[i];
                    order.select(orderID);
                    // Only orders that are neither done nor deleted change. Each one that is
                    // refused gets its own error message, and the loop goes on to the next.
                    if (order.STATUS != orderStatusEnum.done && order.STATUS != orderStatusEnum.deleted)
                    {
                        order.updateColumn(orderID, orderEnum.status.ToString(), (int)orderStatusEnum.done);
                        updateRow(orderID);
                        // When DONE_STATUS_CHANGE_PROCESS_TO_LAST is set, the stage is also moved
                        // to config.LAST_PROCESS_ID. updateRow has already run for this order by
                        // then.
                        if (config.DONE_STATUS_CHANGE_PROCESS_TO_LAST)
                        {
                            order.updateColumn(orderID, orderEnum.lastProcessID.ToString(), config.LAST_PROCESS_ID);
                        }
                        orderItemsClass oi = new orderItemsClass();
                        oi.updateOrderItemsSANDPBasedOnOrderSANDP(order.ID);

                    }
                    else
                    {
                        tools.showMessageBox("خطا", "سفارش شماره «" + order.ID + "» به موضوع «" + order.CAPTION + "» حذف شده و یا به اتمام رسیده است از قبل");
                    }
                }
                // Redraws the grid once after the whole batch, so the row colours are formatted
                // again.
                dgvData.Refresh();
            }

        }

        /// <summary>
        /// Reuses the forward handler with direction set to -3; the null EventArgs is never read
        /// there.
        /// </summary>
        private void btnGoToPrevPhase_Click(object sender, EventArgs e)
        {
            direction = -3;
            btnGoToNextPhase_Click(sender, null);
        }

        #endregion

        private void RadDropDownList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // The notice label shows whenever a designer filter is chosen, meaning any value other
            // than the -1 used for an empty selection.
            lblDesignNotification.Visible = (int)(cmxDesigner.SelectedValue ?? -1) != -1;
        }

        private void radDropDownList1_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // The notice label shows whenever a device filter is chosen, using the same -1 test as
            // the designer filter.
            lblDeviceNotification.Visible = (int)(cmxDevice.SelectedValue ?? -1) != -1;
        }

        /// <summary>
        /// When raised by one of the three search boxes, clears the other two so that only one
        /// search criterion is active at a time. allowChangeText is set to false around each clear,
        /// so the TextChanged event that the clear raises skips this body instead of wiping the box
        /// being typed in. For example, typing in txtSearch clears txtFactorID and
        /// txtFactorOrderID, and txtSearch is left alone because its name matches the sender.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeText)
            {
                if (((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Name != txtFactorID.Name)
                {
                    allowChangeText = false;
                    txtFactorID.Text = "";
                    allowChangeText = true;
                }
                if (((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Name != txtFactorOrderID.Name)
                {
                    allowChangeText = false;
                    txtFactorOrderID.Text = "";
                    allowChangeText = true;
                }
                if (((BELNOREL.UserControls.InheritedControls.farsiTextBox)sender).Name != txtSearch.Name)
                {
                    allowChangeText = false;
                    txtSearch.Text = "";
                    allowChangeText = true;
                }
            }

        }

        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            updateRowFormat(e.RowElement);
        }
        private void updateRowFormat(GridRowElement r)
        {

            // Preparing rows take the colour of their current stage, loaded by LAST_PROCESS_ID as
            // an HTML colour string.
            if ((int)r.RowInfo.Cells["STATUS"].Value == (int)orderStatusEnum.preparing)
            {
                try
                {
                    int processID = Convert.ToInt32(r.RowInfo.Cells["LAST_PROCESS_ID"].Value.ToString());
                    processesClass pc = new processesClass();
                    pc.select(processID);
                    r.BackColor = System.Drawing.ColorTranslator.FromHtml(pc.COLOR);
                }
                catch (Exception)
                {
                    // Any failure while reading the ID, loading the stage or parsing its COLOR
                    // falls back to config.PREPAIRING_STATUS_COLOR.
                    r.BackColor = config.PREPAIRING_STATUS_COLOR;
                }

            }
            else
            switch ((int)r.RowInfo.Cells["STATUS"].Value)
            {
                // Done, deleted and added rows get their configured colours. A status not listed
                // here keeps the row's current back colour.
                case (int)orderStatusEnum.done://done
                    r.BackColor = config.DONE_STATUS_COLOR;
                    break;
                case (int)orderStatusEnum.deleted://deleted
                    r.BackColor = config.DELETED_STATUS_COLOR;
                    break;
                case (int)orderStatusEnum.added://added
                    r.BackColor = config.ADDED_STATUS_COLOR;
                    break;
            }
            // For buy and the two return types, the order type overrides the status colour; for
            // example, a done buy order ends up with BUY_ORDER_COLOR. Types not listed in the
            // switch keep the status colour.
            if ((int)r.RowInfo.Cells["ORDER_TYPE"].Value != (int)orderTypeEnum.Initiator)
            {
                switch ((int)r.RowInfo.Cells["ORDER_TYPE"].Value)
                {
                    case (int)orderTypeEnum.buy:
                        r.BackColor = config.BUY_ORDER_COLOR;
                        break;
                    case (int)orderTypeEnum.bargashtBuy:
                        r.BackColor = config.BUY_BARGASHT_ORDER_COLOR;
                        break;
                    case (int)orderTypeEnum.bargashtSell:
                        r.BackColor = config.SELL_BARGASHT_ORDER_COLOR;
                        break;
                }
            }
        }

        private void fillOrders(int start,int end)
        {
        }
        private void btnLoadNext_Click(object sender, EventArgs e)
        {
            // The label shows the page being opened before jump is advanced, with its upper bound
            // capped at the total. With loadNumber 50, NumberOfItems 120 and jump 2, it reads 100
            // to 120 of 120.
            lblLoadNumber.Text = string.Format(loadText, jump * loadNumber, (jump + 1) * loadNumber > NumberOfItems ? NumberOfItems : (jump + 1) * loadNumber, NumberOfItems);
            fillOrders(jump * loadNumber,(jump+1) * loadNumber);
            jump++;
            // After the step, jump counts the pages shown so far. In the example jump becomes 3,
            // and 120 > 150 is false, so Next is disabled.
            btnLoadNext.Enabled = NumberOfItems > (jump) * loadNumber;
            btnLoadPrev.Enabled = jump == 1 ? false : true;
        }

        

        private void btnLoadPrev_Click(object sender, EventArgs e)
        {
            jump--;
            // jump is lowered first, and the label then shows the page that ends at jump *
            // loadNumber. From jump 3 this gives 2, which shows 50 to 100 of 120.
            lblLoadNumber.Text = string.Format(loadText, (jump - 1) * loadNumber , (jump) * loadNumber, NumberOfItems);
            fillOrders((jump-1) * loadNumber, (jump) * loadNumber);
            // Next is enabled again whenever more items exist past this page. Prev is disabled
            // once jump reaches 1.
            btnLoadNext.Enabled = NumberOfItems > jump * loadNumber;
            btnLoadPrev.Enabled = jump == 1 ? false : true;
        }

        private void lblAccount_Click(object sender, EventArgs e)
        {
            if (dgvData.SelectedRows.Count > 0)
            {
                // Opens the person account report for the current order's person, but only when at
                // least one row is selected.
                using (frmAccountReport f = new frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.Person, Convert.ToInt32(((orderClass)ClassBindingSource.Current).PERSON_ID)))
                {
                    f.ShowDialog();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not from a
            // finalizer, and RadForm then releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
