#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class orderDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class advSearchOrdersDataTable : global::System.Data.TypedTableBase<advSearchOrdersRow> {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn imageModeColumn {
                get {
                    return this.columnimageMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn thumbnailColumn {
                get {
                    return this.columnthumbnail;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn allSpecificationColumn {
                get {
                    return this.columnallSpecification;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn vatPercentColumn {
                get {
                    return this.columnvatPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn overallVATPriceColumn {
                get {
                    return this.columnoverallVATPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn taxPercentColumn {
                get {
                    return this.columntaxPercent;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn overallTaxPriceColumn {
                get {
                    return this.columnoverallTaxPrice;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn orderPersonTelColumn {
                get {
                    return this.columnorderPersonTel;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn itemFormNumberColumn {
                get {
                    return this.columnitemFormNumber;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn groupNameColumn {
                get {
                    return this.columngroupName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn processNameColumn {
                get {
                    return this.columnprocessName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn logDescriptionColumn {
                get {
                    return this.columnlogDescription;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn logEntryDateColumn {
                get {
                    return this.columnlogEntryDate;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public global::System.Data.DataColumn deviceNameColumn {
                get {
                    return this.columndeviceName;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public advSearchOrdersRow this[int index] {
                get {
                    return ((advSearchOrdersRow)(this.Rows[index]));
                }
            }

            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event advSearchOrdersRowChangeEventHandler advSearchOrdersRowChanging;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event advSearchOrdersRowChangeEventHandler advSearchOrdersRowChanged;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event advSearchOrdersRowChangeEventHandler advSearchOrdersRowDeleting;
            
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public event advSearchOrdersRowChangeEventHandler advSearchOrdersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void AddadvSearchOrdersRow(advSearchOrdersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public advSearchOrdersRow AddadvSearchOrdersRow(string factorID, int orderOrderType, bool IsPishFactor, string orderCaption, System.DateTime orderEntryDate, System.DateTime orderModifyDate, System.DateTime factorDate, int personID, string orderDescription, System.DateTime overallDeliveryDate, string deliveryAddress, bool transfeeItSelf, string transfereeName, string transfereeTel, string transfereeDetails, float avarezPercent, bool orderIsDelete, int orderUserID, decimal overallAvarezPrice, decimal ezafatPrice, decimal overallItemsPrices, decimal roundToPrice, decimal overallOrderServicesPrice, decimal orderOverallPrice, int orderStatus, int accYearID, decimal overallDiscount, int priceRoundUntil, int lastProcessID, int acceptType, int deliveryType, string exhibitiveName, bool orderIsOnline, bool orderIsEstelam, bool tasvye, float orderDiscountpercent, decimal overallItemDiscountAmount, int printCount, float NewVatPercent, decimal overallNewVATPrice, int orderID, int orderItemOrderType, int storeID, int deviceID, int orderItemRaste, int orderItemGroupID, int kalaID, string orderItemCaption, float qty, float tiraj, float qtyInSanad, int orderItemDefaultPaperSizeID, float width, float height, float metrajMoraba, bool isCM, int roo, int goosheha, int ghateKalaID, int relatedDesigner, bool relateToJeld, string orderItemDescription, System.DateTime deliveryDate, decimal vahedPrice, decimal overallKalaPrice, decimal overallServicesPrice, decimal overallDesignPrice, decimal orderItemOverallPrice, int orderItemStatus, bool orderItemroundToOneMeter, int relatedPartnerID, bool orderItemIsOnline, string formNumber, float orderItemDiscountPercent, decimal discountAmount, decimal buyPrice, decimal overallBuyPrice, bool havePartner, string sarfaslCode, string pishvand, string personName, string fixedTel, string fax, string website, string postalCode, System.DateTime personEntryDate, int companyID, int creditKind, decimal manualCredit, int priceGroupID, string address, bool personRoundToOneMeter, string companyDuty, int personType, string personDescription, System.DateTime personModifyDate, bool sendSmsJustToMain, bool sendWorkCompleteSMS, bool sendTransactionSMS, bool sendEmailJustToMain, bool sendWorkCompleteEmail, bool sendTransactionEmail, bool isSeller, bool isPartner, bool isDelete, string subscriptionID, string defaultFilePath, string eghtesadiCode, string password, int state, bool SendOrderAddedSMS, bool SendOrderAddedEmail, bool SendDesignDoneSMS, bool SendDesignDoneEmail, int kalaTableID, string kalaName, int kalaRaste, int kalaGroupID, int kalaPaperID, string kalaDescription, int vahedType, int vahedID, string vahedName, float amountInVahed, int defaultMetraj, int kalaDefaultPaperSizeID, float defaultWidth, float defaultHeight, float defaultQty, int deliveryDelay, int priceCalcType, decimal pass, decimal weight, string weightPasvand, bool isPaper, string formula, bool kalaIsDeleted, int priority, System.DateTime kalaEntryDate, System.DateTime kalaModifyDate, int kalaUserID, decimal pass3Time, string timeFormula, int kalaType, bool kalaIsEstelam, string fileName, string filePath, bool IsChapOne, bool IsSendFromEmail, string fileFormat, float imageWidth, float imageHeight, float imageHorizontalResolution, float imageVerticalResolution, string imageMode, byte[] thumbnail, string allSpecification, decimal vatPercent, decimal overallVATPrice, float taxPercent, decimal overallTaxPrice, string orderPersonTel, string itemFormNumber, string groupName, string processName, string logDescription, string logEntryDate, string deviceName) {
                advSearchOrdersRow rowadvSearchOrdersRow = ((advSearchOrdersRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        factorID,
                        orderOrderType,
                        IsPishFactor,
                        orderCaption,
                        orderEntryDate,
                        orderModifyDate,
                        factorDate,
                        personID,
                        orderDescription,
                        overallDeliveryDate,
                        deliveryAddress,
                        transfeeItSelf,
                        transfereeName,
                        transfereeTel,
                        transfereeDetails,
                        avarezPercent,
                        orderIsDelete,
                        orderUserID,
                        overallAvarezPrice,
                        ezafatPrice,
                        overallItemsPrices,
                        roundToPrice,
                        overallOrderServicesPrice,
                        orderOverallPrice,
                        orderStatus,
                        accYearID,
                        overallDiscount,
                        priceRoundUntil,
                        lastProcessID,
                        acceptType,
                        deliveryType,
                        exhibitiveName,
                        orderIsOnline,
                        orderIsEstelam,
                        tasvye,
                        orderDiscountpercent,
                        overallItemDiscountAmount,
                        printCount,
                        NewVatPercent,
                        overallNewVATPrice,
                        null,
                        orderID,
                        orderItemOrderType,
                        storeID,
                        deviceID,
                        orderItemRaste,
                        orderItemGroupID,
                        kalaID,
                        orderItemCaption,
                        qty,
                        tiraj,
                        qtyInSanad,
                        orderItemDefaultPaperSizeID,
                        width,
                        height,
                        metrajMoraba,
                        isCM,
                        roo,
                        goosheha,
                        ghateKalaID,
                        relatedDesigner,
                        relateToJeld,
                        orderItemDescription,
                        deliveryDate,
                        vahedPrice,
                        overallKalaPrice,
                        overallServicesPrice,
                        overallDesignPrice,
                        orderItemOverallPrice,
                        orderItemStatus,
                        orderItemroundToOneMeter,
                        relatedPartnerID,
                        null,
                        orderItemIsOnline,
                        formNumber,
                        orderItemDiscountPercent,
                        discountAmount,
                        buyPrice,
                        overallBuyPrice,
                        havePartner,
                        null,
                        sarfaslCode,
                        pishvand,
                        personName,
                        fixedTel,
                        fax,
                        website,
                        postalCode,
                        personEntryDate,
                        companyID,
                        creditKind,
                        manualCredit,
                        priceGroupID,
                        address,
                        personRoundToOneMeter,
                        companyDuty,
                        personType,
                        personDescription,
                        personModifyDate,
                        sendSmsJustToMain,
                        sendWorkCompleteSMS,
                        sendTransactionSMS,
                        sendEmailJustToMain,
                        sendWorkCompleteEmail,
                        sendTransactionEmail,
                        isSeller,
                        isPartner,
                        isDelete,
                        subscriptionID,
                        defaultFilePath,
                        eghtesadiCode,
                        password,
                        state,
                        SendOrderAddedSMS,
                        SendOrderAddedEmail,
                        SendDesignDoneSMS,
                        SendDesignDoneEmail,
                        kalaTableID,
                        kalaName,
                        kalaRaste,
                        kalaGroupID,
                        kalaPaperID,
                        kalaDescription,
                        vahedType,
                        vahedID,
                        vahedName,
                        amountInVahed,
                        defaultMetraj,
                        kalaDefaultPaperSizeID,
                        defaultWidth,
                        defaultHeight,
                        defaultQty,
                        deliveryDelay,
                        priceCalcType,
                        pass,
                        weight,
                        weightPasvand,
                        isPaper,
                        formula,
                        kalaIsDeleted,
                        priority,
                        kalaEntryDate,
                        kalaModifyDate,
                        kalaUserID,
                        pass3Time,
                        timeFormula,
                        kalaType,
                        kalaIsEstelam,
                        null,
                        fileName,
                        filePath,
                        IsChapOne,
                        IsSendFromEmail,
                        fileFormat,
                        imageWidth,
                        imageHeight,
                        imageHorizontalResolution,
                        imageVerticalResolution,
                        imageMode,
                        thumbnail,
                        allSpecification,
                        vatPercent,
                        overallVATPrice,
                        taxPercent,
                        overallTaxPrice,
                        orderPersonTel,
                        itemFormNumber,
                        groupName,
                        processName,
                        logDescription,
                        logEntryDate,
                        deviceName};
                rowadvSearchOrdersRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowadvSearchOrdersRow);
                return rowadvSearchOrdersRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                advSearchOrdersDataTable cln = ((advSearchOrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new advSearchOrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
                this.columnfactorOrderID = base.Columns["factorOrderID"];
                this.columnfactorID = base.Columns["factorID"];
                this.columnorderOrderType = base.Columns["orderOrderType"];
                this.columnIsPishFactor = base.Columns["IsPishFactor"];
                this.columnorderCaption = base.Columns["orderCaption"];
                this.columnorderEntryDate = base.Columns["orderEntryDate"];
                this.columnorderModifyDate = base.Columns["orderModifyDate"];
                this.columnfactorDate = base.Columns["factorDate"];
                this.columnpersonID = base.Columns["personID"];
                this.columnorderDescription = base.Columns["orderDescription"];
                this.columnoverallDeliveryDate = base.Columns["overallDeliveryDate"];
                this.columndeliveryAddress = base.Columns["deliveryAddress"];
                this.columntransfeeItSelf = base.Columns["transfeeItSelf"];
                this.columntransfereeName = base.Columns["transfereeName"];
                this.columntransfereeTel = base.Columns["transfereeTel"];
                this.columntransfereeDetails = base.Columns["transfereeDetails"];
                this.columnavarezPercent = base.Columns["avarezPercent"];
                this.columnorderIsDelete = base.Columns["orderIsDelete"];
                this.columnorderUserID = base.Columns["orderUserID"];
                this.columnoverallAvarezPrice = base.Columns["overallAvarezPrice"];
                this.columnezafatPrice = base.Columns["ezafatPrice"];
                this.columnoverallItemsPrices = base.Columns["overallItemsPrices"];
                this.columnroundToPrice = base.Columns["roundToPrice"];
                this.columnoverallOrderServicesPrice = base.Columns["overallOrderServicesPrice"];
                this.columnorderOverallPrice = base.Columns["orderOverallPrice"];
                this.columnorderStatus = base.Columns["orderStatus"];
                this.columnaccYearID = base.Columns["accYearID"];
                this.columnoverallDiscount = base.Columns["overallDiscount"];
                this.columnpriceRoundUntil = base.Columns["priceRoundUntil"];
                this.columnlastProcessID = base.Columns["lastProcessID"];
                this.columnacceptType = base.Columns["acceptType"];
                this.columndeliveryType = base.Columns["deliveryType"];
                this.columnexhibitiveName = base.Columns["exhibitiveName"];
                this.columnorderIsOnline = base.Columns["orderIsOnline"];
                this.columnorderIsEstelam = base.Columns["orderIsEstelam"];
                this.columntasvye = base.Columns["tasvye"];
                this.columnorderDiscountpercent = base.Columns["orderDiscountpercent"];
                this.columnoverallItemDiscountAmount = base.Columns["overallItemDiscountAmount"];
                this.columnprintCount = base.Columns["printCount"];
                this.columnNewVatPercent = base.Columns["NewVatPercent"];
                this.columnoverallNewVATPrice = base.Columns["overallNewVATPrice"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnorderID = base.Columns["orderID"];
                this.columnorderItemOrderType = base.Columns["orderItemOrderType"];
                this.columnstoreID = base.Columns["storeID"];
                this.columndeviceID = base.Columns["deviceID"];
                this.columnorderItemRaste = base.Columns["orderItemRaste"];
                this.columnorderItemGroupID = base.Columns["orderItemGroupID"];
                this.columnkalaID = base.Columns["kalaID"];
                this.columnorderItemCaption = base.Columns["orderItemCaption"];
                this.columnqty = base.Columns["qty"];
                this.columntiraj = base.Columns["tiraj"];
                this.columnqtyInSanad = base.Columns["qtyInSanad"];
                this.columnorderItemDefaultPaperSizeID = base.Columns["orderItemDefaultPaperSizeID"];
                this.columnwidth = base.Columns["width"];
                this.columnheight = base.Columns["height"];
                this.columnmetrajMoraba = base.Columns["metrajMoraba"];
                this.columnisCM = base.Columns["isCM"];
                this.columnroo = base.Columns["roo"];
                this.columngoosheha = base.Columns["goosheha"];
                this.columnghateKalaID = base.Columns["ghateKalaID"];
                this.columnrelatedDesigner = base.Columns["relatedDesigner"];
                this.columnrelateToJeld = base.Columns["relateToJeld"];
                this.columnorderItemDescription = base.Columns["orderItemDescription"];
                this.columndeliveryDate = base.Columns["deliveryDate"];
                this.columnvahedPrice = base.Columns["vahedPrice"];
                this.columnoverallKalaPrice = base.Columns["overallKalaPrice"];
                this.columnoverallServicesPrice = base.Columns["overallServicesPrice"];
                this.columnoverallDesignPrice = base.Columns["overallDesignPrice"];
                this.columnorderItemOverallPrice = base.Columns["orderItemOverallPrice"];
                this.columnorderItemStatus = base.Columns["orderItemStatus"];
                this.columnorderItemroundToOneMeter = base.Columns["orderItemroundToOneMeter"];
                this.columnrelatedPartnerID = base.Columns["relatedPartnerID"];
                this.columnpartnerFullName = base.Columns["partnerFullName"];
                this.columnorderItemIsOnline = base.Columns["orderItemIsOnline"];
                this.columnformNumber = base.Columns["formNumber"];
                this.columnorderItemDiscountPercent = base.Columns["orderItemDiscountPercent"];
                this.columndiscountAmount = base.Columns["discountAmount"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnoverallBuyPrice = base.Columns["overallBuyPrice"];
                this.columnhavePartner = base.Columns["havePartner"];
                this.columnpersonTableID = base.Columns["personTableID"];
                this.columnsarfaslCode = base.Columns["sarfaslCode"];
                this.columnpishvand = base.Columns["pishvand"];
                this.columnpersonName = base.Columns["personName"];
                this.columnfixedTel = base.Columns["fixedTel"];
                this.columnfax = base.Columns["fax"];
                this.columnwebsite = base.Columns["website"];
                this.columnpostalCode = base.Columns["postalCode"];
                this.columnpersonEntryDate = base.Columns["personEntryDate"];
                this.columncompanyID = base.Columns["companyID"];
                this.columncreditKind = base.Columns["creditKind"];
                this.columnmanualCredit = base.Columns["manualCredit"];
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnaddress = base.Columns["address"];
                this.columnpersonRoundToOneMeter = base.Columns["personRoundToOneMeter"];
                this.columncompanyDuty = base.Columns["companyDuty"];
                this.columnpersonType = base.Columns["personType"];
                this.columnpersonDescription = base.Columns["personDescription"];
                this.columnpersonModifyDate = base.Columns["personModifyDate"];
                this.columnsendSmsJustToMain = base.Columns["sendSmsJustToMain"];
                this.columnsendWorkCompleteSMS = base.Columns["sendWorkCompleteSMS"];
                this.columnsendTransactionSMS = base.Columns["sendTransactionSMS"];
                this.columnsendEmailJustToMain = base.Columns["sendEmailJustToMain"];
                this.columnsendWorkCompleteEmail = base.Columns["sendWorkCompleteEmail"];
                this.columnsendTransactionEmail = base.Columns["sendTransactionEmail"];
                this.columnisSeller = base.Columns["isSeller"];
                this.columnisPartner = base.Columns["isPartner"];
                this.columnisDelete = base.Columns["isDelete"];
                this.columnsubscriptionID = base.Columns["subscriptionID"];
                this.columndefaultFilePath = base.Columns["defaultFilePath"];
                this.columneghtesadiCode = base.Columns["eghtesadiCode"];
                this.columnpassword = base.Columns["password"];
                this.columnstate = base.Columns["state"];
                this.columnSendOrderAddedSMS = base.Columns["SendOrderAddedSMS"];
                this.columnSendOrderAddedEmail = base.Columns["SendOrderAddedEmail"];
                this.columnSendDesignDoneSMS = base.Columns["SendDesignDoneSMS"];
                this.columnSendDesignDoneEmail = base.Columns["SendDesignDoneEmail"];
                this.columnkalaTableID = base.Columns["kalaTableID"];
                this.columnkalaName = base.Columns["kalaName"];
                this.columnkalaRaste = base.Columns["kalaRaste"];
                this.columnkalaGroupID = base.Columns["kalaGroupID"];
                this.columnkalaPaperID = base.Columns["kalaPaperID"];
                this.columnkalaDescription = base.Columns["kalaDescription"];
                this.columnvahedType = base.Columns["vahedType"];
                this.columnvahedID = base.Columns["vahedID"];
                this.columnvahedName = base.Columns["vahedName"];
                this.columnamountInVahed = base.Columns["amountInVahed"];
                this.columndefaultMetraj = base.Columns["defaultMetraj"];
                this.columnkalaDefaultPaperSizeID = base.Columns["kalaDefaultPaperSizeID"];
                this.columndefaultWidth = base.Columns["defaultWidth"];
                this.columndefaultHeight = base.Columns["defaultHeight"];
                this.columndefaultQty = base.Columns["defaultQty"];
                this.columndeliveryDelay = base.Columns["deliveryDelay"];
                this.columnpriceCalcType = base.Columns["priceCalcType"];
                this.columnpass = base.Columns["pass"];
                this.columnweight = base.Columns["weight"];
                this.columnweightPasvand = base.Columns["weightPasvand"];
                this.columnisPaper = base.Columns["isPaper"];
                this.columnformula = base.Columns["formula"];
                this.columnkalaIsDeleted = base.Columns["kalaIsDeleted"];
                this.columnpriority = base.Columns["priority"];
                this.columnkalaEntryDate = base.Columns["kalaEntryDate"];
                this.columnkalaModifyDate = base.Columns["kalaModifyDate"];
                this.columnkalaUserID = base.Columns["kalaUserID"];
                this.columnpass3Time = base.Columns["pass3Time"];
                this.columntimeFormula = base.Columns["timeFormula"];
                this.columnkalaType = base.Columns["kalaType"];
                this.columnkalaIsEstelam = base.Columns["kalaIsEstelam"];
                this.columnorderitemFileID = base.Columns["orderitemFileID"];
                this.columnfileName = base.Columns["fileName"];
                this.columnfilePath = base.Columns["filePath"];
                this.columnIsChapOne = base.Columns["IsChapOne"];
                this.columnIsSendFromEmail = base.Columns["IsSendFromEmail"];
                this.columnfileFormat = base.Columns["fileFormat"];
                this.columnimageWidth = base.Columns["imageWidth"];
                this.columnimageHeight = base.Columns["imageHeight"];
                this.columnimageHorizontalResolution = base.Columns["imageHorizontalResolution"];
                this.columnimageVerticalResolution = base.Columns["imageVerticalResolution"];
                this.columnimageMode = base.Columns["imageMode"];
                this.columnthumbnail = base.Columns["thumbnail"];
                this.columnallSpecification = base.Columns["allSpecification"];
                this.columnvatPercent = base.Columns["vatPercent"];
                this.columnoverallVATPrice = base.Columns["overallVATPrice"];
                this.columntaxPercent = base.Columns["taxPercent"];
                this.columnoverallTaxPrice = base.Columns["overallTaxPrice"];
                this.columnorderPersonTel = base.Columns["orderPersonTel"];
                this.columnitemFormNumber = base.Columns["itemFormNumber"];
                this.columngroupName = base.Columns["groupName"];
                this.columnprocessName = base.Columns["processName"];
                this.columnlogDescription = base.Columns["logDescription"];
                this.columnlogEntryDate = base.Columns["logEntryDate"];
                this.columndeviceName = base.Columns["deviceName"];
            }
        }
    }
}

#pragma warning restore 1591
