/*
 * Groups enums that list the field names of records such as papers, people, orders, order items,
 * cheques and sync logs, plus a few status and kind codes. Most members take implicit values
 * counted from 0 in declaration order, so adding or reordering a member renumbers every member
 * after it. The status and kind enums fix explicit values instead, and five of them bracket their
 * real codes with Initiator = -1 and unKnown = 999. Enums declared without an access modifier are
 * internal to their assembly, and the rest are public. No methods or state live here; the file
 * only defines named constants.
 */
namespace mChapyar.database_classes
{
    #region " پشوندهای نام "
    public enum pishvandsEnum
    {
        id, name
    }
    #endregion

    #region " فراداده های کاربران "
    #endregion

    #region " pageMode "
    /// <summary>
    /// Members are insert = 0, edit = 1 and ordinary = 2. Because 0 is the default of any enum, an
    /// unset pageMode field or a new array element reads as insert.
    /// </summary>
    public enum pageMode { insert, edit, ordinary }
    #endregion

    #region " نوع کاربران"
    #endregion

    #region " جداول عمومی"


    #endregion
    
    #region " جدول کاغذ "
    public enum paperEnum
    {
        /// <summary>
        /// Implicit numbering runs from id = 0 to paperBrandName = 16, so defaultPaperSizeID is 10
        /// and raste is 13. Inserting a member before raste would move it to 14.
        /// </summary>
        id, name, paperType, paperMaterial, germaj, isDeleted, entryDate, modifyDate, paperTypeID, paperMaterialID, defaultPaperSizeID,
        defaultWidth, defaultHeight, raste, groupID, paperBrandID, paperBrandName
    }
    #endregion

    #region " جدول واحد "
    #endregion

    #region " جدول کاغذ_واحد "
    public enum paperVahedEnum { id, paperID, vahedID, entryDate, isDefault };
    #endregion

    #region " جدول کاغذ_واحد_مرتبط "
    public enum paperVahedRelationEnum { id, paperID, vahedID1, vahedID2, ratio1to2 , operationType};
    #endregion

    #region " جدول کاربر فرم "
    #endregion

    #region " جدول پراپرتی های جدول "
    #endregion

    #region " جدول پراپرتی های ردیف و پشتیبانی از مقدار دهی به آن "
    #endregion

    #region " جدول کاربران گروه دسترسی "
    public enum permissionsEnum
    {
        /// <summary>
        /// Values run id = 0, name = 1 and parentID = 2, then the six visibility flags from
        /// allowUseVisible = 3 to askPasswordVisible = 8.
        /// </summary>
        id, name, parentID, allowUseVisible,insertVisible, editVisible, deleteVisible, printVisible, askPasswordVisible
    }
    #endregion

    #region " جدول دسترسی کاربران به ستونهای گرید "
    #endregion

    #region " جدول پیامکها "
    #endregion

    #region " نوع پیامک "
    /// <summary>
    /// Every value is fixed explicitly, with a gap between receiveFromTelegram = 4 and unKnown =
    /// 999. Casting an unlisted number such as 5 still compiles and gives an unnamed value, for
    /// which Enum.IsDefined returns false.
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
    #endregion

    #region " نوع خدمت جمعی"
    #endregion

