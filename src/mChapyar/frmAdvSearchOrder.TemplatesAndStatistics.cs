/*
 * Keeps saved search templates in step with the form's filter controls and turns those same
 * filters into statistics. The field stcID carries the state: -1 means no template is loaded,
 * btnLoadTemplate_Click sets it, and the save and delete handlers use it and then reset it.
 * changePageTemplateToggle switches the template buttons between save mode and edit mode.
 * calcStatistic reads every filter control, passes each one to statistics.getStatistics, and
 * spreads the result over five binding sources and a column chart. The cell-formatting and print
 * handlers then display or print those grids and the chart.
 */
using BELNOREL.UserControls.InheritedControls;
using FarsiLibrary.Win;
using mChapyar.database_classes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using toolsSpace;
using BELNOREL.ChapyarForms;

namespace mChapyar
{
    public partial class frmAdvSearchOrder : Telerik.WinControls.UI.RadForm
    {

        /// <summary>
        /// ذخیره به عنوان الگو
        /// </summary>
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            // Opens the naming dialog with the current template ID as text, or "-1" when none is
            // loaded. It then reads the ID back, so stcID reflects whatever the dialog returns.
            using (frmChangeName o = new frmChangeName())
            {
                o.classID = stcID.ToString();
                o.pageType = 2;
                o.ShowDialog();
                stcID = Convert.ToInt32(o.classID);
                // The update runs when the dialog reports a submission or hands back an ID other
                // than -1. In every case the page then returns to save mode.
                if (o.submitted || stcID != -1)
                {
                    // Each filter is saved as a value, with -1 standing for an empty combo and
                    // rasteEnum.Initiator for an empty raste. A date range is saved as null when
                    // its "not consider" box is checked. Otherwise the from date is taken through
                    // getZeroTime and the to date through get24Time. Roo is stored as -1 for
                    // unknown, 1 for yek and 2 for anything else.
                    stc.update(stcID, "", Convert.ToInt32(cmxOrderType.SelectedValue??-1),
                        Convert.ToInt32(cmxOrderStatus.SelectedValue ?? -1), -1,
                        chxNotConsider_entrydate.Checked ? (DateTime?)null : tools.getZeroTime(fadpFromDate_entryDate.SelectedDateTime),
                        chxNotConsider_entrydate.Checked ? (DateTime?)null : tools.get24Time(fadpToDate_entryDate.SelectedDateTime),
                        chxNotConsider_entrydate.Checked,
                        chxNotConsider_factorDate.Checked ? (DateTime?)null : tools.getZeroTime(fadpFromDate_factorDate.SelectedDateTime),
                        chxNotConsider_factorDate.Checked ? (DateTime?)null : tools.get24Time(fadpToDate_factorDate.SelectedDateTime),
                        chxNotConsider_factorDate.Checked,
                        chxNotConsider_deliveryDate.Checked ? (DateTime?)null : tools.getZeroTime(fadpFromDate_deliveryDate.SelectedDateTime),
                        chxNotConsider_deliveryDate.Checked ? (DateTime?)null : tools.get24Time(fadpToDate_deliveryDate.SelectedDateTime),
                        chxNotConsider_deliveryDate.Checked,
                        Convert.ToInt32(cmxPerson.SelectedValue ?? -1),
                        txtFactorNo_lessThan.getNumber(),
                        txtFactorNo_greaterThan.getNumber(),
                        cmxPishFactor.SelectedIndex,
                        txtKeyword.Text,
                        Convert.ToInt32(cmxRaste.SelectedValue ?? BELNOREL.ChapyarBT.Utils.rasteEnum.Initiator),
                        Convert.ToInt32(cmxGroups.SelectedValue ?? -1),
                        -1,
                        Convert.ToInt32(cmxService.SelectedValue ?? -1), Convert.ToInt32(cmxDevice.SelectedValue ?? -1),
                        Convert.ToInt32(cmxRelatedDesigner.SelectedValue ?? -1), txtSearchStr.Text,
                        txtWidth_lessThan.decimal_number, txtWidth_greaterThan.decimal_number,
                        txtHeight_lessThan.decimal_number, txtHeight_greaterThan.decimal_number,
                        txtMetraj_lessThan.decimal_number, txtMetrajGreaterThan.decimal_number,
                        rdbCentiMeter_width.IsChecked, txtQty_lessThan.decimal_number, txtQty_greaterThan.decimal_number,
                        rdbUnknownRoo.IsChecked ? -1 : rdbYekRoo.IsChecked ? 1 : 2, chxRelateToJeld.Checked,
                        chxHaveDesign.Checked,
                        Convert.ToInt32(cmxAcceptType.SelectedValue ?? -1), Convert.ToInt32(cmxDeliveryType.SelectedValue ?? -1)
                        );
                    // Refills the cached searchTemplate table from the database so the change
                    // shows up in the data set.
                    this.searchTemplateTableAdapter.Fill(this.chapYarDataSet.searchTemplate);
                    // Clears the loaded ID so the next save does not reuse it.
                    stcID = -1;
                }
                // Runs after any dialog result, saved or not, and the using block disposes the
                // dialog afterwards.
                changePageTemplateToggle(false);
            }
        }


