#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("ReportingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class ReportingDataSet : global::System.Data.DataSet {
        
        private WrapupDataTable tableWrapup;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ReportingDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected ReportingDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public WrapupDataTable Wrapup {
            get {
                return this.tableWrapup;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            ReportingDataSet cln = ((ReportingDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableWrapup = ((WrapupDataTable)(base.Tables["Wrapup"]));
            if ((this.tableWrapup != null)) {
                this.tableWrapup.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "ReportingDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ReportingDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableWrapup = new WrapupDataTable();
            base.Tables.Add(this.tableWrapup);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class WrapupDataTable : global::System.Data.TypedTableBase<WrapupRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnwrapupType;
            
            private global::System.Data.DataColumn columnwrapupTypeName;
            
            private global::System.Data.DataColumn columnwrapupXMLConditions;
            
            private global::System.Data.DataColumn columnScheduleDayType;
            
            private global::System.Data.DataColumn columnScheduleDayTypeName;
            
            private global::System.Data.DataColumn columnScheduleTime;
            
            private global::System.Data.DataColumn columnScheduleTimeDay;
            
            private global::System.Data.DataColumn columnScheduleTimeDayName;
            
            private global::System.Data.DataColumn columnScheduleTimeHour;
            
            private global::System.Data.DataColumn columnScheduleTimeMinute;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrapupDataTable() {
                this.TableName = "Wrapup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WrapupDataTable(global::System.Data.DataTable table) {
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
            protected WrapupDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn wrapupTypeColumn {
                get {
                    return this.columnwrapupType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wrapupTypeNameColumn {
                get {
                    return this.columnwrapupTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn wrapupXMLConditionsColumn {
                get {
                    return this.columnwrapupXMLConditions;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleDayTypeColumn {
                get {
                    return this.columnScheduleDayType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleDayTypeNameColumn {
                get {
                    return this.columnScheduleDayTypeName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTimeColumn {
                get {
                    return this.columnScheduleTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTimeDayColumn {
                get {
                    return this.columnScheduleTimeDay;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTimeDayNameColumn {
                get {
                    return this.columnScheduleTimeDayName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTimeHourColumn {
                get {
                    return this.columnScheduleTimeHour;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ScheduleTimeMinuteColumn {
                get {
                    return this.columnScheduleTimeMinute;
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
            public WrapupRow this[int index] {
                get {
                    return ((WrapupRow)(this.Rows[index]));
                }
            }
            
            public event WrapupRowChangeEventHandler WrapupRowChanging;
            
            public event WrapupRowChangeEventHandler WrapupRowChanged;
            
            public event WrapupRowChangeEventHandler WrapupRowDeleting;
            
            public event WrapupRowChangeEventHandler WrapupRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWrapupRow(WrapupRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                WrapupDataTable cln = ((WrapupDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new WrapupDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnwrapupType = base.Columns["wrapupType"];
                this.columnwrapupTypeName = base.Columns["wrapupTypeName"];
                this.columnwrapupXMLConditions = base.Columns["wrapupXMLConditions"];
                this.columnScheduleDayType = base.Columns["ScheduleDayType"];
                this.columnScheduleDayTypeName = base.Columns["ScheduleDayTypeName"];
                this.columnScheduleTime = base.Columns["ScheduleTime"];
                this.columnScheduleTimeDay = base.Columns["ScheduleTimeDay"];
                this.columnScheduleTimeDayName = base.Columns["ScheduleTimeDayName"];
                this.columnScheduleTimeHour = base.Columns["ScheduleTimeHour"];
                this.columnScheduleTimeMinute = base.Columns["ScheduleTimeMinute"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnwrapupType = new global::System.Data.DataColumn("wrapupType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwrapupType);
                this.columnwrapupTypeName = new global::System.Data.DataColumn("wrapupTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwrapupTypeName);
                this.columnwrapupXMLConditions = new global::System.Data.DataColumn("wrapupXMLConditions", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnwrapupXMLConditions);
                this.columnScheduleDayType = new global::System.Data.DataColumn("ScheduleDayType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleDayType);
                this.columnScheduleDayTypeName = new global::System.Data.DataColumn("ScheduleDayTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleDayTypeName);
                this.columnScheduleTime = new global::System.Data.DataColumn("ScheduleTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTime);
                this.columnScheduleTimeDay = new global::System.Data.DataColumn("ScheduleTimeDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTimeDay);
                this.columnScheduleTimeDayName = new global::System.Data.DataColumn("ScheduleTimeDayName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTimeDayName);
                this.columnScheduleTimeHour = new global::System.Data.DataColumn("ScheduleTimeHour", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTimeHour);
                this.columnScheduleTimeMinute = new global::System.Data.DataColumn("ScheduleTimeMinute", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduleTimeMinute);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrapupRow NewWrapupRow() {
                return ((WrapupRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new WrapupRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(WrapupRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.WrapupRowChanged != null)) {
                    this.WrapupRowChanged(this, new WrapupRowChangeEvent(((WrapupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.WrapupRowChanging != null)) {
                    this.WrapupRowChanging(this, new WrapupRowChangeEvent(((WrapupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.WrapupRowDeleted != null)) {
                    this.WrapupRowDeleted(this, new WrapupRowChangeEvent(((WrapupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.WrapupRowDeleting != null)) {
                    this.WrapupRowDeleting(this, new WrapupRowChangeEvent(((WrapupRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWrapupRow(WrapupRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class WrapupRow : global::System.Data.DataRow {
            
            private WrapupDataTable tableWrapup;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WrapupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableWrapup = ((WrapupDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int wrapupType {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.wrapupTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wrapupType\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.wrapupTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wrapupTypeName {
                get {
                    try {
                        return ((string)(this[this.tableWrapup.wrapupTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wrapupTypeName\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.wrapupTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string wrapupXMLConditions {
                get {
                    try {
                        return ((string)(this[this.tableWrapup.wrapupXMLConditionsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'wrapupXMLConditions\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.wrapupXMLConditionsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScheduleDayType {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.ScheduleDayTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleDayType\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleDayTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleDayTypeName {
                get {
                    try {
                        return ((string)(this[this.tableWrapup.ScheduleDayTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleDayTypeName\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleDayTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleTime {
                get {
                    try {
                        return ((string)(this[this.tableWrapup.ScheduleTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTime\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScheduleTimeDay {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.ScheduleTimeDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTimeDay\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleTimeDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduleTimeDayName {
                get {
                    try {
                        return ((string)(this[this.tableWrapup.ScheduleTimeDayNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTimeDayName\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleTimeDayNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScheduleTimeHour {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.ScheduleTimeHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTimeHour\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleTimeHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ScheduleTimeMinute {
                get {
                    try {
                        return ((int)(this[this.tableWrapup.ScheduleTimeMinuteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ScheduleTimeMinute\' in table \'Wrapup\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableWrapup.ScheduleTimeMinuteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableWrapup.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableWrapup.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswrapupTypeNull() {
                return this.IsNull(this.tableWrapup.wrapupTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwrapupTypeNull() {
                this[this.tableWrapup.wrapupTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswrapupTypeNameNull() {
                return this.IsNull(this.tableWrapup.wrapupTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwrapupTypeNameNull() {
                this[this.tableWrapup.wrapupTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IswrapupXMLConditionsNull() {
                return this.IsNull(this.tableWrapup.wrapupXMLConditionsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetwrapupXMLConditionsNull() {
                this[this.tableWrapup.wrapupXMLConditionsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleDayTypeNull() {
                return this.IsNull(this.tableWrapup.ScheduleDayTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleDayTypeNull() {
                this[this.tableWrapup.ScheduleDayTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleDayTypeNameNull() {
                return this.IsNull(this.tableWrapup.ScheduleDayTypeNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleDayTypeNameNull() {
                this[this.tableWrapup.ScheduleDayTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTimeNull() {
                return this.IsNull(this.tableWrapup.ScheduleTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTimeNull() {
                this[this.tableWrapup.ScheduleTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTimeDayNull() {
                return this.IsNull(this.tableWrapup.ScheduleTimeDayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTimeDayNull() {
                this[this.tableWrapup.ScheduleTimeDayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTimeDayNameNull() {
                return this.IsNull(this.tableWrapup.ScheduleTimeDayNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTimeDayNameNull() {
                this[this.tableWrapup.ScheduleTimeDayNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTimeHourNull() {
                return this.IsNull(this.tableWrapup.ScheduleTimeHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTimeHourNull() {
                this[this.tableWrapup.ScheduleTimeHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduleTimeMinuteNull() {
                return this.IsNull(this.tableWrapup.ScheduleTimeMinuteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduleTimeMinuteNull() {
                this[this.tableWrapup.ScheduleTimeMinuteColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class WrapupRowChangeEvent : global::System.EventArgs {
            
            private WrapupRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrapupRowChangeEvent(WrapupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WrapupRow Row {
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
        
        public delegate void WrapupRowChangeEventHandler(object sender, WrapupRowChangeEvent e);
    }
}

#pragma warning restore 1591
