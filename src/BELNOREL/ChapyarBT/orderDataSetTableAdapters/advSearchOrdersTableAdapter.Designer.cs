namespace BELNOREL.ChapyarBT.orderDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class advSearchOrdersTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlTransaction _transaction;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        /// <summary>
        ///Represents the connection and commands used to retrieve and save data.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        public advSearchOrdersTableAdapter() {
            this.ClearBeforeFill = true;
        }
      
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        internal global::System.Data.SqlClient.SqlTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "advSearchOrders";
            tableMapping.ColumnMappings.Add("factorOrderID", "factorOrderID");
            tableMapping.ColumnMappings.Add("factorID", "factorID");
            tableMapping.ColumnMappings.Add("orderOrderType", "orderOrderType");
            tableMapping.ColumnMappings.Add("IsPishFactor", "IsPishFactor");
            tableMapping.ColumnMappings.Add("orderCaption", "orderCaption");
            tableMapping.ColumnMappings.Add("orderEntryDate", "orderEntryDate");
            tableMapping.ColumnMappings.Add("orderModifyDate", "orderModifyDate");
            tableMapping.ColumnMappings.Add("factorDate", "factorDate");
            tableMapping.ColumnMappings.Add("personID", "personID");
            tableMapping.ColumnMappings.Add("orderDescription", "orderDescription");
            tableMapping.ColumnMappings.Add("overallDeliveryDate", "overallDeliveryDate");
            tableMapping.ColumnMappings.Add("deliveryAddress", "deliveryAddress");
            tableMapping.ColumnMappings.Add("transfeeItSelf", "transfeeItSelf");
            tableMapping.ColumnMappings.Add("transfereeName", "transfereeName");
            tableMapping.ColumnMappings.Add("transfereeTel", "transfereeTel");
            tableMapping.ColumnMappings.Add("transfereeDetails", "transfereeDetails");
            tableMapping.ColumnMappings.Add("avarezPercent", "avarezPercent");
            tableMapping.ColumnMappings.Add("orderIsDelete", "orderIsDelete");
            tableMapping.ColumnMappings.Add("orderUserID", "orderUserID");
            tableMapping.ColumnMappings.Add("overallAvarezPrice", "overallAvarezPrice");
            tableMapping.ColumnMappings.Add("ezafatPrice", "ezafatPrice");
            tableMapping.ColumnMappings.Add("overallItemsPrices", "overallItemsPrices");
            tableMapping.ColumnMappings.Add("roundToPrice", "roundToPrice");
            tableMapping.ColumnMappings.Add("overallOrderServicesPrice", "overallOrderServicesPrice");
            tableMapping.ColumnMappings.Add("orderOverallPrice", "orderOverallPrice");
            tableMapping.ColumnMappings.Add("orderStatus", "orderStatus");
            tableMapping.ColumnMappings.Add("accYearID", "accYearID");
            tableMapping.ColumnMappings.Add("overallDiscount", "overallDiscount");
            tableMapping.ColumnMappings.Add("priceRoundUntil", "priceRoundUntil");
            tableMapping.ColumnMappings.Add("lastProcessID", "lastProcessID");
            tableMapping.ColumnMappings.Add("acceptType", "acceptType");
            tableMapping.ColumnMappings.Add("deliveryType", "deliveryType");
            tableMapping.ColumnMappings.Add("exhibitiveName", "exhibitiveName");
            tableMapping.ColumnMappings.Add("orderIsOnline", "orderIsOnline");
            tableMapping.ColumnMappings.Add("orderIsEstelam", "orderIsEstelam");
            tableMapping.ColumnMappings.Add("tasvye", "tasvye");
            tableMapping.ColumnMappings.Add("orderDiscountpercent", "orderDiscountpercent");
            tableMapping.ColumnMappings.Add("overallItemDiscountAmount", "overallItemDiscountAmount");
            tableMapping.ColumnMappings.Add("printCount", "printCount");
            tableMapping.ColumnMappings.Add("NewVatPercent", "NewVatPercent");
            tableMapping.ColumnMappings.Add("overallNewVATPrice", "overallNewVATPrice");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("orderItemOrderType", "orderItemOrderType");
            tableMapping.ColumnMappings.Add("storeID", "storeID");
            tableMapping.ColumnMappings.Add("deviceID", "deviceID");
            tableMapping.ColumnMappings.Add("orderItemRaste", "orderItemRaste");
            tableMapping.ColumnMappings.Add("orderItemGroupID", "orderItemGroupID");
            tableMapping.ColumnMappings.Add("kalaID", "kalaID");
            tableMapping.ColumnMappings.Add("orderItemCaption", "orderItemCaption");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("tiraj", "tiraj");
            tableMapping.ColumnMappings.Add("qtyInSanad", "qtyInSanad");
            tableMapping.ColumnMappings.Add("orderItemDefaultPaperSizeID", "orderItemDefaultPaperSizeID");
            tableMapping.ColumnMappings.Add("width", "width");
            tableMapping.ColumnMappings.Add("height", "height");
            tableMapping.ColumnMappings.Add("metrajMoraba", "metrajMoraba");
            tableMapping.ColumnMappings.Add("isCM", "isCM");
            tableMapping.ColumnMappings.Add("roo", "roo");
            tableMapping.ColumnMappings.Add("goosheha", "goosheha");
            tableMapping.ColumnMappings.Add("ghateKalaID", "ghateKalaID");
            tableMapping.ColumnMappings.Add("relatedDesigner", "relatedDesigner");
            tableMapping.ColumnMappings.Add("relateToJeld", "relateToJeld");
            tableMapping.ColumnMappings.Add("orderItemDescription", "orderItemDescription");
            tableMapping.ColumnMappings.Add("deliveryDate", "deliveryDate");
            tableMapping.ColumnMappings.Add("vahedPrice", "vahedPrice");
            tableMapping.ColumnMappings.Add("overallKalaPrice", "overallKalaPrice");
            tableMapping.ColumnMappings.Add("overallServicesPrice", "overallServicesPrice");
            tableMapping.ColumnMappings.Add("overallDesignPrice", "overallDesignPrice");
            tableMapping.ColumnMappings.Add("orderItemOverallPrice", "orderItemOverallPrice");
            tableMapping.ColumnMappings.Add("orderItemStatus", "orderItemStatus");
            tableMapping.ColumnMappings.Add("orderItemroundToOneMeter", "orderItemroundToOneMeter");
            tableMapping.ColumnMappings.Add("relatedPartnerID", "relatedPartnerID");
            tableMapping.ColumnMappings.Add("partnerFullName", "partnerFullName");
            tableMapping.ColumnMappings.Add("orderItemIsOnline", "orderItemIsOnline");
            tableMapping.ColumnMappings.Add("formNumber", "formNumber");
            tableMapping.ColumnMappings.Add("orderItemDiscountPercent", "orderItemDiscountPercent");
            tableMapping.ColumnMappings.Add("discountAmount", "discountAmount");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("overallBuyPrice", "overallBuyPrice");
            tableMapping.ColumnMappings.Add("havePartner", "havePartner");
            tableMapping.ColumnMappings.Add("personTableID", "personTableID");
            tableMapping.ColumnMappings.Add("sarfaslCode", "sarfaslCode");
            tableMapping.ColumnMappings.Add("pishvand", "pishvand");
            tableMapping.ColumnMappings.Add("personName", "personName");
            tableMapping.ColumnMappings.Add("fixedTel", "fixedTel");
            tableMapping.ColumnMappings.Add("fax", "fax");
            tableMapping.ColumnMappings.Add("website", "website");
            tableMapping.ColumnMappings.Add("postalCode", "postalCode");
            tableMapping.ColumnMappings.Add("personEntryDate", "personEntryDate");
            tableMapping.ColumnMappings.Add("companyID", "companyID");
            tableMapping.ColumnMappings.Add("creditKind", "creditKind");
            tableMapping.ColumnMappings.Add("manualCredit", "manualCredit");
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("address", "address");
            tableMapping.ColumnMappings.Add("personRoundToOneMeter", "personRoundToOneMeter");
            tableMapping.ColumnMappings.Add("companyDuty", "companyDuty");
            tableMapping.ColumnMappings.Add("personType", "personType");
            tableMapping.ColumnMappings.Add("personDescription", "personDescription");
            tableMapping.ColumnMappings.Add("personModifyDate", "personModifyDate");
            tableMapping.ColumnMappings.Add("sendSmsJustToMain", "sendSmsJustToMain");
            tableMapping.ColumnMappings.Add("sendWorkCompleteSMS", "sendWorkCompleteSMS");
            tableMapping.ColumnMappings.Add("sendTransactionSMS", "sendTransactionSMS");
            tableMapping.ColumnMappings.Add("sendEmailJustToMain", "sendEmailJustToMain");
            tableMapping.ColumnMappings.Add("sendWorkCompleteEmail", "sendWorkCompleteEmail");
            tableMapping.ColumnMappings.Add("sendTransactionEmail", "sendTransactionEmail");
            tableMapping.ColumnMappings.Add("isSeller", "isSeller");
            tableMapping.ColumnMappings.Add("isPartner", "isPartner");
            tableMapping.ColumnMappings.Add("isDelete", "isDelete");
            tableMapping.ColumnMappings.Add("subscriptionID", "subscriptionID");
            tableMapping.ColumnMappings.Add("defaultFilePath", "defaultFilePath");
            tableMapping.ColumnMappings.Add("eghtesadiCode", "eghtesadiCode");
            tableMapping.ColumnMappings.Add("password", "password");
            tableMapping.ColumnMappings.Add("state", "state");
            tableMapping.ColumnMappings.Add("SendOrderAddedSMS", "SendOrderAddedSMS");
            tableMapping.ColumnMappings.Add("SendOrderAddedEmail", "SendOrderAddedEmail");
            tableMapping.ColumnMappings.Add("SendDesignDoneSMS", "SendDesignDoneSMS");
            tableMapping.ColumnMappings.Add("SendDesignDoneEmail", "SendDesignDoneEmail");
            tableMapping.ColumnMappings.Add("kalaTableID", "kalaTableID");
            tableMapping.ColumnMappings.Add("kalaName", "kalaName");
            tableMapping.ColumnMappings.Add("kalaRaste", "kalaRaste");
            tableMapping.ColumnMappings.Add("kalaGroupID", "kalaGroupID");
            tableMapping.ColumnMappings.Add("kalaPaperID", "kalaPaperID");
            tableMapping.ColumnMappings.Add("kalaDescription", "kalaDescription");
            tableMapping.ColumnMappings.Add("vahedType", "vahedType");
            tableMapping.ColumnMappings.Add("vahedID", "vahedID");
            tableMapping.ColumnMappings.Add("vahedName", "vahedName");
            tableMapping.ColumnMappings.Add("amountInVahed", "amountInVahed");
            tableMapping.ColumnMappings.Add("defaultMetraj", "defaultMetraj");
            tableMapping.ColumnMappings.Add("kalaDefaultPaperSizeID", "kalaDefaultPaperSizeID");
            tableMapping.ColumnMappings.Add("defaultWidth", "defaultWidth");
            tableMapping.ColumnMappings.Add("defaultHeight", "defaultHeight");
            tableMapping.ColumnMappings.Add("defaultQty", "defaultQty");
            tableMapping.ColumnMappings.Add("deliveryDelay", "deliveryDelay");
            tableMapping.ColumnMappings.Add("priceCalcType", "priceCalcType");
            tableMapping.ColumnMappings.Add("pass", "pass");
            tableMapping.ColumnMappings.Add("weight", "weight");
            tableMapping.ColumnMappings.Add("weightPasvand", "weightPasvand");
            tableMapping.ColumnMappings.Add("isPaper", "isPaper");
            tableMapping.ColumnMappings.Add("formula", "formula");
            tableMapping.ColumnMappings.Add("kalaIsDeleted", "kalaIsDeleted");
            tableMapping.ColumnMappings.Add("priority", "priority");
            tableMapping.ColumnMappings.Add("kalaEntryDate", "kalaEntryDate");
            tableMapping.ColumnMappings.Add("kalaModifyDate", "kalaModifyDate");
            tableMapping.ColumnMappings.Add("kalaUserID", "kalaUserID");
            tableMapping.ColumnMappings.Add("pass3Time", "pass3Time");
            tableMapping.ColumnMappings.Add("timeFormula", "timeFormula");
            tableMapping.ColumnMappings.Add("kalaType", "kalaType");
            tableMapping.ColumnMappings.Add("kalaIsEstelam", "kalaIsEstelam");
            tableMapping.ColumnMappings.Add("orderitemFileID", "orderitemFileID");
            tableMapping.ColumnMappings.Add("fileName", "fileName");
            tableMapping.ColumnMappings.Add("filePath", "filePath");
            tableMapping.ColumnMappings.Add("IsChapOne", "IsChapOne");
            tableMapping.ColumnMappings.Add("IsSendFromEmail", "IsSendFromEmail");
            tableMapping.ColumnMappings.Add("fileFormat", "fileFormat");
            tableMapping.ColumnMappings.Add("imageWidth", "imageWidth");
            tableMapping.ColumnMappings.Add("imageHeight", "imageHeight");
            tableMapping.ColumnMappings.Add("imageHorizontalResolution", "imageHorizontalResolution");
            tableMapping.ColumnMappings.Add("imageVerticalResolution", "imageVerticalResolution");
            tableMapping.ColumnMappings.Add("imageMode", "imageMode");
            tableMapping.ColumnMappings.Add("thumbnail", "thumbnail");
            tableMapping.ColumnMappings.Add("allSpecification", "allSpecification");
            tableMapping.ColumnMappings.Add("vatPercent", "vatPercent");
            tableMapping.ColumnMappings.Add("overallVATPrice", "overallVATPrice");
            tableMapping.ColumnMappings.Add("taxPercent", "taxPercent");
            tableMapping.ColumnMappings.Add("overallTaxPrice", "overallTaxPrice");
            tableMapping.ColumnMappings.Add("orderPersonTel", "orderPersonTel");
            tableMapping.ColumnMappings.Add("itemFormNumber", "itemFormNumber");
            tableMapping.ColumnMappings.Add("groupName", "groupName");
            tableMapping.ColumnMappings.Add("processName", "processName");
            tableMapping.ColumnMappings.Add("logDescription", "logDescription");
            tableMapping.ColumnMappings.Add("logEntryDate", "logEntryDate");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "18.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
    }
}

#pragma warning restore 1591
