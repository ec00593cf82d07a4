/*
 * Shows the PropertyPricing rows of a typed dataset in a Telerik grid through a binding source,
 * filled either by the table adapter for one price group or row by row from PropertyPricingClass
 * objects. Once placed on a form, it hooks that form's Load and FormClosed events to restore and
 * save the grid layout for the current user. Cell formatting relabels and recolors cells according
 * to each row's propertyObjectType and addOrDecrease values. The delete command column removes a
 * row after the user confirms.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using mChapyar.database_classes;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ChapyarBT;
using WelsaNex.IValueObjectNS;
using mChapyar.utils_class;
using BELNOREL;
using toolsSpace;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace mChapyar.user_control
{
    public partial class ucDGVPropertyPricing : UserControl
    {
        /// <summary>
        /// Host form found in the control's Load handler; it stays null until then, and both form
        /// event handlers depend on it.
        /// </summary>
        Form frm = null;

        public ucDGVPropertyPricing()
        {
            InitializeComponent();
        }

        public RadGridView GridView
        {
            get
            {
                return dgvData;
            }
        }

        public BindingSource DataSource
        {
            get
            {
                return propertyPricingBindingSource;
            }
        }

        /// <summary>
        /// The third argument is true only when the id is -1; its effect lies in the adapter's
        /// query. ClearBeforeFill is set in the designer, so each call replaces the table's rows
        /// rather than appending.
        /// </summary>
        public void LoadDataSet(int _priceGroupID)
        {
            this.propertyPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.PropertyPricing, _priceGroupID, _priceGroupID == -1);
        }

        /// <summary>
        /// Appends to whatever the table already holds; an empty list changes nothing.
        /// </summary>
        internal void LoadDataSet(List<PropertyPricingClass> propertyPricingList)
        {
            foreach (PropertyPricingClass ppc in propertyPricingList)
            {
                AddRow(ppc);
            }
        }

        private void AddRow(PropertyPricingClass ppc)
        {
            try
            {
                // The new row takes the table's schema but is detached until it is added below, so
                // init can fill it before the grid sees it.
                orderDataSet.PropertyPricingRow row = orderDataSet.PropertyPricing.NewPropertyPricingRow();
                ppc.init(ppc, row);
                orderDataSet.PropertyPricing.Rows.Add(row);
                // Refreshes the grid so the added row shows at once.
                dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.AddRow_WithClass, ex);
                throw ex;
            }
        }

        public void AddRow(int _propertyID, string _propertyValue, int _addOrDecrease, bool _isZarib)
        {
            try
            {
                // Only these four fields are set here; every other field keeps whatever
                // PropertyPricingClass gives a new instance.
                PropertyPricingClass ppc = new PropertyPricingClass();
                ppc.PROPERTY_ID = _propertyID;
                ppc.PROPERTY_VALUE = _propertyValue;
                ppc.ADD_OR_DECREASE = _addOrDecrease;
                ppc.IS_ZARIB = _isZarib;

                AddRow(ppc);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.AddRow, ex);
                throw;
            }
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Layout is stored under the form name and the user id from settings, the same key
                // that Frm_Load reads.
                LayoutHelper.saveLayout(frm.Name, Properties.Settings.Default.userID, dgvData);
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.formLoad, ex, true);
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
                errorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.formClose, ex, true);
                // BeginInvoke queues the close on the UI thread, so the form does not close from
                // inside its own Load event.
                frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        private void ucDGVPropertyPricing_Load(object sender, EventArgs e)
        {
            // At design time there is no real host form, so no events are attached.
            if (DesignMode) return;
            
            frm = FindForm();
            frm.Load += new System.EventHandler(Frm_Load);
            frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                // The delete column is unbound and its value is always null, so it is let through
                // while other empty cells are left alone.
                if (e.CellElement.Value == null && e.Column.Name != "delete")
                    return;

                // Telerik reuses cell elements across rows, so local text and colour are reset
                // first; otherwise a colour set for one row would show in another.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
                e.CellElement.ResetValue(VisualElement.BackColorProperty, ValueResetFlags.Local);

                // Rows without a type count as unKnown, which the cases below treat like any type
                // other than Set.
                ObjectTypeEnum propertyObjectType = ObjectTypeEnum.unKnown;
                if (e.Row.Cells["propertyObjectType"].Value != null)
                    propertyObjectType = (ObjectTypeEnum)e.Row.Cells["propertyObjectType"].Value;

                switch (e.Column.Name)
                {
                    case "delete":
                        GridCommandCellElement cellElement = (e.CellElement as GridCommandCellElement);
                        cellElement.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement.CommandButton.Image = Properties.Resources.delete;
                        break;
                    case "isZarib":
                        GridCheckBoxCellElement checkBoxElement = (e.CellElement as GridCheckBoxCellElement);
                        // The checkbox can be toggled for every type except Set.
                        if (propertyObjectType != ObjectTypeEnum.Set)
                            checkBoxElement.Enabled = true;
                        else
                            checkBoxElement.Enabled = false;
                        break;
                    case "addOrDecrease":
                        // A value of 1 gives a green "increase" label and 2 a red "decrease"
                        // label; any other number keeps its raw text and the reset background.
                        int addOrDecrease = (Int32)e.CellElement.Value;
                        if (addOrDecrease == 1)
                        {
                            e.CellElement.BackColor = Color.LightGreen;
                            e.CellElement.Text = "افزایش";
                        }
                        else if (addOrDecrease == 2)
                        {
                            e.CellElement.BackColor = Color.PaleVioletRed;
                            e.CellElement.Text = "کاهش";
                        }
                        break;
                    case "propertyValue":
                        // Only Set properties show their value; every other type displays "---".
                        if (propertyObjectType != ObjectTypeEnum.Set)
                        {
                            e.CellElement.Text = "---";
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.MasterTemplate_CellFormatting, ex, true);
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row are ignored so a column click cannot trigger a delete.
                if (e.Row is GridViewTableHeaderRowInfo)
                    return;

                switch (e.Column.Name)
                {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            // Removes the binding source's current item from the in-memory table
                            // only; nothing here writes the change to the database.
                            propertyPricingBindingSource.RemoveCurrent();
                            dgvData.TableElement.Update(GridUINotifyAction.DataChanged);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVStairPricing, subErrors.dgvData_CellClick, ex, true);
            }
        }
    }
}
