/*
 * Builds a fixed dialog for entering or editing a cheque band. Load fills the bank account list
 * and, for an ID that select finds, copies the band into the controls and locks the serial range.
 * Ok_Click checks title, account and range, then either inserts the band plus one chequeSetClass
 * leaf per serial, or updates the band. Submitted turns true only after a save, for the caller to
 * read once the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// ثبت یا ویرایش یک دسته چک: عنوان، حساب بانکی، پیشوند و بازه سریال، توضیحات و فعال بودن.
    /// برای دسته چک جدید، یک برگ چک به ازای هر سریال بازه ثبت می‌شود.
    /// </summary>
    public class FrmChequeBand : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly farsiTextBox _txtTitle;
        private readonly ComboBox _cmxAccount;
        private readonly farsiTextBox _txtPerSerial;
        private readonly farsiTextBox _txtFromSerial;
        private readonly farsiTextBox _txtToSerial;
        private readonly farsiTextBox _txtDescription;
        private readonly CheckBox _chxIsActive;
        /// <summary>
        /// Shared by Load, which fills it through select, and Ok_Click, which calls insert or
        /// update on the same instance.
        /// </summary>
        private readonly chequeBandClass _band = new chequeBandClass();

        /// <summary>-1 for a new cheque band, else the band being edited.</summary>
        public int ID { get; set; } = -1;
        public bool IsOpening { get; set; }
        /// <summary>
        /// Stays false after cancel, failed validation or an insert that returns -1, and becomes
        /// true once a save has run.
        /// </summary>
        public bool Submitted { get; private set; }

        public FrmChequeBand()
        {
            this.Text = "دسته چک";
            this.Name = nameof(FrmChequeBand);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(12), RightToLeft = RightToLeft.Yes };
            _txtTitle = NewTextBox(false);
            // DisplayMember and ValueMember name columns of the bank accounts table bound in Load,
            // so SelectedValue is the account id that Ok_Click converts to int.
            _cmxAccount = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes, Width = 260, DisplayMember = "nameNumber", ValueMember = "id" };
            _txtPerSerial = NewTextBox(false);
            _txtFromSerial = NewTextBox(true);
            _txtToSerial = NewTextBox(true);
            _txtDescription = NewTextBox(false);
            _chxIsActive = new CheckBox { Text = "فعال", Checked = true, AutoSize = true };
            AddRow(layout, "عنوان", _txtTitle);
            AddRow(layout, "حساب بانکی", _cmxAccount);
            AddRow(layout, "پیشوند سریال", _txtPerSerial);
            AddRow(layout, "از سریال", _txtFromSerial);
            AddRow(layout, "تا سریال", _txtToSerial);
            AddRow(layout, "توضیحات", _txtDescription);
            AddRow(layout, "", _chxIsActive);

            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(actions);
            layout.SetColumnSpan(actions, 2);
            this.Controls.Add(layout);
            this.CancelButton = cancelBtn;
            this.Load += FrmChequeBand_Load;
        }

        private static farsiTextBox NewTextBox(bool numeric)
        {
            var txt = new farsiTextBox();
            txt.NUMERIC = numeric;
            txt.MONEY = false;
            txt.BorderStyle = BorderStyle.FixedSingle;
            txt.RightToLeft = RightToLeft.Yes;
            txt.Width = 260;
            return txt;
        }

        /// <summary>
        /// The caption must be added first, because the two-column panel fills its cells in
        /// sequence; swapping the two would put captions in the control column.
        /// </summary>
        private static void AddRow(TableLayoutPanel layout, string caption, Control control)
        {
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            layout.Controls.Add(control);
        }

        private void FrmChequeBand_Load(object sender, EventArgs e)
        {
            // The list is bound before SelectedValue is set below, so the band's account can be
            // found in it.
            var accounts = new chapYarDataSet.bankAccountsDataTable();
            new bankAccountsTableAdapter().Fill(accounts);
            _cmxAccount.DataSource = accounts;
            // With ID -1 the form stays blank. If select finds no band for another ID, the fields
            // also stay blank, but Ok_Click still takes the update branch for that ID.
            if (ID != -1 && _band.select(ID))
            {
                _txtTitle.Text = _band.TITLE;
                _cmxAccount.SelectedValue = _band.ACCOUNT_ID;
                _txtPerSerial.Text = _band.PER_SERIAL;
                _txtFromSerial.Text = _band.FROM_SERIAL;
                _txtToSerial.Text = _band.TO_SERIAL;
                _txtDescription.Text = _band.DESCRIPTION;
                _chxIsActive.Checked = _band.IS_ACTIVE;
                // The serial range of a band that has its leaves is not changed here.
                _txtFromSerial.Enabled = _txtToSerial.Enabled = false;
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            long fromSerial, toSerial;
            // This check runs before any write, so nothing is saved while the title or the account
            // is missing.
            if (string.IsNullOrWhiteSpace(_txtTitle.Text) || _cmxAccount.SelectedValue == null)
            {
                tools.showMessageBox("خطا", "عنوان و حساب بانکی را مشخص کنید.");
                return;
            }
            // Both serials must parse as long, and the end must not be below the start: 0012 to
            // 0061 passes, while 61 to 12 is rejected.
            if (!long.TryParse(_txtFromSerial.Text, out fromSerial) || !long.TryParse(_txtToSerial.Text, out toSerial) || toSerial < fromSerial)
            {
                tools.showMessageBox("خطا", "بازه سریال صحیح نیست.");
                return;
            }
            int accountID = Convert.ToInt32(_cmxAccount.SelectedValue);
            // Counts the range inclusively, so the range above gives 61 - 12 + 1 = 50; the count
            // is passed to both insert and update.
            int count = (int)(toSerial - fromSerial + 1);
            if (ID == -1)
            {
                // A result of -1 stops here: no leaves are written and the dialog stays open with
                // ID still -1.
                ID = _band.insert(_txtTitle.Text, accountID, _txtPerSerial.Text, _txtFromSerial.Text, _txtToSerial.Text, count, _txtDescription.Text, _chxIsActive.Checked);
                if (ID == -1)
                    return;
                // One leaf per serial, numbered with the width of the first serial (0012 ... 0061).
                var chequeSet = new chequeSetClass();
                // The width comes from the from-serial text. 0012 has length 4, so 13 becomes
                // 0013, while a longer serial such as 10000 is written as is.
                for (long serial = fromSerial; serial <= toSerial; serial++)
                    chequeSet.insert(ID, serial.ToString().PadLeft(_txtFromSerial.Text.Length, '0'), accountID, false);
            }
            else
                _band.update(ID, _txtTitle.Text, accountID, _txtPerSerial.Text, _txtFromSerial.Text, _txtToSerial.Text, count, _txtDescription.Text, _chxIsActive.Checked);
            // This is reached after either branch, so new and edited bands both report Submitted
            // true.
            Submitted = true;
            Close();
        }
    }
}
