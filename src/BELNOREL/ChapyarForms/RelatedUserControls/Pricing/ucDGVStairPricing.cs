/*
 * Shows stair-pricing rows in a right-to-left grid bound to the StairPricing table of an in-memory
 * dataset. Rows come either from the table adapter, filtered by a price group id, or from a list
 * of StairPricingClass objects added one by one. Only the last row's delete button is enabled, and
 * clicking it removes the binding source's current row after a yes/no prompt. When the control
 * loads, it hooks its parent form's Load and FormClosed events so the grid layout is restored and
 * saved by form name and global user id.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ExceptionHandling;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing
{
    public partial class ucDGVStairPricing : UserControl
    {
        public ucDGVStairPricing()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// the associating grid view with this control
        /// </summary>
        public RadGridView GridView
        {
            get { return dgvData; }
        }

        public BindingSource DataSource
        {
            get { return stairPricingBindingSource; }
        }

        #endregion Properties

        #region Methods

        public void LoadDataSet(int _priceGroupID)
        {
            // The third argument is true only for the id -1: LoadDataSet(-1) passes (-1, true),
            // while LoadDataSet(5) passes (5, false). ClearBeforeFill is set in the designer, so
            // the table is emptied before it is filled.
            this.stairPricingTableAdapter.FillByPriceGroupID(orderDataSet.StairPricing, _priceGroupID,_priceGroupID==-1);
        }

        public void LoadDataSet(List<StairPricingClass> stairPricingList)
        {
            // Rows are appended without clearing the table, so existing rows stay, and an empty
            // list adds nothing.
            foreach (var stairPrice in stairPricingList)
            {
                AddRow(stairPrice);
            }
        }

        private void AddRow(StairPricingClass spc)
        {
            try
            {
                // Builds a typed row, lets spc.init fill it from the object, then adds it to the
                // table and refreshes the grid so the new row shows at once.
                var rec = this.orderDataSet.StairPricing.NewStairPricingRow();
                spc.init(spc, rec);
                this.orderDataSet.StairPricing.Rows.Add(rec);
                this.dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown to the caller.
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.CONSTRUCTOREXCEPTION, ex);
                throw ex;
            }
        }

        public void AddRow(decimal _stairVolume)
        {
            try
            {
                // Only STAIR_VOLUME is set; other fields keep the defaults of StairPricingClass. A
                // failure in the inner AddRow is logged there and again here.
                var spc = new StairPricingClass();
                spc.STAIR_VOLUME = _stairVolume;
                AddRow(spc);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.DOUBLEACTIVATING, ex);
                throw;
            }
        }
        #endregion Methods

        #region Events

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // frm was set in ucDGVStairPricing_Load.
                LayoutHelper.saveLayout(frm.Name, mainDataBase.GlobalUserID, dgvData);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.DOUBLELOADING, ex);
                // BeginInvoke queues the close, so the form closes after this handler returns.
                frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        private void Frm_Load(object sender, EventArgs e)
        {
            try
            {
                LayoutHelper.loadLayout(frm.Name, mainDataBase.GlobalUserID, dgvData);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.CONSTRUCTOREXCEPTION, ex);
                frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Cell elements are reused while the grid scrolls, so a local DrawText value set
                // for one cell could otherwise carry over to another.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                GridCommandCellElement cmc;
                switch (e.Column.Name)
                {
                    case "delete":
                        cmc = e.CellElement as GridCommandCellElement;
                        // With 3 rows, only row index 2 gets an enabled button; rows 0 and 1 are
                        // disabled.
                        if (e.RowIndex == dgvData.Rows.Count - 1)
                        {
                            cmc.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                            cmc.CommandButton.Image = Resources.delete;
                            cmc.CommandButton.Enabled = true;
                        }
                        else
                            cmc.CommandButton.Enabled = false;
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.OVERFLOWEXCEPTION, ex);
            }
        }

        //For delete button
        void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Header cells also raise CellClick and have no data row to act on.
                if (e.Row is GridViewTableHeaderRowInfo)//handle click on header cells
                    return;
                switch (e.Column.Name)
                {
                    case "delete":
                        // Repeats the last-row rule from CellFormatting, so a click on a disabled
                        // button does nothing.
                        if (e.RowIndex != dgvData.Rows.Count - 1)
                            return;
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                        {
                            this.stairPricingBindingSource.RemoveCurrent();
                            dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.FORMSEXCEPTION, subErrors.TIMEOUT, ex);
            }
        }
        #endregion Events

        private void ucDGVStairPricing_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;
            // frm is kept for the form event handlers; it stays null until this handler runs.
            frm = this.FindForm();
            frm.Load += new System.EventHandler(this.Frm_Load);
            frm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_FormClosed);
        }

        private Form frm = null;

    }
}
