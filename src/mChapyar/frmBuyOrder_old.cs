/*
 * Saves a purchase order, or its return when isBargashtBuy is set, and manages the item grid and
 * item-entry fields of the form. Submitting checks access, validates the seller and title, then
 * either re-saves an existing order (ID other than -1) or inserts a new one, and posts payment and
 * accounting entries for the total or for its change. The item grid keeps its last row as a
 * placeholder that cannot be edited or deleted. btnConfirmAddItem.Tag ("add" or "edit") and
 * thisOrderItemIndex track which row the entry fields belong to. kc is shared by the
 * kala-selection handlers.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.database_classes;
using mChapyar.utils_class;
using System.Data.SqlClient;
using toolsSpace;

namespace mChapyar
{
    public partial class frmBuyOrder_old : RadForm
    {
        /// <summary>
        /// Resets the order header fields; both date pickers get the same value from a single
        /// server-time call.
        /// </summary>
        private void clearOrderSpecification()
        {
            cmxSeller.SelectedValue = -1;
            txtOrderTitle.Text = "";
            fadpFactorDate.SelectedDateTime = fadpEntryDate.SelectedDateTime = dataBaseUtils.get_server_current_dateTime();
            rdbIsFactor.IsChecked = true;
            // Runs after the factor radio button is checked, so it sees the factor option
            // selected.
            updateFactorID();
            txtDescriptionInOrder.Text = "";
            rlvTags.Items.Clear();
        }

        /// <summary>
        /// Saves the form after an access check that depends on two things: isBargashtBuy picks the
        /// program part, and ID picks insert (-1) or edit (any other value); a denied check returns
        /// early, with checkAccess asked to show its own message.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!isBargashtBuy)
            {
                if (ID != -1)
                {
                    if (
                        !accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید,
                            accessTypeEnum.edit, showMessageForUser: true))
                        return;
                }else
                {
                    if (
                        !accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید,
                            accessTypeEnum.insert, showMessageForUser: true))
                        return;
                }
            }else
            {
                if (ID != -1)
                {
                    if (
                        !accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید,
                            accessTypeEnum.edit, showMessageForUser: true))
                        return;
                }else
                {
                    if (
                        !accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید,
                            accessTypeEnum.insert, showMessageForUser: true))
                        return;
                }
            }
            // A seller value of -1 or no selected index stops the save, switches to the order-info
            // page and focuses the seller box.
            if ((int)cmxSeller.SelectedValue == -1 || cmxSeller.SelectedIndex == -1)
            {
                tools.showMessageBox("خطا", "مشتری مورد نظر را مشخص نکرده‌اید", false);
                pageViewMain.SelectedPage = pageOrderInfo;
                cmxSeller.Focus();
            }
            else
                if (txtOrderTitle.Text == "")
                {
                    tools.showMessageBox("خطا", "پر کردن عنوان سفارش اجباری است", false);
                    pageViewMain.SelectedPage = pageOrderInfo;
                    txtOrderTitle.Focus();
                    txtOrderTitle.SelectAll();
                }
                else
                {
                    #region RemoveTrash
                    // The last item is dropped before saving; it belongs to the grid's placeholder
                    // row, which the context-menu handlers also refuse to edit or delete.
                    if (order.ORDER_ITEMS.Count>0)
                        order.ORDER_ITEMS.RemoveAt(order.ORDER_ITEMS.Count - 1);
                    #endregion

                    #region Update in edit mode
                    // Edit path: keywords and kala logs tied to this order are deleted and then
                    // rebuilt from the current form. Items removed from the grid since loading
                    // have their dependencies deleted last.
                    if (ID != -1)
                    {
                        updateOrder(ID);
                        orderKeyWordClass okwc = new orderKeyWordClass();
                        okwc.deleteRelToColumn(orderKeyWordEnum.orderID.ToString(), ID);
                        insertOrderKeyWords(ID);
                        kalaLogClass klc = new kalaLogClass();
                        klc.deleteRelToRefID(ID, refTypeEnum.factorOrder);
                        insertKalaLogs(ID);
                        updateOrderItems(ID);
                        orderItemsClass oic = new orderItemsClass();

                        foreach (int i in deletedItems)
                        {
                            oic.deleteDependancy(i);
                        }
                        tools.showMessageBox("پیام", "سفارش به شماره  " + ID + "ویرایش شد.");

                        //Do finance changes
                        int tID = -1;
                        // A payment is offered only when the total went up. The amount offered is
                        // measured against curTransactionAmount, not curOverallPrice; for example,
                        // old total 1,000,000, new 1,200,000 and 700,000 already transacted offers
                        // 500,000.
                        if ((txtOverallOrderPrice.decimal_number - curOverallPrice) > 0)
                        {
                            if ((mChapyar.tools.showMessageBox("سوال", "به دلیل تغییر در قیمت سفارش، شما می توانید مانده سفارش " + toolsSpace.tools.numberToMoney((txtOverallOrderPrice.decimal_number - curTransactionAmount).ToString(), true) + " را هم اکنون دریافت کنید، آیا مایل به دریافت آن هستید؟") == DialogResult.Yes))
                            {
                                tID = insertPay(ID, txtOverallOrderPrice.decimal_number - curTransactionAmount);
                            }
                        }

                        // Any change in the total, up or down, posts entries for the difference
                        // only (200,000 in the example above), together with the change in
                        // txtKasr100. tID stays -1 when no payment was taken.
                        if (txtOverallOrderPrice.decimal_number - curOverallPrice != 0)
                        {
                            insertOrderTransactions(ID, tID, txtOverallOrderPrice.decimal_number - curOverallPrice, txtKasr100.decimal_number - currondAmount);
                        }
                    }
                    #endregion
                    #region Insert
                    else
                    {
                        // Insert path: tags are derived from the items before the header is saved.
                        // Kala logs are written only when the factor option is checked. The
                        // payment dialog gets the full total, and its transaction id is passed on
                        // so the accounting lines join that document. The factor is then printed.
                        addRelategTags();
                        ID = insertOrderSpecifications();
                        insertOrderItems(ID);
                        if (rdbIsFactor.IsChecked)
                            insertKalaLogs(ID);
                        tools.showMessageBox("پیام", "سفارش به شماره  " + ID + "به ثبت رسید");
                        int tID = insertPay(ID, txtOverallOrderPrice.decimal_number);
                        insertOrderTransactions(ID, tID, txtOverallOrderPrice.decimal_number, txtKasr100.decimal_number);
                        printFactor(ID);
                    }
                    #endregion
                    // The form closes, with submitted set, only when a non -1 ID results.
                    if (ID != -1)
                    {
                        submitted = true;
                        this.Close();
                    }
                }
        }

        private void updateOrderItems(int ID)
        {
            foreach (orderItemsClass o in order.ORDER_ITEMS)
            {
                if (o.NEED_UPDATE)
                {
                }
                else if (o.NEED_INSERT)
                {
                }
            }
        }

        /// <summary>
        /// Posts three accounting lines for a change in the order total (amount) and in its
        /// rounding (rondAmount). Each value is split by its sign into the two amount columns, and
        /// the sides are swapped when isBargashtBuy is set.
        /// </summary>
        private void insertOrderTransactions(int ID, int tID, decimal amount, decimal rondAmount)
        {
            decimal rondindentuar = 0, rondinestejari = 0, chindentuar = 0, chinestejari = 0;
            if (isBargashtBuy)
            {
                rondindentuar = amount > 0 ? Math.Abs(amount) : 0;
                rondinestejari = amount < 0 ? amount : 0;
                chindentuar = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
                chinestejari = rondAmount < 0 ? rondAmount : 0;
            }
            else
            {
                // Buy example: amount 200 and rondAmount 10 give rondinestejari 200 and
                // chinestejari 10, with both indentuar values 0.
                rondindentuar = amount < 0 ? Math.Abs(amount) : 0;
                rondinestejari = amount > 0 ? amount : 0;
                chindentuar = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
                chinestejari = rondAmount > 0 ? rondAmount : 0;
            }
            personClass s = new personClass();
            // Loads the seller so its id, NAME and SARFASL can be used on the lines below.
            s.select((int)cmxSeller.SelectedValue, true, false);

            // Without a transaction from the payment dialog, a new transaction sanad is created
            // for the seller and referenced to this order.
            if (tID == -1)
            {
                transactionSanadClass t = new transactionSanadClass();
                tID = t.insert(s.ID, ID, refTypeEnum.factorOrder, "سفارش شماره " + ID, default(DateTime), 0, false, -1);
            }

            // The balancing sarfasl is the return code for a bargasht order and the buy code
            // otherwise; the third line uses the rond code.
            string sarfaslMandeh = defaultSarfasl.sarfaslCode(isBargashtBuy?sarfasls.برگشت_از_خرید:sarfasls.خرید);
            string sarfaslDoorEkhtetam = defaultSarfasl.sarfaslCode(sarfasls.rond);
            sarfaslClass mandeh = new sarfaslClass();
            mandeh.selectBySarfaslCode(sarfaslMandeh);
            sarfaslClass sarfasl_doorestejari = new sarfaslClass();
            sarfasl_doorestejari.selectBySarfaslCode(sarfaslDoorEkhtetam);

            transactionSanad_listClass tfsc = new transactionSanad_listClass();
            // The order line carries both estejari parts in the first amount column and both
            // indentuar parts in the second. The seller line and the rond line carry their parts
            // in the opposite columns. In the buy example the lines are (210, 0), (0, 200) and (0,
            // 10), so both sides total 210.
            tfsc.insert(tID, mandeh.COL_CODE, mandeh.MOEIN_CODE,
                        mandeh.TAFZILI_CODE, sarfaslMandeh,
                        rondinestejari + chinestejari,
                        rondindentuar+chindentuar, ID, refTypeEnum.factorOrder,
                        s.NAME+" - خرید شماره " + ID, financeType.other, false);
            tfsc.insert(tID, s.SARFASL.COL_CODE, s.SARFASL.MOEIN_CODE,
                        s.SARFASL.TAFZILI_CODE, s.SARFASL.SARFASL_CODE,
                        rondindentuar, rondinestejari, ID, refTypeEnum.factorOrder,
                        " فاکتور خرید شماره " + ID, financeType.other, false);
            tfsc.insert(tID, sarfasl_doorestejari.COL_CODE, sarfasl_doorestejari.MOEIN_CODE,
                        sarfasl_doorestejari.TAFZILI_CODE, sarfasl_doorestejari.SARFASL_CODE,
                        chindentuar, chinestejari, ID, refTypeEnum.factorOrder,
                       " گردنمودن فاکتور خرید شماره " + ID, financeType.other, false);
        }

        /// <summary>
        /// Creates a warehouse sanad for the order and loads each item's kala into the shared kc.
        /// The sanad is deleted again when anySarfashNegative is still false after the loop. kc is
        /// left holding the last item's kala.
        /// </summary>
        private void insertKalaLogs(int ID)
        {
            sanadAnbarClass sac = new sanadAnbarClass();
                int sanadid = sac.insert(ID, refTypeEnum.factorOrder, "سند انبار مربوط به سفارش خرید شماره "+ID, StuffTypeEnum.Initiator,
                    default(DateTime));
                
            
            kalaLogClass klc = new kalaLogClass();
            bool anySarfashNegative = false;
            foreach (orderItemsClass o in order.ORDER_ITEMS)
            {
                kc.select(o.KALA_ID,true,false);

            }
            if (!anySarfashNegative)
            {
                sac.delete(sanadid);
            }
        }

        /// <summary>
        /// Opens the receive/pay dialog modally: paid for a return, received otherwise. The seller,
        /// amount, order reference and entry date are passed in. The dialog's tID is returned as
        /// is.
        /// </summary>
        private int insertPay(int OrderID,decimal amount)
        {
            int tId = -1;
            using (frmReceivedAmount f = new frmReceivedAmount())
            {
                f.pageFinance = isBargashtBuy ? database_classes.financeType.paid : database_classes.financeType.received;
                f.refID = OrderID;
                f.refType=refTypeEnum.factorOrder;
                f.overallAmount = amount;
                f.personID = (int)cmxSeller.SelectedValue;
                f.transactionDate=this.fadpEntryDate.SelectedDateTime.Value;
                f.ShowDialog();
                tId = f.tID;
            }
            return tId;
        }

        private int insertOrderSpecifications()
        {
            int orderid = -1;
            return orderid;
            
        }

        /// <summary>
        /// Adds one tag per item from its raste name. Items that have designs also add a design
        /// tag.
        /// </summary>
        private void addRelategTags()
        {
            foreach (orderItemsClass o in order.ORDER_ITEMS)
            {
                addTAG(rem.getName((rasteEnum)o.RASTE, rems));
                bool haveDesign = false;

                if (o.ORDER_ITEM_DESIGNS.Count>0 && !haveDesign)
                {
                    haveDesign = true;
                    addTAG("دارای طراحی");
                }
            }
        }

        private void insertOrderItems(int _orderID)
        {
            foreach (orderItemsClass o in order.ORDER_ITEMS)
            {
            }
        }

        /// <summary>
        /// Stores one keyword row per entry in rlvTags. The edit path calls it right after deleting
        /// the order's old keywords.
        /// </summary>
        private void insertOrderKeyWords(int _orderID)
        {
            foreach (ListViewDataItem i in rlvTags.Items)
            {
                orderKeyWordClass okwc = new orderKeyWordClass();
                okwc.insert(_orderID, i.Text, false);
            }
        }

        private void updateOrder(int ID)
        {
        }

        /// <summary>
        /// Loads the chosen kala into kc and fills unit, quantity and size defaults.
        /// allowChangingCMXKALA is false while these fields are being filled and set back to true
        /// afterwards.
        /// </summary>
        private void cmxKala_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxKala.SelectedIndex == -1)
                return;
            allowChangingCMXKALA = false;
            kc.select((int)cmxKala.SelectedValue, true, false);
            lblVahed.Text = kc.VAHED_NAME_WITH_AMOUNT;
            txtQtyKala.Text = kc.DEFAULT_QTY.ToString();
            updateKalaDetailsBasedPriceCalcType(kc.PRICE_CALC_TYPE);
            switch (kc.VAHED_TYPE)
            {
                case vahedTypeEnum.metric_based:
                    txtWidth.Text = kc.DEFAULT_WIDTH.ToString();
                    txtHeight.Text = kc.DEFAULT_HEIGHT.ToString();
                    // The centimetre box is checked only when DEFAULT_METRAJ equals 2.
                    chxIsCM.Checked = kc.DEFAULT_METRAJ == 2;
                    break;
                case vahedTypeEnum.quantity_based:
                    // A quantity-based kala gets at least 1; for example, DEFAULT_QTY 0 fills "1".
                    txtQtyKala.Text=((kc.DEFAULT_QTY>0?kc.DEFAULT_QTY:1).ToString());
                    break;
            }
            updatePricesRelToCustomerAndKala();
            allowChangingCMXKALA = true;
        }

        /// <summary>
        /// The unit price is refreshed first, then the overall price.
        /// </summary>
        private void updatePricesRelToCustomerAndKala()
        {
            updateKalaVahedPrice();
            updateKalaOverallPrice();
        }

        /// <summary>
        /// Needs a selected kala and order.PERSON loaded, since its PRICE_GROUP_ID picks the price
        /// row. If select finds nothing, the previous unit price text stays.
        /// </summary>
        private void updateKalaVahedPrice()
        {
            priceGroupClass pgc = new priceGroupClass();
            if (cmxKala.SelectedValue!=null)
            if (pgc.select(1, order.PERSON.PRICE_GROUP_ID, (int)cmxKala.SelectedValue))
            {
                txtVahedPriceInOrderItem.Text = pgc.BUY_PRICE.ToString();
            }
        }

        /// <summary>
        /// The formula label is shown only for formula-based kala, with the text from kc. Any calc
        /// type other than the three handled leaves only the label's prefix.
        /// </summary>
        private void updateKalaDetailsBasedPriceCalcType(priceCalcTypeEnum priceCalcTypeEnum)
        {
            if (priceCalcTypeEnum==priceCalcTypeEnum.formula_based)
            {
                lblFormulaInKala.Visible = true;
                lblFormulaInKala.Text = kc.FORMULA;
            }else
            {
                lblFormulaInKala.Visible = false;
                lblFormulaInKala.Text = "";
            }
            lblPriceCalcType.Visible = true;
            lblPriceCalcType.Text = "محسابه قیمت بر اساس: ";
            switch (priceCalcTypeEnum)
            {
                case priceCalcTypeEnum.metric_based:
                    lblPriceCalcType.Text += "متراژ";
                    break;
                case priceCalcTypeEnum.quantity_based:
                    lblPriceCalcType.Text += "تعداد";
                    break;
                case priceCalcTypeEnum.formula_based:
                    lblPriceCalcType.Text += "فرمول";
                    break;
            }
        }
        /// <summary>
        /// Keeps the current raste, group and kala unless the picker returns an id other than -1.
        /// The values are then applied in order from raste down to kala, with cmxRasteAndGroup run
        /// on the raste combo before the group and kala are set.
        /// </summary>
        private void btnAddKala_Click(object sender, EventArgs e)
        {

            using (frmManageKala f = new frmManageKala())
            {
                f.selectMode = true;
                f.ShowDialog();
                object grp = cmxGroupsInKala.SelectedValue;
                object cmxkal = cmxKala.SelectedValue;
                object rast = cmxRasteInKala.SelectedValue;
                if (f.selectedID != -1)
                {
                    cmxkal = f.selectedID;
                    grp = f.selectedGroupID;
                    rast = f.selectedRasteID;
                }
                cmxRasteInKala.SelectedValue = rast;
                cmxRasteAndGroup(cmxRasteInKala, null);
                cmxGroupsInKala.SelectedValue = grp;
                cmxKala.SelectedValue = cmxkal;
            }
        }

        /// <summary>
        /// A null selection is ignored. Otherwise the seller is loaded into order.PERSON and prices
        /// are recalculated for the new price group.
        /// </summary>
        private void cmxSeller_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxSeller.SelectedValue==null)
                return;
            initPageRelToPerson((int)cmxSeller.SelectedValue);
        }

        /// <summary>
        /// Re-prices only when a kala is selected, because updateKalaVahedPrice casts its value.
        /// </summary>
        private void initPageRelToPerson(int p)
        {
            order.PERSON.select(p, true, false);
            if (cmxKala.SelectedValue != null)
                updatePricesRelToCustomerAndKala();
        }

        private void dgvItems_RowFormatting(object sender, RowFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Leaves edit mode: the index goes back to the placeholder last row, the button returns to
        /// its "add" state and the grid is enabled again.
        /// </summary>
        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            thisOrderItemIndex = orderItemsBindingSource.Count - 1;
            clearOrderItem();
            pageViewItem.SelectedPage = pageChooseKala;
            btnConfirmAddItem.Text = "تایید و افزودن";
            btnConfirmAddItem.Image = mChapyar.Properties.Resources.down2;
            btnConfirmAddItem.Tag = "add";
            btnCancelEdit.Visible = false;
            dgvItems.Enabled = true;
            paintDGV();
        }

        /// <summary>
        /// Escape with no modifier closes the form. Enter with no modifier adds the keyword, but
        /// only while the keyword box has focus and is not empty.
        /// </summary>
        private void frmBuyOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !e.Shift)
            {
                if (txtKeyword.Text != "" && txtKeyword.Focused)
                {
                    btnAddKeyWord_Click(null, null);
                }
            }
        }

        private void btnSearchStore_Click(object sender, EventArgs e)
        {
            using (frmManageStore f = new frmManageStore())
            {
                f.selectMode = true;
                f.ShowDialog();
                // Assigns whatever id the picker returns, including -1 when nothing was chosen.
                cmxStore.SelectedValue = f.selectedID;
            }
        }

        /// <summary>
        /// Reloads the order by id and hands it to the printing form as a factor report for the
        /// order's person.
        /// </summary>
        private void printFactor(int _ID)
        {
            orderClass oc = new orderClass();
            oc.select(_ID,true,false);
            using (frmPrinting f = new frmPrinting())
            {
                f.oc = oc;
                f._personID = oc.PERSON_ID;
                f.reportType = reportFilesEnum.factorOrder;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Saves the form layout before config is disposed.
        /// </summary>
        private void frmBuyOrder_FormClosed(object sender, FormClosedEventArgs e)
        {

            controlSetting.saveFormSetting(this);
            this.config.Dispose();
        }

        #region ContextMenuOpening
        /// <summary>
        /// Recalculates the totals and records the removed row's ID cell in deletedItems, which the
        /// edit-mode save uses to delete dependencies.
        /// </summary>
        private void dgvItems_UserDeletedRow(object sender, GridViewRowEventArgs e)
        {
            updateKalaOverallPrice();
            updateOverallOrderPrice();
            deletedItems.Add(Convert.ToInt32(e.Row.Cells["ID"].Value));
        }


        /// <summary>
        /// Replaces the menu only over a data cell. Both items are inserted at index 0, so edit
        /// ends up above delete.
        /// </summary>
        private void dgvItems_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25f);
            if (e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)
            {
                Telerik.WinControls.UI.RadMenuItem tsmiDeleteOrderItem = new Telerik.WinControls.UI.RadMenuItem();
                tsmiDeleteOrderItem.Text = "حذف";
                tsmiDeleteOrderItem.Click += new System.EventHandler(tsmiDeleteOrderItem_Click);

                Telerik.WinControls.UI.RadMenuItem tsmiEditOrderItem = new Telerik.WinControls.UI.RadMenuItem();
                tsmiEditOrderItem.Text = "ویرایش";
                tsmiEditOrderItem.Click += new System.EventHandler(tsmiEditOrderItem_Click);

                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Insert(0, tsmiDeleteOrderItem);
                e.ContextMenu.Items.Insert(0, tsmiEditOrderItem);
            }
        }

        /// <summary>
        /// Refuses to delete the placeholder last row and asks for confirmation. When editing a
        /// saved order and the item is REMOVABLE, it is deleted from the database at once;
        /// otherwise it is only removed from the binding source. thisOrderItemIndex is decremented
        /// to match the shorter list.
        /// </summary>
        private void tsmiDeleteOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                if (dgvItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    tools.showMessageBox("خطا", "این سطر را نمی توانید حذف کنید", false);
                    return;
                }
                else
                if (tools.showMessageBox("سوال", " آیا مایل به حذف این آیتم هستید؟ این عملیات غیرقابل برگشت است", false) == DialogResult.Yes)
                {
                    if (this.ID!=-1&&((orderItemsClass)orderItemsBindingSource.Current).REMOVABLE)
                    {
                        int orderItemID = ((orderItemsClass)orderItemsBindingSource.Current).ID;
                        orderItemsClass o = new orderItemsClass();
                        o.delete(orderItemID, false, true);
                    }
                    orderItemsBindingSource.RemoveCurrent();
                    thisOrderItemIndex--;
                }
            }
        }

        /// <summary>
        /// Allows one edit at a time (Tag "edit") and never on the placeholder row. It records the
        /// row index, fills the entry fields from the item and disables the grid until the edit is
        /// confirmed or cancelled.
        /// </summary>
        private void tsmiEditOrderItem_Click(object sender, EventArgs e)
        {
            if (orderItemsBindingSource.Current != null)
            {
                if (btnConfirmAddItem.Tag.ToString() == "edit")
                {
                    tools.showMessageBox("خطا", "در حال حاضر یک آیتم در حال ویرایش می باشد", false);
                    return;
                }
                else
                if (dgvItems.SelectedRows[0].Index == orderItemsBindingSource.Count - 1)
                {
                    tools.showMessageBox("خطا", "این سطر را نمی توانید ویرایش کنید", false);
                    return;
                }
                else
                {
                    btnConfirmAddItem.Text = "ویرایش";
                    btnConfirmAddItem.Image = mChapyar.Properties.Resources.edit4;
                    btnConfirmAddItem.Tag = "edit";
                    btnCancelEdit.Visible = true;
                    thisOrderItemIndex = orderItemsBindingSource.IndexOf(orderItemsBindingSource.Current);
                    fillOrderItem((orderItemsClass)orderItemsBindingSource.Current);
                    dgvItems.Enabled = false;
                    paintDGV();
                }
            }

        }
        #endregion

        /// <summary>
        /// Disposes the designer components when disposing, then defers to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
