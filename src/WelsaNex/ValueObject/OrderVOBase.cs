/*
 * Holds one order's header data as a bindable value object. The row constructor fills the private
 * fields through InitializeVariables, InitDefaults resets the same fields to the defaults
 * ValueObjectBase gives per type, and the upper-case properties expose them. Most setters store
 * the value and then call NotifyPropertyChanged, which raises PropertyChanged with the property
 * name and sets IsChange. Loading and resetting write the fields directly, so IsChange records
 * edits made through properties only. Read-only properties derive display text (dates, type and
 * status titles) and classifications (SellOrBuy, PriceTypeByOrderType) from the stored fields on
 * every read. PrimaryKey returns ID, and Priority serves IPriorityItem.
 */
using ChapyarHelper.IBussinessObject;
using BELNOREL;
using BELNOREL.ChapyarBT.BUS;
using Newtonsoft.Json;
using PriorityHandler;
using System;
using System.Data;
using System.ComponentModel;

namespace WelsaNex.ValueObject
{
    /// <summary>
    /// Combines the ValueObjectBase helpers (ReturnValue, GetDefaultValue, InitDefaults,
    /// PrimaryKey) with IOrderItemVO and IPriorityItem. No setter here validates, clamps or
    /// recomputes anything. Any rule linking the percents, the overall prices and the status
    /// therefore has to be kept by the callers that assign them.
    /// </summary>
    public class OrderVOBase : ValueObjectBase, IOrderItemVO, IPriorityItem
    {
        public OrderVOBase() : base()
        {
        }
        /// <summary>
        /// Runs the parameterless constructor, and with it base(), before storing the business
        /// object. Base construction is therefore complete when bus is assigned.
        /// </summary>
        public OrderVOBase(IBusinessObject _bus) : this()
        {
            bus = _bus;

        }
        /// <summary>
        /// Chains through the bus constructor, so base construction has finished and bus is set
        /// before the row is read. If the row is null, InitializeVariables returns false and
        /// changes nothing, and every field keeps its initializer value. That false result is
        /// discarded here, so a caller cannot tell from construction alone whether a row was
        /// loaded.
        /// </summary>
        public OrderVOBase(IBusinessObject _bus, DataRow r) : this(_bus)
        {
            InitializeVariables(r);

        }


        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every notifying setter passes its own name explicitly. When no argument is given,
        /// CallerMemberName supplies the calling member's name, and for a property accessor that is
        /// the property name.
        /// </summary>
        public void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Skips raising the event when nobody has subscribed. IsChange is still set below, so
            // an edit counts as a change even with no listeners.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

            // Set after the handlers run, so a handler that reads IsChange during the callback can
            // still see false on the first edit. Nothing in this class clears it again.
            IsChange = true;
        }

        /// <summary>
        /// Supplied by the bus constructors; it stays null when only the parameterless constructor
        /// is used.
        /// </summary>
        IBusinessObject bus = null;

