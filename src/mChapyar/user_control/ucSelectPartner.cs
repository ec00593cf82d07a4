/*
 * Pairs a person picker with a unit buy price box and a read-only overall cost box, and keeps the
 * overall cost in step with them. Picking a person loads a buy price from that person's price
 * group into the unit box. Each change to the unit box recomputes the overall cost through
 * order.getOverallPrice from the Ref_ objects, order and config, then raises OverallPriceChanged.
 * Callers should set RefType, those objects and the price-group fields before the user selects or
 * types, because every recompute reads them.
 */
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using OrderItemOffsetParameterClass = BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass;
using priceGroupClass = BELNOREL.ChapyarBT.BUS.priceGroupClass;

namespace mChapyar.user_control
{
    public partial class ucSelectPartner : UserControl
    {
        private int _captionWidth = 0;
        public orderItemsClass Ref_OrderItem = new orderItemsClass();
        public orderItemServicesClass Ref_OrderItemService = new orderItemServicesClass();
        public orderItemDesignClass Ref_orderItemDesign = new orderItemDesignClass();
        public orderClass order = new orderClass();
        public configurationClass config = new configurationClass();
        public refTypeEnum RefType;
        public int PricegroupRefID;
        public StuffTypeEnum PriceGroupRefType;

        public ucSelectPartner()
        {
            InitializeComponent();
        }

        public decimal OverallBuyPrice
        {
            get
            {
                return this.txtOverallBuyPrice.decimal_number;
            }
            set
            {
                this.txtOverallBuyPrice.Text = value.ToString();
            }
        }

        public decimal VahedBuyPrice
        {
            get
            {
                return this.txtBuyPrice.decimal_number;
            }
            set
            {
                this.txtBuyPrice.Text = value.ToString();
            }
        }

        public int CaptionWidth
        {
            get
            {
                return _captionWidth;
            }
            set
            {
                _captionWidth = value;
                // Column 0 holds the unit-price label, and the picker's partner caption gets the
                // same width, so both captions line up.
                this.tableLayoutPanel1.ColumnStyles[0].Width = value;
                ucSelectPerson1.PartnerWidth = value;
            }
        }
        public string PartnerCaption
        {
            get
            {
                return ucSelectPerson1.PartnerCatpion;
            }
            set
            {
                ucSelectPerson1.PartnerCatpion = value;
            }
        }
        public ucSelectPerson DropDownList
        {
            get
            {
                return ucSelectPerson1;
            }
        }
        public void LoadDataSet()
        {
            this.ucSelectPerson1.LoadDataSet(0, 0, 1, false);
        }
        public void LoadDataSet(BindingSource bs)
        {
            this.ucSelectPerson1.LoadDataSet(bs);
        }

        public void UpdateOverallPrice()
        {
            // If RefType is neither orderItems nor orderItemServices, refID stays -1 and refType
            // stays Initiator, and both are passed on unchanged.
            int refID = -1;
            StuffTypeEnum refType = StuffTypeEnum.Initiator;
            if (this.RefType == refTypeEnum.orderItems)
            {
                refID = Ref_OrderItem.KALA_ID;
                refType = StuffTypeEnum.Kala;
            }
            else if (this.RefType == refTypeEnum.orderItemServices)
            {
                refID = Ref_OrderItemService.SERVICE_ID;
                refType = StuffTypeEnum.Service;
            }

            // Order items add no extra percentage; any other RefType takes the service's
            // VAHED_PERCENT.
            decimal _ezafaVaredKardan = (RefType == refTypeEnum.orderItems) ? 0 : Ref_OrderItemService.VAHED_PERCENT;
            // Only services get a base total, the item's design price plus its kala price: 100 and
            // 250 give 350.
            decimal p_total_without_design = (RefType == refTypeEnum.orderItemServices)
                ? (Ref_OrderItem.OVERALL_DESIGN_PRICE + Ref_OrderItem.OVERALL_KALA_PRICE)
                : 0;
            // The quantity comes from the object that RefType selects, so a service uses its own
            // QTY rather than the item's.
            decimal _itemQty = (RefType == refTypeEnum.orderItems) ? Ref_OrderItem.QTY : Ref_OrderItemService.QTY;
            // The unit price is read with getNumber, and the result goes back as text into the
            // read-only box; apart from the OverallBuyPrice setter, this is the only place that
            // writes it.
            txtOverallBuyPrice.Text = order.getOverallPrice(refID, refType, (decimal)this.txtBuyPrice.getNumber(),
                Ref_OrderItem.IS_CM, Ref_OrderItem.WIDTH, Ref_OrderItem.HEIGHT, Ref_OrderItem.ROUND_TO_ONE_METER, Ref_OrderItem.QTY,
                _ezafaVaredKardan, Ref_OrderItem.OVERALL_KALA_PRICE, Ref_OrderItem.OVERALL_SERVICES_PRICE, Ref_OrderItem.OVERALL_DESIGN_PRICE, Ref_OrderItem.OVERALL_PRICE,
                this.order.OVERALL_PRICE, this.order.OVERALL_TAX_PRICE, this.order.TAX_PERCENT, this.order.EZAFAT_PRICE, this.order.ROUNDTO_PRICE,
                0, 0, Ref_OrderItemService.QTY, Ref_orderItemDesign.QTY, p_total_without_design, _itemQty, config, (OrderItemOffsetParameterClass)null).ToString();
        }

        private void ucSelectPerson1_SelectedIndexChanged(object sender, EventArgs e)
        {
            priceGroupClass pgc = new priceGroupClass();
            int pgID = this.ucSelectPerson1.SelectedPerson.PRICE_GROUP_ID;
            // The buy price is looked up by the PriceGroupRefType code, the chosen person's price
            // group and PricegroupRefID together.
            pgc.select((int)PriceGroupRefType, pgID, this.PricegroupRefID);
            // When this text actually changes, txtBuyPrice_TextChanged also runs, so the recompute
            // and event below can follow one already raised by that handler.
            this.txtBuyPrice.Text = pgc.BUY_PRICE.ToString();
            UpdateOverallPrice();
            if (OverallPriceChanged != null)
                OverallPriceChanged(this, new EventArgs());
        }
        public event EventHandler OverallPriceChanged;

        private void txtBuyPrice_TextChanged(object sender, EventArgs e)
        {
            UpdateOverallPrice();
            if (OverallPriceChanged != null)
                OverallPriceChanged(this, new EventArgs());
        }

        private void ucSelectPerson1_IsPartnerCheckedChanged(object sender, EventArgs e)
        {
            // Both boxes follow the partner tick. The designer never sets Enabled, so they stay
            // enabled until this event first fires.
            this.txtBuyPrice.Enabled = this.txtOverallBuyPrice.Enabled = this.ucSelectPerson1.IsPartnerChecked;
        }
    }
}
