/*
 * Builds an account-summary report from a saved wrapup. AllAccountWrapup loads a WrapupClass row
 * by id and restores that row's filter from stored XML into an AllAccountXMLCondition. It also
 * creates an AllAccountWrapupDataTable whose grid columns depend on the report type. FillDataTable
 * runs one of the allAccountReport table adapter queries over the wrapup's date range and puts the
 * rows into the table's BaseDataTable. GetGridView fills the data and binds BaseDataTable with the
 * prepared columns to a MyRadGridView, so the type must be set before the data table is built.
 */
using mChapyar.database_classes;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml.Serialization;
using Xml = System.Xml;

namespace mChapyar.database_classes
{
    /// <summary>
    /// Typed report table that also carries a rowless copy of its own schema, which receives the
    /// query rows, and a list of Telerik grid columns matching its data columns.
    /// </summary>
    public class AllAccountWrapupDataTable : orderDataSet.allAccountReportDataTable
    {
        /// <summary>
        /// Target of the adapter fills in FillDataTable and the DataSource that GetGridView binds,
        /// so rows end up here rather than in this table itself.
        /// </summary>
        public DataTable BaseDataTable { get; set; }
        /// <summary>
        /// Report type that InitVisualColumns stores and uses to decide which name columns are
        /// visible.
        /// </summary>
        public AllAccountReportTypeEnum Type { get; set; } = AllAccountReportTypeEnum.None;
        /// <summary>
        /// Grid columns built by InitVisualColumns in the order of this table's columns; the
        /// parameterless constructor leaves the list empty.
        /// </summary>
        public List<Telerik.WinControls.UI.GridViewDataColumn> VisualColumns { get; set; } = new List<Telerik.WinControls.UI.GridViewDataColumn>();

        public AllAccountWrapupDataTable()
        {
            // DataTable.Clone copies the columns and constraints but no rows, so BaseDataTable
            // starts empty with the same schema.
            this.BaseDataTable = this.Clone();
        }


        /// <summary>
        /// Chains to the parameterless constructor so BaseDataTable exists, then builds the visible
        /// column set for the given type.
        /// </summary>
        public AllAccountWrapupDataTable(AllAccountReportTypeEnum _type) : this()
        {
            InitVisualColumns(_type);
        }