        /// <summary>
        /// Loads every persisted field from the row and returns true. If the row is null, it
        /// returns false and leaves all state as it was. Fields are assigned directly rather than
        /// through the properties, so loading raises no PropertyChanged and leaves IsChange
        /// unchanged. remainAccount, personRemainAccount and Priority are not read here and keep
        /// their current values.
        /// </summary>
        public virtual bool InitializeVariables(DataRow dr, bool initDetails = true)
        {
            if (dr != null)
            {
                // Each read passes the field's current runtime type and an orderEnum member's name
                // as text, and unboxes the result with a cast. ReturnValue must therefore return
                // exactly that type: a long boxed for an int field, for example, throws
                // InvalidCastException at the cast. Because the type comes from the current value,
                // the string fields must be non-null when this runs; their "" initializers ensure
                // this for a new instance.
                id = (int)ReturnValue(dr, id.GetType(), orderEnum.ID.ToString());
                factorID = (string)ReturnValue(dr, factorID.GetType(), orderEnum.factorID.ToString());
                // The orderType and status reads pass an extra argument 999; most other reads pass
                // none. The enum casts succeed on a boxed int only when the enum's underlying type
                // is int.
                orderType = (orderTypeEnum)ReturnValue(dr, orderType.GetType(), orderEnum.orderType.ToString(), 999);
                IsPishFactor = (bool)ReturnValue(dr, IsPishFactor.GetType(), orderEnum.IsPishFactor.ToString());
                caption = (string)ReturnValue(dr, caption.GetType(), orderEnum.CAPTION.ToString());
                entryDate = (DateTime)ReturnValue(dr, entryDate.GetType(), orderEnum.entryDate.ToString());
                modifyDate = (DateTime)ReturnValue(dr, modifyDate.GetType(), orderEnum.modifyDate.ToString());
                factorDate = (DateTime)ReturnValue(dr, factorDate.GetType(), orderEnum.factorDate.ToString());
                personID = (int)ReturnValue(dr, personID.GetType(), orderEnum.personID.ToString());
                exhibitiveName = (string)ReturnValue(dr, exhibitiveName.GetType(), orderEnum.exhibitiveName.ToString());
                description = (string)ReturnValue(dr, description.GetType(), orderEnum.DESCRIPTION.ToString());
                overallDeliveryDate = (DateTime)ReturnValue(dr, overallDeliveryDate.GetType(), orderEnum.overallDeliveryDate.ToString());
                deliveryAddress = (string)ReturnValue(dr, deliveryAddress.GetType(), orderEnum.deliveryAddress.ToString());
                transfeeItSelf = (bool)ReturnValue(dr, transfeeItSelf.GetType(), orderEnum.transfeeItSelf.ToString());
                transfereeName = (string)ReturnValue(dr, transfereeName.GetType(), orderEnum.transfereeName.ToString());
                transfereeTel = (string)ReturnValue(dr, transfereeTel.GetType(), orderEnum.transfereeTel.ToString());
                transfereeDetails = (string)ReturnValue(dr, transfereeDetails.GetType(), orderEnum.transfereeDetails.ToString());
                taxPercent = (decimal)ReturnValue(dr, taxPercent.GetType(), orderEnum.taxPercent.ToString());
                isDeleted = (bool)ReturnValue(dr, isDeleted.GetType(), orderEnum.isDeleted.ToString());
                userID = (int)ReturnValue(dr, userID.GetType(), orderEnum.userID.ToString());
                overallTaxPrice = (decimal)ReturnValue(dr, overallTaxPrice.GetType(), orderEnum.overallTaxPrice.ToString());
                ezafatPrice = (decimal)ReturnValue(dr, ezafatPrice.GetType(), orderEnum.ezafatPrice.ToString());
                overallItemsPrices = (decimal)ReturnValue(dr, overallItemsPrices.GetType(), orderEnum.overallItemsPrices.ToString());
                roundToPrice = (decimal)ReturnValue(dr, roundToPrice.GetType(), orderEnum.roundToPrice.ToString());
                overallOrderServicesPrice = (decimal)ReturnValue(dr, overallOrderServicesPrice.GetType(), orderEnum.overallOrderServicesPrice.ToString());
                overallDiscount = (decimal)ReturnValue(dr, overallDiscount.GetType(), orderEnum.overallDiscount.ToString());
                overallPrice = (decimal)ReturnValue(dr, overallPrice.GetType(), orderEnum.overallPrice.ToString());
                status = (orderStatusEnum)ReturnValue(dr, status.GetType(), orderEnum.STATUS.ToString(), 999);
                accYearID = (int)ReturnValue(dr, accYearID.GetType(), orderEnum.accYearID.ToString());
                priceRoundUntil = (int)ReturnValue(dr, priceRoundUntil.GetType(), orderEnum.priceRoundUntil.ToString());
                lastProcessID = (int)ReturnValue(dr, lastProcessID.GetType(), orderEnum.lastProcessID.ToString());
                acceptType = (int)ReturnValue(dr, acceptType.GetType(), orderEnum.acceptType.ToString());
                deliveryType = (int)ReturnValue(dr, deliveryType.GetType(), orderEnum.deliveryType.ToString());
                discountPercent = (decimal)ReturnValue(dr, discountPercent.GetType(), orderEnum.discountPercent.ToString());
                printCount = (int)ReturnValue(dr, printCount.GetType(), orderEnum.printCount.ToString());
                // vatPercent and overallVATPrice pass 0 as the extra argument, as do the newVat
                // and avarez pairs below. The earlier decimal reads, such as taxPercent, pass
                // none.
                vatPercent = (decimal)ReturnValue(dr, vatPercent.GetType(), orderEnum.vatPercent.ToString(), 0);
                overallVATPrice = (decimal)ReturnValue(dr, overallVATPrice.GetType(), orderEnum.overallVATPrice.ToString(), 0);
                isOnline = (bool)ReturnValue(dr, isOnline.GetType(), orderEnum.isOnline.ToString());
                trackingCode = (long)ReturnValue(dr, trackingCode.GetType(), orderEnum.trackingCode.ToString());
                factorHandedOverToPerson = (bool)ReturnValue(dr, factorHandedOverToPerson.GetType(), orderEnum.factorHandedOverToPerson.ToString());
                isAccept = (bool)ReturnValue(dr, isAccept.GetType(), orderEnum.isAccept.ToString());


                newVatPercent = (decimal)ReturnValue(dr, newVatPercent.GetType(), orderEnum.newVatPercent.ToString(), 0);
                overallNewVatPrice = (decimal)ReturnValue(dr, overallNewVatPrice.GetType(), orderEnum.overallNewVatPrice.ToString(), 0);
                avarezPercent = (decimal)ReturnValue(dr, avarezPercent.GetType(), orderEnum.avarezPercent.ToString(), 0);
                overallAvarezPrice = (decimal)ReturnValue(dr, overallAvarezPrice.GetType(), orderEnum.overallAvarezPrice.ToString(), 0);

                considerBuyTaxAsHazine = (bool)ReturnValue(dr, considerBuyTaxAsHazine.GetType(), orderEnum.considerBuyTaxAsHazine.ToString());
                orderPersonTel = (string)ReturnValue(dr, orderPersonTel.GetType(), orderEnum.orderPersonTel.ToString());
                // Passes Not_sent, converted to int, as the extra argument. This is the same
                // member the field initializer uses.
                TelegramStatus = (TelegramStatusEnum)ReturnValue(dr, TelegramStatus.GetType(), orderEnum.TelegramStatus.ToString(), (int)TelegramStatusEnum.Not_sent);
                isTelegram = (bool)ReturnValue(dr, isTelegram.GetType(), orderEnum.isTelegram.ToString());
                IsSync = (bool)ReturnValue(dr, IsSync.GetType(), orderEnum.IsSync.ToString());
                isTemp = (bool)ReturnValue(dr, isTemp.GetType(), orderEnum.isTemp.ToString());
                tasvye = (bool)ReturnValue(dr, tasvye.GetType(), orderEnum.TASVYE.ToString());
                // The only enum read that passes no extra argument.
                tasvyeType = (TasvyeTypeEnum)ReturnValue(dr, tasvyeType.GetType(), orderEnum.tasvyeType.ToString());

                // Reached only for a non-null row after every read above has succeeded. If one
                // read throws, the fields before it are already overwritten and those after it
                // still hold their old values.
                return true;

            }
            return false;

        }