        /// <summary>
        /// حذف این الگو
        /// </summary>
        private void btnDeleteTemplate_Click(object sender, EventArgs e)
        {
            // The delete button is only made visible by changePageTemplateToggle(true), which runs
            // after a template is loaded. So stcID normally holds that template's ID here.
            stc.delete(stcID);
            this.searchTemplateTableAdapter.Fill(this.chapYarDataSet.searchTemplate);
            stcID = -1;
            changePageTemplateToggle(false);
        }


        /// <summary>
        /// تغییر صفحه الگو بین حالت ذخیره و ویرایش
        /// </summary>
        private void changePageTemplateToggle( bool b)
        {
            // A true argument means edit mode: the delete and cancel buttons appear and the save
            // button offers editing. False brings back plain save mode.
            btnDeleteTemplate.Visible = b;
            btnCancelTemplate.Visible = b;
            btnSaveTemplate.Text = b ? "ویرایش این الگو" : "ذخیره به عنوان الگو";
            btnSaveTemplate.Image = b ? Properties.Resources.edit4 : Properties.Resources.save1;
        }


        /// <summary>
        /// انصراف از تغییر الگو
        /// </summary>
        private void btnCancelTemplate_Click(object sender, EventArgs e)
        {
            // Only the loaded ID is dropped. The filter controls keep the values the template put
            // into them.
            stcID = -1;
            changePageTemplateToggle(false);
        }

