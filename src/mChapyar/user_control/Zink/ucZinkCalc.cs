/*
 * Manages the lithography (zink) rows of one order item, kept in two places that must agree: the
 * typed OrderItemLithographyNew table behind the grid, and the LithographyList objects inside
 * OrderItem.OrderItemOffsetParameter. Rows are matched between them by ID. ADDRow copies an object
 * into the table, while GetLithographyList, CurrentRow and UpdateLithographyAt copy table values
 * back into the matching objects. AutomaticZinkCalculate builds or refreshes two rows, id -1 for
 * main colours and id -2 for extra colours, from the mother form details and the order run. The
 * grid's three command buttons raise events that the host handles.
 */
using OrderItemLithographyNewEnum = BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewEnum;
using OrderItemOffsetParameterClass = BELNOREL.ChapyarBT.BUS.OrderItemOffsetParameterClass;
using OrderItemLithographyNewClass = BELNOREL.ChapyarBT.BUS.OrderItemLithographyNewClass;
using MotherFormDetailsClass = BELNOREL.ChapyarBT.BUS.MotherFormDetailsClass;
using DoRooTypeEnum = BELNOREL.ChapyarBT.BUS.DoRooTypeEnum;
using LithographyClass = BELNOREL.ChapyarBT.BUS.LithographyClass;
using ZinkPreparationTypeEnum = BELNOREL.ChapyarBT.BUS.ZinkPreparationTypeEnum;
using dataBaseUtils = BELNOREL.ChapyarBT.dataBaseUtils;
using BELNOREL.ChapyarBT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing;
using mChapyar.database_classes;
using mChapyar.utils_class;
using mChapyar.user_control;


namespace mChapyar.user_control.Zink
{
    [DefaultEvent("SelectedIndexChanged")]
    public partial class ucZinkCalc : UserControl
    {
        /// <summary>
        /// Raised at the start of AutomaticZinkCalculate so a handler can refresh
        /// OrderItemOffsetParameter before the colour counts and run are read from it.
        /// </summary>
        public event EventHandler NeedToUpdateFields;
        /// <summary>
        /// The default event. It is re-raised unchanged from the grid's SelectionChanged.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// These three events carry no row data. A handler reads the row itself through CurrentRow
        /// or GetCurrentColumnValue.
        /// </summary>
        public event EventHandler btnPriceCalcClicked;
        public event EventHandler BtnRelatedzinkClicked;
        public event EventHandler BtnLithographyPriceCalc;

        /// <summary>
        /// Backing field for ShowOperationPanel, whose setter also shows or hides pnlOperation.
        /// </summary>
        private bool _showOperationPanel=true;
        /// <summary>
        /// The OrderItem setter replaces this reference without touching the grid table, so after a
        /// swap the table reflects the old item until LithographyList is set again.
        /// </summary>
        orderItemsClass _orderItem = new orderItemsClass();
        /// <summary>
        /// Backing field for FormCount. The value is mirrored into lblNumberOfForm whenever it is
        /// set.
        /// </summary>
        private int _formCount = 0;

        public ucZinkCalc()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Setting this to false hides the top panel with the selector, the price boxes and the add
        /// button, leaving only the grid.
        /// </summary>
        public bool ShowOperationPanel
        {
            get { return _showOperationPanel; }
            set
            {
                _showOperationPanel = value;
                pnlOperation.Visible = value;
            }
        }
        /// <summary>
        /// Shortcut to the parameters of the current OrderItem. It is hidden from the designer so
        /// it is never serialized into the form.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderItemOffsetParameterClass OrderItemOffsetParameter { get { return OrderItem.OrderItemOffsetParameter; } }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<MotherFormDetailsClass> MotherFormDetails { get { return OrderItem.OrderItemOffsetParameter.MotherFormDetails; } }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public orderItemsClass OrderItem 
        {
            get { return this._orderItem; }
            set { this._orderItem = value; }
        }
        
