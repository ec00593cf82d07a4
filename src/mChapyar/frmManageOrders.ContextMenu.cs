/*
 * Builds the orders grid's right-click menu and handles its entries. When the menu opens over a
 * data cell, dgvData_ContextMenuOpening replaces the default items with ones chosen by the current
 * order's status, pre-invoice flag, deletion state and company link, and by the signed-in user's
 * type. Each handler reads the selected order from ClassBindingSource.Current. It then either
 * opens a modal dialog keyed by that order, its person or its company, or changes the order and
 * refreshes its grid row through updateRow. Several handlers first check an access right or an
 * active module and stop when the check fails.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using toolsSpace;
using FarsiLibrary.Win;
using Telerik.WinControls.UI;
using mChapyar.utils_class;
using Microsoft.VisualBasic;
using System.Runtime.CompilerServices;
using userTypeEnum = BELNOREL.ChapyarBT.BUS.userTypeEnum;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using project_orderEnum = BELNOREL.ChapyarBT.BUS.project_orderEnum;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;

namespace mChapyar
{
    public partial class frmManageOrders : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Runs every time the grid's menu opens and builds new item objects each time, so the
        /// entries always match the order that is current at that moment. When no order is current,
        /// the menu is left exactly as the grid supplied it.
        /// </summary>
        void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // The font is set before the provider check, so it applies even to menus that keep
                // the grid's own items.
                e.ContextMenu.Font = new Font("Tahoma", 8.25F);


                // Only data cells get the custom menu. Other providers, such as header cells, keep
                // the grid's default entries.
                if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
                {
                    Telerik.WinControls.UI.RadMenuItem itemPrintOrder = new Telerik.WinControls.UI.RadMenuItem();
                    itemPrintOrder.Text = "چاپ مجدد سفارش";
                    itemPrintOrder.Click += btnPrintFactor_Click;
                    itemPrintOrder.Image = Properties.Resources.print1;

                    Telerik.WinControls.UI.RadMenuItem itemPrintGardesh = new Telerik.WinControls.UI.RadMenuItem();
                    itemPrintGardesh.Text = "چاپ فرم گردش کار";
                    itemPrintGardesh.Click += btnPrintFormGardeshKar_Click;
                    itemPrintGardesh.Image = Properties.Resources.print1;

                    Telerik.WinControls.UI.RadMenuItem itemDone = new Telerik.WinControls.UI.RadMenuItem();
                    itemDone.Text = "این سفارش تمام شده است";
                   
                    itemDone.Click += itemDoneOrder_Click;
                    itemDone.Image = Properties.Resources.ok;

                    Telerik.WinControls.UI.RadMenuItem itemEslahDone = new Telerik.WinControls.UI.RadMenuItem();
                    itemEslahDone.Text = "اصلاح اتمام سفارش";
                    itemEslahDone.Click += itemEslahDoneOrder_Click;

                    Telerik.WinControls.UI.RadMenuItem itemNextPhase = new Telerik.WinControls.UI.RadMenuItem();
                    itemNextPhase.Text = "افزودن به مرحله بعد";
                    itemNextPhase.Click += itemNextPhase_Click;
                    itemNextPhase.Image = Properties.Resources.log1;
                    // The Tag goes along as the sender when itemNextPhase_Click passes this item
                    // to btnGoToNextPhase_Click.
                    itemNextPhase.Tag = "next";

                    Telerik.WinControls.UI.RadMenuItem itemPrevPhase = new Telerik.WinControls.UI.RadMenuItem();
                    itemPrevPhase.Text = "اصلاح مرحله (مرحله قبل)";
                    itemPrevPhase.Click += itemPrevPhase_Click;
                    itemPrevPhase.Image = Properties.Resources.log1;
                    itemPrevPhase.Tag = "prev";

                    Telerik.WinControls.UI.RadMenuItem itemReceiveRemainOrder = new Telerik.WinControls.UI.RadMenuItem();
                    itemReceiveRemainOrder.Text = "مانده سفارش";
                    itemReceiveRemainOrder.Click += itemReceiveRemainOrder_Click;
                    itemReceiveRemainOrder.Image = Properties.Resources.havale1;

                    Telerik.WinControls.UI.RadMenuItem itemSwitchToFactor = new Telerik.WinControls.UI.RadMenuItem();
                    itemSwitchToFactor.Text = "تبدیل به فاکتور";
                    itemSwitchToFactor.Click += itemSwitchToFactor_Click;

                    Telerik.WinControls.UI.RadMenuItem itemEdit = new Telerik.WinControls.UI.RadMenuItem();
                    itemEdit.Text = "ویرایش سفارش";
                    itemEdit.Image = Properties.Resources.edit4;
                    itemEdit.Click += btnEdit_Click;

                    Telerik.WinControls.UI.RadMenuItem itemOrderLog = new Telerik.WinControls.UI.RadMenuItem();
                    itemOrderLog.Text = "مشاهده تاریخچه تغییرات";
                    itemOrderLog.Image = Properties.Resources.log1;
                    // The "order" tag makes the shared itemOrderLog_Click handler show the history
                    // of the order rather than of an order item.
                    itemOrderLog.Tag = "order";
                    itemOrderLog.Click += itemOrderLog_Click;

                    Telerik.WinControls.UI.RadMenuItem itemPersonAccount = new Telerik.WinControls.UI.RadMenuItem();
                    itemPersonAccount.Text = "صورت‌حساب فرد";
                    itemPersonAccount.Font = new Font("Tahoma", 8.25F);
                    itemPersonAccount.Click += itemPersonAccount_Click;

                    Telerik.WinControls.UI.RadMenuItem itemPersonInfo = new Telerik.WinControls.UI.RadMenuItem();
                    itemPersonInfo.Text = "اطلاعات فرد";
                    itemPersonInfo.Font = new Font("Tahoma", 8.25F);
                    itemPersonInfo.Click += itemPersonInfo_Click;

                    Telerik.WinControls.UI.RadMenuItem itemCompanyAccount = new Telerik.WinControls.UI.RadMenuItem();
                    itemCompanyAccount.Text = "صورت‌حساب سازمان";
                    itemCompanyAccount.Font = new Font("Tahoma", 8.25F);
                    itemCompanyAccount.Click += itemCompanyAccount_Click;

                    Telerik.WinControls.UI.RadMenuItem itemCompanyInfo = new Telerik.WinControls.UI.RadMenuItem();
                    itemCompanyInfo.Text = "اطلاعات سازمان";
                    itemCompanyInfo.Font = new Font("Tahoma", 8.25F);
                    itemCompanyInfo.Click += itemCompanyInfo_Click;

                    Telerik.WinControls.UI.RadMenuItem itemRemoveCompletly = new RadMenuItem();
                    itemRemoveCompletly.Text = "حذف کامل سفارش";
                    itemRemoveCompletly.Click += btnRemoveCompleteLy_Click;
                    itemRemoveCompletly.Image = Properties.Resources.delete;


                    Telerik.WinControls.UI.RadMenuItem itemServices = new Telerik.WinControls.UI.RadMenuItem();
                    itemServices.Text = "مشاهده خدمات کلی سفارش";
                    itemServices.Image = Properties.Resources.service_16x16;
                    itemServices.Click += itemRelateOrderServices_Click;

                    Telerik.WinControls.UI.RadMenuItem itemVasetReport = new Telerik.WinControls.UI.RadMenuItem();
                    itemVasetReport.Text = "گزارش واسط‌ها";
                    itemVasetReport.Image = Properties.Resources.report1;
                    itemVasetReport.Click += itemPartnerReport_Click;

                    Telerik.WinControls.UI.RadMenuItem itemRelateProject = new Telerik.WinControls.UI.RadMenuItem();
                    itemRelateProject.Text = "تخصیص پروژه";
                    itemRelateProject.Image = Properties.Resources.project2;
                    itemRelateProject.Click += itemSelectRelateProject_Click;

                    Telerik.WinControls.UI.RadMenuItem itemSoodVaZiyan = new Telerik.WinControls.UI.RadMenuItem();
                    itemSoodVaZiyan.Text = "گزارش سود و زیان";
                    itemSoodVaZiyan.Image = Properties.Resources.report3;
                    itemSoodVaZiyan.Click += itemProfitReport_Click;

                    Telerik.WinControls.UI.RadMenuItem itemOpenPersonPath = new Telerik.WinControls.UI.RadMenuItem();
                    itemOpenPersonPath.Text = "بازکردن پوشه این فرد";
                    itemOpenPersonPath.Font = new Font("Tahoma", 8.25F);
                    itemOpenPersonPath.Image = Properties.Resources.open7;
                    itemOpenPersonPath.Click += itemOpenPersonDefaultPath_Click;

                    Telerik.WinControls.UI.RadMenuItem itemSendSMS = new Telerik.WinControls.UI.RadMenuItem();
                    itemSendSMS.Text = "ارسال پیامک به این فرد";
                    itemSendSMS.Font = new Font("Tahoma", 8.25F);
                    itemSendSMS.Image = Properties.Resources.send5;
                    itemSendSMS.Click += itemSendSMS_Click;

                    // Groups the person entries as a submenu, in the order info, statement,
                    // folder. The children were created above and are not added to the top level.
                    Telerik.WinControls.UI.RadMenuItem itemPersonOps = new Telerik.WinControls.UI.RadMenuItem();
                    itemPersonOps.Text = "عملیات مرتبط با فرد";
                    itemPersonOps.Image = Properties.Resources.person4;
                    itemPersonOps.Font = new Font("Tahoma", 8.25F);
                    itemPersonOps.Items.Add(itemPersonInfo);
                    itemPersonOps.Items.Add(itemPersonAccount);
                    itemPersonOps.Items.Add(itemOpenPersonPath);

                    // Groups the company entries as a submenu. It is inserted below only when the
                    // order's person has a company.
                    Telerik.WinControls.UI.RadMenuItem itemCopanyOps = new Telerik.WinControls.UI.RadMenuItem();
                    itemCopanyOps.Text = "عملیات مرتبط با سازمان";
                    itemCopanyOps.Font = new Font("Tahoma", 8.25F);
                    itemCopanyOps.Items.Add(itemCompanyAccount);
                    itemCopanyOps.Items.Add(itemCompanyInfo);

                    // Clear removes the grid's default entries. Every insert below uses index 0,
                    // so the last item inserted ends up on top. For a manager viewing a preparing,
                    // non pre-invoice order whose person has a company, the menu reads top to
                    // bottom: Edit, ReceiveRemain, NextPhase, PrevPhase, Done, PrintGardesh,
                    // PrintOrder, OrderLog, Services, PersonOps, CompanyOps, SendSMS, VasetReport,
                    // RelateProject, SoodVaZiyan.
                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Insert(0, itemSoodVaZiyan);
                    e.ContextMenu.Items.Insert(0, itemRelateProject);
                    e.ContextMenu.Items.Insert(0, itemVasetReport);
                    // Permanent removal is offered only for orders already marked deleted, either
                    // by status or by the IS_DELETED flag.
                    if (((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.deleted || ((orderClass)ClassBindingSource.Current).IS_DELETED)
                    {
                        e.ContextMenu.Items.Insert(0, itemRemoveCompletly);
                    }
                    e.ContextMenu.Items.Insert(0, itemSendSMS);
                    // The company submenu appears only when the person's COMPANY_ID is not -1. The
                    // company handlers are therefore reached from this menu only with a different
                    // id.
                    if (((orderClass)ClassBindingSource.Current).PERSON.COMPANY_ID != -1)
                    {
                        e.ContextMenu.Items.Insert(0, itemCopanyOps);
                    }
                    e.ContextMenu.Items.Insert(0, itemPersonOps);
                    e.ContextMenu.Items.Insert(0, itemServices);
                    e.ContextMenu.Items.Insert(0, itemOrderLog);

                    e.ContextMenu.Items.Insert(0, itemPrintOrder);
                    e.ContextMenu.Items.Insert(0, itemPrintGardesh);
                    // Completion is offered only for real orders, not pre-invoices, that are still
                    // in the added or preparing status.
                    if (!((orderClass)ClassBindingSource.Current).IS_PISH_FACTOR && (((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.preparing || ((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.added))
                        e.ContextMenu.Items.Insert(0, itemDone);
                    // Undoing completion is the counterpart and appears only once the status is
                    // done.
                    if (((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.done)
                    {
                        e.ContextMenu.Items.Insert(0, itemEslahDone);
                    }
                    // Phase moves are only offered while the status is added or preparing, which
                    // is the same range in which the done item can be used.
                    if (((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.added || ((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.preparing)
                    {
                        e.ContextMenu.Items.Insert(0, itemPrevPhase);
                        e.ContextMenu.Items.Insert(0, itemNextPhase);
                    }
                    e.ContextMenu.Items.Insert(0, itemReceiveRemainOrder);
                    // Conversion to an invoice applies only to pre-invoices, so the entry is
                    // hidden for ordinary orders.
                    if (((orderClass)ClassBindingSource.Current).IS_PISH_FACTOR)
                        e.ContextMenu.Items.Insert(0, itemSwitchToFactor);
                    // The user record is loaded again on every menu opening, from the id saved in
                    // the application settings.
                    usersClass currentUser = new usersClass();
                    currentUser.select(Properties.Settings.Default.userID, false, false);
                    // Managers may edit any order. Other users lose the edit entry once the order
                    // is done or deleted.
                    if (currentUser.USER_TYPE == userTypeEnum.manager)
                    {
                        e.ContextMenu.Items.Insert(0, itemEdit);
                    }
                    else
                    {
                        if (!(((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.done || ((orderClass)ClassBindingSource.Current).STATUS == orderStatusEnum.deleted))
                        {
                            e.ContextMenu.Items.Insert(0, itemEdit);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The profit report is refused with a message when the module is inactive. Like the
        /// project and partner handlers, it does nothing when no order is selected.
        /// </summary>
        void itemProfitReport_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }
            if (ClassBindingSource.Current != null)
            {
                int orderID = ((orderClass)ClassBindingSource.Current).ID;
                // The dialog is disposed when the using block ends, after ShowDialog returns.
                using (BELNOREL.ChapyarForms.FrmSood frm = new BELNOREL.ChapyarForms.FrmSood())
                {
                    frm.orderID = orderID;
                    frm.ShowDialog();
                }
            }
        }

        void itemSelectRelateProject_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }
            if (ClassBindingSource.Current != null)
            {
                int orderID = ((orderClass)ClassBindingSource.Current).ID;
                using (BELNOREL.ChapyarForms.frmManageMarkazHazine frm = new BELNOREL.ChapyarForms.frmManageMarkazHazine())
                {
                    frm.orderID = orderID;
                    frm.ShowDialog();

                    // Links change only when the dialog reports a submission. Closing it any other
                    // way keeps the existing project links.
                    if (frm.submitted)
                    {
                        project_orderClass p = new project_orderClass();
                        // Saving replaces the links rather than merging them. Every project link
                        // for this order is deleted first, then one row is inserted per selected
                        // id, so an empty selection leaves the order with no projects.
                        p.deleteRelToColumn(project_orderEnum.orderID.ToString(), orderID);

                        foreach (int item in frm.selected_ids)
                        {
                            p.insert(item, orderID);
                        }
                    }
                }
            }
        }

        void itemPartnerReport_Click(object sender, EventArgs e)
        {
            if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }
            if (ClassBindingSource.Current != null)
            {
                int orderID = ((orderClass)ClassBindingSource.Current).ID;
                using (BELNOREL.ChapyarForms.frmPartnerReport frm = new BELNOREL.ChapyarForms.frmPartnerReport())
                {
                    frm.orderID = orderID;
                    frm.ShowDialog();
                }
            }
        }

        private void btnRemoveCompleteLy_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // The id is captured before any check so the later delete uses the row that was
                // current when the item was clicked.
                int ID = ((orderClass)ClassBindingSource.Current).ID;


                // The delete right is checked against the program part that matches the order
                // type: purchase returns, sales returns, purchase orders or sales orders. A failed
                // check returns without asking the user anything.
                switch (((orderClass)ClassBindingSource.Current).ORDER_TYPE)
                {
                    case orderTypeEnum.bargashtBuy:
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید, accessTypeEnum.delete, true))
                            return;
                        break;
                    case orderTypeEnum.bargashtSell:
                        if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_فروش, accessTypeEnum.delete, true))
                            return;
                        break;
                    case orderTypeEnum.buy:
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید, accessTypeEnum.delete, true))
                            return;
                        break;
                    case orderTypeEnum.sell:
                        if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش, accessTypeEnum.delete, true))
                            return;
                        break;
                }

                // The prompt warns that the removal cannot be undone. Only a Yes answer runs the
                // delete and drops the row from the binding source, without reloading the grid.
                if (tools.showMessageBox("سوال", "آیا مایل به حذف کامل این سطر هستید؟ \r\n این عملیات غیر قابل بازگشت هست", false) == DialogResult.Yes)
                {
                    c.delete(ID, false, true);
                    ClassBindingSource.RemoveCurrent();
                }
            }
        }

        void btnPrintFormGardeshKar_Click(object sender, EventArgs e)
        {
            // Printing needs the use right on the workflow-form part. Without it the handler
            // returns before touching the order.
            if (!accessGroupUtils.checkAccess(programPartsEnum.چاپـفرمـگردشـکار, accessTypeEnum.use, true))
            {
                return;
            }
            ((orderClass)ClassBindingSource.Current).select(((orderClass)ClassBindingSource.Current).ID, true, false);
            // The line above reloads the current order into the same object by its own ID, so the
            // workflow print receives the freshly selected data.
            myPrintSetting.prepareGardeshKar((orderClass)ClassBindingSource.Current);


        }

        void itemEslahDoneOrder_Click(object sender, EventArgs e)
        {
            // After confirmation, the handler writes 0 into the status column of the current
            // order. It then refreshes that row through updateRow so the grid and the next menu
            // reflect the new status.
            DialogResult result = tools.showMessageBox("سوال", "آیا مایل به اصلاح اتمام این سفارش هستید؟", false);
            if (result == DialogResult.Yes)
            {

                ((orderClass)ClassBindingSource.Current).updateColumn(((orderClass)ClassBindingSource.Current).ID, orderEnum.status.ToString(), 0, false, false, false);
                updateRow(((orderClass)ClassBindingSource.Current).ID);

            }

        }

        /// <summary>
        /// Both phase items share btnGoToNextPhase_Click and differ only in the value stored in the
        /// direction field before the call. That field must therefore be set first. The event args
        /// are passed as null.
        /// </summary>
        void itemPrevPhase_Click(object sender, EventArgs e)
        {
            direction = -3;
            btnGoToNextPhase_Click(sender, null);
        }

        void itemNextPhase_Click(object sender, EventArgs e)
        {
            direction = -2;
            btnGoToNextPhase_Click(sender, null);
        }

        void itemSendSMS_Click(object sender, EventArgs e)
        {
            using (frmSendSMS frm = new frmSendSMS())
            {
                // The SMS dialog opens with this order's person as its only preset recipient.
                frm.personIDs.Add(((orderClass)ClassBindingSource.Current).PERSON_ID);
                frm.ShowDialog();
            }
        }

        void itemOpenPersonDefaultPath_Click(object sender, EventArgs e)
        {
            // Opens the folder stored as the person's DEFAULT_FILE_PATH.
            tools.OpenFolder(((orderClass)ClassBindingSource.Current).PERSON.DEFAULT_FILE_PATH);
        }

        void itemCompanyInfo_Click(object sender, EventArgs e)
        {
            int companyID = ((orderClass)ClassBindingSource.Current).PERSON.COMPANY_ID;
            using (BELNOREL.ChapyarForms.frmCompany frm = new BELNOREL.ChapyarForms.frmCompany())
            {
                // justForShow opens the company form for viewing only.
                frm.justForShow = true;
                frm.ID = companyID;
                frm.ShowDialog();
            }
        }

        void itemCompanyAccount_Click(object sender, EventArgs e)
        {
            // The statement form is built with an empty string, false, the Company page type and
            // the company id. The person statement below uses the same form with the Person page
            // type.
            int companyID = ((orderClass)ClassBindingSource.Current).PERSON.COMPANY_ID;
            // The organisation statement here, and the person statement below.
            using (BELNOREL.ChapyarForms.frmAccountReport frm = new BELNOREL.ChapyarForms.frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.Company, companyID))
            {
                frm.ShowDialog();
            }
        }

        void itemRelateOrderServices_Click(object sender, EventArgs e)
        {
            if (orderItemsClassBindingSource.Current != null)
            {
                // The services dialog is keyed by the current order's id together with the
                // factorOrder reference type.
                int orderID = Convert.ToInt32(((orderClass)ClassBindingSource.Current).ID);
                using (BELNOREL.ChapyarForms.frmShowServices frm = new BELNOREL.ChapyarForms.frmShowServices())
                {
                    frm.orderID = orderID;
                    frm.refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.factorOrder;
                    frm.ShowDialog();
                }

            }
        }

        void itemPersonInfo_Click(object sender, EventArgs e)
        {
            int personID = ((orderClass)ClassBindingSource.Current).PERSON_ID;
            using (BELNOREL.ChapyarForms.FrmPerson frm = new BELNOREL.ChapyarForms.FrmPerson())
            {
                // JustForShow opens the person form for viewing only, with the order's PERSON_ID.
                frm.JustForShow = true;
                frm.ID = personID;
                frm.ShowDialog();
            }
        }

        void itemPersonAccount_Click(object sender, EventArgs e)
        {
            int personID = ((orderClass)ClassBindingSource.Current).PERSON_ID;
            // The same account report form as the company statement, switched to the Person page
            // type and the person id.
            using (BELNOREL.ChapyarForms.frmAccountReport frm = new BELNOREL.ChapyarForms.frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.Person, personID))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// نمایش تاریخچه سفارش
        /// </summary>
        void itemOrderLog_Click(object sender, EventArgs e)
        {
            using (BELNOREL.ChapyarForms.FrmOrderLog frm = new BELNOREL.ChapyarForms.FrmOrderLog())
            {
                // The sender's Tag chooses the target. "order" gives the current order's id with
                // factorOrder. Any other tag gives the current order item's id with orderItems,
                // which then needs a current row in orderItemsClassBindingSource.
                frm.RefID = ((RadMenuItem)sender).Tag.ToString() == "order" ? ((orderClass)ClassBindingSource.Current).ID : ((orderItemsClass)orderItemsClassBindingSource.Current).ID;
                frm.RefType = ((RadMenuItem)sender).Tag.ToString() == "order" ? ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.factorOrder : ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems;
                frm.ShowDialog();
            }
        }

        void itemSwitchToFactor_Click(object sender, EventArgs e)
        {
            // Purchase and purchase-return orders open frmOrder with pageType 2. All other order
            // types leave pageType at the form's default.
            if (((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.buy || ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.bargashtBuy)
            {
                using (frmOrder frm = new frmOrder())
                {
                    frm.switchToFactor = true;
                    frm.pageType = 2;
                    frm.isBargasht = ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.bargashtBuy || ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.sell;
                    frm.ID = ((orderClass)ClassBindingSource.Current).ID;
                    frm.ShowDialog();
                }
            }
            else
            {
                using (frmOrder frm = new frmOrder())
                {
                    frm.switchToFactor = true;
                    // For example, a bargashtSell order takes this branch with isBargasht true,
                    // while a sell order gets false.
                    frm.isBargasht = ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.bargashtSell || ((orderClass)ClassBindingSource.Current).ORDER_TYPE == orderTypeEnum.bargashtBuy;
                    frm.ID = ((orderClass)ClassBindingSource.Current).ID;
                    frm.ShowDialog();
                }
            }
        }

        void itemReceiveRemainOrder_Click(object sender, EventArgs e)
        {
            // Two checks run in sequence on the same program part: the plain use right, then
            // askPassword. Failing either one returns before any total is read.
            if (!accessGroupUtils.checkAccess(programPartsEnum.امکان_جابجایی_مانده_سفارش, accessTypeEnum.use, true))
                return;

            if (!accessGroupUtils.checkAccess(programPartsEnum.امکان_جابجایی_مانده_سفارش, accessTypeEnum.askPassword, true))
                return;

            int orderID = ((orderClass)ClassBindingSource.Current).ID;
            transactionSanadClass trn = new transactionSanadClass();
            // The six totals are zeroed on the next line because C# requires ref arguments to be
            // assigned before the call.
            decimal curr_jamMande, curr_jamMandeRwara, curr_jamMandeSarresid, curr_jamPardakhtRwara, curr_jamPardakhtShode, curr_jamRwara;
            curr_jamMande = curr_jamMandeRwara = curr_jamMandeSarresid = curr_jamPardakhtRwara = curr_jamPardakhtShode = curr_jamRwara = 0;
            trn.getSumOverallAmount(orderID, refTypeEnum.factorOrder, ((orderClass)ClassBindingSource.Current).PERSON_ID, ref curr_jamMande, ref curr_jamMandeRwara, ref curr_jamMandeSarresid,
                ref curr_jamPardakhtRwara, ref curr_jamPardakhtShode, ref curr_jamRwara, 0);

            // Taking absolute values makes the arithmetic below independent of the sign in which
            // getSumOverallAmount returns the totals.
            curr_jamMande = Math.Abs(curr_jamMande);
            curr_jamMandeRwara = Math.Abs(curr_jamMandeRwara);
            curr_jamMandeSarresid = Math.Abs(curr_jamMandeSarresid);
            curr_jamPardakhtRwara = Math.Abs(curr_jamPardakhtRwara);
            curr_jamPardakhtShode = Math.Abs(curr_jamPardakhtShode);
            curr_jamRwara = Math.Abs(curr_jamRwara);

            // The order is reloaded into a separate object, so OVERALL_PRICE and PERSON_ID come
            // from the selected record rather than from the grid row.
            orderClass fo = new orderClass();
            fo.select(orderID, true, false);
            using (BELNOREL.ChapyarForms.frmPay frm = new BELNOREL.ChapyarForms.frmPay())
            {

                // The amount left equals the overall price minus the absolute
                // curr_jamPardakhtRwara; this is the only one of the six totals used. For example,
                // a price of 1,000,000 with 400,000 paid, or -400,000, gives 600,000, and the pay
                // dialog opens.
                frm.overallAmount = fo.OVERALL_PRICE - curr_jamPardakhtRwara;
                frm.refID = orderID;
                frm.refType = ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.factorOrder;
                // Sales and purchase returns are set to daryaft; purchases and sales returns are
                // set to pardakht. Any other order type leaves pageFinance unchanged.
                switch (((orderClass)ClassBindingSource.Current).ORDER_TYPE)
                {
                    case orderTypeEnum.bargashtBuy:
                        frm.pageFinance = financeType.daryaft;
                        break;
                    case orderTypeEnum.bargashtSell:
                        frm.pageFinance = financeType.pardakht;
                        break;
                    case orderTypeEnum.buy:
                        frm.pageFinance = financeType.pardakht;
                        break;
                    case orderTypeEnum.sell:
                        frm.pageFinance = financeType.daryaft;
                        break;
                }
                frm.personID = fo.PERSON_ID;

                // A remaining amount of zero or less shows the settled message instead of the pay
                // dialog.
                if (frm.overallAmount > 0)
                    frm.ShowDialog();
                else
                {
                    tools.showMessageBox("پیام", "این سفارش تسویه شده است", false);
                }


                // The row is refreshed in both cases, whether or not the pay dialog was shown.
                updateRow(orderID);

            }
        }
    }
}
