/*
 * Edits one store record in a dialog. Load copies the stored record into four text boxes when ID
 * is not -1. Submit checks the name, inserts or updates through storeClass and closes. The caller
 * sets ID before the form loads and reads submitted afterwards.
 */
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// افزودن یا ویرایش یک انبار: با ID برابر -1 انبار تازه ثبت می‌شود، وگرنه انبار همان شناسه ویرایش می‌شود
    /// </summary>
    public class frmStore : RadForm
    {
        /// <summary>
        /// -1 means a new store; an insert replaces it with the returned value.
        /// </summary>
        public int ID = -1;
        public bool submitted = false;
        /// <summary>
        /// No control edits this: Load copies it from the record and submit passes it back, so an
        /// edit keeps the stored value and a new store is saved with -1.
        /// </summary>
        private int responsibleID = -1;
        private RadTextBox txtName, txtTel, txtAddress, txtDescription;
        private RadButton btnSubmit, btnCancel;

        public frmStore()
        {
            // Rows 0 to 3 hold the fields and row 4 the buttons.
            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 5 };
            txtName = addRow(tlp, "نام انبار", 0);
            txtTel = addRow(tlp, "تلفن", 1);
            txtAddress = addRow(tlp, "آدرس", 2);
            txtDescription = addRow(tlp, "توضیحات", 3);
            btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت" };
            btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف" };
            btnSubmit.Click += btnSubmit_Click;
            btnCancel.Click += (s, e) => Close();
            tlp.Controls.Add(btnSubmit, 0, 4);
            tlp.Controls.Add(btnCancel, 1, 4);
            Controls.Add(tlp);
            Name = "frmStore";
            Text = "انبار";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 180);
            Load += frmStore_Load;
        }

        /// <summary>
        /// Puts the caption in column 0 and a new box in column 1, returning the box for the
        /// constructor's fields.
        /// </summary>
        private static RadTextBox addRow(TableLayoutPanel tlp, string caption, int row)
        {
            RadTextBox txt = new RadTextBox { Dock = DockStyle.Fill };
            tlp.Controls.Add(new RadLabel { Text = caption }, 0, row);
            tlp.Controls.Add(txt, 1, row);
            return txt;
        }

        private void frmStore_Load(object sender, EventArgs e)
        {
            try
            {
                if (ID == -1) return;
                storeClass s = new storeClass();
                s.select(ID);
                responsibleID = s.RESPONSIBLE_ID;
                txtName.Text = s.NAME;
                txtTel.Text = s.TEL;
                txtAddress.Text = s.ADDRESS;
                txtDescription.Text = s.DESCRIPTION;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.storeClass, subErrors.formLoad, ex, true);
                // Posted so the close runs after Load returns.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Whitespace-only names are rejected, but untrimmed text is saved.
            if (txtName.Text.Trim() == "")
            {
                tools.showMessageBox("خطا", "نام انبار مشخص نشده است");
                txtName.Focus();
                return;
            }
            try
            {
                storeClass s = new storeClass();
                if (ID == -1)
                    ID = s.insert(responsibleID, txtName.Text, txtTel.Text, txtAddress.Text, txtDescription.Text, false);
                else
                    s.update(ID, responsibleID, txtName.Text, txtTel.Text, txtAddress.Text, txtDescription.Text);
                // True after updating a positive ID; after an insert, only if the returned ID is
                // positive.
                submitted = ID > 0;
                Close();
            }
            catch (Exception ex)
            {
                // On error the form stays open with the entered values.
                errorHandler.writeError(classEnum.storeClass, subErrors.btnSubmit_Click, ex, true);
            }
        }
    }
}