        /// <summary>
        /// The setter updates the label too. For example, 3 shows as "3 عدد". UpdateControl is what
        /// normally sets it.
        /// </summary>
        public int FormCount 
        {
            get { return this._formCount; }
            set 
            {
                this._formCount = value;
                this.lblNumberOfForm.Text = value.ToString()+" عدد";
            }
        }
        
        /// <summary>
        /// The getter syncs table values into the list objects before returning them. The setter
        /// empties the table, stores the given list as the item's list, then adds one table row per
        /// object, so both stores start from the same contents.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<OrderItemLithographyNewClass> LithographyList
        {
            get
            {
                return GetLithographyList();
            }
            set
            {
                ClearForm();
                OrderItem.OrderItemOffsetParameter.LithographyList = value;
                foreach (OrderItemLithographyNewClass orderItemLithography in value)
                {
                    ADDRow(orderItemLithography);
                }
            }
        }
        
        /// <summary>
        /// Takes the binding source's current row, finds the list object with the same ID, and
        /// refreshes that object from the row before returning it. Returns null when there is no
        /// current row or no object has that ID.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public OrderItemLithographyNewClass CurrentRow
        {
            get
            {
                if (orderItemLithographyNewBindingSource.Current != null)
                {
                    OffsetDataSet.OrderItemLithographyNewRow curr = (orderItemLithographyNewBindingSource.Current as DataRowView).Row as OffsetDataSet.OrderItemLithographyNewRow;
                    OrderItemLithographyNewClass row = null;
                    row = _orderItem.OrderItemOffsetParameter.LithographyList.Find(x => x.ID == curr.id);
                    if (row != null) row.initClassByRow(row, curr);
                    return row;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Each CurrentRow read re-copies the table row into the object. The setter therefore
        /// writes the object and also writes the table's qty column, which holds a float, so both
        /// stores stay equal on the next sync.
        /// </summary>
        [Browsable(false)]
        public decimal ZinkQty
        {
            get 
            {
                if (CurrentRow != null)
                    return CurrentRow.QTY;
                else
                    return 0;
            }
            set 
            {
                if (CurrentRow != null)
                {
                    CurrentRow.QTY = value;
                    OffsetDataSet.OrderItemLithographyNewRow drow = (orderItemLithographyNewBindingSource.Current as DataRowView).Row as OffsetDataSet.OrderItemLithographyNewRow;
                    drow.qty = (float)value;
                }
            }
        }
        /// <summary>
        /// Reading LithographyList syncs every object from the table first. An empty list sums to
        /// 0.
        /// </summary>
        [Browsable(false)]
        public decimal OverallZinkPrice
        {
            get
            {
                decimal result;
                result = LithographyList.Sum(x => x.OVERALL_PRICE);

                return result;
            }
        }
        /// <summary>
        /// Same sync and sum as OverallZinkPrice, but over the print price of each row.
        /// </summary>
        [Browsable(false)]
        public decimal OverallPrintPrice
        {
            get
            {
                decimal result;
                result = LithographyList.Sum(x => x.OVERALL_PRINT_PRICE);

                return result;
            }
        }
        /// <summary>
        /// Binds the zinkPreparationType combo column to the preparation-type list. The int stored
        /// in each row (NUMERIC_INDEX) is then shown as its NAME. Call this before rows are
        /// displayed, or the column has no items to show.
        /// </summary>
        public void InitControl()
        {
            try
            {
                GridViewComboBoxColumn col = dgvData.Columns[OrderItemLithographyNewEnum.zinkPreparationType.ToString()] as GridViewComboBoxColumn;
                ZinkPreparationTypeEnumManager lithographyStateEnumManager = new ZinkPreparationTypeEnumManager();
                List<ZinkPreparationTypeEnumManager> list = lithographyStateEnumManager.getList();
                col.DataSource = list;
                col.DisplayMember = "NAME";
                col.ValueMember = "NUMERIC_INDEX";
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.InitControl, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Reads from the grid's first selected row rather than from the binding source's current
        /// row. Returns null when nothing is selected, and throws for a column name the grid does
        /// not have.
        /// </summary>
        public object GetCurrentColumnValue(OrderItemLithographyNewEnum _columnName)
        {
            try
            {
                if (dgvData.SelectedRows.Count > 0)
                {
                    GridViewRowInfo row = dgvData.SelectedRows[0];
                    return row.Cells[_columnName.ToString()].Value;
                }
                return null;
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.GetCurrentColumnValue, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Fills the lithography selector only; the grid table is loaded through LithographyList.
        /// </summary>
        public void LoadDataSet()
        {
            try
            {
                cmxLithography.LoadDataSet(null, null, false);
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.LoadDataSet, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Counts plates per mother form and sums the run each plate needs. Example: roo1 has 4
        /// main colours and roo2 has 1, and the run is 1000. A Doroo_Form duplicated 2 times adds 5
        /// plates and 5×500 run. A second form with 4 distinct main colours duplicated 4 times adds
        /// 4 plates and 4×250 run. The result is numbOfMain 9 and qtyOfMain 3500.
        /// </summary>
        public void AutomaticZinkCalculate()
        {
            try
            {
                if (NeedToUpdateFields != null) this.NeedToUpdateFields(this, new EventArgs());

                // Duplex forms print both sides, so the colours of both sides are added together.
                int duplex_num_of_main_colors = this.OrderItemOffsetParameter.NumberOfMainColor_roo1 + this.OrderItemOffsetParameter.NumberOfMainColor_roo2;
                int duplex_num_of_extra_colors = this.OrderItemOffsetParameter.Roo1_ExtraColors.Count + this.OrderItemOffsetParameter.Roo2_ExtraColors.Count;
                List<MotherFormDetailsClass> motherFormDetails = this.OrderItemOffsetParameter.MotherFormDetails;
                int numbOfMain = 0; int numbOfExtra = 0;
                decimal qtyOfMain = 0; decimal qtyOfExtra = 0;
                LithographyClass lithography;
                foreach (MotherFormDetailsClass motherFormDetail in motherFormDetails)
                {
                    int tempMain = 0;
                    int tempExtra = 0;
                    // Only Doroo_Form uses the two-side totals. Every other form type uses the
                    // distinct colour counts.
                    if (motherFormDetail.DO_ROO_TYPE == DoRooTypeEnum.Doroo_Form)
                    {
                        tempMain = duplex_num_of_main_colors;
                        tempExtra = duplex_num_of_extra_colors;
                    }
                    else
                    {
                        tempMain = this.OrderItemOffsetParameter.NumberOfDistinctMainColors;
                        tempExtra = this.OrderItemOffsetParameter.NumberOfDistinctExtraColor;
                    }
                    numbOfMain += tempMain;
                    numbOfExtra += tempExtra;
                    qtyOfMain += (decimal)tempMain * (this.OrderItemOffsetParameter.TIRAJ / motherFormDetail.NUMBER_OF_DUPLICATION);
                    qtyOfExtra += (decimal)tempExtra * (this.OrderItemOffsetParameter.TIRAJ / motherFormDetail.NUMBER_OF_DUPLICATION);
                }
                lithography = new LithographyClass();
                // Looks for a lithography with exactly the form's width and height. If none
                // exists, a message is shown and the method returns with the grid unchanged,
                // although NeedToUpdateFields has already been raised.
                if (!lithography.selectByWidthHeight(OrderItemOffsetParameter.FORM_WIDTH, OrderItemOffsetParameter.FORM_HEIGHT))
                {
                    toolsSpace.tools.showMessageBox("خطا", "هیچ لیتوگرافی هم اندازه مرتبط با فرمهای تعریف شده وجود ندارد، لطفا لیتوگرافی مرتبط را ابتدا تعریف کنید", false);
                    return;
                }
                // The server clock, not the local one, supplies the entry and modify dates of any
                // new row.
                DateTime currentDateTime = dataBaseUtils.get_server_current_dateTime("");
                
                // When a count is zero, no row is added. An existing main-colour row is then kept
                // as it is, and an existing extra-colour row is removed.
                if (numbOfMain > 0)
                {
                    List<GridViewRowInfo> rows = dgvData.Rows.Where(x=>Convert.ToInt32(x.Cells[OrderItemLithographyNewEnum.id.ToString()].Value)==-1).ToList();
                    if (rows.Count == 0)
                    {
                        //وجود نداشت
                        OrderItemLithographyNewClass itemForAdd = new OrderItemLithographyNewClass(-1,
                            OrderItem.ORDER_ID, OrderItem.ID, OrderItem.CAPTION, lithography.ID, lithography.NAME, ZinkPreparationTypeEnum.MustBePrepared,
                            lithography.WIDTH, lithography.HEIGHT, "زینک رنگ‌های اصلی",
                            numbOfMain, qtyOfMain, 0, 0, false, -1, 0, 0, 0, 0, false, -1, 0, 0, currentDateTime, currentDateTime, 0, 0, 0, 0);
                        // The object is added to the list before ADDRow so that both stores hold
                        // id -1 when the next sync looks it up.
                        this._orderItem.OrderItemOffsetParameter.LithographyList.Add(itemForAdd);
                        this.ADDRow(itemForAdd);
                    }
                    else
                    {
                        //وجود داشت
                        OffsetDataSet.OrderItemLithographyNewRow curr = GetLithographyRowAt(Convert.ToInt32(rows[0].Cells[OrderItemLithographyNewEnum.id.ToString()].Value));

                        // Updates the existing row in place, in both the table and the object.
                        // Description, preparation type and prices keep their current values. This
                        // relies on the list holding an object with id -1 whenever the table does;
                        // otherwise the next assignment throws and the error is logged and
                        // rethrown.
                        OrderItemLithographyNewClass row = null;
                        row = _orderItem.OrderItemOffsetParameter.LithographyList.Find(x => x.ID == curr.id);
                        row.LITHOGRAPHY_ID = curr.lithographyID = lithography.ID;
                        row.LITHOGRAPHY_NAME = curr.lithographyName = lithography.NAME;
                        curr.width = (float)lithography.WIDTH;
                        row.WIDTH = lithography.WIDTH;
                        curr.height = (float)lithography.HEIGHT;
                        row.HEIGHT = lithography.HEIGHT;
                        // qty holds the plate count, while tiraj holds the summed run computed in
                        // the loop.
                        curr.qty = numbOfMain;
                        row.QTY = numbOfMain;
                        curr.tiraj = (float)qtyOfMain;
                        row.TIRAJ = qtyOfMain;

                        
                    }
                }
                // Same create-or-update logic as the main row, keyed on id -2 and using the
                // extra-colour totals.
                if (numbOfExtra > 0)
                {
                    List<GridViewRowInfo> rows = dgvData.Rows.Where(x => Convert.ToInt32(x.Cells[OrderItemLithographyNewEnum.id.ToString()].Value) == -2).ToList();
                    if (rows.Count == 0)
                    {
                        //وجود نداشت
                        OrderItemLithographyNewClass itemForAdd = new OrderItemLithographyNewClass(-2,
                            OrderItem.ORDER_ID, OrderItem.ID, OrderItem.CAPTION, lithography.ID, lithography.NAME, ZinkPreparationTypeEnum.MustBePrepared,
                            lithography.WIDTH, lithography.HEIGHT, "زینک رنگ‌های اضافی",
                            numbOfExtra, qtyOfExtra, 0, 0, false, -1, 0, 0, 0, 0, false, -1, 0, 0, currentDateTime, currentDateTime, 0, 0, 0, 0);
                        this._orderItem.OrderItemOffsetParameter.LithographyList.Add(itemForAdd);
                        this.ADDRow(itemForAdd);
                    }
                    else
                    {
                        //وجود داشت
                        OffsetDataSet.OrderItemLithographyNewRow curr = GetLithographyRowAt(Convert.ToInt32(rows[0].Cells[OrderItemLithographyNewEnum.id.ToString()].Value));

                        OrderItemLithographyNewClass row = null;
                        row = _orderItem.OrderItemOffsetParameter.LithographyList.Find(x => x.ID == curr.id);
                        row.LITHOGRAPHY_ID = curr.lithographyID = lithography.ID;
                        row.LITHOGRAPHY_NAME = curr.lithographyName = lithography.NAME;
                        curr.width = (float)lithography.WIDTH;
                        row.WIDTH = lithography.WIDTH;
                        curr.height = (float)lithography.HEIGHT;
                        row.HEIGHT = lithography.HEIGHT;
                        curr.qty = numbOfExtra;
                        row.QTY = numbOfExtra;
                        curr.tiraj = (float)qtyOfExtra;
                        row.TIRAJ = qtyOfExtra;
                    }
                }
                else
                {
                    // When no extra colours remain, the -2 row is removed from both the table and
                    // the list so it no longer counts in the price sums. Select returns an array,
                    // so removing rows while looping over it is allowed.
                    foreach (DataRow dr in offsetDataSet.OrderItemLithographyNew.Select("id = -2"))
                        offsetDataSet.OrderItemLithographyNew.Rows.Remove(dr);
                    this._orderItem.OrderItemOffsetParameter.LithographyList.RemoveAll(x => x.ID == -2);
                }
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.AutomaticZinkCalculate, E, false, "");
                throw E;
            }

        }
        /// <summary>
        /// Recomputes the form count from the current parameters and updates the label through
        /// FormCount.
        /// </summary>
        public void UpdateControl()
        {
            this.FormCount = this.OrderItemOffsetParameter.GetNumberOfForm();
        }
        /// <summary>
        /// Adds only to the grid table, never to LithographyList. Callers keep the list in step
        /// themselves, as AutomaticZinkCalculate and the LithographyList setter do.
        /// </summary>
        public void ADDRow(OrderItemLithographyNewClass orderItemLithography)
        {
            try
            {
                OffsetDataSet.OrderItemLithographyNewRow dr = offsetDataSet.OrderItemLithographyNew.NewOrderItemLithographyNewRow();
                OrderItemLithographyNewClass o = new OrderItemLithographyNewClass();

                // The row is filled from the object before Rows.Add, so it enters the table with
                // the object's id and values already set.
                orderItemLithography.initRowByClass(dr, orderItemLithography);


                offsetDataSet.OrderItemLithographyNew.Rows.Add(dr);


            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.AddRow, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Empties the grid table only. LithographyList keeps its objects until the caller replaces
        /// it.
        /// </summary>
        public void ClearForm()
        {
            try
            {
                offsetDataSet.OrderItemLithographyNew.Clear();
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.ClearForm, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Copies every bound row back into the list object with the same ID. Objects with no
        /// matching row keep their old values, and rows with no object are skipped. The list
        /// returned is the item's own list, not a copy.
        /// </summary>
        public List<OrderItemLithographyNewClass> GetLithographyList()
        {
            try
            {
                foreach (object item in orderItemLithographyNewBindingSource)
                {
                    OffsetDataSet.OrderItemLithographyNewRow curr = (item as DataRowView).Row as OffsetDataSet.OrderItemLithographyNewRow;
                    OrderItemLithographyNewClass row = null;
                    row = _orderItem.OrderItemOffsetParameter.LithographyList.Find(x => x.ID == curr.id);
                    if (row != null) row.initClassByRow(row, curr);
                }
                return OrderItem.OrderItemOffsetParameter.LithographyList;
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.GetLithographyList, E, false, "");
                throw E;
            }
        }

        /// <summary>
        /// BindingSource.Find returns -1 when no row has the id, and indexing with -1 throws. The
        /// exception is logged and rethrown, as is a missing list object.
        /// </summary>
        public void UpdateLithographyAt(int _id)
        {
            try
            {
                OffsetDataSet.OrderItemLithographyNewRow curr = (this.orderItemLithographyNewBindingSource[this.orderItemLithographyNewBindingSource.Find("id", _id)] as DataRowView).Row as OffsetDataSet.OrderItemLithographyNewRow;
                OrderItemLithographyNewClass row = null;
                row = _orderItem.OrderItemOffsetParameter.LithographyList.Find(x => x.ID == curr.id);
                row.initClassByRow(row, curr);

            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.UpdateLithographyAt, E, false, "");
                throw E;
            }
        }

        /// <summary>
        /// Returns the typed table row so a caller can edit its columns directly. Failures are
        /// logged under the UpdateLithographyAt error code and rethrown.
        /// </summary>
        public OffsetDataSet.OrderItemLithographyNewRow GetLithographyRowAt(int _id)
        {
            try
            {
                OffsetDataSet.OrderItemLithographyNewRow curr = (this.orderItemLithographyNewBindingSource[this.orderItemLithographyNewBindingSource.Find("id", _id)] as DataRowView).Row as OffsetDataSet.OrderItemLithographyNewRow;

                return curr;
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.UpdateLithographyAt, E, false, "");
                throw E;
            }
        }
        /// <summary>
        /// Only checks that a lithography is selected (SelectedInt -1 means none) and shows a
        /// message if not. Unlike the other methods it logs errors without rethrowing.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmxLithography.SelectedInt==-1)
                {
                    toolsSpace.tools.showMessageBox("خطا", "نام لیتوگرافی را مشخص نکرده اید", false);
                    return;
                }
                
            }
            catch (Exception E)
            {
                errorHandler.writeError(classEnum.ucZinkCalc, subErrors.btnAdd_Click, E, true, "");
            }
        }

        /// <summary>
        /// Passes the grid's own EventArgs through to SelectedIndexChanged handlers.
        /// </summary>
        private void dgvData_SelectionChanged(object sender, EventArgs e)
        {
            if (this.SelectedIndexChanged != null) this.SelectedIndexChanged(this, e);
        }

        /// <summary>
        /// The grid reuses cell elements, so any local DrawText value left by an earlier pass is
        /// cleared first. The command columns only have header text in the designer, so their
        /// button text and image are set here on every formatting pass.
        /// </summary>
        private void dgvData_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            e.CellElement.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            switch (e.Column.Name)
            {
                case "btnPriceCalc":
                    GridCommandCellElement button = e.CellElement as GridCommandCellElement;

                    button.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    button.CommandButton.Text = "قیمت‌دهی چاپ";
                    button.CommandButton.Image = global::mChapyar.Properties.Resources.calc1;
                    button.CommandButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    button.CommandButton.TextAlignment = ContentAlignment.MiddleCenter;
                    break;
                case "BtnRelatedZink":
                    GridCommandCellElement button2 = e.CellElement as GridCommandCellElement;

                    button2.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    button2.CommandButton.Text = "ثبت زینک‌ها";
                    button2.CommandButton.Image = global::mChapyar.Properties.Resources.calc2;
                    button2.CommandButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    button2.CommandButton.TextAlignment = ContentAlignment.MiddleCenter;
                    break;
                case "btnLithographyPriceCalc":
                    GridCommandCellElement button3 = e.CellElement as GridCommandCellElement;

                    button3.CommandButton.ImageAlignment = ContentAlignment.MiddleCenter;
                    button3.CommandButton.Text = "قیمت‌دهی لیتوگرافی";
                    button3.CommandButton.Image = global::mChapyar.Properties.Resources.calc3;
                    button3.CommandButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                    button3.CommandButton.TextAlignment = ContentAlignment.MiddleCenter;
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Maps each command column name to its event. Clicks in any other column raise nothing.
        /// </summary>
        private void dgvData_CellClick(object sender, GridViewCellEventArgs e)
        {
            switch (e.Column.Name)
            {
                case "btnPriceCalc":
                    if (this.btnPriceCalcClicked != null) this.btnPriceCalcClicked(this, new EventArgs());
                    break;
                case "BtnRelatedZink":
                    if (this.BtnRelatedzinkClicked != null) this.BtnRelatedzinkClicked(this, new EventArgs());
                    break;
                case "btnLithographyPriceCalc":
                    if (this.BtnLithographyPriceCalc != null) this.BtnLithographyPriceCalc(this, new EventArgs());
                    break;
                default:
                    break;
            }
        }
        

    }
}