        /// <summary>
        /// Resets exactly the fields that InitializeVariables loads, after the base reset runs.
        /// Field initializers such as IsSync = true or TelegramStatus = Not_sent apply only at
        /// construction; after this call, each field holds whatever GetDefaultValue returns for its
        /// type. Like loading, this writes fields directly, so no PropertyChanged fires and
        /// IsChange is untouched. remainAccount, personRemainAccount and Priority are not reset.
        /// </summary>
        public override void InitDefaults()
        {
            base.InitDefaults();
            // As in InitializeVariables, the type comes from the field's current value. A string
            // field that is null at this point makes GetType throw before that field is reset.
            id = (int)base.GetDefaultValue(id.GetType());
            factorID = (string)base.GetDefaultValue(factorID.GetType());
            orderType = (orderTypeEnum)base.GetDefaultValue(orderType.GetType());
            IsPishFactor = (bool)base.GetDefaultValue(IsPishFactor.GetType());
            caption = (string)base.GetDefaultValue(caption.GetType());
            entryDate = (DateTime)base.GetDefaultValue(entryDate.GetType());
            modifyDate = (DateTime)base.GetDefaultValue(modifyDate.GetType());
            factorDate = (DateTime)base.GetDefaultValue(factorDate.GetType());
            personID = (int)base.GetDefaultValue(personID.GetType());
            exhibitiveName = (string)base.GetDefaultValue(exhibitiveName.GetType());
            description = (string)base.GetDefaultValue(description.GetType());
            overallDeliveryDate = (DateTime)base.GetDefaultValue(overallDeliveryDate.GetType());
            deliveryAddress = (string)base.GetDefaultValue(deliveryAddress.GetType());
            transfeeItSelf = (bool)base.GetDefaultValue(transfeeItSelf.GetType());
            transfereeName = (string)base.GetDefaultValue(transfereeName.GetType());
            transfereeTel = (string)base.GetDefaultValue(transfereeTel.GetType());
            transfereeDetails = (string)base.GetDefaultValue(transfereeDetails.GetType());
            taxPercent = (decimal)base.GetDefaultValue(taxPercent.GetType());
            isDeleted = (bool)base.GetDefaultValue(isDeleted.GetType());
            userID = (int)base.GetDefaultValue(userID.GetType());
            overallTaxPrice = (decimal)base.GetDefaultValue(overallTaxPrice.GetType());
            ezafatPrice = (decimal)base.GetDefaultValue(ezafatPrice.GetType());
            overallItemsPrices = (decimal)base.GetDefaultValue(overallItemsPrices.GetType());
            roundToPrice = (decimal)base.GetDefaultValue(roundToPrice.GetType());
            overallOrderServicesPrice = (decimal)base.GetDefaultValue(overallOrderServicesPrice.GetType());
            overallDiscount = (decimal)base.GetDefaultValue(overallDiscount.GetType());
            overallPrice = (decimal)base.GetDefaultValue(overallPrice.GetType());
            status = (orderStatusEnum)base.GetDefaultValue(status.GetType());
            accYearID = (int)base.GetDefaultValue(accYearID.GetType());
            priceRoundUntil = (int)base.GetDefaultValue(priceRoundUntil.GetType());
            lastProcessID = (int)base.GetDefaultValue(lastProcessID.GetType());
            acceptType = (int)base.GetDefaultValue(acceptType.GetType());
            deliveryType = (int)base.GetDefaultValue(deliveryType.GetType());
            discountPercent = (decimal)base.GetDefaultValue(discountPercent.GetType());
            printCount = (int)base.GetDefaultValue(printCount.GetType());
            vatPercent = (decimal)base.GetDefaultValue(vatPercent.GetType());
            overallVATPrice = (decimal)base.GetDefaultValue(overallVATPrice.GetType());
            isOnline = (bool)base.GetDefaultValue(isOnline.GetType());
            trackingCode = (long)base.GetDefaultValue(trackingCode.GetType());
            factorHandedOverToPerson = (bool)base.GetDefaultValue(factorHandedOverToPerson.GetType());
            isAccept = (bool)base.GetDefaultValue(isAccept.GetType());
            newVatPercent = (decimal)base.GetDefaultValue(newVatPercent.GetType());
            overallNewVatPrice = (decimal)base.GetDefaultValue(overallNewVatPrice.GetType());
            avarezPercent = (decimal)base.GetDefaultValue(avarezPercent.GetType());
            overallAvarezPrice = (decimal)base.GetDefaultValue(overallAvarezPrice.GetType());
            considerBuyTaxAsHazine = (bool)base.GetDefaultValue(considerBuyTaxAsHazine.GetType());
            orderPersonTel = (string)base.GetDefaultValue(orderPersonTel.GetType());
            TelegramStatus = (TelegramStatusEnum)base.GetDefaultValue(TelegramStatus.GetType());
            isTelegram = (bool)base.GetDefaultValue(isTelegram.GetType());
            IsSync = (bool)base.GetDefaultValue(IsSync.GetType());
            isTemp = (bool)base.GetDefaultValue(isTemp.GetType());
            tasvye = (bool)base.GetDefaultValue(tasvye.GetType());
            tasvyeType = (TasvyeTypeEnum)base.GetDefaultValue(tasvyeType.GetType());
        }


