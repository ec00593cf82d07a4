/*
 * Edits one lithography record in a dialog. The constructor lays out labelled inputs. Load fills
 * both unit selectors and, when ID is not -1, copies the stored record into the controls. Submit
 * checks the name, inserts or updates through LithographyClass and closes. The caller sets ID
 * before the form loads and reads Submitted and ID afterwards.
 */
using System;
using System.Windows.Forms;
using mChapyar.database_classes;
using mChapyar.user_control;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using toolsSpace;

namespace mChapyar
{
    /// <summary>
    /// افزودن یا ویرایش یک لیتوگرافی: با ID برابر -1 لیتوگرافی تازه ثبت می‌شود، وگرنه همان شناسه ویرایش می‌شود
    /// </summary>
    public class frmLithography : RadForm
    {
        /// <summary>
        /// -1 marks a new record; Load reads it once, and an insert overwrites it with the value
        /// LithographyClass.insert returns.
        /// </summary>
        public int ID = -1;
        /// <summary>
        /// Set only by a submit that does not throw, so cancelling or a failed save leaves it
        /// false.
        /// </summary>
        public bool Submitted = false;
        private RadTextBox txtName, txtDescription;
        private NumericUpDown nudWidth, nudHeight;
        private ucSelectItem cmxVahed, cmxPrintVahed;
        private RadButton btnSubmit, btnCancel;

        public frmLithography()
        {
            TableLayoutPanel tlp = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 7 };
            txtName = new RadTextBox { Dock = DockStyle.Fill };
            // Minimum stays at the default 0, so stored sizes must lie in 0 to 100000.
            nudWidth = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 };
            nudHeight = new NumericUpDown { DecimalPlaces = 2, Maximum = 100000 };
            cmxVahed = new ucSelectItem { Name = "cmxVahed", ListType = ItemListType.Vaheds, Dock = DockStyle.Fill };
            cmxPrintVahed = new ucSelectItem { Name = "cmxPrintVahed", ListType = ItemListType.Vaheds, Dock = DockStyle.Fill };
            txtDescription = new RadTextBox { Dock = DockStyle.Fill };
            addRow(tlp, "نام", txtName, 0);
            addRow(tlp, "عرض", nudWidth, 1);
            addRow(tlp, "طول", nudHeight, 2);
            addRow(tlp, "واحد", cmxVahed, 3);
            addRow(tlp, "واحد چاپ", cmxPrintVahed, 4);
            addRow(tlp, "توضیحات", txtDescription, 5);
            btnSubmit = new RadButton { Name = "btnSubmit", Text = "ثبت" };
            btnCancel = new RadButton { Name = "btnCancel", Text = "انصراف" };
            btnSubmit.Click += btnSubmit_Click;
            btnCancel.Click += (s, e) => Close();
            tlp.Controls.Add(btnSubmit, 0, 6);
            tlp.Controls.Add(btnCancel, 1, 6);
            Controls.Add(tlp);
            Name = "frmLithography";
            Text = "لیتوگرافی";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(400, 240);
            Load += frmLithography_Load;
        }

        private static void addRow(TableLayoutPanel tlp, string caption, Control control, int row)
        {
            tlp.Controls.Add(new RadLabel { Text = caption }, 0, row);
            tlp.Controls.Add(control, 1, row);
        }

        private void frmLithography_Load(object sender, EventArgs e)
        {
            try
            {
                // Both selectors are filled before the early return, so a new record also gets its
                // unit lists, and before SelectedInt is assigned below.
                cmxVahed.LoadDataSet(null, null, false);
                cmxPrintVahed.LoadDataSet(null, null, false);
                if (ID == -1) return;
                LithographyClass l = new LithographyClass();
                l.select(ID);
                txtName.Text = l.NAME;
                // Value throws outside 0 to 100000; a stored width of 150000 lands in the catch
                // and the form closes without showing the record.
                nudWidth.Value = l.WIDTH;
                nudHeight.Value = l.HEIGHT;
                cmxVahed.SelectedInt = l.VAHED_ID;
                cmxPrintVahed.SelectedInt = l.PRINT_VAHED_ID;
                txtDescription.Text = l.DESCRIPTION;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmLithography, subErrors.formLoad, ex, true);
                // BeginInvoke posts Close to run after this Load handler has returned.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only whitespace counts as empty; a name like " A " is saved with its spaces because
            // the untrimmed Text is passed on.
            if (txtName.Text.Trim() == "")
            {
                tools.showMessageBox("خطا", "نام لیتوگرافی مشخص نشده است");
                txtName.Focus();
                return;
            }
            try
            {
                LithographyClass l = new LithographyClass();
                if (ID == -1)
                    ID = l.insert(txtName.Text, nudWidth.Value, nudHeight.Value, cmxVahed.SelectedInt, cmxVahed.SelectedText, cmxPrintVahed.SelectedInt, txtDescription.Text);
                else
                    l.update(ID, txtName.Text, nudWidth.Value, nudHeight.Value, cmxVahed.SelectedInt, cmxVahed.SelectedText, cmxPrintVahed.SelectedInt, txtDescription.Text);
                // An update keeps ID, so any positive ID gives true; after an insert a returned 0
                // or -1 gives false, though the form still closes.
                Submitted = ID > 0;
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open with its inputs, and ID is unchanged if insert threw.
                errorHandler.writeError(classEnum.frmLithography, subErrors.btnSubmit_Click, ex, true);
            }
        }
    }
}
