/*
 * Progress dialog for writing a spreadsheet to _filePath. Another thread drives it with
 * SetProgress, and then with either ShowFinished, which enables the open and close buttons, or
 * AllowCloseAndClose. Until one of those sets _finished, user attempts to close are cancelled.
 * Each public method does nothing once the form is disposed and re-posts itself to the UI thread
 * with BeginInvoke when called from elsewhere, so callers do not wait. Once finished, the buttons
 * open the file through the shell or select it in Explorer.
 */
namespace BELNOREL.SharedControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    public sealed class frmExcelExportProgress : SharedRadForm
    {
        private readonly string _filePath;
        private readonly Label _statusLabel;
        private readonly RadProgressBar _progressBar;
        private readonly Button _openExcelButton;
        private readonly Button _openFolderButton;
        private readonly Button _closeButton;
        /// <summary>
        /// Starts false and is only set to true; it is the sole gate in OnFormClosing.
        /// </summary>
        private bool _finished;

        public frmExcelExportProgress(string filePath)
        {
            _filePath = filePath;

            Text = "خروجی اکسل";

            GroupBox groupBox = new GroupBox()
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                Padding = new Padding(8),
                Text = string.Empty
            };


            Panel innerPanel = new Panel()
            {
                AutoScroll = true,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                RightToLeft = RightToLeft.No
            };

            TableLayoutPanel table = new TableLayoutPanel()
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Dock = DockStyle.Top,
                RowCount = 3
            };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.RowStyles.Add(new RowStyle());
            table.RowStyles.Add(new RowStyle());
            table.RowStyles.Add(new RowStyle());

            _statusLabel = new Label()
            {
                AutoSize = true,
                Dock = DockStyle.Right,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleRight,
                Text = "لطفا کمی منتظر بمانید ..."
            };

            _progressBar = new RadProgressBar()
            {
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Minimum = 0,
                Maximum = 100,
                MinimumSize = new Size(0, 32),
                RightToLeft = RightToLeft.No,
                Text = "لطفا کمی منتظر بمانید ..."
            };
            // Starts empty on a 0–100 scale, matching the range SetProgress clamps to.
            _progressBar.Value1 = 0;

            FlowLayoutPanel buttons = new FlowLayoutPanel()
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false
            };

            // All three buttons start disabled and are only enabled by ShowFinished.
            _openExcelButton = new Button()
            {
                AutoSize = true,
                Enabled = false,
                Text = "باز کردن اکسل"
            };
            _openExcelButton.Click += OpenExcelButton_Click;

            _openFolderButton = new Button()
            {
                AutoSize = true,
                Enabled = false,
                Text = "نمایش در پوشه"
            };
            _openFolderButton.Click += OpenFolderButton_Click;

            _closeButton = new Button()
            {
                AutoSize = true,
                Enabled = false,
                Text = "بستن"
            };
            _closeButton.Click += delegate { Close(); };

            buttons.Controls.Add(_openExcelButton);
            buttons.Controls.Add(_openFolderButton);
            buttons.Controls.Add(_closeButton);

            table.Controls.Add(_statusLabel, 0, 0);
            table.Controls.Add(_progressBar, 0, 1);
            table.Controls.Add(buttons, 0, 2);

            innerPanel.Controls.Add(table);

            groupBox.Controls.Add(innerPanel);
            groupBox.AutoSize = true;
            groupBox.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            Controls.Add(groupBox);

            // The form sizes itself to its content; a minimum height of 0 puts no limit on height,
            // while the width never drops below 480.
            RightToLeft = RightToLeft.No;
            RightToLeftLayout = false;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            AutoScaleMode = AutoScaleMode.None;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimumSize = new Size(480, 0);
        }

        /// <summary>
        /// Values are clamped, so 150 shows as 100 and -5 as 0; null or empty text leaves both the
        /// bar caption and the label unchanged.
        /// </summary>
        public void SetProgress(int percent, string text)
        {
            // The disposal check comes before the thread check, so late calls after closing are
            // silently dropped rather than posted.
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action<int, string>(SetProgress), percent, text);
                return;
            }

            if (percent < 0)
                percent = 0;
            if (percent > 100)
                percent = 100;

            _progressBar.Value1 = percent;
            if (!string.IsNullOrEmpty(text))
            {
                _progressBar.Text = text;
                _statusLabel.Text = text;
            }
        }

        public void ShowFinished()
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action(ShowFinished));
                return;
            }

            // _finished is set before the buttons appear, so the close button and Escape now work;
            // Enter opens the file and Escape triggers the close button.
            _finished = true;
            SetProgress(100, "خروجی اکسل آماده است");
            _openExcelButton.Enabled = true;
            _openFolderButton.Enabled = true;
            _closeButton.Enabled = true;
            AcceptButton = _openExcelButton;
            CancelButton = _closeButton;
        }

        public void AllowCloseAndClose()
        {
            if (IsDisposed)
                return;

            if (InvokeRequired)
            {
                BeginInvoke(new Action(AllowCloseAndClose));
                return;
            }

            // A Close call from code still reports UserClosing, so _finished must be set first or
            // OnFormClosing would cancel this close.
            _finished = true;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Title-bar close, Alt+F4 and the base class's Escape handling all report UserClosing,
            // so they are blocked while the work is in progress.
            if (!_finished && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;

            base.OnFormClosing(e);
        }

        private void OpenExcelButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is handed to the shell, which opens it with the application associated
                // with the file type.
                System.Diagnostics.Process.Start(_filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    this,
                    "باز کردن فایل اکسل با خطا مواجه شد." + "\r\n" + ex.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void OpenFolderButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Quoting the path keeps paths with spaces intact, and /select opens the
                // containing folder with the file highlighted.
                System.Diagnostics.Process.Start(
                    "explorer.exe",
                    string.Format("/select,\"{0}\"", _filePath));
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    this,
                    "باز کردن پوشه با خطا مواجه شد." + "\r\n" + ex.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }
    }
}
