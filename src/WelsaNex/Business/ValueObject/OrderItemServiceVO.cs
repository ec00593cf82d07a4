/*
 * Holds one extra service of an order line, loaded from a data row and kept in step with bound
 * views through change notifications. Most setters pass through NotifyPropertyChanged, which marks
 * the object changed and raises the event. Initialize and InitializeDefault both go through those
 * setters and then clear IsChange. The constructors chain: the parameterless one applies defaults,
 * the BO overload then swaps in a given BO, and the row overload loads values last. PrimaryKey
 * exposes Id, and Dispose disposes whatever BO is held.
 */
using WelsaNex.Business.BusinessObject;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using BELNOREL.ChapyarBT.BUS;

namespace WelsaNex.Business.ValueObject
{
    /// <summary>
    /// Extra service attached to an order line; it raises its own PropertyChanged, separate from
    /// the base class.
    /// </summary>
    public class OrderItemServiceVO : WelsaNex.ValueObject.ValueObjectBase, IDisposable
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name is filled in by the compiler only when a caller passes none; every setter here
        /// passes its name explicitly.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // IsChange is set before the null check, so the object counts as changed even when
            // nothing is subscribed.
            this.IsChange = true;
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Setters mark the object changed while loading, so IsChange is cleared at the end.
        /// </summary>
        public void Initialize(DataRow _dr)
        {
            // Id, RelatedPartnerID, RasteID and GroupeID use a direct unboxing cast, which throws
            // unless ReturnValue hands back a boxed int. OrderItemID and ServiceID go through
            // Convert.ToInt32, which also accepts other numeric types.
            this.Id = (int)this.ReturnValue(_dr, this.id.GetType(), orderItemServicesEnum.id.ToString());
            this.OrderItemID = Convert.ToInt32(this.ReturnValue(_dr, this.OrderItemID.GetType(), orderItemServicesEnum.refID.ToString()));
            this.ServiceID = Convert.ToInt32(this.ReturnValue(_dr, this.ServiceID.GetType(), orderItemServicesEnum.serviceID.ToString()));
            this.RelatedPartnerID = (int)this.ReturnValue(_dr, this.RelatedPartnerID.GetType(), orderItemServicesEnum.relatedPartnerID.ToString());
            this.BuyPrice = (decimal)this.ReturnValue(_dr, this.BuyPrice.GetType(), orderItemServicesEnum.buyPrice.ToString());
            this.OverallBuyPrice = (decimal)this.ReturnValue(_dr, this.OverallBuyPrice.GetType(), orderItemServicesEnum.overallBuyPrice.ToString());
            this.OverallPrice = (decimal)this.ReturnValue(_dr, this.OverallPrice.GetType(), orderItemServicesEnum.overallPrice.ToString());
            this.Qty = (decimal)this.ReturnValue(_dr, this.Qty.GetType(), orderItemServicesEnum.qty.ToString());
            this.VahedPercent = (decimal)this.ReturnValue(_dr, this.VahedPercent.GetType(), orderItemServicesEnum.vahedPercent.ToString());
            this.VahedPrice = (decimal)this.ReturnValue(_dr, this.VahedPrice.GetType(), orderItemServicesEnum.vahedPrice.ToString());
            // GetType() is called on the current value, so these string properties must not be
            // null here. InitializeDefault sets all four to empty strings during construction,
            // which meets that rule.
            this.Description = (string)this.ReturnValue(_dr, this.Description.GetType(), orderItemServicesEnum.description.ToString());
            // These three columns are read by literal names rather than by orderItemServicesEnum.
            this.RelatedPartnerName = (string)this.ReturnValue(_dr, this.RelatedPartnerName.GetType(), "RelatedPartnerName");
            this.ServiceCaption = (string)this.ReturnValue(_dr, this.ServiceCaption.GetType(), "ServiceCaption");
            this.ServiceName = (string)this.ReturnValue(_dr, this.ServiceName.GetType(), "ServiceName");
            this.RasteID = (int)this.ReturnValue(_dr, this.RasteID.GetType(), orderItemServicesEnum.raste.ToString());
            this.GroupeID = (int)this.ReturnValue(_dr, this.GroupeID.GetType(), orderItemServicesEnum.groupID.ToString());
            this.IsChange = false;
        }
        public void InitializeDefault()
        {
            // Id, GroupeID, RasteID and IsMultiplyQtyKala are not reset here and keep whatever
            // values they already hold.
            this.OrderItemID = 0;
            this.ServiceID = 0;
            this.RelatedPartnerID = 0;
            this.RelatedPartnerID = 0;
            this.BuyPrice = 0;
            this.OverallBuyPrice = 0;
            this.OverallPrice = 0;
            this.Qty = 0;
            this.VahedPercent = 0;
            this.VahedPrice = 0;
            this.Description = string.Empty;
            this.RelatedPartnerName = string.Empty;
            this.ServiceCaption = string.Empty;
            this.ServiceName = string.Empty;
            this.IsChange = false;
        }

        private string serviceName = string.Empty;
        /// <summary>
        /// The placeholder partner name lasts only until InitializeDefault replaces it with an
        /// empty string.
        /// </summary>
        private string relatedPartnerName = "ندارد";
        private string serviceCaption = string.Empty;

