/*
 * Loads and wires the filter side of the advanced order search form, and handles its search button
 * and close. On load, the form first checks read and advanced-search access and closes if either
 * check fails. It then binds each filter control to the `bindingWrapper` model, connects grids and
 * combos to their binding sources, and restores grid layouts. After that it fills the lookup
 * tables and sets default selections. The search button starts a new search by giving it a new
 * `GuideID`, flagging every result view for refresh and switching to the result page. The group
 * combo drives the `kala`, service and device lists, and closing the form unsubscribes events and
 * saves two grid layouts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WelsaNex.ValueObject.OrderItems;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : MyRadForm
    {
        /// <summary>
        /// Copies each multi-select control's current selection into the model. This keeps the
        /// model current without waiting for the `SelectedInts` bindings, which by default write
        /// back only when the control validates. A null selection becomes an empty list, and a
        /// non-null one is copied by `ToList`, so the model never holds the control's own
        /// collection.
        /// </summary>
        private void WriteMultiSelectValuesToModel()
        {
            bindingWrapper.Data.KalaSelectedInts = cmxKala.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.PartnerSelectedInts = cmxPartner.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.ProcessSelectedInts = cmxProcess.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.DeviceSelectedInts = ucSelectDevice.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.ObjectPropertySelectedInts = cmxProperty.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.AcceptTypeSelectedInts = cmxAcceptType.SelectedInts?.ToList() ?? new List<int>();
            bindingWrapper.Data.DeliveryTypeSelectedInts = cmxDeliveryType.SelectedInts?.ToList() ?? new List<int>();
        }

        /// <summary>
        /// Restores the saved layouts of the main, service-result and order-item grids. The
        /// partner-name column is checked only after the layouts load, so the check sees the
        /// restored column set.
        /// </summary>
        private void LoadLayout()
        {
            dgvData.LoadLayout("");
            dgvServiceResult.LoadLayout("");
            ucDGV_ADVSearch_OrderItems1.DGV.LoadLayout("");
            EnsurePartnerNameColumn();
        }

        /// <summary>
        /// Makes sure `dgvData` has a visible `partnerFullName` column. If the column is missing,
        /// it is created and placed right after `relatedPartnerID`. If it exists, its header is
        /// reset and it is shown again, even if a saved layout had hidden it.
        /// </summary>
        private void EnsurePartnerNameColumn()
        {
            var existing = dgvData.Columns["partnerFullName"];
            if (existing == null)
            {
                var column = new GridViewTextBoxColumn
                {
                    FieldName = "partnerFullName",
                    Name = "partnerFullName",
                    HeaderText = "نام واسطه",
                    Width = 121
                };

                var related = dgvData.Columns["relatedPartnerID"];
                // Example: with `relatedPartnerID` at index 4, the new column goes to index 5. If
                // there is no such column and the grid has 10 columns, the index is 10 and the
                // column is appended.
                var insertIndex = related != null ? dgvData.Columns.IndexOf(related) + 1 : dgvData.Columns.Count;
                dgvData.Columns.Insert(insertIndex, column);
            }
            else
            {
                existing.HeaderText = "نام واسطه";
                existing.IsVisible = true;
            }
        }

        private void frmAdvSearchOrder_Load(object sender, EventArgs e)
        {
            // Both checks must pass. The `true` argument is passed only on the read check, while
            // the advanced-search check passes `false`.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.advanceSearch,
                   accessTypeEnum.read, true) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.advanceSearch,
                   accessTypeEnum.advanceSearch, false))
            {
                // `Close` is posted through `BeginInvoke` so the form closes after the `Load`
                // handler has returned, not during it. The `return` skips all data loading.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            // Any exception inside this block is logged and the rest of the loading is skipped.
            // The form still opens, but it may be only partly filled.
            try
            {
                // The filter bindings are added before the data sources are assigned and before
                // any lookup table is filled.
                SetControlsBinding();
                SetDataSourceOfControls();
                LoadLayout();
                tools.SetFont(this.cmxPerson.EditorControl, ConfigWrapper.Instance.GlobalFontFamily, FontStyle.Regular);

                // Raises the button's click handler as if the user had clicked it, before any
                // lookup data is loaded.
                btnMoreDetail.PerformClick();

                processesClass prcCls = new processesClass();
                prcCls.openConnection();
                // The connection is opened before `getList` and closed after the placeholder is
                // inserted. If `getList` throws, the catch below runs and `closeConnection` is
                // never reached.
                Processes = prcCls.getList(prcCls.selectRelToColumn("", null, "", ""));
                // A placeholder process with id -1 is put at index 0, so the list always starts
                // with that entry ahead of the loaded processes.
                Processes.Insert(0, new processesClass(-1, "[نامعین]", "", -1, -1, false, "", "", false, false, false, false, true, 0));
                prcCls.closeConnection();

                searchTemplateClass templateCls = new searchTemplateClass();
                searchTemplateBindingSource.DataSource = templateCls.getList(templateCls.selectByBelongsTo(2));

                this.keywordTableAdapter.Fill(chapYarDataSet.keyword);
                // The settings page is selected first, and `pageAmar` is then removed from the
                // page view, so that page cannot be reached on this form.
                radPageView1.SelectedPage = pageSetting;
                radPageView1.Pages.Remove(pageAmar);
                this.serviceTableAdapter.FillByExtendedRow(this.chapYarDataSet.service);
                usersTableAdapter.Fill(chapYarDataSet.users, true, 1, false, -1);//طراح
                // The same users table adapter fills two separate data sets. `cmxRelatedDesigner`
                // and `cmxChangeUser` each read their own copy, filled with different arguments.
                usersTableAdapter.Fill(chapYarDataSet1.users, true, -1, true, -1);//ّفرزی
                deviceTableAdapter.Fill(chapYarDataSet.device, true, -1, true, -1, true);
                PersonSelectorDataProvider.Fill(orderDataSet.person, -1, -1, -1);
                processesTableAdapter.Fill(orderDataSet1.processes, true, -1, true, -1, true);
                rasteTableTableAdapter.FillByExtended(chapYarDataSet.rasteTable, false, false, false, true);
                // Both handlers are invoked directly with a null sender and null arguments so
                // their logic runs once for the initial values. They therefore cannot rely on
                // either argument.
                cmxOrderStatus_SelectedValueChanged(null, null);
                cmxChangeOrderStatus_SelectedValueChanged(null, null);
                PersonSelectorComboConfigurator.Configure(cmxPerson, new PersonSelectorComboOptions
                {
                    PreferredFilterPropertyName = "searchColumn",
                    MinWidth = 400
                });
                // -1 selects the placeholder person. `cmxKala` stays disabled until a group other
                // than -1 is chosen in `cmxGroup_SelectedValueChanged`.
                cmxPerson.SelectedValue = -1;
                chxShowAll.Checked = false;
                cmxKala.Enabled = false;
                // This replaces the type-only data source set in `SetDataSourceOfControls` with
                // the real list. `ResetBindings(false)` then makes the bound combo refresh its
                // items without re-reading the schema.
                orderTypeEnumManagerBindingSource.DataSource = orderTypeEnumManager.GetOrderTypes();
                orderTypeEnumManagerBindingSource.ResetBindings(false);
                orderStatusEnumManagerBindingSource.DataSource = orderStatusEnumManager.GetOrderStatuses();
                orderStatusEnumManagerBindingSource.ResetBindings(false);

                // A second binding source over a fresh status list gives `cmxChangeOrderStatus`
                // its own current position. This keeps it from moving together with
                // `cmxOrderStatus`.
                orderStatusEnumManagerBindingSource1.DataSource = orderStatusEnumManager.GetOrderStatuses();
                orderStatusEnumManagerBindingSource1.ResetBindings(false);

                this.cmxPartner.LoadDataSet(0, -1, 1, false);
                this.cmxProcess.LoadDataSet(null, null, false);
                this.cmxAcceptType.LoadDataSet(0, null, false);
                this.cmxDeliveryType.LoadDataSet(1, null, false);

                // With constraints off, filling these data sets does not raise a
                // `ConstraintException` when rows break a unique or foreign-key rule, for example
                // child rows whose parent rows were not loaded.
                this.orderDataSet1.EnforceConstraints = false;
                this.orderDataSet.EnforceConstraints = false;

                // Auto-complete suggestions in the service combo match the typed text anywhere in
                // an item, not only at its start.
                cmxService.DropDownListElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;

                // Indexes 0 to 2 assume the combo already has at least three items. With fewer, an
                // `ArgumentOutOfRangeException` goes to the catch and the remaining setup is
                // skipped. Selecting -1 picks the first item.
                cmxPishFactor.Items[0].Value = -1;
                cmxPishFactor.Items[1].Value = 0;
                cmxPishFactor.Items[2].Value = 1;
                cmxPishFactor.SelectedValue = -1;
                ucSelectDevice.ListType = ItemListType.none;
                cmxProperty.ListType = ItemListType.orderItemProperties;
                cmxProperty.LoadDataSet(null, null, false);
                ucSelectDevice.LoadDataSet(null, null, false);
            }
            catch (Exception exc)
            {
                ErrorManager.writeError(exc);
            }
        }

        /// <summary>
        /// Connects each control to its `BindingSource` and each source to a data set or item type.
        /// A source given a whole `DataSet` lists whichever table its `DataMember` names. A source
        /// given a `Type` starts with that type's properties as its schema and no rows.
        /// </summary>
        private void SetDataSourceOfControls()
        {
            this.gridViewTemplate1.DataSource = this.orderItemsDataTableBindingSource;
            this.orderItemsDataTableBindingSource.DataSource = this.orderDataSet1.orderItems;

            this.gridViewTemplate3.DataSource = this.orderItemFilesDataTableBindingSource;
            this.orderItemFilesDataTableBindingSource.DataSource = this.orderDataSet1.orderItemFiles;

            this.gridViewTemplate2.DataSource = this.orderItemFilesDataTableBindingSource;

            this.keywordBindingSource.DataSource = this.chapYarDataSet;

            this.cmxPerson.DataSource = this.personBindingSource;
            // The drop-down grid inside `cmxPerson` uses the same binding source as the combo
            // itself, so both show the same rows and position.
            this.cmxPerson.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.personBindingSource.DataSource = this.orderDataSet;

            this.cmxTemplates.DataSource = this.searchTemplateBindingSource;

            this.cmxOrderType.DataSource = this.orderTypeEnumManagerBindingSource;
            // Only the schema is set here. `frmAdvSearchOrder_Load` later swaps in the actual list
            // from `GetOrderTypes`.
            this.orderTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderTypeEnumManager);
            this.cmxOrderStatus.DataSource = this.orderStatusEnumManagerBindingSource;
            this.orderStatusEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderStatusEnumManager);

            this.cmxGroups.DataSource = this.groupsBindingSource;
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;

            this.cmxService.DataSource = this.serviceBindingSource;
            this.serviceBindingSource.DataSource = this.chapYarDataSet;
            cmxRelatedDesigner.DataSource = this.usersBindingSource;
            this.usersBindingSource.DataSource = this.chapYarDataSet;

            this.cmxChangeOrderStatus.DataSource = this.orderStatusEnumManagerBindingSource1;
            this.orderStatusEnumManagerBindingSource1.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderStatusEnumManager);

            this.cmxChangeProcess.DataSource = this.processesBindingSource1;
            this.processesBindingSource1.DataSource = this.orderDataSet1;

            this.cmxChangeUser.DataSource = this.usersBindingSource1;
            this.usersBindingSource1.DataSource = this.chapYarDataSet1;

            dgvData.MasterTemplate.DataSource = advSearchOrdersBindingSource;
            advSearchOrdersBindingSource.DataSource = orderDataSet;

            dgvFiles.MasterTemplate.DataSource = this.advancedFileSearchBindingSource;
            advancedFileSearchBindingSource.DataSource = orderDataSet1;

            dgvServiceResult.MasterTemplate.DataSource = this.advSearchOrderItemServiceBindingSource;
            advSearchOrderItemServiceBindingSource.DataSource = orderDataSet1;

            // `dgvProperties` is bound to the same source as `dgvServiceResult`, so both grids
            // share rows and current position.
            dgvProperties.MasterTemplate.DataSource = this.advSearchOrderItemServiceBindingSource;

            dgvPerDayStatistics.MasterTemplate.DataSource = this.statisticsItemsBindingSource2;
            // Each statistics grid has its own source, typed to `statisticsItems` and empty until
            // a list is assigned.
            statisticsItemsBindingSource2.DataSource = typeof(BELNOREL.ChapyarBT.statisticsItems);

            dgvGeneralStatistics.MasterTemplate.DataSource = this.statisticsItemsBindingSource;
            statisticsItemsBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.statisticsItems);
            dgvPersonStatistics.MasterTemplate.DataSource = this.statisticsItemsBindingSource1;
            statisticsItemsBindingSource1.DataSource = typeof(BELNOREL.ChapyarBT.statisticsItems);
            dgvKalaStatistics.MasterTemplate.DataSource = this.statisticsItemsBindingSource3;
            statisticsItemsBindingSource3.DataSource = typeof(BELNOREL.ChapyarBT.statisticsItems);
            dgvDesignerStatistics.MasterTemplate.DataSource = this.statisticsItemsBindingSource4;
            statisticsItemsBindingSource4.DataSource = typeof(BELNOREL.ChapyarBT.statisticsItems);

            deviceBindingSource.DataSource = chapYarDataSet;
            kalaBindingSource.DataSource = chapYarDataSet;
            processesBindingSource.DataSource = orderDataSet;
        }

        /// <summary>
        /// Binds every filter control to a property of the `bindingWrapper` model by name. The
        /// names are strings, so a renamed model property is found only when `DataBindings.Add` or
        /// the later read fails at run time. Simple controls use the wrapper's helper methods,
        /// while date pickers, radio buttons and multi-select controls get `Binding` objects built
        /// here.
        /// </summary>
        private void SetControlsBinding()
        {
            Binding binding = bindingWrapper.GetBindingForSelectedValue("SelectedOrderType");
            // When the combo's value is null or empty, the binding writes this single-item list to
            // `SelectedOrderType` instead of null.
            binding.DataSourceNullValue = new List<orderTypeEnumManager>() { new orderTypeEnumManager(orderTypeEnum.Initiator, "[نامعین]") };
            cmxOrderType.DataBindings.Add(binding);

            cmxOrderStatus.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("SelectedOrderStatus"));

            // The `true` argument turns on formatting, so `SelectedDateTime` goes through the
            // binding's type conversion and null handling on its way to the model.
            fadpFromDate_entryDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "FromDate", true));
            fadpToDate_entryDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "ToDate", true));
            chxNotConsider_entrydate.DataBindings.Add(bindingWrapper.GetBindingForChecked("NotConsiderOrderDate"));
            fadpFromDate_factorDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "FromFactorDate", true));
            fadpToDate_factorDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "ToFactorDate", true));
            chxNotConsider_factorDate.DataBindings.Add(bindingWrapper.GetBindingForChecked("NotConsiderFactorDate"));
            fadpFromDate_deliveryDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "FromDeliveryDate", true));
            fadpToDate_deliveryDate.DataBindings.Add(new System.Windows.Forms.Binding("SelectedDateTime", bindingWrapper.DataSource, "ToDeliveryDate", true));
            chxNotConsider_deliveryDate.DataBindings.Add(bindingWrapper.GetBindingForChecked("NotConsiderDeliveryDate"));

            cmxPerson.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("PersonId"));

            // The `SelectedInts` bindings have formatting off and update on validation.
            // `WriteMultiSelectValuesToModel` copies the same values on demand.
            cmxAcceptType.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "AcceptTypeSelectedInts"));

            txtKeyword.DataBindings.Add(bindingWrapper.GetBindingForText("Keyword"));
            txtSearchStr.DataBindings.Add(bindingWrapper.GetBindingForText("SearchString"));
            cmxRaste.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("SelectedRaste"));
            cmxGroups.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("SelectedGroup"));

            chxShowAll.DataBindings.Add(bindingWrapper.GetBindingForChecked("NotConsiderRasteGroups"));
            cmxKala.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "KalaSelectedInts"));
            cmxService.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("SelectedService"));
            cmxRelatedDesigner.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("SelectedDesigner"));

            cmxPartner.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "PartnerSelectedInts"));
            cmxProcess.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "ProcessSelectedInts"));

            chxAvarezShahrdari.DataBindings.Add(bindingWrapper.GetBindingForChecked("HasAvarez"));
            chxVat.DataBindings.Add(bindingWrapper.GetBindingForChecked("HasTax"));
            cmxDeliveryType.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "DeliveryTypeSelectedInts"));
            ucSelectDevice.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "DeviceSelectedInts"));
            cmxProperty.DataBindings.Add(new Binding("SelectedInts", bindingWrapper.DataSource, "ObjectPropertySelectedInts"));
            cmxPishFactor.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("JustPishFactorSelectedValue"));
            txtFactorNo_lessThan.DataBindings.Add(bindingWrapper.GetBindingForText("OrderIdLessThan"));
            txtFactorNo_greaterThan.DataBindings.Add(bindingWrapper.GetBindingForText("OrderIdGreaterThan"));

            txtWidth_lessThan.DataBindings.Add(bindingWrapper.GetBindingForText("WidthLessThan"));
            txtWidth_greaterThan.DataBindings.Add(bindingWrapper.GetBindingForText("WidthGreaterThan"));
            txtHeight_lessThan.DataBindings.Add(bindingWrapper.GetBindingForText("HeightLessThan"));
            txtHeight_greaterThan.DataBindings.Add(bindingWrapper.GetBindingForText("HeightGreaterThan"));
            txtMetraj_lessThan.DataBindings.Add(bindingWrapper.GetBindingForText("MeterageLessThan"));
            txtMetrajGreaterThan.DataBindings.Add(bindingWrapper.GetBindingForText("MeterageGreaterThan"));
            txtQty_lessThan.DataBindings.Add(bindingWrapper.GetBindingForText("QtyLessThan"));
            txtQty_greaterThan.DataBindings.Add(bindingWrapper.GetBindingForText("QtyGreaterThan"));
            // Each radio button is bound to its own boolean model property through `IsChecked`.
            rdbMeter_width.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", bindingWrapper.DataSource, "IsMeter"));
            rdbCentiMeter_width.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", bindingWrapper.DataSource, "IsCm"));
            cmxShowIsDelete.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("IsDeletedValue"));
            txtFormNumber.DataBindings.Add(bindingWrapper.GetBindingForText("FormNumber"));
            chxRelateToJeld.DataBindings.Add(bindingWrapper.GetBindingForChecked("RelateToCover"));
            chxHaveDesign.DataBindings.Add(bindingWrapper.GetBindingForChecked("HasDesign"));
            rdbYekRoo.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", bindingWrapper.DataSource, "OneSideSelected"));
            rdbDoRoo.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", bindingWrapper.DataSource, "TwoSideSelected"));
            rdbUnknownRoo.DataBindings.Add(new System.Windows.Forms.Binding("IsChecked", bindingWrapper.Data, "UndeterminedSide"));
            cmxChangeUser.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("UserId"));
            cmxChangeOrderStatus.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("OldOrderStatus"));
            cmxChangeProcess.DataBindings.Add(bindingWrapper.GetBindingForSelectedValue("OldProcessId"));
        }

        /// <summary>
        /// The form-level keyboard shortcuts are checked in order. Enter with no modifier key is
        /// handled first. Any other combination falls through to the Ctrl+Alt+M and Ctrl+P checks.
        /// </summary>
        private void frmAdvSearchOrder_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Control && !e.Shift && !e.Alt)
            {
                if (radPageView1.SelectedPage == pageSetting)
                {
                    // Enter starts a search only while the settings page is shown, so pressing
                    // Enter on a result page does nothing here.
                    btnSearch_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.M && e.Control && !e.Shift && e.Alt)
            {
                // Ctrl+Alt+M (with Shift not held) flips `_designMode` on each press.
                _designMode = !_designMode;
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                if (radPageView1.SelectedPage == pageServiceResult)
                {
                    // Ctrl+P prints the service result only while that page is selected. The click
                    // handler is called with null arguments.
                    btnPrintServiceResult_Click(null, null);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // If the memory guard returns false, nothing changes: the previous `GuideID`, the
                // refresh flags and the selected page stay as they were.
                if (!BELNOREL.ChapyarForms.UtilLib.SystemMemoryGuard.ConfirmContinueIfLowMemory())
                    return;

                // Each search gets a fresh key, which separates its results from earlier searches.
                GuideID = Utility.randomKey();
                // The chained assignment sets all six refresh flags to true together, so every
                // result view is marked stale for the new `GuideID`.
                _serviceResultNeedUpdate = _itemResultNeedUpdate = _fileResultNeedUpdate = _processResultNeedUpdate = _propertyResultNeedUpdate = _statisticsNeddUpdate = true;
                radPageView1.SelectedPage = pageResult;
            }
            catch (Exception ex)
            {
                BELNOREL.ExceptionManager.ErrorManager.writeError(BELNOREL.ExceptionHandling.classEnum.search, BELNOREL.ExceptionHandling.subErrors.search_, ex);

            }
        }

        /// <summary>
        /// Keeps the `kala`, service and device lists in step with the chosen group.
        /// </summary>
        private void cmxGroup_SelectedValueChanged(object sender, EventArgs e)
        {
            // Pushes the combo's value into the model right away, because the next line reads
            // `SelectedGroup`; without this it could still hold the previous group. Index 0 is the
            // only binding added to `cmxGroups`, the `SelectedGroup` binding.
            this.cmxGroups.DataBindings[0].WriteValue();
            // -1 means no group. `cmxKala` is disabled and its selection cleared, so no stale
            // `kala` ids stay in the filter.
            if (bindingWrapper.Data.SelectedGroup.Equals(-1))
            {
                cmxKala.Enabled = false;
                cmxKala.SelectedInts = new List<int>();
            }
            else
            {
                cmxKala.Enabled = true;
                cmxKala.ListType = ItemListType.kala;
                // `kala` items are reloaded for the selected group, and the services are refilled
                // for the same group.
                cmxKala.LoadDataSet(bindingWrapper.Data.SelectedGroup, null, false);
                this.serviceTableAdapter.FillByGroupIDExtendedRow(this.chapYarDataSet.service, bindingWrapper.Data.SelectedGroup);
                // Devices are refilled using `SelectedRaste`, not the group, with the other
                // arguments differing from those used in the initial load.
                this.deviceTableAdapter.Fill(this.chapYarDataSet.device, true, bindingWrapper.Data.SelectedRaste, false, -1, true);
            }
        }

        private void chxNotConsider_entrydate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // When the checkbox is checked, both entry-date pickers are disabled; unchecking
            // enables them again.
            fadpFromDate_entryDate.Enabled = fadpToDate_entryDate.Enabled = !chxNotConsider_entrydate.Checked;
        }

        private void chxNotConsider_factorDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The same rule applies to the factor-date range: the pickers are enabled only while
            // the checkbox is unchecked.
            fadpFromDate_factorDate.Enabled = fadpToDate_factorDate.Enabled = !chxNotConsider_factorDate.Checked;
        }

        private void chxNotConsider_deliveryDate_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // The same rule applies to the delivery-date range.
            fadpFromDate_deliveryDate.Enabled = fadpToDate_deliveryDate.Enabled = !chxNotConsider_deliveryDate.Checked;
        }

        private void frmAdvSearchOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Events are unsubscribed first. Then the layouts of `dgvData` and `dgvServiceResult`
            // are saved, which `LoadLayout` restores on the next open.
            SubscribeEvents(false);
            dgvData.SaveLayout("");
            dgvServiceResult.SaveLayout("");
        }
    }
}
