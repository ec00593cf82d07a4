/*
 * Shows one reference's service lines in a read-only grid bound through a binding source to the
 * orderItemServices table of an in-memory dataset. LoadDataSet fills that table from the database.
 * AddOrEditRow, AddNewRow, RemoveRow and GetRow then change or look up rows by serviceID, skipping
 * rows marked Deleted, and the grid follows those changes through the binding. Cell formatting
 * puts icons on the pinned delete and edit command columns, and CellClick acts on them.
 */
using BELNOREL.ChapyarBT;
using mChapyar.utils_class;
using mChapyar.database_classes;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace mChapyar.user_control
{
    public partial class ucDGVrefServices : UserControl
    {
        /// <summary>
        /// LoadDataSet takes its own reference arguments and does not read these fields.
        /// </summary>
        public int refID = 0;
        public refTypeEnum refType = refTypeEnum.Initiator;

        public ucDGVrefServices()
        {
            InitializeComponent();
        }

        private void ucManageRefService_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;

        }

        public void LoadDataSet(int _refID, utils_class.refTypeEnum _refType)
        {
            // ClearBeforeFill is set to true in the designer, so each call replaces the whole
            // table and drops rows added in memory. The enum is cast to int for the query
            // parameter.
            this.orderItemServicesTableAdapter.FillByRef(this.orderDataSet.orderItemServices, _refID, (int)_refType);
        }

        public void AddNewRow(orderItemServicesClass oisc)
        {
            // The new row is detached until Rows.Add, so oisc.init fills every value before the
            // grid sees the row.
            orderDataSet.orderItemServicesRow oisr = orderDataSet.orderItemServices.NeworderItemServicesRow();
            oisc.init(oisr, oisc);
            this.orderDataSet.orderItemServices.Rows.Add(oisr);
        }

        /// <summary>
        /// Merges by serviceID. The first live row with the same service is updated through init
        /// with the add or subtract flags, and it is removed if its qty ends at zero or below. When
        /// no row matches, a new row is added only if _addQty is true, so a subtract call for a
        /// service that is absent changes nothing.
        /// </summary>
        public void AddOrEditRow(orderItemServicesClass oisc, bool _addQty = true, bool _subtractQty = false)
        {
            //1 - update qty if already exist
            for (int i = 0; i < orderDataSet.orderItemServices.Count; i++)
            {
                orderDataSet.orderItemServicesRow oisr = (orderDataSet.orderItemServices[i] as orderDataSet.orderItemServicesRow);
                // Reading a column of a Deleted DataRow throws, so those rows are passed over.
                if (oisr.RowState == System.Data.DataRowState.Deleted) continue;
                if (oisr.serviceID == oisc.SERVICE_ID)
                {
                    oisc.init(oisr, oisc, _addQty, _subtractQty);

                    if (oisr.qty <= 0)//ebtaline
                    {
                        // Rows.Remove drops the row from the table outright instead of marking it
                        // Deleted.
                        this.orderDataSet.orderItemServices.Rows.Remove(oisr);
                    }
                    // Stops at the first match, so at most one row is changed per call.
                    return;
                }
            }
            //2-if not exist 
            if (_addQty)
                AddNewRow(oisc);
            return;
        }

        public void RemoveRow(int serviceID)
        {
            for (int i = 0; i < orderDataSet.orderItemServices.Count; i++)
            {
                orderDataSet.orderItemServicesRow tmpRow = (orderDataSet.orderItemServices[i] as orderDataSet.orderItemServicesRow);
                if (tmpRow.RowState == System.Data.DataRowState.Deleted) continue;
                if (tmpRow.serviceID == serviceID)
                {
                    this.orderDataSet.orderItemServices.Rows.Remove(tmpRow);
                    // Only the first live row with this serviceID is removed.
                    break;
                }
            }
        }

        public orderDataSet.orderItemServicesRow GetRow(int _serviceID)
        {
            for (int i = 0; i < orderDataSet.orderItemServices.Count; i++)
            {
                orderDataSet.orderItemServicesRow oisr = (orderDataSet.orderItemServices[i] as orderDataSet.orderItemServicesRow);
                if (oisr.RowState == System.Data.DataRowState.Deleted) continue;
                if (oisr.serviceID == _serviceID)
                {
                    return oisr;
                }
            }
            // Callers must handle null, which means no live row has this service.
            return null;

        }

        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                // The grid reuses cell elements while scrolling, so a DrawText value set locally
                // for one column is cleared before this cell is styled.
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                switch (e.Column.Name)
                {
                    case "delete":
                        Telerik.WinControls.UI.GridCommandCellElement cellInDesignEditingFormOfRemoveButton = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellInDesignEditingFormOfRemoveButton.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellInDesignEditingFormOfRemoveButton.CommandButton.Image = Properties.Resources.delete;
                        break;
                    case "edit":
                        Telerik.WinControls.UI.GridCommandCellElement cellInDesignEditingFormOfEditButton = (e.CellElement as Telerik.WinControls.UI.GridCommandCellElement);
                        cellInDesignEditingFormOfEditButton.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cellInDesignEditingFormOfEditButton.CommandButton.Image = Properties.Resources.edit4;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Formatting runs for every painted cell, so errors are logged here instead of
                // being thrown into the paint cycle.
                errorHandler.writeError(classEnum.ucDGVrefServices, subErrors.MasterTemplate_CellFormatting, ex, true, "");
            }
        }

        private void dgvData_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Without this check, a click on the header of the delete or edit column would act
                // on the data.
                if ((e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo)) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        {
                            if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                            {
                                // Deletes the row that is current in the binding source once the
                                // user confirms. The table element is then refreshed so the grid
                                // redraws its state.
                                orderItemServicesBindingSource.RemoveCurrent();
                                dgvData.TableElement.Update(Telerik.WinControls.UI.GridUINotifyAction.StateChanged);
                            }
                            break;
                        }
                    case "edit":
                        {
                            dgvData.BeginEdit();
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.ucDGVrefServices, subErrors.dgvData_CellClick, ex, true, "");
            }
        }
    }
}