        public OrderItemServiceVO()
        {
            // The setters fire PropertyChanged here, but no handler can be attached yet, so the
            // only effect is IsChange, which is cleared at the end.
            this.InitializeDefault();
        }

        public OrderItemServiceVO(OrderItemServiceBO _bo)
            : this()
        {
            // Replaces the BO from the field initializer, so this object and the caller now hold
            // the same BO instance.
            this.BO = _bo;
        }

        public OrderItemServiceVO(OrderItemServiceBO _bo, DataRow _dr)
            : this(_bo)
        {
            // The row is loaded only after the BO is in place, matching the order used by
            // MyOrderItemVO.
            this.Initialize(_dr);
        }

        /// <summary>
        /// When the BO was passed in through a constructor, this disposes it for every holder, not
        /// just for this object. MyOrderItemVO.NeworderItemVO wraps a temporary instance in using
        /// only to reach BO.SelectByOrderItem.
        /// </summary>
        public void Dispose()
        {
            ((IDisposable)BO).Dispose();
        }
        /// <summary>
        /// Returns a new object that is not linked to this one's BO.
        /// </summary>
        public OrderItemServiceVO NewOrderItemServiceVO(DataRow _dr)
        {
            OrderItemServiceVO _orderItemService = new OrderItemServiceVO();
            _orderItemService.Initialize(_dr);
            return _orderItemService;
        }

        public int ServiceID
        {
            get { return this.serviceID; }
            set { this.serviceID = value; NotifyPropertyChanged("ServiceID"); }
        }
        public decimal OverallPrice
        {
            get { return this.overallPrice; }
            // MyOrderItemVO reprices its services through BO.SetOverAllPrice and then sums this
            // value into its OverallServicesPrice. Setting it directly leaves that sum stale until
            // the line recalculates.
            set { this.overallPrice = value; NotifyPropertyChanged("OverallPrice"); }
        }
        public int RelatedPartnerID
        {
            get { return this.relatedPartnerID; }
            set { this.relatedPartnerID = value; NotifyPropertyChanged("RelatedPartnerID"); }
        }
        public decimal Qty
        {
            get { return this.qty; }
            set { this.qty = value; NotifyPropertyChanged("Qty"); }
        }
        public decimal BuyPrice
        {
            get { return this.buyPrice; }
            set { this.buyPrice = value; NotifyPropertyChanged("BuyPrice"); }
        }
        public decimal OverallBuyPrice
        {
            get { return this.overallBuyPrice; }
            set { this.overallBuyPrice = value; NotifyPropertyChanged("OverallBuyPrice"); }
        }
        public int OrderItemID
        {
            get { return this.orderItemID; }
            set { this.orderItemID = value; NotifyPropertyChanged("OrderItemID"); }
        }
        public int Id
        {
            get { return this.id; }
            set { this.id = value; NotifyPropertyChanged("Id"); }
        }
        public string ServiceCaption
        {
            get { return this.serviceCaption; }
            set { this.serviceCaption = value; NotifyPropertyChanged("ServiceCaption"); }
        }
        public string Description
        {
            get { return this.description; }
            set { this.description = value; NotifyPropertyChanged("Description"); }
        }
        public decimal VahedPrice
        {
            get { return this.vahedPrice; }
            set { this.vahedPrice = value; NotifyPropertyChanged("VahedPrice"); }
        }
        public decimal VahedPercent
        {
            get { return this.vahedPercent; }
            set { this.vahedPercent = value; NotifyPropertyChanged("VahedPercent"); }
        }
        /// <summary>
        /// Not all setters raise change events: this one, ServiceName, GroupeID, RasteID and
        /// IsMultiplyQtyKala do not.
        /// </summary>
        public string RelatedPartnerName
        {
            get { return this.relatedPartnerName; }
            set { this.relatedPartnerName = value; }
        }
        public string ServiceName
        {
            get { return this.serviceName; }
            set { this.serviceName = value; }
        }

        public OrderItemServiceBO BO { get { return this.bO; } set { this.bO = value; } }

        /// <summary>
        /// When the line quantity changes, MyOrderItemVO reprices only the services that have this
        /// flag set. Initialize never reads it, so a service built from a row keeps false unless
        /// the flag is set after loading.
        /// </summary>
        public bool IsMultiplyQtyKala
        {
            get { return isMultiplyQtyKala; }
            set { isMultiplyQtyKala = value; }
        }

        public int GroupeID
        {
            get { return this.groupeID; }
            set { this.groupeID = value; }
        }

        public int RasteID
        {
            get { return this.rasteID; }
            set { this.rasteID = value; }
        }

        /// <summary>
        /// Returns zero until a row with an id column is loaded or Id is assigned.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return Id;
            }
        }

        private int id;
        private int groupeID;
        private int rasteID;
        private int serviceID;
        private decimal overallPrice;
        private int relatedPartnerID;
        private decimal qty;
        private decimal buyPrice;
        private decimal overallBuyPrice;
        private int orderItemID;
        private string description;
        private decimal vahedPrice;
        private decimal vahedPercent;
        private bool isMultiplyQtyKala;
        /// <summary>
        /// Every instance creates its own BO here, even on constructor paths that replace it right
        /// away.
        /// </summary>
        private OrderItemServiceBO bO = new OrderItemServiceBO();

    }
}