        /// <summary>
        /// بارگزاری الگو
        /// </summary>
        private void btnLoadTemplate_Click(object sender, EventArgs e)
        {
            // A null or -1 selection means no template is chosen, and the form is left untouched.
            if (Convert.ToInt32(cmxTemplates.SelectedValue ?? -1) == -1)
                return;


            stcID = Convert.ToInt32(cmxTemplates.SelectedValue);
            // select fills the stc properties that the assignments below copy into the controls.
            stc.select(stcID);

            cmxOrderType.SelectedValue = stc.ORDER_TYPE;
            cmxOrderStatus.SelectedValue = stc.ORDER_STATUS;

            // The date pickers for a range are overwritten only when the template stores that
            // range. A range marked "not consider" leaves the pickers showing their current dates.
            if (!stc.NOT_CONSIDER_DELIVERY_DATE)
            {
                var x1 = stc.DELIVERY_FROMDATE;
                fadpFromDate_deliveryDate.SelectedDateTime = stc.DELIVERY_FROMDATE;
                var x2 = stc.DELIVERY_TODATE;
                fadpToDate_deliveryDate.SelectedDateTime = stc.DELIVERY_TODATE;
            }

            if (!stc.NOT_CONSIDER_ENTRY_DATE)
            {
                var x3 = stc.ENTRY_FROMDATE;
                fadpFromDate_entryDate.SelectedDateTime = stc.ENTRY_FROMDATE;
                var x4 = stc.ENTRY_TODATE;
                fadpToDate_entryDate.SelectedDateTime = stc.ENTRY_TODATE;
            }

            if (!stc.NOT_CONSIDER_FACTOR_DATE)
            {
                var x5 = stc.FACTOR_FROMDATE;
                fadpFromDate_factorDate.SelectedDateTime = stc.FACTOR_FROMDATE;
                var x6 = stc.FACTOR_TODATE;
                fadpToDate_factorDate.SelectedDateTime = stc.FACTOR_TODATE;
            }

            // The checkboxes are set after the pickers, so each range's enabled or ignored state
            // matches the template.
            chxNotConsider_deliveryDate.Checked = stc.NOT_CONSIDER_DELIVERY_DATE;
            chxNotConsider_entrydate.Checked = stc.NOT_CONSIDER_ENTRY_DATE;
            chxNotConsider_factorDate.Checked = stc.NOT_CONSIDER_FACTOR_DATE;

            cmxPerson.SelectedValue = stc.PERSON_ID;
            // The numeric boxes are filled as text through ToString, the reverse of getNumber and
            // decimal_number used when saving.
            txtFactorNo_greaterThan.Text = stc.FACTOR_ID_GREATER.ToString();
            txtFactorNo_lessThan.Text = stc.FACTOR_ID_LOWER.ToString();
            cmxPishFactor.SelectedIndex = stc.PISH_FACTOR_SELECTED_INDEX;
            txtKeyword.Text = stc.KEY_WORD;

            cmxRaste.SelectedValue = stc.RASTE;
            cmxGroups.SelectedValue = stc.GROUP_ID;

            cmxService.SelectedValue = stc.SERVICE_ID;
            cmxDevice.SelectedValue = stc.DEVICE_ID;
            cmxRelatedDesigner.SelectedValue = stc.RELATED_DESIGNER_ID;
            txtSearchStr.Text = stc.SEARCH_STRING;


            // Both unit radio buttons are set explicitly, so the pair always reflects IS_CM.
            rdbCentiMeter_width.IsChecked = stc.IS_CM;
            rdbMeter_width.IsChecked = !stc.IS_CM;
            txtWidth_greaterThan.Text = stc.WIDTH_GREATER.ToString();
            txtWidth_lessThan.Text = stc.WIDTH_LOWER.ToString();
            txtHeight_greaterThan.Text = stc.HEIGHT_GREATER.ToString();
            txtHeight_lessThan.Text = stc.HEIGHT_LOWER.ToString();
            txtMetrajGreaterThan.Text = stc.METRAJMORABA_GREATER.ToString();
            txtMetraj_lessThan.Text = stc.METRAJMORABA_LOWER.ToString();
            txtQty_greaterThan.Text = stc.QTY_GREATER.ToString();
            txtQty_lessThan.Text = stc.QTY_LOWER.ToString();
            // Stored roo 1, 2 and -1 map back onto the three radio buttons. A value outside these
            // sets all three to false.
            rdbYekRoo.IsChecked = stc.ROO == 1;
            rdbDoRoo.IsChecked = stc.ROO == 2;
            rdbUnknownRoo.IsChecked = stc.ROO == -1;

            chxRelateToJeld.Checked = stc.RELATE_TO_JELD;
            chxHaveDesign.Checked = stc.HAVE_DESIGN;
            cmxAcceptType.SelectedValue = stc.ACCEPT_TYPE_ID;
            cmxDeliveryType.SelectedValue = stc.DELIVERY_TYPE_ID;

            // Switches to edit mode, so the next save goes through the dialog with this template's
            // ID.
            changePageTemplateToggle(true);
        }


