/*
 * Provides the input header for a profit or inventory calculation: it collects a date range or the
 * whole period, a store, a product and a price-calculation type, and returns them as a parameter
 * object. On Load it fills the drop-downs from the database and then applies defaults. Its buttons
 * do no work of their own; they raise events for the owning form. It also observes its own
 * progress tracker, which moves the progress bar and switches the controls between the running and
 * idle states. The Disposed handler unhooks every handler and ends that subscription.
 */
using WelsaNex.ValueObject;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;
using BELNOREL.ChapyarBT;
using BELNOREL.IChapyarBT.Enums;
using System.Data;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.Enums;
using WelsaNex.IValueObjectNS;
using BELNOREL.ExceptionManager;
using WelsaNex.Business.BusinessObject;

namespace BELNOREL.UserControls
{
    public partial class UCFrmSoodHeader : UserControl, IObserver<ProgressBarVO>
    {
        /// <summary>
        /// Created in the constructor and held for the control's lifetime; its subscription token
        /// is kept in unsubscriber.
        /// </summary>
        private readonly IObservable<ProgressBarVO> progressTracker;
        private readonly IDisposable unsubscriber;
        /// <summary>
        /// Kept as a field, not a local, because cmxKala_SelectedIndexChanged reads its Current row
        /// to find the chosen product.
        /// </summary>
        private BindingSource goodsBindingSource;
        private readonly ToolTip tooltipHelper;

        #region Drivative Properties
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public LastOrAvgPriceTypeEnum BuyPriceType
        {
            // An empty selection is read as -1 before the cast, so callers get -1 as an enum value
            // rather than an exception.
            get => (LastOrAvgPriceTypeEnum)(cmxBuyTypePrice.SelectedValue ?? -1);
            set => cmxBuyTypePrice.SelectedValue = value;
        }
        public bool InventoryStatusButtonVisibility { get => btnShowInventoryStatus.Visible; set => btnShowInventoryStatus.Visible = value; }
        public bool AverageDetailsButtonVisibility { get => btnShowAveragePriceDetails.Visible; set => btnShowAveragePriceDetails.Visible = value; }
        /// <summary>
        /// The getter is true only when all four filter controls are visible; the setter shows or
        /// hides all four together.
        /// </summary>
        public bool InventoryFiltersVisibility
        { get => cmxKala.Visible && lblProductName.Visible && cmxStore.Visible && lblStoreName.Visible; set => cmxKala.Visible = lblProductName.Visible = cmxStore.Visible = lblStoreName.Visible = value; }
        /// <summary>
        /// SetHowControlsShows(false) resets Value1 to 0, so this turns false once a run completes
        /// or is cancelled.
        /// </summary>
        public bool ProcessIsRunning { get => progressBar.Value1 > 0; }
        public bool InventoryLessThanZeroWarningIsVisible { get => lblInventoryWarn.Visible; set => lblInventoryWarn.Visible = value; }
        /// <summary>
        /// Built fresh on every read. With "whole period" checked both dates are default; an empty
        /// store or product selection becomes -1.
        /// </summary>
        public GoodsValueCalcParamsVO CalculationParameters => new GoodsValueCalcParamsVO(fromDateTime: chxWholePeriod.Checked ? default : dpFromDate.SelectedDateZero.GetValueOrDefault()
                                                                                           , toDateTime: chxWholePeriod.Checked ? default : dpToDate.SelectedDate24.GetValueOrDefault()
                                                                                           , storeId: (cmxStore.SelectedValue ?? -1).ToInt()
                                                                                           , goodsId: (cmxKala.SelectedValue ?? -1).ToInt()
                                                                                           , priceCalcType: BuyPriceType
                                                                                           , negativeRemainMustExclude: chxNCNegativeRemain.Checked);
        /// <summary>
        /// The constructor always assigns a ProgressTracker, so this cast returns the same instance
        /// the control observes.
        /// </summary>
        public ProgressTracker ProgressTracker => progressTracker as ProgressTracker;

        #endregion
        #region Constructors
        public UCFrmSoodHeader()
        {
            // Must run first, because SubscribeEvents attaches handlers to the controls it
            // creates.
            InitializeComponent();
            goodsBindingSource = new BindingSource();
            progressTracker = new ProgressTracker();
            SubscribeEvents(true);
            // The tracker must exist before this call; the returned token is disposed in
            // UCFrmSoodHeader_Disposed.
            unsubscriber = progressTracker.Subscribe(this);
            // AutoPopDelay is in milliseconds, so the balloon stays up for 60 seconds.
            tooltipHelper = new ToolTip
            {
                IsBalloon = true,
                AutoPopDelay = 60000,
                ShowAlways = true
            };
            tooltipHelper.SetToolTip(lblBuyPrice, "روش محاسبه‌ی ارزش موجودی انبار");
        }
        #endregion
        #region Event Handlers
        public event FrmSoodEventHandler SubmitButtonClick;

        public event FrmSoodEventHandler CancelButtonClick;

