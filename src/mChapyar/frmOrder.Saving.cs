/*
 * Saves the order form to the database: the order header, its items with their files, services and
 * designs, the accounting voucher rows and the stock movements, and then opens payment.
 * btnSubmit_Click drives the work inside one TransactionScope. It updates or inserts the order,
 * then for an invoice calls insertOrderTransactions and insertKalaLogs. The form fields ID, order,
 * pageType and isBargasht are shared by every method here. pageType 1 selects the sell side and
 * any other value the buy side, and isBargasht switches to the matching return type. Items must be
 * written before their child rows, because the children are linked through the item's ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.Data;
using Telerik.WinControls;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI.Export;
using System.Runtime.CompilerServices;
using toolsSpace;
using financeType = BELNOREL.ChapyarBT.Utils.financeType;
using sarfasls = BELNOREL.ChapyarBT.BUS.sarfasls;
using transactionSanad_listEnum = BELNOREL.ChapyarBT.BUS.transactionSanad_listEnum;
using kalaLogClass = BELNOREL.ChapyarBT.BUS.kalaLogClass;

namespace mChapyar
{
    public partial class frmOrder : RadForm
    {
        /// <summary>
        /// Walks every item in order.ORDER_ITEMS and writes it according to its flags. The order
        /// type is derived the same way in both branches: with pageType 1 and isBargasht false it
        /// is sell, with pageType 2 and isBargasht true it is bargashtBuy. An item with neither
        /// NEED_INSERT nor NEED_UPDATE is skipped together with all of its files, services and
        /// designs.
        /// </summary>
        private void updateOrderItems(int ID)
        {
            //update order items
            foreach (orderItemsClass oic in order.ORDER_ITEMS)
            {
                // NEED_INSERT is tested first, so an item that has both flags set is inserted and
                // never updated here.
                if (oic.NEED_INSERT)
                {
                    // The returned row ID is stored back into oic.ID, and the log entry, the
                    // status updates and every child row below rely on it. When HAVE_PARTNER is
                    // false, the partner ID is sent as -1 and both buy prices as 0. The status is
                    // always orderStatusEnum.added.
                    oic.ID = oic.insert(ID,
                                       isBargasht ? (pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy),
                                       oic.STORE_ID,
                                       oic.DEVICE_ID,
                                       oic.RASTE,
                                       oic.GROUP_ID,
                                       oic.KALA_ID,
                                       oic.CAPTION,
                                       oic.QTY,
                                       oic.TIRAJ,
                                       oic.QTY_IN_SANAD,
                                       oic.DEFAULT_PAPER_SIZE_ID,
                                       oic.WIDTH,
                                       oic.HEIGHT,
                                       oic.METRAJ_MORABA,
                                       oic.IS_CM,
                                       oic.ROO,
                                       oic.GOOSHEHA,
                                       oic.GHATE_KALA_ID,
                                       oic.RELATED_DESIGNER,
                                       oic.RELATE_TO_JELD,
                                       oic.DESCRIPTION,
                                       oic.DELIVERY_DATE,
                                       oic.VAHED_PRICE,
                                       oic.OVERALL_KALA_PRICE,
                                       oic.OVERALL_SERVICES_PRICE,
                                       oic.OVERALL_DESIGN_PRICE,
                                       oic.OVERALL_PRICE,
                                       orderStatusEnum.added,
                                       oic.ROUND_TO_ONE_METER,
                                       oic.HAVE_PARTNER ? oic.RELATED_PARTNER_ID : -1,
                                       oic.FORM_NUMBER,
                                       oic.DISCOUNT_PERCENT,
                                       oic.DISCOUNT_AMOUNT,
                                       oic.HAVE_PARTNER,
                                       oic.HAVE_PARTNER ? oic.BUY_PRICE : 0,
                                       oic.HAVE_PARTNER ? oic.OVERALL_BUY_PRICE : 0,
                                       oic.USER_ID,
                                       -1,
                                       false,
                                       oic.OVERALL_OFFSET_PRICE,
                                       oic.STUFF_TYPE,
                                       oic.SELECTED_VAHED_ID,
                                       new DateTime(),
                                       -1,
                                       false);


                    // Logs the added status against the new item ID, so this call must follow the
                    // insert that assigns oic.ID.
                    orderLogClass.insertOrderLog(oic.ID, refTypeEnum.orderItems, orderStatusEnum.added);

                    // Only new sale items that are not returns can get the initial status and
                    // process; purchase and return items keep whatever the insert set.
                    if (pageType == 1 && !isBargasht)
                    {
                        //اگر تیک تولید سفارش "در حال آماده سازی" خورده باشه
                        if (config.ALWAYS_PREPARING_STATUS_AT_FIRST)
                        {
                            // When config.ALWAYS_PREPARING_STATUS_AT_FIRST is set, this writes 1
                            // into the status column of the row whose id equals oic.ID. The next
                            // call writes config.FIRST_PROCESS_ID into lastProcessID for that same
                            // row.
                            oic.updateColumnRelateToColumn(orderItemsEnum.status.ToString(),
                                                           orderItemsEnum.id.ToString(),
                                                           1,
                                                           oic.ID,
                                                           false,
                                                           false);

                            oic.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(),
                                                           orderItemsEnum.id.ToString(),
                                                           config.FIRST_PROCESS_ID,
                                                           oic.ID,
                                                           false,
                                                           false);
                        }
                    }
                }
                else if (oic.NEED_UPDATE)
                {
                    // Rewrites every column of an existing item and re-links it to the order ID.
                    // The partner fields follow the same HAVE_PARTNER rule as the insert, and this
                    // path also sends oic.IS_ONLINE.
                    oic.update(oic.ID,
                               ID,
                               (isBargasht ? (pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy)),
                               oic.STORE_ID,
                               oic.DEVICE_ID,
                               oic.RASTE,
                               oic.GROUP_ID,
                               oic.KALA_ID,
                               oic.CAPTION,
                               oic.QTY,
                               oic.TIRAJ,
                               oic.QTY_IN_SANAD,
                               oic.DEFAULT_PAPER_SIZE_ID,
                               oic.WIDTH,
                               oic.HEIGHT,
                               oic.METRAJ_MORABA,
                               oic.IS_CM,
                               oic.ROO,
                               oic.GOOSHEHA,
                               oic.GHATE_KALA_ID,
                               oic.RELATED_DESIGNER,
                               oic.RELATE_TO_JELD,
                               oic.DESCRIPTION,
                               oic.DELIVERY_DATE,
                               oic.VAHED_PRICE,
                               oic.OVERALL_KALA_PRICE,
                               oic.OVERALL_SERVICES_PRICE,
                               oic.OVERALL_DESIGN_PRICE,
                               oic.OVERALL_PRICE,
                               oic.ROUND_TO_ONE_METER,
                               oic.HAVE_PARTNER ? oic.RELATED_PARTNER_ID : -1,
                               oic.FORM_NUMBER,
                               oic.DISCOUNT_PERCENT,
                               oic.DISCOUNT_AMOUNT,
                               oic.HAVE_PARTNER,
                               oic.HAVE_PARTNER ? oic.BUY_PRICE : 0,
                               oic.HAVE_PARTNER ? oic.OVERALL_BUY_PRICE : 0,
                               oic.IS_ONLINE,
                               oic.OVERALL_OFFSET_PRICE,
                               oic.STUFF_TYPE,
                               oic.SELECTED_VAHED_ID,
                               false);
                }

                // Files and services are saved before designs, and only for items that were
                // inserted or updated in this pass.
                if (oic.NEED_INSERT || oic.NEED_UPDATE)
                {
                    //update order item files
                    updateOrderItemFiles(oic);

                    //update order item services
                    updateOrderItemServices(oic);

                    // Designs are processed only when the item has at least one.
                    if (oic.ORDER_ITEM_DESIGNS.Count > 0)
                    {
                        updateOrderItemRelateDesigns(oic);
                    }
                }
            }
        }

        /// <summary>
        /// For each design, NEED_UPDATE is checked before NEED_INSERT, which is the reverse of the
        /// item order, and NEED_REMOVE is checked last. A design with several flags set therefore
        /// takes only the first matching action. Every insert and update uses the parent oic.ID, so
        /// a design attached to a newly inserted item is linked to that item's fresh ID.
        /// </summary>
        private void updateOrderItemRelateDesigns(orderItemsClass oic)
        {
            foreach (orderItemDesignClass oid in oic.ORDER_ITEM_DESIGNS)
            {
                // A design that is flagged for both update and removal is updated, because the
                // removal branch is reached only when the other two flags are false.
                if (oid.NEED_UPDATE)
                {
                    oid.update(oid.ID,
                              oic.ID,
                              oid.GROUP_ID,
                              oid.KALA_ID,
                              oid.CAPTION,
                              oid.QTY,
                              oid.DEFAULT_PAPER_SIZE_ID,
                              oid.WIDTH,
                              oid.HEIGHT,
                              oid.IS_CM,
                              oid.RELATED_DESIGNER,
                              oid.DESCRIPTION,
                              oid.IS_RELATE_TO_DESIGN_ORDER_ITEM,
                              oid.DESIGN_ORDER_ITEM,
                              oid.VAHED_PRICE,
                              oid.OVERALL_PRICE,
                              oid.DELIVERY_DATE,
                              false);
                }
                else if (oid.NEED_INSERT)
                {
                    // The ID returned by this insert is not stored back into oid.
                    oid.insert(oic.ID,
                              oid.GROUP_ID,
                              oid.KALA_ID,
                              oid.CAPTION,
                              oid.QTY,
                              oid.DEFAULT_PAPER_SIZE_ID,
                              oid.WIDTH,
                              oid.HEIGHT,
                              oid.IS_CM,
                              oid.RELATED_DESIGNER,
                              oid.DESCRIPTION,
                              oid.IS_RELATE_TO_DESIGN_ORDER_ITEM,
                              oid.DESIGN_ORDER_ITEM,
                              oid.VAHED_PRICE,
                              oid.OVERALL_PRICE,
                              oid.DELIVERY_DATE,
                              false);
                }
                else if (oid.NEED_REMOVE)
                {
                    // The row is deleted inside the caller's transaction, so it comes back if any
                    // later step of the save throws.
                    oid.delete(oid.ID,
                              false);
                }
            }
        }

        /// <summary>
        /// Writes every service of the item on each save, with no flags involved. An ID of -1 marks
        /// a service that is not stored yet and leads to an insert; any other ID leads to an
        /// update. The services are tied to the item through refTypeEnum.orderItems and oic.ID.
        /// </summary>
        private void updateOrderItemServices(orderItemsClass oic)
        {
            foreach (orderItemServicesClass oisc in oic.ORDER_ITEM_SERVICES)
            {
                //update order item services
                if (oisc.ID != -1)
                {
                    // Partner values are masked in the same way as for items: without a partner,
                    // the partner ID is -1 and both buy prices are 0.
                    oisc.update(oisc.ID,
                               oic.ID,
                               refTypeEnum.orderItems,
                               oisc.RASTE,
                               oisc.GROUP_ID,
                               oisc.SERVICE_ID,
                               oisc.QTY,
                               oisc.DESCRIPTION,
                               oisc.VAHED_PRICE,
                               oisc.VAHED_PERCENT,
                               oisc.OVERALL_PRICE,
                               oisc.HAVE_PARTNER ? oisc.RELATED_PARTNER_ID : -1,
                               oisc.HAVE_PARTNER,
                               oisc.HAVE_PARTNER ? oisc.BUY_PRICE : 0,
                               oisc.HAVE_PARTNER ? oisc.OVERALL_BUY_PRICE : 0,
                               oisc.IS_ONLINE,
                               false);
                }
                else
                {
                    // The new row ID is stored back into oisc.ID.
                    oisc.ID = oisc.insert(oic.ID,
                                         refTypeEnum.orderItems,
                                         oisc.RASTE,
                                         oisc.GROUP_ID,
                                         oisc.SERVICE_ID,
                                         oisc.QTY,
                                         oisc.DESCRIPTION,
                                         oisc.VAHED_PRICE,
                                         oisc.VAHED_PERCENT,
                                         oisc.OVERALL_PRICE,
                                         oisc.HAVE_PARTNER ? oisc.RELATED_PARTNER_ID : -1,
                                         oisc.HAVE_PARTNER,
                                         oisc.HAVE_PARTNER ? oisc.BUY_PRICE : 0,
                                         oisc.HAVE_PARTNER ? oisc.OVERALL_BUY_PRICE : 0,
                                         oisc.IS_ONLINE,
                                         false);
                }
            }
        }

        /// <summary>
        /// Writes every file of the item: an ID of -1 leads to an insert and any other ID leads to
        /// an update. Passing oic.ID also re-links a stored file to its item.
        /// </summary>
        private void updateOrderItemFiles(orderItemsClass oic)
        {
            foreach (orderItemFilesClass oifc in oic.ORDER_ITEM_FILES)
            {
                //update order item files
                if (oifc.ID != -1)
                {
                    oifc.update(oifc.ID,
                               oic.ID,//using this for set a new order item id if it's exist
                               oifc.FILE_NAME,
                               oifc.FILE_PATH,
                               oifc.IS_CHAP_ONE,
                               oifc.IS_SEND_FROM_EMAIL,
                               oifc.FILE_FORMAT,
                               oifc.IMAGE_WIDTH,
                               oifc.IMAGE_HEIGHT,
                               oifc.IMAGE_HORIZONTAL_RESOLUTION,
                               oifc.IMAGE_VERTICAL_RESOLUTION,
                               oifc.IMAGE_MODE,
                               oifc.THUMBNAIL,
                               oifc.ALL_SPECIFICATION,
                               oifc.IS_ONLINE,
                               oifc.DESCRIPTION,
                               oifc.TELEGRAM_STATUS,
                               false);
                }
                else
                {
                    // Unlike the services method, the returned ID is not written back into
                    // oifc.ID.
                    oifc.insert(oic.ID,
                               oifc.FILE_NAME,
                               oifc.FILE_PATH,
                               oifc.IS_CHAP_ONE,
                               oifc.IS_SEND_FROM_EMAIL,
                               oifc.FILE_FORMAT,
                               oifc.IMAGE_WIDTH,
                               oifc.IMAGE_HEIGHT,
                               oifc.IMAGE_HORIZONTAL_RESOLUTION,
                               oifc.IMAGE_VERTICAL_RESOLUTION,
                               oifc.IMAGE_MODE,
                               oifc.THUMBNAIL,
                               oifc.ALL_SPECIFICATION,
                               oifc.IS_ONLINE,
                               oifc.DESCRIPTION,
                               oifc.TELEGRAM_STATUS,
                               false);
                }
            }
        }


        /// <summary>
        /// Builds the accounting voucher for the order and returns its header ID. The header is
        /// created only when tID is -1. Each signed amount is first split into a debit and a credit
        /// part by the side and return rules. When _notConsider is true, the earlier voucher rows
        /// of the order are flagged before six new rows are added: person side, VAT, avarez, the
        /// customer's own account, round-off and discount.
        /// </summary>
        private int insertOrderTransactions(int ID,
                                            int tID,
                                            decimal amount,
                                            decimal rondAmount,
                                            decimal discountAmount,
                                            bool _notConsider,
                                            decimal itemDiscountAmount,
                                            decimal vat,
                                            decimal avarez)
        {
            //set starts values
            decimal debit = 0, personCredit = 0, rondCredit = 0, rondDebit = 0, discountCredit = 0, discountDebit = 0, debtorVat = 0, vatContractor = 0, debtorAvarez = 0, avarezContractor = 0;

            #region mohaseba
            // There are only two mappings. A non-return sale and a purchase return share the first
            // one; a sale return and a non-return purchase share the mirrored one. Example for a
            // sale with amount 1000, rondAmount -20 and discountAmount 50: debit 0, personCredit
            // 1000, rondDebit 20, rondCredit 0, discountDebit 0, discountCredit 50, and the vat
            // and avarez go to the contractor variables.
            if (pageType == 1)
            {
                if (!isBargasht)
                {
                    debit = (amount < 0 ? Math.Abs(amount) : 0);
                    personCredit = (amount > 0 ? amount : 0);
                    rondDebit = (rondAmount < 0 ? Math.Abs(rondAmount) : 0);
                    rondCredit = (rondAmount > 0 ? rondAmount : 0);
                    discountDebit = (discountAmount < 0 ? Math.Abs(discountAmount) : 0);
                    discountCredit = (discountAmount > 0 ? discountAmount : 0);

                    debtorVat = 0;
                    vatContractor = vat;
                    debtorAvarez = 0;
                    avarezContractor = avarez;
                }
                else
                {                        
                    // In the mirrored mapping, positive values go to the debit variables, and VAT
                    // and avarez go to the debtor variables instead. Example: amount 1000 gives
                    // debit 1000 and personCredit 0.
                    debit = amount > 0 ? Math.Abs(amount) : 0;
                    personCredit = (amount < 0 ? amount : 0);
                    rondDebit = (rondAmount > 0 ? Math.Abs(rondAmount) : 0);
                    rondCredit = (rondAmount < 0 ? rondAmount : 0);
                    discountDebit = (discountAmount > 0 ? Math.Abs(discountAmount) : 0);
                    discountCredit = (discountAmount < 0 ? discountAmount : 0);
                    debtorVat = vat;
                    vatContractor = 0;
                    debtorAvarez = avarez;
                    avarezContractor = 0;
                }
            }
            else
            {
                if (!isBargasht)
                {
                    debit = amount > 0 ? Math.Abs(amount) : 0;
                    personCredit = (amount < 0 ? amount : 0);
                    rondDebit = (rondAmount > 0 ? Math.Abs(rondAmount) : 0);
                    rondCredit = (rondAmount < 0 ? rondAmount : 0);
                    discountDebit = (discountAmount > 0 ? Math.Abs(discountAmount) : 0);
                    discountCredit = (discountAmount < 0 ? discountAmount : 0);
                    debtorVat = vat;
                    vatContractor = 0;
                    debtorAvarez = avarez;
                    avarezContractor = 0;
                }
                else
                {
                    debit = amount < 0 ? Math.Abs(amount) : 0;
                    personCredit = (amount > 0 ? amount : 0);
                    rondDebit = (rondAmount < 0 ? Math.Abs(rondAmount) : 0);
                    rondCredit = (rondAmount > 0 ? rondAmount : 0);
                    discountDebit = (discountAmount < 0 ? Math.Abs(discountAmount) : 0);
                    discountCredit = (discountAmount > 0 ? discountAmount : 0);
                    debtorVat = 0;
                    vatContractor = vat;
                    debtorAvarez = 0;
                    avarezContractor = avarez;
                }
            }
            #endregion mohaseba

            // The cast assumes a customer is selected, which btnSubmit_Click checks before
            // calling. p.SARFASL and p.NAME are used in the rows below.
            personClass p = new personClass();
            p.select((int)cmxCustomer.SelectedValue, true, false);

            personClass superVisorPerson = new personClass();
            superVisorPerson.select(curPersonID, true, false);

            // btnSubmit_Click always passes -1, so every save of an invoice creates a new voucher
            // header.
            if (tID == -1)
            {
                // The date text from the picker and the time text with dashes removed are joined
                // and parsed with Convert.ToDateTime. The result therefore depends on the current
                // culture accepting that combined text.
                DateTime entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

                // An edited order's voucher is dated one minute before the entered time.
                if (_notConsider)
                    entryDate = entryDate.AddMinutes(-1);

                transactionSanadClass tsc = new transactionSanadClass();
                // The description gets an extra label only when _notConsider is true.
                tID = tsc.insert(p.ID, ID, refTypeEnum.factorOrder, "سفارش شماره " + ID.ToString() + " - " + (_notConsider ? "ویرایشی" : ""), entryDate, 0, false, -1);

                // A zero header ID is turned into an exception. It propagates out of the
                // TransactionScope before Complete, so everything written so far in
                // btnSubmit_Click is rolled back.
                if (tID == 0)
                    throw new Exception("خطا در ثبت تراکنش مالی - tID is 0");
            }

            //set parameters
            string sarfaslCodePerson = defaultSarfasl.sarfaslCode(!isBargasht ? pageType == 1 ? sarfasls.froosh : sarfasls.kharid : pageType == 1 ? sarfasls.bargashtFroosh : sarfasls.bargashtAzKharid);
            // For a sale this is always takhfifFroosh. For a purchase it depends on
            // chxConsiderTaxAsHazine: hazine when it is checked, takhfifkharid when it is not. The
            // VAT row below uses this account.
            string sarfaslCode2 = defaultSarfasl.sarfaslCode(pageType == 1 ? sarfasls.takhfifFroosh : chxConsiderTaxAsHazine.Checked ? sarfasls.hazine : sarfasls.takhfifkharid);
            // For a sale this is always pish_daryaft_avarez. For a purchase it is
            // maliyatBarArzeshEzafe or pish_pardakht_avarez, depending on the same checkbox. The
            // avarez row uses this account.
            string sarfaslCode3 = defaultSarfasl.sarfaslCode(pageType == 1 ? sarfasls.pish_daryaft_avarez : chxConsiderTaxAsHazine.Checked ? sarfasls.maliyatBarArzeshEzafe : sarfasls.pish_pardakht_avarez);
            string sarfaslCodeOffset = defaultSarfasl.sarfaslCode(sarfasls.rond);
            // This code is chosen from order.ORDER_TYPE, not from pageType and isBargasht: sell
            // and bargashtBuy use foroosh and every other type uses kharid. The discount row is
            // booked on this account.
            string sarfaslKalaCode = defaultSarfasl.sarfaslCode((order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy) ? sarfasls.foroosh : sarfasls.kharid);

            //get SarfaslCode
            sarfaslClass sarfaslFinancePerson = new sarfaslClass();
            // Each sarfaslClass is loaded by its code so that its COL_CODE, MOEIN_CODE and
            // TAFZILI_CODE can be copied into the voucher rows.
            sarfaslFinancePerson.selectBySarfaslCode(sarfaslCodePerson, false);

            sarfaslClass sarfaslOffset = new sarfaslClass();
            sarfaslOffset.selectBySarfaslCode(sarfaslCodeOffset, false);
            
            sarfaslClass sarfaslKala = new sarfaslClass();
            sarfaslKala.selectBySarfaslCode(sarfaslKalaCode, false);
            
            sarfaslClass sarfaslHazine = new sarfaslClass();
            sarfaslHazine.selectBySarfaslCode(sarfaslCode2, false);

            sarfaslClass sarfaslHazineMaliyatEzafe = new sarfaslClass();
            sarfaslHazineMaliyatEzafe.selectBySarfaslCode(sarfaslCode3, false);

            // Flags the existing rows before any new row is inserted. If this ran after the
            // inserts, the fresh rows of this save would be flagged as well, because they
            // reference the same order ID and refType.
            if (_notConsider)
            {
                transactionSanad_listClass tsclc = new transactionSanad_listClass();
                tsclc.openConnection();
                // A page size of int.MaxValue with offset 0 fetches every row linked to the order.
                // The connection is closed again before the rows are updated one by one.
                List<transactionSanad_listClass> tsclList = tsclc.getList(tsclc.selectRelToRefID(ID, refTypeEnum.factorOrder), int.MaxValue, 0, null, false);
                tsclc.closeConnection();

                foreach (transactionSanad_listClass tscl in tsclList)
                {
                    tscl.updateColumn(tscl.ID, transactionSanad_listEnum.notConsider.ToString(), true);
                }
            }

            transactionSanad_listClass tsl = new transactionSanad_listClass();
            // The person-side row nets the VAT and avarez out of the gross amounts. Continuing the
            // sale example with vat 90 and avarez 10: the first amount is 0+20+0-0-0 = 20 and the
            // second is 1000+0+50-90-10 = 950.
            tsl.insert(tID,
                      sarfaslFinancePerson.COL_CODE,
                      sarfaslFinancePerson.MOEIN_CODE,
                      sarfaslFinancePerson.TAFZILI_CODE,
                      sarfaslCodePerson,
                      debit + rondDebit + discountDebit - debtorVat - debtorAvarez,
                      personCredit + rondCredit + discountCredit - vatContractor - avarezContractor,
                      ID,
                      refTypeEnum.factorOrder,
                      p.NAME + " - " + order.ORDER_TYPE_STRING + " شماره " + ID,
                      financeType.other,
                      false);

            // VAT goes on the account chosen by sarfaslCode2: debtorVat as the first amount and
            // vatContractor as the second. In the sale example that is 0 and 90.
            tsl.insert(tID,
                      sarfaslHazine.COL_CODE,
                      sarfaslHazine.MOEIN_CODE,
                      sarfaslHazine.TAFZILI_CODE,
                      sarfaslCode2,
                      debtorVat,
                      vatContractor,
                      ID,
                      refTypeEnum.factorOrder,
                      order.ORDER_TYPE_STRING + " شماره " + ID,
                      financeType.other,
                      false,
                      false);
            
            // Avarez goes on the account chosen by sarfaslCode3 in the same layout. In the sale
            // example that is 0 and 10.
            tsl.insert(tID,
                      sarfaslHazineMaliyatEzafe.COL_CODE,
                      sarfaslHazineMaliyatEzafe.MOEIN_CODE,
                      sarfaslHazineMaliyatEzafe.TAFZILI_CODE,
                      sarfaslCode3,
                      debtorAvarez,
                      avarezContractor,
                      ID,
                      refTypeEnum.factorOrder,
                      order.ORDER_TYPE_STRING + " شماره " + ID,
                      financeType.other,
                      false,
                      false);

            // The customer's own account takes personCredit as the first amount and debit as the
            // second, the reverse of the person-side row. In the sale example that is 1000 and 0.
            tsl.insert(tID,
                      p.SARFASL.COL_CODE,
                      p.SARFASL.MOEIN_CODE,
                      p.SARFASL.TAFZILI_CODE,
                      p.SARFASL.SARFASL_CODE,
                      personCredit,
                      debit,
                      ID,
                      refTypeEnum.factorOrder,
                      " فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID,
                      financeType.other,
                      false);


            // Round-off is reversed the same way. In the example the first amount is 0 and the
            // second is 20. With the discount row, both columns of the six rows then total 1070
            // (20+0+0+1000+0+50 against 950+90+10+0+20+0).
            tsl.insert(tID,
                      sarfaslOffset.COL_CODE,
                      sarfaslOffset.MOEIN_CODE,
                      sarfaslOffset.TAFZILI_CODE,
                      sarfaslOffset.SARFASL_CODE,
                      rondCredit,
                      rondDebit,
                      ID,
                      refTypeEnum.factorOrder,
                      " گردنمودن فاکتور " + order.ORDER_TYPE_STRING + " شماره " + ID,
                      financeType.other,
                      false);

            // Discount is booked reversed on the goods account. In the example the first amount is
            // 50 and the second is 0.
            tsl.insert(tID,
                      sarfaslKala.COL_CODE,
                      sarfaslKala.MOEIN_CODE,
                      sarfaslKala.TAFZILI_CODE,
                      sarfaslKala.SARFASL_CODE,
                      discountCredit,
                      discountDebit,
                      ID,
                      refTypeEnum.factorOrder,
                      " تخفیف بابت فاکتور شماره " + ID,
                      financeType.other,
                      false);

            // btnSubmit_Click passes this header ID on to insertPay for a new invoice.
            return tID;
        }

        /// <summary>
        /// Writes stock movement rows for every order item under one stock document. Nothing is
        /// written for a pro-forma. A new document header is created when none is passed in, and it
        /// is deleted again if no movement insert reports success. For each item, the earlier
        /// usage-material rows linked to it are removed first.
        /// </summary>
        private void insertKalaLogs(int ID, sanadAnbarClass _orderSanadAnbar)
        {
            if (rdbIsPishFactor.IsChecked)
                return;

            int sanadAnbarID = -1;
            // btnSubmit_Click always passes null, so each save of an invoice starts a new stock
            // document.
            if (_orderSanadAnbar == null)
            {
                _orderSanadAnbar = new sanadAnbarClass();
                sanadAnbarID = _orderSanadAnbar.insert(ID,
                                                      refTypeEnum.factorOrder,
                                                      "سند انبار مربوط به  " + Text + " شماره " + ID,
                                                      StuffTypeEnum.Kala,
                                                      new DateTime());
            }
            else
                sanadAnbarID = _orderSanadAnbar.ID ;

            kalaLogClass klc = new kalaLogClass();

            // This becomes true as soon as any main insert returns a positive value. The partner
            // and combination inserts do not change it.
            bool hasKalaLog = false;

            // This fallback date is used for items whose ENTRY_DATE is still the default DateTime.
            DateTime entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

            foreach (orderItemsClass oc in order.ORDER_ITEMS)
            {
                // The refTypeEnum value is cast to the helper library's enum so the item ID is
                // matched under the orderItems reference type.
                klc.deleteRelToUsingMaterial(oc.ID, (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.orderItems);

                #region mohaseba
                // kc is selected by the item's KALA_ID here. The AMOUNT_IN_VAHED, VAHED_ID,
                // PRICE_CALC_TYPE and KALA values read below depend on this call coming first for
                // each item.
                kc.select(oc.KALA_ID, true, false);

                // Centimetre sizes are converted to metres. Example: a WIDTH of 150 with IS_CM set
                // becomes 1.5.
                decimal width = oc.IS_CM ? oc.WIDTH / 100 : oc.WIDTH;
                decimal height = oc.IS_CM ? oc.HEIGHT / 100 : oc.HEIGHT;

                decimal outWidth1 = 0, outHeight1 = 0, outMetr1 = 0, outQty1 = 0, outQty2 = 0, outQty3 = 0, outFee1 = 0, outOverall1 = 0;
                decimal inWidth1 = 0, inHeight1 = 0, inMetr1 = 0, inQty1 = 0, inQty2 = 0, inQty3 = 0, inFee1 = 0, inOverall1 = 0;
                MathOperationTypeEnum out1 = MathOperationTypeEnum.None, in1 = MathOperationTypeEnum.None;
                decimal outStuffQty1 = 0, inStuffQty1 = 0, outSanadQty1 = 0, inSanadQty1 = 0;

                // Only one side of the movement is filled. A non-return with pageType 2 fills the
                // out fields and any other non-return page fills the in fields; a return reverses
                // this. Example: QTY 3 and AMOUNT_IN_VAHED 10 give Qty3 30, StuffQty 10 and
                // SanadQty equal to OVERALL_KALA_PRICE. The fields of the other side stay 0 and
                // its operation stays None.
                if (!isBargasht)
                {
                    if (pageType == 2)
                    {
                        outWidth1 = width;
                        outHeight1 = height;
                        outMetr1 = oc.METRAJ_MORABA;
                        outQty1 = oc.QTY;
                        outQty2 = kc.AMOUNT_IN_VAHED;
                        outQty3 = oc.QTY * kc.AMOUNT_IN_VAHED;
                        outFee1 = oc.VAHED_PRICE;
                        outOverall1 = oc.OVERALL_KALA_PRICE;

                        out1 = MathOperationTypeEnum.plus;
                        outStuffQty1 = outQty2;
                        outSanadQty1 = outOverall1;
                    }
                    else
                    {
                        inWidth1 = width;
                        inHeight1 = height;
                        inMetr1 = oc.METRAJ_MORABA;
                        inQty1 = oc.QTY;
                        inQty2 = kc.AMOUNT_IN_VAHED;
                        inQty3 = oc.QTY * kc.AMOUNT_IN_VAHED;
                        inFee1 = oc.VAHED_PRICE;
                        inOverall1 = oc.OVERALL_KALA_PRICE;

                        in1 = MathOperationTypeEnum.plus;
                        inStuffQty1 = inQty2;
                        inSanadQty1 = inOverall1;
                    }
                }
                else
                {
                    if (pageType == 2)
                    {
                        inWidth1 = width;
                        inHeight1 = height;
                        inMetr1 = oc.METRAJ_MORABA;
                        inQty1 = oc.QTY;
                        inQty2 = kc.AMOUNT_IN_VAHED;
                        inQty3 = oc.QTY * kc.AMOUNT_IN_VAHED;
                        inFee1 = oc.VAHED_PRICE;
                        inOverall1 = oc.OVERALL_KALA_PRICE;

                        in1 = MathOperationTypeEnum.plus;
                        inStuffQty1 = inQty2;
                        inSanadQty1 = inOverall1;
                    }
                    else
                    {
                        outWidth1 = width;
                        outHeight1 = height;
                        outMetr1 = oc.METRAJ_MORABA;
                        outQty1 = oc.QTY;
                        outQty2 = kc.AMOUNT_IN_VAHED;
                        outQty3 = oc.QTY * kc.AMOUNT_IN_VAHED;
                        outFee1 = oc.VAHED_PRICE;
                        outOverall1 = oc.OVERALL_KALA_PRICE;

                        out1 = MathOperationTypeEnum.plus;
                        outStuffQty1 = outQty2;
                        outSanadQty1 = outOverall1;
                    }
                }
                #endregion mohaseba

                // A positive return counts as a written movement. The item's own ENTRY_DATE is
                // used unless it is the default value.
                if (klc.insert(sanadAnbarID,
                             oc.KALA_ID,
                             oc.STORE_ID,
                             ID,
                             (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder,
                             outWidth1,
                             outHeight1,
                             outMetr1,
                             outQty1,
                             outQty2,
                             outQty3,
                             outFee1,
                             outOverall1,
                             inWidth1,
                             inHeight1,
                             inMetr1,
                             inQty1,
                             inQty2,
                             inQty3,
                             inFee1,
                             inOverall1,
                             -1,
                             BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala,
                             -1,
                             kc.VAHED_ID,
                             oc.KALA_ID,
                             outStuffQty1,
                             inStuffQty1,
                             out1,
                             in1,
                             outSanadQty1,
                             inSanadQty1,
                             "",
                             (BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum)kc.PRICE_CALC_TYPE,
                             oc.ENTRY_DATE == new DateTime() ? entryDate : oc.ENTRY_DATE) > 0)
                    hasKalaLog = true;

                #region for child items
                // A partner item on a non-return sale gets a second movement with only the out
                // side filled, priced at BUY_PRICE and OVERALL_BUY_PRICE. Its out sanad quantity
                // is QTY*AMOUNT_IN_VAHED rather than a price, and ENTRY_DATE is passed without the
                // fallback used above.
                if (oc.HAVE_PARTNER && !isBargasht && pageType == 1)
                {
                    //now add for child ones
                    klc.insert(sanadAnbarID,
                                 oc.KALA_ID,
                                 oc.STORE_ID,
                                 ID,
                                 (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder,
                                 width,
                                 height,
                                 oc.METRAJ_MORABA,
                                 oc.QTY,
                                 kc.AMOUNT_IN_VAHED,
                                 oc.QTY * kc.AMOUNT_IN_VAHED,
                                 oc.BUY_PRICE,
                                 oc.OVERALL_BUY_PRICE,
                                 0, 0, 0, 0, 0, 0, 0,
                                 0,
                                 -1,
                                 BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala,
                                 -1,
                                 kc.VAHED_ID,
                                 oc.KALA_ID,
                                 kc.AMOUNT_IN_VAHED,
                                 0,
                                 MathOperationTypeEnum.plus,
                                 MathOperationTypeEnum.None,
                                 oc.QTY * kc.AMOUNT_IN_VAHED,
                                 0,
                                 "",
                                 (BELNOREL.ChapyarBT.BUS.priceCalcTypeEnum)kc.PRICE_CALC_TYPE,
                                 oc.ENTRY_DATE);
                }
                #endregion for child

                #region for combinations
                // Combination rows are added only on non-return sales whose goods have
                // ADD_COMBINATION_AFTER_ORDER_ADDED set. A missing customer is passed as -1 and
                // pageType is cast to the library's page-type enum.
                if (oc.KALA.ADD_COMBINATION_AFTER_ORDER_ADDED && !isBargasht && pageType == 1)
                {
                    klc.insertCombinedKalas(oc.ID,
                                           cmxCustomer.SelectedValue == null ? -1 : (int)cmxCustomer.SelectedValue,
                                           oc.STORE_ID,
                                           oc.KALA_ID,
                                           ID,
                                           (ChapyarHelper.ChapyarSystem.Enums.refTypeEnum)refTypeEnum.factorOrder,
                                           isBargasht,
                                           (BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum)pageType,
                                           width,
                                           height,
                                           oc.METRAJ_MORABA,
                                           oc.QTY,
                                           kc.AMOUNT_IN_VAHED,
                                           oc.QTY * kc.AMOUNT_IN_VAHED,
                                           oc.VAHED_PRICE,
                                           oc.OVERALL_KALA_PRICE,
                                           oc.ENTRY_DATE == new DateTime() ? entryDate : oc.ENTRY_DATE);
                }
                #endregion for combinations
            }

            // Deletes the document header when no main movement was written, for example when no
            // item insert returned a positive value.
            if (!hasKalaLog)
            {
                _orderSanadAnbar.delete(sanadAnbarID);
            }
        }

        /// <summary>
        /// Rewrites the stored order header from the form controls, using the same order-type rule
        /// as the items. An empty round-until box is stored as 100, and an empty accept or delivery
        /// type as -1. The tax-as-expense flag is stored as false unless pageType is 2.
        /// </summary>
        private void updateOrder(int ID)
        {
            DateTime entryDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));

            order.update(ID,
                         nudFactorID.Value.ToString(),
                         isBargasht ? (pageType == 1 ? orderTypeEnum.bargashtSell : orderTypeEnum.bargashtBuy) : (pageType == 1 ? orderTypeEnum.sell : orderTypeEnum.buy),
                         rdbIsPishFactor.IsChecked,
                         txtOrderTitle.Text,//title
                         fadpFactorDate.SelectedDateTime.Value,//factorDate
                         (int)cmxCustomer.SelectedValue,//personID
                         txtExhibitiveName.Text,//exhibitiveName
                         txtDescriptionInOrder.Text,//description
                         getOverallDeliveryDate(),//deliveryDate set when order item added or updated
                         txtDeliveryAddress.Text,//deliveryAddress
                         chxTransfeeItSelf.Checked,// transfereItSelf
                         txtDeliveryName.Text,// deliveryName
                         txtDeliveryTel.Text,// deliveryTel
                         txtdeliverymoreDetails.Text, // deliverymoreDetails
                         0,//adAmount
                         false,//asanPardakht
                         0,//asanPardakhtAmount
                         txtEzafatPrice.decimal_number, // overallEzafatPrice
                         txtOverallItemsPrices.decimal_number,//overallItemsPrices
                         txtKasr100.decimal_number,//faratPrice
                         txtOverallOrderServicesPrice.decimal_number, // overallOrderServicesPrice
                         txtDiscount.decimal_number,//overallDiscountPrice
                         txtOverallOrderPrice.decimal_number, // overallOrderPrice
                         Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text),
                         cmxAcceptType.SelectedValue == null ? -1 : (int)cmxAcceptType.SelectedValue,
                         cmxDeliveryType.SelectedValue == null ? -1 : (int)cmxDeliveryType.SelectedValue,
                         txtOverallDiscountPercent.decimal_number,
                         0,
                         0,
                         0,
                         _isOnline,
                         txtVatPercent.decimal_number,
                         txtVatPrice.decimal_number,
                         txtAvarezPercent.decimal_number,
                         txtAvarezPrice.decimal_number,
                         pageType == 2 ? chxConsiderTaxAsHazine.Checked : false,
                         txtOrderPersonTel.Text,
                         entryDate,
                         false);
        }

        /// <summary>
        /// Saves the order in one transaction: a new order (ID -1, or -2 for a merged one) is
        /// inserted with its keywords and items, a stored one is updated and its removed rows
        /// deleted. An invoice also gets its accounting voucher and stock document (a pro-forma
        /// gets neither), and a new invoice then opens the payment dialog. The blank entry row at
        /// the end of the items is dropped before saving and put back if saving fails.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // A null selection is treated as -1. The form switches to the details page so the
            // customer can be picked.
            if ((int)(cmxCustomer.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "مشتری مورد نظر را مشخص نکرده\u200Cاید", false);
                mainPageView.SelectedPage = pageOrderDetails;
                return;
            }
            // The list always ends with one blank entry row, so a count of 1 or less means no real
            // item was entered.
            if (order.ORDER_ITEMS.Count <= 1)
            {
                tools.showMessageBox("خطا", "هیچی آیتمی برای این سفارش ثبت نکرده\u200Cاید", false);
                mainPageView.SelectedPage = pageItems;
                return;
            }

            // A positive ID is a stored order; -1 and -2 are both treated as new orders.
            bool isEdit = ID > 0;
            int transactionID = -1;
            // The blank row must be removed before any loop over ORDER_ITEMS. Otherwise it would
            // be saved, and it would also be counted in the discount sum and in the stock
            // movements.
            order.ORDER_ITEMS.RemoveAt(order.ORDER_ITEMS.Count - 1);
            try
            {
                // RequiresNew opens an independent transaction. Every write below is rolled back
                // unless Complete is reached.
                using (System.Transactions.TransactionScope scope = dataBaseUtils.getTransaction(System.Transactions.TransactionScopeOption.RequiresNew))
                {
                    if (isEdit)
                    {
                        updateOrder(ID);
                        // Keywords are replaced as a whole: all rows of the order are deleted,
                        // then written again from the current form.
                        new orderKeyWordClass().deleteRelToColumn("orderID", ID);
                        insertOrderKeyWords(ID);
                        updateOrderItems(ID);
                        // Removed rows are deleted only after the remaining items are updated, and
                        // all in the same transaction.
                        foreach (int deletedID in deletedItems)
                            new orderItemsClass().delete(deletedID);
                        // Item services and order-level services are both deleted through
                        // orderItemServicesClass.
                        foreach (int deletedID in deletedItemServices)
                            new orderItemServicesClass().delete(deletedID);
                        foreach (int deletedID in deletedOverallServices)
                            new orderItemServicesClass().delete(deletedID);
                        foreach (int deletedID in deletedFiles)
                            new orderItemFilesClass().delete(deletedID);
                    }
                    else
                    {
                        addRelategTags();
                        // The new ID is written into the form field at once, so the item inserts
                        // and the voucher below use it.
                        ID = insertOrderSpecifications();
                        // A non-positive ID means the order row was not written; the catch reports it.
                        if (ID <= 0)
                            throw new Exception("ثبت سفارش انجام نشد. لطفا دوباره امتحان کنید");
                        // The false argument is passed unchanged into insertOrderItems.
                        insertOrderItems(ID, false);
                    }
                    if (!rdbIsPishFactor.IsChecked)
                    {
                        // An edited invoice books a new voucher and marks the old rows notConsider.
                        transactionID = insertOrderTransactions(ID, -1, txtOverallOrderPrice.decimal_number, txtKasr100.decimal_number, txtDiscount.decimal_number, isEdit,
                                                                order.ORDER_ITEMS.Sum(x => x.DISCOUNT_AMOUNT), txtVatPrice.decimal_number, txtAvarezPrice.decimal_number);
                        // A new stock document is created on every invoice save; earlier
                        // item-linked movements are cleared item by item inside insertKalaLogs.
                        insertKalaLogs(ID, null);
                    }
                    // Reached only when every step above has succeeded; disposing the scope
                    // without it rolls everything back.
                    scope.Complete();
                }
                // Both flags are set only after the scope has been disposed without an exception.
                submitted = changeSubmitted = true;
            }
            catch (Exception ex)
            {
                // A new order gets its ID reset to -1 so the next click inserts it again instead
                // of treating it as an edit. The rolled-back row never existed.
                if (!isEdit)
                    ID = -1;
                // Puts back the blank entry row removed before the transaction, so the item grid
                // keeps its usual layout for another attempt.
                order.ORDER_ITEMS.Add(new orderItemsClass());
                errorHandler.writeError(classEnum.frmOrder, subErrors.btnSubmit_Click, ex, true, "", false, false);
                return;
            }

            tools.showMessageBox("پیام", "سفارش به شماره  " + ID + (isEdit ? " ویرایش شد." : " به ثبت رسید"), false);
            // Payment runs after the commit and only for a new invoice. The voucher header ID is
            // passed so the payment dialog can use it.
            if (!isEdit && !rdbIsPishFactor.IsChecked)
                insertPay(ID, txtOverallOrderPrice.decimal_number, transactionID);
            // Printing uses the saved ID and runs before the form closes.
            if (chxPrintFactor.Checked)
                printFactor(ID);
            Close();
        }

        /// <summary>
        /// Opens the payment dialog with the order amount, the customer, the voucher header ID and
        /// the entry date. It returns the dialog's tID, and treats a tID of -2 after the dialog
        /// closes as a failed financial transaction.
        /// </summary>
        private int insertPay(int OrderID, decimal amount, int transactionID)
        {
            try
            {
                using (frmPay f = new frmPay())
                {
                    // A non-return sale and a purchase return use bestankar; a non-return purchase
                    // and a sale return use dayri.
                    f.pageFinance = (isBargasht ? pageType == 1 ? financeType.dayri : financeType.bestankar : pageType == 1 ? financeType.bestankar : financeType.dayri);
                    f.refID = OrderID;
                    f.refType = refTypeEnum.factorOrder;
                    f.amount = amount;
                    f.personID = (int)cmxCustomer.SelectedValue;
                    // Built the same way as the entry date used for the voucher and the stock
                    // rows, so all three carry the same timestamp.
                    f.transactionDate = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                    f.tID = transactionID;
                    f.ShowDialog();

                    if (f.tID == -2)
                        throw new Exception("ثبت تراکنش مالی با خطا مواجه شد");

                    // btnSubmit_Click does not use this return value.
                    return f.tID;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
