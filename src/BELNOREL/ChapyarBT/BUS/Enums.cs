/*
 * Declares the numeric codes and column-name lists used by the BUS classes. Plain lists such as
 * usersEnum or storeEnum have no explicit values, so each member's number is its declared position
 * counted from 0. Code-style enums such as userTypeEnum, sarfasls and programPartsEnum pin some
 * values, and the members after each pinned value count up from it. Many enums add alias members
 * that reuse an existing value under another spelling, so one value can carry several names, and
 * Enum.ToString on that value may return any of them. Several enums reserve -1 for an Initiator
 * member and 999 for unKnown, and some add further codes from 1000 upward.
 */
namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// Numbering is implicit, so id is 0 and profileImageId is 14. Adding a member anywhere but the
    /// end shifts the number of every member after it.
    /// </summary>
    public enum usersEnum
    {
        id, name, pass, defaultSandoogh, changeSandoogh, entryDate, userType, description, isDelete, userName, accessGroupID, defaultAccountID, pricesBeZero,
        /// <summary>
        /// defaultPos and profileImageId continue the run after pricesBeZero (12), taking 13 and
        /// 14.
        /// </summary>
        defaultPos,
        profileImageId
    }

    /// <summary>
    /// Values from -1 upward are explicit, so reordering members leaves stored numbers unchanged;
    /// Initiator (-1) and unKnown (999) sit outside the real range 0 to 6.
    /// </summary>
    public enum userTypeEnum { Initiator = -1, manager = 0, designer = 1, accountant = 2, inventory = 3, chapchi = 4, reception = 5, other = 6, unKnown = 999, Admin = manager, admin = manager, مدیر = manager,
        /// <summary>
        /// Chapchi and Designer are aliases, so they share the values of chapchi (4) and designer
        /// (1) and add no new type. Compare these by value, because Enum.ToString on 4 may return
        /// either name.
        /// </summary>
        Chapchi = chapchi,
        /// <summary>
        /// Customer starts a second explicit range at 1000, above unKnown (999). A range test such
        /// as value &lt;= other (6) therefore leaves out Customer and every type up to 1007.
        /// </summary>
        Customer = 1000,
        Designer = designer,
        Limited = 1001,
        RELATED_DESIGNER = 1002,
        SuperCustomer = 1003,
        employee = 1004,
        workbook = 1005,
        /// <summary>
        /// The two last members are set directly to 1006 and 1007 and do not depend on their order.
        /// </summary>
        مدیر_سیستم = 1006,
        مدیر_کل = 1007,
};

    /// <summary>
    /// Init is -1, so acceptTypes gets 0 and each later member counts up by one; inserting a member
    /// in the middle renumbers every member after it.
    /// </summary>
    public enum tablesEnum {Init=-1 , acceptTypes, deliveryTypes, paperType, paperMaterial, MachineType, ColorType, PaperBrand, ColorTypeBasedOn, unKnown = 999 };

    /// <summary>
    /// Members count up from 0 in declared order, so a member used as a column index breaks if it
    /// is reordered or one is inserted.
    /// </summary>
    public enum rasteTableEnum { id, name, enumID, canDelete, isDelete, isShown, isOnline, description, priority, picture, ShowInSiteMenu, Summary, defaultFlowID }; 

    /// <summary>
    /// id is 0 and canDelete is 4, in declared order.
    /// </summary>
    public enum vahedEnum{id,name,amountInVahed,enumID,canDelete}

    /// <summary>
    /// There are five members numbered from 0, so propertyValue is 4.
    /// </summary>
    public enum userFormConfigEnum { userID, formName, controlName, property, propertyValue };

    /// <summary>
    /// There are eleven members numbered from 0, so title is 10.
    /// </summary>
    public enum tablePropertyEnum { id, refType, tableID, propertyID, defaultValue, description, displayType, isRequired, priority, sizeType, title };

    /// <summary>
    /// The numbers run from id at 0 to price at 7.
    /// </summary>
    public enum tableRefIDPropertyEnum { id, refID, refType, refString, propertyID, propertyValue, description, price };

    /// <summary>
    /// The numbers run from id at 0 to isVisible at 5.
    /// </summary>
    public enum userGridColumnAccessEnum { id, accessGroupID, form, grid, columnName, isVisible };

    public enum smsMessageEnum
    {
        /// <summary>
        /// The members count from 0, so futureSendDate is 12.
        /// </summary>
        id, fromNumber, toNumber, body, sendCode, refID, refType, status, numberOfTry, entryDate, modifyDate, isFuture, futureSendDate,
        /// <summary>
        /// smsType continues at 13, and the run ends with checksum at 18.
        /// </summary>
        smsType, InternetOrGSM, ExceptionDetail, telegramFileToSendPath, telegramKeyboardType, checksum
    }

    public enum serviceEnum
    {
        /// <summary>
        /// isDeleted is 6, and ISDELETED below reuses that value.
        /// </summary>
        id, name, priceCalcType, vahedName, formula, description, isDeleted, entryDate, modifyDate, userID,
        groupID, raste, priority, serviceType, isEstelam, vahedPriceClacTypeForFormula, enumID, canDelete, vahedID,
        defaultQty,
        /// <summary>
        /// default_flow is 20, after defaultQty at 19. The run continues to showQtyToUser at 24.
        /// </summary>
        default_flow,
        max_qty,
        min_qty,
        partnerPriceCalcType,
        showQtyToUser,
        /// <summary>
        /// C# treats ISDELETED and isDeleted as two names because identifiers are case-sensitive,
        /// but both are 6. Enum.Parse with ignoreCase set to true returns 6 for either one.
        /// </summary>
        ISDELETED = isDeleted,
        /// <summary>
        /// The explicit 25 is needed here. After ISDELETED (6), an implicit member would take 7,
        /// which entryDate already holds. The value 25 resumes right after showQtyToUser (24).
        /// </summary>
        isTest = 25,
        isOnline = 26,
    }

    /// <summary>
    /// UnKnown is -1, below itsPrice at 0, so code that reads 0 as the default gets itsPrice, not
    /// UnKnown.
    /// </summary>
    public enum vahedPriceCalcTypeForFormulaEnum { UnKnown = -1, itsPrice = 0, kalaQtyBased = 1, amountInVahedBased = 2,
        /// <summary>
        /// AmountInVaheBasedPrice is 3. It is a separate value from amountInVahedBased (2), even
        /// though the names are close.
        /// </summary>
        AmountInVaheBasedPrice = 3,
        /// <summary>
        /// This is an alias, so it equals 2 and is not a new code.
        /// </summary>
        AmountInVahedBased = amountInVahedBased,
        /// <summary>
        /// From here on each new code is explicit, running from 4 to 17. The alias members in
        /// between reuse 0, 1 or 2.
        /// </summary>
        BASE_PRICE = 4,
        BASE_PRICE_AMOUNT_IN_VAHED_QTY = 5,
        BASE_PRICE_QTY = 6,
        COUNT_PRICE_BASED = 7,
        Error = 8,
        IT_IS_PRICE = 9,
        InPut = 10,
        /// <summary>
        /// ItsPrice and KalaQtyBased are aliases of itsPrice (0) and kalaQtyBased (1). They differ
        /// from those names only in case.
        /// </summary>
        ItsPrice = itsPrice,
        KalaQtyBased = kalaQtyBased,
        NotChecked = 11,
        QtyBased = 12,
        Temp = 13,
        UNDEFINED = 14,
        /// <summary>
        /// The last three members take 15, 16 and 17, and each is set directly.
        /// </summary>
        براساس_مقدار_ارزش_مبنای_واحد_داخلی = 15,
        براساس_مقدار_ارزش_مبنای_کالا_لحاظ_شود = 16,
        جمع_قیمت_واحد_های_داخلی = 17,
}

    /// <summary>
    /// Each value is explicit, so added is 0, verified is 1 and rejected is 2, whatever order the
    /// members are in.
    /// </summary>
    public enum registerStateEnum { Initiator = -1, added = 0, verified = 1, rejected = 2, unKnown = 999 };

    /// <summary>
    /// UnKnown is -2, below Initiator at -1, while the real side counts start at 0 (one side = 0,
    /// two sides = 1).
    /// </summary>
    public enum rooEnum { Initiator = -1, UnKnown = -2, yekRoo = 0, doRoo = 1 };

    /// <summary>
    /// Column list for the table, distinct from sarfasls below, which holds account-heading codes.
    /// </summary>
    public enum sarfaslEnum { id, colCode, moeinCode, tafziliCode, sarfaslCode, name, groupCode, mahiat, canDelete , markaz_hazineCode ,deleted }

    /// <summary>
    /// The implicit run goes from 1 to Profit at 31. The alias block below reuses those numbers,
    /// and explicit codes resume at 32.
    /// </summary>
    public enum sarfasls
    {
        /// <summary>
        /// Starts at 1, so values run 1 to 25 in declared order (hazine_avarez = 25); the numbers
        /// are likely stored, so add new headings only at the end.
        /// </summary>
        sandooghGroup = 1, tankhahGroup, bedehkarBestankar, asnad_daryaftani_nazd_sandoogh, hazineha, daramadha, asnad_daryaftani, asnad_pardakhtani,
        banks, takhfifat_hazine, takhfifat_daramad, kharid, foroosh, bargashtAzForoosh, bargashtAzKharid , rond, taraz_eftetahie, taraz_ekhtetamie,
        hazine_tax , hazine_vat , pish_daryaft_vat , pish_daryaft_avarez , pish_pardakht_avarez , pish_pardakht_vat , hazine_avarez,
        /// <summary>
        /// Initiator here is 26, because it follows hazine_avarez (25). It is not -1 as in the
        /// other enums, so a test for -1 does not match it.
        /// </summary>
        Initiator,
        OpeningAsset,
        OpeningStore,
        PersonBedehkarHeading,
        PersonBestankarHeading,
        /// <summary>
        /// Profit ends the implicit run at 31, and later aliases such as the one for it share 31.
        /// </summary>
        Profit,
        /// <summary>
        /// Sales and the lines after it alias foroosh (13) or other real members. They add
        /// spellings but no numbers, so parsing any of them gives the aliased value.
        /// </summary>
        Sales = foroosh,
        forosh = foroosh,
        forush = foroosh,
        froosh = foroosh,
        فروشها = foroosh,
        خرید = kharid,
        BazgashtAzForosh = bargashtAzForoosh,
        bargashtAzForush = bargashtAzForoosh,
        bargashtFroosh = bargashtAzForoosh,
        برگشت_از_خرید = bargashtAzKharid,
        /// <summary>
        /// bank aliases banks (9), sandogh aliases sandooghGroup (1), and hazine aliases hazineha
        /// (5).
        /// </summary>
        bank = banks,
        گروه_حساب_های_بانکی = banks,
        sandogh = sandooghGroup,
        hazine = hazineha,
        هزینه = hazineha,
        Daramad = daramadha,
        getableChecks = asnad_daryaftani,
        beginning1c = taraz_eftetahie,
        خلاصه_سود_و_زیان = Profit,
        takhfifFroosh = takhfifat_daramad,
        takhfifkharid = takhfifat_hazine,
        vatVaridati = hazine_vat,
        vatForushi = pish_daryaft_vat,
        maliyatBarArzeshEzafe = pish_daryaft_vat,
        BargashtAzKharid = bargashtAzKharid,
        /// <summary>
        /// Hazine names the alias hazine, which is itself hazineha, so it is 5.
        /// </summary>
        Hazine = hazine,
        /// <summary>
        /// The explicit 32 is needed. After Hazine (5), an implicit member would take 6, the value
        /// of daramadha. The value 32 continues after Profit (31).
        /// </summary>
        BuyHharajJariLastPricee = 32,
        CLOSING_INVENTORY = 33,
        ConclusionStock = 34,
        INVENTORY = 35,
        hazinehaVKosoorat = 36,
        hesabHayeMoghat = 37,
        returnAmountBuy = 38,
        returnAmountSell = 39,
        sarmayeHaSudVaZian = 40,
        sarmayeYekKasbUKarMozad = 41,
        برآورد_موجودی_پایان_سال = 42,
        حسابهای_موقت_کلاس_چهارم = 43,
        ذخیره_کاهش_موجودی_کالا = 44,
        هزینه_تامین_کالا = 45,
        هزینه_های_حقوق_و_دستمزد_و_مزایا = 46,
        پرداختی_به_واسط = 47,
        پیش_دریافت_و_سایر_بستانکاری_اشخاص = 48,
        پیش_پرداخت_و_سایر_بدهکاریهای_اشخاص = 49,
        /// <summary>
        /// The explicit codes keep rising by one from 50 to BestankarPurchasePartner at 67, with no
        /// aliases.
        /// </summary>
        BPReceivable = 50,
        aslGerdSandoogh = 51,
        badi = 52,
        darAmadTakhfifatPardakhti = 53,
        girande_hs = 54,
        hesabGerdao = 55,
        sefareshe_forosh = 56,
        takhfifatPajrafteShode = 57,
        tanzilatePardahtShode = 58,
        taraz_nameh = 59,
        wared_ms = 60,
        اسناد_در_جریان_وصول_نزد_بانک = 61,
        اسناد_پرداختنی_نزد_بانک = 62,
        prepayment_costumer = 63,
        prepayment_supplier = 64,
        counter_sell_account = 65,
        registry_and_repair_account = 66,
        BestankarPurchasePartner = 67,
    }

    /// <summary>
    /// The members count from 0, so secondaryId is 11. ID aliases id at 0.
    /// </summary>
    public enum transactionSanadEnum { id, personID, refID, refType, entryDate, description, userID, accYearID , printCount , trackingCode, IsOpening, secondaryId,
        ID = id,
}

    /// <summary>
    /// The members count from 0, so transactionColor is 14.
    /// </summary>
    public enum transactionSanad_listEnum { id, transactionID, colCode, moeinCode, tafziliCode, bedehkar, bestankar, refID, refType, description, sarfaslCode, financeT, accYearID , notConsider , transactionColor,
        /// <summary>
        /// ENDED is set to 15, the same value implicit numbering would give. The members after it
        /// take 16 to 19.
        /// </summary>
        ENDED = 15,
        moeinCodeDarGerooh = 16,
        sarfaslCodeDarGerooh = 17,
        tafsiliCodeDarGerooh = 18,
        مانده = 19,
    }

    public enum subEventTypeEnum
    {
        /// <summary>
        /// Initiator is -1, so insert becomes 0 and insertComment 5; unKnown is pinned to 999.
        /// </summary>
        Initiator = -1 , insert , edit , delete , ingoingCall , outgoingCall ,insertComment, accountMismatch, unKnown = 999,
        /// <summary>
        /// None, none and notDefined all alias Initiator (-1). The two last aliases reuse
        /// outgoingCall (4) and ingoingCall (3).
        /// </summary>
        None = Initiator, none = Initiator, notDefined = Initiator, تماس_خروجی = outgoingCall, تماس_ورودی = ingoingCall,
        /// <summary>
        /// All opens a range at 1000, above unKnown (999), and the run ends with the member at
        /// 1004.
        /// </summary>
        All = 1000,
        Recepient = 1001,
        transferData = 1002,
        updateIssue = 1003,
        سفارش_اصلاحیه = 1004,
    }

    /// <summary>
    /// Numbering starts at 1 and counts up until an explicit value resets it, so inserting a member
    /// renumbers every member after it up to the next explicit value.
    /// </summary>
    public enum programPartsEnum
    {
        /// <summary>
        /// The extra indentation only groups members for reading; the enum stays flat, and
        /// indentation carries no parent link or value.
        /// </summary>
        سفارشات  = 1,
            /// <summary>
            /// The run counts up from 1, so this member is 2 and the last one in the group is 7.
            /// </summary>
            مدیریت_اولویتها,
            سفارش_فروش,
            سفارش_خرید,
            جستجو_در_میان_فایلها,
            جستجوی_پیشرفته,
            چینش_تصاویر,

        /// <summary>
        /// This member takes 8.
        /// </summary>
        حسابداری ,

        /// <summary>
        /// This member is 9, and the seven members below it take 10 to 16.
        /// </summary>
        امور_مالی_اتوماتیک ,
            دریافت_از,
            پرداخت_به, 
            ثبت_درآمد, 
            ثبت_هزینه, 
            بانک_به_بانک_صندوق, 
            صندوق_به_بانک_صندوق, 
            حواله,

        /// <summary>
        /// This member is 17, and the five below it take 18 to 22.
        /// </summary>
        گزارشات_حسابداری,
            صورتحساب_فرد , 
            صورتحساب_صندوق , 
            ریزعملکرد_بانک , 
            صورتحساب_کلی , 
            گزارش_اسناد,

        /// <summary>
        /// This member is 23, and the two below it take 24 and 25.
        /// </summary>
        چک ,
            مدیریت_چک , 
            مدیریت_دستهچک ,

        /// <summary>
        /// This member is 26, and the four below it take 27 to 30.
        /// </summary>
        اطلاعات_پایه_حسابداری,
            افتتاح_حساب ,
            صندوقها, 
            سرفصلها , 
            سال_مالی,
        
         /// <summary>
         /// This member is 31. The members that follow take 32 to 35, whatever their indentation.
         /// </summary>
         انبارداری , 

            مدیریت_انبار,
            گزارشات_انبارداری ,
                مشاهده_کاردکس_کالا , 

            اسناد_انبارداری,

         /// <summary>
         /// This member is 36, and the two below it take 37 and 38.
         /// </summary>
         کالا_و_خدمات,
            مدیریت_کالا, 
            مدیریت_خدمات ,

         /// <summary>
         /// This member is 39. The next member, which starts its line with a comma, is 40, and the
         /// two after it take 41 and 42.
         /// </summary>
         اطلاعات_پایه
         , افراد , 
                مدیریت_افراد , 
                مدیریت_سازمانها , 

         /// <summary>
         /// From this member at 43, the run climbs to the last member before the jump, at 53.
         /// </summary>
         مدیریت_کاربران ,
         گروههای_دسترسی , 
         مدیریت_دستگاهها , 
         مدیریت_توضیحات_پیشفرض_برنامه , 
         مدیریت_گروههای_قیمت,
         تنظیمات,
         تنظیمات_پایگاه_داده ,
         تنظیمات_برنامه ,
         پشتیبانگیری,
         بازگردانی,
         پشتیبانگیری_و_بازگردانی,

            /// <summary>
            /// Jumps to 1001, so the implicit run before it ends with پشتیبانگیری_و_بازگردانی, and
            /// the next member is 1002.
            /// </summary>
            امکان_ثبت_اتمام_سفارش = 1001, امکان_جابجایی_مانده_سفارش,
            /// <summary>
            /// These take 1003 and 1004, following the 1001 jump.
            /// </summary>
            برگشت_از_خرید , 
            برگشت_از_فروش ,

            /// <summary>
            /// These four members take 1005 to 1008.
            /// </summary>
            پیامک , 
            ارسال_پیامک , 
            پیام_به_مدیر , 
            متنهای_پیشفرض ,  

            /// <summary>
            /// This member is 1009, the last in the run before the jump to 2009.
            /// </summary>
            کارتابل ,
            
            /// <summary>
            /// Jumps to 2009, and the five members that follow take 2010 to 2014.
            /// </summary>
            صورتحسابـسازمان = 2009,

            /// <summary>
            /// These five members take 2010 to 2014.
            /// </summary>
            محاسبهـسود,
            مدیریتـمراحلـموجود ,
            امکانـافزودنـبهـمرحلهـبعد ,
            امکانـافزودنـبهـمرحلهـقبل ,
            امکانـافزودنـبهـمرحلهـخاص,
            
            /// <summary>
            /// Jumps to 3009, so دفاترـکلـمعینـتفضیلی takes 3010.
            /// </summary>
            مدیریتـسفارشات = 3009,
            
            دفاترـکلـمعینـتفضیلی,

            /// <summary>
            /// Jumps to 4009, so ترازـآزمایشی is 4010 and چاپـفرمـگردشـکار is 4011.
            /// </summary>
            صدورـسندـحسابداری = 4009,

            ترازـآزمایشی,

            چاپـفرمـگردشـکار,
            
            /// <summary>
            /// Set to 4014 out of order, so the next three explicit values sit below it and fill
            /// 4012 and 4013 around it.
            /// </summary>
            ثبت_سند_انبارداری = 4014,
            
            /// <summary>
            /// The value 4013 is set directly and is not derived from the member before it.
            /// </summary>
            کالرآیدی = 4013,
            
            /// <summary>
            /// This value is set directly to 4012. Together with 4013 and 4014 above, it fills the
            /// gap after 4011.
            /// </summary>
            امکانـمشاهدهـتماسـورودی = 4012,
            
            /// <summary>
            /// Set to 4015, so اجازهـحذفـیادداشتـسریع takes 4016 and each later member counts up by
            /// one; a member inserted after this point renumbers everything below it.
            /// </summary>
            امکانـمشاهدهـتماسـخروجی = 4015,
            
            اجازهـحذفـیادداشتـسریع,

            /// <summary>
            /// This member is 4017, and the indented member below it is 4018.
            /// </summary>
            کارتابلآیتمی,
               مدیریتآیتمها,

            /// <summary>
            /// The implicit run continues one by one from 4019 to AdvancedPricingForOrders at 4040.
            /// </summary>
            اجازهـتغییرـشمارهـفاکتورـدرـویرایش,

            اجازهـتغییرـتاریخـثبتـسفارشـدرـویرایش,

            تداخلـحسابها,

            درخواستـهایـعضویت,
            
            ادغامـفاکتور,
            
            دفترروزنامه,
            
            GroupManagement,
            
            SeeDetailsOfPartner,
            
            ManageEventLog,
            
            ManageCallEventLog,
            
            ManageRaste,
            
            Telegram,
            
            TelegramOnlineRegisteration,
            
            ManageTelegramKeyboards,
            
            ManageTicket,
            
            ManageZinkArchive,
            
            Lithography,
            
            ManageLithography,
            
            ManageStockTaking,
            
            DeleteAccountingResid,
            
            AdvancedPricingBasedObjectProperty,
            
            AdvancedPricingForOrders,
            
            /// <summary>
            /// None is 4041 here, not -1 as in other enums. AllFor_investorAccount then starts the
            /// explicit values at 4042, right after it.
            /// </summary>
            None,
            /// <summary>
            /// From here on each value is explicit and rises by one up to 4245. Only manageRaste
            /// breaks the pattern.
            /// </summary>
            AllFor_investorAccount = 4042,
            Automation_CatCreator = 4043,
            Balance_Sheet_Report_Accounting = 4044,
            BankAccounts = 4045,
            BankAccountsEnquiryForm = 4046,
            BankToBankBtn = 4047,
            BtnManualSuccessTaxCollector = 4048,
            CHEQUE = 4049,
            COSTUMIZED_CATEGORY = 4050,
            C_ORDER_ITEM_FLOW_GROUPING = 4051,
            ChequeAccount = 4052,
            DailyReceiptPayment = 4053,
            DaramadBtn = 4054,
            Darayaft = 4055,
            DaryaftBtn = 4056,
            EnableChangeOrderDateInSendTaxCollector = 4057,
            EnquiryAccountsHeadingListForm = 4058,
            EnquiryCashDeskForm = 4059,
            EnquiryReceivableAccountsByType = 4060,
            EnquiryReceivableAccountsForm = 4061,
            ForoshBargasht = 4062,
            FrmOrderItem_OrderDescriptionHistory = 4063,
            FrmOrderItem_OrderDesignSpecification = 4064,
            FrmOrderItem_OrderFile = 4065,
            FrmOrderItem_OrderItemServices = 4066,
            FrmOrderItem_OrderItemTitle = 4067,
            FrmOrderItem_OrderItem_DescriptionText = 4068,
            FrmOrderItem_OrderItem_RasteAndGroup = 4069,
            FrmOrderItem_OrderItem_Size = 4070,
            FrmOrderItem_OrderProperty = 4071,
            FrmOrderItem_PersonName = 4072,
            HavaleBtn = 4073,
            HazineBtn = 4074,
            Kala = 4075,
            MANAGE_CHEQUE = 4076,
            ManageOrder = 4077,
            ManageRasteTable = 4078,
            ModifyTransaction = 4079,
            MovingOrderItemsCategory = 4080,
            NP4027 = 4081,
            NP4028 = 4082,
            NewTransaction_Set = 4083,
            OrderBuyPriceCostCol = 4084,
            OrdersOrderItemSelfServiceItemsCategorySettingButton = 4085,
            Organ = 4086,
            P_123_checkStoreConflict = 4087,
            Pardakht = 4088,
            PardakhtBtn = 4089,
            Pasfarestadan = 4090,
            PeopleMassGroupsEdit = 4091,
            Person = 4092,
            PropertySetting = 4093,
            PurcahseReturnForm = 4094,
            PurchaseForm = 4095,
            RemainOrders = 4096,
            ReorderSecondaryIds = 4097,
            ReturnedBuy = 4098,
            RollUseRecord = 4099,
            SalesForm = 4100,
            SalesReturnForm = 4101,
            Sanad = 4102,
            SandooghToBankBtn = 4103,
            Search_Remove = 4104,
            SetKalaProperty = 4105,
            TransactionEntryTimeChange = 4106,
            USER_CONTROL_COMMENT = 4107,
            WebService = 4108,
            _02_برگشت_سفارش_فروش = 4109,
            _03_برگشت_سفارش_خرید = 4110,
            accYear = 4111,
            accYear_Create = 4112,
            accYear_Ctrl = 4113,
            accYear_Define = 4114,
            accessGroup = 4115,
            accessGroup_Cls = 4116,
            accessGroup_Management = 4117,
            access_PishFactor_DirectMabda = 4118,
            accsReportsTemplate_Define = 4119,
            accssCard = 4120,
            accssCard_printGrp = 4121,
            accssCard_printUser = 4122,
            advanceSearch = 4123,
            anbar_sanad_anbar = 4124,
            bankAccount = 4125,
            callLogEdit = 4126,
            cashAccount = 4127,
            config = 4128,
            customer = 4129,
            deleteMarkazHazine = 4130,
            edit_PageContinousOrder = 4131,
            edit_RollContinousOrder_accReqs = 4132,
            edit_RollPrintOrder = 4133,
            edit_perPrintOrder = 4134,
            enumBackupRestorePriceList = 4135,
            enumChangeSellOrBuyPriceOverall = 4136,
            enumManagePriceGroupsForm = 4137,
            erPerson = 4138,
            faaliat_va_mostaqhel = 4139,
            factGeneration_Program_Config = 4140,
            factGeneration_accSRL_Config = 4141,
            fadpDateEntry_Edit = 4142,
            feature_afterMolayemat_seporde_sade = 4143,
            feature_barget_mabdaye_barayande_baad_az_molayemat = 4144,
            feature_barget_mabdaye_faal_va_mostaqhel = 4145,
            fiscal_year_conclusion = 4146,
            frmBuy = 4147,
            frmErtebat_Persons_ShowAllAccount = 4148,
            frmErtebat_Persons_ShowAllAccount_ManageInBatches = 4149,
            frmManageKhadamat_Kala_Subject = 4150,
            frmManageOrderItem_ManuallyTasvyeKardan = 4151,
            frmManageService = 4152,
            frmNewOrders = 4153,
            frmPerson = 4154,
            frmReceiveGoods = 4155,
            frmRepairs = 4156,
            frmRetailSales = 4157,
            frmScrapped = 4158,
            frmSell = 4159,
            frmSendGoods = 4160,
            frmSendSMSToAll = 4161,
            frmSendSMSToMangers = 4162,
            frmService = 4163,
            frmsOrder_Edit = 4164,
            ghalam = 4165,
            header_Common_OpenSanads = 4166,
            kala1 = 4167,
            lblPersonsTitle = 4168,
            logSetting = 4169,
            mali_Part_Main = 4170,
            mali_Part_Open_Sanads = 4171,
            manageChequePart = 4172,
            manageOrder = 4173,
            manageOrderItemsServiceStatus = 4174,
            manageOrderItemsServiceStatus_workBookMode = 4175,
            manageOrder_workBookMode = 4176,
            /// <summary>
            /// manageRaste aliases ManageRaste (4029), so manageSarfasl takes 4177, the number
            /// right after 4176.
            /// </summary>
            manageRaste = ManageRaste,
            manageSarfasl = 4177,
            mergingOrder = 4178,
            mod_ManageChequeBand = 4179,
            monthSystemUsers = 4180,
            mostAddedCostserviceForm = 4181,
            notesCheques = 4182,
            objectProperty = 4183,
            orderBuyFactor = 4184,
            orderBuyReturnFactor = 4185,
            orderForm = 4186,
            orderItemCategoryTree = 4187,
            orderSellFactor = 4188,
            orderSellReturnFactor = 4189,
            orders = 4190,
            ordersKharid = 4191,
            personAccount = 4192,
            petty_cash = 4193,
            preViewOrderItemFiles = 4194,
            print_ProcessCoworker_frm = 4195,
            reserved4086 = 4196,
            returnForm = 4197,
            sabteSefareshKharid = 4198,
            sabtefrosh = 4199,
            salesSystem_accSRL_Config = 4200,
            sanad = 4201,
            sanad_Search = 4202,
            sanad_Temp = 4203,
            sanad_Temp_Search = 4204,
            sarfaslAccount = 4205,
            serviceForm = 4206,
            sodorasnadPasKhord = 4207,
            srlUseManagement_CreateOrUpdate = 4208,
            srlUseManagement_forAccessCard = 4209,
            stockInventory = 4210,
            tafsili_1_permissions_Update = 4211,
            taxCollectorSend = 4212,
            temporaryEmploying = 4213,
            temporaryEmploying_Search = 4214,
            ticketsManagement = 4215,
            toolsMenu_accountConflict = 4216,
            txtDocumentNumber_Edit = 4217,
            userLogEdit = 4218,
            users_SearchGrid_use = 4219,
            ابعاد = 4220,
            اتمام_سفارش = 4221,
            اجازه_ایجاد_نمونه_سفارش_رایگان_درون_سفارش = 4222,
            ارسال_به_مراحل_بعد = 4223,
            ارسال_به_مراحل_قبل = 4224,
            اسکرین_پاپ_آپ_کالرآیدی = 4225,
            اصلاح_اتمام_سفارش = 4226,
            افست = 4227,
            تماس_های_ورودی_و_خروجی_و_ثبت_یادداشت_تماس = 4228,
            جامپ_مرحله = 4229,
            جداسازیدسته = 4230,
            حذف_گروه_بندی = 4231,
            خروجی_نتیجه_مدارک_حسابداری = 4232,
            دسترسی__گروه_کاربری = 4233,
            دیجیتال = 4234,
            ساير = 4235,
            سفارش_با_قیمت = 4236,
            سفارش_خرید_میلگردی_مخصوص = 4237,
            طراحی = 4238,
            فرمت_بزرگ = 4239,
            لیزری = 4240,
            نمایش_مانده_حسابهای_سفارش = 4241,
            وابسته_دسترسی_به_ماژول_تاریخچه_تغییرات = 4242,
            چاپ = 4243,
            چاپخانه = 4244,
            گروه_بندی_آیتم_سفارش = 4245,
    }

    public enum searchTemplateEnum
    {
        /// <summary>
        /// There are 42 members numbered from 0. The list ends with belongsTo at 40 and extra at
        /// 41.
        /// </summary>
        id, name, orderType, orderStatus, processID, entry_fromDate, entry_toDate, notConsiderEntryDate, factor_fromDate, factor_toDate, notConsiderFactorDate,
        delivery_fromDate, delivery_toDate, notConsiderDeliveryDate, personID, factorID_lower, factorID_greater, keyWord, raste, groupID, kalaID,
        /// <summary>
        /// isCM is 31 and qty_lower is 32.
        /// </summary>
        serviceID, deviceID, relatedDesignerID, searchString, width_lower, width_greater, height_lower, height_greater, metrajMoraba_lower, metrajMoraba_greater, isCM, qty_lower,
        qty_greater, roo, relateToJeld, haveDesign, acceptTypeID, deliveryTypeID, pishFactorSelectedIndex,
        belongsTo,
        extra
    }

    /// <summary>
    /// init is -1, so general is 0 and relateToDates 6.
    /// </summary>
    public enum statisticItemTypeEnum { init = -1, general, relateToPersons, relateToKala, relateToDevice, relateToDesigners, relateToServices, relateToDates, unKnown = 999 };

    /// <summary>
    /// There are ten members numbered from 0, so isDelete is 9.
    /// </summary>
    public enum storeEnum { id, responsibleID, name, tel, address, description, entryDate, modifyDate, userID , isDelete };

    /// <summary>
    /// The numbers run from id at 0 to IsOpening at 8.
    /// </summary>
    public enum sanadAnbarEnum { id, refID, refType, entryDate, description, userID , accYearID , priceGroupRefType, IsOpening };

    public enum vahedTypeEnum
    {
        /// <summary>
        /// metric_based is 0 and quantity_based is 1, between Initiator (-1) and unKnown (999).
        /// </summary>
        Initiator = -1, metric_based, quantity_based , unKnown = 999,
        /// <summary>
        /// Each alias reuses 0, 1 or 999. Unknown and unKnown differ only in case and are both 999.
        /// </summary>
        Metric = metric_based, Metraj = metric_based, متراژی = metric_based, emtari = metric_based, Quantity = quantity_based, Vahed = quantity_based, Unknown = unKnown,
        /// <summary>
        /// The explicit codes from 1000 to 1006 sit above unKnown.
        /// </summary>
        INTEGER = 1000,
        Metr = 1001,
        NON_INTEGER = 1002,
        Tedad = 1003,
        multi = 1004,
        quantity_metraj_based = 1005,
        size_based = 1006,
    }

    /// <summary>
    /// The numbers run from id at 0 to lastTicketID at 9.
    /// </summary>
    public enum telegramDetailEnum { id, botToken, botName, botID, chatID, lastStage, mobileNumber, pishFactorID, pishOrderItemID, lastTicketID };

    /// <summary>
    /// The numbers run from id at 0 to modifyDate at 5.
    /// </summary>
    public enum telegramKeyboarsEnum { id, keyboardText, keyboardMessage, fileToSend, entryDate, modifyDate };

    /// <summary>
    /// The numbers run from id at 0 to entryDate at 11.
    /// </summary>
    public enum telegramLogEnum { id, botToken, botName, botID, chatID, messageType, SendOrReceive, messageText, messagePicturePath, messagePictureThumbnail, MessageStatus, entryDate };

    /// <summary>
    /// The numbers run from id at 0 to operationType at 7.
    /// </summary>
    public enum telegramMessageReferenceEnum { id, personID, chatID, messageID, refID, refType, entryDate, operationType };

    public enum telegramRegisterationEnum { id, botToken, botName, botID, chatID, mobileNumber, registerName, description, state, entryDate,
        /// <summary>
        /// DESCRIPTION aliases description, which is 7.
        /// </summary>
        DESCRIPTION = description,
};

    /// <summary>
    /// The numbers run from id at 0 to telegramDetailID at 10.
    /// </summary>
    public enum ticketRequestsEnum { id, ticketTableID, personID, userID, ticketStatus, ticketText, entryDate, ticketFile, ticketFileName, telegramStatus, telegramDetailID };

    /// <summary>
    /// No unKnown member is declared, so casting an out-of-range stored value yields an unnamed
    /// enum value.
    /// </summary>
    public enum ticketStatusEnum { Initiator = -1, Open = 0, WaitForAnswer = 1, WaitForUser = 2, Closed = 3 };

    /// <summary>
    /// The numbers run from id at 0 to telegramDetailID at 10.
    /// </summary>
    public enum ticketTableEnum { id, personID, ticketTitle, tickeSubject, ticketType, ticketStatus, refID, refType, entryDate, modifyDate, telegramDetailID };

    /// <summary>
    /// Website is 0 and Telegram 1; values from other sources are left unnamed.
    /// </summary>
    public enum ticketTypeEnum { Initiator = -1, Website = 0, Telegram = 1,
        /// <summary>
        /// Internal is 2 and NONE is 3. NONE is separate from Initiator (-1).
        /// </summary>
        Internal = 2,
        NONE = 3,
        WebSite = Website,
        /// <summary>
        /// The explicit 4 is needed. After WebSite (0), an implicit member would take 1, the value
        /// of Telegram.
        /// </summary>
        user = 4,
};
}