        public event FrmSoodEventHandler PrintButtonClick;
        public event FrmSoodEventHandler InventoryStatusButtonClick;
        public event FrmSoodEventHandler AveragePriceDetailsButtonClick;
        /// <summary>
        /// Every event is raised with the clicked button as sender.
        /// </summary>
        public delegate void FrmSoodEventHandler(object sender, EventArgs e);
        #endregion Event Handlers
        #region Event Actions
        private void cmxKala_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            // goodsBindingSource is cmxKala's data source, so its Current row is the selected
            // product.
            var row = (goodsBindingSource.Current as DataRowView).Row as chapYarDataSet.kalaRow;
            if (row != null)
            {
                // A product with priceCalcType 2 forces the third price-type entry and locks the
                // combo; any other value unlocks it again.
                if (row.priceCalcType == 2)
                {
                    cmxBuyTypePrice.SelectedIndex = 2;
                    cmxBuyTypePrice.Enabled = false;
                }
                else
                    cmxBuyTypePrice.Enabled = true;
            }
        }
        public void OnCalculationModeChanged(ProfitCalculationMode calculationMode)
        {
            switch (calculationMode)
            {
                case ProfitCalculationMode.Profit:
                    btnPrint.Visible = InventoryFiltersVisibility = true;
                    break;
                case ProfitCalculationMode.Inventory:
                    btnPrint.Visible = true;
                    // Every other control in the table is hidden. The other branches re-show only
                    // btnPrint and the four filter controls, so the rest stay hidden after a later
                    // mode change.
                    string[] exceptionsControlNames = new[] { "btnPrint", "btnSubmit", "btnCancel", "lblBuyPrice", "cmxBuyTypePrice", "progressBar" };
                    foreach (Control ctrl in innerTableLayout.Controls)
                    {
                        if (!exceptionsControlNames.Contains(ctrl.Name))
                            ctrl.Visible = false;
                    }
                    break;
                // Also reached on load through InitilizeDefaults with None, which hides print and
                // the filters.
                default:
                    btnPrint.Visible = InventoryFiltersVisibility = false;
                    break;
            }
        }

        public void OnSubmitButtonClicked()
        {
            // PerformClick goes through BtnSubmit_Click, so the controls switch to the running
            // state exactly as on a real click.
            btnSubmit.PerformClick();
        }

