using System;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using mChapyar.database_classes;
using mChapyar.utils_class;

namespace mChapyar
{
    /// <summary>
    /// فرم نمایش ردیف‌های یک جدول در گرید؛ فرم‌های مدیریت از آن ارث می‌برند
    /// </summary>
    public class frmTableRows : RadForm
    {
        protected RadGridView dgvRows;
        /// <summary>در حالت انتخاب، دوبار کلیک روی یک ردیف آن را برمی‌گزیند و فرم بسته می‌شود</summary>
        public bool selectMode = false;
        public int selectedID = -1;
        private readonly string tableName;
        private readonly classEnum formClass;

        public frmTableRows(string _tableName, classEnum _formClass)
        {
            tableName = _tableName;
            formClass = _formClass;
            dgvRows = new RadGridView { Name = "dgvRows", Dock = DockStyle.Fill, ReadOnly = true, RightToLeft = RightToLeft.Yes };
            Controls.Add(dgvRows);
            RightToLeft = RightToLeft.Yes;
            Load += frmTableRows_Load;
            dgvRows.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) chooseRow(Convert.ToInt32(((DataRowView)dgvRows.Rows[e.RowIndex].DataBoundItem)["id"])); };
        }

        /// <summary>ردیف‌های جدول را از پایگاه داده می‌خواند و در گرید می‌گذارد</summary>
        public void fillRows()
        {
            mainDataBase db = new mainDataBase();
            try
            {
                db.openConnection();
                DataTable dt = new DataTable(tableName);
                using (IDataReader sdr = readRows(db))
                    dt.Load(sdr);
                dgvRows.DataSource = dt;
                rowsFilled(dt);
            }
            finally { db.closeConnection(); }
        }

        /// <summary>ردیف‌های جدول را می‌خواند؛ فرمی که پرس‌وجوی دیگری دارد آن را بازنویسی می‌کند</summary>
        protected virtual IDataReader readRows(mainDataBase db)
        {
            return db.RunReaderQuery("SELECT * FROM " + tableName);
        }

        /// <summary>پس از خواندن ردیف‌ها صدا زده می‌شود</summary>
        protected virtual void rowsFilled(DataTable dt) { }

        /// <summary>ردیفی که کاربر با دوبار کلیک برگزیده است</summary>
        public void chooseRow(int id)
        {
            if (selectMode)
            {
                selectedID = id;
                Close();
            }
            else rowChosen(id);
        }

        /// <summary>بیرون از حالت انتخاب، شناسه ردیف برگزیده را می‌گیرد</summary>
        protected virtual void rowChosen(int id) { }

        private void frmTableRows_Load(object sender, EventArgs e)
        {
            try
            {
                userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, Name, "");
                fillRows();
            }
            catch (Exception ex)
            {
                errorHandler.writeError(formClass, subErrors.formLoad, ex);
            }
        }
    }
}
