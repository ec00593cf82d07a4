/*
 * A user control that keeps a list of property/value pairs for one referenced record in the
 * tableRefIDProperty table of its own dataset and shows them through a binding source in a grid
 * under a property selector. AddProperty and RemoveProperty change the dataset rows directly, and
 * the grid follows through the binding. The delete command in each grid row removes the binding
 * source's current row. The Show flags hide parts of the control, and updateVisibility must be
 * called afterwards to resize it.
 */
using mChapyar.database_classes;
using mChapyar.utils_class;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    public partial class ucManageProperty : UserControl
    {
        /// <summary>
        /// Heights summed by updateVisibility for each part that is shown.
        /// </summary>
        private const int GridHight = 230;
        private const int PropertySelectorHigh = 50;

        List<PropertyDuplex> properties = new List<PropertyDuplex>();
        /// <summary>
        /// Stamped into every row that AddProperty creates, so set RefType before adding
        /// properties.
        /// </summary>
        refTypeEnum refType = refTypeEnum.Initiator;
        /// <summary>
        /// Reads and writes the visibility of the grid's price column.
        /// </summary>
        public bool IsPriceColumnVisible
        {
            get
            {
                return dgvData.Columns["price"].IsVisible;
            }
            set
            {
                dgvData.Columns["price"].IsVisible = value;
            }
        }
        public refTypeEnum RefType
        {
            get { return refType; }
            set { refType = value; }
        }
        public List<PropertyDuplex> Properties
        {
            get { return properties; }
        }
        public Telerik.WinControls.UI.RadGridView DataGrid
        {
            get { return dgvData; }
        }
        public ucSelectProperty PropertySelector
        {
            get { return ucSelectProperty1; }
        }

        bool _showDataGrid = true;
        /// <summary>
        /// Only toggles the grid's Visible; the control's height changes only when updateVisibility
        /// is called.
        /// </summary>
        public bool ShowDataGrid
        {
            get { return _showDataGrid; }
            set
            {
                _showDataGrid = value;
                DataGrid.Visible = value;
            }
        }
        bool _showPropertySelector = true;
        public bool ShowPropertySelector
        {
            get { return _showPropertySelector; }
            set
            {
                _showPropertySelector = value;
                PropertySelector.Visible = value;
            }
        }

        public ucManageProperty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Height is 230 for the grid plus 50 for the selector: both shown gives 280, grid only
        /// gives 230, and neither gives 0.
        /// </summary>
        public void updateVisibility()
        {
            int hight = 0;
            if (ShowDataGrid) hight = hight + GridHight;
            if (ShowPropertySelector) hight = hight + PropertySelectorHigh;
            this.Height = hight;
        }

        /// <summary>
        /// With MultiInsert false, a row with the same property ID has its value replaced by the
        /// UTF-8 bytes of the new value, so each property holds one value. With MultiInsert true,
        /// only a row with the same ID and the same decoded value counts as a match; that row is
        /// passed to tab.init with the new data, and a different value gets its own row. When no
        /// row matches, a new row is built through tab.init and added to the table.
        /// </summary>
        public void AddProperty(PropertyDuplex pd, int refID = -1, bool MultiInsert = false)
        {

            tableRefIDPropertyClass tab = new tableRefIDPropertyClass();
            var table = this.chapYarDataSet.tableRefIDProperty;
            if (table != null)
            {
                foreach (chapYarDataSet.tableRefIDPropertyRow row in table.Rows)
                {
                    if (MultiInsert == true)
                    {
                        // Values are stored as bytes, so they are decoded as UTF-8 before being
                        // compared with the string value.
                        if (row.propertyID == pd.PROPERTY.ID && System.Text.Encoding.UTF8.GetString(row.propertyValue) == pd.PROPERTY_VALUE)
                        {
                            tab.init(new tableRefIDPropertyClass(-1, refID, this.RefType, "", pd.PROPERTY.ID, pd.PROPERTY_VALUE, "", 0, pd.PROPERTY), row);
                            return;
                        }
                    }
                    else
                    {
                        if (row.propertyID == pd.PROPERTY.ID)
                        {
                            row.propertyValue = System.Text.Encoding.UTF8.GetBytes(pd.PROPERTY_VALUE);
                            return;
                        }
                    }
                }
            }
            // Reached only when the loop found no matching row.
            var row2 = this.chapYarDataSet.tableRefIDProperty.NewtableRefIDPropertyRow();
            tab.init(new tableRefIDPropertyClass(-1, refID, this.RefType, "", pd.PROPERTY.ID, pd.PROPERTY_VALUE, "", 0, pd.PROPERTY), row2);
            this.chapYarDataSet.tableRefIDProperty.Rows.Add(row2);

        }
        /// <summary>
        /// Calls the single overload with MultiInsert false, so a list holding the same property ID
        /// twice leaves one row carrying the later value.
        /// </summary>
        public void AddProperty(List<PropertyDuplex> pdList, int refID = -1)
        {
            foreach (PropertyDuplex item in pdList)
            {
                AddProperty(item, refID);
            }
        }
        /// <summary>
        /// Removes every row whose property ID and decoded value both match pd. Matches are
        /// collected first because removing rows while enumerating table.Rows would break the
        /// enumeration.
        /// </summary>
        public void RemoveProperty(PropertyDuplex pd)
        {
            var table = this.chapYarDataSet.tableRefIDProperty;
            if (table != null)
            {
                List<chapYarDataSet.tableRefIDPropertyRow> rows = new List<chapYarDataSet.tableRefIDPropertyRow>();
                foreach (chapYarDataSet.tableRefIDPropertyRow row in table.Rows)
                {
                    if (row.propertyID == pd.PROPERTY.ID && System.Text.Encoding.UTF8.GetString(row.propertyValue) == pd.PROPERTY_VALUE)
                    {
                        rows.Add(row);
                    }
                }
                foreach (System.Data.DataRow item in rows)
                {
                    table.Rows.Remove(item);
                }
            }
        }
        /// <summary>
        /// Removes every row for this property ID, whatever its value.
        /// </summary>
        public void RemoveProperty(objectPropertyClass opc)
        {
            var table = this.chapYarDataSet.tableRefIDProperty;
            if (table != null)
            {
                List<chapYarDataSet.tableRefIDPropertyRow> rows = new List<chapYarDataSet.tableRefIDPropertyRow>();
                foreach (chapYarDataSet.tableRefIDPropertyRow row in table.Rows)
                {
                    if (row.propertyID == opc.ID)
                    {
                        rows.Add(row);
                    }
                }
                foreach (System.Data.DataRow item in rows)
                {
                    table.Rows.Remove(item);
                }
            }
        }

        /// <summary>
        /// Empties the table, and the grid empties with it through the binding.
        /// </summary>
        internal void ClearControl()
        {
            this.chapYarDataSet.tableRefIDProperty.Clear();
        }

        /// <summary>
        /// Local values are reset first because cell elements are reused across rows, and a colour
        /// set for one row would otherwise carry over to another.
        /// </summary>
        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "price":
                    if (e.CellElement.Value == null) break;
                    // Positive prices are green, negative ones red and zero white. Text is laid
                    // out left to right so the formatted number reads normally inside the
                    // right-to-left grid.
                    if ((decimal)e.CellElement.Value > 0) e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                    else if ((decimal)e.CellElement.Value < 0) e.CellElement.BackColor = System.Drawing.Color.PaleVioletRed;
                    else e.CellElement.BackColor = System.Drawing.Color.White;
                    e.CellElement.RightToLeft = false;

                    break;
                case "delete":
                    Telerik.WinControls.UI.GridCommandCellElement cellElement = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                    // A row with no property ID is left untouched, and its handler is not
                    // detached.
                    if (e.Row.Cells["propertyID"].Value == null) break;
                    int propertyID = (int)e.Row.Cells["propertyID"].Value;
                    // The cell element is reused and formatted repeatedly, so the handler is
                    // detached first; it is attached again only for a row that can be deleted.
                    cellElement.Click -= new System.EventHandler(this.Command_Click);
                    // Rows for these three properties get a disabled button, so they cannot be
                    // deleted from the grid.
                    if (propertyID == ChapyarProperties.COLORS.ID || propertyID == ChapyarProperties.EXTRA_COLORS.ID || propertyID == ChapyarProperties.YEKROO_DOROO.ID)
                    {
                        cellElement.CommandButton.Enabled = false;
                    }
                    else
                    {
                        cellElement.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellElement.CommandButton.Image = global::mChapyar.Properties.Resources.delete;
                        cellElement.Click += new System.EventHandler(this.Command_Click);
                        cellElement.CommandButton.Enabled = true;
                    }


                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Removes the binding source's current row, which is expected to be the row whose button
        /// was clicked, then refreshes the grid.
        /// </summary>
        private void Command_Click(object sender, EventArgs e)
        {

            this.tableRefIDPropertyBindingSource.RemoveCurrent();
            this.ForceUpdate();

        }
        /// <summary>
        /// Asks the grid's table element to update with a StateChanged notification, so cells are
        /// formatted again.
        /// </summary>
        public void ForceUpdate()
        {
            this.dgvData.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.StateChanged);
        }

        private void dgvData_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Text box editors get left-to-right, centred text.
            if (e.ActiveEditor is Telerik.WinControls.UI.RadTextBoxEditor)
            {
                Telerik.WinControls.UI.RadTextBoxEditorElement editor = (Telerik.WinControls.UI.RadTextBoxEditorElement)(((Telerik.WinControls.UI.RadTextBoxEditor)e.ActiveEditor).EditorElement);
                editor.RightToLeft = false;
                editor.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void ucManageProperty_Load(object sender, EventArgs e)
        {

        }
    }
}
