/*
 * Runs the advanced order search from the filter controls on the settings page into up to three
 * result tables, and handles the form's keys, cascading drop-downs, date toggles, paging and
 * closing. btnSearch_Click gives the search a new guideID, marks the file, item, service and
 * statistics results as needing an update, and switches to the result page. search reads every
 * filter control once, builds the shared kala and process strings, and then fills whichever of the
 * file, item and service tables its flags ask for; an item fill is followed by calcStatistic.
 * loadMore pulls a further batch through c.getList into cs. On close the grid layout is saved per
 * user.
 */
using System;
using System.IO;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using toolsSpace;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mChapyar.Properties;
using static mChapyar.utils_class.errorHandler;
using mChapyar.database_classes;

namespace mChapyar
{
    public partial class frmAdvSearchOrder : RadForm

    {
        /// <summary>
        /// Each of the three flags gates its own fill, and the checks are independent, so any
        /// combination runs in one call. All fills share the dates, widthHeightSearch and the kala
        /// and process strings computed at the top, so they see one snapshot of the filters.
        /// </summary>
        private void search(bool item, bool file, bool service)
        {
            // Out-of-memory failures are caught apart from other errors, so the user is told how
            // to narrow the search instead of seeing a generic error.
            try
            {
                // Each from-date goes through tools.getZeroTime and each to-date through
                // tools.get24Time, and .Value is read from their result. When its "not consider"
                // box is checked, the date is just DateTime.Now, because the matching ignore flag
                // passed later is true anyway.
                DateTime fromEntryDate, toEntryDate, fromFactorDate, toFactorDate, fromDeliveryDate, todDeliveryDate;
                // True only when all six width, height and metraj bounds are zero; the quantity
                // bounds take no part in it.
                bool widthHeightSearch;
                // A picker with no selection falls back to DateTime.Now, so an unset range becomes
                // today rather than null.
                fromEntryDate = chxNotConsider_entrydate.Checked ? DateTime.Now : tools.getZeroTime(fadpFromDate_entryDate.SelectedDateTime ?? DateTime.Now).Value;
                toEntryDate = chxNotConsider_entrydate.Checked ? DateTime.Now : tools.get24Time(fadpToDate_entryDate.SelectedDateTime ?? DateTime.Now).Value;
                fromFactorDate = chxNotConsider_factorDate.Checked ? DateTime.Now : tools.getZeroTime(fadpFromDate_factorDate.SelectedDateTime ?? DateTime.Now).Value;
                toFactorDate = chxNotConsider_factorDate.Checked ? DateTime.Now : tools.get24Time(fadpToDate_factorDate.SelectedDateTime ?? DateTime.Now).Value;
                fromDeliveryDate = chxNotConsider_deliveryDate.Checked ? DateTime.Now : tools.getZeroTime(fadpFromDate_deliveryDate.SelectedDateTime ?? DateTime.Now).Value;
                todDeliveryDate = chxNotConsider_deliveryDate.Checked ? DateTime.Now : tools.get24Time(fadpToDate_deliveryDate.SelectedDateTime ?? DateTime.Now).Value;
                // For example, a width lower bound of 10 with the other five fields at 0 gives
                // false; six zeros give true.
                widthHeightSearch = txtWidth_greaterThan.getNumber() == 0
                                                    && txtWidth_lessThan.getNumber() == 0
                                                    && txtHeight_greaterThan.getNumber() == 0
                                                    && txtHeight_lessThan.getNumber() == 0
                                                    && txtMetraj_lessThan.getNumber() == 0
                                                    && txtMetrajGreaterThan.getNumber() == 0;
                // kala and process are class fields joined from the selected values, so two
                // selected items with values 3 and 7 give "3,7". With nothing selected the string
                // is "", and the Count == 0 flag tells the query to ignore it.
                kala = string.Join(",", cmxKala.SelectedItems.Select(x => x.Value.ToString()));
                process = string.Join(",", cmxProcess.SelectedItems.Select(x => x.Value.ToString()));

                // Every filter is passed as a value followed by an ignore flag, and -1 stands for
                // "no selection" in every combo. FillWithFile, FillByItems and FillBySearch take
                // the same parameters in the same order. Any added or reordered filter has to be
                // changed in all three calls, or arguments shift silently into the wrong
                // positions.
                // The last four (object properties, avarez, tax and the deleted kind) are not on
                // this screen; they go as the newer search passes them when left unset.
                if (file)
                    advSearchOrdersTableAdapter.FillWithFile(orderDataSet1.advSearchOrders, (int?)((int?)cmxOrderType.SelectedValue ?? -1), ((int?)cmxOrderType.SelectedValue ?? -1) == -1, (int?)((int?)cmxOrderStatus.SelectedValue ?? -1), ((int?)cmxOrderStatus.SelectedValue ?? -1) == -1, process, cmxProcess.SelectedItems.Count == 0, ((int?)cmxAcceptType.SelectedValue ?? -1).ToString(), ((int?)cmxAcceptType.SelectedValue ?? -1) == -1, ((int?)cmxDeliveryType.SelectedValue ?? -1).ToString(), ((int?)cmxDeliveryType.SelectedValue ?? -1) == -1

                             , fromEntryDate, fromEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, toEntryDate, toEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, fromFactorDate, fromFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked, toFactorDate, toFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked

                             , fromDeliveryDate, fromDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, todDeliveryDate, todDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, (int?)((int?)cmxPerson.SelectedValue ?? -1), ((int?)cmxPerson.SelectedValue ?? -1) == -1, txtFactorNo_greaterThan.getNumber(), txtFactorNo_greaterThan.getNumber()==0
                             , txtFactorNo_lessThan.getNumber(), txtFactorNo_lessThan.getNumber() == 0, GetPishFactor(), cmxPishFactor.SelectedIndex == 0, tools.replaceACharWithPercent(txtKeyword.Text, true, '*'), txtKeyword.Text == "", (int?)((int?)cmxRaste.SelectedValue ?? -1), ((int?)cmxRaste.SelectedValue ?? -1) == -1, (int?)((int?)cmxGroups.SelectedValue ?? -1), ((int?)cmxGroups.SelectedValue ?? -1) == -1, kala
                             , cmxKala.SelectedItems.Count == 0, (int?)((int?)cmxService.SelectedValue ?? -1), ((int?)cmxService.SelectedValue ?? -1) == -1, ((int?)cmxDevice.SelectedValue ?? -1).ToString(), ((int?)cmxDevice.SelectedValue ?? -1) == -1, (int?)((int?)cmxRelatedDesigner.SelectedValue ?? -1), ((int?)cmxRelatedDesigner.SelectedValue ?? -1) == -1, rdbCentiMeter_width.IsChecked, widthHeightSearch
                             , (float)txtWidth_greaterThan.float_number, txtWidth_greaterThan.getNumber() == 0, (float)txtWidth_lessThan.float_number, txtWidth_lessThan.getNumber() == 0, (float)txtHeight_greaterThan.float_number, txtHeight_greaterThan.getNumber() == 0, (float)txtHeight_lessThan.float_number, txtHeight_lessThan.getNumber() == 0, (float)txtMetrajGreaterThan.float_number, txtMetrajGreaterThan.getNumber() == 0, (float)txtMetraj_lessThan.float_number, txtMetraj_lessThan.getNumber() == 0, (float)txtQty_greaterThan.float_number, txtQty_greaterThan.getNumber() == 0, (float)txtQty_lessThan.float_number, txtQty_lessThan.getNumber() == 0

                             , tools.replaceACharWithPercent(txtFormNumber.Text, true, '*'), txtFormNumber.Text == "", rdbYekRoo.IsChecked ? 1 : 2, rdbUnknownRoo.IsChecked, chxRelateToJeld.Checked, !chxRelateToJeld.Checked, chxHaveDesign.Checked, !chxHaveDesign.Checked

                             , tools.replaceACharWithPercent(txtSearchStr.Text, true, '*'), txtSearchStr.Text == "", ((int?)cmxChangeUser.SelectedValue ?? -1) == -1, ((int?)cmxPartner.SelectedValue ?? -1).ToString(), ((int?)cmxPartner.SelectedValue ?? -1) == -1, ((int?)cmxChangeOrderStatus.SelectedValue ?? -1) == -1, (int?)cmxChangeOrderStatus.SelectedValue ?? -1, ((int?)cmxChangeProcess.SelectedValue ?? -1) == -1, (int?)cmxChangeProcess.SelectedValue ?? -1, (int?)cmxChangeUser.SelectedValue ?? -1, "", false, false, 1);

                // The item fill writes into orderDataSet, while the file and service fills write
                // into orderDataSet1. It also passes guideID and the form name before the trailing
                // four arguments, which the other two calls do not.
                if (item)
                {
                    // Apart from the target dataset and the guideID and form name arguments, the
                    // filter list matches FillWithFile position for position; rdbYekRoo maps to 1
                    // and anything else to 2.
                    advSearchOrdersTableAdapter.FillByItems(orderDataSet.advSearchOrders, (int?)((int?)cmxOrderType.SelectedValue ?? -1), ((int?)cmxOrderType.SelectedValue ?? -1) == -1, (int?)((int?)cmxOrderStatus.SelectedValue ?? -1), ((int?)cmxOrderStatus.SelectedValue ?? -1) == -1, process, cmxProcess.SelectedItems.Count == 0, ((int?)cmxAcceptType.SelectedValue ?? -1).ToString(), ((int?)cmxAcceptType.SelectedValue ?? -1) == -1, ((int?)cmxDeliveryType.SelectedValue ?? -1).ToString(), ((int?)cmxDeliveryType.SelectedValue ?? -1) == -1

                                                        , fromEntryDate, fromEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, toEntryDate, toEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, fromFactorDate, fromFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked, toFactorDate, toFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked

                                                        , fromDeliveryDate, fromDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, todDeliveryDate, todDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, (int?)((int?)cmxPerson.SelectedValue ?? -1), ((int?)cmxPerson.SelectedValue ?? -1) == -1, txtFactorNo_greaterThan.getNumber(), txtFactorNo_greaterThan.getNumber() == 0
                                                        , txtFactorNo_lessThan.getNumber(), txtFactorNo_lessThan.getNumber() == 0, GetPishFactor(), cmxPishFactor.SelectedIndex == 0, tools.replaceACharWithPercent(txtKeyword.Text, true, '*'), txtKeyword.Text == "", (int?)((int?)cmxRaste.SelectedValue ?? -1), ((int?)cmxRaste.SelectedValue ?? -1) == -1, (int?)((int?)cmxGroups.SelectedValue ?? -1), ((int?)cmxGroups.SelectedValue ?? -1) == -1, kala
                                                        , cmxKala.SelectedItems.Count == 0, (int?)((int?)cmxService.SelectedValue ?? -1), ((int?)cmxService.SelectedValue ?? -1) == -1, ((int?)cmxDevice.SelectedValue ?? -1).ToString(), ((int?)cmxDevice.SelectedValue ?? -1) == -1, (int?)((int?)cmxRelatedDesigner.SelectedValue ?? -1), ((int?)cmxRelatedDesigner.SelectedValue ?? -1) == -1, rdbCentiMeter_width.IsChecked, widthHeightSearch
                                                        , (float)txtWidth_greaterThan.float_number, txtWidth_greaterThan.getNumber() == 0, (float)txtWidth_lessThan.float_number, txtWidth_lessThan.getNumber() == 0, (float)txtHeight_greaterThan.float_number, txtHeight_greaterThan.getNumber() == 0, (float)txtHeight_lessThan.float_number, txtHeight_lessThan.getNumber() == 0, (float)txtMetrajGreaterThan.float_number, txtMetrajGreaterThan.getNumber() == 0, (float)txtMetraj_lessThan.float_number, txtMetraj_lessThan.getNumber() == 0, (float)txtQty_greaterThan.float_number, txtQty_greaterThan.getNumber() == 0, (float)txtQty_lessThan.float_number, txtQty_lessThan.getNumber() == 0

                                                        , tools.replaceACharWithPercent(txtFormNumber.Text, true, '*'), txtFormNumber.Text == "", rdbYekRoo.IsChecked ? 1 : 2, rdbUnknownRoo.IsChecked, chxRelateToJeld.Checked, !chxRelateToJeld.Checked, chxHaveDesign.Checked, !chxHaveDesign.Checked

                                                        , tools.replaceACharWithPercent(txtSearchStr.Text, true, '*'), txtSearchStr.Text == "", ((int?)cmxChangeUser.SelectedValue ?? -1) == -1, ((int?)cmxPartner.SelectedValue ?? -1).ToString(), ((int?)cmxPartner.SelectedValue ?? -1) == -1, ((int?)cmxChangeOrderStatus.SelectedValue ?? -1) == -1, (int?)cmxChangeOrderStatus.SelectedValue ?? -1, ((int?)cmxChangeProcess.SelectedValue ?? -1) == -1, (int?)cmxChangeProcess.SelectedValue ?? -1, (int?)cmxChangeUser.SelectedValue ?? -1, guideID, database_classes.formEnum.frmAdvSearchOrder.ToString(), "", false, false, 1);
                    // Runs only after a successful item fill, so the statistics are built from the
                    // rows just loaded into orderDataSet.
                    calcStatistic();
                }
                // Fills the per-service rows, using the same filters as the order searches.
                if (service)
                {
                    // Its argument order matches FillWithFile exactly, including the four trailing
                    // values, so a filter change made there must be copied here.
                    advSearchOrderItemServiceTableAdapter.FillBySearch(orderDataSet1.advSearchOrderItemService, (int?)((int?)cmxOrderType.SelectedValue ?? -1), ((int?)cmxOrderType.SelectedValue ?? -1) == -1, (int?)((int?)cmxOrderStatus.SelectedValue ?? -1), ((int?)cmxOrderStatus.SelectedValue ?? -1) == -1, process, cmxProcess.SelectedItems.Count == 0, ((int?)cmxAcceptType.SelectedValue ?? -1).ToString(), ((int?)cmxAcceptType.SelectedValue ?? -1) == -1, ((int?)cmxDeliveryType.SelectedValue ?? -1).ToString(), ((int?)cmxDeliveryType.SelectedValue ?? -1) == -1

                                   , fromEntryDate, fromEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, toEntryDate, toEntryDate == default(DateTime) || chxNotConsider_entrydate.Checked, fromFactorDate, fromFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked, toFactorDate, toFactorDate == default(DateTime) || chxNotConsider_factorDate.Checked

                                   , fromDeliveryDate, fromDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, todDeliveryDate, todDeliveryDate == default(DateTime) || chxNotConsider_deliveryDate.Checked, (int?)((int?)cmxPerson.SelectedValue ?? -1), ((int?)cmxPerson.SelectedValue ?? -1) == -1, txtFactorNo_greaterThan.getNumber(), txtFactorNo_greaterThan.getNumber() == 0
                                   , txtFactorNo_lessThan.getNumber(), txtFactorNo_lessThan.getNumber() == 0, GetPishFactor(), cmxPishFactor.SelectedIndex == 0, tools.replaceACharWithPercent(txtKeyword.Text, true, '*'), txtKeyword.Text == "", (int?)((int?)cmxRaste.SelectedValue ?? -1), ((int?)cmxRaste.SelectedValue ?? -1) == -1, (int?)((int?)cmxGroups.SelectedValue ?? -1), ((int?)cmxGroups.SelectedValue ?? -1) == -1, kala
                                   , cmxKala.SelectedItems.Count == 0, (int?)((int?)cmxService.SelectedValue ?? -1), ((int?)cmxService.SelectedValue ?? -1) == -1, ((int?)cmxDevice.SelectedValue ?? -1).ToString(), ((int?)cmxDevice.SelectedValue ?? -1) == -1, (int?)((int?)cmxRelatedDesigner.SelectedValue ?? -1), ((int?)cmxRelatedDesigner.SelectedValue ?? -1) == -1, rdbCentiMeter_width.IsChecked, widthHeightSearch
                                   , (float)txtWidth_greaterThan.float_number, txtWidth_greaterThan.getNumber() == 0, (float)txtWidth_lessThan.float_number, txtWidth_lessThan.getNumber() == 0, (float)txtHeight_greaterThan.float_number, txtHeight_greaterThan.getNumber() == 0, (float)txtHeight_lessThan.float_number, txtHeight_lessThan.getNumber() == 0, (float)txtMetrajGreaterThan.float_number, txtMetrajGreaterThan.getNumber() == 0, (float)txtMetraj_lessThan.float_number, txtMetraj_lessThan.getNumber() == 0, (float)txtQty_greaterThan.float_number, txtQty_greaterThan.getNumber() == 0, (float)txtQty_lessThan.float_number, txtQty_lessThan.getNumber() == 0

                                   , tools.replaceACharWithPercent(txtFormNumber.Text, true, '*'), txtFormNumber.Text == "", rdbYekRoo.IsChecked ? 1 : 2, rdbUnknownRoo.IsChecked, chxRelateToJeld.Checked, !chxRelateToJeld.Checked, chxHaveDesign.Checked, !chxHaveDesign.Checked

                                   , tools.replaceACharWithPercent(txtSearchStr.Text, true, '*'), txtSearchStr.Text == "", ((int?)cmxChangeUser.SelectedValue ?? -1) == -1, ((int?)cmxPartner.SelectedValue ?? -1).ToString(), ((int?)cmxPartner.SelectedValue ?? -1) == -1, ((int?)cmxChangeOrderStatus.SelectedValue ?? -1) == -1, (int?)cmxChangeOrderStatus.SelectedValue ?? -1, ((int?)cmxChangeProcess.SelectedValue ?? -1) == -1, (int?)cmxChangeProcess.SelectedValue ?? -1, (int?)cmxChangeUser.SelectedValue ?? -1, "", false, false, 1);
                }
            }
            catch (OutOfMemoryException r)
            {

                // Logged with an extra false argument that the general handler below does not
                // pass, and followed by a message that tells the user to narrow the search with
                // date ranges or other filters.
                writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.search, r, false);
                tools.showMessageBox("خطا", "با توجه به کمبود حافظه این جستجو انجام‌پذیر نیست، برای رفع مشکل جستجوی مورد نظر خود را با استفاده از بازه‌های زمانی یا پارامترهای دیگر محدود کنید.", false);
            }
            catch (Exception rr)
            {
                // Any other failure in reading the controls or in any of the fills lands here;
                // fills already done before the failure keep their rows.
                writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.search, rr);
            }
        }
        public void fillBindingSource(List<orderItemsClass> cs)
        {
        }
        /// <summary>
        /// Shows a waiting form and loads the next batch into cs through c.getList, passing through
        /// the requested count. The waiting form is closed with P.Kill after the load.
        /// </summary>
        private void loadMore(int _thisLoadNumber)
        {
            var P = tools.showWaitingForm();
            // Lets the waiting form paint before the load blocks the UI thread.
            Application.DoEvents();

            // The count comes from the caller: loadNumber for one batch, or Int32.MaxValue for
            // everything left.
            cs = c.getList(sdr, true, _thisLoadNumber, false);
            
            // An empty batch is not passed on, so the bound rows stay as they were.
            if (cs.Count > 0)
                fillBindingSource(cs);
            P.Kill();
        }
        /// <summary>
        /// Handles keys at form level, with each shortcut matched on its exact modifier set.
        /// </summary>
        private void frmAdvSearchOrder_KeyDown(object sender, KeyEventArgs e)
        {
            // Plain Enter with no modifiers starts a search, but only while the settings page is
            // shown, so Enter on the result pages does nothing here.
            if (e.KeyCode == Keys.Return && !e.Control && !e.Shift && !e.Alt)
            {
                if (radPageView1.SelectedPage == pageSetting)
                {
                    btnSearch_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.M && e.Control && !e.Shift && e.Alt)
            {
                // Ctrl+Alt+M, with Shift not held, flips designMode on each press.
                designMode = !designMode;
            }
            else if (BELNOREL.Tools.KeyTools.IsControlKey(Keys.P, e))
            {
                // The print shortcut acts only on the service result page and calls the print
                // button handler directly with null arguments.
                if (radPageView1.SelectedPage == pageServiceResult)
                {
                    btnPrintServiceResult_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Does not query the database itself. It only resets the state that marks every result as
        /// stale and moves the user to the results.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh random key per search; the item fill passes it on as guideID.
                guideID = BELNOREL.Tools.Utility.randomKey();
                // The chained assignment sets all four update flags true in one statement.
                fileResultNeedUpdate = itemResultNeedUpdate = serviceResultNeedUpdate = statisticsNeddUpdate = true;
                // Switching pages is the last step, so the flags and guideID are already set when
                // the page change happens.
                radPageView1.SelectedPage = pageResult;
            }
            catch (Exception r)
            {
                writeError(utils_class.classEnum.frmAdvSearchOrder, utils_class.subErrors.btnSearch_Click, r);
            }
        }

        /// <summary>
        /// Shared by the raste and groups drop-downs. The sender's Name tells which one fired, so
        /// renaming the raste control would stop the groups list from reloading.
        /// </summary>
        private void cmxRasteGroup_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (((RadDropDownList)sender).Name == "cmxRaste")
            {
                // Reloads the groups list for the chosen raste, with -1 when nothing is selected;
                // the 2 is passed through as it stands.
                groupsTableAdapter.FillByRaste(chapYarDataSet.groups, (int?)((int?)cmxRaste.SelectedValue ?? -1), 2);
            }
            // While allowChangeGroup is false, the kala, service and device lists are not
            // reloaded, even when a raste change has just refilled the groups.
            if (allowChangeGroup)
            {
                // The list type is set before LoadDataSet so that the load uses the raste and
                // group-based listing.
                cmxKala.ListType = user_control.ItemListType.Kala_BasedOn_raste_Group;
                cmxKala.LoadDataSet((int?)((int?)cmxGroups.SelectedValue ?? -1), null, false);
                // Services are refiltered by the selected group, with -1 when no group is chosen.
                serviceTableAdapter.FillByGroupIDExtendedRow(chapYarDataSet.service, (int?)((int?)cmxGroups.SelectedValue ?? -1));


                // Devices are refiltered by raste, not by group, unlike the kala and service lists
                // above.
                deviceTableAdapter.Fill(chapYarDataSet.device, true, (int?)((int?)cmxRaste.SelectedValue ?? -1), false, -1, true);
            }
        }
       
        /// <summary>
        /// Disables both entry-date pickers while their "not consider" box is checked; search
        /// ignores this range in that state whatever the pickers hold.
        /// </summary>
        private void chxNotConsider_entrydate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            fadpFromDate_entryDate.Enabled = fadpToDate_entryDate.Enabled = !chxNotConsider_entrydate.Checked;
        }

        /// <summary>
        /// Same toggle for the factor-date pickers; search reads only the checkbox, not the
        /// pickers' enabled state.
        /// </summary>
        private void chxNotConsider_factorDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            fadpFromDate_factorDate.Enabled = fadpToDate_factorDate.Enabled = !chxNotConsider_factorDate.Checked;
        }

        /// <summary>
        /// Same toggle for the delivery-date pickers.
        /// </summary>
        private void chxNotConsider_deliveryDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            fadpFromDate_deliveryDate.Enabled = fadpToDate_deliveryDate.Enabled = !chxNotConsider_deliveryDate.Checked;
        }

        private void btnSearchKeyWord_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchKala_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchServices_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchDevices_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchDesigners_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads one more batch of loadNumber rows.
        /// </summary>
        private void btnloadMore_Click(object sender, EventArgs e)
        {
            loadMore(loadNumber);
        }

        /// <summary>
        /// Int32.MaxValue serves as the count, so the load takes every remaining row in one call.
        /// </summary>
        private void btnLoadAll_Click(object sender, EventArgs e)
        {
            loadMore(Int32.MaxValue);
        }

        /// <summary>
        /// Logs the close for the current user, saves the grid layout, then disposes config.
        /// </summary>
        private void frmAdvSearchOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, Name);
            // The layouts folder under the startup path is created on first use so that SaveLayout
            // has a folder to write into.
            if (!Directory.Exists(Application.StartupPath + "\\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + "\\layouts");
            }
            // The file name joins the user ID, the form's Name and the grid's Name with no
            // separator or extension. For user ID 5 it is layouts\5 followed directly by those two
            // names, so each user keeps a separate layout.
            dgvData.SaveLayout(Application.StartupPath + "\\layouts\\" + Settings.Default.userID + Name + dgvData.Name);
            // config is disposed only after the layout has been saved.
            config.Dispose();
        }
    }
}
