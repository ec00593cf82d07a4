/*
 * Shows warehouse document rows in a read-only grid, in one of two modes. The filter constructor
 * loads the kala and store lists, copies the given parameters into the filter controls, then
 * clicks submit. Submit builds a GoodsValueCalcParamsVO from those controls and binds the
 * KalaBus.GetInventoryStatus result through _goodsInventory. The list constructor removes the
 * filter panel, shows the price columns and binds the given InventoryStatusVO list straight to the
 * grid. Both constructors chain to the private one, which wires the events that the FormClosed
 * handler later unwires.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionManager;
using BELNOREL.Tools;
using WelsaNex.Business;
using WelsaNex.ValueObject;
using BELNOREL.IChapyarBT.Enums;
using BusinessObject = WelsaNex.Business.BusinessObject;

namespace BELNOREL.ChapyarForms {
  public partial class FrmInventoryDetails: MyRadForm {
    /// <summary>
    /// Order matters here: the combos need their data sources before ShowDiagnosticsData sets
    /// SelectedValue, and the submit click reads the controls that call has just filled.
    /// </summary>
    public FrmInventoryDetails(GoodsValueCalcParamsVO goodsParameter)
      : this() {
      FillDateSource();
      ShowDiagnosticsData(goodsParameter);
      btnSubmit.PerformClick();
    }

    /// <summary>
    /// No database lookups happen in this mode; the grid shows only the supplied rows.
    /// </summary>
    public FrmInventoryDetails(IList<InventoryStatusVO> inventoryStatuses) : this() {
      ShowAveragePriceDetails(inventoryStatuses);
    }

    #region Members
    /// <summary>
    /// Grid source in filter mode and the table handed to printing; the list constructor binds the
    /// grid past it.
    /// </summary>
    private BindingSource _goodsInventory;
    #endregion

    #region Constructor
    private FrmInventoryDetails() {
      InitializeComponent();
      SubscribeEvents(true);
      // Created before either public constructor body runs, so submit and print always find it
      // non-null.
      _goodsInventory = new BindingSource();
      dgvData.DataSource = _goodsInventory;
    }
    #endregion

    #region Methods
    #region Private
    private void ShowAveragePriceDetails(IList<InventoryStatusVO> inventoryStatuses) {
      // Removing this panel takes away the date, store and kala filters and both buttons, so the
      // grid is the only content left.
      myTableLayoutPanel1.Controls.Remove(myTableLayoutPanel2);
      Text = "جزئیات محاسبه\u200cی بهای میانگین";
      dgvData.Columns.FirstOrDefault(c => c.Name == "RemainingOfQty").HeaderText =
        "مانده موجودی (مقداری یا متراژی)";
      dgvData.Columns.FirstOrDefault(c => c.Name == "AveragePrice").IsVisible = true;
      dgvData.Columns.FirstOrDefault(c => c.Name == "OverallBuyPrice").IsVisible = true;
      dgvData.Columns.FirstOrDefault(c => c.Name == "NewBuyQuantity").IsVisible = true;
      dgvData.Columns.FirstOrDefault(c => c.Name == "SanadAnbarId").IsVisible = false;

      // Replaces _goodsInventory as the grid's data source.
      dgvData.DataSource = inventoryStatuses;
    }

    private void ShowDiagnosticsData(GoodsValueCalcParamsVO goodsParameter) {
      // Both dates at default(DateTime) mean the whole period. Events are already subscribed, so
      // checking the box fires ChxWholePeriod_CheckStateChanged, which disables the date pickers.
      chxWholePeriod.Checked = goodsParameter.FromDate == default(DateTime) &&
                               goodsParameter.ToDate == default(DateTime);
      cmxStore.SelectedValue = goodsParameter.StoreId;
      cmxKala.SelectedValue = goodsParameter.KalaId;
      if (goodsParameter.FromDate == default(DateTime) &&
          goodsParameter.ToDate == default(DateTime)) {
        chxWholePeriod.Checked = true;
        // The pickers still get today's date, so they hold a value if the user unchecks whole
        // period.
        dpFromDate.SelectedDate = DateTime.Today;
        dpToDate.SelectedDate = DateTime.Today;
      } else {
        dpFromDate.SelectedDate = goodsParameter.FromDate;
        dpToDate.SelectedDate = goodsParameter.ToDate;
      }
    }

    private void SubscribeEvents(bool subscribe) {
      if(subscribe) {
        btnSubmit.Click += SubmitButtonClick;
        btnPrint.Click += BtnPrint_Click;
        KeyDown += FrmInventoryDiagnostics_KeyDown;
        chxWholePeriod.CheckStateChanged += ChxWholePeriod_CheckStateChanged;
        FormClosed += FrmInventoryDiagnostics_FormClosed;
      } else {
        btnSubmit.Click -= SubmitButtonClick;
        btnPrint.Click -= BtnPrint_Click;
        KeyDown -= FrmInventoryDiagnostics_KeyDown;
        chxWholePeriod.CheckStateChanged -= ChxWholePeriod_CheckStateChanged;
        FormClosed -= FrmInventoryDiagnostics_FormClosed;
      }
    }

    private void FrmInventoryDiagnostics_KeyDown(object sender, KeyEventArgs e) {
      if(KeyTools.IsControlKey(Keys.P, e)) btnPrint.PerformClick();
    }

    private void BtnPrint_Click(object sender, EventArgs e) {
      ReportProvider.preparePrintTable(_goodsInventory, dgvData,
                                       "اسناد انبارداری که موجب منفی شدن موجودی شدند", ""
                                       , null);
    }

    private void ChxWholePeriod_CheckStateChanged(object sender, EventArgs e) {
      dpFromDate.Enabled = dpToDate.Enabled = !chxWholePeriod.Checked;
    }

    // Retrieve goods and stores, and assign them to ComboBox controls
    private void FillDateSource() {
      try {
        // The shared connection is closed in finally even when a load throws, which can leave a
        // combo without data.
        mainDataBase.MainDBEmptyClass.openConnection();
        using(var kalaAdapter = new kalaTableAdapter()) {
          var source = new BindingSource();
          source.DataSource = kalaAdapter.GetDataByExtendedRow();
          cmxKala.DataSource = source;
        }
        using(var storeAdapter = new storeTableAdapter()) {
          var source = new BindingSource();
          source.DataSource = storeAdapter.GetDataByExtendedRow();
          cmxStore.DataSource = source;
        }
      } finally {
        mainDataBase.MainDBEmptyClass.closeConnection();
      }
    }

    private void FrmInventoryDiagnostics_FormClosed(object sender, FormClosedEventArgs e) {
      SubscribeEvents(false);
    }

    private void SubmitButtonClick(object sender, EventArgs e) {
      try {
        // Both dates stay default(DateTime) when whole period is checked, which is the same marker
        // ShowDiagnosticsData reads.
        DateTime fromDate = default(DateTime), toDate = default(DateTime);
        if(!chxWholePeriod.Checked) {
          fromDate = dpFromDate.SelectedDateZero.Value;
          toDate = dpToDate.SelectedDate24.Value;
        }
        // An empty store or kala selection is sent as -1; for example, with no kala picked, KalaId
        // is -1.
        var goodsParameter = new GoodsValueCalcParamsVO(fromDate, toDate, (cmxStore.SelectedValue ?? -1).ToInt(),
                                                        (cmxKala.SelectedValue ?? -1).ToInt());
        _goodsInventory.DataSource = BusinessObject.KalaBus.GetInventoryStatus(goodsParameter);
      } catch(Exception ex) {
        // The error is logged and the grid keeps its previous rows.
        ErrorManager.writeError(ex);
      }
    }
    #endregion
    #endregion
  }
}
