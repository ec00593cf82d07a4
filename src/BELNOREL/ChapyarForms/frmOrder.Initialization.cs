/*
 * Sets up the order form when it opens, either as a blank new order or as an existing order loaded
 * into the controls, with separate checks on the user's rights. InitializeForm runs the steps in a
 * fixed order: controls, lookup tables, search filters, configuration defaults, then the order
 * object, pricing and factor number. For Edit, View and duplicate modes the order is selected by
 * ID, a snapshot is kept, and its header, delivery, tax, avarez, discount and keyword values are
 * copied into the form. A duplicated order loses any lines whose goods are reported unavailable,
 * and its totals are then recalculated. Adding, editing and deleting order items needs extra
 * rights only when an existing order is being edited, and the grid columns and add button follow
 * those rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using BELNOREL;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using System.Drawing.Printing;
using Telerik.WinControls.Data;
using NLog;
using System.Transactions;
using BELNOREL.ChapyarForms.RelatedUserControls;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;
using System.Data.SqlClient;
using System.Linq.Expressions;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI;
using System.Runtime.CompilerServices;
using static BELNOREL.ChapyarBT.PercentValueHelper;
using WelsaNex.ValueObject;
using System.Dynamic;
using BELNOREL.ChapyarForms.RelatedUserControls.OrderItems;
using BELNOREL.ChapyarForms.UtilLib;
using WelsaNex.Business;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;
namespace BELNOREL.ChapyarForms
{
    public partial class frmOrder : MyRadForm, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Picks one program part from IsForosh and isBargasht and calls SafeClose unless the user
        /// has both view and insert rights on it. Because of the OR, a missing right of either kind
        /// closes the form. The insert check passes false for the flag that AllowOrderItemCrud
        /// calls withNotify.
        /// </summary>
        void CheckAccess()
        {
            if (this.IsForosh)
            {
                if (isBargasht)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmReceiveGoods, accessTypeEnum.view) || !AuthorizationHelper.CheckAccess(programPartsEnum.frmReceiveGoods, accessTypeEnum.Insert, false))
                    {
                        SafeClose();
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmSell, accessTypeEnum.view) || !AuthorizationHelper.CheckAccess(programPartsEnum.frmSell, accessTypeEnum.Insert, false))
                    {
                        SafeClose();
                    }
                }
            }
            else
            {
                if (isBargasht)
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmSendGoods, accessTypeEnum.view) || !AuthorizationHelper.CheckAccess(programPartsEnum.frmSendGoods, accessTypeEnum.Insert, false))
                    {
                        SafeClose();
                    }
                }
                else
                {
                    if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmBuy, accessTypeEnum.view) || !AuthorizationHelper.CheckAccess(programPartsEnum.frmBuy, accessTypeEnum.Insert, false))
                    {
                        SafeClose();
                    }

                }

            }
        }
        /// <summary>
        /// The order matters. FillDataSets fills the person, user and keyword tables before
        /// InitControlBasedOnConfig and InitOrderObject select values in the combos.
        /// InitOrderObject binds orderItemsBindingSource to the order's items before the grid
        /// search below runs.
        /// </summary>
        private  void InitializeForm()
        {
            this.btnSubmit_main.DefaultItem = btnDropDownSubmit;
            ucOrderItem1.InititializeControl();
            this.InitControls();
            this.FillDataSets();
            this.InitFilterDescriptor();
            this.InitControlBasedOnConfig();
            this.InitOrderObject();
            InitPropertyPricing();

            // && binds tighter than ||, so this means Insert, or duplicate of an order that is not
            // a pre-invoice (IS_PISH_FACTOR). A duplicated pre-invoice skips updateFactorID.
            if (CurrentFormMode == InsertEditDeleteEum.Insert || CurrentFormMode == InsertEditDeleteEum.duplicate && !CurrentOrderObject.IS_PISH_FACTOR)
                updateFactorID();

            chxPrintFactor.Checked = config.ALWAYSPRINTINVOICE;
            OrderItemMode = InsertEditDeleteEum.None;
            // Runs when the form was opened to edit one item. The matching grid row is selected,
            // the Items page is shown, and editing starts if the user may update. The confirm,
            // services and details pages are disabled even if no row matched.
            if (ToBeEditOrderItemID != -1)
            {
                // Matches on the value of each row's ID cell, converted with Convert.ToInt32.
                var selectedRow = dgvOrderItems.Rows.Where(x => Convert.ToInt32(x.Cells["ID"].Value) == ToBeEditOrderItemID).ToList();
                if (selectedRow.Count > 0)
                {
                    mainPageView.SelectedPage = pageItems;
                    thisOrderItemIndex = selectedRow[0].Index;
                    // Looks the row up again by Index; it is the same row as selectedRow[0].
                    dgvOrderItems.Rows.Where(x => x.Index == thisOrderItemIndex).ToList()[0].IsSelected = true;
                    // The grid row only marks the selection. GotoEditOrderItem needs the bound
                    // orderItemsClass object, so it is found by the same ID.
                    var orderItem = orderItemsBindingSource.List.Cast<orderItemsClass>().Where(x => x.ID == ToBeEditOrderItemID).ToList();
                    if (orderItem.Count > 0 && AllowOrderItemCrud(accessTypeEnum.Update))
                    {
                        GotoEditOrderItem(orderItem[0]);
                    }
                }

                pageConfirm.Enabled = false;
                pageOrderServices.Enabled = false;
                pageOrderDetails.Enabled = false;
            }

            // Runs last so the buttons and columns reflect the user's rights after any item edit
            // has started. The add button is only changed while OrderItemMode is still None.
            ApplyOrderItemCrudAccessUi();
        }
        /// <summary>
        /// True only in Edit mode. Insert, duplicate, View and the reserved mode all count as not
        /// editing.
        /// </summary>
        bool IsEditingExistingOrder
        {
            get
            {
                return CurrentFormMode == InsertEditDeleteEum.Edit;
            }
        }

        /// <summary>
        /// Outside Edit mode every item action is allowed. In Edit mode the requested right on
        /// frmsOrder_Edit is required. When notifying, an Insert right checked without notice is
        /// also required. For example, a user with Update but no Insert gets false from
        /// AllowOrderItemCrud(Update) but true from AllowOrderItemCrud(Update, false).
        /// </summary>
        bool AllowOrderItemCrud( accessTypeEnum accessType, bool withNotify = true)
        {
            if (!IsEditingExistingOrder)
                return true;

            if (!AuthorizationHelper.CheckAccess(programPartsEnum.frmsOrder_Edit, accessType, withNotify))
                return false;

            // This second check is skipped when withNotify is false, so ApplyOrderItemCrudAccessUi
            // may show buttons that a later alerting call still refuses.
            if (withNotify && !AuthorizationHelper.CheckAccess(programPartsEnum.frmsOrder_Edit, accessTypeEnum.Insert, false))
                return false;

            return true;
        }

        /// <summary>
        /// The item control's mode selects the right: Edit needs Update, and any other mode needs
        /// Add.
        /// </summary>
        bool CanCommitCurrentOrderItemToBasket()
        {
            accessTypeEnum accessType = ucOrderItem1.InsertEditMode == InsertEditDeleteEum.Edit
                ? accessTypeEnum.Update
                : accessTypeEnum.Add;
            return AllowOrderItemCrud(accessType);
        }

        /// <summary>
        /// Queries each right with notification off, so refreshing the UI raises no alerts. The
        /// grid columns are looked up by name, and a missing column is skipped.
        /// </summary>
        void ApplyOrderItemCrudAccessUi()
        {
            bool allowAdd = AllowOrderItemCrud(accessTypeEnum.Add, false);
            bool allowEdit = AllowOrderItemCrud(accessTypeEnum.Update, false);
            bool allowDelete = AllowOrderItemCrud(accessTypeEnum.Delete, false);

            if (OrderItemMode == InsertEditDeleteEum.None)
                barbtnAddItem.Visibility = allowAdd ? Telerik.WinControls.ElementVisibility.Visible : Telerik.WinControls.ElementVisibility.Collapsed;

            tsmiEditOrderItem.Enabled = allowEdit;
            tsmiDeleteOrderItem.Enabled = allowDelete;

            if (dgvOrderItems.Columns["update"] != null)
                dgvOrderItems.Columns["update"].IsVisible = allowEdit;

            if (dgvOrderItems.Columns["delete"] != null)
                dgvOrderItems.Columns["delete"].IsVisible = allowDelete;
        }

        /// <summary>
        /// Both date pickers start at the database server's current time, not the local clock. For
        /// loaded orders fillOrderSpecification replaces them, except in duplicate mode, so a
        /// duplicate keeps the current server date.
        /// </summary>
        private void InitControls()
        {
            this.ucOrderItem1.InitEventsAndBindingOnCreateControl();
            this.mainPageView.SelectedPage = pageOrderDetails;
            this.ucOrderItem1.ActiveateTab(BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.UCOrderItem.OrderItemTabPage.choosItem);
            this.rlvTags.Items.Clear();
            var currentServerDateTime = dataBaseUtils.get_server_current_dateTime();
            fadpEntryDate.SelectedDate = currentServerDateTime;

            fadpFactorDate.SelectedDate = currentServerDateTime;
           
        }
        /// <summary>
        /// The tax-as-cost checkbox shows only for purchases (IsKharid) and only when avarez or VAT
        /// is enabled in config. Defaults are applied only in Insert mode; loaded orders take their
        /// values from the order later.
        /// </summary>
        private void InitControlBasedOnConfig()
        {
            chxConsiderTaxAsHazine.Visible = IsKharid && (config.CONSIDER_AVAREZ || config.CONSIDER_VAT);
            ApplyOverallItemsTaxDisplayLayout();
            ApplyLegacyOrderPricingFieldsLayout();

            if (CurrentFormMode == InsertEditDeleteEum.Insert)
            {
                // A sale defaults to the configured customer, and any other order to the
                // configured seller.
                cmxCustomer.SelectedValue = IsForosh ? config.DEFAULT_CUSTOMER_ID : config.DEFAULT_SELLER_ID;
                cmxAcceptType.SelectedValue = config.DEFAULT_ACCEPT_TYPE;
                cmxDeliveryType.SelectedValue = config.DEFAULT_DELIVERY_TYPE;
                cmxRoundUntil.Text = config.ROUND_UNTIL.ToString();
               
                // With avarez disabled, the percent is forced to "0" so it adds nothing to the
                // price.
                if (config.CONSIDER_AVAREZ)
                    txtAvarezPercent.Text = config.DEFAULT_AVAREZ_PERCENT.ToString();
                else
                    txtAvarezPercent.Text = "0";
            }
        }
        /// <summary>
        /// Fills the name table with ID 0 into chapYarDataSet and ID 1 into chapYarDataSet1. The
        /// person list is filled with -1 for sales and 1 otherwise. These tables must be filled
        /// before any SelectedValue is set on the combos that use them.
        /// </summary>
        private void FillDataSets()
        {
            this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet.idNameTable, 0);
            this.idNameTableTableAdapter.FillByTableID(this.chapYarDataSet1.idNameTable, 1);
            this.usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false, -1);
            this.usersTableAdapter.Fill(chapYarDataSet1.users, true, 1, false, -1);
            PersonSelectorDataProvider.Fill(this.orderDataSet.person, IsForosh ? -1 : 1);
            this.keywordTableAdapter.Fill(chapYarDataSet.keyword);
        }
        private void InitFilterDescriptor()
        {
            // The customer combo searches on searchColumn and is at least 400 wide.
            PersonSelectorComboConfigurator.Configure(
                cmxCustomer,
                new PersonSelectorComboOptions
                {
                    PreferredFilterPropertyName = "searchColumn",
                    MinWidth = 400
                });


            var cmxCustomerSearchColumnFilterDescriptor = new FilterDescriptor();
            cmxCustomerSearchColumnFilterDescriptor.PropertyName = "searchColumn";
            cmxCustomerSearchColumnFilterDescriptor.Operator = FilterOperator.Contains;

            var cmxCustomerFilterDescriptor = new FilterDescriptor();
            cmxCustomerFilterDescriptor.PropertyName = "searchColumn";
            cmxCustomerFilterDescriptor.Operator = FilterOperator.Contains;

            var cmxPersonFilterDescriptor = new FilterDescriptor();
            cmxPersonFilterDescriptor.PropertyName = "searchColumn";
            cmxPersonFilterDescriptor.Operator = FilterOperator.Contains;

            
            var cmxTagFilterDescriptor = new FilterDescriptor();
            cmxTagFilterDescriptor.PropertyName = "name";
            cmxTagFilterDescriptor.Operator = FilterOperator.Contains;


        }

        /// <summary>
        /// Insert mode builds the order from the form's current inputs. Every other mode fills the
        /// form from CurrentOrderObject. After that, every mode binds the items and services and
        /// opens the overall services control.
        /// </summary>
        private  void InitOrderObject()
        {
            
            if (CurrentFormMode == InsertEditDeleteEum.Insert)
            {
                FillInitialOrderValueFromForm();
                // A user who holds view rights on reserved4086 can only create pre-invoices: the
                // invoice option is disabled and pre-invoice is checked.
                if (AuthorizationHelper.CheckAccess(programPartsEnum.reserved4086, accessTypeEnum.view, false))
                {
                    rdbIsFactor.Enabled = false;
                    rdbIsPishFactor.CheckState = System.Windows.Forms.CheckState.Checked;
                }
            }
            else
            {
                chxPrintFactor.Checked = false;
                chxPrintFactor.Enabled = false;

                if (CurrentFormMode != InsertEditDeleteEum.reserved)
                {
                    // Duplicate mode loads the source order by CopyID, and the others load by
                    // CurrentID. When select returns false, the message is shown and the exception
                    // stops the form from opening with an empty order. The reserved mode skips
                    // loading and uses CurrentOrderObject as it stands.
                    if (!CurrentOrderObject.select(CurrentFormMode == InsertEditDeleteEum.duplicate ? CopyID : CurrentID))
                    {
                        toolsSpace.tools.showMessageBox("خطا", "این سفارش وجود ندارد", false, "", RightToLeft.Yes);
                        throw new Exception("این شماره سفارش وجود ندارد");
                    }
                    UpdateIntervalandPropertyValues();
                    ApplyOverallItemsTaxDisplayLayout();
                    ApplyLegacyOrderPricingFieldsLayout();
                }
                // The snapshot is a copy of the order as loaded, taken before any of the form's
                // edits. It is not retaken for a duplicate.
                if (CurrentFormMode != InsertEditDeleteEum.duplicate)
                {                

                    orderSnapshot = CurrentOrderObject.Clone(false);
                }

                // fillOrderSpecification runs before fillOrderDeliveryDetailsAndPrices. The VAT
                // helper values it sets can therefore be replaced by the later priority chain.
                fillOrderSpecification(CurrentOrderObject);
                fillAllOrderItems(CurrentOrderObject);
                fillOrderServices(CurrentOrderObject, SessionID);
                fillOrderDeliveryDetailsAndPrices(CurrentOrderObject);
                CurrentOrderType = CurrentOrderObject.ORDER_TYPE;

                // View mode opens read-only as far as submitting goes.
                btnDropDownSubmit.Enabled = CurrentFormMode != InsertEditDeleteEum.View;

                txtOverallDiscountPercent.Text = CurrentOrderObject.DISCOUNT_PERCENT.ToString();
                orderSnapshot.PERSON_ID = CurrentOrderObject.PERSON_ID;
                orderSnapshot.ENTRY_DATE = CurrentOrderObject.ENTRY_DATE;
                // Forces invoice mode. fillOrderSpecification has already cleared IS_PISH_FACTOR
                // on the object for this case, and the pre-invoice option stays disabled.
                if (switchToFactor)
                {
                    rdbIsFactor.IsChecked = true;
                    rdbIsPishFactor.Enabled = false;
                }
                // CurrentID -2 hides both radios. FillPricingControlsForm also checks -2, and then
                // takes round-until from config unless duplicating.
                if (CurrentID == -2)
                {
                    rdbIsFactor.Visible = rdbIsPishFactor.Visible = false;

                }
            }
            // Set in every mode, so in Insert mode the grid shows the new order's item list.
            this.orderItemsBindingSource.DataSource = CurrentOrderObject.ORDER_ITEMS;
            this.orderItemServicesClassBindingSource1.DataSource = CurrentOrderObject.ORDER_SERVICES;
            this.ucOrderItemServiceGet_Overal.Open(new OrderItemPrice(refTypeEnum.order, CurrentOrderType, null, CurrentOrderObject));
            // For a duplicate, each distinct KALA_ID is checked. Items for goods reported
            // unavailable are recorded in removedKala as (ID, name) pairs, deduplicated by tuple
            // value. They are then removed through the binding source, whose list is ORDER_ITEMS.
            // CalcOveral_OrderItemPrice then recomputes the totals without them.
            if (CurrentFormMode == InsertEditDeleteEum.duplicate)
            {
                using (KalaBus kalaBus = new KalaBus())
                {
                var kalaIds = CurrentOrderObject.ORDER_ITEMS.Select(x => x.KALA_ID).Distinct().ToList();
                    if (!kalaBus.AreAllGoodsAvailable(kalaIds, out var notAVAILGoods))
                    {
                    if (notAVAILGoods.Any())
                    {
                        removedKala.AddRange(CurrentOrderObject.ORDER_ITEMS.Where(x => notAVAILGoods.Contains(x.KALA_ID)).Select(x => new Tuple<int, string>(x.KALA_ID, x.KALA_NAME)).Distinct());
                        for (int i = 0; i < notAVAILGoods.Count(); i++)
                        {
                            var item = orderItemsBindingSource.Cast<orderItemsClass>().FirstOrDefault(x => x.KALA_ID == notAVAILGoods.ElementAt(i));
                            if (item != null)
                            {
                                orderItemsBindingSource.Remove(item);
                            }
                        }
                        CurrentOrderObject.CalcOveral_OrderItemPrice();
                    }
                    else
                    {
                            // Reached when the availability check fails but lists no goods. Only a
                            // log entry is written, and no item is removed.
                            GlobalLogHelper.AddLog("The \"notAVAILGoods\" list is \"NULL\" while the result of AreAllGoodsAVAIL condition is \"FALSE\"");
                    }
                }
            }
            }
            // Runs after any duplicate lines are removed, so the overall control shows the
            // recomputed totals.
            FillUCOverallServiceFromOrderObject();
        }
        /// <summary>
        /// Pushes the order's rounding, totals, extras and VAT into the overall services control.
        /// ApplyVatDisplayLayout comes last so the layout uses the values just set.
        /// </summary>
        private void FillUCOverallServiceFromOrderObject()
        {
            ucOrderItemServiceGet_Overal.Kasr100 = CurrentOrderObject.ROUNDTO_PRICE;
            ucOrderItemServiceGet_Overal.SetOveralPriceForPercent(CurrentOrderObject.OVERALL_ITEMS_PPRICES);
            ucOrderItemServiceGet_Overal.OverallOrderPrice = CurrentOrderObject.OVERALL_PRICE;
            ucOrderItemServiceGet_Overal.EzafatPrice = CurrentOrderObject.EZAFAT_PRICE;
            ucOrderItemServiceGet_Overal.VatPercent = CurrentOrderObject.VAT_PERCENT;
            ucOrderItemServiceGet_Overal.VatPrice = CurrentOrderObject.OVERALL_VAT_PRICE;
            ucOrderItemServiceGet_Overal.ApplyVatDisplayLayout(CurrentOrderObject);
        }
        /// <summary>
        /// Calls the text-changed handlers directly with null sender and args. A new order thus
        /// picks up the round-until, VAT and avarez values already in the text boxes. Those
        /// handlers must accept null arguments.
        /// </summary>
        private void FillInitialOrderValueFromForm()
        {
            cmxRoundUntil_TextChanged(null, null);
            TxtVatPercent_TextChanged(null, null);
            TxtAvarezPercent_TextChanged(null, null);
        }
        /// <summary>
        /// ResetBindings(false) makes the bound grid reread the service list without treating its
        /// schema as changed.
        /// </summary>
        private void fillOrderServices(orderClass order, Guid SessionID)
        {
            orderItemServicesClassBindingSource1.DataSource = order.ORDER_SERVICES;
            this.orderItemServicesClassBindingSource1.ResetBindings(false);


            dynamic myDynamic = new ExpandoObject();
            var orderID = 0;
            var orderItemID = 0;
            if (this.CurrentOrderObject != null)
            {
                orderID = CurrentOrderObject.ID;
                orderItemID = 0;
            }
        }


        /// <summary>
        /// For each helper (VAT, avarez, discount), the first positive field wins, and a percent is
        /// preferred over an amount. Example: NEW_VAT_PERCENT 0, VAT_PERCENT 9, OVERALL_VAT_PRICE
        /// 900 puts the VAT helper in Percent mode with 9, and the 900 is not assigned here. If
        /// every field is zero, the helper is left unchanged. A null helper is skipped.
        /// </summary>
        private void fillOrderDeliveryDetailsAndPrices(orderClass _order)
        {
            cmxDeliveryType.SelectedValue = _order.DELIVERY_TYPE;
            chxTransfeeItSelf.Checked = _order.TRANSFEREE_It_SELF;
            txtDeliveryName.Text = _order.TRANSFEREE_NAME;
            txtDeliveryTel.Text = _order.TRANSFEREE_TEL;
            txtDeliveryAddress.Text = _order.DELIVERY_ADDRESS;
            txtdeliverymoreDetails.Text = _order.TRANSFEREE_DETAILS;
            txtEzafatPrice.Text = _order.EZAFAT_PRICE.ToString();
            RefreshOverallItemsPricesDisplay();
            if (OveralVatHelper != null)
            {
                if (_order.NEW_VAT_PERCENT > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                    OveralVatHelper.Percent = _order.NEW_VAT_PERCENT;
                }
                else if(_order.VAT_PERCENT > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                    OveralVatHelper.Percent = _order.VAT_PERCENT;
                }
                else if (_order.TAX_PERCENT > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                    OveralVatHelper.Percent = _order.TAX_PERCENT;
                }
                else if (_order.OVERALL_NEW_VAT_PRICE > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                    OveralVatHelper.Value = _order.OVERALL_NEW_VAT_PRICE;
                }
                else if (_order.OVERALL_VAT_PRICE > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                    OveralVatHelper.Value = _order.OVERALL_VAT_PRICE;
                }
                else if (_order.OVERALL_TAX_PRICE > 0)
                {
                    OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                    OveralVatHelper.Value = _order.OVERALL_TAX_PRICE;
                }
            }
            if (OveralAvarezHelper != null)
            {
                if (_order.AVAREZ_PERCENT>0)
                {
                    OveralAvarezHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                    OveralAvarezHelper.Percent = _order.AVAREZ_PERCENT;
                }
                else if (_order.OVERALL_AVAREZ_PRICE > 0)
                {
                    OveralAvarezHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                    OveralAvarezHelper.Value = _order.OVERALL_AVAREZ_PRICE;
                }
            }
            if (OveralDiscountHelper != null)
            {
                if (_order.DISCOUNT_PERCENT > 0)
                {
                    OveralDiscountHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                    OveralDiscountHelper.Percent = _order.DISCOUNT_PERCENT;
                }
                else if (_order.OVERALL_DISCOUNT > 0)
                {
                    OveralDiscountHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                    OveralDiscountHelper.Value = _order.OVERALL_DISCOUNT;
                }
            }


            // Runs after the helpers, so the text boxes are written last with the order's stored
            // values.
            FillPricingControlsForm(_order);
        }

        /// <summary>
        /// The VAT boxes show the first positive of the new VAT, VAT and tax values, as chosen by
        /// the legacy helpers. txtKasr100 uses the optional two-decimal format. Round-until comes
        /// from the order, except when CurrentID is -2 outside duplicate mode, where the configured
        /// default applies.
        /// </summary>
        private void FillPricingControlsForm(orderClass _order)
        {

            txtAvarezPercent.Text = _order.AVAREZ_PERCENT.ToString();
            txtAvarezPrice.Text = _order.OVERALL_AVAREZ_PRICE.ToString();
            txtOverallDiscountPercent.Text = _order.DISCOUNT_PERCENT.ToString();
            txtDiscount.Text = _order.OVERALL_DISCOUNT.ToString();
            txtVatPercent.Text = GetLegacyOrderVatPercentForDisplay(_order).ToString();
            txtVatPrice.Text = GetLegacyOrderVatPriceForDisplay(_order).ToString();
            txtKasr100.Text = _order.ROUNDTO_PRICE.ToString(BELNOREL.AppConfiguration.GetOptionalDecimalFormat(2));
            txtOverallOrderPrice.Text = _order.OVERALL_PRICE.ToString();
            RefreshOverallItemsPricesDisplay();
            txtOverallOrderServicesPrice.Text = _order.OVERALL_ORDER_SERVICES_PRICE.ToString();

            if (CurrentID != -2 || CurrentFormMode == InsertEditDeleteEum.duplicate)
                cmxRoundUntil.Text = _order.PRICE_ROUND_UNTIL.ToString();
            else
                cmxRoundUntil.Text = config.ROUND_UNTIL.ToString();

            txtOverallDiscountPercent.Text = _order.DISCOUNT_PERCENT.ToString();
            txtDiscount.Text = _order.OVERALL_DISCOUNT.ToString();
            ApplyLegacyOrderPricingFieldsLayout();
        }

        /// <summary>
        /// Priority is OVERALL_NEW_VAT_PRICE, then OVERALL_VAT_PRICE, then OVERALL_TAX_PRICE, and
        /// only positive values count. Example: 0, 0 and 250 returns 250, and all zero or negative
        /// returns 0.
        /// </summary>
        static decimal GetLegacyOrderVatPriceForDisplay(orderClass order)
        {
            if (order.OVERALL_NEW_VAT_PRICE > decimal.Zero)
                return order.OVERALL_NEW_VAT_PRICE;

            if (order.OVERALL_VAT_PRICE > decimal.Zero)
                return order.OVERALL_VAT_PRICE;

            if (order.OVERALL_TAX_PRICE > decimal.Zero)
                return order.OVERALL_TAX_PRICE;

            return decimal.Zero;
        }

        /// <summary>
        /// Same priority for percentages: NEW_VAT_PERCENT 0, VAT_PERCENT 0 and TAX_PERCENT 5
        /// returns 5. Negative values are skipped like zeros.
        /// </summary>
        static decimal GetLegacyOrderVatPercentForDisplay(orderClass order)
        {
            if (order.NEW_VAT_PERCENT > decimal.Zero)
                return order.NEW_VAT_PERCENT;

            if (order.VAT_PERCENT > decimal.Zero)
                return order.VAT_PERCENT;

            if (order.TAX_PERCENT > decimal.Zero)
                return order.TAX_PERCENT;

            return decimal.Zero;
        }



        /// <summary>
        /// Points thisOrderItemIndex at the last entry of the binding source, or at -1 when it is
        /// empty.
        /// </summary>
        private void fillAllOrderItems(orderClass _order)
        {
            thisOrderItemIndex = orderItemsBindingSource.Count - 1;
        }

        /// <summary>
        /// Copies the order header into the form. A person marked not visible is first made visible
        /// in the person table so the customer combo can select it.
        /// </summary>
        private void fillOrderSpecification(orderClass _order)
        {
            txtOrderTitle.Text = _order.CAPTION;
            if (!_order.PERSON.IS_VISIBLE)
                PersonSelectorDataProvider.EnsureVisible(orderDataSet.person, _order.PERSON_ID);
            cmxCustomer.SelectedValue = _order.PERSON_ID;
            // Editing the factor number needs view rights on txtDocumentNumber_Edit, checked
            // without notice.
            nudFactorID.Enabled = AuthorizationHelper.CheckAccess(programPartsEnum.txtDocumentNumber_Edit, accessTypeEnum.view, false);
            rdbIsFactor.IsChecked = !_order.IS_PISH_FACTOR;
            rdbIsPishFactor.IsChecked = _order.IS_PISH_FACTOR;

            // An invoice cannot go back to a pre-invoice, so the option is disabled. When
            // switchToFactor is set, the object is also turned into an invoice here. A duplicate
            // gets the option back at the next step.
            if (!_order.IS_PISH_FACTOR || switchToFactor)
            {
                rdbIsPishFactor.Enabled = false;
                CurrentOrderObject.IS_PISH_FACTOR = false;
            }
            if (CurrentFormMode == InsertEditDeleteEum.duplicate)
            {
                rdbIsPishFactor.Enabled = true;
            }
            // A duplicate keeps the server-time dates set in InitControls and does not copy the
            // source factor number.
            if (CurrentFormMode != InsertEditDeleteEum.duplicate)
            {


                fadpEntryDate.SelectedDate = _order.ENTRY_DATE;
                fadpFactorDate.SelectedDate = _order.FACTOR_DATE;

                nudFactorID.Value = Convert.ToDecimal(_order.FACTOR_ID);
                fadpEntryDate.Enabled = AuthorizationHelper.CheckAccess(programPartsEnum.fadpDateEntry_Edit, accessTypeEnum.view, false);



            }

            this.txtDescriptionInOrder.Text = _order.DESCRIPTION;
            this.txtExhibitiveName.Text = _order.EXHIBITIVAE_NAME;
            cmxAcceptType.SelectedValue = _order.ACCEPT_TYPE;
            txtOrderPersonTel.Text = _order.ORDER_PERSON_TEL;
            // Status strip total, formatted with no decimal places.
            lblOverallOrderPriceInStatusStrip.Text = toolsSpace.tools.numberToMoney(_order.OVERALL_PRICE, BELNOREL.AppConfiguration.GetFixedDecimalFormat(0));

            // The VAT helper uses Percent mode only when TAX_PERCENT is positive.
            // fillOrderDeliveryDetailsAndPrices runs later and replaces this whenever any VAT or
            // tax field is positive.
            if (_order.TAX_PERCENT > 0)
            {
                OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Percent;
                OveralVatHelper.Percent = _order.TAX_PERCENT;
                OveralVatHelper.Value = _order.OVERALL_VAT_PRICE;
            }
            else
            {
                OveralVatHelper.CurrentCalculationField = ActiveCalculationFieldEnum.Value;
                OveralVatHelper.Percent = _order.TAX_PERCENT;
                OveralVatHelper.Value = _order.OVERALL_VAT_PRICE;
            }


            fillKeyWords(_order);

        }
        /// <summary>
        /// Adds one tag per stored keyword. rlvTags was cleared in InitControls, so a single load
        /// does not pile up old tags.
        /// </summary>
        void fillKeyWords(orderClass _order)
        {
            foreach (var orderKeyWordClass in _order.ORDER_KEY_WORDS)
            {
                addTAG(orderKeyWordClass.KEY_WORD);
            }
        }

        /// <summary>
        /// Rebinds the grid after ORDER_ITEMS may have been replaced by a new list.
        /// ResetBindings(false) refreshes the rows without treating the schema as changed.
        /// </summary>
        private void ReFillOrderItems()
        {
            orderItemsBindingSource.DataSource = CurrentOrderObject.ORDER_ITEMS;
            this.orderItemsBindingSource.ResetBindings(false);
        }
    }
}
