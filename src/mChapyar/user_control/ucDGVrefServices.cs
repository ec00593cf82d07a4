/*
 * Shows an order's services in a read-only right-to-left Telerik grid and keeps them in sync as
 * the host adds, edits and removes entries. The host must call LoadDataSet with a list first; that
 * list is wrapped in a BindingList and bound to the grid, and the value-object overloads and
 * totals all work on it. The MYOrderServiceClass overloads instead edit rows of the typed
 * orderItemServices table, matching rows by serviceID. Clicks on the pinned delete column confirm
 * with a message box and ask the item's business object to delete it. Clicks on the edit column
 * are passed to the host through OnBeginUpdate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.DataAccess.Classess;
using WelsaNex.Business.ValueObject;
using BELNOREL.ChapyarBT;
 
using ExceptionManager = BELNOREL.ExceptionManager.ErrorManager;
using ExceptionEnums = BELNOREL.ExceptionHandling.classEnum;
using ExceptionClasses = BELNOREL.ExceptionHandling.subErrors;
using toolsSpace;
using BELNOREL.UserControls.Properties;

namespace mChapyar.user_control
{
    /// <summary>
    /// Grid of the services on an order. It keeps two stores: the bound BindingList of value
    /// objects and the typed orderItemServices table, each with its own add, update and remove
    /// overloads.
    /// </summary>
    public class ucDGVrefServices : UserControl
    {
        #region Global
        /// <summary>
        /// Defaults to UnknownRef. Within this class refType and refID are only written and read
        /// through RefType and RefID.
        /// </summary>
        private refTypeEnum refType = refTypeEnum.UnknownRef;
        private int refID;
        /// <summary>
        /// A public delegate field rather than an event, so any holder can replace or invoke it.
        /// Only an edit-column click raises it here.
        /// </summary>
        public EventHandler OnBeginUpdate;
        /// <summary>
        /// Stays null until LoadDataSet(List) runs, so the getters, GetActiveRow and the
        /// value-object overloads throw before that call.
        /// </summary>
        BindingList<OrderItemServiceVO> orderItemServiceVOs = null;
        #endregion
        #region Public Variables

        public int RefID
        {
            get
            {
                return refID;
            }
            set
            {
                refID = value;
            }
        }
        public refTypeEnum RefType
        {
            get
            {
                return refType;
            }
            set
            {
                refType = value;
            }
        }


        #endregion
        #region Public Function

        /// <summary>
        /// The constructor only builds the controls. The grid has no data until a LoadDataSet
        /// overload binds one.
        /// </summary>
        public ucDGVrefServices()
        {
            InitializeComponent();
        }

        public List<OrderItemServiceVO> GetOrderItmServiceList()
        {
            // This returns a new List, so adding or removing items in it leaves the grid's list
            // untouched.
            return orderItemServiceVOs.ToList();
        }

        /// <summary>
        /// Counts only the bound list, so rows added through the MYOrderServiceClass overloads are
        /// not included.
        /// </summary>
        public int GetTotalServiceCount()
        {
            return orderItemServiceVOs.Count;
        }

        public decimal GetTotalServicePrice()
        {
            // Sum over an empty list gives 0. For example, two services with overall prices 1500
            // and 2500 give 4000.
            return orderItemServiceVOs.Sum(rec => rec.OverallPrice);
        }

        /// <summary>
        /// Rebinds the grid to whatever list is held now, and _refID and _refType are not read.
        /// Before any list is loaded this binds null.
        /// </summary>
        public void LoadDataSet(int _refID, refTypeEnum _refType)
        {
            dgvData.DataSource = orderItemServiceVOs;
        }

        public void LoadDataSet(List<OrderItemServiceVO> _list)
        {
            // Wrapping the list in a BindingList lets later Add, RemoveAt and index assignments
            // refresh the grid.
            orderItemServiceVOs = new BindingList<OrderItemServiceVO>(_list);
            // Replacing the field means any earlier BindingList stops being shown, and later
            // changes go only to the new one.
            dgvData.DataSource = orderItemServiceVOs;
        }

        public void AddNewRow(MYOrderServiceClass oisc)
        { 
            // Rows added here go only into the dataset table. The grid is bound to the
            // BindingList, so the dataset overloads do not change what is shown.
            var newRow = orderDataSet.orderItemServices.NeworderItemServicesRow();
            oisc.init(newRow, oisc);
            orderDataSet.orderItemServices.Rows.Add(newRow);
        }

        public void AddNewRow(OrderItemServiceVO oisc)
        {
            // BindingList.Add raises ListChanged, so the grid shows the row at once. No service-ID
            // check is made, so the same service can appear twice.
            orderItemServiceVOs.Add(oisc);
        }

        public void UpdateRow(MYOrderServiceClass oisc)
        {
            // The grid's selected index is used as a position in the dataset table. This needs a
            // selected row, or SelectedRows[0] throws, and it assumes the table rows are in the
            // same order as the grid rows.
            var dataRow = orderDataSet.orderItemServices.Rows[dgvData.SelectedRows[0].Index];

            // Columns are addressed by the enum member's ToString, so each member name must match
            // a column name in the orderItemServices table. ServiceName is given as a literal
            // string instead.
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.serviceID.ToString()] = oisc.SERVICE_ID;
            dataRow["ServiceName"] = oisc.SERVICE.NAME;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.relatedPartnerID.ToString()] = oisc.RELATED_PARTNER_ID;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.buyPrice.ToString()] = oisc.BUY_PRICE;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.overallBuyPrice.ToString()] = oisc.OVERALL_BUY_PRICE;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.overallPrice.ToString()] = oisc.OVERALL_PRICE;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.QTY.ToString()] = oisc.QTY;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.vahedPercent.ToString()] = oisc.VAHED_PERCENT;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.vahedPrice.ToString()] = oisc.VAHED_PRICE;
            dataRow[BELNOREL.ChapyarBT.BUS.orderItemServicesEnum.DESCRIPTION.ToString()] = oisc.DESCRIPTION;
        }

        public void UpdateRow(OrderItemServiceVO oisc)
        {
            // The selected grid index is used as a list position, so the grid order must match the
            // order of the bound list.
            orderItemServiceVOs[dgvData.SelectedRows[0].Index] = oisc;
        }
         
        public void AddOrEditRow(MYOrderServiceClass oisc, bool _addQty = true, bool _subtractQty = false)
        {
            // Only the first row with the same service ID is merged. init receives the add and
            // subtract flags, and a row whose quantity falls to zero or below is dropped.
            foreach (var row in orderDataSet.orderItemServices)
            {
                if (row.serviceID == oisc.SERVICE_ID)
                {
                    oisc.init(row, oisc, _addQty, _subtractQty);
                    if (row.qty <= 0)
                    {
                        orderDataSet.orderItemServices.Rows.Remove(row);
                    }
                    // Returning right after a removal keeps the foreach from moving on over a
                    // table it has just changed, which would break the enumerator.
                    return;
                }
            }
            // When no row has this service, nothing is added unless _addQty is set. A
            // subtract-only call for an absent service is therefore a no-op.
            if( _addQty )
                AddNewRow(oisc);
        }

        public void RemoveRow(int serviceID)
        {
            foreach (var row in orderDataSet.orderItemServices)
            {
                if (row.serviceID == serviceID)
                {
                    // The loop ends straight after the removal for the same enumerator reason, so
                    // only the first matching row is removed.
                    orderDataSet.orderItemServices.Rows.Remove(row);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the first match only, as AddOrEditRow and RemoveRow also stop at the first
        /// match.
        /// </summary>
        public orderDataSet.orderItemServicesRow GetRow(int _serviceID)
        {
            foreach (var row in orderDataSet.orderItemServices)
            {
                if (row.serviceID == _serviceID)
                {
                    return row;
                }
            }
            // A null return means no row has this service ID.
            return null;
        }

        public OrderItemServiceVO GetActiveRow()
        {
            // This throws when no row is selected.
            return orderItemServiceVOs[dgvData.SelectedRows[0].Index];
        }

        #endregion
        #region Private Function
        private void ucManageRefService_Load(object sender, EventArgs e)
        {
            // Stops at design time before any runtime work.
            if (DesignMode) return;
        }
        /// <summary>
        /// Cell elements are reused while scrolling, so this runs for each visible cell and must
        /// style it from scratch each time.
        /// </summary>
        private void dgvData_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            try
            {
                // Cell elements are reused while scrolling, so a locally set DrawText value is
                // cleared before the per-column styling runs.
                e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
                // Only the delete and edit command columns are styled. Other columns keep the
                // grid's default look.
                switch (e.Column.Name)
                {
                    case "delete":
                        // The as-cast yields null if the cell is not a command cell; the resulting
                        // NullReferenceException is caught below and logged.
                        Telerik.WinControls.UI.GridCommandCellElement cell1 = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                        cell1.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cell1.CommandButton.Image = Resources.delete;

                        break;
                    case "edit":
                        Telerik.WinControls.UI.GridCommandCellElement cell2 = e.CellElement as Telerik.WinControls.UI.GridCommandCellElement;
                        cell2.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                        cell2.CommandButton.Image = Resources.edit4;
                        break;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so one failing cell does not stop the rest of
                // the grid from painting.
                ExceptionManager.writeError(ExceptionEnums.UserControls, ExceptionClasses.Controller, ex);
            }
        }

        /// <summary>
        /// The column names checked here are the Name values given to the two command columns in
        /// InitializeComponent.
        /// </summary>
        private void dgvData_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the header row carry no data row and are ignored.
                if (e.Row is Telerik.WinControls.UI.GridViewTableHeaderRowInfo) return;
                switch (e.Column.Name)
                {
                    case "delete":
                        // Only a Yes answer continues; any other result leaves the list as it is.
                        if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟") == DialogResult.Yes)
                        {
                            // The row is removed from the list only when the business object
                            // reports a successful delete. On failure it stays visible.
                            var oisc = orderItemServiceVOs[dgvData.SelectedRows[0].Index];
                            // The selected index is read again for RemoveAt, so the selection must
                            // not change while Delete runs.
                            if(oisc.BO.Delete(oisc))
                                orderItemServiceVOs.RemoveAt(dgvData.SelectedRows[0].Index);
                        }
                        break;
                    case "edit":
                        // Editing is handed to the host through OnBeginUpdate. It gets the grid as
                        // sender and the click arguments, and no handler means the edit click does
                        // nothing.
                        if (OnBeginUpdate != null)
                        {
                            OnBeginUpdate(sender, e);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Failures in click handling are logged under the BL category, while formatting
                // failures use Controller.
                ExceptionManager.writeError(ExceptionEnums.UserControls, ExceptionClasses.BL, ex);
            }
        }


        #endregion

        #region Designer

        /// <summary>
        /// Set ReadOnly with AllowAddNewRow off in InitializeComponent, so users cannot edit cells
        /// or add rows directly. Every change goes through this control's methods.
        /// </summary>
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        /// <summary>
        /// Points at orderDataSet's orderItemServices table, but the grid is never given this
        /// binding source as its data source.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemServicesBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        /// <summary>
        /// Created with ClearBeforeFill set, but nothing in this class calls it to fill the table.
        /// </summary>
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemServicesTableAdapter orderItemServicesTableAdapter;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing components also disposes the binding source, which was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each data column's FieldName must match a property of the bound items, such as Qty or
        /// OverallPrice, or that column stays empty. The delete and edit columns are pinned to the
        /// left and 40 wide, and their Name values are what the formatting and click handlers
        /// switch on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.orderItemServicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.orderItemServicesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.orderItemServicesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.SystemColors.Control;
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 40;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "ویرایش";
            gridViewCommandColumn2.IsPinned = true;
            gridViewCommandColumn2.Name = "edit";
            gridViewCommandColumn2.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 40;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ServiceName";
            gridViewTextBoxColumn1.HeaderText = "نام خدمت";
            gridViewTextBoxColumn1.Name = "ServiceName";
            gridViewTextBoxColumn1.Width = 112;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ServiceCaption";
            gridViewTextBoxColumn2.HeaderText = "عنوان خدمت";
            gridViewTextBoxColumn2.Name = "ServiceCaption";
            gridViewTextBoxColumn2.Width = 106;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Qty";
            gridViewDecimalColumn1.HeaderText = "تعداد";
            gridViewDecimalColumn1.Name = "Qty";
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "VahedPrice";
            gridViewDecimalColumn2.HeaderText = "قیمت واحد";
            gridViewDecimalColumn2.Name = "VahedPrice";
            gridViewDecimalColumn2.Width = 132;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "VahedPercent";
            gridViewDecimalColumn3.HeaderText = "درصد";
            gridViewDecimalColumn3.Name = "VahedPercent";
            gridViewDecimalColumn3.Width = 72;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "RelatedPartnerName";
            gridViewTextBoxColumn3.HeaderText = "نام همکار";
            gridViewTextBoxColumn3.Name = "RelatedPartnerName";
            gridViewTextBoxColumn3.Width = 89;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "BuyPrice";
            gridViewDecimalColumn4.HeaderText = "قیمت خرید";
            gridViewDecimalColumn4.Name = "BuyPrice";
            gridViewDecimalColumn4.Width = 117;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "OverallBuyPrice";
            gridViewDecimalColumn5.HeaderText = "قیمت خرید کل";
            gridViewDecimalColumn5.Name = "OverallBuyPrice";
            gridViewDecimalColumn5.Width = 133;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "OverallPrice";
            gridViewDecimalColumn6.HeaderText = "قیمت کل";
            gridViewDecimalColumn6.Name = "OverallPrice";
            gridViewDecimalColumn6.Width = 133;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Description";
            gridViewTextBoxColumn4.HeaderText = "توضیحات";
            gridViewTextBoxColumn4.Name = "Description";
            gridViewTextBoxColumn4.Width = 78;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn4});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(774, 360);
            this.dgvData.TabIndex = 0;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // orderItemServicesBindingSource
            // 
            this.orderItemServicesBindingSource.DataMember = "orderItemServices";
            this.orderItemServicesBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderItemServicesTableAdapter
            // 
            this.orderItemServicesTableAdapter.ClearBeforeFill = true;
            // 
            // ucDGVrefServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvData);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ucDGVrefServices";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(774, 360);
            this.Load += new System.EventHandler(this.ucManageRefService_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
