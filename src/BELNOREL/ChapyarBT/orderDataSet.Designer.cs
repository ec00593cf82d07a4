namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class orderDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class manageOrderItemsDataTable : global::System.Data.TypedTableBase<manageOrderItemsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
            internal void InitVars() {
                this.columnorderID = base.Columns["orderID"];
                this.columnpersonID = base.Columns["personID"];
                this.columnOrderCaption = base.Columns["OrderCaption"];
                this.columnpersonName = base.Columns["personName"];
                this.columnpersonTels = base.Columns["personTels"];
                this.columnpersonEmails = base.Columns["personEmails"];
                this.columnitemOrderType = base.Columns["itemOrderType"];
                this.columnitemStatus = base.Columns["itemStatus"];
                this.columnIsPishFactor = base.Columns["IsPishFactor"];
                this.columnacceptType = base.Columns["acceptType"];
                this.columndeliveryType = base.Columns["deliveryType"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnorderItemCaption = base.Columns["orderItemCaption"];
                this.columnraste = base.Columns["raste"];
                this.columngroupID = base.Columns["groupID"];
                this.columngroupName = base.Columns["groupName"];
                this.columnkalaName = base.Columns["kalaName"];
                this.columnisCM = base.Columns["isCM"];
                this.columnoverallKalaPrice = base.Columns["overallKalaPrice"];
                this.columnoverallDesignPrice = base.Columns["overallDesignPrice"];
                this.columnitemOverallServicesPrice = base.Columns["itemOverallServicesPrice"];
                this.columnitemOverallPrice = base.Columns["itemOverallPrice"];
                this.columnitemPArtnerID = base.Columns["itemPArtnerID"];
                this.columnitemRelatedPartnerName = base.Columns["itemRelatedPartnerName"];
                this.columnorderUserID = base.Columns["orderUserID"];
                this.columnprintCount = base.Columns["printCount"];
                this.columnorderDeliveryAddress = base.Columns["orderDeliveryAddress"];
                this.columntransfereeDetails = base.Columns["transfereeDetails"];
                this.columntransfereeName = base.Columns["transfereeName"];
                this.columntransfereeTel = base.Columns["transfereeTel"];
                this.columnhasDesign = base.Columns["hasDesign"];
                this.columnhasItemService = base.Columns["hasItemService"];
                this.columnhasOrderService = base.Columns["hasOrderService"];
                this.columnhasfile = base.Columns["hasfile"];
                this.columnkalaID = base.Columns["kalaID"];
                this.columnitemUserID = base.Columns["itemUserID"];
                this.columnitemProcessID = base.Columns["itemProcessID"];
                this.columnitemProcessName = base.Columns["itemProcessName"];
                this.columnitemProcessColor = base.Columns["itemProcessColor"];
                this.columnpersonCompanyID = base.Columns["personCompanyID"];
                this.columnorderFactorID = base.Columns["orderFactorID"];
                this.columnroo = base.Columns["roo"];
                this.columnorderItemIsOnline = base.Columns["orderItemIsOnline"];
                this.columnorderIsOnline = base.Columns["orderIsOnline"];
                this.columnpersonExibitiveName = base.Columns["personExibitiveName"];
                this.columnitemFormNumber = base.Columns["itemFormNumber"];
                this.columnpersonSubscriptionID = base.Columns["personSubscriptionID"];
                this.columnitemVahedPrice = base.Columns["itemVahedPrice"];
                this.columnorderUserName = base.Columns["orderUserName"];
                this.columnfactorHandedOverToPerson = base.Columns["factorHandedOverToPerson"];
                this.columnorderDeliveryDate = base.Columns["orderDeliveryDate"];
                this.columnorderItemDeliveryDate = base.Columns["orderItemDeliveryDate"];
                this.columnorderPersonTel = base.Columns["orderPersonTel"];
                this.columnrasteName = base.Columns["rasteName"];
                this.columnhaveUsingMaterials = base.Columns["haveUsingMaterials"];
                this.columnroo1_NumberOfMainColor = base.Columns["roo1_NumberOfMainColor"];
                this.columnroo2_NumberOfMainColor = base.Columns["roo2_NumberOfMainColor"];
                this.columnroo1_NumberOfExtraColor = base.Columns["roo1_NumberOfExtraColor"];
                this.columnroo2_NumberOfExtraColor = base.Columns["roo2_NumberOfExtraColor"];
                this.columnorderItemOffsetPrintParameterString = base.Columns["orderItemOffsetPrintParameterString"];
                this.columnorderItemOffsetPaperParameterString = base.Columns["orderItemOffsetPaperParameterString"];
                this.columnorderItemOffsetFormParameterString = base.Columns["orderItemOffsetFormParameterString"];
                this.columnorderItemOffsetZinkParameterString = base.Columns["orderItemOffsetZinkParameterString"];
                this.columnorderItemOffsetDesignParameterString = base.Columns["orderItemOffsetDesignParameterString"];
                this.columnorderItemOffsetServiceParameterString = base.Columns["orderItemOffsetServiceParameterString"];
                this.columnoffsetFinalWidth = base.Columns["offsetFinalWidth"];
                this.columnoffsetFinalHeight = base.Columns["offsetFinalHeight"];
                this.columnoffsetNumberOfPage = base.Columns["offsetNumberOfPage"];
                this.columnoffsetTiraj = base.Columns["offsetTiraj"];
                this.columnoffsetRooMode = base.Columns["offsetRooMode"];
                this.columnoffsetDoRooType = base.Columns["offsetDoRooType"];
                this.columnoffsetFormWidth = base.Columns["offsetFormWidth"];
                this.columnoffsetFormHeight = base.Columns["offsetFormHeight"];
                this.columnpaperVahedPrice = base.Columns["paperVahedPrice"];
                this.columnpaperDiscountPercent = base.Columns["paperDiscountPercent"];
                this.columnpaperDiscount = base.Columns["paperDiscount"];
                this.columnoverallPaperPrice = base.Columns["overallPaperPrice"];
                this.columnoverallZinkPrice = base.Columns["overallZinkPrice"];
                this.columnoverallPrintPrice = base.Columns["overallPrintPrice"];
                this.columnoverallOffsetPrice = base.Columns["overallOffsetPrice"];
                this.columntasvye = base.Columns["tasvye"];
                this.columntasvyeType = base.Columns["tasvyeType"];
                this.columnorderItemDescription = base.Columns["orderItemDescription"];
                this.columnorderDescription = base.Columns["orderDescription"];
                this.columnorderItemLastFlowID = base.Columns["orderItemLastFlowID"];
                this.columnorderItemLastFlowName = base.Columns["orderItemLastFlowName"];
                this.columnitemOrderTypeName = base.Columns["itemOrderTypeName"];
                this.columnitemStatusName = base.Columns["itemStatusName"];
                this.columndeliveryTypeName = base.Columns["deliveryTypeName"];
                this.columnacceptTypeName = base.Columns["acceptTypeName"];
                this.columnrooName = base.Columns["rooName"];
                this.columnorderFactorIDName = base.Columns["orderFactorIDName"];
                this.columnorderEntryDate = base.Columns["orderEntryDate"];
                this.columnorderModifyDate = base.Columns["orderModifyDate"];
                this.columnitemEntryDate = base.Columns["itemEntryDate"];
                this.columnitemModifyDate = base.Columns["itemModifyDate"];
                this.columnitemDeliveryDate = base.Columns["itemDeliveryDate"];
                this.columnHasProperty = base.Columns["HasProperty"];
                this.columnlatValue = base.Columns["latValue"];
                this.columnuseCredit = base.Columns["useCredit"];
                this.columnisEstelam = base.Columns["isEstelam"];
                this.columntrackingCode = base.Columns["trackingCode"];
                this.columnfactortrackingCode = base.Columns["factortrackingCode"];
                this.columnvahedName = base.Columns["vahedName"];
                this.columnprintPriority = base.Columns["printPriority"];
                this.columnvatPrice = base.Columns["vatPrice"];
                this.columnqty = base.Columns["qty"];
                this.columnwidth = base.Columns["width"];
                this.columnheight = base.Columns["height"];
                this.columnmetrajMoraba = base.Columns["metrajMoraba"];
                this.columnvatPercent = base.Columns["vatPercent"];
            }
        }
    }
}

#pragma warning restore 1591
