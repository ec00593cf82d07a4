#pragma warning disable 1591

namespace BELNOREL.ChapyarBT {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("accountingDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class accountingDataSet : global::System.Data.DataSet {
        
        private chequeDataTable tablecheque;
        
        private select_transactionSanad_listDataTable tableselect_transactionSanad_list;
        
        private markaz_hazineDataTable tablemarkaz_hazine;
        
        private checkAccountConflictDataTable tablecheckAccountConflict;
        
        private orderRelatedPartnerReportDataTable tableorderRelatedPartnerReport;
        
        private AccountReportNoe1DataTable tableAccountReportNoe1;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public accountingDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected accountingDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.InitVars();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public chequeDataTable cheque {
            get {
                return this.tablecheque;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public select_transactionSanad_listDataTable select_transactionSanad_list {
            get {
                return this.tableselect_transactionSanad_list;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public markaz_hazineDataTable markaz_hazine {
            get {
                return this.tablemarkaz_hazine;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public checkAccountConflictDataTable checkAccountConflict {
            get {
                return this.tablecheckAccountConflict;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public orderRelatedPartnerReportDataTable orderRelatedPartnerReport {
            get {
                return this.tableorderRelatedPartnerReport;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public AccountReportNoe1DataTable dtAccountReportNoe1 {
            get {
                return this.tableAccountReportNoe1;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            accountingDataSet cln = ((accountingDataSet)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tablecheque = ((chequeDataTable)(base.Tables["cheque"]));
            if ((this.tablecheque != null)) {
                this.tablecheque.InitVars();
            }
            this.tableselect_transactionSanad_list = ((select_transactionSanad_listDataTable)(base.Tables["select_transactionSanad_list"]));
            if ((this.tableselect_transactionSanad_list != null)) {
                this.tableselect_transactionSanad_list.InitVars();
            }
            this.tablemarkaz_hazine = ((markaz_hazineDataTable)(base.Tables["markaz_hazine"]));
            if ((this.tablemarkaz_hazine != null)) {
                this.tablemarkaz_hazine.InitVars();
            }
            this.tablecheckAccountConflict = ((checkAccountConflictDataTable)(base.Tables["checkAccountConflict"]));
            if ((this.tablecheckAccountConflict != null)) {
                this.tablecheckAccountConflict.InitVars();
            }
            this.tableorderRelatedPartnerReport = ((orderRelatedPartnerReportDataTable)(base.Tables["orderRelatedPartnerReport"]));
            if ((this.tableorderRelatedPartnerReport != null)) {
                this.tableorderRelatedPartnerReport.InitVars();
            }
            this.tableAccountReportNoe1 = ((AccountReportNoe1DataTable)(base.Tables["dtAccountReportNoe1"]));
            if ((this.tableAccountReportNoe1 != null)) {
                this.tableAccountReportNoe1.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "accountingDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/accountingDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tablecheque = new chequeDataTable();
            base.Tables.Add(this.tablecheque);
            this.tableselect_transactionSanad_list = new select_transactionSanad_listDataTable();
            base.Tables.Add(this.tableselect_transactionSanad_list);
            this.tablemarkaz_hazine = new markaz_hazineDataTable();
            base.Tables.Add(this.tablemarkaz_hazine);
            this.tablecheckAccountConflict = new checkAccountConflictDataTable();
            base.Tables.Add(this.tablecheckAccountConflict);
            this.tableorderRelatedPartnerReport = new orderRelatedPartnerReportDataTable();
            base.Tables.Add(this.tableorderRelatedPartnerReport);
            this.tableAccountReportNoe1 = new AccountReportNoe1DataTable();
            base.Tables.Add(this.tableAccountReportNoe1);
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class chequeDataTable : global::System.Data.TypedTableBase<chequeRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnserial;
            
            private global::System.Data.DataColumn columnprice;
            
            private global::System.Data.DataColumn columnchequeDate;
            
            private global::System.Data.DataColumn columnstatus;
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columnbankID;
            
            private global::System.Data.DataColumn columnbankBranch;
            
            private global::System.Data.DataColumn columnbankAccountNo;
            
            private global::System.Data.DataColumn columnaccountID;
            
            private global::System.Data.DataColumn columncashID;
            
            private global::System.Data.DataColumn columnchequeBandID;
            
            private global::System.Data.DataColumn columnchequeSetID;
            
            private global::System.Data.DataColumn columnisDaryafti;
            
            private global::System.Data.DataColumn columnCHOOSED;
            
            private global::System.Data.DataColumn columnisDelete;
            
            private global::System.Data.DataColumn columnkharjID;
            
            private global::System.Data.DataColumn columnkharjRef;
            
            private global::System.Data.DataColumn columnlaidToAccountID;
            
            private global::System.Data.DataColumn columnlastLogID;
            
            private global::System.Data.DataColumn columnposhtNomre;
            
            private global::System.Data.DataColumn columnsendSMS;
            
            private global::System.Data.DataColumn columnfinance;
            
            private global::System.Data.DataColumn columnentrySarfaslCode;
            
            private global::System.Data.DataColumn columnaccYearID;
            
            private global::System.Data.DataColumn columnuserID;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnentryDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chequeDataTable() {
                this.TableName = "cheque";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal chequeDataTable(global::System.Data.DataTable table) {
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
            protected chequeDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn serialColumn {
                get {
                    return this.columnserial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn priceColumn {
                get {
                    return this.columnprice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chequeDateColumn {
                get {
                    return this.columnchequeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn {
                get {
                    return this.columnstatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bankIDColumn {
                get {
                    return this.columnbankID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bankBranchColumn {
                get {
                    return this.columnbankBranch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bankAccountNoColumn {
                get {
                    return this.columnbankAccountNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accountIDColumn {
                get {
                    return this.columnaccountID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cashIDColumn {
                get {
                    return this.columncashID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chequeBandIDColumn {
                get {
                    return this.columnchequeBandID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn chequeSetIDColumn {
                get {
                    return this.columnchequeSetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDaryaftiColumn {
                get {
                    return this.columnisDaryafti;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CHOOSEDColumn {
                get {
                    return this.columnCHOOSED;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDeleteColumn {
                get {
                    return this.columnisDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kharjIDColumn {
                get {
                    return this.columnkharjID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn kharjRefColumn {
                get {
                    return this.columnkharjRef;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn laidToAccountIDColumn {
                get {
                    return this.columnlaidToAccountID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lastLogIDColumn {
                get {
                    return this.columnlastLogID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn poshtNomreColumn {
                get {
                    return this.columnposhtNomre;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sendSMSColumn {
                get {
                    return this.columnsendSMS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn financeColumn {
                get {
                    return this.columnfinance;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn entrySarfaslCodeColumn {
                get {
                    return this.columnentrySarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accYearIDColumn {
                get {
                    return this.columnaccYearID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn userIDColumn {
                get {
                    return this.columnuserID;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chequeRow this[int index] {
                get {
                    return ((chequeRow)(this.Rows[index]));
                }
            }
            
            public event chequeRowChangeEventHandler chequeRowChanging;
            
            public event chequeRowChangeEventHandler chequeRowChanged;
            
            public event chequeRowChangeEventHandler chequeRowDeleting;
            
            public event chequeRowChangeEventHandler chequeRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddchequeRow(chequeRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                chequeDataTable cln = ((chequeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new chequeDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnserial = base.Columns["serial"];
                this.columnprice = base.Columns["price"];
                this.columnchequeDate = base.Columns["chequeDate"];
                this.columnstatus = base.Columns["status"];
                this.columnpersonID = base.Columns["personID"];
                this.columnbankID = base.Columns["bankID"];
                this.columnbankBranch = base.Columns["bankBranch"];
                this.columnbankAccountNo = base.Columns["bankAccountNo"];
                this.columnaccountID = base.Columns["accountID"];
                this.columncashID = base.Columns["cashID"];
                this.columnchequeBandID = base.Columns["chequeBandID"];
                this.columnchequeSetID = base.Columns["chequeSetID"];
                this.columnisDaryafti = base.Columns["isDaryafti"];
                this.columnCHOOSED = base.Columns["CHOOSED"];
                this.columnisDelete = base.Columns["isDelete"];
                this.columnkharjID = base.Columns["kharjID"];
                this.columnkharjRef = base.Columns["kharjRef"];
                this.columnlaidToAccountID = base.Columns["laidToAccountID"];
                this.columnlastLogID = base.Columns["lastLogID"];
                this.columnposhtNomre = base.Columns["poshtNomre"];
                this.columnsendSMS = base.Columns["sendSMS"];
                this.columnfinance = base.Columns["finance"];
                this.columnentrySarfaslCode = base.Columns["entrySarfaslCode"];
                this.columnaccYearID = base.Columns["accYearID"];
                this.columnuserID = base.Columns["userID"];
                this.columndescription = base.Columns["description"];
                this.columnentryDate = base.Columns["entryDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnserial = new global::System.Data.DataColumn("serial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnserial);
                this.columnprice = new global::System.Data.DataColumn("price", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprice);
                this.columnchequeDate = new global::System.Data.DataColumn("chequeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchequeDate);
                this.columnstatus = new global::System.Data.DataColumn("status", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstatus);
                this.columnpersonID = new global::System.Data.DataColumn("personID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonID);
                this.columnbankID = new global::System.Data.DataColumn("bankID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbankID);
                this.columnbankBranch = new global::System.Data.DataColumn("bankBranch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbankBranch);
                this.columnbankAccountNo = new global::System.Data.DataColumn("bankAccountNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbankAccountNo);
                this.columnaccountID = new global::System.Data.DataColumn("accountID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountID);
                this.columncashID = new global::System.Data.DataColumn("cashID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncashID);
                this.columnchequeBandID = new global::System.Data.DataColumn("chequeBandID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchequeBandID);
                this.columnchequeSetID = new global::System.Data.DataColumn("chequeSetID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnchequeSetID);
                this.columnisDaryafti = new global::System.Data.DataColumn("isDaryafti", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDaryafti);
                // Not a stored column: the cheque lists tick the cheques chosen on them with it.
                this.columnCHOOSED = new global::System.Data.DataColumn("CHOOSED", typeof(bool), null, global::System.Data.MappingType.Element);
                this.columnCHOOSED.DefaultValue = false;
                base.Columns.Add(this.columnCHOOSED);
                this.columnisDelete = new global::System.Data.DataColumn("isDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDelete);
                this.columnkharjID = new global::System.Data.DataColumn("kharjID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkharjID);
                this.columnkharjRef = new global::System.Data.DataColumn("kharjRef", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkharjRef);
                this.columnlaidToAccountID = new global::System.Data.DataColumn("laidToAccountID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlaidToAccountID);
                this.columnlastLogID = new global::System.Data.DataColumn("lastLogID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlastLogID);
                this.columnposhtNomre = new global::System.Data.DataColumn("poshtNomre", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnposhtNomre);
                this.columnsendSMS = new global::System.Data.DataColumn("sendSMS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsendSMS);
                this.columnfinance = new global::System.Data.DataColumn("finance", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfinance);
                this.columnentrySarfaslCode = new global::System.Data.DataColumn("entrySarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentrySarfaslCode);
                this.columnaccYearID = new global::System.Data.DataColumn("accYearID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccYearID);
                this.columnuserID = new global::System.Data.DataColumn("userID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnuserID);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                // the names the cheque grid shows beside the ids, and the opening and Sayad columns
                foreach (string name in DisplayColumns)
                    base.Columns.Add(name, typeof(string));
                base.Columns.Add("IsOpening", typeof(bool));
                base.Columns.Add("IS_MIDYEAR", typeof(bool));
                base.Columns.Add("sayadId", typeof(string));
            }

            static readonly string[] DisplayColumns = { "personName", "chequeName", "dryft_prdkht", "bankName", "cashName", "kharjName", "userName", "accountName", "fa_status", "kharjRefName" };

            /// <summary>
            /// Adds a cheque's row with the names the grid shows, in the order the cheque screen
            /// passes them.
            /// </summary>
            public chequeRow AddchequeRow(int id, string serial, global::System.DateTime entryDate, global::System.DateTime chequeDate, int personID, bool isDaryafti, decimal price, int accountID, int bankID, string bankAccountNo, string bankBranch, bool isDelete, int status, string description, int cashID, int laidToAccountID, int kharjID, int lastLogID, int accYearID, int userID, string poshtNomre, string personName, string chequeName, string dryft_prdkht, string bankName, string cashName, string kharjName, string userName, string accountName, string fa_status, int kharjRef, string kharjRefName, string entrySarfaslCode, int chequeSetID, int finance, int chequeBandID, bool isOpening, bool openingMidYear, string sayadId) {
                chequeRow row = this.NewchequeRow();
                object[] values = { id, serial, entryDate, chequeDate, personID, isDaryafti, price, accountID, bankID, bankAccountNo, bankBranch, isDelete, status, description, cashID, laidToAccountID, kharjID, lastLogID, accYearID, userID, poshtNomre, personName, chequeName, dryft_prdkht, bankName, cashName, kharjName, userName, accountName, fa_status, kharjRef, kharjRefName, entrySarfaslCode, chequeSetID, finance, chequeBandID, isOpening, openingMidYear, sayadId };
                string[] names = { "id", "serial", "entryDate", "chequeDate", "personID", "isDaryafti", "price", "accountID", "bankID", "bankAccountNo", "bankBranch", "isDelete", "status", "description", "cashID", "laidToAccountID", "kharjID", "lastLogID", "accYearID", "userID", "poshtNomre", "personName", "chequeName", "dryft_prdkht", "bankName", "cashName", "kharjName", "userName", "accountName", "fa_status", "kharjRef", "kharjRefName", "entrySarfaslCode", "chequeSetID", "finance", "chequeBandID", "IsOpening", "IS_MIDYEAR", "sayadId" };
                for (int i = 0; i < names.Length; i++)
                    row[names[i]] = values[i] ?? global::System.DBNull.Value;
                this.Rows.Add(row);
                return row;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chequeRow NewchequeRow() {
                return ((chequeRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new chequeRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(chequeRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.chequeRowChanged != null)) {
                    this.chequeRowChanged(this, new chequeRowChangeEvent(((chequeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.chequeRowChanging != null)) {
                    this.chequeRowChanging(this, new chequeRowChangeEvent(((chequeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.chequeRowDeleted != null)) {
                    this.chequeRowDeleted(this, new chequeRowChangeEvent(((chequeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.chequeRowDeleting != null)) {
                    this.chequeRowDeleting(this, new chequeRowChangeEvent(((chequeRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovechequeRow(chequeRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class chequeRow : global::System.Data.DataRow {
            
            private chequeDataTable tablecheque;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal chequeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecheque = ((chequeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablecheque.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string serial {
                get {
                    try {
                        return ((string)(this[this.tablecheque.serialColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'serial\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.serialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal price {
                get {
                    try {
                        return ((decimal)(this[this.tablecheque.priceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'price\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.priceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime chequeDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecheque.chequeDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'chequeDate\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.chequeDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int status {
                get {
                    try {
                        return ((int)(this[this.tablecheque.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int bankID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.bankIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bankID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.bankIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bankBranch {
                get {
                    try {
                        return ((string)(this[this.tablecheque.bankBranchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bankBranch\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.bankBranchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bankAccountNo {
                get {
                    try {
                        return ((string)(this[this.tablecheque.bankAccountNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bankAccountNo\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.bankAccountNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accountID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.accountIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accountID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.accountIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cashID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.cashIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cashID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.cashIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int chequeBandID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.chequeBandIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'chequeBandID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.chequeBandIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int chequeSetID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.chequeSetIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'chequeSetID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.chequeSetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDaryafti {
                get {
                    try {
                        return ((bool)(this[this.tablecheque.isDaryaftiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDaryafti\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.isDaryaftiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CHOOSED {
                get {
                    return ((bool)(this[this.tablecheque.CHOOSEDColumn]));
                }
                set {
                    this[this.tablecheque.CHOOSEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDelete {
                get {
                    try {
                        return ((bool)(this[this.tablecheque.isDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDelete\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.isDeleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kharjID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.kharjIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kharjID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.kharjIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int kharjRef {
                get {
                    try {
                        return ((int)(this[this.tablecheque.kharjRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'kharjRef\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.kharjRefColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int laidToAccountID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.laidToAccountIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'laidToAccountID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.laidToAccountIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int lastLogID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.lastLogIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lastLogID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.lastLogIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string poshtNomre {
                get {
                    try {
                        return ((string)(this[this.tablecheque.poshtNomreColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'poshtNomre\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.poshtNomreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sendSMS {
                get {
                    try {
                        return ((bool)(this[this.tablecheque.sendSMSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sendSMS\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.sendSMSColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int finance {
                get {
                    try {
                        return ((int)(this[this.tablecheque.financeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'finance\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.financeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string entrySarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tablecheque.entrySarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entrySarfaslCode\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.entrySarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int accYearID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.accYearIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accYearID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.accYearIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int userID {
                get {
                    try {
                        return ((int)(this[this.tablecheque.userIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'userID\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.userIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tablecheque.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablecheque.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'cheque\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheque.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablecheque.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablecheque.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsserialNull() {
                return this.IsNull(this.tablecheque.serialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetserialNull() {
                this[this.tablecheque.serialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspriceNull() {
                return this.IsNull(this.tablecheque.priceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpriceNull() {
                this[this.tablecheque.priceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschequeDateNull() {
                return this.IsNull(this.tablecheque.chequeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchequeDateNull() {
                this[this.tablecheque.chequeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tablecheque.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tablecheque.statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tablecheque.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tablecheque.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbankIDNull() {
                return this.IsNull(this.tablecheque.bankIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbankIDNull() {
                this[this.tablecheque.bankIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbankBranchNull() {
                return this.IsNull(this.tablecheque.bankBranchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbankBranchNull() {
                this[this.tablecheque.bankBranchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbankAccountNoNull() {
                return this.IsNull(this.tablecheque.bankAccountNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbankAccountNoNull() {
                this[this.tablecheque.bankAccountNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccountIDNull() {
                return this.IsNull(this.tablecheque.accountIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccountIDNull() {
                this[this.tablecheque.accountIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscashIDNull() {
                return this.IsNull(this.tablecheque.cashIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcashIDNull() {
                this[this.tablecheque.cashIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschequeBandIDNull() {
                return this.IsNull(this.tablecheque.chequeBandIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchequeBandIDNull() {
                this[this.tablecheque.chequeBandIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IschequeSetIDNull() {
                return this.IsNull(this.tablecheque.chequeSetIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetchequeSetIDNull() {
                this[this.tablecheque.chequeSetIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDaryaftiNull() {
                return this.IsNull(this.tablecheque.isDaryaftiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDaryaftiNull() {
                this[this.tablecheque.isDaryaftiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeleteNull() {
                return this.IsNull(this.tablecheque.isDeleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeleteNull() {
                this[this.tablecheque.isDeleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskharjIDNull() {
                return this.IsNull(this.tablecheque.kharjIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkharjIDNull() {
                this[this.tablecheque.kharjIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IskharjRefNull() {
                return this.IsNull(this.tablecheque.kharjRefColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetkharjRefNull() {
                this[this.tablecheque.kharjRefColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslaidToAccountIDNull() {
                return this.IsNull(this.tablecheque.laidToAccountIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlaidToAccountIDNull() {
                this[this.tablecheque.laidToAccountIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslastLogIDNull() {
                return this.IsNull(this.tablecheque.lastLogIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlastLogIDNull() {
                this[this.tablecheque.lastLogIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsposhtNomreNull() {
                return this.IsNull(this.tablecheque.poshtNomreColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetposhtNomreNull() {
                this[this.tablecheque.poshtNomreColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssendSMSNull() {
                return this.IsNull(this.tablecheque.sendSMSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsendSMSNull() {
                this[this.tablecheque.sendSMSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfinanceNull() {
                return this.IsNull(this.tablecheque.financeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfinanceNull() {
                this[this.tablecheque.financeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentrySarfaslCodeNull() {
                return this.IsNull(this.tablecheque.entrySarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentrySarfaslCodeNull() {
                this[this.tablecheque.entrySarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccYearIDNull() {
                return this.IsNull(this.tablecheque.accYearIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccYearIDNull() {
                this[this.tablecheque.accYearIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserIDNull() {
                return this.IsNull(this.tablecheque.userIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserIDNull() {
                this[this.tablecheque.userIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tablecheque.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tablecheque.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tablecheque.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tablecheque.entryDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class chequeRowChangeEvent : global::System.EventArgs {
            
            private chequeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chequeRowChangeEvent(chequeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public chequeRow Row {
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
        
        public delegate void chequeRowChangeEventHandler(object sender, chequeRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class select_transactionSanad_listDataTable : global::System.Data.TypedTableBase<select_transactionSanad_listRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columntransactionID;
            
            private global::System.Data.DataColumn columntransactionSecondaryId;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columntsRefType;
            private global::System.Data.DataColumn columntsRefID;
            
            private global::System.Data.DataColumn columnsarfaslCode;
            
            private global::System.Data.DataColumn columnbedehkar;
            
            private global::System.Data.DataColumn columnbestankar;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columntransactionDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public select_transactionSanad_listDataTable() {
                this.TableName = "select_transactionSanad_list";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal select_transactionSanad_listDataTable(global::System.Data.DataTable table) {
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
            protected select_transactionSanad_listDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn transactionIDColumn {
                get {
                    return this.columntransactionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transactionSecondaryIdColumn {
                get {
                    return this.columntransactionSecondaryId;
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
            public global::System.Data.DataColumn tsRefTypeColumn {
                get {
                    return this.columntsRefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tsRefIDColumn {
                get {
                    return this.columntsRefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarfaslCodeColumn {
                get {
                    return this.columnsarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bedehkarColumn {
                get {
                    return this.columnbedehkar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bestankarColumn {
                get {
                    return this.columnbestankar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transactionDateColumn {
                get {
                    return this.columntransactionDate;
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
            public select_transactionSanad_listRow this[int index] {
                get {
                    return ((select_transactionSanad_listRow)(this.Rows[index]));
                }
            }
            
            public event select_transactionSanad_listRowChangeEventHandler select_transactionSanad_listRowChanging;
            
            public event select_transactionSanad_listRowChangeEventHandler select_transactionSanad_listRowChanged;
            
            public event select_transactionSanad_listRowChangeEventHandler select_transactionSanad_listRowDeleting;
            
            public event select_transactionSanad_listRowChangeEventHandler select_transactionSanad_listRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addselect_transactionSanad_listRow(select_transactionSanad_listRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                select_transactionSanad_listDataTable cln = ((select_transactionSanad_listDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new select_transactionSanad_listDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columntransactionID = base.Columns["transactionID"];
                this.columntransactionSecondaryId = base.Columns["transactionSecondaryId"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columntsRefType = base.Columns["tsRefType"];
                this.columntsRefID = base.Columns["tsRefID"];
                this.columnsarfaslCode = base.Columns["sarfaslCode"];
                this.columnbedehkar = base.Columns["bedehkar"];
                this.columnbestankar = base.Columns["bestankar"];
                this.columndescription = base.Columns["description"];
                this.columntransactionDate = base.Columns["transactionDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columntransactionID = new global::System.Data.DataColumn("transactionID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransactionID);
                this.columntransactionSecondaryId = new global::System.Data.DataColumn("transactionSecondaryId", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransactionSecondaryId);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columntsRefType = new global::System.Data.DataColumn("tsRefType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntsRefType);
                this.columntsRefID = new global::System.Data.DataColumn("tsRefID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntsRefID);
                this.columnsarfaslCode = new global::System.Data.DataColumn("sarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarfaslCode);
                this.columnbedehkar = new global::System.Data.DataColumn("bedehkar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbedehkar);
                this.columnbestankar = new global::System.Data.DataColumn("bestankar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbestankar);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columntransactionDate = new global::System.Data.DataColumn("transactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransactionDate);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public select_transactionSanad_listRow Newselect_transactionSanad_listRow() {
                return ((select_transactionSanad_listRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new select_transactionSanad_listRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(select_transactionSanad_listRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.select_transactionSanad_listRowChanged != null)) {
                    this.select_transactionSanad_listRowChanged(this, new select_transactionSanad_listRowChangeEvent(((select_transactionSanad_listRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.select_transactionSanad_listRowChanging != null)) {
                    this.select_transactionSanad_listRowChanging(this, new select_transactionSanad_listRowChangeEvent(((select_transactionSanad_listRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.select_transactionSanad_listRowDeleted != null)) {
                    this.select_transactionSanad_listRowDeleted(this, new select_transactionSanad_listRowChangeEvent(((select_transactionSanad_listRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.select_transactionSanad_listRowDeleting != null)) {
                    this.select_transactionSanad_listRowDeleting(this, new select_transactionSanad_listRowChangeEvent(((select_transactionSanad_listRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeselect_transactionSanad_listRow(select_transactionSanad_listRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class select_transactionSanad_listRow : global::System.Data.DataRow {
            
            private select_transactionSanad_listDataTable tableselect_transactionSanad_list;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal select_transactionSanad_listRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableselect_transactionSanad_list = ((select_transactionSanad_listDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int transactionID {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.transactionIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transactionID\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.transactionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int transactionSecondaryId {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.transactionSecondaryIdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transactionSecondaryId\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.transactionSecondaryIdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tsRefType {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.tsRefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tsRefType\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.tsRefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int tsRefID {
                get {
                    try {
                        return ((int)(this[this.tableselect_transactionSanad_list.tsRefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tsRefID\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.tsRefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tableselect_transactionSanad_list.sarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarfaslCode\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.sarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal bedehkar {
                get {
                    try {
                        return ((decimal)(this[this.tableselect_transactionSanad_list.bedehkarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bedehkar\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.bedehkarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal bestankar {
                get {
                    try {
                        return ((decimal)(this[this.tableselect_transactionSanad_list.bestankarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bestankar\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.bestankarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableselect_transactionSanad_list.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime transactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableselect_transactionSanad_list.transactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transactionDate\' in table \'select_transactionSanad_list\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableselect_transactionSanad_list.transactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tableselect_transactionSanad_list.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionIDNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.transactionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionIDNull() {
                this[this.tableselect_transactionSanad_list.transactionIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionSecondaryIdNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.transactionSecondaryIdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionSecondaryIdNull() {
                this[this.tableselect_transactionSanad_list.transactionSecondaryIdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableselect_transactionSanad_list.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableselect_transactionSanad_list.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstsRefTypeNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.tsRefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettsRefTypeNull() {
                this[this.tableselect_transactionSanad_list.tsRefTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstsRefIDNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.tsRefIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettsRefIDNull() {
                this[this.tableselect_transactionSanad_list.tsRefIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssarfaslCodeNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.sarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsarfaslCodeNull() {
                this[this.tableselect_transactionSanad_list.sarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbedehkarNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.bedehkarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbedehkarNull() {
                this[this.tableselect_transactionSanad_list.bedehkarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbestankarNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.bestankarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbestankarNull() {
                this[this.tableselect_transactionSanad_list.bestankarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableselect_transactionSanad_list.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionDateNull() {
                return this.IsNull(this.tableselect_transactionSanad_list.transactionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionDateNull() {
                this[this.tableselect_transactionSanad_list.transactionDateColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class select_transactionSanad_listRowChangeEvent : global::System.EventArgs {
            
            private select_transactionSanad_listRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public select_transactionSanad_listRowChangeEvent(select_transactionSanad_listRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public select_transactionSanad_listRow Row {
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
        
        public delegate void select_transactionSanad_listRowChangeEventHandler(object sender, select_transactionSanad_listRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class markaz_hazineDataTable : global::System.Data.TypedTableBase<markaz_hazineRow> {
            
            private global::System.Data.DataColumn columnid;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnentryDate;
            
            private global::System.Data.DataColumn columnisDelete;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columndaramadSarfaslCode;
            
            private global::System.Data.DataColumn columnhazineSarfaslCode;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineDataTable() {
                this.TableName = "markaz_hazine";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal markaz_hazineDataTable(global::System.Data.DataTable table) {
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
            protected markaz_hazineDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn entryDateColumn {
                get {
                    return this.columnentryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn isDeleteColumn {
                get {
                    return this.columnisDelete;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn daramadSarfaslCodeColumn {
                get {
                    return this.columndaramadSarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn hazineSarfaslCodeColumn {
                get {
                    return this.columnhazineSarfaslCode;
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
            public markaz_hazineRow this[int index] {
                get {
                    return ((markaz_hazineRow)(this.Rows[index]));
                }
            }
            
            public event markaz_hazineRowChangeEventHandler markaz_hazineRowChanging;
            
            public event markaz_hazineRowChangeEventHandler markaz_hazineRowChanged;
            
            public event markaz_hazineRowChangeEventHandler markaz_hazineRowDeleting;
            
            public event markaz_hazineRowChangeEventHandler markaz_hazineRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addmarkaz_hazineRow(markaz_hazineRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineRow Addmarkaz_hazineRow(string name, global::System.DateTime entryDate, bool isDelete, string description, string daramadSarfaslCode, string hazineSarfaslCode) {
                markaz_hazineRow rowmarkaz_hazineRow = ((markaz_hazineRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        name,
                        entryDate,
                        isDelete,
                        description,
                        daramadSarfaslCode,
                        hazineSarfaslCode};
                rowmarkaz_hazineRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowmarkaz_hazineRow);
                return rowmarkaz_hazineRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                markaz_hazineDataTable cln = ((markaz_hazineDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new markaz_hazineDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnname = base.Columns["name"];
                this.columnentryDate = base.Columns["entryDate"];
                this.columnisDelete = base.Columns["isDelete"];
                this.columndescription = base.Columns["description"];
                this.columndaramadSarfaslCode = base.Columns["daramadSarfaslCode"];
                this.columnhazineSarfaslCode = base.Columns["hazineSarfaslCode"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnentryDate = new global::System.Data.DataColumn("entryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnentryDate);
                this.columnisDelete = new global::System.Data.DataColumn("isDelete", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnisDelete);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columndaramadSarfaslCode = new global::System.Data.DataColumn("daramadSarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndaramadSarfaslCode);
                this.columnhazineSarfaslCode = new global::System.Data.DataColumn("hazineSarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnhazineSarfaslCode);
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineRow FindByid(int id) {
                return ((markaz_hazineRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineRow Newmarkaz_hazineRow() {
                return ((markaz_hazineRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new markaz_hazineRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(markaz_hazineRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.markaz_hazineRowChanged != null)) {
                    this.markaz_hazineRowChanged(this, new markaz_hazineRowChangeEvent(((markaz_hazineRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.markaz_hazineRowChanging != null)) {
                    this.markaz_hazineRowChanging(this, new markaz_hazineRowChangeEvent(((markaz_hazineRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.markaz_hazineRowDeleted != null)) {
                    this.markaz_hazineRowDeleted(this, new markaz_hazineRowChangeEvent(((markaz_hazineRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.markaz_hazineRowDeleting != null)) {
                    this.markaz_hazineRowDeleting(this, new markaz_hazineRowChangeEvent(((markaz_hazineRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removemarkaz_hazineRow(markaz_hazineRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class markaz_hazineRow : global::System.Data.DataRow {
            
            private markaz_hazineDataTable tablemarkaz_hazine;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal markaz_hazineRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablemarkaz_hazine = ((markaz_hazineDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    try {
                        return ((int)(this[this.tablemarkaz_hazine.idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tablemarkaz_hazine.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime entryDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tablemarkaz_hazine.entryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'entryDate\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.entryDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool isDelete {
                get {
                    try {
                        return ((bool)(this[this.tablemarkaz_hazine.isDeleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'isDelete\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.isDeleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tablemarkaz_hazine.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string daramadSarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tablemarkaz_hazine.daramadSarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'daramadSarfaslCode\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.daramadSarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string hazineSarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tablemarkaz_hazine.hazineSarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'hazineSarfaslCode\' in table \'markaz_hazine\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablemarkaz_hazine.hazineSarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidNull() {
                return this.IsNull(this.tablemarkaz_hazine.idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidNull() {
                this[this.tablemarkaz_hazine.idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tablemarkaz_hazine.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tablemarkaz_hazine.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsentryDateNull() {
                return this.IsNull(this.tablemarkaz_hazine.entryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetentryDateNull() {
                this[this.tablemarkaz_hazine.entryDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsisDeleteNull() {
                return this.IsNull(this.tablemarkaz_hazine.isDeleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetisDeleteNull() {
                this[this.tablemarkaz_hazine.isDeleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tablemarkaz_hazine.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tablemarkaz_hazine.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdaramadSarfaslCodeNull() {
                return this.IsNull(this.tablemarkaz_hazine.daramadSarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdaramadSarfaslCodeNull() {
                this[this.tablemarkaz_hazine.daramadSarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IshazineSarfaslCodeNull() {
                return this.IsNull(this.tablemarkaz_hazine.hazineSarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SethazineSarfaslCodeNull() {
                this[this.tablemarkaz_hazine.hazineSarfaslCodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class markaz_hazineRowChangeEvent : global::System.EventArgs {
            
            private markaz_hazineRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineRowChangeEvent(markaz_hazineRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public markaz_hazineRow Row {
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
        
        public delegate void markaz_hazineRowChangeEventHandler(object sender, markaz_hazineRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class checkAccountConflictDataTable : global::System.Data.TypedTableBase<checkAccountConflictRow> {
            
            private global::System.Data.DataColumn columnconflictType;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columnpersonID;
            
            private global::System.Data.DataColumn columndescription;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public checkAccountConflictDataTable() {
                this.TableName = "checkAccountConflict";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal checkAccountConflictDataTable(global::System.Data.DataTable table) {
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
            protected checkAccountConflictDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn conflictTypeColumn {
                get {
                    return this.columnconflictType;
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
            public global::System.Data.DataColumn personIDColumn {
                get {
                    return this.columnpersonID;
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
            public checkAccountConflictRow this[int index] {
                get {
                    return ((checkAccountConflictRow)(this.Rows[index]));
                }
            }
            
            public event checkAccountConflictRowChangeEventHandler checkAccountConflictRowChanging;
            
            public event checkAccountConflictRowChangeEventHandler checkAccountConflictRowChanged;
            
            public event checkAccountConflictRowChangeEventHandler checkAccountConflictRowDeleting;
            
            public event checkAccountConflictRowChangeEventHandler checkAccountConflictRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddcheckAccountConflictRow(checkAccountConflictRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                checkAccountConflictDataTable cln = ((checkAccountConflictDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new checkAccountConflictDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnconflictType = base.Columns["conflictType"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columnpersonID = base.Columns["personID"];
                this.columndescription = base.Columns["description"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnconflictType = new global::System.Data.DataColumn("conflictType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconflictType);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columnpersonID = new global::System.Data.DataColumn("personID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpersonID);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public checkAccountConflictRow NewcheckAccountConflictRow() {
                return ((checkAccountConflictRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new checkAccountConflictRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(checkAccountConflictRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.checkAccountConflictRowChanged != null)) {
                    this.checkAccountConflictRowChanged(this, new checkAccountConflictRowChangeEvent(((checkAccountConflictRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.checkAccountConflictRowChanging != null)) {
                    this.checkAccountConflictRowChanging(this, new checkAccountConflictRowChangeEvent(((checkAccountConflictRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.checkAccountConflictRowDeleted != null)) {
                    this.checkAccountConflictRowDeleted(this, new checkAccountConflictRowChangeEvent(((checkAccountConflictRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.checkAccountConflictRowDeleting != null)) {
                    this.checkAccountConflictRowDeleting(this, new checkAccountConflictRowChangeEvent(((checkAccountConflictRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovecheckAccountConflictRow(checkAccountConflictRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class checkAccountConflictRow : global::System.Data.DataRow {
            
            private checkAccountConflictDataTable tablecheckAccountConflict;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal checkAccountConflictRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecheckAccountConflict = ((checkAccountConflictDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int conflictType {
                get {
                    try {
                        return ((int)(this[this.tablecheckAccountConflict.conflictTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'conflictType\' in table \'checkAccountConflict\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheckAccountConflict.conflictTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tablecheckAccountConflict.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'checkAccountConflict\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheckAccountConflict.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tablecheckAccountConflict.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'checkAccountConflict\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheckAccountConflict.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int personID {
                get {
                    try {
                        return ((int)(this[this.tablecheckAccountConflict.personIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'personID\' in table \'checkAccountConflict\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheckAccountConflict.personIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tablecheckAccountConflict.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'checkAccountConflict\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablecheckAccountConflict.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconflictTypeNull() {
                return this.IsNull(this.tablecheckAccountConflict.conflictTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconflictTypeNull() {
                this[this.tablecheckAccountConflict.conflictTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tablecheckAccountConflict.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tablecheckAccountConflict.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tablecheckAccountConflict.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tablecheckAccountConflict.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspersonIDNull() {
                return this.IsNull(this.tablecheckAccountConflict.personIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpersonIDNull() {
                this[this.tablecheckAccountConflict.personIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tablecheckAccountConflict.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tablecheckAccountConflict.descriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class checkAccountConflictRowChangeEvent : global::System.EventArgs {
            
            private checkAccountConflictRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public checkAccountConflictRowChangeEvent(checkAccountConflictRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public checkAccountConflictRow Row {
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
        
        public delegate void checkAccountConflictRowChangeEventHandler(object sender, checkAccountConflictRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class orderRelatedPartnerReportDataTable : global::System.Data.TypedTableBase<orderRelatedPartnerReportRow> {
            
            private global::System.Data.DataColumn columnorderID;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            private global::System.Data.DataColumn columnpartnerID;
            
            private global::System.Data.DataColumn columnpartnerName;
            
            private global::System.Data.DataColumn columnname;
            
            private global::System.Data.DataColumn columnqty;
            
            private global::System.Data.DataColumn columnbuyPrice;
            
            private global::System.Data.DataColumn columnoverallBuyPrice;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderRelatedPartnerReportDataTable() {
                this.TableName = "orderRelatedPartnerReport";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderRelatedPartnerReportDataTable(global::System.Data.DataTable table) {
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
            protected orderRelatedPartnerReportDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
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
            public global::System.Data.DataColumn partnerIDColumn {
                get {
                    return this.columnpartnerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn partnerNameColumn {
                get {
                    return this.columnpartnerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn {
                get {
                    return this.columnname;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn qtyColumn {
                get {
                    return this.columnqty;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderRelatedPartnerReportRow this[int index] {
                get {
                    return ((orderRelatedPartnerReportRow)(this.Rows[index]));
                }
            }
            
            public event orderRelatedPartnerReportRowChangeEventHandler orderRelatedPartnerReportRowChanging;
            
            public event orderRelatedPartnerReportRowChangeEventHandler orderRelatedPartnerReportRowChanged;
            
            public event orderRelatedPartnerReportRowChangeEventHandler orderRelatedPartnerReportRowDeleting;
            
            public event orderRelatedPartnerReportRowChangeEventHandler orderRelatedPartnerReportRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddorderRelatedPartnerReportRow(orderRelatedPartnerReportRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                orderRelatedPartnerReportDataTable cln = ((orderRelatedPartnerReportDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new orderRelatedPartnerReportDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnorderID = base.Columns["orderID"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
                this.columnpartnerID = base.Columns["partnerID"];
                this.columnpartnerName = base.Columns["partnerName"];
                this.columnname = base.Columns["name"];
                this.columnqty = base.Columns["qty"];
                this.columnbuyPrice = base.Columns["buyPrice"];
                this.columnoverallBuyPrice = base.Columns["overallBuyPrice"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnorderID = new global::System.Data.DataColumn("orderID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnorderID);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
                this.columnpartnerID = new global::System.Data.DataColumn("partnerID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartnerID);
                this.columnpartnerName = new global::System.Data.DataColumn("partnerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpartnerName);
                this.columnname = new global::System.Data.DataColumn("name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnname);
                this.columnqty = new global::System.Data.DataColumn("qty", typeof(float), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnqty);
                this.columnbuyPrice = new global::System.Data.DataColumn("buyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbuyPrice);
                this.columnoverallBuyPrice = new global::System.Data.DataColumn("overallBuyPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoverallBuyPrice);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderRelatedPartnerReportRow NeworderRelatedPartnerReportRow() {
                return ((orderRelatedPartnerReportRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new orderRelatedPartnerReportRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(orderRelatedPartnerReportRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.orderRelatedPartnerReportRowChanged != null)) {
                    this.orderRelatedPartnerReportRowChanged(this, new orderRelatedPartnerReportRowChangeEvent(((orderRelatedPartnerReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.orderRelatedPartnerReportRowChanging != null)) {
                    this.orderRelatedPartnerReportRowChanging(this, new orderRelatedPartnerReportRowChangeEvent(((orderRelatedPartnerReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.orderRelatedPartnerReportRowDeleted != null)) {
                    this.orderRelatedPartnerReportRowDeleted(this, new orderRelatedPartnerReportRowChangeEvent(((orderRelatedPartnerReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.orderRelatedPartnerReportRowDeleting != null)) {
                    this.orderRelatedPartnerReportRowDeleting(this, new orderRelatedPartnerReportRowChangeEvent(((orderRelatedPartnerReportRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveorderRelatedPartnerReportRow(orderRelatedPartnerReportRow row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class orderRelatedPartnerReportRow : global::System.Data.DataRow {
            
            private orderRelatedPartnerReportDataTable tableorderRelatedPartnerReport;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal orderRelatedPartnerReportRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableorderRelatedPartnerReport = ((orderRelatedPartnerReportDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int orderID {
                get {
                    try {
                        return ((int)(this[this.tableorderRelatedPartnerReport.orderIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'orderID\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.orderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableorderRelatedPartnerReport.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableorderRelatedPartnerReport.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int partnerID {
                get {
                    try {
                        return ((int)(this[this.tableorderRelatedPartnerReport.partnerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'partnerID\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.partnerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string partnerName {
                get {
                    try {
                        return ((string)(this[this.tableorderRelatedPartnerReport.partnerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'partnerName\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.partnerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tableorderRelatedPartnerReport.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float qty {
                get {
                    try {
                        return ((float)(this[this.tableorderRelatedPartnerReport.qtyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'qty\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.qtyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal buyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderRelatedPartnerReport.buyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'buyPrice\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.buyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal overallBuyPrice {
                get {
                    try {
                        return ((decimal)(this[this.tableorderRelatedPartnerReport.overallBuyPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'overallBuyPrice\' in table \'orderRelatedPartnerReport\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableorderRelatedPartnerReport.overallBuyPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsorderIDNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.orderIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetorderIDNull() {
                this[this.tableorderRelatedPartnerReport.orderIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableorderRelatedPartnerReport.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableorderRelatedPartnerReport.refTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspartnerIDNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.partnerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpartnerIDNull() {
                this[this.tableorderRelatedPartnerReport.partnerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspartnerNameNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.partnerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpartnerNameNull() {
                this[this.tableorderRelatedPartnerReport.partnerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tableorderRelatedPartnerReport.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsqtyNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.qtyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetqtyNull() {
                this[this.tableorderRelatedPartnerReport.qtyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbuyPriceNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.buyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbuyPriceNull() {
                this[this.tableorderRelatedPartnerReport.buyPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoverallBuyPriceNull() {
                return this.IsNull(this.tableorderRelatedPartnerReport.overallBuyPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoverallBuyPriceNull() {
                this[this.tableorderRelatedPartnerReport.overallBuyPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class orderRelatedPartnerReportRowChangeEvent : global::System.EventArgs {
            
            private orderRelatedPartnerReportRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderRelatedPartnerReportRowChangeEvent(orderRelatedPartnerReportRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public orderRelatedPartnerReportRow Row {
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
        
        public delegate void orderRelatedPartnerReportRowChangeEventHandler(object sender, orderRelatedPartnerReportRowChangeEvent e);
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class AccountReportNoe1DataTable : global::System.Data.TypedTableBase<AccountReportNoe1Row> {
            
            private global::System.Data.DataColumn columnsarfaslCode;
            
            private global::System.Data.DataColumn columntransactionDate;
            
            private global::System.Data.DataColumn columndescription;
            
            private global::System.Data.DataColumn columnbedehkar;
            
            private global::System.Data.DataColumn columnbestankar;
            
            private global::System.Data.DataColumn columnmande;
            
            private global::System.Data.DataColumn columnrefID;
            
            private global::System.Data.DataColumn columnrefType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountReportNoe1DataTable() {
                this.TableName = "dtAccountReportNoe1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AccountReportNoe1DataTable(global::System.Data.DataTable table) {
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
            protected AccountReportNoe1DataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sarfaslCodeColumn {
                get {
                    return this.columnsarfaslCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn transactionDateColumn {
                get {
                    return this.columntransactionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descriptionColumn {
                get {
                    return this.columndescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bedehkarColumn {
                get {
                    return this.columnbedehkar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bestankarColumn {
                get {
                    return this.columnbestankar;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mandeColumn {
                get {
                    return this.columnmande;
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
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountReportNoe1Row this[int index] {
                get {
                    return ((AccountReportNoe1Row)(this.Rows[index]));
                }
            }
            
            public event AccountReportNoe1RowChangeEventHandler AccountReportNoe1RowChanging;
            
            public event AccountReportNoe1RowChangeEventHandler AccountReportNoe1RowChanged;
            
            public event AccountReportNoe1RowChangeEventHandler AccountReportNoe1RowDeleting;
            
            public event AccountReportNoe1RowChangeEventHandler AccountReportNoe1RowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddAccountReportNoe1Row(AccountReportNoe1Row row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                AccountReportNoe1DataTable cln = ((AccountReportNoe1DataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new AccountReportNoe1DataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsarfaslCode = base.Columns["sarfaslCode"];
                this.columntransactionDate = base.Columns["transactionDate"];
                this.columndescription = base.Columns["description"];
                this.columnbedehkar = base.Columns["bedehkar"];
                this.columnbestankar = base.Columns["bestankar"];
                this.columnmande = base.Columns["mande"];
                this.columnrefID = base.Columns["refID"];
                this.columnrefType = base.Columns["refType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsarfaslCode = new global::System.Data.DataColumn("sarfaslCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsarfaslCode);
                this.columntransactionDate = new global::System.Data.DataColumn("transactionDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntransactionDate);
                this.columndescription = new global::System.Data.DataColumn("description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescription);
                this.columnbedehkar = new global::System.Data.DataColumn("bedehkar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbedehkar);
                this.columnbestankar = new global::System.Data.DataColumn("bestankar", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbestankar);
                this.columnmande = new global::System.Data.DataColumn("mande", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmande);
                this.columnrefID = new global::System.Data.DataColumn("refID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefID);
                this.columnrefType = new global::System.Data.DataColumn("refType", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefType);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountReportNoe1Row NewAccountReportNoe1Row() {
                return ((AccountReportNoe1Row)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AccountReportNoe1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(AccountReportNoe1Row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.AccountReportNoe1RowChanged != null)) {
                    this.AccountReportNoe1RowChanged(this, new AccountReportNoe1RowChangeEvent(((AccountReportNoe1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.AccountReportNoe1RowChanging != null)) {
                    this.AccountReportNoe1RowChanging(this, new AccountReportNoe1RowChangeEvent(((AccountReportNoe1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.AccountReportNoe1RowDeleted != null)) {
                    this.AccountReportNoe1RowDeleted(this, new AccountReportNoe1RowChangeEvent(((AccountReportNoe1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.AccountReportNoe1RowDeleting != null)) {
                    this.AccountReportNoe1RowDeleting(this, new AccountReportNoe1RowChangeEvent(((AccountReportNoe1Row)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveAccountReportNoe1Row(AccountReportNoe1Row row) {
                this.Rows.Remove(row);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AccountReportNoe1Row : global::System.Data.DataRow {
            
            private AccountReportNoe1DataTable tableAccountReportNoe1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal AccountReportNoe1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAccountReportNoe1 = ((AccountReportNoe1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sarfaslCode {
                get {
                    try {
                        return ((string)(this[this.tableAccountReportNoe1.sarfaslCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sarfaslCode\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.sarfaslCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime transactionDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableAccountReportNoe1.transactionDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'transactionDate\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.transactionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string description {
                get {
                    try {
                        return ((string)(this[this.tableAccountReportNoe1.descriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'description\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.descriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal bedehkar {
                get {
                    try {
                        return ((decimal)(this[this.tableAccountReportNoe1.bedehkarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bedehkar\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.bedehkarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal bestankar {
                get {
                    try {
                        return ((decimal)(this[this.tableAccountReportNoe1.bestankarColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bestankar\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.bestankarColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal mande {
                get {
                    try {
                        return ((decimal)(this[this.tableAccountReportNoe1.mandeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'mande\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.mandeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refID {
                get {
                    try {
                        return ((int)(this[this.tableAccountReportNoe1.refIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refID\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.refIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int refType {
                get {
                    try {
                        return ((int)(this[this.tableAccountReportNoe1.refTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'refType\' in table \'AccountReportNoe1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableAccountReportNoe1.refTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssarfaslCodeNull() {
                return this.IsNull(this.tableAccountReportNoe1.sarfaslCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsarfaslCodeNull() {
                this[this.tableAccountReportNoe1.sarfaslCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstransactionDateNull() {
                return this.IsNull(this.tableAccountReportNoe1.transactionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettransactionDateNull() {
                this[this.tableAccountReportNoe1.transactionDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescriptionNull() {
                return this.IsNull(this.tableAccountReportNoe1.descriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescriptionNull() {
                this[this.tableAccountReportNoe1.descriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbedehkarNull() {
                return this.IsNull(this.tableAccountReportNoe1.bedehkarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbedehkarNull() {
                this[this.tableAccountReportNoe1.bedehkarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbestankarNull() {
                return this.IsNull(this.tableAccountReportNoe1.bestankarColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbestankarNull() {
                this[this.tableAccountReportNoe1.bestankarColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmandeNull() {
                return this.IsNull(this.tableAccountReportNoe1.mandeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmandeNull() {
                this[this.tableAccountReportNoe1.mandeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefIDNull() {
                return this.IsNull(this.tableAccountReportNoe1.refIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefIDNull() {
                this[this.tableAccountReportNoe1.refIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrefTypeNull() {
                return this.IsNull(this.tableAccountReportNoe1.refTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrefTypeNull() {
                this[this.tableAccountReportNoe1.refTypeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class AccountReportNoe1RowChangeEvent : global::System.EventArgs {
            
            private AccountReportNoe1Row eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountReportNoe1RowChangeEvent(AccountReportNoe1Row row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public AccountReportNoe1Row Row {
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
        
        public delegate void AccountReportNoe1RowChangeEventHandler(object sender, AccountReportNoe1RowChangeEvent e);
    }
}

namespace BELNOREL.ChapyarBT.accountingDataSetTableAdapters {
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class chequeTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public chequeTableAdapter() {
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
            tableMapping.DataSetTable = "cheque";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("serial", "serial");
            tableMapping.ColumnMappings.Add("price", "price");
            tableMapping.ColumnMappings.Add("chequeDate", "chequeDate");
            tableMapping.ColumnMappings.Add("status", "status");
            tableMapping.ColumnMappings.Add("personID", "personID");
            tableMapping.ColumnMappings.Add("bankID", "bankID");
            tableMapping.ColumnMappings.Add("bankBranch", "bankBranch");
            tableMapping.ColumnMappings.Add("bankAccountNo", "bankAccountNo");
            tableMapping.ColumnMappings.Add("accountID", "accountID");
            tableMapping.ColumnMappings.Add("cashID", "cashID");
            tableMapping.ColumnMappings.Add("chequeBandID", "chequeBandID");
            tableMapping.ColumnMappings.Add("chequeSetID", "chequeSetID");
            tableMapping.ColumnMappings.Add("isDaryafti", "isDaryafti");
            tableMapping.ColumnMappings.Add("isDelete", "isDelete");
            tableMapping.ColumnMappings.Add("kharjID", "kharjID");
            tableMapping.ColumnMappings.Add("kharjRef", "kharjRef");
            tableMapping.ColumnMappings.Add("laidToAccountID", "laidToAccountID");
            tableMapping.ColumnMappings.Add("lastLogID", "lastLogID");
            tableMapping.ColumnMappings.Add("poshtNomre", "poshtNomre");
            tableMapping.ColumnMappings.Add("sendSMS", "sendSMS");
            tableMapping.ColumnMappings.Add("finance", "finance");
            tableMapping.ColumnMappings.Add("entrySarfaslCode", "entrySarfaslCode");
            tableMapping.ColumnMappings.Add("accYearID", "accYearID");
            tableMapping.ColumnMappings.Add("userID", "userID");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("entryDate", "entryDate");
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
            this._commandCollection[0].CommandText = "sp_fillCheque_search";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDaryafti", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isOpening", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isDelete", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@status", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_status", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_search", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@entry_fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_entry_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@entry_toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_entry_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@cheque_fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_cheque_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@cheque_toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_cheque_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@chequeID", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_chequeID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@justOpening", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@notOpening", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@serial", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@pageType", global::System.Data.SqlDbType.Int));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT id, serial, price, chequeDate, status, personID, bankID, bankBranch, bankAccountNo, accountID, cashID, chequeBandID, chequeSetID, isDaryafti, isDelete, kharjID, kharjRef, laidToAccountID, lastLogID, poshtNomre, sendSMS, finance, entrySarfaslCode, accYearID, userID, description, entryDate FROM cheque WHERE isDaryafti = @isDaryafti AND (@nc_isDelete = 1 OR isDelete = @isDelete) AND CAST(id AS nvarchar(20)) = @chequeID";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDaryafti", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isDelete", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@chequeID", global::System.Data.SqlDbType.NVarChar));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillBy_sp_fillCheque_search(accountingDataSet.chequeDataTable dataTable, global::System.Nullable<bool> isDaryafti, global::System.Nullable<bool> isOpening, global::System.Nullable<bool> isDelete, global::System.Nullable<bool> nc_isDelete, global::System.Nullable<int> status, global::System.Nullable<bool> nc_status, string search, global::System.Nullable<bool> nc_search, global::System.Nullable<global::System.DateTime> entry_fromDate, global::System.Nullable<bool> nc_entry_fromDate, global::System.Nullable<global::System.DateTime> entry_toDate, global::System.Nullable<bool> nc_entry_toDate, global::System.Nullable<global::System.DateTime> cheque_fromDate, global::System.Nullable<bool> nc_cheque_fromDate, global::System.Nullable<global::System.DateTime> cheque_toDate, global::System.Nullable<bool> nc_cheque_toDate, string chequeID, global::System.Nullable<bool> nc_chequeID, global::System.Nullable<bool> justOpening, global::System.Nullable<bool> notOpening, string serial, global::System.Nullable<int> pageType) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((isDaryafti.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(isDaryafti.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((isOpening.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(isOpening.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(isDelete.Value));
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
            if ((status.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((int)(status.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_status.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_status.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((search == null)) {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = ((string)(search));
            }
            if ((nc_search.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(nc_search.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((global::System.DateTime)(entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[10].Value = ((bool)(nc_entry_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[11].Value = ((global::System.DateTime)(entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((nc_entry_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[12].Value = ((bool)(nc_entry_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((cheque_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[13].Value = ((global::System.DateTime)(cheque_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((nc_cheque_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[14].Value = ((bool)(nc_cheque_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((cheque_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[15].Value = ((global::System.DateTime)(cheque_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((nc_cheque_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[16].Value = ((bool)(nc_cheque_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((chequeID == null)) {
                this.Adapter.SelectCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[17].Value = ((string)(chequeID));
            }
            if ((nc_chequeID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[18].Value = ((bool)(nc_chequeID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((justOpening.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[19].Value = ((bool)(justOpening.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((notOpening.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[20].Value = ((bool)(notOpening.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((serial == null)) {
                this.Adapter.SelectCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[21].Value = ((string)(serial));
            }
            if ((pageType.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[22].Value = ((int)(pageType.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillBySearchID_new(accountingDataSet.chequeDataTable dataTable, global::System.Nullable<bool> isDaryafti, global::System.Nullable<bool> isDelete, global::System.Nullable<bool> nc_isDelete, string chequeID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((isDaryafti.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(isDaryafti.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_isDelete.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_isDelete.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((chequeID == null)) {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = ((string)(chequeID));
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
    public partial class select_transactionSanad_listTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public select_transactionSanad_listTableAdapter() {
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
            tableMapping.DataSetTable = "select_transactionSanad_list";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("transactionID", "transactionID");
            tableMapping.ColumnMappings.Add("transactionSecondaryId", "transactionSecondaryId");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("tsRefType", "tsRefType");
            tableMapping.ColumnMappings.Add("tsRefID", "tsRefID");
            tableMapping.ColumnMappings.Add("sarfaslCode", "sarfaslCode");
            tableMapping.ColumnMappings.Add("bedehkar", "bedehkar");
            tableMapping.ColumnMappings.Add("bestankar", "bestankar");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("transactionDate", "transactionDate");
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
            for (int i = 0; i < 2; i++) {
                this._commandCollection[i] = new global::System.Data.SqlClient.SqlCommand();
                this._commandCollection[i].Connection = this.Connection;
                this._commandCollection[i].CommandText = "select_transactionSanad_list";
                this._commandCollection[i].CommandType = global::System.Data.CommandType.StoredProcedure;
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sarfasl1", global::System.Data.SqlDbType.NVarChar, 50));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sarfasl2", global::System.Data.SqlDbType.NVarChar, 50));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@untilDate", global::System.Data.SqlDbType.DateTime));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@all", global::System.Data.SqlDbType.Bit));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@companyID", global::System.Data.SqlDbType.Int));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@selectMandeBefore", global::System.Data.SqlDbType.Bit));
                this._commandCollection[i].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sortType", global::System.Data.SqlDbType.Int));
            }
            // the same procedure, for the lines of one order
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderID", global::System.Data.SqlDbType.Int));
            // the kol, moein or tafzili ledger of one heading code
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = "select_transactionSanad_list_ColMoeinTafzili";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.StoredProcedure;
            string[] names = { "@removeRowIds", "@code", "@fromDate", "@untilDate", "@all", "@isKol", "@isMoein", "@isTafzili", "@selectMandeBefore", "@sortType" };
            global::System.Data.SqlDbType[] types = { global::System.Data.SqlDbType.NVarChar, global::System.Data.SqlDbType.NVarChar, global::System.Data.SqlDbType.DateTime, global::System.Data.SqlDbType.DateTime, global::System.Data.SqlDbType.Bit, global::System.Data.SqlDbType.Bit, global::System.Data.SqlDbType.Bit, global::System.Data.SqlDbType.Bit, global::System.Data.SqlDbType.Bit, global::System.Data.SqlDbType.Int };
            for (int i = 0; i < names.Length; i++)
                this._commandCollection[2].Parameters.Add(new global::System.Data.SqlClient.SqlParameter(names[i], types[i]));
        }

        private int FillWith(accountingDataSet.select_transactionSanad_listDataTable dataTable, int command, params object[] values) {
            this.Adapter.SelectCommand = this.CommandCollection[command];
            for (int i = 0; i < values.Length; i++) {
                this.Adapter.SelectCommand.Parameters[i].Value = values[i] ?? global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }

        /// <summary>
        /// The lines of the headings from sarfasl1 to sarfasl2 up to untilDate (from fromDate
        /// unless all), with the balance before fromDate as a first line when selectMandeBefore.
        /// </summary>
        public virtual int Fill(accountingDataSet.select_transactionSanad_listDataTable dataTable, string sarfasl1, string sarfasl2, global::System.Nullable<global::System.DateTime> untilDate, global::System.Nullable<bool> all, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<int> companyID, global::System.Nullable<bool> selectMandeBefore, global::System.Nullable<int> sortType) {
            return FillWith(dataTable, 0, sarfasl1, sarfasl2, untilDate, all, fromDate, companyID, selectMandeBefore, sortType);
        }

        /// <summary>
        /// The lines of one heading code at the level the flags name, leaving out the line ids in
        /// removeRowIds (a comma list); the code comes quoted as the ledger screen writes it.
        /// </summary>
        public virtual int FillByColMoeinTafzili(accountingDataSet.select_transactionSanad_listDataTable dataTable, string removeRowIds, string code, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<global::System.DateTime> untilDate, global::System.Nullable<bool> all, global::System.Nullable<bool> isKol, global::System.Nullable<bool> isMoein, global::System.Nullable<bool> isTafzili, global::System.Nullable<bool> selectMandeBefore, global::System.Nullable<int> sortType) {
            return FillWith(dataTable, 2, removeRowIds, code, fromDate, untilDate, all, isKol, isMoein, isTafzili, selectMandeBefore, sortType);
        }

        public virtual int FillByOrder(accountingDataSet.select_transactionSanad_listDataTable dataTable, string sarfasl1, string sarfasl2, global::System.Nullable<global::System.DateTime> untilDate, global::System.Nullable<bool> all, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<int> orderID, global::System.Nullable<int> companyID, global::System.Nullable<bool> selectMandeBefore, global::System.Nullable<int> sortType) {
            return FillWith(dataTable, 1, sarfasl1, sarfasl2, untilDate, all, fromDate, companyID, selectMandeBefore, sortType, orderID);
        }
    }
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class markaz_hazineTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public markaz_hazineTableAdapter() {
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
            tableMapping.DataSetTable = "markaz_hazine";
            tableMapping.ColumnMappings.Add("id", "id");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("entryDate", "entryDate");
            tableMapping.ColumnMappings.Add("isDelete", "isDelete");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("daramadSarfaslCode", "daramadSarfaslCode");
            tableMapping.ColumnMappings.Add("hazineSarfaslCode", "hazineSarfaslCode");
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
            this._commandCollection[0].CommandText = "SELECT id, name, entryDate, isDelete, description, daramadSarfaslCode, hazineSarfaslCode FROM markaz_hazine WHERE (@showDeleted = 1 OR isDelete = 0) UNION ALL SELECT -1, N'انتخاب نشده', GETDATE(), 0, N'', N'', N'' WHERE @withoutNone = 0";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showDeleted", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@withoutNone", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT id, name, entryDate, isDelete, description, daramadSarfaslCode, hazineSarfaslCode FROM markaz_hazine WHERE (name LIKE @search OR description LIKE @search) AND (@nc_isDelete = 1 OR isDelete = @isDelete)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@search", global::System.Data.SqlDbType.NVarChar, 4000));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@isDelete", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_isDelete", global::System.Data.SqlDbType.Bit));
        }

        /// <summary>
        /// The cost centres whose name or description matches search (a LIKE pattern); with
        /// nc_isDelete the deleted ones too, else only those whose isDelete is the one given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public virtual int FillBySearch(accountingDataSet.markaz_hazineDataTable dataTable, string search, global::System.Nullable<bool> isDelete, global::System.Nullable<bool> nc_isDelete) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)search) ?? global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[1].Value = isDelete.HasValue ? (object)isDelete.Value : global::System.DBNull.Value;
            this.Adapter.SelectCommand.Parameters[2].Value = nc_isDelete.HasValue ? (object)nc_isDelete.Value : global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByExtendedRow(accountingDataSet.markaz_hazineDataTable dataTable, global::System.Nullable<bool> showDeleted, global::System.Nullable<bool> withoutNone) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((showDeleted.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(showDeleted.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((withoutNone.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(withoutNone.Value));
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
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual accountingDataSet.markaz_hazineDataTable GetDataByExtendedRow(global::System.Nullable<bool> showDeleted, global::System.Nullable<bool> withoutNone) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((showDeleted.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((bool)(showDeleted.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((withoutNone.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(withoutNone.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            accountingDataSet.markaz_hazineDataTable dataTable = new accountingDataSet.markaz_hazineDataTable();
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
    public partial class checkAccountConflictTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public checkAccountConflictTableAdapter() {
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
            tableMapping.DataSetTable = "checkAccountConflict";
            tableMapping.ColumnMappings.Add("conflictType", "conflictType");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("personID", "personID");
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
            this._commandCollection[0].CommandText = "sp_checkAccountConflict";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@personID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_personID", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@showHidden", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(accountingDataSet.checkAccountConflictDataTable dataTable, global::System.Nullable<int> personID, global::System.Nullable<bool> nc_personID, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<bool> showHidden) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((int)(personID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((nc_personID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[2].Value = ((bool)(nc_personID.Value));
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
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((showHidden.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((bool)(showHidden.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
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
    public partial class orderRelatedPartnerReportTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public orderRelatedPartnerReportTableAdapter() {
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
            tableMapping.DataSetTable = "orderRelatedPartnerReport";
            tableMapping.ColumnMappings.Add("orderID", "orderID");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
            tableMapping.ColumnMappings.Add("partnerID", "partnerID");
            tableMapping.ColumnMappings.Add("partnerName", "partnerName");
            tableMapping.ColumnMappings.Add("name", "name");
            tableMapping.ColumnMappings.Add("qty", "qty");
            tableMapping.ColumnMappings.Add("buyPrice", "buyPrice");
            tableMapping.ColumnMappings.Add("overallBuyPrice", "overallBuyPrice");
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
            this._commandCollection[0].CommandText = "SELECT oi.orderID, oi.id AS refID, 1 AS refType, oi.partnerID, p.name AS partnerName, oi.caption AS name, oi.qty, oi.vahedBuyPrice AS buyPrice, oi.overallBuyPrice FROM orderItems oi LEFT JOIN person p ON p.id = oi.partnerID WHERE oi.orderID = @orderID AND oi.havePartner = 1";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "SELECT oi.orderID, s.id AS refID, s.refType, s.relatedPartnerID AS partnerID, p.name AS partnerName, sv.name, s.qty, s.buyPrice, s.overallBuyPrice FROM orderItemServices s INNER JOIN orderItems oi ON oi.id = s.refID LEFT JOIN service sv ON sv.id = s.serviceID LEFT JOIN person p ON p.id = s.relatedPartnerID WHERE oi.orderID = @orderID AND s.havePartner = 1";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@orderID", global::System.Data.SqlDbType.Int));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int FillByKala(accountingDataSet.orderRelatedPartnerReportDataTable dataTable, global::System.Nullable<int> orderID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((orderID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(orderID.Value));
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
        public virtual int FillByServices(accountingDataSet.orderRelatedPartnerReportDataTable dataTable, global::System.Nullable<int> orderID) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((orderID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(orderID.Value));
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
    public partial class AccountReportNoe1TableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AccountReportNoe1TableAdapter() {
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
        
        /// <summary>
        /// Sets the command timeout, in seconds, of every query of this adapter.
        /// </summary>
        public void SetTimeOut(int timeout) {
            for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                this.CommandCollection[i].CommandTimeout = timeout;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "dtAccountReportNoe1";
            tableMapping.ColumnMappings.Add("sarfaslCode", "sarfaslCode");
            tableMapping.ColumnMappings.Add("transactionDate", "transactionDate");
            tableMapping.ColumnMappings.Add("description", "description");
            tableMapping.ColumnMappings.Add("bedehkar", "bedehkar");
            tableMapping.ColumnMappings.Add("bestankar", "bestankar");
            tableMapping.ColumnMappings.Add("mande", "mande");
            tableMapping.ColumnMappings.Add("refID", "refID");
            tableMapping.ColumnMappings.Add("refType", "refType");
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
            this._commandCollection[0].CommandText = "sp_AccountReportNoe1";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_date", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sarfaslCode", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@companyID", global::System.Data.SqlDbType.Int));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@selectMandeBefore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@printPayDetail", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = "sp_AccountReportNoe1";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.StoredProcedure;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_date", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sarfaslCode", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@sarfaslCode2", global::System.Data.SqlDbType.NVarChar));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_fromDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@fromDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@nc_toDate", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@toDate", global::System.Data.SqlDbType.DateTime));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@companyID", global::System.Data.SqlDbType.Int));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@selectMandeBefore", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@printPayDetail", global::System.Data.SqlDbType.Bit));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@printRowWithZeroValue", global::System.Data.SqlDbType.Bit));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(accountingDataSet.AccountReportNoe1DataTable dataTable, global::System.Nullable<bool> nc_date, string sarfaslCode, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<int> companyID, global::System.Nullable<bool> selectMandeBefore, global::System.Nullable<bool> printPayDetail) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((nc_date.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((bool)(nc_date.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((sarfaslCode == null)) {
                this.Adapter.SelectCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[2].Value = ((string)(sarfaslCode));
            }
            if ((nc_fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[3].Value = ((bool)(nc_fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((fromDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[4].Value = ((global::System.DateTime)(fromDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((nc_toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[5].Value = ((bool)(nc_toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((toDate.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[6].Value = ((global::System.DateTime)(toDate.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((companyID.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[7].Value = ((int)(companyID.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((selectMandeBefore.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[8].Value = ((bool)(selectMandeBefore.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((printPayDetail.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[9].Value = ((bool)(printPayDetail.Value));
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
        public virtual int Fill(accountingDataSet.AccountReportNoe1DataTable dataTable, global::System.Nullable<bool> nc_date, string sarfaslCode1, string sarfaslCode2, global::System.Nullable<bool> nc_fromDate, global::System.Nullable<global::System.DateTime> fromDate, global::System.Nullable<bool> nc_toDate, global::System.Nullable<global::System.DateTime> toDate, global::System.Nullable<int> companyID, global::System.Nullable<bool> selectMandeBefore, global::System.Nullable<bool> printPayDetail, global::System.Nullable<bool> printRowWithZeroValue) {
            this.Adapter.SelectCommand = this.CommandCollection[1];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(nc_date) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[1].Value = ((object)(sarfaslCode1) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[2].Value = ((object)(sarfaslCode2) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[3].Value = ((object)(nc_fromDate) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[4].Value = ((object)(fromDate) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[5].Value = ((object)(nc_toDate) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[6].Value = ((object)(toDate) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[7].Value = ((object)(companyID) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[8].Value = ((object)(selectMandeBefore) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[9].Value = ((object)(printPayDetail) ?? global::System.DBNull.Value);
            this.Adapter.SelectCommand.Parameters[10].Value = ((object)(printRowWithZeroValue) ?? global::System.DBNull.Value);
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
    }
}

#pragma warning restore 1591
