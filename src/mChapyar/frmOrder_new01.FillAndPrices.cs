/*
 * Loads a saved order into the order-entry form's controls and recomputes its prices as inputs
 * change. The fill methods copy orderClass fields into text boxes, combos and the tag list,
 * clearing allowCalcPrices around bulk writes and setting it back to true afterwards. Pricing runs
 * upward: each service total comes from getOverallPrice and is stored on its binding item. Those
 * are summed into a services box, kala, services and design make the item price, and the order
 * total adds VAT, avarez, extras and order services, subtracts the discount and rounds. The same
 * code also collects order files and keywords, maps keys to wizard steps and loads groups, devices
 * and kala when a category is picked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using BELNOREL;
using BELNOREL.Controls;
using BELNOREL.FileProcessing;
using BELNOREL.Gmail;
using BELNOREL.SMS;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using FarsiLibrary.Win.Controls;
using spaceTooling.classes;
using toolsSpace;
using mChapyar.Properties;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Newtonsoft.Json;
using System.Runtime.Versioning;

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// Copies delivery details and every stored price field of the order into the form, with
        /// allowCalcPrices held false for the whole run so the writes are plain copies of the saved
        /// values.
        /// </summary>
        private void fillOrderDeliveryDetailsAndPrices(orderClass _order)
        {
            allowCalcPrices = false;
            cmxDeliveryType.SelectedValue = _order.DELIVERY_TYPE;
            chxTransfeeItSelf.Checked = _order.TRANSFEREE_It_SELF;
            txtDeliveryName.Text = _order.TRANSFEREE_NAME;
            txtDeliveryTel.Text = _order.TRANSFEREE_TEL;
            txtDeliveryAddress.Text = _order.DELIVERY_ADDRESS;
            txtdeliverymoreDetails.Text = _order.TRANSFEREE_DETAILS;
            txtEzafatPrice.Text = _order.EZAFAT_PRICE.ToString();
            txtOverallItemsPrices.Text = _order.OVERALL_ITEMS_PPRICES.ToString();
            txtVatPercent.Text = _order.NEW_VAT_PERCENT.ToString();
            txtVatPrice.Text = _order.OVERALL_NEW_VAT_PRICE.ToString();
            txtAvarezPercent.Text = _order.AVAREZ_PERCENT.ToString();
            txtAvarezPrice.Text = _order.OVERALL_AVAREZ_PRICE.ToString();
            txtKasr100.Text = _order.ROUNDTO_PRICE.ToString();
            txtOverallOrderPrice.Text = _order.OVERALL_PRICE.ToString();
            txtOverallOrderServicesPrice.Text = _order.OVERALL_ORDER_SERVICES_PRICE.ToString();

            // The rounding step comes from the order itself except when ID is -2, where the
            // configured default ROUND_UNTIL is shown instead of the value stored on the order.
            if (ID != -2)
                cmxRoundUntil.Text = _order.PRICE_ROUND_UNTIL.ToString();
            else
                cmxRoundUntil.Text = config.ROUND_UNTIL.ToString();

            txtOverallDiscountPercent.Text = _order.DISCOUNT_PERCENT.ToString();
            txtDiscount.Text = _order.OVERALL_DISCOUNT.ToString();
            allowCalcPrices = true;
        }

        private void fillAllOrderItems(orderClass _order)
        {
            // Points thisOrderItemIndex at the last row of the item binding source: with three
            // items it becomes 2, and with none it becomes -1. addFilesToGrid later stamps new
            // file rows with this index.
            thisOrderItemIndex = orderItemsBindingSource.Count - 1;
        }

        private void fillOrderSpecification(orderClass _order)
        {
            txtOrderTitle.Text = _order.CAPTION;
            cmxCustomer.SelectedValue = _order.PERSON_ID;

            fadpEntryDate.SelectedDateTime = _order.ENTRY_DATE;
            // Builds a four-digit HHmm string with no separator by zero-padding hour and minute by
            // hand, so 9:05 becomes "0905" and 14:30 becomes "1430".
            txtEntryTime.Text = (_order.ENTRY_DATE.Hour < 10 ? "0" + _order.ENTRY_DATE.Hour : _order.ENTRY_DATE.Hour.ToString()) + (_order.ENTRY_DATE.Minute < 10 ? "0" + _order.ENTRY_DATE.Minute : _order.ENTRY_DATE.Minute.ToString());
            fadpFactorDate.SelectedDateTime = _order.FACTOR_DATE;
            // Exactly one of the two radio buttons ends up checked, mirroring IS_PISH_FACTOR.
            rdbIsFactor.IsChecked = !_order.IS_PISH_FACTOR;
            rdbIsPishFactor.IsChecked = _order.IS_PISH_FACTOR;
            // Once an order is a final factor, the pro forma option is disabled, so the form
            // cannot switch it back to pro forma.
            if (!_order.IS_PISH_FACTOR)
            {
                rdbIsPishFactor.Enabled = false;
            }
            nudFactorID.Value = Convert.ToDecimal(_order.FACTOR_ID);
            // Editing the factor number, and the entry date and time on the next line, are each
            // enabled only when the current user's access group allows that specific change while
            // editing.
            nudFactorID.Enabled = accessGroupUtils.checkAccess(programPartsEnum.اجازهـتغییرـشمارهـفاکتورـدرـویرایش, accessTypeEnum.use, false);
            fadpEntryDate.Enabled = txtEntryTime.Enabled = accessGroupUtils.checkAccess(programPartsEnum.اجازهـتغییرـتاریخـثبتـسفارشـدرـویرایش, accessTypeEnum.use, false);
            txtDescriptionInOrder.Text = _order.DESCRIPTION;
            txtExhibitiveName.Text = _order.EXHIBITIVAE_NAME;
            cmxAcceptType.SelectedValue = _order.ACCEPT_TYPE;
            txtOrderPersonTel.Text = _order.ORDER_PERSON_TEL;

            // Keywords are appended through addTAG; this method does not clear rlvTags before
            // adding.
            fillKeyWords(_order);
        }

        private void fillKeyWords(orderClass _order)
        {
            foreach (orderKeyWordClass k in _order.ORDER_KEY_WORDS)
            {
                addTAG(k.KEY_WORD);
            }
        }

        private void updateOverallOrderPrice()
        {
            // The raw total is extras + items + VAT + avarez + order services, minus the discount,
            // all read from the text boxes' decimal values.
            decimal o = (txtEzafatPrice.decimal_number + txtOverallItemsPrices.decimal_number + txtVatPrice.decimal_number + txtAvarezPrice.decimal_number + txtOverallOrderServicesPrice.decimal_number) - txtDiscount.decimal_number;
            // An empty round-step combo falls back to 100; any other text must parse as an int or
            // Convert.ToInt32 throws a FormatException.
            decimal kasr = tools.roundTo(Convert.ToDecimal(o), Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text));
            // kasrin is whatever roundTo trimmed off. For example, with o = 12345 and a rounded
            // value of 12300, kasrin is 45, which goes to txtKasr100, and the total shown is
            // floor(12345 - 45) = 12300.
            decimal kasrin = o - kasr;
            txtKasr100.Text = kasrin.ToString();
            txtOverallOrderPrice.Text = Math.Floor(o - kasrin).ToString();

            // The status strip repeats the final total in money format so it stays visible on
            // every page.
            lblOverallOrderPriceInStatusStrip.Text = tools.numberToMoney(txtOverallOrderPrice.Text, true);
        }

        private void updateOverallItemPrice()
        {
            // Item price is the floored sum of the kala, services and design totals: 1000.7 + 200
            // + 300 gives 1500.
            txtOverallItemPrice.Text = Math.Floor(txtOverallKalaPrice.decimal_number + txtOverallServicesPrice.decimal_number + txtOverallDesignPrice.decimal_number).ToString();
            lblOverallItemPriceInStatusStrip.Text = tools.numberToMoney(txtOverallItemPrice.Text, true);
        }

        /// <summary>
        /// Recomputes every service row in one of two lists: the current item's services when
        /// _refType is orderItems, otherwise the order-level services list, which has its own
        /// per-row update method.
        /// </summary>
        private void updateServicesPrice(refTypeEnum _refType)
        {
            if (_refType == refTypeEnum.orderItems)
            {
                foreach (orderItemServicesClass oris in orderItemServicesBindingSource)
                {
                    updateServiceOverallPrice(oris);
                }
            }
            else
            {
                foreach (orderItemServicesClass osc in orderItemServicesClassBindingSource1)
                {
                    updateServiceOverallPriceInOverallServices(osc);
                }
            }
        }

        private void updateServiceOverallPrice(orderItemServicesClass orderItemService)
        {
            // A SERVICE_ID of -1 marks a row with no service chosen; such rows are skipped and
            // keep their totals.
            if (orderItemService.SERVICE_ID != -1)
            {
                // The sale total uses the row's unit price and percent together with the current
                // item's size, unit, one-meter rounding, kala quantity and current totals. The
                // kala-plus-design sum is passed as its own argument, and the row QTY appears
                // twice.
                decimal overallServicePrice = order.getOverallPrice(orderItemService.SERVICE_ID,
                    StuffTypeEnum.Service, orderItemService.VAHED_PRICE, rdbCM.IsChecked, txtWidth.decimal_number,
                    txtHeight.decimal_number, chxRoundToOneMeter.Checked, txtQtyKala.decimal_number,
                    orderItemService.VAHED_PERCENT, txtOverallKalaPrice.decimal_number, txtOverallServicesPrice.decimal_number,
                    txtOverallDesignPrice.decimal_number, txtOverallItemPrice.decimal_number, 0, 0, 0, 0, 0, 0, 0, orderItemService.QTY, 0, txtOverallDesignPrice.decimal_number + txtOverallKalaPrice.decimal_number, orderItemService.QTY, config);

                // The buy total repeats the same call with BUY_PRICE and a percent of 0, so
                // percentage pricing never applies to the buy side.
                decimal overallServiceBuyPrice = order.getOverallPrice(orderItemService.SERVICE_ID,
                    StuffTypeEnum.Service, orderItemService.BUY_PRICE, rdbCM.IsChecked, txtWidth.decimal_number,
                    txtHeight.decimal_number, chxRoundToOneMeter.Checked, txtQtyKala.decimal_number, 0,
                    txtOverallKalaPrice.decimal_number, txtOverallServicesPrice.decimal_number,
                    txtOverallDesignPrice.decimal_number, txtOverallItemPrice.decimal_number, 0, 0, 0, 0, 0, 0, 0, orderItemService.QTY, 0, txtOverallDesignPrice.decimal_number + txtOverallKalaPrice.decimal_number, orderItemService.QTY, config);

                // Rows whose ID is -2 are not written to, so they keep whatever totals they
                // already carry; every other row gets both totals floored to whole numbers.
                if (orderItemService.ID == -2)
                {
                }
                else
                {
                    orderItemService.OVERALL_PRICE = Math.Floor(overallServicePrice);
                    orderItemService.OVERALL_BUY_PRICE = Math.Floor(overallServiceBuyPrice);
                }
            }
        }

        private void updateOverallServicePriceWithForeach(refTypeEnum _refType)
        {
            // Sums OVERALL_PRICE over the chosen service list with price recalculation suspended.
            // For example, 150.5 + 200.75 gives 351.25, written as "351" to the item services box
            // for orderItems, or to the order services box otherwise.
            allowCalcPrices = false;
            decimal overallService = 0;
            if (_refType == refTypeEnum.orderItems)
            {
                foreach (orderItemServicesClass oi in orderItemServicesBindingSource)
                {
                    overallService += oi.OVERALL_PRICE;
                }
            }
            else
            {
                foreach (orderItemServicesClass oi in orderItemServicesClassBindingSource1)
                {
                    overallService += oi.OVERALL_PRICE;
                }
            }
            if (_refType == refTypeEnum.orderItems)
                txtOverallServicesPrice.Text = Math.Floor(overallService).ToString();
            else
                txtOverallOrderServicesPrice.Text = Math.Floor(overallService).ToString();
            allowCalcPrices = true;
        }

        private void updateRelateDesignOverallPrice()
        {
            // With design on, the design total is quantity times unit price, floored: 2.5 × 1000
            // gives 2500. It is written to both the item's design box and the design page's total
            // box at once.
            if (chxHaveDesign.Checked)
            {
                decimal vahedQty = txtQtyInRelateDesign.decimal_number;
                decimal vahedPrice = txtVahedPriceInRelateDesign.decimal_number;
                decimal overallPrice = 0;
                overallPrice = vahedQty * vahedPrice;
                allowCalcPrices = false;
                txtOverallDesignPrice.Text = txtOverallPriceInRelateDesign.Text = Math.Floor(overallPrice).ToString();
                allowCalcPrices = true;
            }
            else
            {
                // With design off both boxes are set to "0"; unlike the checked branch, this write
                // does not clear allowCalcPrices.
                txtOverallDesignPrice.Text = txtOverallPriceInRelateDesign.Text = "0";
            }
        }

        private void calcMetrajMorabae()
        {
            // allowChangingcalcMetrajMorabae is cleared while the area box is written and set back
            // afterwards.
            allowChangingcalcMetrajMorabae = false;

            // In centimetre mode both sides are divided by 100 before multiplying; otherwise the
            // entered values are used as they stand.
            decimal width = rdbCM.IsChecked ? txtWidth.decimal_number / 100 : txtWidth.decimal_number;
            decimal height = rdbCM.IsChecked ? txtHeight.decimal_number / 100 : txtHeight.decimal_number;
            // Area is rounded to four decimals: 120 cm by 80 cm gives 1.2 × 0.8 = 0.96.
            decimal calc = Math.Round(width * height, 4);
            txtMetrajMoraba.Text = calc.ToString();

            allowChangingcalcMetrajMorabae = true;
        }

        private void calcTirajZink()
        {
            // Run count is the kala quantity times kc.AMOUNT_IN_VAHED: for example 10 × 500 =
            // 5000.
            decimal tiraj = txtQtyKala.decimal_number * kc.AMOUNT_IN_VAHED;

            txtTiraj.Text = (tools.numberToMoney(tiraj.ToString(), true));

            decimal zink;
            // Decimal division by zero throws DivideByZeroException, so a zero in txtQtyInSanad
            // makes zink equal the full run: 5000 / 4 = 1250, but 5000 / 0 falls back to 5000.
            try
            {
                zink = tiraj / txtQtyInSanad.decimal_number;
            }
            catch (DivideByZeroException)
            {
                zink = tiraj;
            }

            txtTirajZink.Text = (tools.numberToMoney(zink.ToString(), true));
        }

        #region ---------------- 1- order basic info ------------------------------------------>

        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            // Opens the person manager as a modal picker and keeps the current customer unless a
            // person was picked, meaning selectedID is not -1.
            using (frmManagePersons f = new frmManagePersons())
            {
                f.selectMode = true;
                f.ShowDialog();
                object selectedValue = cmxCustomer.SelectedValue;
                if (f.selectedID != -1)
                {
                    selectedValue = f.selectedID;
                }
                // The customer list is reloaded after the dialog closes, and the saved selection
                // is then reapplied to the refreshed list.
                cmxCustomer.LoadDataSet(0, pageType == 1 ? -1 : 1, -1, false);
                cmxCustomer.SelectedValue = selectedValue;
            }
        }

        private void btnAddKeyWord_Click(object sender, EventArgs e)
        {
            // Rejects empty text, and text already present as a tag key. This works because addTAG
            // uses the keyword itself as the item key.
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
                addTAG(txtKeyword.Text);
                // After a successful add the box is focused and emptied for the next keyword, and
                // the keyword table is refilled from the database.
                txtKeyword.Focus();
                txtKeyword.Text = "";
                txtKeyword.SelectAll();
                keywordTableAdapter.Fill(chapYarDataSet.keyword);
            }
        }

        private void addTAG(string p)
        {
            // Text, Key and Value all hold the same string, so a keyword identifies its own list
            // item for lookups by key.
            ListViewDataItem tagItem = new ListViewDataItem();
            tagItem.Text = p;
            tagItem.Key = p;
            tagItem.Value = p;
            tagItem.Image = Resources.tag1;
            rlvTags.Items.Add(tagItem);
        }

        private void removeTAG(string p)
        {
            rlvTags.Items.Remove(p);
        }

        #endregion

        #region ---------------- 2- add order files ------------------------------------------>

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            // Picked files are not processed here. Each new path is appended to txtFilePath
            // followed by "|", and a path is skipped when the box text already contains it as a
            // substring. Pressing Enter in that box later splits the text on '|' and sends it to
            // addFilesToGrid.
            using (OpenFileDialog dlg = (OpenFileDialog)tools.InitFileDialog(true))
            {
                dlg.Multiselect = true;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    foreach (string file in dlg.FileNames)
                    {
                        if (!txtFilePath.Text.Contains(file))
                        {
                            txtFilePath.Text += file + "|";
                        }
                    }
                }
            }
        }

        private void addFilesToGrid(string[] p)
        {
            // Reads metadata for each path, adds one file row per path to the item's file grid
            // and, when one file or none was added, copies its print size into the size fields.
            string[] filePaths = p;
            bool isRGB = false;
            int addedCounter = 0;

            decimal lastKarbordFileWidth = 0, lastKarbordFileHeight = 0;

            foreach (string file in filePaths)
            {
                // The trailing "|" leaves an empty last entry after Split, so an empty string ends
                // the loop; any paths after an empty entry are not read.
                if (file == "")
                {
                    break;
                }
                FileInfo fileInfo = new FileInfo(file);

                FileDetails fileSfc = new FileDetails();
                FileProcessor fileProccess = new FileProcessor();


                decimal widthInPixel = 0;
                decimal heightInPixel = 0;
                decimal horizontalResolution = 0;
                decimal vertialResolution = 0;
                string colorMode = "";
                string allSpecification = "";
                Image small = null;

                // Metadata failures are swallowed, so such a file is still added, with zero sizes,
                // an empty color mode and no thumbnail.
                try
                {
                    fileSfc = fileProccess.ProcessWithExiff(file, Resources.new_file_md, 500);

                    widthInPixel = (decimal)fileSfc.WIDTH_PIXEL;
                    heightInPixel = (decimal)fileSfc.HEIGHT_PIXEL;
                    horizontalResolution = fileSfc.HORIZONTAL_RESOLUTION;
                    vertialResolution = fileSfc.VERTICAL_RESOLUTION;
                    // Pixels divided by DPI give inches, times 2.54 gives centimetres, and the
                    // division by 100 gives metres: 3000 px at 300 dpi is 10 in, 25.4 cm, then
                    // 0.254. A zero resolution yields 0.
                    lastKarbordFileWidth = horizontalResolution != 0 ? ((widthInPixel / horizontalResolution) * (decimal)2.54) : 0;
                    lastKarbordFileWidth = lastKarbordFileWidth / 100;
                    lastKarbordFileHeight = vertialResolution != 0 ? ((heightInPixel / vertialResolution) * (decimal)2.54) : 0;
                    lastKarbordFileHeight = lastKarbordFileHeight / 100;
                    colorMode = fileSfc.COLOR_MODE;
                    // Any file whose color mode contains "rgb", in any case, sets the flag for a
                    // single warning after the loop.
                    if (colorMode.ToLower().Contains("rgb"))
                        isRGB = true;
                    allSpecification = fileSfc.ALL_SPECIFICATION;
                    small = fileSfc.THUMBNAIL;
                }
                catch (Exception)
                {
                }

                // The original path is stored as the file's location; nothing is copied here.
                string saveToHardDisk = file;

                orderItemFilesClass of = new orderItemFilesClass();
                try
                {
                    // New file rows carry -1 as their first argument and are tied to the current
                    // item through thisOrderItemIndex. The email and print-once checkboxes and the
                    // shared description box apply to every file in the batch.
                    of = new orderItemFilesClass(-1, thisOrderItemIndex, fileInfo.Name, saveToHardDisk, chxIsChapOne.Checked, chxIsSendFromEmail.Checked, fileInfo.Extension,
                    widthInPixel, heightInPixel, horizontalResolution, vertialResolution, colorMode, allSpecification, false, txtFileDescription.Text, small, config, TelegramStatusEnum.Initiator);
                }
                catch (OutOfMemoryException)
                {
                    throw;
                }

                orderItemFileBindingSource.Add(of);
                addedCounter++;
            }

            // Size fields are filled only when at most one file was added. One file gives its size
            // rounded to two decimals, no files gives "0", and a batch of several leaves the
            // fields untouched.
            if (addedCounter <= 1)
            {
                txtWidthInRelateDesign.Text = txtWidth.Text = Math.Round(lastKarbordFileWidth, 2).ToString();
                txtHeightInRelateDesign.Text = txtHeight.Text = Math.Round(lastKarbordFileHeight, 2).ToString();
            }

            if (isRGB)
            {
                tools.showMessageBox("هشدار", "در بین فایل\u200Cهای وارد شده، فایل با فرمت \r\n RGB \r\n وجود دارد", false);
            }
        }

        #endregion         

        #region ---------- 3- calculate order item price ------------------->        

        private void frmOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifier keys closes the form.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Return && e.Alt == false && e.Control == false && e.Shift == false)
            {
                // The Enter branches are independent ifs, so one key press can run several of
                // them. On the price page, for example, the item is confirmed before a focused
                // price box runs its Leave handler. Every handler is called with null sender and
                // args.
                if (txtFilePath.Text != "" && txtFilePath.Focused)
                {
                    addFilesToGrid(txtFilePath.Text.Split('|'));
                }
                if (txtKeyword.Focused)
                {
                    btnAddKeyWord_Click(null, null);
                }
                // On the price-calculation page Enter confirms the item no matter which control
                // has focus.
                if (pageViewItems.SelectedPage == pagePriceCalc)
                {
                    btnConfirmAddItem_Click(null, null);
                }
                if (mainPageView.SelectedPage == pageConfirm)
                {
                    btnSubmit_Click(null, null);
                }
                if (txtOverallPriceInOrderItem.Focused)
                {
                    txtOverallPriceInOrderItem_Leave(null, null);
                }
                if (txtOverallPriceInOverallService.Focused)
                {
                    txtOverallPriceInOverallService_Leave(null, null);
                }
                if (txtOverallBuyPriceInOverallServices.Focused)
                {
                    txtOverallBuyPriceInOverallServices_Leave(null, null);
                }
            }
            else if (e.KeyCode == Keys.W && e.Shift == false && e.Alt && e.Control)
            {
                // Ctrl+Alt+W writes the customer combo's column data under this form's name for
                // access-group setup.
                accessGroupUtils.writeColumnsData(this.Name, cmxCustomer.EditorControl, "ثبت سفارش (فروش یا خرید)", "افراد");
            }
            else if (e.KeyCode == Keys.Next && e.Shift == false && e.Control == false && e.Alt == false)
            {
                // Page Down steps back one wizard page, choosing the previous-phase handler of
                // whichever inner or outer page is showing.
                if (mainPageView.SelectedPage == pageItems)
                {
                    if (pageViewItems.SelectedPage == pageChooseItem)
                    {
                        btnPrevPhaseChooseItem_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateFiles)
                    {
                        btnPrevPhaseRelatedFiles_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageSizeAndOtherSpecific)
                    {
                        btnPrevPhaseSize_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateDesign)
                    {
                        btnPrevPhaseRelatedDesign_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateServices)
                    {
                        btnPrevPhaseRelatedServices_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pagePriceCalc)
                    {
                        // On the price-calculation page Page Down refreshes the item instead of
                        // going back.
                        btnRefresh_OrderItem_Click(null, null);
                    }
                }
                else if (mainPageView.SelectedPage == pageOrderServices)
                {
                    btnPrevPhaseRelatedOrderServices_Click(null, null);
                }
                else if (mainPageView.SelectedPage == pageConfirm)
                {
                    // On the confirm page Page Down refreshes the order.
                    btnRefresh_Order_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Prior && e.Shift == false && e.Control == false && e.Alt == false)
            {
                // Page Up advances one step, using the next-phase handler for the current page.
                if (mainPageView.SelectedPage == pageOrderDetails)
                {
                    btnNextPhase_Order_Click(null, null);
                }
                else if (mainPageView.SelectedPage == pageItems)
                {
                    if (pageViewItems.SelectedPage == pageChooseItem)
                    {
                        btnNextPhase_chooseItem_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateFiles)
                    {
                        btnNextPhase_RelateFiles_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageSizeAndOtherSpecific)
                    {
                        btnNextPhase_sizesAndOther_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateDesign)
                    {
                        btnNextPhase_RelateDesign_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pageRelateServices)
                    {
                        btnNextPhase_RelateServices_Click(null, null);
                    }
                    else if (pageViewItems.SelectedPage == pagePriceCalc)
                    {
                        btnNextPhase_priceCalc_Click_1(null, null);
                    }
                }
                else if (mainPageView.SelectedPage == pageOrderServices)
                {
                    btnNextPhaseInOverallService_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.Prior && e.Shift == false && e.Control == true && e.Alt == false)
            {
                // Ctrl+Page Up on the price page calls btnNextPhase_priceCalc_Click, a different
                // handler from the _1 one that plain Page Up uses.
                if (mainPageView.SelectedPage == pageItems)
                {
                    if (pageViewItems.SelectedPage == pagePriceCalc)
                    {
                        btnNextPhase_priceCalc_Click(null, null);
                    }
                }
            }
        }

        #endregion 

        #region --------------- 5- relate services of order Creation ----------------->  

        private void cmxRasteServices_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnAddService_Click(object sender, EventArgs e)
        {
        }

        private void updateServiceDetailsRelToPriceCalcType(serviceClass sc)
        {
        }

        private void btnCreateService_Click(object sender, EventArgs e)
        {

        }


        #endregion        

        #region ----------------> relateservices

        private void cmxRasteAndKalaGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by the category and group combos, told apart by the sender's Name. Any
            // exception, including a failed cast of sender to ComboBox, is logged through
            // errorHandler rather than rethrown.
            try
            {
                if (((ComboBox)sender).Name == "cmxRasteInKala")
                {
                    // Returning on index -1 avoids unboxing a null SelectedValue, which would
                    // throw.
                    if (cmxRasteInKala.SelectedIndex == -1)
                        return;

                    // Groups are reloaded for the chosen category, with 2 as the second filter,
                    // and devices are reloaded for the same category.
                    groupsTableAdapter.FillByRaste(chapYarDataSet.groups,
                        (int)cmxRasteInKala.SelectedValue, 2);
                    deviceTableAdapter.Fill(chapYarDataSet.device, true, (int)cmxRasteInKala.SelectedValue, false, -1, true);

                    // Each listed category preselects its configured default group and device; a
                    // category with no case leaves both combos as they were.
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
                        case (int)rasteEnum.سیال:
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
                        case (int)rasteEnum.سایر:
                            cmxGroupsInKala.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                            cmxDevice.SelectedValue = config.DEFAULT_DEVICE_ID_OTHER;
                            break;
                    }

                    // The design category shows the designer picker controls, and the other
                    // categories hide them.
                    if ((int)((ComboBox)sender).SelectedValue == (int)rasteEnum.طراحی)
                    {
                        btnSearchUserInItem.Visible =
                           lblRelatedDesignInOrderItem.Visible =
                           cmxRelatedDesignerInOrderItem.Visible = true;

                        // For a new order (ID -1), the design checkbox is hidden in the design
                        // category. Otherwise it is hidden only when unchecked, so an order that
                        // already has design keeps the box visible.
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
                        btnSearchUserInItem.Visible =
                            lblRelatedDesignInOrderItem.Visible =
                            cmxRelatedDesignerInOrderItem.Visible = false;

                        // On the purchase page the design checkbox is never shown again here.
                        if (pageType != (int)pageTypeEnum.خرید)
                            chxHaveDesign.Visible = true;
                    }

                    // The offset and digital extra fields are toggled only on the sales page,
                    // shown for those two categories and hidden for the rest.
                    if (pageType == (int)pageTypeEnum.فروش)
                    {
                        if ((int)((ComboBox)sender).SelectedValue == (int)rasteEnum.دیجیتال ||
                            (int)((ComboBox)sender).SelectedValue == (int)rasteEnum.افست)
                        {
                            initFormOffsetDigitall(true);
                        }
                        else
                            initFormOffsetDigitall(false);
                    }
                }
                else
                {
                    if (cmxGroupsInKala.SelectedIndex == -1)
                        return;
                }

                // Runs for either combo: kala is reloaded for the current group, with a null group
                // read as -1, unless reloads are suspended through allowChangingCMXKALA or the
                // show-all box is checked.
                if (((ComboBox)sender).SelectedIndex != -1)
                {
                    if (allowChangingCMXKALA && !chxShowAll_kala.Checked)
                        kalaTableAdapter.FillByGroupID(chapYarDataSet.kala, (int)(cmxGroupsInKala.SelectedValue ?? -1), ID);
                }

                if (((ComboBox)sender).Name == "cmxGroupsInKala")
                {
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.cmxRasteAndKalaGroup_SelectedIndexChanged, ex, true, "");
            }
        }

        private void initFormOffsetDigitall(bool trueOrFalse)
        {
            // Shows or hides, as one set, the offset and digital fields: one or two sides,
            // corners, quantity per sheet, run count, run per plate and the part controls.
            lblYekRooDoRoo.Visible =
            rdbYekRoo.Visible =
            rdbDoRoo.Visible = trueOrFalse;

            lblGoosheha.Visible =
            cmxGoosheha.Visible = trueOrFalse;

            lblQtyInSanad.Visible =
            txtQtyInSanad.Visible = trueOrFalse;

            lblTiraj.Visible = txtTiraj.Visible = trueOrFalse;

            lblTirajZink.Visible = txtTirajZink.Visible = trueOrFalse;

            lblGhateKala.Visible =
            cmxGhateKala.Visible =
            btnAddGhateKala.Visible =
            chxRelateToJeld.Visible = trueOrFalse;
        }

        #endregion ----------------> relateservices

        #region ------------> relate design

        private void chxHaveDesign_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Checking design inserts the design page at position 3 of the item wizard, and only
            // if it is absent. Unchecking removes it, so the page never appears twice.
            if (chxHaveDesign.Checked)
            {
                if (!pageViewItems.Contains(pageRelateDesign))
                {
                    pageViewItems.Pages.Insert(3, pageRelateDesign);
                }
            }
            else
            {
                if (pageViewItems.Contains(pageRelateDesign))
                {
                    pageViewItems.Pages.Remove(pageRelateDesign);
                }
            }
            // Item prices are recomputed first and the order total second, so the order total
            // reads the updated item price.
            updateAllPricesInOrderItem(false, false);
            updateOverallOrderPrice();
        }

        #endregion ------------> relate design

        private void updateKalaOverallPrice()
        {
            // Nothing is computed until a kala is selected.
            if ((object)cmxKala.SelectedValue != null)
            {
                // This local order hides the form's order member inside this method.
                orderClass order = new orderClass();
                // Kala pricing uses the same getOverallPrice call as services, with the kala unit
                // price, the item's size and quantity, and zeros in the service-only slots.
                decimal overallKalaPrice = order.getOverallPrice((int)(object)cmxKala.SelectedValue, StuffTypeEnum.Kala,
                    txtVahedPriceInOrderItem.decimal_number, rdbCM.IsChecked, txtWidth.decimal_number, txtHeight.decimal_number,
                    chxRoundToOneMeter.Checked, txtQtyKala.decimal_number, 0, txtOverallKalaPrice.decimal_number,
                    txtOverallServicesPrice.decimal_number, txtOverallDesignPrice.decimal_number,
                    txtOverallItemPrice.decimal_number, 0, 0, 0, 0, 0, 0, 0, 0, 0, txtOverallKalaPrice.decimal_number, txtQtyKala.decimal_number, config);

                allowCalcPrices = false;
                // overallItemPrice keeps the unfloored price before discount. The two text boxes
                // get floor(price minus item discount): 12500.6 with a 500 discount shows 12000.
                overallItemPrice = overallKalaPrice;
                txtOverallPriceInOrderItem.Text = txtOverallKalaPrice.Text = Math.Floor(overallKalaPrice - txtItemDiscount.decimal_number).ToString();
                allowCalcPrices = true;
            }
        }
    }
}
