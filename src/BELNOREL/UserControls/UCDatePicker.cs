using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using WelsaNex.IValueObjectNS;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// Persian (solar hijri) date picker with an optional time: the date is typed as
    /// yyyy/MM/dd and the time as HH:mm. An empty date box means no date (SelectedDate is null).
    /// </summary>
    public class UCDatePicker : UserControl, IRequired
    {
        private static readonly PersianCalendar persianCalendar = new PersianCalendar();

        private readonly Label lblTitle = new Label();
        private readonly TextBox txtDate = new TextBox();
        private readonly TextBox txtTime = new TextBox();
        private readonly FlowLayoutPanel pnlMain = new FlowLayoutPanel();
        private IObjectProperty objectProperty;
        private bool showTime;
        private bool showDate = true;
        private string defaultTime = "00:00";

        /// <summary>
        /// Raised when the user changes the date or the time, with the value as BytesValue gives it.
        /// </summary>
        public event Action<object, IObjectProperty, byte[]> OnChangeValue;

        public UCDatePicker()
        {
            RightToLeft = RightToLeft.Yes;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlMain.AutoSize = true;
            pnlMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            pnlMain.WrapContents = false;
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Margin = new Padding(0);
            lblTitle.AutoSize = true;
            lblTitle.Anchor = AnchorStyles.Right;
            lblTitle.Visible = false;
            txtDate.Width = 90;
            txtDate.MaxLength = 10;
            txtDate.TextAlign = HorizontalAlignment.Center;
            txtTime.Width = 50;
            txtTime.MaxLength = 5;
            txtTime.TextAlign = HorizontalAlignment.Center;
            txtTime.Text = defaultTime;
            txtTime.Visible = false;
            pnlMain.Controls.Add(lblTitle);
            pnlMain.Controls.Add(txtDate);
            pnlMain.Controls.Add(txtTime);
            Controls.Add(pnlMain);
            txtDate.TextChanged += (s, e) => RaiseChangeValue();
            txtTime.TextChanged += (s, e) => RaiseChangeValue();
        }

        /// <summary>
        /// Takes the object property whose value this picker edits; it is handed on with OnChangeValue.
        /// </summary>
        public void Init(IObjectProperty objectPropertyParam)
        {
            objectProperty = objectPropertyParam;
        }

        [DefaultValue("")]
        public string Title
        {
            get { return lblTitle.Text; }
            set
            {
                lblTitle.Text = value ?? "";
                lblTitle.Visible = !string.IsNullOrEmpty(value);
            }
        }

        [DefaultValue(false)]
        public bool ShowTime
        {
            get { return showTime; }
            set { showTime = value; txtTime.Visible = value; }
        }

        [DefaultValue(true)]
        public bool ShowDate
        {
            get { return showDate; }
            set { showDate = value; txtDate.Visible = value; }
        }

        /// <summary>
        /// The time (HH:mm) a date takes when it is set without one, and that the time box shows
        /// while it is hidden.
        /// </summary>
        [DefaultValue("00:00")]
        public string DefaultTime
        {
            get { return defaultTime; }
            set
            {
                defaultTime = string.IsNullOrEmpty(value) ? "00:00" : value;
                if (!ShowTime)
                    txtTime.Text = defaultTime;
            }
        }

        [DefaultValue(0)]
        public int Hour
        {
            get { return ParseTime(txtTime.Text).Hours; }
            set { txtTime.Text = string.Format("{0:00}:{1:00}", value, Minute); }
        }

        [DefaultValue(0)]
        public int Minute
        {
            get { return ParseTime(txtTime.Text).Minutes; }
            set { txtTime.Text = string.Format("{0:00}:{1:00}", Hour, value); }
        }

        /// <summary>
        /// The date with the time of the time box, or null while the date box is empty or wrong.
        /// Setting null empties the date box.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? SelectedDate
        {
            get
            {
                DateTime? date = ParsePersianDate(txtDate.Text);
                if (date == null)
                    return null;
                return date.Value.Add(ParseTime(ShowTime ? txtTime.Text : DefaultTime));
            }
            set
            {
                if (value == null)
                {
                    txtDate.Text = "";
                    return;
                }
                txtDate.Text = ToPersianDateString(value.Value);
                // A date given without time takes DefaultTime; one with a time keeps it.
                txtTime.Text = value.Value.TimeOfDay == TimeSpan.Zero
                    ? DefaultTime
                    : value.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same as SelectedDate; the designers write it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? Value
        {
            get { return SelectedDate; }
            set { SelectedDate = value; }
        }

        /// <summary>
        /// The selected day at 00:00, the start of a range.
        /// </summary>
        [Browsable(false)]
        public DateTime? SelectedDateZero => SelectedDate?.Date;

        /// <summary>
        /// The selected day at 23:59:59, the end of a range.
        /// </summary>
        [Browsable(false)]
        public DateTime? SelectedDate24 => SelectedDate?.Date.AddDays(1).AddSeconds(-1);

        /// <summary>
        /// The value as an object property stores it: the Persian date text (with the time when
        /// shown) in UTF-16 bytes, or null for no date.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public byte[] BytesValue
        {
            get
            {
                DateTime? date = SelectedDate;
                if (date == null)
                    return null;
                string text = ToPersianDateString(date.Value);
                if (ShowTime)
                    text += " " + date.Value.ToString("HH:mm", CultureInfo.InvariantCulture);
                return Encoding.Unicode.GetBytes(text);
            }
            set
            {
                if (value == null || value.Length == 0)
                {
                    SelectedDate = null;
                    return;
                }
                string[] parts = Encoding.Unicode.GetString(value).Trim().Split(' ');
                txtDate.Text = parts[0];
                txtTime.Text = parts.Length > 1 ? parts[1] : DefaultTime;
            }
        }

        public override string Text
        {
            get { return txtDate.Text; }
            set { txtDate.Text = value; }
        }

        public new void Focus()
        {
            txtDate.Focus();
        }

        #region IRequired Members

        public bool IsRequired { get; set; }

        public string ErrorMessage { get; set; }

        public bool IsValid()
        {
            return SelectedDate != null;
        }

        public void PerformUiValidation()
        {
            if (IsValid()) GoToNormalMode();
            else GoToErrorMode();
        }

        public void GoToErrorMode()
        {
            txtDate.BackColor = Color.Red;
        }

        public void GoToNormalMode()
        {
            txtDate.BackColor = Color.White;
        }

        #endregion

        /// <summary>
        /// yyyy/MM/dd in the Persian calendar.
        /// </summary>
        public static string ToPersianDateString(DateTime date)
        {
            return string.Format("{0:0000}/{1:00}/{2:00}", persianCalendar.GetYear(date),
                persianCalendar.GetMonth(date), persianCalendar.GetDayOfMonth(date));
        }

        /// <summary>
        /// Reads yyyy/MM/dd (Persian or Latin digits, '/' or '-'); null for an empty or impossible date.
        /// </summary>
        public static DateTime? ParsePersianDate(string text)
        {
            string[] parts = NormalizeDigits(text).Trim().Split('/', '-');
            if (parts.Length != 3 || !int.TryParse(parts[0], out int year) || !int.TryParse(parts[1], out int month)
                || !int.TryParse(parts[2], out int day))
                return null;
            // Two-digit years are read in the 1400s.
            if (year < 100)
                year += 1400;
            if (year < 1 || year > 9378 || month < 1 || month > 12 || day < 1
                || day > persianCalendar.GetDaysInMonth(year, month))
                return null;
            return persianCalendar.ToDateTime(year, month, day, 0, 0, 0, 0);
        }

        private static TimeSpan ParseTime(string text)
        {
            string[] parts = NormalizeDigits(text ?? "").Trim().Split(':');
            if (parts.Length >= 2 && int.TryParse(parts[0], out int hour) && int.TryParse(parts[1], out int minute)
                && hour >= 0 && hour < 24 && minute >= 0 && minute < 60)
                return new TimeSpan(hour, minute, 0);
            return TimeSpan.Zero;
        }

        private static string NormalizeDigits(string text)
        {
            var sb = new StringBuilder();
            foreach (char c in text ?? "")
                sb.Append(char.IsDigit(c) ? (char)('0' + (int)char.GetNumericValue(c)) : c);
            return sb.ToString();
        }

        private void RaiseChangeValue()
        {
            OnChangeValue?.Invoke(this, objectProperty, BytesValue);
        }
    }
}
