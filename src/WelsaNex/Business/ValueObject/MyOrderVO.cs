/*
 * Holds one order header with visitor and commission fields on top of OrderVOBase, plus a
 * BindingList of MyOrderItemVO lines for grid binding. Construction resets fields through
 * InitDefaults, an optional MyOrderBO replaces the default one, and an optional DataRow is loaded
 * through InitializeVariables. Unlike the item class, these properties raise no change
 * notifications.
 */
using WelsaNex.Business.BusinessObject;
using System;
using System.ComponentModel;
using System.Data;

namespace WelsaNex.Business.ValueObject
{
    public class MyOrderVO : WelsaNex.ValueObject.OrderVOBase, IDisposable
    {
        public MyOrderVO()
        {
            InitDefaults();
        }

        public MyOrderVO(MyOrderBO _bo)
            : this()
        {
            BO = _bo;
        }
        public MyOrderVO(MyOrderBO _bo, DataRow _dr)
            : this(_bo)
        {
            InitializeVariables(_dr);
        }

        /// <summary>
        /// Only the BO is disposed; the lines in OrderItemBindSrc are left alone.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)BO).Dispose();
        }

        /// <summary>
        /// Reads the visitor and commission columns first, clears the text fields, then lets the
        /// base load the rest. Any exception, such as a missing column or a failed cast, is
        /// swallowed and reported as false, so callers must check the result rather than expect a
        /// throw as the item class gives.
        /// </summary>
        public override bool InitializeVariables(DataRow dr, bool initDetails = true)
        {
            try
            {
                VisitorID = (int)this.ReturnValue(dr, VisitorID.GetType(), MyOrderEnum.visitorID.ToString());
                ComissionPercentage = (decimal)this.ReturnValue(dr, ComissionPercentage.GetType(), MyOrderEnum.ComissionPercentage.ToString());
                OveralComissionPrice = (decimal)this.ReturnValue(dr, OveralComissionPrice.GetType(), MyOrderEnum.OveralComissionPrice.ToString());

                FACTOR_ID = string.Empty;
                CAPTION = string.Empty;
                EXHIBITIVAE_NAME = string.Empty;
                ORDER_PERSON_TEL = string.Empty;
                TRANSFEREE_DETAILS = string.Empty;
                TRANSFEREE_NAME = string.Empty;
                TRANSFEREE_TEL = string.Empty;

                base.InitializeVariables(dr, initDetails);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Runs from the constructor after the field initializers, so a new order has VisitorID 0
        /// rather than the -1 given to visitorID.
        /// </summary>
        public override void InitDefaults()
        {
            VisitorID = 0;
            ComissionPercentage = 0;
            OveralComissionPrice = 0;
            base.InitDefaults();
        }

        private DataTable dt = new DataTable();
        private int visitorID = -1;
        /// <summary>
        /// Holds the order's lines for binding; the setter swaps the whole list.
        /// </summary>
        private BindingList<MyOrderItemVO> orderItemBindSrc = new BindingList<MyOrderItemVO>();
        private decimal comissionPercentage;
        private decimal overalComissionPrice;
        private Action onOverallPriceChanged = null;
        private MyOrderBO bO = new MyOrderBO();

        public BindingList<MyOrderItemVO> OrderItemBindSrc
        {
            get { return orderItemBindSrc; }
            set { orderItemBindSrc = value; }
        }
        public Action OnOverallPriceChanged
        {
            get { return onOverallPriceChanged; }
            set { onOverallPriceChanged = value; }
        }
        public int VisitorID
        {
            get { return visitorID; }
            set { visitorID = value; }
        }
        public decimal ComissionPercentage
        {
            get { return comissionPercentage; }
            set { comissionPercentage = value; }
        }
        public decimal OveralComissionPrice
        {
            get { return overalComissionPrice; }
            set { overalComissionPrice = value; }
        }
        public MyOrderBO BO
        {
            get { return bO; }
            set { bO = value; }
        }
    }

}
