namespace BELNOREL.ChapyarBT.BUS
{
    public enum usersEnum
    {
        id, name, pass, defaultSandoogh, changeSandoogh, entryDate, userType, description, isDelete, userName, accessGroupID, defaultAccountID, pricesBeZero,
        defaultPos,
        profileImageId
    }

    /// <summary>
    /// Values from -1 upward are explicit, so reordering members leaves stored numbers unchanged;
    /// Initiator (-1) and unKnown (999) sit outside the real range 0 to 6.
    /// </summary>
    public enum userTypeEnum { Initiator = -1, manager = 0, designer = 1, accountant = 2, inventory = 3, chapchi = 4, reception = 5, other = 6, unKnown = 999, Admin = manager, admin = manager, مدیر = manager };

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

    public enum vahedEnum{id,name,amountInVahed,enumID,canDelete}

    public enum userFormConfigEnum { userID, formName, controlName, property, propertyValue };

    public enum tablePropertyEnum { id, refType, tableID, propertyID, defaultValue, description, displayType, isRequired, priority, sizeType, title };

    public enum tableRefIDPropertyEnum { id, refID, refType, refString, propertyID, propertyValue, description, price };

    public enum userGridColumnAccessEnum { id, accessGroupID, form, grid, columnName, isVisible };

    public enum smsMessageEnum
    {
        id, fromNumber, toNumber, body, sendCode, refID, refType, status, numberOfTry, entryDate, modifyDate, isFuture, futureSendDate,
        smsType, InternetOrGSM, ExceptionDetail, telegramFileToSendPath, telegramKeyboardType, checksum
    }

    public enum serviceEnum
    {
        id, name, priceCalcType, vahedName, formula, description, isDeleted, entryDate, modifyDate, userID,
        groupID, raste, priority, serviceType, isEstelam, vahedPriceClacTypeForFormula, enumID, canDelete, vahedID,
        defaultQty,
        default_flow,
        max_qty,
        min_qty,
        partnerPriceCalcType,
        showQtyToUser
    }

    /// <summary>
    /// UnKnown is -1, below itsPrice at 0, so code that reads 0 as the default gets itsPrice, not
    /// UnKnown.
    /// </summary>
    public enum vahedPriceCalcTypeForFormulaEnum { UnKnown = -1, itsPrice = 0, kalaQtyBased = 1, amountInVahedBased = 2 }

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

    public enum sarfasls
    {
        /// <summary>
        /// Starts at 1, so values run 1 to 25 in declared order (hazine_avarez = 25); the numbers
        /// are likely stored, so add new headings only at the end.
        /// </summary>
        sandooghGroup = 1, tankhahGroup, bedehkarBestankar, asnad_daryaftani_nazd_sandoogh, hazineha, daramadha, asnad_daryaftani, asnad_pardakhtani,
        banks, takhfifat_hazine, takhfifat_daramad, kharid, foroosh, bargashtAzForoosh, bargashtAzKharid , rond, taraz_eftetahie, taraz_ekhtetamie,
        hazine_tax , hazine_vat , pish_daryaft_vat , pish_daryaft_avarez , pish_pardakht_avarez , pish_pardakht_vat , hazine_avarez,
        Initiator,
        OpeningAsset,
        OpeningStore,
        PersonBedehkarHeading,
        PersonBestankarHeading,
        Profit
    }

    public enum transactionSanadEnum { id, personID, refID, refType, entryDate, description, userID, accYearID , printCount , trackingCode, IsOpening, secondaryId }

    public enum transactionSanad_listEnum { id, transactionID, colCode, moeinCode, tafziliCode, bedehkar, bestankar, refID, refType, description, sarfaslCode, financeT, accYearID , notConsider , transactionColor }

    public enum subEventTypeEnum
    {
        /// <summary>
        /// Initiator is -1, so insert becomes 0 and insertComment 5; unKnown is pinned to 999.
        /// </summary>
        Initiator = -1 , insert , edit , delete , ingoingCall , outgoingCall ,insertComment, accountMismatch, unKnown = 999,
        None = Initiator, none = Initiator, notDefined = Initiator, تماس_خروجی = outgoingCall, تماس_ورودی = ingoingCall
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
            مدیریت_اولویتها,
            سفارش_فروش,
            سفارش_خرید,
            جستجو_در_میان_فایلها,
            جستجوی_پیشرفته,
            چینش_تصاویر,

        حسابداری ,

        امور_مالی_اتوماتیک ,
            دریافت_از,
            پرداخت_به, 
            ثبت_درآمد, 
            ثبت_هزینه, 
            بانک_به_بانک_صندوق, 
            صندوق_به_بانک_صندوق, 
            حواله,

        گزارشات_حسابداری,
            صورتحساب_فرد , 
            صورتحساب_صندوق , 
            ریزعملکرد_بانک , 
            صورتحساب_کلی , 
            گزارش_اسناد,

