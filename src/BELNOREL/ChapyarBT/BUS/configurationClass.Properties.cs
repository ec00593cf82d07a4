using System;
using System.Drawing;
using toolsSpace;

namespace BELNOREL.ChapyarBT.BUS
{
    public partial class configurationClass : mainDataBase, IDisposable
    {
        /// <summary>
        /// آیا یادآور ایمیل خوش آمد گویی فعال باشد
        /// </summary>
        public bool DEFAULTSENDWELLCOMEEMAIL
        {
            get { return defaultSendWellcomeEmail; }
            set 
            { 
                // The store is written before the field, so if SaveConfigProperty throws, the
                // in-memory value keeps its old value and matches what was last saved. Every
                // setter in this class keeps this order.
                SaveConfigProperty("defaultSendWellcomeEmail", value);
                defaultSendWellcomeEmail = value;
            }
        }

        /// <summary>
        /// آیا یادآور ایمیل تراکنش های مالی فعال باشد
        /// </summary>
        public bool DEFAULTSENDTRANSACTIONEMAIL
        {
            get { return defaultSendTransactionEmail; }
            set 
            { 
                SaveConfigProperty("defaultSendTransactionEmail", value);
                defaultSendTransactionEmail = value;
            }
        }

        /// <summary>
        /// تعداد رکورد انتخاب شده برای بالا آمدن دفترچه لازم
        /// </summary>
        public int DEFUALTLOADNUMBER
        {
            get { return defualtLoadNumber; }
            set 
            { 
                SaveConfigProperty("defualtLoadNumber", value);
                defualtLoadNumber = value;
            }
        }

        /// <summary>
        /// مسیر پشتیبان گیری
        /// </summary>
        public string DEFAULTBACKUPPATH
        {
            get { return defaultBackupPath; }
            set 
            { 
                SaveConfigProperty("defaultBackupPath", value);
                defaultBackupPath = value;
            }
        }

        /// <summary>
        /// کد گروه یادآورهای سفارشی که هنگام ثبت سفارشات مجدد پیشنهاد می شوند
        /// </summary>
        public int DEFAULTORDERCOMMENTGROUPID
        {
            get { return defaultOrderCommentGroupID; }
            set 
            { 
                SaveConfigProperty("defaultOrderCommentGroupID", value);
                defaultOrderCommentGroupID = value;
            }
        }

        /// <summary>
        /// /کد گروه یادآورهای سفارشی که هنگام ثبت پرداخت ها پیشنهاد می شوند
        /// </summary>
        public int DEFAULTPAYCOMMENTGROUPID
        {
            get { return defaultPayCommentGroupID; }
            set 
            { 
                SaveConfigProperty("defaultPayCommentGroupID", value);
                defaultPayCommentGroupID = value;
            }
        }

        /// <summary>
        /// کد گروه یادآورهای سفارشی که هنگام تعریف و تغییر اطلاعات شخص پیشنهاد می شوند
        /// </summary>
        public int DEFAULTBASICINFOCOMMENTGROUPID
        {
            get { return defaultBasicInfoCommentGroupID; }
            set 
            { 
                SaveConfigProperty("defaultBasicInfoCommentGroupID", value);
                defaultBasicInfoCommentGroupID = value;
            }
        }

        /// <summary>
        /// شماره تلفن همراه مدیریت نرم افزار که گزارشات پیامکی به این شماره فرستاده می شود
        /// </summary>
        public string MANAGERMOBILE
        {
            get { return managerMobile; }
            set 
            { 
                SaveConfigProperty("managerMobile", value);
                managerMobile = value;
            }
        }

        /// <summary>
        /// چند روز قبل سررسید چک باید پیامک یادآور فرستاده شود
        /// </summary>
        public int SENDCHEQUESMSDAYBEFORE
        {
            get { return sendChequeSMSDayBefore; }
            set 
            {
                SaveConfigProperty("sendChequeSMSDayBefore", value);
                sendChequeSMSDayBefore = value;
            }
        }

        /// <summary>
        /// آیا رفتار خودکار در مورد ارسال پیام های یادآوری فعال باشد
        /// </summary>
        public bool SENDAUTOMATICSMS
        {
            get { return sendAutomaticSMS; }
            set 
            {
                SaveConfigProperty("sendAutomaticSMS", value);
                sendAutomaticSMS = value;
            }
        }

        /// <summary>
        /// هنگام شروع برنامه یک پیامک روزانه فرستاده شود
        /// </summary>
        public bool SENDREPORTSMS
        {
            get { return sendReportSMS; }
            set 
            {
                SaveConfigProperty("sendReportSMS", value);
                sendReportSMS = value;
            }
            
        }

        /// <summary>
        /// در چه ساعتی پیامک گزارش فرستاده شود
        /// </summary>
        public string SENDREPORTSMSTIME
        {
            get { return sendReportSMSTime; }
            set 
            { 
                SaveConfigProperty("sendReportSMSTime", value);
                sendReportSMSTime = value;
            }
        }

        /// <summary>
        /// متن پیامک تراکنش های مالی
        /// </summary>
        public string TRANSACTIONSMS
        {
            get { return transactionSMS; }
            set 
            { 
                SaveConfigProperty("transactionSMS", value);
                transactionSMS = value;
            }
        }

        /// <summary>
        /// متن پیامک خوش آمد گویی
        /// </summary>
        public string NEWCUSTOMERSMS
        {
            get { return newCustomerSMS; }
            set 
            { 
                SaveConfigProperty("newCustomerSMS", value);
                newCustomerSMS = value;
            }
        }

        /// <summary>
        /// متن پیامک یادآور دریافت چک های نزدیک به سررسید
        /// </summary>
        public string CHEQUESMS
        {
            get { return chequeSMS; }
            set 
            { 
                SaveConfigProperty("chequeSMS", value);
                chequeSMS = value;
            }
        }

        /// <summary>
        /// ایمیل مدیریت برای ارسال گزارش به آن
        /// </summary>
        public string MANAGEREMAIL
        {
            get { return managerEmail; }
            set 
            { 
                SaveConfigProperty("managerEmail", value);
                managerEmail = value;
            }
        }

        /// <summary>
        /// چند روز قبل سررسید چک باید ایمیل یادآور فرستاده شود
        /// </summary>
        public int SENDCHEQUEEMAILDAYBEFORE
        {
            get { return sendChequeEmailDayBefore; }
            set 
            { 
                SaveConfigProperty("sendChequeEmailDayBefore", value);
                sendChequeEmailDayBefore = value;
            }
        }

