/*
 * Hosts a two-page order-item editor that frmOrder drives through public methods and events. Setup
 * order matters: InititializeControl and InitEventsAndBindingOnCreateControl come first, then Open
 * loads an item, builds the OrderItemPrice object and shows the first page. Edits to quantity,
 * unit price or discount reprice through that object and raise OnTotalValueChanged and
 * QtyOrVahedChanged. A goods change can raise onProcessFormulaChanged. The filling flag and a null
 * priceObject both stop these handlers, so loading values into the fields never triggers
 * repricing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    /// <summary>
    /// Editor of one item of frmOrder. The first page picks the goods and the item's title, the
    /// second takes quantity, unit price and discount, priced by OrderItemPrice. DoSave writes the
    /// editor into CurrentOrderItem and raises OnSave when CanCommitToBasket allows it.
    /// </summary>
    public class UCOrderItem : UserControl
    {
        /// <summary>
        /// ActiveateTab maps choosItem to the first page and every other value to pagePriceCalc.
        /// </summary>
        public enum OrderItemTabPage
        {
            choosItem,
            pagePriceCalc
        }

        /// <summary>
        /// KalaChanged discards both out values and the return value of this delegate.
        /// </summary>
        public delegate bool ProcessFormulaChangedDelegate(orderItemsClass orderitem, out bool formulaUpdateDeclined, out bool formulaChangesApplied);
        public delegate void QtyOrVahedChangedDelegate(decimal qty, decimal vahed);

        public event EventHandler OnSave;
        public event EventHandler OnNextParentPage;
        public event EventHandler OnDefaultOrderItemRequest;
        public event ProcessFormulaChangedDelegate onProcessFormulaChanged;
        public event OnChangedValueDelegate OnTotalValueChanged;
        public event QtyOrVahedChangedDelegate QtyOrVahedChanged;

        public InsertEditDeleteEum InsertEditMode { get; private set; } = InsertEditDeleteEum.None;
        /// <summary>
        /// Open replaces this object with a new item or item.Clone(). Handlers of OnSave read the
        /// edited values from here.
        /// </summary>
        public orderItemsClass CurrentOrderItem { get; private set; } = new orderItemsClass();
        public CombinedPricingManager.PriceType CurrentPriceType { get; set; }
        public int PageType { get; set; }
        public bool IsBargasht { get; set; }
        public decimal EzafatPrice { get; set; }
        public decimal OverallOrderPrice { get; set; }
        public decimal Kasr100 { get; set; }
        /// <summary>
        /// When null, DoSave always proceeds. When set, a false result cancels the save before any
        /// field is written.
        /// </summary>
        public Func<bool> CanCommitToBasket { get; set; }
        /// <summary>
        /// Both lists are cleared on every Open.
        /// </summary>
        public List<int> DeletedServiceList { get; } = new List<int>();
        public List<int> DeletedFiles { get; } = new List<int>();
        public string ItemName => txtItemName.Text;

        private personClass customer;
        private bool isOnlineCustomer;
        private OrderItemPrice priceObject;
        /// <summary>
        /// True only while Open writes fields, so the change handlers return at once during
        /// loading.
        /// </summary>
        private bool filling;

        private RadPageView pageView;
        private RadPageViewPage choosItem;
        private RadPageViewPage pagePriceCalc;
        private RadDropDownList cmxKala;
        private farsiTextBox txtItemName;
        private farsiTextBox txtQty;
        private farsiTextBox txtVahedPrice;
        private farsiTextBox txtDiscountPercent;
        private Label lblOverallPrice;
        private RadButton btnSave;
        private chapYarDataSet chapYarDataSet;
        private BindingSource kalaBindingSource;
        private ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter kalaTableAdapter;

        public UCOrderItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the goods list; frmOrder calls it once while it builds itself.
        /// </summary>
        public void InititializeControl()
        {
            kalaTableAdapter.Fill(chapYarDataSet.kala);
        }

        /// <summary>
        /// Call once only. A second call subscribes every handler again, so each edit reprices
        /// twice and a click saves twice.
        /// </summary>
        public void InitEventsAndBindingOnCreateControl()
        {
            cmxKala.SelectedIndexChanged += (s, e) => KalaChanged();
            txtQty.TextChanged += (s, e) => PriceInputChanged();
            txtVahedPrice.TextChanged += (s, e) => PriceInputChanged();
            txtDiscountPercent.TextChanged += (s, e) => PriceInputChanged();
            btnSave.Click += (s, e) => DoSave();
        }

        public void SetCustomer(personClass person, bool isOnline)
        {
            customer = person;
            isOnlineCustomer = isOnline;
        }

        /// <summary>
        /// Only an empty title is filled, so a title the user typed is never overwritten.
        /// </summary>
        public void SetDefaultOrderItemName(string name)
        {
            if (txtItemName.Text == "")
                txtItemName.Text = name;
        }

        /// <summary>
        /// Opens a new item (Insert) or a copy of the given one (Edit); false when Edit has no item.
        /// </summary>
        public bool Open(InsertEditDeleteEum mode, orderItemsClass item = null)
        {
            // Only Edit requires an item. Insert with an item clones it, and a null item starts a
            // blank orderItemsClass.
            if (mode == InsertEditDeleteEum.Edit && item == null)
                return false;
            InsertEditMode = mode;
            CurrentOrderItem = item == null ? new orderItemsClass() : item.Clone();
            DeletedServiceList.Clear();
            DeletedFiles.Clear();
            filling = true;
            try
            {
                cmxKala.SelectedValue = CurrentOrderItem.KALA_ID;
                txtItemName.Text = CurrentOrderItem.CAPTION;
                txtQty.Text = CurrentOrderItem.QTY.ToString();
                txtVahedPrice.Text = CurrentOrderItem.VAHED_PRICE.ToString();
                txtDiscountPercent.Text = CurrentOrderItem.DISCOUNT_PERCENT.ToString();
            }
            finally
            {
                // The finally block clears the flag even if a field setter throws, otherwise the
                // handlers would stay off for good.
                filling = false;
            }
            // priceObject is built from CurrentOrderItem, not from the text boxes. On the first
            // Open it is still null while the fields are filled.
            priceObject = new OrderItemPrice(refTypeEnum.kala, CurrentOrderItem.ORDER_TYPE, CurrentOrderItem);
            if (item == null)
                OnDefaultOrderItemRequest?.Invoke(this, EventArgs.Empty);
            ActiveateTab(OrderItemTabPage.choosItem);
            return true;
        }

        /// <summary>
        /// Neither filling nor priceObject is touched here, so resetting the fields to 0 runs
        /// PriceInputChanged against the last item's priceObject when one exists.
        /// </summary>
        public void clearOrderItem()
        {
            InsertEditMode = InsertEditDeleteEum.None;
            CurrentOrderItem = new orderItemsClass();
            txtItemName.Text = "";
            txtQty.Text = txtVahedPrice.Text = txtDiscountPercent.Text = "0";
            lblOverallPrice.Text = "0";
        }

        public void ActiveateTab(OrderItemTabPage page)
        {
            pageView.SelectedPage = page == OrderItemTabPage.choosItem ? choosItem : pagePriceCalc;
        }

        /// <summary>
        /// From the first page, moves to pricing. From the pricing page, hands control to the
        /// parent through OnNextParentPage.
        /// </summary>
        public void GotoNextPage()
        {
            if (pageView.SelectedPage == choosItem)
                ActiveateTab(OrderItemTabPage.pagePriceCalc);
            else
                OnNextParentPage?.Invoke(this, EventArgs.Empty);
        }

        public void GotoPrevPage()
        {
            ActiveateTab(OrderItemTabPage.choosItem);
        }

        public void HandleKeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain F2, with no Alt, Control or Shift, saves.
            if (e.KeyCode == Keys.F2 && !e.Alt && !e.Control && !e.Shift)
                DoSave();
        }

        public void SaveLayout()
        {
        }

        /// <summary>
        /// Writes the editor into CurrentOrderItem and raises OnSave, unless CanCommitToBasket says no.
        /// </summary>
        public void DoSave()
        {
            if (CanCommitToBasket != null && !CanCommitToBasket())
                return;
            // An empty goods selection is stored as KALA_ID -1.
            CurrentOrderItem.KALA_ID = (int)(cmxKala.SelectedValue ?? -1);
            CurrentOrderItem.CAPTION = txtItemName.Text;
            CurrentOrderItem.QTY = txtQty.decimal_number;
            CurrentOrderItem.VAHED_PRICE = txtVahedPrice.decimal_number;
            CurrentOrderItem.DISCOUNT_PERCENT = txtDiscountPercent.decimal_number;
            // Before the first Open, priceObject is null, so the discount and total fields keep
            // whatever values they held.
            if (priceObject != null)
            {
                CurrentOrderItem.DISCOUNT_AMOUNT = priceObject.Discount;
                CurrentOrderItem.OVERALL_KALA_PRICE = priceObject.OveralStuffPrice;
                CurrentOrderItem.OVERALL_PRICE = priceObject.OveralItemPrice;
            }
            OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void KalaChanged()
        {
            // Returns when loading, before Open, with no selection, or when no goods row matches
            // the ID.
            if (filling || priceObject == null || cmxKala.SelectedValue == null)
                return;
            var kala = new kalaClass();
            if (!kala.select((int)cmxKala.SelectedValue))
                return;
            priceObject.SetStuffObject(kala.ID, kala);
            if (txtItemName.Text == "")
                txtItemName.Text = kala.NAME;
            // Only in Edit mode is KALA_ID written before DoSave, so the formula handler sees the
            // new goods ID.
            if (InsertEditMode == InsertEditDeleteEum.Edit && onProcessFormulaChanged != null)
            {
                CurrentOrderItem.KALA_ID = kala.ID;
                onProcessFormulaChanged(CurrentOrderItem, out _, out _);
            }
        }

        /// <summary>
        /// Reads quantity, unit price and discount from the boxes, pushes them into priceObject,
        /// then shows the total and raises the events in that order.
        /// </summary>
        private void PriceInputChanged()
        {
            if (filling || priceObject == null)
                return;
            decimal qty = txtQty.decimal_number;
            decimal vahed = txtVahedPrice.decimal_number;
            priceObject.StuffQty = qty;
            priceObject.VahedPrice = vahed;
            priceObject.SetDiscountPercent(txtDiscountPercent.decimal_number);
            // The "#,0" format rounds to a whole number and groups thousands, for example
            // 1234567.8 becomes 1,234,568 under a culture that uses commas.
            lblOverallPrice.Text = priceObject.OveralItemPrice.ToString("#,0");
            OnTotalValueChanged?.Invoke(priceObject.OveralItemPrice);
            QtyOrVahedChanged?.Invoke(qty, vahed);
        }

        private static farsiTextBox NewNumber(string name)
        {
            // Every numeric field starts at "0", so decimal_number has a value before the user
            // types anything.
            return new farsiTextBox { Name = name, Dock = DockStyle.Fill, NUMERIC = true, Text = "0" };
        }

        /// <summary>
        /// Builds the controls in code. Both pages use a right-to-left two-column table, with
        /// labels in a 100-pixel column and editors filling the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.chapYarDataSet = new chapYarDataSet();
            this.kalaBindingSource = new BindingSource { DataSource = this.chapYarDataSet, DataMember = "kala" };
            this.kalaTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.kalaTableAdapter { ClearBeforeFill = true };
            this.pageView = new RadPageView { Name = "pageView", Dock = DockStyle.Fill };
            this.choosItem = new RadPageViewPage { Name = "choosItem", Text = "انتخاب کالا" };
            this.pagePriceCalc = new RadPageViewPage { Name = "pagePriceCalc", Text = "محاسبه قیمت" };
            this.cmxKala = new RadDropDownList { Name = "cmxKala", Dock = DockStyle.Fill, DataSource = this.kalaBindingSource, DisplayMember = "name", ValueMember = "id" };
            this.txtItemName = new farsiTextBox { Name = "txtItemName", Dock = DockStyle.Fill };
            this.txtQty = NewNumber("txtQty");
            this.txtVahedPrice = NewNumber("txtVahedPrice");
            this.txtVahedPrice.MONEY = true;
            this.txtDiscountPercent = NewNumber("txtDiscountPercent");
            this.lblOverallPrice = new Label { Name = "lblOverallPrice", Text = "0", AutoSize = true };
            this.btnSave = new RadButton { Name = "btnSave", Text = "ثبت آیتم (F2)", Size = new System.Drawing.Size(120, 26) };
            var tblItem = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            tblItem.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblItem.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblItem.Controls.Add(new Label { Text = "کالا", AutoSize = true }, 0, 0);
            tblItem.Controls.Add(this.cmxKala, 1, 0);
            tblItem.Controls.Add(new Label { Text = "عنوان آیتم", AutoSize = true }, 0, 1);
            tblItem.Controls.Add(this.txtItemName, 1, 1);
            this.choosItem.Controls.Add(tblItem);
            var tblPrice = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            tblPrice.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tblPrice.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblPrice.Controls.Add(new Label { Text = "تعداد", AutoSize = true }, 0, 0);
            tblPrice.Controls.Add(this.txtQty, 1, 0);
            tblPrice.Controls.Add(new Label { Text = "فی", AutoSize = true }, 0, 1);
            tblPrice.Controls.Add(this.txtVahedPrice, 1, 1);
            tblPrice.Controls.Add(new Label { Text = "درصد تخفیف", AutoSize = true }, 0, 2);
            tblPrice.Controls.Add(this.txtDiscountPercent, 1, 2);
            tblPrice.Controls.Add(new Label { Text = "مبلغ کل", AutoSize = true }, 0, 3);
            tblPrice.Controls.Add(this.lblOverallPrice, 1, 3);
            tblPrice.Controls.Add(this.btnSave, 1, 4);
            this.pagePriceCalc.Controls.Add(tblPrice);
            this.pageView.Pages.Add(this.choosItem);
            this.pageView.Pages.Add(this.pagePriceCalc);
            this.Controls.Add(this.pageView);
            this.Name = "UCOrderItem";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new System.Drawing.Size(763, 349);
        }
    }
}
