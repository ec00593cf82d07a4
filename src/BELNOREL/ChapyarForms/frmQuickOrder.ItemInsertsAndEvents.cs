/*
 * Handles the quick-order form's persistence steps, event handlers and shutdown logic.
 * insertOrderSpecifications writes the order header from form fields and logs it as a prefactor,
 * while insertOrderItemServices and insertOrderItemFiles write each item's child rows using that
 * item's ID as the parent key. The dialog handlers open helper forms on CurrentOrderObject, call
 * updateOrderItem first so the dialog sees current edits, and reprice the item when the dialog is
 * submitted. Size handlers turn typed metrage or meter dimensions into the centimetre values
 * ucLat1 expects. The closing handlers prompt about unsaved changes, then release diagnostics,
 * logging, event bindings and config.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ExceptionManager;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.IChapyarForms;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using ChapyarHelper.ChapyarSystem.Enums;
using ChapyarHelper.ToastNotification;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : RelatedUserControls.MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        private void insertOrderItemServices(orderItemsClass oic)
        {
            try
            {
                // Each service is inserted and its new ID stored before its properties and pricing
                // rows are saved, because those rows are keyed by ois.ID. Partner fields are sent
                // as -1 or 0 when HAVE_PARTNER is false, so stale partner values are never saved.
                foreach (orderItemServicesClass ois in oic.ORDER_ITEM_SERVICES)
                {
                    int new_id = ois.insert(oic.ID, refTypeEnum.orderItemService,
                        ois.RASTE, ois.GROUP_ID, ois.SERVICE_ID, ois.QTY, ois.DESCRIPTION,
                        ois.VAHED_PRICE, ois.VAHED_PERCENT, ois.OVERALL_PRICE, ois.HAVE_PARTNER ? ois.RELATED_PARTNER_ID : -1, ois.HAVE_PARTNER, ois.HAVE_PARTNER ? ois.BUY_PRICE : 0, ois.HAVE_PARTNER ? ois.OVERALL_BUY_PRICE : 0, false, ois.ServiceCaption, ois.RoundToOneMeter, ois.LockQtyToProduct, ois.VatPercent, ois.VatPrice, false);
                    ois.ID = new_id;
                    //save properties
                    tableRefIDPropertyClass trid = new tableRefIDPropertyClass();
                    // Saved under refTypeEnum.orderItemServiceRel with the service's new ID; this
                    // runs after the insert, since ois.ID was just assigned.
                    trid.insertValues(ois.PropertyValueList, refTypeEnum.orderItemServiceRel, ois.ID);

                    //Available Pricing
                    GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus availablePricingBus = new GalrelorHelper.Business.BusinessObject.tableRefIDAvcPricingBus();
                    availablePricingBus.InsertUpdate(ois.IntervalList, refTypeEnum.orderItemServiceRel, ois.ID);

                    //Combined Pricing
                    CombinedPropertyRefIDPricingBus combinedPricingBus = new CombinedPropertyRefIDPricingBus();
                    combinedPricingBus.Save(ois.ID, (int)refTypeEnum.orderItemServiceRel, ois.CombinedPricingList);
                }
            }
            catch (Exception err)
            {
                throw err;
            }

        }

        private void insertOrderItemFiles(orderItemsClass oic)
        {
            try
            {
                // oic.ID is passed as the owning item's key, so files attach to whichever item ID
                // is current when this runs.
                foreach (orderItemFilesClass oif in oic.ORDER_ITEM_FILES)
                {
                    oif.insert(oic.ID, oif.FILE_NAME, oif.FILE_PATH, oif.IS_CHAP_ONE, oif.IS_SEND_FROM_EMAIL,
                        oif.FILE_FORMAT, oif.IMAGE_WIDTH, oif.IMAGE_HEIGHT, oif.IMAGE_HORIZONTAL_RESOLUTION,
                        oif.IMAGE_VERTICAL_RESOLUTION, oif.IMAGE_MODE, oif.THUMBNAIL, oif.ALL_SPECIFICATION,
                        oif.IS_ONLINE, oif.DESCRIPTION, oif.TELEGRAM_STATUS, false);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        private int insertOrderSpecifications()
        {
            try
            {
                // The date part comes from the date picker and the time from txtEntryTime with
                // dashes stripped; the combined string is parsed with the current culture, and a
                // bad time text throws before anything is inserted.
                CurrentOrderObject.ENTRY_DATE = System.Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                // When chxPishFactor is checked, the factor number is sent as "0" and the inquiry
                // status as fromInquiry. The rounding value defaults to "100" when cmxRoundUntil
                // is empty. The status is always prefactor, and empty accept or delivery
                // selections become -1.
                int id = CurrentOrderObject.insert
                    (!chxPishFactor.Checked ? nudFactorID.Value.ToString() : "0", orderTypeEnum.order, chxPishFactor.Checked, txtOrderTitle.Text
                    , CurrentOrderObject.ENTRY_DATE, CurrentOrderObject.ENTRY_DATE, (int)cmxPerson.SelectedValue, txtExhibitiveName.Text, txtDescription.Text,
                    getOverallDeliveryDate(),
                    CurrentOrderObject.DELIVERY_ADDRESS, CurrentOrderObject.TRANSFEREE_It_SELF, CurrentOrderObject.TRANSFEREE_NAME, CurrentOrderObject.TRANSFEREE_TEL, CurrentOrderObject.TRANSFEREE_DETAILS, _isDeleted: false, _ezafatPrice: decimal.Zero
                    , CurrentOrderObject.OVERALL_ITEMS_PPRICES, txtKasr100.decimal_number,
                    System.Convert.ToDecimal(toolsSpace.tools.numberToMoney(lblOrderServicePrice.Text)),
                    txtDiscount.decimal_number, txtOverallOrderPrice.decimal_number,
                    orderStatusEnum.prefactor,
                    System.Convert.ToInt32(cmxRoundUntil.Text == "" ? "100" : cmxRoundUntil.Text),
                    -1, //FORWARD_TO
                    (int)(cmxAcceptType.SelectedValue ?? -1), (int)(cmxDeliveryType.SelectedValue ?? -1), txtOverallDiscountPercent.decimal_number, 0, false, txtAvarezPercent.decimal_number, txtAvarezPrice.decimal_number,
                    false, //IS_PACKED_FOR_SEND
                    txtOrderPersonTel.Text,     //ORDER_PERSON_TEL
                    TelegramStatusEnum.noChange, //TELEGRAM_STATUS
                    false,    //FROM_TELEGRAM
                    chxPishFactor.Checked ? InquiryStatusEnum.fromInquiry : InquiryStatusEnum.noChange, -1, false);
                // Each new header gets a log row recording its initial prefactor status.
                orderLogClass.insertOrderLog(id, refTypeEnum.order, orderStatusEnum.prefactor);

                return id;
            }
            catch (Exception err)
            {
                throw err;
            }
        }


        /// <summary>
        /// Returns the later of server time and every item's DELIVERY_DATE, so the result is never
        /// before server time. Example: if the server time is 10 June and the items fall due on 8
        /// and 14 June, the result is 14 June.
        /// </summary>
        private DateTime getOverallDeliveryDate()
        {
            DateTime now = dataBaseUtils.get_server_current_dateTime();
            foreach (orderItemsClass oic in CurrentOrderObject.ORDER_ITEMS)
            {
                if (oic.DELIVERY_DATE > now)
                    now = oic.DELIVERY_DATE;
            }

            return now;
        }

        #region Private Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing submitted before closing lets the caller tell a cancel from a save.
            submitted = false;
            this.Close();
        }




        private void rdbMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            HandleUnitRadioChanged(sender, args);
        }

        private void btnSearchPersons_Click(object sender, EventArgs e)
        {
            using (FrmManagePersons frm = new FrmManagePersons(false))
            {
                // SelectMode makes the dialog return a choice in SelectedID, and -1 means nothing
                // was picked.
                frm.SelectMode = true;
                frm.ShowDialog();
                // The current selection is captured first, so a cancelled dialog keeps it after
                // the list is refilled.
                object newPerson = cmxPerson.SelectedValue;
                if (frm.SelectedID != -1)
                {
                    newPerson = frm.SelectedID;
                }
                // A sell-order page loads the list with -1 in place of 1 in the second argument.
                BELNOREL.ChapyarForms.UtilLib.PersonSelectorDataProvider.Fill(orderDataSet.person, pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? -1 : 1, -1, -1);
                // Reapplied after Fill, because refilling the bound table can change the combo's
                // selection.
                cmxPerson.SelectedValue = newPerson;
            }
        }
        private bool ShowPartner
        {
            set
            {

            }
        }

        public Guid SessionID
        {
            get { return _SessionID; }
            // The session ID is forwarded to the current price object, if one exists, so pricing
            // calls use the same session.
            set
            {
                _SessionID = value;
                if (CurrentPriceObject != null)
                    CurrentPriceObject.SessionID = SessionID;
            }
        }

        private void btnShowPertner_Click(object sender, EventArgs e)
        {
            using (FrmManagePersons frm = new FrmManagePersons(false))
            {
                frm.SelectMode = true;
                // IsPartner limits the dialog to partner selection; otherwise the flow matches
                // btnSearchPersons_Click.
                frm.IsPartner = true;
                frm.ShowDialog();
                object newPerson = cmxPartner.SelectedValue;
                if (frm.SelectedID != -1)
                {
                    newPerson = frm.SelectedID;
                }
                // Unlike the customer list, the third argument here is 1 instead of -1.
                BELNOREL.ChapyarForms.UtilLib.PersonSelectorDataProvider.Fill(orderDataSet1.person, pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.SellOrder ? -1 : 1, 1, -1);
                cmxPartner.SelectedValue = newPerson;
            }
        }
        private void btnOrderItemMoreDetails_Click(object sender, EventArgs e)
        {
            using (frmQuickMoreDetails frm = new frmQuickMoreDetails())
            {
                frm._order_cart = CurrentOrderObject;
                // The form's edits are flushed into the order before the item index is read and
                // the order is passed on, so the dialog works on current values.
                updateOrderItem();
                frm.thisOrderItemIndex = getValidOrderItemIndex();
                frm.ShowDialog();
                if (frm.submitted)
                {
                    // On submit, the dialog's order object replaces the form's own, and the chosen
                    // item's prices are recalculated.
                    CurrentOrderObject = frm._order_cart;
                    var oi = CurrentOrderObject.ORDER_ITEMS.Where(x => x.ID == frm.thisOrderItemIndex).ToList()[0];
                    updateAllPricesInOrderItem(frm.thisOrderItemIndex);
                }
            }
        }
        private decimal RoundDimensionTo
        {
            // Falls back to 100 when Tag is null; the setter clears Tag when given 0.
            get
            {
                return Convert.ToDecimal(chxRoundToOneMeter.Tag ?? 100);
            }
            set
            {
                if (value == 0) chxRoundToOneMeter.Tag = null;
                else chxRoundToOneMeter.Tag = value;
                // The new value only reaches the price object when a kala is loaded and rounding
                // is checked; when rounding is unchecked, Tag is reset to 100 and the label is
                // cleared.
                if (CurrentKalaObject != null)
                {
                    if (chxRoundToOneMeter.Checked)
                    {
                        CurrentPriceObject.RoundDimensionToValue = value;
                    }
                    else
                    {
                        chxRoundToOneMeter.Tag = new decimal(100);
                    }
                    lblDimensionRoundToValue.Text = chxRoundToOneMeter.Checked ? kalaClass.GetHumanReadableRoundDimensionTo(value) : "";
                }
            }
        }

        private void ChxRoundToOneMeter_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Uses the kala's own rounding step in centimetres, or 100 when there is no kala or
            // its step is 0, and then mirrors the checkbox into the price object's RoundToMeter.
            RoundDimensionTo = CurrentKalaObject == null || CurrentKalaObject.RoundDimensionToInCM == 0 ? 100 : CurrentKalaObject.RoundDimensionToInCM;
            CurrentPriceObject.RoundToMeter = chxRoundToOneMeter.Checked;
        }

        private void btnPartnerDetail_Click(object sender, EventArgs e)
        {
            // Without view access to the buy-price column, the partner detail dialog never opens.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.OrderBuyPriceCostCol, accessTypeEnum.view, mainDataBase.GlobalUserID))
            {
                return;
            }
            using (frmQuickPartnerDetail frm = new frmQuickPartnerDetail())
            {
                frm._order_cart = CurrentOrderObject;
                updateOrderItem();
                frm.thisOrderItemIndex = getValidOrderItemIndex();
                frm.ShowDialog();
                if (frm.submitted)
                {
                    CurrentOrderObject = frm._order_cart;
                    // The buy price is reloaded from the item the dialog returned, before
                    // repricing.
                    vahedBuyPrice = CurrentOrderObject.ORDER_ITEMS[getValidOrderItemIndex()].BUY_PRICE;
                    updateAllPricesInOrderItem(frm.thisOrderItemIndex);
                }
            }
        }

        private void chxHavePartner_CheckedChanged(object sender, EventArgs e)
        {
            // If the partner pricing module is inactive, checking the box shows an error message
            // and unchecks it again, which raises this handler once more with the box cleared.
            if (!mySettingClass.isModuleActive(ModulesEnum.PartnerSellingPriceTemplate) && chxHavePartner.Checked)
            {
                toolsSpace.tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                chxHavePartner.Checked = false;
            }
            else
            {
                SetPartnerEnabled(chxHavePartner.Checked);
                if (!chxHavePartner.Checked)
                {
                    // Clearing the box also clears the partner selection; updateBuyPrice then sets
                    // both buy prices to zero.
                    cmxPartner.SelectedValue = -1;
                }
                updateBuyPrice();
            }
        }
        private void txtExhibitiveName_TextChanged(object sender, EventArgs e)
        {
            // The flag is set when the exhibitive name equals the customer's company name, with a
            // null company name treated as empty text.
            if (txtExhibitiveName.Text == (CurrentOrderObject.PERSON.COMPANY_NAME ?? ""))
            {
                companyExhibitiveNAme = true;
            }
            else
                companyExhibitiveNAme = false;
        }
        private void cmxPerson_Leave(object sender, EventArgs e)
        {
            // On leaving the combo, the selection handler is run again with null arguments, unless
            // the control is already disposed.
            if (!cmxPerson.IsDisposed)
                cmxPerson_SelectedIndexChanged(null, null);
        }

        private void btnCopyOrderCaption_Click(object sender, EventArgs e)
        {
            txtItemCaption.Text = txtOrderTitle.Text;
        }

        private void txtItemCaption_Leave(object sender, EventArgs e)
        {
            updateOrderItem();
            RefreshQuickShowOrderItemsForm(true);
        }

        /// <summary>
        /// Sets vahedBuyPrice and overallBuyPrice for the current item. Both are zero when there is
        /// no partner or RELATED_PARTNER_ID is 0 or less. Otherwise the unit buy price comes from
        /// the partner's price group for this kala, or 0 if none is found.
        /// </summary>
        private void updateBuyPrice()
        {
            if (chxHavePartner.Checked)
            {
                int thisOrderItemIndex = getValidOrderItemIndex();
                // The form is flushed into the order first, so the item lookup below reads the
                // latest partner choice.
                updateOrderItem();
                // The item is matched by ID against the value from getValidOrderItemIndex.
                var oi = CurrentOrderObject.ORDER_ITEMS.Where(x => x.ID == thisOrderItemIndex).ToList()[0];
                if (oi.RELATED_PARTNER_ID <= 0)
                {
                    vahedBuyPrice = 0;
                    overallBuyPrice = 0;
                    updateOrderItem();
                    return;
                }
                priceGroupClass pgc = new priceGroupClass();
                oi.RELATED_PARTNER.select(oi.RELATED_PARTNER_ID, initDetail: true);
                if (pgc.select((int)StuffTypeEnum.Kala, oi.RELATED_PARTNER.PRICE_GROUP_ID, oi.KALA.ID))
                {
                    vahedBuyPrice = pgc.BUY_PRICE;
                }
                else
                {
                    vahedBuyPrice = 0;
                }
                // The overall buy price uses the item's size, rounding and quantity times
                // LatValue; the many zero arguments leave the other pricing inputs out.
                overallBuyPrice = CurrentOrderObject.getOverallPrice(oi.KALA_ID, StuffTypeEnum.Kala, vahedBuyPrice, oi.IS_CM, oi.WIDTH, oi.HEIGHT, oi.ROUND_TO_ONE_METER, oi.RoundDimensionToInCM, oi.QTY * oi.LatValue, 0M, 0M, 0M, 0M, 0, 0M, 0M, 0, 0, 0, 0, decimal.Zero, decimal.Zero, 0, oi.OVERALL_PRICE, oi.QTY * oi.LatValue, config, null, null, false, true, "", SessionID);
                // Writes the computed buy prices back into the order item.
                updateOrderItem();
            }
            else
            {
                vahedBuyPrice = 0;
                overallBuyPrice = 0;
                updateOrderItem();
            }

        }
        private void txtOverallPriceInOrderItem_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        private void loadDataSets_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread, so it only loads data sets; binding to the
            // controls happens in the completion handler.
            initDataSources();
        }

        private void loadDataSets_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion can arrive after the form has closed, so it stops here to avoid touching
            // disposed controls.
            if (IsDisposed)
                return;

            if (e.Error != null)
            {
                // Load errors are logged, and the combos stay as they were.
                ErrorManager.writeError(e.Error);
                return;
            }

            personBindingSource.DataSource = orderDataSet.person;
            // Handlers are detached while DataSource is set, so binding does not fire selection
            // logic on a half-loaded form.
            cmxPerson.SelectedIndexChanged -= cmxPerson_SelectedIndexChanged;
            cmxPerson.DataSource = personBindingSource;
            cmxPerson.SelectedIndexChanged += cmxPerson_SelectedIndexChanged;

            cmxPartner.SelectedIndexChanged -= cmxPartner_SelectedIndexChanged;
            cmxPartner.DataSource = personBindingSource1;
            cmxPartner.SelectedIndexChanged += cmxPartner_SelectedIndexChanged;

            cmxPerson.Enabled = true;
            chxHavePartner.Enabled = true;

            // For a new order (ID -1), the configured default customer is preselected.
            if (this.ID == -1)
            {
                cmxPerson.SelectedValue = config.DEFAULT_CUSTOMER_ID;
            }
        }

        private void chxPishFactor_CheckedChanged(object sender, EventArgs e)
        {
            // A proforma (pish factor) has no factor number, so the field is locked at 0;
            // unchecking asks for a fresh number.
            nudFactorID.Enabled = !chxPishFactor.Checked;
            if (chxPishFactor.Checked)
            {
                nudFactorID.Value = 0;
            }
            else
            {
                updateFactorID();
            }
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Form fields are copied into the order object so the preview shows unsaved edits.
                // The same entry date and time parsing as in the insert path sets both the entry
                // and factor dates.
                CurrentOrderObject.FACTOR_ID = nudFactorID.Value.ToString();
                DateTime entryDateAndTime = System.Convert.ToDateTime(fadpEntryDate.SelectedDateTime.Value.ToShortDateString() + " " + txtEntryTime.Text.Replace("-", ""));
                CurrentOrderObject.ENTRY_DATE = entryDateAndTime;
                CurrentOrderObject.FACTOR_DATE = entryDateAndTime;
                CurrentOrderObject.DESCRIPTION = txtDescription.Text;
                CurrentOrderObject.USER.select(mainDataBase.GlobalUserID);
                CurrentOrderObject.CAPTION = txtOrderTitle.Text;
                CurrentOrderObject.EXHIBITIVAE_NAME = txtExhibitiveName.Text;
                CurrentOrderObject.ORDER_PERSON_TEL = txtOrderPersonTel.Text;
                CurrentOrderObject.AVAREZ_PERCENT = txtAvarezPercent.decimal_number;
                CurrentOrderObject.OVERALL_AVAREZ_PRICE = txtAvarezPrice.decimal_number;
                CurrentOrderObject.PERSON_ID = (int)(cmxPerson.SelectedValue ?? -1);
                CurrentOrderObject.PERSON.select(CurrentOrderObject.PERSON_ID);
                updateOrderItem();
                // Printing gets the result of Clone() rather than the live order object. Any error
                // is logged and not rethrown.
                printfactor(CurrentOrderObject.Clone());
            }
            catch (Exception err)
            {
                ErrorManager.writeError(err);
            }
        }

        private void radDropDownButton1_Click(object sender, EventArgs e)
        {
            toolsSpace.tools.showMessageBox("dasd", "asdasd", false);
        }

        private void TxtOverallOrderPrice_TextChanged(object sender, EventArgs e)
        {
        }

        private void rdbCM_ToggleStateChanged_1(object sender, StateChangedEventArgs args)
        {
        }

        private void txtMetrajMoraba_TextChanged(object sender, EventArgs e)
        {
            OrderItemSizeGuard.Log("frmQuickOrder.TxtMetrajMoraba_TextChanged focused=" + txtMetrajMoraba.Focused + " text='" + txtMetrajMoraba.Text + "'");
            // Only edits typed by the user are handled, so programmatic text changes do not loop
            // back into width and height.
            if (txtMetrajMoraba.Focused)
            {
                // The metrage is expressed as width 1 by height equal to the area. In centimetre
                // mode the height is multiplied by 10000, so 2.5 m² becomes 1 × 25000 cm².
                decimal newMetage = OrderItemSizeGuard.ParseDisplayDecimal(txtMetrajMoraba.Text);
                if (newMetage == 0)
                {
                    txtWidth.Text = "0";
                    txtHeight.Text = "0";
                    // With a zero metrage, both sides become 0, and the user may be told that
                    // rounding changed the metrage.
                    CheckWarningNeedForZeroSizeWithLessThanOne();
                }
                else
                {
                    txtWidth.Text = @"1";
                    if (rdbCM.IsChecked)
                    {
                        newMetage *= 10000;
                    }
                    txtHeight.Text = newMetage.ToString();
                }
                // The lat control and the per-unit label are refreshed after the width and height
                // text changes.
                setLatWidthHeight();
                RefreshAmountInVahedLabel();
            }
        }

        /// <summary>
        /// The toast only appears for square-metre (MatrAzMoraba) kalas with rounding on, when the
        /// width or height is 0 or less.
        /// </summary>
        private void CheckWarningNeedForZeroSizeWithLessThanOne()
        {
            if (CurrentKalaObject != null)
            {
                bool isMoraba = (CurrentKalaObject.PRICE_CALC_TYPE == priceCalcTypeEnum.MatrAzMoraba);
                if
                ((OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text) <= 0 ||
                 OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text) <= 0) &&
                 CurrentKalaObject != null && isMoraba && chxRoundToOneMeter.Checked)
                {
                    new ToastManager().DisplayToastNotification(ToastNotificationType.InforMation, "پیام",
                        "با توجه به انتخاب گرد کردن ابعاد، مقدار متراژ تغییر کرد", this, 3000, 3);
                }
            }
        }

        /// <summary>
        /// The lat control takes quantity and centimetre sizes, so meter inputs are multiplied by
        /// 100. Example: a 1.2 m by 0.8 m input becomes 120 by 80.
        /// </summary>
        private void setLatWidthHeight()
        {
            ucLat1.CurrentQty = OrderItemSizeGuard.ParseDisplayDecimal(txtQtyKala.Text); //لت ها = تعداد کالا * تعدادلت یک
            decimal width = OrderItemSizeGuard.ParseDisplayDecimal(txtWidth.Text);
            decimal height = OrderItemSizeGuard.ParseDisplayDecimal(txtHeight.Text);
            if (rdbCM.IsChecked)
            {
                ucLat1.CurrentWidht = width;
                ucLat1.CurrentHeight = height;
            }
            else
            {
                ucLat1.CurrentWidht = width * 100;
                ucLat1.CurrentHeight = height * 100;
            }
        }

        private void FillDeviceVOFromForm(DeviceVO vo)
        {
            vo.Id = CurrentOrderItem.DEVICE_ID;
            vo.Name = cmxDevice.Text;
            vo.Raste = CurrentRasteID;
        }

        private void cmxDevice_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // An empty selection stores -1 as the device ID.
            CurrentOrderItem.DEVICE_ID = (int)(cmxDevice.SelectedValue ?? -1);

            // A DeviceVO is created and filled only when the item has none; an existing one keeps
            // its ID and raste and only gets the new name.
            if (CurrentOrderItem.DEVICE == null)
            {
                CurrentOrderItem.DEVICE = new DeviceVO();
                FillDeviceVOFromForm(CurrentOrderItem.DEVICE);
            }
            else
            {
                CurrentOrderItem.DEVICE.Name = cmxDevice.Text;
            }
        }

        private void frmQuickOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Teardown runs in this order: tooltip, companion items form, diagnostics, logger,
            // then the order object and form event unbinding, the audit log flush, and finally
            // config disposal.
            UnbindAmountInVahedToolTip();
            if (quickShowOrderItemsForm != null && !quickShowOrderItemsForm.IsDisposed)
                quickShowOrderItemsForm.Close();
            diagnostics?.LogFormClosed();
            diagnostics?.Dispose();
            logger.Dispose();

            BindControlEventsToOrderObject(false);
            SubscribeEvents(false);

            BELNOREL.ChapyarBT.userAuditLogData.AuditLogOperationInfo.FlushLog();
            config.Dispose();
        }

        private void FrmQuickOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A hidden prewarmed instance closes without prompting.
            if (IsHiddenPrewarm)
                return;
            // Closing is cancelled only when there are changes and the user answers No.
            if (HasChanges() && toolsSpace.tools.showMessageBox("سوال", "آیا مایل به خروج هستید؟", false) == DialogResult.No)
                e.Cancel = true;
        }

        private void cmxPartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateBuyPrice();
        }

        private bool HasChanges()
        {
            // forceClose skips the check. Otherwise any item, a unit price above 0, or a non-empty
            // title counts as a change.
            if (forceClose)
                return false;
            else if (CurrentOrderObject.ORDER_ITEMS.Count > 0)
                return true;
            else if (ucAdvancedPricing.VahedPrice > 0)
                return true;
            else if (!string.IsNullOrEmpty(txtOrderTitle.Text))
                return true;
            return false;
        }

        public void RefreshDiagnostics()
        {
            diagnostics?.RefreshState();
        }

        public void NotifyHiddenPrewarmCreated()
        {
            diagnostics?.NotifyHiddenPrewarmCreated();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container before the base class disposes the
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