        /// <summary>
        /// Backing fields. The strings start as "" rather than null because InitializeVariables and
        /// InitDefaults call GetType() on them. Value-type fields need no initializer for that.
        /// </summary>
        int id;
        string factorID = "";
        orderTypeEnum orderType;
        bool IsPishFactor;
        string caption = "";
        DateTime entryDate;
        DateTime modifyDate;
        DateTime factorDate;
        int personID;
        string exhibitiveName = "";
        string description = "";
        DateTime overallDeliveryDate;
        string deliveryAddress = "";
        bool transfeeItSelf;
        string transfereeName = "";
        string transfereeTel = "";
        string transfereeDetails = "";
        decimal taxPercent;
        bool isDeleted;
        int userID;
        decimal overallTaxPrice;
        decimal ezafatPrice;
        decimal overallItemsPrices;
        decimal roundToPrice;
        decimal overallOrderServicesPrice;
        decimal overallDiscount;
        decimal overallPrice;
        orderStatusEnum status;
        int accYearID;
        /// <summary>
        /// These two are set only through REMAIN_ACCOUNT and PERSON_REMAIN_ACCOUNT. Neither loading
        /// nor InitDefaults touches them.
        /// </summary>
        decimal remainAccount;
        decimal personRemainAccount = 0;
        int priceRoundUntil;
        decimal discountPercent = 0;
        int lastProcessID;
        int acceptType;
        int deliveryType;
        int printCount=0;
        decimal vatPercent = 0;
        decimal overallVATPrice = 0;
        bool isOnline = false;
        long trackingCode;
        bool factorHandedOverToPerson;
        bool isAccept;

