/*
 * Handles the order form's item grid and the panels for editing one order item, its design and
 * order-level services. Delete, edit and copy act on the grid's current row, which comes from
 * orderItemsBindingSource. The last row is never deleted, edited or copied, and copies are
 * inserted just before it. Editing first checks for a consumed-material document, then copies the
 * item's fields into the panel controls while flags stop price recalculation. The btnAddToBasket
 * Tag value "edit" and thisOrderItemIndex hold the edit state shared by these handlers, and
 * dlvOrderItems_FormatRow reads thisOrderItemIndex to highlight the row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Navigation;
using toolsSpace;
using static toolsSpace.tools;
using BELNOREL.ChapyarForms;
namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Removes the selected order item after a confirmation. Items already saved to the order
        /// are also queued in deletedItems. Prices are recomputed at the end whether or not the
        /// user confirmed.
        /// </summary>
        private void tsmiDeleteOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                // The last row of the binding source always stays in place, so it is refused here.
                if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    showMessageBox("خطا", "این سطر را نمی توانید حذف کنید", false);
                    return;
                }
                mChapyar.database_classes.orderItemsClass oic = (database_classes.orderItemsClass)orderItemsBindingSource.Current;

                // An item that a consumed-material document already references cannot be removed
                // until that document is deleted.
                if (CheckItemUsingMaterialExistance(oic)) return;
                if (showMessageBox("سوال", " آیا مایل به حذف این آیتم هستید؟", false) == DialogResult.Yes)
                {
                    changeSubmitted = false;
                    // An item ID is queued for deletion only when the order itself is saved (form
                    // ID not -1) and the item is marked REMOVABLE. Other rows are only dropped
                    // from the list.
                    if (ID != -1 && ((mChapyar.database_classes.orderItemsClass)orderItemsBindingSource.Current).REMOVABLE)
                    {
                        int removedID = ((mChapyar.database_classes.orderItemsClass)orderItemsBindingSource.Current).ID;

                        deletedItems.Add(removedID);
                    }
                    // The position is read before RemoveCurrent, because the removal moves the
                    // current position.
                    int removedIndex = orderItemsBindingSource.Position;
                    orderItemsBindingSource.RemoveCurrent();
                    // Keeps the highlight on the same item. If row 3 is being edited and row 1 is
                    // removed, rows shift up and thisOrderItemIndex becomes 2.
                    if (removedIndex < thisOrderItemIndex)
                        thisOrderItemIndex--;
                }
                updateAllPricesInOrderItem(false, false);
                updateOverallOrderPrice();
            }
            return;
        }

        /// <summary>
        /// Starts editing the selected row. It refuses while another item is already in edit mode,
        /// and it refuses the last row.
        /// </summary>
        private void tsmiEditOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                // The Tag is set to "edit" by BeginEditOrderItem. This check stops a second item
                // from being loaded over one still being edited.
                if (btnAddToBasket.Tag.ToString() == "edit")
                {
                    showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                    return;
                }
                if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    showMessageBox("خطا", "این سطر را نمی توانید ویرایش کنید", false);
                    return;
                }

                // Must be set before BeginEditOrderItem, because fillOrderItemFiles and
                // fillOrderItemServices index order.ORDER_ITEMS with thisOrderItemIndex.
                thisOrderItemIndex = dgvOrderItems.SelectedRows[0].Index;

                database_classes.orderItemsClass oic = (database_classes.orderItemsClass)orderItemsBindingSource.Current;

                BeginEditOrderItem(oic);
            }

            return;

        }

        /// <summary>
        /// Loads an order item into the editing panel and switches the add button into edit mode.
        /// If filling fails, the panel is cleared and the index points back at the last row.
        /// </summary>
        private void BeginEditOrderItem(database_classes.orderItemsClass oic)
        {
            CurrentOrderItem = oic;

            // Runs the show-all toggle handler with null arguments before the combos are set from
            // the item.
            chxShowAll_kala_ToggleStateChanged(null, null);

            // CurrentOrderItem is already assigned at this point, so an early return here still
            // leaves it pointing at oic.
            if (CheckItemUsingMaterialExistance(oic)) return;
            if (fillOrderItem(oic))
            {
                // Text, image and Tag change together. Other handlers read only the Tag value
                // "edit" to tell that an item is being edited.
                btnAddToBasket.Text = "ویرایش";
                btnAddToBasket.Image = global::mChapyar.Properties.Resources.edit4;
                btnAddToBasket.Tag = "edit";

                updateAllPricesInOrderItem(false, false);

                barlblNotification.Text = "شما در حال ویرایش آیتم " + BELNOREL.StringExtension.Join(" / ", new object[] { oic.CAPTION, oic.KALA_NAME }) + " هستید";

                InsertEditMode = BELNOREL.InsertEditDeleteEum.edit;
            }
            else
            {
                // On failure the highlight index moves to the last grid row and the panel is
                // emptied.
                thisOrderItemIndex = dgvOrderItems.Rows.Count - 1;
                clearOrderItem();
                InsertEditMode = BELNOREL.InsertEditDeleteEum.morethanone;
            }
        }
        /// <summary>
        /// Returns true and shows a message when a consumed-material document already references
        /// this order item. The caller then stops.
        /// </summary>
        private bool CheckItemUsingMaterialExistance(database_classes.orderItemsClass oic)
        {
            // Only positive IDs are looked up. Unsaved rows carry -1 or the negative IDs given to
            // copies, so they never reach the database query.
            if (oic.ID > 0)
            {
                database_classes.usingMaterialSanad_ItemsClass usmCls = new database_classes.usingMaterialSanad_ItemsClass();
                // The lookup fills usmCls, so USING_MATERIAL_SANAD_ID in the message comes from
                // the matching record.
                if (usmCls.selectByRefIDRefType(oic.ID, utils_class.refTypeEnum.orderItems, 0))
                {
                    showMessageBox("خطا", "از قبل برای آیتم " + BELNOREL.StringExtension.AddToSet(oic.KALA_NAME, oic.CAPTION, " / ") + " سند مواد مصرفی به شماره " + usmCls.USING_MATERIAL_SANAD_ID + " زده شده است، ابتدا باید این سند حذف شود تا بتوانید این آیتم را ویرایش کنید", TopMost);
                    return true;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Fills the specification controls, then binds the item's files and services. The result
        /// comes only from fillOrderItemSpecification.
        /// </summary>
        private bool fillOrderItem(database_classes.orderItemsClass orderItem)
        {
            bool ret = true;
            ret = fillOrderItemSpecification(orderItem);
            fillOrderItemFiles(orderItem.ORDER_ITEM_FILES);
            fillOrderItemServices(orderItem.ORDER_ITEM_SERVICES);
            return ret;
        }

        private void fillOrderItemServices(List<mChapyar.database_classes.orderItemServicesClass> list)
        {
            // Binds the services of the item at thisOrderItemIndex, so that index must already
            // point at the item being filled.
            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
        }

        private void fillOrderItemFiles(List<mChapyar.database_classes.orderItemFilesClass> list)
        {
            // Binds the files in the same way, indexed by thisOrderItemIndex.
            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
        }

        /// <summary>
        /// Copies every field of the item into the panel controls. The finally block turns price
        /// calculation back on even when an exception escapes.
        /// </summary>
        private bool fillOrderItemSpecification(database_classes.orderItemsClass orderItem)
        {
            // Stops the change handlers from recomputing prices while controls are filled one by
            // one from stored values. Without this, values that are only partly filled would
            // overwrite the saved prices.
            allowCalcPrices = false;
            try
            {
                // Raste, group and kala are set in that order, because each value must already be
                // in place before the next combo is set.
                cmxRasteInKala.SelectedValue = orderItem.RASTE;
                cmxGroupsInKala.SelectedValue = orderItem.GROUP_ID;

                cmxKala.SelectedValue = orderItem.KALA_ID;
                // A null SelectedValue counts as -1. A mismatch with a real KALA_ID means the kala
                // was not in the combo's list, so the user is warned but filling continues.
                if (((int)(cmxKala.SelectedValue ?? -1)) != orderItem.KALA_ID && orderItem.KALA_ID != -1)//وقتی مقدار مقاوت باشد یعنی کالای مورد نظر توسط کاربر دیگری در حین اجرای این فرم گروه کالاهای مرتبط با آن کالای مورد نظر از حالت نمایش خارج شده است
                {
                    showMessageBox("هشدار", "با توجه به اینکه رسته مرتبط با این کالا از حالت نمایش خارج شده است، ویرایش این آیتم با مشکل مواجه می‌شود، چنانچه مایل به ویرایش این آیتم هستید باید رسته مرتبط را به حالت نمایش برگردانید\r\nهمچنین ممکن است این کالا حذف شده باشد", TopMost);
                }
                cmxStore.SelectedValue = orderItem.STORE_ID;
                cmxDevice.SelectedValue = orderItem.DEVICE_ID;
                txtItemNama.Text = orderItem.CAPTION;

                txtDescriptionInOrderItem.Text = orderItem.DESCRIPTION;
                rdbYekRoo.IsChecked = orderItem.ROO == 1;

                cmxGoosheha.SelectedValue = orderItem.GOOSHEHA;
                cmxDefaultPaperSizes.SelectedValue = orderItem.DEFAULT_PAPER_SIZE_ID;

                txtWidth.Text = orderItem.WIDTH.ToString();
                txtHeight.Text = orderItem.HEIGHT.ToString();

                // The flag suppresses the square-metre handler so the stored METRAJ_MORABA is
                // shown as is and not recalculated from width and height.
                allowChangingcalcMetrajMorabae = false;
                txtMetrajMoraba.Text = orderItem.METRAJ_MORABA.ToString();
                allowChangingcalcMetrajMorabae = true;

                // Both radio buttons are set explicitly so the unit always matches IS_CM.
                rdbCM.IsChecked = orderItem.IS_CM;
                rdbMeter.IsChecked = !orderItem.IS_CM;
                txtQtyKala.Text = orderItem.QTY.ToString();
                txtQtyInSanad.Text = orderItem.QTY_IN_SANAD.ToString();

                cmxGhateKala.SelectedValue = orderItem.GHATE_KALA_ID;
                cmxRelatedDesignerInOrderItem.SelectedValue = orderItem.RELATED_DESIGNER;
                ucDatePicker1.SelectedDate = orderItem.DELIVERY_DATE;
                chxRelateToJeld.Checked = orderItem.RELATE_TO_JELD;
                // Only the first design in ORDER_ITEM_DESIGNS is shown in the panel.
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

                // The overall kala price is written to both the kala-total box and the item's
                // overall price box.
                txtOverallKalaPrice.Text = txtOverallPriceInOrderItem.Text = orderItem.OVERALL_KALA_PRICE.ToString();
                txtOverallDesignPrice.Text = orderItem.OVERALL_DESIGN_PRICE.ToString();
                txtOverallServicesPrice.Text = orderItem.OVERALL_SERVICES_PRICE.ToString();
                txtOverallItemPrice.Text = orderItem.OVERALL_PRICE.ToString();

                txtFormNumber.Text = orderItem.FORM_NUMBER;

                txtItemDiscount.Text = orderItem.DISCOUNT_AMOUNT.ToString();
                // The flag keeps the discount-percent handler from recomputing the amount that was
                // just loaded above.
                allowChangeItemDiscountPercent = false;
                txtItemDiscountPercent.Text = orderItem.DISCOUNT_PERCENT.ToString();
                allowChangeItemDiscountPercent = true;

                // The flag is cleared around the checkbox so the partner change handler does not
                // react to loading.
                partnerEffect = false;
                chxHavePartner.Checked = orderItem.HAVE_PARTNER;
                partnerEffect = true;

                cmxPartner_kala.SelectedValue = orderItem.RELATED_PARTNER_ID;
                txtBuyPrice.Text = orderItem.BUY_PRICE.ToString();
                txtOverallBuyPrice.Text = orderItem.OVERALL_BUY_PRICE.ToString();

                _orderItemIsOnline = orderItem.IS_ONLINE;

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                allowCalcPrices = true;
            }
        }

        /// <summary>
        /// Fills the related-design panel from one design record. The delivery time is split into a
        /// date picker and a separate hour box.
        /// </summary>
        private void fillOrderItemDesigns(mChapyar.database_classes.orderItemDesignClass orderItemDesignClass)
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
        /// Highlights the row whose index equals thisOrderItemIndex and resets every other row to
        /// default colours.
        /// </summary>
        private void dlvOrderItems_FormatRow(object sender, BrightIdeasSoftware.FormatRowEventArgs e)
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
        /// Copies width, height and unit from the chosen default paper size into the item fields. A
        /// value of -1 means no size, and allowChangingCMXKALA being false skips the update.
        /// </summary>
        private void cmxDefaultPaperSizes_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizes.SelectedValue != null && allowChangingCMXKALA)
            {
                if ((int)cmxDefaultPaperSizes.SelectedValue != -1)
                {
                    database_classes.defaultPaperSizeClass dpsc = new database_classes.defaultPaperSizeClass();
                    dpsc.select((int)cmxDefaultPaperSizes.SelectedValue, false);

                    txtWidth.Text = dpsc.WIDTH.ToString();
                    txtHeight.Text = dpsc.HEIGHT.ToString();
                    rdbCM.IsChecked = dpsc.IS_CM;
                }
            }
        }

        /// <summary>
        /// Does the same for the related-design panel, writing into its own width, height and unit
        /// controls.
        /// </summary>
        private void cmxDefaultPaperSizesInRelateDesign_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (cmxDefaultPaperSizesInRelateDesign.SelectedValue != null && allowChangingCMXKALA)
            {
                if ((int)cmxDefaultPaperSizesInRelateDesign.SelectedValue != -1)
                {
                    database_classes.defaultPaperSizeClass dpsc = new database_classes.defaultPaperSizeClass();
                    dpsc.select((int)cmxDefaultPaperSizesInRelateDesign.SelectedValue, false);

                    txtWidthInRelateDesign.Text = dpsc.WIDTH.ToString();
                    txtHeightInRelateDesign.Text = dpsc.HEIGHT.ToString();
                    rdbCMInRelateDesign.IsChecked = dpsc.IS_CM;
                }
            }
        }

        /// <summary>
        /// Rebuilds the grid context menu each time it opens. New menu items are created every
        /// time, so each one gets its Click handler wired once.
        /// </summary>
        private void dgvOrderItems_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new Font("Tahoma", 8.25f);
            // Only data cells get the edit, delete and copy menu. Other grid parts keep their
            // default menu.
            if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
            {
                Telerik.WinControls.UI.RadMenuItem DeleteRedMItem = new Telerik.WinControls.UI.RadMenuItem();
                DeleteRedMItem.Text = "حذف";
                DeleteRedMItem.Image = global::mChapyar.Properties.Resources.delete;
                DeleteRedMItem.Click += new System.EventHandler(tsmiDeleteOrderItem_Click);

                Telerik.WinControls.UI.RadMenuItem EditRedMItem = new Telerik.WinControls.UI.RadMenuItem();
                EditRedMItem.Text = "ویرایش";
                EditRedMItem.Image = global::mChapyar.Properties.Resources.edit4;
                EditRedMItem.Click += new System.EventHandler(tsmiEditOrderItem_Click);

                Telerik.WinControls.UI.RadMenuItem CopyRedMItem = new Telerik.WinControls.UI.RadMenuItem();
                CopyRedMItem.Text = "ثبت مجدد";
                CopyRedMItem.Image = global::mChapyar.Properties.Resources.add;
                CopyRedMItem.Click += new System.EventHandler(itemCopy_Click);

                // The default items are cleared first, so the menu holds only edit, delete, a
                // separator and copy.
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Add(EditRedMItem);
                e.ContextMenu.Items.Add(DeleteRedMItem);

                e.ContextMenu.Items.Add(new Telerik.WinControls.UI.SeparatorElement());

                e.ContextMenu.Items.Add(CopyRedMItem);
            }
        }

        /// <summary>
        /// Duplicates the selected item as a new unsaved row just before the last row, then opens
        /// it for editing.
        /// </summary>
        private void itemCopy_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                if (btnAddToBasket.Tag.ToString() == "edit")
                {
                    showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                    return;
                }
                if (dgvOrderItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    showMessageBox("خطا", "این سطر را نمی توانید ثبت مجدد کنید", false);
                    return;
                }

                database_classes.orderItemsClass copied = (database_classes.orderItemsClass)orderItemsBindingSource.Current;
                database_classes.orderItemsClass inserted = new database_classes.orderItemsClass();
                // init copies the fields of the selected item into the new object.
                inserted.init(copied);
                // Uses a negative ID to mark the row as unsaved. With 4 rows (3 items plus the
                // last row), the copy gets ID -3 and is inserted at index 3, so the last row moves
                // to index 4.
                inserted.ID = -1 * (orderItemsBindingSource.Count - 1);
                inserted.NEED_INSERT = true;
                // thisOrderItemIndex must point at the new row before BeginEditOrderItem, so files
                // and services bind to the copy's lists.
                thisOrderItemIndex = orderItemsBindingSource.Count - 1;
                orderItemsBindingSource.Insert(thisOrderItemIndex, inserted);
                updateAllPricesInOrderItem(false, false);
                updateOverallOrderPrice();

                // Selects the grid row at the insertion index so the selection matches the item
                // being edited.
                dgvOrderItems.Rows.Where(x => x.Index == thisOrderItemIndex).ToList()[0].IsSelected = true;

                BeginEditOrderItem(inserted);
            }
        }
        /// <summary>
        /// Opens the store picker after two access checks on store management: use first, then the
        /// password prompt. The chosen ID is written back to cmxStore.
        /// </summary>
        private void btnSearchStores_Click(object sender, EventArgs e)
        {
            if (!database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.مدیریت_انبار, database_classes.accessTypeEnum.use, true))
            {
                return;
            }
            if (!database_classes.accessGroupUtils.checkAccess(BELNOREL.ChapyarBT.BUS.programPartsEnum.مدیریت_انبار, database_classes.accessTypeEnum.askPassword, true))
            {
                return;
            }
            using (frmManageStore fms = new frmManageStore())
            {
                fms.selectMode = true;
                fms.ShowDialog();
                this.cmxStore.SelectedValue = fms.selectedID;
            }
        }
        /// <summary>
        /// Lets the user pick a designer for the related design. The users table is refilled after
        /// the dialog so newly added users show up in the combo.
        /// </summary>
        private void btnSearchUsers_Click(object sender, EventArgs e)
        {
            using (frmManageUser fmu = new frmManageUser())
            {
                fmu.SelectMode = true;
                fmu.userType = BELNOREL.ChapyarBT.BUS.userTypeEnum.designer;
                fmu.ShowDialog();
                usersTableAdapter.Fill(this.chapYarDataSet1.users, true, 1, false);
                // -1 means nothing was picked, and the current designer is kept.
                if (fmu.SelectedID != -1)
                {
                    cmxRelateDesignerInRelatedDesign.SelectedValue = fmu.SelectedID;
                }
            }
        }
        /// <summary>
        /// Does the same for the item's designer combo, which reads from chapYarDataSet and not
        /// chapYarDataSet1.
        /// </summary>
        private void btnSearchUserInItem_Click(object sender, EventArgs e)
        {
            using (frmManageUser fmu = new frmManageUser())
            {
                fmu.SelectMode = true;
                fmu.userType = BELNOREL.ChapyarBT.BUS.userTypeEnum.designer;
                fmu.ShowDialog();
                usersTableAdapter.Fill(this.chapYarDataSet.users, true, 1, false);
                if (fmu.SelectedID != -1)
                {
                    cmxRelatedDesignerInOrderItem.SelectedValue = fmu.SelectedID;
                }
            }
        }
        /// <summary>
        /// Multiplies the service quantity by the item quantity. For example, item quantity 3 and
        /// service quantity 2 give 6.
        /// </summary>
        private void btnMultiplyQtyKala_Click(object sender, EventArgs e)
        {
            txtQtyInServices.Text = (txtQtyKala.decimal_number * txtQtyInServices.decimal_number).ToString();
        }
        /// <summary>
        /// Opens the device picker, then reloads devices for the current raste. cmxRasteInKala must
        /// have a value, because it is cast to int.
        /// </summary>
        private void RadButton_Click(object sender, EventArgs e)
        {
            using (frmManageDevice fmd = new frmManageDevice())
            {
                fmd.selectMode = true;
                fmd.ShowDialog();
                // The current device is saved before the refill, so it can be restored when the
                // picker returns -1.
                int _lastSelectedDeviceID = (int)(cmxDevice.SelectedValue ?? -1);
                deviceTableAdapter.Fill(this.chapYarDataSet.device, true, (int)cmxRasteInKala.SelectedValue, false, -1, true);
                if (fmd.selectedID != -1)
                {
                    cmxDevice.SelectedValue = fmd.selectedID;
                }
                else cmxDevice.SelectedValue = _lastSelectedDeviceID;
            }
        }

        private void btnNextPhaseInOverallService_Click(object sender, EventArgs e)
        {
            mainPageView.SelectedPage = pageConfirm;
        }

        /// <summary>
        /// Shared handler for the raste and group combos of the order-level services panel. A raste
        /// change reloads its groups and picks a configured default group. Then the service list is
        /// reloaded for the selected group.
        /// </summary>
        private void cmxRasteAndGroupsInOverallServices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxRasteInOverallService.SelectedIndex == -1)
            {
            }
            else
            {
                if (((ComboBox)sender).Name == "cmxRasteInOverallService")
                {
                    groupsTableAdapter.FillByRaste(chapYarDataSet2.groups, (int)cmxRasteInOverallService.SelectedValue, 2);
                    // Each listed raste code picks its default group from config. Any other code
                    // keeps whatever group the refill left selected.
                    switch ((int)cmxRasteInOverallService.SelectedValue)
                    {
                        case 5:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                            break;
                        case 1:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                            break;
                        case 0:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                            break;
                        case 3:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                            break;
                        case 2:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                            break;
                        case 6:
                            cmxGroupsInOverallService.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                            break;
                    }
                }
                if (((ComboBox)sender).SelectedIndex == -1)
                {
                }
                else
                {
                    // Services are reloaded by group only when the flag allows it and show-all is
                    // off. With show-all on, the full service list stays.
                    if (allowChangeCMXINOverallServices)
                    {
                        if (!chxShowAll_orderService.Checked)
                            serviceTableAdapter.FillByGroupIDExtendedRow(chapYarDataSet2.service, (int)(cmxGroupsInOverallService.SelectedValue ?? -1));
                    }
                }
            }
        }

        /// <summary>
        /// Validates the inputs and adds a service to the order-level services list, then resets
        /// the amount fields.
        /// </summary>
        private void btnAddServiceInOverallService_Click(object sender, EventArgs e)
        {
            if (cmxServicesInOverallService.SelectedIndex == -1)
            {
                showMessageBox("خطا", "هیچ خدمتی انتخاب نشده است", false);
                cmxServicesInOverallService.Focus();
                return;
            }
            // When a partner is required, a missing selection (null read as -1) blocks the add.
            if (chxHavePartnerInOverallServices.Checked && (int)(cmxPartnerInOverallServices.SelectedValue ?? -1) == -1)
            {
                showMessageBox("خطا", "هیچ واسطه‌ای انتخاب نشده است", false);
                cmxPartnerInOverallServices.Focus();
                return;
            }

            // Both IDs are -1 and the reference type is factorOrder, which attaches the service to
            // the order as a whole and not to one item.
            database_classes.orderItemServicesClass newService = new database_classes.orderItemServicesClass(-1, -1, utils_class.refTypeEnum.factorOrder, (int)cmxRasteInOverallService.SelectedValue, (int)cmxGroupsInOverallService.SelectedValue, (int)cmxServicesInOverallService.SelectedValue, txtQtyInOverallService.decimal_number, txtDescriptionInOverallService.Text, txtVahedPriceInOverallService.decimal_number, txtVahedPercentInOverallService.decimal_number, txtOverallPriceInOverallService.decimal_number, (int)(cmxPartnerInOverallServices.SelectedValue ?? -1), chxHavePartnerInOverallServices.Checked, txtBuyPriceInOverallServices.decimal_number, txtOverallBuyPriceInOverallServices.decimal_number, false);

            orderItemServicesClassBindingSource1.Add(newService);
            // Only the text fields are reset (quantity to 1, prices to 0). The combos keep their
            // selection for the next entry.
            clearServiceDetailsInOverallServices();
        }
        private void clearServiceDetailsInOverallServices()
        {
            txtDescriptionInOverallService.Text = "";
            txtQtyInOverallService.Text = "1";
            txtVahedPriceInOverallService.Text = "0";
            txtVahedPercentInOverallService.Text = "0";
            txtOverallPriceInOverallService.Text = "0";
        }

        /// <summary>
        /// Lets the user pick a service from the service manager and selects it, together with its
        /// group and raste.
        /// </summary>
        private void btnSearchServicesInOverallServices_Click(object sender, EventArgs e)
        {
            using (frmManageService fms = new frmManageService())
            {
                fms.selectMode = true;
                fms.ShowDialog();
                // Current selections are saved first, so they can be restored when nothing is
                // picked and the lists are refilled.
                object _s = cmxGroupsInOverallService.SelectedValue;
                object _o = cmxServicesInOverallService.SelectedValue;
                object _t = cmxRasteInOverallService.SelectedValue;
                if (fms.selectedID != -1)
                {
                    _o = fms.selectedID;
                    _s = fms.selectedGroupID;
                    _t = fms.selectedRasteID;
                }
                if (chxShowAll_orderService.Checked)
                {
                    serviceTableAdapter.FillByExtendedRow(chapYarDataSet2.service);
                }
                else
                {
                    // The raste is set, then the handler is called directly to reload groups and
                    // services. The group is set after that, because the handler would replace it
                    // with the configured default group.
                    cmxRasteInOverallService.SelectedValue = _t;
                    cmxRasteAndGroupsInOverallServices_SelectedIndexChanged(cmxRasteInOverallService, null);
                    cmxGroupsInOverallService.SelectedValue = _s;
                }
                cmxServicesInOverallService.SelectedValue = _o;
                // Called directly so the details of the selected service are applied even when the
                // selection did not change.
                cmxServicesInOverallService_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Recomputes the unit prices of order-level services, then recomputes the item's prices.
        /// </summary>
        private void updatePricesRelToCustomerAndServicesInOverallServices()
        {
            updateServiceVahedprice(utils_class.refTypeEnum.factorOrder);
            updateAllPricesInOrderItem(false, false);
        }
        /// <summary>
        /// Sets which price inputs are enabled for the service's price calculation type. The label
        /// of the one field that sets the price turns red. Formula pricing enables both fields and
        /// shows the formula.
        /// </summary>
        private void updateServiceDetailsRelToPriceCalcTypeInOverallServices(database_classes.serviceClass sc)
        {
            lblPriceCalcTypeInOverallServices.Visible = true;
            lblPriceCalcTypeInOverallServices.Text = "محاسبه قیمت بر اساس: ";
            switch (sc.PRICE_CALC_TYPE)
            {
                case database_classes.priceCalcTypeEnum.formula_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = true;
                    lblFormulaInOverallService.Text = sc.FORMULA;
                    lblPriceCalcTypeInOverallServices.Text += "فرمول";
                    break;
                case database_classes.priceCalcTypeEnum.quantity_based:
                    txtVahedPriceInOverallService.Enabled = true;
                    lblVahedPriceInOverallServices.ForeColor = Color.Red;
                    txtVahedPercentInOverallService.Enabled = false;
                    lblVahedPercentInOverallServices.ForeColor = Color.Black;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "تعداد";
                    break;
                case database_classes.priceCalcTypeEnum.percent_based:
                    txtVahedPriceInOverallService.Enabled = false;
                    lblVahedPriceInOverallServices.ForeColor = Color.Black;
                    txtVahedPercentInOverallService.Enabled = true;
                    lblVahedPercentInOverallServices.ForeColor = Color.Red;
                    lblFormulaInOverallService.Visible = false;
                    lblPriceCalcTypeInOverallServices.Text += "درصد";
                    break;
                // Any other type leaves the controls as they were, and the label holds only its
                // prefix.
                default:
                    break;
            }
        }
        /// <summary>
        /// Replaces each typed character with its converted form. Convert.ToChar needs the
        /// converted string to be exactly one character long.
        /// </summary>
        private void txtKeyword_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Convert.ToChar(toolsSpace.tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }
        /// <summary>
        /// Loads the order with its details by ID and opens the print dialog for its factor report,
        /// passing the order's person.
        /// </summary>
        private void printFactor(int _ID)
        {
            database_classes.orderClass oc = new database_classes.orderClass();
            oc.select(_ID, true, false);
            using (frmPrinting fp = new frmPrinting())
            {
                fp.oc = oc;
                fp._personID = oc.PERSON_ID;
                fp.reportType = BELNOREL.ChapyarBT.BUS.reportFilesEnum.factorOrder;
                fp.ShowDialog();
            }
        }
        /// <summary>
        /// Copies the item name into the order title. The two buttons that follow copy the same way
        /// in other directions.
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
        /// Opens the account report for the selected customer. Nothing happens when no customer is
        /// selected.
        /// </summary>
        private void lblAccount_Click(object sender, EventArgs e)
        {
            if (cmxCustomer.SelectedValue != null)
            {

                using (frmAccountReport fmar = new frmAccountReport("", false, BELNOREL.Enums.AccountReportPageType.singlePerson, (int)cmxCustomer.SelectedValue))
                {
                    fmar.ShowDialog();
                }
            }
        }
    }
}