    #region " گروه قیمت "
    /// <summary>
    /// Without an access modifier this top-level enum is internal, so code outside its assembly
    /// cannot name it. Its members run from id = 0 to DefaultAdvancedPricingType = 13.
    /// </summary>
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
        /// The five lines hold 47 members numbered 0 to 46. personType ends the first line at 12,
        /// and melliCode closes the list at 46.
        /// </summary>
        id, name, fixedTel, fax, website, postalCode, entryDate, companyID, creditKind , address , roundToOneMeter, companyDuty , personType,
        description , modifyDate , manualCredit , priceGroupID , sendSmsJustToMain , sendWorkCompleteSMS , sendTransactionSMS ,
        sendEmailJustToMain , sendWorkCompleteEmail , sendTransactionEmail ,  sarfaslCode , isSeller , isDelete, isPartner , pishvand , subscriptionID , defaultFilePath, eghtesadiCode,
        SendOrderAddedSMS , SendOrderAddedEmail , SendDesignDoneSMS , SendDesignDoneEmail , isActive , userName , password , onlineOrderShowType , nameCompany , personSMSMobiles , personEmails , personGroups,
        searchColumn, chatID, lastStage , melliCode
    }
    #endregion

    #region " ایمیلهای افراد "
    /// <summary>
    /// This enum is internal, like the other unmodified enums here. email is 1, and personID,
    /// placed last, is 3.
    /// </summary>
    enum personEmailsEnum { id, email, main , personID};
    #endregion

    #region " گروه بندی افراد "
    /// <summary>
    /// It has only two members, personID = 0 and groupID = 1, and no id member.
    /// </summary>
    enum personGroupsEnum { personID, groupID };
    #endregion

    #region " انواع فرد در جدول افراد "
    /// <summary>
    /// Only confirmed, unConfirmed and deleted lie between the Initiator = -1 and unKnown = 999
    /// bounds, at 0, 1 and 2.
    /// </summary>
    public enum personStatusEnum { Initiator = -1, confirmed = 0 , unConfirmed = 1 , deleted = 2, unKnown = 999 };
    #endregion

    #region " وضعیت ثبت نام "
    #endregion

    #region " سفارش "
    /// <summary>
    /// Members number 0 to 53 across the six lines. orderType is 23, status is 25, and tasvyeType
    /// closes the list at 53.
    /// </summary>
    public enum orderEnum
    {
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
    /// <summary>
    /// This enum is internal, with four members valued 0 to 3.
    /// </summary>
    enum orderKeyWordEnum    {        id, orderID, keyword, entryDate    }
    #endregion

    #region " لاگ سفارش "
    public enum orderLogEnum { id, refID, refType, orderStatus, processID, description, userID, entryDate }
    #endregion

    #region " وضغیت سفارش "
    /// <summary>
    /// canceled is defined as deleted, so both equal 2 and compare equal. Converting 2 back to a
    /// name may give either one, and a switch cannot carry case labels for both.
    /// </summary>
    public enum orderStatusEnum { Initiator = -1, added = 0 , preparing = 1, deleted = 2, done = 3, unchecked_ = 4, checked_ = 5, canceled = deleted, unKnown = 999 };
    #endregion

    #region " جدول سفارشات "
    public enum orderItemsEnum
    {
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
    #endregion

    #region " جدول طراحی سفارشات سفارشات "
    /// <summary>
    /// This enum is internal, so it is visible only inside its assembly.
    /// </summary>
    enum orderItemDesignEnum { id, orderItemID, groupID, kalaID, caption, qty, defaultPaperSizeID, width, height, relatedDesigner, description , IsRelateToDesignOrderItem , designOrderItem , vahedPrice , overallPrice , deliveryDate , isCM };
    #endregion

    #region " جدول خدمات سفارشات "
    enum orderItemServicesEnum { id, refID, refType, raste, groupID, serviceID, qty, description, vahedPrice, vahedPercent, overallPrice, relatedPartnerID, isOnline , overallBuyPrice , buyPrice , havePartner , haveUsingMaterials };
    #endregion

    #region " ps جدول فایلهای سفارشات "
    /// <summary>
    /// This enum is internal, and its list continues onto the next line. TelegramStatus ends it at
    /// 16.
    /// </summary>
    enum orderItemFilesEnum { id, orderItemID, fileName, filePath, IsChapOne, IsSendFromEmail, fileFormat, imageWidth, imageHeight, imageHorizontalResolution, 
       imageVerticalResolution, imageMode, thumbnail, allSpecification, isOnline , description  ,TelegramStatus }
    #endregion

    #region " جدول صندوق "
    /// <summary>
    /// This enum is internal, with four members from id = 0 to entryDate = 3.
    /// </summary>
    enum sandooghEnum { id, name, memo, entryDate }
    #endregion

    #region " جدول سرفصل "
    #endregion

    #region " جدول سند "

    #endregion

    #region " جدول تماس "
    #endregion

    #region " دسترسی مدیر به بخشهای نرم افزار "
    
    #endregion

    #region " پارامتر جستجو "
    #endregion

    #region " ترتیب نمایش لیست سفارشات "
    /// <summary>
    /// This enum is internal; orderPriority is 3 and orderItemPriority is 4.
    /// </summary>
    enum orderQueueEnum { id, orderID, orderItemID, orderPriority, orderItemPriority };
    #endregion
    
    #region " نوع آیتم های گزارش آماری "
    #endregion

    #region " جدول انبار "
    #endregion

    #region " جدول سند انبار "
    #endregion

    #region " جدول سند مواد مصرفی "
    public enum usingMaterialSanadEnum { id, description, overallItemsPrice, entryDate, storeID, IsImmediateKalaCombination };

    /// <summary>
    /// The three usingMaterialSanad enums are numbered independently. usingMaterialSanadID is 1
    /// here but 10 in the materials enum, so an ordinal taken from one means nothing in the other.
    /// </summary>
    public enum usingMaterialSanad_ItemsEnum { id, usingMaterialSanadID, refID, refType, overallPrice, entrydate };

    public enum usingMaterialSanad_MaterialsEnum { id, kalaID, materialPartID, width, height, isCM, qty, percent, price, entryDate, usingMaterialSanadID, perti };
    #endregion
    
    #region " نوع محاسبه هر جدول قیمت "
    public enum priceCalcTypeEnum
    {
        /// <summary>
        /// Only Initiator and unKnown are given values. metric_based follows -1 and becomes 0, then
        /// quantity_based = 1, formula_based = 2 and percent_based = 3.
        /// </summary>
        Initiator = -1 , metric_based , quantity_based , formula_based , percent_based , unKnown = 999
    }

    #endregion
    
    #region " جدول ارتباط سفارش و پروژه ها "
    #endregion

    #region " همگام سازی "
    /// <summary>
    /// With no id member, tableID takes 0, and lastSyncLogID ends the list at 7.
    /// </summary>
    public enum syncIDCorrelationEnum { tableID, sourceID, destID, isDirty, actionNext, entryDate, lastSyncDate, lastSyncLogID };

    /// <summary>
    /// syncLogID is 1 here, while syncLogEnum below starts its own numbering with id = 0.
    /// </summary>
    public enum syncLogDetailsEnum { id, syncLogID, isSuccess, tableID, rowID, syncType, entryDate };

    public enum syncLogEnum { id, isSuccess, NTables, NRows, entryDate };
    #endregion

    #region " تلگرام "




    #endregion

    #region " تیکت "



    #endregion

    #region " فرم مادر، زینک لیتوگرافی، مغایرت‌های پنهان حساب "
    /// <summary>
    /// MotherFormEnum has six members, valued id = 0 to description = 5.
    /// </summary>
    public enum MotherFormEnum { id, caption, entryDate, width, height, description };

    public enum OrderItemLithographyZinkEnum { id, orderID, orderItemID, orderItemLithographyID, zinkID };

    public enum HiddenAccountConflictsEnum { id, conflictType, refID, refType, personID };

    public enum DeviceResponsibleEnum { deviceID, userID };

    /// <summary>
    /// The enum has 26 members, valued id = 0 to chequeSetID = 25; entryDate falls at 19.
    /// </summary>
    public enum ChequeEnum { id, serial, price, chequeDate, status, personID, isDaryafti, accountID, bankID, bankAccountNo, bankBranch, cashID, laidToAccountID, kharjID, kharjRef, lastLogID, poshtNomre, isDelete, description, entryDate, accYearID, userID, entrySarfaslCode, finance, chequeBandID, chequeSetID };

    /// <summary>
    /// MotherFormID is 1 and entryDate closes the list at 14, with no link to the numbering of
    /// MotherFormEnum.
    /// </summary>
    public enum MotherFormDetailsEnum { id, MotherFormID, orderItemID, formName, numberOfPages, pageWidth, pageHeight, numberOfDuplication, width, height, qty, RooMode, doRooType, description, entryDate };

    /// <summary>
    /// fromValue and toValue sit at 5 and 6, and sellPercent ends the list at 10.
    /// </summary>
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
