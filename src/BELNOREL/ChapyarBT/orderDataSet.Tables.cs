#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class orderDataSet : global::System.Data.DataSet {
        
        private manageOrderItemsDataTable tablemanageOrderItems;
        
        private advSearchOrdersDataTable tableadvSearchOrders;
        
        private personDataTable tableperson;
        
        private orderItemServicesDataTable tableorderItemServices;
        
        private allAccountReportDataTable tableallAccountReport;
        
        private selectOrdersDataTable tableselectOrders;
        
        private PropertyPricingDataTable tablePropertyPricing;
        
        private StairPricingDataTable tableStairPricing;
        
        private VahedPricingDataTable tableVahedPricing;
        
        private IntervalPricingDataTable tableIntervalPricing;
        
        private companyDataTable tablecompany;
        
        private PersonCompactDataTable tablePersonCompact;
        
        private processesDataTable tableprocesses;
        
        private orderItemsDataTable tableorderItems;
        
        private orderItemFilesDataTable tableorderItemFiles;
        
        private advSearchOrderItemServiceDataTable tableadvSearchOrderItemService;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orderDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected orderDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public manageOrderItemsDataTable manageOrderItems {
            get {
                return this.tablemanageOrderItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public advSearchOrdersDataTable advSearchOrders {
            get {
                return this.tableadvSearchOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public personDataTable person {
            get {
                return this.tableperson;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public orderItemServicesDataTable orderItemServices {
            get {
                return this.tableorderItemServices;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public allAccountReportDataTable allAccountReport {
            get {
                return this.tableallAccountReport;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public selectOrdersDataTable selectOrders {
            get {
                return this.tableselectOrders;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PropertyPricingDataTable PropertyPricing {
            get {
                return this.tablePropertyPricing;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StairPricingDataTable StairPricing {
            get {
                return this.tableStairPricing;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public VahedPricingDataTable VahedPricing {
            get {
                return this.tableVahedPricing;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public IntervalPricingDataTable IntervalPricing {
            get {
                return this.tableIntervalPricing;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public companyDataTable company {
            get {
                return this.tablecompany;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public PersonCompactDataTable PersonCompact {
            get {
                return this.tablePersonCompact;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public processesDataTable processes {
            get {
                return this.tableprocesses;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public orderItemsDataTable orderItems {
            get {
                return this.tableorderItems;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public orderItemFilesDataTable orderItemFiles {
            get {
                return this.tableorderItemFiles;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public advSearchOrderItemServiceDataTable advSearchOrderItemService {
            get {
                return this.tableadvSearchOrderItemService;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            orderDataSet cln = ((orderDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tablemanageOrderItems = ((manageOrderItemsDataTable)(base.Tables["manageOrderItems"]));
            if ((this.tablemanageOrderItems != null)) {
                this.tablemanageOrderItems.InitVars();
            }
            this.tableadvSearchOrders = ((advSearchOrdersDataTable)(base.Tables["advSearchOrders"]));
            if ((this.tableadvSearchOrders != null)) {
                this.tableadvSearchOrders.InitVars();
            }
            this.tableperson = ((personDataTable)(base.Tables["person"]));
            if ((this.tableperson != null)) {
                this.tableperson.InitVars();
            }
            this.tableorderItemServices = ((orderItemServicesDataTable)(base.Tables["orderItemServices"]));
            if ((this.tableorderItemServices != null)) {
                this.tableorderItemServices.InitVars();
            }
            this.tableallAccountReport = ((allAccountReportDataTable)(base.Tables["allAccountReport"]));
            if ((this.tableallAccountReport != null)) {
                this.tableallAccountReport.InitVars();
            }
            this.tableselectOrders = ((selectOrdersDataTable)(base.Tables["selectOrders"]));
            if ((this.tableselectOrders != null)) {
                this.tableselectOrders.InitVars();
            }
            this.tablePropertyPricing = ((PropertyPricingDataTable)(base.Tables["PropertyPricing"]));
            if ((this.tablePropertyPricing != null)) {
                this.tablePropertyPricing.InitVars();
            }
            this.tableStairPricing = ((StairPricingDataTable)(base.Tables["StairPricing"]));
            if ((this.tableStairPricing != null)) {
                this.tableStairPricing.InitVars();
            }
            this.tableVahedPricing = ((VahedPricingDataTable)(base.Tables["VahedPricing"]));
            if ((this.tableVahedPricing != null)) {
                this.tableVahedPricing.InitVars();
            }
            this.tableIntervalPricing = ((IntervalPricingDataTable)(base.Tables["IntervalPricing"]));
            if ((this.tableIntervalPricing != null)) {
                this.tableIntervalPricing.InitVars();
            }
            this.tablecompany = ((companyDataTable)(base.Tables["company"]));
            if ((this.tablecompany != null)) {
                this.tablecompany.InitVars();
            }
            this.tablePersonCompact = ((PersonCompactDataTable)(base.Tables["PersonCompact"]));
            if ((this.tablePersonCompact != null)) {
                this.tablePersonCompact.InitVars();
            }
            this.tableprocesses = ((processesDataTable)(base.Tables["processes"]));
            if ((this.tableprocesses != null)) {
                this.tableprocesses.InitVars();
            }
            this.tableorderItems = ((orderItemsDataTable)(base.Tables["orderItems"]));
            if ((this.tableorderItems != null)) {
                this.tableorderItems.InitVars();
            }
            this.tableorderItemFiles = ((orderItemFilesDataTable)(base.Tables["orderItemFiles"]));
            if ((this.tableorderItemFiles != null)) {
                this.tableorderItemFiles.InitVars();
            }
            this.tableadvSearchOrderItemService = ((advSearchOrderItemServiceDataTable)(base.Tables["advSearchOrderItemService"]));
            if ((this.tableadvSearchOrderItemService != null)) {
                this.tableadvSearchOrderItemService.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "orderDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/orderDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablemanageOrderItems = new manageOrderItemsDataTable();
            base.Tables.Add(this.tablemanageOrderItems);
            this.tableadvSearchOrders = new advSearchOrdersDataTable();
            base.Tables.Add(this.tableadvSearchOrders);
            this.tableperson = new personDataTable();
            base.Tables.Add(this.tableperson);
            this.tableorderItemServices = new orderItemServicesDataTable();
            base.Tables.Add(this.tableorderItemServices);
            this.tableallAccountReport = new allAccountReportDataTable();
            base.Tables.Add(this.tableallAccountReport);
            this.tableselectOrders = new selectOrdersDataTable();
            base.Tables.Add(this.tableselectOrders);
            this.tablePropertyPricing = new PropertyPricingDataTable();
            base.Tables.Add(this.tablePropertyPricing);
            this.tableStairPricing = new StairPricingDataTable();
            base.Tables.Add(this.tableStairPricing);
            this.tableVahedPricing = new VahedPricingDataTable();
            base.Tables.Add(this.tableVahedPricing);
            this.tableIntervalPricing = new IntervalPricingDataTable();
            base.Tables.Add(this.tableIntervalPricing);
            this.tablecompany = new companyDataTable();
            base.Tables.Add(this.tablecompany);
            this.tablePersonCompact = new PersonCompactDataTable();
            base.Tables.Add(this.tablePersonCompact);
            this.tableprocesses = new processesDataTable();
            base.Tables.Add(this.tableprocesses);
            this.tableorderItems = new orderItemsDataTable();
            base.Tables.Add(this.tableorderItems);
            this.tableorderItemFiles = new orderItemFilesDataTable();
            base.Tables.Add(this.tableorderItemFiles);
            this.tableadvSearchOrderItemService = new advSearchOrderItemServiceDataTable();
            base.Tables.Add(this.tableadvSearchOrderItemService);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class manageOrderItemsDataTable : global::System.Data.TypedTableBase<manageOrderItemsRow> {
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columnOrderCaption;
            
            private global::System.Data.DataColumn columnpersonName;
            
            private global::System.Data.DataColumn columnpersonTels;
            
            private global::System.Data.DataColumn columnpersonEmails;
            
            private global::System.Data.DataColumn columnitemOrderType;
            
            private global::System.Data.DataColumn columnitemStatus;
            
            private global::System.Data.DataColumn columnIsPishFactor;
            
            private global::System.Data.DataColumn columnacceptType;
            
            private global::System.Data.DataColumn columndeliveryType;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnorderItemCaption;
            
            private global::System.Data.DataColumn columnraste;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columngroupName;
            
            private global::System.Data.DataColumn columnkalaName;
            
            private global::System.Data.DataColumn columnisCM;
            
            private global::System.Data.DataColumn columnoverallKalaPrice;
            
            private global::System.Data.DataColumn columnoverallDesignPrice;
            
            private global::System.Data.DataColumn columnitemOverallServicesPrice;
            
            private global::System.Data.DataColumn columnitemOverallPrice;
            
            private global::System.Data.DataColumn columnitemPArtnerID;
            
            private global::System.Data.DataColumn columnitemRelatedPartnerName;
            
            private global::System.Data.DataColumn columnorderUserID;
            
            private global::System.Data.DataColumn columnprintCount;
            
            private global::System.Data.DataColumn columnorderDeliveryAddress;
            
            private global::System.Data.DataColumn columntransfereeDetails;
            
            private global::System.Data.DataColumn columntransfereeName;
            
            private global::System.Data.DataColumn columntransfereeTel;
            
            private global::System.Data.DataColumn columnhasDesign;
            
            private global::System.Data.DataColumn columnhasItemService;
            
            private global::System.Data.DataColumn columnhasOrderService;
            
            private global::System.Data.DataColumn columnhasfile;
            
            private global::System.Data.DataColumn columnkalaID;
            
            private global::System.Data.DataColumn columnitemUserID;
            
            private global::System.Data.DataColumn columnitemProcessID;
            
            private global::System.Data.DataColumn columnitemProcessName;
            
            private global::System.Data.DataColumn columnitemProcessColor;
            
            private global::System.Data.DataColumn columnpersonCompanyID;
            
            private global::System.Data.DataColumn columnorderFactorID;
            
            private global::System.Data.DataColumn columnroo;
            
            private global::System.Data.DataColumn columnorderItemIsOnline;
            
            private global::System.Data.DataColumn columnorderIsOnline;
            
            private global::System.Data.DataColumn columnpersonExibitiveName;
            
            private global::System.Data.DataColumn columnitemFormNumber;
            
            private global::System.Data.DataColumn columnpersonSubscriptionID;
            
            private global::System.Data.DataColumn columnitemVahedPrice;
            
            private global::System.Data.DataColumn columnorderUserName;
            
            private global::System.Data.DataColumn columnfactorHandedOverToPerson;
            
            private global::System.Data.DataColumn columnorderDeliveryDate;
            
            private global::System.Data.DataColumn columnorderItemDeliveryDate;
            
            private global::System.Data.DataColumn columnorderPersonTel;
            
            private global::System.Data.DataColumn columnrasteName;
            
            private global::System.Data.DataColumn columnhaveUsingMaterials;
            
            private global::System.Data.DataColumn columnroo1_NumberOfMainColor;
            
            private global::System.Data.DataColumn columnroo2_NumberOfMainColor;
            
            private global::System.Data.DataColumn columnroo1_NumberOfExtraColor;
            
            private global::System.Data.DataColumn columnroo2_NumberOfExtraColor;
            
            private global::System.Data.DataColumn columnorderItemOffsetPrintParameterString;
            
            private global::System.Data.DataColumn columnorderItemOffsetPaperParameterString;
            
            private global::System.Data.DataColumn columnorderItemOffsetFormParameterString;
            
            private global::System.Data.DataColumn columnorderItemOffsetZinkParameterString;
            
            private global::System.Data.DataColumn columnorderItemOffsetDesignParameterString;
            
            private global::System.Data.DataColumn columnorderItemOffsetServiceParameterString;
            
            private global::System.Data.DataColumn columnoffsetFinalWidth;
            
            private global::System.Data.DataColumn columnoffsetFinalHeight;
            
            private global::System.Data.DataColumn columnoffsetNumberOfPage;
            
            private global::System.Data.DataColumn columnoffsetTiraj;
            
            private global::System.Data.DataColumn columnoffsetRooMode;
            
            private global::System.Data.DataColumn columnoffsetDoRooType;
            
            private global::System.Data.DataColumn columnoffsetFormWidth;
            
            private global::System.Data.DataColumn columnoffsetFormHeight;
            
            private global::System.Data.DataColumn columnpaperVahedPrice;
            
            private global::System.Data.DataColumn columnpaperDiscountPercent;
            
            private global::System.Data.DataColumn columnpaperDiscount;
            
            private global::System.Data.DataColumn columnoverallPaperPrice;
            
            private global::System.Data.DataColumn columnoverallZinkPrice;
            
            private global::System.Data.DataColumn columnoverallPrintPrice;
            
            private global::System.Data.DataColumn columnoverallOffsetPrice;
            
            private global::System.Data.DataColumn columntasvye;
            
            private global::System.Data.DataColumn columntasvyeType;
            
            private global::System.Data.DataColumn columnorderItemDescription;
            
            private global::System.Data.DataColumn columnorderDescription;
            
            private global::System.Data.DataColumn columnorderItemLastFlowID;
            
            private global::System.Data.DataColumn columnorderItemLastFlowName;
            
            private global::System.Data.DataColumn columnitemOrderTypeName;
            
            private global::System.Data.DataColumn columnitemStatusName;
            
            private global::System.Data.DataColumn columndeliveryTypeName;
            
            private global::System.Data.DataColumn columnacceptTypeName;
            
            private global::System.Data.DataColumn columnrooName;
            
            private global::System.Data.DataColumn columnorderFactorIDName;
            
            private global::System.Data.DataColumn columnorderEntryDate;
            
            private global::System.Data.DataColumn columnorderModifyDate;
            
            private global::System.Data.DataColumn columnitemEntryDate;
            
            private global::System.Data.DataColumn columnitemModifyDate;
            
            private global::System.Data.DataColumn columnitemDeliveryDate;
            
            private global::System.Data.DataColumn columnHasProperty;
            
            private global::System.Data.DataColumn columnlatValue;
            
            private global::System.Data.DataColumn columnuseCredit;
            
            private global::System.Data.DataColumn columnisEstelam;
            
            private global::System.Data.DataColumn columntrackingCode;
            
            private global::System.Data.DataColumn columnfactortrackingCode;
            
            private global::System.Data.DataColumn columnvahedName;
            
            private global::System.Data.DataColumn columnprintPriority;
            
            private global::System.Data.DataColumn columnvatPrice;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnmetrajMoraba;
            
            private global::System.Data.DataColumn columnvatPercent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public manageOrderItemsDataTable() {
                this.TableName = "manageOrderItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal manageOrderItemsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected manageOrderItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderCaptionColumn {
                get {
                    return this.columnOrderCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personNameColumn {
                get {
                    return this.columnpersonName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personTelsColumn {
                get {
                    return this.columnpersonTels;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personEmailsColumn {
                get {
                    return this.columnpersonEmails;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemOrderTypeColumn {
                get {
                    return this.columnitemOrderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemStatusColumn {
                get {
                    return this.columnitemStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPishFactorColumn {
                get {
                    return this.columnIsPishFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acceptTypeColumn {
                get {
                    return this.columnacceptType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryTypeColumn {
                get {
                    return this.columndeliveryType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIDColumn {
                get {
                    return this.columnorderItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemCaptionColumn {
                get {
                    return this.columnorderItemCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rasteColumn {
                get {
                    return this.columnraste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupNameColumn {
                get {
                    return this.columngroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaNameColumn {
                get {
                    return this.columnkalaName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isCMColumn {
                get {
                    return this.columnisCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallKalaPriceColumn {
                get {
                    return this.columnoverallKalaPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallDesignPriceColumn {
                get {
                    return this.columnoverallDesignPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemOverallServicesPriceColumn {
                get {
                    return this.columnitemOverallServicesPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemOverallPriceColumn {
                get {
                    return this.columnitemOverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemPArtnerIDColumn {
                get {
                    return this.columnitemPArtnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemRelatedPartnerNameColumn {
                get {
                    return this.columnitemRelatedPartnerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderUserIDColumn {
                get {
                    return this.columnorderUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printCountColumn {
                get {
                    return this.columnprintCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderDeliveryAddressColumn {
                get {
                    return this.columnorderDeliveryAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeDetailsColumn {
                get {
                    return this.columntransfereeDetails;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeNameColumn {
                get {
                    return this.columntransfereeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeTelColumn {
                get {
                    return this.columntransfereeTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasDesignColumn {
                get {
                    return this.columnhasDesign;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasItemServiceColumn {
                get {
                    return this.columnhasItemService;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasOrderServiceColumn {
                get {
                    return this.columnhasOrderService;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hasfileColumn {
                get {
                    return this.columnhasfile;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaIDColumn {
                get {
                    return this.columnkalaID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemUserIDColumn {
                get {
                    return this.columnitemUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemProcessIDColumn {
                get {
                    return this.columnitemProcessID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemProcessNameColumn {
                get {
                    return this.columnitemProcessName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemProcessColorColumn {
                get {
                    return this.columnitemProcessColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personCompanyIDColumn {
                get {
                    return this.columnpersonCompanyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderFactorIDColumn {
                get {
                    return this.columnorderFactorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rooColumn {
                get {
                    return this.columnroo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIsOnlineColumn {
                get {
                    return this.columnorderItemIsOnline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIsOnlineColumn {
                get {
                    return this.columnorderIsOnline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personExibitiveNameColumn {
                get {
                    return this.columnpersonExibitiveName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemFormNumberColumn {
                get {
                    return this.columnitemFormNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personSubscriptionIDColumn {
                get {
                    return this.columnpersonSubscriptionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemVahedPriceColumn {
                get {
                    return this.columnitemVahedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderUserNameColumn {
                get {
                    return this.columnorderUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factorHandedOverToPersonColumn {
                get {
                    return this.columnfactorHandedOverToPerson;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderDeliveryDateColumn {
                get {
                    return this.columnorderDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemDeliveryDateColumn {
                get {
                    return this.columnorderItemDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderPersonTelColumn {
                get {
                    return this.columnorderPersonTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rasteNameColumn {
                get {
                    return this.columnrasteName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn haveUsingMaterialsColumn {
                get {
                    return this.columnhaveUsingMaterials;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn roo1_NumberOfMainColorColumn {
                get {
                    return this.columnroo1_NumberOfMainColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn roo2_NumberOfMainColorColumn {
                get {
                    return this.columnroo2_NumberOfMainColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn roo1_NumberOfExtraColorColumn {
                get {
                    return this.columnroo1_NumberOfExtraColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn roo2_NumberOfExtraColorColumn {
                get {
                    return this.columnroo2_NumberOfExtraColor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetPrintParameterStringColumn {
                get {
                    return this.columnorderItemOffsetPrintParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetPaperParameterStringColumn {
                get {
                    return this.columnorderItemOffsetPaperParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetFormParameterStringColumn {
                get {
                    return this.columnorderItemOffsetFormParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetZinkParameterStringColumn {
                get {
                    return this.columnorderItemOffsetZinkParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetDesignParameterStringColumn {
                get {
                    return this.columnorderItemOffsetDesignParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOffsetServiceParameterStringColumn {
                get {
                    return this.columnorderItemOffsetServiceParameterString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetFinalWidthColumn {
                get {
                    return this.columnoffsetFinalWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetFinalHeightColumn {
                get {
                    return this.columnoffsetFinalHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetNumberOfPageColumn {
                get {
                    return this.columnoffsetNumberOfPage;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetTirajColumn {
                get {
                    return this.columnoffsetTiraj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetRooModeColumn {
                get {
                    return this.columnoffsetRooMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetDoRooTypeColumn {
                get {
                    return this.columnoffsetDoRooType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetFormWidthColumn {
                get {
                    return this.columnoffsetFormWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn offsetFormHeightColumn {
                get {
                    return this.columnoffsetFormHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paperVahedPriceColumn {
                get {
                    return this.columnpaperVahedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paperDiscountPercentColumn {
                get {
                    return this.columnpaperDiscountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn paperDiscountColumn {
                get {
                    return this.columnpaperDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPaperPriceColumn {
                get {
                    return this.columnoverallPaperPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallZinkPriceColumn {
                get {
                    return this.columnoverallZinkPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPrintPriceColumn {
                get {
                    return this.columnoverallPrintPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallOffsetPriceColumn {
                get {
                    return this.columnoverallOffsetPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tasvyeColumn {
                get {
                    return this.columntasvye;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tasvyeTypeColumn {
                get {
                    return this.columntasvyeType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemDescriptionColumn {
                get {
                    return this.columnorderItemDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderDescriptionColumn {
                get {
                    return this.columnorderDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemLastFlowIDColumn {
                get {
                    return this.columnorderItemLastFlowID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemLastFlowNameColumn {
                get {
                    return this.columnorderItemLastFlowName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemOrderTypeNameColumn {
                get {
                    return this.columnitemOrderTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemStatusNameColumn {
                get {
                    return this.columnitemStatusName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryTypeNameColumn {
                get {
                    return this.columndeliveryTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acceptTypeNameColumn {
                get {
                    return this.columnacceptTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rooNameColumn {
                get {
                    return this.columnrooName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderFactorIDNameColumn {
                get {
                    return this.columnorderFactorIDName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderEntryDateColumn {
                get {
                    return this.columnorderEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderModifyDateColumn {
                get {
                    return this.columnorderModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemEntryDateColumn {
                get {
                    return this.columnitemEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemModifyDateColumn {
                get {
                    return this.columnitemModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn itemDeliveryDateColumn {
                get {
                    return this.columnitemDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HasPropertyColumn {
                get {
                    return this.columnHasProperty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn latValueColumn {
                get {
                    return this.columnlatValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn useCreditColumn {
                get {
                    return this.columnuseCredit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isEstelamColumn {
                get {
                    return this.columnisEstelam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn trackingCodeColumn {
                get {
                    return this.columntrackingCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factortrackingCodeColumn {
                get {
                    return this.columnfactortrackingCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedNameColumn {
                get {
                    return this.columnvahedName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printPriorityColumn {
                get {
                    return this.columnprintPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vatPriceColumn {
                get {
                    return this.columnvatPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn widthColumn {
                get {
                    return this.columnwidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn heightColumn {
                get {
                    return this.columnheight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn metrajMorabaColumn {
                get {
                    return this.columnmetrajMoraba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vatPercentColumn {
                get {
                    return this.columnvatPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public manageOrderItemsRow this[int index] {
                get {
                    return ((manageOrderItemsRow)(this.Rows[index]));
                }
            }
            
            public event manageOrderItemsRowChangeEventHandler manageOrderItemsRowChanging;
            
            public event manageOrderItemsRowChangeEventHandler manageOrderItemsRowChanged;
            
            public event manageOrderItemsRowChangeEventHandler manageOrderItemsRowDeleting;
            
            public event manageOrderItemsRowChangeEventHandler manageOrderItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddmanageOrderItemsRow(manageOrderItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                manageOrderItemsDataTable cln = ((manageOrderItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new manageOrderItemsDataTable();
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class manageOrderItemsRow : global::System.Data.DataRow {
            
            private manageOrderItemsDataTable tablemanageOrderItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal manageOrderItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemanageOrderItems = ((manageOrderItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderCaption {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.OrderCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderCaption\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.OrderCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.personNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personTels {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.personTelsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personTels\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personTelsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personEmails {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.personEmailsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personEmails\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personEmailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemOrderType {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.itemOrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemOrderType\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemOrderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemStatus {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.itemStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemStatus\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPishFactor {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.IsPishFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPishFactor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.IsPishFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int acceptType {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.acceptTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'acceptType\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.acceptTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deliveryType {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.deliveryTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryType\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.deliveryTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemCaption {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemCaption\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int raste {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.rasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'raste\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.rasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.groupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.groupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string kalaName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.kalaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.kalaNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCM {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.isCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isCM\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.isCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallKalaPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallKalaPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallKalaPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallKalaPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallDesignPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallDesignPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallDesignPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallDesignPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal itemOverallServicesPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.itemOverallServicesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemOverallServicesPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemOverallServicesPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal itemOverallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.itemOverallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemOverallPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemOverallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemPArtnerID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.itemPArtnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemPArtnerID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemPArtnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemRelatedPartnerName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemRelatedPartnerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemRelatedPartnerName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemRelatedPartnerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderUserID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.orderUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderUserID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int printCount {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.printCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printCount\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.printCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderDeliveryAddress {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderDeliveryAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderDeliveryAddress\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderDeliveryAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeDetails {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.transfereeDetailsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeDetails\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.transfereeDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.transfereeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.transfereeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeTel {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.transfereeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeTel\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.transfereeTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasDesign {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.hasDesignColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasDesign\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.hasDesignColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasItemService {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.hasItemServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasItemService\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.hasItemServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasOrderService {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.hasOrderServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasOrderService\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.hasOrderServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool hasfile {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.hasfileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hasfile\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.hasfileColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.kalaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.kalaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemUserID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.itemUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemUserID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int itemProcessID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.itemProcessIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemProcessID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemProcessIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemProcessName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemProcessNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemProcessName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemProcessNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemProcessColor {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemProcessColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemProcessColor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemProcessColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personCompanyID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.personCompanyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personCompanyID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personCompanyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderFactorID {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderFactorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderFactorID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderFactorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.rooColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.rooColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderItemIsOnline {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.orderItemIsOnlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemIsOnline\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemIsOnlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderIsOnline {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.orderIsOnlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderIsOnline\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderIsOnlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personExibitiveName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.personExibitiveNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personExibitiveName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personExibitiveNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemFormNumber {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemFormNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemFormNumber\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemFormNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personSubscriptionID {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.personSubscriptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personSubscriptionID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.personSubscriptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal itemVahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.itemVahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemVahedPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemVahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderUserName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderUserNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderUserName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderUserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool factorHandedOverToPerson {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.factorHandedOverToPersonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factorHandedOverToPerson\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.factorHandedOverToPersonColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderDeliveryDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderDeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderDeliveryDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderDeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemDeliveryDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemDeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemDeliveryDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemDeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderPersonTel {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderPersonTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderPersonTel\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderPersonTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rasteName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.rasteNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rasteName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.rasteNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool haveUsingMaterials {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.haveUsingMaterialsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'haveUsingMaterials\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.haveUsingMaterialsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo1_NumberOfMainColor {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.roo1_NumberOfMainColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo1_NumberOfMainColor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.roo1_NumberOfMainColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo2_NumberOfMainColor {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.roo2_NumberOfMainColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo2_NumberOfMainColor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.roo2_NumberOfMainColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo1_NumberOfExtraColor {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.roo1_NumberOfExtraColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo1_NumberOfExtraColor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.roo1_NumberOfExtraColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo2_NumberOfExtraColor {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.roo2_NumberOfExtraColorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo2_NumberOfExtraColor\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.roo2_NumberOfExtraColorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetPrintParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetPrintParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetPrintParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetPrintParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetPaperParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetPaperParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetPaperParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetPaperParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetFormParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetFormParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetFormParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetFormParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetZinkParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetZinkParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetZinkParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetZinkParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetDesignParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetDesignParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetDesignParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetDesignParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemOffsetServiceParameterString {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemOffsetServiceParameterStringColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOffsetServiceParameterString\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemOffsetServiceParameterStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetFinalWidth {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetFinalWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetFinalWidth\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetFinalWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetFinalHeight {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetFinalHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetFinalHeight\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetFinalHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetNumberOfPage {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetNumberOfPageColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetNumberOfPage\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetNumberOfPageColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetTiraj {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetTirajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetTiraj\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetTirajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int offsetRooMode {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.offsetRooModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetRooMode\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetRooModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int offsetDoRooType {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.offsetDoRooTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetDoRooType\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetDoRooTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetFormWidth {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetFormWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetFormWidth\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetFormWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float offsetFormHeight {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.offsetFormHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'offsetFormHeight\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.offsetFormHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal paperVahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.paperVahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'paperVahedPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.paperVahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float paperDiscountPercent {
                get {
                    try {
                        return ((float)(this[this.tablemanageOrderItems.paperDiscountPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'paperDiscountPercent\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.paperDiscountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal paperDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.paperDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'paperDiscount\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.paperDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPaperPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallPaperPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPaperPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallPaperPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallZinkPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallZinkPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallZinkPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallZinkPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrintPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallPrintPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrintPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallPrintPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallOffsetPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.overallOffsetPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallOffsetPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.overallOffsetPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool tasvye {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.tasvyeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tasvye\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.tasvyeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tasvyeType {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.tasvyeTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tasvyeType\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.tasvyeTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemDescription {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemDescription\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderDescription {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderDescription\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemLastFlowID {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.orderItemLastFlowIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemLastFlowID\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemLastFlowIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemLastFlowName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderItemLastFlowNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemLastFlowName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderItemLastFlowNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemOrderTypeName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemOrderTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemOrderTypeName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemOrderTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemStatusName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemStatusNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemStatusName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemStatusNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deliveryTypeName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.deliveryTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryTypeName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.deliveryTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string acceptTypeName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.acceptTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'acceptTypeName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.acceptTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rooName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.rooNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'rooName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.rooNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderFactorIDName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderFactorIDNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderFactorIDName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderFactorIDNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderEntryDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderEntryDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderModifyDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.orderModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderModifyDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.orderModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemEntryDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemEntryDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemModifyDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemModifyDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemDeliveryDate {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.itemDeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemDeliveryDate\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.itemDeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasProperty {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.HasPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HasProperty\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.HasPropertyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int latValue {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.latValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'latValue\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.latValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool useCredit {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.useCreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'useCredit\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.useCreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isEstelam {
                get {
                    try {
                        return ((bool)(this[this.tablemanageOrderItems.isEstelamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isEstelam\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.isEstelamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string trackingCode {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.trackingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'trackingCode\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.trackingCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string factortrackingCode {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.factortrackingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factortrackingCode\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.factortrackingCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vahedName {
                get {
                    try {
                        return ((string)(this[this.tablemanageOrderItems.vahedNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedName\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.vahedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int printPriority {
                get {
                    try {
                        return ((int)(this[this.tablemanageOrderItems.printPriorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printPriority\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.printPriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vatPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.vatPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vatPrice\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.vatPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal qty {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal width {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'width\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal height {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal metrajMoraba {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.metrajMorabaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'metrajMoraba\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.metrajMorabaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vatPercent {
                get {
                    try {
                        return ((decimal)(this[this.tablemanageOrderItems.vatPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vatPercent\' in table \'manageOrderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemanageOrderItems.vatPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tablemanageOrderItems.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tablemanageOrderItems.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tablemanageOrderItems.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tablemanageOrderItems.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderCaptionNull() {
                return this.IsNull(this.tablemanageOrderItems.OrderCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderCaptionNull() {
                this[this.tablemanageOrderItems.OrderCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonNameNull() {
                return this.IsNull(this.tablemanageOrderItems.personNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonNameNull() {
                this[this.tablemanageOrderItems.personNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonTelsNull() {
                return this.IsNull(this.tablemanageOrderItems.personTelsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonTelsNull() {
                this[this.tablemanageOrderItems.personTelsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonEmailsNull() {
                return this.IsNull(this.tablemanageOrderItems.personEmailsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonEmailsNull() {
                this[this.tablemanageOrderItems.personEmailsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemOrderTypeNull() {
                return this.IsNull(this.tablemanageOrderItems.itemOrderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemOrderTypeNull() {
                this[this.tablemanageOrderItems.itemOrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemStatusNull() {
                return this.IsNull(this.tablemanageOrderItems.itemStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemStatusNull() {
                this[this.tablemanageOrderItems.itemStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPishFactorNull() {
                return this.IsNull(this.tablemanageOrderItems.IsPishFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPishFactorNull() {
                this[this.tablemanageOrderItems.IsPishFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacceptTypeNull() {
                return this.IsNull(this.tablemanageOrderItems.acceptTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacceptTypeNull() {
                this[this.tablemanageOrderItems.acceptTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryTypeNull() {
                return this.IsNull(this.tablemanageOrderItems.deliveryTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryTypeNull() {
                this[this.tablemanageOrderItems.deliveryTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tablemanageOrderItems.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemCaptionNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemCaptionNull() {
                this[this.tablemanageOrderItems.orderItemCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrasteNull() {
                return this.IsNull(this.tablemanageOrderItems.rasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrasteNull() {
                this[this.tablemanageOrderItems.rasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tablemanageOrderItems.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tablemanageOrderItems.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupNameNull() {
                return this.IsNull(this.tablemanageOrderItems.groupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupNameNull() {
                this[this.tablemanageOrderItems.groupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaNameNull() {
                return this.IsNull(this.tablemanageOrderItems.kalaNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaNameNull() {
                this[this.tablemanageOrderItems.kalaNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisCMNull() {
                return this.IsNull(this.tablemanageOrderItems.isCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisCMNull() {
                this[this.tablemanageOrderItems.isCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallKalaPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallKalaPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallKalaPriceNull() {
                this[this.tablemanageOrderItems.overallKalaPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallDesignPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallDesignPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallDesignPriceNull() {
                this[this.tablemanageOrderItems.overallDesignPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemOverallServicesPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.itemOverallServicesPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemOverallServicesPriceNull() {
                this[this.tablemanageOrderItems.itemOverallServicesPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemOverallPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.itemOverallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemOverallPriceNull() {
                this[this.tablemanageOrderItems.itemOverallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemPArtnerIDNull() {
                return this.IsNull(this.tablemanageOrderItems.itemPArtnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemPArtnerIDNull() {
                this[this.tablemanageOrderItems.itemPArtnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemRelatedPartnerNameNull() {
                return this.IsNull(this.tablemanageOrderItems.itemRelatedPartnerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemRelatedPartnerNameNull() {
                this[this.tablemanageOrderItems.itemRelatedPartnerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderUserIDNull() {
                return this.IsNull(this.tablemanageOrderItems.orderUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderUserIDNull() {
                this[this.tablemanageOrderItems.orderUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintCountNull() {
                return this.IsNull(this.tablemanageOrderItems.printCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintCountNull() {
                this[this.tablemanageOrderItems.printCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderDeliveryAddressNull() {
                return this.IsNull(this.tablemanageOrderItems.orderDeliveryAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderDeliveryAddressNull() {
                this[this.tablemanageOrderItems.orderDeliveryAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeDetailsNull() {
                return this.IsNull(this.tablemanageOrderItems.transfereeDetailsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeDetailsNull() {
                this[this.tablemanageOrderItems.transfereeDetailsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeNameNull() {
                return this.IsNull(this.tablemanageOrderItems.transfereeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeNameNull() {
                this[this.tablemanageOrderItems.transfereeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeTelNull() {
                return this.IsNull(this.tablemanageOrderItems.transfereeTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeTelNull() {
                this[this.tablemanageOrderItems.transfereeTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasDesignNull() {
                return this.IsNull(this.tablemanageOrderItems.hasDesignColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasDesignNull() {
                this[this.tablemanageOrderItems.hasDesignColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasItemServiceNull() {
                return this.IsNull(this.tablemanageOrderItems.hasItemServiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasItemServiceNull() {
                this[this.tablemanageOrderItems.hasItemServiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasOrderServiceNull() {
                return this.IsNull(this.tablemanageOrderItems.hasOrderServiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasOrderServiceNull() {
                this[this.tablemanageOrderItems.hasOrderServiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshasfileNull() {
                return this.IsNull(this.tablemanageOrderItems.hasfileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethasfileNull() {
                this[this.tablemanageOrderItems.hasfileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIDNull() {
                return this.IsNull(this.tablemanageOrderItems.kalaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIDNull() {
                this[this.tablemanageOrderItems.kalaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemUserIDNull() {
                return this.IsNull(this.tablemanageOrderItems.itemUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemUserIDNull() {
                this[this.tablemanageOrderItems.itemUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemProcessIDNull() {
                return this.IsNull(this.tablemanageOrderItems.itemProcessIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemProcessIDNull() {
                this[this.tablemanageOrderItems.itemProcessIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemProcessNameNull() {
                return this.IsNull(this.tablemanageOrderItems.itemProcessNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemProcessNameNull() {
                this[this.tablemanageOrderItems.itemProcessNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemProcessColorNull() {
                return this.IsNull(this.tablemanageOrderItems.itemProcessColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemProcessColorNull() {
                this[this.tablemanageOrderItems.itemProcessColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonCompanyIDNull() {
                return this.IsNull(this.tablemanageOrderItems.personCompanyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonCompanyIDNull() {
                this[this.tablemanageOrderItems.personCompanyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderFactorIDNull() {
                return this.IsNull(this.tablemanageOrderItems.orderFactorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderFactorIDNull() {
                this[this.tablemanageOrderItems.orderFactorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrooNull() {
                return this.IsNull(this.tablemanageOrderItems.rooColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrooNull() {
                this[this.tablemanageOrderItems.rooColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIsOnlineNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemIsOnlineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIsOnlineNull() {
                this[this.tablemanageOrderItems.orderItemIsOnlineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIsOnlineNull() {
                return this.IsNull(this.tablemanageOrderItems.orderIsOnlineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIsOnlineNull() {
                this[this.tablemanageOrderItems.orderIsOnlineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonExibitiveNameNull() {
                return this.IsNull(this.tablemanageOrderItems.personExibitiveNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonExibitiveNameNull() {
                this[this.tablemanageOrderItems.personExibitiveNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemFormNumberNull() {
                return this.IsNull(this.tablemanageOrderItems.itemFormNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemFormNumberNull() {
                this[this.tablemanageOrderItems.itemFormNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonSubscriptionIDNull() {
                return this.IsNull(this.tablemanageOrderItems.personSubscriptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonSubscriptionIDNull() {
                this[this.tablemanageOrderItems.personSubscriptionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemVahedPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.itemVahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemVahedPriceNull() {
                this[this.tablemanageOrderItems.itemVahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderUserNameNull() {
                return this.IsNull(this.tablemanageOrderItems.orderUserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderUserNameNull() {
                this[this.tablemanageOrderItems.orderUserNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactorHandedOverToPersonNull() {
                return this.IsNull(this.tablemanageOrderItems.factorHandedOverToPersonColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactorHandedOverToPersonNull() {
                this[this.tablemanageOrderItems.factorHandedOverToPersonColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderDeliveryDateNull() {
                return this.IsNull(this.tablemanageOrderItems.orderDeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderDeliveryDateNull() {
                this[this.tablemanageOrderItems.orderDeliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemDeliveryDateNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemDeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemDeliveryDateNull() {
                this[this.tablemanageOrderItems.orderItemDeliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderPersonTelNull() {
                return this.IsNull(this.tablemanageOrderItems.orderPersonTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderPersonTelNull() {
                this[this.tablemanageOrderItems.orderPersonTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrasteNameNull() {
                return this.IsNull(this.tablemanageOrderItems.rasteNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrasteNameNull() {
                this[this.tablemanageOrderItems.rasteNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshaveUsingMaterialsNull() {
                return this.IsNull(this.tablemanageOrderItems.haveUsingMaterialsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethaveUsingMaterialsNull() {
                this[this.tablemanageOrderItems.haveUsingMaterialsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isroo1_NumberOfMainColorNull() {
                return this.IsNull(this.tablemanageOrderItems.roo1_NumberOfMainColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setroo1_NumberOfMainColorNull() {
                this[this.tablemanageOrderItems.roo1_NumberOfMainColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isroo2_NumberOfMainColorNull() {
                return this.IsNull(this.tablemanageOrderItems.roo2_NumberOfMainColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setroo2_NumberOfMainColorNull() {
                this[this.tablemanageOrderItems.roo2_NumberOfMainColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isroo1_NumberOfExtraColorNull() {
                return this.IsNull(this.tablemanageOrderItems.roo1_NumberOfExtraColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setroo1_NumberOfExtraColorNull() {
                this[this.tablemanageOrderItems.roo1_NumberOfExtraColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isroo2_NumberOfExtraColorNull() {
                return this.IsNull(this.tablemanageOrderItems.roo2_NumberOfExtraColorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setroo2_NumberOfExtraColorNull() {
                this[this.tablemanageOrderItems.roo2_NumberOfExtraColorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetPrintParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetPrintParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetPrintParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetPrintParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetPaperParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetPaperParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetPaperParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetPaperParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetFormParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetFormParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetFormParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetFormParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetZinkParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetZinkParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetZinkParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetZinkParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetDesignParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetDesignParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetDesignParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetDesignParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOffsetServiceParameterStringNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemOffsetServiceParameterStringColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOffsetServiceParameterStringNull() {
                this[this.tablemanageOrderItems.orderItemOffsetServiceParameterStringColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetFinalWidthNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetFinalWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetFinalWidthNull() {
                this[this.tablemanageOrderItems.offsetFinalWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetFinalHeightNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetFinalHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetFinalHeightNull() {
                this[this.tablemanageOrderItems.offsetFinalHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetNumberOfPageNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetNumberOfPageColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetNumberOfPageNull() {
                this[this.tablemanageOrderItems.offsetNumberOfPageColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetTirajNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetTirajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetTirajNull() {
                this[this.tablemanageOrderItems.offsetTirajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetRooModeNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetRooModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetRooModeNull() {
                this[this.tablemanageOrderItems.offsetRooModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetDoRooTypeNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetDoRooTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetDoRooTypeNull() {
                this[this.tablemanageOrderItems.offsetDoRooTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetFormWidthNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetFormWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetFormWidthNull() {
                this[this.tablemanageOrderItems.offsetFormWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoffsetFormHeightNull() {
                return this.IsNull(this.tablemanageOrderItems.offsetFormHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoffsetFormHeightNull() {
                this[this.tablemanageOrderItems.offsetFormHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaperVahedPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.paperVahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaperVahedPriceNull() {
                this[this.tablemanageOrderItems.paperVahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaperDiscountPercentNull() {
                return this.IsNull(this.tablemanageOrderItems.paperDiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaperDiscountPercentNull() {
                this[this.tablemanageOrderItems.paperDiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspaperDiscountNull() {
                return this.IsNull(this.tablemanageOrderItems.paperDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpaperDiscountNull() {
                this[this.tablemanageOrderItems.paperDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPaperPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallPaperPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPaperPriceNull() {
                this[this.tablemanageOrderItems.overallPaperPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallZinkPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallZinkPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallZinkPriceNull() {
                this[this.tablemanageOrderItems.overallZinkPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPrintPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallPrintPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPrintPriceNull() {
                this[this.tablemanageOrderItems.overallPrintPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallOffsetPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.overallOffsetPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallOffsetPriceNull() {
                this[this.tablemanageOrderItems.overallOffsetPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstasvyeNull() {
                return this.IsNull(this.tablemanageOrderItems.tasvyeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettasvyeNull() {
                this[this.tablemanageOrderItems.tasvyeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstasvyeTypeNull() {
                return this.IsNull(this.tablemanageOrderItems.tasvyeTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettasvyeTypeNull() {
                this[this.tablemanageOrderItems.tasvyeTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemDescriptionNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemDescriptionNull() {
                this[this.tablemanageOrderItems.orderItemDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderDescriptionNull() {
                return this.IsNull(this.tablemanageOrderItems.orderDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderDescriptionNull() {
                this[this.tablemanageOrderItems.orderDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemLastFlowIDNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemLastFlowIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemLastFlowIDNull() {
                this[this.tablemanageOrderItems.orderItemLastFlowIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemLastFlowNameNull() {
                return this.IsNull(this.tablemanageOrderItems.orderItemLastFlowNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemLastFlowNameNull() {
                this[this.tablemanageOrderItems.orderItemLastFlowNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemOrderTypeNameNull() {
                return this.IsNull(this.tablemanageOrderItems.itemOrderTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemOrderTypeNameNull() {
                this[this.tablemanageOrderItems.itemOrderTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemStatusNameNull() {
                return this.IsNull(this.tablemanageOrderItems.itemStatusNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemStatusNameNull() {
                this[this.tablemanageOrderItems.itemStatusNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryTypeNameNull() {
                return this.IsNull(this.tablemanageOrderItems.deliveryTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryTypeNameNull() {
                this[this.tablemanageOrderItems.deliveryTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacceptTypeNameNull() {
                return this.IsNull(this.tablemanageOrderItems.acceptTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacceptTypeNameNull() {
                this[this.tablemanageOrderItems.acceptTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrooNameNull() {
                return this.IsNull(this.tablemanageOrderItems.rooNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrooNameNull() {
                this[this.tablemanageOrderItems.rooNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderFactorIDNameNull() {
                return this.IsNull(this.tablemanageOrderItems.orderFactorIDNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderFactorIDNameNull() {
                this[this.tablemanageOrderItems.orderFactorIDNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderEntryDateNull() {
                return this.IsNull(this.tablemanageOrderItems.orderEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderEntryDateNull() {
                this[this.tablemanageOrderItems.orderEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderModifyDateNull() {
                return this.IsNull(this.tablemanageOrderItems.orderModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderModifyDateNull() {
                this[this.tablemanageOrderItems.orderModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemEntryDateNull() {
                return this.IsNull(this.tablemanageOrderItems.itemEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemEntryDateNull() {
                this[this.tablemanageOrderItems.itemEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemModifyDateNull() {
                return this.IsNull(this.tablemanageOrderItems.itemModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemModifyDateNull() {
                this[this.tablemanageOrderItems.itemModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemDeliveryDateNull() {
                return this.IsNull(this.tablemanageOrderItems.itemDeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemDeliveryDateNull() {
                this[this.tablemanageOrderItems.itemDeliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHasPropertyNull() {
                return this.IsNull(this.tablemanageOrderItems.HasPropertyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHasPropertyNull() {
                this[this.tablemanageOrderItems.HasPropertyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslatValueNull() {
                return this.IsNull(this.tablemanageOrderItems.latValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlatValueNull() {
                this[this.tablemanageOrderItems.latValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuseCreditNull() {
                return this.IsNull(this.tablemanageOrderItems.useCreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuseCreditNull() {
                this[this.tablemanageOrderItems.useCreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisEstelamNull() {
                return this.IsNull(this.tablemanageOrderItems.isEstelamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisEstelamNull() {
                this[this.tablemanageOrderItems.isEstelamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstrackingCodeNull() {
                return this.IsNull(this.tablemanageOrderItems.trackingCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettrackingCodeNull() {
                this[this.tablemanageOrderItems.trackingCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactortrackingCodeNull() {
                return this.IsNull(this.tablemanageOrderItems.factortrackingCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactortrackingCodeNull() {
                this[this.tablemanageOrderItems.factortrackingCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedNameNull() {
                return this.IsNull(this.tablemanageOrderItems.vahedNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedNameNull() {
                this[this.tablemanageOrderItems.vahedNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintPriorityNull() {
                return this.IsNull(this.tablemanageOrderItems.printPriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintPriorityNull() {
                this[this.tablemanageOrderItems.printPriorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvatPriceNull() {
                return this.IsNull(this.tablemanageOrderItems.vatPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvatPriceNull() {
                this[this.tablemanageOrderItems.vatPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tablemanageOrderItems.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tablemanageOrderItems.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswidthNull() {
                return this.IsNull(this.tablemanageOrderItems.widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwidthNull() {
                this[this.tablemanageOrderItems.widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsheightNull() {
                return this.IsNull(this.tablemanageOrderItems.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                this[this.tablemanageOrderItems.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmetrajMorabaNull() {
                return this.IsNull(this.tablemanageOrderItems.metrajMorabaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmetrajMorabaNull() {
                this[this.tablemanageOrderItems.metrajMorabaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvatPercentNull() {
                return this.IsNull(this.tablemanageOrderItems.vatPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvatPercentNull() {
                this[this.tablemanageOrderItems.vatPercentColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class manageOrderItemsRowChangeEvent : global::System.EventArgs {
            
            private manageOrderItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public manageOrderItemsRowChangeEvent(manageOrderItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public manageOrderItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void manageOrderItemsRowChangeEventHandler(object sender, manageOrderItemsRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class advSearchOrdersDataTable : global::System.Data.TypedTableBase<advSearchOrdersRow> {
            
            private global::System.Data.DataColumn columnfactorOrderID;
            
            private global::System.Data.DataColumn columnfactorID;
            
            private global::System.Data.DataColumn columnorderOrderType;
            
            private global::System.Data.DataColumn columnIsPishFactor;
            
            private global::System.Data.DataColumn columnorderCaption;
            
            private global::System.Data.DataColumn columnorderEntryDate;
            
            private global::System.Data.DataColumn columnorderModifyDate;
            
            private global::System.Data.DataColumn columnfactorDate;
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columnorderDescription;
            
            private global::System.Data.DataColumn columnoverallDeliveryDate;
            
            private global::System.Data.DataColumn columndeliveryAddress;
            
            private global::System.Data.DataColumn columntransfeeItSelf;
            
            private global::System.Data.DataColumn columntransfereeName;
            
            private global::System.Data.DataColumn columntransfereeTel;
            
            private global::System.Data.DataColumn columntransfereeDetails;
            
            private global::System.Data.DataColumn columnavarezPercent;
            
            private global::System.Data.DataColumn columnorderIsDelete;
            
            private global::System.Data.DataColumn columnorderUserID;
            
            private global::System.Data.DataColumn columnoverallAvarezPrice;
            
            private global::System.Data.DataColumn columnezafatPrice;
            
            private global::System.Data.DataColumn columnoverallItemsPrices;
            
            private global::System.Data.DataColumn columnroundToPrice;
            
            private global::System.Data.DataColumn columnoverallOrderServicesPrice;
            
            private global::System.Data.DataColumn columnorderOverallPrice;
            
            private global::System.Data.DataColumn columnorderStatus;
            
            private global::System.Data.DataColumn columnaccYearID;
            
            private global::System.Data.DataColumn columnoverallDiscount;
            
            private global::System.Data.DataColumn columnpriceRoundUntil;
            
            private global::System.Data.DataColumn columnlastProcessID;
            
            private global::System.Data.DataColumn columnacceptType;
            
            private global::System.Data.DataColumn columndeliveryType;
            
            private global::System.Data.DataColumn columnexhibitiveName;
            
            private global::System.Data.DataColumn columnorderIsOnline;
            
            private global::System.Data.DataColumn columnorderIsEstelam;
            
            private global::System.Data.DataColumn columntasvye;
            
            private global::System.Data.DataColumn columnorderDiscountpercent;
            
            private global::System.Data.DataColumn columnoverallItemDiscountAmount;
            
            private global::System.Data.DataColumn columnprintCount;
            
            private global::System.Data.DataColumn columnNewVatPercent;
            
            private global::System.Data.DataColumn columnoverallNewVATPrice;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnorderItemOrderType;
            
            private global::System.Data.DataColumn columnstoreID;
            
            private global::System.Data.DataColumn columndeviceID;
            
            private global::System.Data.DataColumn columnorderItemRaste;
            
            private global::System.Data.DataColumn columnorderItemGroupID;
            
            private global::System.Data.DataColumn columnkalaID;
            
            private global::System.Data.DataColumn columnorderItemCaption;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columntiraj;
            
            private global::System.Data.DataColumn columnqtyInSanad;
            
            private global::System.Data.DataColumn columnorderItemDefaultPaperSizeID;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnmetrajMoraba;
            
            private global::System.Data.DataColumn columnisCM;
            
            private global::System.Data.DataColumn columnroo;
            
            private global::System.Data.DataColumn columngoosheha;
            
            private global::System.Data.DataColumn columnghateKalaID;
            
            private global::System.Data.DataColumn columnrelatedDesigner;
            
            private global::System.Data.DataColumn columnrelateToJeld;
            
            private global::System.Data.DataColumn columnorderItemDescription;
            
            private global::System.Data.DataColumn columndeliveryDate;
            
            private global::System.Data.DataColumn columnvahedPrice;
            
            private global::System.Data.DataColumn columnoverallKalaPrice;
            
            private global::System.Data.DataColumn columnoverallServicesPrice;
            
            private global::System.Data.DataColumn columnoverallDesignPrice;
            
            private global::System.Data.DataColumn columnorderItemOverallPrice;
            
            private global::System.Data.DataColumn columnorderItemStatus;
            
            private global::System.Data.DataColumn columnorderItemroundToOneMeter;
            
            private global::System.Data.DataColumn columnrelatedPartnerID;
            
            private global::System.Data.DataColumn columnpartnerFullName;
            
            private global::System.Data.DataColumn columnorderItemIsOnline;
            
            private global::System.Data.DataColumn columnformNumber;
            
            private global::System.Data.DataColumn columnorderItemDiscountPercent;
            
            private global::System.Data.DataColumn columndiscountAmount;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnoverallBuyPrice;
            
            private global::System.Data.DataColumn columnhavePartner;
            
            private global::System.Data.DataColumn columnpersonTableID;
            
            private global::System.Data.DataColumn columnsarfaslCode;
            
            private global::System.Data.DataColumn columnpishvand;
            
            private global::System.Data.DataColumn columnpersonName;
            
            private global::System.Data.DataColumn columnfixedTel;
            
            private global::System.Data.DataColumn columnfax;
            
            private global::System.Data.DataColumn columnwebsite;
            
            private global::System.Data.DataColumn columnpostalCode;
            
            private global::System.Data.DataColumn columnpersonEntryDate;
            
            private global::System.Data.DataColumn columncompanyID;
            
            private global::System.Data.DataColumn columncreditKind;
            
            private global::System.Data.DataColumn columnmanualCredit;
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnaddress;
            
            private global::System.Data.DataColumn columnpersonRoundToOneMeter;
            
            private global::System.Data.DataColumn columncompanyDuty;
            
            private global::System.Data.DataColumn columnpersonType;
            
            private global::System.Data.DataColumn columnpersonDescription;
            
            private global::System.Data.DataColumn columnpersonModifyDate;
            
            private global::System.Data.DataColumn columnsendSmsJustToMain;
            
            private global::System.Data.DataColumn columnsendWorkCompleteSMS;
            
            private global::System.Data.DataColumn columnsendTransactionSMS;
            
            private global::System.Data.DataColumn columnsendEmailJustToMain;
            
            private global::System.Data.DataColumn columnsendWorkCompleteEmail;
            
            private global::System.Data.DataColumn columnsendTransactionEmail;
            
            private global::System.Data.DataColumn columnisSeller;
            
            private global::System.Data.DataColumn columnisPartner;
            
            private global::System.Data.DataColumn columnisDelete;
            
            private global::System.Data.DataColumn columnsubscriptionID;
            
            private global::System.Data.DataColumn columndefaultFilePath;
            
            private global::System.Data.DataColumn columneghtesadiCode;
            
            private global::System.Data.DataColumn columnpassword;
            
            private global::System.Data.DataColumn columnstate;
            
            private global::System.Data.DataColumn columnSendOrderAddedSMS;
            
            private global::System.Data.DataColumn columnSendOrderAddedEmail;
            
            private global::System.Data.DataColumn columnSendDesignDoneSMS;
            
            private global::System.Data.DataColumn columnSendDesignDoneEmail;
            
            private global::System.Data.DataColumn columnkalaTableID;
            
            private global::System.Data.DataColumn columnkalaName;
            
            private global::System.Data.DataColumn columnkalaRaste;
            
            private global::System.Data.DataColumn columnkalaGroupID;
            
            private global::System.Data.DataColumn columnkalaPaperID;
            
            private global::System.Data.DataColumn columnkalaDescription;
            
            private global::System.Data.DataColumn columnvahedType;
            
            private global::System.Data.DataColumn columnvahedID;
            
            private global::System.Data.DataColumn columnvahedName;
            
            private global::System.Data.DataColumn columnamountInVahed;
            
            private global::System.Data.DataColumn columndefaultMetraj;
            
            private global::System.Data.DataColumn columnkalaDefaultPaperSizeID;
            
            private global::System.Data.DataColumn columndefaultWidth;
            
            private global::System.Data.DataColumn columndefaultHeight;
            
            private global::System.Data.DataColumn columndefaultQty;
            
            private global::System.Data.DataColumn columndeliveryDelay;
            
            private global::System.Data.DataColumn columnpriceCalcType;
            
            private global::System.Data.DataColumn columnpass;
            
            private global::System.Data.DataColumn columnweight;
            
            private global::System.Data.DataColumn columnweightPasvand;
            
            private global::System.Data.DataColumn columnisPaper;
            
            private global::System.Data.DataColumn columnformula;
            
            private global::System.Data.DataColumn columnkalaIsDeleted;
            
            private global::System.Data.DataColumn columnpriority;
            
            private global::System.Data.DataColumn columnkalaEntryDate;
            
            private global::System.Data.DataColumn columnkalaModifyDate;
            
            private global::System.Data.DataColumn columnkalaUserID;
            
            private global::System.Data.DataColumn columnpass3Time;
            
            private global::System.Data.DataColumn columntimeFormula;
            
            private global::System.Data.DataColumn columnkalaType;
            
            private global::System.Data.DataColumn columnkalaIsEstelam;
            
            private global::System.Data.DataColumn columnorderitemFileID;
            
            private global::System.Data.DataColumn columnfileName;
            
            private global::System.Data.DataColumn columnfilePath;
            
            private global::System.Data.DataColumn columnIsChapOne;
            
            private global::System.Data.DataColumn columnIsSendFromEmail;
            
            private global::System.Data.DataColumn columnfileFormat;
            
            private global::System.Data.DataColumn columnimageWidth;
            
            private global::System.Data.DataColumn columnimageHeight;
            
            private global::System.Data.DataColumn columnimageHorizontalResolution;
            
            private global::System.Data.DataColumn columnimageVerticalResolution;
            
            private global::System.Data.DataColumn columnimageMode;
            
            private global::System.Data.DataColumn columnthumbnail;
            
            private global::System.Data.DataColumn columnallSpecification;
            
            private global::System.Data.DataColumn columnvatPercent;
            
            private global::System.Data.DataColumn columnoverallVATPrice;
            
            private global::System.Data.DataColumn columntaxPercent;
            
            private global::System.Data.DataColumn columnoverallTaxPrice;
            
            private global::System.Data.DataColumn columnorderPersonTel;
            
            private global::System.Data.DataColumn columnitemFormNumber;
            
            private global::System.Data.DataColumn columngroupName;
            
            private global::System.Data.DataColumn columnprocessName;
            
            private global::System.Data.DataColumn columnlogDescription;
            
            private global::System.Data.DataColumn columnlogEntryDate;
            
            private global::System.Data.DataColumn columndeviceName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrdersDataTable() {
                this.TableName = "advSearchOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal advSearchOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected advSearchOrdersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factorOrderIDColumn {
                get {
                    return this.columnfactorOrderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factorIDColumn {
                get {
                    return this.columnfactorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderOrderTypeColumn {
                get {
                    return this.columnorderOrderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPishFactorColumn {
                get {
                    return this.columnIsPishFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderCaptionColumn {
                get {
                    return this.columnorderCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderEntryDateColumn {
                get {
                    return this.columnorderEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderModifyDateColumn {
                get {
                    return this.columnorderModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn factorDateColumn {
                get {
                    return this.columnfactorDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderDescriptionColumn {
                get {
                    return this.columnorderDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallDeliveryDateColumn {
                get {
                    return this.columnoverallDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryAddressColumn {
                get {
                    return this.columndeliveryAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfeeItSelfColumn {
                get {
                    return this.columntransfeeItSelf;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeNameColumn {
                get {
                    return this.columntransfereeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeTelColumn {
                get {
                    return this.columntransfereeTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transfereeDetailsColumn {
                get {
                    return this.columntransfereeDetails;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn avarezPercentColumn {
                get {
                    return this.columnavarezPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIsDeleteColumn {
                get {
                    return this.columnorderIsDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderUserIDColumn {
                get {
                    return this.columnorderUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallAvarezPriceColumn {
                get {
                    return this.columnoverallAvarezPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ezafatPriceColumn {
                get {
                    return this.columnezafatPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallItemsPricesColumn {
                get {
                    return this.columnoverallItemsPrices;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn roundToPriceColumn {
                get {
                    return this.columnroundToPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallOrderServicesPriceColumn {
                get {
                    return this.columnoverallOrderServicesPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderOverallPriceColumn {
                get {
                    return this.columnorderOverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderStatusColumn {
                get {
                    return this.columnorderStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accYearIDColumn {
                get {
                    return this.columnaccYearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallDiscountColumn {
                get {
                    return this.columnoverallDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceRoundUntilColumn {
                get {
                    return this.columnpriceRoundUntil;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastProcessIDColumn {
                get {
                    return this.columnlastProcessID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn acceptTypeColumn {
                get {
                    return this.columnacceptType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryTypeColumn {
                get {
                    return this.columndeliveryType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn exhibitiveNameColumn {
                get {
                    return this.columnexhibitiveName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIsOnlineColumn {
                get {
                    return this.columnorderIsOnline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIsEstelamColumn {
                get {
                    return this.columnorderIsEstelam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tasvyeColumn {
                get {
                    return this.columntasvye;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderDiscountpercentColumn {
                get {
                    return this.columnorderDiscountpercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallItemDiscountAmountColumn {
                get {
                    return this.columnoverallItemDiscountAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printCountColumn {
                get {
                    return this.columnprintCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewVatPercentColumn {
                get {
                    return this.columnNewVatPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallNewVATPriceColumn {
                get {
                    return this.columnoverallNewVATPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIDColumn {
                get {
                    return this.columnorderItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOrderTypeColumn {
                get {
                    return this.columnorderItemOrderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn storeIDColumn {
                get {
                    return this.columnstoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deviceIDColumn {
                get {
                    return this.columndeviceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemRasteColumn {
                get {
                    return this.columnorderItemRaste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemGroupIDColumn {
                get {
                    return this.columnorderItemGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaIDColumn {
                get {
                    return this.columnkalaID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemCaptionColumn {
                get {
                    return this.columnorderItemCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tirajColumn {
                get {
                    return this.columntiraj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyInSanadColumn {
                get {
                    return this.columnqtyInSanad;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemDefaultPaperSizeIDColumn {
                get {
                    return this.columnorderItemDefaultPaperSizeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn widthColumn {
                get {
                    return this.columnwidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn heightColumn {
                get {
                    return this.columnheight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn metrajMorabaColumn {
                get {
                    return this.columnmetrajMoraba;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isCMColumn {
                get {
                    return this.columnisCM;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rooColumn {
                get {
                    return this.columnroo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gooshehaColumn {
                get {
                    return this.columngoosheha;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ghateKalaIDColumn {
                get {
                    return this.columnghateKalaID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relatedDesignerColumn {
                get {
                    return this.columnrelatedDesigner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relateToJeldColumn {
                get {
                    return this.columnrelateToJeld;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemDescriptionColumn {
                get {
                    return this.columnorderItemDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryDateColumn {
                get {
                    return this.columndeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedPriceColumn {
                get {
                    return this.columnvahedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallKalaPriceColumn {
                get {
                    return this.columnoverallKalaPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallServicesPriceColumn {
                get {
                    return this.columnoverallServicesPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallDesignPriceColumn {
                get {
                    return this.columnoverallDesignPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemOverallPriceColumn {
                get {
                    return this.columnorderItemOverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemStatusColumn {
                get {
                    return this.columnorderItemStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemroundToOneMeterColumn {
                get {
                    return this.columnorderItemroundToOneMeter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relatedPartnerIDColumn {
                get {
                    return this.columnrelatedPartnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partnerFullNameColumn {
                get {
                    return this.columnpartnerFullName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIsOnlineColumn {
                get {
                    return this.columnorderItemIsOnline;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn formNumberColumn {
                get {
                    return this.columnformNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemDiscountPercentColumn {
                get {
                    return this.columnorderItemDiscountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn discountAmountColumn {
                get {
                    return this.columndiscountAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallBuyPriceColumn {
                get {
                    return this.columnoverallBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn havePartnerColumn {
                get {
                    return this.columnhavePartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personTableIDColumn {
                get {
                    return this.columnpersonTableID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarfaslCodeColumn {
                get {
                    return this.columnsarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pishvandColumn {
                get {
                    return this.columnpishvand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personNameColumn {
                get {
                    return this.columnpersonName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fixedTelColumn {
                get {
                    return this.columnfixedTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn websiteColumn {
                get {
                    return this.columnwebsite;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn postalCodeColumn {
                get {
                    return this.columnpostalCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personEntryDateColumn {
                get {
                    return this.columnpersonEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn companyIDColumn {
                get {
                    return this.columncompanyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditKindColumn {
                get {
                    return this.columncreditKind;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn manualCreditColumn {
                get {
                    return this.columnmanualCredit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn addressColumn {
                get {
                    return this.columnaddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personRoundToOneMeterColumn {
                get {
                    return this.columnpersonRoundToOneMeter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn companyDutyColumn {
                get {
                    return this.columncompanyDuty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personTypeColumn {
                get {
                    return this.columnpersonType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personDescriptionColumn {
                get {
                    return this.columnpersonDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personModifyDateColumn {
                get {
                    return this.columnpersonModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendSmsJustToMainColumn {
                get {
                    return this.columnsendSmsJustToMain;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendWorkCompleteSMSColumn {
                get {
                    return this.columnsendWorkCompleteSMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendTransactionSMSColumn {
                get {
                    return this.columnsendTransactionSMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendEmailJustToMainColumn {
                get {
                    return this.columnsendEmailJustToMain;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendWorkCompleteEmailColumn {
                get {
                    return this.columnsendWorkCompleteEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendTransactionEmailColumn {
                get {
                    return this.columnsendTransactionEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isSellerColumn {
                get {
                    return this.columnisSeller;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isPartnerColumn {
                get {
                    return this.columnisPartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDeleteColumn {
                get {
                    return this.columnisDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subscriptionIDColumn {
                get {
                    return this.columnsubscriptionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultFilePathColumn {
                get {
                    return this.columndefaultFilePath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eghtesadiCodeColumn {
                get {
                    return this.columneghtesadiCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stateColumn {
                get {
                    return this.columnstate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendOrderAddedSMSColumn {
                get {
                    return this.columnSendOrderAddedSMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendOrderAddedEmailColumn {
                get {
                    return this.columnSendOrderAddedEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendDesignDoneSMSColumn {
                get {
                    return this.columnSendDesignDoneSMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SendDesignDoneEmailColumn {
                get {
                    return this.columnSendDesignDoneEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaTableIDColumn {
                get {
                    return this.columnkalaTableID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaNameColumn {
                get {
                    return this.columnkalaName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaRasteColumn {
                get {
                    return this.columnkalaRaste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaGroupIDColumn {
                get {
                    return this.columnkalaGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaPaperIDColumn {
                get {
                    return this.columnkalaPaperID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaDescriptionColumn {
                get {
                    return this.columnkalaDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedTypeColumn {
                get {
                    return this.columnvahedType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedIDColumn {
                get {
                    return this.columnvahedID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedNameColumn {
                get {
                    return this.columnvahedName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn amountInVahedColumn {
                get {
                    return this.columnamountInVahed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultMetrajColumn {
                get {
                    return this.columndefaultMetraj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaDefaultPaperSizeIDColumn {
                get {
                    return this.columnkalaDefaultPaperSizeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultWidthColumn {
                get {
                    return this.columndefaultWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultHeightColumn {
                get {
                    return this.columndefaultHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn defaultQtyColumn {
                get {
                    return this.columndefaultQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn deliveryDelayColumn {
                get {
                    return this.columndeliveryDelay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceCalcTypeColumn {
                get {
                    return this.columnpriceCalcType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passColumn {
                get {
                    return this.columnpass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weightColumn {
                get {
                    return this.columnweight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn weightPasvandColumn {
                get {
                    return this.columnweightPasvand;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isPaperColumn {
                get {
                    return this.columnisPaper;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn formulaColumn {
                get {
                    return this.columnformula;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaIsDeletedColumn {
                get {
                    return this.columnkalaIsDeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priorityColumn {
                get {
                    return this.columnpriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaEntryDateColumn {
                get {
                    return this.columnkalaEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaModifyDateColumn {
                get {
                    return this.columnkalaModifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaUserIDColumn {
                get {
                    return this.columnkalaUserID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pass3TimeColumn {
                get {
                    return this.columnpass3Time;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn timeFormulaColumn {
                get {
                    return this.columntimeFormula;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaTypeColumn {
                get {
                    return this.columnkalaType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaIsEstelamColumn {
                get {
                    return this.columnkalaIsEstelam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderitemFileIDColumn {
                get {
                    return this.columnorderitemFileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fileNameColumn {
                get {
                    return this.columnfileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filePathColumn {
                get {
                    return this.columnfilePath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsChapOneColumn {
                get {
                    return this.columnIsChapOne;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsSendFromEmailColumn {
                get {
                    return this.columnIsSendFromEmail;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fileFormatColumn {
                get {
                    return this.columnfileFormat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageWidthColumn {
                get {
                    return this.columnimageWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageHeightColumn {
                get {
                    return this.columnimageHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageHorizontalResolutionColumn {
                get {
                    return this.columnimageHorizontalResolution;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn imageVerticalResolutionColumn {
                get {
                    return this.columnimageVerticalResolution;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrdersRow NewadvSearchOrdersRow() {
                return ((advSearchOrdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new advSearchOrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(advSearchOrdersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.advSearchOrdersRowChanged != null)) {
                    this.advSearchOrdersRowChanged(this, new advSearchOrdersRowChangeEvent(((advSearchOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.advSearchOrdersRowChanging != null)) {
                    this.advSearchOrdersRowChanging(this, new advSearchOrdersRowChangeEvent(((advSearchOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.advSearchOrdersRowDeleted != null)) {
                    this.advSearchOrdersRowDeleted(this, new advSearchOrdersRowChangeEvent(((advSearchOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.advSearchOrdersRowDeleting != null)) {
                    this.advSearchOrdersRowDeleting(this, new advSearchOrdersRowChangeEvent(((advSearchOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveadvSearchOrdersRow(advSearchOrdersRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class advSearchOrdersRow : global::System.Data.DataRow {
            
            private advSearchOrdersDataTable tableadvSearchOrders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal advSearchOrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableadvSearchOrders = ((advSearchOrdersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int factorOrderID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.factorOrderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factorOrderID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.factorOrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string factorID {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.factorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factorID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.factorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderOrderType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderOrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderOrderType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderOrderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPishFactor {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.IsPishFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPishFactor\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.IsPishFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderCaption {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.orderCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderCaption\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime orderEntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.orderEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderEntryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime orderModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.orderModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderModifyDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime factorDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.factorDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'factorDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.factorDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderDescription {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.orderDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderDescription\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime overallDeliveryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.overallDeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallDeliveryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallDeliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deliveryAddress {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.deliveryAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryAddress\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deliveryAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool transfeeItSelf {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.transfeeItSelfColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfeeItSelf\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.transfeeItSelfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.transfereeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.transfereeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeTel {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.transfereeTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeTel\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.transfereeTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string transfereeDetails {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.transfereeDetailsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transfereeDetails\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.transfereeDetailsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float avarezPercent {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.avarezPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'avarezPercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.avarezPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderIsDelete {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.orderIsDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderIsDelete\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderIsDeleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderUserID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderUserID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallAvarezPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallAvarezPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallAvarezPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallAvarezPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ezafatPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.ezafatPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ezafatPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.ezafatPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallItemsPrices {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallItemsPricesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallItemsPrices\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallItemsPricesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal roundToPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.roundToPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roundToPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.roundToPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallOrderServicesPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallOrderServicesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallOrderServicesPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallOrderServicesPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal orderOverallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.orderOverallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderOverallPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderOverallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderStatus {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderStatus\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accYearID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.accYearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accYearID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.accYearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallDiscount\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceRoundUntil {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.priceRoundUntilColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceRoundUntil\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.priceRoundUntilColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int lastProcessID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.lastProcessIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastProcessID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.lastProcessIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int acceptType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.acceptTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'acceptType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.acceptTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deliveryType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.deliveryTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deliveryTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string exhibitiveName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.exhibitiveNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'exhibitiveName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.exhibitiveNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderIsOnline {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.orderIsOnlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderIsOnline\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderIsOnlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderIsEstelam {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.orderIsEstelamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderIsEstelam\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderIsEstelamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool tasvye {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.tasvyeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tasvye\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.tasvyeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float orderDiscountpercent {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.orderDiscountpercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderDiscountpercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderDiscountpercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallItemDiscountAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallItemDiscountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallItemDiscountAmount\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallItemDiscountAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int printCount {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.printCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printCount\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.printCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float NewVatPercent {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.NewVatPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NewVatPercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.NewVatPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallNewVATPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallNewVATPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallNewVATPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallNewVATPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemOrderType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemOrderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOrderType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemOrderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int storeID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.storeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'storeID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.storeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deviceID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.deviceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deviceID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemRaste {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemRasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemRaste\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemRasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemGroupID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemGroupID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemCaption {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.orderItemCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemCaption\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qty {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float tiraj {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.tirajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tiraj\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.tirajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qtyInSanad {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.qtyInSanadColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qtyInSanad\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.qtyInSanadColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemDefaultPaperSizeID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemDefaultPaperSizeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemDefaultPaperSizeID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemDefaultPaperSizeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float width {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'width\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float height {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float metrajMoraba {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.metrajMorabaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'metrajMoraba\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.metrajMorabaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isCM {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.isCMColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isCM\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.isCMColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int roo {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.rooColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'roo\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.rooColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int goosheha {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.gooshehaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'goosheha\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.gooshehaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ghateKalaID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.ghateKalaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ghateKalaID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.ghateKalaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int relatedDesigner {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.relatedDesignerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'relatedDesigner\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.relatedDesignerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool relateToJeld {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.relateToJeldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'relateToJeld\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.relateToJeldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemDescription {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.orderItemDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemDescription\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime deliveryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.deliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deliveryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.vahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.vahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallKalaPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallKalaPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallKalaPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallKalaPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallServicesPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallServicesPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallServicesPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallServicesPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallDesignPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallDesignPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallDesignPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallDesignPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal orderItemOverallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.orderItemOverallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemOverallPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemOverallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemStatus {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderItemStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemStatus\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderItemroundToOneMeter {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.orderItemroundToOneMeterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemroundToOneMeter\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemroundToOneMeterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int relatedPartnerID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.relatedPartnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'relatedPartnerID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.relatedPartnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string partnerFullName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.partnerFullNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'partnerFullName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.partnerFullNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool orderItemIsOnline {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.orderItemIsOnlineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemIsOnline\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemIsOnlineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string formNumber {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.formNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'formNumber\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.formNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float orderItemDiscountPercent {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.orderItemDiscountPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemDiscountPercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderItemDiscountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal discountAmount {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.discountAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'discountAmount\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.discountAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallBuyPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool havePartner {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.havePartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'havePartner\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.havePartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personTableID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.personTableIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personTableID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personTableIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.sarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarfaslCode\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pishvand {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.pishvandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pishvand\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.pishvandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.personNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fixedTel {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.fixedTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fixedTel\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.fixedTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fax\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.faxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string website {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.websiteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'website\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.websiteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string postalCode {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.postalCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'postalCode\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.postalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime personEntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.personEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personEntryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int companyID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.companyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'companyID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.companyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int creditKind {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.creditKindColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'creditKind\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.creditKindColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal manualCredit {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.manualCreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'manualCredit\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.manualCreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool personRoundToOneMeter {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.personRoundToOneMeterColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personRoundToOneMeter\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personRoundToOneMeterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string companyDuty {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.companyDutyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'companyDuty\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.companyDutyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.personTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personDescription {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.personDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personDescription\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime personModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.personModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personModifyDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.personModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendSmsJustToMain {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendSmsJustToMainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendSmsJustToMain\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendSmsJustToMainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendWorkCompleteSMS {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendWorkCompleteSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendWorkCompleteSMS\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendWorkCompleteSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendTransactionSMS {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendTransactionSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendTransactionSMS\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendTransactionSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendEmailJustToMain {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendEmailJustToMainColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendEmailJustToMain\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendEmailJustToMainColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendWorkCompleteEmail {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendWorkCompleteEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendWorkCompleteEmail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendWorkCompleteEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendTransactionEmail {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.sendTransactionEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendTransactionEmail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.sendTransactionEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isSeller {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.isSellerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isSeller\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.isSellerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isPartner {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.isPartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isPartner\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.isPartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDelete {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.isDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDelete\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.isDeleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subscriptionID {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.subscriptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subscriptionID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.subscriptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string defaultFilePath {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.defaultFilePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'defaultFilePath\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.defaultFilePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string eghtesadiCode {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.eghtesadiCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'eghtesadiCode\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.eghtesadiCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.passwordColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'password\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int state {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.stateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'state\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.stateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendOrderAddedSMS {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.SendOrderAddedSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendOrderAddedSMS\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.SendOrderAddedSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendOrderAddedEmail {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.SendOrderAddedEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendOrderAddedEmail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.SendOrderAddedEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendDesignDoneSMS {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.SendDesignDoneSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendDesignDoneSMS\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.SendDesignDoneSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool SendDesignDoneEmail {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.SendDesignDoneEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SendDesignDoneEmail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.SendDesignDoneEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaTableID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaTableIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaTableID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaTableIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string kalaName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.kalaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaRaste {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaRasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaRaste\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaRasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaGroupID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaGroupID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaPaperID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaPaperIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaPaperID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaPaperIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string kalaDescription {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.kalaDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaDescription\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int vahedType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.vahedTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.vahedTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int vahedID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.vahedIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.vahedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vahedName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.vahedNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.vahedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float amountInVahed {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.amountInVahedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'amountInVahed\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.amountInVahedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int defaultMetraj {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.defaultMetrajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'defaultMetraj\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.defaultMetrajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaDefaultPaperSizeID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaDefaultPaperSizeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaDefaultPaperSizeID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaDefaultPaperSizeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float defaultWidth {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.defaultWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'defaultWidth\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.defaultWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float defaultHeight {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.defaultHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'defaultHeight\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.defaultHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float defaultQty {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.defaultQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'defaultQty\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.defaultQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int deliveryDelay {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.deliveryDelayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deliveryDelay\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deliveryDelayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceCalcType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.priceCalcTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceCalcType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.priceCalcTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal pass {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.passColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pass\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.passColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal weight {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.weightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weight\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.weightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string weightPasvand {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.weightPasvandColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'weightPasvand\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.weightPasvandColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isPaper {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.isPaperColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isPaper\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.isPaperColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string formula {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.formulaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'formula\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.formulaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool kalaIsDeleted {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.kalaIsDeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaIsDeleted\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaIsDeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priority {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.priorityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priority\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.priorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime kalaEntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.kalaEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaEntryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime kalaModifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableadvSearchOrders.kalaModifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaModifyDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaModifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaUserID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaUserIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaUserID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaUserIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal pass3Time {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.pass3TimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pass3Time\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.pass3TimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string timeFormula {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.timeFormulaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'timeFormula\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.timeFormulaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaType {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.kalaTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaType\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool kalaIsEstelam {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.kalaIsEstelamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaIsEstelam\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.kalaIsEstelamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderitemFileID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrders.orderitemFileIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderitemFileID\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderitemFileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fileName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.fileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fileName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.fileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string filePath {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.filePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'filePath\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.filePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChapOne {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.IsChapOneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsChapOne\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.IsChapOneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendFromEmail {
                get {
                    try {
                        return ((bool)(this[this.tableadvSearchOrders.IsSendFromEmailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsSendFromEmail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.IsSendFromEmailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fileFormat {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.fileFormatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fileFormat\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.fileFormatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float imageWidth {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.imageWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imageWidth\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.imageWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float imageHeight {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.imageHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imageHeight\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.imageHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float imageHorizontalResolution {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.imageHorizontalResolutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imageHorizontalResolution\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.imageHorizontalResolutionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float imageVerticalResolution {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.imageVerticalResolutionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imageVerticalResolution\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.imageVerticalResolutionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string imageMode {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.imageModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'imageMode\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.imageModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] thumbnail {
                get {
                    try {
                        return ((byte[])(this[this.tableadvSearchOrders.thumbnailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'thumbnail\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.thumbnailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string allSpecification {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.allSpecificationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'allSpecification\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.allSpecificationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vatPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.vatPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vatPercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.vatPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallVATPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallVATPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallVATPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallVATPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float taxPercent {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrders.taxPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'taxPercent\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.taxPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallTaxPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrders.overallTaxPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallTaxPrice\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.overallTaxPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderPersonTel {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.orderPersonTelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderPersonTel\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.orderPersonTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string itemFormNumber {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.itemFormNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'itemFormNumber\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.itemFormNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.groupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.groupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string processName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.processNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'processName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.processNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string logDescription {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.logDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'logDescription\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.logDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string logEntryDate {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.logEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'logEntryDate\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.logEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string deviceName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrders.deviceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'deviceName\' in table \'advSearchOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrders.deviceNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactorOrderIDNull() {
                return this.IsNull(this.tableadvSearchOrders.factorOrderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactorOrderIDNull() {
                this[this.tableadvSearchOrders.factorOrderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactorIDNull() {
                return this.IsNull(this.tableadvSearchOrders.factorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactorIDNull() {
                this[this.tableadvSearchOrders.factorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderOrderTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.orderOrderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderOrderTypeNull() {
                this[this.tableadvSearchOrders.orderOrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPishFactorNull() {
                return this.IsNull(this.tableadvSearchOrders.IsPishFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPishFactorNull() {
                this[this.tableadvSearchOrders.IsPishFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderCaptionNull() {
                return this.IsNull(this.tableadvSearchOrders.orderCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderCaptionNull() {
                this[this.tableadvSearchOrders.orderCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderEntryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.orderEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderEntryDateNull() {
                this[this.tableadvSearchOrders.orderEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderModifyDateNull() {
                return this.IsNull(this.tableadvSearchOrders.orderModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderModifyDateNull() {
                this[this.tableadvSearchOrders.orderModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfactorDateNull() {
                return this.IsNull(this.tableadvSearchOrders.factorDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfactorDateNull() {
                this[this.tableadvSearchOrders.factorDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tableadvSearchOrders.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tableadvSearchOrders.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderDescriptionNull() {
                return this.IsNull(this.tableadvSearchOrders.orderDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderDescriptionNull() {
                this[this.tableadvSearchOrders.orderDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallDeliveryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.overallDeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallDeliveryDateNull() {
                this[this.tableadvSearchOrders.overallDeliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryAddressNull() {
                return this.IsNull(this.tableadvSearchOrders.deliveryAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryAddressNull() {
                this[this.tableadvSearchOrders.deliveryAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfeeItSelfNull() {
                return this.IsNull(this.tableadvSearchOrders.transfeeItSelfColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfeeItSelfNull() {
                this[this.tableadvSearchOrders.transfeeItSelfColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeNameNull() {
                return this.IsNull(this.tableadvSearchOrders.transfereeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeNameNull() {
                this[this.tableadvSearchOrders.transfereeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeTelNull() {
                return this.IsNull(this.tableadvSearchOrders.transfereeTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeTelNull() {
                this[this.tableadvSearchOrders.transfereeTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransfereeDetailsNull() {
                return this.IsNull(this.tableadvSearchOrders.transfereeDetailsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransfereeDetailsNull() {
                this[this.tableadvSearchOrders.transfereeDetailsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsavarezPercentNull() {
                return this.IsNull(this.tableadvSearchOrders.avarezPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetavarezPercentNull() {
                this[this.tableadvSearchOrders.avarezPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIsDeleteNull() {
                return this.IsNull(this.tableadvSearchOrders.orderIsDeleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIsDeleteNull() {
                this[this.tableadvSearchOrders.orderIsDeleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderUserIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderUserIDNull() {
                this[this.tableadvSearchOrders.orderUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallAvarezPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallAvarezPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallAvarezPriceNull() {
                this[this.tableadvSearchOrders.overallAvarezPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsezafatPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.ezafatPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetezafatPriceNull() {
                this[this.tableadvSearchOrders.ezafatPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallItemsPricesNull() {
                return this.IsNull(this.tableadvSearchOrders.overallItemsPricesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallItemsPricesNull() {
                this[this.tableadvSearchOrders.overallItemsPricesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsroundToPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.roundToPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetroundToPriceNull() {
                this[this.tableadvSearchOrders.roundToPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallOrderServicesPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallOrderServicesPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallOrderServicesPriceNull() {
                this[this.tableadvSearchOrders.overallOrderServicesPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderOverallPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.orderOverallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderOverallPriceNull() {
                this[this.tableadvSearchOrders.orderOverallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderStatusNull() {
                return this.IsNull(this.tableadvSearchOrders.orderStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderStatusNull() {
                this[this.tableadvSearchOrders.orderStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccYearIDNull() {
                return this.IsNull(this.tableadvSearchOrders.accYearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccYearIDNull() {
                this[this.tableadvSearchOrders.accYearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallDiscountNull() {
                return this.IsNull(this.tableadvSearchOrders.overallDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallDiscountNull() {
                this[this.tableadvSearchOrders.overallDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceRoundUntilNull() {
                return this.IsNull(this.tableadvSearchOrders.priceRoundUntilColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceRoundUntilNull() {
                this[this.tableadvSearchOrders.priceRoundUntilColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastProcessIDNull() {
                return this.IsNull(this.tableadvSearchOrders.lastProcessIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastProcessIDNull() {
                this[this.tableadvSearchOrders.lastProcessIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsacceptTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.acceptTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetacceptTypeNull() {
                this[this.tableadvSearchOrders.acceptTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.deliveryTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryTypeNull() {
                this[this.tableadvSearchOrders.deliveryTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsexhibitiveNameNull() {
                return this.IsNull(this.tableadvSearchOrders.exhibitiveNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetexhibitiveNameNull() {
                this[this.tableadvSearchOrders.exhibitiveNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIsOnlineNull() {
                return this.IsNull(this.tableadvSearchOrders.orderIsOnlineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIsOnlineNull() {
                this[this.tableadvSearchOrders.orderIsOnlineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIsEstelamNull() {
                return this.IsNull(this.tableadvSearchOrders.orderIsEstelamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIsEstelamNull() {
                this[this.tableadvSearchOrders.orderIsEstelamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstasvyeNull() {
                return this.IsNull(this.tableadvSearchOrders.tasvyeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettasvyeNull() {
                this[this.tableadvSearchOrders.tasvyeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderDiscountpercentNull() {
                return this.IsNull(this.tableadvSearchOrders.orderDiscountpercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderDiscountpercentNull() {
                this[this.tableadvSearchOrders.orderDiscountpercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallItemDiscountAmountNull() {
                return this.IsNull(this.tableadvSearchOrders.overallItemDiscountAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallItemDiscountAmountNull() {
                this[this.tableadvSearchOrders.overallItemDiscountAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintCountNull() {
                return this.IsNull(this.tableadvSearchOrders.printCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintCountNull() {
                this[this.tableadvSearchOrders.printCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewVatPercentNull() {
                return this.IsNull(this.tableadvSearchOrders.NewVatPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewVatPercentNull() {
                this[this.tableadvSearchOrders.NewVatPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallNewVATPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallNewVATPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallNewVATPriceNull() {
                this[this.tableadvSearchOrders.overallNewVATPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tableadvSearchOrders.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableadvSearchOrders.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOrderTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemOrderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOrderTypeNull() {
                this[this.tableadvSearchOrders.orderItemOrderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstoreIDNull() {
                return this.IsNull(this.tableadvSearchOrders.storeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstoreIDNull() {
                this[this.tableadvSearchOrders.storeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceIDNull() {
                return this.IsNull(this.tableadvSearchOrders.deviceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceIDNull() {
                this[this.tableadvSearchOrders.deviceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemRasteNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemRasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemRasteNull() {
                this[this.tableadvSearchOrders.orderItemRasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemGroupIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemGroupIDNull() {
                this[this.tableadvSearchOrders.orderItemGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIDNull() {
                this[this.tableadvSearchOrders.kalaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemCaptionNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemCaptionNull() {
                this[this.tableadvSearchOrders.orderItemCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableadvSearchOrders.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableadvSearchOrders.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstirajNull() {
                return this.IsNull(this.tableadvSearchOrders.tirajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettirajNull() {
                this[this.tableadvSearchOrders.tirajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyInSanadNull() {
                return this.IsNull(this.tableadvSearchOrders.qtyInSanadColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyInSanadNull() {
                this[this.tableadvSearchOrders.qtyInSanadColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemDefaultPaperSizeIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemDefaultPaperSizeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemDefaultPaperSizeIDNull() {
                this[this.tableadvSearchOrders.orderItemDefaultPaperSizeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswidthNull() {
                return this.IsNull(this.tableadvSearchOrders.widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwidthNull() {
                this[this.tableadvSearchOrders.widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsheightNull() {
                return this.IsNull(this.tableadvSearchOrders.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                this[this.tableadvSearchOrders.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmetrajMorabaNull() {
                return this.IsNull(this.tableadvSearchOrders.metrajMorabaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmetrajMorabaNull() {
                this[this.tableadvSearchOrders.metrajMorabaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisCMNull() {
                return this.IsNull(this.tableadvSearchOrders.isCMColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisCMNull() {
                this[this.tableadvSearchOrders.isCMColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrooNull() {
                return this.IsNull(this.tableadvSearchOrders.rooColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrooNull() {
                this[this.tableadvSearchOrders.rooColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgooshehaNull() {
                return this.IsNull(this.tableadvSearchOrders.gooshehaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgooshehaNull() {
                this[this.tableadvSearchOrders.gooshehaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsghateKalaIDNull() {
                return this.IsNull(this.tableadvSearchOrders.ghateKalaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetghateKalaIDNull() {
                this[this.tableadvSearchOrders.ghateKalaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrelatedDesignerNull() {
                return this.IsNull(this.tableadvSearchOrders.relatedDesignerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrelatedDesignerNull() {
                this[this.tableadvSearchOrders.relatedDesignerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrelateToJeldNull() {
                return this.IsNull(this.tableadvSearchOrders.relateToJeldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrelateToJeldNull() {
                this[this.tableadvSearchOrders.relateToJeldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemDescriptionNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemDescriptionNull() {
                this[this.tableadvSearchOrders.orderItemDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.deliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryDateNull() {
                this[this.tableadvSearchOrders.deliveryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.vahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPriceNull() {
                this[this.tableadvSearchOrders.vahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallKalaPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallKalaPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallKalaPriceNull() {
                this[this.tableadvSearchOrders.overallKalaPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallServicesPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallServicesPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallServicesPriceNull() {
                this[this.tableadvSearchOrders.overallServicesPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallDesignPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallDesignPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallDesignPriceNull() {
                this[this.tableadvSearchOrders.overallDesignPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemOverallPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemOverallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemOverallPriceNull() {
                this[this.tableadvSearchOrders.orderItemOverallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemStatusNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemStatusNull() {
                this[this.tableadvSearchOrders.orderItemStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemroundToOneMeterNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemroundToOneMeterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemroundToOneMeterNull() {
                this[this.tableadvSearchOrders.orderItemroundToOneMeterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrelatedPartnerIDNull() {
                return this.IsNull(this.tableadvSearchOrders.relatedPartnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrelatedPartnerIDNull() {
                this[this.tableadvSearchOrders.relatedPartnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspartnerFullNameNull() {
                return this.IsNull(this.tableadvSearchOrders.partnerFullNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpartnerFullNameNull() {
                this[this.tableadvSearchOrders.partnerFullNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIsOnlineNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemIsOnlineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIsOnlineNull() {
                this[this.tableadvSearchOrders.orderItemIsOnlineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsformNumberNull() {
                return this.IsNull(this.tableadvSearchOrders.formNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetformNumberNull() {
                this[this.tableadvSearchOrders.formNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemDiscountPercentNull() {
                return this.IsNull(this.tableadvSearchOrders.orderItemDiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemDiscountPercentNull() {
                this[this.tableadvSearchOrders.orderItemDiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountAmountNull() {
                return this.IsNull(this.tableadvSearchOrders.discountAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountAmountNull() {
                this[this.tableadvSearchOrders.discountAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableadvSearchOrders.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallBuyPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallBuyPriceNull() {
                this[this.tableadvSearchOrders.overallBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshavePartnerNull() {
                return this.IsNull(this.tableadvSearchOrders.havePartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethavePartnerNull() {
                this[this.tableadvSearchOrders.havePartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonTableIDNull() {
                return this.IsNull(this.tableadvSearchOrders.personTableIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonTableIDNull() {
                this[this.tableadvSearchOrders.personTableIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssarfaslCodeNull() {
                return this.IsNull(this.tableadvSearchOrders.sarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsarfaslCodeNull() {
                this[this.tableadvSearchOrders.sarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspishvandNull() {
                return this.IsNull(this.tableadvSearchOrders.pishvandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpishvandNull() {
                this[this.tableadvSearchOrders.pishvandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonNameNull() {
                return this.IsNull(this.tableadvSearchOrders.personNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonNameNull() {
                this[this.tableadvSearchOrders.personNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfixedTelNull() {
                return this.IsNull(this.tableadvSearchOrders.fixedTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfixedTelNull() {
                this[this.tableadvSearchOrders.fixedTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tableadvSearchOrders.faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tableadvSearchOrders.faxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswebsiteNull() {
                return this.IsNull(this.tableadvSearchOrders.websiteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwebsiteNull() {
                this[this.tableadvSearchOrders.websiteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspostalCodeNull() {
                return this.IsNull(this.tableadvSearchOrders.postalCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpostalCodeNull() {
                this[this.tableadvSearchOrders.postalCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonEntryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.personEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonEntryDateNull() {
                this[this.tableadvSearchOrders.personEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyIDNull() {
                return this.IsNull(this.tableadvSearchOrders.companyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyIDNull() {
                this[this.tableadvSearchOrders.companyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditKindNull() {
                return this.IsNull(this.tableadvSearchOrders.creditKindColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditKindNull() {
                this[this.tableadvSearchOrders.creditKindColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmanualCreditNull() {
                return this.IsNull(this.tableadvSearchOrders.manualCreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmanualCreditNull() {
                this[this.tableadvSearchOrders.manualCreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tableadvSearchOrders.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tableadvSearchOrders.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tableadvSearchOrders.addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tableadvSearchOrders.addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonRoundToOneMeterNull() {
                return this.IsNull(this.tableadvSearchOrders.personRoundToOneMeterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonRoundToOneMeterNull() {
                this[this.tableadvSearchOrders.personRoundToOneMeterColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyDutyNull() {
                return this.IsNull(this.tableadvSearchOrders.companyDutyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyDutyNull() {
                this[this.tableadvSearchOrders.companyDutyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.personTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonTypeNull() {
                this[this.tableadvSearchOrders.personTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonDescriptionNull() {
                return this.IsNull(this.tableadvSearchOrders.personDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonDescriptionNull() {
                this[this.tableadvSearchOrders.personDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonModifyDateNull() {
                return this.IsNull(this.tableadvSearchOrders.personModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonModifyDateNull() {
                this[this.tableadvSearchOrders.personModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendSmsJustToMainNull() {
                return this.IsNull(this.tableadvSearchOrders.sendSmsJustToMainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendSmsJustToMainNull() {
                this[this.tableadvSearchOrders.sendSmsJustToMainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendWorkCompleteSMSNull() {
                return this.IsNull(this.tableadvSearchOrders.sendWorkCompleteSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendWorkCompleteSMSNull() {
                this[this.tableadvSearchOrders.sendWorkCompleteSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendTransactionSMSNull() {
                return this.IsNull(this.tableadvSearchOrders.sendTransactionSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendTransactionSMSNull() {
                this[this.tableadvSearchOrders.sendTransactionSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendEmailJustToMainNull() {
                return this.IsNull(this.tableadvSearchOrders.sendEmailJustToMainColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendEmailJustToMainNull() {
                this[this.tableadvSearchOrders.sendEmailJustToMainColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendWorkCompleteEmailNull() {
                return this.IsNull(this.tableadvSearchOrders.sendWorkCompleteEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendWorkCompleteEmailNull() {
                this[this.tableadvSearchOrders.sendWorkCompleteEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendTransactionEmailNull() {
                return this.IsNull(this.tableadvSearchOrders.sendTransactionEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendTransactionEmailNull() {
                this[this.tableadvSearchOrders.sendTransactionEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisSellerNull() {
                return this.IsNull(this.tableadvSearchOrders.isSellerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisSellerNull() {
                this[this.tableadvSearchOrders.isSellerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisPartnerNull() {
                return this.IsNull(this.tableadvSearchOrders.isPartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisPartnerNull() {
                this[this.tableadvSearchOrders.isPartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeleteNull() {
                return this.IsNull(this.tableadvSearchOrders.isDeleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeleteNull() {
                this[this.tableadvSearchOrders.isDeleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubscriptionIDNull() {
                return this.IsNull(this.tableadvSearchOrders.subscriptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubscriptionIDNull() {
                this[this.tableadvSearchOrders.subscriptionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultFilePathNull() {
                return this.IsNull(this.tableadvSearchOrders.defaultFilePathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultFilePathNull() {
                this[this.tableadvSearchOrders.defaultFilePathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseghtesadiCodeNull() {
                return this.IsNull(this.tableadvSearchOrders.eghtesadiCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteghtesadiCodeNull() {
                this[this.tableadvSearchOrders.eghtesadiCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspasswordNull() {
                return this.IsNull(this.tableadvSearchOrders.passwordColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpasswordNull() {
                this[this.tableadvSearchOrders.passwordColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstateNull() {
                return this.IsNull(this.tableadvSearchOrders.stateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstateNull() {
                this[this.tableadvSearchOrders.stateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendOrderAddedSMSNull() {
                return this.IsNull(this.tableadvSearchOrders.SendOrderAddedSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendOrderAddedSMSNull() {
                this[this.tableadvSearchOrders.SendOrderAddedSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendOrderAddedEmailNull() {
                return this.IsNull(this.tableadvSearchOrders.SendOrderAddedEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendOrderAddedEmailNull() {
                this[this.tableadvSearchOrders.SendOrderAddedEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendDesignDoneSMSNull() {
                return this.IsNull(this.tableadvSearchOrders.SendDesignDoneSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendDesignDoneSMSNull() {
                this[this.tableadvSearchOrders.SendDesignDoneSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSendDesignDoneEmailNull() {
                return this.IsNull(this.tableadvSearchOrders.SendDesignDoneEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSendDesignDoneEmailNull() {
                this[this.tableadvSearchOrders.SendDesignDoneEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaTableIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaTableIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaTableIDNull() {
                this[this.tableadvSearchOrders.kalaTableIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaNameNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaNameNull() {
                this[this.tableadvSearchOrders.kalaNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaRasteNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaRasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaRasteNull() {
                this[this.tableadvSearchOrders.kalaRasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaGroupIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaGroupIDNull() {
                this[this.tableadvSearchOrders.kalaGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaPaperIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaPaperIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaPaperIDNull() {
                this[this.tableadvSearchOrders.kalaPaperIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaDescriptionNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaDescriptionNull() {
                this[this.tableadvSearchOrders.kalaDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.vahedTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedTypeNull() {
                this[this.tableadvSearchOrders.vahedTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedIDNull() {
                return this.IsNull(this.tableadvSearchOrders.vahedIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedIDNull() {
                this[this.tableadvSearchOrders.vahedIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedNameNull() {
                return this.IsNull(this.tableadvSearchOrders.vahedNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedNameNull() {
                this[this.tableadvSearchOrders.vahedNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsamountInVahedNull() {
                return this.IsNull(this.tableadvSearchOrders.amountInVahedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetamountInVahedNull() {
                this[this.tableadvSearchOrders.amountInVahedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultMetrajNull() {
                return this.IsNull(this.tableadvSearchOrders.defaultMetrajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultMetrajNull() {
                this[this.tableadvSearchOrders.defaultMetrajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaDefaultPaperSizeIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaDefaultPaperSizeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaDefaultPaperSizeIDNull() {
                this[this.tableadvSearchOrders.kalaDefaultPaperSizeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultWidthNull() {
                return this.IsNull(this.tableadvSearchOrders.defaultWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultWidthNull() {
                this[this.tableadvSearchOrders.defaultWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultHeightNull() {
                return this.IsNull(this.tableadvSearchOrders.defaultHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultHeightNull() {
                this[this.tableadvSearchOrders.defaultHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdefaultQtyNull() {
                return this.IsNull(this.tableadvSearchOrders.defaultQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdefaultQtyNull() {
                this[this.tableadvSearchOrders.defaultQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeliveryDelayNull() {
                return this.IsNull(this.tableadvSearchOrders.deliveryDelayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeliveryDelayNull() {
                this[this.tableadvSearchOrders.deliveryDelayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceCalcTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.priceCalcTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceCalcTypeNull() {
                this[this.tableadvSearchOrders.priceCalcTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspassNull() {
                return this.IsNull(this.tableadvSearchOrders.passColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpassNull() {
                this[this.tableadvSearchOrders.passColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweightNull() {
                return this.IsNull(this.tableadvSearchOrders.weightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweightNull() {
                this[this.tableadvSearchOrders.weightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsweightPasvandNull() {
                return this.IsNull(this.tableadvSearchOrders.weightPasvandColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetweightPasvandNull() {
                this[this.tableadvSearchOrders.weightPasvandColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisPaperNull() {
                return this.IsNull(this.tableadvSearchOrders.isPaperColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisPaperNull() {
                this[this.tableadvSearchOrders.isPaperColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsformulaNull() {
                return this.IsNull(this.tableadvSearchOrders.formulaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetformulaNull() {
                this[this.tableadvSearchOrders.formulaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIsDeletedNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaIsDeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIsDeletedNull() {
                this[this.tableadvSearchOrders.kalaIsDeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriorityNull() {
                return this.IsNull(this.tableadvSearchOrders.priorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriorityNull() {
                this[this.tableadvSearchOrders.priorityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaEntryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaEntryDateNull() {
                this[this.tableadvSearchOrders.kalaEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaModifyDateNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaModifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaModifyDateNull() {
                this[this.tableadvSearchOrders.kalaModifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaUserIDNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaUserIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaUserIDNull() {
                this[this.tableadvSearchOrders.kalaUserIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispass3TimeNull() {
                return this.IsNull(this.tableadvSearchOrders.pass3TimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpass3TimeNull() {
                this[this.tableadvSearchOrders.pass3TimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstimeFormulaNull() {
                return this.IsNull(this.tableadvSearchOrders.timeFormulaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettimeFormulaNull() {
                this[this.tableadvSearchOrders.timeFormulaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaTypeNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaTypeNull() {
                this[this.tableadvSearchOrders.kalaTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIsEstelamNull() {
                return this.IsNull(this.tableadvSearchOrders.kalaIsEstelamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIsEstelamNull() {
                this[this.tableadvSearchOrders.kalaIsEstelamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderitemFileIDNull() {
                return this.IsNull(this.tableadvSearchOrders.orderitemFileIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderitemFileIDNull() {
                this[this.tableadvSearchOrders.orderitemFileIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfileNameNull() {
                return this.IsNull(this.tableadvSearchOrders.fileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfileNameNull() {
                this[this.tableadvSearchOrders.fileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfilePathNull() {
                return this.IsNull(this.tableadvSearchOrders.filePathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfilePathNull() {
                this[this.tableadvSearchOrders.filePathColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsChapOneNull() {
                return this.IsNull(this.tableadvSearchOrders.IsChapOneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsChapOneNull() {
                this[this.tableadvSearchOrders.IsChapOneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsSendFromEmailNull() {
                return this.IsNull(this.tableadvSearchOrders.IsSendFromEmailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsSendFromEmailNull() {
                this[this.tableadvSearchOrders.IsSendFromEmailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfileFormatNull() {
                return this.IsNull(this.tableadvSearchOrders.fileFormatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfileFormatNull() {
                this[this.tableadvSearchOrders.fileFormatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageWidthNull() {
                return this.IsNull(this.tableadvSearchOrders.imageWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageWidthNull() {
                this[this.tableadvSearchOrders.imageWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageHeightNull() {
                return this.IsNull(this.tableadvSearchOrders.imageHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageHeightNull() {
                this[this.tableadvSearchOrders.imageHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageHorizontalResolutionNull() {
                return this.IsNull(this.tableadvSearchOrders.imageHorizontalResolutionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageHorizontalResolutionNull() {
                this[this.tableadvSearchOrders.imageHorizontalResolutionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageVerticalResolutionNull() {
                return this.IsNull(this.tableadvSearchOrders.imageVerticalResolutionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageVerticalResolutionNull() {
                this[this.tableadvSearchOrders.imageVerticalResolutionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimageModeNull() {
                return this.IsNull(this.tableadvSearchOrders.imageModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimageModeNull() {
                this[this.tableadvSearchOrders.imageModeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsthumbnailNull() {
                return this.IsNull(this.tableadvSearchOrders.thumbnailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetthumbnailNull() {
                this[this.tableadvSearchOrders.thumbnailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsallSpecificationNull() {
                return this.IsNull(this.tableadvSearchOrders.allSpecificationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetallSpecificationNull() {
                this[this.tableadvSearchOrders.allSpecificationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvatPercentNull() {
                return this.IsNull(this.tableadvSearchOrders.vatPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvatPercentNull() {
                this[this.tableadvSearchOrders.vatPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallVATPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallVATPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallVATPriceNull() {
                this[this.tableadvSearchOrders.overallVATPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstaxPercentNull() {
                return this.IsNull(this.tableadvSearchOrders.taxPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettaxPercentNull() {
                this[this.tableadvSearchOrders.taxPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallTaxPriceNull() {
                return this.IsNull(this.tableadvSearchOrders.overallTaxPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallTaxPriceNull() {
                this[this.tableadvSearchOrders.overallTaxPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderPersonTelNull() {
                return this.IsNull(this.tableadvSearchOrders.orderPersonTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderPersonTelNull() {
                this[this.tableadvSearchOrders.orderPersonTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsitemFormNumberNull() {
                return this.IsNull(this.tableadvSearchOrders.itemFormNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetitemFormNumberNull() {
                this[this.tableadvSearchOrders.itemFormNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupNameNull() {
                return this.IsNull(this.tableadvSearchOrders.groupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupNameNull() {
                this[this.tableadvSearchOrders.groupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprocessNameNull() {
                return this.IsNull(this.tableadvSearchOrders.processNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprocessNameNull() {
                this[this.tableadvSearchOrders.processNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogDescriptionNull() {
                return this.IsNull(this.tableadvSearchOrders.logDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogDescriptionNull() {
                this[this.tableadvSearchOrders.logDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogEntryDateNull() {
                return this.IsNull(this.tableadvSearchOrders.logEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogEntryDateNull() {
                this[this.tableadvSearchOrders.logEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdeviceNameNull() {
                return this.IsNull(this.tableadvSearchOrders.deviceNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdeviceNameNull() {
                this[this.tableadvSearchOrders.deviceNameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class advSearchOrdersRowChangeEvent : global::System.EventArgs {
            
            private advSearchOrdersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrdersRowChangeEvent(advSearchOrdersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrdersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void advSearchOrdersRowChangeEventHandler(object sender, advSearchOrdersRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class personDataTable : global::System.Data.TypedTableBase<personRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnsarfaslCode;
            
            private global::System.Data.DataColumn columnBestankarHeadingCode;
            
            private global::System.Data.DataColumn columnisDelete;
            
            private global::System.Data.DataColumn columnisVisible;
            
            private global::System.Data.DataColumn columnchoosed;
            
            private global::System.Data.DataColumn columnisSeller;
            
            private global::System.Data.DataColumn columnisPartner;
            
            private global::System.Data.DataColumn columnsubscriptionID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public personDataTable() {
                this.TableName = "person";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal personDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected personDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarfaslCodeColumn {
                get {
                    return this.columnsarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BestankarHeadingCodeColumn {
                get {
                    return this.columnBestankarHeadingCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDeleteColumn {
                get {
                    return this.columnisDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isVisibleColumn {
                get {
                    return this.columnisVisible;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn choosedColumn {
                get {
                    return this.columnchoosed;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isSellerColumn {
                get {
                    return this.columnisSeller;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isPartnerColumn {
                get {
                    return this.columnisPartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subscriptionIDColumn {
                get {
                    return this.columnsubscriptionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public personRow this[int index] {
                get {
                    return ((personRow)(this.Rows[index]));
                }
            }
            
            public event personRowChangeEventHandler personRowChanging;
            
            public event personRowChangeEventHandler personRowChanged;
            
            public event personRowChangeEventHandler personRowDeleting;
            
            public event personRowChangeEventHandler personRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddpersonRow(personRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                personDataTable cln = ((personDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new personDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnsarfaslCode = base.Columns["sarfaslCode"];
                this.columnBestankarHeadingCode = base.Columns["BestankarHeadingCode"];
                this.columnisDelete = base.Columns["isDelete"];
                this.columnisVisible = base.Columns["isVisible"];
                this.columnchoosed = base.Columns["choosed"];
                this.columnisSeller = base.Columns["isSeller"];
                this.columnisPartner = base.Columns["isPartner"];
                this.columnsubscriptionID = base.Columns["subscriptionID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnsarfaslCode = new global::System.Data.DataColumn("sarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarfaslCode);
                this.columnBestankarHeadingCode = new global::System.Data.DataColumn("BestankarHeadingCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBestankarHeadingCode);
                this.columnisDelete = new global::System.Data.DataColumn("isDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDelete);
                this.columnisVisible = new global::System.Data.DataColumn("isVisible", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisVisible);
                this.columnchoosed = new global::System.Data.DataColumn("choosed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchoosed);
                this.columnisSeller = new global::System.Data.DataColumn("isSeller", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisSeller);
                this.columnisPartner = new global::System.Data.DataColumn("isPartner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisPartner);
                this.columnsubscriptionID = new global::System.Data.DataColumn("subscriptionID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsubscriptionID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public personRow NewpersonRow() {
                return ((personRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new personRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(personRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.personRowChanged != null)) {
                    this.personRowChanged(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.personRowChanging != null)) {
                    this.personRowChanging(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.personRowDeleted != null)) {
                    this.personRowDeleted(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.personRowDeleting != null)) {
                    this.personRowDeleting(this, new personRowChangeEvent(((personRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovepersonRow(personRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class personRow : global::System.Data.DataRow {
            
            private personDataTable tableperson;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal personRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableperson = ((personDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableperson.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableperson.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tableperson.sarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarfaslCode\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.sarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BestankarHeadingCode {
                get {
                    try {
                        return ((string)(this[this.tableperson.BestankarHeadingCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BestankarHeadingCode\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.BestankarHeadingCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDelete {
                get {
                    try {
                        return ((bool)(this[this.tableperson.isDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDelete\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.isDeleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isVisible {
                get {
                    try {
                        return ((bool)(this[this.tableperson.isVisibleColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isVisible\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.isVisibleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool choosed {
                get {
                    try {
                        return ((bool)(this[this.tableperson.choosedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'choosed\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.choosedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isSeller {
                get {
                    try {
                        return ((bool)(this[this.tableperson.isSellerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isSeller\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.isSellerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isPartner {
                get {
                    try {
                        return ((bool)(this[this.tableperson.isPartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isPartner\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.isPartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subscriptionID {
                get {
                    try {
                        return ((string)(this[this.tableperson.subscriptionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subscriptionID\' in table \'person\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableperson.subscriptionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableperson.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableperson.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableperson.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableperson.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssarfaslCodeNull() {
                return this.IsNull(this.tableperson.sarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsarfaslCodeNull() {
                this[this.tableperson.sarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBestankarHeadingCodeNull() {
                return this.IsNull(this.tableperson.BestankarHeadingCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBestankarHeadingCodeNull() {
                this[this.tableperson.BestankarHeadingCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeleteNull() {
                return this.IsNull(this.tableperson.isDeleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeleteNull() {
                this[this.tableperson.isDeleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisVisibleNull() {
                return this.IsNull(this.tableperson.isVisibleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisVisibleNull() {
                this[this.tableperson.isVisibleColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschoosedNull() {
                return this.IsNull(this.tableperson.choosedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchoosedNull() {
                this[this.tableperson.choosedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisSellerNull() {
                return this.IsNull(this.tableperson.isSellerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisSellerNull() {
                this[this.tableperson.isSellerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisPartnerNull() {
                return this.IsNull(this.tableperson.isPartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisPartnerNull() {
                this[this.tableperson.isPartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubscriptionIDNull() {
                return this.IsNull(this.tableperson.subscriptionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubscriptionIDNull() {
                this[this.tableperson.subscriptionIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class personRowChangeEvent : global::System.EventArgs {
            
            private personRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public personRowChangeEvent(personRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public personRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void personRowChangeEventHandler(object sender, personRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class orderItemServicesDataTable : global::System.Data.TypedTableBase<orderItemServicesRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columnserviceID;
            
            private global::System.Data.DataColumn columnserviceName;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columngroupName;
            
            private global::System.Data.DataColumn columngroupDescription;
            
            private global::System.Data.DataColumn columnraste;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnvahedPrice;
            
            private global::System.Data.DataColumn columnvahedPercent;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnoverallPrice;
            
            private global::System.Data.DataColumn columnoverallBuyPrice;
            
            private global::System.Data.DataColumn columnhavePartner;
            
            private global::System.Data.DataColumn columnrelatedPartnerID;
            
            private global::System.Data.DataColumn columnpersonName;
            
            private global::System.Data.DataColumn columnhaveUsingMaterials;
            
            private global::System.Data.DataColumn columndescription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemServicesDataTable() {
                this.TableName = "orderItemServices";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemServicesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected orderItemServicesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refTypeColumn {
                get {
                    return this.columnrefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serviceIDColumn {
                get {
                    return this.columnserviceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serviceNameColumn {
                get {
                    return this.columnserviceName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupNameColumn {
                get {
                    return this.columngroupName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupDescriptionColumn {
                get {
                    return this.columngroupDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rasteColumn {
                get {
                    return this.columnraste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedPriceColumn {
                get {
                    return this.columnvahedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedPercentColumn {
                get {
                    return this.columnvahedPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPriceColumn {
                get {
                    return this.columnoverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallBuyPriceColumn {
                get {
                    return this.columnoverallBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn havePartnerColumn {
                get {
                    return this.columnhavePartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn relatedPartnerIDColumn {
                get {
                    return this.columnrelatedPartnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personNameColumn {
                get {
                    return this.columnpersonName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn haveUsingMaterialsColumn {
                get {
                    return this.columnhaveUsingMaterials;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemServicesRow this[int index] {
                get {
                    return ((orderItemServicesRow)(this.Rows[index]));
                }
            }
            
            public event orderItemServicesRowChangeEventHandler orderItemServicesRowChanging;
            
            public event orderItemServicesRowChangeEventHandler orderItemServicesRowChanged;
            
            public event orderItemServicesRowChangeEventHandler orderItemServicesRowDeleting;
            
            public event orderItemServicesRowChangeEventHandler orderItemServicesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddorderItemServicesRow(orderItemServicesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                orderItemServicesDataTable cln = ((orderItemServicesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new orderItemServicesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columnserviceID = base.Columns["serviceID"];
                this.columnserviceName = base.Columns["serviceName"];
                this.columngroupID = base.Columns["groupID"];
                this.columngroupName = base.Columns["groupName"];
                this.columngroupDescription = base.Columns["groupDescription"];
                this.columnraste = base.Columns["raste"];
                this.columnqty = base.Columns["qty"];
                this.columnvahedPrice = base.Columns["vahedPrice"];
                this.columnvahedPercent = base.Columns["vahedPercent"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnoverallPrice = base.Columns["overallPrice"];
                this.columnoverallBuyPrice = base.Columns["overallBuyPrice"];
                this.columnhavePartner = base.Columns["havePartner"];
                this.columnrelatedPartnerID = base.Columns["relatedPartnerID"];
                this.columnpersonName = base.Columns["personName"];
                this.columnhaveUsingMaterials = base.Columns["haveUsingMaterials"];
                this.columndescription = base.Columns["description"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columnserviceID = new global::System.Data.DataColumn("serviceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceID);
                this.columnserviceName = new global::System.Data.DataColumn("serviceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceName);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columngroupName = new global::System.Data.DataColumn("groupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupName);
                this.columngroupDescription = new global::System.Data.DataColumn("groupDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupDescription);
                this.columnraste = new global::System.Data.DataColumn("raste", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnraste);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnvahedPrice = new global::System.Data.DataColumn("vahedPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedPrice);
                this.columnvahedPercent = new global::System.Data.DataColumn("vahedPercent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedPercent);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnoverallPrice = new global::System.Data.DataColumn("overallPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrice);
                this.columnoverallBuyPrice = new global::System.Data.DataColumn("overallBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallBuyPrice);
                this.columnhavePartner = new global::System.Data.DataColumn("havePartner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhavePartner);
                this.columnrelatedPartnerID = new global::System.Data.DataColumn("relatedPartnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrelatedPartnerID);
                this.columnpersonName = new global::System.Data.DataColumn("personName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonName);
                this.columnhaveUsingMaterials = new global::System.Data.DataColumn("haveUsingMaterials", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhaveUsingMaterials);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemServicesRow NeworderItemServicesRow() {
                return ((orderItemServicesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new orderItemServicesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(orderItemServicesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.orderItemServicesRowChanged != null)) {
                    this.orderItemServicesRowChanged(this, new orderItemServicesRowChangeEvent(((orderItemServicesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.orderItemServicesRowChanging != null)) {
                    this.orderItemServicesRowChanging(this, new orderItemServicesRowChangeEvent(((orderItemServicesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.orderItemServicesRowDeleted != null)) {
                    this.orderItemServicesRowDeleted(this, new orderItemServicesRowChangeEvent(((orderItemServicesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.orderItemServicesRowDeleting != null)) {
                    this.orderItemServicesRowDeleting(this, new orderItemServicesRowChangeEvent(((orderItemServicesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveorderItemServicesRow(orderItemServicesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class orderItemServicesRow : global::System.Data.DataRow {
            
            private orderItemServicesDataTable tableorderItemServices;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemServicesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableorderItemServices = ((orderItemServicesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int serviceID {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.serviceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serviceID\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.serviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serviceName {
                get {
                    try {
                        return ((string)(this[this.tableorderItemServices.serviceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serviceName\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.serviceNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupName {
                get {
                    try {
                        return ((string)(this[this.tableorderItemServices.groupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupName\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.groupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string groupDescription {
                get {
                    try {
                        return ((string)(this[this.tableorderItemServices.groupDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupDescription\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.groupDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int raste {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.rasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'raste\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.rasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qty {
                get {
                    try {
                        return ((float)(this[this.tableorderItemServices.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderItemServices.vahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPrice\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.vahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float vahedPercent {
                get {
                    try {
                        return ((float)(this[this.tableorderItemServices.vahedPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPercent\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.vahedPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderItemServices.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderItemServices.overallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrice\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.overallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderItemServices.overallBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallBuyPrice\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.overallBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool havePartner {
                get {
                    try {
                        return ((bool)(this[this.tableorderItemServices.havePartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'havePartner\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.havePartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int relatedPartnerID {
                get {
                    try {
                        return ((int)(this[this.tableorderItemServices.relatedPartnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'relatedPartnerID\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.relatedPartnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personName {
                get {
                    try {
                        return ((string)(this[this.tableorderItemServices.personNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personName\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.personNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool haveUsingMaterials {
                get {
                    try {
                        return ((bool)(this[this.tableorderItemServices.haveUsingMaterialsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'haveUsingMaterials\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.haveUsingMaterialsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableorderItemServices.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'orderItemServices\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemServices.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableorderItemServices.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableorderItemServices.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableorderItemServices.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableorderItemServices.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableorderItemServices.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableorderItemServices.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserviceIDNull() {
                return this.IsNull(this.tableorderItemServices.serviceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserviceIDNull() {
                this[this.tableorderItemServices.serviceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserviceNameNull() {
                return this.IsNull(this.tableorderItemServices.serviceNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserviceNameNull() {
                this[this.tableorderItemServices.serviceNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tableorderItemServices.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tableorderItemServices.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupNameNull() {
                return this.IsNull(this.tableorderItemServices.groupNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupNameNull() {
                this[this.tableorderItemServices.groupNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupDescriptionNull() {
                return this.IsNull(this.tableorderItemServices.groupDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupDescriptionNull() {
                this[this.tableorderItemServices.groupDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrasteNull() {
                return this.IsNull(this.tableorderItemServices.rasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrasteNull() {
                this[this.tableorderItemServices.rasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableorderItemServices.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableorderItemServices.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPriceNull() {
                return this.IsNull(this.tableorderItemServices.vahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPriceNull() {
                this[this.tableorderItemServices.vahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPercentNull() {
                return this.IsNull(this.tableorderItemServices.vahedPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPercentNull() {
                this[this.tableorderItemServices.vahedPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableorderItemServices.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableorderItemServices.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPriceNull() {
                return this.IsNull(this.tableorderItemServices.overallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPriceNull() {
                this[this.tableorderItemServices.overallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallBuyPriceNull() {
                return this.IsNull(this.tableorderItemServices.overallBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallBuyPriceNull() {
                this[this.tableorderItemServices.overallBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshavePartnerNull() {
                return this.IsNull(this.tableorderItemServices.havePartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethavePartnerNull() {
                this[this.tableorderItemServices.havePartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrelatedPartnerIDNull() {
                return this.IsNull(this.tableorderItemServices.relatedPartnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrelatedPartnerIDNull() {
                this[this.tableorderItemServices.relatedPartnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonNameNull() {
                return this.IsNull(this.tableorderItemServices.personNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonNameNull() {
                this[this.tableorderItemServices.personNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshaveUsingMaterialsNull() {
                return this.IsNull(this.tableorderItemServices.haveUsingMaterialsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethaveUsingMaterialsNull() {
                this[this.tableorderItemServices.haveUsingMaterialsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableorderItemServices.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableorderItemServices.descriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class orderItemServicesRowChangeEvent : global::System.EventArgs {
            
            private orderItemServicesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemServicesRowChangeEvent(orderItemServicesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemServicesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void orderItemServicesRowChangeEventHandler(object sender, orderItemServicesRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class allAccountReportDataTable : global::System.Data.TypedTableBase<allAccountReportRow> {
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columncompanyID;
            
            private global::System.Data.DataColumn columnbankId;
            
            private global::System.Data.DataColumn columncashId;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnsarfaslCode;
            
            private global::System.Data.DataColumn columnsumBedehkar;
            
            private global::System.Data.DataColumn columnsumBestankar;
            
            private global::System.Data.DataColumn columnremainAccount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public allAccountReportDataTable() {
                this.TableName = "allAccountReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal allAccountReportDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected allAccountReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn companyIDColumn {
                get {
                    return this.columncompanyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bankIdColumn {
                get {
                    return this.columnbankId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cashIdColumn {
                get {
                    return this.columncashId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarfaslCodeColumn {
                get {
                    return this.columnsarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sumBedehkarColumn {
                get {
                    return this.columnsumBedehkar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sumBestankarColumn {
                get {
                    return this.columnsumBestankar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn remainAccountColumn {
                get {
                    return this.columnremainAccount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public allAccountReportRow this[int index] {
                get {
                    return ((allAccountReportRow)(this.Rows[index]));
                }
            }
            
            public event allAccountReportRowChangeEventHandler allAccountReportRowChanging;
            
            public event allAccountReportRowChangeEventHandler allAccountReportRowChanged;
            
            public event allAccountReportRowChangeEventHandler allAccountReportRowDeleting;
            
            public event allAccountReportRowChangeEventHandler allAccountReportRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddallAccountReportRow(allAccountReportRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                allAccountReportDataTable cln = ((allAccountReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new allAccountReportDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpersonID = base.Columns["personID"];
                this.columncompanyID = base.Columns["companyID"];
                this.columnbankId = base.Columns["bankId"];
                this.columncashId = base.Columns["cashId"];
                this.columnname = base.Columns["name"];
                this.columnsarfaslCode = base.Columns["sarfaslCode"];
                this.columnsumBedehkar = base.Columns["sumBedehkar"];
                this.columnsumBestankar = base.Columns["sumBestankar"];
                this.columnremainAccount = base.Columns["remainAccount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnpersonID = new global::System.Data.DataColumn("personID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonID);
                this.columncompanyID = new global::System.Data.DataColumn("companyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncompanyID);
                this.columnbankId = new global::System.Data.DataColumn("bankId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbankId);
                this.columncashId = new global::System.Data.DataColumn("cashId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncashId);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnsarfaslCode = new global::System.Data.DataColumn("sarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarfaslCode);
                this.columnsumBedehkar = new global::System.Data.DataColumn("sumBedehkar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumBedehkar);
                this.columnsumBestankar = new global::System.Data.DataColumn("sumBestankar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumBestankar);
                this.columnremainAccount = new global::System.Data.DataColumn("remainAccount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnremainAccount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public allAccountReportRow NewallAccountReportRow() {
                return ((allAccountReportRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new allAccountReportRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(allAccountReportRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.allAccountReportRowChanged != null)) {
                    this.allAccountReportRowChanged(this, new allAccountReportRowChangeEvent(((allAccountReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.allAccountReportRowChanging != null)) {
                    this.allAccountReportRowChanging(this, new allAccountReportRowChangeEvent(((allAccountReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.allAccountReportRowDeleted != null)) {
                    this.allAccountReportRowDeleted(this, new allAccountReportRowChangeEvent(((allAccountReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.allAccountReportRowDeleting != null)) {
                    this.allAccountReportRowDeleting(this, new allAccountReportRowChangeEvent(((allAccountReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveallAccountReportRow(allAccountReportRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class allAccountReportRow : global::System.Data.DataRow {
            
            private allAccountReportDataTable tableallAccountReport;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal allAccountReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableallAccountReport = ((allAccountReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tableallAccountReport.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int companyID {
                get {
                    try {
                        return ((int)(this[this.tableallAccountReport.companyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'companyID\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.companyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bankId {
                get {
                    try {
                        return ((int)(this[this.tableallAccountReport.bankIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bankId\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.bankIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cashId {
                get {
                    try {
                        return ((int)(this[this.tableallAccountReport.cashIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cashId\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.cashIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableallAccountReport.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tableallAccountReport.sarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarfaslCode\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.sarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sumBedehkar {
                get {
                    try {
                        return ((decimal)(this[this.tableallAccountReport.sumBedehkarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sumBedehkar\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.sumBedehkarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sumBestankar {
                get {
                    try {
                        return ((decimal)(this[this.tableallAccountReport.sumBestankarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sumBestankar\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.sumBestankarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal remainAccount {
                get {
                    try {
                        return ((decimal)(this[this.tableallAccountReport.remainAccountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'remainAccount\' in table \'allAccountReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableallAccountReport.remainAccountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tableallAccountReport.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tableallAccountReport.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscompanyIDNull() {
                return this.IsNull(this.tableallAccountReport.companyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcompanyIDNull() {
                this[this.tableallAccountReport.companyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbankIdNull() {
                return this.IsNull(this.tableallAccountReport.bankIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbankIdNull() {
                this[this.tableallAccountReport.bankIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscashIdNull() {
                return this.IsNull(this.tableallAccountReport.cashIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcashIdNull() {
                this[this.tableallAccountReport.cashIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableallAccountReport.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableallAccountReport.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssarfaslCodeNull() {
                return this.IsNull(this.tableallAccountReport.sarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsarfaslCodeNull() {
                this[this.tableallAccountReport.sarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssumBedehkarNull() {
                return this.IsNull(this.tableallAccountReport.sumBedehkarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsumBedehkarNull() {
                this[this.tableallAccountReport.sumBedehkarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssumBestankarNull() {
                return this.IsNull(this.tableallAccountReport.sumBestankarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsumBestankarNull() {
                this[this.tableallAccountReport.sumBestankarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsremainAccountNull() {
                return this.IsNull(this.tableallAccountReport.remainAccountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetremainAccountNull() {
                this[this.tableallAccountReport.remainAccountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class allAccountReportRowChangeEvent : global::System.EventArgs {
            
            private allAccountReportRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public allAccountReportRowChangeEvent(allAccountReportRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public allAccountReportRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void allAccountReportRowChangeEventHandler(object sender, allAccountReportRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class selectOrdersDataTable : global::System.Data.TypedTableBase<selectOrdersRow> {
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnorderFactorID;
            
            private global::System.Data.DataColumn columnOrderCaption;
            
            private global::System.Data.DataColumn columnorderType;
            
            private global::System.Data.DataColumn columnorderStatus;
            
            private global::System.Data.DataColumn columnIsPishFactor;
            
            private global::System.Data.DataColumn columnisEstelam;
            
            private global::System.Data.DataColumn columntasvye;
            
            private global::System.Data.DataColumn columntasvyeType;
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columnpersonName;
            
            private global::System.Data.DataColumn columnpersonCompanyID;
            
            private global::System.Data.DataColumn columnoverallPrice;
            
            private global::System.Data.DataColumn columnmandeHesabKol;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public selectOrdersDataTable() {
                this.TableName = "selectOrders";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal selectOrdersDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected selectOrdersDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderFactorIDColumn {
                get {
                    return this.columnorderFactorID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OrderCaptionColumn {
                get {
                    return this.columnOrderCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderTypeColumn {
                get {
                    return this.columnorderType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderStatusColumn {
                get {
                    return this.columnorderStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPishFactorColumn {
                get {
                    return this.columnIsPishFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isEstelamColumn {
                get {
                    return this.columnisEstelam;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tasvyeColumn {
                get {
                    return this.columntasvye;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tasvyeTypeColumn {
                get {
                    return this.columntasvyeType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personNameColumn {
                get {
                    return this.columnpersonName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personCompanyIDColumn {
                get {
                    return this.columnpersonCompanyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPriceColumn {
                get {
                    return this.columnoverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mandeHesabKolColumn {
                get {
                    return this.columnmandeHesabKol;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public selectOrdersRow this[int index] {
                get {
                    return ((selectOrdersRow)(this.Rows[index]));
                }
            }
            
            public event selectOrdersRowChangeEventHandler selectOrdersRowChanging;
            
            public event selectOrdersRowChangeEventHandler selectOrdersRowChanged;
            
            public event selectOrdersRowChangeEventHandler selectOrdersRowDeleting;
            
            public event selectOrdersRowChangeEventHandler selectOrdersRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddselectOrdersRow(selectOrdersRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                selectOrdersDataTable cln = ((selectOrdersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new selectOrdersDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnorderID = base.Columns["orderID"];
                this.columnorderFactorID = base.Columns["orderFactorID"];
                this.columnOrderCaption = base.Columns["OrderCaption"];
                this.columnorderType = base.Columns["orderType"];
                this.columnorderStatus = base.Columns["orderStatus"];
                this.columnIsPishFactor = base.Columns["IsPishFactor"];
                this.columnisEstelam = base.Columns["isEstelam"];
                this.columntasvye = base.Columns["tasvye"];
                this.columntasvyeType = base.Columns["tasvyeType"];
                this.columnpersonID = base.Columns["personID"];
                this.columnpersonName = base.Columns["personName"];
                this.columnpersonCompanyID = base.Columns["personCompanyID"];
                this.columnoverallPrice = base.Columns["overallPrice"];
                this.columnmandeHesabKol = base.Columns["mandeHesabKol"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnorderFactorID = new global::System.Data.DataColumn("orderFactorID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderFactorID);
                this.columnOrderCaption = new global::System.Data.DataColumn("OrderCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderCaption);
                this.columnorderType = new global::System.Data.DataColumn("orderType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderType);
                this.columnorderStatus = new global::System.Data.DataColumn("orderStatus", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderStatus);
                this.columnIsPishFactor = new global::System.Data.DataColumn("IsPishFactor", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPishFactor);
                this.columnisEstelam = new global::System.Data.DataColumn("isEstelam", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisEstelam);
                this.columntasvye = new global::System.Data.DataColumn("tasvye", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntasvye);
                this.columntasvyeType = new global::System.Data.DataColumn("tasvyeType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntasvyeType);
                this.columnpersonID = new global::System.Data.DataColumn("personID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonID);
                this.columnpersonName = new global::System.Data.DataColumn("personName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonName);
                this.columnpersonCompanyID = new global::System.Data.DataColumn("personCompanyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonCompanyID);
                this.columnoverallPrice = new global::System.Data.DataColumn("overallPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrice);
                this.columnmandeHesabKol = new global::System.Data.DataColumn("mandeHesabKol", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmandeHesabKol);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public selectOrdersRow NewselectOrdersRow() {
                return ((selectOrdersRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new selectOrdersRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(selectOrdersRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.selectOrdersRowChanged != null)) {
                    this.selectOrdersRowChanged(this, new selectOrdersRowChangeEvent(((selectOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.selectOrdersRowChanging != null)) {
                    this.selectOrdersRowChanging(this, new selectOrdersRowChangeEvent(((selectOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.selectOrdersRowDeleted != null)) {
                    this.selectOrdersRowDeleted(this, new selectOrdersRowChangeEvent(((selectOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.selectOrdersRowDeleting != null)) {
                    this.selectOrdersRowDeleting(this, new selectOrdersRowChangeEvent(((selectOrdersRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveselectOrdersRow(selectOrdersRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class selectOrdersRow : global::System.Data.DataRow {
            
            private selectOrdersDataTable tableselectOrders;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal selectOrdersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableselectOrders = ((selectOrdersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderFactorID {
                get {
                    try {
                        return ((string)(this[this.tableselectOrders.orderFactorIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderFactorID\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.orderFactorIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OrderCaption {
                get {
                    try {
                        return ((string)(this[this.tableselectOrders.OrderCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OrderCaption\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.OrderCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderType {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.orderTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderType\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.orderTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderStatus {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.orderStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderStatus\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.orderStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPishFactor {
                get {
                    try {
                        return ((bool)(this[this.tableselectOrders.IsPishFactorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsPishFactor\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.IsPishFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isEstelam {
                get {
                    try {
                        return ((bool)(this[this.tableselectOrders.isEstelamColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isEstelam\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.isEstelamColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool tasvye {
                get {
                    try {
                        return ((bool)(this[this.tableselectOrders.tasvyeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tasvye\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.tasvyeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tasvyeType {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.tasvyeTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tasvyeType\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.tasvyeTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string personName {
                get {
                    try {
                        return ((string)(this[this.tableselectOrders.personNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personName\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.personNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personCompanyID {
                get {
                    try {
                        return ((int)(this[this.tableselectOrders.personCompanyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personCompanyID\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.personCompanyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableselectOrders.overallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrice\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.overallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal mandeHesabKol {
                get {
                    try {
                        return ((decimal)(this[this.tableselectOrders.mandeHesabKolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mandeHesabKol\' in table \'selectOrders\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselectOrders.mandeHesabKolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableselectOrders.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableselectOrders.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderFactorIDNull() {
                return this.IsNull(this.tableselectOrders.orderFactorIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderFactorIDNull() {
                this[this.tableselectOrders.orderFactorIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOrderCaptionNull() {
                return this.IsNull(this.tableselectOrders.OrderCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOrderCaptionNull() {
                this[this.tableselectOrders.OrderCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderTypeNull() {
                return this.IsNull(this.tableselectOrders.orderTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderTypeNull() {
                this[this.tableselectOrders.orderTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderStatusNull() {
                return this.IsNull(this.tableselectOrders.orderStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderStatusNull() {
                this[this.tableselectOrders.orderStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPishFactorNull() {
                return this.IsNull(this.tableselectOrders.IsPishFactorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPishFactorNull() {
                this[this.tableselectOrders.IsPishFactorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisEstelamNull() {
                return this.IsNull(this.tableselectOrders.isEstelamColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisEstelamNull() {
                this[this.tableselectOrders.isEstelamColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstasvyeNull() {
                return this.IsNull(this.tableselectOrders.tasvyeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettasvyeNull() {
                this[this.tableselectOrders.tasvyeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstasvyeTypeNull() {
                return this.IsNull(this.tableselectOrders.tasvyeTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettasvyeTypeNull() {
                this[this.tableselectOrders.tasvyeTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tableselectOrders.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tableselectOrders.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonNameNull() {
                return this.IsNull(this.tableselectOrders.personNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonNameNull() {
                this[this.tableselectOrders.personNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonCompanyIDNull() {
                return this.IsNull(this.tableselectOrders.personCompanyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonCompanyIDNull() {
                this[this.tableselectOrders.personCompanyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPriceNull() {
                return this.IsNull(this.tableselectOrders.overallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPriceNull() {
                this[this.tableselectOrders.overallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmandeHesabKolNull() {
                return this.IsNull(this.tableselectOrders.mandeHesabKolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmandeHesabKolNull() {
                this[this.tableselectOrders.mandeHesabKolColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class selectOrdersRowChangeEvent : global::System.EventArgs {
            
            private selectOrdersRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public selectOrdersRowChangeEvent(selectOrdersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public selectOrdersRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void selectOrdersRowChangeEventHandler(object sender, selectOrdersRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PropertyPricingDataTable : global::System.Data.TypedTableBase<PropertyPricingRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnbuyPercent;
            
            private global::System.Data.DataColumn columnsellPrice;
            
            private global::System.Data.DataColumn columnsellPercent;
            
            private global::System.Data.DataColumn columnpropertyID;
            
            private global::System.Data.DataColumn columnpropertyName;
            
            private global::System.Data.DataColumn columnpropertyObjectType;
            
            private global::System.Data.DataColumn columnpropertyValue;
            
            private global::System.Data.DataColumn columnaddOrDecrease;
            
            private global::System.Data.DataColumn columnisZarib;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyPricingDataTable() {
                this.TableName = "PropertyPricing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyPricingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PropertyPricingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refTypeColumn {
                get {
                    return this.columnrefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPercentColumn {
                get {
                    return this.columnbuyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPriceColumn {
                get {
                    return this.columnsellPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPercentColumn {
                get {
                    return this.columnsellPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn propertyIDColumn {
                get {
                    return this.columnpropertyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn propertyNameColumn {
                get {
                    return this.columnpropertyName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn propertyObjectTypeColumn {
                get {
                    return this.columnpropertyObjectType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn propertyValueColumn {
                get {
                    return this.columnpropertyValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn addOrDecreaseColumn {
                get {
                    return this.columnaddOrDecrease;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isZaribColumn {
                get {
                    return this.columnisZarib;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyPricingRow this[int index] {
                get {
                    return ((PropertyPricingRow)(this.Rows[index]));
                }
            }
            
            public event PropertyPricingRowChangeEventHandler PropertyPricingRowChanging;
            
            public event PropertyPricingRowChangeEventHandler PropertyPricingRowChanged;
            
            public event PropertyPricingRowChangeEventHandler PropertyPricingRowDeleting;
            
            public event PropertyPricingRowChangeEventHandler PropertyPricingRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPropertyPricingRow(PropertyPricingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PropertyPricingDataTable cln = ((PropertyPricingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PropertyPricingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columngroupID = base.Columns["groupID"];
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnbuyPercent = base.Columns["buyPercent"];
                this.columnsellPrice = base.Columns["sellPrice"];
                this.columnsellPercent = base.Columns["sellPercent"];
                this.columnpropertyID = base.Columns["propertyID"];
                this.columnpropertyName = base.Columns["propertyName"];
                this.columnpropertyObjectType = base.Columns["propertyObjectType"];
                this.columnpropertyValue = base.Columns["propertyValue"];
                this.columnaddOrDecrease = base.Columns["addOrDecrease"];
                this.columnisZarib = base.Columns["isZarib"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnpriceGroupID = new global::System.Data.DataColumn("priceGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriceGroupID);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnbuyPercent = new global::System.Data.DataColumn("buyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPercent);
                this.columnsellPrice = new global::System.Data.DataColumn("sellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPrice);
                this.columnsellPercent = new global::System.Data.DataColumn("sellPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPercent);
                this.columnpropertyID = new global::System.Data.DataColumn("propertyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyID);
                this.columnpropertyName = new global::System.Data.DataColumn("propertyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyName);
                this.columnpropertyObjectType = new global::System.Data.DataColumn("propertyObjectType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyObjectType);
                this.columnpropertyValue = new global::System.Data.DataColumn("propertyValue", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpropertyValue);
                this.columnaddOrDecrease = new global::System.Data.DataColumn("addOrDecrease", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaddOrDecrease);
                this.columnisZarib = new global::System.Data.DataColumn("isZarib", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisZarib);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyPricingRow NewPropertyPricingRow() {
                return ((PropertyPricingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PropertyPricingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PropertyPricingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PropertyPricingRowChanged != null)) {
                    this.PropertyPricingRowChanged(this, new PropertyPricingRowChangeEvent(((PropertyPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PropertyPricingRowChanging != null)) {
                    this.PropertyPricingRowChanging(this, new PropertyPricingRowChangeEvent(((PropertyPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PropertyPricingRowDeleted != null)) {
                    this.PropertyPricingRowDeleted(this, new PropertyPricingRowChangeEvent(((PropertyPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PropertyPricingRowDeleting != null)) {
                    this.PropertyPricingRowDeleting(this, new PropertyPricingRowChangeEvent(((PropertyPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePropertyPricingRow(PropertyPricingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PropertyPricingRow : global::System.Data.DataRow {
            
            private PropertyPricingDataTable tablePropertyPricing;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PropertyPricingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePropertyPricing = ((PropertyPricingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablePropertyPricing.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPercent {
                get {
                    try {
                        return ((decimal)(this[this.tablePropertyPricing.buyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPercent\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.buyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablePropertyPricing.sellPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPrice\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.sellPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPercent {
                get {
                    try {
                        return ((decimal)(this[this.tablePropertyPricing.sellPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPercent\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.sellPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int propertyID {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.propertyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'propertyID\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.propertyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string propertyName {
                get {
                    try {
                        return ((string)(this[this.tablePropertyPricing.propertyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'propertyName\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.propertyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int propertyObjectType {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.propertyObjectTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'propertyObjectType\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.propertyObjectTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] propertyValue {
                get {
                    try {
                        return ((byte[])(this[this.tablePropertyPricing.propertyValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'propertyValue\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.propertyValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int addOrDecrease {
                get {
                    try {
                        return ((int)(this[this.tablePropertyPricing.addOrDecreaseColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'addOrDecrease\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.addOrDecreaseColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isZarib {
                get {
                    try {
                        return ((bool)(this[this.tablePropertyPricing.isZaribColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isZarib\' in table \'PropertyPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePropertyPricing.isZaribColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablePropertyPricing.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablePropertyPricing.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tablePropertyPricing.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tablePropertyPricing.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tablePropertyPricing.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tablePropertyPricing.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tablePropertyPricing.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tablePropertyPricing.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tablePropertyPricing.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tablePropertyPricing.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tablePropertyPricing.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tablePropertyPricing.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPercentNull() {
                return this.IsNull(this.tablePropertyPricing.buyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPercentNull() {
                this[this.tablePropertyPricing.buyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPriceNull() {
                return this.IsNull(this.tablePropertyPricing.sellPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPriceNull() {
                this[this.tablePropertyPricing.sellPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPercentNull() {
                return this.IsNull(this.tablePropertyPricing.sellPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPercentNull() {
                this[this.tablePropertyPricing.sellPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspropertyIDNull() {
                return this.IsNull(this.tablePropertyPricing.propertyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpropertyIDNull() {
                this[this.tablePropertyPricing.propertyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspropertyNameNull() {
                return this.IsNull(this.tablePropertyPricing.propertyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpropertyNameNull() {
                this[this.tablePropertyPricing.propertyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspropertyObjectTypeNull() {
                return this.IsNull(this.tablePropertyPricing.propertyObjectTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpropertyObjectTypeNull() {
                this[this.tablePropertyPricing.propertyObjectTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspropertyValueNull() {
                return this.IsNull(this.tablePropertyPricing.propertyValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpropertyValueNull() {
                this[this.tablePropertyPricing.propertyValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddOrDecreaseNull() {
                return this.IsNull(this.tablePropertyPricing.addOrDecreaseColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddOrDecreaseNull() {
                this[this.tablePropertyPricing.addOrDecreaseColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisZaribNull() {
                return this.IsNull(this.tablePropertyPricing.isZaribColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisZaribNull() {
                this[this.tablePropertyPricing.isZaribColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PropertyPricingRowChangeEvent : global::System.EventArgs {
            
            private PropertyPricingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyPricingRowChangeEvent(PropertyPricingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PropertyPricingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void PropertyPricingRowChangeEventHandler(object sender, PropertyPricingRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StairPricingDataTable : global::System.Data.TypedTableBase<StairPricingRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnbuyPercent;
            
            private global::System.Data.DataColumn columnsellPrice;
            
            private global::System.Data.DataColumn columnsellPercent;
            
            private global::System.Data.DataColumn columnstairVolume;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StairPricingDataTable() {
                this.TableName = "StairPricing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StairPricingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected StairPricingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refTypeColumn {
                get {
                    return this.columnrefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPercentColumn {
                get {
                    return this.columnbuyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPriceColumn {
                get {
                    return this.columnsellPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPercentColumn {
                get {
                    return this.columnsellPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stairVolumeColumn {
                get {
                    return this.columnstairVolume;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StairPricingRow this[int index] {
                get {
                    return ((StairPricingRow)(this.Rows[index]));
                }
            }
            
            public event StairPricingRowChangeEventHandler StairPricingRowChanging;
            
            public event StairPricingRowChangeEventHandler StairPricingRowChanged;
            
            public event StairPricingRowChangeEventHandler StairPricingRowDeleting;
            
            public event StairPricingRowChangeEventHandler StairPricingRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStairPricingRow(StairPricingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StairPricingDataTable cln = ((StairPricingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StairPricingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columngroupID = base.Columns["groupID"];
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnbuyPercent = base.Columns["buyPercent"];
                this.columnsellPrice = base.Columns["sellPrice"];
                this.columnsellPercent = base.Columns["sellPercent"];
                this.columnstairVolume = base.Columns["stairVolume"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnpriceGroupID = new global::System.Data.DataColumn("priceGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriceGroupID);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnbuyPercent = new global::System.Data.DataColumn("buyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPercent);
                this.columnsellPrice = new global::System.Data.DataColumn("sellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPrice);
                this.columnsellPercent = new global::System.Data.DataColumn("sellPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPercent);
                this.columnstairVolume = new global::System.Data.DataColumn("stairVolume", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstairVolume);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StairPricingRow NewStairPricingRow() {
                return ((StairPricingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StairPricingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StairPricingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StairPricingRowChanged != null)) {
                    this.StairPricingRowChanged(this, new StairPricingRowChangeEvent(((StairPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StairPricingRowChanging != null)) {
                    this.StairPricingRowChanging(this, new StairPricingRowChangeEvent(((StairPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StairPricingRowDeleted != null)) {
                    this.StairPricingRowDeleted(this, new StairPricingRowChangeEvent(((StairPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StairPricingRowDeleting != null)) {
                    this.StairPricingRowDeleting(this, new StairPricingRowChangeEvent(((StairPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStairPricingRow(StairPricingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StairPricingRow : global::System.Data.DataRow {
            
            private StairPricingDataTable tableStairPricing;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StairPricingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStairPricing = ((StairPricingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableStairPricing.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableStairPricing.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableStairPricing.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tableStairPricing.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tableStairPricing.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStairPricing.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableStairPricing.buyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPercent\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.buyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStairPricing.sellPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPrice\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.sellPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableStairPricing.sellPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPercent\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.sellPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float stairVolume {
                get {
                    try {
                        return ((float)(this[this.tableStairPricing.stairVolumeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stairVolume\' in table \'StairPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStairPricing.stairVolumeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableStairPricing.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableStairPricing.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableStairPricing.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableStairPricing.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableStairPricing.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableStairPricing.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tableStairPricing.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tableStairPricing.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tableStairPricing.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tableStairPricing.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableStairPricing.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableStairPricing.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPercentNull() {
                return this.IsNull(this.tableStairPricing.buyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPercentNull() {
                this[this.tableStairPricing.buyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPriceNull() {
                return this.IsNull(this.tableStairPricing.sellPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPriceNull() {
                this[this.tableStairPricing.sellPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPercentNull() {
                return this.IsNull(this.tableStairPricing.sellPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPercentNull() {
                this[this.tableStairPricing.sellPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstairVolumeNull() {
                return this.IsNull(this.tableStairPricing.stairVolumeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstairVolumeNull() {
                this[this.tableStairPricing.stairVolumeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StairPricingRowChangeEvent : global::System.EventArgs {
            
            private StairPricingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StairPricingRowChangeEvent(StairPricingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StairPricingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void StairPricingRowChangeEventHandler(object sender, StairPricingRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class VahedPricingDataTable : global::System.Data.TypedTableBase<VahedPricingRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnbuyPercent;
            
            private global::System.Data.DataColumn columnsellPrice;
            
            private global::System.Data.DataColumn columnsellPercent;
            
            private global::System.Data.DataColumn columnvahedID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VahedPricingDataTable() {
                this.TableName = "VahedPricing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VahedPricingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected VahedPricingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refTypeColumn {
                get {
                    return this.columnrefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPercentColumn {
                get {
                    return this.columnbuyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPriceColumn {
                get {
                    return this.columnsellPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPercentColumn {
                get {
                    return this.columnsellPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedIDColumn {
                get {
                    return this.columnvahedID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VahedPricingRow this[int index] {
                get {
                    return ((VahedPricingRow)(this.Rows[index]));
                }
            }
            
            public event VahedPricingRowChangeEventHandler VahedPricingRowChanging;
            
            public event VahedPricingRowChangeEventHandler VahedPricingRowChanged;
            
            public event VahedPricingRowChangeEventHandler VahedPricingRowDeleting;
            
            public event VahedPricingRowChangeEventHandler VahedPricingRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddVahedPricingRow(VahedPricingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                VahedPricingDataTable cln = ((VahedPricingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new VahedPricingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columngroupID = base.Columns["groupID"];
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnbuyPercent = base.Columns["buyPercent"];
                this.columnsellPrice = base.Columns["sellPrice"];
                this.columnsellPercent = base.Columns["sellPercent"];
                this.columnvahedID = base.Columns["vahedID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnpriceGroupID = new global::System.Data.DataColumn("priceGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriceGroupID);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnbuyPercent = new global::System.Data.DataColumn("buyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPercent);
                this.columnsellPrice = new global::System.Data.DataColumn("sellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPrice);
                this.columnsellPercent = new global::System.Data.DataColumn("sellPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPercent);
                this.columnvahedID = new global::System.Data.DataColumn("vahedID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VahedPricingRow NewVahedPricingRow() {
                return ((VahedPricingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new VahedPricingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(VahedPricingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VahedPricingRowChanged != null)) {
                    this.VahedPricingRowChanged(this, new VahedPricingRowChangeEvent(((VahedPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.VahedPricingRowChanging != null)) {
                    this.VahedPricingRowChanging(this, new VahedPricingRowChangeEvent(((VahedPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VahedPricingRowDeleted != null)) {
                    this.VahedPricingRowDeleted(this, new VahedPricingRowChangeEvent(((VahedPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.VahedPricingRowDeleting != null)) {
                    this.VahedPricingRowDeleting(this, new VahedPricingRowChangeEvent(((VahedPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveVahedPricingRow(VahedPricingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class VahedPricingRow : global::System.Data.DataRow {
            
            private VahedPricingDataTable tableVahedPricing;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal VahedPricingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableVahedPricing = ((VahedPricingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableVahedPricing.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableVahedPricing.buyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPercent\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.buyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableVahedPricing.sellPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPrice\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.sellPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableVahedPricing.sellPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPercent\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.sellPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int vahedID {
                get {
                    try {
                        return ((int)(this[this.tableVahedPricing.vahedIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedID\' in table \'VahedPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVahedPricing.vahedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableVahedPricing.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableVahedPricing.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableVahedPricing.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableVahedPricing.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableVahedPricing.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableVahedPricing.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tableVahedPricing.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tableVahedPricing.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tableVahedPricing.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tableVahedPricing.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableVahedPricing.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableVahedPricing.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPercentNull() {
                return this.IsNull(this.tableVahedPricing.buyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPercentNull() {
                this[this.tableVahedPricing.buyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPriceNull() {
                return this.IsNull(this.tableVahedPricing.sellPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPriceNull() {
                this[this.tableVahedPricing.sellPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPercentNull() {
                return this.IsNull(this.tableVahedPricing.sellPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPercentNull() {
                this[this.tableVahedPricing.sellPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedIDNull() {
                return this.IsNull(this.tableVahedPricing.vahedIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedIDNull() {
                this[this.tableVahedPricing.vahedIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class VahedPricingRowChangeEvent : global::System.EventArgs {
            
            private VahedPricingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VahedPricingRowChangeEvent(VahedPricingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VahedPricingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void VahedPricingRowChangeEventHandler(object sender, VahedPricingRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class IntervalPricingDataTable : global::System.Data.TypedTableBase<IntervalPricingRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columngroupID;
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnbuyPercent;
            
            private global::System.Data.DataColumn columnsellPrice;
            
            private global::System.Data.DataColumn columnsellPercent;
            
            private global::System.Data.DataColumn columnfromValue;
            
            private global::System.Data.DataColumn columntoValue;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IntervalPricingDataTable() {
                this.TableName = "IntervalPricing";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IntervalPricingDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected IntervalPricingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refTypeColumn {
                get {
                    return this.columnrefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn groupIDColumn {
                get {
                    return this.columngroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPercentColumn {
                get {
                    return this.columnbuyPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPriceColumn {
                get {
                    return this.columnsellPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sellPercentColumn {
                get {
                    return this.columnsellPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fromValueColumn {
                get {
                    return this.columnfromValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn toValueColumn {
                get {
                    return this.columntoValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IntervalPricingRow this[int index] {
                get {
                    return ((IntervalPricingRow)(this.Rows[index]));
                }
            }
            
            public event IntervalPricingRowChangeEventHandler IntervalPricingRowChanging;
            
            public event IntervalPricingRowChangeEventHandler IntervalPricingRowChanged;
            
            public event IntervalPricingRowChangeEventHandler IntervalPricingRowDeleting;
            
            public event IntervalPricingRowChangeEventHandler IntervalPricingRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddIntervalPricingRow(IntervalPricingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                IntervalPricingDataTable cln = ((IntervalPricingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new IntervalPricingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columngroupID = base.Columns["groupID"];
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnbuyPercent = base.Columns["buyPercent"];
                this.columnsellPrice = base.Columns["sellPrice"];
                this.columnsellPercent = base.Columns["sellPercent"];
                this.columnfromValue = base.Columns["fromValue"];
                this.columntoValue = base.Columns["toValue"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
                this.columnpriceGroupID = new global::System.Data.DataColumn("priceGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriceGroupID);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnbuyPercent = new global::System.Data.DataColumn("buyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPercent);
                this.columnsellPrice = new global::System.Data.DataColumn("sellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPrice);
                this.columnsellPercent = new global::System.Data.DataColumn("sellPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPercent);
                this.columnfromValue = new global::System.Data.DataColumn("fromValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfromValue);
                this.columntoValue = new global::System.Data.DataColumn("toValue", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntoValue);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IntervalPricingRow NewIntervalPricingRow() {
                return ((IntervalPricingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new IntervalPricingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(IntervalPricingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.IntervalPricingRowChanged != null)) {
                    this.IntervalPricingRowChanged(this, new IntervalPricingRowChangeEvent(((IntervalPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.IntervalPricingRowChanging != null)) {
                    this.IntervalPricingRowChanging(this, new IntervalPricingRowChangeEvent(((IntervalPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.IntervalPricingRowDeleted != null)) {
                    this.IntervalPricingRowDeleted(this, new IntervalPricingRowChangeEvent(((IntervalPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.IntervalPricingRowDeleting != null)) {
                    this.IntervalPricingRowDeleting(this, new IntervalPricingRowChangeEvent(((IntervalPricingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveIntervalPricingRow(IntervalPricingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class IntervalPricingRow : global::System.Data.DataRow {
            
            private IntervalPricingDataTable tableIntervalPricing;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal IntervalPricingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableIntervalPricing = ((IntervalPricingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableIntervalPricing.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableIntervalPricing.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableIntervalPricing.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int groupID {
                get {
                    try {
                        return ((int)(this[this.tableIntervalPricing.groupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'groupID\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.groupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tableIntervalPricing.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableIntervalPricing.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableIntervalPricing.buyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPercent\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.buyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableIntervalPricing.sellPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPrice\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.sellPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPercent {
                get {
                    try {
                        return ((decimal)(this[this.tableIntervalPricing.sellPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPercent\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.sellPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float fromValue {
                get {
                    try {
                        return ((float)(this[this.tableIntervalPricing.fromValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fromValue\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.fromValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float toValue {
                get {
                    try {
                        return ((float)(this[this.tableIntervalPricing.toValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'toValue\' in table \'IntervalPricing\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableIntervalPricing.toValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableIntervalPricing.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableIntervalPricing.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableIntervalPricing.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableIntervalPricing.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableIntervalPricing.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableIntervalPricing.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgroupIDNull() {
                return this.IsNull(this.tableIntervalPricing.groupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgroupIDNull() {
                this[this.tableIntervalPricing.groupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tableIntervalPricing.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tableIntervalPricing.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableIntervalPricing.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableIntervalPricing.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPercentNull() {
                return this.IsNull(this.tableIntervalPricing.buyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPercentNull() {
                this[this.tableIntervalPricing.buyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPriceNull() {
                return this.IsNull(this.tableIntervalPricing.sellPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPriceNull() {
                this[this.tableIntervalPricing.sellPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPercentNull() {
                return this.IsNull(this.tableIntervalPricing.sellPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPercentNull() {
                this[this.tableIntervalPricing.sellPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfromValueNull() {
                return this.IsNull(this.tableIntervalPricing.fromValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfromValueNull() {
                this[this.tableIntervalPricing.fromValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstoValueNull() {
                return this.IsNull(this.tableIntervalPricing.toValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettoValueNull() {
                this[this.tableIntervalPricing.toValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class IntervalPricingRowChangeEvent : global::System.EventArgs {
            
            private IntervalPricingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IntervalPricingRowChangeEvent(IntervalPricingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public IntervalPricingRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void IntervalPricingRowChangeEventHandler(object sender, IntervalPricingRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class companyDataTable : global::System.Data.TypedTableBase<companyRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public companyDataTable() {
                this.TableName = "company";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal companyDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected companyDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public companyRow this[int index] {
                get {
                    return ((companyRow)(this.Rows[index]));
                }
            }
            
            public event companyRowChangeEventHandler companyRowChanging;
            
            public event companyRowChangeEventHandler companyRowChanged;
            
            public event companyRowChangeEventHandler companyRowDeleting;
            
            public event companyRowChangeEventHandler companyRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddcompanyRow(companyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                companyDataTable cln = ((companyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new companyDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public companyRow NewcompanyRow() {
                return ((companyRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new companyRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(companyRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.companyRowChanged != null)) {
                    this.companyRowChanged(this, new companyRowChangeEvent(((companyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.companyRowChanging != null)) {
                    this.companyRowChanging(this, new companyRowChangeEvent(((companyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.companyRowDeleted != null)) {
                    this.companyRowDeleted(this, new companyRowChangeEvent(((companyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.companyRowDeleting != null)) {
                    this.companyRowDeleting(this, new companyRowChangeEvent(((companyRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovecompanyRow(companyRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class companyRow : global::System.Data.DataRow {
            
            private companyDataTable tablecompany;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal companyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecompany = ((companyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablecompany.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'company\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompany.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablecompany.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'company\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecompany.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablecompany.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablecompany.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablecompany.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablecompany.nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class companyRowChangeEvent : global::System.EventArgs {
            
            private companyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public companyRowChangeEvent(companyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public companyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void companyRowChangeEventHandler(object sender, companyRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class PersonCompactDataTable : global::System.Data.TypedTableBase<PersonCompactRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonCompactDataTable() {
                this.TableName = "PersonCompact";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonCompactDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected PersonCompactDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonCompactRow this[int index] {
                get {
                    return ((PersonCompactRow)(this.Rows[index]));
                }
            }
            
            public event PersonCompactRowChangeEventHandler PersonCompactRowChanging;
            
            public event PersonCompactRowChangeEventHandler PersonCompactRowChanged;
            
            public event PersonCompactRowChangeEventHandler PersonCompactRowDeleting;
            
            public event PersonCompactRowChangeEventHandler PersonCompactRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPersonCompactRow(PersonCompactRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                PersonCompactDataTable cln = ((PersonCompactDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new PersonCompactDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonCompactRow NewPersonCompactRow() {
                return ((PersonCompactRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PersonCompactRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(PersonCompactRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.PersonCompactRowChanged != null)) {
                    this.PersonCompactRowChanged(this, new PersonCompactRowChangeEvent(((PersonCompactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.PersonCompactRowChanging != null)) {
                    this.PersonCompactRowChanging(this, new PersonCompactRowChangeEvent(((PersonCompactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PersonCompactRowDeleted != null)) {
                    this.PersonCompactRowDeleted(this, new PersonCompactRowChangeEvent(((PersonCompactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.PersonCompactRowDeleting != null)) {
                    this.PersonCompactRowDeleting(this, new PersonCompactRowChangeEvent(((PersonCompactRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovePersonCompactRow(PersonCompactRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PersonCompactRow : global::System.Data.DataRow {
            
            private PersonCompactDataTable tablePersonCompact;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PersonCompactRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePersonCompact = ((PersonCompactDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablePersonCompact.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'PersonCompact\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonCompact.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablePersonCompact.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'PersonCompact\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePersonCompact.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablePersonCompact.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablePersonCompact.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablePersonCompact.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablePersonCompact.nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PersonCompactRowChangeEvent : global::System.EventArgs {
            
            private PersonCompactRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonCompactRowChangeEvent(PersonCompactRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PersonCompactRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void PersonCompactRowChangeEventHandler(object sender, PersonCompactRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class processesDataTable : global::System.Data.TypedTableBase<processesRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public processesDataTable() {
                this.TableName = "processes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal processesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected processesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public processesRow this[int index] {
                get {
                    return ((processesRow)(this.Rows[index]));
                }
            }
            
            public event processesRowChangeEventHandler processesRowChanging;
            
            public event processesRowChangeEventHandler processesRowChanged;
            
            public event processesRowChangeEventHandler processesRowDeleting;
            
            public event processesRowChangeEventHandler processesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddprocessesRow(processesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                processesDataTable cln = ((processesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new processesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public processesRow NewprocessesRow() {
                return ((processesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new processesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(processesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.processesRowChanged != null)) {
                    this.processesRowChanged(this, new processesRowChangeEvent(((processesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.processesRowChanging != null)) {
                    this.processesRowChanging(this, new processesRowChangeEvent(((processesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.processesRowDeleted != null)) {
                    this.processesRowDeleted(this, new processesRowChangeEvent(((processesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.processesRowDeleting != null)) {
                    this.processesRowDeleting(this, new processesRowChangeEvent(((processesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveprocessesRow(processesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class processesRow : global::System.Data.DataRow {
            
            private processesDataTable tableprocesses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal processesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableprocesses = ((processesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableprocesses.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'processes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesses.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableprocesses.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'processes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableprocesses.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableprocesses.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableprocesses.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableprocesses.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableprocesses.nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class processesRowChangeEvent : global::System.EventArgs {
            
            private processesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public processesRowChangeEvent(processesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public processesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void processesRowChangeEventHandler(object sender, processesRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class orderItemsDataTable : global::System.Data.TypedTableBase<orderItemsRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columncaption;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemsDataTable() {
                this.TableName = "orderItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected orderItemsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn captionColumn {
                get {
                    return this.columncaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemsRow this[int index] {
                get {
                    return ((orderItemsRow)(this.Rows[index]));
                }
            }
            
            public event orderItemsRowChangeEventHandler orderItemsRowChanging;
            
            public event orderItemsRowChangeEventHandler orderItemsRowChanged;
            
            public event orderItemsRowChangeEventHandler orderItemsRowDeleting;
            
            public event orderItemsRowChangeEventHandler orderItemsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddorderItemsRow(orderItemsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                orderItemsDataTable cln = ((orderItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new orderItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnorderID = base.Columns["orderID"];
                this.columncaption = base.Columns["caption"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columncaption = new global::System.Data.DataColumn("caption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncaption);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemsRow NeworderItemsRow() {
                return ((orderItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new orderItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(orderItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.orderItemsRowChanged != null)) {
                    this.orderItemsRowChanged(this, new orderItemsRowChangeEvent(((orderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.orderItemsRowChanging != null)) {
                    this.orderItemsRowChanging(this, new orderItemsRowChangeEvent(((orderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.orderItemsRowDeleted != null)) {
                    this.orderItemsRowDeleted(this, new orderItemsRowChangeEvent(((orderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.orderItemsRowDeleting != null)) {
                    this.orderItemsRowDeleting(this, new orderItemsRowChangeEvent(((orderItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveorderItemsRow(orderItemsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class orderItemsRow : global::System.Data.DataRow {
            
            private orderItemsDataTable tableorderItems;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableorderItems = ((orderItemsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableorderItems.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'orderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItems.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableorderItems.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'orderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItems.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string caption {
                get {
                    try {
                        return ((string)(this[this.tableorderItems.captionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'caption\' in table \'orderItems\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItems.captionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableorderItems.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableorderItems.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableorderItems.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableorderItems.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscaptionNull() {
                return this.IsNull(this.tableorderItems.captionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcaptionNull() {
                this[this.tableorderItems.captionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class orderItemsRowChangeEvent : global::System.EventArgs {
            
            private orderItemsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemsRowChangeEvent(orderItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void orderItemsRowChangeEventHandler(object sender, orderItemsRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class orderItemFilesDataTable : global::System.Data.TypedTableBase<orderItemFilesRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnfileName;
            
            private global::System.Data.DataColumn columnfilePath;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemFilesDataTable() {
                this.TableName = "orderItemFiles";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemFilesDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected orderItemFilesDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIDColumn {
                get {
                    return this.columnorderItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fileNameColumn {
                get {
                    return this.columnfileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn filePathColumn {
                get {
                    return this.columnfilePath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemFilesRow this[int index] {
                get {
                    return ((orderItemFilesRow)(this.Rows[index]));
                }
            }
            
            public event orderItemFilesRowChangeEventHandler orderItemFilesRowChanging;
            
            public event orderItemFilesRowChangeEventHandler orderItemFilesRowChanged;
            
            public event orderItemFilesRowChangeEventHandler orderItemFilesRowDeleting;
            
            public event orderItemFilesRowChangeEventHandler orderItemFilesRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddorderItemFilesRow(orderItemFilesRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                orderItemFilesDataTable cln = ((orderItemFilesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new orderItemFilesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnfileName = base.Columns["fileName"];
                this.columnfilePath = base.Columns["filePath"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnorderItemID = new global::System.Data.DataColumn("orderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemID);
                this.columnfileName = new global::System.Data.DataColumn("fileName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfileName);
                this.columnfilePath = new global::System.Data.DataColumn("filePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfilePath);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemFilesRow NeworderItemFilesRow() {
                return ((orderItemFilesRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new orderItemFilesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(orderItemFilesRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.orderItemFilesRowChanged != null)) {
                    this.orderItemFilesRowChanged(this, new orderItemFilesRowChangeEvent(((orderItemFilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.orderItemFilesRowChanging != null)) {
                    this.orderItemFilesRowChanging(this, new orderItemFilesRowChangeEvent(((orderItemFilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.orderItemFilesRowDeleted != null)) {
                    this.orderItemFilesRowDeleted(this, new orderItemFilesRowChangeEvent(((orderItemFilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.orderItemFilesRowDeleting != null)) {
                    this.orderItemFilesRowDeleting(this, new orderItemFilesRowChangeEvent(((orderItemFilesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveorderItemFilesRow(orderItemFilesRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class orderItemFilesRow : global::System.Data.DataRow {
            
            private orderItemFilesDataTable tableorderItemFiles;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderItemFilesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableorderItemFiles = ((orderItemFilesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableorderItemFiles.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'orderItemFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemFiles.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tableorderItemFiles.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'orderItemFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemFiles.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fileName {
                get {
                    try {
                        return ((string)(this[this.tableorderItemFiles.fileNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fileName\' in table \'orderItemFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemFiles.fileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string filePath {
                get {
                    try {
                        return ((string)(this[this.tableorderItemFiles.filePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'filePath\' in table \'orderItemFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderItemFiles.filePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableorderItemFiles.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableorderItemFiles.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tableorderItemFiles.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tableorderItemFiles.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfileNameNull() {
                return this.IsNull(this.tableorderItemFiles.fileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfileNameNull() {
                this[this.tableorderItemFiles.fileNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfilePathNull() {
                return this.IsNull(this.tableorderItemFiles.filePathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfilePathNull() {
                this[this.tableorderItemFiles.filePathColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class orderItemFilesRowChangeEvent : global::System.EventArgs {
            
            private orderItemFilesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemFilesRowChangeEvent(orderItemFilesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderItemFilesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void orderItemFilesRowChangeEventHandler(object sender, orderItemFilesRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class advSearchOrderItemServiceDataTable : global::System.Data.TypedTableBase<advSearchOrderItemServiceRow> {
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnserviceID;
            
            private global::System.Data.DataColumn columnserviceName;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnvahedPrice;
            
            private global::System.Data.DataColumn columnoverallPrice;
            
            private global::System.Data.DataColumn columndescription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrderItemServiceDataTable() {
                this.TableName = "advSearchOrderItemService";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal advSearchOrderItemServiceDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected advSearchOrderItemServiceDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderIDColumn {
                get {
                    return this.columnorderID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIDColumn {
                get {
                    return this.columnorderItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serviceIDColumn {
                get {
                    return this.columnserviceID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn serviceNameColumn {
                get {
                    return this.columnserviceName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedPriceColumn {
                get {
                    return this.columnvahedPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPriceColumn {
                get {
                    return this.columnoverallPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrderItemServiceRow this[int index] {
                get {
                    return ((advSearchOrderItemServiceRow)(this.Rows[index]));
                }
            }
            
            public event advSearchOrderItemServiceRowChangeEventHandler advSearchOrderItemServiceRowChanging;
            
            public event advSearchOrderItemServiceRowChangeEventHandler advSearchOrderItemServiceRowChanged;
            
            public event advSearchOrderItemServiceRowChangeEventHandler advSearchOrderItemServiceRowDeleting;
            
            public event advSearchOrderItemServiceRowChangeEventHandler advSearchOrderItemServiceRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddadvSearchOrderItemServiceRow(advSearchOrderItemServiceRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                advSearchOrderItemServiceDataTable cln = ((advSearchOrderItemServiceDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new advSearchOrderItemServiceDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnorderID = base.Columns["orderID"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnserviceID = base.Columns["serviceID"];
                this.columnserviceName = base.Columns["serviceName"];
                this.columnqty = base.Columns["qty"];
                this.columnvahedPrice = base.Columns["vahedPrice"];
                this.columnoverallPrice = base.Columns["overallPrice"];
                this.columndescription = base.Columns["description"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnorderItemID = new global::System.Data.DataColumn("orderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemID);
                this.columnserviceID = new global::System.Data.DataColumn("serviceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceID);
                this.columnserviceName = new global::System.Data.DataColumn("serviceName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserviceName);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnvahedPrice = new global::System.Data.DataColumn("vahedPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedPrice);
                this.columnoverallPrice = new global::System.Data.DataColumn("overallPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrice);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrderItemServiceRow NewadvSearchOrderItemServiceRow() {
                return ((advSearchOrderItemServiceRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new advSearchOrderItemServiceRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(advSearchOrderItemServiceRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.advSearchOrderItemServiceRowChanged != null)) {
                    this.advSearchOrderItemServiceRowChanged(this, new advSearchOrderItemServiceRowChangeEvent(((advSearchOrderItemServiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.advSearchOrderItemServiceRowChanging != null)) {
                    this.advSearchOrderItemServiceRowChanging(this, new advSearchOrderItemServiceRowChangeEvent(((advSearchOrderItemServiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.advSearchOrderItemServiceRowDeleted != null)) {
                    this.advSearchOrderItemServiceRowDeleted(this, new advSearchOrderItemServiceRowChangeEvent(((advSearchOrderItemServiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.advSearchOrderItemServiceRowDeleting != null)) {
                    this.advSearchOrderItemServiceRowDeleting(this, new advSearchOrderItemServiceRowChangeEvent(((advSearchOrderItemServiceRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveadvSearchOrderItemServiceRow(advSearchOrderItemServiceRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class advSearchOrderItemServiceRow : global::System.Data.DataRow {
            
            private advSearchOrderItemServiceDataTable tableadvSearchOrderItemService;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal advSearchOrderItemServiceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableadvSearchOrderItemService = ((advSearchOrderItemServiceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrderItemService.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrderItemService.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int serviceID {
                get {
                    try {
                        return ((int)(this[this.tableadvSearchOrderItemService.serviceIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serviceID\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.serviceIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serviceName {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrderItemService.serviceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serviceName\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.serviceNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qty {
                get {
                    try {
                        return ((float)(this[this.tableadvSearchOrderItemService.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrderItemService.vahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPrice\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.vahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableadvSearchOrderItemService.overallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrice\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.overallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableadvSearchOrderItemService.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'advSearchOrderItemService\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableadvSearchOrderItemService.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableadvSearchOrderItemService.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tableadvSearchOrderItemService.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserviceIDNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.serviceIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserviceIDNull() {
                this[this.tableadvSearchOrderItemService.serviceIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserviceNameNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.serviceNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserviceNameNull() {
                this[this.tableadvSearchOrderItemService.serviceNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableadvSearchOrderItemService.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPriceNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.vahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPriceNull() {
                this[this.tableadvSearchOrderItemService.vahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPriceNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.overallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPriceNull() {
                this[this.tableadvSearchOrderItemService.overallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableadvSearchOrderItemService.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableadvSearchOrderItemService.descriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class advSearchOrderItemServiceRowChangeEvent : global::System.EventArgs {
            
            private advSearchOrderItemServiceRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrderItemServiceRowChangeEvent(advSearchOrderItemServiceRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public advSearchOrderItemServiceRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void advSearchOrderItemServiceRowChangeEventHandler(object sender, advSearchOrderItemServiceRowChangeEvent e);
    }
}

namespace BELNOREL.ChapyarBT.orderDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class personTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public personTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "person";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("sarfaslCode", "sarfaslCode");
            tableMapping.ColumnMappings.Add("BestankarHeadingCode", "BestankarHeadingCode");
            tableMapping.ColumnMappings.Add("isDelete", "isDelete");
            tableMapping.ColumnMappings.Add("isVisible", "isVisible");
            tableMapping.ColumnMappings.Add("choosed", "choosed");
            tableMapping.ColumnMappings.Add("isSeller", "isSeller");
            tableMapping.ColumnMappings.Add("isPartner", "isPartner");
            tableMapping.ColumnMappings.Add("subscriptionID", "subscriptionID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE (@isDelete = -1 OR isDelete = @isDelete) AND (@isSeller = -1 OR isSeller = @isSeller) AND (@isPartner = -1 OR isPartner = @isPartner) AND (@registerPlatform = -1 OR registerPlatform = @registerPlatform)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isSeller", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isPartner", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@registerPlatform", global::System.Data.SqlDbType.Int));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE (@isDelete = -1 OR isDelete = @isDelete) AND (@isSeller = -1 OR isSeller = @isSeller) AND (@isPartner = -1 OR isPartner = @isPartner) UNION ALL SELECT -1, N'انتخاب نشده', N'', N'', 0, 1, 0, 0, 0, N''";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isSeller", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isPartner", global::System.Data.SqlDbType.Int));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE name LIKE @search AND (@isDelete = -1 OR isDelete = @isDelete) AND (@isSeller = -1 OR isSeller = @isSeller) AND (@isPartner = -1 OR isPartner = @isPartner) AND (@isCustomer = -1 OR isSeller = 0)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isCustomer", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isSeller", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isPartner", global::System.Data.SqlDbType.Int));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE id IN (SELECT personID FROM personGroups WHERE groupID IN (SELECT value FROM STRING_SPLIT(@groupIDs, ','))) AND (@registerPlatform = -1 OR registerPlatform = @registerPlatform)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupIDs", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@registerPlatform", global::System.Data.SqlDbType.Int));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE id = @personID";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@personID", global::System.Data.SqlDbType.Int));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "SELECT id, name, sarfaslCode, BestankarHeadingCode, isDelete, isVisible, CAST(0 AS bit) AS choosed, isSeller, isPartner, subscriptionID FROM person WHERE subscriptionID = @subscriptionID";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@subscriptionID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "SELECT p.id, p.name, p.sarfaslCode, p.BestankarHeadingCode, p.isDelete, p.isVisible, CAST(0 AS bit) AS choosed, p.isSeller, p.isPartner, p.subscriptionID, ISNULL((SELECT SUM(tsl.bestankar - tsl.bedehkar) FROM transactionSanad_list tsl WHERE tsl.sarfaslCode = p.sarfaslCode AND (tsl.notConsider IS NULL OR tsl.notConsider = 0)), 0) AS personAccount FROM person p WHERE p.name LIKE @search AND (@isDelete = -1 OR p.isDelete = @isDelete) AND (@groupID = -1 OR p.id IN (SELECT personID FROM personGroups WHERE groupID = @groupID)) AND (@isSeller = -1 OR p.isSeller = @isSeller) AND (@bedehkar = -1 OR ISNULL((SELECT SUM(tsl.bestankar - tsl.bedehkar) FROM transactionSanad_list tsl WHERE tsl.sarfaslCode = p.sarfaslCode AND (tsl.notConsider IS NULL OR tsl.notConsider = 0)), 0) < @bedehkar)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isSeller", global::System.Data.SqlDbType.Int));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@bedehkar", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(orderDataSet.personDataTable dataTable, global::System.Nullable<int> isDelete, global::System.Nullable<int> isSeller, global::System.Nullable<int> isPartner, global::System.Nullable<int> registerPlatform) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((isSeller.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(isSeller.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((isPartner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(isPartner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((registerPlatform.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(registerPlatform.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByExtendedRow(orderDataSet.personDataTable dataTable, global::System.Nullable<int> isDelete, global::System.Nullable<int> isSeller, global::System.Nullable<int> isPartner) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((isSeller.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(isSeller.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((isPartner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(isPartner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySearch(orderDataSet.personDataTable dataTable, string search, global::System.Nullable<int> isDelete, global::System.Nullable<int> isCustomer, global::System.Nullable<int> isSeller, global::System.Nullable<int> isPartner) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((search == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(search));
            }
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((isCustomer.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(isCustomer.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((isSeller.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(isSeller.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((isPartner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((int)(isPartner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByGroupIDs(orderDataSet.personDataTable dataTable, string groupIDs, global::System.Nullable<int> registerPlatform) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((groupIDs == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(groupIDs));
            }
            if ((registerPlatform.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(registerPlatform.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByPersonID(orderDataSet.personDataTable dataTable, global::System.Nullable<int> personID) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySubscriptionID(orderDataSet.personDataTable dataTable, string subscriptionID) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((subscriptionID == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(subscriptionID));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySearchAccountAll(orderDataSet.personDataTable dataTable, string search, global::System.Nullable<int> isDelete, global::System.Nullable<int> groupID, global::System.Nullable<int> isSeller, global::System.Nullable<int> bedehkar) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(search) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[1].Value = isDelete.HasValue ? (object)(isDelete.Value) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[2].Value = groupID.HasValue ? (object)(groupID.Value) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[3].Value = isSeller.HasValue ? (object)(isSeller.Value) : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[4].Value = bedehkar.HasValue ? (object)(bedehkar.Value) : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class orderItemServicesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orderItemServicesTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "orderItemServices";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("serviceID", "serviceID");
            tableMapping.ColumnMappings.Add("serviceName", "serviceName");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("groupName", "groupName");
            tableMapping.ColumnMappings.Add("groupDescription", "groupDescription");
            tableMapping.ColumnMappings.Add("raste", "raste");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("vahedPrice", "vahedPrice");
            tableMapping.ColumnMappings.Add("vahedPercent", "vahedPercent");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("overallPrice", "overallPrice");
            tableMapping.ColumnMappings.Add("overallBuyPrice", "overallBuyPrice");
            tableMapping.ColumnMappings.Add("havePartner", "havePartner");
            tableMapping.ColumnMappings.Add("relatedPartnerID", "relatedPartnerID");
            tableMapping.ColumnMappings.Add("personName", "personName");
            tableMapping.ColumnMappings.Add("haveUsingMaterials", "haveUsingMaterials");
            tableMapping.ColumnMappings.Add("description", "description");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT s.id, s.refID, s.refType, s.serviceID, sv.name AS serviceName, sv.groupID, g.name AS groupName, g.description AS groupDescription, sv.raste, s.qty, s.vahedPrice, s.vahedPercent, s.buyPrice, s.overallPrice, s.overallBuyPrice, s.havePartner, s.relatedPartnerID, p.name AS personName, s.haveUsingMaterials, s.description FROM orderItemServices s LEFT JOIN service sv ON sv.id = s.serviceID LEFT JOIN groups g ON g.id = sv.groupID LEFT JOIN person p ON p.id = s.relatedPartnerID WHERE s.refID = @refID AND s.refType = @refType";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@refID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@refType", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByRef(orderDataSet.orderItemServicesDataTable dataTable, global::System.Nullable<int> refID, global::System.Nullable<int> refType) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((refID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(refID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((refType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(refType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class allAccountReportTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public allAccountReportTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        private static allAccountReportTableAdapter singletonInstance;
        
        /// <summary>
        /// One shared adapter, created on first use.
        /// </summary>
        public static allAccountReportTableAdapter SingletonInstance {
            get {
                if ((singletonInstance == null)) {
                    singletonInstance = new allAccountReportTableAdapter();
                }
                return singletonInstance;
            }
        }
        
        /// <summary>
        /// Sets the command timeout, in seconds, of every query of this adapter.
        /// </summary>
        public void SetCommandTimeout(int timeout) {
            for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                this.CommandCollection[i].CommandTimeout = timeout;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "allAccountReport";
            tableMapping.ColumnMappings.Add("personID", "personID");
            tableMapping.ColumnMappings.Add("companyID", "companyID");
            tableMapping.ColumnMappings.Add("bankId", "bankId");
            tableMapping.ColumnMappings.Add("cashId", "cashId");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("sarfaslCode", "sarfaslCode");
            tableMapping.ColumnMappings.Add("sumBedehkar", "sumBedehkar");
            tableMapping.ColumnMappings.Add("sumBestankar", "sumBestankar");
            tableMapping.ColumnMappings.Add("remainAccount", "remainAccount");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[7];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "sp_allAccountReport_person";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBedehkar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBedehkar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBestankar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBestankar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "sp_allAccountReport_bankCash";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBedehkar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBedehkar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBestankar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBestankar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "sp_allAccountReport_forooshKharid";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBedehkar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBedehkar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@minBestankar", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_minBestankar", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[3] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[3].Connection = this.Connection;
            this._commandCollection[3].CommandText = "sp_allAccountReport_bankAccount";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@untilAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_untilAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[4] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = "sp_allAccountReport_cash";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@untilAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_untilAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[5] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[5].Connection = this.Connection;
            this._commandCollection[5].CommandText = "sp_allAccountReport_company";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@untilAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_untilAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = "sp_allAccountReport_SPPerson";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@personGroups", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_personGroups", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@untilAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_untilAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromAccount", global::System.Data.SqlDbType.Decimal));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromAccount", global::System.Data.SqlDbType.Bit));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showTasvie", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByPerson(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<decimal> minBedehkar, global::System.Nullable<bool> nc_minBedehkar, global::System.Nullable<decimal> minBestankar, global::System.Nullable<bool> nc_minBestankar, global::System.Nullable<bool> showTasvie) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((decimal)(minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((decimal)(minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// The bank/cash fill in the order the wrap-up report passes it: both date flags first,
        /// then both dates, the settled-rows flag, and the two balance thresholds.
        /// </summary>
        public virtual int FillByBankCash(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> showTasvie, global::System.Nullable<decimal> minBedehkar, global::System.Nullable<bool> nc_minBedehkar, global::System.Nullable<decimal> minBestankar, global::System.Nullable<bool> nc_minBestankar) {
            return this.FillByBankCash(dataTable, nc_fromDate, fromDate, nc_toDate, toDate, minBedehkar, nc_minBedehkar, minBestankar, nc_minBestankar, showTasvie);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByBankCash(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<decimal> minBedehkar, global::System.Nullable<bool> nc_minBedehkar, global::System.Nullable<decimal> minBestankar, global::System.Nullable<bool> nc_minBestankar, global::System.Nullable<bool> showTasvie) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((decimal)(minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((decimal)(minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByForooshKharid(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<decimal> minBedehkar, global::System.Nullable<bool> nc_minBedehkar, global::System.Nullable<decimal> minBestankar, global::System.Nullable<bool> nc_minBestankar, global::System.Nullable<bool> showTasvie) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((decimal)(minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_minBedehkar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_minBedehkar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((decimal)(minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_minBestankar.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_minBestankar.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByBankAccount(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> showTasvie, global::System.Nullable<decimal> untilAccount, global::System.Nullable<bool> nc_untilAccount, global::System.Nullable<decimal> fromAccount, global::System.Nullable<bool> nc_fromAccount) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((decimal)(untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((nc_untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((bool)(nc_untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((decimal)(fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((nc_fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(nc_fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByCash(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> showTasvie, global::System.Nullable<decimal> untilAccount, global::System.Nullable<bool> nc_untilAccount, global::System.Nullable<decimal> fromAccount, global::System.Nullable<bool> nc_fromAccount) {
            this.Adapter.SelectCommand = this.CommandCollection[4];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((decimal)(untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((nc_untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((bool)(nc_untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((decimal)(fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((nc_fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(nc_fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByCompany(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> showTasvie, global::System.Nullable<decimal> untilAccount, global::System.Nullable<bool> nc_untilAccount, global::System.Nullable<decimal> fromAccount, global::System.Nullable<bool> nc_fromAccount) {
            this.Adapter.SelectCommand = this.CommandCollection[5];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((decimal)(untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((nc_untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((bool)(nc_untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((decimal)(fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((nc_fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(nc_fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySPPerson(orderDataSet.allAccountReportDataTable dataTable, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> nc_toDate, string personGroups, global::System.Nullable<bool> nc_personGroups, global::System.Nullable<decimal> untilAccount, global::System.Nullable<bool> nc_untilAccount, global::System.Nullable<decimal> fromAccount, global::System.Nullable<bool> nc_fromAccount, global::System.Nullable<bool> showTasvie) {
            this.Adapter.SelectCommand = this.CommandCollection[6];
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((personGroups == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(personGroups));
            }
            if ((nc_personGroups.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_personGroups.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((decimal)(untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_untilAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_untilAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((decimal)(fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((nc_fromAccount.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_fromAccount.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((showTasvie.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((bool)(showTasvie.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class selectOrdersTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public selectOrdersTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "selectOrders";
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("orderFactorID", "orderFactorID");
            tableMapping.ColumnMappings.Add("OrderCaption", "OrderCaption");
            tableMapping.ColumnMappings.Add("orderType", "orderType");
            tableMapping.ColumnMappings.Add("orderStatus", "orderStatus");
            tableMapping.ColumnMappings.Add("IsPishFactor", "IsPishFactor");
            tableMapping.ColumnMappings.Add("isEstelam", "isEstelam");
            tableMapping.ColumnMappings.Add("tasvye", "tasvye");
            tableMapping.ColumnMappings.Add("tasvyeType", "tasvyeType");
            tableMapping.ColumnMappings.Add("personID", "personID");
            tableMapping.ColumnMappings.Add("personName", "personName");
            tableMapping.ColumnMappings.Add("personCompanyID", "personCompanyID");
            tableMapping.ColumnMappings.Add("overallPrice", "overallPrice");
            tableMapping.ColumnMappings.Add("mandeHesabKol", "mandeHesabKol");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT f.id AS orderID, f.factorID AS orderFactorID, f.caption AS OrderCaption, f.orderType, f.status AS orderStatus, f.IsPishFactor, f.isEstelam, f.tasvye, f.tasvyeType, f.personID, p.name AS personName, p.companyID AS personCompanyID, f.overallPrice, dbo.GetOrderMandeHesab(f.id, f.overallPrice) AS mandeHesabKol FROM factorOrder f LEFT JOIN person p ON p.id = f.personID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT f.id AS orderID, f.factorID AS orderFactorID, f.caption AS OrderCaption, f.orderType, f.status AS orderStatus, f.IsPishFactor, f.isEstelam, f.tasvye, f.tasvyeType, f.personID, p.name AS personName, p.companyID AS personCompanyID, f.overallPrice, dbo.GetOrderMandeHesab(f.id, f.overallPrice) AS mandeHesabKol FROM factorOrder f LEFT JOIN person p ON p.id = f.personID WHERE f.id = @orderID AND (@hasOnlineModule = 1 OR f.id > 0)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@hasOnlineModule", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual orderDataSet.selectOrdersDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            orderDataSet.selectOrdersDataTable dataTable = new orderDataSet.selectOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The orders of the order board's search, the rows from start to end in orderByColumn's order. Each value goes to the procedure's parameter of its name; an nc_ flag beside a value
        /// tells the procedure to leave that filter out.
        /// </summary>
        public virtual orderDataSet.selectOrdersDataTable GetData(string searchStr, int orderType, bool nc_orderType, int orderStatus, bool nc_orderStatus, string @process, int accessGroupID, bool nc_accessGroupIDWorkBook, bool nc_processID, bool nc_process, int factorOrderID, bool nc_factorOrderID, string factorID, bool nc_projectID, int projectID, bool isOnline, bool nc_isOnline, long trackingCode, bool nc_trackingCode, int designerID, bool nc_designerID, int workbook_designerId, bool nc_workbook_designerId, global::System.Nullable<global::System.DateTime> fromDate, bool nc_fromDate, global::System.Nullable<global::System.DateTime> toDate, bool nc_toDate, bool justPishFactor, bool notConsiderJustPishFactor, int tasvieStatus, int @start, int @end, int orderByColumn, int selectedFlowID, bool readyToDelivery, int chapchiID, bool nc_chapchiID, bool formLoadFirstTime, int inquiryStatus, bool hasOnlineModule, global::System.Nullable<decimal> minimumOrderPrice, global::System.Nullable<decimal> maximumOrderPrice, int personId, bool notConsiderTaxCollectorStatus, string taxCollectorStatus, string registererUserIDs, bool nc_registererUserIDs, int vatStatus) {
            string[] names = { "@searchStr", "@orderType", "@nc_orderType", "@orderStatus", "@nc_orderStatus", "@process", "@accessGroupID", "@nc_accessGroupIDWorkBook", "@nc_processID", "@nc_process", "@factorOrderID", "@nc_factorOrderID", "@factorID", "@nc_projectID", "@projectID", "@isOnline", "@nc_isOnline", "@trackingCode", "@nc_trackingCode", "@designerID", "@nc_designerID", "@workbook_designerId", "@nc_workbook_designerId", "@fromDate", "@nc_fromDate", "@toDate", "@nc_toDate", "@justPishFactor", "@notConsiderJustPishFactor", "@tasvieStatus", "@start", "@end", "@orderByColumn", "@selectedFlowID", "@readyToDelivery", "@chapchiID", "@nc_chapchiID", "@formLoadFirstTime", "@inquiryStatus", "@hasOnlineModule", "@minimumOrderPrice", "@maximumOrderPrice", "@personId", "@notConsiderTaxCollectorStatus", "@taxCollectorStatus", "@registererUserIDs", "@nc_registererUserIDs", "@vatStatus" };
            object[] values = { searchStr, orderType, nc_orderType, orderStatus, nc_orderStatus, @process, accessGroupID, nc_accessGroupIDWorkBook, nc_processID, nc_process, factorOrderID, nc_factorOrderID, factorID, nc_projectID, projectID, isOnline, nc_isOnline, trackingCode, nc_trackingCode, designerID, nc_designerID, workbook_designerId, nc_workbook_designerId, fromDate, nc_fromDate, toDate, nc_toDate, justPishFactor, notConsiderJustPishFactor, tasvieStatus, @start, @end, orderByColumn, selectedFlowID, readyToDelivery, chapchiID, nc_chapchiID, formLoadFirstTime, inquiryStatus, hasOnlineModule, minimumOrderPrice, maximumOrderPrice, personId, notConsiderTaxCollectorStatus, taxCollectorStatus, registererUserIDs, nc_registererUserIDs, vatStatus };
            var command = new global::System.Data.SqlClient.SqlCommand("sp_selectOrders_search", this.Connection);
            command.CommandType = global::System.Data.CommandType.StoredProcedure;
            for (int i = 0; i < names.Length; i++)
                command.Parameters.AddWithValue(names[i], values[i] ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand = command;
            orderDataSet.selectOrdersDataTable dataTable = new orderDataSet.selectOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual orderDataSet.selectOrdersDataTable GetDataByID(global::System.Nullable<int> orderID, global::System.Nullable<bool> hasOnlineModule) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((orderID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(orderID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((hasOnlineModule.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(hasOnlineModule.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            orderDataSet.selectOrdersDataTable dataTable = new orderDataSet.selectOrdersDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PropertyPricingTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PropertyPricingTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PropertyPricing";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("buyPercent", "buyPercent");
            tableMapping.ColumnMappings.Add("sellPrice", "sellPrice");
            tableMapping.ColumnMappings.Add("sellPercent", "sellPercent");
            tableMapping.ColumnMappings.Add("propertyID", "propertyID");
            tableMapping.ColumnMappings.Add("propertyName", "propertyName");
            tableMapping.ColumnMappings.Add("propertyObjectType", "propertyObjectType");
            tableMapping.ColumnMappings.Add("propertyValue", "propertyValue");
            tableMapping.ColumnMappings.Add("addOrDecrease", "addOrDecrease");
            tableMapping.ColumnMappings.Add("isZarib", "isZarib");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT pp.id, pp.refID, pp.refType, pp.groupID, pp.priceGroupID, pp.buyPrice, pp.buyPercent, pp.sellPrice, pp.sellPercent, pp.propertyID, o.name AS propertyName, o.objectType AS propertyObjectType, pp.propertyValue, pp.addOrDecrease, pp.isZarib FROM PropertyPricing pp LEFT JOIN objectProperty o ON o.id = pp.propertyID WHERE (@nc_priceGroupID = 1 OR pp.priceGroupID = @priceGroupID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@priceGroupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_priceGroupID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByPriceGroupID(orderDataSet.PropertyPricingDataTable dataTable, global::System.Nullable<int> priceGroupID, global::System.Nullable<bool> nc_priceGroupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((nc_priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class StairPricingTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StairPricingTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "StairPricing";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("buyPercent", "buyPercent");
            tableMapping.ColumnMappings.Add("sellPrice", "sellPrice");
            tableMapping.ColumnMappings.Add("sellPercent", "sellPercent");
            tableMapping.ColumnMappings.Add("stairVolume", "stairVolume");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, refID, refType, groupID, priceGroupID, buyPrice, buyPercent, sellPrice, sellPercent, stairVolume FROM StairPricing WHERE (@nc_priceGroupID = 1 OR priceGroupID = @priceGroupID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@priceGroupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_priceGroupID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByPriceGroupID(orderDataSet.StairPricingDataTable dataTable, global::System.Nullable<int> priceGroupID, global::System.Nullable<bool> nc_priceGroupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((nc_priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class VahedPricingTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public VahedPricingTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "VahedPricing";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("buyPercent", "buyPercent");
            tableMapping.ColumnMappings.Add("sellPrice", "sellPrice");
            tableMapping.ColumnMappings.Add("sellPercent", "sellPercent");
            tableMapping.ColumnMappings.Add("vahedID", "vahedID");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, refID, refType, groupID, priceGroupID, buyPrice, buyPercent, sellPrice, sellPercent, vahedID FROM VahedPricing WHERE (@nc_priceGroupID = 1 OR priceGroupID = @priceGroupID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@priceGroupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_priceGroupID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByPriceGroupID(orderDataSet.VahedPricingDataTable dataTable, global::System.Nullable<int> priceGroupID, global::System.Nullable<bool> nc_priceGroupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((nc_priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class IntervalPricingTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public IntervalPricingTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "IntervalPricing";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("buyPercent", "buyPercent");
            tableMapping.ColumnMappings.Add("sellPrice", "sellPrice");
            tableMapping.ColumnMappings.Add("sellPercent", "sellPercent");
            tableMapping.ColumnMappings.Add("fromValue", "fromValue");
            tableMapping.ColumnMappings.Add("toValue", "toValue");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, refID, refType, groupID, priceGroupID, buyPrice, buyPercent, sellPrice, sellPercent, fromValue, toValue FROM IntervalPricing WHERE (@nc_priceGroupID = 1 OR priceGroupID = @priceGroupID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_priceGroupID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@priceGroupID", global::System.Data.SqlDbType.Int));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByPriceGroupID(orderDataSet.IntervalPricingDataTable dataTable, global::System.Nullable<bool> nc_priceGroupID, global::System.Nullable<int> priceGroupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((nc_priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(nc_priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class companyTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public companyTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "company";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, name FROM company WHERE (@isDelete = -1 OR isDelete = @isDelete) UNION ALL SELECT -1, N'انتخاب نشده'";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByExtendedRow(orderDataSet.companyDataTable dataTable, global::System.Nullable<int> isDelete) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class PersonCompactTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public PersonCompactTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "PersonCompact";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, name FROM person WHERE (@isDelete = -1 OR isDelete = @isDelete) AND (@isSeller = -1 OR isSeller = @isSeller) AND (@isPartner = -1 OR isPartner = @isPartner) UNION ALL SELECT -1, N'انتخاب نشده'";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isSeller", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isPartner", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByExtendedRow(orderDataSet.PersonCompactDataTable dataTable, global::System.Nullable<int> isDelete, global::System.Nullable<int> isSeller, global::System.Nullable<int> isPartner) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((isSeller.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(isSeller.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((isPartner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(isPartner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class processesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public processesTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "processes";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT id, name FROM processes WHERE (@nc_flowID = 1 OR id IN (SELECT processID FROM FlowProcess WHERE flowID = @flowID)) AND (@nc_isDelete = 1 OR isDelete = @isDelete) UNION ALL SELECT -1, N'انتخاب نشده' WHERE @extended = 1";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@extended", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@flowID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_flowID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isDelete", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(orderDataSet.processesDataTable dataTable, global::System.Nullable<bool> extended, global::System.Nullable<int> flowID, global::System.Nullable<bool> nc_flowID, global::System.Nullable<int> isDelete, global::System.Nullable<bool> nc_isDelete) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((extended.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(extended.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((flowID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(flowID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_flowID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_flowID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class orderItemsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orderItemsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "orderItems";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("caption", "caption");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[0];
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class orderItemFilesTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orderItemFilesTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "orderItemFiles";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("fileName", "fileName");
            tableMapping.ColumnMappings.Add("filePath", "filePath");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[0];
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class advSearchOrderItemServiceTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public advSearchOrderItemServiceTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "advSearchOrderItemService";
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("serviceID", "serviceID");
            tableMapping.ColumnMappings.Add("serviceName", "serviceName");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("vahedPrice", "vahedPrice");
            tableMapping.ColumnMappings.Add("overallPrice", "overallPrice");
            tableMapping.ColumnMappings.Add("description", "description");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "sp_advSearchOrderItemService";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderType", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_orderType", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderStatus", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_orderStatus", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@processID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_processID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@acceptType", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_acceptType", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@deliveryType", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_deliveryType", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@entry_fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_entry_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@entry_toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_entry_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@factor_fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_factor_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@factor_toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_factor_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@delivery_fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_delivery_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@delivery_toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_delivery_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@personID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_personID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@factorNo_from", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_factorNo_from", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@factorNo_to", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_factorNo_to", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isPishFactor", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isPishFactor", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@keyword", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_keyword", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@raste", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_raste", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_groupID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@kalaID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_kalaID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@serviceID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_serviceID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@deviceID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_deviceID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@relatedDesigner", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_relatedDesigner", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isCM", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isCM", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@width_from", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_width_from", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@width_to", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_width_to", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@height_from", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_height_from", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@height_to", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_height_to", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@metrajMoraba_from", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_metrajMoraba_from", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@metrajMoraba_to", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_metrajMoraba_to", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@qty_from", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_qty_from", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@qty_to", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_qty_to", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@formNumber", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_formNumber", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@roo", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_roo", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@relateToJeld", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_relateToJeld", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@haveDesign", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_haveDesign", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@searchStr", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_searchStr", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_userID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@partnerID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_partnerID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_changeStatus", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@changeStatus", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_changeProcessID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@changeProcessID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@userID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@PropertyIDList", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@hasAvarezShahrdari", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@hasVat", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDeleteType", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillBySearch(orderDataSet.advSearchOrderItemServiceDataTable dataTable, global::System.Nullable<int> orderType, global::System.Nullable<bool> nc_orderType, global::System.Nullable<int> orderStatus, global::System.Nullable<bool> nc_orderStatus, string processID, global::System.Nullable<bool> nc_processID, string acceptType, global::System.Nullable<bool> nc_acceptType, string deliveryType, global::System.Nullable<bool> nc_deliveryType, global::System.Nullable<global::System.DateTime> entry_fromDate, global::System.Nullable<bool> nc_entry_fromDate, global::System.Nullable<global::System.DateTime> entry_toDate, global::System.Nullable<bool> nc_entry_toDate, global::System.Nullable<global::System.DateTime> factor_fromDate, global::System.Nullable<bool> nc_factor_fromDate, global::System.Nullable<global::System.DateTime> factor_toDate, global::System.Nullable<bool> nc_factor_toDate, global::System.Nullable<global::System.DateTime> delivery_fromDate, global::System.Nullable<bool> nc_delivery_fromDate, global::System.Nullable<global::System.DateTime> delivery_toDate, global::System.Nullable<bool> nc_delivery_toDate, global::System.Nullable<int> personID, global::System.Nullable<bool> nc_personID, global::System.Nullable<int> factorNo_from, global::System.Nullable<bool> nc_factorNo_from, global::System.Nullable<int> factorNo_to, global::System.Nullable<bool> nc_factorNo_to, global::System.Nullable<bool> isPishFactor, global::System.Nullable<bool> nc_isPishFactor, string keyword, global::System.Nullable<bool> nc_keyword, global::System.Nullable<int> raste, global::System.Nullable<bool> nc_raste, global::System.Nullable<int> groupID, global::System.Nullable<bool> nc_groupID, string kalaID, global::System.Nullable<bool> nc_kalaID, global::System.Nullable<int> serviceID, global::System.Nullable<bool> nc_serviceID, string deviceID, global::System.Nullable<bool> nc_deviceID, global::System.Nullable<int> relatedDesigner, global::System.Nullable<bool> nc_relatedDesigner, global::System.Nullable<bool> isCM, global::System.Nullable<bool> nc_isCM, global::System.Nullable<float> width_from, global::System.Nullable<bool> nc_width_from, global::System.Nullable<float> width_to, global::System.Nullable<bool> nc_width_to, global::System.Nullable<float> height_from, global::System.Nullable<bool> nc_height_from, global::System.Nullable<float> height_to, global::System.Nullable<bool> nc_height_to, global::System.Nullable<float> metrajMoraba_from, global::System.Nullable<bool> nc_metrajMoraba_from, global::System.Nullable<float> metrajMoraba_to, global::System.Nullable<bool> nc_metrajMoraba_to, global::System.Nullable<float> qty_from, global::System.Nullable<bool> nc_qty_from, global::System.Nullable<float> qty_to, global::System.Nullable<bool> nc_qty_to, string formNumber, global::System.Nullable<bool> nc_formNumber, global::System.Nullable<int> roo, global::System.Nullable<bool> nc_roo, global::System.Nullable<bool> relateToJeld, global::System.Nullable<bool> nc_relateToJeld, global::System.Nullable<bool> haveDesign, global::System.Nullable<bool> nc_haveDesign, string searchStr, global::System.Nullable<bool> nc_searchStr, global::System.Nullable<bool> nc_userID, string partnerID, global::System.Nullable<bool> nc_partnerID, global::System.Nullable<bool> nc_changeStatus, global::System.Nullable<int> changeStatus, global::System.Nullable<bool> nc_changeProcessID, global::System.Nullable<int> changeProcessID, global::System.Nullable<int> userID, string PropertyIDList, global::System.Nullable<bool> hasAvarezShahrdari, global::System.Nullable<bool> hasVat, global::System.Nullable<int> isDeleteType) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((orderType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_orderType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_orderType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((orderStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(orderStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_orderStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_orderStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((processID == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(processID));
            }
            if ((nc_processID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_processID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((acceptType == null)) {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = ((string)(acceptType));
            }
            if ((nc_acceptType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_acceptType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((deliveryType == null)) {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = ((string)(deliveryType));
            }
            if ((nc_deliveryType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_deliveryType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((global::System.DateTime)(entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((bool)(nc_entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((global::System.DateTime)(entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((bool)(nc_entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((factor_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((global::System.DateTime)(factor_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((nc_factor_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[16].Value = ((bool)(nc_factor_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((factor_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[17].Value = ((global::System.DateTime)(factor_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((nc_factor_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[18].Value = ((bool)(nc_factor_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((delivery_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[19].Value = ((global::System.DateTime)(delivery_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((nc_delivery_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[20].Value = ((bool)(nc_delivery_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((delivery_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[21].Value = ((global::System.DateTime)(delivery_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((nc_delivery_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[22].Value = ((bool)(nc_delivery_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[23].Value = ((int)(personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((nc_personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[24].Value = ((bool)(nc_personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((factorNo_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[25].Value = ((int)(factorNo_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((nc_factorNo_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[26].Value = ((bool)(nc_factorNo_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((factorNo_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[27].Value = ((int)(factorNo_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((nc_factorNo_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[28].Value = ((bool)(nc_factorNo_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((isPishFactor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[29].Value = ((bool)(isPishFactor.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((nc_isPishFactor.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[30].Value = ((bool)(nc_isPishFactor.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((keyword == null)) {
                this.Adapter.SelectCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[31].Value = ((string)(keyword));
            }
            if ((nc_keyword.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[32].Value = ((bool)(nc_keyword.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[33].Value = ((int)(raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((nc_raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[34].Value = ((bool)(nc_raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[35].Value = ((int)(groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((nc_groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[36].Value = ((bool)(nc_groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((kalaID == null)) {
                this.Adapter.SelectCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[37].Value = ((string)(kalaID));
            }
            if ((nc_kalaID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[38].Value = ((bool)(nc_kalaID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((serviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[39].Value = ((int)(serviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((nc_serviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[40].Value = ((bool)(nc_serviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((deviceID == null)) {
                this.Adapter.SelectCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[41].Value = ((string)(deviceID));
            }
            if ((nc_deviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[42].Value = ((bool)(nc_deviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((relatedDesigner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[43].Value = ((int)(relatedDesigner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((nc_relatedDesigner.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[44].Value = ((bool)(nc_relatedDesigner.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((isCM.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[45].Value = ((bool)(isCM.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((nc_isCM.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[46].Value = ((bool)(nc_isCM.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((width_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[47].Value = ((float)(width_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((nc_width_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[48].Value = ((bool)(nc_width_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((width_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[49].Value = ((float)(width_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((nc_width_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[50].Value = ((bool)(nc_width_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((height_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[51].Value = ((float)(height_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((nc_height_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[52].Value = ((bool)(nc_height_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((height_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[53].Value = ((float)(height_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((nc_height_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[54].Value = ((bool)(nc_height_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((metrajMoraba_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[55].Value = ((float)(metrajMoraba_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((nc_metrajMoraba_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[56].Value = ((bool)(nc_metrajMoraba_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((metrajMoraba_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[57].Value = ((float)(metrajMoraba_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((nc_metrajMoraba_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[58].Value = ((bool)(nc_metrajMoraba_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((qty_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[59].Value = ((float)(qty_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((nc_qty_from.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[60].Value = ((bool)(nc_qty_from.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((qty_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[61].Value = ((float)(qty_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((nc_qty_to.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[62].Value = ((bool)(nc_qty_to.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((formNumber == null)) {
                this.Adapter.SelectCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[63].Value = ((string)(formNumber));
            }
            if ((nc_formNumber.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[64].Value = ((bool)(nc_formNumber.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((roo.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[65].Value = ((int)(roo.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((nc_roo.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[66].Value = ((bool)(nc_roo.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((relateToJeld.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[67].Value = ((bool)(relateToJeld.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((nc_relateToJeld.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[68].Value = ((bool)(nc_relateToJeld.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((haveDesign.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[69].Value = ((bool)(haveDesign.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((nc_haveDesign.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[70].Value = ((bool)(nc_haveDesign.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((searchStr == null)) {
                this.Adapter.SelectCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[71].Value = ((string)(searchStr));
            }
            if ((nc_searchStr.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[72].Value = ((bool)(nc_searchStr.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((nc_userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[73].Value = ((bool)(nc_userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((partnerID == null)) {
                this.Adapter.SelectCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[74].Value = ((string)(partnerID));
            }
            if ((nc_partnerID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[75].Value = ((bool)(nc_partnerID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((nc_changeStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[76].Value = ((bool)(nc_changeStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((changeStatus.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[77].Value = ((int)(changeStatus.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((nc_changeProcessID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[78].Value = ((bool)(nc_changeProcessID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((changeProcessID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[79].Value = ((int)(changeProcessID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[80].Value = ((int)(userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((PropertyIDList == null)) {
                this.Adapter.SelectCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[81].Value = ((string)(PropertyIDList));
            }
            if ((hasAvarezShahrdari.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[82].Value = ((bool)(hasAvarezShahrdari.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((hasVat.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[83].Value = ((bool)(hasVat.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((isDeleteType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[84].Value = ((int)(isDeleteType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class manageOrderItemsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public manageOrderItemsTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "manageOrderItems";
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("personID", "personID");
            tableMapping.ColumnMappings.Add("OrderCaption", "OrderCaption");
            tableMapping.ColumnMappings.Add("personName", "personName");
            tableMapping.ColumnMappings.Add("personTels", "personTels");
            tableMapping.ColumnMappings.Add("personEmails", "personEmails");
            tableMapping.ColumnMappings.Add("itemOrderType", "itemOrderType");
            tableMapping.ColumnMappings.Add("itemStatus", "itemStatus");
            tableMapping.ColumnMappings.Add("IsPishFactor", "IsPishFactor");
            tableMapping.ColumnMappings.Add("acceptType", "acceptType");
            tableMapping.ColumnMappings.Add("deliveryType", "deliveryType");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("orderItemCaption", "orderItemCaption");
            tableMapping.ColumnMappings.Add("raste", "raste");
            tableMapping.ColumnMappings.Add("groupID", "groupID");
            tableMapping.ColumnMappings.Add("groupName", "groupName");
            tableMapping.ColumnMappings.Add("kalaName", "kalaName");
            tableMapping.ColumnMappings.Add("isCM", "isCM");
            tableMapping.ColumnMappings.Add("overallKalaPrice", "overallKalaPrice");
            tableMapping.ColumnMappings.Add("overallDesignPrice", "overallDesignPrice");
            tableMapping.ColumnMappings.Add("itemOverallServicesPrice", "itemOverallServicesPrice");
            tableMapping.ColumnMappings.Add("itemOverallPrice", "itemOverallPrice");
            tableMapping.ColumnMappings.Add("itemPArtnerID", "itemPArtnerID");
            tableMapping.ColumnMappings.Add("itemRelatedPartnerName", "itemRelatedPartnerName");
            tableMapping.ColumnMappings.Add("orderUserID", "orderUserID");
            tableMapping.ColumnMappings.Add("printCount", "printCount");
            tableMapping.ColumnMappings.Add("orderDeliveryAddress", "orderDeliveryAddress");
            tableMapping.ColumnMappings.Add("transfereeDetails", "transfereeDetails");
            tableMapping.ColumnMappings.Add("transfereeName", "transfereeName");
            tableMapping.ColumnMappings.Add("transfereeTel", "transfereeTel");
            tableMapping.ColumnMappings.Add("hasDesign", "hasDesign");
            tableMapping.ColumnMappings.Add("hasItemService", "hasItemService");
            tableMapping.ColumnMappings.Add("hasOrderService", "hasOrderService");
            tableMapping.ColumnMappings.Add("hasfile", "hasfile");
            tableMapping.ColumnMappings.Add("kalaID", "kalaID");
            tableMapping.ColumnMappings.Add("itemUserID", "itemUserID");
            tableMapping.ColumnMappings.Add("itemProcessID", "itemProcessID");
            tableMapping.ColumnMappings.Add("itemProcessName", "itemProcessName");
            tableMapping.ColumnMappings.Add("itemProcessColor", "itemProcessColor");
            tableMapping.ColumnMappings.Add("personCompanyID", "personCompanyID");
            tableMapping.ColumnMappings.Add("orderFactorID", "orderFactorID");
            tableMapping.ColumnMappings.Add("roo", "roo");
            tableMapping.ColumnMappings.Add("orderItemIsOnline", "orderItemIsOnline");
            tableMapping.ColumnMappings.Add("orderIsOnline", "orderIsOnline");
            tableMapping.ColumnMappings.Add("personExibitiveName", "personExibitiveName");
            tableMapping.ColumnMappings.Add("itemFormNumber", "itemFormNumber");
            tableMapping.ColumnMappings.Add("personSubscriptionID", "personSubscriptionID");
            tableMapping.ColumnMappings.Add("itemVahedPrice", "itemVahedPrice");
            tableMapping.ColumnMappings.Add("orderUserName", "orderUserName");
            tableMapping.ColumnMappings.Add("factorHandedOverToPerson", "factorHandedOverToPerson");
            tableMapping.ColumnMappings.Add("orderDeliveryDate", "orderDeliveryDate");
            tableMapping.ColumnMappings.Add("orderItemDeliveryDate", "orderItemDeliveryDate");
            tableMapping.ColumnMappings.Add("orderPersonTel", "orderPersonTel");
            tableMapping.ColumnMappings.Add("rasteName", "rasteName");
            tableMapping.ColumnMappings.Add("haveUsingMaterials", "haveUsingMaterials");
            tableMapping.ColumnMappings.Add("roo1_NumberOfMainColor", "roo1_NumberOfMainColor");
            tableMapping.ColumnMappings.Add("roo2_NumberOfMainColor", "roo2_NumberOfMainColor");
            tableMapping.ColumnMappings.Add("roo1_NumberOfExtraColor", "roo1_NumberOfExtraColor");
            tableMapping.ColumnMappings.Add("roo2_NumberOfExtraColor", "roo2_NumberOfExtraColor");
            tableMapping.ColumnMappings.Add("orderItemOffsetPrintParameterString", "orderItemOffsetPrintParameterString");
            tableMapping.ColumnMappings.Add("orderItemOffsetPaperParameterString", "orderItemOffsetPaperParameterString");
            tableMapping.ColumnMappings.Add("orderItemOffsetFormParameterString", "orderItemOffsetFormParameterString");
            tableMapping.ColumnMappings.Add("orderItemOffsetZinkParameterString", "orderItemOffsetZinkParameterString");
            tableMapping.ColumnMappings.Add("orderItemOffsetDesignParameterString", "orderItemOffsetDesignParameterString");
            tableMapping.ColumnMappings.Add("orderItemOffsetServiceParameterString", "orderItemOffsetServiceParameterString");
            tableMapping.ColumnMappings.Add("offsetFinalWidth", "offsetFinalWidth");
            tableMapping.ColumnMappings.Add("offsetFinalHeight", "offsetFinalHeight");
            tableMapping.ColumnMappings.Add("offsetNumberOfPage", "offsetNumberOfPage");
            tableMapping.ColumnMappings.Add("offsetTiraj", "offsetTiraj");
            tableMapping.ColumnMappings.Add("offsetRooMode", "offsetRooMode");
            tableMapping.ColumnMappings.Add("offsetDoRooType", "offsetDoRooType");
            tableMapping.ColumnMappings.Add("offsetFormWidth", "offsetFormWidth");
            tableMapping.ColumnMappings.Add("offsetFormHeight", "offsetFormHeight");
            tableMapping.ColumnMappings.Add("paperVahedPrice", "paperVahedPrice");
            tableMapping.ColumnMappings.Add("paperDiscountPercent", "paperDiscountPercent");
            tableMapping.ColumnMappings.Add("paperDiscount", "paperDiscount");
            tableMapping.ColumnMappings.Add("overallPaperPrice", "overallPaperPrice");
            tableMapping.ColumnMappings.Add("overallZinkPrice", "overallZinkPrice");
            tableMapping.ColumnMappings.Add("overallPrintPrice", "overallPrintPrice");
            tableMapping.ColumnMappings.Add("overallOffsetPrice", "overallOffsetPrice");
            tableMapping.ColumnMappings.Add("tasvye", "tasvye");
            tableMapping.ColumnMappings.Add("tasvyeType", "tasvyeType");
            tableMapping.ColumnMappings.Add("orderItemDescription", "orderItemDescription");
            tableMapping.ColumnMappings.Add("orderDescription", "orderDescription");
            tableMapping.ColumnMappings.Add("orderItemLastFlowID", "orderItemLastFlowID");
            tableMapping.ColumnMappings.Add("orderItemLastFlowName", "orderItemLastFlowName");
            tableMapping.ColumnMappings.Add("itemOrderTypeName", "itemOrderTypeName");
            tableMapping.ColumnMappings.Add("itemStatusName", "itemStatusName");
            tableMapping.ColumnMappings.Add("deliveryTypeName", "deliveryTypeName");
            tableMapping.ColumnMappings.Add("acceptTypeName", "acceptTypeName");
            tableMapping.ColumnMappings.Add("rooName", "rooName");
            tableMapping.ColumnMappings.Add("orderFactorIDName", "orderFactorIDName");
            tableMapping.ColumnMappings.Add("orderEntryDate", "orderEntryDate");
            tableMapping.ColumnMappings.Add("orderModifyDate", "orderModifyDate");
            tableMapping.ColumnMappings.Add("itemEntryDate", "itemEntryDate");
            tableMapping.ColumnMappings.Add("itemModifyDate", "itemModifyDate");
            tableMapping.ColumnMappings.Add("itemDeliveryDate", "itemDeliveryDate");
            tableMapping.ColumnMappings.Add("HasProperty", "HasProperty");
            tableMapping.ColumnMappings.Add("latValue", "latValue");
            tableMapping.ColumnMappings.Add("useCredit", "useCredit");
            tableMapping.ColumnMappings.Add("isEstelam", "isEstelam");
            tableMapping.ColumnMappings.Add("trackingCode", "trackingCode");
            tableMapping.ColumnMappings.Add("factortrackingCode", "factortrackingCode");
            tableMapping.ColumnMappings.Add("vahedName", "vahedName");
            tableMapping.ColumnMappings.Add("printPriority", "printPriority");
            tableMapping.ColumnMappings.Add("vatPrice", "vatPrice");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("width", "width");
            tableMapping.ColumnMappings.Add("height", "height");
            tableMapping.ColumnMappings.Add("metrajMoraba", "metrajMoraba");
            tableMapping.ColumnMappings.Add("vatPercent", "vatPercent");
            this._adapter.TableMappings.Add(tableMapping);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "sp_manageOrderItems_byID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderItemID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "sp_manageOrderItems_byOrderID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@designerID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_designerID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@processID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_processID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@deviceID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_deviceID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@userID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_userID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual orderDataSet.manageOrderItemsDataTable GetDataByID(global::System.Nullable<int> orderItemID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((orderItemID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderItemID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            orderDataSet.manageOrderItemsDataTable dataTable = new orderDataSet.manageOrderItemsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// The order items of the order board's search, the rows from start to end in orderByColumn's order. Each value goes to the procedure's parameter of its name; an nc_ flag beside a value
        /// tells the procedure to leave that filter out.
        /// </summary>
        public virtual orderDataSet.manageOrderItemsDataTable GetDataBySearch(string searchStr, int orderType, bool nc_orderType, int orderStatus, bool nc_orderStatus, string @process, int accessGroupID, bool nc_accessGroupIDWorkBook, bool nc_processID, bool nc_process, int raste, bool nc_raste, int groupID, bool nc_groupID, int deviceID, bool nc_deviceID, int designerID, bool nc_designerID, int workbook_designerId, bool nc_workbook_designerId, int factorOrderID, bool nc_factorOrderID, string factorID, string formNumber, bool nc_projectID, int projectID, bool isOnline, bool nc_isOnline, long trackingCode, bool nc_trackingCode, global::System.Nullable<global::System.DateTime> fromDate, bool nc_fromDate, global::System.Nullable<global::System.DateTime> toDate, bool nc_toDate, bool justPishFactor, bool notConsiderJustPishFactor, int tasvieStatus, int chapchiID, bool nc_chapchiID, int @start, int @end, int orderByColumn, int selectedFlowID, bool readyToDelivery, bool formLoadFirstTime, int personId, int inquiryStatus, bool hasOnlineModule, global::System.Nullable<decimal> minimumOrderPrice, global::System.Nullable<decimal> maximumOrderPrice, string registererUserIDs, bool nc_registererUserIDs, int vatStatus) {
            string[] names = { "@searchStr", "@orderType", "@nc_orderType", "@orderStatus", "@nc_orderStatus", "@process", "@accessGroupID", "@nc_accessGroupIDWorkBook", "@nc_processID", "@nc_process", "@raste", "@nc_raste", "@groupID", "@nc_groupID", "@deviceID", "@nc_deviceID", "@designerID", "@nc_designerID", "@workbook_designerId", "@nc_workbook_designerId", "@factorOrderID", "@nc_factorOrderID", "@factorID", "@formNumber", "@nc_projectID", "@projectID", "@isOnline", "@nc_isOnline", "@trackingCode", "@nc_trackingCode", "@fromDate", "@nc_fromDate", "@toDate", "@nc_toDate", "@justPishFactor", "@notConsiderJustPishFactor", "@tasvieStatus", "@chapchiID", "@nc_chapchiID", "@start", "@end", "@orderByColumn", "@selectedFlowID", "@readyToDelivery", "@formLoadFirstTime", "@personId", "@inquiryStatus", "@hasOnlineModule", "@minimumOrderPrice", "@maximumOrderPrice", "@registererUserIDs", "@nc_registererUserIDs", "@vatStatus" };
            object[] values = { searchStr, orderType, nc_orderType, orderStatus, nc_orderStatus, @process, accessGroupID, nc_accessGroupIDWorkBook, nc_processID, nc_process, raste, nc_raste, groupID, nc_groupID, deviceID, nc_deviceID, designerID, nc_designerID, workbook_designerId, nc_workbook_designerId, factorOrderID, nc_factorOrderID, factorID, formNumber, nc_projectID, projectID, isOnline, nc_isOnline, trackingCode, nc_trackingCode, fromDate, nc_fromDate, toDate, nc_toDate, justPishFactor, notConsiderJustPishFactor, tasvieStatus, chapchiID, nc_chapchiID, @start, @end, orderByColumn, selectedFlowID, readyToDelivery, formLoadFirstTime, personId, inquiryStatus, hasOnlineModule, minimumOrderPrice, maximumOrderPrice, registererUserIDs, nc_registererUserIDs, vatStatus };
            var command = new global::System.Data.SqlClient.SqlCommand("sp_manageOrderItems_search", this.Connection);
            command.CommandType = global::System.Data.CommandType.StoredProcedure;
            for (int i = 0; i < names.Length; i++)
                command.Parameters.AddWithValue(names[i], values[i] ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand = command;
            orderDataSet.manageOrderItemsDataTable dataTable = new orderDataSet.manageOrderItemsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, false)]
        public virtual orderDataSet.manageOrderItemsDataTable GetDataByOrderID(global::System.Nullable<int> orderID, global::System.Nullable<int> designerID, global::System.Nullable<bool> nc_designerID, global::System.Nullable<int> processID, global::System.Nullable<bool> nc_processID, global::System.Nullable<int> deviceID, global::System.Nullable<bool> nc_deviceID, global::System.Nullable<int> userID, global::System.Nullable<bool> nc_userID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((orderID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(orderID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((designerID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((int)(designerID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((nc_designerID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(nc_designerID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((processID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((int)(processID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((nc_processID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(nc_processID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((deviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((int)(deviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((nc_deviceID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((bool)(nc_deviceID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((int)(userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((nc_userID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(nc_userID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            orderDataSet.manageOrderItemsDataTable dataTable = new orderDataSet.manageOrderItemsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
    }
}

#pragma warning restore 1591
