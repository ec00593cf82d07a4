/*
 * Shows interval pricing rows in a Telerik grid bound to the IntervalPricing table of orderDataSet
 * through intervalPricingBindingSource. Rows are loaded either by price group through the table
 * adapter or appended from a list of IntervalPricingClass items. Only the last row's delete button
 * is enabled; a confirmed delete removes the current binding source item, redraws the grid and
 * raises ItemRemoved. Right-clicking a data cell replaces the context menu with one item that
 * raises NewIntervalPricingNeeded, so the host creates the new interval. An upper bound equal to
 * int.MaxValue is shown as a text label instead of the number.
 */
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using toolsSpace;
using Telerik.WinControls;
using System.Drawing;

namespace mChapyar.user_control
{
    public partial class ucDGVIntervalPricing : UserControl
    {
        public RadGridView GridView
        {
            get { return dgvData; }
        }
        public BindingSource DataSource
        {
            get
            {
                return intervalPricingBindingSource;
            }
        }

        public ucDGVIntervalPricing()
        {
            InitializeComponent();
        }

        public void LoadDataSet(int _priceGroupID)
        {
            // The adapter gets both a flag that is true when the id is -1 and the raw id, so -1
            // acts as a special value for its query.
            intervalPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.IntervalPricing, _priceGroupID == -1, _priceGroupID);
        }

        /// <summary>
        /// Appends to rows already in the table without clearing them; an empty list adds nothing.
        /// </summary>
        internal void LoadDataSet(List<IntervalPricingClass> intervalPricingList)
        {
            foreach (IntervalPricingClass item in intervalPricingList)
                AddRow(item);
        }

        private void AddRow(IntervalPricingClass ipc)
        {
            try
            {
                var newIP = orderDataSet.IntervalPricing.NewIntervalPricingRow();
                ipc.init(ipc, newIP);
                orderDataSet.IntervalPricing.Rows.Add(newIP);
                // Redrawing after each added row lets the delete button column re-evaluate which
                // row is now last.
                ForceUpdate();
            }
            catch (Exception ex)
            {

                errorHandler.writeError(mChapyar.utils_class.classEnum.ucDGVIntervalPricing, subErrors.AddRow_WithClass, ex, false, "", false, false);
                throw ex;
            }
        }

        /// <summary>
        /// Builds an item carrying only the two bounds and passes it to the private overload, which
        /// logs and rethrows on failure; this method logs the same failure again before rethrowing.
        /// </summary>
        public void AddRow(decimal _fromValue, decimal _toValue)
        {
            try
            {
                IntervalPricingClass ipc = new IntervalPricingClass();
                ipc.FROM_VALUE = _fromValue;
                ipc.TO_VALUE = _toValue;
                AddRow(ipc);
            }
            catch (Exception ex)
            {

                errorHandler.writeError(mChapyar.utils_class.classEnum.ucDGVIntervalPricing, subErrors.AddRow, ex, false, "", false, false);
                throw;
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Cell elements are reused while scrolling, so a label set on an earlier formatted
            // cell is cleared before each check.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "toValue":
                    if (e.CellElement.Value == null) return;
                    // int.MaxValue marks an interval with no upper limit.
                    if ((float)e.CellElement.Value == (float)int.MaxValue)
                        e.CellElement.Text = "بی نهایت";
                    break;
                case "delete":
                    GridCommandCellElement celement = e.CellElement as GridCommandCellElement;
                    // Only the last row gets an enabled button with the delete image, so intervals
                    // can be removed only from the end.
                    if (e.RowIndex == this.dgvData.Rows.Count - 1)
                    {
                        celement.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        celement.CommandButton.Image = global::mChapyar.Properties.Resources.delete;
                        celement.CommandButton.Enabled = true;
                    }
                    else
                        celement.CommandButton.Enabled = false;

                    break;
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                if (e.Row is GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        // The last-row rule is checked again here, so a click on any other row
                        // does nothing.
                        if (e.RowIndex != this.dgvData.Rows.Count - 1) return;
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes)
                        {
                            this.intervalPricingBindingSource.RemoveCurrent();
                            ForceUpdate();
                            // Listeners receive the grid as sender and null event data.
                            if (this.ItemRemoved != null) ItemRemoved(dgvData, null);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {

                errorHandler.writeError(classEnum.ucDGVIntervalPricing, subErrors.dgvData_CellClick, ex, true, "", false, false);
            }
        }

        public void ForceUpdate()
        {
            dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
        }


        public event EventHandler NewIntervalPricingNeeded;

        private void MasterTemplate_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            try
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25f);
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    RadMenuItem ItemInsertIntervalPricing = new RadMenuItem() { Text = "ثبت بازه جدید بعد از این بازه", Image = global::mChapyar.Properties.Resources.add };
                    ItemInsertIntervalPricing.Click += new EventHandler(ItemInsertIntervalPricing_Click);
                    // Only data cells lose the default menu items; header and other cells keep
                    // their usual menu.
                    e.ContextMenu.Items.Clear();
                    e.ContextMenu.Items.Add(ItemInsertIntervalPricing);
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVIntervalPricing, subErrors.dgvData_ContextMenuOpening, ex, true, "", false, false);
            }
        }

        private void ItemInsertIntervalPricing_Click(object sender, EventArgs e)
        {
            // Adds no row itself; handlers receive the grid as sender and must insert the
            // interval, for example through AddRow.
            if (this.NewIntervalPricingNeeded != null) NewIntervalPricingNeeded(dgvData, null);
        }

        public event EventHandler ItemRemoved;
    }
}
