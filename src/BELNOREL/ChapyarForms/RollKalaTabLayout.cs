/*
 * Builds a single-column, right-to-left table for a roll-consumption tab. The table holds a
 * roll-based check box, a caption and text box for the spool title, a caption for the steps, and a
 * list control supplied by the caller that takes up the remaining height. Create builds these
 * controls, stores them in properties that only this class can set, and wires the check box's
 * Click handler. An instance made with a plain new has every property null. When the user ticks
 * the box while the spool title is blank, the handler fills in a title resolved from the
 * configured default.
 */
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// چیدمان تبِ «مصرف رول» در فرم کالا — RTL.
    /// </summary>
    public sealed class RollKalaTabLayout
    {
        /// <summary>
        /// Root panel holding every control below; it shows nothing until the caller adds it to a
        /// container.
        /// </summary>
        public TableLayoutPanel Table { get; private set; }

        /// <summary>نام در Designer: chkRollBased — کالای مبتنی بر رول</summary>
        public CheckBox RollBased { get; private set; }

        /// <summary>نام در Designer: lblSpoolTitle — عنوان شماره</summary>
        public Label SpoolTitleCaption { get; private set; }

        /// <summary>نام در Designer: txtSpoolTitle — شماره فعلی</summary>
        public farsiTextBox SpoolTitle { get; private set; }

        /// <summary>
        /// Caption shown above the process list in row 3.
        /// </summary>
        public Label ProcessCaption { get; private set; }

        /// <param name="processList">لیست چک‌باکس مراحل</param>
        public static RollKalaTabLayout Create(Control processList)
        {
            var layout = new RollKalaTabLayout();
            var table = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 5,
                Padding = new Padding(8),
                RightToLeft = RightToLeft.Yes,
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            // The first four rows size to their content. The fifth row takes 100 percent of the
            // height that remains, which is what lets the process list stretch.
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

            var rollBased = new CheckBox
            {
                Name = "chkRollBased",
                AutoSize = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Dock = DockStyle.None,
                RightToLeft = RightToLeft.Yes,
                Text = "کالای مبتنی بر رول",
                Margin = new Padding(0, 4, 0, 8),
            };

            var spoolTitleCaption = new Label
            {
                Name = "lblSpoolTitle",
                AutoSize = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Dock = DockStyle.None,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Text = "عنوان شماره (دوک یا رول)",
            };

            var spoolTitle = new farsiTextBox
            {
                Name = "txtSpoolTitle",
                ALLOW_ADD_ZERO_AT_FIRST = false,
                ALLOW_NEGATIVE = false,
                AllowedCharacter = "",
                BackColor = Color.FromArgb(0xEA, 0xF2, 0xFF),
                BorderStyle = BorderStyle.FixedSingle,
                MaxScaleDigits = 4,
                MONEY = false,
                NUMERIC = false,
                ON_FOCUS_COLOR = Color.White,
                ON_NOT_FOCUS_COLOR = Color.FromArgb(0xEA, 0xF2, 0xFF),
                SELECT_ALL_ON_FOCUS = true,
                Dock = DockStyle.Fill,
                RightToLeft = RightToLeft.Yes,
                Margin = new Padding(0, 0, 0, 8),
            };

            var processCaption = new Label
            {
                AutoSize = true,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                Dock = DockStyle.None,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.TopLeft,
                Text = "مراحل مصرف در هر جریان",
            };

            // Fill docking makes the list occupy the whole stretching last cell instead of keeping
            // its own size.
            processList.Dock = DockStyle.Fill;

            // Row indices 0 to 4 match the five row styles above, and the list must stay in row 4
            // to get the stretching row.
            table.Controls.Add(rollBased, 0, 0);
            table.Controls.Add(spoolTitleCaption, 0, 1);
            table.Controls.Add(spoolTitle, 0, 2);
            table.Controls.Add(processCaption, 0, 3);
            table.Controls.Add(processList, 0, 4);

            layout.Table = table;
            layout.RollBased = rollBased;
            layout.SpoolTitleCaption = spoolTitleCaption;
            layout.SpoolTitle = spoolTitle;
            layout.ProcessCaption = processCaption;

            // Click fires after the box has toggled itself, so Checked already holds the new
            // state. Setting Checked from code does not raise Click, so loading a saved item never
            // triggers the autofill.
            rollBased.Click += layout.RollBased_Click;
            return layout;
        }

        /// <summary>
        /// Acts only when the box has just become checked and the title is empty or whitespace. A
        /// title the user typed is never overwritten, and unchecking leaves the text as it is.
        /// </summary>
        private void RollBased_Click(object sender, System.EventArgs e)
        {
            if (!RollBased.Checked) return;
            if (!string.IsNullOrWhiteSpace(SpoolTitle.Text)) return;
            // Passes null as the first argument and the configured default spool title as the
            // second, and puts whatever comes back into the text box.
            SpoolTitle.Text = RollKalaSnapshot.ResolveSpoolTitle(null, ConfigWrapper.Instance.DefaultSpoolTitle);
        }
    }
}
