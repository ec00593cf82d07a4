/*
 * Formats, prints and summarises the results of the advanced order search form. Cell-formatting
 * handlers turn raw grid values such as Gregorian dates, enum codes and IDs into display text, and
 * each print button passes a binding source with its matching grid to ReportProvider.
 * CalcStatistic runs one statistics query with the current filter values held in
 * bindingWrapper.Data, splits the returned items across five binding sources and rebuilds the
 * per-date column chart. Switching tabs in radPageView1 runs Search only for the page being
 * opened, and only while that page's need-update flag is true; the flag is cleared after a
 * successful search, so it has to be set to true again whenever the search criteria change.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionManager;
using BELNOREL.UserControls;
using System;
using BELNOREL.ChapyarForms.UtilLib;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls.Themes;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using WelsaNex.ValueObject;
using WelsaNex.ValueObject.Enums;
using System.Data;
using WelsaNex.ValueObject.OrderItems;
using BELNOREL.Enums;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Need-update flag for the properties page: while it is true, opening that page runs
        /// Search with searchResultProperty and then resets the flag to false.
        /// </summary>
        private bool _propertyResultNeedUpdate;

        /// <summary>
        /// Checking the box switches cmxKala to the unfiltered ITEM list (LoadDataSet with two
        /// nulls) and reloads the service and device tables, while the group and raste combos are
        /// disabled. Unchecking reverses which combos are enabled.
        /// </summary>
        void ChxShowAll_CheckStateChanged(object sender, EventArgs args)
        {
            if (chxShowAll.Checked)
            {
                cmxKala.ListType = ItemListType.ITEM;
                cmxKala.LoadDataSet(null, null);
                cmxKala.Enabled = true;
                cmxGroups.Enabled = cmxRaste.Enabled = false;
                serviceTableAdapter.FillByExtendedRow(chapYarDataSet.service);
                deviceTableAdapter.Fill(chapYarDataSet.device,true,-1,true,-1,true);
            }
            else
            {
                cmxKala.Enabled = false;
                cmxGroups.Enabled = cmxRaste.Enabled = true;
                // -1 is the value the status handlers in this class also use when nothing is
                // selected, so the raste filter starts empty again.
                cmxRaste.SelectedValue = -1;
            }

        }

        private void cmxOrderStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            // A null SelectedValue is treated as -1 so the int cast cannot fail on an empty combo.
            // In that case the process combo stays disabled, because it is enabled only for
            // FARYAND.
            cmxProcess.Enabled = (int)(cmxOrderStatus.SelectedValue ?? -1) == (int)orderStatusEnum.FARYAND;
            // For INDETERMINED the same text is attached as a tooltip on lblStatus and also shown
            // as a warning toast for 3000 ms, so it can still be read after the toast has closed.
            if ((int)(cmxOrderStatus.SelectedValue ?? -1) == (int)orderStatusEnum.INDETERMINED)
            {
                string toolTip = "توجه کنید که با انتخاب وضعیت نامعین، سفارشات حذف‌شده در آمار لحاظ نخواهند شد.";
                GetHelpToolTip().SetToolTip(lblStatus, toolTip);
                ChapyarHelper.ToastNotification.ToastManager toastManager = new ChapyarHelper.ToastNotification.ToastManager();
                toastManager.DisplayToastNotification(ChapyarHelper.ToastNotification.ToastNotificationType.Warning, "هشدار", toolTip, this, 3000);
            }

        }

        /// <summary>
        /// Sets the display text of dgvData cells by column name. Cells with a null value return at
        /// once, and columns not listed below keep the text the grid produced.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                #region check that the event is occured in the right cell or nor

                if (e.CellElement.Value == null)
                    return;
                // Telerik grids reuse cell elements while scrolling, so the image and draw-text
                // values set locally for an earlier cell are cleared before this one is formatted.
                e.CellElement.ResetValue(LightVisualElement.ImageLayoutProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.ImageProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);

                #endregion

                DateTime date = DateTime.Now;
                switch (e.Column.Name)
                {
                    case "entryDate":
                    case nameof(idNameTableAdvSearchClass.factorDate):
                    case nameof(idNameTableAdvSearchClass.overallDeliveryDate):
                    case "deliveryDate":
                    case "orderModifyDate":
                    case nameof(idNameTableAdvSearchClass.orderEntryDate):
                        // All the listed date columns go through the same path: the stored value
                        // is converted to DateTime and then rendered by miladiToShamsiString.
                        date = Convert.ToDateTime(e.CellElement.Value);
                        e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(date);
                        break;

                    case "orderOrderType":
                        e.CellElement.Text = orderTypeEnumManager.GetOrderTypeTitle((orderTypeEnum)e.CellElement.Value);
                        break;

                    case "orderStatus":
                    case "orderItemStatus":
                        e.CellElement.Text = orderStatusEnumManager.GetOrderStatusTitle((ChapyarBT.BUS.orderStatusEnum)(int)e.CellElement.Value);
                        break;

                    // This column is matched only so that it gets no special text here; its
                    // default text is kept.
                    case nameof(idNameTableAdvSearchClass.orderItemRaste):
                        break;

                    case "lastProcessID":
                        try
                        {
                            // The process NAME is found by ID in Processes. When no process
                            // matches, indexing [0] throws and the empty catch leaves the current
                            // cell text unchanged; for example, a lastProcessID of 7 with no
                            // process of ID 7 shows no name.
                            e.CellElement.Text = Processes.Where(x => x.ID == (int)e.CellElement.Value).ToList()[0].NAME;
                        }
                        catch (Exception)
                        {
                        }
                        break;



                    case nameof(idNameTableAdvSearchClass.acceptType):
                    case "deliveryType":
                        try
                        {
                            // Accept and delivery types are looked up in the shared IDNameTables
                            // singleton. As with processes, an ID that is not found leaves the
                            // text as it was.
                            e.CellElement.Text = idNameTableClass.SingletonInstance.IDNameTables.Where(x => x.ID == (int)e.CellElement.Value).ToList()[0].NAME;
                        }
                        catch (Exception)
                        {
                        }
                        break;


                }

            }
            catch (Exception ex)
            {
                // Any other failure, such as a value that cannot be converted to a date, blanks
                // the cell instead of letting the exception leave the formatting event.
                e.CellElement.Text = "";
            }

        }

        /// <summary>
        /// Formats the file grid. Only its date, order type and thumbnail columns get custom text;
        /// the draw-text reset clears state left on reused cell elements.
        /// </summary>
        private void radGridView1_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "entryDate":
                    DateTime date = Convert.ToDateTime(e.CellElement.Value);
                    e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(date);
                    break;

                case "orderType":
                    e.CellElement.Text = orderTypeEnumManager.GetOrderTypeTitle((orderTypeEnum)e.CellElement.Value);
                    break;

                case "thumbnail":
                    // A missing thumbnail, whether null or a database null, is shown as a text
                    // message in place of an image.
                    if (e.CellElement.Value == DBNull.Value || e.CellElement.Value == null)
                    {
                        e.CellElement.Text = "تصویر بندانگشتی پیدا نشد!";
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the first selected row of dgvFiles rather than the row in the event arguments. If
        /// opening its filePath folder fails, the error is logged and the path is included in the
        /// message shown to the user.
        /// </summary>
        private void radGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (dgvFiles.SelectedRows.Count > 0)
            {
                string path = dgvFiles.SelectedRows[0].Cells["filePath"].Value.ToString();
                try
                {
                    toolsSpace.tools.OpenFolder(path);
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(classEnum.FRM_ADV_SEARCH_ORDER, subErrors.FRM_ADV_SEARCH_ORDER_dgvFiles_CellDoubleClick, ex);
                    toolsSpace.tools.showMessageBox("خطا", "مسیر فایل مورد نظر پیدا نشد، چنانچه از فایل‌های اشتراک‌ گذاشته شده استفاده می‌کنید باید درایو، به اشتراک گذاشته شود، همچنین در تنظیمات «ذخیره کلیه مسیر فایل‌ها در حالت شبکه» را تیک بزنید \r\nمسیر فایل: \r\n" + path);
                }
            }

        }

        /// <summary>
        /// Prints dgvData with its binding source. The criteria string stays empty, so no criteria
        /// text is passed to the report.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            #region identify criteria
            string criteria = "";
            ReportProvider.preparePrintTable(advSearchOrdersBindingSource, dgvData, "گزارش جستجوی پیشرفته", criteria);
            #endregion
        }

        /// <summary>
        /// Builds one statistics object for GuideID and passes every filter as a value plus its
        /// NotConsider flag, which tells the query to ignore that filter. The device filter is
        /// ignored whenever SelectedDeviceID has no value, and Keyword, FormNumber and SearchString
        /// go through replaceACharWithPercent first.
        /// </summary>
        void CalcStatistic()
        {
            try
            {
                statistics stat = new statistics(GuideID);
                var items = stat.getStatistics(bindingWrapper.Data.SelectedOrderType, bindingWrapper.Data.NotConsiderOrderType, bindingWrapper.Data.SelectedOrderStatus, bindingWrapper.Data.NotConsiderOrderStatus,
                    bindingWrapper.Data.SelectedProcess, bindingWrapper.Data.NotConsiderSelectedProcesses, bindingWrapper.Data.SelectedAcceptType,
                    bindingWrapper.Data.NotConsiderSelectedAcceptType, bindingWrapper.Data.SelectedDeliveryType,
                    bindingWrapper.Data.NotConsiderSelectedDeliveryType, bindingWrapper.Data.FromDate, bindingWrapper.Data.NotConsiderFromDate,
                    bindingWrapper.Data.ToDate, bindingWrapper.Data.NotConsiderToDate, bindingWrapper.Data.FromFactorDate, bindingWrapper.Data.NotConsiderFromFactorDate,
                     bindingWrapper.Data.ToFactorDate, bindingWrapper.Data.NotConsiderToFactorDate, bindingWrapper.Data.FromDeliveryDate, bindingWrapper.Data.NotConsiderFromDelivaryDate,
                    bindingWrapper.Data.ToDeliveryDate, bindingWrapper.Data.NotConsiderToDeliveryDate, bindingWrapper.Data.PersonId, bindingWrapper.Data.NotConsiderSelectedPerson,
                    bindingWrapper.Data.OrderIdGreaterThan, bindingWrapper.Data.NotConsiderOrderIdGreaterThan,
                    bindingWrapper.Data.OrderIdLessThan, bindingWrapper.Data.NotConsiderOrderIdLessThan, bindingWrapper.Data.JustPishFactor,
                    bindingWrapper.Data.NotConsiderJustPishFactor, toolsSpace.tools.replaceACharWithPercent(bindingWrapper.Data.Keyword),
                    bindingWrapper.Data.NotConsiderKeyword, bindingWrapper.Data.SelectedRaste, bindingWrapper.Data.NotConsiderSelectedRaste,
                    bindingWrapper.Data.SelectedGroup, bindingWrapper.Data.NotConsiderSelectedGroup, bindingWrapper.Data.SelectedKala, bindingWrapper.Data.NotConsiderSelectedKala,
                     bindingWrapper.Data.SelectedService, bindingWrapper.Data.NotConsiderSelectedService,
                    SelectedDeviceID, !SelectedDeviceID.HasValue, bindingWrapper.Data.SelectedDesigner, bindingWrapper.Data.NotConsiderSelectedDesigner,
                    bindingWrapper.Data.IsCm, bindingWrapper.Data.NotConsiderIsCM, bindingWrapper.Data.WidthGreaterThan,
                    bindingWrapper.Data.NotConsiderWidthGreaterThan, bindingWrapper.Data.WidthLessThan, bindingWrapper.Data.NotConsiderWidthLessThan,
                    bindingWrapper.Data.HeightGreaterThan, bindingWrapper.Data.NotConsiderHeightGreaterThan, bindingWrapper.Data.HeightLessThan,
                    bindingWrapper.Data.NotConsiderHeightLessThan, bindingWrapper.Data.MeterageGreaterThan, bindingWrapper.Data.NotConsiderMeterageGreaterThan,
                    bindingWrapper.Data.MeterageLessThan, bindingWrapper.Data.NotConsiderMeterageLessThan, bindingWrapper.Data.QtyGreaterThan,
                    bindingWrapper.Data.NotConsiderQtyGreaterThan, bindingWrapper.Data.QtyLessThan, bindingWrapper.Data.NotConsiderQtyLessThan,
                    toolsSpace.tools.replaceACharWithPercent(bindingWrapper.Data.FormNumber), bindingWrapper.Data.NotConsiderFormNumber, bindingWrapper.Data.SelectedSide,
                    bindingWrapper.Data.UndeterminedSide, bindingWrapper.Data.RelateToCover, bindingWrapper.Data.NotConsiderRelateToCover, bindingWrapper.Data.HasDesign, bindingWrapper.Data.NotConsiderHasDesign,
                    toolsSpace.tools.replaceACharWithPercent(bindingWrapper.Data.SearchString), bindingWrapper.Data.NotConsiderSearchString,
                    bindingWrapper.Data.NotConsiderUserId, bindingWrapper.Data.UserId, bindingWrapper.Data.NotConsiderOldOrderStatus, bindingWrapper.Data.OldOrderStatus,
                    bindingWrapper.Data.NotConsiderOldProcessId, bindingWrapper.Data.OldProcessId, bindingWrapper.Data.SelectedPartner, bindingWrapper.Data.NotConsiderSelectedPartner, GuideID);


                // The single items list is split by statisticItemTypeEnum, one binding source per
                // category. ResetBindings(false) refreshes the bound grids for new data without
                // re-reading their schema.
                this.statisticsItemsBindingSource.DataSource = stat.getStatisticsBaseOnType(statisticItemTypeEnum.general,items);
                this.statisticsItemsBindingSource.ResetBindings(false);


                this.statisticsItemsBindingSource1.DataSource = stat.getStatisticsBaseOnType(statisticItemTypeEnum.relateToPersons,items);
                this.statisticsItemsBindingSource1.ResetBindings(false);

                this.statisticsItemsBindingSource2.DataSource = stat.getStatisticsBaseOnType(statisticItemTypeEnum.relateToDates, items);
                this.statisticsItemsBindingSource2.ResetBindings(false);

                this.statisticsItemsBindingSource3.DataSource = stat.getStatisticsBaseOnType(statisticItemTypeEnum.relateToKala, items);
                this.statisticsItemsBindingSource3.ResetBindings(false);

                this.statisticsItemsBindingSource4.DataSource = stat.getStatisticsBaseOnType(statisticItemTypeEnum.relateToDesigners, items);
                this.statisticsItemsBindingSource4.ResetBindings(false);

                // The chart is rebuilt on each call: existing series are cleared and a new column
                // series is filled point by point from sellPriceOverTimeDiagram, which is read
                // after the getStatistics call.
                Series series = new Series("میزان فروش بر اساس تاریخ");
                series.ChartType = SeriesChartType.Column;
                series.Color = Color.Blue;
                chartPerDay.Series.Clear();
                chartPerDay.Series.Add(series);
                for (int i = 0; i < stat.sellPriceOverTimeDiagram.Count; i++)
                {
                    series.Points.AddXY(stat.sellPriceOverTimeDiagram[i].ITEM_X, stat.sellPriceOverTimeDiagram[i].ITEM_Y);
                }

                chartPerDay.Invalidate();

            }
            catch (OutOfMemoryException ex)
            {
                // Running out of memory gets its own message asking the user to narrow the search.
                // All other exceptions go to the general handler below with its display flag set.
                ErrorManager.writeError(classEnum.FRM_ADV_SEARCH_ORDER, subErrors.FRM_ADV_SEARCH_ORDER_revalues_ComputationsThread, ex);
                toolsSpace.tools.showMessageBox("خطا", "با توجه به کمبود حافظه این جستجو انجام‌پذیر نیست، برای رفع مشکل جستجوی مورد نظر خود را با استفاده از بازه‌های زمانی یا پارامترهای دیگر محدود کنید.");
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FRM_ADV_SEARCH_ORDER, subErrors.FRM_ADV_SEARCH_ORDER_revalues_ComputationsThread, ex, true);
            }

        }

        /// <summary>
        /// Only SelectedIndex 2 returns true. Index 0, index 1 and -1 (nothing selected) all return
        /// false.
        /// </summary>
        public bool GetPishFactor()
        {
            if (cmxPishFactor.SelectedIndex == 1)
                return false;
            else if (cmxPishFactor.SelectedIndex == 2)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Each row takes its back colour from its ITEM_COLOR cell. The check covers whether the
        /// cell exists, not its value, and the value is cast straight to Color, so that column must
        /// hold Color values.
        /// </summary>
        private void dgvStatistics_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo.Cells["ITEM_COLOR"] != null)
            {
                e.RowElement.BackColor = (Color)e.RowElement.RowInfo.Cells["ITEM_COLOR"].Value;
            }
        }

        private void dgvStatistics_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ITEM_VALUE1")
            {
                // The ITEM_VALUE1 cell value is replaced with a money-formatted string that has
                // two digits after the point by default.
                e.CellElement.Value = GetFormattedValue(e.CellElement.Value);
            }
        }

        static string GetFormattedValue(object value, int digitsAfterPoint = 2)
        {
            // Convert.ToDecimal turns null into 0, so an empty cell is shown as zero. A value that
            // is not numeric throws.
            return toolsSpace.tools.numberToMoney(Convert.ToDecimal(value), AppConfiguration.GetOptionalDecimalFormat(digitsAfterPoint));
        }

        private void btnPrintGeneralStatistics_Click(object sender, EventArgs e)
        {

            // Each statistics print button pairs the binding source that CalcStatistic filled for
            // one category with the grid that shows it; here it is the general category.
            ReportProvider.preparePrintTable(statisticsItemsBindingSource, dgvGeneralStatistics, "گزارش آمار کلی", "");
        }

        private void btnPrintDesignerStatistics_Click(object sender, EventArgs e)
        {
            // statisticsItemsBindingSource4 holds the designer category, matching
            // dgvDesignerStatistics.
            ReportProvider.preparePrintTable(statisticsItemsBindingSource4, dgvDesignerStatistics, "گزارش آمار کلی طراح", "");
        }

        private void btnPrintPerDayStatistics_Click(object sender, EventArgs e)
        {
            // statisticsItemsBindingSource2 holds the per-date category, matching
            // dgvPerDayStatistics.
            ReportProvider.preparePrintTable(statisticsItemsBindingSource2, dgvPerDayStatistics, "گزارش آمار بر اساس تاریخ", "");
        }

        private void btnPrintPerDayDiagram_Click(object sender, EventArgs e)
        {
            // Passing true opens the print dialog before the chart is printed.
            chartPerDay.Printing.Print(true);
        }

        private void btnPrintPersonStatistics_Click(object sender, EventArgs e)
        {

            // statisticsItemsBindingSource1 holds the person category, matching
            // dgvPersonStatistics.
            ReportProvider.preparePrintTable(statisticsItemsBindingSource1, dgvPersonStatistics, "گزارش آمار بر اساس افراد", "");

        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox edit that is still pending, so a "choosed" cell the user
            // just clicked is counted. The IDs are then handed to a modal frmSendSMS, which the
            // using block disposes after it closes.
            dgvPersonStatistics.EndEdit();
            var selectedPersonIDs = GetSelectedPersonIDs();

            using (frmSendSMS frm = new frmSendSMS())
            {
                frm.personIDs = selectedPersonIDs;
                frm.ShowDialog();
            }

        }

        /// <summary>
        /// Returns the ITEM_VALUE3 value of every row whose "choosed" cell converts to true, in
        /// grid order. A null cell converts to false, and the list is empty when no row is chosen.
        /// </summary>
        List<int> GetSelectedPersonIDs()
        {
            List<int> selectedPersonIDs = new List<int>();
            for (int i = 0; i < dgvPersonStatistics.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvPersonStatistics.Rows[i].Cells["choosed"].Value))
                {
                    selectedPersonIDs.Add(Convert.ToInt32(dgvPersonStatistics.Rows[i].Cells["ITEM_VALUE3"].Value));
                }
            }
            return selectedPersonIDs;
        }
        private void btnPrintKalaStatistics_Click(object sender, EventArgs e)
        {

            // Prints the Kala grid from statisticsItemsBindingSource3, the binding source
            // CalcStatistic fills with the Kala category.
            ReportProvider.preparePrintTable(statisticsItemsBindingSource3, dgvKalaStatistics, "گزارش آمار بر اساس افراد", "");

        }

        /// <summary>
        /// Sets every row's "choosed" cell to the header checkbox state, which overwrites any
        /// choices made row by row.
        /// </summary>
        private void chxSelectAllPersonStatistics_CheckedChanged(object sender, EventArgs e)
        {
            for (var i = 0; i < dgvPersonStatistics.Rows.Count; i++)
            {
                dgvPersonStatistics.Rows[i].Cells["choosed"].Value = chxSelectAllPersonStatistics.Checked;
            }
        }

        private void btnMoreDetail_Click(object sender, EventArgs e)
        {
            // The button Tag holds the toggle state as the strings "expand" and "collapse". Each
            // branch switches the Tag, text and image and shows or hides the extra filters. A Tag
            // holding anything else leaves everything unchanged.
            if (btnMoreDetail.Tag.ToString() == "expand")
            {
                btnMoreDetail.Tag = "collapse";
                btnMoreDetail.Text = "بستن";
                btnMoreDetail.Image = BELNOREL.ChapyarForms.Properties.Resources.collapse1;
                this.moreDetailsContainer.Show();
                this.txtFormNumber.Visible = this.txtFactorNo_lessThan.Visible = true;
            }
            else if (btnMoreDetail.Tag.ToString() == "collapse")
            {
                btnMoreDetail.Tag = "expand";
                btnMoreDetail.Text = "بیشتر ...";
                btnMoreDetail.Image = BELNOREL.ChapyarForms.Properties.Resources.expand1;
                this.moreDetailsContainer.Hide();
                this.txtFormNumber.Visible = this.txtFactorNo_lessThan.Visible = false;
            }
        }

        private void cmxChangeOrderStatus_SelectedValueChanged(object sender, EventArgs e)
        {
            // The process selection is reset to -1 on every status change, so a process chosen
            // under an earlier status is not carried over; the combo stays enabled only for
            // FARYAND.
            cmxChangeProcess.Enabled = (int)(cmxChangeOrderStatus.SelectedValue ?? -1) == (int)orderStatusEnum.FARYAND;
            cmxChangeProcess.SelectedValue = -1;
        }

        private void dgvData_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Summary cells in dgvData are drawn in red, and AutoToolTip shows the full total when
            // it is cut off.
            if (e.CellElement is GridSummaryCellElement)
            {
                e.CellElement.ForeColor = Color.Red;
                e.CellElement.AutoToolTip = true;
            }



        }

        /// <summary>
        /// Works like btnPrint for the service grid, but here an error while preparing the report
        /// is logged and shown instead of propagating.
        /// </summary>
        private void btnPrintServiceResult_Click(object sender, EventArgs e)
        {
            try
            {
                #region identify criteria
                string criteria = "";
                ReportProvider.preparePrintTable(advSearchOrderItemServiceBindingSource, dgvServiceResult, "گزارش جستجوی پیشرفته خدمات", criteria);
                #endregion
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FRM_ADV_SEARCH_ORDER, subErrors.FRM_ADV_SEARCH_ORDER_btnPrintServiceResult, ex, true);
            }
        }

        private void dgvServiceResult_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            DateTime date;
            switch (e.Column.Name)
            {
                case nameof(idNameSearchTableAbstract.radif):
                    e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                    // The row number is computed from RowIndex instead of stored data, so the
                    // first row (index 0) shows 1.
                    e.CellElement.Text = (e.RowIndex + 1).ToString();
                    break;

                case nameof(idNameTableAdvSearchClass.itemEntryDate):
                case nameof(idNameTableAdvSearchClass.orderEntryDate):
                    e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                    e.CellElement.ResetValue(RadItem.TextProperty, ValueResetFlags.Local);
                    // When the value chain yields null, default(DateTime) is used, so a missing
                    // date is still passed to miladiToShamsiString rather than throwing.
                    date = Convert.ToDateTime(e.CellElement?.Value.GetNull() ?? default(DateTime));
                    e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(date);
                    break;
            }
        }

        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
            // The waiting form is shown before the search and closed in finally, even when Search
            // throws. DoEvents lets it paint before the possibly long search begins.
            var formWait = toolsSpace.tools.showWaitingForm();
            try
            {
                Application.DoEvents();
                if (radPageView1.SelectedPage == pageResult)
                {
                    if (_itemResultNeedUpdate)
                    {
                        Search(searchItemResult: true);
                        // Each flag is cleared only after Search returns. If Search throws, the
                        // catch logs the error and the flag stays true, so the next visit to the
                        // page tries again.
                        _itemResultNeedUpdate = false;
                    }
                }
                else if (radPageView1.SelectedPage == pageServiceResult)
                {
                    if (_serviceResultNeedUpdate)
                    {
                        Search(searchServiceResult: true);
                        _serviceResultNeedUpdate = false;
                    }
                }
                else if (radPageView1.SelectedPage == pageFileResults)
                {
                    if (_fileResultNeedUpdate)
                    {
                        Search(searchResultFile : true);
                        _fileResultNeedUpdate = false;
                    }
                }
                else if (radPageView1.SelectedPage == pageOrderItemProcessChanges)
                {
                    if (_processResultNeedUpdate)
                    {
                        Search(searchResultProcess : true);
                        _processResultNeedUpdate = false;
                    }
                }
                else if (radPageView1.SelectedPage == pageProperties)
                {
                    // This page has its own flag, set with the process-changes page's, so each page
                    // searches once per change of criteria.
                    if (_propertyResultNeedUpdate)
                    {
                        Search(searchResultProperty : true);
                        _propertyResultNeedUpdate = false;
                    }
                }
                else if (radPageView1.SelectedPage == pagegeneralStatistics ||
                         radPageView1.SelectedPage == pageAmar ||
                         radPageView1.SelectedPage == pageStatisticsRelateToDesigners ||
                         radPageView1.SelectedPage == pageStatisticsRelateToKala ||
                         radPageView1.SelectedPage == pageStatisticsRelateToPersons)
                {
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.FRM_ADV_SEARCH_ORDER, subErrors.FRM_ADV_SEARCH_ORDER_radPageView1_SelectedPageChanged, ex, true);
            }
            finally
            {
                formWait.Kill();
            }

        }

        private void dgvServiceResult_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            if (e.CellElement is GridSummaryCellElement)
            {
                e.CellElement.ForeColor = Color.Red;
                e.CellElement.AutoToolTip = true;
                // Same as the dgvData summary styling, with right-to-left layout added for the
                // service totals.
                e.CellElement.RightToLeft = true;
            }

        }

        /// <summary>
        /// Loads a fresh orderItemFilesClass for each row of dgvFiles by its orderitemFileID, one
        /// select per row, and keeps grid order in the list passed to preparePrintThumbnails.
        /// </summary>
        private void btnPrintFiles_Click(object sender, EventArgs e)
        {
            List<orderItemFilesClass> files = new List<orderItemFilesClass>();
            foreach (GridViewRowInfo item in dgvFiles.Rows)
            {
                orderItemFilesClass file = new orderItemFilesClass();
                int orderItemFileID = Convert.ToInt32(item.Cells["orderitemFileID"].Value);
                file.select(orderItemFileID);
                files.Add(file);
            }
            ReportProvider.preparePrintThumbnails(files);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // radPageView2 is visible only while btnDetail's Status is More.
            radPageView2.Visible = (btnDetail.Status == MoreLessEnum.More);
        }
    }
}
