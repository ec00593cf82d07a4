/*
 * Handles the order form's control events: copying, adding, submitting and cancelling order items,
 * reacting to the item editor, formatting and clicks in the items grid, adding and deleting
 * overall services, switching between pre-invoice and factor, previewing the factor and confirming
 * close. Item copy, add and submit first pass AllowOrderItemCrud, and OnChangeOrderItemMode lays
 * out the grid, item editor and toolbar for each item mode. The handlers share form state:
 * CurrentOrderObject, the binding sources, the modifiedItems stack, the deletedItems and
 * deletedOverallServices lists, updatingServiceIndex and the changeSubmitted flag. The ListChanged
 * handlers recompute the order's overall item and service totals whenever those bound lists
 * change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.Controls;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;
using WelsaNex.Business.BusinessObject;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;
using PriorityHandler;
using Telerik.WinControls;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using toolsSpace;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;


namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Duplicates the selected grid item into a new item, inserts it into the list and opens it
        /// in the editor. It does nothing when insert access is denied or no row is current.
        /// </summary>
        private void itemCopy_Click(object sender, EventArgs e)
        {
            // AllowOrderItemCrud is called with withNotify, so the handler just returns when
            // access is denied.
            if (!AllowOrderItemCrud(accessTypeEnum.insert, withNotify: true))
                return;
            if (orderItemsBindingSource.Current != null)
            {
                // Only one item can be in the editor at a time, so copying is refused with an
                // error box while an edit is open.
                if (ucOrderItem1.InsertEditMode == InsertEditDeleteEum.edit)
                {
                    tools.showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد");
                }
                else
                {
                    var oi = (orderItemsClass)orderItemsBindingSource.Current;
                    var copiedItem = new orderItemsClass();
                    copiedItem.init(oi);
                    // The copy gets a non-positive ID based on list size. With 3 rows, Count - 1 =
                    // 2 and the ID is -2. With 1 row it is 0.
                    copiedItem.ID = -1 * (orderItemsBindingSource.Count - 1);
                    // This must run after the ID is set, because the child services, designs and
                    // files take copiedItem.ID as their parent reference.
                    PrepareCopiedOrderItemForInsert(copiedItem);
                    // The copy goes before the current last row. With 3 rows the index is 2, so
                    // the copy becomes row 2 and the former last row moves to 3.
                    thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                    orderItemsBindingSource.Insert(thisOrderItemIndex, copiedItem);
                    // Selects the grid row at the insert position so the grid highlights the copy
                    // before the editor opens it.
                    dgvOrderItems.Rows.Where(x => x.Index == thisOrderItemIndex).ToList()[0].IsSelected = true;
                    GotoEditOrderItem(copiedItem);
                }
            }
        }

        /// <summary>
        /// Turns a copied item's object graph into new rows. The item is flagged for insert and not
        /// update, and every child gets ID -1 and points at the copy's ID instead of the source
        /// item.
        /// </summary>
        private static void PrepareCopiedOrderItemForInsert(orderItemsClass copiedItem)
        {
            copiedItem.NEED_INSERT = true;
            copiedItem.NEED_UPDATE = false;

            // Services only get a fresh ID and REF_ID. Unlike designs, no NEED_* flags are set on
            // them here.
            foreach (orderItemServicesClass orderItemService in copiedItem.ORDER_ITEM_SERVICES)
            {
                orderItemService.ID = -1;
                orderItemService.REF_ID = copiedItem.ID;
            }

            // Designs get all three flags reset, so a copied design is only marked for insert,
            // never for update or removal.
            foreach (orderItemDesignClass des in copiedItem.ORDER_ITEM_DESIGNS)
            {
                des.ID = -1;
                des.ORDER_ITEM_ID = copiedItem.ID;
                des.NEED_INSERT = true;
                des.NEED_UPDATE = false;
                des.NEED_REMOVE = false;
            }

            foreach (orderItemFilesClass f in copiedItem.ORDER_ITEM_FILES)
            {
                f.ID = -1;
                f.ORDER_ITEM_ID = copiedItem.ID;
            }
        }

        /// <summary>
        /// Jumps straight to the confirm page from the overall services step.
        /// </summary>
        private void btnNextPhaseInOverallService_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageConfirm;
        }

        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character goes through the Arabic-to-Farsi conversion. Convert.ToChar
            // throws unless the converted string has exactly one character.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        #region User Controls Events

        /// <summary>
        /// Hands the edited item to FormulaChangeHelper. Prices and grid bindings are refreshed
        /// only when changes were applied or declined and no counter notification is pending. The
        /// return value is false when a notification is needed. Example: applied = true and notify
        /// = false refreshes and returns true, while notify = true skips the refresh and returns
        /// false.
        /// </summary>
        private bool UcOrderItem1_onProcessFormulaChanged(orderItemsClass orderitem, out bool formulaUpdateDeclined, out bool formulaChangesApplied)
        {
            bool needShowtoCounterNotif;
            FormulaChangeHelper.ProcessOrderItemFormulaChanges(
                orderitem, CurrentOrderObject,
                out needShowtoCounterNotif, out formulaUpdateDeclined, out formulaChangesApplied);

            // The non-short-circuit | evaluates both flags, and either one being true is enough.
            if ((formulaChangesApplied | formulaUpdateDeclined) && !needShowtoCounterNotif)
            {
                RefreshOverallItemsPricesDisplay();
                // ResetBindings(false) makes the bound grid re-read every item value while keeping
                // the list's schema.
                orderItemsBindingSource.ResetBindings(false);
            }
            return !needShowtoCounterNotif;
        }

        /// <summary>
        /// "#,#" adds group separators, so 1234567 shows as "1,234,567". A value of 0 shows as an
        /// empty string.
        /// </summary>
        private void UcOrderItem1_OnTotalValueChanged(decimal newValue)
        {
            (lblOverallItemPriceInStatusStrip as RadLabelElement).Text = newValue.ToString("#,#");
        }

        private void UcOrderItem1_QtyOrVahedChanged(decimal qty, decimal vahed)
        {
            // Falls back to ToBeEditOrderItemID when the editor has no current item. Nothing is
            // logged while diagnostics is null.
            var itemId = ucOrderItem1.CurrentOrderItem?.ID ?? ToBeEditOrderItemID;
            diagnostics?.LogItemEdit(itemId, qty, vahed);
        }
        private void UcOrderItem1_OnDefaultOrderItemRequest(Object sender, EventArgs e)
        {
            // Supplies the order title as the default name for the item in the editor.
            ucOrderItem1.SetDefaultOrderItemName(txtOrderTitle.Text);
        }

        #endregion

        private void lblAccount_Click(object sender, EventArgs e)
        {
            // The (int) cast needs SelectedValue to hold a boxed int. With no customer selected,
            // nothing opens.
            if (cmxCustomer.SelectedValue != null)
            {
                using (frmAccountReport f = new frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.singlePerson, (int)cmxCustomer.SelectedValue))
                {
                    f.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs two independent prompts: one while an item is in insert or edit mode, one while
        /// changeSubmitted is false. Both can appear in turn, and answering No to either cancels
        /// closing. A Yes to the second does not undo a No to the first.
        /// </summary>
        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (OrderItemMode == InsertEditDeleteEum.edit || OrderItemMode == InsertEditDeleteEum.insert)
            {
                if (tools.showMessageBox("سوال", "شما در حال ویرایش یا درج آیتم هستید، آیا مایل به خروج هستید؟") ==
                    DialogResult.No)
                {
                    e.Cancel = true;
                }
            }

            if (changeSubmitted == false)
            {
                if (tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟ تغییرات شما اعمال نشده است، برای اعمال تغییرات دکمه تایید را در فرم ویرایش سفارش بزنید") ==
                    DialogResult.No)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Copies the customer's company name into the exhibitive name box. TextChanged then
        /// compares it with the company name to set companyExhibitiveNAme.
        /// </summary>
        private void btnSendCompanyToExhibition_Click(object sender, EventArgs e)
        {
            txtExhibitiveName.Text = CurrentOrderObject.PERSON.COMPANY_NAME;
        }

        /// <summary>
        /// Opens the ID-name table editor for accept types. Afterwards the adapter refills those
        /// rows so the lookup shows any additions or edits made in the dialog.
        /// </summary>
        private void btnShowAcceptTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = tablesEnum.acceptTypes;
                frm.ShowDialog();
                idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, (int)tablesEnum.acceptTypes);
            }
        }

        private void btnShowDeliveryTypes_Click(object sender, EventArgs e)
        {
            using (frmIDNameTable frm = new frmIDNameTable())
            {
                frm.tableID = tablesEnum.deliveryTypes;
                frm.ShowDialog();
                // Delivery types are refilled into chapYarDataSet1, a separate dataset from the
                // accept types, so the two lookups keep their own idNameTable rows.
                idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, (int)tablesEnum.deliveryTypes);
            }
        }

        /// <summary>
        /// Returns to the items page with the editor on its price calculation tab.
        /// </summary>
        private void btnPrevPhaseRelatedOrderServices_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageItems;
            ucOrderItem1.ActiveateTab(UCOrderItem.OrderItemTabPage.pagePriceCalc);
        }

        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
            {
                // A null company name counts as empty, so an empty exhibitive name then also sets
                // the flag to true.
                if (txtExhibitiveName.Text == (CurrentOrderObject.PERSON.COMPANY_NAME ?? ""))
                {
                    companyExhibitiveNAme = true;
                }
                else
                    companyExhibitiveNAme = false;
            }
        }

        /// <summary>
        /// Checked means the order becomes a factor. The number box is enabled, switchToFactor is
        /// set, both dates may be reset to server time, and the factor number is refreshed.
        /// Unchecked disables the number box and sets it to 0. Either way IS_PISH_FACTOR ends up as
        /// the opposite of the check state.
        /// </summary>
        private void rdbIsFactor_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            if (rdbIsFactor.IsChecked)
            {
                nudFactorID.Enabled = true;
                switchToFactor = true;
                if (ConfigWrapper.Instance.UpdateEntryDateWhenConvertPishfactorToFactor)
                {
                    // The chained assignment gives the factor date and entry date the same server
                    // time value.
                    fadpFactorDate.SelectedDate =
                    fadpEntryDate.SelectedDate = dataBaseUtils.get_server_current_dateTime("", 30);
                }

                updateFactorID();
            }
            else
            {
                nudFactorID.Enabled = false;
                nudFactorID.Value = 0;
            }

            CurrentOrderObject.IS_PISH_FACTOR = !rdbIsFactor.IsChecked;
        }

        /// <summary>
        /// Grid cell elements are reused while scrolling. Local DrawText and BackColor values are
        /// reset first so a recycled cell does not keep another row's look.
        /// </summary>
        private void dgvOrderItems_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.BackColorProperty,
                    ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        // These casts assume command columns produce GridCommandCellElement. Each
                        // command button gets a centred delete or edit icon.
                        var deleteCell = e.CellElement as GridCommandCellElement;
                        deleteCell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        deleteCell.CommandButton.Image = Resources.delete;
                        break;
                    case "update":
                        var updateCell = e.CellElement as GridCommandCellElement;
                        updateCell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        updateCell.CommandButton.Image = Resources.edit4;
                        break;
                    case "HasPropertyImage":
                        try
                        {
                            // Image settings and child elements are cleared for recycled cells.
                            // The property icon is then drawn only when the bound item has at
                            // least one property value.
                            e.CellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
                            e.CellElement.ResetValue(LightVisualElement.ImageAlignmentProperty, ValueResetFlags.Local);

                            if (e.CellElement.Children.Count > 0)
                                e.CellElement.Children.Clear();

                            var rowData = e.Row.DataBoundItem as orderItemsClass;
                            if (rowData != null)
                            {
                                if (rowData.PropertyValueList != null &&
                                    rowData.PropertyValueList.Any())
                                {
                                    ((LightVisualElement)e.CellElement).Image = Resources.property16;
                                    ((LightVisualElement)e.CellElement).ImageAlignment = ContentAlignment.MiddleCenter;
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(classEnum.Unknown, subErrors.Custom, ex);
            }
        }

        private void dgvOrderItems_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored. Other clicks are routed by column name to
                // the delete handler, the edit handler or the property popup, and those handlers
                // are called with null arguments.
                if (e.Row is GridViewTableHeaderRowInfo)
                {
                    return;
                }
                else
                {
                    switch (e.Column.Name)
                    {
                        case "delete":
                            tsmiDeleteOrderItem_Click(null, null);
                            break;
                        case "update":
                            tsmiEditOrderItem_Click(null, null);
                            break;
                        case "HasPropertyImage":
                            showPropertyOfOrderItem();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(classEnum.Unknown, subErrors.Custom, ex);
            }
        }

        /// <summary>
        /// نمایش پراپرتی های سفارش
        /// </summary>
        private void showPropertyOfOrderItem()
        {
            // Opens the property pricing control with the current item's property list and shows
            // it as a popup. Nothing happens when no row is current.
            if (orderItemsBindingSource.Current != null)
            {
                var oi = (orderItemsClass)orderItemsBindingSource.Current;
                ucPropertyPricing1.Open(oi.PropertyValueList);
                UserControlExtension.PopupControl(ucPropertyPricing1, "لیست خصوصیات");
            }
        }

        private void dgvServicesInOverallService_DeleteCellClicked(object sender, orderItemServicesClass e)
        {
            // Removes the current service row and records its ID in deletedOverallServices.
            // Resetting updatingServiceIndex makes the next add append instead of replacing a row.
            orderItemServicesClassBindingSource1.RemoveCurrent();
            deletedOverallServices.Add(e.ID);
            updatingServiceIndex = -1;
        }

        private void dgvOrderItems_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length > 0)
            {
                // Only the first row in e.Rows is recorded. Its ID cell value is converted to int
                // and added to deletedItems.
                deletedItems.Add(Convert.ToInt32(e.Rows[0]
                    .Cells[nameof(orderItemsClass.ID)]
                    .Value));
            }
        }

        private void barbtnAddItem_Click(object sender, EventArgs e)
        {
            // After the insert access check, switching to insert mode opens a new item in the
            // editor.
            if (!AllowOrderItemCrud(accessTypeEnum.insert, withNotify: true))
                return;
            OrderItemMode = InsertEditDeleteEum.insert;
        }

        private void barbtnSubmitItem_Click(object sender, EventArgs e)
        {
            // Edit mode is checked for update access and any other mode for insert access. After
            // saving, changeSubmitted is false, so closing the form prompts until the order itself
            // is confirmed.
            var submitOp = OrderItemMode == InsertEditDeleteEum.edit
                ? accessTypeEnum.update
                : accessTypeEnum.insert;
            if (!AllowOrderItemCrud(submitOp, withNotify: true))
                return;
            ucOrderItem1.DoSave();
            changeSubmitted = false;
        }

        private void barbtnCancelItem_Click(object sender, EventArgs e)
        {
            // In edit mode with an empty modifiedItems stack, the main submit button is disabled
            // and an InvalidOperationException is thrown.
            if (OrderItemMode == InsertEditDeleteEum.edit && (modifiedItems.Count == 0))
            {
                btnSubmit_main.Enabled = false;
                throw new InvalidOperationException("modifiedItems collection is empty");
            }

            // Otherwise the mode returns to none and the most recently pushed item is popped, if
            // any. When the form was opened for a specific item (ToBeEditOrderItemID > 0),
            // cancelling also closes it.
            OrderItemMode = InsertEditDeleteEum.none;
            if (modifiedItems.Any())
                modifiedItems.Pop();
            if (ToBeEditOrderItemID > 0)
                this.Close();
        }

        private void OrderItemsBindingSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Any add, remove, reset or item change in the bound items list recomputes the order's
            // overall item price.
            CurrentOrderObject.CalcOveral_OrderItemPrice();
        }

        private void OrderItemServicesClassBindingSource1_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Service list changes recompute the service total and reapply the VAT display layout
            // to the overall service control.
            CurrentOrderObject.CalcOveral_ServicePrice();
            ucOrderItemServiceGet_Overal.ApplyVatDisplayLayout(CurrentOrderObject);
        }

        private void BtnCopyFromTxtOrderItemCaption_Click(object sender, EventArgs e)
        {
            // Copies the editor's item name into the order title.
            txtOrderTitle.Text = ucOrderItem1.ItemName;
        }

        private void ucOrderItemServiceGet_Overal_OnAddClickEvent(object sender, orderItemServicesClass e)
        {
            // Validation failure leaves the list unchanged. When updatingServiceIndex is -1 the
            // service is appended; otherwise the row at that index is replaced (index 2 replaces
            // the third row). The index is then reset to -1.
            if (!ucOrderItemServiceGet_Overal.CheckIsValid())
                return;

            if (updatingServiceIndex > -1)
                orderItemServicesClassBindingSource1[updatingServiceIndex] = e;
            else
                orderItemServicesClassBindingSource1.Add(e);
            updatingServiceIndex = -1;
            changeSubmitted = false;

            ucOrderItemServiceGet_Overal.ApplyVatDisplayLayout(CurrentOrderObject);
        }

        /// <summary>
        /// Copies the current form values into CurrentOrderObject, reloads its user and person, and
        /// prints a clone as a preview. Errors are logged instead of shown as a crash.
        /// </summary>
        private void btnDropDownPreview_Click(object sender, EventArgs e)
        {
            try
            {
                CurrentOrderObject.FACTOR_ID = nudFactorID.Value.ToString();
                // The entry date is used for both the entry date and the factor date.
                var entryDate = GetEntryDate();
                CurrentOrderObject.ENTRY_DATE = entryDate;
                CurrentOrderObject.FACTOR_DATE = entryDate;
                CurrentOrderObject.DESCRIPTION = txtDescriptionInOrder.Text;
                CurrentOrderObject.USER.select(mainDataBase.GlobalUserID, false);
                CurrentOrderObject.CAPTION = txtOrderTitle.Text;
                CurrentOrderObject.EXHIBITIVAE_NAME = txtExhibitiveName.Text;
                CurrentOrderObject.ORDER_PERSON_TEL = txtOrderPersonTel.Text;
                CurrentOrderObject.NEW_VAT_PERCENT = txtVatPercent.decimal_number;
                CurrentOrderObject.OVERALL_NEW_VAT_PRICE = txtVatPrice.decimal_number;
                CurrentOrderObject.AVAREZ_PERCENT = txtAvarezPercent.decimal_number;
                CurrentOrderObject.OVERALL_AVAREZ_PRICE = txtAvarezPrice.decimal_number;

                // When no customer is selected, the (int?) cast gives null and the person ID falls
                // back to -1.
                CurrentOrderObject.PERSON_ID = (int?)cmxCustomer.SelectedValue ?? -1;
                CurrentOrderObject.PERSON.select(CurrentOrderObject.PERSON_ID);
                printfactor(CurrentOrderObject.Clone(CopyID > 0), true);
            }
            catch (Exception ex)
            {
                ExceptionManager.ErrorManager.writeError(ex, true,
                    "", "btnDropDownPreview_Click",
                    @"D:\old-e\projects\chapyar\ChapyarHelper\BELNOREL.ChapyarForms\frmOrder.cs",
                    3808, "");
            }
        }

        /// <summary>
        /// تاریخ ثبت سفارش
        /// </summary>
        /// <returns></returns>
        private DateTime GetEntryDate()
        {
            // SelectedDate.Value throws InvalidOperationException when the picker holds no date.
            return fadpEntryDate.SelectedDate.Value;
        }

        /// <summary>
        /// نمایش گزارش فاکتور
        /// </summary>
        /// <param name="_order">سفارش مورد گزارشگیری</param>
        /// <param name="orderPreview">از پیش نمایش می آید</param>
        private bool printfactor(orderClass _order, bool orderPreview = false)
        {
            // Checks print access for the order's type and returns false without showing anything
            // when access is denied. Types not listed here, such as none, skip the check.
            switch (_order.ORDER_TYPE)
            {
                case orderTypeEnum.buyReturn:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderBuyReturnFactor, accessTypeEnum.print, mainDataBase.GlobalUserID))
                        return false;
                    break;
                case orderTypeEnum.sellReturn:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderSellReturnFactor, accessTypeEnum.print, mainDataBase.GlobalUserID))
                        return false;
                    break;
                case orderTypeEnum.buy:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderBuyFactor, accessTypeEnum.print, mainDataBase.GlobalUserID))
                        return false;
                    break;
                case orderTypeEnum.sell:
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.orderSellFactor, accessTypeEnum.print, mainDataBase.GlobalUserID))
                        return false;
                    break;
            }

            using (frmPrinting f = new frmPrinting())
            {
                f.oc = _order;
                f._personID = _order.PERSON_ID;
                f.orderPreview = orderPreview;
                f.reportType = reportFilesEnum.factorOrder;
                f.ShowDialog();
                // The result comes from the printing dialog's TaxCollectorSendPromptHandled after
                // it closes.
                return f.TaxCollectorSendPromptHandled;
            }
        }

        /// <summary>
        /// For each order item, loads its interval pricing, resolves a price group and loads its
        /// property values.
        /// </summary>
        private void UpdateIntervalandPropertyValues()
        {
            var ta = new tableRefIDAvcPricingBus();
            var tp = new tableRefIDPropertyClass();

            foreach (orderItemsClass orderItem in CurrentOrderObject.ORDER_ITEMS)
            {
                var intervals = ta.GetList(orderItem.ID, (int)ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems);
                // IntervalList is replaced only when intervals exist. Otherwise the item keeps its
                // current list.
                if (intervals != null && intervals.Any())
                    orderItem.IntervalList = intervals
                        .Select(p => (ItableRefIDAvcPricingVO)p).ToList();

                priceGroupClass pg = new priceGroupClass();
                // The person's own price group is tried first. The default group is tried only
                // when the person has no group (null or not above 0). A person with a group that
                // lacks this kala leaves PriceGroupID unchanged.
                if (pg.selectByRefIDRefTypeGroupID(orderItem.KALA_ID, StuffTypeEnum.kala, CurrentOrderObject.PERSON.PRICE_GROUP_ID))
                    orderItem.PriceGroupID = pg.PRICE_GROUP_ID; //فعلا ذخیره می شود چون ممکن است در آینده شرایط تغییر کند و قیمت ها متفاوت باشند
                else if (!(CurrentOrderObject.PERSON.PRICE_GROUP_ID > 0))
                    if (pg.selectByRefIDRefTypeGroupID(orderItem.KALA_ID, StuffTypeEnum.kala, config.DEFAULTPRICEGROUPID))
                        orderItem.PriceGroupID = pg.PRICE_GROUP_ID; //فعلا ذخیره می شود چون ممکن است در آینده شرایط تغییر کند و قیمت ها متفاوت باشند

                orderItem.PropertyValueList = tp.selectByrefIDrefTypePropertyID(orderItem.ID, ChapyarHelper.ChapyarSystem.Enums.refTypeEnum.orderItems, false);
                // The property owner reference is set to the item's kala ID.
                orderItem.OwnerPropertyRefID = orderItem.KALA_ID;
            }
        }

        /// <summary>
        /// Sets up the UI for an item mode. Insert records the last index, opens a new item and
        /// pushes it onto modifiedItems. Edit shows the notification label but pushes nothing. In
        /// both, the grid is locked and only cancel and submit are visible.
        /// </summary>
        private void OnChangeOrderItemMode(InsertEditDeleteEum newOrderItemMode)
        {
            switch (newOrderItemMode)
            {
                case InsertEditDeleteEum.insert:
                    (barbtnSubmitItem as RadItem).Text = "ثبت در سبد خرید (INS)";
                    (barbtnSubmitItem as RadButtonElement).Image = Resources.down2;
                    (barbtnSubmitItem as RadElement).Tag = "add";
                    thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                    ucOrderItem1.Open(InsertEditDeleteEum.insert);
                    modifiedItems.Push(ucOrderItem1.CurrentOrderItem);
                    dgvOrderItems.Enabled = false;
                    ucOrderItem1.Enabled = true;
                    (barbtnAddItem as RadElement).Visibility = ElementVisibility.Collapsed;
                    (barbtnCancelItem as RadElement).Visibility = ElementVisibility.Visible;
                    (barbtnSubmitItem as RadElement).Visibility = ElementVisibility.Visible;
                    (barlblNotification as RadElement).Visibility = ElementVisibility.Collapsed;
                    break;

                case InsertEditDeleteEum.edit:
                    (barbtnSubmitItem as RadItem).Text = "ویرایش (INS)";
                    (barbtnSubmitItem as RadButtonElement).Image = Resources.edit4;
                    (barbtnSubmitItem as RadElement).Tag = "edit";
                    dgvOrderItems.Enabled = false;
                    ucOrderItem1.Enabled = true;
                    (barbtnAddItem as RadElement).Visibility = ElementVisibility.Collapsed;
                    (barbtnCancelItem as RadElement).Visibility = ElementVisibility.Visible;
                    (barbtnSubmitItem as RadElement).Visibility = ElementVisibility.Visible;
                    (barlblNotification as RadElement).Visibility = ElementVisibility.Visible;
                    break;

                case InsertEditDeleteEum.none:
                    // In none mode the grid is enabled only when it has rows. The editor is
                    // disabled and cleared, the status total shows "[0]", and CRUD access is
                    // reapplied to the toolbar.
                    dgvOrderItems.Enabled = dgvOrderItems.Rows.Count > 0;
                    ucOrderItem1.Enabled = false;
                    (lblOverallItemPriceInStatusStrip as RadLabelElement).Text = "[0]";
                    ucOrderItem1.clearOrderItem();
                    (barbtnAddItem as RadElement).Visibility = ElementVisibility.Visible;
                    (barbtnCancelItem as RadElement).Visibility = ElementVisibility.Collapsed;
                    (barbtnSubmitItem as RadElement).Visibility = ElementVisibility.Collapsed;
                    (barlblNotification as RadElement).Visibility = ElementVisibility.Collapsed;
                    ApplyOrderItemCrudAccessUi();
                    break;
            }
        }


        /// <summary>
        /// Sets the title, colour, ORDER_TYPE and pricing side for the order type. Sell and
        /// buyReturn price as Sell, and buy and sellReturn price as Buy.
        /// </summary>
        private void RefreshUIBasedOnOrderType(orderTypeEnum orderType)
        {
            switch (orderType)
            {
                case orderTypeEnum.sell:
                    this.Text = "سفارش فروش";
                    lblFormColor.BackColor = Color.Green;
                    CurrentOrderObject.ORDER_TYPE = orderTypeEnum.sell;
                    ucOrderItem1.CurrentPriceType = WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType.Sell;
                    break;
                case orderTypeEnum.buy:
                    this.Text = "سفارش خرید";
                    lblFormColor.BackColor = Color.Red;
                    CurrentOrderObject.ORDER_TYPE = orderTypeEnum.buy;
                    // Buy orders relabel the person as the seller, hide the services total and
                    // drop the order services page.
                    lblPersonName.Text = "نام فروشنده:";
                    lblOverallOrderservicesPrice.Visible = txtOverallOrderServicesPrice.Visible = false;
                    ucOrderItem1.CurrentPriceType = WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType.Buy;
                    // The page is removed only if it is still present, so repeated calls do
                    // nothing the second time.
                    if (mainPageView.Pages.Contains(pageOrderServices))
                    {
                        mainPageView.Pages.Remove(pageOrderServices);
                    }
                    break;
                case orderTypeEnum.sellReturn:
                    this.Text = "سفارش برگشت فروش";
                    lblFormColor.BackColor = Color.Red;
                    CurrentOrderObject.ORDER_TYPE = orderTypeEnum.sellReturn;
                    ucOrderItem1.CurrentPriceType = WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType.Buy;
                    break;
                case orderTypeEnum.buyReturn:
                    this.Text = "سفارش برگشت خرید";
                    lblFormColor.BackColor = Color.Green;
                    CurrentOrderObject.ORDER_TYPE = orderTypeEnum.buyReturn;
                    ucOrderItem1.CurrentPriceType = WelsaNex.Business.BusinessObject.CombinedPricingManager.PriceType.Sell;
                    // Buy returns get the same seller label, hidden services total and removed
                    // services page as buy orders.
                    lblPersonName.Text = "نام فروشنده:";
                    lblOverallOrderservicesPrice.Visible = txtOverallOrderServicesPrice.Visible = false;
                    if (mainPageView.Pages.Contains(pageOrderServices))
                    {
                        mainPageView.Pages.Remove(pageOrderServices);
                    }
                    break;
                case orderTypeEnum.none:
                default:
                    break;
            }
        }

        /// <summary>
        /// Does nothing while diagnostics is null.
        /// </summary>
        public void RefreshDiagnostics() => diagnostics?.RefreshState();

        /// <summary>
        /// Hidden UC-only prewarm created a fresh instance; rebind UI state (see <see cref="IOrderFormDiagnosticsHost"/>).
        /// </summary>
        public void NotifyHiddenPrewarmCreated()
        {
            // Does nothing while diagnostics is null.
            diagnostics?.NotifyHiddenPrewarmCreated();
        }

    }

}