        decimal newVatPercent = 0;
        decimal overallNewVatPrice = 0;

        decimal avarezPercent = 0;
        decimal overallAvarezPrice = 0;

        bool considerBuyTaxAsHazine;

        string orderPersonTel = "";

        TelegramStatusEnum TelegramStatus = TelegramStatusEnum.Not_sent;

        bool isTelegram;

        /// <summary>
        /// Starts true for a new instance, but a non-null row load or InitDefaults overwrites it,
        /// so this value only lasts until one of them runs.
        /// </summary>
        bool IsSync = true;

        bool isTemp = false;

        bool tasvye=false;
        TasvyeTypeEnum tasvyeType = TasvyeTypeEnum.None;

        /// <summary>
        /// PrimaryKey also returns this value, so setting ID changes the key the object reports.
        /// </summary>
        public int ID
        {

            get { return id; }
            set
            {
                id = value;
                NotifyPropertyChanged("ID");
            }

        }

        public string FACTOR_ID
        {

            get { return factorID; }
            set
            {
                factorID = value;
                NotifyPropertyChanged("FACTOR_ID");
            }

        }
        /// <summary>
        /// ORDER_TYPE_STRING, ORDER_TYPE_STRING_2, SellOrBuy and PriceTypeByOrderType are all
        /// computed from this on each read. They follow a new value at once, but only "ORDER_TYPE"
        /// is announced.
        /// </summary>
        public orderTypeEnum ORDER_TYPE
        {

            get { return orderType; }
            set
            {
                orderType = value;
                NotifyPropertyChanged("ORDER_TYPE");
            }

        }
        /// <summary>
        /// Looked up through orderTypeEnumManager on every read. Listeners bound to this name get
        /// no notice when ORDER_TYPE changes.
        /// </summary>
        public string ORDER_TYPE_STRING
        {

            get { return orderTypeEnumManager.GetOrderTypeTitle(ORDER_TYPE); }
           
        }

        public string ORDER_TYPE_STRING_2
        {

            // Puts one of two fixed prefixes in front of the title ORDER_TYPE_STRING returns.
            // IS_PISH_FACTOR chooses the prefix, and each prefix ends with a space so the two
            // words stay apart.
            get { return (this.IS_PISH_FACTOR?"پیش فاکتور ":"فاکتور ") + orderTypeEnumManager.GetOrderTypeTitle(ORDER_TYPE); }

        }

        /// <summary>
        /// Chooses the prefix used by ORDER_TYPE_STRING_2, whose own name is not announced when
        /// this changes.
        /// </summary>
        public bool IS_PISH_FACTOR
        {

            get { return IsPishFactor; }
            set
            {
                IsPishFactor = value;
                NotifyPropertyChanged("IS_PISH_FACTOR");
            }

        }
        public string CAPTION
        {

            get { return caption; }
            set
            {
                caption = value;
                NotifyPropertyChanged("CAPTION");
            }

        }


        public DateTime ENTRY_DATE
        {

            get { return entryDate; }
            set
            {
                entryDate = value;
                NotifyPropertyChanged("ENTRY_DATE");
            }

        }

        /// <summary>
        /// Formats ENTRY_DATE through toolsSpace.tools.miladiToShamsiString with the flags false,
        /// true. FARSI_MODIFY_DATE uses the same flags, while FARSI_FACTOR_DATE adds a fourth
        /// argument.
        /// </summary>
        public string FARSI_ENTRY_DATE
        {

            get { return toolsSpace.tools.miladiToShamsiString(ENTRY_DATE, false, true); }
            
        }

        public DateTime MODIFY_DATE
        {

            get { return modifyDate; }
            set
            {
                modifyDate = value;
                NotifyPropertyChanged("MODIFY_DATE");
            }

        }

        public string FARSI_MODIFY_DATE
        {

            get { return toolsSpace.tools.miladiToShamsiString(MODIFY_DATE, false, true); }
            
        }

        public DateTime FACTOR_DATE
        {

            get { return factorDate; }
            set
            {
                factorDate = value;
                NotifyPropertyChanged("FACTOR_DATE");
            }

        }
        public string FARSI_FACTOR_DATE
        {

            // The only date text that passes a fourth argument, true, to miladiToShamsiString, so
            // its output can differ in form from the entry and modify dates.
            get { return toolsSpace.tools.miladiToShamsiString(FACTOR_DATE, false, true,true); }

        }

