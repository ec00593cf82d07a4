/*
 * A WinForms user control wraps a Telerik RadGridView that is bound, through a BindingSource, to
 * the StairPricing table of a typed dataset. Rows come either from the table adapter, filtered by
 * price group, or from StairPricingClass objects copied into new table rows; AddRow(decimal)
 * builds such an object from a single volume. Only the last grid row gets an enabled delete
 * button, and clicking it removes the binding source's current item after the user confirms. When
 * the control loads, it hooks its parent form's Load and FormClosed events, so the grid layout is
 * loaded and saved per form name and user ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;

using Telerik.WinControls.UI;
using BELNOREL;
using BELNOREL.ChapyarBT;

namespace mChapyar.user_control
{
    public partial class ucDGVStairPricing : UserControl
    {
        /// <summary>
        /// Stays null until the control's Load handler runs outside design mode; both form handlers
        /// dereference it.
        /// </summary>
        System.Windows.Forms.Form frm = null;
        public ucDGVStairPricing()
        {
            InitializeComponent();
        }
        /// <summary>
        /// برای گرفتن و تغییر فونت گرید ویو و هدر دسترسی دارد
        /// </summary>
        public Telerik.WinControls.UI.RadGridView GridView
        {
            get { return this.dgvData; }
        }

        public BindingSource DataSource
        {
            get { return this.stairPricingBindingSource; }
        }

        /// <summary>
        /// جدول اطلاعات را فیل می کند
        /// if priceGroupID = -1 then return all
        /// </summary>
        public void LoadDataSet(int _priceGroupID)
        {
            // The third argument is true only for -1, which tells the query to ignore the group
            // filter. For example, LoadDataSet(5) passes (5, false), and LoadDataSet(-1) passes
            // (-1, true).
            this.stairPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.StairPricing, _priceGroupID, _priceGroupID == -1);
        }
        /// <summary>
        /// Rows are appended in list order to whatever the table already holds, and the table is
        /// not cleared first; an empty list adds nothing.
        /// </summary>
        internal void LoadDataSet(List<StairPricingClass> stairPricingList)
        {
            foreach (StairPricingClass spc in stairPricingList)
            {
                AddRow(spc);
            }
        }
        private void AddRow(StairPricingClass spc)
        {
            try
            {
                orderDataSet.StairPricingRow stairPricingRow = this.orderDataSet.StairPricing.NewStairPricingRow();
                // The row is filled from spc before it is added, so it enters the table with its
                // values already set.
                spc.init(spc, stairPricingRow);
                this.orderDataSet.StairPricing.Rows.Add(stairPricingRow);
                // Tells the grid to refresh its visual elements after the table was changed
                // directly rather than through the grid.
                dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.AddRow_WithClass, ex);
                throw ex;
            }
        }
        /// <summary>
        /// کلید پایانی گروه قیمت روی گرید افزوده می شود
        /// </summary>
        /// <param name="_stairVolume"></param>
        public void AddRow(decimal _stairVolume)
        {
            try
            {
                StairPricingClass spc = new StairPricingClass();
                spc.STAIR_VOLUME = _stairVolume;
                AddRow(spc);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.AddRow, ex);
                // The error is logged and then rethrown unchanged, so the caller still sees the
                // failure.
                throw;
            }
        }
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                LayoutHelper.saveLayout(frm.Name, Properties.Settings.Default.userID, dgvData);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.formLoad, ex, true);                
                // Close is queued with BeginInvoke, so it runs after the FormClosed handler
                // returns, not inside it.
                frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }
        private void Frm_Load(object sender, EventArgs e)
        {
            try
            {
                LayoutHelper.loadLayout(frm.Name, Properties.Settings.Default.userID, dgvData);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.formClose, ex, true);
                // The form is closed through a queued call, so it does not close in the middle of
                // its own Load event.
                frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // Clears any DrawText value set locally on the cell element, so a reused element
                // starts from its default.
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);

                switch (e.Column.Name)
                {
                    case "delete":
                        GridCommandCellElement cmdCell = e.CellElement as GridCommandCellElement;
                        // Both branches set the button state because cell elements are recycled
                        // between rows. With 4 rows, only RowIndex 3 gets the image and an enabled
                        // button.
                        if (e.RowIndex == dgvData.Rows.Count - 1)
                        {
                            cmdCell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                            cmdCell.CommandButton.Image = Properties.Resources.delete;
                            cmdCell.CommandButton.Enabled = true;
                        }
                        else
                        {
                            cmdCell.CommandButton.Enabled = false;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.MasterTemplate_CellFormatting, ex, true);
            }
        }
        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored before the column switch.
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        // This repeats the last-row rule from formatting, so a click on any
                        // earlier row does nothing.
                        if (e.RowIndex != dgvData.Rows.Count - 1)
                            return;
                        if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            // Removes whichever item is current in the binding source, not an item
                            // looked up by the clicked row index.
                            stairPricingBindingSource.RemoveCurrent();
                            dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.dgvData_CellClick, ex, true);
            }
        }

        private void ucDGVStairPricing_Load(object sender, EventArgs e)
        {
            // In the designer there is no running host form to hook.
            if (this.DesignMode) return;
            
            frm = this.FindForm();
            // Layout loading waits for the form's Load event, and saving happens on FormClosed, so
            // the two stay tied to the form's lifetime.
            frm.Load += Frm_Load;
            frm.FormClosed += Frm_FormClosed;
        }
    }
}
