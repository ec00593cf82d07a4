/*
 * Shows property pricing rows from a typed data set in a right-to-left Telerik grid. Rows come
 * either from the table adapter, filtered by price group, or from a list of PropertyPricingClass
 * objects that become new rows one at a time through the private AddRow. At run time the control
 * hooks its host form's Load and FormClosed to restore and save the grid layout for the current
 * user. Cell formatting relabels and recolors cells by row data, and a click on the delete column
 * removes the current row after a yes/no prompt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WelsaNex.IValueObjectNS;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ExceptionHandling;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.ChapyarForms.RelatedUserControls.Pricing {
    public partial class ucDGVPropertyPricing : UserControl {
        /// <summary>
        /// Host form, set in ucDGVPropertyPricing_Load; Frm_Load and Frm_FormClosed read it, so it
        /// is null until the control has loaded.
        /// </summary>
        Form frm = null;
        public ucDGVPropertyPricing() {
            InitializeComponent();
        }
        public RadGridView GridView {
            get {
                return this.dgvData;
            }
        }
        public BindingSource DataSource {
            get {
                return this.propertyPricingBindingSource;
            }
        }
        /// <summary>
        /// The third argument is true only when _priceGroupID is -1, so -1 selects a separate query
        /// case; ClearBeforeFill is set in the designer, so earlier rows are dropped first.
        /// </summary>
        public void LoadDataSet(int _priceGroupID) {
            this.propertyPricingTableAdapter.FillByPriceGroupID(this.orderDataSet.PropertyPricing, _priceGroupID, _priceGroupID == -1);
        }
        /// <summary>
        /// Appends without clearing the table, so a second call with the same list adds the rows
        /// again; an empty list adds nothing.
        /// </summary>
        public void LoadDataSet(List<PropertyPricingClass> propertyPricingList) {
            foreach (PropertyPricingClass ppc in propertyPricingList) {
                AddRow(ppc);
            }
        }
        /// <summary>
        /// A row is made from the table's own schema, filled by ppc.init, added to the table, then
        /// the grid is reset so it redraws with the new row; failures are logged and rethrown.
        /// </summary>
        private void AddRow(PropertyPricingClass ppc) {
            try {
                orderDataSet.PropertyPricingRow row = this.orderDataSet.PropertyPricing.NewPropertyPricingRow();
                ppc.init(ppc, row);
                this.orderDataSet.PropertyPricing.Rows.Add(row);
                dgvData.TableElement.Update(GridUINotifyAction.Reset);
            } catch (Exception ex) {
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.AddRowPPC, ex, "");
                throw (ex);
            }
        }
        /// <summary>
        /// Only these four fields are set on the new object; the rest keep their defaults. A
        /// failure inside the private AddRow is logged there and again here under a second error
        /// code.
        /// </summary>
        public void AddRow(int _propertyID, byte[] _propertyValue, int _addOrDecrease, bool _isZarib) {
            try {
                PropertyPricingClass ppc = new PropertyPricingClass();
                ppc.PROPERTY_ID = _propertyID;
                ppc.PROPERTY_VALUE = _propertyValue;
                ppc.ADD_OR_DECREASE = _addOrDecrease;
                ppc.IS_ZARIB = _isZarib;
                AddRow(ppc);

            } catch (Exception ex) {
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.AddRowPPC_, ex, "");
                throw;

            }
        }

        /// <summary>
        /// The layout is saved under the form's name and the global user ID; on failure the error
        /// is logged and Close is posted with BeginInvoke.
        /// </summary>
        private void Frm_FormClosed(object sender, FormClosedEventArgs e) {
            try {
                LayoutHelper.saveLayout(frm.Name, mainDataBase.GlobalUserID, dgvData);
            } catch (Exception ex) {
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.Frm_FormClosed, ex);
                this.frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        /// <summary>
        /// Restores the saved layout for this form and user; if that fails, Close is posted so it
        /// runs after the Load handler returns.
        /// </summary>
        private void Frm_Load(object sender, EventArgs e) {
            try {
                LayoutHelper.loadLayout(frm.Name, mainDataBase.GlobalUserID, dgvData);
            } catch (Exception ex) {
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.Frm_Load, ex);
                this.frm.BeginInvoke(new MethodInvoker(frm.Close));
            }
        }

        private void ucDGVPropertyPricing_Load(object sender, EventArgs e) {
            // In the designer there is no running host form, so the hooks are skipped.
            if (this.DesignMode) return;

            frm = this.FindForm();
            frm.Load += Frm_Load;

            frm.FormClosed += Frm_FormClosed;
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e) {
            try {
                // The delete column has no field, so its value is always null and it must still
                // pass to get its button image.
                if (e.CellElement.Value == null && e.Column.Name != "delete") return;

                // Telerik reuses cell elements while scrolling, so local text and color from
                // another row are cleared before new ones are set.
                e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                e.CellElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

                // Stays -1 when the row's propertyObjectType is null; it is then compared with
                // Service like any other value.
                ObjectTypeEnum propertyObjectType = (ObjectTypeEnum)(-1);

                if (e.Row.Cells["propertyObjectType"].Value != null)
                    propertyObjectType = (ObjectTypeEnum)e.Row.Cells["propertyObjectType"].Value;

                switch (e.Column.Name) {
                    case "delete":
                        var cell1 = e.CellElement as GridCommandCellElement;
                        cell1.CommandButton.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                        cell1.CommandButton.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
                        break;
                    case "isZarib":
                        GridCheckBoxCellElement cell = e.CellElement as GridCheckBoxCellElement;
                        // The checkbox is editable for every object type except Service.
                        if (propertyObjectType != ObjectTypeEnum.Service) cell.Enabled = true;
                        else cell.Enabled = false;

                        break;
                    case "addOrDecrease":
                        // Only 1 and 2 get a color and label; any other value keeps the default
                        // look.
                        int val_ = (int)e.CellElement.Value;

                        if (val_ == 1) {
                            e.CellElement.BackColor = Color.LightGreen;
                            e.CellElement.Text = "افزایش";
                        } else if (val_ == 2) {
                            e.CellElement.BackColor = Color.PaleVioletRed;
                            e.CellElement.Text = "کاهش";
                        }
                        break;
                    case "propertyValue":
                        // Rows whose object type is not Service show "---" instead of their value.
                        if (propertyObjectType != ObjectTypeEnum.Service) {
                            e.CellElement.Text = "---";
                        }
                        break;
                    default:
                        break;
                }
            } catch (Exception ex) {
                // Errors are logged and swallowed so one bad cell does not stop the grid from
                // painting.
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.dgvData_CellFormatting, ex, "");

                return;
            }
        }

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e) {
            try {
                // Clicks on the header row are ignored.
                if (e.Row is GridViewTableHeaderRowInfo) return;

                switch (e.Column.Name) {
                    case "delete":
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟", false) == DialogResult.Yes) {
                            // RemoveCurrent deletes the binding source's current row from the data
                            // set table, and the grid is reset afterwards to redraw.
                            this.propertyPricingBindingSource.RemoveCurrent();
                            dgvData.TableElement.Update(GridUINotifyAction.Reset);
                        }
                        break;
                    default:
                        break;

                }
            } catch (Exception ex) {
                ErrorHandler.writeError(classEnum.ucDGVPropertyPricing, subErrors.dgvData_CellClick, ex, "");
                return;
            }
        }
    }
}