        public int PERSON_ID
        {

            get { return personID; }
            set
            {
                personID = value;
                NotifyPropertyChanged("PERSON_ID");
            }

        }
        public string EXHIBITIVAE_NAME
        {

            get { return exhibitiveName; }
            set
            {
                exhibitiveName = value;
                NotifyPropertyChanged("EXHIBITIVAE_NAME");
            }

        }

        public string DESCRIPTION
        {

            get { return description; }
            set
            {
                description = value;
                NotifyPropertyChanged("DESCRIPTION");
            }

        }
        public DateTime OVERALL_DELIVERY_DATE
        {

            get { return overallDeliveryDate; }
            set
            {
                overallDeliveryDate = value;
                NotifyPropertyChanged("OVERALL_DELIVERY_DATE");
            }

        }

        /// <summary>
        /// Reads the field directly instead of going through OVERALL_DELIVERY_DATE. Both give the
        /// same value.
        /// </summary>
        public string FA_OVERALL_DELIVERY_DATE
        {

            get { return toolsSpace.tools.miladiToShamsiString(overallDeliveryDate, false, true); }

        }

        public string DELIVERY_ADDRESS
        {

            get { return deliveryAddress; }
            set
            {
                deliveryAddress = value;
                NotifyPropertyChanged("DELIVERY_ADDRESS");
            }

        }

        public bool TRANSFEREE_It_SELF
        {

            get { return transfeeItSelf; }
            set
            {
                transfeeItSelf = value;
                NotifyPropertyChanged("TRANSFEREE_It_SELF");
            }

        }
        public string TRANSFEREE_NAME
        {

            get { return transfereeName; }
            set
            {
                transfereeName = value;
                NotifyPropertyChanged("TRANSFEREE_NAME");
            }

        }
        public string TRANSFEREE_TEL
        {

            get { return transfereeTel; }
            set
            {
                transfereeTel = value;
                NotifyPropertyChanged("TRANSFEREE_TEL");
            }

        }
        public string TRANSFEREE_DETAILS
        {

            get { return transfereeDetails; }
            set
            {
                transfereeDetails = value;
                NotifyPropertyChanged("TRANSFEREE_DETAILS");
            }

        }
        public decimal TAX_PERCENT
        {

            get { return taxPercent; }
            set
            {
                taxPercent = value;
                NotifyPropertyChanged("TAX_PERCENT");
            }

        }

        public bool IS_DELETED
        {

            get { return isDeleted; }
            set
            {
                isDeleted = value;
                NotifyPropertyChanged("IS_DELETED");
            }

        }
        public int USER_ID
        {

            get { return userID; }
            set
            {
                userID = value;
                NotifyPropertyChanged("USER_ID");
            }

        }
        public decimal OVERALL_TAX_PRICE
        {

            get { return overallTaxPrice; }
            set
            {
                overallTaxPrice = value;
                NotifyPropertyChanged("OVERALL_TAX_PRICE");
            }

        }

        public decimal EZAFAT_PRICE
        {

            get { return ezafatPrice; }
            set
            {
                ezafatPrice = value;
                NotifyPropertyChanged("EZAFAT_PRICE");
            }

        }

        public decimal OVERALL_ITEMS_PPRICES
        {

            get { return overallItemsPrices; }
            set
            {
                overallItemsPrices = value;
                NotifyPropertyChanged("OVERALL_ITEMS_PPRICES");
            }

        }

        public decimal ROUNDTO_PRICE
        {

            get { return roundToPrice; }
            set
            {
                roundToPrice = value;
                NotifyPropertyChanged("ROUNDTO_PRICE");
            }

        }

        public decimal OVERALL_ORDER_SERVICES_PRICE
        {

            get { return overallOrderServicesPrice; }
            set
            {
                overallOrderServicesPrice = value;
                NotifyPropertyChanged("OVERALL_ORDER_SERVICES_PRICE");
            }

        }

        public decimal OVERALL_DISCOUNT
        {

            get { return overallDiscount; }
            set
            {
                overallDiscount = value;
                NotifyPropertyChanged("OVERALL_DISCOUNT");
            }

        }

        public decimal OVERALL_PRICE
        {

            get { return overallPrice; }
            set
            {
                overallPrice = value;
                NotifyPropertyChanged("OVERALL_PRICE");
            }

        }


