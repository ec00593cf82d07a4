/*
 * Holds one service line of an order item as bindable properties: each setter except the two order
 * item ones stores its field and raises PropertyChanged with its own name. Setting VahedPercent
 * also assigns OverallPrice, so one edit raises two notifications, first VahedPercent and then
 * OverallPrice. CreateNewItemService fills the order item fields that this calculation reads.
 * Dispose does nothing.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.DataAccess;

namespace WelsaNex.DataAccess.Classess
{
    /// <summary>
    /// Bindable view of one service line priced as a percentage of its order item.
    /// </summary>
    public class MyItemSrviceViewClass : IDisposable, INotifyPropertyChanged
    {

        orderItemServicesClass orderItemServicesClass = new orderItemServicesClass();

        public MyItemSrviceViewClass()
        {


        }

        /// <summary>
        /// Implemented explicitly and empty, so it is reachable only through an IDisposable
        /// reference, and a using block on this type releases nothing, not even the field above.
        /// </summary>
        void IDisposable.Dispose()
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Setters pass the name as a literal, so the CallerMemberName default is not used;
        /// renaming a property means changing its string too, or bindings miss the update.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Sets the order item ID and total before any percentage is entered, since VahedPercent
        /// reads OrderItemOverAllPrice.
        /// </summary>
        public static MyItemSrviceViewClass CreateNewItemService(int _orderId, decimal _orderOverAllPrice)
        {
            // The object is newly built, so no subscriber can be attached yet and the plain
            // setters below lose no notification.
            var itemServicesClass = new MyItemSrviceViewClass();
            itemServicesClass.OrderItemID = _orderId;
            itemServicesClass.OrderItemOverAllPrice = _orderOverAllPrice;
            return itemServicesClass;
        }



        private int serviceID;
        private decimal qty;
        private string description;
        private decimal vahedPrice;
        private decimal vahedPercent;
        private decimal overallPrice;
        private int relatedPartnerID;
        private decimal buyPrice;
        private decimal overallBuyPrice;
        private int orderItemID;
        private decimal orderItemOverAllPrice;


        public int ServiceID
        {
            get { return serviceID; }
            set
            {
                serviceID = value;
                NotifyPropertyChanged("ServiceID");
            }
        }

        /// <summary>
        /// Qty does not take part in OverallPrice, which depends only on the percentage and the
        /// order item total.
        /// </summary>
        public decimal Qty
        {
            get { return qty; }
            set
            {
                qty = value;
                NotifyPropertyChanged("Qty");
            }
        }

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged("Description");

            }
        }

        public decimal VahedPrice
        {
            get { return vahedPrice; }
            set
            {
                vahedPrice = value;

                NotifyPropertyChanged("VahedPrice");

            }
        }

        public decimal VahedPercent
        {
            get { return vahedPercent; }
            set
            {
                vahedPercent = value;
                NotifyPropertyChanged("VahedPercent");
                // Price derives from the percentage, for example 15 percent of 2,000,000 gives
                // 300,000. OrderItemOverAllPrice must be set first, or the price comes out 0;
                // changing it later does not recompute.
                OverallPrice = VahedPercent * OrderItemOverAllPrice / 100;
            }
        }

        /// <summary>
        /// A direct assignment here overrides the percentage-derived value, and that value stays
        /// until VahedPercent is set again.
        /// </summary>
        public decimal OverallPrice
        {
            get { return overallPrice; }
            set
            {
                overallPrice = value;
                NotifyPropertyChanged("OverallPrice");
            }
        }


        public int RelatedPartnerID
        {
            get { return relatedPartnerID; }
            set
            {
                relatedPartnerID = value;
                NotifyPropertyChanged("RelatedPartnerID");
            }
        }

        public decimal BuyPrice
        {
            get { return buyPrice; }
            set
            {
                buyPrice = value;
                NotifyPropertyChanged("BuyPrice");
            }
        }

        /// <summary>
        /// Stored as given and not computed from BuyPrice or Qty, so callers keep the three
        /// consistent themselves.
        /// </summary>
        public decimal OverallBuyPrice
        {
            get { return overallBuyPrice; }
            set
            {
                overallBuyPrice = value;
                NotifyPropertyChanged("OverallBuyPrice");
            }
        }

        /// <summary>
        /// These two raise no change notifications, so bound views do not refresh when they change.
        /// </summary>
        public int OrderItemID { get => orderItemID; set => orderItemID = value; }
        public decimal OrderItemOverAllPrice { get => orderItemOverAllPrice; set => orderItemOverAllPrice = value; }
    }
}