        /// <summary>
        /// Walks every data column and creates one grid column per known name, bound by that name
        /// and headed by the data column's caption. Identifier, subscription, phone, address and
        /// user name columns stay hidden. The sums, remainder and tashkhis columns are always
        /// shown, and only the name column matching the type is shown.
        /// </summary>
        private void InitVisualColumns(AllAccountReportTypeEnum _type)
        {
            this.Type = _type;
            // Clearing first keeps a repeated call from adding a second copy of each column.
            VisualColumns.Clear();
            foreach (DataColumn col in this.Columns)
            {
                Telerik.WinControls.UI.GridViewDataColumn visualCol = null;

                switch (col.ColumnName)
                {
                    case "sarfaslCode":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("sarfaslCode", "sarfaslCode");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "name":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("name", "name");
                        visualCol.HeaderText = col.Caption;
                        // For example, Type BankCash shows this name column, while PersonAccount
                        // hides it and shows personName and personMobiles instead.
                        visualCol.IsVisible = Type == AllAccountReportTypeEnum.BankAcounts || Type == AllAccountReportTypeEnum.CashReport || Type == AllAccountReportTypeEnum.BankCash || Type == AllAccountReportTypeEnum.ForooshKharid;
                        break;
                    case "personID":
                        visualCol = new Telerik.WinControls.UI.GridViewDecimalColumn("personID", "personID");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "personName":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personName", "personName");
                        visualCol.HeaderText = col.Caption;
                        // Visible only for PersonAccount; CompanyAccount shows companyName in its
                        // place.
                        visualCol.IsVisible = Type == AllAccountReportTypeEnum.PersonAccount;
                        break;
                    case "companyID":
                        visualCol = new Telerik.WinControls.UI.GridViewDecimalColumn("companyID", "companyID");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "companyName":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("companyName", "companyName");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = Type == AllAccountReportTypeEnum.CompanyAccount;
                        break;
                    case "sumBedehkar":
                        visualCol = new Telerik.WinControls.UI.GridViewDecimalColumn("sumBedehkar", "sumBedehkar");
                        visualCol.HeaderText = col.Caption;
                        // The debit sum, credit sum, remainder and tashkhis columns are shown for
                        // every type.
                        visualCol.IsVisible = true;
                        break;
                    case "sumBestankar":
                        visualCol = new Telerik.WinControls.UI.GridViewDecimalColumn("sumBestankar", "sumBestankar");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = true;
                        break;
                    case "remainAccount":
                        visualCol = new Telerik.WinControls.UI.GridViewDecimalColumn("remainAccount", "remainAccount");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = true;
                        break;
                    case "tashkhis":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("tashkhis", "tashkhis");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = true;
                        break;
                    case "personMobiles":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personMobiles", "personMobiles");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = Type == AllAccountReportTypeEnum.PersonAccount;
                        break;
                    case "personSubscriptionID":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personSubscriptionID", "personSubscriptionID");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "personFixedTel":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personFixedTel", "personFixedTel");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "personAddress":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personAddress", "personAddress");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    case "personUserName":
                        visualCol = new Telerik.WinControls.UI.GridViewTextBoxColumn("personUserName", "personUserName");
                        visualCol.HeaderText = col.Caption;
                        visualCol.IsVisible = false;
                        break;
                    default:
                        break;
                }
                // DisplayedCells makes best-fit sizing measure only the rows on screen.
                visualCol.AutoSizeMode = Telerik.WinControls.UI.BestFitColumnMode.DisplayedCells;
                VisualColumns.Add(visualCol);
            }
        }
    }

    /// <summary>
    /// Filter settings of a wrapup, saved as XML in the wrapup row and read back by
    /// AllAccountWrapup; the defaults (AllReport true, FilterReport false, BedBes None) apply when
    /// nothing is stored.
    /// </summary>
    [Serializable]
    public class AllAccountXMLCondition : IXMLCondition
    {
        public AllAccountReportTypeEnum Type { get; set; } = AllAccountReportTypeEnum.None;
        public bool AllReport { get; set; } = true;
        public bool FilterReport { get; set; } = false;
        public BedehkarBestankarEnum BedBes { get; set; } = BedehkarBestankarEnum.None;

        decimal _filterValue = default;
        /// <summary>
        /// Amount used by FillDataTable when FilterReport is set; its sign is adjusted there
        /// according to BedBes.
        /// </summary>
        public decimal FilterBedBesValue
        {
            get
            {
                return _filterValue;
            }

            set
            {
                _filterValue = value;
            }
        }
        /// <summary>
        /// Left out of the XML so that only the filter fields are written into
        /// WRAPUP_XML_CONDITIONS.
        /// </summary>
        [XmlIgnore]
        public WrapupClass WrapupClass { get { return wrapupClass; } set { wrapupClass = value; } }
        [XmlIgnore]
        private WrapupClass wrapupClass = new WrapupClass();
        public string ToXML()
        {
            // Serializes with the runtime type, and the result is the full XML text including its
            // declaration.
            StringWriter sw = new StringWriter();
            XmlSerializer serializer = new XmlSerializer(this.GetType());
            serializer.Serialize(sw, this);
            return sw.ToString();
        }

        /// <summary>
        /// Inverse of ToXML; the `as` cast yields null if the deserialized object is not an
        /// AllAccountXMLCondition.
        /// </summary>
        public static AllAccountXMLCondition LoadFromXMLString(string xmlText)
        {
            StringReader stringReader = new StringReader(xmlText);
            XmlSerializer serializer = new XmlSerializer(typeof(AllAccountXMLCondition));
            object DataToTest = serializer.Deserialize(stringReader);
            return DataToTest as AllAccountXMLCondition;
        }
    }

    /// <summary>
    /// One account-summary wrapup: its type, the stored wrapup row, its filter and the table its
    /// report fills.
    /// </summary>
    public class AllAccountWrapup : IWrapup
    {
        public AllAccountReportTypeEnum Type { get; set; } = AllAccountReportTypeEnum.None;
        public WrapupClass WrapupClass { get; set; } = new WrapupClass();
        public IXMLCondition XMLCondition { get; set; } = new AllAccountXMLCondition();
        public DataTable WrapupDataTable { get; set; } = new AllAccountWrapupDataTable();

        public AllAccountWrapup()
        {
        }

        /// <summary>
        /// Loads the wrapup row, builds the typed table for the type, then replaces the default
        /// filter with the stored one.
        /// </summary>
        public AllAccountWrapup(AllAccountReportTypeEnum _type, int _wrapupID)
        {
            // Must precede the table construction below, which reads this.Type to choose visible
            // columns.
            this.Type = _type;
            this.WrapupClass.select(_wrapupID);
            this.WrapupDataTable = new AllAccountWrapupDataTable(this.Type);
            // With no stored conditions, the default AllAccountXMLCondition stays in place,
            // meaning an unfiltered report.
            if (!string.IsNullOrEmpty(this.WrapupClass.WRAPUP_XML_CONDITIONS))
                this.XMLCondition = AllAccountXMLCondition.LoadFromXMLString(this.WrapupClass.WRAPUP_XML_CONDITIONS);
        }

        /// <summary>
        /// Points a new adapter at the given connection string and turns the filter into the
        /// adapter's value and flag arguments. It then fills BaseDataTable with the query for this
        /// type over WrapupClass.FromDate to ToDate. XMLCondition must be an
        /// AllAccountXMLCondition, because it is dereferenced without a null check.
        /// </summary>
        public void FillDataTable(string _connectionString)
        {

            allAccountReportTableAdapter tableAdapter = new allAccountReportTableAdapter();
            AllAccountWrapupDataTable wrapupDT = this.WrapupDataTable as AllAccountWrapupDataTable;

            // Set before any Fill call so that the query runs against the supplied database.
            tableAdapter.Connection.ConnectionString = _connectionString;

            AllAccountXMLCondition xmlCnd = XMLCondition as AllAccountXMLCondition;

            // Credit filter keeps its sign: BedBes Bestankar with value 500 gives 500 here and a
            // false "skip" flag, while the debit pair gets 0 and true.
            decimal _value_bestankar = xmlCnd.BedBes == BedehkarBestankarEnum.Bestankar ? xmlCnd.FilterBedBesValue : decimal.Zero;
            bool _filterIsbestankar = xmlCnd.BedBes == BedehkarBestankarEnum.Bestankar;

            // Debit filter is negated: BedBes Bedehkar with value 500 gives -500 here and a false
            // flag, while the credit pair gets 0 and true.
            decimal _value_bedehkar = xmlCnd.BedBes == BedehkarBestankarEnum.Bedehkar ? decimal.MinusOne * xmlCnd.FilterBedBesValue : decimal.Zero;
            bool _filterIsBedehkar = xmlCnd.BedBes == BedehkarBestankarEnum.Bedehkar;

            switch (this.Type)
            {
                case AllAccountReportTypeEnum.PersonAccount:
                    // With FilterReport set, each amount is passed with the negation of its flag,
                    // so only the chosen side is flagged as active. Without it, both amounts are
                    // zero and both flags are true, as in the unfiltered BankCash and
                    // ForooshKharid calls.
                    if (xmlCnd.FilterReport)
                        tableAdapter.FillByPerson(wrapupDT.BaseDataTable as orderDataSet.allAccountReportDataTable, false, this.WrapupClass.FromDate, false, this.WrapupClass.ToDate, _value_bedehkar, !_filterIsBedehkar, _value_bestankar, !_filterIsbestankar, false);
                    else
                        tableAdapter.FillByPerson(wrapupDT.BaseDataTable as orderDataSet.allAccountReportDataTable, false, this.WrapupClass.FromDate, false, this.WrapupClass.ToDate, decimal.Zero, true, decimal.Zero, true, false); ;
                    break;
                case AllAccountReportTypeEnum.CashReport:
                    break;
                case AllAccountReportTypeEnum.BankCash:
                    tableAdapter.FillByBankCash(wrapupDT.BaseDataTable as orderDataSet.allAccountReportDataTable, false, this.WrapupClass.FromDate, false, this.WrapupClass.ToDate, decimal.Zero, true, decimal.Zero, true, false);

                    break;
                case AllAccountReportTypeEnum.CompanyAccount:
                    break;
                case AllAccountReportTypeEnum.ForooshKharid:
                    tableAdapter.FillByForooshKharid(wrapupDT.BaseDataTable as orderDataSet.allAccountReportDataTable, false, this.WrapupClass.FromDate, false, this.WrapupClass.ToDate, decimal.Zero, true, decimal.Zero, true, false);

                    break;
                case AllAccountReportTypeEnum.BankAcounts:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Refills the data on every call, then reuses the passed grid or creates one. It replaces
        /// the grid's columns with VisualColumns, binds BaseDataTable and sizes the columns to
        /// their content.
        /// </summary>
        public mChapyar.user_control.DerivedControl.MyRadGridView GetGridView(string _connectionString, user_control.DerivedControl.MyRadGridView dgv = null)
        {
            this.FillDataTable(_connectionString);
            if (dgv == null)
                dgv = new user_control.DerivedControl.MyRadGridView();
            // Clearing removes any columns left from an earlier binding before the prepared set is
            // added.
            dgv.Columns.Clear();
            dgv.Columns.AddRange((this.WrapupDataTable as AllAccountWrapupDataTable).VisualColumns.ToArray());
            // Binds the cloned table, the one FillDataTable filled, not the wrapup table itself.
            dgv.DataSource = (this.WrapupDataTable as AllAccountWrapupDataTable).BaseDataTable;

            dgv.BestFitColumns();
            int count = dgv.Rows.Count;

            return dgv;
        }
    }
}
