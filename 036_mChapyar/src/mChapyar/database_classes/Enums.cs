namespace mChapyar.database_classes
{
    #region " پشوندهای نام "
    public enum pishvandsEnum
    {
        id, name
    }
    #endregion

    #region " فراداده های کاربران "
    public enum usersEnum
    {
        id, name, pass, defaultSandoogh, changeSandoogh, entryDate, userType, description, isDelete, userName, accessGroupID, defaultAccountID, pricesBeZero
    }
    #endregion

    #region " pageMode "
    public enum pageMode { insert, edit, ordinary }
    #endregion

    #region " نوع کاربران"
    /// <summary>
    /// Values from -1 upward are explicit, so reordering members leaves stored numbers unchanged;
    /// Initiator (-1) and unKnown (999) sit outside the real range 0 to 6.
    /// </summary>
    public enum userTypeEnum { Initiator = -1, manager = 0, designer = 1, accountant = 2, inventory = 3, chapchi = 4, reception = 5, other = 6, unKnown = 999 };
    #endregion

    #region " جداول عمومی"

    /// <summary>
    /// Init is -1, so acceptTypes gets 0 and each later member counts up by one; inserting a member
    /// in the middle renumbers every member after it.
    /// </summary>
    public enum tablesEnum {Init=-1 , acceptTypes, deliveryTypes, paperType, paperMaterial, MachineType, ColorType, PaperBrand, ColorTypeBasedOn, unKnown = 999 };

    /// <summary>
    /// Members count up from 0 in declared order, so a member used as a column index breaks if it
    /// is reordered or one is inserted.
    /// </summary>
    public enum rasteTableEnum { id, name, enumID, canDelete, isDelete, isShown, isOnline, description, priority, picture }; 
    #endregion
    
    #region " جدول کاغذ "
    public enum paperEnum
    {
        /// <summary>
        /// Holds both the paperType and paperMaterial columns and their ID twins; a member used as
        /// a position index shifts if any member is added before it.
        /// </summary>
        id, name, paperType, paperMaterial, germaj, isDeleted, entryDate, modifyDate, paperTypeID, paperMaterialID, defaultPaperSizeID,
        defaultWidth, defaultHeight, raste, groupID, paperBrandID, paperBrandName
    }
    #endregion

    #region " جدول واحد "
    enum vahedEnum{id,name,amountInVahed,enumID,canDelete}
    #endregion

    #region " جدول کاغذ_واحد "
    public enum paperVahedEnum { id, paperID, vahedID, entryDate, isDefault };
    #endregion

    #region " جدول کاغذ_واحد_مرتبط "
    public enum paperVahedRelationEnum { id, paperID, vahedID1, vahedID2, ratio1to2 , operationType};
    #endregion

    #region " جدول کاربر فرم "
    public enum userFormConfigEnum { userID, formName, controlName, property, propertyValue };
    #endregion

    #region " جدول پراپرتی های جدول "
    public enum tablePropertyEnum { id, refType, tableID, propertyID, defaultValue, description };
    #endregion

    #region " جدول پراپرتی های ردیف و پشتیبانی از مقدار دهی به آن "
    public enum tableRefIDPropertyEnum { id, refID, refType, refString, propertyID, propertyValue, description, price };
    #endregion

    #region " جدول کاربران گروه دسترسی "
    public enum permissionsEnum
    {
        id, name, parentID, allowUseVisible,insertVisible, editVisible, deleteVisible, printVisible, askPasswordVisible
    }
    #endregion

    #region " جدول دسترسی کاربران به ستونهای گرید "
    public enum userGridColumnAccessEnum { id, accessGroupID, form, grid, columnName, isVisible };
    #endregion

    #region " جدول پیامکها "
    public enum smsMessageEnum
    {
        id, fromNumber, toNumber, body, sendCode, refID, refType, status, numberOfTry, entryDate, modifyDate, isFuture, futureSendDate,
        smsType, InternetOrGSM, ExceptionDetail, telegramFileToSendPath, telegramKeyboardType
    }
    #endregion

    #region " نوع پیامک "
    /// <summary>
    /// Values 2 to 4 mark the chat-bot channel, and 0 and 1 mark plain text messages; Initiator and
    /// unKnown sit outside 0 to 4.
    /// </summary>
    public enum smsTypeEnum { Initiator = -1, send = 0, receive = 1, sendWithTelegram_Text = 2, sendWithTelegram_Data = 3, receiveFromTelegram = 4, unKnown = 999 };
    #endregion

    #region " جدول فرآیندها "
    public enum processesEnum { id, name, description, priority, userID, isDelete, color, sms, questionSMS, activeSMS, questionEmail, activeEmail };
    #endregion

    #region " جدول قالبهای چاپ "
    public enum printTemplatesEnum { id, printType, name, path, internetPath, userID, entryDate, modifyDate, canDelete, isDelete, productCode };
    #endregion

    #region " جدول خدمات "
    public enum serviceEnum
    {
        id, name, priceCalcType, vahedName, formula, description, isDeleted, entryDate, modifyDate, userID,
        groupID, raste, priority, serviceType, isEstelam, vahedPriceClacTypeForFormula, enumID, canDelete, vahedID
    }
    #endregion

    #region " نوع خدمت جمعی"
    /// <summary>
    /// UnKnown is -1, below itsPrice at 0, so code that reads 0 as the default gets itsPrice, not
    /// UnKnown.
    /// </summary>
    public enum vahedPriceCalcTypeForFormulaEnum { UnKnown = -1, itsPrice = 0, kalaQtyBased = 1, amountInVahedBased = 2 }
    #endregion

    #region " گروه قیمت "
    enum priceGroupEnum
    {
        id, kindOrService, refID, priceGroupID, userID, entryDate, modifyDate, isDeleted,
        buyPrice, sellPrice, buyPercent, sellPercent , IsAdvanced , DefaultAdvancedPricingType
    }
    #endregion

    #region " افراد "
    public enum personEnum
    {
        /// <summary>
        /// Long column list where order matters if it is used as a positional index; add new
        /// members at the end to keep earlier ones in place.
        /// </summary>
        id, name, fixedTel, fax, website, postalCode, entryDate, companyID, creditKind , address , roundToOneMeter, companyDuty , personType,
        description , modifyDate , manualCredit , priceGroupID , sendSmsJustToMain , sendWorkCompleteSMS , sendTransactionSMS ,
        sendEmailJustToMain , sendWorkCompleteEmail , sendTransactionEmail ,  sarfaslCode , isSeller , isDelete, isPartner , pishvand , subscriptionID , defaultFilePath, eghtesadiCode,
        SendOrderAddedSMS , SendOrderAddedEmail , SendDesignDoneSMS , SendDesignDoneEmail , isActive , userName , password , onlineOrderShowType , nameCompany , personSMSMobiles , personEmails , personGroups,
        searchColumn, chatID, lastStage , melliCode
    }
    #endregion

    #region " ایمیلهای افراد "
    enum personEmailsEnum { id, email, main , personID};
    #endregion

    #region " گروه بندی افراد "
    enum personGroupsEnum { personID, groupID };
    #endregion

    #region " انواع فرد در جدول افراد "
    public enum personStatusEnum { Initiator = -1, confirmed = 0 , unConfirmed = 1 , deleted = 2, unKnown = 999 };
    #endregion

    #region " وضعیت ثبت نام "
    public enum registerStateEnum { Initiator = -1, added = 0, verified = 1, rejected = 2, unKnown = 999 };
    #endregion

    #region " سفارش "
    public enum orderEnum
    {
        /// <summary>
        /// The column count is large and each member's value is its position, so add new columns at
        /// the end.
        /// </summary>
        id, factorID, IsPishFactor, caption, entryDate, modifyDate, factorDate, personID, description, overallDeliveryDate, deliveryAddress,
        transfereeID, transfereeName, transfereeTel, transfereeDetails, taxPercent, isDeleted, userID, ezafatPrice, roundToPrice, overallPrice,
        transfeeItSelf, overallItemsPrices, orderType, overallTaxPrice, status, accYearID, overallOrderServicesPrice, overallDiscount,
        priceRoundUntil, lastProcessID, exhibitiveName, acceptType, deliveryType, discountPercent, printCount, vatPercent, overallVATPrice,
        isOnline, trackingCode, factorHandedOverToPerson, isAccept, newVatPercent, overallNewVatPrice, avarezPercent, overallAvarezPrice, 
        considerBuyTaxAsHazine , orderPersonTel , TelegramStatus, isTelegram, IsSync, isTemp, tasvye, tasvyeType 
    }
    #endregion

    #region " نوع سفارش "
    // سند فروش، سند خرید، سند برگشت از فروش، سند برگشت از خرید
    public enum orderTypeEnum { Initiator = -1, sell = 0, buy = 1, bargashtSell = 2, bargashtBuy = 3, unKnown = 999 };
    #endregion

    #region " کلمات کلیدی سفارش "
    enum orderKeyWordEnum    {        id, orderID, keyword, entryDate    }
    #endregion

    #region " لاگ سفارش "
    public enum orderLogEnum { id, refID, refType, orderStatus, processID, description, userID, entryDate }
    #endregion

    #region " وضغیت سفارش "
    /// <summary>
    /// Explicit values allow a stored status to be cast back; done is 3, after deleted at 2, so a
    /// numeric "less than done" test also catches deleted.
    /// </summary>
    public enum orderStatusEnum { Initiator = -1, added = 0 , preparing = 1, deleted = 2, done = 3, unKnown = 999 };
    #endregion

    #region " جدول سفارشات "
    public enum orderItemsEnum
    {
        /// <summary>
        /// Values follow declaration order from 0; insert nowhere but the end.
        /// </summary>
        id, orderID, raste, groupID, kalaID, caption, qty, tiraj, qtyInSanad, width, height, metrajMoraba, isCM, roo, goosheha, ghateKalaID,
        relatedDesigner, relateToJeld, description, deliveryDate, vahedPrice, overallPrice, overallKalaPrice, overallServicesPrice,
        overallDesignPrice, defaultPaperSizeID, orderType, storeID, deviceID, roundToOneMeter, relatedPartnerID, formNumber, discountPercent,
        discountAmount, havePartner, buyPrice, overallBuyPrice, entryDate, modifyDate, userID, lastProcessID, status, isOnline , haveUsingMaterials,
        overallOffsetPrice  , stuffType , SelectedVahedID , isEstelam
    }
    #endregion

    #region " جدول رنگهای اضافه افست سفارشات "
    public enum orderItemOffsetExtraColorEnum { id, orderID, orderItemID, orderItemOffsetParameterID, extraColorID, extraColorName, roo };
    #endregion

    #region " تعداد رو "
    /// <summary>
    /// UnKnown is -2, below Initiator at -1, while the real side counts start at 0 (one side = 0,
    /// two sides = 1).
    /// </summary>
    public enum rooEnum { Initiator = -1, UnKnown = -2, yekRoo = 0, doRoo = 1 };
    #endregion

    #region " جدول طراحی سفارشات سفارشات "
    enum orderItemDesignEnum { id, orderItemID, groupID, kalaID, caption, qty, defaultPaperSizeID, width, height, relatedDesigner, description , IsRelateToDesignOrderItem , designOrderItem , vahedPrice , overallPrice , deliveryDate , isCM };
    #endregion

    #region " جدول خدمات سفارشات "
    enum orderItemServicesEnum { id, refID, refType, raste, groupID, serviceID, qty, description, vahedPrice, vahedPercent, overallPrice, relatedPartnerID, isOnline , overallBuyPrice , buyPrice , havePartner , haveUsingMaterials };
    #endregion

    #region " ps جدول فایلهای سفارشات "
    enum orderItemFilesEnum { id, orderItemID, fileName, filePath, IsChapOne, IsSendFromEmail, fileFormat, imageWidth, imageHeight, imageHorizontalResolution, 
       imageVerticalResolution, imageMode, thumbnail, allSpecification, isOnline , description  ,TelegramStatus }
    #endregion

    #region " جدول صندوق "
    enum sandooghEnum { id, name, memo, entryDate }
    #endregion

    #region " جدول سرفصل "
    /// <summary>
    /// Column list for the table, distinct from sarfasls below, which holds account-heading codes.
    /// </summary>
    enum sarfaslEnum { id, colCode, moeinCode, tafziliCode, sarfaslCode, name, groupCode, mahiat, canDelete , markaz_hazineCode ,deleted }
    public enum sarfasls
    {
        /// <summary>
        /// Starts at 1, so values run 1 to 25 in declared order (hazine_avarez = 25); the numbers
        /// are likely stored, so add new headings only at the end.
        /// </summary>
        sandooghGroup = 1, tankhahGroup, bedehkarBestankar, asnad_daryaftani_nazd_sandoogh, hazineha, daramadha, asnad_daryaftani, asnad_pardakhtani,
        banks, takhfifat_hazine, takhfifat_daramad, kharid, foroosh, bargashtAzForoosh, bargashtAzKharid , rond, taraz_eftetahie, taraz_ekhtetamie,
        hazine_tax , hazine_vat , pish_daryaft_vat , pish_daryaft_avarez , pish_pardakht_avarez , pish_pardakht_vat , hazine_avarez
    }
    #endregion

    #region " جدول سند "
    public enum transactionSanadEnum { id, personID, refID, refType, entryDate, description, userID, accYearID , printCount , trackingCode }

    public enum transactionSanad_listEnum { id, transactionID, colCode, moeinCode, tafziliCode, bedehkar, bestankar, refID, refType, description, sarfaslCode, financeT, accYearID , notConsider , transactionColor }
    #endregion

    #region " جدول تماس "
    public enum subEventTypeEnum
    {
        /// <summary>
        /// Initiator is -1, so insert becomes 0 and insertComment 5; unKnown is pinned to 999.
        /// </summary>
        Initiator = -1 , insert , edit , delete , ingoingCall , outgoingCall ,insertComment, unKnown = 999
    }
    #endregion

    #region " دسترسی مدیر به بخشهای نرم افزار "
    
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
            
            DeleteAccountingResid
    }
    #endregion

    #region " پارامتر جستجو "
    public enum searchTemplateEnum
    {
        id, name, orderType, orderStatus, processID, entry_fromDate, entry_toDate, notConsiderEntryDate, factor_fromDate, factor_toDate, notConsiderFactorDate,
        delivery_fromDate, delivery_toDate, notConsiderDeliveryDate, personID, factorID_lower, factorID_greater, keyWord, raste, groupID, kalaID,
        serviceID, deviceID, relatedDesignerID, searchString, width_lower, width_greater, height_lower, height_greater, metrajMoraba_lower, metrajMoraba_greater, isCM, qty_lower,
        qty_greater, roo, relateToJeld, haveDesign, acceptTypeID, deliveryTypeID, pishFactorSelectedIndex
    }
    #endregion

    #region " ترتیب نمایش لیست سفارشات "
    enum orderQueueEnum { id, orderID, orderItemID, orderPriority, orderItemPriority };
    #endregion
    
    #region " نوع آیتم های گزارش آماری "
    /// <summary>
    /// init is -1, so general is 0 and relateToDates 6.
    /// </summary>
    public enum statisticItemTypeEnum { init = -1, general, relateToPersons, relateToKala, relateToDevice, relateToDesigners, relateToServices, relateToDates, unKnown = 999 };
    #endregion

    #region " جدول انبار "
    enum storeEnum { id, responsibleID, name, tel, address, description, entryDate, modifyDate, userID , isDelete };
    #endregion

    #region " جدول سند انبار "
    public enum sanadAnbarEnum { id, refID, refType, entryDate, description, userID , accYearID , priceGroupRefType };
    #endregion

    #region " جدول سند مواد مصرفی "
    public enum usingMaterialSanadEnum { id, description, overallItemsPrice, entryDate, storeID, IsImmediateKalaCombination };

    public enum usingMaterialSanad_ItemsEnum { id, usingMaterialSanadID, refID, refType, overallPrice, entrydate };

    public enum usingMaterialSanad_MaterialsEnum { id, kalaID, materialPartID, width, height, isCM, qty, percent, price, entryDate, usingMaterialSanadID, perti };
    #endregion
    
    #region " نوع محاسبه هر جدول قیمت "
    public enum priceCalcTypeEnum
    {
        /// <summary>
        /// percent_based is 3; metric_based and quantity_based share values 0 and 1 with
        /// vahedTypeEnum, so a value cast between the two enums keeps its meaning only for those
        /// two.
        /// </summary>
        Initiator = -1 , metric_based , quantity_based , formula_based , percent_based , unKnown = 999
    }

    public enum vahedTypeEnum
    {
        Initiator = -1, metric_based, quantity_based , unKnown = 999
    }
    #endregion
    
    #region " جدول ارتباط سفارش و پروژه ها "
    #endregion

    #region " همگام سازی "
    /// <summary>
    /// Has no id member, so tableID is 0; the table key comes from the columns, not from a
    /// surrogate id.
    /// </summary>
    public enum syncIDCorrelationEnum { tableID, sourceID, destID, isDirty, actionNext, entryDate, lastSyncDate, lastSyncLogID };

    public enum syncLogDetailsEnum { id, syncLogID, isSuccess, tableID, rowID, syncType, entryDate };

    public enum syncLogEnum { id, isSuccess, NTables, NRows, entryDate };
    #endregion

    #region " تلگرام "
    public enum telegramDetailEnum { id, botToken, botName, botID, chatID, lastStage, mobileNumber, pishFactorID, pishOrderItemID, lastTicketID };

    public enum telegramKeyboarsEnum { id, keyboardText, keyboardMessage, fileToSend, entryDate, modifyDate };

    public enum telegramLogEnum { id, botToken, botName, botID, chatID, messageType, SendOrReceive, messageText, messagePicturePath, messagePictureThumbnail, MessageStatus, entryDate };

    public enum telegramMessageReferenceEnum { id, personID, chatID, messageID, refID, refType, entryDate, operationType };

    public enum telegramRegisterationEnum { id, botToken, botName, botID, chatID, mobileNumber, registerName, description, state, entryDate };
    #endregion

    #region " تیکت "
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
    #endregion

    #region " فرم مادر، زینک لیتوگرافی، مغایرت‌های پنهان حساب "
    public enum MotherFormEnum { id, caption, entryDate, width, height, description };

    public enum OrderItemLithographyZinkEnum { id, orderID, orderItemID, orderItemLithographyID, zinkID };

    public enum HiddenAccountConflictsEnum { id, conflictType, refID, refType, personID };

    public enum DeviceResponsibleEnum { deviceID, userID };

    public enum ChequeEnum { id, serial, price, chequeDate, status, personID, isDaryafti, accountID, bankID, bankAccountNo, bankBranch, cashID, laidToAccountID, kharjID, kharjRef, lastLogID, poshtNomre, isDelete, description, entryDate, accYearID, userID, entrySarfaslCode, finance, chequeBandID, chequeSetID };

    public enum MotherFormDetailsEnum { id, MotherFormID, orderItemID, formName, numberOfPages, pageWidth, pageHeight, numberOfDuplication, width, height, qty, RooMode, doRooType, description, entryDate };

    public enum IntervalPricingEnum { id, priceGroupID, refID, refType, groupID, fromValue, toValue, buyPrice, buyPercent, sellPrice, sellPercent };

    public enum LithographyNewEnum { id, name, width, height, vahedID, vahedName, printVahedID, description, entryDate, modifyDate };

    /// <summary>
    /// نوع قلم گروه قیمت (kindOrService)، با همان شماره‌های StuffTypeEnum
    /// </summary>
    public enum InventoryEnum { product = 1, service = 2, invoicePaper = 3, lithography = 4, printer = 5 };

    /// <summary>
    /// نوع مرجع قیمت‌گذاری واحد، با همان شماره‌های StuffTypeEnum
    /// </summary>
    public enum refTypeBy { kala = 1, paper = 3 };
    #endregion

    #region " نام جدول و نوع خواندن مقدار "
    /// <summary>
    /// نام جدول، برای ستون‌هایی که با پیشوند نام جدول خوانده می‌شوند
    /// </summary>
    public enum tableEnum { sarfasl };

    /// <summary>
    /// مقدار با نام ستون از SqlDataReader خوانده می‌شود
    /// </summary>
    public enum SdrType { column };
    #endregion

}
