/*
 * Prepares the order form for buying or selling, and for the isBargasht variant of each, before
 * the user edits it. InitializeForm checks module licensing and user access, picks the title,
 * colour and ORDER_TYPE, loads lookup data, binds grids to an order holding a blank trailing item,
 * and applies config defaults. For an existing ID it also loads the order, refills the pages and
 * sums the stored transaction totals. The price helpers derive tax, avarez and discount amounts
 * from the total text boxes, rounding down. They only run while allowCalcPrices is set, so bulk
 * fills do not fire partial recalculations.
 */
namespace mChapyar
{
    using FarsiLibrary.Win;
    using mChapyar.database_classes;
    using mChapyar.utils_class;
    using mChapyar.user_control;
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using toolsSpace;

    public partial class frmOrder_new02 : RadForm
    {
        /// <summary>
        /// Order matters: user and config are loaded first because every later step reads config;
        /// the order object must exist before ORDER_TYPE is set and before InitFormControls hands
        /// it to uC_pgPapers1.
        /// </summary>
        private void InitializeForm()
        {
            ThisUser.select(mChapyar.Properties.Settings.Default.userID);
            config.select();
            if (IsSellOrder)
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.سفارش_فروش))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                    // BeginInvoke posts Close to the message queue, so the form closes after this
                    // call finishes rather than while the constructor or load handler is still
                    // running.
                    base.BeginInvoke(new MethodInvoker(this.Close));
                }
            }
            else if (!mySettingClass.isModuleActive(ModulesEnum.سفارش_خرید))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                base.BeginInvoke(new MethodInvoker(this.Close));
            }
            if (this.IsSellOrder)
            {
                if (this.isBargasht)
                {
                    // Both checks must pass: the use permission, and then the askPassword check.
                    // If either fails, the close is queued and the rest of the setup is skipped by
                    // returning.
                    if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_فروش, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_فروش, accessTypeEnum.askPassword, false))
                    {
                        base.BeginInvoke(new MethodInvoker(this.Close));
                        return;
                    }
                }
                else if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.سفارش_فروش, accessTypeEnum.askPassword, false))
                {
                    base.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else if (this.isBargasht)
            {
                if (!accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.برگشت_از_خرید, accessTypeEnum.askPassword, false))
                {
                    base.BeginInvoke(new MethodInvoker(this.Close));
                    return;
                }
            }
            else if (!accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.سفارش_خرید, accessTypeEnum.askPassword, false))
            {
                base.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            // The saved grid layout is a per-user file named by concatenation with no separator or
            // extension. For user 5 it would be layouts\5 + form Name + dgvOrderItemFiles. It is
            // loaded only if that file exists.
            if (File.Exists(Application.StartupPath + @"\layouts\" + mChapyar.Properties.Settings.Default.userID + base.Name + this.dgvOrderItemFiles.Name))
            {
                this.dgvOrderItemFiles.LoadLayout(Application.StartupPath + @"\layouts\" + mChapyar.Properties.Settings.Default.userID + base.Name + this.dgvOrderItemFiles.Name);
            }
            if (File.Exists(Application.StartupPath + @"\layouts\" + mChapyar.Properties.Settings.Default.userID + base.Name + this.cmxCustomer.Name))
            {
                this.cmxCustomer.EditorControl.LoadLayout(Application.StartupPath + @"\layouts\" + mChapyar.Properties.Settings.Default.userID + base.Name + this.cmxCustomer.Name);
            }
            // When ID is -2 the current order object is kept as it is rather than replaced, and it
            // is not read from the database further down.
            if (this.ID != -2)
            {
                this.order = new orderClass();
            }
            this.gpxRelateFiles.AllowDrop = true;
            this.mainPageView.SelectedPage = this.pageOrderDetails;
            this.pageViewItems.SelectedPage = this.pgSelectItemType;
            // Each of the four combinations sets a title, a label colour and ORDER_TYPE. Later
            // code and the save path read ORDER_TYPE to tell the order kinds apart.
            if (this.isBargasht)
            {
                if (this.IsSellOrder)
                {
                    base.Text = "سفارش برگشت فروش";
                    this.lblFormColor.BackColor = Color.Red;
                    this.order.ORDER_TYPE = orderTypeEnum.bargashtSell;
                }
                else
                {
                    base.Text = "سفارش برگشت خرید";
                    this.lblFormColor.BackColor = Color.Green;
                    this.order.ORDER_TYPE = orderTypeEnum.bargashtBuy;
                }
            }
            else if (this.IsSellOrder)
            {
                base.Text = "سفارش فروش";
                this.lblFormColor.BackColor = Color.Green;
                this.order.ORDER_TYPE = orderTypeEnum.sell;
            }
            else
            {
                base.Text = "سفارش خرید";
                this.lblFormColor.BackColor = Color.Red;
                this.order.ORDER_TYPE = orderTypeEnum.buy;
            }
            // Lookup tables are filled before the combo filters and user controls are set up,
            // because those controls bind to the filled datasets.
            this.LoadDataSets();
            this.LoadControlFilters();
            this.InitFormControls();
            this.rlvTags.Items.Clear();
            // A blank item, prefilled with config margins, is appended so the item editor always
            // has an entry to work on. The file and service grids are bound to that entry's
            // collections.
            orderItemsClass item = this.GetNewOrderItem();
            this.order.ORDER_ITEMS.Add(item);
            this.orderItemFileBindingSource.DataSource = this.order.ORDER_ITEMS[0].ORDER_ITEM_FILES;
            this.orderItemServicesBindingSource.DataSource = this.order.ORDER_ITEMS[0].ORDER_ITEM_SERVICES;
            this.orderItemsBindingSource.DataSource = this.order.ORDER_ITEMS;
            this.orderItemServicesClassBindingSource1.DataSource = this.order.ORDER_SERVICES;
            this.gems = gem.getList();
            this.gooshehaEnumManagerBindingSource.DataSource = this.gems;
            // ResetBindings(false) refreshes the bound list items without re-reading the list's
            // schema.
            this.gooshehaEnumManagerBindingSource.ResetBindings(false);
            this.ucSelectKala1.SelectedRasteID = config.DEFAULT_RASTE;
            this.ucSelectService_OverallOrder.SelectedRasteID = config.DEFAULT_RASTE;
            this.ucSelectService_OrderItem.SelectedRasteID = config.DEFAULT_RASTE;
            this.chxIsChapOne.Checked = config.DEFAULT_RELATE_PRINT;
            if (this.IsSellOrder)
            {
                this.cmxCustomer.SelectedValue = config.DEFAULT_CUSTOMER_ID;
            }
            else
            {
                this.cmxCustomer.SelectedValue = config.DEFAULT_SELLER_ID;
            }
            // The chained assignment gives both designer combos the same default designer id from
            // config.
            this.cmxRelatedDesignerInOrderItem.SelectedValue = this.cmxRelateDesignerInRelatedDesign.SelectedValue = config.DEFAULT_RELATE_DESIGNER_ID;
            this.cmxAcceptType.SelectedValue = config.DEFAULT_ACCEPT_TYPE;
            this.cmxDeliveryType.SelectedValue = config.DEFAULT_DELIVERY_TYPE;
            this.updateFactorID();
            // All dates come from the database server's clock rather than the local PC. Entry and
            // factor dates are now, and both delivery fields are one day later. For example, 14:30
            // on a given day gives delivery at the same time the next day and an hour box of "14".
            DateTime current_dateTime = dataBaseUtils.get_server_current_dateTime("");
            this.fadpEntryDate.SelectedDate = new DateTime?(current_dateTime);
            this.fadpFactorDate.SelectedDate = new DateTime?(current_dateTime);
            this.ucDatePicker1.SelectedDate = new DateTime?(current_dateTime.AddDays(1.0));
            this.fadpDeliveryDateInRelateDesign.SelectedDateTime = new DateTime?(current_dateTime.AddDays(1.0));
            this.txtDeliveryHourInRelateDesign.Text = current_dateTime.Hour.ToString();
            // The option to treat tax as cost appears only on buy orders, and only when avarez or
            // VAT is enabled in config.
            this.chxConsiderTaxAsHazine.Visible = (pageType == pageTypeEnum.BuyOrder) && (config.CONSIDER_AVAREZ || config.CONSIDER_VAT);
            this.lblVat.Visible = this.lblVatPercent.Visible = this.txtVatPercent.Visible = this.txtVatPrice.Visible = config.CONSIDER_VAT;
            this.txtVatPercent.Text = config.DEFAULT_NEW_VAT_PERCENT.ToString();
            this.lblAvarez.Visible = this.lblAvarezPercent.Visible = this.txtAvarezPercent.Visible = this.txtAvarezPrice.Visible = config.CONSIDER_AVAREZ;
            this.txtAvarezPercent.Text = config.DEFAULT_AVAREZ_PERCENT.ToString();
            this.cmxStore.SelectedValue = config.DEFAULTSTOREID;
            this.ucSelectKala1.ShowAll = config.SHOW_ALL_KALA;
            this.ucSelectService_OverallOrder.ShowAll = config.SHOW_ALL_OVERALL_SERVICES;
            this.ucSelectService_OrderItem.ShowAll = config.SHOW_ALL_SERVICES;
            this.cmxRoundUntil.Text = config.ROUND_UNTIL.ToString();
            // Every ID other than -1 takes this path: the stored order is loaded, or the existing
            // one kept for -2. Printing the factor is switched off and locked here.
            if (this.ID != -1)
            {
                this.chxPrintFactor.Checked = false;
                this.chxPrintFactor.Enabled = false;
                if (this.ID != -2)
                {
                    // select returns false when no order has this ID. The user is told, and the
                    // exception aborts form construction so an empty form is never shown.
                    if (!this.order.select(this.ID, true))
                    {
                        tools.showMessageBox("خطا", "این سفارش وجود ندارد", false);
                        throw new Exception("این شماره سفارش وجود ندارد");
                    }
                    // After loading, another blank item is appended and the item grids are rebound
                    // to the last entry, so existing items stay in the list while the editor
                    // starts on a fresh one; thisOrderItemIndex records that position.
                    this.order.ORDER_ITEMS.Add(this.GetNewOrderItem());
                }
                this.orderItemFileBindingSource.DataSource = this.order.ORDER_ITEMS[this.order.ORDER_ITEMS.Count - 1].ORDER_ITEM_FILES;
                this.orderItemServicesBindingSource.DataSource = this.order.ORDER_ITEMS[this.order.ORDER_ITEMS.Count - 1].ORDER_ITEM_SERVICES;
                this.orderItemsBindingSource.DataSource = this.order.ORDER_ITEMS;
                this.orderItemServicesClassBindingSource1.DataSource = this.order.ORDER_SERVICES;
                this.thisOrderItemIndex = this.order.ORDER_ITEMS.Count - 1;
                this.fillOrderSpecification(this.order);
                this.fillAllOrderItems(this.order);
                this.fillOrderServices(this.order);
                this.fillOrderDeliveryDetailsAndPrices(this.order);
                // isBargasht is re-derived from the stored ORDER_TYPE, so the loaded order
                // overrides whatever flag the caller passed in.
                this.isBargasht = (this.order.ORDER_TYPE == orderTypeEnum.bargashtSell) || (this.order.ORDER_TYPE == orderTypeEnum.bargashtBuy);
                this.btnSubmit.Enabled = !this.justForShow;
                transactionSanadClass class2 = new transactionSanadClass();
                decimal num = 0M;
                decimal num2 = 0M;
                decimal num3 = 0M;
                decimal num4 = 0M;
                decimal num5 = 0M;
                decimal num6 = 0M;
                // The six sums are filled by reference from the transactions recorded for this
                // order and person. Math.Abs drops their sign so later arithmetic works on
                // magnitudes.
                class2.getSumOverallAmount(this.ID, refTypeEnum.factorOrder, this.order.PERSON_ID, ref num, ref num2, ref num3, ref num4, ref num5, ref num6, 0);
                num = Math.Abs(num);
                num2 = Math.Abs(num2);
                num3 = Math.Abs(num3);
                num4 = Math.Abs(num4);
                num5 = Math.Abs(num5);
                num6 = Math.Abs(num6);
                // Overall price is total minus round amount minus discount. For example, 1,000,000
                // − 200 − 50,000 gives 949,800.
                this.curOverallPrice = (num - num2) - num3;
                this.curTransactionAmount = num4;
                this.currondAmount = num2;
                this.curDiscountAmount = num3;
                this.curOverallVat = num5;
                this.curOverallAvarez = num6;
                // allowChangeDiscountPercent is cleared around this write so that code checking
                // the flag treats the loaded percent as a programmatic change.
                this.allowChangeDiscountPercent = false;
                this.txtOverallDiscountPercent.Text = this.order.DISCOUNT_PERCENT.ToString();
                this.allowChangeDiscountPercent = true;
                this.curPersonID = this.order.PERSON_ID;
                this.curEntryDate = this.order.ENTRY_DATE;
                this._isOnline = this.order.IS_ONLINE;
                // When switchToFactor is set, the order is forced to factor and the pre-factor
                // option is disabled, so it cannot be switched back.
                if (this.switchToFactor)
                {
                    this.rdbIsFactor.IsChecked = true;
                    this.rdbIsPishFactor.Enabled = false;
                }
                // Item prices are recalculated only for orders read from the database. For -2 both
                // factor radio buttons are hidden instead. The overall price is refreshed in both
                // cases.
                if (this.ID != -2)
                {
                    this.updateAllPricesInOrderItem(false, false);
                }
                else
                {
                    this.rdbIsPishFactor.Visible = this.rdbIsFactor.Visible = false;
                }
                this.updateOverallOrderPrice();
            }
            tools.setFont(this, "Tahoma");
            // This runs for new and loaded orders alike, so the config setting overrides the
            // earlier uncheck. The checkbox stays disabled for loaded orders, though.
            this.chxPrintFactor.Checked = config.ALWAYSPRINTINVOICE;
            if (!this.IsSellOrder)
            {
                this.lblPersonName.Text = "نام فروشنده:";
                // Buy orders hide the print-specific inputs and price boxes, and the services,
                // related-services and related-files pages are collapsed. Only the buy-item button
                // is shown.
                this.lblDeviceName.Visible = this.cmxDevice.Visible = this.btnSearchDevice.Visible = this.lblYekRooDoRoo.Visible = this.rdbYekRoo.Visible = this.rdbDoRoo.Visible = this.lblGoosheha.Visible = this.cmxGoosheha.Visible = this.lblQtyInSanad.Visible = this.txtQtyInSanad.Visible = this.lblTiraj.Visible = this.txtTiraj.Visible = this.lblTirajZink.Visible = this.txtTirajZink.Visible = this.lblGhateKala.Visible = this.cmxGhateKala.Visible = this.btnAddGhateKala.Visible = this.chxRelateToJeld.Visible = this.chxHaveDesign.Visible = this.lblDeliveryDateInKala.Visible = this.ucDatePicker1.Visible = this.lblOverallDesignPrice.Visible = this.lblOverallServicesPrice.Visible = this.txtOverallDesignPrice.Visible = this.txtOverallServicesPrice.Visible = this.lblOverallOrderservicesPrice.Visible = this.txtOverallOrderServicesPrice.Visible = this.chxHaveDesign.Visible = this.cmxPartner_kala.Visible = this.chxHavePartner.Visible = this.btnShowPartner_kala.Visible = this.pnlPartner.Visible = this.btnOffsetOrder.Visible = this.btnNonOffsetOrder.Visible = false;
                this.pageOrderServices.Item.Visibility = this.pageRelateServices.Item.Visibility = this.pageRelateFiles.Item.Visibility = ElementVisibility.Collapsed;
                this.btnNewBuyItem.Visible = true;
            }
            else
            {
                this.btnNewBuyItem.Visible = false;
            }
            // For sell orders with isBargasht set, partner selection and buy-price labels are
            // hidden on the item, service and overall-service pages.
            if (this.IsSellOrder && this.isBargasht)
            {
                this.chxHavePartner.Visible = this.pnlPartner.Visible = this.pnlHavePartnerInItemServices.Visible = this.pnlHavePartnerInOverallServices.Visible = this.chxHavePartnerInOverallServices.Visible = this.chxHAvePartnerInServices.Visible = this.lblBuyPriceInService.Visible = this.lblBuyPriceInOrderService.Visible = false;
            }
        }

        /// <summary>
        /// Each new item copies the five paper margins from config into its offset parameters, so
        /// every item starts with the configured layout. It is used for the initial blank item and
        /// for the trailing one after a load.
        /// </summary>
        private orderItemsClass GetNewOrderItem()
        {
            orderItemsClass item = new orderItemsClass();
            item.OrderItemOffsetParameter.MARGIN_TOP = config.PAPER_MARGIN_TOP;
            item.OrderItemOffsetParameter.MARGIN_RIGHT = config.PAPER_MARGIN_RIGHT;
            item.OrderItemOffsetParameter.MARGIN_LEFT = config.PAPER_MARGIN_LEFT;
            item.OrderItemOffsetParameter.MARGIN_BOTTOM = config.PAPER_MARGIN_BOTTOM;
            item.OrderItemOffsetParameter.MARGIN_GAP = config.PAPER_MARGIN_GAP;
            return item;
        }

        /// <summary>
        /// Any exception from the sub-control setup is logged through errorHandler and swallowed,
        /// so the form still opens with those controls partly initialised.
        /// </summary>
        private void InitFormControls()
        {
            try
            {
                this.ucSelectRoo1.InitControl();
                this.ucFormCalc1.InitControl();
                this.ucZinkCalc1.InitControl();
                // OrderPageMode starts as UnKnown. The papers control gets UpdateAnOrderItem as
                // its callback for pushing an edited item back, plus a reference to the same order
                // object the form edits.
                this.OrderPageMode = OrderPageModeEnum.UnKnown;
                this.uC_pgPapers1.InitControl(new Action<orderItemsClass>(this.UpdateAnOrderItem));
                this.uC_pgPapers1.OrderCart = this.order;
            }
            catch (Exception exception)
            {
                errorHandler.writeError(classEnum.frmOrder, subErrors.InitFormControls, exception);
            }
        }

        /// <summary>
        /// Each of the three partner combos gets a Contains filter on the searchColumn field, a
        /// 200-pixel drop-down, and an initial selected value of -1. All three use the same
        /// settings.
        /// </summary>
        private void LoadControlFilters()
        {
            FilterDescriptor item = new FilterDescriptor();
            item.PropertyName = "searchColumn";
            item.Operator = FilterOperator.Contains;
            this.cmxPartner_kala.EditorControl.MasterTemplate.FilterDescriptors.Add(item);
            this.cmxPartner_kala.MultiColumnComboBoxElement.DropDownHeight = 200;
            this.cmxPartner_kala.SelectedValue = -1;
            FilterDescriptor descriptor2 = new FilterDescriptor();
            descriptor2.PropertyName = "searchColumn";
            descriptor2.Operator = FilterOperator.Contains;
            this.cmxPartner_services.EditorControl.MasterTemplate.FilterDescriptors.Add(descriptor2);
            this.cmxPartner_services.MultiColumnComboBoxElement.DropDownHeight = 200;
            this.cmxPartner_services.SelectedValue = -1;
            FilterDescriptor descriptor3 = new FilterDescriptor();
            descriptor3.PropertyName = "searchColumn";
            descriptor3.Operator = FilterOperator.Contains;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.FilterDescriptors.Add(descriptor3);
            this.cmxPartnerInOverallServices.MultiColumnComboBoxElement.DropDownHeight = 200;
            this.cmxPartnerInOverallServices.SelectedValue = -1;
        }

        /// <summary>
        /// Fills the typed datasets and lets each user control load its own data. The person and
        /// customer queries get -1 for sell orders and 1 for buy orders, so the list depends on the
        /// order direction.
        /// </summary>
        private void LoadDataSets()
        {
            this.rasteTableTableAdapter.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
            this.cmxAcceptType.LoadDataSet(0, null, false);
            this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet1.idNameTable, 1);
            this.storeTableAdapter.FillByExtendedRow(this.chapYarDataSet.store);
            this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet.defaultPaperSize);
            this.defaultPaperSizeTableAdapter.FillByExtendedRow(this.chapYarDataSet1.defaultPaperSize);
            this.ghateKalaTableAdapter.Fill(this.chapYarDataSet.ghateKala);
            this.usersTableAdapter.Fill(this.chapYarDataSet.users, true, 1, false);
            this.usersTableAdapter.Fill(this.chapYarDataSet1.users, true, 1, false);
            this.deviceTableAdapter.Fill(this.chapYarDataSet.device, true, -1, false, -1, true);
            this.keywordTableAdapter.Fill(this.chapYarDataSet.keyword);
            this.personTableAdapter.FillByExtendedRow(this.orderDataSet1.person, 0, this.IsSellOrder ? -1 : 1, 1);
            this.personTableAdapter.FillByExtendedRow(this.orderDataSet1.person, 0, this.IsSellOrder ? -1 : 1, 1);
            this.ucSelectRoo1.LoadDataSet();
            this.ucSelectColor1.LoadDataSet();
            this.ucSelectColor2.LoadDataSet();
            this.ucSelectWidthHeight1.LoadDataset();
            this.cmxCustomer.LoadDataSet(0, this.IsSellOrder ? -1 : 1, -1, false);
            this.ucPrintPartner.LoadDataSet();
            this.ucFormCalc1.LoadDataSet();
            this.cmxZinkPreparationType.LoadDataSet(null, null, false);
            this.cmxZinkStore.LoadDataSet(null, null, false);
            this.ucSelectKala1.LoadDataSet(config);
            this.ucSelectService_OrderItem.LoadDataSet(config);
            this.ucSelectService_OverallOrder.LoadDataSet(config);
            this.uC_pgPapers1.LoadDataSet();
            this.cmxColorTypeBasedOn.LoadDataSet(0x7, null, false);
        }

        /// <summary>
        /// Despite its name, this fills txtAvarezPrice from txtAvarezPercent. When the percent is
        /// zero and its box is not focused, it returns and leaves the existing amount untouched.
        /// </summary>
        private void updateVatPrice()
        {
            if (this.allowCalcPrices)
            {
                decimal num = this.txtAvarezPercent.decimal_number;
                if ((num == 0M) && !this.txtAvarezPercent.Focused)
                {
                    return;
                }
                // The base is items + additions + overall order services, and the result is
                // floored to a whole unit. For example, a base of 1,234,567 at 9% gives
                // 111,111.03, written as 111,111.
                decimal num2 = (this.txtOverallItemsPrices.decimal_number + this.txtEzafatPrice.decimal_number) + this.txtOverallOrderServicesPrice.decimal_number;
                decimal num3 = Math.Floor((decimal) ((num2 / 100M) * num));
                this.txtAvarezPrice.Text = num3.ToString();
            }
        }

        /// <summary>
        /// Computes the item discount from overallItemPrice, rounding down. For example, 250,000 at
        /// 12.5% gives 31,250. A percent above 100 only shows an error and keeps the previous
        /// amount.
        /// </summary>
        private void updateItemDiscountAmount()
        {
            if (this.allowCalcPrices)
            {
                decimal num = this.txtItemDiscountPercent.decimal_number;
                if (num > 100M)
                {
                    tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست", false);
                }
                else
                {
                    decimal num2 = Math.Floor((decimal) (this.overallItemPrice * (num / 100M)));
                    // The flag is lowered around the write so code checking
                    // allowChangeTxtItemdiscount can tell this write apart from user typing.
                    this.allowChangeTxtItemdiscount = false;
                    this.txtItemDiscount.Text = num2.ToString();
                    this.allowChangeTxtItemdiscount = true;
                }
            }
        }

        /// <summary>
        /// Unlike tax and avarez, the overall discount base leaves out overall order services. For
        /// example, items 800,000 plus additions 50,000 at 7% give 59,500. Zero with the box
        /// unfocused, or a percent over 100, leaves txtDiscount unchanged.
        /// </summary>
        private void updateOverallDiscountPrice()
        {
            if (this.allowCalcPrices)
            {
                decimal num = this.txtOverallDiscountPercent.decimal_number;
                if ((num == 0M) && !this.txtOverallDiscountPercent.Focused)
                {
                    return;
                }
                if (num > 100M)
                {
                    tools.showMessageBox("خطا", "مقدار واردشده مجاز نیست", false);
                }
                else
                {
                    decimal num2 = this.txtOverallItemsPrices.decimal_number + this.txtEzafatPrice.decimal_number;
                    decimal num3 = Math.Floor((decimal) (num2 * (num / 100M)));
                    // allowChangeTxtdiscount is cleared during the write so code that checks it
                    // sees the amount change as computed rather than typed.
                    this.allowChangeTxtdiscount = false;
                    this.txtDiscount.Text = num3.ToString();
                    this.allowChangeTxtdiscount = true;
                }
            }
        }

        /// <summary>
        /// Rebinds the overall-services grid to the order's service list and refreshes it, so the
        /// grid shows that list's current contents.
        /// </summary>
        private void fillOrderServices(orderClass order)
        {
            this.orderItemServicesClassBindingSource1.DataSource = order.ORDER_SERVICES;
            this.orderItemServicesClassBindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Copies the paper size, width, height and quantity from the item page into the design
        /// page only when width, height and quantity all read exactly "1". Any other value there is
        /// kept.
        /// </summary>
        private void setDesignPage()
        {
            if ((this.txtWidthInRelateDesign.Text == "1") && (this.txtHeightInRelateDesign.Text == "1") && (this.txtQtyInRelateDesign.Text == "1"))
            {
                this.cmxDefaultPaperSizesInRelateDesign.SelectedValue = this.cmxDefaultPaperSizes.SelectedValue;
                this.txtWidthInRelateDesign.Text = this.txtWidth.Text;
                this.txtHeightInRelateDesign.Text = this.txtHeight.Text;
                this.txtQtyInRelateDesign.Text = this.txtQtyKala.Text;
            }
        }

        /// <summary>
        /// Computes the VAT amount from txtVatPercent over the same base as avarez, rounded down.
        /// For example, 2,000,000 at 10% gives 200,000. Zero with the box unfocused leaves the
        /// amount as it was.
        /// </summary>
        private void updateTaxPrice()
        {
            if (this.allowCalcPrices)
            {
                decimal num = this.txtVatPercent.decimal_number;
                if ((num == 0M) && !this.txtVatPercent.Focused)
                {
                    return;
                }
                decimal num2 = (this.txtOverallItemsPrices.decimal_number + this.txtEzafatPrice.decimal_number) + this.txtOverallOrderServicesPrice.decimal_number;
                decimal num3 = Math.Floor((decimal) ((num2 / 100M) * num));
                this.txtVatPrice.Text = num3.ToString();
            }
        }
    }
}
