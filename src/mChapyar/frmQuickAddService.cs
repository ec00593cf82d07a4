/*
 * A dialog that edits the list of services attached to one order item, or to the whole order when
 * _refType is not orderItems, with live price calculation for the service being entered. Load
 * reads config and the current user, then initDataSource fills the lookup tables and binds the
 * grid straight to the order's own service list, keeping a snapshot in serviceList. The raste,
 * group and service combos form a chain: picking a raste refills groups, picking a group refills
 * services, and picking a service sets which price inputs are enabled and loads price-group
 * prices. Every price, quantity or partner change passes through txt_TextChanged into
 * updateServiceOverallPrice, which asks the order for sell and buy totals. Submit keeps the edited
 * list; any other close puts the snapshot back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using mChapyar.user_control;
using mChapyar.database_classes;
using mChapyar.utils_class;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using rasteEnum = BELNOREL.ChapyarBT.Utils.rasteEnum;


namespace mChapyar
{
    public partial class frmQuickAddService : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Set to true only by btnSubmit_Click; FormClosed reads it to decide whether the snapshot
        /// in serviceList replaces the edited list.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Must equal the ID of one entry in _order_cart.ORDER_ITEMS before the form loads, even
        /// when editing order-level services, because Load always looks that item up.
        /// </summary>
        public int thisOrderItemIndex = -1;
        configurationClass config = new configurationClass();
        /// <summary>
        /// IDs of rows removed in this session, one list per ref type; the grid's delete handlers
        /// fill them, and rows added here and removed before saving contribute their placeholder ID
        /// of -1.
        /// </summary>
        public List<int> deletedItemServices = new List<int>();
        public List<int> deletedOverallServices = new List<int>();
        public orderItemsClass thisOIC = new orderItemsClass();
        /// <summary>
        /// Cleared by cmxService_SelectedIndexChanged while it pushes a service's raste and group
        /// into the combos, so cmxGroups_SelectedIndexChanged does not refill the service table
        /// during that sync.
        /// </summary>
        public bool allowServiceChange = true;

        public frmQuickAddService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// orderItems edits thisOIC.ORDER_ITEM_SERVICES; any other value edits
        /// _order_cart.ORDER_SERVICES.
        /// </summary>
        public refTypeEnum _refType = refTypeEnum.orderItems;

        /// <summary>
        /// Holds the same service objects the list had when the form opened, so cancelling can
        /// bring back the original membership of the list.
        /// </summary>
        public List<orderItemServicesClass> serviceList = new List<orderItemServicesClass>();

        public rasteEnumManager rem = new rasteEnumManager();
        public orderClass _order_cart = new orderClass();
        public usersClass ThisUser = new usersClass();

        /// <summary>
        /// KeyPreview is enabled in the designer, so these shortcuts reach the form even when a
        /// child control has focus; each one fires only with no modifier keys held.
        /// </summary>
        private void frmQuickAddService_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                this.btnCancel_Click(null, null);
            }
            else if (e.KeyCode == Keys.F2 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnSubmit_Click(null, null);
            }
            else if (e.KeyCode == Keys.F3 && !e.Alt && !e.Shift && !e.Control)
            {
                this.RadButton_Click(null, null);
            }
            else if (e.KeyCode == Keys.F4 && !e.Alt && !e.Shift && !e.Control)
            {
                this.btnAddService_Click(null, null);
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Shift && !e.Control)
            {
                // Enter commits a hand-typed total the same way leaving the box does, turning it
                // back into a unit price.
                if (this.txtOverallPrice.Focused)
                {
                    this.txtOverallPrice_Leave(null, null);
                }
                if (this.txtOverallBuyPrice.Focused)
                {
                    this.txtOverallBuyPrice_Leave(null, null);
                }
            }
        }
        private void frmQuickAddService_Load(object sender, EventArgs e)
        {
            // Users without the partner-details right do not see buy prices; the fields still take
            // part in calculations.
            if (!accessGroupUtils.checkAccess(programPartsEnum.SeeDetailsOfPartner, accessTypeEnum.use, false))
            {
                lblBuyPrice.Visible = lblOverallBuyPrice.Visible = txtBuyPrice.Visible = txtOverallBuyPrice.Visible = false;
            }

            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, this.Name);
            // Throws when no order item has this ID, since ToList()[0] is indexed on an empty
            // list.
            thisOIC = _order_cart.ORDER_ITEMS.Where(x => x.ID == thisOrderItemIndex).ToList()[0];
            // Config and the current user are loaded before initDataSource because the combo
            // handlers it calls read default groups from config, and price loading checks
            // ThisUser.PRICES_BE_ZERO.
            config.select(false);
            ThisUser.select(Properties.Settings.Default.userID, false);

            initDataSource();
            initControls();
        }
        #region initControl

        private void initControls()
        {
            // The partner combo filters its drop-down by a case of searchColumn containing the
            // typed text, since AutoFilter is on in the designer.
            Telerik.WinControls.Data.FilterDescriptor tmp_fd = new Telerik.WinControls.Data.FilterDescriptor();
            tmp_fd.PropertyName = "searchColumn";
            tmp_fd.Operator = Telerik.WinControls.Data.FilterOperator.Contains;
            this.cmxPartner.EditorControl.MasterTemplate.FilterDescriptors.Add(tmp_fd);
            this.cmxPartner.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            this.cmxPartner.MultiColumnComboBoxElement.DropDownHeight = 200;
            this.cmxPartner.DropDownSizingMode = Telerik.WinControls.UI.SizingMode.UpDownAndRightBottom;
            // -1 starts the partner combo with no selection, which the add and price handlers
            // treat as no partner.
            this.cmxPartner.SelectedValue = -1;

            cmxService.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;

            // Choosing the default raste fires its handler, which loads groups and, through the
            // group handler, the services.
            this.cmxRaste.SelectedValue = config.DEFAULT_RASTE;
            this.chxShowAll.Checked = _refType == refTypeEnum.orderItems ? config.SHOW_ALL_SERVICES : config.SHOW_ALL_OVERALL_SERVICES;
            // Called directly because the service selection may not have changed, yet its details
            // and price fields still need to be refreshed.
            this.cmxService_SelectedIndexChanged(null, null);

            //--------- initial actions ------------
            this.chxHavePartner.Checked = false;
        }

        #endregion
        private void initDataSource()
        {
            // The numeric arguments here and in the raste fill below are passed to the adapters as
            // they are.
            this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, 1);
            this.rasteTableTableAdapter.FillByExtended(this.chapYarDataSet.rasteTable, false, false, false, true);
            // The three handlers are called in chain order, raste then group then service, so each
            // lookup table is filled before the next one depends on its selection.
            this.cmxRaste_SelectedIndexChanged(null, null);
            this.cmxGroups_SelectedIndexChanged(null, null);
            this.cmxService_SelectedIndexChanged(null, null);

            // The snapshot copies the item references into a separate list, so later adds and
            // removes on the bound list do not reach serviceList.
            if (this._refType == refTypeEnum.orderItems)
            {
                foreach (orderItemServicesClass tmp_service in thisOIC.ORDER_ITEM_SERVICES)
                {
                    this.serviceList.Add(tmp_service);
                }
            }
            else
            {
                foreach (orderItemServicesClass tmp_service in _order_cart.ORDER_SERVICES)
                {
                    this.serviceList.Add(tmp_service);
                }
            }
            // The binding source is given the order's list object itself, not serviceList, so Add
            // and RemoveCurrent on it change the order's data immediately; this is why cancelling
            // has to restore the snapshot.
            orderItemServicesClassBindingSource.DataSource = this._refType == refTypeEnum.orderItems ? thisOIC.ORDER_ITEM_SERVICES : _order_cart.ORDER_SERVICES;
            orderItemServicesClassBindingSource.ResetBindings(false);
        }
        private void btnAddService_Click(object sender, EventArgs e)
        {
            // A null SelectedValue counts as -1, meaning no service chosen.
            if ((int)(cmxService.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "کالا را مشخص نکرده‌اید", false);
                cmxService.Focus(); return;
            }
            if (chxHavePartner.Checked && (int)(cmxPartner.SelectedValue ?? -1) == -1)
            {
                tools.showMessageBox("خطا", "هیچ واسطه‌ای مشخص نکرده‌اید", false);
                cmxPartner.Focus(); return;
            }

            // ID -1 marks a row that has not been stored yet, and the order item ID is only
            // attached for item-level services; the overall prices are taken as last computed into
            // the text boxes.
            orderItemServicesClass oic_tmp_service = new orderItemServicesClass(
                -1,// ID,
                _refType == refTypeEnum.orderItems ? thisOrderItemIndex : -1,// THIS_ORDER_ITEM_ID,
                _refType,// REF_TYPE,
                (int)cmxRaste.SelectedValue,// RASTE,
                (int)cmxGroups.SelectedValue,// GROUP_ID,
                (int)cmxService.SelectedValue,// SERVICE_ID,
                txtQty.decimal_number,// QTY,
                txtDescription.Text,// DESCRIPTION,
                txtVahedPrice.decimal_number,// VAHED_PRICE,
                txtVahedPercent.decimal_number,// VAHED_PERCENT,
                txtOverallPrice.decimal_number,//OVERALL_PRICE,
                (int)(cmxPartner.SelectedValue ?? -1),// RELATED_PARTNER_ID,
                chxHavePartner.Checked,// HAVE_PARTNER
                txtBuyPrice.decimal_number,//BUY_PRICE
                txtOverallBuyPrice.decimal_number,//OVERALL_BUY_PRICE
                false//DELETED_BY_USER
                );
            // Adding through the binding source puts the row into the bound order list and shows
            // it in the grid.
            this.orderItemServicesClassBindingSource.Add(oic_tmp_service);
            clearServiceDetails();
        }

        /// <summary>
        /// Only the sell-side inputs are reset; the partner choice and buy price stay for the next
        /// row. Each assignment fires txt_TextChanged, so the totals are recomputed from the
        /// cleared values.
        /// </summary>
        private void clearServiceDetails()
        {
            this.txtDescription.Text = "";
            this.txtQty.Text = "1";
            this.txtVahedPrice.Text = "0";
            this.txtVahedPercent.Text = "0";
            this.txtOverallPrice.Text = "0";
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Writes the bound list back to its owner; for ref types other than orderItems and
            // factorOrder nothing is written here.
            if (_refType == refTypeEnum.orderItems)
                thisOIC.ORDER_ITEM_SERVICES = (List<orderItemServicesClass>)orderItemServicesClassBindingSource.DataSource;
            else if (_refType == refTypeEnum.factorOrder)
                _order_cart.ORDER_SERVICES = (List<orderItemServicesClass>)orderItemServicesClassBindingSource.DataSource;
            submitted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        private void cmxRaste_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // No raste selected means there is nothing to load groups for.
            if ((int)(cmxRaste.SelectedValue ?? -1) == -1) return;

            groupsTableAdapter.FillByRaste(this.chapYarDataSet.groups, (int)(cmxRaste.SelectedValue ?? -1), 2);
            // Each known raste picks its default group from config; setting the group fires the
            // group handler, which loads that group's services. Other raste values leave the group
            // as the refilled binding puts it.
            switch ((int)(cmxRaste.SelectedValue ?? -1))
            {
                case (int)(rasteEnum.design):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DESIGN;
                    break;
                case (int)(rasteEnum.digitall):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_DIGITALL;
                    break;
                case (int)(rasteEnum.largeFormat):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LARGE_FORMAT;
                    break;
                case (int)(rasteEnum.laser):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_LASER;
                    break;
                case (int)(rasteEnum.offset):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_OFFSET;
                    break;
                case (int)(rasteEnum.sayer):
                    cmxGroups.SelectedValue = config.DEFAULT_GROUP_ID_FOR_SAYER;
                    break;
            }
        }

        private void cmxGroups_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // Services are loaded by group only when both combos have a value and no show-all sync
            // is under way.
            if ((int)(cmxRaste.SelectedValue ?? -1) != -1 && (int)(cmxGroups.SelectedValue ?? -1) != -1 && allowServiceChange)
            {
                serviceTableAdapter.FillByGroupIDExtendedRow(this.chapYarDataSet.service, (int)(cmxGroups.SelectedValue ?? -1));
            }
        }

        private void chxShowAll_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Show-all lists every service regardless of group, so the raste and group combos are
            // disabled while it is on and are set from the chosen service instead.
            if (chxShowAll.Checked)
            {
                serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet.service);
            }
            else
            {
                cmxGroups_SelectedIndexChanged(null, null);
            }
            cmxRaste.Enabled = cmxGroups.Enabled = !chxShowAll.Checked;
        }

        private void btnSearchServices_Click(object sender, EventArgs e)
        {
            // The manager dialog runs in select mode; selectedID of -1 means nothing was picked,
            // and the current raste, group and service are kept.
            using (frmManageService frmms = new frmManageService())
            {
                frmms.selectMode = true;
                frmms.ShowDialog();

                object newGroupId = cmxGroups.SelectedValue;
                object newServiceId = cmxService.SelectedValue;
                object newRasteId = cmxRaste.SelectedValue;
                if (frmms.selectedID != -1)
                {
                    newServiceId = frmms.selectedID;
                    newGroupId = frmms.selectedGroupID;
                    newRasteId = frmms.selectedRasteID;
                }

                if (chxShowAll.Checked)
                {
                    this.serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet.service);
                }
                else
                {
                    // The raste handler is called explicitly so the group list is refilled even
                    // when the raste value did not change, before the group is set.
                    cmxRaste.SelectedValue = newRasteId;
                    cmxRaste_SelectedIndexChanged(null, null);
                    cmxGroups.SelectedValue = newGroupId;
                }
                cmxService.SelectedValue = newServiceId;
                // Called directly so details and prices refresh even if the service value did not
                // change.
                this.cmxService_SelectedIndexChanged(null, null);
            }
        }

        private void cmxService_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if ((int)(cmxService.SelectedValue ?? -1) != -1)
            {
                serviceClass sc = new serviceClass();
                int thisServiceID = (int)(cmxService.SelectedValue ?? -1);
                // The calc-type setup must run before the price load, because
                // updateServiceVahedprice reads the Enabled state that it sets.
                sc.select(thisServiceID, true);
                this.updateServiceDetailsRelToPriceCalcType(sc);
                this.updatePricesRelToCustomerAndServices();
                // In show-all mode the combos follow the service; allowServiceChange is cleared
                // around this so the group change does not refill services and lose the current
                // selection.
                if (chxShowAll.Checked)
                {
                    this.allowServiceChange = false;
                    this.cmxRaste.SelectedValue = sc.RASTE;
                    this.cmxGroups.SelectedValue = sc.GROUP_ID;
                    this.allowServiceChange = true;
                }

                // Totals can be typed only for quantity-based services and only when config allows
                // it; otherwise both total boxes are computed only.
                txtOverallBuyPrice.ReadOnly = txtOverallPrice.ReadOnly = sc.PRICE_CALC_TYPE != priceCalcTypeEnum.quantity_based || !config.ALLOW_CHANGE_TOTAL_PRICE;
            }
            else
            {
                // With no service the unit inputs are disabled and the calc-type hints are hidden.
                this.txtVahedPrice.Enabled = false;
                lblVahedPrice.ForeColor = Color.Black;
                this.txtVahedPercent.Enabled = false;
                lblVahedPercent.ForeColor = Color.Black;
                lblPriceCalcType.Visible = lblFormula.Visible = false;
                lblVahed.Text = "";
            }
            // Recalculates the totals from the current field values after the service change.
            this.txt_TextChanged(null, null);
        }

        private void updatePricesRelToCustomerAndServices()
        {
            this.updateServiceVahedprice();
        }
        private void updateServiceVahedprice()
        {
            // Users flagged with PRICES_BE_ZERO keep whatever is in the fields instead of getting
            // price-group prices.
            if (ThisUser.PRICES_BE_ZERO)
                return;
            priceGroupClass p = new priceGroupClass();
            if ((int)(cmxService.SelectedValue ?? -1) != -1)
            {
                // Looks up the sell price and percent for the order customer's price group and
                // this service; a field that is disabled for the calc type gets an empty text.
                if (p.select(2, _order_cart.PERSON.PRICE_GROUP_ID, (int)(cmxService.SelectedValue ?? -1)))
                {
                    this.txtVahedPrice.Text = this.txtVahedPrice.Enabled ? p.SELL_PRICE.ToString() : "";
                    this.txtVahedPercent.Text = this.txtVahedPercent.Enabled ? p.SELL_PERCENT.ToString() : "";
                }
            }

        }

        private void updateServiceDetailsRelToPriceCalcType(serviceClass sc)
        {
            // Enables only the inputs the service's calc type uses and colours the driving input's
            // label red: formula enables both and shows the formula, quantity enables the unit
            // price, percent enables the percent. A calc type not listed here leaves the inputs as
            // the last service set them.
            lblPriceCalcType.Visible = true;
            lblPriceCalcType.Text = "محاسبه قیمت بر اساس: ";
            lblVahed.Text = sc.VAHED_NAME;
            switch (sc.PRICE_CALC_TYPE)
            {
                case priceCalcTypeEnum.formula_based:
                    this.txtVahedPrice.Enabled = true;
                    lblVahedPrice.ForeColor = Color.Black;
                    this.txtVahedPercent.Enabled = true;
                    lblVahedPercent.ForeColor = Color.Black;
                    lblFormula.Visible = true;
                    lblFormula.Text = sc.FORMULA;
                    lblPriceCalcType.Text += "فرمول";
                    break;

                case priceCalcTypeEnum.quantity_based:
                    this.txtVahedPrice.Enabled = true;
                    lblVahedPrice.ForeColor = Color.Red;
                    this.txtVahedPercent.Enabled = false;
                    lblVahedPercent.ForeColor = Color.Black;
                    lblFormula.Visible = false;
                    lblPriceCalcType.Text += "تعداد";
                    break;

                case priceCalcTypeEnum.percent_based:
                    this.txtVahedPrice.Enabled = false;
                    lblVahedPrice.ForeColor = Color.Black;
                    this.txtVahedPercent.Enabled = true;
                    lblVahedPercent.ForeColor = Color.Red;
                    lblFormula.Visible = false;
                    lblPriceCalcType.Text += "درصد";
                    break;
            }
        }

        /// <summary>
        /// Builds a throwaway row with ID -2 from the current inputs; that ID tells
        /// updateServiceOverallPrice to write its results into the total boxes instead of into a
        /// row.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            // The second argument is 1 when the sender's Tag contains sell and 2 otherwise; a null
            // sender is replaced by a new text box so the cast does not fail, and a null Tag
            // becomes an empty string, giving 2.
            this.updateServiceOverallPrice(new orderItemServicesClass(
                -2,// ID,
                -1,// THIS_ORDER_ITEM_ID,
                _refType,// REF_TYPE,
                (int)(cmxRaste.SelectedValue ?? -1),// RASTE,
                (int)(cmxGroups.SelectedValue ?? -1),// GROUP_ID,
                (int)(cmxService.SelectedValue ?? -1),// SERVICE_ID,
                txtQty.decimal_number,// QTY,
                txtDescription.Text,// DESCRIPTION,
                txtVahedPrice.decimal_number,// VAHED_PRICE,
                txtVahedPercent.decimal_number,// VAHED_PERCENT,
                txtOverallPrice.decimal_number,//OVERALL_PRICE,
                (int)(cmxPartner.SelectedValue ?? -1),// RELATED_PARTNER_ID,
                chxHavePartner.Checked,// HAVE_PARTNER
                txtBuyPrice.decimal_number,//BUY_PRICE
                txtOverallBuyPrice.decimal_number,//OVERALL_BUY_PRICE
                false//DELETED_BY_USER
                ), (((BELNOREL.UserControls.InheritedControls.farsiTextBox)(sender ?? new BELNOREL.UserControls.InheritedControls.farsiTextBox())).Tag ?? "").ToString().Contains("sell") ? 1 : 2);
        }

        private void updateServiceOverallPrice(orderItemServicesClass orderItemService, int sellOrBuy = 1)
        {
            // No service chosen means there is nothing to price.
            if (orderItemService.SERVICE_ID == -1)
                return;

            // The buy total is priced from BUY_PRICE with a zero percent, while the sell total
            // below uses VAHED_PRICE and VAHED_PERCENT; both pass the order item's size, quantity
            // and running totals, and the order's tax and rounding values.
            decimal tmp_buy_price = this._order_cart.getOverallPrice(
                orderItemService.SERVICE_ID,//StuffCode,
                StuffTypeEnum.Service,//StuffType,
                orderItemService.BUY_PRICE,//SarbarPricePerMetr,
                this.thisOIC.IS_CM,//IsCm,
                this.thisOIC.WIDTH,//Width,
                this.thisOIC.HEIGHT,//Height,
                this.thisOIC.ROUND_TO_ONE_METER,//RoundTo1M,
                this.thisOIC.QTY,//OrderQty,
                decimal.Zero,//ServicePercent,
                this.thisOIC.OVERALL_KALA_PRICE,//OverallKalaPrice,
                this.thisOIC.OVERALL_SERVICES_PRICE,//OverallServicesPrice,
                this.thisOIC.OVERALL_DESIGN_PRICE,//OverallDesignPrice,
                this.thisOIC.OVERALL_PRICE,//OverallItemPrice
                this._order_cart.OVERALL_PRICE,//OverallPriceCode,
                this._order_cart.OVERALL_TAX_PRICE,//OVERALL_TAX_PRICE
                this._order_cart.TAX_PERCENT,//TAX_PERCENT
                this._order_cart.EZAFAT_PRICE,//EZAFAT_PRCIE
                this._order_cart.ROUNDTO_PRICE,//ROUNDTO_PRICE
                decimal.Zero,//FactorQty,
                decimal.Zero,//FactorMontage,
                orderItemService.QTY,//ServiceQty
                decimal.Zero,//discountPercent
                this._refType == refTypeEnum.orderItems ? (this.thisOIC.OVERALL_KALA_PRICE + this.thisOIC.OVERALL_DESIGN_PRICE) : this._order_cart.OVERALL_ITEMS_PPRICES,//OverallKalaPriceInFactorItems
                orderItemService.QTY,
                config,
                null
                );

            decimal tmp_vahed_price = this._order_cart.getOverallPrice(
                orderItemService.SERVICE_ID,//StuffCode,
                StuffTypeEnum.Service,//StuffType,
                orderItemService.VAHED_PRICE,//SarbarPricePerMetr,
                this.thisOIC.IS_CM,//IsCm,
                this.thisOIC.WIDTH,//Width,
                this.thisOIC.HEIGHT,//Height,
                this.thisOIC.ROUND_TO_ONE_METER,//RoundTo1M,
                this.thisOIC.QTY,//OrderQty,
                orderItemService.VAHED_PERCENT,//ServicePercent,
                this.thisOIC.OVERALL_KALA_PRICE,//OverallKalaPrice,
                this.thisOIC.OVERALL_SERVICES_PRICE,//OverallServicesPrice,
                this.thisOIC.OVERALL_DESIGN_PRICE,//OverallDesignPrice,
                this.thisOIC.OVERALL_PRICE,//OverallItemPrice
                this._order_cart.OVERALL_PRICE,//OverallPriceCode,
                this._order_cart.OVERALL_TAX_PRICE,//OVERALL_TAX_PRICE
                this._order_cart.TAX_PERCENT,//TAX_PERCENT
                this._order_cart.EZAFAT_PRICE,//EZAFAT_PRCIE
                this._order_cart.ROUNDTO_PRICE,//ROUNDTO_PRICE
                decimal.Zero,//FactorQty,
                decimal.Zero,//FactorMontage,
                orderItemService.QTY,//ServiceQty
                decimal.Zero,//discountPercent
                this._refType == refTypeEnum.orderItems ? (this.thisOIC.OVERALL_KALA_PRICE + this.thisOIC.OVERALL_DESIGN_PRICE) : this._order_cart.OVERALL_ITEMS_PPRICES,//OverallKalaPriceInFactorItems
                orderItemService.QTY,
                config,
                null
                );
            // ID -2 comes from txt_TextChanged and fills the on-screen totals; any other row, such
            // as those from updateServicesPrice, has its own totals overwritten.
            if (orderItemService.ID == -2)
            {
                this.txtOverallPrice.Text = tmp_vahed_price.ToString();
                this.txtOverallBuyPrice.Text = tmp_buy_price.ToString();
            }
            else
            {
                orderItemService.OVERALL_PRICE = tmp_vahed_price;
                orderItemService.OVERALL_BUY_PRICE = tmp_buy_price;
            }
        }

        private void updateServicesPrice(refTypeEnum _refType)
        {
            // Reprices every row in the grid; none of them carries ID -2, so each result is stored
            // on the row.
            foreach (orderItemServicesClass tmp_orderItemService in orderItemServicesClassBindingSource)
            {
                this.updateServiceOverallPrice(tmp_orderItemService, 1);
            }
        }

        /// <summary>
        /// F3 scales the service quantity by the order item's quantity, for example 2 per item
        /// times 500 items gives 1000.
        /// </summary>
        private void RadButton_Click(object sender, EventArgs e)
        {
            txtQty.Text = (txtQty.decimal_number * thisOIC.QTY).ToString();
        }

        private void dgvServices_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            // Only the first row of a multi-row delete has its ID recorded.
            if (_refType == refTypeEnum.orderItems)
            {
                if (e.Rows.Length != 0)
                {
                    deletedItemServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
                }
            }
            else
            {
                if (e.Rows.Length != 0)
                {
                    deletedOverallServices.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
                }
            }
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnShowPartners_Click(object sender, EventArgs e)
        {
            // Opens the person manager limited to partners in select mode; selectedID of -1 keeps
            // the current partner.
            using (frmManagePersons frmms = new frmManagePersons())
            {
                frmms.selectMode = true;
                frmms.isPartner = true;
                frmms.ShowDialog();

                object newPerson = cmxPartner.SelectedValue;
                if (frmms.selectedID != -1)
                {
                    newPerson = frmms.selectedID;
                }

                // The person table is reloaded in case the dialog added or changed partners, and
                // because the reload clears the table first, the selection is set again
                // afterwards.
                this.personTableAdapter.FillByExtendedRow(this.orderDataSet.person, 0, -1, 1);

                cmxPartner.SelectedValue = newPerson;
            }
        }

        private void chxHavePartner_CheckedChanged(object sender, EventArgs e)
        {
            // Setting Checked back to false fires this handler again, which runs the unchecked
            // branch below before this call returns.
            if (!mySettingClass.isModuleActive(ModulesEnum.واسطه_گری) && chxHavePartner.Checked)
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                chxHavePartner.Checked = false;
                return;
            }

            // Unchecking also clears the partner and resets the buy price, which fires
            // txt_TextChanged and recomputes the buy total.
            this.pnlPartner.Enabled = this.chxHavePartner.Checked;
            if (!this.chxHavePartner.Checked)
            {
                cmxPartner.SelectedValue = -1;
                txtBuyPrice.Text = "0";
            }
        }

        private void cmxPartner_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The buy price comes from the selected partner's price group for this service; with
            // no partner, -1 is passed to the person lookup.
            priceGroupClass p = new priceGroupClass();
            if ((int)(cmxService.SelectedValue ?? -1) != -1)
            {
                personClass person = new personClass();
                person.select((int)(cmxPartner.SelectedValue ?? -1), true);
                if (p.select(2, person.PRICE_GROUP_ID, (int)(cmxService.SelectedValue ?? -1)))
                {
                    this.txtBuyPrice.Text = p.BUY_PRICE.ToString();
                }
            }
            this.txt_TextChanged(null, null);
        }

        private void txtOverallPrice_Leave(object sender, EventArgs e)
        {
            // A total is turned back into a unit price only when it is editable, a service is
            // chosen and the total is positive.
            if (this.txtOverallPrice.ReadOnly || (int)(this.cmxService.SelectedValue ?? -1) == -1 || this.txtOverallPrice.decimal_number <= 0)
                return;

            serviceClass sc = new serviceClass();
            sc.select((int)(this.cmxService.SelectedValue ?? -1), true);
            decimal tmp_price = 0;
            // For quantity-based services the unit price is total divided by quantity, rounded to
            // 2 places, for example 1000 over 3 gives 333.33; a zero quantity leaves 0. Writing
            // the unit price fires txt_TextChanged, which recomputes the total from it.
            if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && this.txtQty.decimal_number != 0)
            {
                tmp_price = this.txtOverallPrice.decimal_number / this.txtQty.decimal_number;
            }
            this.txtVahedPrice.Text = Math.Round(tmp_price, 2).ToString();
        }
        /// <summary>
        /// Same back-calculation as txtOverallPrice_Leave, applied to the buy side: the total buy
        /// price divided by quantity becomes the unit buy price.
        /// </summary>
        private void txtOverallBuyPrice_Leave(object sender, EventArgs e)
        {
            if (this.txtOverallBuyPrice.ReadOnly || (int)(this.cmxService.SelectedValue ?? -1) == -1 || this.txtOverallBuyPrice.decimal_number <= 0)
                return;

            serviceClass sc = new serviceClass();
            sc.select((int)(this.cmxService.SelectedValue ?? -1), true);
            decimal tmp_price = 0;
            if (sc.PRICE_CALC_TYPE == priceCalcTypeEnum.quantity_based && this.txtQty.decimal_number != 0)
            {
                tmp_price = this.txtOverallBuyPrice.decimal_number / this.txtQty.decimal_number;
            }
            this.txtBuyPrice.Text = Math.Round(tmp_price, 2).ToString();
        }
        private void frmQuickAddService_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Unless submitted, the snapshot is restored for either ref type, dropping rows added
            // and bringing back rows removed in this session.
            if (!submitted)
            {
                if (_refType == refTypeEnum.orderItems)
                    thisOIC.ORDER_ITEM_SERVICES = serviceList;
                else
                    _order_cart.ORDER_SERVICES = serviceList;
            }
            // Logging and disposing config run on every close, whether or not the changes were
            // submitted.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, this.Name);
            this.config.Dispose();
        }

        private void MasterTemplate_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Grid cell elements are reused for different rows while scrolling, so locally set
            // text-drawing and back-colour values are cleared before each cell is formatted again.
            try
            {
                //----------------- Because of ResetValue Bug fixing ------------------
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
                //---------------------------------------------------------------------

                switch (e.Column.Name)
                {
                    // The delete column shows only an icon, centred on its button.
                    case "delete":
                        Telerik.WinControls.UI.GridCommandCellElement delete_cell = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                        delete_cell.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        delete_cell.CommandButton.Image = Properties.Resources.delete;
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmQuickAddService, subErrors.MasterTemplate_CellFormatting, ex, true, "", false);
            }
        }

        private void MasterTemplate_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored so a header click cannot start a delete.
                if ((e.Row as Telerik.WinControls.UI.GridViewTableHeaderRowInfo) != null)//----------- Header clicked
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) != System.Windows.Forms.DialogResult.Yes)
                            return;
                        // Relies on the clicked row being the binding source's current item; its
                        // ID is recorded in the list for the ref type before the row is removed.
                        if (_refType == refTypeEnum.orderItems)
                        {
                            orderItemServicesClass oisc = this.orderItemServicesClassBindingSource.Current as orderItemServicesClass;
                            deletedItemServices.Add(oisc.ID);
                        }
                        else
                        {
                            orderItemServicesClass oisc = this.orderItemServicesClassBindingSource.Current as orderItemServicesClass;
                            deletedOverallServices.Add(oisc.ID);
                        }
                        // Removing through the binding source takes the row out of the order's
                        // bound list, and the view is reset so the grid shows the change at once.
                        this.orderItemServicesClassBindingSource.RemoveCurrent();
                        this.dgvServices.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.ResetView);
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmQuickAddService, subErrors.MasterTemplate_CellClick, ex, true, "", false);
            }
        }

    }
}