        public int ACC_YEAR_ID
        {

            get { return accYearID; }
            set
            {
                accYearID = value;
                NotifyPropertyChanged("ACC_YEAR_ID");
            }

        }
        public orderStatusEnum STATUS
        {

            get { return status; }
            set
            {
                status = value;
                NotifyPropertyChanged("STATUS");
            }

        }

        /// <summary>
        /// Resolved from STATUS on every read. Setting STATUS announces only "STATUS", not this
        /// name.
        /// </summary>
        public string ORDER_STATUS_STRING
        {
            get { return orderStatusEnumManager.GetOrderStatusTitle(STATUS);  }

        }

        /// <summary>
        /// Not loaded from the row or reset by InitDefaults, so it keeps whatever was last assigned
        /// through this setter.
        /// </summary>
        public decimal REMAIN_ACCOUNT
        {

            get { return remainAccount; }
            set
            {
                remainAccount = value;
                NotifyPropertyChanged("REMAIN_ACCOUNT");
            }

        }
        public int PRICE_ROUND_UNTIL
        {

            get { return priceRoundUntil; }
            set
            {
                priceRoundUntil = value;
                NotifyPropertyChanged("PRICE_ROUND_UNTIL");
            }

        }

        public decimal PERSON_REMAIN_ACCOUNT
        {

            get { return personRemainAccount; }
            set
            {
                personRemainAccount = value;
                NotifyPropertyChanged("PERSON_REMAIN_ACCOUNT");
            }

        }
        public int LAST_PROCESS_ID
        {

            get { return lastProcessID; }
            set
            {
                lastProcessID = value;
                NotifyPropertyChanged("LAST_PROCESS_ID");
            }

        }
        public int ACCEPT_TYPE
        {

            get { return acceptType; }
            set
            {
                acceptType = value;
                NotifyPropertyChanged("ACCEPT_TYPE");
            }

        }
        public int DELIVERY_TYPE
        {

            get { return deliveryType; }
            set
            {
                deliveryType = value;
                NotifyPropertyChanged("DELIVERY_TYPE");
            }

        }

        public decimal DISCOUNT_PERCENT
        {

            get { return discountPercent; }
            set
            {
                discountPercent = value;
                NotifyPropertyChanged("DISCOUNT_PERCENT");
            }

        }

        /// <summary>
        /// Starts at 0 for a new instance. Loading or InitDefaults replaces that value.
        /// </summary>
        public int PRINT_COUNT
        {

            get { return printCount; }
            set
            {
                printCount = value;
                NotifyPropertyChanged("PRINT_COUNT");
            }

        }
        public decimal VAT_PERCENT
        {

            get { return vatPercent; }
            set
            {
                vatPercent = value;
                NotifyPropertyChanged("VAT_PERCENT");
            }

        }

        public decimal OVERALL_VAT_PRICE
        {

            get { return overallVATPrice; }
            set
            {
                overallVATPrice = value;
                NotifyPropertyChanged("OVERALL_VAT_PRICE");
            }

        }

        /// <summary>
        /// Unlike most setters, this one neither raises PropertyChanged nor sets IsChange. An edit
        /// made here is not recorded as a change, and TRACKING_CODE and IS_ACCEPT behave the same
        /// way.
        /// </summary>
        public  bool IS_ONLINE
        {

            get { return isOnline; }
            set
            {
                isOnline = value;
                
            }

        }
        /// <summary>
        /// Stored as long, so the row value must arrive as a boxed long for the cast in
        /// InitializeVariables to succeed. Setting it raises no notification.
        /// </summary>
        public long TRACKING_CODE
        {

            get { return trackingCode; }
            set
            {
                trackingCode = value;

            }

        }

        public bool FACTOR_HANDED_OVER_TO_PERSON
        {

            get { return factorHandedOverToPerson; }
            set
            {
                factorHandedOverToPerson = value;
                NotifyPropertyChanged("FACTOR_HANDED_OVER_TO_PERSON");
            }

        }

        /// <summary>
        /// Like IS_ONLINE, setting this leaves IsChange unchanged and fires no event.
        /// </summary>
        public bool IS_ACCEPT
        {

            get { return isAccept; }
            set
            {
                isAccept = value;

            }

        }

        //1->sell,2->buy
        public int SellOrBuy { get { return (ORDER_TYPE == orderTypeEnum.Sell || ORDER_TYPE == orderTypeEnum.Original) ? 1 : 2; } }

        public decimal NEW_VAT_PERCENT
        {

            get { return newVatPercent; }
            set
            {
                newVatPercent = value;
                NotifyPropertyChanged("NEW_VAT_PERCENT");
            }

        }

