/*
 * Builds and runs FastReport reports. One method lays out a table report at run time from a
 * Telerik grid's visible columns, its bottom summary row and a bound data list. Two methods fill
 * fixed templates for a single transaction document from its rows, cheques and amounts. Each
 * method loads a template from reportFiles, registers data and parameters, and hooks the shared
 * P_StartPage handler on the page named Page1. It then prepares the report and prints or previews
 * it, or opens the designer when designMode is set. The two document methods then raise the
 * document's stored print count, and every failure is logged through ErrorHandler and rethrown.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using BELNOREL.ReportLib;
using FastReport;
using FastReport.Preview;
using FastReport.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ReportLib
{

    public partial class myPrintSetting
    {
        /// <summary>
        /// Cells are placed right to left. A running offset, held in rowHeight, starts at one
        /// centimetre and grows by the row-number cell width and then by each rendered column's
        /// width. Each cell's Left is maxWidth minus that offset minus its own width plus 50, and
        /// DockStyle.Right stacks the cells from the right edge. Every rendered column gets a
        /// header cell, a data cell and, when a summary row exists, a summary cell, so the bands
        /// stay aligned.
        /// </summary>
        public static void printTable(PreviewControl previewControl, IEnumerable dataList, RadGridView dgv, string _reportName, String _condition, DateTime _fromDate = new DateTime(),
            DateTime _toDate = new DateTime(), bool designMode = false, EventHandler dataEventHandler = null)
        {
            try
            {
                GridViewColumnCollection columns = dgv.Columns;
                // Uses the last bottom summary row when there are several; the single-row branch
                // picks that same row. With no summary rows, sr is null and no summary band or
                // summary cells are built.
                var sr = dgv.SummaryRowsBottom.Any() ? dgv.SummaryRowsBottom.Count == 1 ? dgv.SummaryRowsBottom[0] : dgv.SummaryRowsBottom.Last() : null;
                Report rpt = new Report();
                if (previewControl != null) rpt.Preview = previewControl;
                rpt.Load(reportFiles[reportFilesEnum.baseTable]);
                rpt.RegisterData(dataList, "dataList");
                string _dataSourceName = "dataList";
                ReportPage P = (ReportPage)rpt.Pages[0];
                // A fresh page header replaces the template's, so it holds only the generated
                // column headers.
                P.PageHeader = new PageHeaderBand();
                (P.PageHeader).Height = 1f * Units.Centimeters;
                (P.PageHeader).CanGrow = true;
                if (sr != null)
                {
                    P.ReportSummary = new ReportSummaryBand();
                    (P.ReportSummary).Height = 1f * Units.Centimeters;
                    (P.ReportSummary).CanGrow = true;
                    (P.ReportSummary).Border.Lines = BorderLines.All;
                }
                // PaperWidth is in millimetres, so dividing by 10 and multiplying by
                // Units.Centimeters (37.8) gives the page width in report units, less 100. For
                // example, an A4 width of 210 mm gives 21 × 37.8 − 100 = 693.8.
                float maxWidth = P.PaperWidth / 10 * Units.Centimeters - 100;

                //ایجاد بند دیتا در صفحه گزارش
                if (P.Bands.Count > 0) P.Bands.Clear();

                //----------------Data Band--------------------
                DataBand drData = new DataBand();
                (P).Bands.Add(drData);
                // The band reads from the source registered above as dataList, so this name must
                // match the RegisterData call.
                drData.CreateUniqueName();
                drData.DataSource = rpt.GetDataSource(_dataSourceName);
                drData.Height = 1f * Units.Centimeters;
                drData.CanGrow = true;
                float RowNumWidth = 60;
                float sumWidth = 0;

                // Builds the scaling basis: the summed widths of visible, non-byte-array grid
                // columns, plus 60 for the row-number cell.
                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].DataType == typeof(System.Byte[])) continue;
                    if (columns[i].IsVisible)
                    {
                        sumWidth += columns[i].Width;
                    }
                }
                sumWidth += RowNumWidth;

                float rowHeight = 1f * Units.Centimeters;
                Font fontHeader = new Font("B Nazanin", 10f, FontStyle.Bold);
                Font fontdata = new Font("B Nazanin", 10f);

                // Every cell width is its grid width times maxWidth / sumWidth. For example, with
                // maxWidth 693.8 and sumWidth 1400, the 60-wide row-number cell becomes about
                // 29.7.
                float txtWidth = (RowNumWidth * maxWidth) / sumWidth;

                #region شماره رديف

                TextObject txtRowNumber = new TextObject();
                txtRowNumber.Name = "TextRowNo";
                txtRowNumber.Text = "ردیف";
                txtRowNumber.Width = txtWidth;
                txtRowNumber.Height = 1f * Units.Centimeters;
                txtRowNumber.Left = (float)(maxWidth - rowHeight - txtWidth + 50);
                txtRowNumber.HorzAlign = HorzAlign.Center;
                txtRowNumber.VertAlign = VertAlign.Center;
                txtRowNumber.RightToLeft = true;
                txtRowNumber.Parent = P.PageHeader;
                txtRowNumber.Border.Lines = BorderLines.All;
                txtRowNumber.FillColor = Color.LightGray;
                txtRowNumber.CanGrow = true;
                txtRowNumber.Dock = DockStyle.Right;
                txtRowNumber.Font = fontHeader;

                TextObject txtDataRow = new TextObject();
                txtDataRow.Name = "TextDataRowNo";
                txtDataRow.Width = txtWidth;
                txtDataRow.Height = 1f * Units.Centimeters;
                txtDataRow.Left = (float)(maxWidth - rowHeight - txtWidth + 50);
                txtDataRow.HorzAlign = HorzAlign.Left;
                txtDataRow.VertAlign = VertAlign.Center;
                txtDataRow.Parent = drData;
                // [Row#] is FastReport's row counter, so each data row prints its running number.
                txtDataRow.Text = "[Row#]";
                txtDataRow.Font = fontdata;
                txtDataRow.Border.Lines = BorderLines.All;
                txtDataRow.RightToLeft = true;
                txtDataRow.CanGrow = true;
                txtDataRow.Dock = DockStyle.Right;

                // The summary band gets an empty, borderless cell under the row-number column, so
                // the summary cells line up with the columns above them.
                if (sr != null)
                {
                    TextObject txtDataSumRow = new TextObject();
                    txtDataSumRow.Name = "TextDataSummaryRowNo";
                    txtDataSumRow.Width = txtWidth;
                    txtDataSumRow.Height = 1f * Units.Centimeters;
                    txtDataSumRow.Left = (float)(maxWidth - rowHeight - txtWidth + 50);
                    txtDataSumRow.HorzAlign = HorzAlign.Left;
                    txtDataSumRow.VertAlign = VertAlign.Center;
                    txtDataSumRow.Parent = P.ReportSummary;
                    txtDataSumRow.Text = "";
                    txtDataSumRow.Font = fontdata;
                    txtDataSumRow.Border.Lines = BorderLines.None;
                    txtDataSumRow.RightToLeft = true;
                    txtDataSumRow.CanGrow = true;
                    txtDataSumRow.Dock = DockStyle.Right;
                }
                #endregion

                // The offset now spans one centimetre plus the row-number cell; each rendered
                // column adds its own width below.
                rowHeight += txtWidth;

                // Header texts that name the program currency in parentheses are rewritten to name
                // the factor currency. A header that then contains the factor currency marks the
                // column for conversion through showInNPD.
                string str_remZarj = "(" + tools.getCurrencyName(newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY) + ")";
                string str_remZarj3 = "(" + tools.getCurrencyName(newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY) + ")";

                for (int i = 0; i < columns.Count; i++)
                {
                    // A column is kept only if its FieldName exists in the data. For a
                    // BindingSource over a DataTable, or over the DataSet table named by
                    // DataMember, this is a column lookup. For a list, the first item is checked:
                    // its DataRow columns, or else its property names compared case-insensitively.
                    // An empty list, a DataSet without that table, or any other kind of source
                    // leaves the column valid.
                    bool _vaild = true;

                    var r = dataList as BindingSource;

                    if (r != null)
                    {
                        var dt = r.DataSource as DataTable;
                        if (dt != null)
                        {
                            _vaild = dt.Columns.Contains(columns[i].FieldName);
                        }
                        else
                        {
                            var ds = r.DataSource as DataSet;
                            if (ds != null)
                            {
                                var dtds = ds.Tables[r.DataMember];
                                if (dtds != null)
                                    _vaild = dtds.Columns.Contains(columns[i].FieldName);
                            }
                        }
                    }
                    else
                    {
                        var l = dataList as IList;
                        if (l != null)
                        {
                            if (l.Count > 0)
                            {
                                var _class = l[0];
                                if (_class is DataRow)
                                {
                                    var _data = _class as DataRow;
                                    _vaild = _data.Table.Columns.Contains(columns[i].FieldName);
                                }
                                else
                                {
                                    _vaild = _class.GetProperties().Select(x => x.Key.ToLower()).Contains(columns[i].FieldName.ToLower());
                                }
                            }
                        }
                    }

                    if (!_vaild) continue;

                    // Hidden columns, columns without a FieldName and byte-array columns get no
                    // cells and do not advance the offset.
                    if (columns[i].IsVisible && (columns[i].FieldName ?? "") != "")
                    {
                        if (columns[i].DataType == typeof(byte[])) continue;

                        bool showInNPD = false;
                        txtWidth = (float)columns[i].Width * maxWidth / sumWidth;
                        TextObject txt = new TextObject();
                        // Names use the grid index i, so skipped columns leave gaps in the
                        // numbering while the names stay unique.
                        txt.Name = "Text" + i;
                        txt.Text = columns[i].HeaderText.Replace(str_remZarj, str_remZarj3);
                        if (txt.Text.Contains(str_remZarj3)) showInNPD = true;
                        txt.Width = txtWidth;
                        txt.Height = 1f * Units.Centimeters;
                        txt.Left = maxWidth - rowHeight - txtWidth + 50;
                        txt.HorzAlign = HorzAlign.Center;
                        txt.VertAlign = VertAlign.Center;
                        txt.RightToLeft = true;
                        txt.Parent = P.PageHeader;
                        txt.Border.Lines = BorderLines.All;
                        txt.FillColor = Color.LightGray;
                        txt.CanGrow = true;
                        txt.Dock = DockStyle.Right;
                        txt.Font = fontHeader;

                        TextObject txtData = new TextObject();
                        txtData.Name = "TextData" + i;
                        txtData.Text = columns[i].HeaderText;
                        txtData.Width = txtWidth;
                        txtData.Height = 1f * Units.Centimeters;
                        txtData.Left = (float)(maxWidth - rowHeight - txtWidth + 50);
                        txtData.HorzAlign = HorzAlign.Left;
                        txtData.VertAlign = VertAlign.Center;
                        txtData.Parent = drData;
                        // The data cell is bound by the expression [dataList.FieldName]. The
                        // handlers below strip the brackets from this same Text to fetch the raw
                        // value with GetColumnValue, so they need Text to still hold that
                        // expression when each row prints.
                        txtData.Text = "[" + _dataSourceName + "." + columns[i].FieldName + "]";
                        // The caller's handler is attached first, so it runs before the
                        // type-specific formatting handlers on every row.
                        if (dataEventHandler != null) txtData.BeforePrint += dataEventHandler;
                        if (columns[i].DataType == typeof(System.DateTime))
                        {
                            txtData.BeforePrint +=
                            new EventHandler((object e, EventArgs args) =>
                            {
                                try
                                {
                                    // Dates print as Shamsi strings. A null or non-DateTime value
                                    // makes the cast throw, which is logged and rethrown.
                                    txtData.Text = tools.miladiToShamsiString((DateTime)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")));
                                }
                                catch (Exception _ex)
                                {
                                    ErrorHandler.writeError(classEnum.printSetting_, subErrors.printToolGrid_, _ex);
                                    throw _ex;
                                }
                            });

                        }
                        else if (columns[i].DataType == typeof(System.Boolean))
                        {
                            txtData.BeforePrint +=
                            new EventHandler((object e, EventArgs args) =>
                            {
                                try
                                {
                                    // True prints ✔ and false prints ✖. A null or non-bool value
                                    // makes the cast throw, which is logged and rethrown.
                                    txtData.Text = ((bool)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")) ? "✔" : "✖");
                                }
                                catch (Exception _ex)
                                {
                                    ErrorHandler.writeError(classEnum.printSetting_, subErrors.printToolGrid_, _ex);
                                    throw _ex;
                                }
                            });
                        }
                        else if (columns[i].DataType == typeof(System.Byte[]))
                        {
                            continue;
                        }
                        else if (columns[i].DataType == typeof(System.Decimal))
                        {
                            // Converted columns show the value changed from program to factor
                            // currency, rounded to whole units with N0; for example, 1234.4
                            // becomes 1,234 in a comma-grouping culture. Other decimal columns
                            // keep up to four decimals; for example, 1234.56789 becomes 1,234.5679
                            // and 1200 becomes 1,200.
                            if (showInNPD)
                            {
                                txtData.BeforePrint +=
                                new EventHandler((object o, EventArgs e) =>
                                {
                                    txtData.Text = string.Format("{0:N0}", tools.ConvertCurrency((Decimal)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")), newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY));
                                });
                            }
                            else
                            {
                                txtData.BeforePrint +=
                                new EventHandler((object o, EventArgs e) =>
                                {
                                    txtData.Text = string.Format("{0:#,##0.####}", (Decimal)rpt.GetColumnValue(txtData.Text.Replace("[", "").Replace("]", "")));
                                });
                            }
                        }
                        txtData.Font = fontdata;
                        txtData.Border.Lines = BorderLines.All;
                        txtData.RightToLeft = true;
                        txtData.CanGrow = true;
                        txtData.Dock = DockStyle.Right;

                        if (sr != null)
                        {
                            string str = "";
                            // Scans the summary row's items for those whose Name equals this grid
                            // column's Name. If several match, the last one that yields text wins.
                            // With no match, or a null FormatString, the cell text stays empty.
                            foreach (var sri in sr)
                            {
                                if (sri.Name == columns[i].Name)
                                {
                                    string val = "";
                                    try
                                    {
                                        object obj = null;
                                        try
                                        {
                                            // An ArgumentOutOfRangeException from evaluation is
                                            // logged, and that item is skipped; a null result is
                                            // skipped as well.
                                            obj = sri.Evaluate(dgv.MasterTemplate);
                                        }
                                        catch (ArgumentOutOfRangeException ex)
                                        {
                                            ErrorHandler.writeError(ex);
                                            continue;
                                        }
                                        if (obj == null) continue;
                                        if (columns[i].DataType == typeof(System.Decimal))
                                            val = string.Format("{0:#,##0.####}", obj);
                                        else val = obj.ToString();

                                        if (showInNPD)
                                        {
                                            // For converted columns, the text just formatted is
                                            // parsed back with AppConfiguration.DecimalFormat
                                            // before conversion. That format must therefore accept
                                            // the group separators written above.
                                            val = string.Format("{0:N0}", tools.ConvertCurrency(Convert.ToDecimal(val, AppConfiguration.DecimalFormat), newConfig.CONFIG.DEFAULT_PROGRAM_CURRENCY, newConfig.CONFIG.DEFAULT_FACTOR_CURRENCY));
                                        }
                                        // FormatString receives the already formatted string val
                                        // as its argument.
                                        if (sri.FormatString != null && val != null)
                                            str = string.Format(sri.FormatString, val);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorHandler.writeError(classEnum.printSetting_, subErrors.printTable_, ex);
                                        throw ex;
                                    }
                                }
                            }
                            // A summary cell is created for every rendered column, even when str
                            // is empty, so the summary band keeps the same layout as the header
                            // and data bands.
                            TextObject txtSummaryRow = new TextObject();
                            txtSummaryRow.Name = "txtSummaryRow" + i;
                            txtSummaryRow.Width = txtWidth;
                            txtSummaryRow.Height = 1f * Units.Centimeters;
                            txtSummaryRow.Left = maxWidth - rowHeight - txtWidth + 50;
                            txtSummaryRow.HorzAlign = HorzAlign.Left;
                            txtSummaryRow.VertAlign = VertAlign.Center;
                            txtSummaryRow.Parent = P.ReportSummary;
                            txtSummaryRow.Text = str;
                            txtSummaryRow.Font = fontdata;
                            txtSummaryRow.TextColor = Color.Red;
                            txtSummaryRow.RightToLeft = true;
                            txtSummaryRow.CanGrow = true;
                            txtSummaryRow.Dock = DockStyle.Right;
                        }

                        // Advances the offset past this column. The header and data bands each
                        // receive the row-number cell plus one child per rendered column, so their
                        // child counts match. The following lines rely on this when they set the
                        // last, leftmost, cell of each band to fill the remaining width.
                        rowHeight += txtWidth;
                    }
                }

                ((TextObject)P.PageHeader.ChildObjects[P.PageHeader.ChildObjects.Count - 1]).Dock = DockStyle.Fill;
                ((TextObject)drData.ChildObjects[P.PageHeader.ChildObjects.Count - 1]).Dock = DockStyle.Fill;

                // _MainReportTitle is a shared static field, so it keeps the title of whichever
                // report set it last.
                _MainReportTitle = _reportName;
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                rpt.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now, false, true));

                string _conditions = _condition;
                // A default DateTime means no bound. Each given bound appends a bold Shamsi date
                // to the caller's condition text before it is passed as PConditions.
                if (_fromDate != new DateTime())
                    _conditions += "از تاریخ: <b>" + tools.miladiToShamsiString(_fromDate) + "</b> ";
                if (_toDate != new DateTime())
                    _conditions += "تا تاریخ: <b>" + tools.miladiToShamsiString(_toDate) + "</b> ";
                rpt.SetParameterValue("PConditions", _conditions);
                rpt.SetParameterValue("PReportName", _reportName);

                // The template must contain a page named Page1; the shared P_StartPage handler is
                // attached to it before preparation.
                var rep = rpt.FindObject("Page1") as ReportPage;
                rep.StartPage += P_StartPage;

                // In design mode the FastReport designer opens instead. Otherwise the report is
                // prepared and then printed directly or shown, as PRINT_WITHOUT_PREVIEW selects.
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else rpt.ShowPrepared();
                }
                else rpt.Design();
            }
            catch (Exception _ex)
            {
                ErrorHandler.writeError(classEnum.printSetting_, subErrors.printToolGrid_, _ex);
                throw _ex;
            }
        }

        /// <summary>
        /// Prints a receipt for one transaction document. It loads the document's rows filtered by
        /// the given sarfasl codes and a person refType, then fills in missing person records. It
        /// registers the rows with the config and the document's cheques and passes the cash,
        /// card-to-card and discount amounts as parameters. After showing, printing or designing
        /// the report, it raises the stored print count.
        /// </summary>
        public static void printResid(int _transactionSanadID, List<string> _sarfaslCodes, PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                transactionSanad_listClass obj = new transactionSanad_listClass();
                transactionSanadClass tsObj = new transactionSanadClass();

                #region bring data sanad
                List<string> cons = new List<string>();
                foreach (string _sarfaslCode in _sarfaslCodes)
                {
                    // Each code becomes an N'' literal with its single quotes doubled, and a null
                    // code becomes an empty literal. These conditions go to selectRelToColumn
                    // together with the person refType condition.
                    cons.Add(" sarfaslCode=N'" + (_sarfaslCode ?? "").Replace("'", "''") + "' ");
                }
                cons.Add(" tsl.refType=" + ((int)refTypeEnum.person).ToString());
              
                // The connection is held open only around the list query.
                obj.openConnection();
                List<transactionSanad_listClass> transactionSanadRList = obj.getList(obj.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), _transactionSanadID, new DateTime(), new DateTime(), -1, -1, "", "", 0, cons), Int32.MaxValue, 0, null, true, BELNOREL.Enums.AccountReportPageType.defaultPage);
                obj.closeConnection();
                // Only person-type rows with a positive REF_ID are touched. If such a row's PERSON
                // is null, has no positive ID or has a blank name, a person is loaded by REF_ID
                // and assigned, so the report gets a loaded record for it.
                foreach (var item in transactionSanadRList)
                {
                    if (item.REF_TYPE != refTypeEnum.person || item.REF_ID <= 0)
                        continue;
                    if (item.PERSON == null || item.PERSON.ID <= 0 || string.IsNullOrWhiteSpace(item.PERSON.NAME))
                    {
                        personClass _person = new personClass();
                        _person.select(item.REF_ID);
                        item.PERSON = _person;
                    }
                }

                #endregion bring data sanad

                Report rpt = new Report();
                if (previewControl != null)
                {
                    rpt.Preview = previewControl;
                }

                rpt.Load(reportFiles[reportFilesEnum.printReceipt]);
                // The data source names tslcList, NewConfig and chequeList must match those used
                // inside the receipt template.
                rpt.RegisterData(transactionSanadRList, "tslcList");
                rpt.RegisterData(new List<ConfigOrTempReportConfigClass>() { newConfig }, "NewConfig");
                rpt.RegisterData(tsObj.getCheques(_transactionSanadID), "chequeList");

                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);
                _MainReportTitle = "گزارش رسید";
                rpt.SetParameterValue("PReportTitle", _MainReportTitle);
                rpt.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now, false, true));
                // The cash, card-to-card and discount amounts are each fetched separately for the
                // document and passed as report parameters.
                rpt.SetParameterValue("naghdAmount", tsObj.getNaghdAmount(_transactionSanadID));
                rpt.SetParameterValue("kartBeKartAmount", tsObj.getKArtBeKartAmount(_transactionSanadID));
                rpt.SetParameterValue("takhfifAmount", tsObj.getTakhfifAmount(_transactionSanadID));

                var rep = rpt.FindObject("Page1") as ReportPage;
                rep.StartPage += P_StartPage;

                // Design mode opens the designer; otherwise the report is printed directly or
                // previewed, as PRINT_WITHOUT_PREVIEW selects.
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else rpt.ShowPrepared();
                }
                else rpt.Design();

                //افزایش تعداد دفعات پرینت
                tsObj.select(_transactionSanadID);
                // select loads the document first, so PRINT_COUNT is current. The count is then
                // written back as that value plus one, so a stored count of 2 becomes 3. This step
                // runs whether the report was printed, previewed or opened in the designer.
                tsObj.updateColumnRelateToColumn(transactionSanadEnum.printCount.ToString(),
                    transactionSanadEnum.ID.ToString(), tsObj.PRINT_COUNT + 1, _transactionSanadID);
            }
            catch (Exception _ex)
            {
                // The error is logged under the receipt code and rethrown to the caller.
                ErrorHandler.writeError(classEnum.printSetting_, subErrors.printResid_, _ex);
                throw _ex;
            }
        }

        /// <summary>
        /// Prints an accounting document. It follows the same flow as printResid, but with all of
        /// the document's rows, without the person fill-in, and with the loaded document itself
        /// registered as TransactionSanad.
        /// </summary>
        public static void printSanad(int _transactionSanadID, PreviewControl previewControl, bool designMode = false)
        {
            try
            {
                transactionSanad_listClass obj = new transactionSanad_listClass();
                transactionSanadClass tsObj = new transactionSanadClass();
                obj.openConnection();

                #region bring data sanad
                List<transactionSanad_listClass> transactionSanadRList = new List<transactionSanad_listClass>();
                try
                {
                    // If the query throws, the finally still closes the connection, and the
                    // exception reaches the outer handler.
                    transactionSanadRList = obj.getList(obj.selectRelToColumn(transactionSanad_listEnum.transactionID.ToString(), _transactionSanadID), Int32.MaxValue, 0, null, false, BELNOREL.Enums.AccountReportPageType.defaultPage);
                }
                finally
                {
                    obj.closeConnection();
                }
                #endregion bring data sanad

                Report rpt = new Report();
                if (previewControl != null)
                {
                    rpt.Preview = previewControl;
                }
                rpt.Load(reportFiles[reportFilesEnum.printSanad]);
                rpt.RegisterData(new List<ConfigOrTempReportConfigClass>() { newConfig }, "NewConfig");
                rpt.RegisterData(transactionSanadRList, "tslcList");
                rpt.RegisterData(tsObj.getCheques(_transactionSanadID), "chequeList");
                rpt.SetParameterValue("PConnectionString", dataBaseInfo.ConnectionString);

                // The document is loaded before it is registered, so the report sees its stored
                // fields. The PRINT_COUNT used for the increment below comes from this same load.
                tsObj.select(_transactionSanadID);
                rpt.RegisterData(new List<transactionSanadClass>() { tsObj }, "TransactionSanad");
                // Unlike the other two methods, this one sets the title parameter directly and
                // leaves _MainReportTitle unchanged.
                rpt.SetParameterValue("PReportTitle", "گزارش سند حسابداری");
                rpt.SetParameterValue("PNowDateTime", tools.miladiToShamsiString(DateTime.Now, false, true));

                var rep = rpt.FindObject("Page1") as ReportPage;
                rep.StartPage += P_StartPage;

                // Design mode opens the designer; otherwise the report is printed directly or
                // previewed, as PRINT_WITHOUT_PREVIEW selects.
                if (!designMode)
                {
                    rpt.Prepare();
                    if (newConfig.CONFIG.PRINT_WITHOUT_PREVIEW)
                        rpt.Print();
                    else rpt.ShowPrepared();
                }
                else rpt.Design();

                //افزایش تعداد دفعات پرینت
                tsObj.updateColumnRelateToColumn(transactionSanadEnum.printCount.ToString(),
                    transactionSanadEnum.ID.ToString(), tsObj.PRINT_COUNT + 1, _transactionSanadID);
            }
            catch (Exception _ex)
            {
                // The error is logged under the accounting-document code and rethrown to the
                // caller.
                ErrorHandler.writeError(classEnum.printSetting_, subErrors.printSanad_, _ex);
                throw _ex;
            }
        }
    }
}
