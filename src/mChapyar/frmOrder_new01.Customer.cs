/*
 * Responds to customer selection on the order form by loading the chosen person into order.PERSON,
 * filling the delivery fields, showing the customer's account balances and refreshing prices. For
 * buy and bargashtBuy orders the delivery fields come from the customer record, and only when
 * chxTransfeeItSelf is checked. For all other order types they come from the company settings in
 * config. Balances are read through transactionSanad_listClass using the person's SARFASL_CODE.
 * They are then split into an overall figure and a figure for done orders. Price refreshes run
 * after the person is loaded, because the price lookups read order.PERSON.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Management;

using System.Transactions;


using iTextSharp.text;
using iTextSharp.text.pdf;
using toolsSpace;
using Telerik;
using Telerik.WinControls.UI;
 

using mChapyar.database_classes;
using mChapyar.deliveryCalcul;
using mChapyar.report;
using mChapyar.utils_class;

namespace mChapyar
{
    public partial class frmOrder_new01 : Telerik.WinControls.UI.RadForm
    {
        void clearDeliveryDetails()
        {
            txtDeliveryName.Text = "";
            txtDeliveryTel.Text = "";
            txtDeliveryAddress.Text = "";
            txtdeliverymoreDetails.Text = "";
        }
        /// <summary>
        /// Does nothing unless a customer is selected, meaning SelectedValue is neither null nor
        /// -1. For a buy order with the checkbox unchecked, the fields are left as they were.
        /// </summary>
        void updateCustomerDeliveryDetails()
        {
            if (((int?)cmxCustomer.SelectedValue ?? -1) != -1)
            {
                if (order.ORDER_TYPE == mChapyar.database_classes.orderTypeEnum.buy || order.ORDER_TYPE == mChapyar.database_classes.orderTypeEnum.bargashtBuy)
                {
                    if (chxTransfeeItSelf.Checked)
                    {
                        personClass p = new personClass();
                        // If the lookup fails, the delivery fields keep their previous text.
                        if (p.select((int)cmxCustomer.SelectedValue, true, false))
                        {
                            txtDeliveryName.Text = p.NAME;
                            txtDeliveryTel.Text = p.FIXED_TEL;
                            txtDeliveryAddress.Text = p.ADDRESS;
                            string mobile = "";
                            // Joins every mobile with " - " and puts no separator after the last
                            // one, so mobiles A and B give "A - B".
                            for (int i = 0; i < p.MOBILES.Count; i++)
                            {
                                mobile += p.MOBILES[i].MOBILE;
                                if (i != p.MOBILES.Count - 1)
                                    mobile += " - ";
                            }

                            // The extra-details box is overwritten only when there is at least one
                            // mobile; otherwise its earlier text stays.
                            if (mobile != "")
                                txtdeliverymoreDetails.Text = "موبایل: " + mobile;
                        }
                    }
                }
                else
                {
                    txtDeliveryName.Text = config.COMPANYNAME;
                    txtDeliveryTel.Text = config.COMPANYTEL;
                    txtDeliveryAddress.Text = config.COMPANYADDRESS;
                    txtdeliverymoreDetails.Text = "ایمیل: " + config.COMPANYEMAIL + " / موبایل مدیر: " + config.MANAGERMOBILE;

                }
            }
        }

        private void cmxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmxCustomer.SelectedValue != null)
            {
                // Runs before the exhibitive name is read, because initPageRelToPerson loads
                // order.PERSON, whose COMPANY_NAME is used below.
                initPageRelToPerson((int)cmxCustomer.SelectedValue);
                initRemainAccount((int)cmxCustomer.SelectedValue);
                if (companyExhibitiveNAme)
                {
                    txtExhibitiveName.Text = order.PERSON.COMPANY_NAME;
                }
                else
                {
                    // While clearOrderItemMode is set, the current exhibitive name is kept instead
                    // of being cleared.
                    if (!clearOrderItemMode)
                        txtExhibitiveName.Text = "";
                }
                // Item prices are recalculated here only when ID is -1.
                if (ID == -1)
                    updateAllPricesInOrderItem(false, false);


            }
        }
        void initRemainAccount(int pID)
        {
            decimal overallAccount = 0;
            decimal overallAccountForUnDoneOrder = 0;
            decimal overallAccountForDoneOrder = 0;


            // The -1 test reads the combo box, not pID, so the caller must pass the selected
            // customer's ID.
            if ((int?)cmxCustomer.SelectedValue == -1)
            {
                overallAccount = overallAccountForDoneOrder = overallAccountForUnDoneOrder = 0;
            }
            else
            {
                personClass p = new personClass();
                p.select(pID, false, false);
                mChapyar.database_classes.transactionSanad_listClass T = new mChapyar.database_classes.transactionSanad_listClass();
                overallAccount = T.getOverall(p.SARFASL_CODE,new DateTime(),new DateTime(), -1, -1, 0, -1, -1, "", null, null);
                overallAccountForUnDoneOrder = T.getOverallForUnDoneOrders(p.SARFASL_CODE,new DateTime(),new DateTime(), -1, 0, 0, "", null, null);
                // Done-order balance is the remainder of the overall balance; for example, an
                // overall 500 with 200 from undone orders gives 300.
                overallAccountForDoneOrder = overallAccount - overallAccountForUnDoneOrder;
            }
            string accounttype = "";


            // The sign sets the colour and the suffix word: green for positive, red for negative,
            // and black with no suffix for zero.
            if (overallAccount > 0)
            {

                lblAccount.ForeColor = Color.Green;
                accounttype = "بستانکار";
            }
            else if (overallAccount < 0)
            {
                lblAccount.ForeColor = Color.Red;
                accounttype = "بدهکار";
            }
            else
            {
                lblAccount.ForeColor = Color.Black;
                accounttype = "";
            }

            string accounttypeForDoneOrder = "";
            if (overallAccountForDoneOrder > 0)
            {

                lblAccountForDoneOrders.ForeColor = Color.Green;
                accounttypeForDoneOrder = "بستانکار";
            }
            else if (overallAccountForDoneOrder < 0)
            {
                lblAccountForDoneOrders.ForeColor = Color.Red;
                accounttypeForDoneOrder = "بدهکار";
            }
            else
            {
                lblAccountForDoneOrders.ForeColor = Color.Black;
                accounttypeForDoneOrder = "";
            }


            // Absolute values are displayed, so the sign shows only through the colour and suffix.
            // For example, -1500 is shown as 1500 with the negative-side word.
            lblAccount.Text = toolsSpace.tools.numberToMoney(Math.Abs(overallAccount).ToString(), true) + " " + accounttype;
            lblAccountForDoneOrders.Text = toolsSpace.tools.numberToMoney(Math.Abs(overallAccountForDoneOrder).ToString(), true) + " " + accounttypeForDoneOrder;
        }

         
        void initPageRelToPerson(int p)
        {
            // Must come first: the delivery, price and rounding steps below all read the freshly
            // loaded order.PERSON.
            order.PERSON.select(p, true, false);
            updateCustomerDeliveryDetails();

            // Kala-based prices are refreshed only when a kala is selected.
            if (cmxKala.SelectedValue != null)
                updatePricesRelToCustomerAndKala();
            
            chxRoundToOneMeter.Checked = order.PERSON.ROUND_TO_ONE_METER;

            // Only mobiles whose ID is not -1 are counted. When one exists, the order telephone is
            // emptied in both the box and order.ORDER_PERSON_TEL, and the box is disabled.
            if (order.PERSON.MOBILES.Where(x => x.ID != -1).ToList().Count > 0 )
            {
                txtOrderPersonTel.Text = "";
                order.ORDER_PERSON_TEL = "";
                txtOrderPersonTel.Enabled = false;
            }
            else
                txtOrderPersonTel.Enabled = true;
        }
        void updatePricesRelToCustomerAndServices()
        {
            updateServiceVahedprice(refTypeEnum.orderItems);
            updateAllPricesInOrderItem(false, false);
        }
        /// <summary>
        /// Nothing is loaded when the user's PRICES_BE_ZERO flag is set. A service ID is taken only
        /// for factorOrder with a selected service, so other ref types leave the fields untouched.
        /// </summary>
        void updateServiceVahedprice(refTypeEnum _refType)
        {
            //Prices Be Zero
            if (ThisUser.PRICES_BE_ZERO)
                return;

            priceGroupClass p = new priceGroupClass();

            int _serviceID = -1;
            bool correct = false;

            if (_refType == refTypeEnum.factorOrder)
            {
                if (cmxServicesInOverallService.SelectedValue != null)
                {
                    correct = true;
                    _serviceID = (int)cmxServicesInOverallService.SelectedValue;
                }
            }
            else
            {

            }



            if (correct)
            {
                // Looks up the price group of order.PERSON for the service. A disabled box gets an
                // empty string instead of the price or percent.
                if (p.select(2,order.PERSON.PRICE_GROUP_ID, _serviceID))
                {
                    if (_refType == refTypeEnum.orderItems)
                    {
                       
                    }
                    else
                    {
                        txtVahedPriceInOverallService.Text = txtVahedPriceInOverallService.Enabled ? p.SELL_PRICE.ToString() : "";
                        txtVahedPercentInOverallService.Text = txtVahedPercentInOverallService.Enabled ? p.SELL_PERCENT.ToString() : "";
                    
                    }

                 
                }
            }
        }
        void updatePricesRelToCustomerAndKala()
        {
            // Refreshes the kala unit price with arguments 1 and then 2 before recomputing all
            // order item prices, so the totals use the new unit prices.
            updateKalaVahedPrice(1);
            updateKalaVahedPrice(2);
            updateAllPricesInOrderItem(false, false);
            
        }
    }
}
