using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using mChapyar.database_classes;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.ChapyarForms.RelatedUserControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// فرم نمایش ردیف‌های یک جدول در گرید؛ فرم‌های مدیریت از آن ارث می‌برند.
    /// جدول ویرایش‌پذیر (شناسه-نام) تغییرات گرید را هنگام بستن فرم در پایگاه داده ثبت می‌کند
    /// </summary>
    public class frmTableRows : MyRadForm
    {
        protected RadGridView dgvRows;
        /// <summary>در حالت انتخاب، دوبار کلیک روی یک ردیف آن را برمی‌گزیند و فرم بسته می‌شود</summary>
        public bool selectMode = false;
        public int selectedID = -1;
        private readonly string tableName;
        private readonly classEnum formClass;
        private readonly bool editable;
        private readonly string columns;
        private SqlDataAdapter adapter;
        private DataTable rows;

        public frmTableRows(string _tableName, classEnum _formClass, bool _editable = false, string _columns = "*")
        {
            tableName = _tableName;
            formClass = _formClass;
            editable = _editable;
            columns = _columns;
            dgvRows = new RadGridView { Name = "dgvRows", Dock = DockStyle.Fill, ReadOnly = !editable, RightToLeft = RightToLeft.Yes };
            dgvRows.AllowAddNewRow = editable;
            dgvRows.AllowDeleteRow = editable;
            Controls.Add(dgvRows);
            RightToLeft = RightToLeft.Yes;
            Load += frmTableRows_Load;
            FormClosing += frmTableRows_FormClosing;
            dgvRows.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && !editable) chooseRow(Convert.ToInt32(((DataRowView)dgvRows.Rows[e.RowIndex].DataBoundItem)["id"])); };
        }

        /// <summary>ردیف‌های جدول را از پایگاه داده می‌خواند و در گرید می‌گذارد</summary>
        public void fillRows()
        {
            mainDataBase db = new mainDataBase();
            adapter = new SqlDataAdapter("SELECT " + columns + " FROM " + tableName, db.con);
            if (editable)
                new SqlCommandBuilder(adapter);
            rows = new DataTable(tableName);
            adapter.Fill(rows);
            dgvRows.DataSource = rows;
        }

        /// <summary>ردیفی که کاربر با دوبار کلیک برگزیده است</summary>
        public void chooseRow(int id)
        {
            if (selectMode)
            {
                selectedID = id;
                Close();
            }
        }

        private void frmTableRows_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(mainDataBase.GlobalUserID, behaviourTypeEnum.open_form, Name, "");
                fillRows();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(formClass, subErrors.formLoad, ex);
            }
        }

        private void frmTableRows_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!editable || rows == null)
                return;
            dgvRows.EndEdit();
            foreach (DataRowView row in rows.DefaultView)
                row.EndEdit();
            if (rows.GetChanges() == null)
                return;
            try
            {
                adapter.Update(rows);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(formClass, subErrors.update, ex);
            }
        }
    }
}
