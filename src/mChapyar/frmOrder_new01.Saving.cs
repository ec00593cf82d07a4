/*
 * Persists the order held by the form and resets the form afterwards. The form state it reads is
 * the shared order object, the pageType and isBargasht flags, and the form controls. It writes the
 * order header, its items and each item's files, services and designs, the order's keywords and
 * logs, a warehouse document, and a balanced set of accounting rows. It also opens the payment
 * dialog. Each item's ID must be replaced by its new database ID before its children are inserted,
 * because the children are linked through oic.ID. When an edit is posted, the order's earlier
 * accounting rows are flagged before the replacement rows are written.
 */
#region using

using System;
using System.Windows.Forms;
using mChapyar.Properties;
using mChapyar.database_classes;
using System.Collections.Generic;
using Telerik.WinControls.Data;
using mChapyar.custom_telerik_classes;
using mChapyar.kala_ha_items_classes;
using mChapyar.utils_user_controls;
using mChapyar.utils_class;
using mChapyar.tools_classes;
using Telerik.WinControls.UI.Commands;
using db_messages_class;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Transactions;
using System.Resources;
using TINYLib;
using mChapyar.tools_classes.MarketGapExpressCommunications;
using mChapyar.chapshow_class;
using mChapyar.tools_classes.Telegram;
using BELNOREL.UserControls.InheritedControls;
using Newtonsoft.Json;
using mChapyar.Class.DataBase.File;
using mChapyar.Class.DataBase.Vahed;
using mChapyar.Class.DataBase.Metraj;
#endregion

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        #region updateOrderSpecifications
        /// <summary>
        /// Saves the services of one item that already exists. ID -1 marks a service with no
        /// database row yet, and any other ID is updated in place. When HAVE_PARTNER is false, the
        /// partner ID is sent as -1 and both buy prices as 0, whatever the object holds.
        /// </summary>
        private void updateOrderItemServices(orderItemsClass oic)
        {
            foreach (orderItemServicesClass o in oic.ORDER_ITEM_SERVICES)
            {
                if (o.ID == -1)
                {
                    // Keeping the returned ID means a later save of the same service takes the
                    // update branch instead of inserting a second row.
                    o.ID = o.insert(oic.ID, refTypeEnum.orderItems, o.RASTE, o.GROUP_ID, o.SERVICE_ID, o.QTY, o.DESCRIPTION, o.VAHED_PRICE, o.VAHED_PERCENT, o.OVERALL_PRICE, (o.HAVE_PARTNER ? o.RELATED_PARTNER_ID : -1), o.HAVE_PARTNER, (o.HAVE_PARTNER ? o.BUY_PRICE : 0), (o.HAVE_PARTNER ? o.OVERALL_BUY_PRICE : 0), o.IS_ONLINE);
                }
                else
                {
                    o.update(o.ID, oic.ID, refTypeEnum.orderItems, o.RASTE, o.GROUP_ID, o.SERVICE_ID, o.QTY, o.DESCRIPTION, o.VAHED_PRICE, o.VAHED_PERCENT, o.OVERALL_PRICE, (o.HAVE_PARTNER ? o.RELATED_PARTNER_ID : -1), o.HAVE_PARTNER, (o.HAVE_PARTNER ? o.BUY_PRICE : 0), (o.HAVE_PARTNER ? o.OVERALL_BUY_PRICE : 0), o.IS_ONLINE);
                }
            }
        }
        /// <summary>
        /// Same insert-or-update split as updateOrderItemServices, keyed on ID -1, for the files
        /// attached to an existing item.
        /// </summary>
        private void updateOrderItemFiles(orderItemsClass oic)
        {
            foreach (orderItemFilesClass o in oic.ORDER_ITEM_FILES)
            {
                if (o.ID == -1)
                {
                    // The value returned by insert is not stored back into o.ID.
                    o.insert(oic.ID, o.FILE_NAME, o.FILE_PATH, o.IS_CHAP_ONE, o.IS_SEND_FROM_EMAIL, o.FILE_FORMAT, o.IMAGE_WIDTH, o.IMAGE_HEIGHT, o.IMAGE_HORIZONTAL_RESOLUTION, o.IMAGE_VERTICAL_RESOLUTION, o.IMAGE_MODE, o.THUMBNAIL, o.ALL_SPECIFICATION, o.IS_ONLINE, o.DESCRIPTION, o.TELEGRAM_STATUS);
                }
                else
                {
                    o.update(o.ID, oic.ID, o.FILE_NAME, o.FILE_PATH, o.IS_CHAP_ONE, o.IS_SEND_FROM_EMAIL, o.FILE_FORMAT, o.IMAGE_WIDTH, o.IMAGE_HEIGHT, o.IMAGE_HORIZONTAL_RESOLUTION, o.IMAGE_VERTICAL_RESOLUTION, o.IMAGE_MODE, o.THUMBNAIL, o.ALL_SPECIFICATION, o.IS_ONLINE, o.DESCRIPTION, o.TELEGRAM_STATUS); ;
                }
            }
        }
        #endregion

        /// <summary>
        /// Builds one accounting document (sanad) for the order and returns its ID. Every signed
        /// amount is first split into a _bed and a _bes part. The split depends on the four
        /// combinations of pageType and isBargasht. Six rows are then written against accounts
        /// chosen from defaultSarfasl. A tID of -1 creates a new sanad, and any other tID appends
        /// the rows to that sanad. _notConsider marks an edit of an order that was already posted.
        /// </summary>
        private int insertOrderTransactions(int ID,int tID, decimal amount, decimal rondAmount, decimal discountAmount, bool _notConsider, decimal itemDiscountAmount, decimal vat, decimal avarez)
        {
            decimal tahvilAmount_bed = 0, tahvilAmount_bes = 0, rondAmount_bes = 0, rondAmount_bed = 0, discountAmount_bes = 0, discountAmount_bed = 0; ;
            decimal tahvilAmount_bed_all = 0, tahvilAmount_bes_all = 0, rondAmount_bes_all = 0, rondAmount_bed_all = 0, discountAmount_bes_all = 0, discountAmount_bed_all = 0, itemDiscount_bed = 0, itemDiscount_bes = 0; ;
            decimal arzesh_afzude_bed_all=0,arzesh_afzude_bes_all=0, avarez_bed_all = 0, avarez_bes_all = 0; ;
            // pageType 1 is the sell side, matching getPageOrderTypeEnum; any other value is
            // handled as buy.
            if (pageType == 1)//فروش
            {
                if (!isBargasht)
                {
                    // In a plain sale, a positive amount goes to _bes and a negative one to _bed
                    // as its absolute value. For example, 500 gives bed 0 and bes 500, and -200
                    // gives bed 200 and bes 0.
                    tahvilAmount_bed = amount < 0 ? Math.Abs(amount) : 0;
                    tahvilAmount_bes = amount > 0 ? amount : 0;

                    rondAmount_bed = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
                    rondAmount_bes = rondAmount > 0 ? rondAmount : 0;

                    discountAmount_bed = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
                    discountAmount_bes = discountAmount > 0 ? discountAmount : 0;

                    itemDiscount_bed = itemDiscountAmount < 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscount_bes = itemDiscountAmount > 0 ? itemDiscountAmount : 0;

                    tahvilAmount_bed_all = 0;
                    tahvilAmount_bes_all = curOverallPrice;

                    rondAmount_bed_all = 0;
                    rondAmount_bes_all = currondAmount;

                    discountAmount_bed_all = 0;
                    discountAmount_bes_all = curDiscountAmount;

                    // On a plain sale, VAT and avarez are placed on the _bes side of the _all
                    // totals. A plain purchase places them on _bed instead.
                    arzesh_afzude_bed_all = 0;
                    arzesh_afzude_bes_all = vat;

                    avarez_bed_all = 0;
                    avarez_bes_all = avarez;

                }
                else//فروش برگشتی
                {
                    // Sale returns reverse the plain-sale split. A positive amount goes to _bed. A
                    // negative amount is kept in _bes with its sign: 500 gives bed 500 and bes 0,
                    // while -200 gives bed 0 and bes -200.
                    tahvilAmount_bed = amount > 0 ? Math.Abs(amount) : 0;
                    tahvilAmount_bes = amount < 0 ? amount : 0;

                    rondAmount_bed = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
                    rondAmount_bes = rondAmount < 0 ? rondAmount : 0;

                    discountAmount_bed = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
                    discountAmount_bes = discountAmount < 0 ? discountAmount : 0;

                    itemDiscount_bed = itemDiscountAmount > 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscount_bes = itemDiscountAmount < 0 ? itemDiscountAmount : 0;

                    tahvilAmount_bed_all = curOverallPrice;
                    tahvilAmount_bes_all = 0;

                    rondAmount_bed_all = currondAmount;
                    rondAmount_bes_all = 0;

                    discountAmount_bed_all = curDiscountAmount;
                    discountAmount_bes_all = 0;

                    arzesh_afzude_bed_all = vat;
                    arzesh_afzude_bes_all = 0;

                    avarez_bed_all = avarez;
                    avarez_bes_all = 0;
                }
            }
            else//خرید
            {
                if (!isBargasht)
                {
                    // A plain purchase uses the same sign rule as a sale return.
                    tahvilAmount_bed = amount > 0 ? Math.Abs(amount) : 0;
                    tahvilAmount_bes = amount < 0 ? amount : 0;

                    rondAmount_bed = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
                    rondAmount_bes = rondAmount < 0 ? rondAmount : 0;

                    discountAmount_bed = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
                    discountAmount_bes = discountAmount < 0 ? discountAmount : 0;

                    itemDiscount_bed = itemDiscountAmount > 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscount_bes = itemDiscountAmount < 0 ? itemDiscountAmount : 0;

                    tahvilAmount_bed_all = 0;
                    tahvilAmount_bes_all = curOverallPrice;

                    rondAmount_bed_all = 0;
                    rondAmount_bes_all = currondAmount;

                    discountAmount_bed_all = 0;
                    discountAmount_bes_all = curDiscountAmount;

                    arzesh_afzude_bed_all = vat;
                    arzesh_afzude_bes_all = 0;

                    avarez_bed_all = avarez;
                    avarez_bes_all = 0;

                }
                else//خرید برگشتی
                {
                    // A purchase return uses the same sign rule as a plain sale. VAT and avarez go
                    // on the _bes side.
                    tahvilAmount_bed = amount < 0 ? Math.Abs(amount) : 0;
                    tahvilAmount_bes = amount > 0 ? amount : 0;

                    rondAmount_bed = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
                    rondAmount_bes = rondAmount > 0 ? rondAmount : 0;

                    discountAmount_bed = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
                    discountAmount_bes = discountAmount > 0 ? discountAmount : 0;

                    itemDiscount_bed = itemDiscountAmount < 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscount_bes = itemDiscountAmount > 0 ? itemDiscountAmount : 0;

                    tahvilAmount_bed_all = curOverallPrice;
                    tahvilAmount_bes_all = 0;

                    rondAmount_bed_all = currondAmount;
                    rondAmount_bes_all = 0;

                    discountAmount_bed_all = curDiscountAmount;
                    discountAmount_bes_all = 0;

                    arzesh_afzude_bed_all = 0;
                    arzesh_afzude_bes_all = vat;

                    avarez_bed_all = 0;
                    avarez_bes_all = avarez;
                }
            }

            personClass p_person = new personClass();
            // The person is loaded from the customer combo, and its SARFASL supplies the person's
            // own account for the fourth row. The cast assumes a customer is selected.
            p_person.select((int)cmxCustomer.SelectedValue, true, false);

            personClass p_person_tahvil_gir = new personClass();
            p_person_tahvil_gir.select(curPersonID, true, false);

            if (tID == -1)
            {
                // The sanad date is the entry date picker's day plus the time text with every '-'
                // removed.
                DateTime date = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                if (_notConsider)
                    date = date.AddMinutes(-1);
                transactionSanadClass s = new transactionSanadClass();
                tID = s.insert(p_person.ID, ID, refTypeEnum.factorOrder, "سفارش شماره " + ID + " - " + (_notConsider ? "ویرایشی" : ""), date, 0, false, -1);

                // A returned ID of 0 is treated as a failed insert and aborts the posting.
                if (tID == 0)
                    throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");
            }

            // Picks the main goods account. Sell uses factorSellItemIn, or factorSellItemOut on a
            // return. Buy uses factorBuyItemIn, or factorBuyItemOut on a return.
            string sarfasl_code_tahvil_bed = defaultSarfasl.sarfaslCode(pageType == 1 ? (isBargasht ? sarfasls.factorSellItemOut : sarfasls.factorSellItemIn) : (isBargasht ? sarfasls.factorBuyItemOut : sarfasls.factorBuyItemIn));
            // On the buy side, chxConsiderTaxAsHazine chooses between the cost and the property
            // account. The same checkbox drives the choice on the next line.
            string sarfasl_code_ezafat_arzesh_afzode_bed = defaultSarfasl.sarfaslCode((pageType == 1 ? sarfasls.visaItemSell : (chxConsiderTaxAsHazine.Checked?sarfasls.visaItemBuyCost:sarfasls.visaItemBuyProperty)));
            string sarfasl_code_tahvil_bes = defaultSarfasl.sarfaslCode(pageType == 1 ? sarfasls.factorSellCash : (chxConsiderTaxAsHazine.Checked ? sarfasls.factorBuyCostOut : sarfasls.factorBuyPropertyOut));
            string sarfasl_code_rond_tahfif_avarez = defaultSarfasl.sarfaslCode(sarfasls.rond);
            // This choice goes by order.ORDER_TYPE rather than pageType. sell and bargashtBuy use
            // visaSell, and every other type uses visaBuy.
            string sarfasl_code_arzesh_afzode_bes = defaultSarfasl.sarfaslCode((order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy ? sarfasls.visaSell : sarfasls.visaBuy));


            sarfaslClass s1 = new sarfaslClass();
            s1.selectBySarfaslCode(sarfasl_code_tahvil_bed, false);

            sarfaslClass s2 = new sarfaslClass();
            s2.selectBySarfaslCode(sarfasl_code_rond_tahfif_avarez, false);

            sarfaslClass s3 = new sarfaslClass();
            s3.selectBySarfaslCode(sarfasl_code_arzesh_afzode_bes, false);

            sarfaslClass s2_1 = new sarfaslClass();
            s2_1.selectBySarfaslCode(sarfasl_code_ezafat_arzesh_afzode_bed, false);

            sarfaslClass s1_1 = new sarfaslClass();
            s1_1.selectBySarfaslCode(sarfasl_code_tahvil_bes, false);

            if (_notConsider)
            {
                // ایجاد رفرش برای حالتی که تراکنش مالی ویرایش می شود
                transactionSanad_listClass S = new transactionSanad_listClass();
                // The transaction is selected by the order ID and refTypeEnum.factorOrder. It must
                // run before the new rows below are inserted, because those rows carry the same ID
                // and refType and would otherwise be flagged too.
                S.openConnection();
                // Int32.MaxValue as the page size fetches every matching row in one call.
                List<transactionSanad_listClass> SL = S.getList(S.selectRelToRefID(ID, refTypeEnum.factorOrder, -1, -1, "", ""), Int32.MaxValue, 0, null, false);
                S.closeConnection();
                foreach (transactionSanad_listClass SS in SL)
                {
                    // Earlier rows are only flagged notConsider, not deleted, so the replaced
                    // posting remains in the table.
                    SS.updateColumn(SS.ID, transactionSanad_listEnum.notConsider.ToString(), true);
                }

            }


            transactionSanad_listClass s4 = new transactionSanad_listClass();

            // The goods row takes the item, rounding and discount parts, net of VAT and avarez.
            // Worked purchase example: amount 1000, vat 90, avarez 30, rounding and discount 0.
            // This row gets bed 1000-90-30=880. The VAT row gets bed 90 and the avarez row gets
            // bed 30. The person row gets bes 1000, so both sides total 1000.
            s4.insert(tID, s1.COL_CODE, s1.MOEIN_CODE, s1.TAFZILI_CODE,
                sarfasl_code_tahvil_bed,
                tahvilAmount_bed + rondAmount_bed + discountAmount_bed - arzesh_afzude_bed_all - avarez_bed_all,
                tahvilAmount_bes + rondAmount_bes + discountAmount_bes - arzesh_afzude_bes_all - avarez_bes_all,
                ID,
                 refTypeEnum.factorOrder,
                p_person.NAME + " - " + order.ORDER_TYPE_STRING + " شماره " + (ID), financeType.other);

            // Carries the VAT totals on the account picked from visaItemSell or visaItemBuy*.
            s4.insert(tID, s2_1.COL_CODE, s2_1.MOEIN_CODE, s2_1.TAFZILI_CODE,
                sarfasl_code_ezafat_arzesh_afzode_bed, arzesh_afzude_bed_all, arzesh_afzude_bes_all, ID,
                refTypeEnum.factorOrder, order.ORDER_TYPE_STRING + " شماره " + ID, financeType.other);

            // Carries the avarez totals on the tahvil_bes account.
            s4.insert(tID, s1_1.COL_CODE, s1_1.MOEIN_CODE, s1_1.TAFZILI_CODE,
                sarfasl_code_tahvil_bes, avarez_bed_all , avarez_bes_all, ID,
                refTypeEnum.factorOrder, order.ORDER_TYPE_STRING + " شماره " + (ID), financeType.other);

            // The person's row passes tahvilAmount_bes and tahvilAmount_bed in swapped order. This
            // puts the counterpart of the goods amount on the opposite side.
            s4.insert(tID, p_person.SARFASL.COL_CODE, p_person.SARFASL.MOEIN_CODE, p_person.SARFASL.TAFZILI_CODE,
                p_person.SARFASL.SARFASL_CODE, tahvilAmount_bes, tahvilAmount_bed, ID,
                refTypeEnum.factorOrder, " فاکتور " + order.ORDER_TYPE_STRING + " شماره " + (ID), financeType.other);

            // The rounding row also swaps the bes and bed parts, the same way as the person row.
            s4.insert(tID, s2.COL_CODE, s2.MOEIN_CODE, s2.TAFZILI_CODE,
               s2.SARFASL_CODE, rondAmount_bes, rondAmount_bed, ID,
                refTypeEnum.factorOrder, " گردنمودن فاکتور " + order.ORDER_TYPE_STRING + " شماره " + (ID), financeType.other);


            // The discount row posts to s2, the rounding, discount and duties account.
            s4.insert(tID, s2.COL_CODE, s2.MOEIN_CODE, s2.TAFZILI_CODE,
               s2.SARFASL_CODE, discountAmount_bes, discountAmount_bed, ID,
                refTypeEnum.factorOrder, " تخفیف بابت فاکتور شماره " + ID, financeType.other);

           



            // The caller receives the sanad ID, whether it was new or passed in, so later postings
            // such as insertPay can reuse it.
            return tID;

        }

        /// <summary>
        /// Writes warehouse movements for the order's items. It does nothing when the form is set
        /// to pre-invoice.
        /// </summary>
        private void insertKalaLogs(int ID)
        {
            if (rdbIsPishFactor.IsChecked) return;
            sanadAnbarClass s = new sanadAnbarClass();
            // The warehouse sanad is created up front, and it is deleted again below if no item
            // produced movements.
            int sanadAnbarID = s.insert(ID, refTypeEnum.factorOrder, "سند انبار مربوط به  " + this.Text + " شماره " + ID.ToString(), StuffTypeEnum.Initiator, new DateTime());

            kalaLogClass kl = new kalaLogClass();

            bool _insertedKala = false;
            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                // kc is re-selected with each item's KALA_ID before its AMOUNT_IN_VAHED is read
                // below.
                kc.select(oi.KALA_ID, true, false);

                // Sizes entered in centimetres are converted by dividing by 100. For example, 250
                // with IS_CM set becomes 2.5.
                decimal width = oi.IS_CM ? oi.WIDTH / 100 : oi.WIDTH;
                decimal height = oi.IS_CM ? oi.HEIGHT / 100 : oi.HEIGHT;

                // Only goods with ADD_COMBINATION_AFTER_ORDER_ADDED produce entries. When no
                // customer is selected, -1 is passed. The quantity in the base unit is QTY times
                // AMOUNT_IN_VAHED.
                if (oi.KALA.ADD_COMBINATION_AFTER_ORDER_ADDED)
                {
                    kl.insertCombinedKalas(oi,(int)(cmxCustomer.SelectedValue ?? (-1)) ,oi.STORE_ID, oi.KALA_ID, ID, refTypeEnum.factorOrder, isBargasht, (frmOrder_new02.pageTypeEnum)pageType, width, height, oi.METRAJ_MORABA, oi.QTY, kc.AMOUNT_IN_VAHED, oi.QTY * kc.AMOUNT_IN_VAHED, oi.VAHED_PRICE, oi.OVERALL_KALA_PRICE, oi.ENTRY_DATE);
                    _insertedKala = true;
                }


            }

            // An empty warehouse sanad is removed, so an order without qualifying items leaves no
            // warehouse document.
            if (!_insertedKala)
            {
                s.delete(sanadAnbarID);
            }



        }

        /// <summary>
        /// Rewrites the header of an existing order from the current control values. The order type
        /// is derived the same way as in getPageOrderTypeEnum.
        /// </summary>
        private void updateOrder(int ID)
        {
            DateTime entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
            // An empty round-until combo text falls back to "100". Null accept and delivery types
            // become -1. The consider-tax-as-cost flag is only sent for pageType 2 and is false
            // otherwise.
            order.update(ID, nudFactorID.Value.ToString(), (isBargasht? (pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy)), rdbIsPishFactor.IsChecked, txtOrderTitle.Text, fadpFactorDate.SelectedDateTime.Value, (int)cmxCustomer.SelectedValue, txtExhibitiveName.Text, txtDescriptionInOrder.Text, getOverallDeliveryDate(), txtDeliveryAddress.Text, chxTransfeeItSelf.Checked, txtDeliveryName.Text, txtDeliveryTel.Text, txtdeliverymoreDetails.Text, 0, false, 0, txtEzafatPrice.decimal_number, txtOverallItemsPrices.decimal_number, txtKasr100.decimal_number, txtOverallOrderServicesPrice.decimal_number, txtDiscount.decimal_number, txtOverallOrderPrice.decimal_number, Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text), (int)(cmxAcceptType.SelectedValue ?? (-1)), (int)(cmxDeliveryType.SelectedValue ?? (-1)), txtOverallDiscountPercent.decimal_number,0,0,0,_isOnline,txtVatPercent.decimal_number,txtVatPrice.decimal_number, txtAvarezPercent.decimal_number, txtAvarezPrice.decimal_number, (pageType == 2 ? chxConsiderTaxAsHazine.Checked : false),txtOrderPersonTel.Text, entryDate);
        }

        /// <summary>
        /// Opens the payment dialog modally and returns the transaction ID it leaves behind. A tID
        /// of -2 after the dialog closes means the dialog's posting failed, and that is raised as
        /// an exception.
        /// </summary>
        private int insertPay(int OrderID, decimal amount, int transactionID)
        {
            try
            {
                using (frmReceivedAmount fra = new frmReceivedAmount())
                {
                    // pageFinance is 0 for a plain sale or a purchase return, and 1 for a sale
                    // return or a plain purchase.
                    fra.pageFinance = (financeType)(isBargasht ? (pageType == 1 ? 1 : 0) : (pageType == 1 ? 0 : 1));
                    fra.refID = OrderID;
                    fra.refType = refTypeEnum.factorOrder;
                    fra.overallAmount = amount;
                    fra.personID = (int)cmxCustomer.SelectedValue;
                    fra.transactionDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                    // Handing over the existing transaction ID lets the dialog add its entries to
                    // the sanad created by insertOrderTransactions.
                    fra.tID = transactionID;
                    fra.ShowDialog();
                    if (fra.tID == -2)
                        throw new Exception("ثبت تراکنش مالی با خطا مواجه شد");

                    return fra.tID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds one tag per item, named from its RASTE through rem.getName, plus a design tag for
        /// items that have designs.
        /// </summary>
        private void addRelategTags()
        {
            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                addTAG(rem.getName((rasteEnum)oi.RASTE, rems));

                bool designAdded = false;
                if (oi.ORDER_ITEM_DESIGNS.Count > 0 && !designAdded)
                {
                    designAdded = true;
                    addTAG("دارای طراحی");
                }
            }
        }

        /// <summary>
        /// Inserts the order header with status added and online flag false, then its keywords and
        /// an order log entry. Returns the new order ID, which insertOrderItems needs.
        /// </summary>
        private int insertOrderSpecifications()
        {
            DateTime entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
            // The entry date is passed separately from the factor date. Both come from their own
            // pickers.
            int orderID = order.insert(nudFactorID.Value.ToString(), (isBargasht? (pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) :(pageType == 1 ? orderTypeEnum.sell :orderTypeEnum.buy)), rdbIsPishFactor.IsChecked, txtOrderTitle.Text, entryDate, fadpFactorDate.SelectedDateTime.Value, (int)cmxCustomer.SelectedValue, txtExhibitiveName.Text, txtDescriptionInOrder.Text, getOverallDeliveryDate(), txtDeliveryAddress.Text, chxTransfeeItSelf.Checked, txtDeliveryName.Text, txtDeliveryTel.Text, txtdeliverymoreDetails.Text, 0, false, 0, txtEzafatPrice.decimal_number, txtOverallItemsPrices.decimal_number, txtKasr100.decimal_number, txtOverallOrderServicesPrice.decimal_number, txtDiscount.decimal_number, txtOverallOrderPrice.decimal_number, orderStatusEnum.added, Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text), -1, (int)(cmxAcceptType.SelectedValue ?? (-1)), (int)(cmxDeliveryType.SelectedValue ?? (-1)), txtOverallDiscountPercent.decimal_number,0,0,0,false,txtVatPercent.decimal_number,txtVatPrice.decimal_number, txtAvarezPercent.decimal_number, txtAvarezPrice.decimal_number, (pageType == 2 ? chxConsiderTaxAsHazine.Checked : false), txtOrderPersonTel.Text, TelegramStatusEnum.Initiator);
            // Keywords are read from the tag list at this point, so tags must be added before this
            // call.
            insertOrderKeyWords(orderID);

            orderLogClass.insertOrderLog(orderID, refTypeEnum.factorOrder, orderStatusEnum.added);

            return orderID;
        }

        /// <summary>
        /// Returns the latest item delivery date, but never earlier than the server's current time.
        /// For example, with items due tomorrow and next week, next week is returned. With no
        /// items, or all dates in the past, the server time is returned.
        /// </summary>
        private DateTime getOverallDeliveryDate()
        {
            DateTime maxOverallDeliveryDate = dataBaseUtils.get_server_current_dateTime(""); ;

            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                if (oi.DELIVERY_DATE > maxOverallDeliveryDate)
                    maxOverallDeliveryDate = oi.DELIVERY_DATE;
            }

            return maxOverallDeliveryDate;
        }
        /// <summary>
        /// Stores each entry of the tag list as a keyword row. Repeated tag texts are inserted once
        /// per entry.
        /// </summary>
        private void insertOrderKeyWords(int _orderID)
        {
            foreach (Telerik.WinControls.UI.ListViewDataItem item in rlvTags.Items)
            {
                orderKeyWordClass okwc = new orderKeyWordClass();
                okwc.insert(_orderID, item.Text, false);
            }
        }
        /// <summary>
        /// Inserts every item under the given order, then each item's files, services and designs,
        /// plus a log row per item. When mergeOne is true, the initial status setup is skipped.
        /// </summary>
        private void insertOrderItems(int _orderID, bool mergeOne =false)
        {
            foreach (orderItemsClass o in order.ORDER_ITEMS)
            {
                int orderItemID = o.insert(_orderID, (isBargasht ? (pageType == 1 ? orderTypeEnum.bargashtSell :orderTypeEnum.bargashtBuy) : (pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy)), o.STORE_ID, o.DEVICE_ID, o.RASTE, o.GROUP_ID, o.KALA_ID, o.CAPTION, o.QTY, o.TIRAJ, o.QTY_IN_SANAD, o.DEFAULT_PAPER_SIZE_ID, o.WIDTH, o.HEIGHT, o.METRAJ_MORABA, o.IS_CM, o.ROO, o.GOOSHEHA, o.GHATE_KALA_ID, o.RELATED_DESIGNER, o.RELATE_TO_JELD, o.DESCRIPTION, o.DELIVERY_DATE, o.VAHED_PRICE, o.OVERALL_KALA_PRICE, o.OVERALL_SERVICES_PRICE, o.OVERALL_DESIGN_PRICE, o.OVERALL_PRICE, orderStatusEnum.added, o.ROUND_TO_ONE_METER, (o.HAVE_PARTNER ? o.RELATED_PARTNER_ID : -1), o.FORM_NUMBER, o.DISCOUNT_PERCENT, o.DISCOUNT_AMOUNT, o.HAVE_PARTNER, (o.HAVE_PARTNER ? o.BUY_PRICE : 0), (o.HAVE_PARTNER ? o.OVERALL_BUY_PRICE : 0), o.USER_ID, -1, o.IS_ONLINE, o.OVERALL_OFFSET_PRICE, o.STUFF_TYPE, o.SELECTED_VAHED_ID,o.ENTRY_DATE);
                
                // The previous in-memory ID is kept in OLD_ID before being replaced.
                o.OLD_ID = o.ID;

                // The new ID must be in place before the child inserts, because they read oic.ID
                // as their parent.
                o.ID = orderItemID;
                insertOrderItemFiles(o);
                insertOrderItemServices(o);


                orderLogClass.insertOrderLog(orderItemID, refTypeEnum.orderItems, orderStatusEnum.added);
                if (!mergeOne)
                {
                    // Only for an actual sale that is neither a return nor a pre-invoice, and only
                    // when the config asks for it: the item is set to status 1 and to
                    // config.FIRST_PROCESS_ID as its last process.
                    if (config.ALWAYS_PREPARING_STATUS_AT_FIRST)
                    {
                        if (pageType == 1 && !isBargasht)
                        {
                            if (!rdbIsPishFactor.IsChecked)
                            {
                                o.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(), 1, orderItemID);
                                o.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), config.FIRST_PROCESS_ID, orderItemID);
                            }
                        }
                    }
                }
                if (o.ORDER_ITEM_DESIGNS.Count > 0)
                {
                    insertOrderItemRelatedDesigns(o);
                }
            }
        }

        /// <summary>
        /// Inserts every design of an item under the item's current ID. It does not check whether
        /// the designs were saved before.
        /// </summary>
        private void insertOrderItemRelatedDesigns(orderItemsClass oic)
        {
            foreach (orderItemDesignClass oid in oic.ORDER_ITEM_DESIGNS)
            {
                oid.insert(oic.ID, oid.GROUP_ID, oid.KALA_ID, oid.CAPTION, oid.QTY, oid.DEFAULT_PAPER_SIZE_ID, oid.WIDTH, oid.HEIGHT, oid.IS_CM, oid.RELATED_DESIGNER, oid.DESCRIPTION, oid.IS_RELATE_TO_DESIGN_ORDER_ITEM, oid.DESIGN_ORDER_ITEM, oid.VAHED_PRICE, oid.OVERALL_PRICE, oid.DELIVERY_DATE);
            }
        }
        /// <summary>
        /// Inserts every service of a new item and writes the returned ID back. Later calls to
        /// updateOrderItemServices will then update these services instead of inserting them again.
        /// </summary>
        private void insertOrderItemServices(orderItemsClass oic)
        {
            foreach (orderItemServicesClass o in oic.ORDER_ITEM_SERVICES)
            {
                int ois = o.insert(oic.ID, refTypeEnum.orderItems, o.RASTE, o.GROUP_ID, o.SERVICE_ID, o.QTY, o.DESCRIPTION, o.VAHED_PRICE, o.VAHED_PERCENT, o.OVERALL_PRICE, (o.HAVE_PARTNER ? o.RELATED_PARTNER_ID : -1), o.HAVE_PARTNER, (o.HAVE_PARTNER ? o.BUY_PRICE : 0), (o.HAVE_PARTNER ? o.OVERALL_BUY_PRICE : 0), o.IS_ONLINE);
                o.ID = ois;
            }
        }
        /// <summary>
        /// Inserts every file of a new item, whatever the file's current ID.
        /// </summary>
        private void insertOrderItemFiles(orderItemsClass oic)
        {
            foreach (orderItemFilesClass o in oic.ORDER_ITEM_FILES)
            {
                o.insert(oic.ID, o.FILE_NAME, o.FILE_PATH, o.IS_CHAP_ONE, o.IS_SEND_FROM_EMAIL, o.FILE_FORMAT, o.IMAGE_WIDTH, o.IMAGE_HEIGHT, o.IMAGE_HORIZONTAL_RESOLUTION, o.IMAGE_VERTICAL_RESOLUTION, o.IMAGE_MODE, o.THUMBNAIL, o.ALL_SPECIFICATION, o.IS_ONLINE, o.DESCRIPTION, o.TELEGRAM_STATUS);
            }
        }

        /// <summary>
        /// Returns the form to an empty order. It clears the delivery details, header and totals,
        /// then rebinds the grids.
        /// </summary>
        private void clearOrder()
        {
            clearDeliveryDetails();
            clearOrderSpecification();
            clearOverallPrices();

            // A single blank item at index 0 gives the file and service binding sources below a
            // list to bind to.
            thisOrderItemIndex = 0;

            order.ORDER_ITEMS = new List<orderItemsClass>();
            order.ORDER_ITEMS.Add(new orderItemsClass());

            orderItemsBindingSource.DataSource = order.ORDER_ITEMS;
            // ResetBindings is called because the DataSource was swapped for new list instances,
            // and bound grids would otherwise keep showing the old rows.
            orderItemsBindingSource.ResetBindings(false);

            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
            orderItemFileBindingSource.ResetBindings(false);

            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
            orderItemServicesBindingSource.ResetBindings(false);

            // Reloads the keyword table so the tag suggestions are current for the next order.
            keywordTableAdapter.Fill(this.chapYarDataSet.keyword);

        }
        
        private void clearOverallPrices()
        {
            txtEzafatPrice.Text = "0";
            txtOverallItemsPrices.Text = "0";
            txtKasr100.Text= "0";
            txtOverallOrderPrice.Text = "0";
        }

        private void clearOrderSpecification()
        {
            // -1 clears the customer selection. Both dates take the server's current time rather
            // than the local clock.
            cmxCustomer.SelectedValue = -1;
            txtOrderTitle.Text = "";
            DateTime dt = dataBaseUtils.get_server_current_dateTime("");
            fadpEntryDate.SelectedDateTime = fadpFactorDate.SelectedDateTime = dt;
            rdbIsFactor.IsChecked = true;
            // Setting the factor radio before updateFactorID means the next number is proposed for
            // a normal factor.
            updateFactorID();

            txtDescriptionInOrder.Text = "";
            rlvTags.Items.Clear();
        }

        /// <summary>
        /// Proposes the next factor number for the current order type as the stored maximum plus
        /// one. For example, a maximum of "41" gives 42, and no stored factor gives 1. On any
        /// exception the error is logged and the number stays as it was.
        /// </summary>
        private void updateFactorID()
        {
            try
            {
                orderClass oc = new orderClass();
                if (oc.selectMaxFactorID(getPageOrderTypeEnum(), false))
                {
                    nudFactorID.Value = Convert.ToInt32(oc.FACTOR_ID) + 1;
                }
                else
                {
                    nudFactorID.Value = 1;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.initializeForm, ex, true);
            }
        }

        /// <summary>
        /// Maps pageType and isBargasht to an order type. Any pageType other than 1 falls to the
        /// buy side.
        /// </summary>
        public orderTypeEnum getPageOrderTypeEnum()
        {
            if (pageType == 1)
            {
                if (isBargasht)
                    return orderTypeEnum.bargashtSell;
                else
                    return orderTypeEnum.sell;
            }
            else
            {
                if (isBargasht)
                    return orderTypeEnum.bargashtBuy;
                else
                    return orderTypeEnum.buy;
            }

        }

        #region events

        /// <summary>
        /// Clearing the order and setting submitted to false before closing leaves nothing saved
        /// for the form's caller to pick up.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            clearOrder();
            submitted = false;
            
            Close();
        }

        /// <summary>
        /// When the customer delivers the order themselves, the delivery fields are filled from the
        /// customer. Unchecking the box clears them.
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
        #endregion

    }
}
