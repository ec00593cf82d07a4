/*
 * Holds one person or company record: contact data, accounting codes, credit and price-group
 * settings, login fields and per-event SMS and email flags. Every property is a plain field behind
 * a setter that stores the value, sets IsChange and raises PropertyChanged. No setter validates or
 * converts its value, or updates another property. PersonMapper binds each public property by name
 * to a column of the person table, except IsChange and PrimaryKey, so property names double as
 * column names. The DisplayName attributes supply the labels that a TypeDescriptor-based view
 * shows and play no part in that mapping.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BELNOREL;

namespace WelsaNex.ValueObject
{
    public class PersonVO : ValueObjectBase, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// IsChange is set first, so any handler already reads the record as modified. The setters
        /// below all pass their names as literals. Renaming a property therefore means changing
        /// that literal too, or listeners are told about a name that no longer exists.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChange = true;
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Declaration
        /// <summary>
        /// Int32 is the same type as int. Id is also what PrimaryKey returns.
        /// </summary>
        Int32 id;
        /// <summary>
        /// String fields without an initializer start as null, so a new PersonVO returns null for
        /// Name, Fax and the like until they are set.
        /// </summary>
        private string sarfaslCode;
        private string pishvand;
        private string name;
        private string fixedTel;
        private string fax;
        private string website;
        private string postalCode;
        /// <summary>
        /// DateTime fields start at default(DateTime), which is DateTime.MinValue, until set;
        /// nothing here stamps them automatically.
        /// </summary>
        private DateTime entryDate;
        /// <summary>
        /// Starts at -1, so a new record reports CompanyID as -1 rather than the 0 that the other
        /// int fields start with.
        /// </summary>
        private int companyID = -1;
        private int creditKind;
        /// <summary>
        /// A decimal keeps credit amounts exact. It starts at 0.
        /// </summary>
        private decimal manualCredit;
        private int priceGroupID;
        private string address;
        private bool roundToOneMeter;
        private string companyDuty;
        private int personType;
        private string description;
        private DateTime modifyDate;
        /// <summary>
        /// The only string field given a start value, so NameCompany on a new record is an empty
        /// string rather than null.
        /// </summary>
        private string nameCompany = "";
        /// <summary>
        /// These six flags, like the other bool fields, start false and are independent: setting
        /// one never changes another.
        /// </summary>
        private bool sendSmsJustToMain;
        private bool sendWorkCompleteSMS;
        private bool sendTransactionSMS;
        private bool sendEmailJustToMain;
        private bool sendWorkCompleteEmail;
        private bool sendTransactionEmail;
        private bool isSeller;
        private bool isPartner;
        private bool isDelete;
        private string subscriptionID;
        private string defaultFilePath;
        private string eghtesadiCode;
        private string password;
        private int state;
        private bool sendOrderAddedSMS;
        private bool sendOrderAddedEmail;
        private bool sendDesignDoneSMS;
        private bool sendDesignDoneEmail;
        private string userName;
        private bool isActive;
        private string bestankarHeadingCode;
        private int onlineOrderShowType;
        private string personSMSMobiles;
        private string personEmails;
        private string personGroups;
        private string searchColumn;
        private Int64 chatID;
        private int lastStage;
        private string melliCode;
        private int onlinePriceGroupID;
        #endregion

        bool IsOpening = false;

        #region PropertyDefinition
        #region Id
        [DisplayName("کد")]
        public Int32 Id
        {
            get
            {
                return id;
            }

            set
            {
                // The setter does not compare against the old value. For example, p.Id = p.Id on a
                // freshly loaded record still sets IsChange, raises PropertyChanged and leaves the
                // record marked changed.
                id = value;
                NotifyPropertyChanged("Id");
            }
        }
        #endregion
        #region SarfaslCode
        /// <summary>
        /// DisplayName only changes how the property is labelled in views that read attributes. The
        /// column stays SarfaslCode, because the mapper works from the property name.
        /// </summary>
        [DisplayName("کد سرفصل")]
        public string SarfaslCode
        {
            get
            {
                return sarfaslCode;
            }

            set
            {
                sarfaslCode = value;
                NotifyPropertyChanged("SarfaslCode");
            }
        }
        #endregion
        #region Pishvand
        [DisplayName("پیشوند")]
        public string Pishvand
        {
            get
            {
                return pishvand;
            }

            set
            {
                pishvand = value;
                NotifyPropertyChanged("Pishvand");
            }
        }
        #endregion
        #region Name
        [DisplayName("نام")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Any string, including null or an empty string, is stored as it is, with no
                // trimming or length check before the notification.
                name = value;
                NotifyPropertyChanged("Name");
            }
        }
        #endregion
        #region FixedTel
        [DisplayName("تلفن ثابت")]
        public string FixedTel
        {
            get
            {
                return fixedTel;
            }

            set
            {
                // Phone numbers are kept as text, so separators such as spaces or dashes are
                // stored as typed.
                fixedTel = value;
                NotifyPropertyChanged("FixedTel");
            }
        }
        #endregion
        #region Fax
        [DisplayName("فکس")]
        public string Fax
        {
            get
            {
                return fax;
            }

            set
            {
                fax = value;
                NotifyPropertyChanged("Fax");
            }
        }
        #endregion
        #region Website
        [DisplayName("وب سایت")]
        public string Website
        {
            get
            {
                return website;
            }

            set
            {
                website = value;
                NotifyPropertyChanged("Website");
            }
        }
        #endregion
        #region PostalCode
        [DisplayName("کد پستی")]
        public string PostalCode
        {
            get
            {
                return postalCode;
            }

            set
            {
                // Stored as text, so leading zeros in a postal code survive; no format check is
                // made.
                postalCode = value;
                NotifyPropertyChanged("PostalCode");
            }
        }
        #endregion
        #region EntryDate
        [DisplayName("تاریخ ثبت نام")]
        public DateTime EntryDate
        {
            get
            {
                return entryDate;
            }

            set
            {
                // Setting EntryDate does not touch ModifyDate. Each date changes only through its
                // own setter.
                entryDate = value;
                NotifyPropertyChanged("EntryDate");
            }
        }
        #endregion
        #region CompanyID
        [DisplayName(".....")]
        public int CompanyID
        {
            get
            {
                // Returns -1 on a new record until a company is assigned, because of the field
                // initializer.
                return companyID;
            }

            set
            {
                companyID = value;
                NotifyPropertyChanged("CompanyID");
            }
        }
        #endregion
        #region CreditKind
        [DisplayName(".....")]
        public int CreditKind
        {
            get
            {
                return creditKind;
            }

            set
            {
                // An int code with no range check. It starts at 0 on a new record.
                creditKind = value;
                NotifyPropertyChanged("CreditKind");
            }
        }
        #endregion
        #region ManualCredit
        [DisplayName(".....")]
        public decimal ManualCredit
        {
            get
            {
                return manualCredit;
            }

            set
            {
                // Any decimal is accepted, negative values included, and nothing here ties it to
                // CreditKind.
                manualCredit = value;
                NotifyPropertyChanged("ManualCredit");
            }
        }
        #endregion
        #region PriceGroupID
        [DisplayName("کد دسته بندی قیمت")]
        public int PriceGroupID
        {
            get
            {
                return priceGroupID;
            }

            set
            {
                // PriceGroupID and OnlinePriceGroupID are separate fields, so setting one leaves
                // the other unchanged.
                priceGroupID = value;
                NotifyPropertyChanged("PriceGroupID");
            }
        }
        #endregion
        #region Address
        [DisplayName("آدرس")]
        public string Address
        {
            get
            {
                return address;
            }

            set
            {
                // Separate from the Address of PersonAddresVO records, and nothing here keeps the
                // two in step.
                address = value;
                NotifyPropertyChanged("Address");
            }
        }
        #endregion
        #region RoundToOneMeter
        [DisplayName(".....")]
        public bool RoundToOneMeter
        {
            get
            {
                return roundToOneMeter;
            }

            set
            {
                // A stored flag only: no rounding of any value happens in this class.
                roundToOneMeter = value;
                NotifyPropertyChanged("RoundToOneMeter");
            }
        }
        #endregion
        #region CompanyDuty
        [DisplayName(".....")]
        public string CompanyDuty
        {
            get
            {
                return companyDuty;
            }

            set
            {
                // Stored as text next to NameCompany, and neither setter reads the other.
                companyDuty = value;

                NotifyPropertyChanged("CompanyDuty");
            }
        }
        #endregion
        #region PersonType
        [DisplayName("نوع افراد")]
        public int PersonType
        {
            get
            {
                return personType;
            }

            set
            {
                // Any int is stored. The allowed values of PersonType are not checked in this
                // class.
                personType = value;
                NotifyPropertyChanged("PersonType");
            }
        }
        #endregion
        #region Description
        [DisplayName("توضیحات")]
        public string Description
        {
            get
            {
                return description;
            }

            set
            {
                // Free text: null, empty and long strings are all stored without change.
                description = value;
                NotifyPropertyChanged("Description");
            }
        }
        #endregion
        #region ModifyDate
        [DisplayName("تاریخ ویرایش")]
        public DateTime ModifyDate
        {
            get
            {
                return modifyDate;
            }

            set
            {
                // Callers must set ModifyDate themselves when they edit the record, since the
                // other setters only flip IsChange.
                modifyDate = value;
                NotifyPropertyChanged("ModifyDate");
            }
        }
        #endregion
        #region NameCompany
        [DisplayName("نام شرکت")]
        public string NameCompany
        {
            get
            {
                return nameCompany;
            }

            set
            {
                // Replaces the empty-string start value. Assigning null is allowed and makes the
                // getter return null.
                nameCompany = value;

                NotifyPropertyChanged("NameCompany");
            }
        }
        #endregion
        #region SendSmsJustToMain
        [DisplayName(".....")]
        public bool SendSmsJustToMain
        {
            get
            {
                return sendSmsJustToMain;
            }

            set
            {
                // Only stores the flag. The mobile list in PersonSMSMobiles is not read or changed
                // here.
                sendSmsJustToMain = value;

                NotifyPropertyChanged("SendSmsJustToMain");
            }
        }
        #endregion
        #region SendWorkCompleteSMS
        [DisplayName(".....")]
        public bool SendWorkCompleteSMS
        {
            get
            {
                return sendWorkCompleteSMS;
            }

            set
            {
                sendWorkCompleteSMS = value;

                NotifyPropertyChanged("SendWorkCompleteSMS");
            }
        }
        #endregion
        #region SendTransactionSMS
        [DisplayName(".....")]
        public bool SendTransactionSMS
        {
            get
            {
                return sendTransactionSMS;
            }

            set
            {
                sendTransactionSMS = value;

                NotifyPropertyChanged("SendTransactionSMS");
            }
        }
        #endregion
        #region SendEmailJustToMain
        [DisplayName(".....")]
        public bool SendEmailJustToMain
        {
            get
            {
                return sendEmailJustToMain;
            }

            set
            {
                // The email counterpart of SendSmsJustToMain. The two flags are stored and mapped
                // separately.
                sendEmailJustToMain = value;

                NotifyPropertyChanged("SendEmailJustToMain");
            }
        }
        #endregion
        #region SendWorkCompleteEmail
        [DisplayName(".....")]
        public bool SendWorkCompleteEmail
        {
            get
            {
                return sendWorkCompleteEmail;
            }

            set
            {
                sendWorkCompleteEmail = value;

                NotifyPropertyChanged("SendWorkCompleteEmail");
            }
        }
        #endregion
        #region SendTransactionEmail
        [DisplayName(".....")]
        public bool SendTransactionEmail
        {
            get
            {
                return sendTransactionEmail;
            }

            set
            {
                sendTransactionEmail = value;

                NotifyPropertyChanged("SendTransactionEmail");
            }
        }
        #endregion
        #region IsSeller
        [DisplayName("آیا فروشنده است")]
        public bool IsSeller
        {
            get
            {
                return isSeller;
            }

            set
            {
                // IsSeller and IsPartner are separate flags, so a person can have both true, both
                // false or one of each.
                isSeller = value;

                NotifyPropertyChanged("IsSeller");
            }
        }
        #endregion
        #region IsPartner
        [DisplayName("آیا همکار است")]
        public bool IsPartner
        {
            get
            {
                return isPartner;
            }

            set
            {
                isPartner = value;

                NotifyPropertyChanged("IsPartner");
            }
        }
        #endregion
        #region IsDelete
        [DisplayName("آیا حذف شده")]
        public bool IsDelete
        {
            get
            {
                return isDelete;
            }

            set
            {
                // Only sets the flag and marks the record changed. Nothing in this class removes
                // the record, and the mapper writes IsDelete as an ordinary column.
                isDelete = value;
                NotifyPropertyChanged("IsDelete");
            }
        }
        #endregion
        #region SubscriptionID
        [DisplayName("کد مختصر توضیحات")]
        public string SubscriptionID
        {
            get
            {
                return subscriptionID;
            }

            set
            {
                subscriptionID = value;
                NotifyPropertyChanged("SubscriptionID");
            }
        }
        #endregion
        #region DefaultFilePath
        [DisplayName("مسیر پیش فرض فایل")]
        public string DefaultFilePath
        {
            get
            {
                return defaultFilePath;
            }

            set
            {
                // The path is stored as text only; nothing here checks that it exists.
                defaultFilePath = value;

                NotifyPropertyChanged("DefaultFilePath");
            }
        }
        #endregion
        #region EghtesadiCode
        [DisplayName("کد اقتصادی")]
        public string EghtesadiCode
        {
            get
            {
                return eghtesadiCode;
            }

            set
            {
                eghtesadiCode = value;

                NotifyPropertyChanged("EghtesadiCode");
            }
        }
        #endregion
        #region Password
        [DisplayName("کلمه عبور")]
        public string Password
        {
            get
            {
                return password;
            }

            set
            {
                // Stored exactly as given and mapped like any other column, since PersonMapper
                // does not exclude it.
                password = value;

                NotifyPropertyChanged("Password");
            }
        }
        #endregion
        #region State
        [DisplayName("وضعیت")]
        public int State
        {
            get
            {
                return state;
            }

            set
            {
                // Any int is accepted. State and LastStage are separate fields, and neither setter
                // updates the other.
                state = value;
                NotifyPropertyChanged("State");
            }
        }
        #endregion
        #region SendOrderAddedSMS
        [DisplayName("ارسال اس ام اس سفارش ثبت شده")]
        public bool SendOrderAddedSMS
        {
            get
            {
                return sendOrderAddedSMS;
            }

            set
            {
                sendOrderAddedSMS = value;
                // Setting this to true changes only this flag; the other SMS and email flags keep
                // their values.
                NotifyPropertyChanged("SendOrderAddedSMS");
            }
        }
        #endregion
        #region SendOrderAddedEmail
        [DisplayName("ارسال ایمیل سفارش ثبت شده")]
        public bool SendOrderAddedEmail
        {
            get
            {
                return sendOrderAddedEmail;
            }

            set
            {
                sendOrderAddedEmail = value;
                NotifyPropertyChanged("SendOrderAddedEmail");
            }
        }
        #endregion
        #region SendDesignDoneSMS
        [DisplayName(".....")]
        public bool SendDesignDoneSMS
        {
            get
            {
                return sendDesignDoneSMS;
            }

            set
            {
                // Assigning false to a flag that is already false still raises PropertyChanged and
                // sets IsChange, because no comparison is made.
                sendDesignDoneSMS = value;

                NotifyPropertyChanged("SendDesignDoneSMS");
            }
        }
        #endregion
        #region SendDesignDoneEmail
        [DisplayName(".....")]
        public bool SendDesignDoneEmail
        {
            get
            {
                return sendDesignDoneEmail;
            }

            set
            {
                sendDesignDoneEmail = value;

                NotifyPropertyChanged("SendDesignDoneEmail");
            }
        }
        #endregion
        #region UserName
        [DisplayName("نام کاربری")]
        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                // Stored as given. Nothing here checks that the name is unique among records.
                userName = value;

                NotifyPropertyChanged("UserName");
            }
        }
        #endregion
        #region IsActive
        [DisplayName("آیا فعال است")]
        public bool IsActive
        {
            get
            {
                return isActive;
            }

            set
            {
                // A new record starts with IsActive false until this setter or a load sets it.
                isActive = value;

                NotifyPropertyChanged("IsActive");
            }
        }
        #endregion
        #region BestankarHeadingCode
        [DisplayName("کد سرفصل بستانکاری")]
        public string BestankarHeadingCode
        {
            get
            {
                return bestankarHeadingCode;
            }

            set
            {
                // A code string separate from SarfaslCode; setting one does not fill in the other.
                bestankarHeadingCode = value;

                NotifyPropertyChanged("BestankarHeadingCode");
            }
        }
        #endregion
        #region OnlineOrderShowType
        [DisplayName("نمایش نوع سفارشات آنلاین")]
        public int OnlineOrderShowType
        {
            get
            {
                return onlineOrderShowType;
            }

            set
            {
                // Any int is stored. For example, 0 (the start value) and -5 are both accepted
                // unchanged.
                onlineOrderShowType = value;
                NotifyPropertyChanged("OnlineOrderShowType");
            }
        }
        #endregion
        #region PersonSMSMobiles
        [DisplayName("شماره موبایل")]
        public string PersonSMSMobiles
        {
            get
            {
                return personSMSMobiles;
            }

            set
            {
                // One string for the mobiles. The separate PersonSMSMobilesVO rows are not read or
                // updated when it changes.
                personSMSMobiles = value;

                NotifyPropertyChanged("PersonSMSMobiles");
            }
        }
        #endregion
        #region PersonEmails
        [DisplayName("ایمیل")]
        public string PersonEmails
        {
            get
            {
                return personEmails;
            }

            set
            {
                // Held as a single string, not a list, and no splitting into separate addresses
                // happens here.
                personEmails = value;

                NotifyPropertyChanged("PersonEmails");
            }
        }
        #endregion
        #region PersonGroups
        [DisplayName("گروه")]
        public string PersonGroups
        {
            get
            {
                return personGroups;
            }

            set
            {
                // Also a single string, with no group lookup or validation in the setter.
                personGroups = value;
                NotifyPropertyChanged("PersonGroups");
            }
        }
        #endregion
        #region SearchColumn
        [DisplayName("ستون جستجو")]
        public string SearchColumn
        {
            get
            {
                return searchColumn;
            }

            set
            {
                // Not derived from Name, the mobiles or other fields. It changes only when
                // assigned directly.
                searchColumn = value;

                NotifyPropertyChanged("SearchColumn");
            }
        }
        #endregion
        #region ChatID
        [DisplayName("کد چت")]
        public long ChatID
        {
            get
            {
                return chatID;
            }

            set
            {
                // The property type long and the field type Int64 are the same type, so no
                // conversion or overflow can occur here.
                chatID = value;

                NotifyPropertyChanged("ChatID");
            }
        }
        #endregion
        #region LastStage
        [DisplayName("آخرین وضعیت")]
        public int LastStage
        {
            get
            {
                return lastStage;
            }

            set
            {
                lastStage = value;

                NotifyPropertyChanged("LastStage");
            }
        }
        #endregion
        #region MelliCode
        [DisplayName("کد ملی")]
        public string MelliCode
        {
            get
            {
                return melliCode;
            }

            set
            {
                // Kept as a string, so leading zeros are preserved. The setter performs no
                // checksum or length test.
                melliCode = value;

                NotifyPropertyChanged("MelliCode");
            }
        }
        #endregion
        #region OnlinePriceGroupID
        [DisplayName("شناسه گروه قیمت آنلاین")]
        public int OnlinePriceGroupID
        {
            get
            {
                return onlinePriceGroupID;
            }

            set
            {
                onlinePriceGroupID = value;
                NotifyPropertyChanged("OnlinePriceGroupID");
            }
        }
        #endregion
        #endregion

        #region PrimaryKey
        public override int PrimaryKey
        {
            // A read-only mirror of Id. PersonMapper ignores it so it is not written as a column
            // of its own.
            get { return this.Id; }
        }
        #endregion
    }
}
