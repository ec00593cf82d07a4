/*
 * Partial form code that loads a saved order into the order form, recomputes the prices of the
 * current order item and its services, and totals the order. It also attaches files and keywords
 * and maps keyboard shortcuts. Sale and buy prices all come from order.getOverallPrice; each
 * caller fills only the arguments that matter for its kind of line and passes decimal.Zero for the
 * rest. Methods share the allowCalcPrices flag: loaders and writers set it to false while they
 * fill text boxes, which stops any recalculation that checks it. A service whose ID is -2 is the
 * unsaved row in the entry boxes, so its results go into those boxes rather than into a stored
 * object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    public partial class frmOrder_new02 : RadForm
    {

        /// <summary>
        /// Recomputes every price of the current order item in a fixed order: kala total, discount,
        /// design, single buy price, then the services of the item and of the whole order. The
        /// services are priced against the fresh item totals. If the service pickers hold a
        /// selection, the row being typed is priced too, as a temporary object with ID -2. The
        /// method does nothing while allowCalcPrices is false or when the order has no items.
        /// </summary>
        private void updateAllPricesInOrderItem(bool deleteOrderService, bool deleteOrderItemService)
        {
            try
            {
                // A loader clears this flag while it fills text boxes. Without it, each text
                // change could start a full recalculation on half-loaded values.
                if (allowCalcPrices)
                {
                    // An order with no items has nothing to price, and UpdateAnOrderItem and the
                    // service loops below depend on an item being present.
                    if (order.ORDER_ITEMS.Count <= 0) return;


                    // oic is a fresh object that UpdateAnOrderItem fills from the form. It
                    // supplies the offset parameter and the percent base for the services of this
                    // item.
                    database_classes.orderItemsClass oic = new database_classes.orderItemsClass();

                    UpdateOrderCart();

                    UpdateAnOrderItem(oic);

                    updateKalaOverallPrice();
                    updateItemDiscountAmount();
                    updateRelateDesignOverallPrice();
                    updateBuyPriceSingle();
                    updateOverallServicePriceWithForeach(utils_class.refTypeEnum.orderItems);
                    updateOverallServicePriceWithForeach(utils_class.refTypeEnum.factorOrder);
                    // Each service row in the two grids is priced here; rows with ID -1 or a real
                    // ID get their OVERALL_PRICE and OVERALL_BUY_PRICE set in place.
                    updateServicesPrice(utils_class.refTypeEnum.orderItems, oic);
                    updateServicesPrice(utils_class.refTypeEnum.factorOrder, oic);

                    updateOverallServicePriceWithForeach(utils_class.refTypeEnum.orderItems);
                    updateOverallServicePriceWithForeach(utils_class.refTypeEnum.factorOrder);
                    //بررسی اینکه آیا محصول انتخاب شده و مقدار بهای خدمت و... وارد شده است یا خیر

                    if (ucSelectService_OrderItem.SelectedStuffID != -1)
                    {
                        // Prices the item service still being typed in the entry boxes. ID -2
                        // sends the floored sale and buy results back into
                        // txtOverallPriceInServices and txtOverallBuyPriceInItemServices.
                        updateServiceOverallPrice(new database_classes.orderItemServicesClass(-2, -1,
                            utils_class.refTypeEnum.orderItems,
                            -1,
                            -1,
                            ucSelectService_OrderItem.SelectedStuffID,
                            txtQtyInServices.decimal_number,
                            txtDescriptionInServices.Text,
                            txtVahedPriceQtyInService.decimal_number,
                            txtVahedPricePercentInService.decimal_number,
                            txtOverallPriceInServices.decimal_number,
                            (int)(cmxPartner_services.SelectedValue ?? -1),
                            chxHAvePartnerInServices.Checked,
                            txtBuyPriceInItemServices.decimal_number,
                            txtOverallBuyPriceInItemServices.decimal_number,
                            false), oic, oic.OVERALL_PRICE_ForPercentPricing_Services);
                    }

                    // Same preview for an order-level service being typed. It uses a new empty
                    // orderItemsClass for the offset parameter and the order's item total as the
                    // base for percent pricing.
                    if (ucSelectService_OverallOrder.SelectedStuffID != -1)
                    {
                        updateServiceOverallPriceInOverallServices(new database_classes.orderItemServicesClass(-2, -1,
                                 utils_class.refTypeEnum.factorOrder,
                                 -1,
                                 -1,
                                 ucSelectService_OverallOrder.SelectedStuffID,
                                 txtQtyInOverallService.decimal_number,
                                 txtDescriptionInOverallService.Text,
                                 txtVahedPriceInOverallService.decimal_number,
                                 txtVahedPercentInOverallService.decimal_number,
                                 txtOverallPriceInOverallService.decimal_number,
                                 (int)(cmxPartner_services.SelectedValue ?? -1),
                                 chxHavePartnerInOverallServices.Checked,
                                 txtBuyPriceInOverallServices.decimal_number,
                                 txtOverallBuyPriceInOverallServices.decimal_number,
                                 false)
                                 , new database_classes.orderItemsClass(), order.OVERALL_ITEMS_PPRICES);
                    }

                    // Last step: refreshes the written-out item total in the status strip once the
                    // item total box holds its new value.
                    updateOverallItemPrice();
                }

            }
            catch (Exception ex)
            {
                // The failure is logged without a message box and then thrown again, so the caller
                // still sees the exception.
                utils_class.errorHandler.writeError(utils_class.classEnum.frmOrder,
                    utils_class.subErrors.updateAllPricesInOrderItem, ex, false, "", false, false);
                throw ex;
            }
        }

        private void updateBuyPriceSingle()
        {
            // Buy-side total for the kala of the current item. It uses the unit buy price with the
            // item's size, cm/m choice, one-meter rounding and quantity. Quantity is passed in two
            // positions, and the item sale total is also passed. The result is written as plain
            // text to txtOverallBuyPrice.
            txtOverallBuyPrice.Text = order.getOverallPrice(
                this.ucSelectKala1.SelectedStuffID,
                database_classes.StuffTypeEnum.Kala,
                txtBuyPrice.decimal_number,
                 rdbCM.IsChecked,
                 txtWidth.decimal_number,
                 txtHeight.decimal_number,
                 chxRoundToOneMeter.Checked,
                 txtQtyKala.decimal_number,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                 decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  txtOverallPriceInOrderItem.decimal_number,
                  txtQtyKala.decimal_number,
                  this.config,
                  CurrentOrderItem.OrderItemOffsetParameter).ToString();
        }

        //فقط برای محاسبه بهای خدمات محاسبه می شود
        private void updateServiceOverallPriceInOverallServices(database_classes.orderItemServicesClass orderItemService, database_classes.orderItemsClass oic, decimal _overallPriceForPercent)
        {
            // A service ID of -1 means no service is chosen, so nothing is computed or written.
            if (orderItemService.SERVICE_ID != -1)
            {
                // Order-level services have no size, so the dimension arguments are zero. Instead
                // it passes the order total, VAT price and percent, extra charges and rounding
                // remainder read from the form, so percent or formula pricing can be based on
                // them.
                decimal overallPrice = order.getOverallPrice(
               orderItemService.SERVICE_ID,
               database_classes.StuffTypeEnum.Service,
               orderItemService.VAHED_PRICE,
                false,
                 decimal.Zero,
                 decimal.Zero,
                 false,
                 decimal.Zero,
                 orderItemService.VAHED_PERCENT,
                 decimal.Zero,
                 decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  txtOverallOrderPrice.decimal_number,
                  txtVatPrice.decimal_number,
                  txtVatPercent.decimal_number,
                  txtEzafatPrice.decimal_number,
                  txtKasr100.decimal_number,
                  decimal.Zero,
                  decimal.Zero,
                  orderItemService.QTY,
                  decimal.Zero,
                  _overallPriceForPercent,
                  orderItemService.QTY,
                  this.config,
                  oic.OrderItemOffsetParameter);

                // The buy price uses the same inputs as the sale price but with a zero percent, so
                // the buy side follows only the unit buy price and quantity.
                decimal overallBuyPrice = order.getOverallPrice(
                     orderItemService.SERVICE_ID,
                     database_classes.StuffTypeEnum.Service,
                     orderItemService.BUY_PRICE,
                      false,
                      decimal.Zero,
                      decimal.Zero,
                      false,
                      decimal.Zero,
                      decimal.Zero,
                      decimal.Zero,
                      decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  txtOverallOrderPrice.decimal_number,
                  txtVatPrice.decimal_number,
                  txtVatPercent.decimal_number,
                  txtEzafatPrice.decimal_number,
                  txtKasr100.decimal_number,
                  decimal.Zero,
                  decimal.Zero,
                  orderItemService.QTY,
                  decimal.Zero,
                  _overallPriceForPercent,
                  orderItemService.QTY,
                  this.config,
                  oic.OrderItemOffsetParameter);

                // Results are floored before being stored. For example, 12345.67 becomes 12345
                // either in the entry boxes (ID -2) or on the grid row object.
                if (orderItemService.ID == -2)
                {
                    txtOverallPriceInOverallService.Text = Math.Floor(overallPrice).ToString();
                    txtOverallBuyPriceInOverallServices.Text = Math.Floor(overallBuyPrice).ToString();
                }
                else
                {
                    orderItemService.OVERALL_PRICE = Math.Floor(overallPrice);
                    orderItemService.OVERALL_BUY_PRICE = Math.Floor(overallBuyPrice);
                }
            }
        }

        /// <summary>
        /// Copies the saved delivery details and every order-level price field of _order into the
        /// form. allowCalcPrices stays false throughout so each text assignment does not trigger a
        /// recalculation on partly filled values. It is turned back on at the end.
        /// </summary>
        private void fillOrderDeliveryDetailsAndPrices(database_classes.orderClass _order)
        {
            allowCalcPrices = false;
            cmxDeliveryType.SelectedValue = _order.DELIVERY_TYPE;
            chxTransfeeItSelf.Checked = _order.TRANSFEREE_It_SELF;
            txtDeliveryName.Text = _order.TRANSFEREE_NAME;
            txtDeliveryTel.Text = _order.TRANSFEREE_TEL;
            txtDeliveryAddress.Text = _order.DELIVERY_ADDRESS;
            txtdeliverymoreDetails.Text = _order.TRANSFEREE_DETAILS;
            this.txtEzafatPrice.Text = _order.EZAFAT_PRICE.ToString();
            this.txtOverallItemsPrices.Text = _order.OVERALL_ITEMS_PPRICES.ToString();

            this.txtVatPercent.Text = _order.NEW_VAT_PERCENT.ToString();
            this.txtVatPrice.Text = _order.OVERALL_NEW_VAT_PRICE.ToString();

            this.txtAvarezPercent.Text = _order.AVAREZ_PERCENT.ToString();
            txtAvarezPrice.Text = _order.OVERALL_AVAREZ_PRICE.ToString();

            this.txtKasr100.Text = _order.ROUNDTO_PRICE.ToString();
            this.txtOverallOrderPrice.Text = _order.OVERALL_PRICE.ToString();

            this.txtOverallOrderServicesPrice.Text = _order.OVERALL_ORDER_SERVICES_PRICE.ToString();
            // A saved order keeps its own rounding step, while a new order (ID -2) starts with the
            // default from config.
            if (ID != -2)
                this.cmxRoundUntil.Text = _order.PRICE_ROUND_UNTIL.ToString();
            else
                this.cmxRoundUntil.Text = this.config.ROUND_UNTIL.ToString();


            this.txtOverallDiscountPercent.Text = _order.DISCOUNT_PERCENT.ToString();
            this.txtDiscount.Text = _order.OVERALL_DISCOUNT.ToString();
            allowCalcPrices = true;
        }

        /// <summary>
        /// تمام محصولات سفارش لود می شوند
        /// همچنین محصول جاری و ایندکس آن مشخص می شوند
        /// </summary>
        private void fillAllOrderItems(database_classes.orderClass _order)
        {

            thisOrderItemIndex = orderItemsBindingSource.Count - 1;

        }

        /// <summary>
        /// Fills the header fields of the order, applies the access rights that gate editing of the
        /// factor number and entry date, and then adds its keywords as tags.
        /// </summary>
        private void fillOrderSpecification(database_classes.orderClass _order)
        {
            this.txtOrderTitle.Text = _order.CAPTION;
            this.cmxCustomer.SelectedValue = _order.PERSON_ID;
            this.fadpEntryDate.SelectedDate = _order.ENTRY_DATE;
            this.fadpFactorDate.SelectedDate = _order.FACTOR_DATE;
            // The two radio buttons are set as opposites from IS_PISH_FACTOR, so exactly one of
            // them is checked.
            this.rdbIsFactor.IsChecked = !_order.IS_PISH_FACTOR;
            this.rdbIsPishFactor.IsChecked = _order.IS_PISH_FACTOR;
            // Once an order is a final factor, the pish-factor option is disabled, so it cannot be
            // switched back from this form.
            if (!_order.IS_PISH_FACTOR)
            {
                this.rdbIsPishFactor.Enabled = false;
            }
            this.nudFactorID.Value = Convert.ToDecimal(_order.FACTOR_ID);
            // The factor number and entry date can be edited only when the current user's access
            // group has use rights on those program parts.
            this.nudFactorID.Enabled = database_classes.accessGroupUtils.checkAccess(database_classes.programPartsEnum.اجازهـتغییرـشمارهـفاکتورـدرـویرایش, database_classes.accessTypeEnum.use, false);
            this.fadpEntryDate.Enabled = database_classes.accessGroupUtils.checkAccess(database_classes.programPartsEnum.اجازهـتغییرـتاریخـثبتـسفارشـدرـویرایش, database_classes.accessTypeEnum.use, false);
            txtDescriptionInOrder.Text = _order.DESCRIPTION;
            this.txtExhibitiveName.Text = _order.EXHIBITIVAE_NAME;
            cmxAcceptType.SelectedValue = _order.ACCEPT_TYPE;
            this.txtOrderPersonTel.Text = _order.ORDER_PERSON_TEL;

            fillKeyWords(_order);
        }

        /// <summary>
        /// Each stored keyword becomes a tag. Unlike btnAddKeyWord_Click, no duplicate check is
        /// done here.
        /// </summary>
        private void fillKeyWords(database_classes.orderClass _order)
        {
            foreach (database_classes.orderKeyWordClass okc in _order.ORDER_KEY_WORDS)
            {
                addTAG(okc.KEY_WORD);
            }
        }

        /// <summary>
        /// Order total = extra charges + items + VAT + avarez + order services − discount. That sum
        /// is rounded to the step in cmxRoundUntil, which is 100 when the box is empty. The
        /// difference is written to txtKasr100, and the total written is floor(sum − difference).
        /// For example, if roundTo turns 123456 with step 100 into 123400, then kasr is 56 and the
        /// total is 123400.
        /// </summary>
        private void updateOverallOrderPrice()
        {
            decimal allValues = txtEzafatPrice.decimal_number
                                        + txtOverallItemsPrices.decimal_number
                                        + txtVatPrice.decimal_number
                                        + txtAvarezPrice.decimal_number
                                        + txtOverallOrderServicesPrice.decimal_number
                                        - txtDiscount.decimal_number;


            // An empty rounding box falls back to "100". Other text goes through Convert.ToInt32,
            // so non-numeric text throws here.
            decimal roundedtTo = tools.roundTo(Convert.ToDecimal(allValues), Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text));
            decimal kasr = allValues - roundedtTo;

            txtKasr100.Text = kasr.ToString();


            this.txtOverallOrderPrice.Text = Math.Floor(allValues - kasr).ToString();

            //آپدیت کردن لیبل جمع مبالغ محصول در وضعیت اس تریپ برای نمایش حروف به جای عدد
            this.lblOverallOrderPriceInStatusStrip.Text = tools.numberToMoney(txtOverallOrderPrice.Text, true);
        }

        private void updateOverallItemPrice()
        {
            this.lblOverallItemPriceInStatusStrip.Text = tools.numberToMoney(txtOverallItemPrice.Text, true);
        }

        /// <summary>
        /// orderItems prices every service of the current item against oic's percent base. Any
        /// other refType prices the order-level services in the second binding source against the
        /// order's item total, using a new empty orderItemsClass for the offset parameter.
        /// </summary>
        private void updateServicesPrice(utils_class.refTypeEnum _refType, database_classes.orderItemsClass oic)
        {

            if (_refType == utils_class.refTypeEnum.orderItems)
            {
                //محاسبه قیمت خدمات برای هر قسمت
                foreach (database_classes.orderItemServicesClass ics in this.orderItemServicesBindingSource)
                {
                    updateServiceOverallPrice(ics, oic, oic.OVERALL_PRICE_ForPercentPricing_Services);
                }
            }
            else
            {
                //محاسبه قیمت خدمات برای خدمات کل سند
                foreach (database_classes.orderItemServicesClass icsOs in this.orderItemServicesClassBindingSource1)
                {
                    updateServiceOverallPriceInOverallServices(icsOs, new database_classes.orderItemsClass(), order.OVERALL_ITEMS_PPRICES);
                }
            }
        }

        /// <summary>
        /// Prices a service attached to the current item. It passes the item's size, cm/m choice,
        /// one-meter rounding and kala quantity, plus the item's kala, services, design and overall
        /// subtotals, so size-, percent- and formula-based services can all be computed. The sale
        /// and buy totals are floored. They go either to the entry boxes (ID -2) or onto the
        /// service object.
        /// </summary>
        private void updateServiceOverallPrice(database_classes.orderItemServicesClass orderItemService, database_classes.orderItemsClass oic, decimal _overallPriceForPercent)
        {
            if (orderItemService.SERVICE_ID != -1)
            {
                // Sale total: unit sale price and sale percent of the service, with its quantity
                // passed in two positions. _overallPriceForPercent is the base for percent
                // pricing.
                decimal overallPrice = order.getOverallPrice(
                orderItemService.SERVICE_ID,
                database_classes.StuffTypeEnum.Service,
                orderItemService.VAHED_PRICE,
                 rdbCM.IsChecked,
                  txtWidth.decimal_number,
                  txtHeight.decimal_number,
                  chxRoundToOneMeter.Checked,
                  txtQtyKala.decimal_number,
                  orderItemService.VAHED_PERCENT,
                  txtOverallKalaPrice.decimal_number,
                  txtOverallServicesPrice.decimal_number,
                  txtOverallDesignPrice.decimal_number,
                  txtOverallItemPrice.decimal_number,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  decimal.Zero,
                  orderItemService.QTY,
                  decimal.Zero,
                 _overallPriceForPercent,
                  orderItemService.QTY,
                  this.config,
                  oic.OrderItemOffsetParameter);

                decimal overallBuyPrice = order.getOverallPrice(
                    orderItemService.SERVICE_ID,
                    database_classes.StuffTypeEnum.Service,
                    orderItemService.BUY_PRICE,
                     rdbCM.IsChecked,
                     txtWidth.decimal_number,
                     txtHeight.decimal_number,
                     chxRoundToOneMeter.Checked,
                     txtQtyKala.decimal_number,
                     decimal.Zero,//percent خرید خدمت در این نوع محاسبه امکان ندارد
                     txtOverallKalaPrice.decimal_number,
                     txtOverallServicesPrice.decimal_number,
                     txtOverallDesignPrice.decimal_number,
                     txtOverallItemPrice.decimal_number,
                     decimal.Zero,
                     decimal.Zero,
                     decimal.Zero,
                     decimal.Zero,
                     decimal.Zero,
                     decimal.Zero,
                     decimal.Zero,
                     orderItemService.QTY,
                     decimal.Zero,
                     _overallPriceForPercent,
                     orderItemService.QTY,
                     this.config,
                     oic.OrderItemOffsetParameter);

                if (orderItemService.ID == -2)//ID عدد منفی یعنی درج جدید
                {
                    txtOverallPriceInServices.Text = Math.Floor(overallPrice).ToString();
                    txtOverallBuyPriceInItemServices.Text = Math.Floor(overallBuyPrice).ToString();
                }
                else
                {
                    orderItemService.OVERALL_PRICE = Math.Floor(overallPrice);
                    orderItemService.OVERALL_BUY_PRICE = Math.Floor(overallBuyPrice);
                }
            }
        }


        private void updateOverallServicePriceWithForeach(utils_class.refTypeEnum _refType)
        {
            this.allowCalcPrices = false;

            decimal overallPrice = 0;

            if (_refType == utils_class.refTypeEnum.orderItems)
            {

            }
            else
            {

            }

            if (_refType == utils_class.refTypeEnum.orderItems)
            {
               
            }
            else
            {
               
            }

            this.allowCalcPrices = true;
        }

        /// <summary>
        /// When the item has design, its design total is quantity × unit price, floored. For
        /// example, 3 × 12500.5 = 37501.5 gives 37501. Without design, both design total boxes are
        /// set to "0".
        /// </summary>
        private void updateRelateDesignOverallPrice()
        {
            if (chxHaveDesign.Checked)
            {
                decimal multiplier = txtQtyInRelateDesign.decimal_number;
                decimal multiplicand = txtVahedPriceInRelateDesign.decimal_number;
                decimal overallDesignPrice = 0;

                overallDesignPrice = multiplier * multiplicand;

                // The write is wrapped in allowCalcPrices = false so that changing this box does
                // not start another recalculation in the middle of one.
                allowCalcPrices = false;
                txtOverallPriceInRelateDesign.Text = Math.Floor(overallDesignPrice).ToString();
                allowCalcPrices = true;
            }
            else
                txtOverallPriceInRelateDesign.Text = txtOverallDesignPrice.Text = "0";
        }

        #region controls events

        /// <summary>
        /// Area in square meters. When the cm radio is checked, width and height are first divided
        /// by 100. For example, 150 cm × 80 cm gives 1.5 × 0.8 = 1.2. The result is rounded to 4
        /// decimals.
        /// </summary>
        private void calcMetrajMorabae()
        {
            // Setting txtMetrajMoraba fires its change handling; this flag lets that handling tell
            // a computed write from user input.
            allowChangingcalcMetrajMorabae = false;

            decimal _width = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
            decimal _height = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
            decimal value = Math.Round(_width * _height, 4);
            txtMetrajMoraba.Text = value.ToString();

            allowChangingcalcMetrajMorabae = true;
        }

        /// <summary>
        /// Print run = kala quantity × the kala's amount per unit. The zinc run divides that by the
        /// count in txtQtyInSanad. For example, 2 × 500 = 1000 and 1000 / 4 = 250. Both values are
        /// shown in money format.
        /// </summary>
        private void calcTirajZink()
        {
            decimal _tiraj = txtQtyKala.decimal_number * CurrentOrderItem.KALA.AMOUNT_IN_VAHED;
            txtTiraj.Text = tools.numberToMoney(_tiraj.ToString(), true);

            decimal _tirajZink;
            try
            {
                // Decimal division by zero throws, so a zero count falls back to showing the whole
                // run (1000 in the example above).
                _tirajZink = _tiraj / txtQtyInSanad.decimal_number;
            }
            catch (System.DivideByZeroException)
            {
                _tirajZink = _tiraj;
            }
            txtTirajZink.Text = tools.numberToMoney(_tirajZink.ToString(), true);
        }

        /// <summary>
        /// Opens the person manager in select mode. Afterwards, the chosen person or the previous
        /// selection is selected again in the customer combo.
        /// </summary>
        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            using (frmManagePersons frm = new frmManagePersons())
            {
                frm.selectMode = true;
                frm.ShowDialog();


                // The current value is captured before the person table is refilled, so the combo
                // can be pointed back at it afterwards. A selectedID of -1 means nothing was
                // picked in the dialog.
                object id = cmxCustomer.SelectedValue;

                if (frm.selectedID != -1)
                {
                    id = frm.selectedID;
                }


                personTableAdapter.FillByExtendedRow(orderDataSet.person, 0, IsSellOrder ? -1 : 1, -1);
                cmxCustomer.SelectedValue = id;
            }
        }

        /// <summary>
        /// Adds the typed keyword as a tag, after rejecting empty text and any keyword already
        /// present. The tag key equals its text, so the lookup by key finds duplicates. The box is
        /// then cleared and the keyword table is reloaded.
        /// </summary>
        private void btnAddKeyWord_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtKeyword.Text))
            {
                tools.showMessageBox("خطا", "فیلد مورد نظر نمی تواند خالی باشد", false);
            }
            else
                if (rlvTags.FindItemByKey(txtKeyword.Text) != null)
                {
                    tools.showMessageBox("خطا", "این کلیدواژه وجود دارد", false);
                }
                else
                {
                    addTAG(txtKeyword.Text);

                    txtKeyword.Focus();
                    this.txtKeyword.Text = "";
                    this.txtKeyword.SelectAll();

                    keywordTableAdapter.Fill(this.chapYarDataSet.keyword);
                }
        }

        /// <summary>
        /// Text, Key and Value are all set to the keyword itself. The Key is what
        /// btnAddKeyWord_Click searches when it checks for duplicates.
        /// </summary>
        private void addTAG(string p)
        {
            Telerik.WinControls.UI.ListViewDataItem dataItem = new Telerik.WinControls.UI.ListViewDataItem();
            dataItem.Text = p;
            dataItem.Key = p;
            dataItem.Value = p;
            dataItem.Image = Properties.Resources.tag1;

            rlvTags.Items.Add(dataItem);
        }

        private void removeTAG(string p)
        {
            rlvTags.Items.Remove(p);
        }



        /// <summary>
        /// Appends each chosen path followed by "|" to txtFilePath. The Contains test is a
        /// substring match, so a path is skipped if it already appears anywhere in the text. The
        /// trailing "|" yields an empty last entry after Split, and addFilesToGrid stops at that
        /// entry.
        /// </summary>
        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog of = (OpenFileDialog)toolsSpace.tools.InitFileDialog(true))
            {
                of.Multiselect = true;
                if (of.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (var item in of.FileNames)
                    {
                        if (!txtFilePath.Text.Contains(item))
                            txtFilePath.Text = txtFilePath.Text + item + "|";
                    }
                }
            }
        }

        /// <summary>
        /// Turns each path into a file row for the current item, stopping at the first empty entry.
        /// Size, resolution, color mode, metadata and thumbnail are read with FileProcessor. If
        /// reading fails, the file is still added, with zero sizes and an empty color mode.
        /// </summary>
        private void addFilesToGrid(string[] p)
        {
            string[] paths = p;
            bool isRGBExist = false;
            int len = 0;
            decimal Widthpic = 0;
            decimal Heightpic = 0;
            foreach (string path in paths)
            {
                if (path == "") break;


                System.IO.FileInfo fim = new System.IO.FileInfo(path);

                BELNOREL.FileProcessing.FileDetails fd = new BELNOREL.FileProcessing.FileDetails();
                BELNOREL.FileProcessing.FileProcessor fp = new BELNOREL.FileProcessing.FileProcessor();

                decimal widthPixel = 0;
                decimal heightPixel = 0;
                decimal h_resolution = 0;
                decimal v_resolution = 0;
                string color_mode = "";
                string other_meta_data = "";
                System.Drawing.Image thumbnail = null;
                try
                {
                    fd = fp.ProcessWithExiff(path, Properties.Resources.new_file_md, 500);

                    widthPixel = fd.WIDTH_PIXEL;
                    heightPixel = fd.HEIGHT_PIXEL;

                    h_resolution = fd.HORIZONTAL_RESOLUTION;
                    v_resolution = fd.VERTICAL_RESOLUTION;

                    // Physical size in meters = pixels / dpi × 2.54 / 100. For example, 3000 px at
                    // 300 dpi is 10 in, which is 25.4 cm, or 0.254 m. A zero resolution gives 0
                    // instead of dividing by zero.
                    Widthpic = h_resolution != 0 ? widthPixel / h_resolution * Convert.ToDecimal(2.54) : 0;
                    Widthpic = Widthpic / 100; //Meter
                    Heightpic = v_resolution != 0 ? heightPixel / v_resolution * Convert.ToDecimal(2.54) : 0;
                    Heightpic = Heightpic / 100;// Meter;
                    color_mode = fd.COLOR_MODE;
                    // The match is case-insensitive, so any mode containing "rgb" sets the flag.
                    // The warning after the loop is shown once, however many files match.
                    if (color_mode.ToLower().Contains("rgb"))
                        isRGBExist = true;
                    other_meta_data = fd.ALL_SPECIFICATION;
                    thumbnail = fd.THUMBNAIL;
                }
                catch (Exception)
                {


                }
                string modifiedFilePath = path;

                database_classes.orderItemFilesClass oif = new database_classes.orderItemFilesClass();
                try
                {
                    // The file is tied to the item at thisOrderItemIndex. The print and email
                    // options and the description are taken from the form as they are at this
                    // moment.
                    oif = new database_classes.orderItemFilesClass(-1//ID
                                                    , thisOrderItemIndex
                                                    , fim.Name//ORIGINAL_FILE_NAME
                                                    , modifiedFilePath // PATH
                                                    , this.chxIsChapOne.Checked //FOR_PRINTING
                                                    , this.chxIsSendFromEmail.Checked//SEND_FROM_EMAIL
                                                    , fim.Extension//FILE_EXTENSION
                                                    , widthPixel //WIDTH_PIXEL
                                                    , heightPixel//HEIGHT_PIXEL
                                                    , h_resolution//HORIZONTAL_RESOLUTION
                                                    , v_resolution//VERTICAL_RESOLUTION
                                                    , color_mode//COLOR_MODE
                                                    , other_meta_data, //OTHER_META_DATA
                                                     false//IS_CADCAM
                                                     , txtFileDescription.Text
                                                    , thumbnail, config, database_classes.TelegramStatusEnum.Initiator);
                }
                catch (OutOfMemoryException)
                {
                    throw;
                }
                //جذابیت بصری
                //اگر یک قلم فایل وجود داشت عرض و طول فایل در اندازه های سفارش جایگذاری شود
                orderItemFileBindingSource.Add(oif);

                len++;
            }

            // len counts the files added. With at most one file and ADD_PICTURE_SIZE_TO_ORDER_ITEM
            // on, the size in meters from the last file read is rounded to 2 decimals and copied
            // into both the item and the design size boxes.
            if (len <= 1 && config.ADD_PICTURE_SIZE_TO_ORDER_ITEM)
            {
                txtWidth.Text = txtWidthInRelateDesign.Text = Math.Round(Widthpic, 2).ToString();
                txtHeight.Text = txtHeightInRelateDesign.Text = Math.Round(Heightpic, 2).ToString();
            }
            if (isRGBExist)
            {
                tools.showMessageBox("هشدار", "در بین فایل‌های وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد", false);
            }
        }

        /// <summary>
        /// Escape closes the form. Enter runs every action whose condition holds, in the order
        /// listed, so one key press can trigger several of them. Ctrl+Alt+W writes column data for
        /// the customer combo. PageDown runs the previous-phase button and PageUp the next-phase
        /// button, each only while that button is enabled.
        /// </summary>
        private void frmOrder_KeyDown(object sender, KeyEventArgs e)//دگمه های تایید و خروج از فرم
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter in the path box attaches every path in its text. The text is split on "|"
                // before it is passed to addFilesToGrid.
                if (txtFilePath.Text != "" && txtFilePath.Focused)
                {
                    addFilesToGrid(txtFilePath.Text.Split('|'));
                }

                if (txtKeyword.Focused)
                {
                    btnAddKeyWord_Click(null, null);
                }


                if (pageViewItems.SelectedPage == pagePriceCalc)
                {
                    btnAddToBasket_Click(null, null);
                }

                if (mainPageView.SelectedPage == pageConfirm)
                {
                    btnSubmit_Click(null, null);
                }

                // Calling a Leave handler here applies a typed total on Enter without waiting for
                // the box to lose focus.
                if (txtOverallPriceInOrderItem.Focused)
                {
                    txtOverallPriceInOrderItem_Leave(null, null);
                }

                if (txtOverallPriceInOverallService.Focused)
                {
                    txtOverallPriceInOverallService_Leave(null, null);
                }

                if (txtOverallPriceInServices.Focused)
                {
                    txtOverallPriceInServices_Leave(null, null);
                }

                if (txtOverallBuyPrice.Focused)
                {
                    txtOverallBuyPrice_Leave(null, null);
                }


                if (txtOverallBuyPriceInItemServices.Focused)
                {
                    txtOverallBuyPriceInItemServices_Leave(null, null);
                }

                if (txtOverallBuyPriceInOverallServices.Focused)
                {
                    txtOverallBuyPriceInOverallServices_Leave(null, null);
                }
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                database_classes.accessGroupUtils.writeColumnsData(this.Name, cmxCustomer.EditorControl, "ثبت سفارش (فروش یا خرید)", "افراد");
            }

            else if (e.KeyCode == Keys.Next && !e.Shift && !e.Control && !e.Alt)
            {
                if (btnPrevPhase.Enabled) btnPrevPhase_Click(btnPrevPhase, null);
            }
            else if (e.KeyCode == Keys.Prior && !e.Shift && !e.Control && !e.Alt)
            {
                if (btnNextPhase.Enabled) btnNextPhase_Click(btnNextPhase, null);
            }
        }

        /// <summary>
        /// Validates that a service is chosen and, when the partner box is ticked, that a partner
        /// is chosen. It then adds the service to the current item with ID -1, clears the entry
        /// boxes and reprices the item. With ID -1 rather than -2, later repricing writes to the
        /// stored row and not to the entry boxes.
        /// </summary>
        private void btnAddService_Click(object sender, EventArgs e)
        {
            if (ucSelectService_OrderItem.SelectedStuffID == -1)
            {
                tools.showMessageBox("خطا", "هیچ خدمتی را انتخاب نکرده‌اید", false);
                ucSelectService_OrderItem.Focus();
            }
            else if (chxHAvePartnerInServices.Checked && (int)(cmxPartner_services.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "هیچ واسطه‌ای انتخاب نشده است", false);
                cmxPartner_services.Focus();
            }
            else
            {
                database_classes.orderItemServicesClass oisc = new database_classes.orderItemServicesClass(-1,
                     thisOrderItemIndex,
                     utils_class.refTypeEnum.orderItems,
                     ucSelectService_OrderItem.SelectedRasteID,
                     ucSelectService_OrderItem.SelectedGroupID,
                     ucSelectService_OrderItem.SelectedStuffID,
                     txtQtyInServices.decimal_number,
                     txtDescriptionInServices.Text,
                     txtVahedPriceQtyInService.decimal_number,
                     txtVahedPricePercentInService.decimal_number,
                     txtOverallPriceInServices.decimal_number,
                     (int)(cmxPartner_services.SelectedValue ?? -1),
                     chxHAvePartnerInServices.Checked,
                     txtBuyPriceInItemServices.decimal_number,
                     txtOverallBuyPriceInItemServices.decimal_number,
                     false);

                orderItemServicesBindingSource.Add(oisc);

                clearServiceDetails();

                updateAllPricesInOrderItem(false, false);
            }
        }

        /// <summary>
        /// Enables the price inputs that the service's calculation type uses and marks the driving
        /// input's label in red. Formula pricing enables both inputs and shows the formula. For a
        /// value not listed, the label shows only its prefix and the inputs stay as they were.
        /// </summary>
        private void updateServiceDetailsRelToPriceCalcType(database_classes.serviceClass sc)
        {
            lblPriceCalcTypeInServices.Visible = true;
            lblPriceCalcTypeInServices.Text = "محاسبه قیمت بر اساس: ";
            switch (sc.PRICE_CALC_TYPE)
            {
                case database_classes.priceCalcTypeEnum.formula_based:
                    txtVahedPriceQtyInService.Enabled = true;
                    lblPriceQtyInService.ForeColor = System.Drawing.Color.Black;
                    txtVahedPricePercentInService.Enabled = true;
                    lblPricePercentInService.ForeColor = System.Drawing.Color.Black;

                    lblFormulaInServices.Visible = true;
                    lblFormulaInServices.Text = sc.FORMULA;

                    lblPriceCalcTypeInServices.Text += "فرمول";
                    break;
                case database_classes.priceCalcTypeEnum.quantity_based:
                    txtVahedPriceQtyInService.Enabled = true;
                    lblPriceQtyInService.ForeColor = System.Drawing.Color.Red;
                    txtVahedPricePercentInService.Enabled = false;
                    lblPricePercentInService.ForeColor = System.Drawing.Color.Black;

                    lblFormulaInServices.Visible = false;

                    lblPriceCalcTypeInServices.Text += "تعداد";
                    break;
                case database_classes.priceCalcTypeEnum.percent_based:
                    txtVahedPriceQtyInService.Enabled = false;
                    lblPriceQtyInService.ForeColor = System.Drawing.Color.Black;
                    txtVahedPricePercentInService.Enabled = true;
                    lblPricePercentInService.ForeColor = System.Drawing.Color.Red;

                    lblFormulaInServices.Visible = false;

                    lblPriceCalcTypeInServices.Text += "درصد";
                    break;
            }
        }

        /// <summary>
        /// Shows or hides together all the controls for offset printing: sides, corners, count in
        /// document, print run, zinc run, part selection and the binding option.
        /// </summary>
        private void initFormOffsetDigitall(bool trueOrFalse)
        {
            lblYekRooDoRoo.Visible = trueOrFalse;
            rdbYekRoo.Visible = trueOrFalse;
            rdbDoRoo.Visible = trueOrFalse;

            lblGoosheha.Visible = trueOrFalse;
            cmxGoosheha.Visible = trueOrFalse;

            lblQtyInSanad.Visible = trueOrFalse;
            txtQtyInSanad.Visible = trueOrFalse;

            lblTiraj.Visible = trueOrFalse;
            txtTiraj.Visible = trueOrFalse;

            lblTirajZink.Visible = trueOrFalse;
            txtTirajZink.Visible = trueOrFalse;

            lblGhateKala.Visible = trueOrFalse;
            cmxGhateKala.Visible = trueOrFalse;
            btnAddGhateKala.Visible = trueOrFalse;

            chxRelateToJeld.Visible = trueOrFalse;
        }

        #endregion

        /// <summary>
        /// Enables the design panel to match the check box, then reprices the item before totaling
        /// the order. updateOverallOrderPrice reads the price text boxes, so it has to run after
        /// the item has been repriced.
        /// </summary>
        private void chxHaveDesign_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            pnlRelateDesign.Enabled = chxHaveDesign.Checked;

            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }
    }
}
