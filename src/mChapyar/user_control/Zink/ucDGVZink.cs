/*
 * Shows a Telerik grid bound to the Zink table of a typed dataset through a binding source.
 * Callers can load rows by lithography order item, assign or read lists of ZinkClass objects, add
 * rows (optionally refusing a repeated ID) and remove the current row. Rows are turned into
 * ZinkClass objects with initClassByRow and back with initRowByClass. A click on the delete column
 * does not remove anything here: it raises DeleteCellClicked, and the host decides whether to call
 * RemoveCurrentRow. Each public operation logs failures through errorHandler and rethrows them.
 */
using mChapyar.database_classes;
using mChapyar.user_control.Zink;
using mChapyar.utils_class;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar.user_control.Zink
{
    public partial class ucDGVZink : UserControl
    {
        /// <summary>
        /// Counts the grid's rows, not the dataset table's rows.
        /// </summary>
        public int RowCount { get { return this.dgvData.Rows.Count; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public List<ZinkClass> Zinks
        {
            // Each read builds a new list from the binding source.
            get { return GetZinks(); }
            set
            {
                // Clearing first makes assignment replace the rows rather than append to them; a
                // null value throws in the foreach after the table is already empty.
                this.offsetDataSet.Zink.Clear();
                foreach (ZinkClass zc in value)   
                    ADDRow(zc);                
            }
        }

        public ucDGVZink()
        {
            InitializeComponent();
        }

        #region ADD edit delete
        public void ADDRow(ZinkClass zc)
        {
            try
            {
                var newRow = offsetDataSet.Zink.NewZinkRow();
                // The row is filled before it is added, so the table never holds a
                // half-initialized row.
                zc.initRowByClass(newRow, zc);
                this.offsetDataSet.Zink.Rows.Add(newRow);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ucDGVZink, subErrors.AddRow_WithClass, exc, false);
                throw exc;
            }
        }
        public void ADDRow_UniqueMode(ZinkClass zc)
        {
            try
            {
                // The duplicate check rebuilds the full list through Zinks on every call, so its
                // cost grows with the row count. A match shows a message and returns without
                // adding the row or throwing.
                if (this.Zinks.Find(x => x.ID == zc.ID) != null)
                { tools.showMessageBox("خطا","این زینک را قبلا وارد کرده‌اید", false); return; }
                var newRow = offsetDataSet.Zink.NewZinkRow();
                zc.initRowByClass(newRow, zc);
                this.offsetDataSet.Zink.Rows.Add(newRow);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ucDGVZink, subErrors.AddRow_WithClass_UniqueMode, exc, false);
                throw exc;
            }
        }
        public void RemoveCurrentRow()
        {
            try
            {
                // Removes the item at the binding source's current position, which tracks the
                // selected grid row. If there is no current item, the error is logged and
                // rethrown.
                this.zinkBindingSource.RemoveCurrent();
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ucDGVZink, subErrors.RemoveCurrentRow, exc, false);
                throw exc;
            }
        }
        #endregion

        #region fills
        public void FillByOrderItemLithographyID(int orderITemLithographyID)
        {
            try
            {
                // The adapter has ClearBeforeFill set, so this replaces the table's rows instead
                // of merging into them.
                zinkTableAdapter.FillByOrderItemLithographyID(offsetDataSet.Zink, orderITemLithographyID);
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ucDGVZink, subErrors.FillByOrderItemLithographyID, exc, false);
                throw exc;
            }
        }
        #endregion

        public List<ZinkClass> GetZinks()
        {
            try
            {
                List<ZinkClass> lstZink = new List<ZinkClass>();

                // Items come from the binding source, so they follow any sort or filter applied
                // there; each item is a DataRowView.
                foreach (object tmpobj in zinkBindingSource)
                {
                    ZinkClass zinkClass = new ZinkClass();
                    zinkClass.initClassByRow(zinkClass, (tmpobj as System.Data.DataRowView).Row as OffsetDataSet.ZinkRow);
                    lstZink.Add(zinkClass);
                }
                return lstZink;
            }
            catch (Exception exc)
            {
                errorHandler.writeError(classEnum.ucDGVZink, subErrors.GetZinks, exc, false);
                throw exc;
            }
        }

        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            // Grid cell elements are reused while scrolling, so a locally set DrawText value is
            // cleared before this cell is formatted.
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);

            switch (e.Column.Name)
            {
                case "entryDate":
                case "modifyDate":
                    System.DateTime dt = Convert.ToDateTime(e.CellElement.Value);
                    e.CellElement.Text = tools.miladiToShamsiString(dt);
                    break;
                case "radif":
                    // Shows the visual position, for example 3 for the third row, recomputed on
                    // each format so it follows the current sort.
                    e.CellElement.Text = (e.RowIndex + 1).ToString();
                    break;
                case "delete":
                    GridCommandCellElement cell = e.CellElement as GridCommandCellElement;

                    cell.CommandButton.ImageAlignment = cell.CommandButton.TextAlignment = ContentAlignment.MiddleCenter;
                    cell.CommandButton.Image = mChapyar.Properties.Resources.delete4;
                    break;
                default:
                    break;
            }
        }

        #region cell click
        public event EventHandler DeleteCellClicked;

        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            // Ignores clicks on the header row, so clicking the delete header raises nothing.
            if (e.Row is GridViewTableHeaderRowInfo) return;
            switch (e.Column.Name)
            {
                case "delete":
                    // The event carries no row, so handlers must act on the current row, for
                    // example by calling RemoveCurrentRow.
                    DeleteCellClicked?.Invoke(this, new EventArgs());
                    break;
                default:
                    break;
            }
        }        
        #endregion
    }
}