        چک ,
            مدیریت_چک , 
            مدیریت_دستهچک ,

        اطلاعات_پایه_حسابداری,
            افتتاح_حساب ,
            صندوقها, 
            سرفصلها , 
            سال_مالی,
        
         انبارداری , 

            مدیریت_انبار,
            گزارشات_انبارداری ,
                مشاهده_کاردکس_کالا , 

            اسناد_انبارداری,

         کالا_و_خدمات,
            مدیریت_کالا, 
            مدیریت_خدمات ,

         اطلاعات_پایه
         , افراد , 
                مدیریت_افراد , 
                مدیریت_سازمانها , 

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
            برگشت_از_خرید , 
            برگشت_از_فروش ,

            پیامک , 
            ارسال_پیامک , 
            پیام_به_مدیر , 
            متنهای_پیشفرض ,  

            کارتابل ,
            
            /// <summary>
            /// Jumps to 2009, and the five members that follow take 2010 to 2014.
            /// </summary>
            صورتحسابـسازمان = 2009,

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
            
            امکانـمشاهدهـتماسـورودی = 4012,
            
            /// <summary>
            /// Set to 4015, so اجازهـحذفـیادداشتـسریع takes 4016 and each later member counts up by
            /// one; a member inserted after this point renumbers everything below it.
            /// </summary>
            امکانـمشاهدهـتماسـخروجی = 4015,
            
            اجازهـحذفـیادداشتـسریع,

            کارتابلآیتمی,
               مدیریتآیتمها,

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
            
            None
    }

    public enum searchTemplateEnum
    {
        id, name, orderType, orderStatus, processID, entry_fromDate, entry_toDate, notConsiderEntryDate, factor_fromDate, factor_toDate, notConsiderFactorDate,
        delivery_fromDate, delivery_toDate, notConsiderDeliveryDate, personID, factorID_lower, factorID_greater, keyWord, raste, groupID, kalaID,
        serviceID, deviceID, relatedDesignerID, searchString, width_lower, width_greater, height_lower, height_greater, metrajMoraba_lower, metrajMoraba_greater, isCM, qty_lower,
        qty_greater, roo, relateToJeld, haveDesign, acceptTypeID, deliveryTypeID, pishFactorSelectedIndex,
        belongsTo,
        extra
    }

    /// <summary>
    /// init is -1, so general is 0 and relateToDates 6.
    /// </summary>
    public enum statisticItemTypeEnum { init = -1, general, relateToPersons, relateToKala, relateToDevice, relateToDesigners, relateToServices, relateToDates, unKnown = 999 };

    public enum storeEnum { id, responsibleID, name, tel, address, description, entryDate, modifyDate, userID , isDelete };

    public enum sanadAnbarEnum { id, refID, refType, entryDate, description, userID , accYearID , priceGroupRefType, IsOpening };

    public enum vahedTypeEnum
    {
        Initiator = -1, metric_based, quantity_based , unKnown = 999,
        Metric = metric_based, Metraj = metric_based, Quantity = quantity_based, Vahed = quantity_based, Unknown = unKnown
    }

    public enum telegramDetailEnum { id, botToken, botName, botID, chatID, lastStage, mobileNumber, pishFactorID, pishOrderItemID, lastTicketID };

    public enum telegramKeyboarsEnum { id, keyboardText, keyboardMessage, fileToSend, entryDate, modifyDate };

    public enum telegramLogEnum { id, botToken, botName, botID, chatID, messageType, SendOrReceive, messageText, messagePicturePath, messagePictureThumbnail, MessageStatus, entryDate };

    public enum telegramMessageReferenceEnum { id, personID, chatID, messageID, refID, refType, entryDate, operationType };

    public enum telegramRegisterationEnum { id, botToken, botName, botID, chatID, mobileNumber, registerName, description, state, entryDate };

    public enum ticketRequestsEnum { id, ticketTableID, personID, userID, ticketStatus, ticketText, entryDate, ticketFile, ticketFileName, telegramStatus, telegramDetailID };

    /// <summary>
    /// No unKnown member is declared, so casting an out-of-range stored value yields an unnamed
    /// enum value.
    /// </summary>
    public enum ticketStatusEnum { Initiator = -1, Open = 0, WaitForAnswer = 1, WaitForUser = 2, Closed = 3 };

    public enum ticketTableEnum { id, personID, ticketTitle, tickeSubject, ticketType, ticketStatus, refID, refType, entryDate, modifyDate, telegramDetailID };

    /// <summary>
    /// Website is 0 and Telegram 1; values from other sources are left unnamed.
    /// </summary>
    public enum ticketTypeEnum { Initiator = -1, Website = 0, Telegram = 1 };
}
