/*
 * Hosts a property grid (dgvData) bound through tableRefIDPropertyBindingSource to the
 * tableRefIDProperty table of chapYarDataSet, with a property selector above it. AddProperty and
 * RemoveProperty edit that table directly, and the grid shows the changes through the binding. The
 * grid's formatting handler colours price cells and wires each delete button to Command_Click,
 * which removes the current binding-source row and then calls ForceUpdate. The ShowDataGrid and
 * ShowPropertySelector setters change only visibility, so updateVisibility must be called
 * afterwards to resize the control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WelsaNex.CalroVel;
using ChapyarHelper.ChapyarSystem.Enums;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarBT;

namespace mChapyar.user_control
{
    public partial class ucManageProperty : UserControl
    {
        List<PropertyDuplex> properties = new List<PropertyDuplex>();
        public List<PropertyDuplex> Properties
        {
            get { return properties; }
        }
        /// <summary>
        /// Pixel heights that updateVisibility adds up for each visible part.
        /// </summary>
        const int GridHight = 230;
        const int PropertySelectorHigh = 50;
        refTypeEnum refType = refTypeEnum.NoReference;
        public refTypeEnum RefType
        {
            get { return refType; }
            set { refType = value; }
        }

        bool _showDataGrid = true;
        public Telerik.WinControls.UI.RadGridView DataGrid
        {
            get { return dgvData; }
        }

        public BELNOREL.UserControls.ucSelectProperty PropertySelector
        {
            get { return ucSelectProperty1; }
        }
        
        public bool ShowDataGrid
        {
            set
            {
                _showDataGrid = value;
                DataGrid.Visible = value;
            }
            get
            {
                return _showDataGrid;
            }
        }

        bool _showPropertySelector = true;
        public bool ShowPropertySelector
        {
            set
            {
                _showPropertySelector = value;
                PropertySelector.Visible = value;
            }
            get
            {
                return _showPropertySelector;
            }
        }

        public ucManageProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the height from the two Show flags: 280 when both parts are shown, 230 for the grid
        /// alone, 50 for the selector alone, and 0 when neither is shown.
        /// </summary>
        public void updateVisibility()
        {
            int h = 0;
            if (ShowDataGrid)
                h += GridHight;
            if (ShowPropertySelector)
                h += PropertySelectorHigh;
            this.Height = h;
        }

        public bool IsPriceColumnVisible
        {
            // The indexer takes the column by name, so the grid must have a column named "price".
            get { return dgvData.Columns["price"].IsVisible; }
            set { dgvData.Columns["price"].IsVisible = value; }
        }

        /// <summary>
        /// Keeps the rows unique. In single mode there is at most one row per propertyID, and a
        /// repeat only replaces its value. In MultiInsert mode there is one row per (propertyID,
        /// value) pair. refID -1 is the default when no reference is given.
        /// </summary>
        public void AddProperty(PropertyDuplex pd, int refID = -1, bool MultiInsert = false)
        {
            tableRefIDPropertyClass o = new tableRefIDPropertyClass();
            chapYarDataSet.tableRefIDPropertyDataTable ds = chapYarDataSet.tableRefIDProperty;
            if (ds != null)
            {
                foreach (chapYarDataSet.tableRefIDPropertyRow row in ds.Rows)
                {
                    if (MultiInsert)
                    {
                        // An existing row with the same id and value is passed back to o.init with
                        // the current refID and RefType instead of adding a copy.
                        if (row.propertyID == pd.PROPERTY.ID && row.propertyValue == pd.PROPERTY_VALUE)
                        {
                            o.init(new tableRefIDPropertyClass(-1, refID, RefType, "", pd.PROPERTY.ID, pd.PROPERTY_VALUE, "", 0, pd.PROPERTY), row);
                            return;
                        }
                    }
                    else
                    {
                        // Single mode: a later call with the same property id overwrites the old
                        // value, so the first matching row wins.
                        if (row.propertyID == pd.PROPERTY.ID)
                        {
                            row.propertyValue = pd.PROPERTY_VALUE;
                            return;
                        }
                    }
                }
            }
            // Reached only when no row matched, or when the table is null. In the null case this
            // line dereferences the same table again.
            chapYarDataSet.tableRefIDPropertyRow newRow = chapYarDataSet.tableRefIDProperty.NewtableRefIDPropertyRow();
            o.init(new tableRefIDPropertyClass(-1, refID, RefType, "", pd.PROPERTY.ID, pd.PROPERTY_VALUE, "", 0, pd.PROPERTY), newRow);
            chapYarDataSet.tableRefIDProperty.Rows.Add(newRow);
        }

        /// <summary>
        /// Always uses single mode, so two items in pdList with the same property id leave only the
        /// later value.
        /// </summary>
        public void AddProperty(List<PropertyDuplex> pdList, int refID = -1)
        {
            foreach (PropertyDuplex pd in pdList)
            {
                AddProperty(pd, refID);
            }
        }

        /// <summary>
        /// Removes every row that matches both id and value. The matches are collected first
        /// because removing from ds.Rows inside the foreach would change the collection it is
        /// enumerating.
        /// </summary>
        public void RemoveProperty(PropertyDuplex pd)
        {
            chapYarDataSet.tableRefIDPropertyDataTable ds = chapYarDataSet.tableRefIDProperty;
            if (ds != null)
            {
                List<chapYarDataSet.tableRefIDPropertyRow> removeRows = new List<chapYarDataSet.tableRefIDPropertyRow>();
                foreach (chapYarDataSet.tableRefIDPropertyRow row in ds.Rows)
                {
                    if (row.propertyID == pd.PROPERTY.ID &&
                        row.propertyValue == pd.PROPERTY_VALUE)
                    {
                        removeRows.Add(row);
                    }
                }
                foreach (DataRow row in removeRows)
                {
                    ds.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// Unlike the PropertyDuplex overload, this removes all rows with the id whatever their
        /// values are.
        /// </summary>
        public void RemoveProperty(objectPropertyClass opc)
        {
            chapYarDataSet.tableRefIDPropertyDataTable ds = chapYarDataSet.tableRefIDProperty;
            if (ds != null)
            {
                List<chapYarDataSet.tableRefIDPropertyRow> removeRows = new List<chapYarDataSet.tableRefIDPropertyRow>();
                foreach (chapYarDataSet.tableRefIDPropertyRow row in ds.Rows)
                {
                    if (row.propertyID == opc.ID)
                    {
                        removeRows.Add(row);
                    }
                }
                foreach (DataRow row in removeRows)
                {
                    ds.Rows.Remove(row);
                }
            }
        }

        internal void ClearControl()
        {
            this.chapYarDataSet.tableRefIDProperty.Clear();
        }

        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Grid cell elements are reused across rows, so the local text and back colour are
            // reset first. Otherwise a cell would keep the colour from the row it showed before.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            if (e.Column.Name == "price")
            {
                if (e.CellElement.Value == null)
                    return;
                // Sign-based colouring: for example 5 gives LightGreen, -5 gives PaleVioletRed and
                // 0 gives White. The value is unboxed as decimal, so the column must hold
                // decimals.
                if ((decimal)e.CellElement.Value > 0)
                {
                    e.CellElement.BackColor = System.Drawing.Color.LightGreen;
                }
                else if ((decimal)e.CellElement.Value < 0)
                {
                    e.CellElement.BackColor = System.Drawing.Color.PaleVioletRed;
                }
                else
                {
                    e.CellElement.BackColor = System.Drawing.Color.White;
                }
                // Prices are drawn left-to-right even in a right-to-left layout.
                e.CellElement.RightToLeft = false;
            }
            else if (e.Column.Name == "delete")
            {
                var cell = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                // Rows without a propertyID, such as a new row still being entered, get no delete
                // wiring.
                if (e.Row.Cells["propertyID"].Value == null)
                    return;
                int propertyID = (int)e.Row.Cells["propertyID"].Value;
                cell.Click -= Command_Click;
                // Rows for these three properties keep a disabled delete button, so they can't be
                // removed from the grid.
                if (propertyID == ChapyarProperties.COLORS.ID ||
                    propertyID == ChapyarProperties.EXTRA_COLORS.ID ||
                    propertyID == ChapyarProperties.YEKROO_DOROO.ID)
                    cell.CommandButton.Enabled = false;
                else
                {
                    cell.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    cell.CommandButton.Image = BELNOREL.UserControls.Properties.Resources.delete;
                    // This runs on every formatting pass, so the Click handler is detached above
                    // before it is attached again to a recycled element.
                    cell.Click += Command_Click;
                    cell.CommandButton.Enabled = true;
                }
            }
        }

        private void Command_Click(object sender, EventArgs e)
        {
            var cell = sender as Telerik.WinControls.UI.GridCommandCellElement;
            // Removes the binding source's current row. The clicked cell itself is not used to
            // pick the row.
            this.tableRefIDPropertyBindingSource.RemoveCurrent();
            ForceUpdate();
        }

        /// <summary>
        /// Tells the table element that its state changed so the cells are formatted again, for
        /// example to refresh button states after a removal.
        /// </summary>
        public void ForceUpdate()
        {
            this.dgvData.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.StateChanged);
        }

        /// <summary>
        /// Only text-box editors are adjusted. They are set to left-to-right with centred text,
        /// matching how the price cells are drawn.
        /// </summary>
        private void dgvData_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            Telerik.WinControls.UI.RadTextBoxEditor editor = e.ActiveEditor as Telerik.WinControls.UI.RadTextBoxEditor;
            if (editor != null)
            {
                Telerik.WinControls.UI.RadTextBoxEditorElement element = editor.EditorElement as Telerik.WinControls.UI.RadTextBoxEditorElement;
                element.RightToLeft = false;
                element.TextAlign = HorizontalAlignment.Center;
            }
        }

        private void ucManageProperty_Load(object sender, EventArgs e)
        {
        }
    }
}
