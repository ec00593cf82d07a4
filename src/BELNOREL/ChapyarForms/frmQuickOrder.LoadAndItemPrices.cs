/*
 * Keeps the quick order form's price display, its current order item and its floating basket
 * window in step with one another. Events raised by CurrentPriceObject go to handlers that set the
 * form's price properties. Those properties write into labels, the ucAdvancedPricing control and
 * CurrentOrderItem, and CurrentOrderObject.CalcOveral_OrderItemPrice then recomputes the order
 * totals. The working item is found by comparing item IDs with getValidOrderItemIndex(), while
 * pageMode and _orderItemIndex tell inserting apart from editing. The basket window is created
 * lazily and auto-positioned until the user moves or resizes it, which is tracked by two flags
 * that are reset whenever a new window is made or the old one closes.
 */
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.RelatedUserControls.Pricing;
using BELNOREL.IChapyarForms;
using BELNOREL.UserControls;
using PriorityHandler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Dynamic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using toolsSpace;

using persianDate = FarsiLibrary.Utils.PersianDate;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester, IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        #region Price Information

        #region Properties

        private void RdbCM_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {

            // Passes sender and args unchanged to HandleUnitRadioChanged.
            HandleUnitRadioChanged(sender, args);
        }

        /// <summary>
        /// Binds or unbinds the price object events.
        /// </summary>
        /// <param name="Bind">order true for binding events and false for unbinding events</param>
        private void BindPriceObjectEvent(bool Bind = true)
        {
            // With no price object yet, both binding and unbinding do nothing.
            if (CurrentPriceObject == null) return;
            if (Bind)
            {
                // The stuff price handler feeds OveralItemKalaPrice, which pushes the value into
                // ucAdvancedPricing and into the current order item.
                CurrentPriceObject.OnChangedOveralStuffPrice += OrderItemPrice_OnChangedOveralStuffPrice;
                CurrentPriceObject.OnChangedOveralStuffAddToOrderPrice += OrderItemPrice_OnChangedOveralStuffPriceAddToOrder;

                CurrentPriceObject.OnOveralBuyPriceChanged += CurrentPriceObject_OnOveralBuyPriceChanged;
                CurrentPriceObject.OnQuantityChanged += CurrentPriceObject_OnQuantityChanged;

                CurrentPriceObject.OnChangedOveralItemPrice += CurrentPriceObject_OnChangedOveralItemPrice;

                CurrentPriceObject.OnChangedOveralServicePrice += CurrentPriceObject_OnChangedOveralServicePrice;

                CurrentPriceObject.OnChangedDiscount += CurrentPriceObject_OnChangedDiscount;
                CurrentPriceObject.VatPriceChanged += CurrentPriceObject_VatPriceChanged;
            }
            else
            {
                // Once these handlers are removed, later changes on this price object no longer
                // reach the matching form properties.
                CurrentPriceObject.OnChangedOveralStuffPrice -= OrderItemPrice_OnChangedOveralStuffPrice;

                CurrentPriceObject.OnOveralBuyPriceChanged -= CurrentPriceObject_OnOveralBuyPriceChanged;

                CurrentPriceObject.OnQuantityChanged -= CurrentPriceObject_OnQuantityChanged;

                CurrentPriceObject.OnChangedOveralItemPrice -= CurrentPriceObject_OnChangedOveralItemPrice;

                CurrentPriceObject.OnChangedOveralServicePrice -= CurrentPriceObject_OnChangedOveralServicePrice;

                CurrentPriceObject.VatPriceChanged -= CurrentPriceObject_VatPriceChanged;
            }


        }

        private void CurrentPriceObject_VatPriceChanged(decimal newValue)
        {
            // The VAT value goes only to the pricing control and is not stored on the order item
            // here.
            ucAdvancedPricing.VatPrice = newValue;
        }

        /// <summary>
        /// Handles changes to the total price of kala in the order item.
        /// </summary>
        /// <param name="newValue">The new total price of kala.</param>
        private void OrderItemPrice_OnChangedOveralStuffPrice(decimal newValue)
        {
            // The property setter first writes the new kala price into CurrentOrderItem and the
            // pricing control. updateOrderItem runs after that, and the order-level recalculation
            // comes last so that it sees the updated item.
            OveralItemKalaPrice = newValue;
            updateOrderItem();
            CurrentOrderObject.CalcOveral_OrderItemPrice();
        }

        private void OrderItemPrice_OnChangedOveralStuffPriceAddToOrder(decimal newValue)
        {
            // This property only feeds TotalPriceWithOrderOfset of the pricing control. The item
            // update and the order recalculation then follow in the same order as for the stuff
            // price.
            OveralItemAddToOrder = newValue;
            updateOrderItem();
            CurrentOrderObject.CalcOveral_OrderItemPrice();
        }

        private void CurrentPriceObject_OnOveralBuyPriceChanged(decimal newValue)
        {
            // The buy price is only stored and no control is updated.
            OveralItemBuyPrice = newValue;
        }


        /// <summary>
        /// Handles changes to the quantity of an item.
        /// </summary>
        /// <param name="newValue">The new quantity.</param>
        private void CurrentPriceObject_OnQuantityChanged(decimal newValue)
        {
            // The quantity is read back from the price object rather than from newValue, and the
            // QtyKala setter forwards it to ucAdvancedPricing.
            QtyKala = CurrentPriceObject.Quantity;
            // The overall buy price is the unit buy price times the new quantity, so BuyPrice 1500
            // and quantity 4 give 6000.
            CurrentPriceObject.OverallBuyPrice = CurrentPriceObject.BuyPrice * newValue;
        }

        private void CurrentPriceObject_OnChangedOveralItemPrice(decimal newValue)
        {
            // The OveralItem setter writes OVERALL_PRICE into the current order item before the
            // order totals are recomputed.
            OveralItem = newValue;
            CurrentOrderObject.CalcOveral_OrderItemPrice();
        }

        private void CurrentPriceObject_OnChangedOveralServicePrice(decimal newValue)
        {
            // Only the service price label is refreshed here, and no order recalculation follows.
            OveralItemServie = newValue;
        }

        private void CurrentPriceObject_OnChangedDiscount(decimal newValue)
        {
            ucAdvancedPricing.Discount = newValue;
        }
        #endregion

        #region Control

        public decimal OveralItemServie
        {
            get { return _OveralItemServie; }
            set
            {
                // The label is reformatted only when the value actually changes.
                if (_OveralItemServie != value)
                {
                    _OveralItemServie = value;
                    lblServicePrice.Text = tools.numberToMoney(value, "");
                }
            }
        }


        public decimal OveralItem
        {
            get { return _OveralItem; }
            set
            {
                // Unlike the other price properties, this setter writes the order item and the
                // label on every set, even when the value is unchanged.
                if (_OveralItem != value)
                {
                    _OveralItem = value;
                }
                if (CurrentOrderItem.OVERALL_PRICE != value) CurrentOrderItem.OVERALL_PRICE = value;
                // A value with a fractional part goes through the decimal overload, so 12500.50
                // takes the first branch. A whole value is first turned into an "f0" string and
                // goes through the string overload, so 12500 becomes "12500".
                if (value > Math.Floor(value))
                    lblOverallKalaPrice.Text = tools.numberToMoney(value, "");
                else
                    lblOverallKalaPrice.Text = tools.numberToMoney(value.ToString("f0"), true);
            }
        }


        public decimal QtyKala
        {
            get { return _QtyKala; }
            set
            {
                if (_QtyKala != value)
                {
                    _QtyKala = value;
                }
                // The pricing control is told the quantity on every set, whether or not the value
                // changed.
                ucAdvancedPricing.Quantity = value;
            }
        }


        /// <summary>
        /// Gets or sets the overall buy price of the item.
        /// </summary>
        /// <value>The overall buy price of the item.</value>
        /// <remarks>
        /// This property is an overall refrence of the main base price.
        /// </remarks>
        public decimal OveralItemBuyPrice
        {
            get { return _OveralItemBuyPrice; }
            set
            {
                // Assigned without any change check or side effect.
                _OveralItemBuyPrice = value;
            }
        }


        public decimal OveralItemKalaPrice
        {
            get { return _OveralItemKalaPrice; }
            set
            {
                // The pricing control and the order item are touched only on a real change.
                // SyncCurrentOrderItemUiFromModel therefore also sets TotalPrice directly
                // afterwards.
                if (_OveralItemKalaPrice != value)
                {
                    _OveralItemKalaPrice = value;

                    // Update the total price in the ucAdvancedPricing component.
                    ucAdvancedPricing.TotalPrice = value;

                    // Store the overall kala price in the current order item.
                    CurrentOrderItem.OVERALL_KALA_PRICE = value;
                }
            }
        }

        public decimal OveralItemAddToOrder
        {
            get { return _OveralItemAddToOrder; }
            set
            {
                // Updated only on change, and only the pricing control is told.
                if (_OveralItemAddToOrder != value)
                {
                    _OveralItemAddToOrder = value;

                    ucAdvancedPricing.TotalPriceWithOrderOfset = value;
                }
            }
        }

        public decimal OveralOrder
        {
            get { return _OveralOrder; }
            set
            {
                if (_OveralOrder != value)
                {
                    _OveralOrder = value;
                    // Shown with plain decimal ToString rather than money formatting, so the value
                    // keeps its scale, for example "12500.00".
                    txtOverallOrderPrice.Text = value.ToString();
                }
            }
        }

        public decimal OveralOrderService
        {
            get { return _OveralOrderService; }
            set
            {
                if (_OveralOrderService != value)
                {
                    _OveralOrderService = value;
                    lblOrderServicePrice.Text = tools.numberToMoney(value, "");
                }
            }
        }

        #endregion
        #endregion

        #region Events

        private void frmQuickOrder_Load(object sender, EventArgs e)
        {
            try
            {
                // A new session id is made on every load.
                SessionID = Guid.NewGuid();
                // A hidden prewarm load leaves the window state alone, and only a Normal window is
                // maximized.
                if (!IsHiddenPrewarmLoad && WindowState == FormWindowState.Normal)
                    WindowState = FormWindowState.Maximized;
                checkAccess();
                BindControlEventsToOrderItemPriceObject();

                EnsureAmountInVahedToolTip();
                btnSubmit_main.DefaultItem = btnSubmit;
                tools.SetFont(cmxPerson.EditorControl, ConfigWrapper.Instance.GlobalFontFamily);
                tools.SetFont(cmxPartner.EditorControl, ConfigWrapper.Instance.GlobalFontFamily);
                config.select(false, true);
                ThisUser.select(mainDataBase.GlobalUserID, _initDetail: false);

                initVariables();
                // When ID or personID is not -1, the data is loaded synchronously and the
                // completion handler is called directly with null arguments. Otherwise
                // loadDataSets runs on a background thread and the steps below continue before its
                // data arrive.
                if (ID != -1 || personID != -1)
                {
                    initDataSources();
                    loadDataSets_RunWorkerCompleted(null, null);
                }
                else
                {
			        loadDataSets.RunWorkerAsync();
                }


                idNameTableTableAdapter.FillByTableID(chapYarDataSet.idNameTable, 0);
                idNameTableTableAdapter.FillByTableID(chapYarDataSet1.idNameTable, 1);
                storeTableAdapter.FillByExtendedRow(chapYarDataSet.store);

                usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false, -1);

                // FillRaste fires the raste selection event once, which fills the groups and
                // devices for the selected raste.
                FillRaste();

                BindOrderObjectToControl(true);

                initControls();

                SetPartnerEnabled(false);

                // The working item's prices are refreshed before the caption and the basket window
                // are updated.
                updateAllPricesInOrderItem(getValidOrderItemIndex());
                RefreshQuickShowOrderItemsForm(true);

                // Queued with BeginInvoke so it runs after Load returns and the form is on screen,
                // where focus and selection take effect.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    txtOrderTitle.Focus();
                    txtOrderTitle.SelectAll();
                }));

                ucAdvancedPricing.OnChangeIntervalValue += UcPricingNewOneLine1_OnChangeIntervalValue;
                BindControlEventsToOrderObject(true);

                cmxKala.AutoCompleteMode = AutoCompleteMode.Suggest;

                // Both elements are checked for null before the suggest mode is set. Contains mode
                // matches typed text anywhere in an item, not only at its start.
                if (cmxKala.DropDownListElement != null)
                    if (cmxKala.DropDownListElement.AutoCompleteSuggest != null)
                        cmxKala.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            }
            catch (Exception ex)
            {
                // Any failure during load is logged and the form is closed.
                BELNOREL.ExceptionManager.ErrorManager.writeError(ex);
                SafeClose();
            }
        }


        private void FillRaste()
        {
            // The handler is detached while Bind repopulates the control, then reattached and
            // fired once explicitly so dependent lists are filled exactly for the final selection.
            ucSelectRaste.OnSelectedValueChange -= UcSelectRaste_OnSelectedValueChange;
            // Only rows with isShown = 1 and isDelete not set are bound, with "priority" given as
            // the last argument.
            ucSelectRaste.Bind(UCSelectItem2.TableNameEnum.rasteTable, new System.Collections.Specialized.NameValueCollection { { "isShown", "1" }, { "isnull(isDelete,0)", "0" } }, "priority");
            ucSelectRaste.OnSelectedValueChange += UcSelectRaste_OnSelectedValueChange;

            ucSelectRaste.FireChangeItemEvent();
        }

        private void FillDevice(int rasteID)
        {
            deviceTableAdapter.Fill(chapYarDataSet.device, true, CurrentRasteID, false, -1, true);
        }

        private void UcSelectRaste_OnSelectedValueChange(int key, string value)
        {
            // A negative key means nothing is selected, so dependent lists are left as they are.
            if (ucSelectRaste.SelectedKey < 0) return;
            FillGroup(CurrentRasteID);
            FillDevice(CurrentRasteID);
            SelectDefaultDeviceBasedOnRaste();
            if (CurrentRasteID == 5) // طراحی گرافیک
            {
                // For this raste the device combo lists users instead of devices. It defaults to
                // the current user when that user is a designer and to the configured default
                // designer otherwise, and the design price controls are hidden.
                cmxDevice.DataSource = usersBindingSource;
                lblDeviceName.Text = "طراح مرتبط:";
                lblDesignPrice.Visible = lblDesignPriceShow.Visible = btnAddDesign.Visible = false;
                cmxDevice.SelectedValue = ThisUser.USER_TYPE == userTypeEnum.Designer ? ThisUser.ID : config.DEFAULT_RELATE_DESIGNER_ID;
            }
            else
            {
                // Every other raste restores the device list and shows the design price controls
                // again.
                cmxDevice.DataSource = deviceBindingSource;
                lblDeviceName.Text = "دستگاه:";
                lblDesignPrice.Visible = lblDesignPriceShow.Visible = btnAddDesign.Visible = true;
            }
        }
        #endregion

        #region Current OrderItem
        public orderItemsClass CurrentOrderItem
        {
            get
            {
                // The "index" is compared with item IDs and is not a list position. The getter
                // returns null when no item has that ID.
                int index = getValidOrderItemIndex();
                return CurrentOrderObject.ORDER_ITEMS.Where(x => x.ID == index).FirstOrDefault();
            }
            private set
            {
                // The matching item is replaced in place, and if no item matches the list is left
                // unchanged.
                int index = getValidOrderItemIndex();
                for (int i = 0; i < CurrentOrderObject.ORDER_ITEMS.Count; i++)
                {
                    if (CurrentOrderObject.ORDER_ITEMS[i].ID == index)
                    {
                        CurrentOrderObject.ORDER_ITEMS[i] = value;
                        break;
                    }
                }
            }
        }

        private int GetWorkingOrderItemDisplayIndex()
        {
            // Returns a 1-based position, or 0 when there are no items or no match. With IDs [7,
            // 9, 12] and working ID 9, FindIndex gives 1 and the method returns 2.
            if (CurrentOrderObject == null || CurrentOrderObject.ORDER_ITEMS == null || !CurrentOrderObject.ORDER_ITEMS.Any())
                return 0;

            int workingItemId = getValidOrderItemIndex();
            int orderIndex = CurrentOrderObject.ORDER_ITEMS.FindIndex(x => x.ID == workingItemId);
            return orderIndex >= 0 ? orderIndex + 1 : 0;
        }

        private bool IsEditingNonLastItem()
        {
            // The last item in the list counts as the one being entered, so only pageMode 2 with a
            // working ID other than the last item's ID counts as editing an earlier row.
            return pageMode == 2 &&
                   CurrentOrderObject != null &&
                   CurrentOrderObject.ORDER_ITEMS != null &&
                   CurrentOrderObject.ORDER_ITEMS.Any() &&
                   _orderItemIndex != CurrentOrderObject.ORDER_ITEMS.Last().ID;
        }

        private string GetCurrentItemSummary()
        {
            // Text in the form takes precedence, and the stored item's fields are used only when a
            // box is blank.
            string kalaName = (cmxKala.Text ?? string.Empty).Trim();
            string caption = (txtItemCaption.Text ?? string.Empty).Trim();

            if (string.IsNullOrWhiteSpace(kalaName))
                kalaName = (CurrentOrderItem?.KALA_NAME ?? string.Empty).Trim();
            if (string.IsNullOrWhiteSpace(caption))
                caption = (CurrentOrderItem?.CAPTION ?? string.Empty).Trim();

            // Joins the kala name and caption when both exist; otherwise it returns whichever one
            // is present, so kala "Card" with no caption gives "Card".
            if (!string.IsNullOrWhiteSpace(kalaName) && !string.IsNullOrWhiteSpace(caption))
                return kalaName + " - " + caption;
            return !string.IsNullOrWhiteSpace(kalaName) ? kalaName : caption;
        }

        private string BuildBasketContextText()
        {
            // The person name and order title are joined with " - ", and blank parts are skipped,
            // so both blank gives an empty string.
            List<string> parts = new List<string>();
            string personName = (cmxPerson.Text ?? string.Empty).Trim();
            string orderTitle = (txtOrderTitle.Text ?? string.Empty).Trim();
            if (!string.IsNullOrWhiteSpace(personName))
                parts.Add(personName);
            if (!string.IsNullOrWhiteSpace(orderTitle))
                parts.Add(orderTitle);
            return string.Join(" - ", parts);
        }

        private void UpdateKalaAndServiceCaption()
        {
            string title = KalaAndServiceBaseTitle;

            // The title gets an edit prefix for an earlier row, then the row number, then the
            // summary in parentheses. For row 2 with summary "Card - Gloss" the result ends in " -
            // ردیف شماره 2 (Card - Gloss)".
            if (IsEditingNonLastItem())
                title = "ویرایش - " + title;

            int displayIndex = GetWorkingOrderItemDisplayIndex();
            if (displayIndex > 0)
                title += string.Format(" - ردیف شماره {0}", displayIndex);

            string summary = GetCurrentItemSummary();
            if (!string.IsNullOrWhiteSpace(summary))
                title += " (" + summary + ")";

            gpxKalaAndService.Text = title;
        }

        private void RefreshQuickOrderTotalsUi()
        {
            decimal overallOrderPrice = CurrentOrderObject.OVERALL_PRICE;
            decimal overallOrderServices = CurrentOrderObject.OVERALL_ORDER_SERVICES_PRICE;

            // The backing fields are written directly, bypassing the property change checks, so
            // both displays always refresh from the order object.
            _OveralOrder = overallOrderPrice;
            txtOverallOrderPrice.Text = overallOrderPrice.ToString();

            _OveralOrderService = overallOrderServices;
            lblOrderServicePrice.Text = tools.numberToMoney(overallOrderServices, "");
        }

        private void SyncCurrentOrderItemUiFromModel(orderItemsClass item)
        {
            // The OveralItem and OveralItemKalaPrice setters write into CurrentOrderItem, not into
            // item, so the caller should pass the working item.
            if (item == null) return;

            OveralItemKalaPrice = item.OVERALL_KALA_PRICE;
            OveralItemServie = item.OVERALL_SERVICES_PRICE;
            OveralItem = item.OVERALL_PRICE;

            if (CurrentPriceObject != null)
            {
                CurrentPriceObject.OveralStuffPrice = item.OVERALL_KALA_PRICE;
                CurrentPriceObject.OveralServicePrice = item.OVERALL_SERVICES_PRICE;
                CurrentPriceObject.OveralItemPrice = item.OVERALL_PRICE;
                CurrentPriceObject.VatPrice = item.VatPrice;
            }

            // These values are set directly because the property setters skip unchanged values.
            // TotalPriceWithOrderOfset adds the property surcharge, so 10000 plus 2500 gives
            // 12500.
            ucAdvancedPricing.TotalPrice = item.OVERALL_KALA_PRICE;
            ucAdvancedPricing.TotalPriceWithOrderOfset = item.OVERALL_KALA_PRICE + item.OVERALL_PROPERTY_ADDED_PRICE;
            ucAdvancedPricing.VatPrice = item.VatPrice;
            lblDesignPrice.Text = tools.numberToMoney(item.OVERALL_DESIGN_PRICE, "");
        }

        private void ApplyFormulaChangeResultToUi(orderItemsClass item, bool formulaChangesApplied, bool formulaUpdateDeclined, bool syncCurrentItemForm)
        {
            // Nothing happens unless formula changes were applied or the update was declined.
            if (item == null || (!formulaChangesApplied && !formulaUpdateDeclined))
                return;

            // A declined update keeps the item but rebuilds its OVERALL_PRICE from its parts
            // through FormulaChangeHelper.
            if (formulaUpdateDeclined)
                item.OVERALL_PRICE = ChapyarBT.Utils.FormulaChangeHelper.GetOrderItemOverallPriceFromParts(item);

            RefreshQuickOrderTotalsUi();
            if (syncCurrentItemForm) SyncCurrentOrderItemUiFromModel(item);
            RefreshQuickShowOrderItemsForm(true);
        }

        private void RefreshQuickShowOrderItemsForm(bool refreshData)
        {
            // The group caption is updated even when no basket window exists.
            UpdateKalaAndServiceCaption();
            if (quickShowOrderItemsForm == null || quickShowOrderItemsForm.IsDisposed) return;

            // refreshData reloads all rows. Otherwise only the active row and the context text are
            // updated.
            if (refreshData)
                quickShowOrderItemsForm.SyncOrderItems(CurrentOrderObject, getValidOrderItemIndex(), BuildBasketContextText());
            else
            {
                quickShowOrderItemsForm.SetActiveOrderItem(getValidOrderItemIndex());
                quickShowOrderItemsForm.UpdateContextText(BuildBasketContextText());
            }

            PositionQuickShowOrderItemsForm();
        }

        private bool ShouldAutoPositionQuickShowOrderItems()
        {
            // Auto-positioning needs the main form maximized and the user not having moved or
            // resized the basket window.
            return !quickShowOrderItemsAutoPositionDisabled && WindowState == FormWindowState.Maximized;
        }

        private void SetQuickOrderEditMode(int orderItemId)
        {
            // Edit mode disables the main info and delivery groups, and insert mode enables them
            // again.
            pageMode = 2;
            _orderItemIndex = orderItemId;
            btnAddToBasket.Visible = true;
            btnShowBasket.Visible = true;
            btnEditItem.Show();
            btnEditItem.BringToFront();
            gpxMainInfo.Enabled = gpxDeliveryAndConfirm.Enabled = false;
            RefreshQuickShowOrderItemsForm(false);
        }

        private void SetQuickOrderInsertMode()
        {
            pageMode = 1;
            btnAddToBasket.Visible = true;
            btnShowBasket.Visible = true;
            btnEditItem.Visible = false;
            gpxMainInfo.Enabled = gpxDeliveryAndConfirm.Enabled = true;
            RefreshQuickShowOrderItemsForm(false);
        }

        private void EnsureQuickShowOrderItemsForm()
        {
            // An existing, undisposed window is reused. A new window starts with both positioning
            // flags cleared.
            if (quickShowOrderItemsForm != null && !quickShowOrderItemsForm.IsDisposed)
                return;

            quickShowOrderItemsAutoPositionDisabled = false;
            quickShowOrderItemsApplyingAutoPosition = false;
            quickShowOrderItemsForm = new frmQuickShowOrderItems();
            quickShowOrderItemsForm.OrderItemActionRequested += QuickShowOrderItemsForm_OrderItemActionRequested;
            quickShowOrderItemsForm.UserMovedForm += QuickShowOrderItemsForm_UserMovedForm;
            quickShowOrderItemsForm.UserResizedForm += QuickShowOrderItemsForm_UserResizedForm;
            quickShowOrderItemsForm.FormClosed += QuickShowOrderItemsForm_FormClosed;
        }

        private void ShowQuickShowOrderItemsForm()
        {
            EnsureQuickShowOrderItemsForm();
            // When the main form is not maximized at show time, auto-positioning is turned off
            // until this window closes.
            if (!ShouldAutoPositionQuickShowOrderItems())
                quickShowOrderItemsAutoPositionDisabled = true;
            // Move tracking is off while rows are synced and the window is placed, so that
            // programmatic moves are not taken as user moves.
            quickShowOrderItemsForm.DisableUserMoveTracking();
            quickShowOrderItemsForm.SyncOrderItems(CurrentOrderObject, getValidOrderItemIndex(), BuildBasketContextText());

            if (!quickShowOrderItemsForm.Visible)
            {
                // Positioned before Show so the window first appears in place, and again after
                // Show.
                PositionQuickShowOrderItemsForm();
                quickShowOrderItemsForm.Show(this);
                PositionQuickShowOrderItemsForm();
            }
            else
                quickShowOrderItemsForm.BringToFront();

            quickShowOrderItemsForm.EnableUserMoveTracking();
        }

        private void PositionQuickShowOrderItemsForm()
        {
            if (quickShowOrderItemsForm == null || quickShowOrderItemsForm.IsDisposed) return;
            if (!ShouldAutoPositionQuickShowOrderItems()) return;

            Rectangle owner = RectangleToScreen(ClientRectangle);
            quickShowOrderItemsForm.StartPosition = FormStartPosition.Manual;

            quickShowOrderItemsApplyingAutoPosition = true;
            quickShowOrderItemsForm.SuppressMoveTracking = true;
            try
            {
                // Owners at least 1450 px wide get a panel 16 px from the left edge. Its width is
                // half the owner width clamped to 620–740, and its height is the group height
                // minus 10, clamped to 320–420. For owner width 1600 and group height 380 the
                // panel is 740 × 370.
                if (owner.Width >= 1450)
                {
                    int panelWidth = Math.Min(740, Math.Max(620, owner.Width / 2));
                    int panelHeight = Math.Min(420, Math.Max(320, gpxKalaAndService.Height - 10));
                    Point itemPanelTopLeft = gpxKalaAndService.PointToScreen(Point.Empty);
                    Point panelLocation = new Point(
                        owner.Left + 16,
                        Math.Max(owner.Top + 48, itemPanelTopLeft.Y + 18));
                    quickShowOrderItemsForm.Size = new Size(panelWidth, panelHeight);
                    quickShowOrderItemsForm.Location = panelLocation;
                }
                else
                {
                    // A narrower owner centers the window, with at least 20 px and 40 px offsets.
                    // An owner 1280 wide and a window 600 wide give x = owner.Left + 340.
                    int x = owner.Left + Math.Max(20, (owner.Width - quickShowOrderItemsForm.Width) / 2);
                    int y = owner.Top + Math.Max(40, (owner.Height - quickShowOrderItemsForm.Height) / 2);
                    quickShowOrderItemsForm.Location = new Point(x, y);
                }
            }
            finally
            {
                // Runs in finally so the flags are reset even if placement throws, otherwise every
                // later user move would be ignored.
                quickShowOrderItemsForm.SuppressMoveTracking = false;
                quickShowOrderItemsApplyingAutoPosition = false;
            }
        }

        private void QuickShowOrderItemsForm_OrderItemActionRequested(object sender, QuickShowOrderItemActionEventArgs e)
        {
            // Current edits are written to the working item before another row is opened or
            // removed.
            updateOrderItem();
            if (e.ActionType == QuickShowOrderItemActionType.Edit)
                BeginEditOrderItemFromBasket(e.OrderItemId);
            else if (e.ActionType == QuickShowOrderItemActionType.Delete)
                DeleteOrderItemFromBasket(e.OrderItemId);
        }

        private void QuickShowOrderItemsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (quickShowOrderItemsForm == null)
                return;

            // Unsubscribing and nulling the reference lets EnsureQuickShowOrderItemsForm build a
            // fresh window next time.
            quickShowOrderItemsForm.OrderItemActionRequested -= QuickShowOrderItemsForm_OrderItemActionRequested;
            quickShowOrderItemsForm.UserMovedForm -= QuickShowOrderItemsForm_UserMovedForm;
            quickShowOrderItemsForm.UserResizedForm -= QuickShowOrderItemsForm_UserResizedForm;
            quickShowOrderItemsForm.FormClosed -= QuickShowOrderItemsForm_FormClosed;
            quickShowOrderItemsAutoPositionDisabled = false;
            quickShowOrderItemsApplyingAutoPosition = false;
            quickShowOrderItemsForm = null;
        }

        private void QuickShowOrderItemsForm_UserMovedForm(object sender, EventArgs e)
        {
            // Moves caused by automatic placement are ignored, and only a real user move stops
            // auto-positioning.
            if (quickShowOrderItemsApplyingAutoPosition)
                return;

            quickShowOrderItemsAutoPositionDisabled = true;
        }

        private void QuickShowOrderItemsForm_UserResizedForm(object sender, EventArgs e)
        {
            // Same rule as for moves: only a user resize disables auto-positioning.
            if (quickShowOrderItemsApplyingAutoPosition)
                return;

            quickShowOrderItemsAutoPositionDisabled = true;
        }

        private void BeginEditOrderItemFromBasket(int orderItemId)
        {
            orderItemsClass selectedItem = CurrentOrderObject.ORDER_ITEMS.FirstOrDefault(x => x.ID == orderItemId);
            // An unknown ID is ignored.
            if (selectedItem == null) return;

            // Edit mode is set before filling, so pageMode and _orderItemIndex already name this
            // row while it loads. Diagnostics log the item before and after the fill.
            SetQuickOrderEditMode(orderItemId);
            AddQuickOrderDiagLog("BasketSelectedItemBeforeFill", selectedItem);
            fillOrderItem(selectedItem);
            updateAllPricesInOrderItem(orderItemId);
            AddQuickOrderDiagLog("BasketSelectedItemAfterFill", selectedItem);
            RefreshQuickShowOrderItemsForm(true);
        }

        private void DeleteOrderItemFromBasket(int orderItemId)
        {
            if (CurrentOrderObject == null || CurrentOrderObject.ORDER_ITEMS == null) return;

            int removeIndex = CurrentOrderObject.ORDER_ITEMS.FindIndex(x => x.ID == orderItemId);
            if (removeIndex < 0) return;

            // This is checked before removal because the list no longer holds the item afterwards.
            bool deleteActiveItem = getValidOrderItemIndex() == orderItemId;
            CurrentOrderObject.ORDER_ITEMS.RemoveAt(removeIndex);

            // With the basket empty, the form returns to insert mode with a new, cleared item.
            if (!CurrentOrderObject.ORDER_ITEMS.Any())
            {
                SetQuickOrderInsertMode();
                InitOrderItem();
                clearOrderItemsForm();
            }
            else if (deleteActiveItem)
            {
                // The fallback is the item that now sits at the removed position, or the new last
                // item. For IDs [3, 5, 8] with 5 active, deleting 5 picks index min(1, 1) = 1,
                // which is ID 8, the last item, so insert mode follows.
                int fallbackIndex = Math.Min(removeIndex, CurrentOrderObject.ORDER_ITEMS.Count - 1);
                orderItemsClass fallbackItem = CurrentOrderObject.ORDER_ITEMS[fallbackIndex];

                if (fallbackItem.ID == CurrentOrderObject.ORDER_ITEMS.Last().ID)
                    SetQuickOrderInsertMode();
                else
                    SetQuickOrderEditMode(fallbackItem.ID);

                fillOrderItem(fallbackItem);
                updateAllPricesInOrderItem(fallbackItem.ID);
            }

            // Order totals are always recomputed, and the basket button shows the remaining item
            // count in brackets.
            CurrentOrderObject.CalcOveral_OrderItemPrice();
            btnShowBasket.Text = "[" + CurrentOrderObject.ORDER_ITEMS.Count.ToString() + "]";
            RefreshQuickShowOrderItemsForm(true);
        }

        private void txtItemCaption_TextChanged(object sender, EventArgs e)
        {
            // Only the caption changes, and the basket window is not resynced.
            UpdateKalaAndServiceCaption();
        }

        private void txtOrderTitle_TextChanged(object sender, EventArgs e)
        {
            // The order title is part of the basket context text, so only the active row and that
            // text are refreshed.
            RefreshQuickShowOrderItemsForm(false);
        }

        private void frmQuickOrder_PositionChanged(object sender, EventArgs e)
        {
            // Moving the main form while it is not maximized stops auto-positioning. The call
            // below only acts if it is still allowed.
            if (WindowState != FormWindowState.Maximized)
                quickShowOrderItemsAutoPositionDisabled = true;
            PositionQuickShowOrderItemsForm();
        }
        #endregion
    }
}
