using System;
using System.Data;
using System.Data.SqlClient;
using mChapyar.database_classes;
using System.Windows.Forms;
using mChapyar.utils_class;
using Telerik.WinControls.UI;

namespace mChapyar
{
    /// <summary>
    /// فرم فهرست یک جدول؛ در حالت انتخاب، دوبار کلیک روی یک سطر شناسه آن را در SelectedID می‌گذارد و فرم را می‌بندد
    /// </summary>
    public class frmManageList : RadForm
    {
        public bool SelectMode = false;
        public int SelectedID = -1;
        public bool selectMode { get { return SelectMode; } set { SelectMode = value; } }
        public int selectedID { get { return SelectedID; } set { SelectedID = value; } }
        protected readonly RadGridView dgvData = new RadGridView();
        private readonly Func<DataTable> fill;
        private readonly classEnum errorClass;

        public frmManageList(string title, classEnum _errorClass, Func<DataTable> _fill)
        {
            Text = title;
            RightToLeft = RightToLeft.Yes;
            errorClass = _errorClass;
            fill = _fill;
            dgvData.Dock = DockStyle.Fill;
            dgvData.ReadOnly = true;
            Controls.Add(dgvData);
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
            Load += frmManageList_Load;
        }

        private void frmManageList_Load(object sender, EventArgs e)
        {
            try
            {
                dgvData.DataSource = fill();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(errorClass, subErrors.LoadDataSet, ex);
            }
        }

        /// <summary>ردیف‌های یک پرس‌وجو را برای فرم‌هایی که جدولشان TableAdapter ندارد می‌خواند</summary>
        public static DataTable selectRows(string query, params SqlParameter[] parameters)
        {
            mainDataBase db = new mainDataBase();
            try
            {
                db.openConnection();
                DataTable table = new DataTable();
                using (IDataReader sdr = db.RunReaderQuery(query, parameters))
                    table.Load(sdr);
                return table;
            }
            finally { db.closeConnection(); }
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (!SelectMode || e.Row == null || e.RowIndex < 0)
                return;
            SelectedID = Convert.ToInt32(e.Row.Cells["id"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    public class frmManageBank : frmManageList
    {
        public frmManageBank() : base("بانک‌ها", classEnum.frmManageBanks, () =>
        {
            var table = new BELNOREL.ChapyarBT.chapYarDataSet.banksDataTable();
            new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.banksTableAdapter().Fill(table);
            return table;
        }) { }
    }

    public class frmManageZink : frmManageList
    {
        public frmManageZink() : base("زینک‌ها", classEnum.frmManageZink, () =>
        {
            var table = new BELNOREL.ChapyarBT.OffsetDataSet.ZinkDataTable();
            new BELNOREL.ChapyarBT.OffsetDataSetTableAdapters.ZinkTableAdapter().Fill(table);
            return table;
        }) { }
    }

    public class frmManageStockTakingEnumeration : frmManageList
    {
        public frmManageStockTakingEnumeration() : base("شمارش‌های انبارگردانی", classEnum.frmManageStockTakingEnumeration, () =>
        {
            var table = new BELNOREL.ChapyarBT.inventoryDataSet.StockTakingEnumerationDataTable();
            new BELNOREL.ChapyarBT.inventoryDataSetTableAdapters.StockTakingEnumerationTableAdapter().Fill(table);
            return table;
        }) { }
    }

    public class frmManageObjectProperty : frmManageList
    {
        public frmManageObjectProperty() : base("ویژگی‌ها", classEnum.frmManageObjectProperty, () =>
        {
            var table = new BELNOREL.ChapyarBT.chapYarDataSet.objectPropertyDataTable();
            new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.objectPropertyTableAdapter().Fill(table);
            return table;
        }) { }
    }

    public class frmManageProcess : frmManageList
    {
        public frmManageProcess() : base("مراحل کار", classEnum.ucSelectItem, () =>
        {
            var table = new BELNOREL.ChapyarBT.orderDataSet.processesDataTable();
            new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter().Fill(table, false, -1, true, -1, true);
            return table;
        }) { }
    }

    public class frmDefaultPaperSize : frmManageList
    {
        public frmDefaultPaperSize() : base("اندازه‌های پیش‌فرض کاغذ", classEnum.ucSelectItem, () =>
        {
            var table = new BELNOREL.ChapyarBT.chapYarDataSet.defaultPaperSizeDataTable();
            new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.defaultPaperSizeTableAdapter().FillByExtendedRow(table);
            return table;
        }) { }
    }
}
