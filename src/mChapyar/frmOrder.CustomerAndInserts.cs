/*
 * Turns the form's state into saved order rows and keeps the customer-dependent fields current.
 * insertOrderSpecifications writes the order header and its keyword rows and returns the new order
 * id, which insertOrderItems then needs. Each item is inserted before its files, services and
 * designs, and its ID is swapped for the new row id in between, so those child rows are linked to
 * the saved item. clearOrder resets the form to one empty item and rebinds the grids. Choosing a
 * customer refreshes the account balance labels, the delivery fields and default prices from the
 * customer's price group.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.UserControls.InheritedControls;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using toolsSpace;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Adds one tag per item from RASTE_STRING and the design tag for items that have designs.
        /// The flag is declared inside the loop, so it is false at every check and the design tag
        /// is added once per item with designs. addTAG does not check for repeats, so two items
        /// with the same RASTE_STRING give two tags.
        /// </summary>
        void addRelategTags()
        {
            foreach (orderItemsClass i in order.ORDER_ITEMS)
            {
                addTAG(i.RASTE_STRING);
                bool haveAddTagForDesign = false;
                if ((i.ORDER_ITEM_DESIGNS.Count > 0) && !haveAddTagForDesign)
                {
                    haveAddTagForDesign = true;
                    addTAG("دارای طراحی");
                }
            }
        }

        private void btnAddKeyWord_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty lets whitespace-only text through as a keyword.
            if (string.IsNullOrEmpty(txtKeyword.Text))
            {
                tools.showMessageBox("خطا", "فیلد مورد نظر نمی تواند خالی باشد", false);
            }
            else if (rlvTags.FindItemByKey(txtKeyword.Text) != null)
            {
                tools.showMessageBox("خطا", "این کلیدواژه وجود دارد", false);
            }
            else
            {
                // Reached only when the text is not already a key in the list, so the button never
                // adds a duplicate tag.
                addTAG(txtKeyword.Text);
                txtKeyword.Text = "";
                txtKeyword.Focus();
                // A keyword typed here is offered in the list from now on.
                keywordTableAdapter.Fill(chapYarDataSet.keyword);
            }
        }

        /// <summary>
        /// The tag's key is its text, so a repeat is found by FindItemByKey.
        /// </summary>
        private void addTAG(string p)
        {
            ListViewDataItem tagItem = new ListViewDataItem();
            tagItem.Text = p;
            tagItem.Key = p;
            tagItem.Value = p;
            tagItem.Image = mChapyar.Properties.Resources.tag1;
            // No duplicate check happens here; only the keyword button guards against repeats.
            rlvTags.Items.Add(tagItem);
        }

        int insertOrderSpecifications()
        {
            // The entry time is the picker's short date string joined with the time text with
            // dashes removed, then parsed by Convert.ToDateTime in the current culture. Text that
            // does not parse throws a FormatException, and an empty date picker throws on .Value.
            DateTime newDT = Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
            // Defaults that apply when a field is blank: an empty rounding combo gives 100, and a
            // null accept or delivery type gives -1. The tax-as-expense flag is passed only when
            // pageType is 2 and is false otherwise. The delivery date is the latest item date from
            // getOverallDeliveryDate.
            int temp = order.insert(nudFactorID.Value.ToString(), getPageOrderTypeEnum(),
                            rdbIsPishFactor.IsChecked, txtOrderTitle.Text,
                            newDT, fadpFactorDate.SelectedDateTime.Value, (int)cmxCustomer.SelectedValue,
                            txtExhibitiveName.Text, txtDescriptionInOrder.Text, getOverallDeliveryDate(),
                            txtDeliveryAddress.Text, chxTransfeeItSelf.Checked, txtDeliveryName.Text,
                            txtDeliveryTel.Text, txtdeliverymoreDetails.Text, 0, false,
                            0, txtEzafatPrice.decimal_number, txtOverallItemsPrices.decimal_number,
                            txtKasr100.decimal_number, txtOverallOrderServicesPrice.decimal_number,
                            txtDiscount.decimal_number, txtOverallOrderPrice.decimal_number, orderStatusEnum.added,
                             Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text), -1, (int?)cmxAcceptType.SelectedValue ?? -1,
                             (int?)cmxDeliveryType.SelectedValue ?? -1, txtOverallDiscountPercent.decimal_number, 0, 0, 0, false,
                             txtVatPercent.decimal_number, txtVatPrice.decimal_number, txtAvarezPercent.decimal_number, txtAvarezPrice.decimal_number,
                             pageType == 2 ? chxConsiderTaxAsHazine.Checked : false, txtOrderPersonTel.Text,
                            TelegramStatusEnum.Initiator, false, -1, false);

            // Keywords and the log entry both need the id returned by the header insert, so they
            // must come after it.
            insertOrderKeyWords(temp);
            orderLogClass.insertOrderLog(temp, refTypeEnum.factorOrder, orderStatusEnum.added);
            return temp;
        }


        /// <summary>
        /// Starts from the server's current time and keeps the later of that and each item's
        /// DELIVERY_DATE. Items all due before now give now. If one item is due three days from
        /// now, that date is returned. An empty item list also gives now.
        /// </summary>
        DateTime getOverallDeliveryDate()
        {
            DateTime temp = dataBaseUtils.get_server_current_dateTime("");
            foreach (orderItemsClass i in order.ORDER_ITEMS)
            {
                if (i.DELIVERY_DATE > temp)
                    temp = i.DELIVERY_DATE;
            }
            return temp;
        }

        void insertOrderKeyWords(int _orderID)
        {
            // Every tag in the list becomes a keyword row, including tags added automatically from
            // items, not only typed keywords.
            foreach (ListViewDataItem item in rlvTags.Items)
            {
                orderKeyWordClass okc = new orderKeyWordClass();
                okc.insert(_orderID, item.Text, false);
            }
        }

        /// <summary>
        /// Saves each in-memory item under the new order id, followed by its files, services, log
        /// entry and designs. When mergeOne is true the initial status step is skipped. Partner id
        /// and buy prices are sent as -1 and 0 when the item has no partner.
        /// </summary>
        void insertOrderItems(int _orderID, bool mergeOne = false)
        {
            foreach (orderItemsClass i in order.ORDER_ITEMS)
            {
                int tempOItemID = i.insert(_orderID, getPageOrderTypeEnum(),
                    i.STORE_ID, i.DEVICE_ID, i.RASTE, i.GROUP_ID, i.KALA_ID, i.CAPTION, i.QTY, i.TIRAJ,
                    i.QTY_IN_SANAD, i.DEFAULT_PAPER_SIZE_ID, i.WIDTH, i.HEIGHT, i.METRAJ_MORABA, i.IS_CM,
                    i.ROO, i.GOOSHEHA, i.GHATE_KALA_ID, i.RELATED_DESIGNER, i.RELATE_TO_JELD, i.DESCRIPTION, i.DELIVERY_DATE,
                    i.VAHED_PRICE, i.OVERALL_KALA_PRICE, i.OVERALL_SERVICES_PRICE, i.OVERALL_DESIGN_PRICE, i.OVERALL_PRICE, orderStatusEnum.added,
                    i.ROUND_TO_ONE_METER, i.HAVE_PARTNER ? i.RELATED_PARTNER_ID : -1, i.FORM_NUMBER, i.DISCOUNT_PERCENT, i.DISCOUNT_AMOUNT, i.HAVE_PARTNER,
                    i.HAVE_PARTNER ? i.BUY_PRICE : 0, i.HAVE_PARTNER ? i.OVERALL_BUY_PRICE : 0,
                    i.USER_ID, -1, i.IS_ONLINE, 0, i.STUFF_TYPE, i.SELECTED_VAHED_ID, i.ENTRY_DATE, -1, false);

                // OLD_ID keeps the in-memory id and ID takes the database id. This must happen
                // before the files, services and designs are inserted, because those calls read
                // oic.ID as their parent key.
                i.OLD_ID = i.ID;
                i.ID = tempOItemID;
                insertOrderItemFiles(i);
                insertOrderItemServices(i);
                orderLogClass.insertOrderLog(tempOItemID, refTypeEnum.orderItems, orderStatusEnum.added);


                // The status and last-process columns are set only when all of these hold: not
                // merging, ALWAYS_PREPARING_STATUS_AT_FIRST is on, pageType is 1, the order is not
                // bargasht, and the pish-factor option is not checked. The status becomes 1 and
                // the last process becomes FIRST_PROCESS_ID.
                if (!mergeOne)
                {
                    if (config.ALWAYS_PREPARING_STATUS_AT_FIRST)
                    {
                        if (pageType == 1 && !isBargasht)
                        {
                            if (!rdbIsPishFactor.IsChecked)
                            {
                                i.updateColumnRelateToColumn(orderItemsEnum.status.ToString(), orderItemsEnum.id.ToString(), 1, tempOItemID, false, false);
                                i.updateColumnRelateToColumn(orderItemsEnum.lastProcessID.ToString(), orderItemsEnum.id.ToString(), config.FIRST_PROCESS_ID, tempOItemID, false, false);

                            }
                        }
                    }
                }
                // Designs are inserted last. They also depend on the reassigned item ID.
                if (i.ORDER_ITEM_DESIGNS.Count > 0)
                {
                    insertOrderItemRelatedDesigns(i);
                }
            }

        }

        /// <summary>
        /// Writes each design row under oic.ID. Call it only after insertOrderItems has replaced
        /// that ID with the database id.
        /// </summary>
        void insertOrderItemRelatedDesigns(orderItemsClass oic)
        {
            foreach (orderItemDesignClass oid in oic.ORDER_ITEM_DESIGNS)
            {
                int tempOItemDesignID = 0;

                tempOItemDesignID = oid.insert(oic.ID, oid.GROUP_ID, oid.KALA_ID, oid.CAPTION,
                    oid.QTY, oid.DEFAULT_PAPER_SIZE_ID, oid.WIDTH, oid.HEIGHT, oid.IS_CM, oid.RELATED_DESIGNER,
                    oid.DESCRIPTION,
                    oid.IS_RELATE_TO_DESIGN_ORDER_ITEM, oid.DESIGN_ORDER_ITEM,
                    oid.VAHED_PRICE, oid.OVERALL_PRICE, oid.DELIVERY_DATE, false);
            }

        }

        /// <summary>
        /// Writes each service with the orderItems reference type under oic.ID, then stores the
        /// returned id back on the service object. Partner fields fall back to -1 and 0 when there
        /// is no partner.
        /// </summary>
        void insertOrderItemServices(orderItemsClass oic)
        {
            foreach (orderItemServicesClass ois in oic.ORDER_ITEM_SERVICES)
            {
                int tempOItemServiceID = 0;

                tempOItemServiceID = ois.insert(oic.ID, refTypeEnum.orderItems,
                    ois.RASTE, ois.GROUP_ID, ois.SERVICE_ID, ois.QTY,
                    ois.DESCRIPTION, ois.VAHED_PRICE, ois.VAHED_PERCENT, ois.OVERALL_PRICE, ois.HAVE_PARTNER ? ois.RELATED_PARTNER_ID : -1,
                     ois.HAVE_PARTNER, ois.HAVE_PARTNER ? ois.BUY_PRICE : 0, ois.HAVE_PARTNER ? ois.OVERALL_BUY_PRICE : 0, ois.IS_ONLINE, false);

                ois.ID = tempOItemServiceID;
            }

        }

        /// <summary>
        /// Writes each file row, including image metadata and thumbnail, under oic.ID. It has the
        /// same ordering requirement as services and designs.
        /// </summary>
        void insertOrderItemFiles(orderItemsClass oic)
        {
            foreach (orderItemFilesClass oif in oic.ORDER_ITEM_FILES)
            {
                int tempOItemFileID = 0;

                tempOItemFileID = oif.insert(oic.ID, oif.FILE_NAME, oif.FILE_PATH, oif.IS_CHAP_ONE, oif.IS_SEND_FROM_EMAIL,
                    oif.FILE_FORMAT, oif.IMAGE_WIDTH, oif.IMAGE_HEIGHT, oif.IMAGE_HORIZONTAL_RESOLUTION, oif.IMAGE_VERTICAL_RESOLUTION,
                    oif.IMAGE_MODE, oif.THUMBNAIL, oif.ALL_SPECIFICATION, oif.IS_ONLINE, oif.DESCRIPTION, oif.TELEGRAM_STATUS, false);

            }

        }

        /// <summary>
        /// Resets the delivery, specification and total fields, then rebuilds the item list and
        /// rebinds the three binding sources to it.
        /// </summary>
        void clearOrder()
        {
            clearDeliveryDetails();
            clearOrderSpecification();
            clearOverallPrices();
            thisOrderItemIndex = 0;

            // The list is seeded with one empty item because the file and service bindings below
            // index it with thisOrderItemIndex, which is 0. An empty list would throw there.
            order.ORDER_ITEMS = new List<orderItemsClass>();
            order.ORDER_ITEMS.Add(new orderItemsClass());

            // ResetBindings(false) is needed because the DataSource list object was replaced, not
            // edited. The grids would otherwise keep showing the old rows.
            orderItemsBindingSource.DataSource = order.ORDER_ITEMS;
            orderItemsBindingSource.ResetBindings(false);

            orderItemFileBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_FILES;
            orderItemFileBindingSource.ResetBindings(false);

            orderItemServicesBindingSource.DataSource = order.ORDER_ITEMS[thisOrderItemIndex].ORDER_ITEM_SERVICES;
            orderItemServicesBindingSource.ResetBindings(false);

            keywordTableAdapter.Fill(this.chapYarDataSet.keyword);


        }

        /// <summary>
        /// Only these four totals are zeroed. Services, discount and VAT totals keep their text.
        /// </summary>
        void clearOverallPrices()
        {
            txtEzafatPrice.Text = "0";
            txtOverallItemsPrices.Text = "0";
            txtKasr100.Text = "0";
            txtOverallOrderPrice.Text = "0";
        }



        void clearOrderSpecification()
        {
            cmxCustomer.SelectedValue = -1;
            txtOrderTitle.Text = "";
            // Both dates take the server time, not the local clock.
            fadpEntryDate.SelectedDateTime = fadpFactorDate.SelectedDateTime = dataBaseUtils.get_server_current_dateTime("");
            rdbIsFactor.IsChecked = true;
            // Runs after the factor option is set, so the next number is computed for the current
            // order type.
            updateFactorID();
            txtDescriptionInOrder.Text = "";
            rlvTags.Items.Clear();
        }

        /// <summary>
        /// Sets the next factor number to the stored maximum plus one for this order type. For
        /// example, a maximum of 57 gives 58, and no previous order gives 1. Errors are logged and
        /// rethrown, so clearOrderSpecification and clearOrder fail with them.
        /// </summary>
        void updateFactorID()
        {
            try
            {
                orderClass fclass = new orderClass();
                if (fclass.selectMaxFactorID(getPageOrderTypeEnum(), false))
                {
                    nudFactorID.Value = Convert.ToInt32(fclass.FACTOR_ID) + 1;
                }
                else
                {
                    nudFactorID.Value = 1;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.updateFactorID, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Maps pageType and isBargasht to an order type. Any pageType other than 1 is treated as
        /// the buy side.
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


        void btnCancel_Click(object sender, EventArgs e)
        {
            clearOrder();
            // submitted is set to false before Close, so a cancelled form ends with the flag
            // cleared.
            submitted = false;
            Close();
        }
        /// <summary>
        /// Checking the box fills the delivery fields from updateCustomerDeliveryDetails, and
        /// unchecking it clears them.
        /// </summary>
        void chxCustomerDeliverer_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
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

        void clearDeliveryDetails()
        {
            txtDeliveryName.Text = "";
            txtDeliveryTel.Text = "";
            txtDeliveryAddress.Text = "";
            txtdeliverymoreDetails.Text = "";
        }
        /// <summary>
        /// Does nothing when no customer is selected. For sell and bargashtBuy orders it copies the
        /// customer's name, phone, address and mobiles, but only while the checkbox is checked. For
        /// every other order type it fills the company's details from config whatever the checkbox
        /// state.
        /// </summary>
        void updateCustomerDeliveryDetails()
        {
            if (cmxCustomer.SelectedIndex != -1)
            {
                if (order.ORDER_TYPE == orderTypeEnum.sell || order.ORDER_TYPE == orderTypeEnum.bargashtBuy)
                {
                    if (chxTransfeeItSelf.Checked)
                    {
                        personClass p = new personClass();
                        if (p.select((int)(cmxCustomer.SelectedValue), true, false))
                        {
                            txtDeliveryName.Text = p.NAME;
                            txtDeliveryTel.Text = p.FIXED_TEL;
                            txtDeliveryAddress.Text = p.ADDRESS;
                            string _mobiles = "";
                            // Joins the mobiles with " - " between them but not after the last
                            // one. For example, two numbers A and B give "A - B". The prefix is
                            // written only when at least one mobile exists.
                            for (int i = 0; i < p.MOBILES.Count; i++)
                            {
                                _mobiles += p.MOBILES[i].MOBILE;
                                if (i != p.MOBILES.Count - 1)
                                    _mobiles += " - ";


                            }
                            if (_mobiles != "")
                                txtdeliverymoreDetails.Text = "موبایل: " + _mobiles;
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

        void cmxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, as happens while the combo is cleared or rebinding, skips
            // every update.
            if (cmxCustomer.SelectedValue != null)
            {
                initRemainAccount((int)cmxCustomer.SelectedValue);
                // The exhibitive name comes from order.PERSON, which initPageRelToPerson loads.
                // When the option is off, the name is cleared except in clearOrderItemMode.
                if (companyExhibitiveNAme)
                {
                    txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
                }
                else
                {
                    if (!clearOrderItemMode)
                        txtExhibitiveName.Text = "";
                }
                // Prices are recalculated for the new customer only when the order has not been
                // saved yet (ID is -1).
                if (ID == -1)
                {
                    updateAllPricesInOrderItem(false, false);
                }

            }
        }

        /// <summary>
        /// Shows two balances for the customer's SARFASL_CODE. p is the overall balance and h is p
        /// minus the amount tied to undone orders. Each label shows the absolute value: green with
        /// one word for positive, red with the other word for negative, and black with no word for
        /// zero. For example, p = 500 and pForOrders = 800 give h = -300, so the second label is
        /// red and shows 300.
        /// </summary>
        void initRemainAccount(int pID)
        {
            decimal p = 0;
            decimal pForOrders = 0;
            decimal h = 0;
            string t, t2;

            // The check reads the combo, not pID, and -1 means no customer, which shows zero
            // balances.
            if ((int)cmxCustomer.SelectedValue == -1)
            {
                p = pForOrders = h = 0;
            }
            else
            {
                personClass pc = new personClass();
                pc.select(pID, false, false);
                transactionSanad_listClass ts = new transactionSanad_listClass();
                p = ts.getOverall(pc.SARFASL_CODE, new DateTime(), new DateTime(), -1, -1, 0,-1, -1,"", null, null);
                pForOrders = ts.getOverallForUnDoneOrders(pc.SARFASL_CODE, new DateTime(), new DateTime(), -1, 0, 0,"", null, null);
                h = p - pForOrders;
            }

            t = "";
            if (p > 0)
            {
                lblAccount.ForeColor = Color.Green;
                t = "بستانکار";

            }
            else if (p < 0)
            {
                lblAccount.ForeColor = Color.Red;
                t = "بدهکار";
            }
            else
            {
                lblAccount.ForeColor = Color.Black;
                t = "";
            }

            t2 = "";
            if (h > 0)
            {
                lblAccountForDoneOrders.ForeColor = Color.Green;
                t2 = "بستانکار";

            }
            else if (h < 0)
            {
                lblAccountForDoneOrders.ForeColor = Color.Red;
                t2 = "بدهکار";
            }
            else
            {
                lblAccountForDoneOrders.ForeColor = Color.Black;
                t2 = "";
            }

            lblAccount.Text = tools.numberToMoney(Math.Abs(p).ToString(), true) + " " + t;
            lblAccountForDoneOrders.Text= tools.numberToMoney(Math.Abs(h).ToString(), true) +" " + t2;   
        }

        /// <summary>
        /// Loads the customer record into order.PERSON before anything reads it, because delivery
        /// details and price lookups use that object. In edit mode the user is asked first, and
        /// answering No keeps the current kala and service prices.
        /// </summary>
        void initPageRelToPerson(int p)
        {
            order.PERSON_ID = p;
            order.PERSON.select(p, true, false);
            updateCustomerDeliveryDetails();
            bool doUpdateKalaServicePrice = true;
            if (InsertEditMode == InsertEditDeleteEum.Edit)
            {
                if (tools.showMessageBox("سوال", "شما در حال ویرایش آیتم هستید، تغییر در مشتری باعث تغییر در قیمت\u200Cهای پیش\u200Cفرض می\u200Cشود، با این حال مایل به تغییر قیمت\u200Cهای پیش\u200Cفرض هستید؟\r\nبله: قیمت\u200Cهای پیش\u200Cفرض مشتری در کالا خواهد آمد\r\nخیر: قیمت\u200Cها تغییر داده نخواهند شد", false) == DialogResult.No)
                {
                    doUpdateKalaServicePrice = false;
                }
            }

            if (doUpdateKalaServicePrice)
            {
                // Each price refresh runs only when its combo has a selection.
                if (cmxKala.SelectedValue != null)
                    updatePricesRelToCustomerAndKala();

                if (cmxServices.SelectedValue != null)
                    updatePricesRelToCustomerAndServices();
            }


            // The customer's rounding preference overrides the checkbox.
            chxRoundToOneMeter.Checked = order.PERSON.ROUND_TO_ONE_METER;

            // If the customer has any saved mobile (ID other than -1), the order phone is cleared
            // and locked. Otherwise it stays open for manual entry.
            if ((from x in order.PERSON.MOBILES where x.ID != -1 select x).ToList().Count > 0)
            {
                txtOrderPersonTel.Text = "";
                order.ORDER_PERSON_TEL = "";
                txtOrderPersonTel.Enabled = false;
            }
            else
                txtOrderPersonTel.Enabled = true;
        }
        /// <summary>
        /// Updates the selected service's unit price, then recomputes the item totals so they
        /// reflect the new price.
        /// </summary>
        void updatePricesRelToCustomerAndServices()
        {
            updateServiceVahedprice(refTypeEnum.orderItems);
            updateAllPricesInOrderItem(false, false);
        }

        /// <summary>
        /// Does nothing when the user's PRICES_BE_ZERO is set. factorOrder reads the
        /// overall-service combo, and any other type reads the item service combo. When a
        /// price-group row is found for the customer's PRICE_GROUP_ID and the service, the price
        /// and percent go into the matching boxes, and a disabled box is set to empty text instead.
        /// </summary>
        void updateServiceVahedprice(refTypeEnum _refType)
        {
            if (ThisUser.PRICES_BE_ZERO)
                return;
            priceGroupClass pg = new priceGroupClass();
            int _serviceID = -1;
            bool haveServiceIDValue = false;
            if (_refType == refTypeEnum.factorOrder)
            {
                if (cmxServicesInOverallService.SelectedValue != null)
                {
                    haveServiceIDValue = true;
                    _serviceID = (int)cmxServicesInOverallService.SelectedValue;
                }
            }
            else
            {
                if (cmxServices.SelectedValue != null)
                {
                    haveServiceIDValue = true;
                    _serviceID = (int)cmxServices.SelectedValue;
                }
            }

            if (haveServiceIDValue)
            {
                if (pg.select(2, order.PERSON.PRICE_GROUP_ID, _serviceID))
                {
                    if (_refType == refTypeEnum.orderItems)
                    {
                        txtVahedPriceQtyInService.Text = txtVahedPriceQtyInService.Enabled ? pg.SELL_PRICE.ToString() : "";
                        txtVahedPricePercentInService.Text = txtVahedPricePercentInService.Enabled ? pg.SELL_PERCENT.ToString() : "";
                    }
                    else
                    {
                        txtVahedPriceInOverallService.Text = txtVahedPriceInOverallService.Enabled ? pg.SELL_PRICE.ToString() : "";
                        txtVahedPercentInOverallService.Text = txtVahedPercentInOverallService.Enabled ? pg.SELL_PERCENT.ToString() : "";
                    }

                }
            }
        }

        /// <summary>
        /// Refreshes the kala unit price through both updateKalaVahedPrice calls, then recomputes
        /// the item totals.
        /// </summary>
        void updatePricesRelToCustomerAndKala()
        {
            updateKalaVahedPrice(1);
            updateKalaVahedPrice(2);
            updateAllPricesInOrderItem(false, false);
        }



    }
}
