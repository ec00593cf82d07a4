/*
 * Lays out a FastReport invoice at print time: static event handlers size the description,
 * order-note and header-picture objects, and build the factor table by hand. The table handler
 * prints a header row, then for each entry of oc.SORTED_ORDER_ITEMS a priced row followed by
 * optional thumbnail, property, service and design rows, then order-level services and a totals
 * row. One running row counter and one list of per-column totals are threaded through every kind
 * of row, and column texts come from the GetColumnValue overloads. All handlers read the class's
 * static state (oc, tempRCCList, newConfig, tbFactorWidth, the summary table sizes), so that state
 * must be filled before the report is prepared.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.IChapyarBT.Enums;
using BELNOREL.ReportHelper;
using FastReport;
using FastReport.Data;
using FastReport.Table;
using FastReport.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using WelsaNex.Business.BusinessObject;
using System.Windows.Forms;
using toolsSpace;
using WelsaNex.IValueObjectNS;
using BELNOREL.ExceptionHandling;
using WelsaNex.ValueObject;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.Business.ValueObject;

namespace BELNOREL.ReportLib
{
    public partial class myPrintSetting
    {
        /// <summary>
        /// BeforePrint handler for the continued order-description text: stretches it to the full
        /// table width tbFactorWidth and applies the configured description font size, keeping the
        /// current font family.
        /// </summary>
        static void ContinueOrderDesc_BeforePrint(object sender, EventArgs e)
        {
            TextObject txtOrderDescriptionContd = sender as TextObject;
            txtOrderDescriptionContd.Width = tbFactorWidth;
            txtOrderDescriptionContd.Font = new Font(txtOrderDescriptionContd.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
        }

        /// <summary>
        /// Starts the factor description hidden, empty and non-growing, then hooks
        /// TxtFactorDescription_BeforePrint so its text and font are set again each time the object
        /// is about to print.
        /// </summary>
        private static void HideSessionEmptyFactorDescription(TextObject txtFactorDescription)
        {
            txtFactorDescription.Visible = false;
            txtFactorDescription.Text = "";
            txtFactorDescription.CanGrow = false;
            txtFactorDescription.BeforePrint += TxtFactorDescription_BeforePrint;
        }
        private static void TxtFactorDescription_BeforePrint(object sender, EventArgs e)
        {
            TextObject txtFactorDescription = sender as TextObject;
            txtFactorDescription.Font = new Font(txtFactorDescription.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
            // A null, empty or whitespace FACTOR_DESCRIPTION collapses the object: no text,
            // hidden, and CanGrow off so it takes no extra height.
            if (string.IsNullOrWhiteSpace(newConfig.FACTOR_DESCRIPTION))
            {
                txtFactorDescription.Text = "";
                txtFactorDescription.Visible = false;
                txtFactorDescription.CanGrow = false;
            }
            else
            {
                txtFactorDescription.Text = newConfig.FACTOR_DESCRIPTION;
                // The description is widened to the factor table width only for proforma-invoice
                // printing, and only when the running report is not the proforma summary file;
                // every other case keeps the designed width.
                if (newConfig.PRINT_TEMPLATE_ID == (int)BELNOREL.Enums.FactorPrintingTypesEnum.ProformaInvoice &&
                    txtFactorDescription.Report.FileName != reportFiles[reportFilesEnum.ProformaInvoiceSummary])
                {
                    txtFactorDescription.Width = tbFactorWidth;
                }
            }
        }

        static void TxtOrderDescription_BeforePrint(object sender, EventArgs e)
        {
            TextObject txtOrderDescription = sender as TextObject;

            // In a double-pass report this handler runs on both passes; returning on the first
            // pass means the sizing and page break below happen only on the final pass.
            if (txtOrderDescription.Report.Engine.FirstPass) return;

            // Visible is forced on each final-pass print, so the note shows even if the template
            // starts it hidden.
            txtOrderDescription.Visible = true;

            txtOrderDescription.Font = new Font(txtOrderDescription.Font.Name, (float)newConfig.CONFIG.FACTOR_DESCRIPTION_FONT_SIZE);
            txtOrderDescription.Text = newConfig.ORDER_DESCRIPTION;
            // The note sits beside the summary table: Left is a fixed margin plus
            // summaryTableWidth and Width is what remains of tbFactorWidth, e.g. tbFactorWidth 700
            // and summaryTableWidth 300 give Left 345.35 and Width 354.65.
            txtOrderDescription.Left = 45.35424f + summaryTableWidth;
            txtOrderDescription.Width = (tbFactorWidth - summaryTableWidth - 45.35424f);
            // With less than 60 units of free space on the page a new page is started first, so
            // the FreeSpace read next belongs to the new page.
            if (txtOrderDescription.Report.Engine.FreeSpace < 60f)
                txtOrderDescription.Report.Engine.StartNewPage();
            // Height first fills the remaining page space; when that exceeds summaryTableHeight it
            // is cut to just under it, e.g. FreeSpace 400 with summaryTableHeight 150 gives 150 -
            // 22.67712 = 127.32. A smaller FreeSpace is kept as is.
            txtOrderDescription.Height = txtOrderDescription.Report.Engine.FreeSpace;
            txtOrderDescription.Top -= 3;
            if (txtOrderDescription.Height > summaryTableHeight)
                txtOrderDescription.Height = summaryTableHeight - 22.67712f;
            // When PRINT_SHARAYET_FOROOSH is off or sharayetForoshIsPrintable is false, the note
            // moves to the band top, dropping the 3-unit shift, and gets the 22.67712 back, so the
            // example above ends at 150.
            if (!newConfig.PRINT_SHARAYET_FOROOSH || !sharayetForoshIsPrintable)
            {
                txtOrderDescription.Top = 0;
                txtOrderDescription.Height += 22.67712f;
            }
        }

        /// <summary>
        /// Stretches the header picture over its band with a 3-unit offset at top and left and 5
        /// units less width and height; Parent is cast to BandBase, so the picture must sit
        /// directly on a band.
        /// </summary>
        static void PicHeader_BeforePrint(object sender, EventArgs e)
        {
            PictureObject picHeader = sender as PictureObject;
            picHeader.Left = 3f;
            picHeader.Top = 3f;
            picHeader.Width = picHeader.Report.Engine.PageWidth - 5f;
            picHeader.Height = (picHeader.Parent as BandBase).Height - 5f;
        }
        /// <summary>
        /// ManualBuild handler for the factor table: FastReport calls it in place of its automatic
        /// layout, and the whole result table comes from printFactorTable with the static orderID.
        /// </summary>
        static void tbFactorRasmi_ManualBuild(object sender, EventArgs e)
        {

            TableObject tb = sender as TableObject;
            printFactorTable(tb, orderID);
        }
        #region TableObject functions

        /// <summary>
        /// Builds the result table through manual-build calls: PrintRow(n) opens an output row
        /// copied from template row n, and PrintColumn(n) copies template column n into it with the
        /// cell contents as they are at that moment. Data uses only template column 0, so each
        /// configured column is produced by rewriting the shared template cell and printing column
        /// 0 again. Template rows serve as 0 header, 1 data, 2 thumbnails and 3 totals.
        /// </summary>
        static void printFactorTable(TableObject tb, int _orderID)
        {

            try
            {
                // Template cells are looked up by their ReportPartsEnum names; an absent name
                // gives null from the cast, and the first write to it throws into the catch below.
                TableCell cellFactorRadifTitle = tb.FindObject(ReportPartsEnum.cellFactorHeaderRadif.ToString()) as TableCell;
                TableCell cellFactorData = tb.FindObject(ReportPartsEnum.cellFactorRadif.ToString()) as TableCell;
                TableCell cellFactorThumbnailCell = tb.FindObject(ReportPartsEnum.cellFactorThumbnail.ToString()) as TableCell;
                TableCell cellFactorSumData = tb.FindObject(ReportPartsEnum.cellFactorSumData.ToString()) as TableCell;
                // sums holds one running total per entry of tempRCCList, in the same order; every
                // row loop walks the columns with a counter that indexes it.
                List<decimal> sums = new List<decimal>();



                // Sorts the static column list by PRINT_PRIORITY, highest first, and stores it
                // back, so this order drives the header, every row and the totals, and stays in
                // tempRCCList after the call.
                tempRCCList = tempRCCList.OrderByDescending(x => x.PRINT_PRIORITY).ToList();

                // Header: one row from template row 0 with one copy of the header cell per column,
                // titled with ALIAS_NAME and filled with FactorColor; sums gets its zero slot for
                // each column here.
                tb.PrintRow(0);
                foreach (ReportColumnsClass rcc in tempRCCList)
                {
                    (cellFactorRadifTitle).Text = rcc.ALIAS_NAME;
                    cellFactorRadifTitle.FillColor = newConfig.FactorColor;
                    tb.PrintColumn(0);
                    sums.Add(0);
                }
                int radifNumber = 0;
                string columnValue = "";
                // radifNumber numbers rows in print order across items, lithography entries,
                // properties, services and designs; rows that are skipped take no number.
                foreach (orderItemsClass orderItem in oc.SORTED_ORDER_ITEMS)
                {
                    // A KALA_ID of -1 selects the else branch, which prints the offset parameter
                    // and lithography rows; any other value prints one ordinary item row.
                    if (orderItem.KALA_ID != -1)
                    {
                        // The formatted price sum is read only to decide whether the row prints.
                        // Because && binds tighter than ||, the test means "not "0", or zero rows
                        // are allowed", and only the exact text "0" counts as zero.
                        columnValue = GetColumnValue(orderItem, FactorColumnEnum.PRICE_SUM_FORMATTED_NUMBER, radifNumber, oc, oc.ORDER_TYPE);

                        if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                            columnValue == "0")
                        {
                            tb.PrintRow(1);
                            radifNumber++;
                            // The number is incremented before it is stored in orderItem.RADIF, so
                            // the first printed row gets 1.
                            orderItem.RADIF = radifNumber;
                            int sumCounter = 0;
                            foreach (ReportColumnsClass rcc in tempRCCList)
                            {
                                // Each column rewrites the data cell's text and font family (size
                                // kept) before PrintColumn(0) copies it, so these writes must come
                                // before the print call.
                                cellFactorData.Text = GetColumnValue(orderItem, rcc, radifNumber, oc, oc.ORDER_TYPE);
                                ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                tb.PrintColumn(0);

                                if (rcc.SHOW_SUM)
                                {
                                    try
                                    {
                                        // Totals come from the printed text, passed through
                                        // moneyToNumber and then Convert.ToDecimal; if either
                                        // throws, the column gets 0 added instead.
                                        sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                    }
                                    catch (Exception)
                                    {
                                        sums[sumCounter] += 0;
                                    }
                                }

                                // sumCounter advances for every column, summed or not, so sums[k]
                                // always pairs with the k-th entry of tempRCCList.
                                sumCounter++;
                            }
                        }
                    }
                    else
                    {
                        // The offset parameter row prints without the zero test; its number goes
                        // to OffsetPaperRadif, and its values are read from
                        // OrderItemOffsetParameter with the item as the related object.
                        tb.PrintRow(1);
                        radifNumber++;
                        orderItem.OffsetPaperRadif = radifNumber;
                        int sumCounter = 0;
                        foreach (ReportColumnsClass rcc in tempRCCList)
                        {
                            cellFactorData.Text = GetColumnValue(orderItem.OrderItemOffsetParameter, rcc, radifNumber, orderItem, oc.ORDER_TYPE);
                            ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                            tb.PrintColumn(0);

                            if (rcc.SHOW_SUM)
                            {
                                try
                                {
                                    sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                }
                                catch (Exception)
                                {
                                    sums[sumCounter] += 0;
                                }
                            }
                            sumCounter++;
                        }
                        // Each lithography entry can add up to two rows, one when OVERALL_PRICE is
                        // non-zero and one when OVERALL_PRINT_PRICE is non-zero. With several
                        // entries, OffsetZinkRadif and OffsetPrintRadif end up holding the numbers
                        // of the last such rows.
                        foreach (OrderItemLithographyNewClass lItem in orderItem.OrderItemOffsetParameter.LithographyList)
                        {
                            if (lItem.OVERALL_PRICE != 0)
                            {
                                // lithograhyPrintType is set on the entry before its columns are
                                // read, so the same object is read once as Edit and once as Print
                                // when both prices are non-zero.
                                lItem.lithograhyPrintType = OrderItemLithographyNewClass.LithographyPrintTypeEnum.Edit;

                                tb.PrintRow(1);
                                radifNumber++;
                                orderItem.OffsetZinkRadif = radifNumber;
                                sumCounter = 0;
                                foreach (ReportColumnsClass rcc in tempRCCList)
                                {
                                    // Lithography columns read from lItem with
                                    // OrderItemOffsetParameter as the related object.
                                    cellFactorData.Text = GetColumnValue(lItem, rcc, radifNumber, orderItem.OrderItemOffsetParameter, oc.ORDER_TYPE);
                                    ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                    tb.PrintColumn(0);

                                    if (rcc.SHOW_SUM)
                                    {
                                        try
                                        {
                                            sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                        }
                                        catch (Exception)
                                        {
                                            sums[sumCounter] += 0;
                                        }
                                    }
                                    sumCounter++;
                                }
                            }
                            if (lItem.OVERALL_PRINT_PRICE != 0)
                            {
                                lItem.lithograhyPrintType = OrderItemLithographyNewClass.LithographyPrintTypeEnum.Print;
                                tb.PrintRow(1);
                                radifNumber++;
                                orderItem.OffsetPrintRadif = radifNumber;
                                sumCounter = 0;
                                foreach (ReportColumnsClass rcc in tempRCCList)
                                {
                                    cellFactorData.Text = GetColumnValue(lItem, rcc, radifNumber, orderItem.OrderItemOffsetParameter, oc.ORDER_TYPE);
                                    ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                    tb.PrintColumn(0);

                                    if (rcc.SHOW_SUM)
                                    {
                                        try
                                        {
                                            sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                        }
                                        catch (Exception)
                                        {
                                            sums[sumCounter] += 0;
                                        }
                                    }
                                    sumCounter++;
                                }
                            }
                        }
                    }
                    // Thumbnails print inline only when the item has files,
                    // PRINT_THUMBNAILS_ON_FACTOR is on and PRINT_FACTOR_IMAGES_AT_END is off.
                    if (orderItem.ORDER_ITEM_FILES.Count > 0 && newConfig.PRINT_THUMBNAILS_ON_FACTOR && !newConfig.PRINT_FACTOR_IMAGES_AT_END)
                    {

                        tb.PrintRow(2);

                        int counter = 0;
                        // Each thumbnail spans a quarter of the column count, clamped to 1..4: 3
                        // columns give 0, raised to 1; 10 give 2; 20 give 5, lowered to 4.
                        int initialValue = tempRCCList.Count / 4;
                        if (initialValue < 1 || initialValue > 4)
                        {
                            initialValue = initialValue < 1 ? 1 : 4;
                        }
                        // ColSpan is set on the template cell, so every copied thumbnail cell
                        // spans that many columns.
                        cellFactorThumbnailCell.ColSpan = initialValue;

                        foreach (orderItemFilesClass ofc in orderItem.ORDER_ITEM_FILES)
                        {
                            // counter tracks the columns used in the current thumbnail row, and a
                            // fresh row 2 opens when the next picture would pass the column count.
                            // With 10 columns and a span of 2, five pictures fit; the sixth gives
                            // 12 > 10 and opens a new row with counter reset to 2.
                            counter += initialValue;
                            if (counter > tempRCCList.Count)
                            {
                                tb.PrintRow(2);
                                counter = initialValue;
                            }
                            // The picture and description are child objects of the thumbnail
                            // template cell, found by name for each file and overwritten before
                            // the cell is copied.
                            PictureObject picImage = cellFactorThumbnailCell.FindObject(ReportPartsEnum.cellImage.ToString()) as PictureObject;
                            TextObject txtImageDesc = cellFactorThumbnailCell.FindObject(ReportPartsEnum.cellImageDescription.ToString()) as TextObject;
                            picImage.Image = ofc.THUMBNAIL;
                            // A description shows only when PRINT_PIC_DESCRIPTION is on and the
                            // file's DESCRIPTION is not blank; it then gets a fixed height, and
                            // otherwise it is hidden.
                            if (newConfig.PRINT_PIC_DESCRIPTION &&
                                !string.IsNullOrWhiteSpace(ofc.DESCRIPTION))
                            {
                                txtImageDesc.Visible = true;
                                txtImageDesc.Height = 34.01568f;
                                txtImageDesc.Text = newConfig.PRINT_PIC_DESCRIPTION ? (ofc.DESCRIPTION ?? "") : "";
                            }
                            else
                            {
                                txtImageDesc.Visible = false;
                            }
                            // Copies template columns 0 through span-1 into the current row for
                            // this picture.
                            foreach (int i in Enumerable.Range(0, initialValue))
                            {

                                tb.PrintColumn(i);
                            }
                        }
                    }
                    // Combined-pricing rows print only when PRINT_ITEM_PROPERTY_ON_FACTOR is on
                    // and the list is not null, each under the same zero test with the item as
                    // related object; their numbers are not stored back.
                    List<IcombinedPropertyPricingVO> combinedPricingList = orderItem.CombinedPricingList;
                    if (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR &&
                        combinedPricingList != null)
                    {
                        foreach (IcombinedPropertyPricingVO cpp in combinedPricingList)
                        {
                            columnValue = GetColumnValue(cpp, FactorColumnEnum.PRICE_SUM_FORMATTED_NUMBER, radifNumber, orderItem, oc.ORDER_TYPE);
                            if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                                columnValue == "0")
                            {
                                tb.PrintRow(1);
                                radifNumber++;
                                int sumCounter = 0;
                                foreach (ReportColumnsClass rcc in tempRCCList)
                                {
                                    cellFactorData.Text = GetColumnValue(cpp, rcc, radifNumber, orderItem, oc.ORDER_TYPE);
                                    ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);

                                    tb.PrintColumn(0);

                                    if (rcc.SHOW_SUM)
                                    {
                                        try
                                        {
                                            sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                        }
                                        catch (Exception)
                                        {
                                            sums[sumCounter] += 0;
                                        }
                                    }
                                    sumCounter++;
                                }
                            }
                        }
                    }
                    // Runs for every item, printed or skipped, whatever
                    // PRINT_ITEM_PROPERTY_ON_FACTOR says; that setting is checked inside.
                    List<PropertyTuple> remainingProperties = orderItem.PropertyValueList;
                    PrintRemainingProperties(tb, combinedPricingList, remainingProperties, cellFactorData, orderItem, sums, ref radifNumber);
                    // Item services print under PRINT_ITEM_SERVICE_ON_FACTOR with the zero test;
                    // each service's property rows from PrintTitleRows still follow when the
                    // service row itself was skipped as zero.
                    if (newConfig.PRINT_ITEM_SERVICE_ON_FACTOR)
                    {
                        foreach (orderItemServicesClass ois in orderItem.ORDER_ITEM_SERVICES)
                        {
                            columnValue = GetColumnValue(ois, FactorColumnEnum.PRICE_SUM_FORMATTED_NUMBER, radifNumber, orderItem, oc.ORDER_TYPE);
                            if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                                columnValue == "0")
                            {
                                tb.PrintRow(1);
                                radifNumber++;
                                int sumCounter = 0;
                                foreach (ReportColumnsClass rcc in tempRCCList)
                                {
                                    cellFactorData.Text = GetColumnValue(ois, rcc, radifNumber, orderItem, oc.ORDER_TYPE);
                                    ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                    tb.PrintColumn(0);

                                    if (rcc.SHOW_SUM)
                                    {
                                        try
                                        {
                                            sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                        }
                                        catch (Exception)
                                        {
                                            sums[sumCounter] += 0;
                                        }
                                    }
                                    sumCounter++;
                                }
                            }
                            PrintTitleRows(tb, cellFactorData, sums, ref radifNumber, ois);
                        }
                    }
                    // Design rows follow the same pattern under PRINT_ITEM_DESIGN_ON_FACTOR;
                    // adding 0 for unsummed columns leaves the totals unchanged.
                    if (newConfig.PRINT_ITEM_DESIGN_ON_FACTOR)
                    {
                        foreach (orderItemDesignClass oid in orderItem.ORDER_ITEM_DESIGNS)
                        {
                            columnValue = GetColumnValue(oid, FactorColumnEnum.PRICE_SUM_FORMATTED_NUMBER, radifNumber, orderItem, oc.ORDER_TYPE);
                            if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                                columnValue == "0")
                            {
                                tb.PrintRow(1);
                                radifNumber++;
                                int sumCounter = 0;
                                foreach (ReportColumnsClass rcc in tempRCCList)
                                {
                                    cellFactorData.Text = GetColumnValue(oid, rcc, radifNumber, orderItem, oc.ORDER_TYPE);
                                    ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                    tb.PrintColumn(0);

                                    if (rcc.SHOW_SUM)
                                    {
                                        try
                                        {
                                            sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                        }
                                        catch (Exception)
                                        {
                                            sums[sumCounter] += 0;
                                        }
                                    }
                                    else sums[sumCounter] += 0;
                                    sumCounter++;
                                }
                            }
                        }
                    }
                }
                // After all items, order-level services from oc.ORDER_SERVICES print with the
                // order itself as related object, each followed by its property rows.
                if (newConfig.PRINT_ITEM_SERVICE_ON_FACTOR)
                {
                    foreach (orderItemServicesClass ois in oc.ORDER_SERVICES)
                    {
                        columnValue = GetColumnValue(ois, FactorColumnEnum.PRICE_SUM_FORMATTED_NUMBER, radifNumber, oc, oc.ORDER_TYPE);
                        if (columnValue != "0" || newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                            columnValue == "0")
                        {
                            tb.PrintRow(1);
                            radifNumber++;
                            int sumCounter = 0;
                            foreach (ReportColumnsClass rcc in tempRCCList)
                            {
                                cellFactorData.Text = GetColumnValue(ois, rcc, radifNumber, oc, oc.ORDER_TYPE);
                                ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);
                                tb.PrintColumn(0);

                                if (rcc.SHOW_SUM)
                                {
                                    try
                                    {
                                        sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                    }
                                    catch (Exception)
                                    {
                                        sums[sumCounter] += 0;
                                    }
                                }
                                sumCounter++;
                            }
                        }
                        PrintTitleRows(tb, cellFactorData, sums, ref radifNumber, ois);
                    }
                }
                // The totals row prints only if at least one column has SHOW_SUM, and it walks the
                // columns in the same order as sums.
                if (tempRCCList.Where(x => x.SHOW_SUM).ToList().Count > 0)
                {
                    tb.PrintRow(3);
                    int i = 0;
                    foreach (ReportColumnsClass rcc in tempRCCList)
                    {
                        if (rcc.SHOW_SUM)
                        {
                            // A total is formatted with at most two decimals before numberToMoney,
                            // e.g. 1234.5 gives "1234.5" and 1200 gives "1200".
                            cellFactorSumData.Text = toolsSpace.tools.numberToMoney(sums[i].ToString("0.##"));
                            cellFactorSumData.Border.LeftLine.Color = Color.Black;
                            cellFactorSumData.Border.RightLine.Color = Color.Black;
                        }
                        else
                        {
                            // Unsummed cells are blank except the last column, which holds the
                            // label text in a different font.
                            if (i != sums.Count - 1)
                            {
                                (cellFactorSumData as TextObject).Font = new Font("B Yekan", (cellFactorSumData as TextObject).Font.Size);
                                cellFactorSumData.Text = "";
                            }
                            else
                            {
                                (cellFactorSumData as TextObject).Font = new Font("B Nazanin", (cellFactorSumData as TextObject).Font.Size);
                                cellFactorSumData.Text = "مجموع";
                            }
                            // Inner borders of unsummed cells turn transparent so the blank cells
                            // read as one block, with black kept on the outer edges. Font and
                            // border colors set here stay on the template cell for the next column
                            // unless it sets them again, because each PrintColumn copies the
                            // cell's current state.
                            if (i != 0)
                                cellFactorSumData.Border.LeftLine.Color = Color.Transparent;
                            else
                                cellFactorSumData.Border.RightLine.Color = Color.Black;
                            if (i != sums.Count - 1)
                                cellFactorSumData.Border.RightLine.Color = Color.Transparent;
                            else
                                cellFactorSumData.Border.RightLine.Color = Color.Black;
                        }
                        tb.PrintColumn(0);
                        i++;
                    }
                }
                // FactorRasmiResultTable_AfterCalcBounds is attached to the generated ResultTable
                // once every row exists.
                tb.ResultTable.AfterCalcBounds += FactorRasmiResultTable_AfterCalcBounds;
            }
            catch (Exception ex)
            {
                // Any failure is logged through ErrorHandler.writeError and then thrown again, so
                // the report build stops.
                ErrorHandler.writeError(ex, "");
                throw ex;
            }
        }

        /// <summary>
        /// Prints the item properties that no combined-pricing entry already covers. Each property
        /// row adds to the same column totals and moves the shared row number forward through the
        /// ref argument.
        /// </summary>
        /// <summary>
        /// The rows under a service's priced row: the service's own property values, printed as
        /// PrintRemainingProperties prints an item's.
        /// </summary>
        private static void PrintTitleRows(TableObject tb, TableCell cellFactorData, List<decimal> sums, ref int radifNumber, orderItemServicesClass ois)
        {
            // A service without a PropertyValueList prints nothing here; otherwise the service's
            // own CombinedPricingList filters its properties and the service, not the item, is the
            // related object.
            if (ois.PropertyValueList != null)
                PrintRemainingProperties(tb, ois.CombinedPricingList, ois.PropertyValueList, cellFactorData, ois, sums, ref radifNumber);
        }

        private static void PrintRemainingProperties(TableObject tb, List<IcombinedPropertyPricingVO> combinedPricingList,
            List<PropertyTuple> remainingProperties, TableCell cellFactorData, object relatedObject,
            List<decimal> sums, ref int radifNumber)
        {
            // A property is dropped when CombinedPropertyBus reports its ID as part of any
            // combined entry's CombinedPropertyID; with no combined list every property stays. The
            // filter builds a new list, so the caller's list is left unchanged.
            if (combinedPricingList != null)
                remainingProperties = remainingProperties.Where(x => !combinedPricingList.Any(y => CombinedPropertyBus.Instance.HasPropertyID(x.PropertyClass.ID, y.CombinedPropertyID))).ToList();
            List<PropertyTuple> tempPropertyList = remainingProperties;
            if (newConfig.PRINT_ITEM_PROPERTY_ON_FACTOR && tempPropertyList.Any())
            {
                foreach (PropertyTuple propertyTuple in tempPropertyList)
                {
                    // columnValue is fixed at "0", so the test comes down to
                    // PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR: property rows appear only when zero
                    // rows are allowed.
                    string columnValue = "0";
                    if (columnValue != "0" ||
                              newConfig.PRINT_ROW_WITH_ZERO_VALUE_ON_FACTOR &&
                              columnValue == "0")
                    {
                        tb.PrintRow(1);
                        radifNumber++;
                        int sumCounter = 0;
                        foreach (ReportColumnsClass rcc in tempRCCList)
                        {
                            // Each property row reads its columns from the PropertyTuple, with
                            // relatedObject (an item or a service) passed on to GetColumnValue.
                            cellFactorData.Text = GetColumnValue(propertyTuple, rcc, radifNumber, relatedObject, oc.ORDER_TYPE);
                            ((TextObject)cellFactorData).Font = new Font(GetFontName(rcc), ((TextObject)cellFactorData).Font.Size);

                            tb.PrintColumn(0);

                            if (rcc.SHOW_SUM)
                            {
                                try
                                {
                                    sums[sumCounter] += Convert.ToDecimal(toolsSpace.tools.moneyToNumber(cellFactorData.Text));
                                }
                                catch (Exception)
                                {
                                    sums[sumCounter] += 0;
                                }
                            }
                            sumCounter++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps one FactorColumnEnum in a temporary ReportColumnsClass, built from the enum's
        /// integer as a string plus -1, empty, false and reportFilesEnum.UnKnown for the other
        /// arguments, and hands it to the column-based overload; printFactorTable uses it to read
        /// PRICE_SUM_FORMATTED_NUMBER for the zero test.
        /// </summary>
        public static string GetColumnValue(object o, FactorColumnEnum fce, int radif, object relatedObject,
            orderTypeEnum orderType)
        {
            ReportColumnsClass rcc = new ReportColumnsClass(-1, -1, ((int)fce).ToString(), "", -1, false, false, reportFilesEnum.UnKnown);
            return GetColumnValue(o, rcc, radif, relatedObject, orderType);
        }


        #endregion
    }
}
