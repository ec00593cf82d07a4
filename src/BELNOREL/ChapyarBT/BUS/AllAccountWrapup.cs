/*
 * Builds an all-account wrapup report. The constructor loads a stored wrapup record by ID and
 * creates a result table typed for the report type. When the record carries saved XML conditions,
 * it also deserializes them into the filter object. FillDataTable then points a table adapter at
 * the given connection string and turns the filter's debit/credit choice into minimum-value and
 * flag arguments. It picks one fill query by report type and writes rows into the result table's
 * BaseDataTable. The typed constructor must run before FillDataTable, because the fill reads the
 * dates and conditions it loaded.
 */
using BELNOREL.IChapyarBT.Enums;
using System;
using System.Data;
namespace BELNOREL.ChapyarBT.BUS
{
    public class AllAccountWrapup : IWrapup
    {
        public AllAccountReportTypeEnum Type { get; set; }  = AllAccountReportTypeEnum.None;

        public WrapupClass WrapupClass{ get; set; }  = new WrapupClass();

        /// <summary>
        /// Defaults to an empty condition with FilterReport false, so a record without stored XML
        /// is filled as an unfiltered report.
        /// </summary>
        public IXMLCondition XMLCondition { get; set; }= new AllAccountXMLCondition();

        public DataTable WrapupDataTable { get; set; } = new AllAccountWrapupDataTable();

        public AllAccountWrapup():base()
        {
            
        }
        /// <summary>
        /// Chains to the parameterless constructor so the property initializers run first. The data
        /// table made there is then replaced by one built for _type, so its VisualColumns match the
        /// report type.
        /// </summary>
        public AllAccountWrapup(AllAccountReportTypeEnum _type,int _wrapupID)
        :this ()
        {
            Type = _type;
            // Called before the record's dates and WRAPUP_XML_CONDITIONS are read, which the next
            // lines and FillDataTable depend on.
            WrapupClass.select(_wrapupID);
            WrapupDataTable = new AllAccountWrapupDataTable(Type);
            // A null or empty XML string keeps the default condition instead of reaching the
            // deserializer.
            if (!string.IsNullOrEmpty( WrapupClass.WRAPUP_XML_CONDITIONS))
                XMLCondition= AllAccountXMLCondition.LoadFromXMLString(WrapupClass.WRAPUP_XML_CONDITIONS);
        }

        /// <summary>
        /// Always throws NotSupportedException; conditions are read in the constructor through
        /// AllAccountXMLCondition.LoadFromXMLString instead.
        /// </summary>
        public IXMLCondition ProcessXMLCondition(string _xmlCondition)
        {
            throw new NotSupportedException();
        }

        public void FillDataTable(string _connectionString)
        {
            orderDataSetTableAdapters.allAccountReportTableAdapter dAdapter = new orderDataSetTableAdapters.allAccountReportTableAdapter();
            var w = WrapupDataTable as AllAccountWrapupDataTable;
            dAdapter.Connection.ConnectionString = _connectionString;
            var x = XMLCondition as AllAccountXMLCondition;
            // Only one side of the filter gets a threshold. Example: BedBes = Bestankar with
            // FilterBedBesValue = 500 gives minBesRow = -500 with flag !besRow = false, and
            // minBedRow = 0 with flag !bedRow = true. Bedehkar with 500 gives minBedRow = 500 with
            // its flag false, and the credit side 0/true. None leaves both sides at 0/true, the
            // same arguments as the unfiltered branch.
            decimal minBedRow =x.BedBes==BedehkarBestankarEnum.Bedehkar? x.FilterBedBesValue: decimal.Zero;
            Boolean bedRow = x.BedBes == BedehkarBestankarEnum.Bedehkar;
            // The credit bound is negated, so the same positive filter value becomes a negative
            // minimum for the Bestankar side.
            decimal minBesRow = x.BedBes == BedehkarBestankarEnum.Bestankar ? decimal.MinusOne * x.FilterBedBesValue  : decimal.Zero;
            Boolean besRow = x.BedBes == BedehkarBestankarEnum.Bestankar ? true : false;
            switch (Type)
            {
                case AllAccountReportTypeEnum.Person:
                    // Only the Person query honours FilterReport; the other queries always receive
                    // zero thresholds with true flags.
                    if (x.FilterReport)
                    {
                        dAdapter.FillByPerson(w.BaseDataTable as orderDataSet.allAccountReportDataTable
                                                , false
                                                , WrapupClass.FromDate
                                                , false
                                                , WrapupClass.ToDate
                                                ,minBesRow,!besRow,minBedRow,!bedRow
                                                ,false
                                                );
                    }
                    else
                    {//all report
                        dAdapter.FillByPerson(w.BaseDataTable as orderDataSet.allAccountReportDataTable
                                            , false
                                            , WrapupClass.FromDate
                                            , false
                                            , WrapupClass.ToDate
                                            , decimal.Zero, true, decimal.Zero, true
                                            , false
                                            );
                    }
                    break;
                // Dastmozd, Hazineh, Customer and None run no query, so BaseDataTable keeps no
                // rows for them.
                case AllAccountReportTypeEnum.Dastmozd:
                    break;
                case AllAccountReportTypeEnum.Hazineh:
                    break;
                case AllAccountReportTypeEnum.BankCash:
                    // This query takes its arguments in a different order from the others: both
                    // leading flags come before the two dates.
                    dAdapter.FillByBankCash(w.BaseDataTable as orderDataSet.allAccountReportDataTable
                                            , false
                                            ,false
                                            , WrapupClass.FromDate
                                            , WrapupClass.ToDate
                                            , true, decimal.Zero, true, decimal.Zero, true
                                            );
                    break;
                case AllAccountReportTypeEnum.Customer:
                    break;
                case AllAccountReportTypeEnum.ForooshKharid:
                    dAdapter.FillByForooshKharid(w.BaseDataTable as orderDataSet.allAccountReportDataTable
                                            , false
                                            , WrapupClass.FromDate
                                            , false
                                            , WrapupClass.ToDate
                                            , decimal.Zero, true, decimal.Zero, true
                                            , false
                                            );
                    break;
            }


        }
    }
}
