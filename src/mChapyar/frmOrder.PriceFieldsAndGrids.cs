/*
 * Keeps an order form's price boxes and grids in step with what the user types, deletes or picks.
 * Text-changed handlers recompute item prices and then the order's tax, VAT, overall discount and
 * total, in a fixed order. Paired boolean flags stop a discount amount box and its percent box
 * from rewriting each other. Delete buttons in the file and service grids record the removed row's
 * ID in a matching deleted list, then drop the row and recompute prices. The category and group
 * combo boxes refill groups, devices and kala lists in a cascade and copy their choice into the
 * service tab.
 */
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using mChapyar.utils_class;
using mChapyar.database_classes;
using toolsSpace;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;

namespace mChapyar
{
    /// <summary>
    /// فرمی جهت ثبت و ویرایش سفارش ها
    /// </summary>
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        #region TEXT CHANGED AND ...

        /// <summary>
        /// When an item discount amount is typed, it replaces any percent. The percent box is
        /// cleared while allowChangeItemDiscountPercent is false, so a handler gated on that flag
        /// ignores the clearing, and the flag is set back to true before prices are recomputed.
        /// </summary>
        private void txtItemDiscount_TextChanged(object sender, EventArgs e)
        {
            // A false allowChangeTxtItemdiscount marks a change made by code rather than by the
            // user; nothing is cleared or recomputed then, which stops the two discount boxes from
            // feeding each other.
            if (allowChangeTxtItemdiscount)
            {
                allowChangeItemDiscountPercent = false;
                txtItemDiscountPercent.Text = "";
                allowChangeItemDiscountPercent = true;
                updateAllPricesInOrderItem(false, false);
            }
        }
       