        /// <summary>
        /// نمایش همه
        /// </summary>
        private void chxShowAll_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // When checked, the kala list switches to the full list, raste and group filtering is
            // disabled, and the service and device tables are refilled without that filtering.
            if (chxShowAll.Checked)
            {
                cmxKala.ListType = user_control.ItemListType.Kala_All;
                cmxKala.LoadDataSet(null, null, false);
                cmxGroups.Enabled = cmxRaste.Enabled = false;
                serviceTableAdapter.FillByExtendedRow(chapYarDataSet.service);
                deviceTableAdapter.Fill(chapYarDataSet.device, true, -1, true, -1, true);

            }
            else
            {
                cmxGroups.Enabled = cmxRaste.Enabled = true;
                // When unchecked, raste and group are re-enabled, and control passes to the
                // raste/group selection handler with cmxGroups as sender and null event args.
                cmxRasteGroup_SelectedIndexChanged(cmxGroups, null);
            }
        }

        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
        }

        private void cmxOrderStatus_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // The process combo is enabled only while the selected order status value is 1. A null
            // selection becomes -1 and disables it.
            cmxProcess.Enabled = Convert.ToInt32(cmxOrderStatus.SelectedValue ?? -1) == 1;
        }

        #region gridViews
        /// <summary>
        /// Formats dgvData cells. A null value returns early. Telerik recycles cell elements across
        /// rows while scrolling, so local image and draw-text values left by another cell are reset
        /// first.
        /// </summary>
        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                if (e.CellElement.Value == null)
                    return;
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.ImageLayoutProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.ImageProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

                DateTime dateTime = DateTime.Now;
                // Date columns are shown as Shamsi strings, enum columns through the otems/osems
                // name lookups, and ID columns through the processes and idNameTables lists. Any
                // other column, including orderItemRaste, keeps its default text.
                switch (e.Column.Name)
                {
                    case "entryDate":
                    case "factorDate":
                    case "overallDeliveryDate":
                    case "deliveryDate":
                    case "orderModifyDate":
                    case "orderEntryDate":
                        dateTime = Convert.ToDateTime(e.CellElement.Value);
                        e.CellElement.Text = tools.miladiToShamsiString(dateTime);
                        break;
                    case "orderOrderType":
                        e.CellElement.Text = otem.getName((database_classes.orderTypeEnum)e.CellElement.Value, otems);
                        break;
                    case "orderStatus":
                    case "orderItemStatus":
                        e.CellElement.Text = osem.getName((database_classes.orderStatusEnum)e.CellElement.Value, osems);
                        break;
                    case "orderItemRaste":
                        break;
                    case "lastProcessID":
                        try
                        {
                            // Shows the NAME of the first process whose ID equals the cell value;
                            // for example, value 5 shows the name of the process with ID 5. If no
                            // process matches, ToList()[0] throws, the exception is swallowed, and
                            // the default text stays.
                            e.CellElement.Text = processes
                                .Where(x => x.ID == (int)e.CellElement.Value)
                                .ToList()[0].NAME;
                        }
                        catch (Exception ex)
                        {
                        }
                        break;
                    case "acceptType":
                    case "deliveryType":

                        try
                        {
                            // Both acceptType and deliveryType resolve through the same
                            // idNameTables list. A missing ID is swallowed the same way as in the
                            // process lookup.
                            e.CellElement.Text = idNameTables
                                .Where(x => x.ID == (int)e.CellElement.Value)
                                .ToList()[0].NAME;
                        }
                        catch (Exception ex)
                        {

                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failed conversion or cast anywhere above blanks the cell instead of showing
                // the raw value.
                e.CellElement.Text = "";
            }
        }
        /// <summary>
        /// Only the draw-text value is reset here. It converts entryDate to Shamsi, maps orderType
        /// through otems, and replaces an empty thumbnail with a notice text. No catch surrounds
        /// these conversions.
        /// </summary>
        private void radGridView1_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "entryDate":
                    DateTime dateTime = Convert.ToDateTime(e.CellElement.Value);
                    e.CellElement.Text = tools.miladiToShamsiString(dateTime);
                    break;
                case "orderType":
                    e.CellElement.Text = otem.getName((database_classes.orderTypeEnum)e.CellElement.Value, otems);
                    break;
                case "thumbnail":
                    if (e.CellElement.Value == DBNull.Value || e.CellElement.Value == null)
                    {
                        e.CellElement.Text = "تصویر بندانگشتی پیدا نشد!";
                    }
                    break;
            };
        }
        private void radGridView1_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Reads filePath from the first selected row of dgvFiles, whichever cell was
            // double-clicked.
            if (dgvFiles.SelectedRows.Count > 0)
            {
                var x = dgvFiles.SelectedRows[0].Cells["filePath"].Value.ToString();
                try
                {
                    tools.OpenFolder(x);
                }
                catch (Exception ex)
                {
                    // A failure to open is logged with the final flag false, and a message box
                    // then shows the path that could not be found.
                    utils_class.errorHandler.writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.radGridView1_CellDoubleClick, ex, false);
                    tools.showMessageBox("خطا", "مسیر فایل مورد نظر پیدا نشد، چنانچه از فایل‌های اشتراک‌ گذاشته شده استفاده می‌کنید باید درایو، به اشتراک گذاشته شود، همچنین در تنظیمات «ذخیره کلیه مسیر فایل‌ها در حالت شبکه» را تیک بزنید \r\nمسیر فایل: \r\n" + x, false);
                }
            }
        }


        #endregion


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the main results grid through its binding source, under the report title
            // passed here.
            utils_class.myPrintSetting.preparePrintTable(advSearchOrdersBindingSource, dgvData, "گزارش جستجوی پیشرفته", "");
        }





        private void calcStatistic()
        {
            try
            {
                // Each range bound falls back to today when its picker is empty. When the range is
                // marked "not consider", DateTime.Now is only a placeholder and the paired flag in
                // the call below tells getStatistics to ignore it.
                DateTime entryFrom = !chxNotConsider_entrydate.Checked ? (tools.getZeroTime(fadpFromDate_entryDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;
                DateTime entryTo = !chxNotConsider_entrydate.Checked ? (tools.get24Time(fadpToDate_entryDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;

                DateTime factorFrom = !chxNotConsider_factorDate.Checked ? (tools.getZeroTime(fadpFromDate_factorDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;
                DateTime factorTo = !chxNotConsider_factorDate.Checked ? (tools.get24Time(fadpToDate_factorDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;

                DateTime deliveryFrom = !chxNotConsider_deliveryDate.Checked ? (tools.getZeroTime(fadpFromDate_deliveryDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;
                DateTime deliveryTo = !chxNotConsider_deliveryDate.Checked ? (tools.get24Time(fadpToDate_deliveryDate.SelectedDateTime ?? DateTime.Now)).Value : DateTime.Now;

                // True only when all six width, height and metraj boxes read zero. For example,
                // entering width greater than 10 makes it false.
                bool considerWHHDM = txtWidth_greaterThan.getNumber() == 0 && txtWidth_lessThan.getNumber() == 0 && txtHeight_greaterThan.getNumber() == 0 && txtHeight_lessThan.getNumber() == 0 && txtMetraj_lessThan.getNumber() == 0 && txtMetrajGreaterThan.getNumber() == 0;

                // guideID is given to the constructor and is also passed again as the last
                // argument of getStatistics.
                statistics st = new statistics(guideID);

                // Most filters go in as a value followed by an ignore flag. -1 in a combo, 0 in a
                // number box, an empty text box or no selected items mark the filter as unused.
                // The three change-user, change-status and change-process pairs put the flag first
                // and the value second, so the argument order must be kept when editing this call.
                var statisticsResult = st.getStatistics(Convert.ToInt32(cmxOrderType.SelectedValue ?? -1),
                    Convert.ToInt32(cmxOrderType.SelectedValue ?? -1) == -1,
                    Convert.ToInt32(cmxOrderStatus.SelectedValue ?? -1),
                    Convert.ToInt32(cmxOrderStatus.SelectedValue ?? -1) == -1,
                    process, cmxProcess.SelectedItems.Count == 0,
                    Convert.ToInt32(cmxAcceptType.SelectedValue ?? -1),
                    Convert.ToInt32(cmxAcceptType.SelectedValue ?? -1) == -1,
                    Convert.ToInt32(cmxDeliveryType.SelectedValue ?? -1),
                    Convert.ToInt32(cmxDeliveryType.SelectedValue ?? -1) == -1,

                    entryFrom, entryFrom == default(DateTime) || chxNotConsider_entrydate.Checked,
                    entryTo, entryTo == default(DateTime) || chxNotConsider_entrydate.Checked,

                    factorFrom, factorFrom == default(DateTime) || chxNotConsider_factorDate.Checked,
                    factorTo, factorTo == default(DateTime) || chxNotConsider_factorDate.Checked,

                    deliveryFrom, deliveryFrom == default(DateTime) || chxNotConsider_deliveryDate.Checked,
                    deliveryTo, deliveryTo == default(DateTime) || chxNotConsider_deliveryDate.Checked,

                    Convert.ToInt32(cmxPerson.SelectedValue ?? -1), (Convert.ToInt32(cmxPerson.SelectedValue ?? -1) == -1),
                    txtFactorNo_greaterThan.getNumber(), (txtFactorNo_greaterThan.getNumber() == 0),
                    txtFactorNo_lessThan.getNumber(), (txtFactorNo_lessThan.getNumber() == 0),

                    GetPishFactor(), cmxPishFactor.SelectedIndex == 0,

                    tools.replaceACharWithPercent(txtKeyword.Text, true, '*'), txtKeyword.Text == "",

                    Convert.ToInt32(cmxRaste.SelectedValue ?? -1), Convert.ToInt32(cmxRaste.SelectedValue ?? -1) == -1,
                    Convert.ToInt32(cmxGroups.SelectedValue ?? -1), Convert.ToInt32(cmxGroups.SelectedValue ?? -1) == -1,
                    kala, (cmxKala.SelectedItems.Count == 0),
                    Convert.ToInt32(cmxService.SelectedValue ?? -1), Convert.ToInt32(cmxService.SelectedValue ?? -1) == -1,
                    Convert.ToInt32(cmxDevice.SelectedValue ?? -1), Convert.ToInt32(cmxDevice.SelectedValue ?? -1) == -1,
                    Convert.ToInt32(cmxRelatedDesigner.SelectedValue ?? -1), Convert.ToInt32(cmxRelatedDesigner.SelectedValue ?? -1) == -1,

                    rdbCentiMeter_width.IsChecked, considerWHHDM,

                    txtWidth_greaterThan.float_number, (txtWidth_greaterThan.getNumber() == 0),
                    txtWidth_lessThan.float_number, (txtWidth_lessThan.getNumber() == 0),
                    txtHeight_greaterThan.float_number, (txtHeight_greaterThan.getNumber() == 0),
                    txtHeight_lessThan.float_number, (txtHeight_lessThan.getNumber() == 0),
                    txtMetrajGreaterThan.float_number, (txtMetrajGreaterThan.getNumber() == 0),
                    txtMetraj_lessThan.float_number, (txtMetraj_lessThan.getNumber() == 0),
                    txtQty_greaterThan.float_number, (txtQty_greaterThan.getNumber() == 0),
                    txtQty_lessThan.float_number, (txtQty_lessThan.getNumber() == 0),

                    tools.replaceACharWithPercent(txtFormNumber.Text, true, '*'), txtFormNumber.Text == "",
                    rdbYekRoo.IsChecked ? 1 : 2, rdbUnknownRoo.IsChecked,
                    chxRelateToJeld.Checked, !chxRelateToJeld.Checked,
                    chxHaveDesign.Checked, !chxHaveDesign.Checked,
                    tools.replaceACharWithPercent(txtSearchStr.Text, true, '*'), txtSearchStr.Text == "",
                    Convert.ToInt32(cmxChangeUser.SelectedValue ?? -1) == -1, Convert.ToInt32(cmxChangeUser.SelectedValue ?? -1),
                    Convert.ToInt32(cmxChangeOrderStatus.SelectedValue ?? -1) == -1, Convert.ToInt32(cmxChangeOrderStatus.SelectedValue ?? -1),
                    Convert.ToInt32(cmxChangeProcess.SelectedValue ?? -1) == -1, Convert.ToInt32(cmxChangeProcess.SelectedValue ?? -1),

                    Convert.ToInt32(cmxPartner.SelectedValue ?? -1), Convert.ToInt32(cmxPartner.SelectedValue ?? -1) == -1,
                    guideID);
                // One result is split by statistic type into five lists. Each goes to its own
                // binding source, and ResetBindings(false) refreshes the bound grid without
                // rebuilding its columns.
                statisticsItemsBindingSource.DataSource = st.getStatisticsBaseOnType(BELNOREL.ChapyarBT.BUS.statisticItemTypeEnum.general, statisticsResult);
                statisticsItemsBindingSource.ResetBindings(false);

                statisticsItemsBindingSource1.DataSource = st.getStatisticsBaseOnType(BELNOREL.ChapyarBT.BUS.statisticItemTypeEnum.relateToPersons, statisticsResult);
                statisticsItemsBindingSource1.ResetBindings(false);

                statisticsItemsBindingSource2.DataSource = st.getStatisticsBaseOnType(BELNOREL.ChapyarBT.BUS.statisticItemTypeEnum.relateToDates,statisticsResult);
                statisticsItemsBindingSource2.ResetBindings(false);

                statisticsItemsBindingSource3.DataSource = st.getStatisticsBaseOnType(BELNOREL.ChapyarBT.BUS.statisticItemTypeEnum.relateToKala, statisticsResult);
                statisticsItemsBindingSource3.ResetBindings(false);

                statisticsItemsBindingSource4.DataSource = st.getStatisticsBaseOnType(BELNOREL.ChapyarBT.BUS.statisticItemTypeEnum.relateToDesigners, statisticsResult);
                statisticsItemsBindingSource4.ResetBindings(false);


                // A fresh column series is built on every run, and Series.Clear removes the
                // previous run's series. Without that, series would pile up on the chart.
                Series series = new Series("میزان فروش بر اساس تاریخ");
                series.ChartType = SeriesChartType.Column;
                series.Color = System.Drawing.Color.Blue;
                chartPerDay.Series.Clear();
                chartPerDay.Series.Add(series);
                // Adds one point per entry of st.sellPriceOverTimeDiagram, read from st after
                // getStatistics has run, with ITEM_X on the horizontal axis and ITEM_Y as the
                // column height.
                for (int i = 0; i < st.sellPriceOverTimeDiagram.Count; i++)
                {
                    series.Points.AddXY(st.sellPriceOverTimeDiagram[i].ITEM_X, st.sellPriceOverTimeDiagram[i].ITEM_Y);
                }
                // Forces the chart to redraw with the new points.
                chartPerDay.Invalidate();

            }
            catch (OutOfMemoryException ex)
            {
                // Running out of memory is logged with the final flag false, and the user is asked
                // to narrow the search by date ranges or other filters.
                utils_class.errorHandler.writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.calcStatistic, ex, false);
                tools.showMessageBox("خطا", "با توجه به کمبود حافظه این جستجو انجام‌پذیر نیست، برای رفع مشکل جستجوی مورد نظر خود را با استفاده از بازه‌های زمانی یا پارامترهای دیگر محدود کنید.", false);
            }
            catch (Exception ex)
            {
                // Every other failure goes to the error handler with the final flag true. The
                // grids keep whatever was bound before the failure.
                utils_class.errorHandler.writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.calcStatistic, ex, true);
            }
        }

        /// <summary>
        /// Returns true only for index 2. Index 1 and every other index give false, and index 0 is
        /// sent together with an ignore flag in calcStatistic.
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
        /// Colours the whole row with the value of its ITEM_COLOR cell, which the cast requires to
        /// be a Color.
        /// </summary>
        private void dgvStatistics_RowFormatting(object sender, Telerik.WinControls.UI.RowFormattingEventArgs e)
        {
            if (e.RowElement.RowInfo.Cells["ITEM_COLOR"] != null)
            {
                // The cast to Color throws if ITEM_COLOR holds any other type.
                e.RowElement.BackColor = (System.Drawing.Color)e.RowElement.RowInfo.Cells["ITEM_COLOR"].Value;
            }
        }

        private void dgvStatistics_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Replaces the raw number in ITEM_VALUE1 with the text produced by numberToMoney.
            if (e.Column.Name == "ITEM_VALUE1")
            {
                e.CellElement.Value = tools.numberToMoney(e.CellElement.Value.ToString(), true);
            }
        }

        private void radGridView7_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            if (e.Column.Name == "ITEM_VALUE1")
            {
                // Applies the same ITEM_VALUE1 money formatting for the second statistics grid.
                e.CellElement.Value = tools.numberToMoney(e.CellElement.Value.ToString(), true);
            }
        }

        private void btnPrintGeneralStatistics_Click(object sender, EventArgs e)
        {
            // Prints the general statistics grid from its binding source.
            utils_class.myPrintSetting.preparePrintTable(statisticsItemsBindingSource, dgvGeneralStatistics, "گزارش آمار کلی", "");
        }

        private void btnPrintDesignerStatistics_Click(object sender, EventArgs e)
        {
            // Prints the designer statistics grid, which is fed by statisticsItemsBindingSource4.
            utils_class.myPrintSetting.preparePrintTable(statisticsItemsBindingSource4, dgvDesignerStatistics, "گزارش آمار کلی طراح", "");
        }

        private void btnPrintPerDayStatistics_Click(object sender, EventArgs e)
        {
            // Prints the per-date statistics grid, which is fed by statisticsItemsBindingSource2.
            utils_class.myPrintSetting.preparePrintTable(statisticsItemsBindingSource2, dgvPerDayStatistics, "گزارش آمار بر اساس تاریخ", "");
        }

        private void btnPrintPerDayDiagram_Click(object sender, EventArgs e)
        {
            // Passing true shows the print dialog before the chart is printed.
            chartPerDay.Printing.Print(true);
        }
    }
}
