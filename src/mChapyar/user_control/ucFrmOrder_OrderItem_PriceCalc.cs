/*
 * Fills an order item's unit price box from the price group of the relevant person, reading the
 * public ThisUser and ThisOrder fields. Sell and sell-return orders use the order's own person and
 * write to txtVahedPrice. Buy and buy-return orders load the partner person and write to
 * txtVahedBuyPrice. Nothing changes if the user's prices are zeroed, no price-group row matches,
 * or the order is another type.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;

/*
 * محاسبه قیمت
 */

namespace mChapyar.user_control
{
    public partial class ucFrmOrder_OrderItem_PriceCalc : UserControl
    {
        public ucFrmOrder_OrderItem_PriceCalc()
        {
            InitializeComponent();
        }

        public mChapyar.database_classes.usersClass ThisUser = new database_classes.usersClass();
        public mChapyar.database_classes.orderClass ThisOrder = new database_classes.orderClass();

        public void UpdateVahedPriceBasedKalaAndPersonID(int _kalaID , int _personID , int _partnerID)
        {
            if (ThisUser.PRICES_BE_ZERO)
                return;

            BELNOREL.ChapyarBT.BUS.priceGroupClass thispriceGroup = new BELNOREL.ChapyarBT.BUS.priceGroupClass();

            #region sell bargahrs
            if (ThisOrder.ORDER_TYPE == database_classes.orderTypeEnum.bargashtSell ||
                ThisOrder.ORDER_TYPE == database_classes.orderTypeEnum.sell)
            {

                if (thispriceGroup.select(1, ThisOrder.PERSON.PRICE_GROUP_ID, _kalaID))
                {
                    // SellOrBuy of 1 takes SELL_PRICE; any other value takes BUY_PRICE.
                    txtVahedPrice.Text = ThisOrder.SellOrBuy == 1 ? thispriceGroup.SELL_PRICE.ToString() : thispriceGroup.BUY_PRICE.ToString();                  
                }
            }
            #endregion
            else if (ThisOrder.ORDER_TYPE == database_classes.orderTypeEnum.bargashtBuy ||
                ThisOrder.ORDER_TYPE == database_classes.orderTypeEnum.buy)
            {
                mChapyar.database_classes.personClass fr_pr=new database_classes.personClass();
                fr_pr.select(_partnerID, true, false);

                if (thispriceGroup.select(1, fr_pr.PRICE_GROUP_ID, _kalaID))
                {
                    // A SellOrBuy other than 1 writes "0", not the stored buy price.
                    txtVahedBuyPrice.Text = ThisOrder.SellOrBuy == 1 ? thispriceGroup.BUY_PRICE.ToString() : "0";
                }
            }               
        }

    }
}