        /// <summary>
        /// آیا رفتار خودکار در مورد ارسال ایمیل یادآوری فعال باشد
        /// </summary>
        public bool SENDAUTOMATICEMAIL
        {
            get { return sendAutomaticEmail; }
            set 
            { 
                SaveConfigProperty("sendAutomaticEmail", value);
                sendAutomaticEmail = value;
            }
        }

        /// <summary>
        /// هنگام شروع نرم افزار یک ایمیل روزانه فرستاده شود
        /// </summary>
        public bool SENDREPORTEMAIL
        {
            get { return sendReportEmail; }
            set 
            { 
                SaveConfigProperty("sendReportEmail", value);
                sendReportEmail = value;
            }
        }

        /// <summary>
        /// در چه ساعتی ایمیل گزارش فرستاده شود
        /// </summary>
        public string SENDREPORTEMAILTIME
        {
            get { return sendReportEmailTime; }
            set 
            {
                SaveConfigProperty("sendReportEmailTime", value);
                sendReportEmailTime = value;
            }
        }

        /// <summary>
        /// متن ایمیل تراکنش های مالی
        /// </summary>
        public string TRANSACTIONEMAIL
        {
            get { return transactionEmail; }
            set 
            {
                SaveConfigProperty("transactionEmail", value);
                transactionEmail = value;
            }
        }

        /// <summary>
        /// متن ایمیل خوش آمد گویی
        /// </summary>
        public string NEWCUSTOMEREMAIL
        {
            get { return newCustomerEmail; }
            set 
            {
                SaveConfigProperty("newCustomerEmail", value);
                newCustomerEmail = value;
            }
        }

        /// <summary>
        /// متن ایمیل یادآور دریافت چک های نزدیک به سررسید
        /// </summary>
        public string CHEQUEEMAIL
        {
            get { return chequeEmail; }
            set 
            {
                SaveConfigProperty("chequeEmail", value);
                chequeEmail = value;
            }
        }

        /// <summary>
        /// رمز عبور پیشفرض برای ورود به برنامه
        /// </summary>
        public string DEFAULT_PASSWORD
        {
            get { return defaultPassword; }
            set
            {
                SaveConfigProperty("defaultPassword",value);
                defaultPassword = value;
            }
        }

