/*
 * Holds one order item's data as change-tracked properties, loaded from a DataRow by
 * InitializeVariables. Each column is read through the base class's ReturnValue and unboxed to the
 * field's type; a null row falls back to InitDefaults instead. Every property setter goes through
 * NotifyPropertyChanged, which raises PropertyChanged and sets IsChange, so loading clears
 * IsChange as its last step and a freshly read item counts as unchanged. Beyond loading, the item
 * supports quick-search matching, a shallow Clone, and Dispose for the images it holds in
 * ListOfFiles.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL.ChapyarBT.BUS;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using WelsaNex.IValueObjectNS;
using PriorityHandler;
using System.Collections.Generic;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// A mutable order-item record. Field values come either from a DataRow or from base-class
    /// defaults, and most public properties are plain wrappers that announce every assignment.
    /// </summary>
    public class OrderItemVOBase : ValueObjectBase, IOrderItemVO
    {
        #region Constructor
        public OrderItemVOBase() : base() { }
        /// <summary>
        /// Keeps the business object in _busOrderItem and leaves every data field at its
        /// initializer value.
        /// </summary>
        public OrderItemVOBase(IBusinessObject _bus)
            : this()
        {
            _busOrderItem = _bus;
        }
        /// <summary>
        /// The constructors chain ()-&gt;(bus)-&gt;(bus, row), so the business object is stored
        /// before the row is read.
        /// </summary>
        public OrderItemVOBase(IBusinessObject _bus, DataRow r)
            : this(_bus)
        {
            // InitializeVariables is virtual, so a derived override runs here before the derived
            // constructor body. Its bool result is dropped, so a null row silently yields a
            // defaulted item.
            InitializeVariables(r);

        }
        /// <summary>
        /// Returns true after copying the row's columns into the item, or false after resetting to
        /// defaults when dr is null. initDetails does not affect the result.
        /// </summary>
        public virtual bool InitializeVariables(DataRow dr, bool initDetails = true)
        {
            if (dr != null)
            {
                // Each value is a plain C# unbox of what ReturnValue returns, so that object must
                // be boxed as exactly the target type. A boxed long unboxed as (int), for example,
                // throws InvalidCastException. Assignments through properties such as Id raise
                // PropertyChanged, while assignments to fields do not.
                Id = (int)ReturnValue(dr, Id.GetType(), orderItemsEnum.Id.ToString());
                Caption = (String)ReturnValue(dr, caption.GetType(), orderItemsEnum.Caption.ToString());
                // PersonName's getter turns null into "", so GetType yields string here rather
                // than throwing. This column and Username are looked up by literal names, not by
                // orderItemsEnum members.
                PersonName = (String)ReturnValue(dr, PersonName.GetType(), "personName");
                Username = (String)ReturnValue(dr, Username.GetType(), "Username");
                OrderID = (int)ReturnValue(dr, orderID.GetType(), orderItemsEnum.OrderID.ToString());
                // For enum fields, GetType on the boxed enum gives the enum type itself, and the
                // result is unboxed straight to orderTypeEnum.
                orderType = (orderTypeEnum)ReturnValue(dr, orderType.GetType(), orderItemsEnum.orderType.ToString(), 999);
                storeID = (int)ReturnValue(dr, storeID.GetType(), orderItemsEnum.StoreID.ToString());
                deviceID = (int)ReturnValue(dr, deviceID.GetType(), orderItemsEnum.DeviceID.ToString());
                raste = (int)ReturnValue(dr, raste.GetType(), orderItemsEnum.Raste.ToString());
                groupID = (int)ReturnValue(dr, groupID.GetType(), orderItemsEnum.GroupID.ToString());
                kalaID = (int)ReturnValue(dr, kalaID.GetType(), orderItemsEnum.KalaID.ToString());
                caption = (String)ReturnValue(dr, caption.GetType(), orderItemsEnum.Caption.ToString());
                qty = (decimal)ReturnValue(dr, qty.GetType(), orderItemsEnum.Qty.ToString());
                tiraj = (decimal)ReturnValue(dr, tiraj.GetType(), orderItemsEnum.Tiraj.ToString());
                qtyInSanad = (decimal)ReturnValue(dr, qtyInSanad.GetType(), orderItemsEnum.QtyInSanad.ToString());
                defaultPaperSizeID = (int)ReturnValue(dr, defaultPaperSizeID.GetType(), orderItemsEnum.DefaultPaperSizeID.ToString());
                width = (decimal)ReturnValue(dr, width.GetType(), orderItemsEnum.Width.ToString());
                height = (decimal)ReturnValue(dr, height.GetType(), orderItemsEnum.Height.ToString());
                metrajMoraba = (decimal)ReturnValue(dr, metrajMoraba.GetType(), orderItemsEnum.MetrajMoraba.ToString());
                // The bool, DateTime and decimal columns follow the same exact-type unboxing rule
                // as the int columns above.
                isCM = (bool)ReturnValue(dr, isCM.GetType(), orderItemsEnum.IsCM.ToString());
                roo = (int)ReturnValue(dr, roo.GetType(), orderItemsEnum.Roo.ToString());
                goosheha = (int)ReturnValue(dr, goosheha.GetType(), orderItemsEnum.Goosheha.ToString());
                ghateKalaID = (int)ReturnValue(dr, ghateKalaID.GetType(), orderItemsEnum.ghateKalaID.ToString());
                relatedDesigner = (int)ReturnValue(dr, relatedDesigner.GetType(), orderItemsEnum.RelatedDesigner.ToString());
                relateToJeld = (bool)ReturnValue(dr, relateToJeld.GetType(), orderItemsEnum.RelateToJeld.ToString());
                description = (String)ReturnValue(dr, description.GetType(), orderItemsEnum.Description.ToString());
                deliveryDate = (DateTime)ReturnValue(dr, deliveryDate.GetType(), orderItemsEnum.DeliveryDate.ToString());
                vahedPrice = (decimal)ReturnValue(dr, vahedPrice.GetType(), orderItemsEnum.VahedPrice.ToString());
                overallKalaPrice = (decimal)ReturnValue(dr, overallKalaPrice.GetType(), orderItemsEnum.overallKalaPrice.ToString());
                overallServicesPrice = (decimal)ReturnValue(dr, overallServicesPrice.GetType(), orderItemsEnum.OverallServicesPrice.ToString());
                overallDesignPrice = (decimal)ReturnValue(dr, overallDesignPrice.GetType(), orderItemsEnum.OverallDesignPrice.ToString());
                overallPrice = (decimal)ReturnValue(dr, overallPrice.GetType(), orderItemsEnum.OverallPrice.ToString());
                status = (orderStatusEnum)ReturnValue(dr, status.GetType(), orderItemsEnum.status.ToString(), 999);
                roundToOneMeter = (bool)ReturnValue(dr, roundToOneMeter.GetType(), orderItemsEnum.RoundToOneMeter.ToString());
                relatedPartnerID = (int)ReturnValue(dr, relatedPartnerID.GetType(), orderItemsEnum.RelatedPartnerID.ToString());
                formNumber = (String)ReturnValue(dr, formNumber.GetType(), orderItemsEnum.FormNumber.ToString());
                discountPercent = (decimal)ReturnValue(dr, discountPercent.GetType(), orderItemsEnum.DiscountPercent.ToString());
                discountAmount = (decimal)ReturnValue(dr, discountAmount.GetType(), orderItemsEnum.DiscountAmount.ToString());
                havePartner = (bool)ReturnValue(dr, havePartner.GetType(), orderItemsEnum.HavePartner.ToString());
                buyPrice = (decimal)ReturnValue(dr, buyPrice.GetType(), orderItemsEnum.BuyPrice.ToString());
                overallBuyPrice = (decimal)ReturnValue(dr, overallBuyPrice.GetType(), orderItemsEnum.OverallBuyPrice.ToString());
                entryDate = (DateTime)ReturnValue(dr, entryDate.GetType(), orderItemsEnum.EntryDate.ToString());
                modifyDate = (DateTime)ReturnValue(dr, modifyDate.GetType(), orderItemsEnum.ModifyDate.ToString());
                userID = (int)ReturnValue(dr, userID.GetType(), orderItemsEnum.UserID.ToString());
                // LastProcessID and LastFlowID go through their properties, so they notify during
                // loading; the neighbouring fields are set silently.
                LastProcessID = (int)ReturnValue(dr, lastProcessID.GetType(), orderItemsEnum.LastProcessID.ToString());
                LastFlowID = (int)ReturnValue(dr, lastFlowID.GetType(), orderItemsEnum.LastFlowID.ToString());

                isOnline = (bool)ReturnValue(dr, isOnline.GetType(), orderItemsEnum.IsOnline.ToString());
                haveUsingMaterials = (bool)ReturnValue(dr, haveUsingMaterials.GetType(), orderItemsEnum.HaveUsingMaterials.ToString());
                overallOffsetPrice = (decimal)ReturnValue(dr, overallOffsetPrice.GetType(), orderItemsEnum.OverallOffsetPrice.ToString());
                // Unlike orderType and status, this enum read passes no extra argument to
                // ReturnValue.
                stuffType = (StuffTypeEnum)ReturnValue(dr, stuffType.GetType(), orderItemsEnum.StuffType.ToString());
                // SelectedVahedID is a private field despite its casing, so this assignment raises
                // no notification. Its public wrapper is SelectedVahedID1.
                SelectedVahedID = (int)ReturnValue(dr, SelectedVahedID.GetType(), orderItemsEnum.SelectedVahedID.ToString());
                // The type argument comes from SelectedVahedID, which is int and so matches the
                // int that ItemPriority expects.
                ItemPriority = (int)ReturnValue(dr, SelectedVahedID.GetType(), orderItemsEnum.ItemPriority.ToString());
                processName = (string)ReturnValue(dr, ProcessName.GetType(), orderItemsEnum.ProcessName.ToString());
                ProcessColor = (string)ReturnValue(dr, ProcessColor.GetType(), orderItemsEnum.ProcessColor.ToString());
                // typeof(Image) is passed because firstFileThumbnail may be null, and calling
                // GetType on a null field would throw NullReferenceException.
                FirstFileThumbnail = (Image)ReturnValue(dr, typeof(Image), orderItemsEnum.FirstFileThumbnail.ToString());
                CatID = (int)ReturnValue(dr, SelectedVahedID.GetType(), orderItemsEnum.CatID.ToString());
                // The next three reads are each wrapped so that any exception from reading or
                // unboxing is swallowed. The property then keeps whatever value it had before this
                // call.
                try
                {
                    HaveFiles = (bool)ReturnValue(dr, typeof(bool), "HasFile");
                }
                catch (Exception)
                { }
                try
                {
                    // KalaName has a private setter, so this is the only place in the class that
                    // assigns it.
                    KalaName = (string)ReturnValue(dr, typeof(string), "KalaName");
                }
                catch (Exception)
                { }
                try
                {
                    PictureImage = (byte[])ReturnValue(dr, typeof(byte[]), "PictureImage");
                }
                catch (Exception)
                { }
                // Must stay after every property assignment above, because each of those setters
                // sets IsChange to true. Moving this line earlier would leave a just-loaded item
                // marked as changed.
                IsChange = false;
                return true;
            }
            else
            {
                // The null-row path resets fields but does not clear IsChange. InitDefaults itself
                // assigns several properties, so IsChange ends up true here.
                InitDefaults();
                return false;
            }
        }
        #endregion

        #region privates
        /// <summary>
        /// Business object handed in by the constructor; it is set once and not changed elsewhere
        /// in this class.
        /// </summary>
        private IBusinessObject _busOrderItem = null;
        /// <summary>
        /// Starts at -1 rather than 0 until a row or InitDefaults overwrites it. KalaID follows the
        /// same convention.
        /// </summary>
        private int id = -1;
        private string caption = "";
        private string personName = "";
        private int orderID;
        private orderTypeEnum orderType;
        private int storeID;
        private int deviceID;
        private int raste;
        private int groupID;
        private int kalaID = -1;
        /// <summary>
        /// Neither InitializeVariables nor InitDefaults sets this field; only the Kala setter does.
        /// </summary>
        private IStoreStuff kala = null;
        private decimal qty;
        private decimal tiraj;
        private decimal qtyInSanad;
        private int defaultPaperSizeID;
        private decimal width;
        private decimal height;
        private decimal metrajMoraba;
        private bool isCM;
        private int roo;
        private int goosheha;
        private int ghateKalaID;
        private int relatedDesigner;
        private bool relateToJeld;
        private string description = "";
        private DateTime deliveryDate;
        private decimal vahedPrice;
        private decimal overallKalaPrice;
        private decimal overallServicesPrice;
        private decimal overallDesignPrice;
        private decimal overallPrice;
        private orderStatusEnum status;
        /// <summary>
        /// Set only through Removable. It is not read from the row and not reset by InitDefaults.
        /// </summary>
        private bool removable = false;
        private bool roundToOneMeter;
        private int relatedPartnerID;
        private string formNumber = "";
        private decimal discountPercent = 0;
        private decimal discountAmount = 0;
        private bool havePartner = false;
        private decimal buyPrice = 0;
        private decimal overallBuyPrice = 0;
        private DateTime entryDate;
        private DateTime modifyDate;
        private int userID;
        private int lastProcessID;
        private int lastFlowID;
        private bool isOnline = false;
        private bool haveUsingMaterials = false;
        private decimal overallOffsetPrice = 0;
        private StuffTypeEnum stuffType;
        /// <summary>
        /// Holds the value that SelectedVahedID1 exposes; InitializeVariables and InitDefaults
        /// write the field directly.
        /// </summary>
        private int SelectedVahedID;
        private int itemPriority = 0;
        private string processName = "";
        private string processColor = "";
        private Image firstFileThumbnail = null;
        /// <summary>
        /// haveDesign and haveServices are changed only through their setters and are never loaded
        /// from a row.
        /// </summary>
        private bool haveDesign = false;
        private bool haveServices = false;
        private bool haveFiles = false;
        private int catId = 0;
        #endregion

        #region Implement INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// All shown callers pass the property name explicitly, so the CallerMemberName default is
        /// not relied on. The event is raised first, then the item is marked changed.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            // IsChange is set on every call, even with no subscribers and even when a setter
            // assigns the value it already had.
            IsChange = true;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Like every notifying property below, the setter stores the value unconditionally and
        /// then calls NotifyPropertyChanged. Assigning an identical value still raises
        /// PropertyChanged and sets IsChange.
        /// </summary>
        public int Id
        {
            get { return id; }
            set
            {
                id = value;
                NotifyPropertyChanged("Id");
            }
        }
        /// <summary>
        /// The getter returns "" when the field is null, so callers such as IsMatchForQuickSearch
        /// can call string methods on it without a null check. PersonName and Description do the
        /// same.
        /// </summary>
        public string Caption
        {
            get { return caption ?? ""; }
            set
            {
                caption = value;
                NotifyPropertyChanged("Caption");
            }
        }
        public string PersonName
        {
            get { return personName ?? ""; }
            set
            {
                personName = value;
                NotifyPropertyChanged("PersonName");
            }
        }
        public int OrderID
        {
            get { return orderID; }
            set
            {
                orderID = value;
                NotifyPropertyChanged("OrderID");
            }
        }
        public orderTypeEnum OrderType
        {
            get { return orderType; }
            set
            {
                orderType = value;
                NotifyPropertyChanged("OrderType");
            }
        }
        public int StoreID
        {
            get { return storeID; }
            set
            {
                storeID = value;
                NotifyPropertyChanged("StoreID");
            }
        }
        public int DeviceID
        {
            get { return deviceID; }
            set
            {
                deviceID = value;
                NotifyPropertyChanged("DeviceID");
            }
        }
        public int Raste
        {
            get { return raste; }
            set
            {
                raste = value;
                NotifyPropertyChanged("Raste");
            }
        }
        public int GroupID
        {
            get { return groupID; }
            set
            {
                groupID = value;
                NotifyPropertyChanged("GroupID");
            }
        }
        public int KalaID
        {
            get { return kalaID; }
            set
            {
                kalaID = value;
                NotifyPropertyChanged("KalaID");
            }
        }
        /// <summary>
        /// Holds a store-stuff object rather than an id. It is independent of KalaID: setting one
        /// does not update the other.
        /// </summary>
        public IStoreStuff Kala
        {
            get { return kala; }
            set
            {
                kala = value;
                NotifyPropertyChanged("Kala");
            }
        }
        public decimal Qty
        {
            get { return qty; }
            set
            {
                qty = value;
                NotifyPropertyChanged("Qty");
            }
        }
        public decimal Tiraj
        {
            get { return tiraj; }
            set
            {
                tiraj = value;
                NotifyPropertyChanged("Tiraj");
            }
        }
        public decimal QtyInSanad
        {
            get { return qtyInSanad; }
            set
            {
                qtyInSanad = value;
                NotifyPropertyChanged("QtyInSanad");
            }
        }
        public int DefaultPaperSizeID
        {
            get { return defaultPaperSizeID; }
            set
            {
                defaultPaperSizeID = value;
                NotifyPropertyChanged("DefaultPaperSizeID");
            }
        }
        public decimal Width
        {
            get { return width; }
            set
            {
                width = value;
                NotifyPropertyChanged("Width");
            }
        }
        public decimal Height
        {
            get { return height; }
            set
            {
                height = value;
                NotifyPropertyChanged("Height");
            }
        }
        public decimal MetrajMoraba
        {
            get { return metrajMoraba; }
            set
            {
                metrajMoraba = value;
                NotifyPropertyChanged("MetrajMoraba");
            }
        }
        public bool IsCM
        {
            get { return isCM; }
            set
            {
                isCM = value;
                NotifyPropertyChanged("IsCM");
            }
        }
        public int Roo
        {
            get { return roo; }
            set
            {
                roo = value;
                NotifyPropertyChanged("Roo");
            }
        }
        public int Goosheha
        {
            get { return goosheha; }
            set
            {
                goosheha = value;
                NotifyPropertyChanged("Goosheha");
            }
        }
        public int GhateKalaID
        {
            get { return ghateKalaID; }
            set
            {
                ghateKalaID = value;
                NotifyPropertyChanged("GhateKalaID");
            }
        }
        public int RelatedDesigner
        {
            get { return relatedDesigner; }
            set
            {
                relatedDesigner = value;
                NotifyPropertyChanged("RelatedDesigner");
            }
        }
        public bool RelateToJeld
        {
            get { return relateToJeld; }
            set
            {
                relateToJeld = value;
                NotifyPropertyChanged("RelateToJeld");
            }
        }
        public string Description
        {
            get { return (description ?? ""); }
            set
            {
                description = value;
                NotifyPropertyChanged("Description");
            }
        }
        public DateTime DeliveryDate
        {
            get { return (deliveryDate); }
            set
            {
                deliveryDate = value;
                NotifyPropertyChanged("DeliveryDate");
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
        public decimal OverallKalaPrice
        {
            get { return overallKalaPrice; }
            set
            {
                overallKalaPrice = value;
                NotifyPropertyChanged("OverallKalaPrice");
            }
        }
        public decimal OverallServicesPrice
        {
            get { return overallServicesPrice; }
            set
            {
                overallServicesPrice = value;
                NotifyPropertyChanged("OverallServicesPrice");
            }
        }
        public decimal OverallDesignPrice
        {
            get { return overallDesignPrice; }
            set
            {
                overallDesignPrice = value;
                NotifyPropertyChanged("OverallDesignPrice");
            }
        }
        public decimal OverallPrice
        {
            get { return overallPrice; }
            set
            {
                overallPrice = value;
                NotifyPropertyChanged("OverallPrice");
            }
        }
        public orderStatusEnum Status
        {
            get { return status; }
            set
            {
                status = value;
                NotifyPropertyChanged("Status");
            }
        }
        public bool Removable
        {
            get { return removable; }
            set
            {
                removable = value;
                NotifyPropertyChanged("Removable");
            }
        }
        public bool RoundToOneMeter
        {
            get { return roundToOneMeter; }
            set
            {
                roundToOneMeter = value;
                NotifyPropertyChanged("RoundToOneMeter");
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
        /// <summary>
        /// Unlike Caption and Description, this getter passes null through unchanged.
        /// </summary>
        public string FormNumber
        {
            get { return formNumber; }
            set
            {
                formNumber = value;
                NotifyPropertyChanged("FormNumber");
            }
        }
        public decimal DiscountPercent
        {
            get { return discountPercent; }
            set
            {
                discountPercent = value;
                NotifyPropertyChanged("DiscountPercent");
            }
        }
        public decimal DiscountAmount
        {
            get { return discountAmount; }
            set
            {
                discountAmount = value;
                NotifyPropertyChanged("DiscountAmount");
            }
        }
        public bool HavePartner
        {
            get { return havePartner; }
            set
            {
                havePartner = value;
                NotifyPropertyChanged("HavePartner");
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
        public decimal OverallBuyPrice
        {
            get { return overallBuyPrice; }
            set
            {
                overallBuyPrice = value;
                NotifyPropertyChanged("OverallBuyPrice");
            }
        }
        public DateTime EntryDate
        {
            get { return entryDate; }
            set
            {
                entryDate = value;
                NotifyPropertyChanged("EntryDate");
            }
        }
        /// <summary>
        /// Recomputed from EntryDate on every read. It has no setter and raises no notification of
        /// its own when EntryDate changes.
        /// </summary>
        public String FarsiEntryDate
        {
            get { return toolsSpace.tools.miladiToShamsiString(EntryDate); }

        }
        public DateTime ModifyDate
        {
            get { return modifyDate; }
            set
            {
                modifyDate = value;
                NotifyPropertyChanged("ModifyDate");
            }
        }
        public int UserID
        {
            get { return userID; }
            set
            {
                userID = value;
                NotifyPropertyChanged("UserID");
            }
        }
        public int LastProcessID
        {
            get { return lastProcessID; }
            set
            {
                lastProcessID = value;
                NotifyPropertyChanged("LastProcessID");
            }
        }
        public int LastFlowID
        {
            get { return lastFlowID; }
            set
            {
                lastFlowID = value;
                NotifyPropertyChanged("LastFlowID");
            }
        }
        public bool IsOnline
        {
            get { return isOnline; }
            set
            {
                isOnline = value;
                NotifyPropertyChanged("IsOnline");
            }
        }
        public bool HaveUsingMaterials
        {
            get { return haveUsingMaterials; }
            set
            {
                haveUsingMaterials = value;
                NotifyPropertyChanged("HaveUsingMaterials");
            }
        }
        public decimal OverallOffsetPrice
        {
            get { return overallOffsetPrice; }
            set
            {
                overallOffsetPrice = value;
                NotifyPropertyChanged("OverallOffsetPrice");
            }
        }
        public StuffTypeEnum StuffType
        {
            get { return stuffType; }
            set
            {
                stuffType = value;
                NotifyPropertyChanged("StuffType");
            }
        }
        /// <summary>
        /// Public access to the SelectedVahedID field. Bindings must listen for the name
        /// "SelectedVahedID1", since that is what is raised.
        /// </summary>
        public int SelectedVahedID1
        {
            get { return SelectedVahedID; }
            set
            {
                SelectedVahedID = value;
                NotifyPropertyChanged("SelectedVahedID1");
            }
        }
        public bool HaveDesign
        {
            get
            {
                return haveDesign;
            }
            set
            {
                haveDesign = value;
                NotifyPropertyChanged("HaveDesign");
            }
        }
        public bool HaveServices
        {
            get
            {
                return haveServices;
            }
            set
            {
                haveServices = value;
                NotifyPropertyChanged("HaveServices");
            }
        }
        public bool HaveFiles
        {
            get
            {
                return haveFiles;
            }
            set
            {
                haveFiles = value;
                NotifyPropertyChanged("HaveFiles");
            }
        }
        public int ItemPriority
        {
            get
            {
                return itemPriority;
            }
            set
            {
                itemPriority = value;
                NotifyPropertyChanged("ItemPriority");
            }
        }
        /// <summary>
        /// An alias for ItemPriority. Setting it raises PropertyChanged twice, first for
        /// "ItemPriority" (from that setter) and then for "Priority", and both mark the item
        /// changed.
        /// </summary>
        public int Priority
        {
            get
            {
                return ItemPriority;
            }
            set
            {
                ItemPriority = value;
                NotifyPropertyChanged("Priority");
            }
        }
        public string ProcessName
        {
            get
            {
                return processName;
            }
            set
            {
                processName = value;
                NotifyPropertyChanged("ProcessName");
            }
        }
        public string ProcessColor
        {
            get
            {
                return processColor;
            }
            set
            {
                processColor = value;
                NotifyPropertyChanged("ProcessColor");
            }
        }
        /// <summary>
        /// Parsed from ProcessColor on every read by ColorTranslator.FromHtml: "#FF0000" yields
        /// red, and an empty string yields Color.Empty. Nothing is cached, so a new ProcessColor is
        /// reflected immediately.
        /// </summary>
        public Color ProcessRealColor
        {
            get
            {
                return System.Drawing.ColorTranslator.FromHtml(ProcessColor);
            }
        }
        public Image FirstFileThumbnail
        {
            get
            {
                return firstFileThumbnail;
            }
            set
            {
                firstFileThumbnail = value;
                NotifyPropertyChanged("FirstFileThumbnail");
            }
        }
        /// <summary>
        /// The base class's key for this item is simply Id, so an item that was never loaded keeps
        /// the -1 or default Id as its key.
        /// </summary>
        public override int PrimaryKey
        {
            get
            {
                return Id;
            }
        }
        /// <summary>
        /// Pairs of an int and an Image. The item owns the images in the sense that Dispose
        /// disposes them; the list is not loaded from the row and not copied by Clone.
        /// </summary>
        List<Tuple<int, Image>> _ListOfFiles = null;
        public List<Tuple<int, Image>> ListOfFiles
        {
            get
            {
                return _ListOfFiles;
            }
            set
            {
                _ListOfFiles = value;
            }
        }
        /// <summary>
        /// Disposes every image in ListOfFiles, then empties and drops the list, so a second call
        /// finds it null and does nothing to the list. FirstFileThumbnail is left as is.
        /// </summary>
        public void Dispose()
        {
            if (ListOfFiles != null)
            {
                foreach (var item in ListOfFiles)
                {
                    item.Item2.Dispose();
                }
                ListOfFiles.Clear();
                ListOfFiles = null;
            }
            // Drops the reference to the byte array; there is nothing to dispose for a byte[].
            if (PictureImage != null)
                PictureImage = null;
        }
        #endregion
        /// <summary>
        /// Auto-property without notification. It is loaded from the "Username" column but left
        /// alone by InitDefaults.
        /// </summary>
        public string Username { get; set; } = "";
        string firstFileThumbnailTempField = "";
        /// <summary>
        /// A plain string property that raises no notification and is neither loaded nor reset by
        /// the code here.
        /// </summary>
        public string FirstFileThumbnailTempField
        {
            get
            {
                return firstFileThumbnailTempField;
            }
            set
            {
                firstFileThumbnailTempField = value;
            }
        }
        /// <summary>
        /// Calls the base reset first and then sets each data field to base.GetDefaultValue for its
        /// type. Kala, Removable, HaveDesign, HaveServices, HaveFiles, CatID, Username, KalaName,
        /// PictureImage, ListOfFiles, the roll-strip properties and GUID are not touched.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
            // Id, Caption, PersonName, OrderID, LastProcessID, LastFlowID, ItemPriority,
            // ProcessColor and FirstFileThumbnail are reset through their properties, so this
            // method raises their notifications and sets IsChange. The other fields are reset
            // silently.
            Id = (int)base.GetDefaultValue(Id.GetType());
            Caption = (String)base.GetDefaultValue(Caption.GetType());
            PersonName = (String)base.GetDefaultValue(PersonName.GetType());
            OrderID = (int)base.GetDefaultValue(orderID.GetType());
            // GetType on the boxed enum field gives the enum type, so the base default is
            // requested per enum type rather than as int.
            orderType = (orderTypeEnum)base.GetDefaultValue(orderType.GetType());
            storeID = (int)base.GetDefaultValue(storeID.GetType());
            deviceID = (int)base.GetDefaultValue(deviceID.GetType());
            raste = (int)base.GetDefaultValue(raste.GetType());
            groupID = (int)base.GetDefaultValue(groupID.GetType());
            kalaID = (int)base.GetDefaultValue(kalaID.GetType());
            caption = (String)base.GetDefaultValue(Caption.GetType());
            qty = (decimal)base.GetDefaultValue(qty.GetType());
            tiraj = (decimal)base.GetDefaultValue(tiraj.GetType());
            qtyInSanad = (decimal)base.GetDefaultValue(qtyInSanad.GetType());
            defaultPaperSizeID = (int)base.GetDefaultValue(defaultPaperSizeID.GetType());
            width = (decimal)base.GetDefaultValue(width.GetType());
            height = (decimal)base.GetDefaultValue(height.GetType());
            metrajMoraba = (decimal)base.GetDefaultValue(metrajMoraba.GetType());
            isCM = (bool)base.GetDefaultValue(isCM.GetType());
            roo = (int)base.GetDefaultValue(roo.GetType());
            goosheha = (int)base.GetDefaultValue(goosheha.GetType());
            ghateKalaID = (int)base.GetDefaultValue(ghateKalaID.GetType());
            relatedDesigner = (int)base.GetDefaultValue(relatedDesigner.GetType());
            relateToJeld = (bool)base.GetDefaultValue(relateToJeld.GetType());
            description = (String)base.GetDefaultValue(description.GetType());
            deliveryDate = (DateTime)base.GetDefaultValue(deliveryDate.GetType());
            vahedPrice = (decimal)base.GetDefaultValue(vahedPrice.GetType());
            overallKalaPrice = (decimal)base.GetDefaultValue(overallKalaPrice.GetType());
            overallServicesPrice = (decimal)base.GetDefaultValue(overallServicesPrice.GetType());
            overallDesignPrice = (decimal)base.GetDefaultValue(overallDesignPrice.GetType());
            overallPrice = (decimal)base.GetDefaultValue(overallPrice.GetType());
            status = (orderStatusEnum)base.GetDefaultValue(status.GetType());
            roundToOneMeter = (bool)base.GetDefaultValue(roundToOneMeter.GetType());
            relatedPartnerID = (int)base.GetDefaultValue(relatedPartnerID.GetType());
            formNumber = (String)base.GetDefaultValue(formNumber.GetType());
            discountPercent = (decimal)base.GetDefaultValue(discountPercent.GetType());
            discountAmount = (decimal)base.GetDefaultValue(discountAmount.GetType());
            havePartner = (bool)base.GetDefaultValue(havePartner.GetType());
            buyPrice = (decimal)base.GetDefaultValue(buyPrice.GetType());
            overallBuyPrice = (decimal)base.GetDefaultValue(overallBuyPrice.GetType());
            entryDate = (DateTime)base.GetDefaultValue(entryDate.GetType());
            modifyDate = (DateTime)base.GetDefaultValue(modifyDate.GetType());
            userID = (int)base.GetDefaultValue(userID.GetType());
            LastProcessID = (int)base.GetDefaultValue(lastProcessID.GetType());
            LastFlowID = (int)base.GetDefaultValue(lastFlowID.GetType());
            isOnline = (bool)base.GetDefaultValue(isOnline.GetType());
            haveUsingMaterials = (bool)base.GetDefaultValue(haveUsingMaterials.GetType());
            overallOffsetPrice = (decimal)base.GetDefaultValue(overallOffsetPrice.GetType());
            stuffType = (StuffTypeEnum)base.GetDefaultValue(stuffType.GetType());
            SelectedVahedID = (int)base.GetDefaultValue(SelectedVahedID.GetType());
            ItemPriority = (int)base.GetDefaultValue(ItemPriority.GetType());
            processName = (string)base.GetDefaultValue(ProcessName.GetType());
            ProcessColor = (string)base.GetDefaultValue(ProcessColor.GetType());
            // Set directly to null rather than through GetDefaultValue, because calling GetType on
            // a possibly null field would throw.
            FirstFileThumbnail = null;
        }
        /// <summary>
        /// Set only by InitializeVariables, and only when reading "KalaName" from the row succeeds.
        /// </summary>
        public string KalaName { get; private set; }
        /// <summary>
        /// Raw bytes loaded from the "PictureImage" column. It is not decoded here, and Dispose
        /// only drops the reference.
        /// </summary>
        public Byte[] PictureImage { get; set; }
        /// <summary>
        /// Loaded from the CatID column but not reset by InitDefaults, so a defaulted item keeps
        /// its previous category.
        /// </summary>
        public int CatID
        {
            get
            {
                return catId;
            }
            set
            {
                catId = value;
                NotifyPropertyChanged("CatID");
            }
        }
        /// <summary>
        /// Matches on a case-sensitive substring of Caption, or on an exact decimal-string match of
        /// OrderID or Id. For Caption "Banner A4", OrderID 1250 and Id 37: "A4" and "37" match, but
        /// "125" does not. An empty text matches every item, because Contains("") is true, and a
        /// null text throws ArgumentNullException from string.Contains.
        /// </summary>
        public bool IsMatchForQuickSearch(string text)
        {
            return (
                    Caption.Contains(text)
                    || OrderID.ToString() == text
                    || Id.ToString() == text
                    );
        }
        #region Roll strip
        /// <summary>
        /// Roll-strip values are plain auto-properties with no notification, and nothing in this
        /// class loads or resets them. The nullable decimals use null to mean no value.
        /// </summary>
        public int RollUseId { get; set; }
        public bool RollCardRestyle { get; set; }
        public bool RollHasPartialUses { get; set; }
        public decimal? RollDisplayQty { get; set; }
        public string RollCardNote { get; set; }
        public string RollSpoolNo { get; set; }
        public string RollSpoolTitle { get; set; }
        public bool RollBased { get; set; }
        public decimal? RollRemaining { get; set; }
        #endregion
        #region GUID
        /// <summary>
        /// An identifier that is neither read from the row nor reset by InitDefaults.
        /// </summary>
        public string GUID { get; set; }
        #endregion GUID
        /// <summary>
        /// Shallow copy: the clone shares ListOfFiles, Kala, FirstFileThumbnail, PictureImage and
        /// the PropertyChanged subscribers with the original. Calling Dispose on either copy
        /// therefore disposes images the other still lists.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone() as OrderItemVOBase;
        }
        /// <summary>
        /// For Id 37, OrderID 1250 and Caption "Banner A4", this returns "Id: 37, OrderId: 1250,
        /// Caption: Banner A4". A null caption prints as "" through the Caption getter.
        /// </summary>
        public override string ToString()
        {
            return $"Id: {Id}, OrderId: {OrderID}, Caption: {Caption}";
        }
    }
}
