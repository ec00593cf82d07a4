/*
 * A typed all-account report table that also carries a Telerik grid column layout for one report
 * type. The parameterless constructor makes BaseDataTable a copy of this table's schema;
 * DataTable.Clone copies structure, not rows. AllAccountWrapup.FillDataTable fills that copy. The
 * typed constructor also builds VisualColumns by walking this table's columns in order. For each
 * column name it picks a text or decimal grid column, takes the header from the column caption,
 * and decides from the report type whether the column shows. Every grid column is auto-sized to
 * fit all cells.
 */
using System;
using System.Collections.Generic;
using BELNOREL.IChapyarBT.Enums;
using Telerik.WinControls.UI;
using System.Data;

namespace BELNOREL.ChapyarBT.BUS
{
    public class AllAccountWrapupDataTable : orderDataSet.allAccountReportDataTable
    {
        public AllAccountReportTypeEnum Type { get; set; } = AllAccountReportTypeEnum.None;
        public List<GridViewDataColumn> VisualColumns { get; set; } = new List<GridViewDataColumn>();
        /// <summary>
        /// Receives the fetched rows, since FillDataTable casts this to
        /// orderDataSet.allAccountReportDataTable and fills it; the wrapup table itself gets no
        /// rows there.
        /// </summary>
        public DataTable BaseDataTable { get; set; }
        public AllAccountWrapupDataTable()
        :base()
        {
            BaseDataTable = base.Clone();
        }

        /// <summary>
        /// Only this constructor populates VisualColumns; the parameterless one leaves the list
        /// empty and Type at None.
        /// </summary>
        public AllAccountWrapupDataTable(AllAccountReportTypeEnum _type)
        :this()
        {
            InitVisualColumns(_type);
        }
        void InitVisualColumns(AllAccountReportTypeEnum _type)
        {
            Type = _type;
            // Clearing first keeps the list at one entry per data column if the method runs again.
            VisualColumns.Clear();
            // Exactly one grid column is added per data column, in Columns order, so
            // VisualColumns[i] lines up with Columns[i]. Unrecognised names still get a default
            // column so that this alignment holds.
            foreach (DataColumn item in this.Columns)
            {
                GridViewDataColumn visualColumn = null;
                switch (item.ColumnName)
                {
                    // Identifier and contact columns like this one are created but hidden for
                    // every report type. They stay in the layout so a grid can still bind them.
                    case "sarfaslCode":
                        visualColumn = new GridViewTextBoxColumn("sarfaslCode", "sarfaslCode");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;
                    case "name":
                        visualColumn = new GridViewTextBoxColumn("name", "name");
                        visualColumn.HeaderText = item.Caption;
                        // Visible for Hazineh, Dastmozd, BankCash and ForooshKharid; hidden for
                        // Person, Customer and None.
                        visualColumn.IsVisible =     (this.Type == AllAccountReportTypeEnum.Hazineh
                                                  || Type == AllAccountReportTypeEnum.Dastmozd
                                                  || Type == AllAccountReportTypeEnum.BankCash)
                                                  || Type == AllAccountReportTypeEnum.ForooshKharid;
                        break;
                    case "personID":
                        visualColumn = new GridViewDecimalColumn("personID", "personID");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;
                    case "personName":
                        visualColumn = new GridViewTextBoxColumn("personName", "personName");
                        visualColumn.HeaderText = item.Caption;
                        // Person reports show the person's name here, while Customer reports show
                        // companyName instead.
                        visualColumn.IsVisible = this.Type == AllAccountReportTypeEnum.Person;
                        break;
                    case "companyID":
                        visualColumn = new GridViewDecimalColumn("companyID", "companyID");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;
                    case "companyName":
                        visualColumn = new GridViewTextBoxColumn("companyName", "companyName");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = Type == AllAccountReportTypeEnum.Customer;
                        break;
                    // The two sums, remainAccount and tashkhis are visible in every report type,
                    // including None.
                    case "sumBedehkar":
                        visualColumn = new GridViewDecimalColumn("sumBedehkar", "sumBedehkar");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = true;
                        break;
                    case "sumBestankar":
                        visualColumn = new GridViewDecimalColumn("sumBestankar", "sumBestankar");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = true;
                        break;
                    case "remainAccount":
                        visualColumn = new GridViewDecimalColumn("remainAccount", "remainAccount");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = true;
                        break;
                    case "tashkhis":
                        visualColumn = new GridViewTextBoxColumn("tashkhis", "tashkhis");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = true;
                        break;
                    case "personMobiles":
                        visualColumn = new GridViewTextBoxColumn("personMobiles", "personMobiles");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = this.Type == AllAccountReportTypeEnum.Person;
                        break;
                    case "personSubscriptionID":
                        visualColumn = new GridViewTextBoxColumn("personSubscriptionID", "personSubscriptionID");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;
                    case "personFixedTel":
                        visualColumn = new GridViewTextBoxColumn("personFixedTel", "personFixedTel");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible =false;
                        break;
                    case "personAddress":
                        visualColumn = new GridViewTextBoxColumn("personAddress", "personAddress");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;
                    case "personUserName":
                        visualColumn = new GridViewTextBoxColumn("personUserName", "personUserName");
                        visualColumn.HeaderText = item.Caption;
                        visualColumn.IsVisible = false;
                        break;

                    default:
                        // No field name or header is set on this column, unlike the named cases
                        // above.
                        visualColumn = new GridViewTextBoxColumn();
                        break;
                }
                visualColumn.AutoSizeMode = BestFitColumnMode.AllCells;
                this.VisualColumns.Add(visualColumn);

            }
        }
    }
}
