/*
 * Sets up the quick-order form and reacts to customer changes. checkAccess closes the form,
 * through a queued Close call, when the module is off or the user lacks the permissions for this
 * page type. initVariables must run before InitOrderItem, because the new item's ID depends on the
 * item list it creates. initControls applies configured defaults and, when ID is not -1, loads an
 * existing order into the fields and locks them. A customer change reloads the person, refreshes
 * the balance labels and recomputes prices through UpdateKalaVahedPrice and
 * updateAllPricesInOrderItem, which share CurrentOrderObject, CurrentOrderItem, CurrentPriceObject
 * and the allowCalcPrices guard.
 */
using ChapyarHelper.ToastNotification;
using BELNOREL.ExceptionManager;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using FarsiLibrary.Win;
using FarsiLibrary.Win.Controls;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarForms;

using WelsaNex.Business.BusinessObject;
using WelsaNex.IValueObjectNS;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using BELNOREL.SMS;
using BELNOREL.Enums;
namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Writes a price edited in the pricing control back into the matching interval of the
        /// current order item. It returns without change when there is no current item, no interval
        /// list, or no interval whose Id equals ID. UpdateKalaVahedPrice stores each Id as the
        /// negated pricing-row ID, so ID must use that same form.
        /// </summary>
        private void UcPricingNewOneLine1_OnChangeIntervalValue(int ID, decimal Value)
        {
            // The index is matched against each item's ID, not its position in the list.
            var index = getValidOrderItemIndex();
            var currentOrderItem = CurrentOrderObject.ORDER_ITEMS.Where(x => x.ID == index).FirstOrDefault();
            if (currentOrderItem == null)
                return;

            if (currentOrderItem.IntervalList != null)
            {
                var intervalItem = currentOrderItem.IntervalList.Where(p => p.Id == ID).FirstOrDefault();
                if (intervalItem != null)
                {
                    intervalItem.Price = Value;
                }
            }
        }


        /// <summary>
        /// Runs two stages: a module check for the page type, then a permission check chosen by
        /// page type and isBargasht.
        /// </summary>
        private void checkAccess()
        {
            if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.OrderAfterMolayemat)
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.afterMolayemat))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false, "", System.Windows.Forms.RightToLeft.Yes, null, null);
                    // forceClose is set before SafeClose. Execution does not return here and
                    // carries on into the permission checks below.
                    forceClose = true;
                    SafeClose();
                }
            }
            else
            {
                if (!mySettingClass.isModuleActive(ModulesEnum.directOrder))
                {
                    tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false, "", System.Windows.Forms.RightToLeft.Yes, null, null);
                    forceClose = true;
                    SafeClose();
                }
            }


            // Four feature codes cover the page-type and isBargasht combinations. Both the access
            // check and the register check must pass; if either fails, the form closes.
            if (pageType == (int)BELNOREL.IChapyarBT.Enums.FrmOrder_pageTypeEnum.OrderAfterMolayemat)
            {
                if (this.isBargasht)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.feature_barget_mabdaye_barayande_baad_az_molayemat, accessTypeEnum.access, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.feature_barget_mabdaye_barayande_baad_az_molayemat, accessTypeEnum.register, false))
                    {
                        forceClose = true;
                        // BeginInvoke queues Close on the form's message loop instead of closing
                        // inside the current call. The return then stops any later checks.
                        this.BeginInvoke((System.Windows.Forms.MethodInvoker)this.Close);
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.feature_afterMolayemat_seporde_sade, accessTypeEnum.access, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.feature_afterMolayemat_seporde_sade, accessTypeEnum.register, false))
                    {
                        forceClose = true;
                        this.BeginInvoke((System.Windows.Forms.MethodInvoker)this.Close);
                        return;
                    }
                }
            }
            else
            {
                if (this.isBargasht)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.feature_barget_mabdaye_faal_va_mostaqhel, accessTypeEnum.access, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.feature_barget_mabdaye_faal_va_mostaqhel, accessTypeEnum.register, false))
                    {
                        forceClose = true;
                        this.BeginInvoke((System.Windows.Forms.MethodInvoker)this.Close);
                        return;
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.faaliat_va_mostaqhel, accessTypeEnum.access, true)
                        || !AuthorizationHelper.CheckAccess(programPartsEnum.faaliat_va_mostaqhel, accessTypeEnum.register, false))
                    {
                        forceClose = true;
                        this.BeginInvoke((System.Windows.Forms.MethodInvoker)this.Close);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Resets the order to an empty item list and the plain order type, then adds the first
        /// item, which gets ID 0.
        /// </summary>
        private void initVariables()
        {
            this.CurrentOrderObject.ORDER_ITEMS = new List<orderItemsClass>();

            this.CurrentOrderObject.ORDER_TYPE = orderTypeEnum.order;

            InitOrderItem();
        }

        /// <summary>
        /// Adds a new order item and replaces CurrentPriceObject with a fresh one seeded from the
        /// size, quantity and unit controls. The new ID is one past getValidOrderItemIndex when
        /// items exist; for example, if it returns 2, the new item gets ID 3. An empty list gives
        /// ID 0.
        /// </summary>
        private void InitOrderItem()
        {
            int currentIDForMultiOrderItems = getValidOrderItemIndex();
            var _currentOrderItem = new orderItemsClass();

            if (CurrentOrderObject.ORDER_ITEMS.Any())
                _currentOrderItem.ID = currentIDForMultiOrderItems + 1;
            else
                _currentOrderItem.ID = 0;


            this.CurrentOrderObject.AddNewOrderItem(_currentOrderItem);
            CurrentPriceObject = new OrderItemPrice(refTypeEnum.kala, orderTypeEnum.order, null, null);
            // Event binding is attached to the newly created price object, since the previous
            // instance has just been replaced.
            BindPriceObjectEvent(true);
            CurrentPriceObject.Width = txtWidth.decimal_number;
            CurrentPriceObject.StuffQty = txtQtyKala.decimal_number;
            CurrentPriceObject.Height = txtHeight.decimal_number;
            CurrentPriceObject.IsCM = rdbCM.IsChecked;

            CurrentPriceObject.VahedPrice = ucAdvancedPricing.VahedPrice;

            CurrentPriceObject.OveralProprtyOffsetValue = ucAdvancedPricing.TotalProprtyOffsetValue;
            CurrentPriceObject.OveralProprtyOffsetValueAddToOrder = ucAdvancedPricing.TotalPropertyOffsetAddToOrder;

            // Called only after the unit price and both property offsets have been copied in, so
            // it works on these current values.
            CurrentPriceObject.CalcOveralPriceForPercent();

            CurrentPriceObject.RoundToMeter = chxRoundToOneMeter.Checked;
            CurrentPriceObject.RoundDimensionToValue = CurrentKalaObject.RoundDimensionToInCM;
            CurrentPriceObject.SessionID = SessionID;

        }

        private void initDataSources()
        {
            PersonSelectorDataProvider.Fill(orderDataSet.person);
            PersonSelectorDataProvider.Fill(orderDataSet1.person, -1, 1);

        }

        /// <summary>
        /// Re-applies the lookup-backed defaults that depend on freshly reloaded
        /// data sources when this form instance is returned to the hidden prewarm
        /// pool for a new logical open. This keeps the reused instance aligned with
        /// the same default selections a freshly opened form would have.
        /// </summary>
        private void ApplyRefreshedLookupDefaults()
        {
            // An acceptType of -1 means no value was passed in, so the configured default is used.
            cmxAcceptType.SelectedValue = acceptType != -1
                ? acceptType
                : config.DEFAULT_ACCEPT_TYPE;
            cmxDeliveryType.SelectedValue = config.DEFAULT_DELIVERY_TYPE;
            cmxStore.SelectedValue = config.DEFAULTSTOREID;

            // The default raste and its device are applied only when the show-all-kala box is
            // unchecked.
            if (!chxShowAll_kala.Checked)
            {
                CurrentRasteID = config.DEFAULT_RASTE;
                SelectDefaultDeviceBasedOnRaste();
            }
        }

        /// <summary>
        /// Applies configuration defaults to the controls, sets the factor number and entry time,
        /// and loads an existing order when ID is not -1.
        /// </summary>
        private void initControls()
        {
            ucAdvancedPricing.SetVatVisibility(config.CONSIDER_VAT);

            this.chxShowAll_kala.Checked = config.SHOW_ALL_KALA;

            chxPrintFactor.Checked = config.ALWAYSPRINTINVOICE;

            PersonSelectorComboConfigurator.Configure(cmxPerson, new PersonSelectorComboOptions
            {
                PreferredFilterPropertyName = "searchColumn",
                MinWidth = 400
            });

            // -1 is the value these combos use for no selection; initRemainAccount checks for it.
            this.cmxPerson.SelectedValue = -1;

            // Filters the partner drop-down rows by a Contains match on the searchColumn field.
            FilterDescriptor filterDescriptor = new FilterDescriptor();
            filterDescriptor.PropertyName = "searchColumn";
            filterDescriptor.Operator = FilterOperator.Contains;
            cmxPartner.EditorControl.MasterTemplate.FilterDescriptors.Add(filterDescriptor);

            this.cmxPartner.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            this.cmxPartner.MultiColumnComboBoxElement.DropDownHeight = 200;
            this.cmxPartner.DropDownSizingMode = SizingMode.UpDownAndRightBottom;
            this.cmxPartner.SelectedValue = -1;

            cmxKala.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            cmxDevice.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            cmxStore.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;

            ResetEntryDateTimeToNow();

            updateFactorID();

            // Shares the lookup defaults with the prewarm refresh path, so a reused form and a
            // freshly opened form start with the same selections.
            ApplyRefreshedLookupDefaults();

            cmxRoundUntil.Text = config.ROUND_UNTIL.ToString();

            cmxPerson.SelectedValue = personID;

            // The chained assignment shows or hides all four avarez controls together. When they
            // are hidden, the percent is forced to "0".
            lblAvarez.Visible = lblAvarezPercent.Visible = txtAvarezPercent.Visible = txtAvarezPrice.Visible = config.CONSIDER_AVAREZ;
            if (txtAvarezPercent.Visible)
                txtAvarezPercent.Text = config.DEFAULT_AVAREZ_PERCENT.ToString();
            else
                txtAvarezPercent.Text = "0";


            // Must run after the avarez percent text is set, because it reads that value into
            // OveralAvarezHelper.
            PropagateLoadValueFromConfigToRelatedObjects();
            // When this access is granted, the pre-invoice box is forced on and locked.
            if (AuthorizationHelper.CheckAccess(programPartsEnum.access_PishFactor_DirectMabda, accessTypeEnum.access, false))
            {
                chxPishFactor.Enabled = false;
                chxPishFactor.Checked = true;
            }

            // An ID other than -1 loads a stored order. Printing is disabled, the header fields
            // are filled, and the last item is shown. isBargasht is then derived from the stored
            // order type.
            if (ID != -1)
            {
                chxPrintFactor.Checked = false;
                chxPrintFactor.Enabled = false;
                CurrentOrderObject.select(ID, true, false);
                fillOrderSpecification(CurrentOrderObject);
                fillOrderItem(CurrentOrderObject.ORDER_ITEMS.Last());
                isBargasht = CurrentOrderObject.ORDER_TYPE == orderTypeEnum.after_molayemat || CurrentOrderObject.ORDER_TYPE == orderTypeEnum.barget_mabda;
            }

        }

        /// <summary>
        /// Uses the database server's clock, not the local one, and writes the time as zero-padded
        /// HH:mm; for example, 9:05 gives "09:05".
        /// </summary>
        private void ResetEntryDateTimeToNow()
        {
            var date = dataBaseUtils.get_server_current_dateTime();
            fadpEntryDate.SelectedDateTime = date;
            txtEntryTime.Text = (date.Hour < 10 ? ("0" + date.Hour) : date.Hour.ToString()) + ":" + (date.Minute < 10 ? ("0" + date.Minute) : date.Minute.ToString());
        }



        /// <summary>
        /// Puts the avarez and overall-discount helpers into percent mode only when their percent
        /// is above zero. A zero or negative percent leaves the helpers unchanged.
        /// </summary>
        private void PropagateLoadValueFromConfigToRelatedObjects()
        {
            if (this.txtAvarezPercent.decimal_number > 0)
            {
                OveralAvarezHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
                OveralAvarezHelper.Percent = txtAvarezPercent.decimal_number;
            }

            // Calls the round-until handler directly with null arguments so the configured
            // rounding value takes effect without a text edit.
            cmxRoundUntil_TextChanged(null, null);

            if (this.txtOverallDiscountPercent.decimal_number > 0)
            {
                OveralDiscountHelper.CurrentCalculationField = PercentValueHelper.ActiveCalculationFieldEnum.Percent;
                OveralDiscountHelper.Percent = txtOverallDiscountPercent.decimal_number;
            }
        }
        #region order
        /// <summary>
        /// Copies a loaded order's header into the form and locks the date, time and factor number
        /// so they cannot be edited.
        /// </summary>
        private void fillOrderSpecification(orderClass _order)
        {
            txtOrderTitle.Text = _order.CAPTION;

            this.cmxPerson.SelectedValue = _order.PERSON_ID;

            fadpEntryDate.SelectedDateTime = _order.ENTRY_DATE;
            fadpEntryDate.Enabled = false;
            // Unlike ResetEntryDateTimeToNow, no colon is placed between hour and minute here; for
            // example, 9:05 gives "0905".
            this.txtEntryTime.Text = (_order.ENTRY_DATE.Hour < 10 ? ("0" + _order.ENTRY_DATE.Hour) : _order.ENTRY_DATE.Hour.ToString()) + ((_order.ENTRY_DATE.Minute < 10) ? ("0" + _order.ENTRY_DATE.Minute) : _order.ENTRY_DATE.Minute.ToString());
            txtEntryTime.Enabled = false;
            nudFactorID.Value = Convert.ToDecimal(_order.FACTOR_ID);
            nudFactorID.Enabled = false;

            txtExhibitiveName.Text = _order.EXHIBITIVAE_NAME;
            cmxAcceptType.SelectedValue = _order.ACCEPT_TYPE;
        }

        /// <summary>
        /// Setting companyExhibitiveNAme makes later customer changes keep copying the new
        /// customer's company name into this field.
        /// </summary>
        private void btnSendCompanyToExhibition_Click(object sender, EventArgs e)
        {
            this.txtExhibitiveName.Text = this.CurrentOrderObject.PERSON.COMPANY_NAME;
            this.companyExhibitiveNAme = true;
        }

        /// <summary>
        /// Handles a customer change: raises SelectedPersonChanged, clears the self-transferee
        /// flag, reloads person-dependent data and recomputes prices. Any exception is logged and
        /// not rethrown.
        /// </summary>
        private void cmxPerson_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmxPerson.SelectedValue != null)
                {
                    SelectedPersonChanged?.Invoke(this, new StringEventArgs(this.cmxPerson.Text));

                    // The transferee-is-customer flag belonged to the previous customer, so it is
                    // cleared and the user is told through a 3000 ms toast.
                    if (this.CurrentOrderObject.TRANSFEREE_It_SELF)
                    {
                        this.CurrentOrderObject.TRANSFEREE_It_SELF = false;

                        var tm = new ToastManager();
                        tm.DisplayToastNotification(ToastNotificationType.alert, "پیام", "تیک تحویل گیرنده خود مشتریست از حالت انتخاب خارج گردید", this, 3000, 3);
                    }

                    // SelectedValue is cast directly to int, so the combo's values must be ints.
                    ucAdvancedPricing.CustomerID = (int)this.cmxPerson.SelectedValue;

                    initPageRelToPerson((int)this.cmxPerson.SelectedValue);
                    initRemainAccount((int)this.cmxPerson.SelectedValue);

                    if (companyExhibitiveNAme == true)
                    {
                        this.txtExhibitiveName.Text = this.CurrentOrderObject.PERSON.COMPANY_NAME;
                    }
                    else
                    {
                        this.txtExhibitiveName.Text = "";
                    }

                    // Recomputes prices after the person and price group are reloaded, because
                    // unit prices depend on the customer's price group.
                    updateAllPricesInOrderItem(getValidOrderItemIndex());
                }
                else
                {
                    ucAdvancedPricing.CustomerID = -1;
                }

                // The quick item-list view is refreshed in both branches, including when the
                // selection is cleared.
                RefreshQuickShowOrderItemsForm(false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickOrder, subErrors.cmxPerson_SelectedIndexChanged, ex);
            }
        }

        /// <summary>
        /// Fills the two balance labels. The first shows the person's overall ledger balance. The
        /// second shows that balance minus the value returned by getOverallForUnDoneOrders.
        /// </summary>
        private void initRemainAccount(int pID)
        {
            decimal overall, overallForDoneOrders, accountMinusOfDoneOrders;
            overall = overallForDoneOrders = accountMinusOfDoneOrders = 0;
            // The -1 test reads cmxPerson.SelectedValue, not pID, so both must refer to the same
            // person.
            if ((int)cmxPerson.SelectedValue == -1)
            {
                accountMinusOfDoneOrders = overallForDoneOrders = overall = 0;
            }
            else
            {
                personClass mPerson = new personClass();
                mPerson.select(pID, false, false);
                transactionSanad_listClass mTransactionSanadList = new transactionSanad_listClass();
                overall = mTransactionSanadList.getOverall(mPerson.BothSarfaslCodeString, default(DateTime), default(DateTime), -1, -1, 0, -1);
                overallForDoneOrders = mTransactionSanadList.getOverallForUnDoneOrders(mPerson.BothSarfaslCodeString, default(DateTime), default(DateTime), -1, 0, 0);
                accountMinusOfDoneOrders = overall - overallForDoneOrders;
            }

            String mValue = "";
            // A positive balance shows green with the creditor word, a negative one red with the
            // debtor word, and zero black with no word; for example, -1500 is shown as 1500 with
            // the debtor word in red.
            if (overall > 0)
            {
                lblAccount.ForeColor = Color.Green;
                mValue = "بستانکار";
            }
            else if (overall < 0)
            {
                lblAccount.ForeColor = Color.Red;
                mValue = "بدهکار";
            }
            else
            {
                lblAccount.ForeColor = Color.Black;
                mValue = "";
            }

            String mValue2 = "";
            if (accountMinusOfDoneOrders > 0)
            {
                lblAccountForDoneOrders.ForeColor = Color.Green;
                mValue2 = "بستانکار";
            }
            else if (accountMinusOfDoneOrders < 0)
            {
                lblAccountForDoneOrders.ForeColor = Color.Red;
                mValue2 = "بدهکار";
            }
            else
            {
                lblAccountForDoneOrders.ForeColor = Color.Black;
                mValue2 = "";
            }

            // The amount is shown as an absolute value; the sign is carried only by the color and
            // the word.
            lblAccount.Text = tools.numberToMoney(Math.Abs(overall).ToString()) + " " + mValue;
            lblAccountForDoneOrders.Text = tools.numberToMoney(Math.Abs(accountMinusOfDoneOrders).ToString()) + " " + mValue2;
        }

        /// <summary>
        /// Reloads the person, sets the phone field, re-prices the selected kala, sets
        /// round-to-meter and shows the person's groups. A JustLogException is only logged; any
        /// other exception is logged and rethrown.
        /// </summary>
        private void initPageRelToPerson(int p)
        {
            try
            {
                CurrentOrderObject.PERSON.select(p, true, false);
                // When the person has any stored mobile (ID not -1), the manual phone field is
                // cleared, emptied on the order and disabled; otherwise it stays editable.
                if (CurrentOrderObject.PERSON.MOBILES.Where(x => x.ID != -1).ToList().Count > 0)
                {
                    this.txtOrderPersonTel.Text = "";
                    this.CurrentOrderObject.ORDER_PERSON_TEL = "";
                    this.txtOrderPersonTel.Enabled = false;
                }
                else
                    this.txtOrderPersonTel.Enabled = true;

                // The kala is re-selected only when one is chosen, because the customer's price
                // group can change its prices.
                if (this.cmxKala.SelectedValue != null)
                {
                    CurrentKalaObject.select(this.CurrentKalaID, true, false);
                    CalcPriceGroupCustomer();

                    updatePricesRelToCustomerAndKala();

                }


                // The round-to-meter box takes its state from both the person's setting and the
                // kala's rounding size.
                chxRoundToOneMeter.Checked = kalaClass.GetRoundDimensionToStatus(CurrentOrderObject.PERSON.ROUND_TO_ONE_METER, CurrentKalaObject.RoundDimensionToInCM);

                var pGroupIds = CurrentOrderObject.PERSON.PERSON_GROUPS;

                if (pGroupIds != null)
                {
                    lblRelatedGroups.Text = pGroupIds.ToString();
                    lblRelatedGroups.ForeColor = Color.Red;

                    FunctionTools.SafeCall(() =>
                    {
                        toolTip1.SetToolTip(lblRelatedGroups, lblRelatedGroups.Text);
                    });


                    // The group labels are visible only when PERSON_GROUPS is a non-empty string.
                    lblRelatedGroups.Visible = lblRelatedGroupIdentifier.Visible = CurrentOrderObject.PERSON.PERSON_GROUPS != "";
                }

            }
            catch (JustLogException ex)
            {
                ErrorManager.writeError(classEnum.frmQuickOrder, subErrors.initPageRelToPerson, ex, false);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmQuickOrder, subErrors.initPageRelToPerson, ex, false);
                throw ex;
            }
        }

        /// <summary>
        /// The unit price is refreshed first, so the item totals computed next use it.
        /// </summary>
        private void updatePricesRelToCustomerAndKala()
        {
            UpdateKalaVahedPrice();
            updateAllPricesInOrderItem(getValidOrderItemIndex());
        }

        /// <summary>
        /// Does nothing while allowCalcPrices is false. updateOverallKalaPriceSingle clears the
        /// flag while it works, so any nested recompute returns early.
        /// </summary>
        private void updateAllPricesInOrderItem(int orderItemIndex)
        {
            if (allowCalcPrices == true)
            {
                AddQuickOrderDiagLog($"UpdateAllPricesBefore:{orderItemIndex}");
                updateLBLForPrices(orderItemIndex);
                updateOverallKalaPriceSingle();
                updateServicesPrices();
                updateLBLForPrices(orderItemIndex);
                updateLBLForPrices(orderItemIndex);
                AddQuickOrderDiagLog($"UpdateAllPricesAfter:{orderItemIndex}");
            }
        }

        /// <summary>
        /// Shows the attached-file count of the item with the given ID. ToList()[0] throws when no
        /// item has that ID.
        /// </summary>
        private void updateLBLForPrices(int orderItemIndex)
        {
            var _currentOrderItem = CurrentOrderObject.ORDER_ITEMS.Where(x => x.ID == orderItemIndex).ToList()[0];

            lblFileCount.Text = _currentOrderItem.ORDER_ITEM_FILES.Count.ToString();
        }

        /// <summary>
        /// Sums the current item's service prices into CurrentPriceObject and the order-level
        /// service prices into the order total. An empty service list gives 0.
        /// </summary>
        private void updateServicesPrices()
        {
            if (CurrentOrderItem != null)
            {
                decimal overalPrice = 0;

                foreach (orderItemServicesClass service in CurrentOrderItem.ORDER_ITEM_SERVICES)
                {
                    overalPrice += service.OVERALL_PRICE;
                }

                CurrentPriceObject.OveralServicePrice = overalPrice;
            }

            if (CurrentOrderObject != null)
            {
                decimal _OVERALL_ORDER_SERVICES_PRICE = 0;

                foreach (orderItemServicesClass service in this.CurrentOrderObject.ORDER_SERVICES)
                {
                    _OVERALL_ORDER_SERVICES_PRICE += service.OVERALL_PRICE;
                }

                CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE = _OVERALL_ORDER_SERVICES_PRICE;
            }
        }

        /// <summary>
        /// Clears allowCalcPrices around updateOrderItem so price recalculations triggered during
        /// the update are skipped, then restores the flag. Runs only when a kala is selected.
        /// </summary>
        private void updateOverallKalaPriceSingle()
        {
            if (this.cmxKala.SelectedValue != null)
            {
                var kala = new kalaClass();
                allowCalcPrices = false;

                updateItemDiscount();

                updateOrderItem();

                allowCalcPrices = true;

                updateItemDiscount();
            }
        }

        private void updateItemDiscount()
        {
        }

        /// <summary>
        /// Loads the selected kala's pricing into the advanced pricing control and then updates the
        /// buy price.
        /// </summary>
        private void UpdateKalaVahedPrice()
        {
            // For users whose prices must be zero, it returns at once, and updateBuyPrice is
            // skipped as well.
            if (ThisUser.PRICES_BE_ZERO)
                return;

            var currentpg = new priceGroupClass();

            if (cmxKala.SelectedValue != null)
            {
                int KalaID = (int)this.cmxKala.SelectedValue;
                int currentPgId = CurrentOrderObject.PERSON.PRICE_GROUP_ID;

                // Uses the person's price group, or the configured default when the person has
                // none. When neither is positive, the pricing control is cleared and the method
                // returns without calling updateBuyPrice.
                if (currentPgId <= 0)
                {
                    if (config.DEFAULTPRICEGROUPID <= 0)
                    {
                        ucAdvancedPricing.ClearItems();
                        return;
                    }
                    else
                        currentPgId = config.DEFAULTPRICEGROUPID;
                }

                priceGroupClass _currentpg = new priceGroupClass();
                var refType = StuffTypeEnum.Kala;
                var selectedPGId = -1;
                // selectedPGId is the group's PRICE_GROUP_ID when a row exists for this kala and
                // group, and -1 otherwise.
                if (_currentpg.selectByRefIDRefTypeGroupID(KalaID, refType, currentPgId))
                    selectedPGId = _currentpg.PRICE_GROUP_ID;
                else
                {
                    selectedPGId = -1;
                }


                // For advanced groups, the item's interval list is rebuilt from the interval rows,
                // with each Id stored as the negated row ID; for example, row 7 gets Id -7.
                if (_currentpg != null && _currentpg.IS_ADVANCED)
                {
                    var _intervalPricingCLS = new IntervalPricingClass();
                    List<IntervalPricingClass> mlist = _intervalPricingCLS.getList(_intervalPricingCLS.SelectByRefID(refTypeEnum.kala, CurrentKalaObject.ID, _currentpg.ID));

                    CurrentOrderItem.IntervalList = mlist.Select<IntervalPricingClass, ItableRefIDAvcPricingVO>(p => new tableRefIDAvcPricingVO
                    {
                        FromValue = (float)p.FROM_VALUE,
                        ToValue = (float)p.TO_VALUE,
                        Price = getValue(p),
                        RefID = KalaID,
                        RefType = refTypeEnum.kala,
                        Id = -1 * p.ID
                    }).ToList();

                    CurrentOrderItem.PriceGroupID = selectedPGId;
                }

                var combinedPropertyPricingBus = new combinedPropertyPricingBus();

                // The combined pricing list is reset only while DisableOrderItemPriceEvent is
                // false.
                if (!DisableOrderItemPriceEvent)
                    CurrentOrderItem.CombinedPricingList = new List<IcombinedPropertyPricingVO>();

                List<tableRefIDAvcPricingVO> _intervalList = (CurrentOrderItem.IntervalList == null) ? null :
                                                                CurrentOrderItem.IntervalList.Select(p => (tableRefIDAvcPricingVO)p).ToList<tableRefIDAvcPricingVO>();

                // Property values belong to the kala they were chosen for, so they are dropped
                // when the item now refers to a different kala.
                if (CurrentOrderItem.OwnerPropertyRefID != KalaID)
                {
                    CurrentOrderItem.PropertyValueList = null;
                }

                // The quantity is set before InitPricing, so the initial pricing uses the current
                // quantity.
                ucAdvancedPricing.Quantity = QtyKala;
                ucAdvancedPricing.InitPricing(KalaID, refTypeEnum.kala, _currentpg.ID, _intervalList, CurrentOrderItem.PropertyValueList, CurrentOrderItem.CombinedPricingList);


                ucAdvancedPricing.VatPercent = CurrentKalaObject.VatPercent;
            }


            updateBuyPrice();
        }

        /// <summary>
        /// Proposes the next factor number as the largest stored order factor number plus one, or 1
        /// when none is found; for example, a maximum of 120 gives 121. Errors are only logged.
        /// </summary>
        private void updateFactorID()
        {
            try
            {
                var _currentorder = new orderClass(0);
                if (_currentorder.selectMaxFactorID(orderTypeEnum.order))
                {

                    this.nudFactorID.Value = Convert.ToInt32(_currentorder.FACTOR_ID) + 1;
                }
                else
                {
                    this.nudFactorID.Value = 1;
                }

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmOrder,
                    subErrors.updateFactorID,
                    ex);
            }
        }

        /// <summary>
        /// Opens the account report for the selected person as a modal dialog. The using block
        /// disposes the dialog when it closes.
        /// </summary>
        private void lblAccount_Click(object sender, EventArgs e)
        {
            if (cmxPerson.SelectedValue != null)
            {
                using (frmAccountReport FrmPageAccountReport = new frmAccountReport("", false, AccountReportPageType.PageRelToPerson, (int)cmxPerson.SelectedValue))
                {
                    FrmPageAccountReport.ShowDialog();
                }
            }
        }

        #endregion

    }
}