        /// <summary>
        /// رسته پیشفرض
        /// </summary>
        public int DEFAULT_RASTE
        {
            get { return defaultRaste; }
            set
            {
                SaveConfigProperty("defaultRaste", value);
                defaultRaste = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش پرینت های بزرگ در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_LARGE_FORMAT
        {
            get { return defaultGroupIDForLargeFormat; }
            set
            {
                SaveConfigProperty("defaultGroupIDForLargeFormat", value);
                defaultGroupIDForLargeFormat = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش پرینت های آفست در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_OFFSET
        {
            get { return defaultGroupIDForOffset; }
            set
            {
                SaveConfigProperty("defaultGroupIDForOffset", value); 
                defaultGroupIDForOffset = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش پرینت های دیجیتال در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_DIGITALL
        {
            get { return defaultGroupIDForDigitall; }
            set
            {
                SaveConfigProperty("defaultGroupIDForDigitall", value);
                defaultGroupIDForDigitall = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش پرینت های لیزری در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_LASER
        {
            get { return defaultGroupIDForLaser; }
            set
            {
                SaveConfigProperty("defaultGroupIDForLaser", value);
                defaultGroupIDForLaser = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش طراحی در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_DESIGN
        {
            get { return defaultGroupIDForDesign; }
            set
            {
                SaveConfigProperty("defaultGroupIDForDesign", value);
                defaultGroupIDForDesign = value;
            }
        }

        /// <summary>
        /// کد گروه پیشفرض تولید بخش فروشگاه در حالت فروش و خرید
        /// </summary>
        public int DEFAULT_GROUP_ID_FOR_SAYER
        {
            get { return defaultGroupIDForSayer; }
            set
            {
                SaveConfigProperty("defaultGroupIDForSayer", value);
                defaultGroupIDForSayer = value;
            }
        }

        /// <summary>
        /// آیا در حالت تحت شبکه به مسیر لوکال سرور ذخیره شود یا به مسیر اصلی
        /// </summary>
        public bool SAVE_PATH_IN_NETWORK_MODE
        {
            get { return savePathInNetworkMode; }
            set 
            {
                SaveConfigProperty("savePathInNetworkMode", value);
                savePathInNetworkMode = value;
            }
        }

        /// <summary>
        /// حالت نحوه عملکرد هزینه ابعاد در دفترچه سفارش مشتری متر مربعی یا تبدیل با عرض
        /// </summary>
        public int YEK_METRE_MORABA_MODE
        {
            get { return yekMetrMorabaMode; }
            set 
            { 
                SaveConfigProperty("yekMetrMorabaMode", value);
                yekMetrMorabaMode = value;
            }
        }

        /// <summary>
        /// شیوه استفاده از مترمربع برای محاسبه قیمت
        /// </summary>
        public string RoundDimensionModeString
        {
            get
            {
                // This maps the stored mode number to its display text. Only 1, 2 and 3 have a
                // caption.
                switch (YEK_METRE_MORABA_MODE)
                {
                    case 1: return "بر اساس عرض و ارتفاع";
                    case 2: return "بر اساس متراژ مربع";
                    case 3: return "بر اساس متراژ مربع * تعداد";
                    // Any mode outside 1 to 3, including an unset zero, shows as an empty caption
                    // rather than failing.
                    default: return "";
                }
            }
        }

        /// <summary>
        /// آیا برای بخش طراحی تمام کالاها در لیست کالاهای قابل انتخاب دیده شوند یا فقط کالاهایی که در قیمت گذاری طراحی تعریف شده اند
        /// </summary>
        public bool SHOW_ALL_KALA
        {
            get { return showAll_kala; }
            set 
            { 
                SaveConfigProperty("showAll_kala", value);
                showAll_kala = value;
            }
        }

        /// <summary>
        /// آیا برای بخش طراحی تمام خدمات، در لیست کالاهای قابل انتخاب دیده شوند یا فقط خدماتی که در قیمت گذاری طراحی تعریف شده اند
        /// </summary>
        public bool SHOW_ALL_SERVICES
        {
            get { return showAll_services; }
            set 
            { 
                SaveConfigProperty("showAll_services", value);
                showAll_services = value;
            }
        }

        /// <summary>
        /// آیا برای بخش فروشگاه تمام خدمات در لیست کالا ها دیده شود
        /// </summary>
        public bool SHOW_ALL_OVERALL_SERVICES
        {
            get { return showAll_overallServices; }
            set 
            { 
                SaveConfigProperty("showAll_overallServices", value);
                showAll_overallServices = value;
            }
        }

        /// <summary>
        /// آیا همیشه قرص پشتیبان گیری خودکار بعد از ذخیره سفارشات گرفته شود
        /// </summary>
        public bool ALWAYS_BACKUP
        {
            get { return alwaysBackup; }
            set 
            {
                SaveConfigProperty("alwaysBackup", value);
                alwaysBackup = value;
            }
        }

        /// <summary>
        /// عدد تا کدام رقم گرد شود
        /// </summary>
        public int ROUND_UNTIL
        {
            get { return roundUntil; }
            set 
            {
                SaveConfigProperty("roundUntil", value);
                roundUntil = value;
            }
        }

        /// <summary>
        /// اعلان از قبل در رابطه با ارسال پیامک حسابداری 
        /// </summary>
        public bool ASK_BEFORE_SEND_TRANSACTION_SMS
        {
            get { return askBeforeSendTransactionSMS; }
            set 
            {
                SaveConfigProperty("askBeforeSendTransactionSMS", value);
                askBeforeSendTransactionSMS = value;
            }
        }

        /// <summary>
        /// اعلان از قبل در رابطه با ارسال پیامک خوش آمد گویی
        /// </summary>
        public bool ASK_BEFORE_SEND_WELCOME_SMS
        {
            get { return askBeforeSendWelcomeSMS; }
            set 
            {
                SaveConfigProperty("askBeforeSendWelcomeSMS", value);
                askBeforeSendWelcomeSMS = value;
            }
        }

        /// <summary>
        /// اعلان از قبل در رابطه با ارسال پیامک چک
        /// </summary>
        public bool ASK_BEFORE_SEND_CHEQUE_SMS
        {
            get { return askBeforeSendChequeSMS; }
            set 
            {
                SaveConfigProperty("askBeforeSendChequeSMS", value);
                askBeforeSendChequeSMS = value;
            }
        }

        /// <summary>
        /// واحد پول پیشفرض تمامی فرم های نرم افزار
        /// </summary>
        public currencyEnum DEFAULT_PROGRAM_CURRENCY
        {
            get { return defaultProgramCurrency; }
            set 
            { 
                // The enum value is passed to SaveConfigProperty as it is, without being turned
                // into a number or text first.
                SaveConfigProperty("defaultProgramCurrency", value);
                defaultProgramCurrency = value;
            }
        }

        /// <summary>
        /// واحد پول پیشفرض فاکتور زده شده
        /// </summary>
        public currencyEnum DEFAULT_FACTOR_CURRENCY
        {
            get { return defaultFactorCurrency; }
            set 
            { 
                SaveConfigProperty("defaultFactorCurrency", value);
                defaultFactorCurrency = value;
            }
        }

        /// <summary>
        /// کد مرحله اول روند تولید
        /// </summary>
        public int FIRST_PROCESS_ID
        {
            // This is the first production step. FIRST_PROCESS_ID and LAST_PROCESS_ID are kept
            // separately, and nothing here checks them against each other.
            get { return firstProcessID; }
            set 
            {
                SaveConfigProperty("firstProcessID", value);
                firstProcessID = value;
            }
        }

        /// <summary>
        /// آیا وضعیت سفارش در ابتدا همیشه در حال تولید باشد
        /// </summary>
        public bool ALWAYS_PREPARING_STATUS_AT_FIRST
        {
            get { return alwaysPreparingStatusAtFirst; }
            set 
            {
                SaveConfigProperty("alwaysPreparingStatusAtFirst", value);
                alwaysPreparingStatusAtFirst = value;
            }
        }

        /// <summary>
        /// آیا همیشه در ابتدا دفترچه سفارشات نمایش داده شود
        /// </summary>
        public bool ALWAYS_SHOW_WORKBOOK_AT_FIRST
        {
            get { return alwaysShowWorkBookAtFirst; }
            set 
            {
                SaveConfigProperty("alwaysShowWorkBookAtFirst", value);
                alwaysShowWorkBookAtFirst = value;
            }
        }

        /// <summary>
        /// کد کاربر تعریف شده برای فرمول ها و تنظیمات ابعادی در زمان طراحی
        /// </summary>
        public int DEFAULT_RELATE_DESIGNER_ID
        {
            get { return defaultRelateDesignerID; }
            set 
            {
                SaveConfigProperty("defaultRelateDesignerID", value);
                defaultRelateDesignerID = value;
            }
        }

        /// <summary>
        /// آیا ارقام پیشنهادی فرمول های طراحی برای محسابه بهای تمام شده بر اساس میزان مصرف مواد به صورت پیش فرض غیر فعال گردد
        /// به عبارت دیگر به صورت پیشفرض تنظیم بر روی نمایش چاپی قرار گیرد
        /// </summary>
        public bool DEFAULT_RELATE_PRINT
        {
            get { return defaultRelatePrint; }
            set 
            {
                SaveConfigProperty("defaultRelatePrint", value);
                defaultRelatePrint = value; 
            }
        }

        /// <summary>
        /// کد شخص پیشفرض تعریف شده برای ثبت خودکار درون دفترچه ها و به نام نوبت در طراحی به صورت خودکار
        /// </summary>
        public int DEFAULT_CUSTOMER_ID
        {
            get { return defaultCustomerID; }
            set 
            {
                SaveConfigProperty("defaultCustomerID", value);
                defaultCustomerID = value;
            }
        }

        /// <summary>
        /// کد شخص فروشنده پیشفرض تعریف شده برای ثبت خودکار
        /// </summary>
        public int DEFAULT_SELLER_ID
        {
            get { return defaultSellerID; }
            set 
            {
                SaveConfigProperty("defaultSellerID", value);
                defaultSellerID = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض فرمت های بزرگ
        /// </summary>
        public int DEFAULT_DEVICE_ID_LARGEFORMAT
        {
            get { return defaultDeviceIDLargeFormat; }
            set 
            {
                SaveConfigProperty("defaultDeviceIDLargeFormat", value);
                defaultDeviceIDLargeFormat = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض آفست
        /// </summary>
        public int DEFUALT_DEVICE_OFFSET
        {
            get { return defaultDeviceIDOffset; }
            set 
            {
                // The property is named DEFUALT_DEVICE_OFFSET, but it is stored and held under
                // defaultDeviceIDOffset, so look it up by that key.
                SaveConfigProperty("defaultDeviceIDOffset", value);
                defaultDeviceIDOffset = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض دیجیتالها
        /// </summary>
        public int DEFAULT_DEVICE_ID_DIGITALL
        {
            get { return defaultDeviceIDDigitall; }
            set 
            {
                SaveConfigProperty("defaultDeviceIDDigitall", value);
                defaultDeviceIDDigitall = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض لیزر
        /// </summary>
        public int DEFAULT_DEVICE_ID_LASER
        {
            get { return defaultDeviceIDLaser; }
            set 
            {
                SaveConfigProperty("defaultDeviceIDLaser", value);
                defaultDeviceIDLaser = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض طراحی
        /// </summary>
        public int DEFAULT_DEVICE_ID_DESIGN
        {
            get { return defaultDeviceIDDesign; }
            set
            {
                SaveConfigProperty("defaultDeviceIDDesign", value);
                defaultDeviceIDDesign = value;
            }
        }

        /// <summary>
        /// کد شخص دستگاه پیشفرض سایر خدمات
        /// </summary>
        public int DEFAULT_DEVICE_ID_OTHER
        {
            get { return defaultDeviceIDOther; }
            set 
            {
                SaveConfigProperty("defaultDeviceIDOther", value);
                defaultDeviceIDOther = value;
            }
        }

        /// <summary>
        /// نحوه تحویل سفارش مشتری از قسمت پذیرش = {1:حضوری,2:پیک,3:پست}
        /// </summary>
        public int DEFAULT_ACCEPT_TYPE
        {
            // The value is expected to be one of the codes 1, 2 or 3 listed above. The setter does
            // not check the range.
            get { return defaultAcceptType; }
            set 
            { 
                SaveConfigProperty("defaultAcceptType", value);
                defaultAcceptType = value;
            }
        }

        /// <summary>
        /// نحوه تحویل سفارش مشتری به وی = {1:حضوری,2:پیک,3:پست}
        /// </summary>
        public int DEFAULT_DELIVERY_TYPE
        {
            get { return defaultDeliveryType; }
            set 
            {
                SaveConfigProperty("defaultDeliveryType", value);
                defaultDeliveryType = value;
            }
        }

        /// <summary>
        /// متن پیامکی که در هنگام ثبت سفارش جدید به مشتری فرستاده خواهد شد
        /// </summary>
        public string ORDER_ADDED_SMS
        {
            get { return orderAddedSMS; }
            set 
            {
                SaveConfigProperty("orderAddedSMS", value);
                orderAddedSMS = value;
            }
        }

        /// <summary>
        /// آیا هنگام ثبت سفارش جدید پرسیده شود که پیامکی به مشتری فرستاده شود
        /// </summary>
        public bool ASK_BEFORE_SEND_ORDER_ADDED_SMS
        {
            get { return askBeforeSendOrderAddedSMS; }
            set 
            {
                SaveConfigProperty("askBeforeSendOrderAddedSMS", value);
                askBeforeSendOrderAddedSMS = value;
            }
        }

        /// <summary>
        /// آیا به صورت پیش فرض هنگام ثبت سفارش جدید پیامکی فرستاده شود
        /// </summary>
        public bool DEFAULT_SEND_ORDER_ADDED_SMS
        {
            get { return defaultSendOrderAddedSMS; }
            set 
            {
                SaveConfigProperty("defaultSendOrderAddedSMS", value);
                defaultSendOrderAddedSMS = value;
            }
        }

        /// <summary>
        /// آیا به صورت پیش فرض هنگام ثبت سفارش جدید ایمیلی فرستاده شود
        /// </summary>
        public bool DEFAULT_SEND_ORDER_ADDED_EMAIL
        {
            get { return defaultSendOrderAddedEmail; }
            set 
            {
                SaveConfigProperty("defaultSendOrderAddedEmail", value);
                defaultSendOrderAddedEmail = value;
            }
        }

        /// <summary>
        /// آیا در هنگام چاپ فاکتور که معمولا یک پیش نمایش بازمی گردد پرینت مستقیم نیز گرفته شود
        /// </summary>
        public bool PRINT_WITHOUT_PREVIEW
        {
            get { return printWithoutPreview; }
            set 
            {
                SaveConfigProperty("printWithoutPreview", value);
                printWithoutPreview = value;
            }
        }

        /// <summary>
        /// آیا همیشه در هنگام چاپ فاکتور اتیکت نیز پرینت گرفته شود
        /// </summary>
        public bool ALWAYS_PRINT_RESID
        {
            get { return alwaysPrintResid; }
            set 
            {
                SaveConfigProperty("alwaysPrintResid", value); 
                alwaysPrintResid = value;
            }
        }

        /// <summary>
        /// پیش شماره برای ارسال پیامک غربالگری کاربران
        /// </summary>
        public string PISH_SHOMARE
        {
            get { return pishShomare; }
            set 
            {
                SaveConfigProperty("pishShomare", value);
                pishShomare = value;
            }
        }

        /// <summary>
        /// آیا ویژگی نمایش پنجره تماس های ورودی فعال می باشد
        /// </summary>
        public bool CALLER_ID_IS_ACTIVE
        {
            get { return callerID_ISActive; }
            set 
            {
                SaveConfigProperty("callerID_ISActive", value);
                callerID_ISActive = value; 
            }
        }

        /// <summary>
        /// نحوه خوانش اطلاعات از برناهه تشخیص دهنده شماره تماس
        /// خوانش از کلیپ بورد = 1
        /// خوانش از فایل ایجاد شده توسط برنامه = 2
        /// </summary>
        public int CALLERID_READTYPE
        {
            // The value is expected to be 1 or 2, as listed above. The setter does not check the
            // range.
            get { return callerIDReadType; }
            set 
            { 
                SaveConfigProperty("callerIDReadType", value);
                callerIDReadType = value; 
            }
        }

        /// <summary>
        /// به دلیل سهولت در بازیابی در نرم افزار از ذخیره سازی سیستمی بهره می بریم
        /// همچنین رنگ هر وضعیت را هم اینگونه ذخیره می کنیم
        /// </summary>
        public Color ADDED_STATUS_COLOR
        {
            // Status colours are kept as HTML colour strings and turned into a Color on every
            // read. A stored string that ColorTranslator cannot parse will throw here.
            get { return ColorTranslator.FromHtml(addedStatusColor); ; }
            set 
            { 
                // ColorTranslator.ToHtml writes only red, green and blue, or a known colour name,
                // so alpha is dropped. For example, FromArgb(128, 255, 0, 0) is written as
                // "#FF0000" and reads back fully opaque.
                SaveConfigProperty("addedStatusColor", ColorTranslator.ToHtml(value));
                // The same HTML string that was saved is kept in the field, so a later read and a
                // reload from the store give the same colour.
                addedStatusColor = ColorTranslator.ToHtml(value); 
            }
        }

        /// <summary>
        /// رنگ وضعیت در جریان تولید
        /// </summary>
        public Color PREPAIRING_STATUS_COLOR
        {
            // This is stored and read as an HTML string, in the same way as ADDED_STATUS_COLOR.
            get { return ColorTranslator.FromHtml(prepairingStatusColor); ; }
            set
            {
                SaveConfigProperty("prepairingStatusColor", ColorTranslator.ToHtml(value));
                prepairingStatusColor = ColorTranslator.ToHtml(value);
            }
        }

        /// <summary>
        /// رنگ وضعیت تمام شده
        /// </summary>
        public Color DONE_STATUS_COLOR
        {
            // This is stored and read as an HTML string, in the same way as ADDED_STATUS_COLOR.
            get { return ColorTranslator.FromHtml(doneStatusColor); ; }
            set 
            { 
                SaveConfigProperty("doneStatusColor", ColorTranslator.ToHtml(value));
                doneStatusColor = ColorTranslator.ToHtml(value); 
            }
        }

        /// <summary>
        /// رنگ وضعیت حذف شده
        /// </summary>
        public Color DELETED_STATUS_COLOR
        {
            // This is stored and read as an HTML string, in the same way as ADDED_STATUS_COLOR.
            get { return ColorTranslator.FromHtml(deletedStatusColor); ; }
            set 
            {
                SaveConfigProperty("deletedStatusColor", ColorTranslator.ToHtml(value));
                deletedStatusColor = ColorTranslator.ToHtml(value);
            }
        }

        /// <summary>
        /// آیا در هنگام تغییر مرحوله تولید سوالی هم پرسیده خواهد شد
        /// </summary>
        public bool GET_CONFIRM_FOR_EACH_PROCESS_CHANGE
        {
            get { return getConfirmForEachProcessChange; }
            set 
            { 
                SaveConfigProperty("getConfirmForEachProcessChange", value);
                getConfirmForEachProcessChange = value; 
            }
        }

        /// <summary>
        /// آیا هنگامی که وضعیت سفارش از "در حال تولید" به "تمام شده" رفت باید الزاما مرحله بعدی تولید نیز تمام شده باشد
        /// </summary>
        public bool DONE_STATUS_CHANGE_PROCESS_TO_LAST
        {
            get { return doneStatusChangeProcessToLast; }
            set 
            { 
                SaveConfigProperty("doneStatusChangeProcessToLast", value);
                doneStatusChangeProcessToLast = value;
            }
        }

        /// <summary>
        /// کد مرحله تولید که در این مرحله وضعیت سفارش باید از "در حال تولید" به "تمام شده" برود
        /// </summary>
        public int LAST_PROCESS_ID
        {
            // This is the process step that is paired with LAST_PROCESS_CHANGE_STATUS_TO_DONE and
            // DONE_STATUS_CHANGE_PROCESS_TO_LAST.
            get { return lastProcessID; }
            set 
            { 
                SaveConfigProperty("lastProcessID", value);
                lastProcessID = value; 
            }
        }

        /// <summary>
        /// آیا هنگامی که مرحله تولید به مرحله آخر می رسد وضعیت سفارش باید از "در حال تولید" به "تمام شده" برود
        /// </summary>
        public bool LAST_PROCESS_CHANGE_STATUS_TO_DONE
        {
            get { return lastProcessChangeStatusToDone; }
            set 
            { 
                SaveConfigProperty("lastProcessChangeStatusToDone", value);
                lastProcessChangeStatusToDone = value;
            }
        }

        /// <summary>
        /// متن پیامک تماس تشکر بعد از تحویل سفارش
        /// </summary>
        public string THANK_CALL_SMS
        {
            get { return thankCallSMS; }
            set 
            { 
                SaveConfigProperty("thankCallSMS", value);
                thankCallSMS = value;
            }
        }

        /// <summary>
        /// آیا هنگام تحویل حضوری سفارش از مشتری پرسیده شود که پیامک تماس تشکر فرستاده شود
        /// </summary>
        public bool ASK_BEFORE_SEND_THANK_CALL_SMS
        {
            get { return askBeforeSendThankCallSMS; }
            set 
            { 
                SaveConfigProperty("askBeforeSendThankCallSMS", value);
                askBeforeSendThankCallSMS = value;
            }
        }

        /// <summary>
        /// در صورت فعال بودن سیستم مدیریت تماس های ورودی، در چه زمانی سیستمی پیغام تماس ورودی بسته شود؟
        /// </summary>
        public int CALLER_ID_AUTO_CLOSE_DELAY
        {
            get { return callerIDAlertAutoCloseDelay; }
            set 
            { 
                SaveConfigProperty("callerIDAlertAutoCloseDelay", value);
                callerIDAlertAutoCloseDelay = value;
            }
        }

        /// <summary>
        /// آیا ارسال پیامک های نامشتری ها محدود به ارسال برای مشتریانی باشد که تاکنون سفارشی ثبت کرده اند
        /// </summary>
        public bool SEND_SMS_JUST_TO_ORDERS
        {
            get { return sendSMSJustToOrders; }
            set 
            { 
                SaveConfigProperty("sendSMSJustToOrders", value);
                sendSMSJustToOrders = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور آدرس شرکت در آن قید شود
        /// </summary>
        public bool PRINT_COMPANY_ADDRESS_ON_FACTOR
        {
            get { return printCompanyAddressOnFactor; }
            set 
            { 
                SaveConfigProperty("printCompanyAddressOnFactor", value);
                printCompanyAddressOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور تلفن شرکت در آن قید شود
        /// </summary>
        public bool PRINT_COMPANY_TEL_ON_FACTOR
        {
            get { return printCompanyTelOnFactor; }
            set 
            {
                SaveConfigProperty("printCompanyTelOnFactor", value); 
                printCompanyTelOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور نام شرکت در آن قید شود
        /// </summary>
        public bool PRINT_COMPANY_NAME_ON_FACTOR
        {
            get { return printCompanyNameOnFactor; }
            set 
            { 
                SaveConfigProperty("printCompanyNameOnFactor", value);
                printCompanyNameOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور شرح کامل سفارش در آن قید شود
        /// </summary>
        public bool PRINT_ORDER_DESCRIPTION_ON_FACTOR
        {
            get { return printOrderDescriptionOnFactor; }
            set 
            {
                SaveConfigProperty("printOrderDescriptionOnFactor", value); 
                printOrderDescriptionOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور، میزان علی الحساب مشتری نیز در آن قید شود
        /// </summary>
        public bool PRINT_DARYAFTI_PARDAKHTI_ON_FACTOR
        {
            get { return printDaryaftiOrPardakhtiOnFactor; }
            set 
            { 
                SaveConfigProperty("printDaryaftiOrPardakhtiOnFactor", value);
                printDaryaftiOrPardakhtiOnFactor = value;
            }
        }

        /// <summary>
        /// آیا میزان بدهکاری نسبت به سفارش در فاکتور قید شود
        /// </summary>
        public bool PRINT_ORDER_REMAIN_ON_FACTOR
        {
            get { return printOrderRemainOnFactor; }
            set 
            { 
                SaveConfigProperty("printOrderRemainOnFactor", value);
                printOrderRemainOnFactor = value;
            }
        }

        /// <summary>
        /// آیا مانده حساب کل مشتری در فاکتور قید شود
        /// </summary>
        public bool PRINT_PERSON_REMAIN_ON_FACTOR
        {
            get { return printPersonRemainOnFactor; }
            set 
            { 
                SaveConfigProperty("printPersonRemainOnFactor", value);
                printPersonRemainOnFactor = value;
            }
        }

        /// <summary>
        /// آیا تاریخ و زمان چاپ فاکتور در فاکتور قید شود
        /// </summary>
        public bool PRINT_PRINT_TIME_ON_FACTOR
        {
            get { return printPrintTimeOnFactor; }
            set 
            {
                SaveConfigProperty("printPrintTimeOnFactor", value);
                printPrintTimeOnFactor = value;
            }
        }

        /// <summary>
        /// آیا کد اشتراک مشتری در فاکتور قید شود
        /// </summary>
        public bool PRINT_PERSON_SUBSCRIPTION_ID_ON_FACTOR
        {
            get { return printPersonSubscriptionIDOnFactor; }
            set 
            { 
                SaveConfigProperty("printPersonSubscriptionIDOnFactor", value);
                printPersonSubscriptionIDOnFactor = value;
            }
        }

        /// <summary>
        /// رنگ عددی سفارشات خرید
        /// </summary>
        public Color BUY_ORDER_COLOR
        {
            // Order colours use the same HTML-string round trip as the status colours, so alpha is
            // not kept.
            get { return ColorTranslator.FromHtml(buyOrderColor); }
            set 
            { 
                SaveConfigProperty("buyOrderColor", ColorTranslator.ToHtml(value));
                buyOrderColor = ColorTranslator.ToHtml(value);
            }
        }

        /// <summary>
        /// رنگ عددی سفارشات خرید برگشتی
        /// </summary>
        public Color BUY_BARGASHT_ORDER_COLOR
        {
            // This is stored and read as an HTML string, like BUY_ORDER_COLOR.
            get { return ColorTranslator.FromHtml(buyBargashtOrderColor); }
            set 
            { 
                SaveConfigProperty("buyBargashtOrderColor", ColorTranslator.ToHtml(value));
                buyBargashtOrderColor = ColorTranslator.ToHtml(value);
            }
        }

        /// <summary>
        /// رنگ عددی سفارشات فروش برگشتی
        /// </summary>
        public Color SELL_BARGASHT_ORDER_COLOR
        {
            // This is stored and read as an HTML string, like BUY_ORDER_COLOR.
            get { return ColorTranslator.FromHtml(sellBargashtOrderColor); }
            set 
            { 
                SaveConfigProperty("sellBargashtOrderColor", ColorTranslator.ToHtml(value));
                sellBargashtOrderColor = ColorTranslator.ToHtml(value);
            }
        }

        /// <summary>
        /// آیا بتوان در هنگام زدن فاکتور مبلغ کل سفارش را برای کوتاه کردن ارقام کسورات تغییر داد
        /// </summary>
        public bool ALLOW_CHANGE_TOTAL_PRICE
        {
            get { return allowChangeTotalPrice; }
            set 
            { 
                SaveConfigProperty("allowChangeTotalPrice", value);
                allowChangeTotalPrice = value;
            }
        }

        /// <summary>
        /// در گزارش تسویه حساب آیا اقلام سفارش بر اساس فاکتور زده شده نمایش داده شوند یا بر اساس بهای کل تعلق گرفته به سفارش
        /// </summary>
        public int ORDER_ID_OR_FACTOR_ID_IN_REPORT_NOE1
        {
            get { return orderIDOrFactorIDinReportNoe1; }
            set 
            { 
                SaveConfigProperty("orderIDOrFactorIDinReportNoe1", value);
                orderIDOrFactorIDinReportNoe1 = value;
            }
        }

        /// <summary>
        /// کد اقتصادی شرکت که در فاکتور برای شرکت قید خواهد شد
        /// </summary>
        public string EGHTESADI_CODE
        {
            get { return eghtesadiCode; }
            set 
            { 
                SaveConfigProperty("eghtesadiCode", value); 
                eghtesadiCode = value;
            }
        }

        /// <summary>
        /// کد پستی شرکت که در فاکتور برای شرکت قید خواهد شد
        /// </summary>
        public string POSTAL_CODE
        {
            get { return postalCode; }
            set
            {
                SaveConfigProperty("postalCode", value);
                postalCode = value;
            }
        }

        /// <summary>
        /// اندازه فونت اقلام ثبت شده در سفارش
        /// </summary>
        public decimal FACTOR_DESCRIPTION_FONT_SIZE
        {
            get { return factorDescriptionFontSize; }
            set 
            { 
                // A decimal is passed to SaveConfigProperty here, while most other settings pass
                // an int, bool or string.
                SaveConfigProperty("factorDescriptionFontSize", value);
                factorDescriptionFontSize = value;
            }
        }

        /// <summary>
        /// آیا در هنگام!!!زدن دستی فاکتور!!! کد اقتصادی شرکت در فاکتور زد شود
        /// </summary>
        public bool PRINT_EGHTESADI_CODE
        {
            get { return printEghtesadiCodeOnFactor; }
            set
            {
                SaveConfigProperty("printEghtesadiCodeOnFactor", value);
                printEghtesadiCodeOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام!!!زدن دستی فاکتور!!! کد پستی شرکت در فاکتور زد شود
        /// </summary>
        public bool PRINT_POSTAL_CODE_ON_FACTOR
        {
            get { return printPostalCodeOnFactor; }
            set 
            {
                SaveConfigProperty("printPostalCodeOnFactor", value);
                printPostalCodeOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن دستی فاکتور!!!ابعاد طراحی شده!!! برای سفارش در فاکتور زد شود
        /// </summary>
        public bool PRINT_WIDTH_HEIGHT_ON_FACTOR
        {
            get { return printWidthHeightOnFactor; }
            set 
            { 
                SaveConfigProperty("printWidthHeightOnFactor", value);
                printWidthHeightOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن دستی فاکتور!!!متراژ کل طراحی شده!!! برای سفارش در فاکتور زد شود
        /// </summary>
        public bool PRINT_METRAJ_KOL_ON_FACTOR
        {
            get { return printMetrajKolOnFactor; }
            set 
            { 
                SaveConfigProperty("printMetrajKolOnFactor", value);
                printMetrajKolOnFactor = value;
            }
        }

        /// <summary>
        /// كد نوع فاكتور
        /// </summary>
        public int FACTOR_TYPE_ID
        {
            get { return factorTypeID; }
            set 
            { 
                SaveConfigProperty("factorTypeID", value); 
                factorTypeID = value;
            }
        }

        /// <summary>
        /// آیا در هنگام زدن فاکتور شماره سفارش جداگانه ای به فاکتور داده شود در غیر اینصورت جداگانه قید نشود
        /// </summary>
        public bool PRINT_ORDER_TITLE_ON_FACTOR
        {
            get { return printOrderTitleOnFactor; }
            set 
            { 
                SaveConfigProperty("printOrderTitleOnFactor", value);
                printOrderTitleOnFactor = value;
            }
        }

        /// <summary>
        /// آیا هنگام درج فاکتور جدید آیدی تکراری هشدار داده شود
        /// </summary>
        public bool ALERT_DUPLICATE_FACTOR_IDS
        {
            get { return alertDuplicateFactorIDs; }
            set 
            {
                SaveConfigProperty("alertDuplicateFactorIDs", value); 
                alertDuplicateFactorIDs = value;
            }
        }

        /// <summary>
        /// نوع مرتب سازی حساب ها
        /// </summary>
        public int ACCOUNT_SORT_TYPE
        {
            get { return accountSortType; }
            set 
            { 
                SaveConfigProperty("accountSortType", value);
                accountSortType = value;
            }
        }

        /// <summary>
        /// نام کاربری در سامانه پیامکی که در این برنامه مورد استفاده قرار می گیرد
        /// </summary>
        public string SMS_USER_NAME
        {
            get { return smsUserName; }
            set 
            { 
                SaveConfigProperty("smsUserName", value);
                smsUserName = value;
            }
        }

        /// <summary>
        /// رمز عبور سامانه پیامکی
        /// </summary>
        public string SMS_PASSWORD
        {
            get { return smsPassword; }
            set 
            { 
                SaveConfigProperty("smsPassword", value);
                smsPassword = value;
            }
        }

        /// <summary>
        /// شماره پاسخ به پیامک مورد استفاده در برنامه
        /// </summary>
        public string SMS_NUMBER
        {
            get { return smsNumber; }
            set 
            {
                SaveConfigProperty("smsNumber", value);
                smsNumber = value;
            }
        }

        /// <summary>
        /// نام کاربری پشتیبانی ایمیلی برای ارسال پیام به گوگل
        /// </summary>
        public string EMAIL_USER
        {
            get { return emailUser; }
            set 
            { 
                SaveConfigProperty("emailUser", value);
                emailUser = value;
            }
        }

        /// <summary>
        /// رمز عبور پشتیبانی ایمیلی برای ارسال پیام به گوگل
        /// </summary>
        public string EMAIL_PASSWORD
        {
            get { return emailPassword; }
            set 
            { 
                SaveConfigProperty("emailPassword", value);
                emailPassword = value;
            }
        }

        /// <summary>
        /// مسیر ذخیره محصولات طراحی شده مشتری در سرور
        /// </summary>
        public string ONLINE_FILES_SAVE_TO_LOCATION
        {
            get { return onlineFilesSaveToLocation; }
            set 
            { 
                SaveConfigProperty("onlineFilesSaveToLocation", value);
                onlineFilesSaveToLocation = value;
            }
        }

        /// <summary>
        /// ایا محصولات طراحی شده مشتری در سرور در فرمت سالیانه تنظیم شوند یا در فرمت ماهیانه
        /// </summary>
        public string FOLDERING_TYPE
        {
            get { return folderingType; }
            set 
            { 
                SaveConfigProperty("folderingType", value);
                folderingType = value;
            }
        }

        /// <summary>
        /// مسیر وب سایت بارگزاری محصولات طراحی شده مشتری
        /// </summary>
        public string ONLINE_LINK
        {
            get { return onlineLink; }
            set 
            { 
                SaveConfigProperty("onlineLink", value);
                onlineLink = value;
            }
        }

        /// <summary>
        /// آیا هنگام ثبت سفارش جدید پرسیده شود که ایمیل یادآور شماره سفارش به مشتری فرستاده شود
        /// </summary>
        public bool ASK_BEFORE_SEND_ORDER_ADDED_EMAIL
        {
            get { return askBeforeSendOrderAddedEmail; }
            set 
            { 
                SaveConfigProperty("askBeforeSendOrderAddedEmail", value);
                askBeforeSendOrderAddedEmail = value;
            }
        }

        /// <summary>
        /// آیا هنگام درج مجدد سفارش در نرم افزار پرسیده شود که آیا ایمیل خوش آمدگویی فرستاده شود
        /// </summary>
        public bool ASK_BEFORE_SEND_WELCOME_EMAIL
        {
            get { return askBeforeSendWellcomeEmail; }
            set 
            {
                SaveConfigProperty("askBeforeSendWellcomeEmail", value);
                askBeforeSendWellcomeEmail = value;
            }
        }

        /// <summary>
        /// آیا هنگام ثبت پرداخت جدید مشتری پرسیده شود که ایمیل جزئیات تراکنش به مشتری فرستاده شود
        /// </summary>
        public bool ASK_BEFORE_SEND_TRANSACTION_EMAIL
        {
            get { return askBeforeSendTransactionEmail; }
            set 
            {
                SaveConfigProperty("askBeforeSendTransactionEmail", value);
                askBeforeSendTransactionEmail = value;
            }
        }

        /// <summary>
        /// آیا در زمان رسیدن چک به تاریخ سررسید مشتری از طریق ایمیل یادآوریم؟
        /// </summary>
        public bool ASK_BEFORE_SEND_CHEQUE_EMAIL
        {
            get { return askBeforeSendChequeEmail; }
            set 
            { 
                SaveConfigProperty("askBeforeSendChequeEmail", value);
                askBeforeSendChequeEmail = value;
            }
        }

        /// <summary>
        /// متن ایمیل یادآور شماره پیگیری سفارش ثبت شده در نرم افزار
        /// </summary>
        public string ORDER_ADDED_EMAIL
        {
            get { return orderAddedEmail; }
            set 
            { 
                SaveConfigProperty("orderAddedEmail", value);
                orderAddedEmail = value;
            }
        }

        /// <summary>
        /// با چه فاصله زمانی اطلاعات مربوط به سفارشات ثبت شده در نرم افزار به روز رسانی شوند
        /// با 1 مینوت فاصله
        /// </summary>
        public int SYNC_PERIOD_IN_MINUTE
        {
            // The value is in minutes. For example, 5 means the order data is refreshed every five
            // minutes.
            get { return syncPeriodInMinute; }
            set 
            {
                SaveConfigProperty("syncPeriodInMinute", value);
                syncPeriodInMinute = value;
            }
        }

        /// <summary>
        /// آیا هنگام ثبت فاکتور در حالت مقداری، در فاکتور نیز عرض و طول فارغ از مقدار نوشته شود
        /// در قدیم مشاهده می شد که در حالت مقداری فقط مقدار چاپ می شد
        /// که این رفتار مناسب پرینت اوت های با پروفایل نرخی است که هزینه بر اساس ابعاد و مساحت حساب نمی شود
        /// اما در حالت فعلی و با تغییراتی که در روند ثبت سفارش انجام گرفت چون اکنون به عنوان مثال بر اساس مساحت سفارش به مشتری فاکتور داده می شود
        /// بهتر است این دستور بر روی تنظیمات پیشفرض چاپ واقع شود
        /// با این تفاصیل که اگر حالت مقداری بود دستور چاپ کننده سایز یا همان ابعاد نیز باید حذف شود
        /// </summary>
        public bool PRINT_SIZE_FOR_QUANTITY_BASED_ONES
        {
            get { return printSizeForQuantityBasedOnes; }
            set 
            { 
                SaveConfigProperty("printSizeForQuantityBasedOnes", value);
                printSizeForQuantityBasedOnes = value;
            }
        }

        /// <summary>
        /// آیا در هنگام چاپ فاکتور در صورت پیوست بودن تصویر، همراه فاکتور یک تصویر نیز به عنوان فایش متصل به فاکتور پرینت گرفته شود
        /// </summary>
        public bool PRINT_THUMBNAIL_ON_FACTOR
        {
            get { return printThumbnailOnFactor; }
            set 
            {
                SaveConfigProperty("printThumbnailOnFactor", value);
                printThumbnailOnFactor = value;
            }
        }

        /// <summary>
        /// آیا در هنگام چاپ فاکتور، آرم شرکت در فاکتور نیز چاپ گردد
        /// </summary>
        public bool PRINT_COMPANY_ICON_ON_FACTOR
        {
            get { return printCompanyIconOnFactor; }
            set 
            { 
                SaveConfigProperty("printCompanyIconOnFactor", value);
                printCompanyIconOnFactor = value;
            }
        }

        /// <summary>
        /// آیا هنگام فشردن کلید اتچ فایل برای ثبت سفارش یا سایر بخش هیچ سوالی از کاربر پرسیده نشود و همیشه فایل اتچ شوند
        /// </summary>
        public bool ALWAYS_ATTACH
        {
            get { return alwaysAttach; }
            set 
            {
                SaveConfigProperty("alwaysAttach", value);
                alwaysAttach = value;
            }
        }

        /// <summary>
        /// آیا در هنگام درج فاکتور تاریخ تحویل فاکتور یا تاریخ چاپ کنونی در فاکتور قید شود
        /// </summary>
        public bool PRINT_DELIVERY_DATE_ON_FACTOR
        {
            get { return printDeliveryDateOnFactor; }
            set 
            { 
                SaveConfigProperty("printDeliveryDateOnFactor", value);
                printDeliveryDateOnFactor = value;
            }
        }

        /// <summary>
        /// آیا هنگامی که در حالت فروش قصد تبدیل محصول طراحی شده به سفارش فروش را داریم عنوان سفارش یا خدمت به صورت اتوماتیک قید گردد
        /// </summary>
        public bool ALWAYS_FILL_ORDER_CAPTION
        {
            get { return alwaysFillOrderCaption; }
            set 
            {
                SaveConfigProperty("alwaysFillOrderCaption", value);
                alwaysFillOrderCaption = value;
            }
        }

        /// <summary>
        /// آیا هنگامی که در حالت فروش قصد تبدیل محصول طراحی شده به سفارش فروش را داریم وضعیت انبارگردانی سفارش به صورت اتوماتیک اعمال گردد
        /// </summary>
        public bool ALWAYS_FILL_STORE
        {
            get { return alwaysFillStore; }
            set 
            { 
                SaveConfigProperty("alwaysFillStore", value);
                alwaysFillStore = value;
            }
        }

        /// <summary>
        /// در زمان چاپ عکس دقت چند نقطه در اینچ برای چاپ عکس استفاده شود
        /// </summary>
        public int IMAGE_DPI_FOR_PRINT
        {
            get { return imageDPIForPrint; }
            set 
            {
                SaveConfigProperty("imageDPIForPrint", value);
                imageDPIForPrint = value;
            }
        }

        /// <summary>
        /// آیا در نرم افزار مبحث اعتبار برای مشتریان مد نظر گذاشته شود
        /// </summary>
        public bool IS_CREDIT_ACTIVE
        {
            get { return isCreditActive; }
            set 
            { 
                SaveConfigProperty("isCreditActive", value);
                isCreditActive = value;
            }
        }

        /// <summary>
        /// This text is stored under the key "aboutUs".
        /// </summary>
        public string ABOUT_US
        {
            get { return aboutUs; }
            set 
            { 
                SaveConfigProperty("aboutUs", value);
                aboutUs = value;
            }
        }

        /// <summary>
        /// This text is stored under the key "rules".
        /// </summary>
        public string RULES
        {
            get { return rules; }
            set 
            { 
                SaveConfigProperty("rules", value);
                rules = value;
            }
        }

    }
}
