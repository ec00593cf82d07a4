/*
 * Static entry points for printing, each building its own frmPrinting for one report. Every method
 * copies its arguments onto fields of that form and sets reportType, which picks the report the
 * form produces, and only then calls ShowDialog. The methods share no state and never call one
 * another, so everything a report needs travels on the form instance for that one call. _personID
 * is set to a real id by some methods, to -1 by others, and left untouched by
 * PreparePrintDeliveryDocument, PreparePrintDeliveryInfo and prepareprintSanad.
 */
using System.Collections;
using System.Collections.Generic;
using Telerik.WinControls.UI;
using System;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Each method fills in a modal frmPrinting for one report type and disposes it once the dialog
    /// closes.
    /// </summary>
    public class ReportProvider
    {
        /// <summary>
        /// The caller's list object is handed over as it is, not copied, so changes the caller
        /// makes to it before the dialog closes are seen by the form.
        /// </summary>
        public static void preparePrintThumbnails(List<orderItemFilesClass> Thumbnails)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting.Thumbnails = Thumbnails;
                frmprinting.reportType = reportFilesEnum.printThumbnails;
                // -1 is passed as the person id for reports that are not tied to one person.
                frmprinting._personID = -1;
                // All fields are assigned before this call because ShowDialog blocks. A field set
                // after it would only reach the form once the user has already closed it.
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// Only the last ten arguments go into AccountReportNoe1Properties; the totals, title,
        /// condition and person are set directly on the form.
        /// </summary>
        public static void preparePrintAccountNoe1(bool nc_date,
                string sarfaslCode1,
                string sarfaslCode2,
                bool nc_fromDate,
                DateTime fromDate,
                bool nc_toDate,
                DateTime toDate,
                int companyID,
                bool selectMandeBefore,
                bool printPayDetail,
                decimal overallBedehkari,
                decimal overallBestankari,
                string tashkhis, int _personID,
                string _condition = "",
                string _reportTitle = "گزارش صورت\u200Cحساب",
                bool printUserDescription = true)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting._overallBedehkari = overallBedehkari;
                frmprinting._overallBestankari = overallBestankari;
                frmprinting._tashkhis = tashkhis;
                // The title goes into the field named _reportTile.
                frmprinting._reportTile = _reportTitle;
                frmprinting._condition = _condition;
                frmprinting._printUserDescription = printUserDescription;
                frmprinting.reportType = reportFilesEnum.accountReportNoe1;
                frmprinting._personID = _personID;
                // The ten values are passed positionally in the same order as the parameters.
                // Several of them share a type, such as the two sarfasl codes and the five bool
                // flags, so reordering either list would swap values with no compile error.
                frmprinting.IOFAccountReportNoe1Properties = new ReportLib.AccountReportNoe1Properties(
                    nc_date, sarfaslCode1, sarfaslCode2, nc_fromDate, fromDate, nc_toDate, toDate, companyID, selectMandeBefore, printPayDetail
                    );
                frmprinting.ShowDialog();
            }
        }

        public static void prepareGardeshKar(orderClass _order)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting.oc = _order;
                // PERSON_ID is read here, before the dialog opens, so passing a null _order throws
                // at this line.
                frmprinting._personID = _order.PERSON_ID;
                frmprinting.reportType = reportFilesEnum.gardeshKar;
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// isOrder picks the delivery order layout over the delivery invoice layout. The person id
        /// is not set here.
        /// </summary>
        public static void PreparePrintDeliveryDocument(bool isOrder,List<orderClass> _orders,List<orderItemsClass> _orderItems)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting.Orders = _orders;
                frmprinting.OrderItems = _orderItems;
                // With isOrder true the report type is deliveryDocument_Order, and with false it
                // is deliveryDocument_Item. Both lists are assigned in either case.
                frmprinting.reportType = isOrder ? reportFilesEnum.deliveryDocument_Order : reportFilesEnum.deliveryDocument_Item;
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// The isOrder parameter does not affect anything; the report type is always deliveryInfo.
        /// </summary>
        public static void PreparePrintDeliveryInfo(bool isOrder, List<DeliveryRequestVO> data)
        {
            using (var frmprinting = new frmPrinting())
            {
                // DeliveryRequestData is the only data field this method sets.
                frmprinting.DeliveryRequestData = data;
                frmprinting.reportType = reportFilesEnum.deliveryInfo_Item;
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// This takes an orderDataSet, whereas preparePrintAccount takes an accountingDataSet. It
        /// adds an overall account total and a page type to the debit and credit totals.
        /// </summary>
        public static void preparePrintAllAccount(
            ChapyarBT.orderDataSet orderDataSet,
             decimal overallBedehkari,
                decimal overallBestankari,
               decimal overallAccount,
                string tashkhis, int _pageType)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting.orderDataSet = orderDataSet;
                frmprinting._overallBedehkari = overallBedehkari;
                frmprinting._overallBestankari = overallBestankari;
                frmprinting._overallAccount = overallAccount;
                frmprinting._tashkhis = tashkhis;
                // _pageType is passed through with no range check here.
                frmprinting.allAccountPageType = _pageType;
                frmprinting.reportType = reportFilesEnum.allAccountReport;
                frmprinting._personID = -1;
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// Unlike preparePrintAccountNoe1, this takes an already filled accountingDataSet and a
        /// mande value instead of query arguments. It is the only method in this class that sets
        /// _mande.
        /// </summary>
        public static void preparePrintAccount(accountingDataSet ads, decimal overallBedehkari, decimal overallBestankari, string tashkhis, decimal mande, int _personID,
                                                string _condition = "", string _reportTitle = "گزارش صورت\u200Cحساب", bool printUserDescription = true)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting.accDataSet = ads;
                frmprinting._overallBedehkari = overallBedehkari;
                frmprinting._overallBestankari = overallBestankari;
                frmprinting._tashkhis = tashkhis;
                frmprinting._reportTile = _reportTitle;
                frmprinting._printUserDescription = printUserDescription;
                frmprinting._condition = _condition;
                frmprinting.reportType = reportFilesEnum.accountReport;
                frmprinting._mande = mande;
                frmprinting._personID = _personID;
                frmprinting.ShowDialog();
            }
        }

        /// <summary>
        /// When no dates are given they stay at default(DateTime).
        /// </summary>
        public static void preparePrintTable(IEnumerable dataList, RadGridView dgv, string _reportName, string _condition = "", EventHandler dataEventHandler = null,
            DateTime _fromDate = new DateTime(), DateTime _toDate = new DateTime())
        {
            // A date left out is equal to DateTime.MinValue, so the form receives the same value
            // whether a date was omitted or was passed as that value.
            using (var frmprinting = new frmPrinting())
            {
                frmprinting._condition = _condition;
                frmprinting._reportName = _reportName;
                // The grid is stored by reference, so the form reads the live RadGridView the
                // caller passes in.
                frmprinting._dgv = dgv;
                frmprinting._fromDate = _fromDate;
                frmprinting._toDate = _toDate;
                frmprinting.reportType = reportFilesEnum.tablePrint;
                frmprinting._dataList = dataList;
                frmprinting._personID = -1;
                // dataEventHandler is stored as given, which is null when the caller leaves it
                // out.
                frmprinting.dataEventHandler = dataEventHandler;
                frmprinting.ShowDialog();
            }
        }

        public static void preparePrintResid(int _transactionSanadID, List<string> _sarfaslCodes, int _personID)
        {
            using (var frmprinting = new frmPrinting())
            {
                frmprinting._transactionSanadID = _transactionSanadID;
                // The code list is stored as the caller's reference, next to the sanad id it
                // belongs to.
                frmprinting._sarfaslCodes = _sarfaslCodes;
                frmprinting.reportType = reportFilesEnum.payResid;
                frmprinting._personID = _personID;
                frmprinting.ShowDialog();
            }
        }

        public static void prepareprintSanad(int _transactionSanadID)
        {
            using (var frmprinting = new frmPrinting())
            {
                // Only the sanad id and the report type are set here.
                frmprinting._transactionSanadID = _transactionSanadID;
                frmprinting.reportType = reportFilesEnum.printSanad;
                frmprinting.ShowDialog();
            }
        }

        public static void preparePrintProfit(ItemProfit ipc)
        {
            using (var frmprinting = new frmPrinting())
            {
                // ipc is the only data handed to the form for the profit report.
                frmprinting.ItemProfitClass = ipc;
                frmprinting.reportType = reportFilesEnum.printProfit;
                frmprinting._personID = -1;
                frmprinting.ShowDialog();
            }
        }
    }
}
