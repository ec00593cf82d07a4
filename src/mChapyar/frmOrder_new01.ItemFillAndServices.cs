/*
 * Loads a saved order item and its first design into the order form's editing controls, and
 * handles the selection changes, lookup dialogs, service list and row deletions around that
 * editor. Flags such as allowCalcPrices, allowChangingCMXKALA and allowChangeCMXINOverallServices
 * are cleared while code sets controls itself and set back afterwards, so handlers that test them
 * skip their own work during that time. Choosing a service or a search result moves through a
 * fixed chain: raste, then the group list and default group, then the service list, then the
 * selected service and its pricing. Grid deletions store the removed row's ID in one of the
 * deleted* lists, and the matching after-delete handlers recompute item and order totals.
 */
using BrightIdeasSoftware;
using FarsiLibrary.Utils;
using Microsoft.VisualBasic;
using mChapyar.bases_class;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Copies every stored field of the item into the editor controls. allowCalcPrices stays
        /// false for the whole copy and becomes true only after the last field, so any code that
        /// reads it while these controls change sees false.
        /// </summary>
        private void fillOrderItemSpecification(orderItemsClass orderItem)
        {
            allowCalcPrices = false;
            cmxRasteInKala.SelectedValue = orderItem.RASTE;
            cmxGroupsInKala.SelectedValue = orderItem.GROUP_ID;
            cmxKala.SelectedValue = orderItem.KALA_ID;
            cmxStore.SelectedValue = orderItem.STORE_ID;
            cmxDevice.SelectedValue = orderItem.DEVICE_ID;
            txtItemNama.Text = orderItem.CAPTION;
            txtDescriptionInOrderItem.Text = orderItem.DESCRIPTION;
            // rdbYekRoo is checked only when ROO equals 1; any other value leaves it unchecked.
            rdbYekRoo.IsChecked = orderItem.ROO == 1;
            cmxGoosheha.SelectedValue = orderItem.GOOSHEHA;
            cmxDefaultPaperSizes.SelectedValue = orderItem.DEFAULT_PAPER_SIZE_ID;
            txtWidth.Text = orderItem.WIDTH.ToString();
            txtHeight.Text = orderItem.HEIGHT.ToString();
            // The metraj guard is cleared only around this one textbox, so the stored
            // METRAJ_MORABA is written as saved and is not rebuilt from the width and height set
            // just above.
            allowChangingcalcMetrajMorabae = false;
            txtMetrajMoraba.Text = orderItem.METRAJ_MORABA.ToString();
            allowChangingcalcMetrajMorabae = true;
            // Both radio buttons are set from IS_CM, so the unit choice never depends on whichever
            // radio was checked before.
            rdbCM.IsChecked = orderItem.IS_CM;
            rdbMeter.IsChecked = !orderItem.IS_CM;
            txtQtyKala.Text = orderItem.QTY.ToString();
            txtQtyInSanad.Text = orderItem.QTY_IN_SANAD.ToString();
            cmxGhateKala.SelectedValue = orderItem.GHATE_KALA_ID;
            cmxRelatedDesignerInOrderItem.SelectedValue = orderItem.RELATED_DESIGNER;
            // The picker receives the full DateTime, but the hour box shows only Hour, so 14:30
            // appears as "14" and the minutes are not displayed.
            fadpDeliveryDateInItem.SelectedDateTime = orderItem.DELIVERY_DATE;
            txtDeliveryHourInItem.Text = orderItem.DELIVERY_DATE.Hour.ToString();
            chxRelateToJeld.Checked = orderItem.RELATE_TO_JELD;
            // Only the first entry of ORDER_ITEM_DESIGNS is loaded into the design tab. When the
            // list is empty, only the checkbox is cleared and the design fields keep their earlier
            // contents.
            if (orderItem.ORDER_ITEM_DESIGNS.Count > 0)
            {
                chxHaveDesign.Checked = true;
                fillOrderItemDesigns(orderItem.ORDER_ITEM_DESIGNS[0]);
            }
            else
            {
                chxHaveDesign.Checked = false;
            }
            txtVahedPriceInOrderItem.Text = orderItem.VAHED_PRICE.ToString();
            chxRoundToOneMeter.Checked = orderItem.ROUND_TO_ONE_METER;
            // The chained assignment writes OVERALL_KALA_PRICE into both txtOverallKalaPrice and
            // txtOverallPriceInOrderItem.
            txtOverallKalaPrice.Text = txtOverallPriceInOrderItem.Text = orderItem.OVERALL_KALA_PRICE.ToString();
            txtOverallDesignPrice.Text = orderItem.OVERALL_DESIGN_PRICE.ToString();
            txtOverallServicesPrice.Text = orderItem.OVERALL_SERVICES_PRICE.ToString();
            txtOverallItemPrice.Text = orderItem.OVERALL_PRICE.ToString();
            txtFormNumber.Text = orderItem.FORM_NUMBER;
            txtItemDiscount.Text = orderItem.DISCOUNT_AMOUNT.ToString();
            // The percent guard is cleared while the stored discount percent is written and set
            // again right after, so any handler that tests allowChangeItemDiscountPercent sees
            // false during that write.
            allowChangeItemDiscountPercent = false;
            txtItemDiscountPercent.Text = orderItem.DISCOUNT_PERCENT.ToString();
            allowChangeItemDiscountPercent = true;
            // partnerEffect is false only while the partner checkbox changes; the partner combo
            // below is set after the flag is back to true.
            partnerEffect = false;
            chxHavePartner.Checked = orderItem.HAVE_PARTNER;
            partnerEffect = true;
            cmxPartner_kala.SelectedValue = orderItem.RELATED_PARTNER_ID;
            txtBuyPrice.Text = orderItem.BUY_PRICE.ToString();
            txtOverallBuyPrice.Text = orderItem.OVERALL_BUY_PRICE.ToString();
            // The online flag has no control of its own and is kept in a field.
            _orderItemIsOnline = orderItem.IS_ONLINE;
            allowCalcPrices = true;
        }
        /// <summary>
        /// Copies one design record into the design tab. No guard flag is changed here, and only
        /// rdbCMInRelateDesign is set from IS_CM; its paired radio button is not touched.
        /// </summary>
        private void fillOrderItemDesigns(orderItemDesignClass orderItemDesignClass)
        {
            txtDesignTitle.Text = orderItemDesignClass.CAPTION;
            cmxDefaultPaperSizesInRelateDesign.SelectedValue = orderItemDesignClass.DEFAULT_PAPER_SIZE_ID;
            txtWidthInRelateDesign.Text = orderItemDesignClass.WIDTH.ToString();
            txtHeightInRelateDesign.Text = orderItemDesignClass.HEIGHT.ToString();
            rdbCMInRelateDesign.IsChecked = orderItemDesignClass.IS_CM;
            txtQtyInRelateDesign.Text = orderItemDesignClass.QTY.ToString();
            txtDescriptionInRelateDesign.Text = orderItemDesignClass.DESCRIPTION;
            cmxRelateDesignerInRelatedDesign.SelectedValue = orderItemDesignClass.RELATED_DESIGNER;
            fadpDeliveryDateInRelateDesign.SelectedDateTime = orderItemDesignClass.DELIVERY_DATE;
            txtDeliveryHourInRelateDesign.Text = orderItemDesignClass.DELIVERY_DATE.Hour.ToString();
            txtVahedPriceInRelateDesign.Text = orderItemDesignClass.VAHED_PRICE.ToString();
            txtOverallPriceInRelateDesign.Text = orderItemDesignClass.OVERALL_PRICE.ToString();
        }
        /// <summary>
        /// Highlights the row whose index equals thisOrderItemIndex. Every other row gets explicit
        /// default colours, so a row that stops matching loses the highlight the next time it is
        /// formatted.
        /// </summary>
        private void dlvOrderItems_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.RowIndex == thisOrderItemIndex)
            {
                e.Item.BackColor = Color.LightBlue;
                e.Item.ForeColor = Color.Red;
            }
            else
            {
                e.Item.BackColor = Color.Transparent;
                e.Item.ForeColor = Color.Black;
            }
        }
        /// <summary>
        /// Fills width, height and unit from the chosen paper size. The null test comes first
        /// because the (int) unboxing would throw on null, and -1 is excluded. allowChangingCMXKALA
        /// is false inside cmxKala_SelectedIndexChanged, so when that handler sets this combo, the
        /// product's own default width and height are not replaced here.
        /// </summary>
        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizes.SelectedValue != null && allowChangingCMXKALA && (int)cmxDefaultPaperSizes.SelectedValue != -1)
            {
                defaultPaperSizeClass dps = new defaultPaperSizeClass();
                dps.select((int)cmxDefaultPaperSizes.SelectedValue, false);
                txtWidth.Text = dps.WIDTH.ToString();
                txtHeight.Text = dps.HEIGHT.ToString();
                rdbCM.IsChecked = dps.IS_CM;
            }
        }
        /// <summary>
        /// Same lookup as the main paper-size handler, but it writes to the design tab's fields. It
        /// is gated by the same allowChangingCMXKALA flag.
        /// </summary>
        private void cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizesInRelateDesign.SelectedValue != null && allowChangingCMXKALA && (int)cmxDefaultPaperSizesInRelateDesign.SelectedValue != -1)
            {
                defaultPaperSizeClass dps = new defaultPaperSizeClass();
                dps.select((int)cmxDefaultPaperSizesInRelateDesign.SelectedValue, false);
                txtWidthInRelateDesign.Text = dps.WIDTH.ToString();
                txtHeightInRelateDesign.Text = dps.HEIGHT.ToString();
                rdbCMInRelateDesign.IsChecked = dps.IS_CM;
            }
        }
        /// <summary>
        /// On a data cell, the grid's own menu items are cleared and two new items are created on
        /// every opening. Both items are inserted at index 0, so the edit item ends up on top and
        /// the delete item below it.
        /// </summary>
        private void dgvOrderItems_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);
            if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
            {
                Telerik.WinControls.UI.RadMenuItem tsmiDeleteOrderItem = new Telerik.WinControls.UI.RadMenuItem();
                tsmiDeleteOrderItem.Text = "حذف";
                tsmiDeleteOrderItem.Click += new EventHandler(tsmiDeleteOrderItem_Click);
                Telerik.WinControls.UI.RadMenuItem tsmiEditOrderItem = new Telerik.WinControls.UI.RadMenuItem();
                tsmiEditOrderItem.Text = "ویرایش";
                tsmiEditOrderItem.Click += new EventHandler(tsmiEditOrderItem_Click);
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Insert(0, tsmiDeleteOrderItem);
                e.ContextMenu.Items.Insert(0, tsmiEditOrderItem);
            }
        }
        /// <summary>
        /// The store dialog opens only if both checks on the مدیریت_انبار part pass, one for use
        /// and one for askPassword; either failure returns at once. After the dialog closes, its
        /// selectedID is written to cmxStore.
        /// </summary>
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.askPassword, true)) return;
            using (frmManageStore fms = new frmManageStore())
            {
                fms.selectMode = true;
                fms.ShowDialog();
                cmxStore.SelectedValue = fms.selectedID;
            }
        }
        /// <summary>
        /// Opens the user dialog in select mode with userType set to designer. A selectedID of -1
        /// leaves the design tab's designer combo unchanged.
        /// </summary>
        private void btnSearchUsers_Click(object sender, EventArgs e)
        {
            using (frmManageUser fmu = new frmManageUser())
            {
                fmu.selectMode = true;
                fmu.userType = userTypeEnum.designer;
                fmu.ShowDialog();
                if (fmu.selectedID != -1)
                {
                    cmxRelateDesignerInRelatedDesign.SelectedValue = fmu.selectedID;
                }
            }
        }
        /// <summary>
        /// Works like btnSearchUsers_Click for the item's designer, but it refills the users table
        /// first, so a user added inside the dialog is in the combo's list before it is selected.
        /// </summary>
        private void btnSearchUserInItem_Click(object sender, EventArgs e)
        {
            using (frmManageUser fmu = new frmManageUser())
            {
                fmu.selectMode = true;
                fmu.userType = userTypeEnum.designer;
                fmu.ShowDialog();
                this.usersTableAdapter.Fill(this.chapYarDataSet.users, true, 1, false);
                if (fmu.selectedID != -1)
                {
                    cmxRelatedDesignerInOrderItem.SelectedValue = fmu.selectedID;
                }
            }
        }
        private void btnMultiplyQtyKala_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// After the device dialog closes, the device table is refilled using the selected raste,
        /// so a device created in the dialog can then be selected. A selectedID of -1 keeps the
        /// current device.
        /// </summary>
        private void RadButton_Click(object sender, EventArgs e)
        {
            using (frmManageDevice fmd = new frmManageDevice())
            {
                fmd.selectMode = true;
                fmd.ShowDialog();
                this.deviceTableAdapter.Fill(this.chapYarDataSet.device, true, (int)cmxRasteInKala.SelectedValue, false, -1, true);
                if (fmd.selectedID != -1)
                {
                    cmxDevice.SelectedValue = fmd.selectedID;
                }
            }
        }
        /// <summary>
        /// Only switches the page view to the confirm page; no validation runs here.
        /// </summary>
        private void btnNextPhaseInOverallService_Click(object sender, EventArgs e)
        {
            this.mainPageView.SelectedPage = pageConfirm;
        }
        /// <summary>
        /// Shared by the raste and group combos and told apart by the sender's Name. It does
        /// nothing unless a raste is selected.
        /// </summary>
        private void cmxRasteAndGroupsInOverallServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRasteInOverallService.SelectedIndex != -1)
            {
                //specify the groups to raste
                if (((ComboBox)sender).Name == "cmxRasteInOverallService")
                {
                    // The group list is reloaded for the new raste, then the configured default
                    // group for that raste is selected. A raste with no case in the switch keeps
                    // whatever selection the refill leaves.
                    groupsTableAdapter.FillByRaste(this.chapYarDataSet2.groups, (int)cmxRasteInOverallService.SelectedValue, 2);
                    switch ((int)cmxRasteInOverallService.SelectedValue)
                    {
                        case (int)programPartsEnum.طراحی:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                            break;
                        case (int)programPartsEnum.دیجیتال:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                            break;
                        case (int)programPartsEnum.فرمت_بزرگ:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                            break;
                        case (int)programPartsEnum.لیزری:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                            break;
                        case (int)programPartsEnum.افست:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                            break;
                        case (int)programPartsEnum.ساير:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                            break;
                    }
                }
                // For the raste sender this test is already true, because the outer check passed.
                if (((ComboBox)sender).SelectedIndex != -1)
                {
                    // The service list is reloaded only when allowChangeCMXINOverallServices is
                    // true and show-all is off. cmxServicesInOverallService_SelectedIndexChanged
                    // clears that flag, so when it sets raste and group, the list under the
                    // current service is not rebuilt. A null group is passed as -1.
                    if (allowChangeCMXINOverallServices && !chxShowAll_orderService.Checked)
                        serviceTableAdapter.FillByGroupIDExtendedRow(this.chapYarDataSet2.service, (int)(cmxGroupsInOverallService.SelectedValue ?? -1));
                }
            }
        }
        /// <summary>
        /// Checks that a service is selected and, if the partner checkbox is ticked, that a partner
        /// is chosen; each failure shows a message, focuses the field and returns. The new row is
        /// then added to the binding source and the entry fields are reset.
        /// </summary>
        private void btnAddServiceInOverallService_Click(object sender, EventArgs e)
        {
            if (cmxServicesInOverallService.SelectedIndex == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ خدمتی انتخاب نشده است", false);
                cmxServicesInOverallService.Focus();
                return;
            }
            if (chxHavePartnerInOverallServices.Checked && (int)(cmxPartnerInOverallServices.SelectedValue ?? -1) == -1)
            {
                toolsSpace.tools.showMessageBox("خطا", "هیچ واسطه‌ای انتخاب نشده است", false);
                cmxPartnerInOverallServices.Focus();
                return;
            }
            // The first two constructor arguments are -1, and the row is tied to
            // refTypeEnum.factorOrder. A missing partner is passed as -1.
            orderItemServicesClass orderItemService = new orderItemServicesClass(-1, -1, refTypeEnum.factorOrder, (int)cmxRasteInOverallService.SelectedValue,
                 (int)cmxGroupsInOverallService.SelectedValue, (int)cmxServicesInOverallService.SelectedValue, txtQtyInOverallService.decimal_number,
                txtDescriptionInOverallService.Text, txtVahedPriceInOverallService.decimal_number, txtVahedPercentInOverallService.decimal_number, txtOverallPriceInOverallService.decimal_number, (int)(cmxPartnerInOverallServices.SelectedValue ?? -1),
                chxHavePartnerInOverallServices.Checked, txtBuyPriceInOverallServices.decimal_number, txtOverallBuyPriceInOverallServices.decimal_number, false);
            orderItemServicesClassBindingSource1.Add(orderItemService);
            clearServiceDetailsInOverallServices();
        }
        /// <summary>
        /// Resets quantity to 1 and the price fields to 0. The raste, group, service and partner
        /// selections stay as they are for the next entry.
        /// </summary>
        private void clearServiceDetailsInOverallServices()
        {
            txtDescriptionInOverallService.Text = "";
            txtQtyInOverallService.Text = "1";
            txtVahedPriceInOverallService.Text = "0";
            txtVahedPercentInOverallService.Text = "0";
            txtOverallPriceInOverallService.Text = "0";
        }
        /// <summary>
        /// Starts from the current raste, group and service and replaces them with the dialog's
        /// choice only when selectedID is not -1.
        /// </summary>
        private void btnSearchServicesInOverallServices_Click(object sender, EventArgs e)
        {
            using (frmManageService fms = new frmManageService())
            {
                fms.selectMode = true;
                fms.ShowDialog();
                object selectedGroupID = cmxGroupsInOverallService.SelectedValue;
                object selectedServiceID = cmxServicesInOverallService.SelectedValue;
                object selectedRasteID = cmxRasteInOverallService.SelectedValue;
                if (fms.selectedID != -1)
                {
                    selectedServiceID = fms.selectedID;
                    selectedGroupID = fms.selectedGroupID;
                    selectedRasteID = fms.selectedRasteID;
                }
                // With show-all on, the full service list is loaded and raste and group are left
                // alone. Otherwise the raste is set and its handler is called directly, so the
                // group list and default group are rebuilt before the chosen group is applied on
                // top of them.
                if (chxShowAll_orderService.Checked)
                {
                    this.serviceTableAdapter.Fill(this.chapYarDataSet2.service);
                }
                else
                {
                    cmxRasteInOverallService.SelectedValue = selectedRasteID;
                    cmxRasteAndGroupsInOverallServices_SelectedIndexChanged(cmxRasteInOverallService, null);
                    cmxGroupsInOverallService.SelectedValue = selectedGroupID;
                }
                // The service handler is called with null arguments; it reads only the combo
                // itself, so this reapplies pricing even when the selected value did not change.
                cmxServicesInOverallService.SelectedValue = selectedServiceID;
                cmxServicesInOverallService_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// Recomputes the service's unit price for the factorOrder reference type first, then the
        /// item totals that depend on it.
        /// </summary>
        void updatePricesRelToCustomerAndServicesInOverallServices()
        {
            updateServiceVahedprice(refTypeEnum.factorOrder);
            updateAllPricesInOrderItem(false, false);
        }
        /// <summary>
        /// Shows the chosen service's pricing mode and enables the fields that mode uses. A red
        /// label marks the input that drives the price: unit price for quantity_based, percent for
        /// percent_based. The formula mode enables both inputs and shows the formula. Any other
        /// mode leaves only the label prefix and the controls unchanged.
        /// </summary>
        void updateServiceDetailsRelToPriceCalcTypeInOverallServices(serviceClass sc)
        {
            lblPriceCalcTypeInOverallServices.Visible = true;
            lblPriceCalcTypeInOverallServices.Text = "محاسبه قیمت بر اساس: ";
            switch (sc.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.formula_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = true;
                    lblFormulaInOverallService.Text = sc.FORMULA;
                    lblPriceCalcTypeInOverallServices.Text += "فرمول";
                    break;
                case priceCalcTypeEnum.quantity_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Red;
                    txtVahedPercentInOverallService.Enabled = false;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.percent_based:
                    txtVahedPriceInOverallService.Enabled = false;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Red;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "درصد";
                    break;
            }
        }
        /// <summary>
        /// Replaces each typed character with the result of convertArabicToFarsiString.
        /// Convert.ToChar(string) throws unless the result is exactly one character long.
        /// </summary>
        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }
        /// <summary>
        /// Loads the order by ID and opens the print dialog with that order, its PERSON_ID and the
        /// factorOrder report type.
        /// </summary>
        void printFactor(int _ID)
        {
            orderClass oc = new orderClass();
            oc.select(_ID, true, false);
            using (frmPrinting fp = new frmPrinting())
            {
                fp.oc = oc;
                fp._personID = oc.PERSON_ID;
                fp.reportType = reportFilesEnum.factorOrder;
                fp.ShowDialog();
            }
        }
        /// <summary>
        /// Each of these three buttons copies text one way only; here the item caption goes to the
        /// order title.
        /// </summary>
        private void btnCopyFromTxtOrderItemCaption_Click(object sender, EventArgs e)
        {
            txtOrderTitle.Text = txtItemNama.Text;
        }
        private void btnCopyFromTxtOrderItemCaptionInRelatedDesign_Click(object sender, EventArgs e)
        {
            txtDesignTitle.Text = txtItemNama.Text;
        }
        private void btnCopyFromTxtOrderTitle_Click(object sender, EventArgs e)
        {
            txtItemNama.Text = txtOrderTitle.Text;
        }
        /// <summary>
        /// Opens the account report for the selected customer with pageType 1. Nothing happens when
        /// no customer is selected.
        /// </summary>
        private void lblAccount_Click(object sender, EventArgs e)
        {
            if (cmxCustomer.SelectedValue != null)
            {
                using (frmAccountReport far = new frmAccountReport(""))
                {
                    far.personID = (int)cmxCustomer.SelectedValue;
                    far.pageType = 1;
                    far.ShowDialog();
                }
            }
        }
        /// <summary>
        /// While changeSubmitted is false, closing asks for confirmation. Only a No answer cancels
        /// the close; any other result lets the form close.
        /// </summary>
        private void frmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!changeSubmitted)
            {
                if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟ تغییرات شما اعمال نشده است، برای اعمال تغییرات دکمه تایید را در فرم ویرایش سفارش بزنید", false) == DialogResult.No)
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Only the first row in e.Rows is recorded, taking its ID cell through Convert.ToInt32.
        /// The same pattern is used for the item, transaction and file grids below.
        /// </summary>
        private void dgvServicesInOverallService_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedOverallServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }
        private void dgvTransactions_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedItemServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }
        private void dgvOrderItems_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedItems.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }
        /// <summary>
        /// After any item, transaction or service row is removed, item prices are recalculated
        /// before the order total, so the total is built from the updated item values.
        /// </summary>
        private void dgvOrderItems_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }
        private void dgvTransactions_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }
        private void dgvServicesInOverallService_UserDeletedRow(object sender, Telerik.WinControls.UI.GridViewRowEventArgs e)
        {
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }
        private void cmxServices_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// allowChangeCMXINOverallServices stays false for the whole handler, so setting raste and
        /// group in show-all mode does not reload the service list.
        /// </summary>
        private void cmxServicesInOverallService_SelectedIndexChanged(object sender, EventArgs e)
        {
            allowChangeCMXINOverallServices = false;
            if (cmxServicesInOverallService.SelectedIndex != -1)
            {
                serviceClass sc = new serviceClass();
                int selectedServiceID = (int)cmxServicesInOverallService.SelectedValue;
                // The service is loaded by ID to get its unit name, pricing mode, raste and group.
                sc.select(selectedServiceID, true, false);
                lblVahedInOrderServices.Text = sc.VAHED_NAME;

                updateServiceDetailsRelToPriceCalcTypeInOverallServices(sc);
                updatePricesRelToCustomerAndServicesInOverallServices();

                if (chxShowAll_orderService.Checked)
                {
                    cmxRasteInOverallService.SelectedValue = sc.RASTE;
                    cmxGroupsInOverallService.SelectedValue = sc.GROUP_ID;
                }
                // The total fields can be edited only when the service is quantity_based and
                // ALLOW_CHANGE_TOTAL_PRICE is on. For example, a percent_based service keeps them
                // read-only even when the config allows edits.
                txtOverallBuyPriceInOverallServices.ReadOnly = txtOverallPriceInOverallService.ReadOnly = sc.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based || !config.ALLOW_CHANGE_TOTAL_PRICE;
            }
            else
            {
                lblVahedInOrderServices.Text = "";
                txtOverallPriceInOverallService.ReadOnly = txtOverallBuyPriceInOverallServices.ReadOnly = true;
            }
            allowChangeCMXINOverallServices = true;
        }
        private void dgvOrderItemFiles_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Length != 0)
            {
                deletedFiles.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }
        /// <summary>
        /// Show-all loads the whole product table with -1. Turning it off rebuilds the filtered
        /// list by calling the raste/group handler with the group combo as sender. Raste and group
        /// combos are disabled while show-all is on.
        /// </summary>
        private void chxShowAll_kala_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxShowAll_kala.Checked)
            {
                this.kalaTableAdapter.Fill(this.chapYarDataSet.kala, -1);
            }
            else
            {
                cmxRasteAndKalaGroup_SelectedIndexChanged(cmxGroupsInKala, null);
            }
            cmxGroupsInKala.Enabled = cmxRasteInKala.Enabled = !chxShowAll_kala.Checked;
        }
        private void chxShowAll_services_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
        }
        /// <summary>
        /// Mirrors the product toggle for the order-level services: show-all loads every service
        /// and disables the raste and group combos.
        /// </summary>
        private void chxShowAll_orderService_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            if (chxShowAll_orderService.Checked)
            {
                this.serviceTableAdapter.Fill(this.chapYarDataSet2.service);
            }
            else
            {
                cmxRasteServices_SelectedIndexChanged(cmxGroupsInOverallService, null);
            }
            cmxGroupsInOverallService.Enabled = cmxRasteInOverallService.Enabled = !chxShowAll_orderService.Checked;
        }
        /// <summary>
        /// A change in rounding affects only the order total, so only that is recalculated.
        /// </summary>
        private void cmxRoundUntil_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            updateOverallOrderPrice();
        }
        /// <summary>
        /// allowChangingCMXKALA is false while the product's defaults are applied, so the
        /// paper-size handler does not overwrite the width and height set here.
        /// </summary>
        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxKala.SelectedIndex != -1)
            {
                allowChangingCMXKALA = false;
                kc.select((int)cmxKala.SelectedValue, true, false);
                // Defaults are applied only when the width text is exactly "0" or "1". A width
                // such as "21" or "1.0" keeps the user's dimensions and quantity.
                if (txtWidth.Text == "0" || txtWidth.Text == "1")
                {
                    cmxDefaultPaperSizes.SelectedValue = kc.DEFAULT_PAPER_SIZE_ID;
                    txtWidth.Text = txtWidthInRelateDesign.Text = kc.DEFAULT_WIDTH.ToString();
                    txtHeight.Text = txtHeightInRelateDesign.Text = kc.DEFAULT_HEIGHT.ToString();
                    // DEFAULT_METRAJ equal to 2 selects centimetres; any other value unchecks
                    // rdbCM. A default quantity of 0 or less falls back to 1.
                    rdbCM.IsChecked = kc.DEFAULT_METRAJ == 2 ? true : false;
                    txtQtyKala.Text = txtQtyInRelateDesign.Text = ((kc.DEFAULT_QTY > 0 ? kc.DEFAULT_QTY : 1).ToString());
                }
                // The label shows the unit name with AMOUNT_IN_VAHED times the quantity; for
                // example, 12 and 3 give the unit name followed by (36).
                lblVahed.Text = kc.VAHED_NAME + "(" + (kc.AMOUNT_IN_VAHED * this.txtQtyKala.decimal_number) + ")";
                //deliveryDate
                DateTime orderReceiveDate = dataBaseUtils.get_server_current_dateTime("");
                // The server time is read once and reused for both controls. For example, 10:00
                // plus a DELIVERY_DELAY of 30 gives 16:00 on the next day, and the hour box shows
                // "16".
                fadpDeliveryDateInItem.SelectedDateTime = orderReceiveDate.AddHours(kc.DELIVERY_DELAY);
                txtDeliveryHourInItem.Text = orderReceiveDate.AddHours(kc.DELIVERY_DELAY).Hour.ToString();
                updateKalaDetailsBasedPriceCalcType(kc.PRICE_CALC_TYPE);
                updatePricesRelToCustomerAndKala();

                // In show-all mode the raste and group combos are moved to the product's own
                // values, so they stay consistent even though they are disabled.
                if (chxShowAll_kala.Checked)
                {
                    cmxRasteInKala.SelectedValue = kc.RASTE;
                    cmxGroupsInKala.SelectedValue = kc.GROUP_ID;
                }
                // The flag is restored before the stock lookup, which reads the selected product
                // and store again.
                allowChangingCMXKALA = true;
                updateKalaStoreRemainCount();

                // Unlike services, totals here are locked when the config forbids edits or when
                // pricing is formula_based, so quantity_based and percent_based products can both
                // be edited.
                txtOverallBuyPrice.ReadOnly = txtOverallPriceInOrderItem.ReadOnly = !config.ALLOW_CHANGE_TOTAL_PRICE || kc.PRICE_CALC_TYPE == priceCalcTypeEnum.formula_based;
            }
        }
        /// <summary>
        /// Shows the remaining stock of the selected product in the selected store; a missing store
        /// is passed as -1, and nothing runs when no product is selected.
        /// </summary>
        void updateKalaStoreRemainCount()
        {
            if ((int)(cmxKala.SelectedValue ?? -1) != -1)
            {
                // A new local kalaClass is loaded here, separate from the kc object used by the
                // selection handler.
                kalaClass kc = new kalaClass();
                kc.select((int)(cmxKala.SelectedValue ?? -1), true, false);
                kalaLogClass klc = new kalaLogClass();
                klc.getStoreKalaRemainQuantity((int)(cmxStore.SelectedValue ?? -1), (int)(cmxKala.SelectedValue ?? -1), -1, -1, new DateTime(), new DateTime(), -1M, -1M, -2, -1, refTypeEnum.unKnown);
                // Quantity-based products show the summed unit quantity rounded to two places, for
                // example 12.3456 becomes 12.35 followed by the unit name. Metraj-based products
                // show the area total instead. The label that does not apply, or both labels for
                // other unit types, shows "---".
                lblRemainQty.Text = kc.VAHED_TYPE == vahedTypeEnum.quantity_based ? Math.Round(klc.SUM_VAHED_QTY, 2) + " " + kc.VAHED_NAME : "---";
                lblRemainMetrajMoraba.Text = kc.VAHED_TYPE == vahedTypeEnum.quantity_metraj_based ? Math.Round(klc.SUM_QTY_MULTIPLY_METRAJ, 2).ToString() : "---";
            }
        }
    }
}
