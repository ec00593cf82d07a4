/*
 * Saves an order's dependent records and postings. Each order item's child rows (designs, services
 * and files) are inserted, updated or deleted one at a time: designs by their NEED_* flags,
 * services and files by whether their ID is -1. insertOrderTransactions writes one accounting
 * voucher with six lines, choosing each line's debit and credit column from IsSellOrder and
 * isBargasht. insertKalaLogs writes a stock document with one log row per order item, plus extra
 * rows for partner-bought and combination stuff. updateOrder copies the form controls into the
 * shared order object's row, insertPay hands payment entry to a modal dialog, and addRelategTags
 * tags the order from its items. The transaction, stock, order and payment methods all read the
 * same form state: the isBargasht and IsSellOrder flags, the customer combo box and the entry date
 * picker.
 */
using BELNOREL;
using FarsiLibrary.Win;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.database_classes;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace mChapyar
{
    public partial class frmOrder_new02 : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Applies each design row's pending change by its flags, checked in the order NEED_UPDATE,
        /// NEED_INSERT, NEED_REMOVE. A row with several flags set gets only the first matching
        /// action, and a row with none is left alone. Updates and inserts write oic.ID as the
        /// parent item, so the item's own ID should already be set when this runs; an empty design
        /// list does nothing.
        /// </summary>
        private void updateOrderItemRelateDesigns(orderItemsClass oic)
        {
            foreach (orderItemDesignClass oid in oic.ORDER_ITEM_DESIGNS)
            {
                if (oid.NEED_UPDATE)
                {
                    oid.update(oid.ID, oic.ID, oid.GROUP_ID, oid.KALA_ID, oid.CAPTION,
                        oid.QTY, oid.DEFAULT_PAPER_SIZE_ID, oid.WIDTH, oid.HEIGHT, oid.IS_CM, oid.RELATED_DESIGNER,
                        oid.DESCRIPTION, oid.IS_RELATE_TO_DESIGN_ORDER_ITEM, oid.DESIGN_ORDER_ITEM, oid.VAHED_PRICE, oid.OVERALL_PRICE,
                        oid.DELIVERY_DATE, false);
                }
                else if (oid.NEED_INSERT)
                {
                    oid.insert(oic.ID, oid.GROUP_ID, oid.KALA_ID, oid.CAPTION,
                            oid.QTY, oid.DEFAULT_PAPER_SIZE_ID, oid.WIDTH, oid.HEIGHT, oid.IS_CM, oid.RELATED_DESIGNER,
                            oid.DESCRIPTION, oid.IS_RELATE_TO_DESIGN_ORDER_ITEM, oid.DESIGN_ORDER_ITEM, oid.VAHED_PRICE, oid.OVERALL_PRICE,
                            oid.DELIVERY_DATE, false);
                }
                else if (oid.NEED_REMOVE)
                {
                    // Removal uses only the design's own ID, so the parent item plays no part
                    // here.
                    oid.delete(oid.ID, false);
                }
            }
        }

        /// <summary>
        /// Saves each service row of the item, using its ID to choose the call. A row still at -1
        /// is inserted and the returned ID is stored on the object, so a later call updates that
        /// row instead of adding a copy. Both calls record refTypeEnum.orderItems with oic.ID as
        /// the owner.
        /// </summary>
        private void updateOrderItemServices(orderItemsClass oic)
        {
            foreach (orderItemServicesClass ois in oic.ORDER_ITEM_SERVICES)
            {
                if (ois.ID != -1)
                {
                    // When HAVE_PARTNER is false, the partner ID is sent as -1 and both buy prices
                    // as 0, so partner values left on the object are not stored. The insert below
                    // applies the same masking.
                    ois.update(ois.ID, oic.ID, utils_class.refTypeEnum.orderItems, ois.RASTE, ois.GROUP_ID,
                        ois.SERVICE_ID, ois.QTY, ois.DESCRIPTION, ois.VAHED_PRICE, ois.VAHED_PERCENT, ois.OVERALL_PRICE,
                        ois.HAVE_PARTNER ? ois.RELATED_PARTNER_ID : -1, ois.HAVE_PARTNER, ois.HAVE_PARTNER ? ois.BUY_PRICE : 0, ois.HAVE_PARTNER ? ois.OVERALL_BUY_PRICE : 0,
                        ois.IS_ONLINE, false);
                }
                else
                {
                    ois.ID = ois.insert(oic.ID, utils_class.refTypeEnum.orderItems, ois.RASTE, ois.GROUP_ID,
                        ois.SERVICE_ID, ois.QTY, ois.DESCRIPTION, ois.VAHED_PRICE, ois.VAHED_PERCENT, ois.OVERALL_PRICE,
                        ois.HAVE_PARTNER ? ois.RELATED_PARTNER_ID : -1, ois.HAVE_PARTNER, ois.HAVE_PARTNER ? ois.BUY_PRICE : 0, ois.HAVE_PARTNER ? ois.OVERALL_BUY_PRICE : 0,
                        ois.IS_ONLINE, false);
                }
            }
        }

        /// <summary>
        /// An ID of -1 marks a file not yet stored. After the insert, its new ID is written back
        /// so a second save updates it instead of inserting it again.
        /// </summary>
        private void updateOrderItemFiles(orderItemsClass oic)
        {
            // Each file row is written with oic.ID as its parent, so the item's ID should be set
            // before this runs; an empty file list does nothing.
            foreach (orderItemFilesClass oif in oic.ORDER_ITEM_FILES)
            {
                if (oif.ID != -1)
                {
                    oif.update(oif.ID, oic.ID, oif.FILE_NAME, oif.FILE_PATH, oif.IS_CHAP_ONE,
                        oif.IS_SEND_FROM_EMAIL, oif.FILE_FORMAT, oif.IMAGE_WIDTH, oif.IMAGE_HEIGHT, oif.IMAGE_HORIZONTAL_RESOLUTION,
                        oif.IMAGE_VERTICAL_RESOLUTION, oif.IMAGE_MODE, oif.THUMBNAIL, oif.ALL_SPECIFICATION, oif.IS_ONLINE, oif.DESCRIPTION, oif.TELEGRAM_STATUS, false);
                }
                else
                {
                    oif.ID = oif.insert(oic.ID, oif.FILE_NAME, oif.FILE_PATH, oif.IS_CHAP_ONE,
                        oif.IS_SEND_FROM_EMAIL, oif.FILE_FORMAT, oif.IMAGE_WIDTH, oif.IMAGE_HEIGHT, oif.IMAGE_HORIZONTAL_RESOLUTION,
                        oif.IMAGE_VERTICAL_RESOLUTION, oif.IMAGE_MODE, oif.THUMBNAIL, oif.ALL_SPECIFICATION, oif.IS_ONLINE, oif.DESCRIPTION, oif.TELEGRAM_STATUS, false);
                }
            }
        }

        /// <summary>
        /// Writes the accounting lines for order ID under voucher tID and returns the voucher ID it
        /// used, creating the voucher first when tID is -1. amount, rondAmount, discountAmount and
        /// itemDiscountAmount are signed, and each sign, together with IsSellOrder and isBargasht,
        /// decides which of the two amount columns the value lands in. When _notConsider is true,
        /// lines already linked to this order are flagged notConsider before the new ones are
        /// written. Throws if a newly created voucher comes back with ID 0.
        /// </summary>
        private int insertOrderTransactions(int ID, int tID, decimal amount, decimal rondAmount, decimal discountAmount, bool _notConsider, decimal itemDiscountAmount,
            decimal vat, decimal avarez)
        {
            decimal data = 0;
            decimal credit = 0;
            decimal rondData = 0;
            decimal rondCredit = 0;
            decimal discountData = 0;
            decimal discountCredit = 0;
            decimal startOverallPriceDatabase = 0;
            decimal startOverallPriceCredit = 0;
            decimal endOverallPriceDatabase = 0;
            decimal endOverallPriceCredit = 0;
            decimal startRondDatabase = 0;
            decimal startRondCredit = 0;
            decimal itemDiscountData = 0;
            decimal itemDiscountCredit = 0;
            decimal endVatDatabase = 0;
            decimal endVatCredit = 0;
            decimal endAvarezDatabase = 0;
            decimal endAvarezCredit = 0;
            // The four branches form two pairs. A sell that is not isBargasht and a buy that is
            // isBargasht put a positive amount into credit and a negative one, made positive, into
            // data; the other two cases put a positive amount into data. Example: on a sell,
            // amount 1000 gives credit 1000 and data 0; the same amount on a buy that is not
            // isBargasht gives data 1000 and credit 0. A zero amount leaves both columns at 0.
            if (IsSellOrder)
            {
                if (!isBargasht)
                {
                    data = amount < 0 ? Math.Abs(amount) : 0;
                    credit = amount > 0 ? amount : 0;
                    rondData = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
                    rondCredit = rondAmount > 0 ? rondAmount : 0;
                    discountData = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
                    discountCredit = discountAmount > 0 ? discountAmount : 0;
                    itemDiscountData = itemDiscountAmount < 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscountCredit = itemDiscountAmount > 0 ? itemDiscountAmount : 0;
                    startOverallPriceDatabase = 0;
                    startOverallPriceCredit = curOverallPrice;
                    endOverallPriceDatabase = 0;
                    endOverallPriceCredit = currondAmount;
                    startRondDatabase = 0;
                    startRondCredit = curDiscountAmount;
                    // vat and avarez follow the same pairing as the amounts: credit side here and
                    // for a buy that is isBargasht, data side in the other two cases.
                    endVatDatabase = 0;
                    endVatCredit = vat;
                    endAvarezDatabase = 0;
                    endAvarezCredit = avarez;
                }
                else
                {
                    data = amount > 0 ? Math.Abs(amount) : 0;
                    credit = amount < 0 ? amount : 0;
                    rondData = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
                    rondCredit = rondAmount < 0 ? rondAmount : 0;
                    discountData = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
                    discountCredit = discountAmount < 0 ? discountAmount : 0;
                    itemDiscountData = itemDiscountAmount > 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscountCredit = itemDiscountAmount < 0 ? itemDiscountAmount : 0;
                    startOverallPriceDatabase = curOverallPrice;
                    startOverallPriceCredit = 0;
                    endOverallPriceDatabase = currondAmount;
                    endOverallPriceCredit = 0;
                    startRondDatabase = curDiscountAmount;
                    startRondCredit = 0;
                    endVatDatabase = vat;
                    endVatCredit = 0;
                    endAvarezDatabase = avarez;
                    endAvarezCredit = 0;
                }
            }
            else
            {
                // A buy that is not isBargasht fills data, credit, the rounding, discount, VAT and
                // avarez columns exactly as a sell that is isBargasht does; the buy with
                // isBargasht likewise matches the plain sell.
                if (!isBargasht)
                {
                    data = amount > 0 ? Math.Abs(amount) : 0;
                    credit = amount < 0 ? amount : 0;
                    rondData = rondAmount > 0 ? Math.Abs(rondAmount) : 0;
                    rondCredit = rondAmount < 0 ? rondAmount : 0;
                    discountData = discountAmount > 0 ? Math.Abs(discountAmount) : 0;
                    discountCredit = discountAmount < 0 ? discountAmount : 0;
                    itemDiscountData = itemDiscountAmount > 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscountCredit = itemDiscountAmount < 0 ? itemDiscountAmount : 0;
                    startOverallPriceDatabase = 0;
                    startOverallPriceCredit = curOverallPrice;
                    endOverallPriceDatabase = 0;
                    endOverallPriceCredit = currondAmount;
                    startRondDatabase = 0;
                    startRondCredit = curDiscountAmount;
                    endVatDatabase = vat;
                    endVatCredit = 0;
                    endAvarezDatabase = avarez;
                    endAvarezCredit = 0;
                }
                else
                {
                    data = amount < 0 ? Math.Abs(amount) : 0;
                    credit = amount > 0 ? amount : 0;
                    rondData = rondAmount < 0 ? Math.Abs(rondAmount) : 0;
                    rondCredit = rondAmount > 0 ? rondAmount : 0;
                    discountData = discountAmount < 0 ? Math.Abs(discountAmount) : 0;
                    discountCredit = discountAmount > 0 ? discountAmount : 0;
                    itemDiscountData = itemDiscountAmount < 0 ? Math.Abs(itemDiscountAmount) : 0;
                    itemDiscountCredit = itemDiscountAmount > 0 ? itemDiscountAmount : 0;
                    startOverallPriceDatabase = curOverallPrice;
                    startOverallPriceCredit = 0;
                    endOverallPriceDatabase = currondAmount;
                    endOverallPriceCredit = 0;
                    startRondDatabase = curDiscountAmount;
                    startRondCredit = 0;
                    endVatDatabase = 0;
                    endVatCredit = vat;
                    endAvarezDatabase = 0;
                    endAvarezCredit = avarez;
                }
            }

            // The customer chosen in cmxCustomer supplies the name on the factor line and the
            // account (p.SARFASL) that receives the mirror entry.
            personClass p = new personClass();
            p.select((int)cmxCustomer.SelectedValue, true, false);

            personClass p1 = new personClass();
            p1.select(curPersonID, true, false);

            // -1 means no voucher exists yet. A new one is created for the customer and order, and
            // its ID replaces tID and becomes the return value; any other tID supplied by the
            // caller is used as is.
            if (tID == -1)
            {
                DateTime entryDate = fadpEntryDate.SelectedDate.Value;
                // With _notConsider, the new voucher is dated one minute before the picked entry
                // date (for example, 10:30 becomes 10:29). Its caption holds the order number,
                // with the extra suffix added only in that case.
                if (_notConsider) entryDate = entryDate.AddMinutes(-1);
                transactionSanadClass ts = new transactionSanadClass();
                tID = ts.insert(p.ID, ID, utils_class.refTypeEnum.factorOrder, "سفارش شماره " + ID.ToString() + " - " + (_notConsider ? "ویرایشی" : ""), entryDate, 0, false, -1);

                // A 0 is treated as a failed insert, and the method stops before any line is
                // written.
                if (tID == 0)
                    throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");
            }

            // The factor account is one of four defaults, picked by isBargasht and then
            // IsSellOrder. For VAT and avarez, sell orders use vatForushi and avarezForushi; other
            // orders use the Varidati pair, or its riste variants when chxConsiderTaxAsHazine is
            // checked.
            string factorSarfaslCode = defaultSarfasl.sarfaslCode(!isBargasht ? (IsSellOrder ? sarfasls.forush : sarfasls.kharid) : (IsSellOrder ? sarfasls.bargashtAzForush : sarfasls.bargashtAzKharid));
            string startVatSarfaslCode = defaultSarfasl.sarfaslCode(!IsSellOrder ? (chxConsiderTaxAsHazine.Checked ? sarfasls.risteVatVaridati : sarfasls.vatVaridati) : sarfasls.vatForushi);
            string startAvarezSarfaslCode = defaultSarfasl.sarfaslCode(!IsSellOrder ? (chxConsiderTaxAsHazine.Checked ? sarfasls.risteAvarezVaridati : sarfasls.avarezVaridati) : sarfasls.avarezForushi);
            string rondSarfaslCode = defaultSarfasl.sarfaslCode(sarfasls.rond);
            // This choice comes from order.ORDER_TYPE rather than IsSellOrder: kharid or
            // bargashtBuy selects forushKala, and any other type selects kharidKala. Because
            // updateOrder stores kharid for a sell that is not isBargasht, that case selects
            // forushKala.
            string startOverallPriceSarfaslCode = defaultSarfasl.sarfaslCode(order.ORDER_TYPE == orderTypeEnum.kharid || order.ORDER_TYPE == orderTypeEnum.bargashtBuy ? sarfasls.forushKala : sarfasls.kharidKala);

            sarfaslClass factor_s = new sarfaslClass();
            factor_s.selectBySarfaslCode(factorSarfaslCode, false);

            sarfaslClass rond_s = new sarfaslClass();
            rond_s.selectBySarfaslCode(rondSarfaslCode, false);

            // The discount line below is posted to the account loaded here, the one named by
            // startOverallPriceSarfaslCode.
            sarfaslClass discount_s = new sarfaslClass();
            discount_s.selectBySarfaslCode(startOverallPriceSarfaslCode, false);

            sarfaslClass end_vat_s = new sarfaslClass();
            end_vat_s.selectBySarfaslCode(startVatSarfaslCode, false);

            sarfaslClass end_avarez_sl = new sarfaslClass();
            end_avarez_sl.selectBySarfaslCode(startAvarezSarfaslCode, false);


            // Flagging has to run before the inserts below. selectRelToRefID is given this order's
            // ID and refTypeEnum.factorOrder, the same values the new lines carry, so running it
            // afterwards could also catch the new lines.
            if (_notConsider)
            {
                transactionSanad_listClass tsl = new transactionSanad_listClass();
                tsl.openConnection();
                List<transactionSanad_listClass> list = tsl.getList(tsl.selectRelToRefID(ID, utils_class.refTypeEnum.factorOrder), int.MaxValue, 0, null, false, 1, "", null,null, false);
                tsl.closeConnection();

                // Each earlier line is marked notConsider one at a time; when the order has no
                // earlier lines, the loop does nothing.
                foreach (var item in list)
                {
                    item.updateColumn(item.ID, transactionSanad_listEnum.notConsider.ToString(), true);
                }
            }

            transactionSanad_listClass t_list = new transactionSanad_listClass();
            // Example for a sell that is not isBargasht, with amount 1000, vat 90, avarez 10 and
            // no rounding or discount. This line gets 0 in the first column and 1000 − 90 − 10 =
            // 900 in the second. The VAT and avarez lines take 90 and 10 in the second column and
            // the customer line takes 1000 in the first, so each column totals 1000.
            t_list.insert(tID, factor_s.COL_CODE, factor_s.MOEIN_CODE, factor_s.TAFZILI_CODE, factorSarfaslCode, data + rondData + discountData - endVatDatabase - endAvarezDatabase, credit + rondCredit + discountCredit - endVatCredit - endAvarezCredit, ID, utils_class.refTypeEnum.factorOrder,
                p.NAME + " - " + order.ORDER_TYPE_STRING + " شماره " + ID);

            // The VAT and avarez lines are inserted even when vat or avarez is 0, and then carry
            // zeros in both columns.
            t_list.insert(tID, end_vat_s.COL_CODE, end_vat_s.MOEIN_CODE, end_vat_s.TAFZILI_CODE, startVatSarfaslCode, endVatDatabase, endVatCredit, ID, utils_class.refTypeEnum.factorOrder,
                order.ORDER_TYPE_STRING + " شماره " + ID);

            t_list.insert(tID, end_avarez_sl.COL_CODE, end_avarez_sl.MOEIN_CODE, end_avarez_sl.TAFZILI_CODE, startAvarezSarfaslCode, endAvarezDatabase, endAvarezCredit, ID, utils_class.refTypeEnum.factorOrder,
                order.ORDER_TYPE_STRING + " شماره " + ID);

            // credit and data are passed in the opposite order from the factor line, so the
            // customer's account gets the mirror of the factor amount. The rounding and discount
            // lines below do the same against their shares of the factor line.
            t_list.insert(tID, p.SARFASL.COL_CODE, p.SARFASL.MOEIN_CODE, p.SARFASL.TAFZILI_CODE, p.SARFASL.SARFASL_CODE, credit, data, ID, utils_class.refTypeEnum.factorOrder,
              " فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID);

            t_list.insert(tID, rond_s.COL_CODE, rond_s.MOEIN_CODE, rond_s.TAFZILI_CODE, rond_s.SARFASL_CODE, rondCredit, rondData, ID, utils_class.refTypeEnum.factorOrder,
                     " گردنمودن فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID);

            t_list.insert(tID, discount_s.COL_CODE, discount_s.MOEIN_CODE, discount_s.TAFZILI_CODE, discount_s.SARFASL_CODE, discountCredit, discountData, ID, utils_class.refTypeEnum.factorOrder,
                         " تخفیف بابت فاکتور شماره " + ID);

            // This is either the tID the caller passed in or the ID of the voucher created above.
            return tID;
        }

        /// <summary>
        /// Records stock movement for every order item under one new stock document, and does
        /// nothing when rdbIsPishFactor is checked. Each item's main log row fills either the in
        /// columns (data1–data8, in_ratio, in_value) or the out columns, depending on IsSellOrder
        /// and isBargasht. On a sell that is not isBargasht, partner-bought items and combination
        /// stuff add further rows. If no main row was inserted, the document is deleted again.
        /// </summary>
        private void insertKalaLogs(int ID)
        {
            if (rdbIsPishFactor.IsChecked) return;

            // The document is created before the loop because every log row needs its ID.
            sanadAnbarClass sa = new sanadAnbarClass();
            int sanadAnbarClass_ID = sa.insert(ID, utils_class.refTypeEnum.factorOrder, "سند انبار مربوط به  " +
                this.Text + " شماره " + ID.ToString(), StuffTypeEnum.Initiator);

            kalaLogClass kl = new kalaLogClass();
            bool haveInsertKalaLog = false;
            DateTime orderDate = fadpEntryDate.SelectedDate.Value;
            // An empty ORDER_ITEMS list leaves haveInsertKalaLog false, so the document is deleted
            // straight after the loop.
            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                IStoreStuff ss = null;
                paperVahedRelationClass paperVahedRelationClass = new paperVahedRelationClass();

                decimal start_operation = 0;
                // A PAPER_ID other than -1 makes the item a paper movement. The paper is loaded,
                // and PAPER_PLUS_PERTI_COUNT, entered in SELECTED_PAPER_VAHED_ID, is converted by
                // the unit relation into the paper's own VAHED_ID as start_operation. Otherwise,
                // the stuff object comes from StoreStuffHelper by STUFF_TYPE and is loaded by
                // KALA_ID, and start_operation stays 0.
                if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                {
                    ss = new paperClass();
                    ss.select(oi.OrderItemOffsetParameter.PAPER_ID, true, false);

                    paperVahedRelationClass.SelectByPaperIDVahed1Vahed2(oi.OrderItemOffsetParameter.PAPER_ID, oi.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID, ss.VAHED_ID);
                    start_operation = paperVahedRelationClass.GetNewValue(ss.ID, oi.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID, ss.VAHED_ID, oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT);
                }
                else
                {
                    ss = StoreStuffHelper.GetStoreStuff(oi.STUFF_TYPE);
                    ss.select(oi.KALA_ID, true, false);
                }

                int from_store_id = -1;
                int to_store_id = -1;
                int start_vahed_id = -1;
                int paper_id = -1;
                int kala_id = -1;
                StuffTypeEnum stuff_type = StuffTypeEnum.Initiator;
                if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                {
                    from_store_id = oi.OrderItemOffsetParameter.FROM_STORE_ID;
                    // A source store of 0 sends the paper to the order's person; any other store
                    // leaves the target at -1. Non-paper items always use -1 and take their store
                    // from oi.STORE_ID.
                    to_store_id = from_store_id == 0 ? order.PERSON_ID : -1;
                    start_vahed_id = oi.OrderItemOffsetParameter.SELECTED_PAPER_VAHED_ID;
                    stuff_type = StuffTypeEnum.Paper;
                    paper_id = oi.OrderItemOffsetParameter.PAPER_ID;
                    kala_id = -1;
                }
                else
                {
                    from_store_id = oi.STORE_ID;
                    to_store_id = -1;
                    start_vahed_id = ss.VAHED_ID;
                    stuff_type = StuffTypeEnum.Kala;
                    paper_id = -1;
                    kala_id = oi.KALA_ID;
                }

                // Sizes entered with IS_CM are divided by 100, so a width of 250 becomes 2.5;
                // other sizes pass through unchanged.
                decimal _width = oi.IS_CM ? oi.WIDTH / 100 : oi.WIDTH;
                decimal _height = oi.IS_CM ? oi.HEIGHT / 100 : oi.HEIGHT;
                decimal data1 = 0;
                decimal data2 = 0;
                decimal data3 = 0;
                decimal data4 = 0;
                decimal data5 = 0;
                decimal data6 = 0;
                decimal data7 = 0;
                decimal data8 = 0;
                decimal in_ratio = 0;
                decimal in_value = 0;

                // -1 cast to the enum, like the zero defaults, stays on whichever side the branch
                // below does not fill.
                MathOperationTypeEnum operation_type = (MathOperationTypeEnum)(-1);
                MathOperationTypeEnum reverse_operation_type = (MathOperationTypeEnum)(-1);

                decimal out_width = 0;
                decimal out_height = 0;
                decimal out_metraj = 0;
                decimal out_qty = 0;
                decimal out_amount = 0;
                decimal out_replaceOperator = 0;
                decimal out_vahed_price = 0;
                decimal out_overall_price = 0;
                decimal out_ratio = 0;
                decimal out_value = 0;
                // A buy that is not isBargasht and a sell that is isBargasht fill the in columns;
                // a sell that is not isBargasht and a buy that is isBargasht fill the out columns.
                // The two sides are exclusive, so each main row has one side left at zero.
                if (!isBargasht)
                {
                    if (!IsSellOrder)
                    {
                        data1 = _width;
                        data2 = _height;
                        data3 = oi.METRAJ_MORABA;
                        if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                        {
                            data4 = oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;
                            data5 = paperVahedRelationClass.RATIO_1_TO_2;
                            data6 = start_operation;
                            data7 = oi.OrderItemOffsetParameter.PAPER_VAHED_PRICE;
                            data8 = oi.OrderItemOffsetParameter.OVERALL_PAPER_PRICE;

                            operation_type = paperVahedRelationClass.OPERATION_TYPE;
                            in_ratio = paperVahedRelationClass.RATIO_1_TO_2;
                            in_value = start_operation;
                        }
                        else
                        {
                            // For non-paper stuff, the quantity, AMOUNT_IN_VAHED and their product
                            // go in with commonMulti; for example, QTY 3 and AMOUNT_IN_VAHED 12
                            // give 36. Paper uses the converted count and its unit relation's
                            // ratio and operation instead.
                            data4 = oi.QTY;
                            data5 = ss.AMOUNT_IN_VAHED;
                            data6 = oi.QTY * ss.AMOUNT_IN_VAHED;
                            data7 = oi.VAHED_PRICE;
                            data8 = oi.OVERALL_KALA_PRICE;

                            operation_type = MathOperationTypeEnum.commonMulti;
                            in_ratio = data5;
                            in_value = data6;
                        }
                    }
                    else
                    {
                        out_width = _width;
                        out_height = _height;
                        out_metraj = oi.METRAJ_MORABA;
                        if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                        {
                            out_qty = oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;
                            out_amount = paperVahedRelationClass.RATIO_1_TO_2;
                            out_replaceOperator = start_operation;
                            out_vahed_price = oi.OrderItemOffsetParameter.PAPER_VAHED_PRICE;
                            out_overall_price = oi.OrderItemOffsetParameter.OVERALL_PAPER_PRICE;

                            reverse_operation_type = paperVahedRelationClass.OPERATION_TYPE;
                            out_ratio = paperVahedRelationClass.RATIO_1_TO_2;
                            out_value = start_operation;
                        }
                        else
                        {
                            out_qty = oi.QTY;
                            out_amount = ss.AMOUNT_IN_VAHED;
                            out_replaceOperator = oi.QTY * ss.AMOUNT_IN_VAHED;
                            out_vahed_price = oi.VAHED_PRICE;
                            out_overall_price = oi.OVERALL_KALA_PRICE;

                            reverse_operation_type = MathOperationTypeEnum.commonMulti;
                            out_ratio = out_amount;
                            out_value = out_overall_price;
                        }
                    }
                }
                else
                {
                    if (!IsSellOrder)
                    {
                        out_width = _width;
                        out_height = _height;
                        out_metraj = oi.METRAJ_MORABA;
                        if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                        {
                            out_qty = oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;
                            out_amount = paperVahedRelationClass.RATIO_1_TO_2;
                            out_replaceOperator = start_operation;
                            out_vahed_price = oi.OrderItemOffsetParameter.PAPER_VAHED_PRICE;
                            out_overall_price = oi.OrderItemOffsetParameter.OVERALL_PAPER_PRICE;

                            reverse_operation_type = paperVahedRelationClass.OPERATION_TYPE;
                            out_ratio = paperVahedRelationClass.RATIO_1_TO_2;
                            out_value = start_operation;
                        }
                        else
                        {
                            out_qty = oi.QTY;
                            out_amount = ss.AMOUNT_IN_VAHED;
                            out_replaceOperator = oi.QTY * ss.AMOUNT_IN_VAHED;
                            out_vahed_price = oi.VAHED_PRICE;
                            out_overall_price = oi.OVERALL_KALA_PRICE;

                            reverse_operation_type = MathOperationTypeEnum.commonMulti;
                            out_ratio = out_amount;
                            out_value = out_overall_price;
                        }

                    }
                    else
                    {
                        data1 = _width;
                        data2 = _height;
                        data3 = oi.METRAJ_MORABA;
                        if (oi.OrderItemOffsetParameter.PAPER_ID != -1)
                        {
                            data4 = oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT;
                            data5 = paperVahedRelationClass.RATIO_1_TO_2;
                            data6 = start_operation;
                            data7 = oi.OrderItemOffsetParameter.PAPER_VAHED_PRICE;
                            data8 = oi.OrderItemOffsetParameter.OVERALL_PAPER_PRICE;

                            operation_type = paperVahedRelationClass.OPERATION_TYPE;
                            in_ratio = paperVahedRelationClass.RATIO_1_TO_2;
                            in_value = start_operation;
                        }
                        else
                        {
                            data4 = oi.QTY;
                            data5 = ss.AMOUNT_IN_VAHED;
                            data6 = oi.QTY * ss.AMOUNT_IN_VAHED;
                            data7 = oi.VAHED_PRICE;
                            data8 = oi.OVERALL_KALA_PRICE;

                            operation_type = MathOperationTypeEnum.commonMulti;
                            in_ratio = data5;
                            in_value = data6;
                        }
                    }
                }

                // This is the item's main row. oi.ENTRY_DATE is used unless it is
                // default(DateTime), in which case the entry date picked on the form applies; the
                // partner and combination rows below use the same fallback. Only this insert's
                // result can set haveInsertKalaLog, and any positive ID counts as inserted.
                int logInsertID = kl.insert(sanadAnbarClass_ID, kala_id, from_store_id, ID, utils_class.refTypeEnum.factorOrder, data1,
                 data2, data3, data4, data5, data6, data7, data8, out_width, out_height, out_metraj, out_qty, out_amount, out_replaceOperator, out_vahed_price, out_overall_price, paper_id, stuff_type, to_store_id,
                 start_vahed_id, ss.ID, in_ratio, out_ratio, operation_type, reverse_operation_type, in_value, out_value, oi.ENTRY_DATE == default(DateTime) ? orderDate : oi.ENTRY_DATE);
                if (logInsertID > 0) haveInsertKalaLog = true;


                // On a sell that is not isBargasht, an item bought through a partner also gets an
                // in-side row at BUY_PRICE and OVERALL_BUY_PRICE, with every out column at 0.
                // KALA_ID is placed in the kala or the paper position according to STUFF_TYPE.
                if (oi.HAVE_PARTNER && !isBargasht && IsSellOrder)
                {
                    kl.insert(sanadAnbarClass_ID, oi.STUFF_TYPE == StuffTypeEnum.Kala ? oi.KALA_ID : -1, oi.STORE_ID, ID, utils_class.refTypeEnum.factorOrder, _width,
                _height, oi.METRAJ_MORABA, oi.QTY, ss.AMOUNT_IN_VAHED, oi.QTY * ss.AMOUNT_IN_VAHED, oi.BUY_PRICE, oi.OVERALL_BUY_PRICE, 0, 0, 0, 0, 0, 0, 0, 0, oi.STUFF_TYPE == StuffTypeEnum.Paper ? oi.KALA_ID : -1, oi.STUFF_TYPE, -1,
                oi.SELECTED_VAHED_ID, oi.KALA_ID, ss.AMOUNT_IN_VAHED, 0, MathOperationTypeEnum.commonMulti, (MathOperationTypeEnum)(-1), oi.QTY * ss.AMOUNT_IN_VAHED, 0, oi.ENTRY_DATE == default(DateTime) ? orderDate : oi.ENTRY_DATE);
                }

                // Partner-supplied paper gets a similar in-side row using the converted paper
                // count and the PAPER_BUY_* prices, and it reuses the store, paper and unit values
                // worked out above.
                if (oi.OrderItemOffsetParameter.HAVE_PAPER_PARTNER && !isBargasht && IsSellOrder)
                {
                    kl.insert(sanadAnbarClass_ID, kala_id, from_store_id, ID, utils_class.refTypeEnum.factorOrder,
                        _width, _height, oi.METRAJ_MORABA, oi.OrderItemOffsetParameter.PAPER_PLUS_PERTI_COUNT, paperVahedRelationClass.RATIO_1_TO_2, start_operation,
                        oi.OrderItemOffsetParameter.PAPER_BUY_VAHED_PRICE, oi.OrderItemOffsetParameter.PAPER_BUY_OVERALL_PRICE, 0, 0, 0, 0, 0, 0, 0, 0,
                        paper_id, stuff_type, to_store_id, start_vahed_id, ss.ID, paperVahedRelationClass.RATIO_1_TO_2, 0,
                        paperVahedRelationClass.OPERATION_TYPE, (MathOperationTypeEnum)(-1), start_operation,0, oi.ENTRY_DATE == default(DateTime) ? orderDate : oi.ENTRY_DATE);
                }

                // insert combined kala if needed
                if (ss.ADD_COMBINATION_AFTER_ORDER_ADDED && !isBargasht && IsSellOrder)
                {
                    // Called only when the stuff has ADD_COMBINATION_AFTER_ORDER_ADDED, on a sell
                    // that is not isBargasht; a missing customer selection is passed as -1.
                    kl.insertCombinedKalas(oi, (int)(cmxCustomer.SelectedValue ?? -1), oi.STORE_ID, oi.KALA_ID, ID,
                              utils_class.refTypeEnum.factorOrder, isBargasht, pageType, _width, _height, oi.METRAJ_MORABA, oi.QTY, ss.AMOUNT_IN_VAHED,
                              oi.QTY * ss.AMOUNT_IN_VAHED, oi.VAHED_PRICE, oi.OVERALL_KALA_PRICE,
                              oi.ENTRY_DATE == default(DateTime) ? orderDate : oi.ENTRY_DATE);
                }
            }

            // The document is deleted only when no main row succeeded; partner and combination
            // rows do not keep it.
            if (!haveInsertKalaLog)
            {
                sa.delete(sanadAnbarClass_ID);
            }
        }

        /// <summary>
        /// Writes the form's current values into order row ID through the shared order object,
        /// passing fixed zeros and false for several arguments.
        /// </summary>
        private void updateOrder(int ID)
        {
            DateTime orderDate = fadpEntryDate.SelectedDate.Value;
            // The stored type is bargashtSell or bargashtBuy when isBargasht is set; otherwise it
            // is kharid for a sell and factorKharid for a buy. An empty cmxRoundUntil is saved as
            // 100, and any other text must parse as an int or Convert.ToInt32 throws. Empty accept
            // and delivery combos are saved as -1, and chxConsiderTaxAsHazine is stored only for
            // non-sell orders, false otherwise.
            order.update(
                ID,
                nudFactorID.Value.ToString(),
                (isBargasht ? (IsSellOrder ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (IsSellOrder ? orderTypeEnum.kharid : orderTypeEnum.factorKharid)),
                rdbIsPishFactor.IsChecked,
                txtOrderTitle.Text,
                fadpFactorDate.SelectedDate.Value,
                (int)cmxCustomer.SelectedValue,
                txtExhibitiveName.Text,
                txtDescriptionInOrder.Text,
                getOverallDeliveryDate(),
                txtDeliveryAddress.Text,
                chxTransfeeItSelf.Checked,
                txtDeliveryName.Text,
                txtDeliveryTel.Text,
                txtdeliverymoreDetails.Text,
                0,
                false,
                0,
                txtEzafatPrice.decimal_number,
                txtOverallItemsPrices.decimal_number,
                txtKasr100.decimal_number,
                txtOverallOrderServicesPrice.decimal_number,
                txtDiscount.decimal_number,
                txtOverallOrderPrice.decimal_number,
                Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text),
                (int)(cmxAcceptType.SelectedValue ?? -1),
                (int)(cmxDeliveryType.SelectedValue ?? -1),
                txtOverallDiscountPercent.decimal_number,
                0,
                0,
                0,
                _isOnline,
                txtVatPercent.decimal_number,
                txtVatPrice.decimal_number,
                txtAvarezPercent.decimal_number,
                txtAvarezPrice.decimal_number,
                !IsSellOrder ? chxConsiderTaxAsHazine.Checked : false,
                txtOrderPersonTel.Text,
                orderDate
            );
        }

        /// <summary>
        /// Opens the payment dialog for order OrderID and returns the transaction ID it reports.
        /// The order, amount, customer, entry date and the given transactionID are handed to the
        /// dialog before it is shown modally. Any exception raised here is passed on to the caller.
        /// </summary>
        private int insertPay(int OrderID, decimal amount, int transactionID)
        {
            try
            {

                using (frmReceivedAmount f = new frmReceivedAmount())
                {
                    // A sell that is not isBargasht maps to InputFactors and a sell that is
                    // isBargasht to OutputFactors; buys take the opposite of each.
                    f.pageFinance = isBargasht
                    ? (IsSellOrder ? financeType.OutputFactors : financeType.InputFactors)
                    : (IsSellOrder ? financeType.InputFactors : financeType.OutputFactors);
                    f.refID = OrderID;
                    f.refType = utils_class.refTypeEnum.factorOrder;
                    f.overallAmount = amount;
                    f.personID = (int)cmxCustomer.SelectedValue;
                    f.transactionDate = fadpEntryDate.SelectedDate.Value;
                    f.tID = transactionID;
                    f.ShowDialog();

                    // -2 is the value treated as failure; any other value, including -1, is
                    // returned to the caller unchanged.
                    if (f.tID == -2)
                        throw new Exception("ثبت تراکنش مالی با خطا مواجه شد");
                    return f.tID;
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        /// <summary>
        /// Adds one tag per item from its RASTE_STRING, and adds the design tag once if any item
        /// has at least one design. designAddedBefore stops that tag from being added again for
        /// later items, and an empty item list adds no tags.
        /// </summary>
        private void addRelategTags()
        {
            bool designAddedBefore = false;
            foreach (orderItemsClass oi in order.ORDER_ITEMS)
            {
                addTAG(oi.RASTE_STRING);
                if (oi.ORDER_ITEM_DESIGNS.Count > 0 && !designAddedBefore)
                {
                    designAddedBefore = true;
                    addTAG("دارای طراحی");
                }
            }
        }
    }
}
