/*
 * Shows a modal dialog that asks for one value and hands it back to the caller. The constructor
 * builds either a drop-down list or a farsiTextBox, chosen by controlTypeEnum, with a label above
 * it and OK and cancel buttons below. Ok_Click reads the value in a type-specific way and rejects
 * an empty one. It then optionally asks the OnValidating subscriber, and only after that stores
 * Result and ByteValue and closes with DialogResult.OK. Callers should read Result or ByteValue
 * only after ShowDialog returns OK; on cancel both keep their defaults.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// نوع کنترلی که فرم گرفتن مقدار نشان می‌دهد.
    /// </summary>
    public enum controlTypeEnum
    {
        /// <summary>
        /// The result is the box text with surrounding spaces trimmed.
        /// </summary>
        TextBox,
        /// <summary>
        /// Turns on the text box's NUMERIC and MONEY modes; the result is its decimal_number as a
        /// string, not the typed text.
        /// </summary>
        TextBoxMoney,
        DropDown,
        /// <summary>
        /// Read like TextBox, but the trimmed text is also turned into bytes, which the validator
        /// receives and ByteValue holds.
        /// </summary>
        Property
    }

    /// <summary>
    /// نتیجه بررسی مقدار وارد شده؛ اگر معتبر نباشد پیام آن نشان داده می‌شود و فرم بسته نمی‌شود.
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Defaults to valid, so a handler returning a fresh instance lets the dialog close; a null
        /// result is accepted too.
        /// </summary>
        public bool IsValid { get; set; } = true;
        public string Message { get; set; } = "";
    }

    /// <summary>
    /// value is a byte[] when the type is Property and a string otherwise, so handlers must check
    /// its type before casting.
    /// </summary>
    public delegate ValidationResult InputTextValidatingHandler(object value, controlTypeEnum type);

    /// <summary>
    /// دیالوگ گرفتن یک مقدار: متن، مبلغ، انتخاب از لیست یا مقدار یک ویژگی.
    /// </summary>
    public class frmInputText : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Decides which input field exists; the other of _txtValue and _cmxValue stays null, and
        /// Ok_Click relies on this to read the right one.
        /// </summary>
        private readonly controlTypeEnum _controlType;
        private readonly farsiTextBox _txtValue;
        private readonly ComboBox _cmxValue;

        /// <summary>Runs on OK before the dialog closes; an invalid result keeps it open.</summary>
        public event InputTextValidatingHandler OnValidating;

        /// <summary>The text entered, the amount as a plain number, or the chosen item's value.</summary>
        public string Result { get; private set; } = "";

        /// <summary>The value of a property, as the Unicode bytes of its text.</summary>
        public byte[] ByteValue { get; private set; }

        /// <summary>
        /// dataSource, displayMember and valueMember matter only for DropDown; value only prefills
        /// the text box, and objectProperty only replaces the label text.
        /// </summary>
        public frmInputText(string caption, controlTypeEnum controlType = controlTypeEnum.TextBox, object dataSource = null,
            string displayMember = "", string valueMember = "", byte[] value = null, objectPropertyClass objectProperty = null)
        {
            _controlType = controlType;
            this.Text = caption;
            this.Name = nameof(frmInputText);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;
            this.KeyPreview = true;

            var layout = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Padding = new Padding(12),
                RightToLeft = RightToLeft.No
            };

            var lbl = new Label
            {
                AutoSize = true,
                Dock = DockStyle.Right,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleRight,
                Text = objectProperty != null ? objectProperty.NAME : caption
            };
            layout.Controls.Add(lbl);

            if (controlType == controlTypeEnum.DropDown)
            {
                _cmxValue = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes, Width = 260 };
                _cmxValue.DisplayMember = displayMember;
                _cmxValue.ValueMember = valueMember;
                _cmxValue.DataSource = dataSource;
                layout.Controls.Add(_cmxValue);
            }
            else
            {
                _txtValue = new farsiTextBox();
                _txtValue.NUMERIC = controlType == controlTypeEnum.TextBoxMoney;
                _txtValue.MONEY = controlType == controlTypeEnum.TextBoxMoney;
                _txtValue.BorderStyle = BorderStyle.FixedSingle;
                _txtValue.RightToLeft = RightToLeft.Yes;
                _txtValue.Width = 260;
                // A null value leaves the box empty; otherwise the bytes are read back as text,
                // the reverse of how ByteValue is produced.
                if (value != null)
                    _txtValue.Text = value.GetUnicodeString();
                layout.Controls.Add(_txtValue);
            }

            var actions = new FlowLayoutPanel
            {
                FlowDirection = FlowDirection.LeftToRight,
                AutoSize = true,
                WrapContents = false,
                RightToLeft = RightToLeft.No
            };
            var okBtn = new Button { Text = "ثبت" };
            // The OK button has no DialogResult of its own, so nothing closes until Ok_Click
            // decides; cancel closes at once without validation.
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(actions);

            this.Controls.Add(layout);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string result;
            if (_controlType == controlTypeEnum.DropDown)
            {
                // An empty data source or no selection gives index -1, which is reported instead
                // of read.
                if (_cmxValue.SelectedIndex < 0)
                {
                    tools.showMessageBox("خطا", "یک مورد را انتخاب کنید.");
                    return;
                }
                result = Convert.ToString(_cmxValue.SelectedValue ?? _cmxValue.Text);
            }
            else if (_controlType == controlTypeEnum.TextBoxMoney)
                result = _txtValue.decimal_number.ToString();
            else
                result = (_txtValue.Text ?? "").Trim();

            if (result.Length == 0)
            {
                tools.showMessageBox("خطا", "مقدار را وارد کنید.");
                return;
            }

            byte[] byteValue = _controlType == controlTypeEnum.Property ? result.GetUnicodeBytes() : null;
            if (OnValidating != null)
            {
                // The byte array is passed when there is one, else the string; the cast gives both
                // sides of ?? the type object.
                ValidationResult validation = OnValidating(byteValue ?? (object)result, _controlType);
                if (validation != null && !validation.IsValid)
                {
                    tools.showMessageBox("خطا", validation.Message);
                    return;
                }
            }

            // These are set only after every check passes, so a rejected attempt leaves the
            // earlier values untouched.
            Result = result;
            ByteValue = byteValue;
            this.DialogResult = DialogResult.OK;
            Close();
        }
    }
}
