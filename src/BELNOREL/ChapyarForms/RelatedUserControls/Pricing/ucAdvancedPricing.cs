/*
 * Shows the price figures of one order row in eight boxes and relays changes to the host. Values
 * written through the properties pass through SetByCode, which raises no event, while typing
 * raises the matching event so the host can recalculate and write the results back. The
 * tier-pricing and property-detail child controls push a new unit price or property surcharge into
 * the boxes and pass the change on. InitPricing loads both children for one reference; setting
 * Quantity forwards it to them.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.ChapyarSystem.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.IValueObjectNS;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    /// <summary>
    /// قیمت گذاری یک ردیف سفارش در یک خط: قیمت واحد، تخفیف، جمع، افزوده خصوصیات، مالیات.
    /// The host's price object does the sums; this control shows them and reports what the user
    /// types. Tiered prices (UCIntervalPricing) and property surcharges (ucObjectPropertyDetail)
    /// open in their own dialogs from the two buttons.
    /// </summary>
    public class ucAdvancedPricing : UserControl
    {
        private readonly UCIntervalPricing ucIntervalPricing1 = new UCIntervalPricing();
        private readonly ucObjectPropertyDetail.ucObjectPropertyDetail ucObjectPropertyDetail1 = new ucObjectPropertyDetail.ucObjectPropertyDetail();

        // Values written by code raise no change event; only the user's typing does.
        private int _settingByCode;

        public ucAdvancedPricing()
        {
            InitializeComponent();
            // Each box's TextChanged goes through RaiseByUser, so only typing reaches the host.
            txtVahedPrice.TextChanged += (s, e) => RaiseByUser(OnChangeVahedPriceChanged);
            txtDiscount.TextChanged += (s, e) => RaiseByUser(OnDiscountChanged);
            txtDiscountPercent.TextChanged += (s, e) => RaiseByUser(OnDiscountPercentChanged);
            txtTotalPrice.TextChanged += (s, e) => RaiseByUser(OnChangeTotalManualy);
            txtVatPercent.TextChanged += (s, e) => RaiseByUser(VatPercentChanged);
            ucIntervalPricing1.OnUnitPriceChanged += UcIntervalPricing1_OnUnitPriceChanged;
            // Tier value changes are passed to the host unchanged.
            ucIntervalPricing1.OnChangeIntervalValue += (id, value) => OnChangeIntervalValue?.Invoke(id, value);
            ucObjectPropertyDetail1.OnTotalOffsetChanged += UcObjectPropertyDetail1_OnTotalOffsetChanged;
            ucObjectPropertyDetail1.OnTotalOffsetAddToOrderChanged += UcObjectPropertyDetail1_OnTotalOffsetAddToOrderChanged;
            btnIntervalDetail.Click += (s, e) => ucIntervalPricing1.ShowOnNewForm();
            btnPropertyDetail.Click += (s, e) => ucPropertyPricing.ShowDetailOfControl(ucObjectPropertyDetail1);
        }

        public event EventHandler OnChangeVahedPriceChanged;
        public event EventHandler OnDiscountChanged;
        public event EventHandler OnDiscountPercentChanged;
        public event EventHandler OnChangeTotalManualy;
        public event EventHandler VatPercentChanged;
        public event EventHandler OnTotalProperyOffsetChanged;
        public event EventHandler OnTotalProperyOffsetAddToOrderChanged;
        public event ucObjectPropertyDetail.ucObjectPropertyDetail.ChangeDetailValueByUserDelegate OnChangeIntervalValue;

        public int CurrentRefID { get; private set; }
        public refTypeEnum CurrentRefType { get; private set; }
        public priceGroupClass CurrentPriceGroup { get; private set; }
        public int CustomerID { get; set; } = -1;

        private void RaiseByUser(EventHandler handler)
        {
            if (_settingByCode == 0)
                handler?.Invoke(this, EventArgs.Empty);
        }

        private void SetByCode(farsiTextBox txt, decimal value)
        {
            // The finally block always restores the counter; were it left above zero, every later
            // user change would be ignored.
            _settingByCode++;
            try { txt.Text = value.ToString(); }
            finally { _settingByCode--; }
        }

        /// <summary>
        /// Getters read the box's parsed decimal; setters use SetByCode, so writing a computed
        /// value does not come back as a user change and loop.
        /// </summary>
        public decimal VahedPrice { get => txtVahedPrice.decimal_number; set => SetByCode(txtVahedPrice, value); }
        public decimal Discount { get => txtDiscount.decimal_number; set => SetByCode(txtDiscount, value); }
        public decimal DiscountPercent { get => txtDiscountPercent.decimal_number; set => SetByCode(txtDiscountPercent, value); }
        public decimal TotalPrice { get => txtTotalPrice.decimal_number; set => SetByCode(txtTotalPrice, value); }
        /// <summary>
        /// This box, the property surcharge box and the VAT amount box are made read-only in
        /// InitializeComponent, so only code writes them.
        /// </summary>
        public decimal TotalPriceWithOrderOfset { get => txtTotalWithOrderOfset.decimal_number; set => SetByCode(txtTotalWithOrderOfset, value); }
        public decimal VatPercent { get => txtVatPercent.decimal_number; set => SetByCode(txtVatPercent, value); }
        public decimal VatPrice { get => txtVatPrice.decimal_number; set => SetByCode(txtVatPrice, value); }

        private decimal _quantity;
        /// <summary>
        /// The quantity drives the tier counts and the combined property pricing.
        /// </summary>
        public decimal Quantity
        {
            get => _quantity;
            set
            {
                _quantity = value;
                // The property detail always gets the quantity; the tier control gets it only
                // while a tier list is loaded.
                ucObjectPropertyDetail1.Quantity = value;
                if (ucIntervalPricing1.CurrentIntervalList != null)
                    ucIntervalPricing1.Quantity = value;
            }
        }

        public decimal TotalProprtyOffsetValue => ucObjectPropertyDetail1.TotalPropertyOffsetItem;
        public decimal TotalPropertyOffsetAddToOrder => ucObjectPropertyDetail1.TotalPropertyOffsetAddToOrder;
        /// <summary>
        /// Returns the same value as TotalPropertyOffsetAddToOrder.
        /// </summary>
        public decimal OVERALL_PROPERTY_ADDED_PRICE => TotalPropertyOffsetAddToOrder;

        /// <summary>
        /// Loads the tiers and properties of one goods or service in a price group. A saved item
        /// passes its unit price and total, which are shown as stored.
        /// </summary>
        public void InitPricing(int refID, refTypeEnum refType, int priceGroupID, List<tableRefIDAvcPricingVO> intervalList,
            List<PropertyTuple> propertyValues, List<IcombinedPropertyPricingVO> combinedPricingList,
            decimal? savedVahedPrice = null, decimal? savedTotalPrice = null)
        {
            CurrentRefID = refID;
            CurrentRefType = refType;
            priceGroupClass pg = new priceGroupClass();
            // If the price group cannot be read, CurrentPriceGroup is null; tiers are then cleared
            // and the property detail receives null.
            CurrentPriceGroup = pg.select(priceGroupID) ? pg : null;

            // Tiers load only with a known group and a non-empty list; anything else clears them.
            if (CurrentPriceGroup != null && intervalList != null && intervalList.Any())
            {
                ucIntervalPricing1.InitPricing(refID, refType, priceGroupID, intervalList);
                // Applies the quantity already set, because the Quantity setter skips the tier
                // control while it has no list.
                ucIntervalPricing1.Quantity = Quantity;
            }
            else
                ucIntervalPricing1.Clear();
            // The tier button shows only when the tier control holds a list.
            btnIntervalDetail.Visible = ucIntervalPricing1.CurrentIntervalList != null;

            ucObjectPropertyDetail1.InitPricing(refID, refType, CurrentPriceGroup, propertyValues, combinedPricingList);
            btnPropertyDetail.Visible = ucObjectPropertyDetail1.HasProperty;

            // Saved values are written last and through the setters, so no change event fires; a
            // unit price the tier control pushed while loading is replaced by the stored one.
            if (savedVahedPrice.HasValue)
                VahedPrice = savedVahedPrice.Value;
            if (savedTotalPrice.HasValue)
                TotalPrice = savedTotalPrice.Value;
        }

        public void ClearItems()
        {
            // Only the children, the buttons and CurrentRefID are reset; box values,
            // CurrentRefType and CurrentPriceGroup stay as they were.
            ucObjectPropertyDetail1.Reset();
            ucIntervalPricing1.Clear();
            btnIntervalDetail.Visible = btnPropertyDetail.Visible = false;
            CurrentRefID = 0;
        }

        public List<PropertyTuple> GetpropertyValues() => ucObjectPropertyDetail1.getPropertyValueList();

        public List<CombinedPropertyPricingVO> GetCombinedPricingList() => ucObjectPropertyDetail1.getCombinedPricingList();

        /// <summary>
        /// A percent service takes its unit price from the price object, so it is not typed here.
        /// </summary>
        public void SetCalcType(priceCalcTypeEnum calcType)
        {
            // Any type other than PERCENT makes the unit price editable again.
            txtVahedPrice.ReadOnly = calcType == priceCalcTypeEnum.PERCENT;
        }

        public void SetVatVisibility(bool visible)
        {
            lblVatPercent.Visible = txtVatPercent.Visible = lblVatPrice.Visible = txtVatPrice.Visible = visible;
        }

        public void HideItemDiscount()
        {
            // Hiding only; the Discount and DiscountPercent getters still read the hidden boxes.
            lblDiscount.Visible = txtDiscount.Visible = lblDiscountPercent.Visible = txtDiscountPercent.Visible = false;
        }

        private void UcIntervalPricing1_OnUnitPriceChanged(decimal value)
        {
            // Written by code, so no user event fires; the explicit event below then tells the
            // host exactly once.
            VahedPrice = value;
            OnChangeVahedPriceChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UcObjectPropertyDetail1_OnTotalOffsetChanged(object sender, EventArgs e)
        {
            // Updates the read-only surcharge box without a user event, then notifies the host.
            SetByCode(txtPropertyOffset, TotalProprtyOffsetValue);
            OnTotalProperyOffsetChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UcObjectPropertyDetail1_OnTotalOffsetAddToOrderChanged(object sender, EventArgs e)
        {
            OnTotalProperyOffsetAddToOrderChanged?.Invoke(this, EventArgs.Empty);
        }

        #region [designer]

        private TableLayoutPanel tblPricing;
        private Label lblVahedPrice, lblDiscountPercent, lblDiscount, lblTotalPrice, lblPropertyOffset, lblTotalWithOrderOfset, lblVatPercent, lblVatPrice;
        private farsiTextBox txtVahedPrice, txtDiscountPercent, txtDiscount, txtTotalPrice, txtPropertyOffset, txtTotalWithOrderOfset, txtVatPercent, txtVatPrice;
        private Button btnIntervalDetail, btnPropertyDetail;

        /// <summary>
        /// Builds a nine-column, two-row table: row 0 holds the labels, row 1 the boxes, and column
        /// 8 the two detail buttons, which start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            tblPricing = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 9, RowCount = 2, AutoSize = true };
            AddColumn(0, out lblVahedPrice, "قیمت واحد", out txtVahedPrice, true);
            AddColumn(1, out lblDiscountPercent, "درصد تخفیف", out txtDiscountPercent, false);
            AddColumn(2, out lblDiscount, "تخفیف", out txtDiscount, true);
            AddColumn(3, out lblTotalPrice, "جمع", out txtTotalPrice, true);
            AddColumn(4, out lblPropertyOffset, "افزوده خصوصیات", out txtPropertyOffset, true);
            AddColumn(5, out lblTotalWithOrderOfset, "جمع کل", out txtTotalWithOrderOfset, true);
            AddColumn(6, out lblVatPercent, "درصد مالیات", out txtVatPercent, false);
            AddColumn(7, out lblVatPrice, "مالیات", out txtVatPrice, true);
            txtPropertyOffset.ReadOnly = txtTotalWithOrderOfset.ReadOnly = txtVatPrice.ReadOnly = true;
            btnIntervalDetail = new Button { Name = "btnIntervalDetail", Text = "تعرفه", AutoSize = true, Visible = false };
            btnPropertyDetail = new Button { Name = "btnPropertyDetail", Text = "خصوصیات", AutoSize = true, Visible = false };
            tblPricing.Controls.Add(btnIntervalDetail, 8, 0);
            tblPricing.Controls.Add(btnPropertyDetail, 8, 1);
            Controls.Add(tblPricing);
            Name = "ucAdvancedPricing";
            RightToLeft = RightToLeft.Yes;
            Size = new System.Drawing.Size(760, 52);
        }

        /// <summary>
        /// Adds one label/box pair at the given column with an initial "0"; money boxes get MONEY,
        /// percent boxes NUMERIC.
        /// </summary>
        private void AddColumn(int column, out Label label, string caption, out farsiTextBox textBox, bool money)
        {
            label = new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right };
            textBox = new farsiTextBox { Dock = DockStyle.Fill, Text = "0" };
            if (money) textBox.MONEY = true; else textBox.NUMERIC = true;
            // Eight calls at 12.5% each give 100%; the button column gets no style of its own.
            tblPricing.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 12.5F));
            tblPricing.Controls.Add(label, column, 0);
            tblPricing.Controls.Add(textBox, column, 1);
        }

        #endregion
    }
}
