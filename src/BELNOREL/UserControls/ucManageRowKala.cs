/*
 * Keeps the item rows of a document in a Telerik grid that builds one column per ColumnsEnum
 * member and looks each column up by that member's name. Rows arrive in one of two ways.
 * FillGridByKalaLogList clears the grid and writes loaded rows while VariableInitializing is set,
 * and rows the user adds get new-row defaults in dgvData_UserAddedRow. Cell edits pass through
 * dgvData_CellValueChanged, which marks loaded rows for update, recomputes the row's overall price
 * and then the control's totals in UpdateSums. LoadDataSet must run before the item column has
 * choices, and callers read rows back through RowKalaList and CurrentRow.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.inventoryDataSetTableAdapters;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT.Enums;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// The item rows of a quick document: one grid row per good or paper, read and written through
    /// RowKala, whose cells are named after ColumnsEnum.
    /// </summary>
    public class ucManageRowKala : UserControl
    {
        /// <summary>
        /// Each member becomes one grid column, in declaration order, named by its ToString().
        /// Renaming a member renames its column and breaks every lookup of the column by name.
        /// </summary>
        public enum ColumnsEnum
        {
            radif,
            kalaID,
            kalaName,
            materialPartName,
            width,
            height,
            isCM,
            qty,
            percent,
            price,
            perti,
            vahedPrice,
            overallPrice,
            voroodKhorooj,
            stuffType,
            id,
            actionNext,
            VahedID
        }

        /// <summary>
        /// KalaLog shows the in/out column of a warehouse document; BuyOrder hides it, since every
        /// row of a purchase comes in.
        /// </summary>
        public enum ColumnsModeEnum
        {
            KalaLog,
            BuyOrder
        }

        private RadGridView dgvData;
        private ColumnsModeEnum _columnsMode = ColumnsModeEnum.KalaLog;
        private configurationClass config = new configurationClass();
        /// <summary>
        /// Bound as the item column's DataSource when the grid is built, then filled in place later
        /// by LoadDataSet, so this instance must be kept. Until that fill, the item column offers
        /// no choices.
        /// </summary>
        private inventoryDataSet.AllStuffDataTable allStuff = new inventoryDataSet.AllStuffDataTable();

        public event EventHandler SelectedRowChanged;

        public ucManageRowKala()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The item and in/out columns are combo boxes that store an id and show a name, isCM is a
        /// check box, and every other column is decimal. Row number and overall price are read-only
        /// because code writes them. The id and state columns are hidden but still hold the values
        /// that the handlers read.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvData = new RadGridView();
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Name = "dgvData";
            this.dgvData.AllowAddNewRow = true;
            this.dgvData.AllowDeleteRow = true;
            this.dgvData.AutoGenerateColumns = false;
            this.dgvData.RightToLeft = RightToLeft.Yes;
            foreach (ColumnsEnum c in Enum.GetValues(typeof(ColumnsEnum)))
            {
                GridViewDataColumn column;
                switch (c)
                {
                    case ColumnsEnum.kalaName:
                        column = new GridViewComboBoxColumn(c.ToString()) { DataSource = allStuff, ValueMember = "id", DisplayMember = "name" };
                        break;
                    case ColumnsEnum.voroodKhorooj:
                        column = new GridViewComboBoxColumn(c.ToString()) { DataSource = new VoroodKhoroojEnumManager().getList(), ValueMember = "NUMERIC_INDEX", DisplayMember = "NAME" };
                        break;
                    case ColumnsEnum.isCM:
                        column = new GridViewCheckBoxColumn(c.ToString());
                        break;
                    default:
                        column = new GridViewDecimalColumn(c.ToString());
                        break;
                }
                column.HeaderText = HeaderOf(c);
                this.dgvData.MasterTemplate.Columns.Add(column);
            }
            this.dgvData.Columns[ColumnsEnum.radif.ToString()].ReadOnly = true;
            this.dgvData.Columns[ColumnsEnum.overallPrice.ToString()].ReadOnly = true;
            foreach (ColumnsEnum c in new[] { ColumnsEnum.kalaID, ColumnsEnum.materialPartName, ColumnsEnum.stuffType, ColumnsEnum.id, ColumnsEnum.actionNext, ColumnsEnum.VahedID })
                this.dgvData.Columns[c.ToString()].IsVisible = false;
            this.dgvData.UserAddedRow += dgvData_UserAddedRow;
            this.dgvData.CellValueChanged += dgvData_CellValueChanged;
            this.dgvData.CurrentRowChanged += dgvData_CurrentRowChanged;
            this.Controls.Add(this.dgvData);
            this.Name = "ucManageRowKala";
            this.Size = new System.Drawing.Size(686, 220);
        }

        /// <summary>
        /// Members with no caption here, which are the hidden columns, fall back to the member
        /// name.
        /// </summary>
        private static string HeaderOf(ColumnsEnum c)
        {
            switch (c)
            {
                case ColumnsEnum.radif: return "ردیف";
                case ColumnsEnum.kalaName: return "آیتم";
                case ColumnsEnum.width: return "عرض";
                case ColumnsEnum.height: return "طول";
                case ColumnsEnum.isCM: return "سانتیمتر";
                case ColumnsEnum.qty: return "تعداد";
                case ColumnsEnum.percent: return "درصد";
                case ColumnsEnum.price: return "قیمت";
                case ColumnsEnum.perti: return "پرتی";
                case ColumnsEnum.vahedPrice: return "فی";
                case ColumnsEnum.overallPrice: return "مبلغ کل";
                case ColumnsEnum.voroodKhorooj: return "ورودی/خروجی";
                default: return c.ToString();
            }
        }

        public RadGridView GridView
        {
            get { return dgvData; }
        }

        /// <summary>
        /// Set while rows are filled from code, so the cell handlers don't take the filled values
        /// for the user's edits.
        /// </summary>
        public bool VariableInitializing { get; set; }

        /// <summary>
        /// True once the user has changed a cell since the rows were filled.
        /// </summary>
        public bool Change_CellValueChanged { get; set; }

        /// <summary>
        /// -1 and UnKnown are the values until a caller sets them; this control only stores them.
        /// </summary>
        public int PriceGroupID { get; set; } = -1;

        public PriceTypeEnum PriceType { get; set; } = PriceTypeEnum.UnKnown;

        /// <summary>
        /// The sum of the rows' overall prices, kept up to date as the rows change.
        /// </summary>
        public decimal OverallPrice { get; set; }

        /// <summary>
        /// The sum of the rows' waste (perti) values.
        /// </summary>
        public decimal PertiValue { get; set; }

        public ColumnsModeEnum ColumnsMode
        {
            get { return _columnsMode; }
            set
            {
                _columnsMode = value;
                try
                {
                    // Only visibility changes; rows that already hold an in/out value keep it.
                    dgvData.Columns[ColumnsEnum.voroodKhorooj.ToString()].IsVisible = value == ColumnsModeEnum.KalaLog;
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.ucManageRowKala, subErrors.UpdateColumnVisibility, ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// The current row, or null when the grid has none (or only the new-row line).
        /// </summary>
        public RowKala CurrentRow
        {
            get
            {
                GridViewRowInfo row = dgvData.CurrentRow;
                if (row == null || row is GridViewNewRowInfo || row.Index < 0)
                    return null;
                // Each read builds a new RowKala from the grid row.
                return new RowKala(row);
            }
        }

        public List<RowKala> RowKalaList
        {
            get
            {
                try
                {
                    List<RowKala> list = new List<RowKala>();
                    foreach (GridViewRowInfo row in dgvData.Rows)
                        list.Add(new RowKala(row));
                    return list;
                }
                catch (Exception ex)
                {
                    ErrorHandler.writeError(classEnum.ucManageRowKala, subErrors.GetRowKalaList, ex);
                    throw;
                }
            }
        }

        public void InitControl(configurationClass _config)
        {
            this.config = _config;
        }

        /// <summary>
        /// Loads the goods and papers that the item column offers.
        /// </summary>
        public void LoadDataSet()
        {
            try
            {
                // Fills the table that the item column is bound to, so the combo's choices follow.
                // Failures are logged and passed on to the caller.
                using (AllStuffTableAdapter adapter = new AllStuffTableAdapter())
                    adapter.FillBySP_Search(allStuff, "", true, -1, true, -1, true);
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ucManageRowKala, subErrors.LoadDataSet, ex);
                throw;
            }
        }

        /// <summary>
        /// Shows the stock rows of a warehouse document; the rows stay as loaded (Initiator) until
        /// the user edits them.
        /// </summary>
        public void FillGridByKalaLogList(List<kalaLogClass> kalaLogList)
        {
            try
            {
                // Raised before Clear so the cell handler skips every write that follows. The
                // finally block lowers it even when a row fails.
                VariableInitializing = true;
                dgvData.Rows.Clear();
                foreach (kalaLogClass v in kalaLogList)
                {
                    RowKala rk = new RowKala(v, actionNextEnum.Initiator);
                    GridViewRowInfo newRow = dgvData.Rows.AddNew();
                    rk.fillRow(newRow, rk);
                    // Row numbers count from 1: the third row added has Index 2 and gets 3.
                    newRow.Cells[ColumnsEnum.radif.ToString()].Value = newRow.Index + 1;
                }
                // The handler skipped all of these writes, so the edit flag is reset and the
                // totals are summed here.
                Change_CellValueChanged = false;
                UpdateSums();
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.ucManageRowKala, subErrors.FillGridByKalaLogList, ex);
                throw;
            }
            finally
            {
                VariableInitializing = false;
            }
        }

        public void UpdateCurrentRow(ColumnsEnum column, object value)
        {
            // Does nothing when there is no current row.
            if (dgvData.CurrentRow == null)
                return;
            dgvData.CurrentRow.Cells[column.ToString()].Value = value;
        }

        private void dgvData_UserAddedRow(object sender, GridViewRowEventArgs e)
        {
            GridViewRowInfo row = e.Row;
            // Set so dgvData_CellValueChanged does not treat the default values written below as
            // user edits.
            VariableInitializing = true;
            try
            {
                row.Cells[ColumnsEnum.radif.ToString()].Value = row.Index + 1;
                // An id of -1 and insert mark the row as new, unlike loaded rows, which start as
                // Initiator.
                row.Cells[ColumnsEnum.id.ToString()].Value = -1;
                row.Cells[ColumnsEnum.stuffType.ToString()].Value = (int)StuffTypeEnum.Kala;
                row.Cells[ColumnsEnum.actionNext.ToString()].Value = (int)actionNextEnum.insert;
                // In BuyOrder mode the in/out column is hidden, so new rows get Vorood here.
                if (_columnsMode == ColumnsModeEnum.BuyOrder)
                    row.Cells[ColumnsEnum.voroodKhorooj.ToString()].Value = (int)VoroodKhoroojEnum.Vorood;
            }
            finally
            {
                VariableInitializing = false;
            }
        }

        private void dgvData_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            // The flag also blocks re-entry. The writes below to kalaID, actionNext and
            // overallPrice raise this event again and return here at once.
            if (VariableInitializing || e.Row == null || e.Row.Index < 0)
                return;
            VariableInitializing = true;
            try
            {
                Change_CellValueChanged = true;
                GridViewRowInfo row = e.Row;
                string name = e.Column.Name;
                // The item's id follows the chosen name, and a loaded row that is edited is saved
                // again.
                if (name == ColumnsEnum.kalaName.ToString())
                    row.Cells[ColumnsEnum.kalaID.ToString()].Value = row.Cells[name].Value;
                object next = row.Cells[ColumnsEnum.actionNext.ToString()].Value;
                // Only Initiator turns into update. Rows marked insert stay insert, so a new row
                // is not saved as an update.
                if (next != null && Convert.ToInt32(next) == (int)actionNextEnum.Initiator)
                    row.Cells[ColumnsEnum.actionNext.ToString()].Value = (int)actionNextEnum.update;
                // Overall price is recomputed only when qty or vahedPrice changes, with an empty
                // cell counted as 0. For example, qty 3 and vahedPrice 2.5 give 7.5, while an
                // empty qty gives 0.
                if (name == ColumnsEnum.qty.ToString() || name == ColumnsEnum.vahedPrice.ToString())
                {
                    object qty = row.Cells[ColumnsEnum.qty.ToString()].Value;
                    object vahedPrice = row.Cells[ColumnsEnum.vahedPrice.ToString()].Value;
                    row.Cells[ColumnsEnum.overallPrice.ToString()].Value =
                        (qty == null ? 0 : Convert.ToDecimal(qty)) * (vahedPrice == null ? 0 : Convert.ToDecimal(vahedPrice));
                }
                UpdateSums();
            }
            finally
            {
                VariableInitializing = false;
            }
            // Raised after the flag is lowered, so any cells that listeners write count as edits.
            // If the try block throws, the event is not raised.
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Listeners get the same event for a row switch as for an edit.
        /// </summary>
        private void dgvData_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            SelectedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Recomputes both totals from scratch over every row, skipping empty cells, rather than
        /// adjusting the previous sums.
        /// </summary>
        private void UpdateSums()
        {
            decimal overall = 0, perti = 0;
            foreach (GridViewRowInfo row in dgvData.Rows)
            {
                object v = row.Cells[ColumnsEnum.overallPrice.ToString()].Value;
                if (v != null) overall += Convert.ToDecimal(v);
                v = row.Cells[ColumnsEnum.perti.ToString()].Value;
                if (v != null) perti += Convert.ToDecimal(v);
            }
            OverallPrice = overall;
            PertiValue = perti;
        }
    }
}
