/*
 * Edits the service lines of one order item: the user picks a service and a partner and enters
 * quantity, unit price and percent, and the overall price is recalculated whenever one of those
 * three fields loses focus. LoadDataset has to run first, because it stores the order item, loads
 * the selectors and subscribes to the grid's begin-update event before filling the grid. Choosing
 * a grid row copies that row's values into the form and turns on edit mode, so the add button
 * updates that row instead of appending a new one. The form and oi_serviceVO are kept in step by
 * two paired methods: SetOrderItemServicesValues copies form to VO and SetFormValues copies VO to
 * form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls.UI;
using WelsaNex.Business.ValueObject;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.UserControls;
using Telerik.WinControls.UI.Localization;
using BELNOREL.UserControls.Properties;
using WelsaNex.DataAccess;


namespace mChapyar.user_control
{
    public partial class ucManageRefServices : UserControl
    {
        configurationClass config = new configurationClass();
        /// <summary>
        /// Order item the services belong to; its Qty feeds the multiply button and the price
        /// calculation. It is a blank instance until LoadDataset replaces it.
        /// </summary>
        MyOrderItemVO orderItemVO = new MyOrderItemVO();
        /// <summary>
        /// Set when a grid row is taken for editing and cleared after UpdateRow; it decides between
        /// updating and adding.
        /// </summary>
        bool EditMode = false;
        /// <summary>
        /// Service line the form reads from and writes to; it is replaced only when a grid row is
        /// chosen for editing.
        /// </summary>
        OrderItemServiceVO oi_serviceVO = new OrderItemServiceVO();
        public int refID = 0;
        public refTypeEnum refType = refTypeEnum.Nothing;


        #region Public Methods
        /// <summary>
        /// Gives callers and this control's handlers the same embedded grid.
        /// </summary>
        public ucDGVrefServices ServicesGrid
        {
            get
            {
                return ucDGVrefServices1;
            }
        }
        #endregion




        public ucManageRefServices()
        {
            InitializeComponent();
        }



        /// <summary>
        /// The whole form is copied into the VO first, because SetOverAllPrice reads its inputs
        /// from the VO and the order item; the computed total is then written to the read-only
        /// total box.
        /// </summary>
        private void setOverAllPrice()
        {
            SetOrderItemServicesValues();

            oi_serviceVO.BO.SetOverAllPrice(oi_serviceVO, orderItemVO);
            txtOverallPriceInServices.Text = oi_serviceVO.OverallPrice.ToString();
        }

        /// <summary>
        /// Reads from oi_serviceVO, which the caller assigns just before calling.
        /// </summary>
        private void SetFormValues(OrderItemServiceVO _vo)
        {
            this.ucSelectKala1.SelectedRasteID = oi_serviceVO.RasteID;
            this.ucSelectKala1.SelectedGroupID = oi_serviceVO.GroupeID;
            this.ucSelectKala1.SelectedStuffID = oi_serviceVO.ServiceID;
            ucSelectPartner1.DropDownList.SelectedValue = oi_serviceVO.RelatedPartnerID;
            // The partner counts as chosen only for an id above zero, so an id of 0 leaves the box
            // unchecked.
            ucSelectPartner1.DropDownList.IsPartnerChecked = (oi_serviceVO.RelatedPartnerID > 0);

            ucSelectPartner1.VahedBuyPrice = oi_serviceVO.BuyPrice;

            ucSelectPartner1.OverallBuyPrice = oi_serviceVO.OverallBuyPrice;

            txtOverallPriceInServices.Text = oi_serviceVO.OverallPrice.ToString();

            txtQtyInServices.Text = oi_serviceVO.Qty.ToString();
            txtVahedPricePercentInService.Text = oi_serviceVO.VahedPercent.ToString();
            txtVahedPriceQtyInService.Text = oi_serviceVO.VahedPrice.ToString();
            txtDescriptionInServices.Text = oi_serviceVO.Description.ToString();
            fatxtServiceCaption.Text = oi_serviceVO.ServiceCaption;
        }

        /// <summary>
        /// Convert.ToDecimal throws FormatException on empty or non-numeric text, so every caller,
        /// including each Leave handler, fails on such input. The old total is read back from its
        /// box here and is overwritten only after recalculation.
        /// </summary>
        private void SetOrderItemServicesValues()
        {
            oi_serviceVO.RasteID = ucSelectKala1.SelectedRasteID;
            oi_serviceVO.GroupeID = ucSelectKala1.SelectedGroupID;
            oi_serviceVO.ServiceID = ucSelectKala1.SelectedStuffID;
            oi_serviceVO.ServiceName = ucSelectKala1.SelectedStuff.NAME;
            oi_serviceVO.RelatedPartnerID = Convert.ToInt32(ucSelectPartner1.DropDownList.SelectedValue);
            oi_serviceVO.RelatedPartnerName = ucSelectPartner1.DropDownList.SelectedPerson.NAME;

            oi_serviceVO.BuyPrice = ucSelectPartner1.VahedBuyPrice;
            oi_serviceVO.OverallBuyPrice = ucSelectPartner1.OverallBuyPrice;

            oi_serviceVO.OverallPrice = Convert.ToDecimal(txtOverallPriceInServices.Text);

            oi_serviceVO.Qty = Convert.ToDecimal(txtQtyInServices.Text);
            oi_serviceVO.VahedPercent = Convert.ToDecimal(this.txtVahedPricePercentInService.Text);
            oi_serviceVO.VahedPrice = Convert.ToDecimal(this.txtVahedPriceQtyInService.Text);
            oi_serviceVO.Description = txtDescriptionInServices.Text;
            oi_serviceVO.ServiceCaption = fatxtServiceCaption.Text;
        }

        /// <summary>
        /// The begin-update handler is attached before the grid is filled, and each further call
        /// attaches another copy, which makes the handler run once per call. The item's quantity is
        /// shown so the user sees the multiplier the multiply button will use.
        /// </summary>
        public void LoadDataset(configurationClass _config, MyOrderItemVO _orderItemVO)
        {
            config = _config;

            ucSelectKala1.DefaultStuffType = StuffTypeEnum.StuffType_Service;
            ucSelectKala1.CMX_StuffType_ListType = ItemListType.StuffType_All;
            ucSelectKala1.LoadDataSet(_config);

            ucSelectPartner1.RefType = refTypeEnum.OrderItemService;
            ucSelectPartner1.Ref_OrderItemService = new orderItemServicesClass();

            orderItemVO = _orderItemVO;
            lblQtyInKalaInServices.Text = _orderItemVO.Qty.ToString();

            ServicesGrid.OnBeginUpdate += new EventHandler(ServiceGrid_BeginUpdate);
            ServicesGrid.LoadDataSet(orderItemVO.OrderItemServices);
        }

        private void OrderItemServiceVO_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Loads only the selectors, with the partner list taken from a caller's binding source;
        /// the grid and the order item stay untouched.
        /// </summary>
        public void LoadDataSet(BindingSource bsPartner, configurationClass _config)
        {
            config = _config;
            ucSelectKala1.LoadDataSet(_config);
            ucSelectPartner1.LoadDataSet(bsPartner);
        }

        /// <summary>
        /// Fills the grid from a reference id and type instead of from an order item.
        /// </summary>
        public void LoadServices(int _refID, refTypeEnum _refType)
        {
            refType = _refType;
            ucDGVrefServices1.LoadDataSet(_refID, _refType);
        }

        private void txtVahedPricePercentInService_Leave(object sender, EventArgs e)
        {
            setOverAllPrice();
        }




        #region Event Handlers

        /// <summary>
        /// Makes the active grid row the line being edited, so the next add click updates it.
        /// </summary>
        private void ServiceGrid_BeginUpdate(object sender, EventArgs e)
        {
            oi_serviceVO = ServicesGrid.GetActiveRow();

            this.SetFormValues(oi_serviceVO);
            EditMode = true;
        }

        private void ucSelectPartner1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Multiplies the entered quantity by the item's quantity, e.g. 2 with item quantity 5
        /// gives 10. When the item quantity is zero or less nothing changes, but the button is
        /// still disabled.
        /// </summary>
        private void btnMultiplyQtyKala_Click(object sender, EventArgs e)
        {
            if (orderItemVO.Qty > 0)
            {
                oi_serviceVO.IsMultiplyQtyKala = true;


                oi_serviceVO.Qty = oi_serviceVO.Qty * orderItemVO.Qty;
                // A changed Text raises TextChanged, which clears IsMultiplyQtyKala and re-enables
                // the button. The flag is set again and the disable that follows runs last, so the
                // flag stays on and the button stays off.
                txtQtyInServices.Text = oi_serviceVO.Qty.ToString();
                oi_serviceVO.IsMultiplyQtyKala = true;
            }
            (sender as Control).Enabled = false;
        }

        /// <summary>
        /// Any edit of the quantity discards an earlier multiplication flag and allows multiplying
        /// again, so one multiply applies to each typed value.
        /// </summary>
        private void txtQtyInServices_TextChanged(object sender, EventArgs e)
        {
            oi_serviceVO.IsMultiplyQtyKala = false;
            btnMultiplyQtyKala.Enabled = true;
        }

        private void txtVahedPriceQtyInService_Leave(object sender, EventArgs e)
        {
            setOverAllPrice();
        }

        private void txtQtyInServices_Leave(object sender, EventArgs e)
        {
            setOverAllPrice();
        }

        /// <summary>
        /// Reads the form first, so both paths store what is currently on screen.
        /// </summary>
        private void btnAddServiceToItem_Click(object sender, EventArgs e)
        {
            SetOrderItemServicesValues();

            if (EditMode)
            {
                ServicesGrid.UpdateRow(oi_serviceVO);
                EditMode = false;
            }
            else
            {
                ServicesGrid.AddNewRow(oi_serviceVO);
            }
        }


        private void ucSelectKala1_SelectedKalaChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
        }


        private void ucDGVrefServices1_Load(object sender, EventArgs e)
        {

        }


        #endregion

    }
}