        public void OnPrintButtonClicked()
        {
            btnPrint.PerformClick();
        }
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // The controls are switched before subscribers run, so the UI already shows the
            // running state when the calculation starts.
            SetHowControlsShows(true);
            SubmitButtonClick?.Invoke(sender, e);
        }
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            SetHowControlsShows(false);
            CancelButtonClick?.Invoke(sender, e);
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            PrintButtonClick?.Invoke(sender, e);
        }
        private void ChxWholePeriod_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            // Convert.ToBoolean treats any nonzero toggle state as checked, which disables both
            // date pickers.
            dpFromDate.Enabled = dpToDate.Enabled = !Convert.ToBoolean(args.ToggleState);
        }
        #endregion Event Actions
        #region Helpers
        /// <summary>
        /// Runs after FillDataSources so the combos are bound before their selected values are set.
        /// </summary>
        private void InitilizeDefaults()
        {
            cmxBuyTypePrice.SelectedValue = -1;
            cmxStore.SelectedValue = -1;
            cmxKala.SelectedValue = -1;
            cmxServices.SelectedValue = -1;
            cmxKala.DropDownListElement.AutoCompleteSuggest.SuggestMode = Telerik.WinControls.UI.SuggestMode.Contains;
            // Both pickers start on the server's approximate date, from its zero time to its 24
            // time.
            var approxDate = dataBaseUtils.GetInstance().ApproximateServerDateTime;
            dpFromDate.SelectedDate = toolsSpace.tools.getZeroTime(approxDate);
            dpToDate.SelectedDate = toolsSpace.tools.get24Time(approxDate);
            OnCalculationModeChanged(ProfitCalculationMode.None);
            progressBar.Visible = false;
            progressBar.Text = "";
            btnCancel.Visible = false;
            btnPrint.Enabled = false;
            btnShowInventoryStatus.Visible = false;
            btnShowAveragePriceDetails.Visible = false;
        }
        /// <summary>
        /// The shared connection is closed in finally even if a load throws. The exception itself
        /// still reaches the Load handler.
        /// </summary>
        private void FillDataSources()
        {
            BindingSource tsourceStore, tourceLastOrAvgPriceType;
            try
            {
                mainDataBase.MainDBEmptyClass.openConnection();
                using (kalaTableAdapter kalaAdapter = new kalaTableAdapter())
                {
                    goodsBindingSource.DataSource = kalaAdapter.GetDataByExtendedRow();
                    cmxKala.DataSource = goodsBindingSource;
                }

                using (storeTableAdapter storeAdapter = new storeTableAdapter())
                {
                    tsourceStore = new System.Windows.Forms.BindingSource();
                    tsourceStore.DataSource = storeAdapter.GetDataByExtendedRow();
                    cmxStore.DataSource = tsourceStore;
                }
                tourceLastOrAvgPriceType = new BindingSource();
                tourceLastOrAvgPriceType.DataSource = LastOrAvgPriceTypeEnumManager.GetLastOrAvgPriceTypeEnums();
                cmxBuyTypePrice.DataSource = tourceLastOrAvgPriceType;
            }
            finally
            {
                mainDataBase.MainDBEmptyClass.closeConnection();
            }
        }

        /// <summary>
        /// Each call with true adds another copy of every handler, so pair it with exactly one call
        /// with false.
        /// </summary>
        public void SubscribeEvents(bool subscribe)
        {
            if (subscribe)
            {
                Load += UCFrmSoodHeader_Load;
                btnSubmit.Click += BtnSubmit_Click; ;
                btnCancel.Click += BtnCancel_Click;
                btnPrint.Click += BtnPrint_Click;
                chxWholePeriod.ToggleStateChanged += ChxWholePeriod_ToggleStateChanged;
                cmxKala.SelectedIndexChanged += cmxKala_SelectedIndexChanged;
                cmxBuyTypePrice.SelectedValueChanged += CmxBuyTypePrice_SelectedValueChanged;
                btnShowInventoryStatus.Click += BtnShowInventoryStatus_Click;
                btnShowAveragePriceDetails.Click += BtnShowAveragePriceDetails_Click;
                this.Disposed += UCFrmSoodHeader_Disposed;
            }
            else
            {
                Load -= UCFrmSoodHeader_Load;
                btnSubmit.Click -= BtnSubmit_Click; ;
                btnCancel.Click -= BtnCancel_Click;
                btnPrint.Click -= BtnPrint_Click;
                chxWholePeriod.ToggleStateChanged -= ChxWholePeriod_ToggleStateChanged;
                cmxKala.SelectedIndexChanged -= cmxKala_SelectedIndexChanged;
                cmxBuyTypePrice.SelectedValueChanged -= CmxBuyTypePrice_SelectedValueChanged;
                btnShowInventoryStatus.Click -= BtnShowInventoryStatus_Click;
                btnShowAveragePriceDetails.Click -= BtnShowAveragePriceDetails_Click;
                this.Disposed -= UCFrmSoodHeader_Disposed;

            }
        }
        private void UCFrmSoodHeader_Load(object sender, EventArgs e)
        {
            // Skipped at design time so the designer never touches the database.
            if (!DesignMode)
            {
                FillDataSources();
                InitilizeDefaults();
            }
        }

        private void CmxBuyTypePrice_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only hides the two buttons when another type is chosen; showing them is left to the
            // public visibility properties.
            if ((LastOrAvgPriceTypeEnum)(cmxBuyTypePrice.SelectedValue ?? -1) != LastOrAvgPriceTypeEnum.InventoryBuyPrice)
            {
                btnShowInventoryStatus.Visible = btnShowAveragePriceDetails.Visible = false;
            }
        }

        private void BtnShowAveragePriceDetails_Click(object sender, EventArgs e)
        {
            AveragePriceDetailsButtonClick?.Invoke(sender, e);
        }

        private void UCFrmSoodHeader_Disposed(object sender, EventArgs e)
        {
            SubscribeEvents(false);
            // Stops the tracker from calling OnNext or OnCompleted on a disposed control.
            unsubscriber.Dispose();
        }

        private void BtnShowInventoryStatus_Click(object sender, EventArgs e)
        {
            InventoryStatusButtonClick?.Invoke(sender, e);
        }

        #region IObserver Members
        private void SetHowControlsShows(bool processIsRunning)
        {
            // Running shows the progress bar and cancel button and disables every other table
            // control except the inventory-status button; idle reverses this.
            progressBar.Visible = processIsRunning;
            btnCancel.Visible = processIsRunning;
            foreach (var ctrl in innerTableLayout.Controls)
            {

                if ((ctrl as Control).Name != "btnCancel" && (ctrl as Control).Name != "progressBar" && (ctrl as Control).Name != "btnShowInventoryStatus")
                {
                    (ctrl as Control).Enabled = !processIsRunning;
                }

            }
            if (!processIsRunning)
            {
                // The loop above re-enabled the date pickers, so the checkbox rule is applied
                // again to disable them if "whole period" is checked.
                ChxWholePeriod_ToggleStateChanged(this, new Telerik.WinControls.UI.StateChangedEventArgs(chxWholePeriod.ToggleState));
                // Every caller runs on the UI thread (OnCompleted posts its call there).
                progressBar.Value1 = 0;
            }
        }
        public void OnNext(ProgressBarVO value)
        {
            if (progressBar.InvokeRequired)
            {
                // BeginInvoke does not wait, so the tracker's thread is not blocked while the UI
                // thread updates the bar.
                progressBar.BeginInvoke(new Action(() =>
                {
                    progressBar.Value1 = value.Value1;
                }));
            }
            else
            {
                progressBar.Value1 = value.Value1;
            }
        }

        public void OnError(Exception error)
        {
            // Only logs; the controls stay in their running state unless OnCompleted follows.
            ErrorManager.writeError(error);
        }

        public void OnCompleted()
        {
            // The tracker may finish on another thread, so the reset is posted to the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => SetHowControlsShows(false)));
            }
            else
            {
                SetHowControlsShows(false);
            }
        }

        #endregion
        #endregion
    }
}