        /// <summary>
        /// Shared by the fields that feed the item's price. An exception is logged through
        /// errorHandler rather than thrown, so a half-typed or invalid value does not end the form.
        /// </summary>
        private void updateAllprices_TextChanged(object sender, EventArgs e)
        {
            try
            {
                updateAllPricesInOrderItem(false, false);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateAllprices_TextChanged, ex, true, "", false, false);
            }
        }

        private void txtWidthAndHeightInRelateDesign_TextChanged(object sender, EventArgs e)
        {
            // Any manual change to width or height sets the preset paper-size selection to -1, so
            // a preset no longer sits beside dimensions the user typed.
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = -1;
        }

        /// <summary>
        /// The order of these calls matters. Tax, VAT and the overall discount are derived from the
        /// prices before updateOverallOrderPrice reads them. A percent-based overall discount
        /// depends on those prices, which is why it is refreshed here too.
        /// </summary>
        private void allPrices_TextChanged(object sender, EventArgs e)
        {
            updateTaxPrice();
            updateVatPrice();
            updateOverallDiscountPrice(); // اگر تغییر کرد باید حتماً این جا آپدیت بشه
            updateOverallOrderPrice();
        }

        /// <summary>
        /// A tax percent change only re-derives the tax amount; VAT and discount are left as they
        /// are before the total is rebuilt.
        /// </summary>
        private void txtTaxPercent_TextChanged(object sender, EventArgs e)
        {
            updateTaxPrice();
            updateOverallOrderPrice();
        }

        /// <summary>
        /// A VAT amount typed directly needs no derivation and goes straight into the total.
        /// </summary>
        private void txtVatPrice_TextChanged(object sender, EventArgs e)
        {
            updateOverallOrderPrice();
        }

        /// <summary>
        /// Mirrors the tax-percent handler: derive the VAT amount, then rebuild the total.
        /// </summary>
        private void txtVatPercent_TextChanged(object sender, EventArgs e)
        {
            updateVatPrice();
            updateOverallOrderPrice();
        }

        /// <summary>
        /// Like the VAT amount, this amount is used as typed.
        /// </summary>
        private void txtAvarezPrice_TextChanged(object sender, EventArgs e)
        {
            updateOverallOrderPrice();
        }

        /// <summary>
        /// Example: the user types 500 here while allowChangeTxtdiscount is true.
        /// allowChangeDiscountPercent is set to false and the percent box is cleared, so
        /// txtOverallDiscountPercent_TextChanged fires, sees the false flag and does nothing. The
        /// flag is then restored and the total is rebuilt with the 500 amount.
        /// </summary>
        private void txtDiscount_TextChanged(object sender, EventArgs e)
        {
            if (allowChangeTxtdiscount)
            {
                allowChangeDiscountPercent = false;
                txtOverallDiscountPercent.Text = "";
                allowChangeDiscountPercent = true;
                updateOverallOrderPrice();
            }
            
        }

        /// <summary>
        /// The gate matters when the percent box is cleared by code. Without it,
        /// updateOverallDiscountPrice would derive the amount from an empty percent and overwrite
        /// the amount the user just typed.
        /// </summary>
        private void txtOverallDiscountPercent_TextChanged(object sender, EventArgs e)
        {
           if(allowChangeDiscountPercent)
           {
               updateOverallDiscountPrice();
               updateOverallOrderPrice();
           }
        }

        #endregion

        #region dgvOrderItemFiles

        /// <summary>
        /// Telerik grids reuse cell elements as rows scroll, so values set locally on one cell can
        /// show up in another. Resetting DrawText and BackColor first means only the delete column
        /// keeps its icon.
        /// </summary>
        private void dgvOrderItemFiles_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        // The cast uses as, so if the delete column were not a command column the
                        // result would be null. The next line would then throw, and the exception
                        // is logged by the catch below.
                        Telerik.WinControls.UI.GridCommandCellElement cellDelofferUsing2 = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellDelofferUsing2.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cellDelofferUsing2.CommandButton.Image = Properties.Resources.delete;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemFiles_CellFormatting, ex, true, "", false, false);
            }
        }

        private void dgvOrderItemFiles_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row carry no data item and are ignored.
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // The ID is read from Current and stored in deletedFiles before
                                // RemoveCurrent. After removal the object can no longer be reached
                                // through the binding source.
                                orderItemFilesClass currentOrderItemFile = orderItemFileBindingSource.Current as orderItemFilesClass;
                                deletedFiles.Add(currentOrderItemFile.ID);
                                orderItemFileBindingSource.RemoveCurrent();
                                // Refreshes the grid's table element so the removed row disappears
                                // at once.
                                dgvOrderItemFiles.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.ColumnStructureChanged);
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemFiles_CellClick, ex, true, "", false, false);
            }
        }

        #endregion

        #region dgvOrderItemServices

        /// <summary>
        /// Same cell-reset and delete-icon styling as the file grid, applied to the item services
        /// grid.
        /// </summary>
        private void dgvOrderItemServices_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        Telerik.WinControls.UI.GridCommandCellElement cellDelofferUsing2 = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellDelofferUsing2.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cellDelofferUsing2.CommandButton.Image = Properties.Resources.delete;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemServices_CellFormatting, ex, true, "", false, false);
            }
        }

        private void dgvOrderItemServices_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            // The used-materials check runs before the confirmation. A service
                            // that cannot be deleted is refused with an error message instead of
                            // first asking the user to confirm.
                            mChapyar.database_classes.orderItemServicesClass currentService = orderItemServicesBindingSource.Current as orderItemServicesClass;
                            if (CheckItemServiceUsingMatrialExistance(currentService)) return;

                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                deletedItemServices.Add(currentService.ID);
                                orderItemServicesBindingSource.RemoveCurrent();
                                dgvOrderItemServices.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.ColumnStructureChanged);
                                // Removing a service changes the item's price. Item prices are
                                // recomputed first, then the order total that is built from them.
                                updateAllPricesInOrderItem(false, false);
                                updateOverallOrderPrice();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItemServices_CellClick, ex, true, "", false, false);
            }
        }

        /// <summary>
        /// Returns true when the service must not be deleted because a used-materials voucher
        /// points to it, and shows that voucher's number. Services with an ID of zero or less skip
        /// the lookup and return false.
        /// </summary>
        private bool CheckItemServiceUsingMatrialExistance(orderItemServicesClass service)
        {
            if (service.ID > 0)
            {
                usingMaterialSanad_ItemsClass usingMatrial = new usingMaterialSanad_ItemsClass();
                // Looks up a used-materials item by the service ID and the orderItemServices
                // reference type. A hit fills USING_MATERIAL_SANAD_ID for the message.
                if (usingMatrial.selectByRefIDRefType(service.ID, refTypeEnum.orderItemServices, 0))
                {
                    tools.showMessageBox("خطا", "از قبل برای خدمت " + service.SERVICE_NAME + " سند مواد مصرفی به شماره " + usingMatrial.USING_MATERIAL_SANAD_ID + " زده شده است، ابتدا باید این سند حذف شود تا بتوانید این خدمت را حذف کنید", this.TopMost);
                    return true;
                }
                return false;
            }
            else return false;
        }
        #endregion

        #region dgvServicesInOverallService

        /// <summary>
        /// Same styling as the other grids, for the grid of services attached to the whole order.
        /// </summary>
        private void dgvServicesInOverallService_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        Telerik.WinControls.UI.GridCommandCellElement cellDelOrderService = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellDelOrderService.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cellDelOrderService.CommandButton.Image = Properties.Resources.delete;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvServicesInOverallService_CellFormatting, ex, true, "", false, false);
            }
        }

        /// <summary>
        /// Works like the item services delete, but uses orderItemServicesClassBindingSource1 and
        /// records IDs in deletedOverallServices, so the two kinds of deletion stay apart.
        /// </summary>
        private void dgvServicesInOverallService_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            mChapyar.database_classes.orderItemServicesClass currentService2 = orderItemServicesClassBindingSource1.Current as orderItemServicesClass;
                            if (CheckItemServiceUsingMatrialExistance(currentService2)) return;

                            if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == System.Windows.Forms.DialogResult.Yes)
                            {
                                deletedOverallServices.Add(currentService2.ID);
                                orderItemServicesClassBindingSource1.RemoveCurrent();
                                dgvServicesInOverallService.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.ColumnStructureChanged);
                                updateAllPricesInOrderItem(false, false);
                                updateOverallOrderPrice();
                            }
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvServicesInOverallService_CellClick, ex, true, "", false, false);
            }
        }
        #endregion

        #region dgvOrderItems

        /// <summary>
        /// This grid has two command columns, delete with the delete icon and update with the edit4
        /// icon; other columns only get the reset.
        /// </summary>
        private void dgvOrderItems_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        Telerik.WinControls.UI.GridCommandCellElement cellDelOrderItem = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellDelOrderItem.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cellDelOrderItem.CommandButton.Image = Properties.Resources.delete;
                        break;
                    case "update":
                        Telerik.WinControls.UI.GridCommandCellElement cellEditOrderItem = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellEditOrderItem.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cellEditOrderItem.CommandButton.Image = Properties.Resources.edit4;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItems_CellFormatting, ex, true, "", false, false);
            }
        }

        /// <summary>
        /// Grid buttons reuse the context-menu handlers, so delete and edit logic lives in one
        /// place. Null sender and args are passed, so those handlers must not read them.
        /// </summary>
        private void dgvOrderItems_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        tsmiDeleteOrderItem_Click(null, null);
                        break;
                    case "update":
                        tsmiEditOrderItem_Click(null, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.dgvOrderItems_CellClick, ex, true, "", false, false);
            }
        }

        #endregion

        #region Bar buttons

        /// <summary>
        /// Switching to Insert mode is all this button does; any UI change follows from the
        /// InsertEditMode setter.
        /// </summary>
        private void barbtnAddItem_Click(object sender, EventArgs e)
        {
            InsertEditMode = BELNOREL.InsertEditDeleteEum.Insert;
        }

        private void barbtnSubmitItem_Click(object sender, EventArgs e)
        {
            // Submitting through PerformClick runs btnAddToBasket's own Click handler, so both
            // paths share one submit routine.
            btnAddToBasket.PerformClick();
        }

        private void barbtnCancelItem_Click(object sender, EventArgs e)
        {
            InsertEditMode = BELNOREL.InsertEditDeleteEum.Cancel;
        }

        #endregion

        #region CMX...
        /// <summary>
        /// Shared by the category box cmxRasteInKala and the group box cmxGroupsInKala, told apart
        /// by the sender's Name. A category change refills groups and devices, picks config
        /// defaults, sets visibility and copies the category to the service tab. Both boxes then
        /// fall through to the kala list refill.
        /// </summary>
        private void cmxRasteAndKalaGroup_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            try
            {
                if (((Telerik.WinControls.UI.RadDropDownList)sender).Name == "cmxRasteInKala")
                {
                    // SelectedIndex -1 means nothing is selected. Returning here also avoids
                    // casting a null SelectedValue to int.
                    if (cmxRasteInKala.SelectedIndex == -1) return;
                    // Groups are filled for the chosen category with the extra argument 2, and
                    // devices for the same category, before defaults are chosen from those new
                    // lists.
                    groupsTableAdapter.FillByRaste(this.chapYarDataSet.groups, (int)cmxRasteInKala.SelectedValue, 2);
                    deviceTableAdapter.Fill(this.chapYarDataSet.device, true, (int)cmxRasteInKala.SelectedValue, false, -1, true);

                    // Each known category preselects its configured default group and device. An
                    // unlisted category keeps whatever the refilled lists show.
                    switch ((int)cmxRasteInKala.SelectedValue)
                    {
                        case (int)rasteEnum.طراحی:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_DESIGN;
                            break;
                        case (int)rasteEnum.دیجیتال:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_DIGITALL;
                            break;
                        case (int)rasteEnum.عظیم:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_LARGEFORMAT;
                            break;
                        case (int)rasteEnum.لیزر:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_LASER;
                            break;
                        case (int)rasteEnum.افست:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                            cmxDevice.SelectedValue = config.DEFUALT_DEVICE_OFFSET;
                            break;
                        case (int)rasteEnum.متفرقه:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_OTHER;
                            break;
                        default:
                            break;
                    }
                    // When the selected value is 5, the related-designer controls are shown.
                    // chxHaveDesign is hidden for a new order (ID -1), and for an existing one
                    // only while it is unchecked, so a saved checked state stays visible.
                    if ((int)((Telerik.WinControls.UI.RadDropDownList)sender).SelectedValue == 5)
                    {
                        btnSearchUserInItem.Visible = lblRelatedDesignInOrderItem.Visible = cmxRelatedDesignerInOrderItem.Visible = true;
                        if (ID == -1)
                            chxHaveDesign.Visible = false;
                        else
                        {
                            if (!chxHaveDesign.Checked)
                                chxHaveDesign.Visible = false;
                        }
                    }
                    else
                    {
                        btnSearchUserInItem.Visible = lblRelatedDesignInOrderItem.Visible = cmxRelatedDesignerInOrderItem.Visible = false;
                        if (pageType != (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.Designer) // برای طراحی پیدا نمی شود
                            chxHaveDesign.Visible = true;
                    }
                    // Only on the distribute page does the category switch between the
                    // offset/digital layout (true) and the ordinary one (false).
                    if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.distribute)
                        // Make stuff visible or not
                        if ((int)((Telerik.WinControls.UI.RadDropDownList)sender).SelectedValue == (int)rasteEnum.دیجیتال ||
                            (int)((Telerik.WinControls.UI.RadDropDownList)sender).SelectedValue == (int)rasteEnum.افست)
                        {
                            initFormOffsetDigitall(true);

                        }
                        else initFormOffsetDigitall(false);

                    // The service tab's category follows this one, but only once its list has
                    // items to select from.
                    if (this.cmxRasteInService.Items.Count > 0)
                        cmxRasteInService.SelectedValue = (int)cmxRasteInKala.SelectedValue;
                }
                else
                {
                    // For the group box, an empty selection stops here, so no kala refill runs.
                    if (cmxGroupsInKala.SelectedIndex == -1) return;
                }

                if (((Telerik.WinControls.UI.RadDropDownList)sender).SelectedIndex != -1)
                {
                    //ChangeingCMXKALA is for when we want to change datasource deliberatly like when we reset form for other operations
                    // Also if we check it's checked we don't need to change it, since check box change does this itself 
                    if (this.allowChangingCMXKALA && !chxShowAll_kala.Checked)
                    {
                        // Kala are refilled for the selected group, or -1 when none is chosen,
                        // together with the current order item's KALA_ID, or -1 without a current
                        // item. The refill is skipped while allowChangingCMXKALA is off or
                        // show-all is checked.
                        int kalaIDX = -1;
                        if (this.CurrentOrderItem != null)
                            kalaIDX = CurrentOrderItem.KALA_ID;
                        kalaTableAdapter.FillByGroupID(this.chapYarDataSet.kala, (int)(cmxGroupsInKala.SelectedValue ?? -1), kalaIDX);
                        // The data source is assigned again after the refill so cmxKala is bound
                        // to the refreshed kala table.
                        cmxKala.DataSource = kalaBindingSource;
                    }
                }
                // For services combobox, as long as grouid in kala combobox is different from -1 it is changed 
                // and so we must encounter to that change to have an accurate list of services displayed.
                if (((Telerik.WinControls.UI.RadDropDownList)sender).Name == "cmxGroupsInKala")
                {
                    // Keeps the service tab's group equal to the kala group so its service list
                    // matches. A null SelectedValue would fail the cast and be logged by the
                    // catch.
                    cmxGroupsInService.SelectedValue = (int)cmxGroupsInKala.SelectedValue;
                }

                

            }
            catch (Exception ex)
            {

                errorHandler.writeError(classEnum.frmOrder, subErrors.cmxRasteAndKalaGroup_SelectedIndexChanged, ex, true, "", false, false);
            }
        }
        #endregion

        #region OverallServices

        /// <summary>
        /// Loads the chosen partner (-1 when none), then looks up the selected service's price in
        /// the partner's price group. On a hit, the buy price is shown only on the machinarScreen
        /// page and "0" elsewhere. On a miss the box keeps its text, and item prices are recomputed
        /// either way.
        /// </summary>
        private void cmxPartnerInOverallServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pr = new priceGroupClass();
            personClass per = new personClass();
            per.select((int)(cmxPartnerInOverallServices.SelectedValue ?? -1), true, false);
            if (pr.select((int)PriorityHandler.priceGroupTypeEnum.Service, per.PRICE_GROUP_ID, (int)(this.cmxServicesInOverallService.SelectedValue ?? -1)))
            {
                txtBuyPriceInOverallServices.Text = pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.machinarScreen ? pr.BUY_PRICE.ToString() : "0";
            }
            updateAllPricesInOrderItem(false, false);
        }
        #endregion

        /// <summary>
        /// Designer-created components held in components are disposed together with the form, and
        /// only when disposing is true, before the base RadForm releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


    }
}
