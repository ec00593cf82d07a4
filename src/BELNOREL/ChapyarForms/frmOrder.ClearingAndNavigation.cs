/*
 * Partial frmOrder logic that resets the order form, fills customer-dependent fields and moves
 * between tab pages and order items. clearOrder chains the clear helpers, and updateFactorID uses
 * getPageOrderTypeEnum to propose the next factor number. Choosing a customer runs
 * initPageRelToPerson, initRemainAccount and initPersonRelatedGroups. The grid context menu is
 * built from AllowOrderItemCrud results and routes to the edit and delete handlers. Edits and
 * deletes first check for a using-material document. Changed or removed items go into the shared
 * modifiedItems stack and deletedItems list.
 */
#region

#region

using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Dynamic;
using System.Drawing;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Tools;

using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.userAuditLogData;

using Telerik.WinControls.UI;

using ChapyarHelper.ChapyarSystem.Enums;


#endregion

#endregion

namespace BELNOREL.ChapyarForms;

public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
{
    /// <summary>
    /// Writes every file attached to the item under the item's ID, then records one audit entry for
    /// the whole batch. The entry holds the session, form name and file list, and is stored against
    /// the item ID with operation code 9.
    /// </summary>
    private void insertOrderItemFiles(orderItemsClass oic)
    {
        foreach (orderItemFilesClass oif in oic.ORDER_ITEM_FILES)
        {
            oif.insert(oic.ID, oif.FILE_NAME, oif.FILE_PATH, oif.IS_CHAP_ONE, oif.IS_SEND_FROM_EMAIL, oif.FILE_FORMAT,
                oif.IMAGE_WIDTH, oif.IMAGE_HEIGHT, oif.IMAGE_HORIZONTAL_RESOLUTION, oif.IMAGE_VERTICAL_RESOLUTION,
                oif.IMAGE_MODE, oif.THUMBNAIL, oif.ALL_SPECIFICATION, oif.IS_ONLINE, oif.DESCRIPTION, oif.TELEGRAM_STATUS);
        }

        dynamic expandoObject = new ExpandoObject();
        expandoObject.SessionID = SessionID;
        expandoObject.FormName = Name;
        expandoObject.ORDER_ITEM_FILES = oic.ORDER_ITEM_FILES;
        string methodSignaturs =
            AuditLogOperationInfo.getMethodSignaturs();
        dynamic expando = (ExpandoObject)expandoObject;

        AuditLogOperationInfo.SaveLog(AuditLogOperationInfo.AuditLogType.sefareshResane, oic.ID,
            9,
            expando, SessionID, methodSignaturs);
    }

    /// <summary>
    /// Returns the form to a blank new order. The item list is replaced with one holding a single
    /// fresh item, so the grid starts with one row. Because the list object is replaced, the
    /// binding source is pointed at it again and ResetBindings refreshes the grid. The keyword
    /// table is then refilled.
    /// </summary>
    private void clearOrder()
    {
        clearDeliveryDetails();
        clearOrderSpecification();
        clearOverallPrices();
        thisOrderItemIndex = 0;
        CurrentOrderObject.ORDER_ITEMS = new List<orderItemsClass>();
        orderItemsClass oic = new orderItemsClass();
        CurrentOrderObject.AddNewOrderItem(oic);
        orderItemsBindingSource.DataSource = CurrentOrderObject.ORDER_ITEMS;
        orderItemsBindingSource.ResetBindings(false);

        keywordTableAdapter.Fill(chapYarDataSet.keyword);
    }

    private void clearOverallPrices()
    {
        txtEzafatPrice.Text = "0";
        txtOverallItemsPrices.Text = txtOverallItemsTax.Text = "0";
        txtKasr100.Text = "0";
        txtOverallOrderPrice.Text = "0";
    }

    /// <summary>
    /// Setting the customer to -1 is the sentinel that cmxCustomer_SelectedValueChanged ignores, so
    /// clearing does not reload person data. Both dates come from the server clock rather than the
    /// local machine.
    /// </summary>
    private void clearOrderSpecification()
    {
        cmxCustomer.SelectedValue = -1;
        txtOrderTitle.Text = "";
        fadpFactorDate.SelectedDate = fadpEntryDate.SelectedDate = BELNOREL.ChapyarBT.dataBaseUtils.get_server_current_dateTime("", 30);
        rdbIsFactor.IsChecked = true;
        updateFactorID();
        txtDescriptionInOrder.Text = "";
        rlvTags.Items.Clear();
    }

    /// <summary>
    /// Proposes the next factor number for the current order type: the stored maximum plus one, or
    /// 1 when selectMaxFactorID finds none. For example, a maximum of 41 yields 42. Errors are
    /// logged and then rethrown to the caller.
    /// </summary>
    private void updateFactorID()
    {
        try
        {
            orderClass o = new orderClass();
            if (o.selectMaxFactorID(getPageOrderTypeEnum()))
            {
                nudFactorID.Value = Convert.ToInt32(o.FACTOR_ID) + 1;
            }
            else
            {
                nudFactorID.Value = 1;
            }
        }
        catch (Exception ex)
        {
            ErrorManager.writeError(classEnum.frmOrder, subErrors.frmOrder_updateFactorID, ex);
            throw ex;
        }
    }
    /// <summary>
    /// Maps the two page flags to one of four order types: IsForosh chooses sale or purchase, and
    /// isBargasht chooses the return variant of either.
    /// </summary>
    public orderTypeEnum getPageOrderTypeEnum()
    {
        if (IsForosh)
        {
            if (isBargasht) return orderTypeEnum.bargashtForosh;
            else return orderTypeEnum.forosh;
        }
        else
        {
            if (isBargasht) return orderTypeEnum.bargashtKharid;
            else return orderTypeEnum.kharid;
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        clearOrder();
        submitted = false;
        Close();
    }

    /// <summary>
    /// Ticking the checkbox copies delivery details from the customer or company, and unticking
    /// empties the four delivery fields.
    /// </summary>
    private void chxCustomerDeliverer_ToggleStateChanged(object sender, StateChangedEventArgs args)
    {
        if (chxTransfeeItSelf.Checked)
        {
            updateCustomerDeliveryDetails();
        }
        else
        {
            clearDeliveryDetails();
        }
    }

    private void clearDeliveryDetails()
    {
        txtDeliveryName.Text = "";
        txtDeliveryTel.Text = "";
        txtDeliveryAddress.Text = "";
        txtdeliverymoreDetails.Text = "";
    }

    /// <summary>
    /// Does nothing until a customer is chosen. For sale and purchase-return orders the chosen
    /// person's name, phone and address are used, but only while the checkbox is ticked. The
    /// person's mobiles are joined with " - ", so two mobiles give "A - B". The extra-details box
    /// is left unchanged when the person has no mobiles. For the other order types, the company's
    /// own details from config are filled in regardless of the checkbox.
    /// </summary>
    private void updateCustomerDeliveryDetails()
    {
        if (cmxCustomer.SelectedIndex != -1)
        {
            if (CurrentOrderObject.ORDER_TYPE == orderTypeEnum.forosh ||
                CurrentOrderObject.ORDER_TYPE == orderTypeEnum.bargashtKharid)
            {
                if (chxTransfeeItSelf.Checked)
                {
                    personClass pc = new personClass();
                    if (pc.select((int)cmxCustomer.SelectedValue))
                    {
                        txtDeliveryName.Text = pc.NAME;
                        txtDeliveryTel.Text = pc.FIXED_TEL;
                        txtDeliveryAddress.Text = pc.ADDRESS;
                        string moreDetTemp = "";
                        for (int i = 0; i < pc.MOBILES.Count; i++)
                        {
                            moreDetTemp += pc.MOBILES[i].MOBILE;
                            if (i != pc.MOBILES.Count - 1) moreDetTemp += " - ";
                        }
                        if (moreDetTemp != "") txtdeliverymoreDetails.Text = "موبایل: " + moreDetTemp;
                    }
                }
            }
            else
            {
                txtDeliveryName.Text = config.COMPANYNAME;
                txtDeliveryTel.Text = config.COMPANYTEL;
                txtDeliveryAddress.Text = config.COMPANYADDRESS;
                txtdeliverymoreDetails.Text = "ایمیل: " + config.COMPANYEMAIL + " / موبایل مدیر: " + config.MANAGERMOBILE;
            }
        }
    }

    private void cmxCustomer_SelectedValueChanged(object sender, EventArgs e)
    {
        // Null and -1 both mean no customer; -1 is what clearOrderSpecification sets.
        if (cmxCustomer.SelectedValue == null) return;
        if (cmxCustomer.SelectedValue.Equals(-1)) return;
        try
        {
            personClass pc = new personClass();
            // The person is loaded here only to pass its ID and data to the three init calls.
            // initPageRelToPerson reloads it into CurrentOrderObject.PERSON, which the
            // exhibitive-name branch reads.
            pc.select((int)cmxCustomer.SelectedValue, false);
            initPageRelToPerson(pc.ID);
            initRemainAccount(pc);
            initPersonRelatedGroups(pc);
            if (companyExhibitiveNAme)
            {
                txtExhibitiveName.Text = CurrentOrderObject.PERSON.COMPANY_NAME;
            }
            else
            {
                // While clearOrderItemMode is set, the existing exhibitive name is kept.
                if (!clearOrderItemMode) txtExhibitiveName.Text = "";
            }
        }
        catch (Exception ex)
        {
            // Failures are logged and not rethrown, so a bad customer load leaves the form open.
            ErrorManager.writeError(ex, true);
        }
    }

    /// <summary>
    /// Shows the person's group names in red with a matching tooltip. The label and its caption are
    /// visible only when the text is non-empty. A null value leaves the labels as they were.
    /// JustLogException is only logged, while other exceptions are logged and rethrown.
    /// </summary>
    private void initPersonRelatedGroups(personClass pc)
    {
        try
        {
            if ((pc.PERSON_GROUPS is null) == false)
            {
                lblRelatedGroups.Text = pc.PERSON_GROUPS;
                lblRelatedGroups.ForeColor = Color.Red;
                Tools.FunctionTools.SafeCall((Action)(() =>
                {
                    toolTip1.SetToolTip(lblRelatedGroups, lblRelatedGroups.Text);
                }), true);
                lblRelatedGroups.Visible = lblRelatedGroupIdentifier.Visible = (pc.PERSON_GROUPS != "");
            }
        }
        catch (JustLogException exx)
        {
            ErrorManager.writeError(classEnum.frmOrder, subErrors.frmOrder_initPersonRelatedGroups_log, exx);
        }
        catch (Exception ex)
        {
            ErrorManager.writeError(classEnum.frmOrder, subErrors.frmOrder_initPersonRelatedGroups, ex);
            throw ex;
        }
    }

    /// <summary>
    /// Fills two balance labels. The first shows the total balance. The second shows the total
    /// minus the balance of undone orders. For example, a total of 500 and an undone-order balance
    /// of -200 give 700. Each label shows the absolute value with a credit or debit word chosen by
    /// sign, coloured green, red or black for zero.
    /// </summary>
    private void initRemainAccount(personClass pc)
    {
        decimal dTotalAccount = default(decimal);
        decimal dAccountForCompletedOrders = default(decimal);
        decimal dFutreOrderAccount = default(decimal);
        // With no customer (-1) every balance is zero and no transaction query runs.
        if ((int)cmxCustomer.SelectedValue == -1)
        {
            dAccountForCompletedOrders = dTotalAccount = dFutreOrderAccount = 0;
        }
        else
        {
            transactionSanad_listClass trs = new transactionSanad_listClass();
            dTotalAccount = trs.getOverall(pc.BothSarfaslCodeString);
            dAccountForCompletedOrders = trs.getOverallForUnDoneOrders(pc.BothSarfaslCodeString);
            dFutreOrderAccount = dTotalAccount - dAccountForCompletedOrders;
        }
        string accountIdentifier = "";
        if (dTotalAccount > 0)
        {
            lblAccount.ForeColor = Color.Green;
            accountIdentifier = "بستانکار";
        }
        else if (dTotalAccount < 0)
        {
            lblAccount.ForeColor = Color.Red;
            accountIdentifier = "بدهکار";
        }
        else
        {
            lblAccount.ForeColor = Color.Black;
            accountIdentifier = "";
        }

        string accountIdentifierForCompleted = "";
        if (dFutreOrderAccount > 0)
        {
            lblAccountForDoneOrders.ForeColor = Color.Green;
            accountIdentifierForCompleted = "بستانکار";
        }
        else if (dFutreOrderAccount < 0)
        {
            lblAccountForDoneOrders.ForeColor = Color.Red;
            accountIdentifierForCompleted = "بدهکار";
        }
        else
        {
            lblAccountForDoneOrders.ForeColor = Color.Black;
            accountIdentifierForCompleted = "";
        }

        lblAccount.Text = toolsSpace.tools.numberToMoney(Math.Abs(dTotalAccount).ToString()) + " " + accountIdentifier;
        lblAccountForDoneOrders.Text = toolsSpace.tools.numberToMoney(Math.Abs(dFutreOrderAccount).ToString()) + " " +
                                       accountIdentifierForCompleted;
    }

    /// <summary>
    /// Loads the person into the current order and pushes it into the item controls. The price
    /// group falls back to the configured default when the person has none (-1). Delivery details
    /// are refreshed unless the caller passes false.
    /// </summary>
    private void initPageRelToPerson(int personId, bool _updateDeliveryDetails = true)
    {
        CurrentOrderObject.PERSON.select(personId);
        int tempPGID = 0;
        if (CurrentOrderObject.PERSON == null || CurrentOrderObject.PERSON.PRICE_GROUP_ID == -1)
            tempPGID = config.DEFAULTPRICEGROUPID;
        else
            tempPGID = CurrentOrderObject.PERSON.PRICE_GROUP_ID;

        ucOrderItemServiceGet_Overal.PriceGroupID = tempPGID;

        ucOrderItem1.SetCustomer(CurrentOrderObject.PERSON, CurrentOrderObject.IS_ONLINE);
        ucOrderItemServiceGet_Overal.SetCustomerID(personId);

        if (_updateDeliveryDetails) updateCustomerDeliveryDetails();
        // Entries with ID -1 are not counted. If the person has at least one real mobile, the
        // separate order-person phone is cleared on both the form and the order and is locked.
        if (CurrentOrderObject.PERSON.MOBILES.Where(x => x.ID != -1).ToList().Count > 0)
        {
            txtOrderPersonTel.Text = "";
            CurrentOrderObject.ORDER_PERSON_TEL = "";
            txtOrderPersonTel.Enabled = false;
        }
        else txtOrderPersonTel.Enabled = true;
    }

    /// <summary>
    /// The item control's layout is saved before anything else is torn down. Event handlers are
    /// unsubscribed last, after the logger and config are disposed.
    /// </summary>
    private void frmOrder_FormClosed(object sender, FormClosedEventArgs e)
    {
        ucOrderItem1.SaveLayout();
        // The null-conditional calls let the form close even when diagnostics was never created.
        diagnostics?.LogFormClosed(null);
        diagnostics?.Dispose();
        logger.Dispose();
        config.Dispose();
        SubscribeEvents(false);
    }

    private void btnNextPhase_Order_Click(object sender, EventArgs e)
    {
        mainPageView.SelectedPage = pageItems;
    }

    private void GotoNextPageAfterOrderItems()
    {
        gotoNextTab(pageItems);
    }

    /// <summary>
    /// Selects the next page, or the previous one when Backward is set, in the page's parent view,
    /// wrapping at both ends. With 4 pages, moving forward from index 3 goes to 0, and moving
    /// backward from 0 goes to 3. If the page has no RadPageView parent, nothing happens.
    /// </summary>
    private void gotoNextTab(RadPageViewPage page, bool Backward = false)
    {
        RadPageView rpv = page.Parent as RadPageView;
        if (rpv != null)
        {
            int actTabInx = rpv.Pages.IndexOf(page);
            if (Backward)
                actTabInx--;
            else
                actTabInx++;
            if (actTabInx > rpv.Pages.Count - 1)
                actTabInx = 0;
            else if (actTabInx < 0)
                actTabInx = rpv.Pages.Count - 1;
            rpv.SelectedPage = rpv.Pages[actTabInx];
        }
    }

    /// <summary>
    /// Sale forms go to the services page and the others go to the items page.
    /// </summary>
    private void btnRefresh_Order_Click(object sender, EventArgs e)
    {
        if (IsForosh)
            mainPageView.SelectedPage = pageOrderServices;
        else
        {
            mainPageView.SelectedPage = pageItems;
        }
    }

    /// <summary>
    /// Deletion is refused when a using-material document already exists for the item. The user
    /// must also confirm. The removal is recorded in deletedItems and modifiedItems only when the
    /// order is already saved (CurrentID not -1) and the item is removable. Otherwise the item is
    /// just dropped from the bound list.
    /// </summary>
    private void tsmiDeleteOrderItem_Click(object sender, EventArgs e)
    {
        if (!AllowOrderItemCrud(accessTypeEnum.Delete, true)) return;
        if (orderItemsBindingSource.Current != null)
        {
            orderItemsClass oic = (orderItemsClass)orderItemsBindingSource.Current;
            using (UsingMaterialSanadClass umsc = new UsingMaterialSanadClass())
            {
                // The out call also stores the found document item in the shared
                // usingMaterialSanadItem field, whose ID the message shows.
                var _isExists = umsc.TryGetUsingMaterialSanadItem(oic.ID,out usingMaterialSanadItem, false);
                if (_isExists)
                {
                    toolsSpace.tools.showMessageBox("خطا",
                        $"از قبل برای آیتم {StringExtension.AddToSet(oic.KALA_NAME, oic.CAPTION, " / ")} سند مواد مصرفی به شماره {usingMaterialSanadItem.UsingMaterialSanadID} زده شده است، ابتدا باید این سند حذف شود تا بتوانید این آیتم را ویرایش کنید",
                        TopMost);
                    return;
                }
            }
            DialogResult dr = toolsSpace.tools.showMessageBox("سوال", " آیا مایل به حذف این آیتم هستید؟", false);
            if (dr == DialogResult.Yes)
            {
                changeSubmitted = false;
                if (CurrentID != -1 && oic.REMOVABLE)
                {
                    int del = oic.ID;
                    deletedItems.Add(del);
                    modifiedItems.Push(oic);
                }
                orderItemsBindingSource.RemoveCurrent();
            }
        }
    }

    /// <summary>
    /// Only one item can be in edit mode at a time. The row index is remembered before editing so
    /// the edited item can be put back in the same place.
    /// </summary>
    private void tsmiEditOrderItem_Click(object sender, EventArgs e)
    {
        if (!AllowOrderItemCrud(accessTypeEnum.Edit, true)) return;
        if (orderItemsBindingSource.Current != null)
        {
            if (ucOrderItem1.InsertEditMode == InsertEditDeleteEum.edit)
            {
                toolsSpace.tools.showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                return;
            }
            thisOrderItemIndex = orderItemsBindingSource.IndexOf(orderItemsBindingSource.Current);
            GotoEditOrderItem((orderItemsClass)orderItemsBindingSource.Current);
        }
    }

    /// <summary>
    /// An item may be edited only if no using-material document exists for it. A done item also
    /// needs the user's access group to allow editing at its last process and flow step. Each
    /// failure shows its own message and returns false.
    /// </summary>
    private bool isValidOrderItemForUpdate(orderItemsClass oic)
    {
        using (UsingMaterialSanadClass umsc = new UsingMaterialSanadClass())
        {
            bool _isExists = umsc.TryGetUsingMaterialSanadItem(oic.ID, out usingMaterialSanadItem, false);
            if (_isExists)
            {
                toolsSpace.tools.showMessageBox("خطا",
                    $"از قبل برای آیتم {StringExtension.AddToSet(oic.KALA_NAME, oic.CAPTION, " / ")} سند مواد مصرفی به شماره {usingMaterialSanadItem.UsingMaterialSanadID} زده شده است، ابتدا باید این سند حذف شود تا بتوانید این آیتم را ویرایش کنید",
                    TopMost);
                return false;
            }

            var _accessG = new accessGroupProcessClass();
            if (oic.STATUS == orderStatusEnum.done)
            {
                if (!_accessG.IsAllowEditOrderItem(BELNOREL.ChapyarBT.mainDataBase.GlobalUser.ACCESS_GROUP_ID, oic.LAST_PROCESS_ID, oic.LastFlowID))
                {
                    toolsSpace.tools.showMessageBox("خطا", "شما اجازه ویرایش این آیتم در این مرحله را ندارید.");
                    return false;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// On a successful open, the form enters edit mode, shows a notice and pushes the item onto
    /// modifiedItems. If the control refuses to open, the index is reset to the last grid row and
    /// the mode to none.
    /// </summary>
    private void GotoEditOrderItem(orderItemsClass oic)
    {
        if (isValidOrderItemForUpdate(oic) == false) return;


        bool isOpenOrderItem = ucOrderItem1.Open(InsertEditDeleteEum.edit, oic);
        if (isOpenOrderItem)
        {
            OrderItemMode = InsertEditDeleteEum.edit;
            barlblNotification.Text = "شما در حال ویرایش آیتم " + StringExtension.Join(" / ", oic.CAPTION, oic.KALA_NAME) + " هستید";
            modifiedItems.Push(oic);
        }
        else
        {
            thisOrderItemIndex = dgvOrderItems.Rows.Count - 1;
            OrderItemMode = InsertEditDeleteEum.none;
        }
    }

    /// <summary>
    /// Rebuilds the menu only for grid data cells, adding edit, delete and copy entries according
    /// to the user's rights. Other elements keep their default menu.
    /// </summary>
    private void dgvOrderItems_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
    {
        e.ContextMenu.Font = new Font("Tahoma", 8.25f);
        if (e.ContextMenuProvider is GridDataCellElement)
        {
            e.ContextMenu.Items.Clear();
            if (AllowOrderItemCrud(accessTypeEnum.Edit, false))
            {
                RadMenuItem t7 = new RadMenuItem();
                t7.Text = "ویرایش";
                t7.Image = Resources.edit4;
                t7.Click += tsmiEditOrderItem_Click;
                e.ContextMenu.Items.Add(t7);
            }

            if (AllowOrderItemCrud(accessTypeEnum.Delete, false))
            {
                RadMenuItem t5 = new RadMenuItem {Text = "حذف", Image = Resources.delete};
                t5.Click += tsmiDeleteOrderItem_Click;
                e.ContextMenu.Items.Add(t5);
            }

            if (AllowOrderItemCrud(accessTypeEnum.add, false))
            {
                // The separator is added only when an edit or delete entry already precedes the
                // copy entry.
                if (e.ContextMenu.Items.Count > 0)
                    e.ContextMenu.Items.Add(new SeparatorElement());
                RadMenuItem t61 = new RadMenuItem(); //ثبت مجدد
                t61.Text = "ثبت مجدد";
                t61.Image = Resources.add;
                t61.Click += itemCopy_Click;
                e.ContextMenu.Items.Add(t61);
            }

            // If the user has no rights at all, the menu is cancelled rather than shown empty.
            if (e.ContextMenu.Items.Count == 0)
                e.Cancel = true;
        }
    }
}
