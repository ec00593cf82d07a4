#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("inventoryDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class inventoryDataSet : global::System.Data.DataSet {
        
        private StockTakingDataTable tableStockTaking;
        
        private priceGroupDataTable tablepriceGroup;
        
        private materialPartsDataTable tablematerialParts;
        
        private sumKalaLogDataTable tablesumKalaLog;
        
        private StockTakingEnumerationDataTable tableStockTakingEnumeration;
        
        private AllStuffDataTable tableAllStuff;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public inventoryDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected inventoryDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockTakingDataTable StockTaking {
            get {
                return this.tableStockTaking;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public priceGroupDataTable priceGroup {
            get {
                return this.tablepriceGroup;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public materialPartsDataTable materialParts {
            get {
                return this.tablematerialParts;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public sumKalaLogDataTable sumKalaLog {
            get {
                return this.tablesumKalaLog;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public StockTakingEnumerationDataTable StockTakingEnumeration {
            get {
                return this.tableStockTakingEnumeration;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AllStuffDataTable AllStuff {
            get {
                return this.tableAllStuff;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            inventoryDataSet cln = ((inventoryDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableStockTaking = ((StockTakingDataTable)(base.Tables["StockTaking"]));
            if ((this.tableStockTaking != null)) {
                this.tableStockTaking.InitVars();
            }
            this.tablepriceGroup = ((priceGroupDataTable)(base.Tables["priceGroup"]));
            if ((this.tablepriceGroup != null)) {
                this.tablepriceGroup.InitVars();
            }
            this.tablematerialParts = ((materialPartsDataTable)(base.Tables["materialParts"]));
            if ((this.tablematerialParts != null)) {
                this.tablematerialParts.InitVars();
            }
            this.tablesumKalaLog = ((sumKalaLogDataTable)(base.Tables["sumKalaLog"]));
            if ((this.tablesumKalaLog != null)) {
                this.tablesumKalaLog.InitVars();
            }
            this.tableStockTakingEnumeration = ((StockTakingEnumerationDataTable)(base.Tables["StockTakingEnumeration"]));
            if ((this.tableStockTakingEnumeration != null)) {
                this.tableStockTakingEnumeration.InitVars();
            }
            this.tableAllStuff = ((AllStuffDataTable)(base.Tables["AllStuff"]));
            if ((this.tableAllStuff != null)) {
                this.tableAllStuff.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "inventoryDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/inventoryDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableStockTaking = new StockTakingDataTable();
            base.Tables.Add(this.tableStockTaking);
            this.tablepriceGroup = new priceGroupDataTable();
            base.Tables.Add(this.tablepriceGroup);
            this.tablematerialParts = new materialPartsDataTable();
            base.Tables.Add(this.tablematerialParts);
            this.tablesumKalaLog = new sumKalaLogDataTable();
            base.Tables.Add(this.tablesumKalaLog);
            this.tableStockTakingEnumeration = new StockTakingEnumerationDataTable();
            base.Tables.Add(this.tableStockTakingEnumeration);
            this.tableAllStuff = new AllStuffDataTable();
            base.Tables.Add(this.tableAllStuff);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StockTakingDataTable : global::System.Data.TypedTableBase<StockTakingRow> {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnenumerationID;
            
            private global::System.Data.DataColumn columnstoreID;
            
            private global::System.Data.DataColumn columnstoreName;
            
            private global::System.Data.DataColumn columnstuffID;
            
            private global::System.Data.DataColumn columnstuffUniqueID;
            
            private global::System.Data.DataColumn columnstuffType;
            
            private global::System.Data.DataColumn columnstuffName;
            
            private global::System.Data.DataColumn columnstuffRaste;
            
            private global::System.Data.DataColumn columnstuffGroupID;
            
            private global::System.Data.DataColumn columnstuffPriceCalcType;
            
            private global::System.Data.DataColumn columnstuffVahedType;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnactualQty;
            
            private global::System.Data.DataColumn columncountedQty;
            
            private global::System.Data.DataColumn columnactualMetraj;
            
            private global::System.Data.DataColumn columncountedMetraj;
            
            private global::System.Data.DataColumn columnactualWidth;
            private global::System.Data.DataColumn columnactualHeight;
            
            private global::System.Data.DataColumn columncountedWidth;
            
            private global::System.Data.DataColumn columncountedHeight;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingDataTable() {
                this.TableName = "StockTaking";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockTakingDataTable(global::System.Data.DataTable table) {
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
            protected StockTakingDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn enumerationIDColumn {
                get {
                    return this.columnenumerationID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn storeIDColumn {
                get {
                    return this.columnstoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn storeNameColumn {
                get {
                    return this.columnstoreName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffIDColumn {
                get {
                    return this.columnstuffID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffUniqueIDColumn {
                get {
                    return this.columnstuffUniqueID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffTypeColumn {
                get {
                    return this.columnstuffType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffNameColumn {
                get {
                    return this.columnstuffName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffRasteColumn {
                get {
                    return this.columnstuffRaste;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffGroupIDColumn {
                get {
                    return this.columnstuffGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffPriceCalcTypeColumn {
                get {
                    return this.columnstuffPriceCalcType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuffVahedTypeColumn {
                get {
                    return this.columnstuffVahedType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn buyPriceColumn {
                get {
                    return this.columnbuyPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn actualQtyColumn {
                get {
                    return this.columnactualQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countedQtyColumn {
                get {
                    return this.columncountedQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn actualMetrajColumn {
                get {
                    return this.columnactualMetraj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countedMetrajColumn {
                get {
                    return this.columncountedMetraj;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn actualWidthColumn {
                get {
                    return this.columnactualWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn actualHeightColumn {
                get {
                    return this.columnactualHeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countedWidthColumn {
                get {
                    return this.columncountedWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countedHeightColumn {
                get {
                    return this.columncountedHeight;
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
            public StockTakingRow this[int index] {
                get {
                    return ((StockTakingRow)(this.Rows[index]));
                }
            }
            
            public event StockTakingRowChangeEventHandler StockTakingRowChanging;
            
            public event StockTakingRowChangeEventHandler StockTakingRowChanged;
            
            public event StockTakingRowChangeEventHandler StockTakingRowDeleting;
            
            public event StockTakingRowChangeEventHandler StockTakingRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockTakingRow(StockTakingRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StockTakingDataTable cln = ((StockTakingDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StockTakingDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnenumerationID = base.Columns["enumerationID"];
                this.columnstoreID = base.Columns["storeID"];
                this.columnstoreName = base.Columns["storeName"];
                this.columnstuffID = base.Columns["stuffID"];
                this.columnstuffUniqueID = base.Columns["stuffUniqueID"];
                this.columnstuffType = base.Columns["stuffType"];
                this.columnstuffName = base.Columns["stuffName"];
                this.columnstuffRaste = base.Columns["stuffRaste"];
                this.columnstuffGroupID = base.Columns["stuffGroupID"];
                this.columnstuffPriceCalcType = base.Columns["stuffPriceCalcType"];
                this.columnstuffVahedType = base.Columns["stuffVahedType"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnactualQty = base.Columns["actualQty"];
                this.columncountedQty = base.Columns["countedQty"];
                this.columnactualMetraj = base.Columns["actualMetraj"];
                this.columncountedMetraj = base.Columns["countedMetraj"];
                this.columnactualWidth = base.Columns["actualWidth"];
                this.columnactualHeight = base.Columns["actualHeight"];
                this.columncountedWidth = base.Columns["countedWidth"];
                this.columncountedHeight = base.Columns["countedHeight"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnenumerationID = new global::System.Data.DataColumn("enumerationID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnenumerationID);
                this.columnstoreID = new global::System.Data.DataColumn("storeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstoreID);
                this.columnstoreName = new global::System.Data.DataColumn("storeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstoreName);
                this.columnstuffID = new global::System.Data.DataColumn("stuffID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffID);
                this.columnstuffUniqueID = new global::System.Data.DataColumn("stuffUniqueID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffUniqueID);
                this.columnstuffType = new global::System.Data.DataColumn("stuffType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffType);
                this.columnstuffName = new global::System.Data.DataColumn("stuffName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffName);
                this.columnstuffRaste = new global::System.Data.DataColumn("stuffRaste", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffRaste);
                this.columnstuffGroupID = new global::System.Data.DataColumn("stuffGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffGroupID);
                this.columnstuffPriceCalcType = new global::System.Data.DataColumn("stuffPriceCalcType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffPriceCalcType);
                this.columnstuffVahedType = new global::System.Data.DataColumn("stuffVahedType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffVahedType);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnactualQty = new global::System.Data.DataColumn("actualQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactualQty);
                this.columncountedQty = new global::System.Data.DataColumn("countedQty", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncountedQty);
                this.columnactualMetraj = new global::System.Data.DataColumn("actualMetraj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactualMetraj);
                this.columncountedMetraj = new global::System.Data.DataColumn("countedMetraj", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncountedMetraj);
                this.columnactualWidth = new global::System.Data.DataColumn("actualWidth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactualWidth);
                this.columnactualHeight = new global::System.Data.DataColumn("actualHeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnactualHeight);
                this.columncountedWidth = new global::System.Data.DataColumn("countedWidth", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncountedWidth);
                this.columncountedHeight = new global::System.Data.DataColumn("countedHeight", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncountedHeight);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingRow NewStockTakingRow() {
                return ((StockTakingRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockTakingRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StockTakingRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StockTakingRowChanged != null)) {
                    this.StockTakingRowChanged(this, new StockTakingRowChangeEvent(((StockTakingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StockTakingRowChanging != null)) {
                    this.StockTakingRowChanging(this, new StockTakingRowChangeEvent(((StockTakingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StockTakingRowDeleted != null)) {
                    this.StockTakingRowDeleted(this, new StockTakingRowChangeEvent(((StockTakingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StockTakingRowDeleting != null)) {
                    this.StockTakingRowDeleting(this, new StockTakingRowChangeEvent(((StockTakingRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockTakingRow(StockTakingRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockTakingRow : global::System.Data.DataRow {
            
            private StockTakingDataTable tableStockTaking;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockTakingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockTaking = ((StockTakingDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int enumerationID {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.enumerationIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'enumerationID\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.enumerationIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int storeID {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.storeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'storeID\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.storeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string storeName {
                get {
                    try {
                        return ((string)(this[this.tableStockTaking.storeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'storeName\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.storeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffID {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffID\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffUniqueID {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffUniqueIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffUniqueID\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffUniqueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffType {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffType\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stuffName {
                get {
                    try {
                        return ((string)(this[this.tableStockTaking.stuffNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffName\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stuffRaste {
                get {
                    try {
                        return ((string)(this[this.tableStockTaking.stuffRasteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffRaste\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffRasteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffGroupID {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffGroupID\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffPriceCalcType {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffPriceCalcTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffPriceCalcType\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffPriceCalcTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int stuffVahedType {
                get {
                    try {
                        return ((int)(this[this.tableStockTaking.stuffVahedTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuffVahedType\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.stuffVahedTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal actualQty {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.actualQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'actualQty\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.actualQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal countedQty {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.countedQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countedQty\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.countedQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal actualMetraj {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.actualMetrajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'actualMetraj\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.actualMetrajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal countedMetraj {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.countedMetrajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countedMetraj\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.countedMetrajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal actualWidth {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.actualWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'actualWidth\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.actualWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal actualHeight {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.actualHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'actualHeight\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.actualHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal countedWidth {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.countedWidthColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countedWidth\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.countedWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal countedHeight {
                get {
                    try {
                        return ((decimal)(this[this.tableStockTaking.countedHeightColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countedHeight\' in table \'StockTaking\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTaking.countedHeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableStockTaking.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableStockTaking.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsenumerationIDNull() {
                return this.IsNull(this.tableStockTaking.enumerationIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetenumerationIDNull() {
                this[this.tableStockTaking.enumerationIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstoreIDNull() {
                return this.IsNull(this.tableStockTaking.storeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstoreIDNull() {
                this[this.tableStockTaking.storeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstoreNameNull() {
                return this.IsNull(this.tableStockTaking.storeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstoreNameNull() {
                this[this.tableStockTaking.storeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffIDNull() {
                return this.IsNull(this.tableStockTaking.stuffIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffIDNull() {
                this[this.tableStockTaking.stuffIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffUniqueIDNull() {
                return this.IsNull(this.tableStockTaking.stuffUniqueIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffUniqueIDNull() {
                this[this.tableStockTaking.stuffUniqueIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffTypeNull() {
                return this.IsNull(this.tableStockTaking.stuffTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffTypeNull() {
                this[this.tableStockTaking.stuffTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffNameNull() {
                return this.IsNull(this.tableStockTaking.stuffNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffNameNull() {
                this[this.tableStockTaking.stuffNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffRasteNull() {
                return this.IsNull(this.tableStockTaking.stuffRasteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffRasteNull() {
                this[this.tableStockTaking.stuffRasteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffGroupIDNull() {
                return this.IsNull(this.tableStockTaking.stuffGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffGroupIDNull() {
                this[this.tableStockTaking.stuffGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffPriceCalcTypeNull() {
                return this.IsNull(this.tableStockTaking.stuffPriceCalcTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffPriceCalcTypeNull() {
                this[this.tableStockTaking.stuffPriceCalcTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuffVahedTypeNull() {
                return this.IsNull(this.tableStockTaking.stuffVahedTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuffVahedTypeNull() {
                this[this.tableStockTaking.stuffVahedTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableStockTaking.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableStockTaking.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsactualQtyNull() {
                return this.IsNull(this.tableStockTaking.actualQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetactualQtyNull() {
                this[this.tableStockTaking.actualQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountedQtyNull() {
                return this.IsNull(this.tableStockTaking.countedQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountedQtyNull() {
                this[this.tableStockTaking.countedQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsactualMetrajNull() {
                return this.IsNull(this.tableStockTaking.actualMetrajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetactualMetrajNull() {
                this[this.tableStockTaking.actualMetrajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountedMetrajNull() {
                return this.IsNull(this.tableStockTaking.countedMetrajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountedMetrajNull() {
                this[this.tableStockTaking.countedMetrajColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsactualWidthNull() {
                return this.IsNull(this.tableStockTaking.actualWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetactualWidthNull() {
                this[this.tableStockTaking.actualWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountedWidthNull() {
                return this.IsNull(this.tableStockTaking.countedWidthColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountedWidthNull() {
                this[this.tableStockTaking.countedWidthColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountedHeightNull() {
                return this.IsNull(this.tableStockTaking.countedHeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountedHeightNull() {
                this[this.tableStockTaking.countedHeightColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StockTakingRowChangeEvent : global::System.EventArgs {
            
            private StockTakingRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingRowChangeEvent(StockTakingRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingRow Row {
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
        
        public delegate void StockTakingRowChangeEventHandler(object sender, StockTakingRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class priceGroupDataTable : global::System.Data.TypedTableBase<priceGroupRow> {
            
            private global::System.Data.DataColumn columnpriceGroupID;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnkindOrService;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnbuyPercent;
            
            private global::System.Data.DataColumn columnsellPrice;
            
            private global::System.Data.DataColumn columnsellPercent;
            
            private global::System.Data.DataColumn columnIsAdvanced;
            
            private global::System.Data.DataColumn columnDefaultAdvancedPricingType;
            
            private global::System.Data.DataColumn columnisDeleted;
            
            private global::System.Data.DataColumn columnuserID;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnmodifyDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public priceGroupDataTable() {
                this.TableName = "priceGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal priceGroupDataTable(global::System.Data.DataTable table) {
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
            protected priceGroupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceGroupIDColumn {
                get {
                    return this.columnpriceGroupID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn refIDColumn {
                get {
                    return this.columnrefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kindOrServiceColumn {
                get {
                    return this.columnkindOrService;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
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
            public global::System.Data.DataColumn IsAdvancedColumn {
                get {
                    return this.columnIsAdvanced;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DefaultAdvancedPricingTypeColumn {
                get {
                    return this.columnDefaultAdvancedPricingType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDeletedColumn {
                get {
                    return this.columnisDeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn userIDColumn {
                get {
                    return this.columnuserID;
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
            public priceGroupRow this[int index] {
                get {
                    return ((priceGroupRow)(this.Rows[index]));
                }
            }
            
            public event priceGroupRowChangeEventHandler priceGroupRowChanging;
            
            public event priceGroupRowChangeEventHandler priceGroupRowChanged;
            
            public event priceGroupRowChangeEventHandler priceGroupRowDeleting;
            
            public event priceGroupRowChangeEventHandler priceGroupRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddpriceGroupRow(priceGroupRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                priceGroupDataTable cln = ((priceGroupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new priceGroupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpriceGroupID = base.Columns["priceGroupID"];
                this.columnrefID = base.Columns["refID"];
                this.columnkindOrService = base.Columns["kindOrService"];
                this.columnname = base.Columns["name"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnbuyPercent = base.Columns["buyPercent"];
                this.columnsellPrice = base.Columns["sellPrice"];
                this.columnsellPercent = base.Columns["sellPercent"];
                this.columnIsAdvanced = base.Columns["IsAdvanced"];
                this.columnDefaultAdvancedPricingType = base.Columns["DefaultAdvancedPricingType"];
                this.columnisDeleted = base.Columns["isDeleted"];
                this.columnuserID = base.Columns["userID"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnmodifyDate = base.Columns["modifyDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnpriceGroupID = new global::System.Data.DataColumn("priceGroupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpriceGroupID);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnkindOrService = new global::System.Data.DataColumn("kindOrService", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkindOrService);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnbuyPercent = new global::System.Data.DataColumn("buyPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPercent);
                this.columnsellPrice = new global::System.Data.DataColumn("sellPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPrice);
                this.columnsellPercent = new global::System.Data.DataColumn("sellPercent", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsellPercent);
                this.columnIsAdvanced = new global::System.Data.DataColumn("IsAdvanced", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsAdvanced);
                this.columnDefaultAdvancedPricingType = new global::System.Data.DataColumn("DefaultAdvancedPricingType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDefaultAdvancedPricingType);
                this.columnisDeleted = new global::System.Data.DataColumn("isDeleted", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDeleted);
                this.columnuserID = new global::System.Data.DataColumn("userID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserID);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnmodifyDate = new global::System.Data.DataColumn("modifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifyDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public priceGroupRow NewpriceGroupRow() {
                return ((priceGroupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new priceGroupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(priceGroupRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.priceGroupRowChanged != null)) {
                    this.priceGroupRowChanged(this, new priceGroupRowChangeEvent(((priceGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.priceGroupRowChanging != null)) {
                    this.priceGroupRowChanging(this, new priceGroupRowChangeEvent(((priceGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.priceGroupRowDeleted != null)) {
                    this.priceGroupRowDeleted(this, new priceGroupRowChangeEvent(((priceGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.priceGroupRowDeleting != null)) {
                    this.priceGroupRowDeleting(this, new priceGroupRowChangeEvent(((priceGroupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovepriceGroupRow(priceGroupRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class priceGroupRow : global::System.Data.DataRow {
            
            private priceGroupDataTable tablepriceGroup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal priceGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablepriceGroup = ((priceGroupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int priceGroupID {
                get {
                    try {
                        return ((int)(this[this.tablepriceGroup.priceGroupIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'priceGroupID\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.priceGroupIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tablepriceGroup.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kindOrService {
                get {
                    try {
                        return ((int)(this[this.tablepriceGroup.kindOrServiceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kindOrService\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.kindOrServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablepriceGroup.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablepriceGroup.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPercent {
                get {
                    try {
                        return ((decimal)(this[this.tablepriceGroup.buyPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPercent\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.buyPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPrice {
                get {
                    try {
                        return ((decimal)(this[this.tablepriceGroup.sellPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPrice\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.sellPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal sellPercent {
                get {
                    try {
                        return ((decimal)(this[this.tablepriceGroup.sellPercentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sellPercent\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.sellPercentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdvanced {
                get {
                    try {
                        return ((bool)(this[this.tablepriceGroup.IsAdvancedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsAdvanced\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.IsAdvancedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DefaultAdvancedPricingType {
                get {
                    try {
                        return ((int)(this[this.tablepriceGroup.DefaultAdvancedPricingTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DefaultAdvancedPricingType\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.DefaultAdvancedPricingTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDeleted {
                get {
                    try {
                        return ((bool)(this[this.tablepriceGroup.isDeletedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDeleted\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.isDeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int userID {
                get {
                    try {
                        return ((int)(this[this.tablepriceGroup.userIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userID\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.userIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepriceGroup.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime modifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablepriceGroup.modifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifyDate\' in table \'priceGroup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablepriceGroup.modifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceGroupIDNull() {
                return this.IsNull(this.tablepriceGroup.priceGroupIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceGroupIDNull() {
                this[this.tablepriceGroup.priceGroupIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tablepriceGroup.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tablepriceGroup.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskindOrServiceNull() {
                return this.IsNull(this.tablepriceGroup.kindOrServiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkindOrServiceNull() {
                this[this.tablepriceGroup.kindOrServiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablepriceGroup.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablepriceGroup.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tablepriceGroup.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tablepriceGroup.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPercentNull() {
                return this.IsNull(this.tablepriceGroup.buyPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPercentNull() {
                this[this.tablepriceGroup.buyPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPriceNull() {
                return this.IsNull(this.tablepriceGroup.sellPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPriceNull() {
                this[this.tablepriceGroup.sellPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssellPercentNull() {
                return this.IsNull(this.tablepriceGroup.sellPercentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsellPercentNull() {
                this[this.tablepriceGroup.sellPercentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsAdvancedNull() {
                return this.IsNull(this.tablepriceGroup.IsAdvancedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsAdvancedNull() {
                this[this.tablepriceGroup.IsAdvancedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDefaultAdvancedPricingTypeNull() {
                return this.IsNull(this.tablepriceGroup.DefaultAdvancedPricingTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDefaultAdvancedPricingTypeNull() {
                this[this.tablepriceGroup.DefaultAdvancedPricingTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeletedNull() {
                return this.IsNull(this.tablepriceGroup.isDeletedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeletedNull() {
                this[this.tablepriceGroup.isDeletedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserIDNull() {
                return this.IsNull(this.tablepriceGroup.userIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserIDNull() {
                this[this.tablepriceGroup.userIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tablepriceGroup.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tablepriceGroup.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifyDateNull() {
                return this.IsNull(this.tablepriceGroup.modifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifyDateNull() {
                this[this.tablepriceGroup.modifyDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class priceGroupRowChangeEvent : global::System.EventArgs {
            
            private priceGroupRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public priceGroupRowChangeEvent(priceGroupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public priceGroupRow Row {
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
        
        public delegate void priceGroupRowChangeEventHandler(object sender, priceGroupRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class materialPartsDataTable : global::System.Data.TypedTableBase<materialPartsRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnkalaID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public materialPartsDataTable() {
                this.TableName = "materialParts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal materialPartsDataTable(global::System.Data.DataTable table) {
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
            protected materialPartsDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn kalaIDColumn {
                get {
                    return this.columnkalaID;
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
            public materialPartsRow this[int index] {
                get {
                    return ((materialPartsRow)(this.Rows[index]));
                }
            }
            
            public event materialPartsRowChangeEventHandler materialPartsRowChanging;
            
            public event materialPartsRowChangeEventHandler materialPartsRowChanged;
            
            public event materialPartsRowChangeEventHandler materialPartsRowDeleting;
            
            public event materialPartsRowChangeEventHandler materialPartsRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddmaterialPartsRow(materialPartsRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                materialPartsDataTable cln = ((materialPartsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new materialPartsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnkalaID = base.Columns["kalaID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnkalaID = new global::System.Data.DataColumn("kalaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkalaID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public materialPartsRow NewmaterialPartsRow() {
                return ((materialPartsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new materialPartsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(materialPartsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.materialPartsRowChanged != null)) {
                    this.materialPartsRowChanged(this, new materialPartsRowChangeEvent(((materialPartsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.materialPartsRowChanging != null)) {
                    this.materialPartsRowChanging(this, new materialPartsRowChangeEvent(((materialPartsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.materialPartsRowDeleted != null)) {
                    this.materialPartsRowDeleted(this, new materialPartsRowChangeEvent(((materialPartsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.materialPartsRowDeleting != null)) {
                    this.materialPartsRowDeleting(this, new materialPartsRowChangeEvent(((materialPartsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovematerialPartsRow(materialPartsRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class materialPartsRow : global::System.Data.DataRow {
            
            private materialPartsDataTable tablematerialParts;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal materialPartsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablematerialParts = ((materialPartsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablematerialParts.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'materialParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablematerialParts.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablematerialParts.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'materialParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablematerialParts.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaID {
                get {
                    try {
                        return ((int)(this[this.tablematerialParts.kalaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaID\' in table \'materialParts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablematerialParts.kalaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablematerialParts.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablematerialParts.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablematerialParts.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablematerialParts.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIDNull() {
                return this.IsNull(this.tablematerialParts.kalaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIDNull() {
                this[this.tablematerialParts.kalaIDColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class materialPartsRowChangeEvent : global::System.EventArgs {
            
            private materialPartsRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public materialPartsRowChangeEvent(materialPartsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public materialPartsRow Row {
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
        
        public delegate void materialPartsRowChangeEventHandler(object sender, materialPartsRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class sumKalaLogDataTable : global::System.Data.TypedTableBase<sumKalaLogRow> {
            
            private global::System.Data.DataColumn columnkalaID;
            
            private global::System.Data.DataColumn columnkalaName;
            
            private global::System.Data.DataColumn columnstoreID;
            
            private global::System.Data.DataColumn columnsumQty;
            
            private global::System.Data.DataColumn columnsumMetraj;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sumKalaLogDataTable() {
                this.TableName = "sumKalaLog";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sumKalaLogDataTable(global::System.Data.DataTable table) {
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
            protected sumKalaLogDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaIDColumn {
                get {
                    return this.columnkalaID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kalaNameColumn {
                get {
                    return this.columnkalaName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn storeIDColumn {
                get {
                    return this.columnstoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sumQtyColumn {
                get {
                    return this.columnsumQty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sumMetrajColumn {
                get {
                    return this.columnsumMetraj;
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
            public sumKalaLogRow this[int index] {
                get {
                    return ((sumKalaLogRow)(this.Rows[index]));
                }
            }
            
            public event sumKalaLogRowChangeEventHandler sumKalaLogRowChanging;
            
            public event sumKalaLogRowChangeEventHandler sumKalaLogRowChanged;
            
            public event sumKalaLogRowChangeEventHandler sumKalaLogRowDeleting;
            
            public event sumKalaLogRowChangeEventHandler sumKalaLogRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddsumKalaLogRow(sumKalaLogRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                sumKalaLogDataTable cln = ((sumKalaLogDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sumKalaLogDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnkalaID = base.Columns["kalaID"];
                this.columnkalaName = base.Columns["kalaName"];
                this.columnstoreID = base.Columns["storeID"];
                this.columnsumQty = base.Columns["sumQty"];
                this.columnsumMetraj = base.Columns["sumMetraj"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnkalaID = new global::System.Data.DataColumn("kalaID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkalaID);
                this.columnkalaName = new global::System.Data.DataColumn("kalaName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkalaName);
                this.columnstoreID = new global::System.Data.DataColumn("storeID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstoreID);
                this.columnsumQty = new global::System.Data.DataColumn("sumQty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumQty);
                this.columnsumMetraj = new global::System.Data.DataColumn("sumMetraj", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsumMetraj);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sumKalaLogRow NewsumKalaLogRow() {
                return ((sumKalaLogRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new sumKalaLogRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(sumKalaLogRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.sumKalaLogRowChanged != null)) {
                    this.sumKalaLogRowChanged(this, new sumKalaLogRowChangeEvent(((sumKalaLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.sumKalaLogRowChanging != null)) {
                    this.sumKalaLogRowChanging(this, new sumKalaLogRowChangeEvent(((sumKalaLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.sumKalaLogRowDeleted != null)) {
                    this.sumKalaLogRowDeleted(this, new sumKalaLogRowChangeEvent(((sumKalaLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.sumKalaLogRowDeleting != null)) {
                    this.sumKalaLogRowDeleting(this, new sumKalaLogRowChangeEvent(((sumKalaLogRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovesumKalaLogRow(sumKalaLogRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class sumKalaLogRow : global::System.Data.DataRow {
            
            private sumKalaLogDataTable tablesumKalaLog;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sumKalaLogRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablesumKalaLog = ((sumKalaLogDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kalaID {
                get {
                    try {
                        return ((int)(this[this.tablesumKalaLog.kalaIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaID\' in table \'sumKalaLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesumKalaLog.kalaIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string kalaName {
                get {
                    try {
                        return ((string)(this[this.tablesumKalaLog.kalaNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kalaName\' in table \'sumKalaLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesumKalaLog.kalaNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int storeID {
                get {
                    try {
                        return ((int)(this[this.tablesumKalaLog.storeIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'storeID\' in table \'sumKalaLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesumKalaLog.storeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float sumQty {
                get {
                    try {
                        return ((float)(this[this.tablesumKalaLog.sumQtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sumQty\' in table \'sumKalaLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesumKalaLog.sumQtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float sumMetraj {
                get {
                    try {
                        return ((float)(this[this.tablesumKalaLog.sumMetrajColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sumMetraj\' in table \'sumKalaLog\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablesumKalaLog.sumMetrajColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaIDNull() {
                return this.IsNull(this.tablesumKalaLog.kalaIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaIDNull() {
                this[this.tablesumKalaLog.kalaIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskalaNameNull() {
                return this.IsNull(this.tablesumKalaLog.kalaNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkalaNameNull() {
                this[this.tablesumKalaLog.kalaNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstoreIDNull() {
                return this.IsNull(this.tablesumKalaLog.storeIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstoreIDNull() {
                this[this.tablesumKalaLog.storeIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssumQtyNull() {
                return this.IsNull(this.tablesumKalaLog.sumQtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsumQtyNull() {
                this[this.tablesumKalaLog.sumQtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssumMetrajNull() {
                return this.IsNull(this.tablesumKalaLog.sumMetrajColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsumMetrajNull() {
                this[this.tablesumKalaLog.sumMetrajColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class sumKalaLogRowChangeEvent : global::System.EventArgs {
            
            private sumKalaLogRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sumKalaLogRowChangeEvent(sumKalaLogRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sumKalaLogRow Row {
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
        
        public delegate void sumKalaLogRowChangeEventHandler(object sender, sumKalaLogRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class StockTakingEnumerationDataTable : global::System.Data.TypedTableBase<StockTakingEnumerationRow> {
            
            private global::System.Data.DataColumn columnId;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnmodifyDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingEnumerationDataTable() {
                this.TableName = "StockTakingEnumeration";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockTakingEnumerationDataTable(global::System.Data.DataTable table) {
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
            protected StockTakingEnumerationDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IdColumn {
                get {
                    return this.columnId;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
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
            public StockTakingEnumerationRow this[int index] {
                get {
                    return ((StockTakingEnumerationRow)(this.Rows[index]));
                }
            }
            
            public event StockTakingEnumerationRowChangeEventHandler StockTakingEnumerationRowChanging;
            
            public event StockTakingEnumerationRowChangeEventHandler StockTakingEnumerationRowChanged;
            
            public event StockTakingEnumerationRowChangeEventHandler StockTakingEnumerationRowDeleting;
            
            public event StockTakingEnumerationRowChangeEventHandler StockTakingEnumerationRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStockTakingEnumerationRow(StockTakingEnumerationRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                StockTakingEnumerationDataTable cln = ((StockTakingEnumerationDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new StockTakingEnumerationDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnId = base.Columns["Id"];
                this.columnname = base.Columns["name"];
                this.columnstatus = base.Columns["status"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnmodifyDate = base.Columns["modifyDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnId = new global::System.Data.DataColumn("Id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnId);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnmodifyDate = new global::System.Data.DataColumn("modifyDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmodifyDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingEnumerationRow NewStockTakingEnumerationRow() {
                return ((StockTakingEnumerationRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StockTakingEnumerationRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StockTakingEnumerationRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.StockTakingEnumerationRowChanged != null)) {
                    this.StockTakingEnumerationRowChanged(this, new StockTakingEnumerationRowChangeEvent(((StockTakingEnumerationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.StockTakingEnumerationRowChanging != null)) {
                    this.StockTakingEnumerationRowChanging(this, new StockTakingEnumerationRowChangeEvent(((StockTakingEnumerationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.StockTakingEnumerationRowDeleted != null)) {
                    this.StockTakingEnumerationRowDeleted(this, new StockTakingEnumerationRowChangeEvent(((StockTakingEnumerationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.StockTakingEnumerationRowDeleting != null)) {
                    this.StockTakingEnumerationRowDeleting(this, new StockTakingEnumerationRowChangeEvent(((StockTakingEnumerationRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveStockTakingEnumerationRow(StockTakingEnumerationRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class StockTakingEnumerationRow : global::System.Data.DataRow {
            
            private StockTakingEnumerationDataTable tableStockTakingEnumeration;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StockTakingEnumerationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStockTakingEnumeration = ((StockTakingEnumerationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Id {
                get {
                    try {
                        return ((int)(this[this.tableStockTakingEnumeration.IdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Id\' in table \'StockTakingEnumeration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTakingEnumeration.IdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableStockTakingEnumeration.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'StockTakingEnumeration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTakingEnumeration.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int status {
                get {
                    try {
                        return ((int)(this[this.tableStockTakingEnumeration.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'StockTakingEnumeration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTakingEnumeration.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStockTakingEnumeration.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'StockTakingEnumeration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTakingEnumeration.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime modifyDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableStockTakingEnumeration.modifyDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'modifyDate\' in table \'StockTakingEnumeration\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStockTakingEnumeration.modifyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIdNull() {
                return this.IsNull(this.tableStockTakingEnumeration.IdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIdNull() {
                this[this.tableStockTakingEnumeration.IdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableStockTakingEnumeration.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableStockTakingEnumeration.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tableStockTakingEnumeration.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tableStockTakingEnumeration.statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tableStockTakingEnumeration.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tableStockTakingEnumeration.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmodifyDateNull() {
                return this.IsNull(this.tableStockTakingEnumeration.modifyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmodifyDateNull() {
                this[this.tableStockTakingEnumeration.modifyDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class StockTakingEnumerationRowChangeEvent : global::System.EventArgs {
            
            private StockTakingEnumerationRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingEnumerationRowChangeEvent(StockTakingEnumerationRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StockTakingEnumerationRow Row {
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
        
        public delegate void StockTakingEnumerationRowChangeEventHandler(object sender, StockTakingEnumerationRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        public partial class AllStuffDataTable : global::System.Data.TypedTableBase<AllStuffRow> {
            
            private global::System.Data.DataColumn columnuniqueID;
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnstuffType;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnraste;
            
            private global::System.Data.DataColumn columngroupID;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AllStuffDataTable() {
                this.TableName = "AllStuff";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected AllStuffDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn uniqueIDColumn {
                get {
                    return this.columnuniqueID;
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
            public AllStuffRow this[int index] {
                get {
                    return ((AllStuffRow)(this.Rows[index]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AllStuffDataTable cln = ((AllStuffDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AllStuffDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnuniqueID = base.Columns["uniqueID"];
                this.columnid = base.Columns["id"];
                this.columnstuffType = base.Columns["stuffType"];
                this.columnname = base.Columns["name"];
                this.columnraste = base.Columns["raste"];
                this.columngroupID = base.Columns["groupID"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnuniqueID = new global::System.Data.DataColumn("uniqueID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuniqueID);
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnstuffType = new global::System.Data.DataColumn("stuffType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstuffType);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnraste = new global::System.Data.DataColumn("raste", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnraste);
                this.columngroupID = new global::System.Data.DataColumn("groupID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngroupID);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AllStuffRow NewAllStuffRow() {
                return ((AllStuffRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AllStuffRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AllStuffRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AllStuffRow : global::System.Data.DataRow {
            
            private AllStuffDataTable tableAllStuff;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AllStuffRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAllStuff = ((AllStuffDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int uniqueID {
                get {
                    return ((int)(this[this.tableAllStuff.uniqueIDColumn]));
                }
                set {
                    this[this.tableAllStuff.uniqueIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    if (this.IsNull(this.tableAllStuff.nameColumn)) {
                        return string.Empty;
                    }
                    return ((string)(this[this.tableAllStuff.nameColumn]));
                }
                set {
                    this[this.tableAllStuff.nameColumn] = value;
                }
            }
        }
    }
}

namespace BELNOREL.ChapyarBT.inventoryDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class StockTakingEnumerationTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StockTakingEnumerationTableAdapter() {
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
            tableMapping.DataSetTable = "StockTakingEnumeration";
            tableMapping.ColumnMappings.Add("Id", "Id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("status", "status");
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
            this._commandCollection[0].CommandText = "SELECT Id, name, status, entryDate, modifyDate FROM StockTakingEnumeration";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT Id, name, status, entryDate, modifyDate FROM StockTakingEnumeration WHERE status = @status";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@status", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(inventoryDataSet.StockTakingEnumerationDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByStatus(inventoryDataSet.StockTakingEnumerationDataTable dataTable, global::System.Nullable<int> status) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((status.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(status.Value));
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
    public partial class StockTakingTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StockTakingTableAdapter() {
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
            tableMapping.DataSetTable = "StockTaking";
            tableMapping.ColumnMappings.Add("Id", "Id");
            tableMapping.ColumnMappings.Add("enumerationID", "enumerationID");
            tableMapping.ColumnMappings.Add("storeID", "storeID");
            tableMapping.ColumnMappings.Add("storeName", "storeName");
            tableMapping.ColumnMappings.Add("stuffID", "stuffID");
            tableMapping.ColumnMappings.Add("stuffUniqueID", "stuffUniqueID");
            tableMapping.ColumnMappings.Add("stuffType", "stuffType");
            tableMapping.ColumnMappings.Add("stuffName", "stuffName");
            tableMapping.ColumnMappings.Add("stuffRaste", "stuffRaste");
            tableMapping.ColumnMappings.Add("stuffGroupID", "stuffGroupID");
            tableMapping.ColumnMappings.Add("stuffPriceCalcType", "stuffPriceCalcType");
            tableMapping.ColumnMappings.Add("stuffVahedType", "stuffVahedType");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("actualQty", "actualQty");
            tableMapping.ColumnMappings.Add("countedQty", "countedQty");
            tableMapping.ColumnMappings.Add("actualMetraj", "actualMetraj");
            tableMapping.ColumnMappings.Add("countedMetraj", "countedMetraj");
            tableMapping.ColumnMappings.Add("actualWidth", "actualWidth");
            tableMapping.ColumnMappings.Add("actualHeight", "actualHeight");
            tableMapping.ColumnMappings.Add("countedWidth", "countedWidth");
            tableMapping.ColumnMappings.Add("countedHeight", "countedHeight");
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
            this._commandCollection[0].CommandText = "sp_StockTaking_search";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@enumerationID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_enumerationID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@storeID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_storeID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_search", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@raste", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_raste", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_groupID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillBySP_Search(inventoryDataSet.StockTakingDataTable dataTable, global::System.Nullable<int> enumerationID, global::System.Nullable<bool> nc_enumerationID, global::System.Nullable<int> storeID, global::System.Nullable<bool> nc_storeID, string search, global::System.Nullable<bool> nc_search, global::System.Nullable<int> raste, global::System.Nullable<bool> nc_raste, global::System.Nullable<int> groupID, global::System.Nullable<bool> nc_groupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((enumerationID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(enumerationID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_enumerationID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_enumerationID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((search == null)) {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = ((string)(search));
            }
            if ((nc_search.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_search.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((int)(raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((int)(groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((nc_groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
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
    public partial class priceGroupTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public priceGroupTableAdapter() {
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
            tableMapping.DataSetTable = "priceGroup";
            tableMapping.ColumnMappings.Add("priceGroupID", "priceGroupID");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("kindOrService", "kindOrService");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("buyPercent", "buyPercent");
            tableMapping.ColumnMappings.Add("sellPrice", "sellPrice");
            tableMapping.ColumnMappings.Add("sellPercent", "sellPercent");
            tableMapping.ColumnMappings.Add("IsAdvanced", "IsAdvanced");
            tableMapping.ColumnMappings.Add("DefaultAdvancedPricingType", "DefaultAdvancedPricingType");
            tableMapping.ColumnMappings.Add("isDeleted", "isDeleted");
            tableMapping.ColumnMappings.Add("userID", "userID");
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
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT priceGroupID, refID, kindOrService, name, buyPrice, buyPercent, sellPrice, sellPercent, IsAdvanced, DefaultAdvancedPricingType, isDeleted, userID, entryDate, modifyDate FROM priceGroup WHERE isDeleted = 0";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT priceGroupID, refID, kindOrService, name, buyPrice, buyPercent, sellPrice, sellPercent, IsAdvanced, DefaultAdvancedPricingType, isDeleted, userID, entryDate, modifyDate FROM priceGroup WHERE kindOrService = @kindOrService AND refID IN (SELECT value FROM STRING_SPLIT(@refIDs, ',')) AND isDeleted = 0";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@kindOrService", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@refIDs", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "sp_priceGroup_search";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@kindOrService", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_kindOrService", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@priceGroupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_priceGroupID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@raste", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_raste", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_groupID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@name", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_name", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(inventoryDataSet.priceGroupDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByRefID(inventoryDataSet.priceGroupDataTable dataTable, global::System.Nullable<int> kindOrService, string refIDs) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((kindOrService.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(kindOrService.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((refIDs == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(refIDs));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySearch(inventoryDataSet.priceGroupDataTable dataTable, global::System.Nullable<int> kindOrService, global::System.Nullable<bool> nc_kindOrService, global::System.Nullable<int> priceGroupID, global::System.Nullable<bool> nc_priceGroupID, global::System.Nullable<int> raste, global::System.Nullable<bool> nc_raste, global::System.Nullable<int> groupID, global::System.Nullable<bool> nc_groupID, string name, global::System.Nullable<bool> nc_name) {
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((kindOrService.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(kindOrService.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_kindOrService.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_kindOrService.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_priceGroupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_priceGroupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_raste.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_raste.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((int)(groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_groupID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_groupID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((name == null)) {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = ((string)(name));
            }
            if ((nc_name.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_name.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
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
    public partial class materialPartsTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public materialPartsTableAdapter() {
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
            tableMapping.DataSetTable = "materialParts";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("kalaID", "kalaID");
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
            this._commandCollection[0].CommandText = "SELECT id, name, kalaID FROM materialParts";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT id, name, kalaID FROM materialParts WHERE kalaID = @kalaID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@kalaID", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(inventoryDataSet.materialPartsDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByKalaID(inventoryDataSet.materialPartsDataTable dataTable, global::System.Nullable<int> kalaID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((kalaID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(kalaID.Value));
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
    public partial class sumKalaLogTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public sumKalaLogTableAdapter() {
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
            tableMapping.DataSetTable = "sumKalaLog";
            tableMapping.ColumnMappings.Add("kalaID", "kalaID");
            tableMapping.ColumnMappings.Add("kalaName", "kalaName");
            tableMapping.ColumnMappings.Add("storeID", "storeID");
            tableMapping.ColumnMappings.Add("sumQty", "sumQty");
            tableMapping.ColumnMappings.Add("sumMetraj", "sumMetraj");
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
            this._commandCollection[0].CommandText = "sp_sumKalaLog";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_search", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@storeID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_storeID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@haveToLogStore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_haveToLogStore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toQty", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toQty", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromQty", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromQty", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toMetraj", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toMetraj", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromMetraj", global::System.Data.SqlDbType.Real));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromMetraj", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vahedType", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dontShowQtyForQuantityBased", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "sp_sumKalaLog_kalaGroup";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_search", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@storeID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_storeID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@haveToLogStore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_haveToLogStore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toQty", global::System.Data.SqlDbType.Real));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toQty", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromQty", global::System.Data.SqlDbType.Real));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromQty", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toMetraj", global::System.Data.SqlDbType.Real));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toMetraj", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromMetraj", global::System.Data.SqlDbType.Real));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromMetraj", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@vahedType", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@dontShowQtyForQuantityBased", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(inventoryDataSet.sumKalaLogDataTable dataTable, string search, global::System.Nullable<bool> nc_search, global::System.Nullable<int> storeID, global::System.Nullable<bool> nc_storeID, global::System.Nullable<bool> haveToLogStore, global::System.Nullable<bool> nc_haveToLogStore, global::System.Nullable<float> toQty, global::System.Nullable<bool> nc_toQty, global::System.Nullable<float> fromQty, global::System.Nullable<bool> nc_fromQty, global::System.Nullable<float> toMetraj, global::System.Nullable<bool> nc_toMetraj, global::System.Nullable<float> fromMetraj, global::System.Nullable<bool> nc_fromMetraj, global::System.Nullable<int> vahedType, global::System.Nullable<bool> dontShowQtyForQuantityBased) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((search == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(search));
            }
            if ((nc_search.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_search.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((haveToLogStore.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(haveToLogStore.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_haveToLogStore.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_haveToLogStore.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((toQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((float)(toQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_toQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_toQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((fromQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((float)(fromQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((nc_fromQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_fromQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((toMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((float)(toMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((nc_toMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((bool)(nc_toMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((fromMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((float)(fromMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nc_fromMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((bool)(nc_fromMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((vahedType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((int)(vahedType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((dontShowQtyForQuantityBased.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[16].Value = ((bool)(dontShowQtyForQuantityBased.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByKalaGroup(inventoryDataSet.sumKalaLogDataTable dataTable, string search, global::System.Nullable<bool> nc_search, global::System.Nullable<int> storeID, global::System.Nullable<bool> nc_storeID, global::System.Nullable<bool> haveToLogStore, global::System.Nullable<bool> nc_haveToLogStore, global::System.Nullable<float> toQty, global::System.Nullable<bool> nc_toQty, global::System.Nullable<float> fromQty, global::System.Nullable<bool> nc_fromQty, global::System.Nullable<float> toMetraj, global::System.Nullable<bool> nc_toMetraj, global::System.Nullable<float> fromMetraj, global::System.Nullable<bool> nc_fromMetraj, global::System.Nullable<int> vahedType, global::System.Nullable<bool> dontShowQtyForQuantityBased) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((search == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(search));
            }
            if ((nc_search.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_search.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((int)(storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((nc_storeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_storeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((haveToLogStore.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(haveToLogStore.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_haveToLogStore.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_haveToLogStore.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((toQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((float)(toQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((nc_toQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_toQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((fromQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((float)(fromQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((nc_fromQty.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_fromQty.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((toMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((float)(toMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((nc_toMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((bool)(nc_toMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((fromMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((float)(fromMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nc_fromMetraj.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((bool)(nc_fromMetraj.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((vahedType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((int)(vahedType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((dontShowQtyForQuantityBased.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[16].Value = ((bool)(dontShowQtyForQuantityBased.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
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
    public partial class AllStuffTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AllStuffTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected internal global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                    this._connection.ConnectionString = global::BELNOREL.ChapyarBT.Properties.Settings.Default.ChapyarConnectionString;
                }
                return this._connection;
            }
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Connection = value;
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
        public bool ClearBeforeFill { get; set; }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT * FROM AllStuff WHERE (@nc_search = 1 OR name LIKE @search) AND (@nc_raste = 1 OR raste = @raste) AND (@nc_groupID = 1 OR groupID = @groupID)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_search", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@raste", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_raste", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@groupID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_groupID", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySP_Search(inventoryDataSet.AllStuffDataTable dataTable, string search, bool nc_search, int raste, bool nc_raste, int groupID, bool nc_groupID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(search) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[1].Value = nc_search;
            this.Adapter.SelectCommand.Parameters[2].Value = raste;
            this.Adapter.SelectCommand.Parameters[3].Value = nc_raste;
            this.Adapter.SelectCommand.Parameters[4].Value = groupID;
            this.Adapter.SelectCommand.Parameters[5].Value = nc_groupID;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
}

#pragma warning restore 1591