        public decimal OVERALL_NEW_VAT_PRICE
        {

            get { return overallNewVatPrice; }
            set
            {
                overallNewVatPrice = value;
                NotifyPropertyChanged("OVERALL_NEW_VAT_PRICE");
            }

        }


        public decimal AVAREZ_PERCENT
        {

            get { return avarezPercent; }
            set
            {
                avarezPercent = value;
                NotifyPropertyChanged("AVAREZ_PERCENT");
            }

        }

        public decimal OVERALL_AVAREZ_PRICE
        {

            get { return overallAvarezPrice; }
            set
            {
                overallAvarezPrice = value;
                NotifyPropertyChanged("OVERALL_AVAREZ_PRICE");
            }

        }

        public bool CONSIDER_BUY_TAX_AS_HAZINE
        {

            get { return considerBuyTaxAsHazine; }
            set
            {
                considerBuyTaxAsHazine = value;
                NotifyPropertyChanged("CONSIDER_BUY_TAX_AS_HAZINE");
            }

        }

        public string ORDER_PERSON_TEL
        {

            // Returns the stored number passed through the GetTelephonFormat extension, while the
            // setter stores its value exactly as given. Reading this and writing it back therefore
            // stores the formatted text instead of the original.
            get { return orderPersonTel.GetTelephonFormat(true); }
            set
            {
                orderPersonTel = value;
                NotifyPropertyChanged("ORDER_PERSON_TEL");
            }

        }

        public TelegramStatusEnum TELEGRAM_STATUS
        {

            get { return TelegramStatus; }
            set
            {
                TelegramStatus = value;
                NotifyPropertyChanged("TELEGRAM_STATUS");
            }

        }

        public bool IS_TELEGRAM
        {

            get { return isTelegram; }
            set
            {
                isTelegram = value;
                NotifyPropertyChanged("IS_TELEGRAM");
            }

        }

        /// <summary>
        /// Maps Buy and Original to BuyPrice, Sell and ThirdParty to SellPrice, and any other type
        /// to UnKnown. SellOrBuy above groups the types differently: Sell and Original give 1, and
        /// every other type gives 2. For example, an Original order gives 1 from SellOrBuy but
        /// BuyPrice here, and a ThirdParty order gives 2 there but SellPrice here.
        /// </summary>
        public PriceTypeEnum PriceTypeByOrderType
        {
            get
            {
                if (ORDER_TYPE == orderTypeEnum.Buy || ORDER_TYPE == orderTypeEnum.Original)
                    return PriceTypeEnum.BuyPrice;//kharid
                else if (ORDER_TYPE == orderTypeEnum.Sell || ORDER_TYPE == orderTypeEnum.ThirdParty)
                    return PriceTypeEnum.SellPrice;//forush
                else
                    return PriceTypeEnum.UnKnown;
            }
        }

        public bool IS_SYNC
        {

            get { return IsSync; }
            set
            {
                IsSync = value;
                NotifyPropertyChanged("IS_SYNC");
            }

        }

        public bool IS_TEMP
        {

            get { return isTemp; }
            set
            {
                isTemp = value;
                NotifyPropertyChanged("IS_TEMP");
            }

        }
        /// <summary>
        /// Static, and builds a new orderClass with argument 0 on every read, so two reads return
        /// two separate instances.
        /// </summary>
        public static orderClass NewEmptyClass { get { return new orderClass(0); } }


        public bool TASVYE
        {

            get { return tasvye; }
            set
            {
                tasvye = value;
                NotifyPropertyChanged("TASVYE");
            }

        }

        public TasvyeTypeEnum TASVYE_TYPE
        {

            get { return tasvyeType; }
            set
            {
                tasvyeType = value;
                NotifyPropertyChanged("TASVYE_TYPE");
            }

        }
        #region IPriorityItem Members

        /// <summary>
        /// Required by IPriorityItem. It is a plain auto-property: not loaded from a row, not reset
        /// by InitDefaults and not announced through PropertyChanged.
        /// </summary>
        public int Priority { get; set; }

        #endregion

        /// <summary>
        /// Set to true by NotifyPropertyChanged, and never set back to false anywhere in this
        /// class. A caller that wants to detect only later edits must clear it itself.
        /// </summary>
        public bool IsChange { get; set; }

        /// <summary>
        /// Serves the base key from ID, so it reads 0 for a new instance until ID is set or a
        /// non-null row is loaded.
        /// </summary>
        public override int PrimaryKey
        {
            get { return ID; }
        }
    }
}
