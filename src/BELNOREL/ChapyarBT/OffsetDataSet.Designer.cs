#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("OffsetDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class OffsetDataSet : global::System.Data.DataSet {
        
        private OrderItemLithographyNewDataTable tableOrderItemLithographyNew;
        
        private LithographyNewDataTable tableLithographyNew;
        
        private MotherFormDetailsDataTable tableMotherFormDetails;
        
        private ZinkDataTable tableZink;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OffsetDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected OffsetDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public OrderItemLithographyNewDataTable OrderItemLithographyNew {
            get {
                return this.tableOrderItemLithographyNew;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LithographyNewDataTable LithographyNew {
            get {
                return this.tableLithographyNew;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public MotherFormDetailsDataTable MotherFormDetails {
            get {
                return this.tableMotherFormDetails;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ZinkDataTable Zink {
            get {
                return this.tableZink;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            OffsetDataSet cln = ((OffsetDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableOrderItemLithographyNew = ((OrderItemLithographyNewDataTable)(base.Tables["OrderItemLithographyNew"]));
            if ((this.tableOrderItemLithographyNew != null)) {
                this.tableOrderItemLithographyNew.InitVars();
            }
            this.tableLithographyNew = ((LithographyNewDataTable)(base.Tables["LithographyNew"]));
            if ((this.tableLithographyNew != null)) {
                this.tableLithographyNew.InitVars();
            }
            this.tableMotherFormDetails = ((MotherFormDetailsDataTable)(base.Tables["MotherFormDetails"]));
            if ((this.tableMotherFormDetails != null)) {
                this.tableMotherFormDetails.InitVars();
            }
            this.tableZink = ((ZinkDataTable)(base.Tables["Zink"]));
            if ((this.tableZink != null)) {
                this.tableZink.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "OffsetDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/OffsetDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableOrderItemLithographyNew = new OrderItemLithographyNewDataTable();
            base.Tables.Add(this.tableOrderItemLithographyNew);
            this.tableLithographyNew = new LithographyNewDataTable();
            base.Tables.Add(this.tableLithographyNew);
            this.tableMotherFormDetails = new MotherFormDetailsDataTable();
            base.Tables.Add(this.tableMotherFormDetails);
            this.tableZink = new ZinkDataTable();
            base.Tables.Add(this.tableZink);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class OrderItemLithographyNewDataTable : global::System.Data.TypedTableBase<OrderItemLithographyNewRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnzinkPreparationType;
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnorderItemCaption;
            
            private global::System.Data.DataColumn columnlithographyID;
            
            private global::System.Data.DataColumn columnlithographyName;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columntiraj;
            
            private global::System.Data.DataColumn columnvahedPrice;
            
            private global::System.Data.DataColumn columnoverallPrice;
            
            private global::System.Data.DataColumn columnhavePartner;
            
            private global::System.Data.DataColumn columnpartnerID;
            
            private global::System.Data.DataColumn columnvahedBuyPrice;
            
            private global::System.Data.DataColumn columnoverallBuyPrice;
            
            private global::System.Data.DataColumn columnvahedPrintPrice;
            
            private global::System.Data.DataColumn columnoverallPrintPrice;
            
            private global::System.Data.DataColumn columnprintHavePartner;
            
            private global::System.Data.DataColumn columnprintPartnerID;
            
            private global::System.Data.DataColumn columnprintBuyPrice;
            
            private global::System.Data.DataColumn columnprintOverallBuyPrice;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnmodifyDate;
            
            private global::System.Data.DataColumn columnzinkDiscountPercent;
            
            private global::System.Data.DataColumn columnzinkDiscount;
            
            private global::System.Data.DataColumn columnprintDiscountPercent;
            
            private global::System.Data.DataColumn columnprintDiscount;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemLithographyNewDataTable() {
                this.TableName = "OrderItemLithographyNew";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderItemLithographyNewDataTable(global::System.Data.DataTable table) {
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
            protected OrderItemLithographyNewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn zinkPreparationTypeColumn {
                get {
                    return this.columnzinkPreparationType;
                }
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
            public global::System.Data.DataColumn orderItemCaptionColumn {
                get {
                    return this.columnorderItemCaption;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lithographyIDColumn {
                get {
                    return this.columnlithographyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lithographyNameColumn {
                get {
                    return this.columnlithographyName;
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
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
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
            public global::System.Data.DataColumn havePartnerColumn {
                get {
                    return this.columnhavePartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partnerIDColumn {
                get {
                    return this.columnpartnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedBuyPriceColumn {
                get {
                    return this.columnvahedBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallBuyPriceColumn {
                get {
                    return this.columnoverallBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn vahedPrintPriceColumn {
                get {
                    return this.columnvahedPrintPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn overallPrintPriceColumn {
                get {
                    return this.columnoverallPrintPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printHavePartnerColumn {
                get {
                    return this.columnprintHavePartner;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printPartnerIDColumn {
                get {
                    return this.columnprintPartnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printBuyPriceColumn {
                get {
                    return this.columnprintBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printOverallBuyPriceColumn {
                get {
                    return this.columnprintOverallBuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn entryDateColumn {
                get {
                    return this.columnentryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifyDateColumn {
                get {
                    return this.columnmodifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zinkDiscountPercentColumn {
                get {
                    return this.columnzinkDiscountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn zinkDiscountColumn {
                get {
                    return this.columnzinkDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printDiscountPercentColumn {
                get {
                    return this.columnprintDiscountPercent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn printDiscountColumn {
                get {
                    return this.columnprintDiscount;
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
            public OrderItemLithographyNewRow this[int index] {
                get {
                    return ((OrderItemLithographyNewRow)(this.Rows[index]));
                }
            }
            
            public event OrderItemLithographyNewRowChangeEventHandler OrderItemLithographyNewRowChanging;
            
            public event OrderItemLithographyNewRowChangeEventHandler OrderItemLithographyNewRowChanged;
            
            public event OrderItemLithographyNewRowChangeEventHandler OrderItemLithographyNewRowDeleting;
            
            public event OrderItemLithographyNewRowChangeEventHandler OrderItemLithographyNewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddOrderItemLithographyNewRow(OrderItemLithographyNewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                OrderItemLithographyNewDataTable cln = ((OrderItemLithographyNewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new OrderItemLithographyNewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnzinkPreparationType = base.Columns["zinkPreparationType"];
                this.columnorderID = base.Columns["orderID"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnorderItemCaption = base.Columns["orderItemCaption"];
                this.columnlithographyID = base.Columns["lithographyID"];
                this.columnlithographyName = base.Columns["lithographyName"];
                this.columnwidth = base.Columns["width"];
                this.columnheight = base.Columns["height"];
                this.columndescription = base.Columns["description"];
                this.columnqty = base.Columns["qty"];
                this.columntiraj = base.Columns["tiraj"];
                this.columnvahedPrice = base.Columns["vahedPrice"];
                this.columnoverallPrice = base.Columns["overallPrice"];
                this.columnhavePartner = base.Columns["havePartner"];
                this.columnpartnerID = base.Columns["partnerID"];
                this.columnvahedBuyPrice = base.Columns["vahedBuyPrice"];
                this.columnoverallBuyPrice = base.Columns["overallBuyPrice"];
                this.columnvahedPrintPrice = base.Columns["vahedPrintPrice"];
                this.columnoverallPrintPrice = base.Columns["overallPrintPrice"];
                this.columnprintHavePartner = base.Columns["printHavePartner"];
                this.columnprintPartnerID = base.Columns["printPartnerID"];
                this.columnprintBuyPrice = base.Columns["printBuyPrice"];
                this.columnprintOverallBuyPrice = base.Columns["printOverallBuyPrice"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnmodifyDate = base.Columns["modifyDate"];
                this.columnzinkDiscountPercent = base.Columns["zinkDiscountPercent"];
                this.columnzinkDiscount = base.Columns["zinkDiscount"];
                this.columnprintDiscountPercent = base.Columns["printDiscountPercent"];
                this.columnprintDiscount = base.Columns["printDiscount"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnzinkPreparationType = new global::System.Data.DataColumn("zinkPreparationType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzinkPreparationType);
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnorderItemID = new global::System.Data.DataColumn("orderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemID);
                this.columnorderItemCaption = new global::System.Data.DataColumn("orderItemCaption", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemCaption);
                this.columnlithographyID = new global::System.Data.DataColumn("lithographyID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlithographyID);
                this.columnlithographyName = new global::System.Data.DataColumn("lithographyName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlithographyName);
                this.columnwidth = new global::System.Data.DataColumn("width", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwidth);
                this.columnheight = new global::System.Data.DataColumn("height", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnheight);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columntiraj = new global::System.Data.DataColumn("tiraj", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntiraj);
                this.columnvahedPrice = new global::System.Data.DataColumn("vahedPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedPrice);
                this.columnoverallPrice = new global::System.Data.DataColumn("overallPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrice);
                this.columnhavePartner = new global::System.Data.DataColumn("havePartner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhavePartner);
                this.columnpartnerID = new global::System.Data.DataColumn("partnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartnerID);
                this.columnvahedBuyPrice = new global::System.Data.DataColumn("vahedBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedBuyPrice);
                this.columnoverallBuyPrice = new global::System.Data.DataColumn("overallBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallBuyPrice);
                this.columnvahedPrintPrice = new global::System.Data.DataColumn("vahedPrintPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedPrintPrice);
                this.columnoverallPrintPrice = new global::System.Data.DataColumn("overallPrintPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallPrintPrice);
                this.columnprintHavePartner = new global::System.Data.DataColumn("printHavePartner", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintHavePartner);
                this.columnprintPartnerID = new global::System.Data.DataColumn("printPartnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintPartnerID);
                this.columnprintBuyPrice = new global::System.Data.DataColumn("printBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintBuyPrice);
                this.columnprintOverallBuyPrice = new global::System.Data.DataColumn("printOverallBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintOverallBuyPrice);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnmodifyDate = new global::System.Data.DataColumn("modifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifyDate);
                this.columnzinkDiscountPercent = new global::System.Data.DataColumn("zinkDiscountPercent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzinkDiscountPercent);
                this.columnzinkDiscount = new global::System.Data.DataColumn("zinkDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnzinkDiscount);
                this.columnprintDiscountPercent = new global::System.Data.DataColumn("printDiscountPercent", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintDiscountPercent);
                this.columnprintDiscount = new global::System.Data.DataColumn("printDiscount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintDiscount);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemLithographyNewRow NewOrderItemLithographyNewRow() {
                return ((OrderItemLithographyNewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new OrderItemLithographyNewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(OrderItemLithographyNewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.OrderItemLithographyNewRowChanged != null)) {
                    this.OrderItemLithographyNewRowChanged(this, new OrderItemLithographyNewRowChangeEvent(((OrderItemLithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.OrderItemLithographyNewRowChanging != null)) {
                    this.OrderItemLithographyNewRowChanging(this, new OrderItemLithographyNewRowChangeEvent(((OrderItemLithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.OrderItemLithographyNewRowDeleted != null)) {
                    this.OrderItemLithographyNewRowDeleted(this, new OrderItemLithographyNewRowChangeEvent(((OrderItemLithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.OrderItemLithographyNewRowDeleting != null)) {
                    this.OrderItemLithographyNewRowDeleting(this, new OrderItemLithographyNewRowChangeEvent(((OrderItemLithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveOrderItemLithographyNewRow(OrderItemLithographyNewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class OrderItemLithographyNewRow : global::System.Data.DataRow {
            
            private OrderItemLithographyNewDataTable tableOrderItemLithographyNew;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal OrderItemLithographyNewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableOrderItemLithographyNew = ((OrderItemLithographyNewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int zinkPreparationType {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.zinkPreparationTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zinkPreparationType\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.zinkPreparationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string orderItemCaption {
                get {
                    try {
                        return ((string)(this[this.tableOrderItemLithographyNew.orderItemCaptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemCaption\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.orderItemCaptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int lithographyID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.lithographyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lithographyID\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.lithographyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lithographyName {
                get {
                    try {
                        return ((string)(this[this.tableOrderItemLithographyNew.lithographyNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lithographyName\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.lithographyNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float width {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'width\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float height {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableOrderItemLithographyNew.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qty {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float tiraj {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.tirajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tiraj\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.tirajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.vahedPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.vahedPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.overallPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.overallPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool havePartner {
                get {
                    try {
                        return ((bool)(this[this.tableOrderItemLithographyNew.havePartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'havePartner\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.havePartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int partnerID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.partnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'partnerID\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.partnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.vahedBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedBuyPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.vahedBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.overallBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallBuyPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.overallBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal vahedPrintPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.vahedPrintPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedPrintPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.vahedPrintPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallPrintPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.overallPrintPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallPrintPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.overallPrintPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool printHavePartner {
                get {
                    try {
                        return ((bool)(this[this.tableOrderItemLithographyNew.printHavePartnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printHavePartner\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printHavePartnerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int printPartnerID {
                get {
                    try {
                        return ((int)(this[this.tableOrderItemLithographyNew.printPartnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printPartnerID\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printPartnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal printBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.printBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printBuyPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal printOverallBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.printOverallBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printOverallBuyPrice\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printOverallBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrderItemLithographyNew.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime modifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableOrderItemLithographyNew.modifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifyDate\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.modifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float zinkDiscountPercent {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.zinkDiscountPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zinkDiscountPercent\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.zinkDiscountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal zinkDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.zinkDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'zinkDiscount\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.zinkDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float printDiscountPercent {
                get {
                    try {
                        return ((float)(this[this.tableOrderItemLithographyNew.printDiscountPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printDiscountPercent\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printDiscountPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal printDiscount {
                get {
                    try {
                        return ((decimal)(this[this.tableOrderItemLithographyNew.printDiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printDiscount\' in table \'OrderItemLithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableOrderItemLithographyNew.printDiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableOrderItemLithographyNew.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszinkPreparationTypeNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.zinkPreparationTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzinkPreparationTypeNull() {
                this[this.tableOrderItemLithographyNew.zinkPreparationTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableOrderItemLithographyNew.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tableOrderItemLithographyNew.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemCaptionNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.orderItemCaptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemCaptionNull() {
                this[this.tableOrderItemLithographyNew.orderItemCaptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslithographyIDNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.lithographyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlithographyIDNull() {
                this[this.tableOrderItemLithographyNew.lithographyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslithographyNameNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.lithographyNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlithographyNameNull() {
                this[this.tableOrderItemLithographyNew.lithographyNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswidthNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwidthNull() {
                this[this.tableOrderItemLithographyNew.widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsheightNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                this[this.tableOrderItemLithographyNew.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableOrderItemLithographyNew.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableOrderItemLithographyNew.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstirajNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.tirajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettirajNull() {
                this[this.tableOrderItemLithographyNew.tirajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.vahedPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPriceNull() {
                this[this.tableOrderItemLithographyNew.vahedPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.overallPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPriceNull() {
                this[this.tableOrderItemLithographyNew.overallPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshavePartnerNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.havePartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethavePartnerNull() {
                this[this.tableOrderItemLithographyNew.havePartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspartnerIDNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.partnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpartnerIDNull() {
                this[this.tableOrderItemLithographyNew.partnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedBuyPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.vahedBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedBuyPriceNull() {
                this[this.tableOrderItemLithographyNew.vahedBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallBuyPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.overallBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallBuyPriceNull() {
                this[this.tableOrderItemLithographyNew.overallBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedPrintPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.vahedPrintPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedPrintPriceNull() {
                this[this.tableOrderItemLithographyNew.vahedPrintPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallPrintPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.overallPrintPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallPrintPriceNull() {
                this[this.tableOrderItemLithographyNew.overallPrintPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintHavePartnerNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printHavePartnerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintHavePartnerNull() {
                this[this.tableOrderItemLithographyNew.printHavePartnerColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintPartnerIDNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printPartnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintPartnerIDNull() {
                this[this.tableOrderItemLithographyNew.printPartnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintBuyPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintBuyPriceNull() {
                this[this.tableOrderItemLithographyNew.printBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintOverallBuyPriceNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printOverallBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintOverallBuyPriceNull() {
                this[this.tableOrderItemLithographyNew.printOverallBuyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tableOrderItemLithographyNew.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifyDateNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.modifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifyDateNull() {
                this[this.tableOrderItemLithographyNew.modifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszinkDiscountPercentNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.zinkDiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzinkDiscountPercentNull() {
                this[this.tableOrderItemLithographyNew.zinkDiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IszinkDiscountNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.zinkDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetzinkDiscountNull() {
                this[this.tableOrderItemLithographyNew.zinkDiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintDiscountPercentNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printDiscountPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintDiscountPercentNull() {
                this[this.tableOrderItemLithographyNew.printDiscountPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintDiscountNull() {
                return this.IsNull(this.tableOrderItemLithographyNew.printDiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintDiscountNull() {
                this[this.tableOrderItemLithographyNew.printDiscountColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class OrderItemLithographyNewRowChangeEvent : global::System.EventArgs {
            
            private OrderItemLithographyNewRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemLithographyNewRowChangeEvent(OrderItemLithographyNewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public OrderItemLithographyNewRow Row {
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
        
        public delegate void OrderItemLithographyNewRowChangeEventHandler(object sender, OrderItemLithographyNewRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class LithographyNewDataTable : global::System.Data.TypedTableBase<LithographyNewRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnvahedID;
            
            private global::System.Data.DataColumn columnvahedName;
            
            private global::System.Data.DataColumn columnprintVahedID;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnmodifyDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LithographyNewDataTable() {
                this.TableName = "LithographyNew";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LithographyNewDataTable(global::System.Data.DataTable table) {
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
            protected LithographyNewDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn printVahedIDColumn {
                get {
                    return this.columnprintVahedID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn entryDateColumn {
                get {
                    return this.columnentryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifyDateColumn {
                get {
                    return this.columnmodifyDate;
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
            public LithographyNewRow this[int index] {
                get {
                    return ((LithographyNewRow)(this.Rows[index]));
                }
            }
            
            public event LithographyNewRowChangeEventHandler LithographyNewRowChanging;
            
            public event LithographyNewRowChangeEventHandler LithographyNewRowChanged;
            
            public event LithographyNewRowChangeEventHandler LithographyNewRowDeleting;
            
            public event LithographyNewRowChangeEventHandler LithographyNewRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLithographyNewRow(LithographyNewRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                LithographyNewDataTable cln = ((LithographyNewDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new LithographyNewDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnwidth = base.Columns["width"];
                this.columnheight = base.Columns["height"];
                this.columnvahedID = base.Columns["vahedID"];
                this.columnvahedName = base.Columns["vahedName"];
                this.columnprintVahedID = base.Columns["printVahedID"];
                this.columndescription = base.Columns["description"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnmodifyDate = base.Columns["modifyDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnwidth = new global::System.Data.DataColumn("width", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwidth);
                this.columnheight = new global::System.Data.DataColumn("height", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnheight);
                this.columnvahedID = new global::System.Data.DataColumn("vahedID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedID);
                this.columnvahedName = new global::System.Data.DataColumn("vahedName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvahedName);
                this.columnprintVahedID = new global::System.Data.DataColumn("printVahedID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprintVahedID);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnmodifyDate = new global::System.Data.DataColumn("modifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifyDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LithographyNewRow NewLithographyNewRow() {
                return ((LithographyNewRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new LithographyNewRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(LithographyNewRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LithographyNewRowChanged != null)) {
                    this.LithographyNewRowChanged(this, new LithographyNewRowChangeEvent(((LithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.LithographyNewRowChanging != null)) {
                    this.LithographyNewRowChanging(this, new LithographyNewRowChangeEvent(((LithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LithographyNewRowDeleted != null)) {
                    this.LithographyNewRowDeleted(this, new LithographyNewRowChangeEvent(((LithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.LithographyNewRowDeleting != null)) {
                    this.LithographyNewRowDeleting(this, new LithographyNewRowChangeEvent(((LithographyNewRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveLithographyNewRow(LithographyNewRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LithographyNewRow : global::System.Data.DataRow {
            
            private LithographyNewDataTable tableLithographyNew;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal LithographyNewRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableLithographyNew = ((LithographyNewDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableLithographyNew.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableLithographyNew.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float width {
                get {
                    try {
                        return ((float)(this[this.tableLithographyNew.widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'width\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float height {
                get {
                    try {
                        return ((float)(this[this.tableLithographyNew.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int vahedID {
                get {
                    try {
                        return ((int)(this[this.tableLithographyNew.vahedIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedID\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.vahedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string vahedName {
                get {
                    try {
                        return ((string)(this[this.tableLithographyNew.vahedNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'vahedName\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.vahedNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int printVahedID {
                get {
                    try {
                        return ((int)(this[this.tableLithographyNew.printVahedIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'printVahedID\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.printVahedIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableLithographyNew.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLithographyNew.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime modifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableLithographyNew.modifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifyDate\' in table \'LithographyNew\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLithographyNew.modifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableLithographyNew.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableLithographyNew.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableLithographyNew.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableLithographyNew.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswidthNull() {
                return this.IsNull(this.tableLithographyNew.widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwidthNull() {
                this[this.tableLithographyNew.widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsheightNull() {
                return this.IsNull(this.tableLithographyNew.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                this[this.tableLithographyNew.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedIDNull() {
                return this.IsNull(this.tableLithographyNew.vahedIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedIDNull() {
                this[this.tableLithographyNew.vahedIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsvahedNameNull() {
                return this.IsNull(this.tableLithographyNew.vahedNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetvahedNameNull() {
                this[this.tableLithographyNew.vahedNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprintVahedIDNull() {
                return this.IsNull(this.tableLithographyNew.printVahedIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprintVahedIDNull() {
                this[this.tableLithographyNew.printVahedIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableLithographyNew.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableLithographyNew.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tableLithographyNew.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tableLithographyNew.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifyDateNull() {
                return this.IsNull(this.tableLithographyNew.modifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifyDateNull() {
                this[this.tableLithographyNew.modifyDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LithographyNewRowChangeEvent : global::System.EventArgs {
            
            private LithographyNewRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LithographyNewRowChangeEvent(LithographyNewRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LithographyNewRow Row {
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
        
        public delegate void LithographyNewRowChangeEventHandler(object sender, LithographyNewRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class MotherFormDetailsDataTable : global::System.Data.TypedTableBase<MotherFormDetailsRow> {
            
            private global::System.Data.DataColumn columnMotherFormDetailsID;
            
            private global::System.Data.DataColumn columnMotherFormID;
            
            private global::System.Data.DataColumn columnformName;
            
            private global::System.Data.DataColumn columndoRooType;
            
            private global::System.Data.DataColumn columnorderItemID;
            
            private global::System.Data.DataColumn columnnumberOfPages;
            
            private global::System.Data.DataColumn columnpageWidth;
            
            private global::System.Data.DataColumn columnpageHeight;
            
            private global::System.Data.DataColumn columnnumberOfDuplication;
            
            private global::System.Data.DataColumn columnMotherFormDetailsWidth;
            
            private global::System.Data.DataColumn columnMotherFormDetailsHeight;
            
            private global::System.Data.DataColumn columnMotherFormDetailsDescription;
            
            private global::System.Data.DataColumn columnMotherFormDetailsEntryDate;
            
            private global::System.Data.DataColumn columnMotherFormDetailsQty;
            
            private global::System.Data.DataColumn columnMotherFormDetailsRooMode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MotherFormDetailsDataTable() {
                this.TableName = "MotherFormDetails";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MotherFormDetailsDataTable(global::System.Data.DataTable table) {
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
            protected MotherFormDetailsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsIDColumn {
                get {
                    return this.columnMotherFormDetailsID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormIDColumn {
                get {
                    return this.columnMotherFormID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn formNameColumn {
                get {
                    return this.columnformName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn doRooTypeColumn {
                get {
                    return this.columndoRooType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn orderItemIDColumn {
                get {
                    return this.columnorderItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numberOfPagesColumn {
                get {
                    return this.columnnumberOfPages;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pageWidthColumn {
                get {
                    return this.columnpageWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pageHeightColumn {
                get {
                    return this.columnpageHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numberOfDuplicationColumn {
                get {
                    return this.columnnumberOfDuplication;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsWidthColumn {
                get {
                    return this.columnMotherFormDetailsWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsHeightColumn {
                get {
                    return this.columnMotherFormDetailsHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsDescriptionColumn {
                get {
                    return this.columnMotherFormDetailsDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsEntryDateColumn {
                get {
                    return this.columnMotherFormDetailsEntryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsQtyColumn {
                get {
                    return this.columnMotherFormDetailsQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MotherFormDetailsRooModeColumn {
                get {
                    return this.columnMotherFormDetailsRooMode;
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
            public MotherFormDetailsRow this[int index] {
                get {
                    return ((MotherFormDetailsRow)(this.Rows[index]));
                }
            }
            
            public event MotherFormDetailsRowChangeEventHandler MotherFormDetailsRowChanging;
            
            public event MotherFormDetailsRowChangeEventHandler MotherFormDetailsRowChanged;
            
            public event MotherFormDetailsRowChangeEventHandler MotherFormDetailsRowDeleting;
            
            public event MotherFormDetailsRowChangeEventHandler MotherFormDetailsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddMotherFormDetailsRow(MotherFormDetailsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                MotherFormDetailsDataTable cln = ((MotherFormDetailsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new MotherFormDetailsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMotherFormDetailsID = base.Columns["MotherFormDetailsID"];
                this.columnMotherFormID = base.Columns["MotherFormID"];
                this.columnformName = base.Columns["formName"];
                this.columndoRooType = base.Columns["doRooType"];
                this.columnorderItemID = base.Columns["orderItemID"];
                this.columnnumberOfPages = base.Columns["numberOfPages"];
                this.columnpageWidth = base.Columns["pageWidth"];
                this.columnpageHeight = base.Columns["pageHeight"];
                this.columnnumberOfDuplication = base.Columns["numberOfDuplication"];
                this.columnMotherFormDetailsWidth = base.Columns["MotherFormDetailsWidth"];
                this.columnMotherFormDetailsHeight = base.Columns["MotherFormDetailsHeight"];
                this.columnMotherFormDetailsDescription = base.Columns["MotherFormDetailsDescription"];
                this.columnMotherFormDetailsEntryDate = base.Columns["MotherFormDetailsEntryDate"];
                this.columnMotherFormDetailsQty = base.Columns["MotherFormDetailsQty"];
                this.columnMotherFormDetailsRooMode = base.Columns["MotherFormDetailsRooMode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMotherFormDetailsID = new global::System.Data.DataColumn("MotherFormDetailsID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsID);
                this.columnMotherFormID = new global::System.Data.DataColumn("MotherFormID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormID);
                this.columnformName = new global::System.Data.DataColumn("formName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnformName);
                this.columndoRooType = new global::System.Data.DataColumn("doRooType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndoRooType);
                this.columnorderItemID = new global::System.Data.DataColumn("orderItemID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderItemID);
                this.columnnumberOfPages = new global::System.Data.DataColumn("numberOfPages", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumberOfPages);
                this.columnpageWidth = new global::System.Data.DataColumn("pageWidth", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpageWidth);
                this.columnpageHeight = new global::System.Data.DataColumn("pageHeight", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpageHeight);
                this.columnnumberOfDuplication = new global::System.Data.DataColumn("numberOfDuplication", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnumberOfDuplication);
                this.columnMotherFormDetailsWidth = new global::System.Data.DataColumn("MotherFormDetailsWidth", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsWidth);
                this.columnMotherFormDetailsHeight = new global::System.Data.DataColumn("MotherFormDetailsHeight", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsHeight);
                this.columnMotherFormDetailsDescription = new global::System.Data.DataColumn("MotherFormDetailsDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsDescription);
                this.columnMotherFormDetailsEntryDate = new global::System.Data.DataColumn("MotherFormDetailsEntryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsEntryDate);
                this.columnMotherFormDetailsQty = new global::System.Data.DataColumn("MotherFormDetailsQty", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsQty);
                this.columnMotherFormDetailsRooMode = new global::System.Data.DataColumn("MotherFormDetailsRooMode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMotherFormDetailsRooMode);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MotherFormDetailsRow NewMotherFormDetailsRow() {
                return ((MotherFormDetailsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MotherFormDetailsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(MotherFormDetailsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.MotherFormDetailsRowChanged != null)) {
                    this.MotherFormDetailsRowChanged(this, new MotherFormDetailsRowChangeEvent(((MotherFormDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.MotherFormDetailsRowChanging != null)) {
                    this.MotherFormDetailsRowChanging(this, new MotherFormDetailsRowChangeEvent(((MotherFormDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.MotherFormDetailsRowDeleted != null)) {
                    this.MotherFormDetailsRowDeleted(this, new MotherFormDetailsRowChangeEvent(((MotherFormDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.MotherFormDetailsRowDeleting != null)) {
                    this.MotherFormDetailsRowDeleting(this, new MotherFormDetailsRowChangeEvent(((MotherFormDetailsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveMotherFormDetailsRow(MotherFormDetailsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class MotherFormDetailsRow : global::System.Data.DataRow {
            
            private MotherFormDetailsDataTable tableMotherFormDetails;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal MotherFormDetailsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableMotherFormDetails = ((MotherFormDetailsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MotherFormDetailsID {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.MotherFormDetailsIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsID\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MotherFormID {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.MotherFormIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormID\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string formName {
                get {
                    try {
                        return ((string)(this[this.tableMotherFormDetails.formNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'formName\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.formNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int doRooType {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.doRooTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'doRooType\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.doRooTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderItemID {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.orderItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderItemID\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.orderItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numberOfPages {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.numberOfPagesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numberOfPages\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.numberOfPagesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float pageWidth {
                get {
                    try {
                        return ((float)(this[this.tableMotherFormDetails.pageWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pageWidth\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.pageWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float pageHeight {
                get {
                    try {
                        return ((float)(this[this.tableMotherFormDetails.pageHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pageHeight\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.pageHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int numberOfDuplication {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.numberOfDuplicationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'numberOfDuplication\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.numberOfDuplicationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MotherFormDetailsWidth {
                get {
                    try {
                        return ((float)(this[this.tableMotherFormDetails.MotherFormDetailsWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsWidth\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MotherFormDetailsHeight {
                get {
                    try {
                        return ((float)(this[this.tableMotherFormDetails.MotherFormDetailsHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsHeight\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MotherFormDetailsDescription {
                get {
                    try {
                        return ((string)(this[this.tableMotherFormDetails.MotherFormDetailsDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsDescription\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime MotherFormDetailsEntryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableMotherFormDetails.MotherFormDetailsEntryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsEntryDate\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsEntryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MotherFormDetailsQty {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.MotherFormDetailsQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsQty\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MotherFormDetailsRooMode {
                get {
                    try {
                        return ((int)(this[this.tableMotherFormDetails.MotherFormDetailsRooModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MotherFormDetailsRooMode\' in table \'MotherFormDetails\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableMotherFormDetails.MotherFormDetailsRooModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsIDNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsIDNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormIDNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormIDNull() {
                this[this.tableMotherFormDetails.MotherFormIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsformNameNull() {
                return this.IsNull(this.tableMotherFormDetails.formNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetformNameNull() {
                this[this.tableMotherFormDetails.formNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdoRooTypeNull() {
                return this.IsNull(this.tableMotherFormDetails.doRooTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdoRooTypeNull() {
                this[this.tableMotherFormDetails.doRooTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderItemIDNull() {
                return this.IsNull(this.tableMotherFormDetails.orderItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderItemIDNull() {
                this[this.tableMotherFormDetails.orderItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumberOfPagesNull() {
                return this.IsNull(this.tableMotherFormDetails.numberOfPagesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumberOfPagesNull() {
                this[this.tableMotherFormDetails.numberOfPagesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspageWidthNull() {
                return this.IsNull(this.tableMotherFormDetails.pageWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpageWidthNull() {
                this[this.tableMotherFormDetails.pageWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspageHeightNull() {
                return this.IsNull(this.tableMotherFormDetails.pageHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpageHeightNull() {
                this[this.tableMotherFormDetails.pageHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnumberOfDuplicationNull() {
                return this.IsNull(this.tableMotherFormDetails.numberOfDuplicationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnumberOfDuplicationNull() {
                this[this.tableMotherFormDetails.numberOfDuplicationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsWidthNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsWidthNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsHeightNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsHeightNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsHeightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsDescriptionNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsDescriptionNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsEntryDateNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsEntryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsEntryDateNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsEntryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsQtyNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsQtyNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMotherFormDetailsRooModeNull() {
                return this.IsNull(this.tableMotherFormDetails.MotherFormDetailsRooModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMotherFormDetailsRooModeNull() {
                this[this.tableMotherFormDetails.MotherFormDetailsRooModeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class MotherFormDetailsRowChangeEvent : global::System.EventArgs {
            
            private MotherFormDetailsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MotherFormDetailsRowChangeEvent(MotherFormDetailsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public MotherFormDetailsRow Row {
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
        
        public delegate void MotherFormDetailsRowChangeEventHandler(object sender, MotherFormDetailsRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class ZinkDataTable : global::System.Data.TypedTableBase<ZinkRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnZinkName;
            
            private global::System.Data.DataColumn columnZinkSubName;
            
            private global::System.Data.DataColumn columnZinkCode;
            
            private global::System.Data.DataColumn columnMachineType;
            
            private global::System.Data.DataColumn columnMachineTypeName;
            
            private global::System.Data.DataColumn columnPersonID;
            
            private global::System.Data.DataColumn columnPersonName;
            
            private global::System.Data.DataColumn columnwidth;
            
            private global::System.Data.DataColumn columnheight;
            
            private global::System.Data.DataColumn columnLocation;
            
            private global::System.Data.DataColumn columnNumberOfZink;
            
            private global::System.Data.DataColumn columnColorType;
            
            private global::System.Data.DataColumn columnColorTypeName;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnmodifyDate;
            
            private global::System.Data.DataColumn columnfileThumbnail;
            
            private global::System.Data.DataColumn columnfilePath;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZinkDataTable() {
                this.TableName = "Zink";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZinkDataTable(global::System.Data.DataTable table) {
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
            protected ZinkDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn ZinkNameColumn {
                get {
                    return this.columnZinkName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZinkSubNameColumn {
                get {
                    return this.columnZinkSubName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ZinkCodeColumn {
                get {
                    return this.columnZinkCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MachineTypeColumn {
                get {
                    return this.columnMachineType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MachineTypeNameColumn {
                get {
                    return this.columnMachineTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonIDColumn {
                get {
                    return this.columnPersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonNameColumn {
                get {
                    return this.columnPersonName;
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
            public global::System.Data.DataColumn LocationColumn {
                get {
                    return this.columnLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NumberOfZinkColumn {
                get {
                    return this.columnNumberOfZink;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorTypeColumn {
                get {
                    return this.columnColorType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ColorTypeNameColumn {
                get {
                    return this.columnColorTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn entryDateColumn {
                get {
                    return this.columnentryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn modifyDateColumn {
                get {
                    return this.columnmodifyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fileThumbnailColumn {
                get {
                    return this.columnfileThumbnail;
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
            public ZinkRow this[int index] {
                get {
                    return ((ZinkRow)(this.Rows[index]));
                }
            }
            
            public event ZinkRowChangeEventHandler ZinkRowChanging;
            
            public event ZinkRowChangeEventHandler ZinkRowChanged;
            
            public event ZinkRowChangeEventHandler ZinkRowDeleting;
            
            public event ZinkRowChangeEventHandler ZinkRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddZinkRow(ZinkRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ZinkDataTable cln = ((ZinkDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ZinkDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnZinkName = base.Columns["ZinkName"];
                this.columnZinkSubName = base.Columns["ZinkSubName"];
                this.columnZinkCode = base.Columns["ZinkCode"];
                this.columnMachineType = base.Columns["MachineType"];
                this.columnMachineTypeName = base.Columns["MachineTypeName"];
                this.columnPersonID = base.Columns["PersonID"];
                this.columnPersonName = base.Columns["PersonName"];
                this.columnwidth = base.Columns["width"];
                this.columnheight = base.Columns["height"];
                this.columnLocation = base.Columns["Location"];
                this.columnNumberOfZink = base.Columns["NumberOfZink"];
                this.columnColorType = base.Columns["ColorType"];
                this.columnColorTypeName = base.Columns["ColorTypeName"];
                this.columndescription = base.Columns["description"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnmodifyDate = base.Columns["modifyDate"];
                this.columnfileThumbnail = base.Columns["fileThumbnail"];
                this.columnfilePath = base.Columns["filePath"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnZinkName = new global::System.Data.DataColumn("ZinkName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZinkName);
                this.columnZinkSubName = new global::System.Data.DataColumn("ZinkSubName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZinkSubName);
                this.columnZinkCode = new global::System.Data.DataColumn("ZinkCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZinkCode);
                this.columnMachineType = new global::System.Data.DataColumn("MachineType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMachineType);
                this.columnMachineTypeName = new global::System.Data.DataColumn("MachineTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMachineTypeName);
                this.columnPersonID = new global::System.Data.DataColumn("PersonID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonID);
                this.columnPersonName = new global::System.Data.DataColumn("PersonName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonName);
                this.columnwidth = new global::System.Data.DataColumn("width", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwidth);
                this.columnheight = new global::System.Data.DataColumn("height", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnheight);
                this.columnLocation = new global::System.Data.DataColumn("Location", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLocation);
                this.columnNumberOfZink = new global::System.Data.DataColumn("NumberOfZink", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfZink);
                this.columnColorType = new global::System.Data.DataColumn("ColorType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorType);
                this.columnColorTypeName = new global::System.Data.DataColumn("ColorTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorTypeName);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnmodifyDate = new global::System.Data.DataColumn("modifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifyDate);
                this.columnfileThumbnail = new global::System.Data.DataColumn("fileThumbnail", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfileThumbnail);
                this.columnfilePath = new global::System.Data.DataColumn("filePath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfilePath);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZinkRow NewZinkRow() {
                return ((ZinkRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ZinkRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ZinkRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.ZinkRowChanged != null)) {
                    this.ZinkRowChanged(this, new ZinkRowChangeEvent(((ZinkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.ZinkRowChanging != null)) {
                    this.ZinkRowChanging(this, new ZinkRowChangeEvent(((ZinkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.ZinkRowDeleted != null)) {
                    this.ZinkRowDeleted(this, new ZinkRowChangeEvent(((ZinkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.ZinkRowDeleting != null)) {
                    this.ZinkRowDeleting(this, new ZinkRowChangeEvent(((ZinkRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveZinkRow(ZinkRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ZinkRow : global::System.Data.DataRow {
            
            private ZinkDataTable tableZink;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ZinkRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableZink = ((ZinkDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableZink.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZinkName {
                get {
                    try {
                        return ((string)(this[this.tableZink.ZinkNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZinkName\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.ZinkNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZinkSubName {
                get {
                    try {
                        return ((string)(this[this.tableZink.ZinkSubNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZinkSubName\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.ZinkSubNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ZinkCode {
                get {
                    try {
                        return ((string)(this[this.tableZink.ZinkCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ZinkCode\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.ZinkCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MachineType {
                get {
                    try {
                        return ((int)(this[this.tableZink.MachineTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineType\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.MachineTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MachineTypeName {
                get {
                    try {
                        return ((string)(this[this.tableZink.MachineTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MachineTypeName\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.MachineTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonID {
                get {
                    try {
                        return ((int)(this[this.tableZink.PersonIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonID\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.PersonIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonName {
                get {
                    try {
                        return ((string)(this[this.tableZink.PersonNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonName\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.PersonNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float width {
                get {
                    try {
                        return ((float)(this[this.tableZink.widthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'width\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.widthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float height {
                get {
                    try {
                        return ((float)(this[this.tableZink.heightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'height\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.heightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Location {
                get {
                    try {
                        return ((string)(this[this.tableZink.LocationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Location\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.LocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfZink {
                get {
                    try {
                        return ((int)(this[this.tableZink.NumberOfZinkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NumberOfZink\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.NumberOfZinkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ColorType {
                get {
                    try {
                        return ((int)(this[this.tableZink.ColorTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColorType\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.ColorTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ColorTypeName {
                get {
                    try {
                        return ((string)(this[this.tableZink.ColorTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ColorTypeName\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.ColorTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableZink.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableZink.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime modifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableZink.modifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifyDate\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.modifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] fileThumbnail {
                get {
                    try {
                        return ((byte[])(this[this.tableZink.fileThumbnailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'fileThumbnail\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.fileThumbnailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string filePath {
                get {
                    try {
                        return ((string)(this[this.tableZink.filePathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'filePath\' in table \'Zink\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableZink.filePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableZink.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableZink.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZinkNameNull() {
                return this.IsNull(this.tableZink.ZinkNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZinkNameNull() {
                this[this.tableZink.ZinkNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZinkSubNameNull() {
                return this.IsNull(this.tableZink.ZinkSubNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZinkSubNameNull() {
                this[this.tableZink.ZinkSubNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsZinkCodeNull() {
                return this.IsNull(this.tableZink.ZinkCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetZinkCodeNull() {
                this[this.tableZink.ZinkCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineTypeNull() {
                return this.IsNull(this.tableZink.MachineTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineTypeNull() {
                this[this.tableZink.MachineTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMachineTypeNameNull() {
                return this.IsNull(this.tableZink.MachineTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMachineTypeNameNull() {
                this[this.tableZink.MachineTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonIDNull() {
                return this.IsNull(this.tableZink.PersonIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonIDNull() {
                this[this.tableZink.PersonIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonNameNull() {
                return this.IsNull(this.tableZink.PersonNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonNameNull() {
                this[this.tableZink.PersonNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswidthNull() {
                return this.IsNull(this.tableZink.widthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwidthNull() {
                this[this.tableZink.widthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsheightNull() {
                return this.IsNull(this.tableZink.heightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetheightNull() {
                this[this.tableZink.heightColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLocationNull() {
                return this.IsNull(this.tableZink.LocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLocationNull() {
                this[this.tableZink.LocationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfZinkNull() {
                return this.IsNull(this.tableZink.NumberOfZinkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNumberOfZinkNull() {
                this[this.tableZink.NumberOfZinkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorTypeNull() {
                return this.IsNull(this.tableZink.ColorTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorTypeNull() {
                this[this.tableZink.ColorTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorTypeNameNull() {
                return this.IsNull(this.tableZink.ColorTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetColorTypeNameNull() {
                this[this.tableZink.ColorTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableZink.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableZink.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tableZink.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tableZink.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifyDateNull() {
                return this.IsNull(this.tableZink.modifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifyDateNull() {
                this[this.tableZink.modifyDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfileThumbnailNull() {
                return this.IsNull(this.tableZink.fileThumbnailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfileThumbnailNull() {
                this[this.tableZink.fileThumbnailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfilePathNull() {
                return this.IsNull(this.tableZink.filePathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfilePathNull() {
                this[this.tableZink.filePathColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class ZinkRowChangeEvent : global::System.EventArgs {
            
            private ZinkRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZinkRowChangeEvent(ZinkRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ZinkRow Row {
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
        
        public delegate void ZinkRowChangeEventHandler(object sender, ZinkRowChangeEvent e);
    }
}

namespace BELNOREL.ChapyarBT.OffsetDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class LithographyNewTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public LithographyNewTableAdapter() {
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
            tableMapping.DataSetTable = "LithographyNew";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("width", "width");
            tableMapping.ColumnMappings.Add("height", "height");
            tableMapping.ColumnMappings.Add("vahedID", "vahedID");
            tableMapping.ColumnMappings.Add("vahedName", "vahedName");
            tableMapping.ColumnMappings.Add("printVahedID", "printVahedID");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("entryDate", "entryDate");
            tableMapping.ColumnMappings.Add("modifyDate", "modifyDate");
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
            this._commandCollection[0].CommandText = "SELECT l.id, l.name, l.width, l.height, l.vahedID, v.name AS vahedName, l.printVahedID, l.description, l.entryDate, l.modifyDate FROM LithographyNew l LEFT JOIN vahed v ON v.id = l.vahedID UNION ALL SELECT -1, N'نامشخص', 0, 0, -1, N'', -1, N'', GETDATE(), GETDATE()";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT l.id, l.name, l.width, l.height, l.vahedID, v.name AS vahedName, l.printVahedID, l.description, l.entryDate, l.modifyDate FROM LithographyNew l LEFT JOIN vahed v ON v.id = l.vahedID WHERE l.name LIKE @search";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar, 4000));
        }

        /// <summary>
        /// The lithographies whose name matches search (a LIKE pattern).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillBySearch(OffsetDataSet.LithographyNewDataTable dataTable, string search) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)search) ?? global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByUnKnownRow(OffsetDataSet.LithographyNewDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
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
    public partial class ZinkTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ZinkTableAdapter() {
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
            tableMapping.DataSetTable = "Zink";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("ZinkName", "ZinkName");
            tableMapping.ColumnMappings.Add("ZinkSubName", "ZinkSubName");
            tableMapping.ColumnMappings.Add("ZinkCode", "ZinkCode");
            tableMapping.ColumnMappings.Add("MachineType", "MachineType");
            tableMapping.ColumnMappings.Add("MachineTypeName", "MachineTypeName");
            tableMapping.ColumnMappings.Add("PersonID", "PersonID");
            tableMapping.ColumnMappings.Add("PersonName", "PersonName");
            tableMapping.ColumnMappings.Add("width", "width");
            tableMapping.ColumnMappings.Add("height", "height");
            tableMapping.ColumnMappings.Add("Location", "Location");
            tableMapping.ColumnMappings.Add("NumberOfZink", "NumberOfZink");
            tableMapping.ColumnMappings.Add("ColorType", "ColorType");
            tableMapping.ColumnMappings.Add("ColorTypeName", "ColorTypeName");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("entryDate", "entryDate");
            tableMapping.ColumnMappings.Add("modifyDate", "modifyDate");
            tableMapping.ColumnMappings.Add("fileThumbnail", "fileThumbnail");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[2];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT z.id, z.ZinkName, z.ZinkSubName, z.ZinkCode, z.MachineType, m.name AS MachineTypeName, z.PersonID, p.name AS PersonName, z.width, z.height, z.Location, z.NumberOfZink, z.ColorType, c.name AS ColorTypeName, z.description, z.entryDate, z.modifyDate, z.fileThumbnail, z.filePath FROM Zink z LEFT JOIN idNameTable m ON m.id = z.MachineType LEFT JOIN person p ON p.id = z.PersonID LEFT JOIN idNameTable c ON c.id = z.ColorType";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT z.id, z.ZinkName, z.ZinkSubName, z.ZinkCode, z.MachineType, m.name AS MachineTypeName, z.PersonID, p.name AS PersonName, z.width, z.height, z.Location, z.NumberOfZink, z.ColorType, c.name AS ColorTypeName, z.description, z.entryDate, z.modifyDate, z.fileThumbnail, z.filePath FROM Zink z LEFT JOIN idNameTable m ON m.id = z.MachineType LEFT JOIN person p ON p.id = z.PersonID LEFT JOIN idNameTable c ON c.id = z.ColorType WHERE z.id IN (SELECT zinkID FROM OrderItemLithographyZink WHERE orderItemLithographyID = @orderItemLithographyID)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderItemLithographyID", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(OffsetDataSet.ZinkDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByOrderItemLithographyID(OffsetDataSet.ZinkDataTable dataTable, int orderItemLithographyID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(orderItemLithographyID));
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
    public partial class MotherFormDetailsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MotherFormDetailsTableAdapter() {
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
            tableMapping.DataSetTable = "MotherFormDetails";
            tableMapping.ColumnMappings.Add("MotherFormDetailsID", "MotherFormDetailsID");
            tableMapping.ColumnMappings.Add("MotherFormID", "MotherFormID");
            tableMapping.ColumnMappings.Add("formName", "formName");
            tableMapping.ColumnMappings.Add("doRooType", "doRooType");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("numberOfPages", "numberOfPages");
            tableMapping.ColumnMappings.Add("pageWidth", "pageWidth");
            tableMapping.ColumnMappings.Add("pageHeight", "pageHeight");
            tableMapping.ColumnMappings.Add("numberOfDuplication", "numberOfDuplication");
            tableMapping.ColumnMappings.Add("MotherFormDetailsWidth", "MotherFormDetailsWidth");
            tableMapping.ColumnMappings.Add("MotherFormDetailsHeight", "MotherFormDetailsHeight");
            tableMapping.ColumnMappings.Add("MotherFormDetailsDescription", "MotherFormDetailsDescription");
            tableMapping.ColumnMappings.Add("MotherFormDetailsEntryDate", "MotherFormDetailsEntryDate");
            tableMapping.ColumnMappings.Add("MotherFormDetailsQty", "MotherFormDetailsQty");
            tableMapping.ColumnMappings.Add("MotherFormDetailsRooMode", "MotherFormDetailsRooMode");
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
            this._commandCollection[0].CommandText = "SELECT id AS MotherFormDetailsID, MotherFormID, formName, doRooType, orderItemID, numberOfPages, pageWidth, pageHeight, numberOfDuplication, width AS MotherFormDetailsWidth, height AS MotherFormDetailsHeight, description AS MotherFormDetailsDescription, entryDate AS MotherFormDetailsEntryDate, qty AS MotherFormDetailsQty, RooMode AS MotherFormDetailsRooMode FROM MotherFormDetails WHERE MotherFormID = @MotherFormID";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@MotherFormID", global::System.Data.SqlDbType.Int));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByMotherFormID(OffsetDataSet.MotherFormDetailsDataTable dataTable, int MotherFormID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((int)(MotherFormID));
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
    public partial class OrderItemLithographyNewTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public OrderItemLithographyNewTableAdapter() {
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
            tableMapping.DataSetTable = "OrderItemLithographyNew";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("zinkPreparationType", "zinkPreparationType");
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("orderItemID", "orderItemID");
            tableMapping.ColumnMappings.Add("orderItemCaption", "orderItemCaption");
            tableMapping.ColumnMappings.Add("lithographyID", "lithographyID");
            tableMapping.ColumnMappings.Add("lithographyName", "lithographyName");
            tableMapping.ColumnMappings.Add("width", "width");
            tableMapping.ColumnMappings.Add("height", "height");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("tiraj", "tiraj");
            tableMapping.ColumnMappings.Add("vahedPrice", "vahedPrice");
            tableMapping.ColumnMappings.Add("overallPrice", "overallPrice");
            tableMapping.ColumnMappings.Add("havePartner", "havePartner");
            tableMapping.ColumnMappings.Add("partnerID", "partnerID");
            tableMapping.ColumnMappings.Add("vahedBuyPrice", "vahedBuyPrice");
            tableMapping.ColumnMappings.Add("overallBuyPrice", "overallBuyPrice");
            tableMapping.ColumnMappings.Add("vahedPrintPrice", "vahedPrintPrice");
            tableMapping.ColumnMappings.Add("overallPrintPrice", "overallPrintPrice");
            tableMapping.ColumnMappings.Add("printHavePartner", "printHavePartner");
            tableMapping.ColumnMappings.Add("printPartnerID", "printPartnerID");
            tableMapping.ColumnMappings.Add("printBuyPrice", "printBuyPrice");
            tableMapping.ColumnMappings.Add("printOverallBuyPrice", "printOverallBuyPrice");
            tableMapping.ColumnMappings.Add("entryDate", "entryDate");
            tableMapping.ColumnMappings.Add("modifyDate", "modifyDate");
            tableMapping.ColumnMappings.Add("zinkDiscountPercent", "zinkDiscountPercent");
            tableMapping.ColumnMappings.Add("zinkDiscount", "zinkDiscount");
            tableMapping.ColumnMappings.Add("printDiscountPercent", "printDiscountPercent");
            tableMapping.ColumnMappings.Add("printDiscount", "printDiscount");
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
}

#pragma warning restore 1591
