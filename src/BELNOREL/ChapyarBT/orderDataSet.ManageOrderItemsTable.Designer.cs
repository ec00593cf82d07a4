namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("orderDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class orderDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class manageOrderItemsDataTable : global::System.Data.TypedTableBase<manageOrderItemsRow> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            private void InitClass() {
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnpersonID = new global::System.Data.DataColumn("personID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonID);
                this.columnOrderCaption = new global::System.Data.DataColumn("OrderCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderCaption);
                this.columnpersonName = new global::System.Data.DataColumn("personName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonName);
                this.columnpersonTels = new global::System.Data.DataColumn("personTels", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonTels);
                this.columnpersonEmails = new global::System.Data.DataColumn("personEmails", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonEmails);
                this.columnitemOrderType = new global::System.Data.DataColumn("itemOrderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemOrderType);
                this.columnitemStatus = new global::System.Data.DataColumn("itemStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemStatus);
                this.columnIsPishFactor = new global::System.Data.DataColumn("IsPishFactor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPishFactor);
                this.columnacceptType = new global::System.Data.DataColumn("acceptType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacceptType);
                this.columndeliveryType = new global::System.Data.DataColumn("deliveryType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeliveryType);
                this.columnorderItemID = new global::System.Data.DataColumn("orderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemID);
                this.columnorderItemCaption = new global::System.Data.DataColumn("orderItemCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemCaption);
                this.columnraste = new global::System.Data.DataColumn("raste", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnraste);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columngroupName = new global::System.Data.DataColumn("groupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupName);
                this.columnkalaName = new global::System.Data.DataColumn("kalaName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkalaName);
                this.columnisCM = new global::System.Data.DataColumn("isCM", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisCM);
                this.columnoverallKalaPrice = new global::System.Data.DataColumn("overallKalaPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallKalaPrice);
                this.columnoverallDesignPrice = new global::System.Data.DataColumn("overallDesignPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallDesignPrice);
                this.columnitemOverallServicesPrice = new global::System.Data.DataColumn("itemOverallServicesPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemOverallServicesPrice);
                this.columnitemOverallPrice = new global::System.Data.DataColumn("itemOverallPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemOverallPrice);
                this.columnitemPArtnerID = new global::System.Data.DataColumn("itemPArtnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemPArtnerID);
                this.columnitemRelatedPartnerName = new global::System.Data.DataColumn("itemRelatedPartnerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemRelatedPartnerName);
                this.columnorderUserID = new global::System.Data.DataColumn("orderUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderUserID);
                this.columnprintCount = new global::System.Data.DataColumn("printCount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintCount);
                this.columnorderDeliveryAddress = new global::System.Data.DataColumn("orderDeliveryAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderDeliveryAddress);
                this.columntransfereeDetails = new global::System.Data.DataColumn("transfereeDetails", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransfereeDetails);
                this.columntransfereeName = new global::System.Data.DataColumn("transfereeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransfereeName);
                this.columntransfereeTel = new global::System.Data.DataColumn("transfereeTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransfereeTel);
                this.columnhasDesign = new global::System.Data.DataColumn("hasDesign", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasDesign);
                this.columnhasItemService = new global::System.Data.DataColumn("hasItemService", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasItemService);
                this.columnhasOrderService = new global::System.Data.DataColumn("hasOrderService", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasOrderService);
                this.columnhasfile = new global::System.Data.DataColumn("hasfile", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhasfile);
                this.columnkalaID = new global::System.Data.DataColumn("kalaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkalaID);
                this.columnitemUserID = new global::System.Data.DataColumn("itemUserID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemUserID);
                this.columnitemProcessID = new global::System.Data.DataColumn("itemProcessID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemProcessID);
                this.columnitemProcessName = new global::System.Data.DataColumn("itemProcessName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemProcessName);
                this.columnitemProcessColor = new global::System.Data.DataColumn("itemProcessColor", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemProcessColor);
                this.columnpersonCompanyID = new global::System.Data.DataColumn("personCompanyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonCompanyID);
                this.columnorderFactorID = new global::System.Data.DataColumn("orderFactorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderFactorID);
                this.columnroo = new global::System.Data.DataColumn("roo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroo);
                this.columnorderItemIsOnline = new global::System.Data.DataColumn("orderItemIsOnline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemIsOnline);
                this.columnorderIsOnline = new global::System.Data.DataColumn("orderIsOnline", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderIsOnline);
                this.columnpersonExibitiveName = new global::System.Data.DataColumn("personExibitiveName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonExibitiveName);
                this.columnitemFormNumber = new global::System.Data.DataColumn("itemFormNumber", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemFormNumber);
                this.columnpersonSubscriptionID = new global::System.Data.DataColumn("personSubscriptionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonSubscriptionID);
                this.columnitemVahedPrice = new global::System.Data.DataColumn("itemVahedPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemVahedPrice);
                this.columnorderUserName = new global::System.Data.DataColumn("orderUserName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderUserName);
                this.columnfactorHandedOverToPerson = new global::System.Data.DataColumn("factorHandedOverToPerson", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactorHandedOverToPerson);
                this.columnorderDeliveryDate = new global::System.Data.DataColumn("orderDeliveryDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderDeliveryDate);
                this.columnorderItemDeliveryDate = new global::System.Data.DataColumn("orderItemDeliveryDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemDeliveryDate);
                this.columnorderPersonTel = new global::System.Data.DataColumn("orderPersonTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderPersonTel);
                this.columnrasteName = new global::System.Data.DataColumn("rasteName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrasteName);
                this.columnhaveUsingMaterials = new global::System.Data.DataColumn("haveUsingMaterials", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhaveUsingMaterials);
                this.columnroo1_NumberOfMainColor = new global::System.Data.DataColumn("roo1_NumberOfMainColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroo1_NumberOfMainColor);
                this.columnroo2_NumberOfMainColor = new global::System.Data.DataColumn("roo2_NumberOfMainColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroo2_NumberOfMainColor);
                this.columnroo1_NumberOfExtraColor = new global::System.Data.DataColumn("roo1_NumberOfExtraColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroo1_NumberOfExtraColor);
                this.columnroo2_NumberOfExtraColor = new global::System.Data.DataColumn("roo2_NumberOfExtraColor", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroo2_NumberOfExtraColor);
                this.columnorderItemOffsetPrintParameterString = new global::System.Data.DataColumn("orderItemOffsetPrintParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetPrintParameterString);
                this.columnorderItemOffsetPaperParameterString = new global::System.Data.DataColumn("orderItemOffsetPaperParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetPaperParameterString);
                this.columnorderItemOffsetFormParameterString = new global::System.Data.DataColumn("orderItemOffsetFormParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetFormParameterString);
                this.columnorderItemOffsetZinkParameterString = new global::System.Data.DataColumn("orderItemOffsetZinkParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetZinkParameterString);
                this.columnorderItemOffsetDesignParameterString = new global::System.Data.DataColumn("orderItemOffsetDesignParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetDesignParameterString);
                this.columnorderItemOffsetServiceParameterString = new global::System.Data.DataColumn("orderItemOffsetServiceParameterString", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemOffsetServiceParameterString);
                this.columnoffsetFinalWidth = new global::System.Data.DataColumn("offsetFinalWidth", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetFinalWidth);
                this.columnoffsetFinalHeight = new global::System.Data.DataColumn("offsetFinalHeight", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetFinalHeight);
                this.columnoffsetNumberOfPage = new global::System.Data.DataColumn("offsetNumberOfPage", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetNumberOfPage);
                this.columnoffsetTiraj = new global::System.Data.DataColumn("offsetTiraj", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetTiraj);
                this.columnoffsetRooMode = new global::System.Data.DataColumn("offsetRooMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetRooMode);
                this.columnoffsetDoRooType = new global::System.Data.DataColumn("offsetDoRooType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetDoRooType);
                this.columnoffsetFormWidth = new global::System.Data.DataColumn("offsetFormWidth", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetFormWidth);
                this.columnoffsetFormHeight = new global::System.Data.DataColumn("offsetFormHeight", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoffsetFormHeight);
                this.columnpaperVahedPrice = new global::System.Data.DataColumn("paperVahedPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaperVahedPrice);
                this.columnpaperDiscountPercent = new global::System.Data.DataColumn("paperDiscountPercent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaperDiscountPercent);
                this.columnpaperDiscount = new global::System.Data.DataColumn("paperDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaperDiscount);
                this.columnoverallPaperPrice = new global::System.Data.DataColumn("overallPaperPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPaperPrice);
                this.columnoverallZinkPrice = new global::System.Data.DataColumn("overallZinkPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallZinkPrice);
                this.columnoverallPrintPrice = new global::System.Data.DataColumn("overallPrintPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrintPrice);
                this.columnoverallOffsetPrice = new global::System.Data.DataColumn("overallOffsetPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallOffsetPrice);
                this.columntasvye = new global::System.Data.DataColumn("tasvye", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntasvye);
                this.columntasvyeType = new global::System.Data.DataColumn("tasvyeType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntasvyeType);
                this.columnorderItemDescription = new global::System.Data.DataColumn("orderItemDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemDescription);
                this.columnorderDescription = new global::System.Data.DataColumn("orderDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderDescription);
                this.columnorderItemLastFlowID = new global::System.Data.DataColumn("orderItemLastFlowID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemLastFlowID);
                this.columnorderItemLastFlowName = new global::System.Data.DataColumn("orderItemLastFlowName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemLastFlowName);
                this.columnitemOrderTypeName = new global::System.Data.DataColumn("itemOrderTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemOrderTypeName);
                this.columnitemStatusName = new global::System.Data.DataColumn("itemStatusName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemStatusName);
                this.columndeliveryTypeName = new global::System.Data.DataColumn("deliveryTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeliveryTypeName);
                this.columnacceptTypeName = new global::System.Data.DataColumn("acceptTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnacceptTypeName);
                this.columnrooName = new global::System.Data.DataColumn("rooName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrooName);
                this.columnorderFactorIDName = new global::System.Data.DataColumn("orderFactorIDName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderFactorIDName);
                this.columnorderEntryDate = new global::System.Data.DataColumn("orderEntryDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderEntryDate);
                this.columnorderModifyDate = new global::System.Data.DataColumn("orderModifyDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderModifyDate);
                this.columnitemEntryDate = new global::System.Data.DataColumn("itemEntryDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemEntryDate);
                this.columnitemModifyDate = new global::System.Data.DataColumn("itemModifyDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemModifyDate);
                this.columnitemDeliveryDate = new global::System.Data.DataColumn("itemDeliveryDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnitemDeliveryDate);
                this.columnHasProperty = new global::System.Data.DataColumn("HasProperty", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasProperty);
                this.columnlatValue = new global::System.Data.DataColumn("latValue", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlatValue);
                this.columnuseCredit = new global::System.Data.DataColumn("useCredit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuseCredit);
                this.columnisEstelam = new global::System.Data.DataColumn("isEstelam", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisEstelam);
                this.columntrackingCode = new global::System.Data.DataColumn("trackingCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrackingCode);
                this.columnfactortrackingCode = new global::System.Data.DataColumn("factortrackingCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfactortrackingCode);
                this.columnvahedName = new global::System.Data.DataColumn("vahedName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedName);
                this.columnprintPriority = new global::System.Data.DataColumn("printPriority", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintPriority);
                this.columnvatPrice = new global::System.Data.DataColumn("vatPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvatPrice);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnwidth = new global::System.Data.DataColumn("width", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwidth);
                this.columnheight = new global::System.Data.DataColumn("height", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnheight);
                this.columnmetrajMoraba = new global::System.Data.DataColumn("metrajMoraba", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmetrajMoraba);
                this.columnvatPercent = new global::System.Data.DataColumn("vatPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvatPercent);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnorderItemID}, true));
                this.columnorderID.AutoIncrement = true;
                this.columnorderID.AutoIncrementSeed = -1;
                this.columnorderID.AutoIncrementStep = -1;
                this.columnOrderCaption.MaxLength = 200;
                this.columnpersonName.MaxLength = 203;
                this.columnpersonTels.MaxLength = 2147483647;
                this.columnpersonEmails.MaxLength = 2147483647;
                this.columnorderItemID.AutoIncrement = true;
                this.columnorderItemID.AutoIncrementSeed = -1;
                this.columnorderItemID.AutoIncrementStep = -1;
                this.columnorderItemID.AllowDBNull = false;
                this.columnorderItemID.Unique = true;
                this.columnorderItemCaption.MaxLength = 1000;
                this.columngroupName.MaxLength = 100;
                this.columnkalaName.MaxLength = 100;
                this.columnitemRelatedPartnerName.MaxLength = 203;
                this.columnorderDeliveryAddress.MaxLength = 1000;
                this.columntransfereeDetails.MaxLength = 2147483647;
                this.columntransfereeName.MaxLength = 500;
                this.columntransfereeTel.MaxLength = 500;
                this.columnitemProcessName.MaxLength = 100;
                this.columnitemProcessColor.MaxLength = 100;
                this.columnorderFactorID.MaxLength = 10;
                this.columnpersonExibitiveName.MaxLength = 200;
                this.columnitemFormNumber.MaxLength = 100;
                this.columnpersonSubscriptionID.MaxLength = 500;
                this.columnorderUserName.MaxLength = 100;
                this.columnorderPersonTel.MaxLength = 20;
                this.columnrasteName.MaxLength = 100;
                this.columnorderItemOffsetPrintParameterString.MaxLength = 2147483647;
                this.columnorderItemOffsetPaperParameterString.MaxLength = 2147483647;
                this.columnorderItemOffsetFormParameterString.MaxLength = 2147483647;
                this.columnorderItemOffsetZinkParameterString.MaxLength = 2147483647;
                this.columnorderItemOffsetDesignParameterString.MaxLength = 2147483647;
                this.columnorderItemOffsetServiceParameterString.MaxLength = 2147483647;
                this.columnorderItemDescription.MaxLength = 2147483647;
                this.columnorderDescription.MaxLength = 2147483647;
                this.columnorderItemLastFlowName.MaxLength = 200;
                this.columnitemOrderTypeName.MaxLength = 13;
                this.columnitemStatusName.MaxLength = 11;
                this.columndeliveryTypeName.MaxLength = 2147483647;
                this.columnacceptTypeName.MaxLength = 2147483647;
                this.columnrooName.MaxLength = 6;
                this.columnorderFactorIDName.MaxLength = 100;
                this.columnorderEntryDate.MaxLength = 110;
                this.columnorderModifyDate.MaxLength = 110;
                this.columnitemEntryDate.MaxLength = 110;
                this.columnitemModifyDate.MaxLength = 110;
                this.columnitemDeliveryDate.MaxLength = 110;
                this.columntrackingCode.MaxLength = 20;
                this.columnfactortrackingCode.MaxLength = 20;
                this.columnvahedName.MaxLength = 100;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public manageOrderItemsRow NewmanageOrderItemsRow() {
                return ((manageOrderItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new manageOrderItemsRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(manageOrderItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.manageOrderItemsRowChanged != null)) {
                    this.manageOrderItemsRowChanged(this, new manageOrderItemsRowChangeEvent(((manageOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.manageOrderItemsRowChanging != null)) {
                    this.manageOrderItemsRowChanging(this, new manageOrderItemsRowChangeEvent(((manageOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.manageOrderItemsRowDeleted != null)) {
                    this.manageOrderItemsRowDeleted(this, new manageOrderItemsRowChangeEvent(((manageOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.manageOrderItemsRowDeleting != null)) {
                    this.manageOrderItemsRowDeleting(this, new manageOrderItemsRowChangeEvent(((manageOrderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public void RemovemanageOrderItemsRow(manageOrderItemsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                orderDataSet ds = new orderDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "manageOrderItemsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
#pragma warning restore 1591
