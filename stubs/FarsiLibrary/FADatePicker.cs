// Stand-in for FarsiLibrary.Win.Controls.FADatePicker: a Persian date picker over a WinForms text box; the date is
// shown and typed as year/month/day of the Persian calendar.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FarsiLibrary.Utils;
using FarsiLibrary.Win.Enums;

namespace FarsiLibrary.Win.Enums
{
    public enum ThemeTypes
    {
        Office2000,
        WindowsXP,
        Office2003,
        Office2007
    }
}

namespace FarsiLibrary.Win.Controls
{
    public class FADatePicker : UserControl
    {
        private readonly TextBox textBox = new TextBox();
        private DateTime? selectedDateTime;

        public event EventHandler SelectedDateTimeChanged;

        /// <summary>
        /// Only a text box is built, so a date can only be typed; FarsiLibrary's picker also drops
        /// down a month calendar to pick from.
        /// </summary>
        public FADatePicker()
        {
            RightToLeft = RightToLeft.Yes;
            textBox.Dock = DockStyle.Fill;
            textBox.TextAlign = HorizontalAlignment.Center;
            textBox.Leave += (s, e) => ReadText();
            textBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ReadText(); };
            Controls.Add(textBox);
            Size = new Size(120, textBox.PreferredHeight);
        }

        /// <summary>
        /// Theme is stored but never used for drawing in this stub, while the library's picker
        /// draws itself in the chosen theme.
        /// </summary>
        [DefaultValue(ThemeTypes.Office2000)]
        public ThemeTypes Theme { get; set; }

        [Bindable(true)]
        public DateTime? SelectedDateTime
        {
            get { return selectedDateTime; }
            set
            {
                if (selectedDateTime == value)
                    return;
                selectedDateTime = value;
                ShowDate();
                SelectedDateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public DateTime? SelectedDate
        {
            get { return selectedDateTime?.Date; }
            set { SelectedDateTime = value; }
        }

        public override string Text
        {
            get { return textBox.Text; }
            set { textBox.Text = value; ReadText(); }
        }

        private void ShowDate()
        {
            textBox.Text = selectedDateTime.HasValue ? new PersianDate(selectedDateTime.Value).ToString() : string.Empty;
        }

        private void ReadText()
        {
            if (string.IsNullOrWhiteSpace(textBox.Text))
            {
                SelectedDateTime = null;
                return;
            }
            if (PersianDate.TryParse(textBox.Text, out PersianDate date))
            {
                DateTime day = date.ToDateTime();
                // Typing only a date keeps the time of the date already chosen.
                SelectedDateTime = selectedDateTime.HasValue && textBox.Text.IndexOf(':') < 0 ? day + selectedDateTime.Value.TimeOfDay : day;
            }
            ShowDate();
        }
    }
}
