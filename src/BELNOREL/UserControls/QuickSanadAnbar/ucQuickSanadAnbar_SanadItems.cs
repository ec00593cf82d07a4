/*
 * Wraps one ucManageRowKala grid, docked to fill and set to KalaLog columns, and forwards calls to
 * it. PriceGroupID and PriceType are kept in local fields and copied to the grid on every set, so
 * the getters return what was last assigned here rather than reading the grid. Rows come from a
 * sanadAnbarClass's KalaLogList, and the grid's SelectedRowChanged is re-raised with this control
 * as sender.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BELNOREL.UserControls.QuickSanadAnbar
{
    public partial class ucQuickSanadAnbar_SanadItems : UserControl
    {
        private BELNOREL.ChapyarBT.BUS.configurationClass config = new BELNOREL.ChapyarBT.BUS.configurationClass();
        /// <summary>
        /// -1 and UnKnown mark values never assigned, and the grid only receives a value once the
        /// matching setter runs.
        /// </summary>
        private int _priceGroupID = -1;
        private PriceTypeEnum _priceType = PriceTypeEnum.UnKnown;

        public event EventHandler SelectedRowChanged;

        public ucQuickSanadAnbar_SanadItems()
        {
            InitializeComponent();
        }

        public BELNOREL.UserControls.ucManageRowKala ManageRowKalaControl
        {
            get { return this.ucManageRowKala1; }
        }

        public BELNOREL.UserControls.RowKala CurrentRow
        {
            get
            {
                return this.ManageRowKalaControl.CurrentRow;
            }
        }

        public List<BELNOREL.UserControls.RowKala> RowKalaList
        {
            get
            {
                return this.ucManageRowKala1.RowKalaList;
            }
        }

        public int PriceGroupID
        {
            get
            {
                return _priceGroupID;
            }
            set
            {
                this._priceGroupID = value;
                this.ucManageRowKala1.PriceGroupID = value;
            }
        }

        public PriceTypeEnum PriceType
        {
            get
            {
                return _priceType;
            }
            set
            {
                this._priceType = value;
                // The two enums are converted by underlying number, so their members must keep the
                // same numeric values.
                this.ucManageRowKala1.PriceType = (BELNOREL.ChapyarBT.BUS.PriceTypeEnum)value;
            }
        }

        public void InitControl(configurationClass _config)
        {
            this.config = _config;
            // The grid is given a new configurationClass instance, not the _config kept in the
            // field.
            this.ucManageRowKala1.InitControl(new BELNOREL.ChapyarBT.BUS.configurationClass());
        }

        public void LoadDataSet()
        {
            this.ucManageRowKala1.LoadDataSet();
        }

        public void FillBySanadAnbar(BELNOREL.ChapyarBT.BUS.sanadAnbarClass sac)
        {
            try
            {
                this.ucManageRowKala1.FillGridByKalaLogList(sac.KalaLogList);
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows it, so the caller still sees it.
                ErrorManager.writeError(classEnum.ucQuickSanadAnbar_SanadItems, subErrors.FillBySanadAnbarID, ex, false, "", false);
                throw ex;
            }
        }

        internal void UpdateCurrentRow(BELNOREL.UserControls.ucManageRowKala.ColumnsEnum column, object value)
        {
            this.ucManageRowKala1.UpdateCurrentRow(column, value);
        }

        private void ucManageRowKala1_SelectedRowChanged(object sender, EventArgs e)
        {
            // The null-conditional call does nothing when no handler is attached.
            this.SelectedRowChanged?.Invoke(this, e);
        }

    }
}
