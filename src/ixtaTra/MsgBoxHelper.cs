/*
 * Wraps one reusable MsgBox: each Show overload fills in the message, details, title, buttons and
 * icon, sizes the dialog with MessageSize, shows it modally through ShowDialogInternal and returns
 * its ButtonResult. ShowDialogInternal applies any theme from SetTheme and picks an owner; without
 * one it centers on the current screen. The animated overloads start a timer whose Tag holds an
 * AnimateMsgBox, and timer_Tick steps it until StopTimer ends it. The fullest overload also adds a
 * confirmation checkbox and a one-second primary-button countdown, and resets that state after the
 * dialog closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace ixtaTra
{
    /// <summary>
    /// Simple way to show messages through the custom zenmetra
    /// </summary>
    public class MsgBoxHelper
    {
        /// <summary>
        /// A single dialog instance created in the constructor and reused by every Show call, so a
        /// title, size or icon set by one call stays on the dialog for the next call unless that
        /// call overwrites it.
        /// </summary>
        private readonly MsgBox _msgBox;


        //Countdown/Progress
        private readonly Timer countDownTimer;
        /// <summary>
        /// Set in ShowDialogInternal when no owner was found; timer_Tick reads it to keep
        /// re-centering while animating, and StopTimer clears it.
        /// </summary>
        private bool _showingWithoutOwner;
        /// <summary>
        /// Seconds used when countDownSeconds is not positive, and the value counter is reset to
        /// after each countdown or dialog.
        /// </summary>
        private const int DefaultCountDown = 11;
        private bool useCountDown;
        private bool autoCloseOnCountDown;
        /// <summary>
        /// Kept so the bold confirmation caption can be built in the same font family as the
        /// dialog.
        /// </summary>
        private readonly FontFamily fontFamily;
        /// <summary>
        /// Stays set once chosen, so the theme is applied again on every later Show of this helper.
        /// </summary>
        private MsgBoxTheme? _theme;

        /// <summary>
        /// Apply a color theme on the next <see cref="Show(string, string, RightToLeft, bool, RightToLeft?)"/> call.
        /// Call before showing the dialog.
        /// </summary>
        public MsgBoxHelper SetTheme(MsgBoxTheme theme)
        {
            // Returns the helper so the call can be chained straight into Show.
            _theme = theme;
            return this;
        }

        /// <summary>
        /// Applies the theme chosen with <see cref="SetTheme"/> right before the dialog is shown.
        /// </summary>
        private void ApplyThemeIfSet()
        {
            // A null theme leaves the dialog's current colors untouched.
            if (_theme.HasValue)
                _msgBox.ApplyTheme(_theme.Value);
        }

        public MsgBoxHelper(FontFamily fontFamily)
        {
            // The dialog is built up front, so every Show overload can fill it in directly.
            _msgBox = new MsgBox(fontFamily);
            countDownTimer = new Timer();
            this.fontFamily = fontFamily;
        }
        public MsgBoxHelper(KeyEventHandler keyDown, FontFamily fontFamily) : this(fontFamily)
        {
            // The key handler is optional; null simply attaches nothing.
            if (keyDown != null) _msgBox.KeyDown += keyDown;
        }
        /// <summary>
        /// Resolves a usable dialog owner.
        /// Prefer the currently active form, then fall back to the newest visible top-most
        /// form, then to the newest visible form.
        /// </summary>
        private Form ResolveOwner()
        {
            // The active form wins only if it also passes the readiness checks, such as not being
            // minimized.
            Form activeForm = Form.ActiveForm;
            if (IsReadyOwner(activeForm))
                return activeForm;

            Form[] openForms = Application.OpenForms.Cast<Form>().ToArray();

            // Both loops use IsReadyOwner, so a form qualifies only if it is focused, contains the
            // focus, or is the active form; top-most forms are tried first so the dialog is not
            // hidden behind them.
            foreach (Form form in Enumerable.Reverse(openForms))
            {
                if (IsReadyOwner(form) && form.TopMost)
                    return form;
            }

            foreach (Form form in Enumerable.Reverse(openForms))
            {
                if (IsReadyOwner(form))
                    return form;
            }

            // Null makes the caller show the dialog without an owner and center it on the screen
            // itself.
            return null;
        }

        private bool IsUsableOwner(Form form)
        {
            // The dialog is excluded because a form cannot be shown modally with itself as owner;
            // a disposed, hidden or handle-less form cannot own a dialog either.
            return form != null
                   && !ReferenceEquals(form, _msgBox)
                   && !form.IsDisposed
                   && form.Visible
                   && form.IsHandleCreated;
        }

        private bool IsReadyOwner(Form form)
        {
            // A minimized owner is rejected because CenterParent would place the dialog relative
            // to a window the user cannot see.
            return IsUsableOwner(form)
                   && form.WindowState != FormWindowState.Minimized
                   && (form.Focused || form.ContainsFocus || ReferenceEquals(Form.ActiveForm, form));
        }

        /// <summary>
        /// Retrieve the current screen's working area (screen bounds minus the taskbar).
        /// Uses the dialog's own handle when it exists, otherwise the screen under the cursor.
        /// </summary>
        private Rectangle GetWorkingArea()
        {
            // An empty rectangle tells CenterOnCurrentScreen to leave the location unchanged.
            if (_msgBox == null || _msgBox.IsDisposed)
                return Rectangle.Empty;

            if (_msgBox.IsHandleCreated)
                return Screen.FromHandle(_msgBox.Handle).WorkingArea;

            return Screen.FromPoint(Cursor.Position).WorkingArea;
        }

        /// <summary>
        /// Center the ownerless dialog on the current screen's working area.
        /// </summary>
        private void CenterOnCurrentScreen()
        {
            Rectangle area = GetWorkingArea();
            // Skips positioning when the dialog is gone.
            if (area == Rectangle.Empty)
                return;

            // Math.Max keeps a dialog larger than the area pinned to its left or top edge. For
            // example, a 400x200 dialog in a 1920x1040 area at (0,0) is placed at (760,420).
            int x = area.Left + Math.Max(0, (area.Width - _msgBox.Width) / 2);
            int y = area.Top + Math.Max(0, (area.Height - _msgBox.Height) / 2);
            _msgBox.Location = new Point(x, y);
        }

        private DialogResult ShowDialogInternal(Form explicitOwner, bool topMost)
        {
            ApplyThemeIfSet();

            // Null, as passed by the overload below, never counts as ready, so the owner then
            // comes from ResolveOwner.
            Form owner = IsReadyOwner(explicitOwner) ? explicitOwner : ResolveOwner();
            _showingWithoutOwner = owner == null;

            _msgBox.AutoCenterWithoutOwner = _showingWithoutOwner;

            // Inherits TopMost from the owner so the modal dialog is not drawn behind a top-most
            // owner.
            _msgBox.TopMost = topMost || (owner?.TopMost ?? false);

            // Manual is needed when there is no owner, so the location set by
            // CenterOnCurrentScreen is kept when the dialog opens.
            _msgBox.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.Manual;

            if (owner != null)
                return _msgBox.ShowDialog(owner);

            // Must run before ShowDialog, which blocks until the dialog closes.
            CenterOnCurrentScreen();
            return _msgBox.ShowDialog();
        }

        private DialogResult ShowDialogInternal(bool topMost)
        {
            return ShowDialogInternal(null, topMost);
        }

        private static RightToLeft ResolveMoreDetailsRightToLeft(RightToLeft dialogRtl, RightToLeft? moreDetailsRightToLeft)
        {
            // Details follow the message's reading direction unless a separate direction is given.
            return moreDetailsRightToLeft ?? dialogRtl;
        }
        
        /// <summary>
        /// Does not set a title or size, so both keep whatever the previous call left on the reused
        /// dialog.
        /// </summary>
        public DialogResult Show(string message, string moreDetails = "",
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            _msgBox.SetMessage(message, rtl);
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            _msgBox.InitButtons(MsgBox.Buttons.OK);
            // The ShowDialog result is discarded; callers get the dialog's ButtonResult instead.
            ShowDialogInternal(topMost);
            return _msgBox.ButtonResult;
        }

        public DialogResult Show(string message, string title, string moreDetails = "",
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            _msgBox.SetMessage(message, rtl);
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            _msgBox.LblTitle.Text = title;
            // The size is computed from the text with the details' direction, after the title and
            // details are in place.
            _msgBox.Size = _msgBox.MessageSize(message, moreDetails, detailsRtl);
            _msgBox.InitButtons(MsgBox.Buttons.OK);
            ShowDialogInternal(topMost);
            return _msgBox.ButtonResult;
        }

        public DialogResult Show(string message, string title, MsgBox.Buttons buttons, string moreDetails = "",
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            _msgBox.SetMessage(message, rtl);
            _msgBox.LblTitle.Text = title;
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            // This overload shows no icon.
            _msgBox.PlIcon.Hide();
            _msgBox.InitButtons(buttons);
            _msgBox.Size = _msgBox.MessageSize(message, moreDetails, detailsRtl);

            ShowDialogInternal(topMost);
            return _msgBox.ButtonResult;
        }

        public DialogResult Show(string message, string title, MsgBox.Buttons buttons, MsgBox.Icon icon,
            string moreDetails,
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            _msgBox.SetMessage(message, rtl);
            _msgBox.LblTitle.Text = title;
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            _msgBox.InitButtons(buttons);
            _msgBox.InitIcon(icon);
            _msgBox.Size = _msgBox.MessageSize(message, moreDetails, detailsRtl);

            ShowDialogInternal(topMost);
            return _msgBox.ButtonResult;
        }

        public DialogResult Show(string message, string title, MsgBox.Buttons buttons, MsgBox.Icon icon,
            MsgBox.AnimateStyle style,
            string moreDetails = "",
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            _msgBox.SetMessage(message, rtl);
            _msgBox.LblTitle.Text = title;
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            _msgBox.SetFooterCheckboxState(false, false);
            // Height is zeroed before the buttons and icon are set up; each animation case below
            // then sets the starting size itself.
            _msgBox.Height = 0;

            _msgBox.InitButtons(buttons);
            _msgBox.InitIcon(icon);
            // Stored in the shared field so StopTimer can stop and dispose it.
            _timer = new Timer();
            Size size = _msgBox.MessageSize(message, moreDetails, detailsRtl);
            switch (style)
            {
                case MsgBox.AnimateStyle.SlideDown:
                    _msgBox.Size = new Size(size.Width, 0);
                    // SlideDown starts at full width and zero height; each tick adds 17 px until
                    // the measured height is reached.
                    _timer.Interval = 1;
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    break;
                case MsgBox.AnimateStyle.FadeIn:
                    _msgBox.Size = size;
                    _msgBox.Opacity = 0;
                    // FadeIn starts fully transparent at full size and adds 0.1 opacity every 20
                    // ms, about ten ticks in all.
                    _timer.Interval = 20;
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    break;
                case MsgBox.AnimateStyle.ZoomIn:
                    // ZoomIn starts 100 px wider and taller and shrinks in 17 px steps. After six
                    // ticks it is at 100 - 102, i.e. 2 px under the measured size, and then stops.
                    _msgBox.Size = new Size(size.Width + 100, size.Height + 100);
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    _timer.Interval = 1;
                    break;
                default:
                    break;
            }

            // The timer runs on the UI message loop, so it keeps ticking while the modal
            // ShowDialog below is blocking.
            _timer.Tick += timer_Tick;
            _timer.Start();

            ShowDialogInternal(topMost);
            return _msgBox.ButtonResult;
        }
        /// <summary>
        /// Holds the timer created by the latest animated Show call; StopTimer works on this field.
        /// </summary>
        private System.Windows.Forms.Timer _timer = null;
        /// <summary>
        /// Seconds left in the current countdown; each tick of countDownTimer lowers it by one.
        /// </summary>
        private int counter = DefaultCountDown;
        public DialogResult Show(string message, string title, bool enableDotItForAll, string tag,
            MsgBox.Buttons buttons,
            MsgBox.Icon icon, MsgBox.AnimateStyle style, string moreDetails = "",
            RightToLeft rtl = RightToLeft.Yes,
            bool topMost = false, bool needConfirmation = false, string confirmationText = "",
            bool useCountDown = false, int countDownSeconds = 0, bool autoCloseOnCountDown = false,
            RightToLeft? moreDetailsRightToLeft = null)
        {
            RightToLeft detailsRtl = ResolveMoreDetailsRightToLeft(rtl, moreDetailsRightToLeft);
            // The tag is carried on the dialog itself, alongside its registration with
            // MessageBoxManager.Instance below.
            _msgBox.Tag = tag;
            _msgBox.SetMessage(message, rtl);
            _msgBox.LblTitle.Text = title;
            _msgBox.SetMoreDetails(moreDetails, detailsRtl);
            // The enableDotItForAll checkbox is offered only when no confirmation is required; the
            // two are never shown together.
            _msgBox.SetFooterCheckboxState(needConfirmation, enableDotItForAll && !needConfirmation);
            _msgBox.Height = 0;

            this.useCountDown = useCountDown;
            this.autoCloseOnCountDown = autoCloseOnCountDown;
            // A non-positive countDownSeconds falls back to DefaultCountDown.
            counter = countDownSeconds > 0 ? countDownSeconds : DefaultCountDown;
            _msgBox.InitButtons(buttons);
            _msgBox.InitIcon(icon);

            if (needConfirmation)
            {
                _msgBox.SetConfirmAcceptCaption(confirmationText);
                // The primary button stays disabled and grey until ConfirmAccept_CheckedChanged
                // reacts to the checkbox.
                _msgBox.PrimaryButton.Enabled = false;
                _msgBox.PrimaryButton.BackColor = Color.Gray;
                // Removing before adding keeps a single handler when the same helper is shown
                // again; removing a handler that is not attached does nothing.
                _msgBox.ConfirmAccept.CheckedChanged -= ConfirmAccept_CheckedChanged;
                _msgBox.ConfirmAccept.CheckedChanged += ConfirmAccept_CheckedChanged;
            }

            if (useCountDown)
            {
                // The original caption is kept in Tag so the countdown text can be rebuilt from it
                // each second and restored at the end.
                _msgBox.PrimaryButton.Tag = _msgBox.PrimaryButton.Text;
                countDownTimer.Interval = 1000; // 1 second countdown
                countDownTimer.Tick -= CountDownTimer_Tick;
                // The same remove-then-add pattern avoids stacking tick handlers across repeated
                // Show calls.
                countDownTimer.Tick += CountDownTimer_Tick;

                if (autoCloseOnCountDown)
                {
                    // Shows the full count on the button before the first one-second tick.
                    UpdatePrimaryButtonCountDownText();
                    countDownTimer.Start(); // start automatically
                }
                else if (needConfirmation)
                {
                    // Only highlight the confirmation caption when it is the active gating
                    // control. Auto-close owns the primary button countdown UI.
                    _msgBox.ApplyConfirmAcceptCaptionStyle(Color.Yellow, new System.Drawing.Font(fontFamily, 10f, FontStyle.Bold));
                }
            }

            // Runs after both footer options and the confirmation caption are set up, so the
            // checkbox row reflects the final state.
            _msgBox.SyncCheckboxRowVisibility();

            _timer = new Timer();
            Size size = _msgBox.MessageSize(message, moreDetails, detailsRtl);
            switch (style)
            {
                case MsgBox.AnimateStyle.SlideDown:
                    _msgBox.Size = new Size(size.Width, 0);
                    _timer.Interval = 1;
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    break;
                case MsgBox.AnimateStyle.FadeIn:
                    _msgBox.Size = size;
                    _msgBox.Opacity = 0;
                    _timer.Interval = 20;
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    break;
                case MsgBox.AnimateStyle.ZoomIn:
                    _msgBox.Size = new Size(size.Width + 100, size.Height + 100);
                    _timer.Tag = new AnimateMsgBox(_msgBox, size, style);
                    _timer.Interval = 1;
                    break;
                default:
                    break;
            }

            // FadeIn already has its final size, so the text can be laid out now; the other styles
            // get their layout from StopTimer once the size settles.
            if (style == MsgBox.AnimateStyle.FadeIn)
            {
                _msgBox.LayoutTextControls();
            }

            _timer.Tick += timer_Tick;
            _timer.Start();
            // Registers the dialog with the manager before the blocking show.
            MessageBoxManager.Instance.Subscribe(_msgBox);
            ShowDialogInternal(topMost);
            // Runs only after the dialog closes. It stops the countdown and resets the mode and
            // count, so a reused helper starts the next dialog fresh.
            countDownTimer.Stop();
            countDownTimer.Enabled = false;
            this.autoCloseOnCountDown = false;
            counter = DefaultCountDown;
            return _msgBox.ButtonResult;
        }

        private void CountDownTimer_Tick(object sender, EventArgs e)
        {
            // The timer can outlive the dialog, so a tick after disposal only stops it.
            if (_msgBox.IsDisposed)
            {
                countDownTimer.Stop();
                return;
            }

            counter--;

            if (autoCloseOnCountDown)
            {
                // Auto-close example: countDownSeconds 5 shows "OK (5)", then 4, 3, 2, 1; at 0 the
                // caption is restored and the button is passed to RaiseClickEvent.
                if (counter <= 0)
                {
                    Button b = _msgBox.PrimaryButton;
                    countDownTimer.Stop();
                    if (b != null)
                    {
                        // Restores the plain caption from Tag before the click is raised.
                        b.Text = b.Tag.ToString();
                        _msgBox.RaiseClickEvent(b);
                    }
                    counter = DefaultCountDown;
                }
                else
                {
                    UpdatePrimaryButtonCountDownText();
                }
            }
            else
            {
                // In this mode the count is shown in front of the caption, "(n) caption", unlike
                // the auto-close form.
                _msgBox.PrimaryButton.Text = "(" + counter + ")" + " " + _msgBox.PrimaryButton.Tag;
                if (counter == 0)
                {
                    countDownTimer.Stop();
                    // At zero this overwrites the text set above, and the button is enabled and
                    // turned green.
                    _msgBox.PrimaryButton.Text = _msgBox.PrimaryButton.Tag.ToString();
                    _msgBox.PrimaryButton.Enabled = true;
                    _msgBox.PrimaryButton.BackColor = Color.Green;
                    counter = DefaultCountDown;
                }
            }
        }

        /// <summary>
        /// Renders the remaining countdown seconds into the primary button caption for
        /// auto-close mode.
        /// </summary>
        private void UpdatePrimaryButtonCountDownText()
        {
            Button button = _msgBox.PrimaryButton;
            // Without a saved caption in Tag there is nothing to build the text from, so it is
            // left as is.
            if (button == null || button.Tag == null)
                return;

            // For example, a caption "OK" with counter 7 becomes "OK (7)".
            button.Text = button.Tag + " (" + counter + ")";
        }

        private void ConfirmAccept_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = sender as CheckBox;
            // With a countdown, the checkbox pauses or resumes the one-second timer instead of
            // enabling the button; the button is enabled only when CountDownTimer_Tick reaches
            // zero.
            if (useCountDown)
            {
                // In countdown mode, the timer controls enabling
                countDownTimer.Enabled = cb.Checked;
                _msgBox.PrimaryButton.BackColor = counter < 1 ? Color.Green : Color.Gray;
            }
            else
            {
                // Without a countdown, the checkbox alone gates the primary button.
                _msgBox.PrimaryButton.Enabled = cb.Checked;
                _msgBox.PrimaryButton.BackColor = cb.Checked ? Color.Green : Color.Gray;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // This local shadows the _timer field; the animation state comes from the Tag of the
            // timer that fired.
            Timer _timer = (Timer)sender;
            AnimateMsgBox anim = ((AnimateMsgBox)_timer.Tag);

            // Guard against the timer firing after the dialog (or the whole app)
            // was closed.
            if (anim.Form == null || anim.Form.IsDisposed)
                return;

            MsgBox form = anim.Form;
            switch (anim.Style)
            {
                case MsgBox.AnimateStyle.SlideDown:
                    // Compares against the measured target height, so the slide ends on the first
                    // tick at or above it.
                    if (form.Height < anim.FormSize.Height)
                    {
                        form.Height += 17;
                        form.Invalidate();
                        
                    }
                    else
                    {
                       StopTimer();
                    }
                    break;
                case MsgBox.AnimateStyle.FadeIn:
                    if (form.Opacity < 1)
                    {
                        form.Opacity += 0.1;
                        form.Invalidate();
                    }
                    else
                    {
                        StopTimer();
                    }
                    break;
                case MsgBox.AnimateStyle.ZoomIn:
                    if (form.Width > anim.FormSize.Width)
                    {
                        form.Width -= 17;
                        form.Invalidate();
                    }
                    
                    if (form.Height > anim.FormSize.Height)
                    {
                        form.Height -= 17;
                        form.Invalidate();
                    }
                    // Stops as soon as either side reaches its target, so the two sides can stop
                    // at different distances from the measured size.
                    if (form.Height <= anim.FormSize.Height || form.Width <= anim.FormSize.Width)
                    {
                        StopTimer();
                    }
                  
                    break;

                default:
                    break;
            }
            // The size changes each frame, so a dialog without an owner is re-centered to stay in
            // the middle of the screen.
            if (_showingWithoutOwner)
                CenterOnCurrentScreen();
        }

        private void StopTimer()
        {
            // Unhooks and disposes the timer stored in the _timer field, then turns off
            // auto-centering.
            _timer.Stop();
            _timer.Tick -= timer_Tick;
            _timer.Dispose();
            _showingWithoutOwner = false;
            _msgBox.AutoCenterWithoutOwner = false;
            // Lays out the text once, now that the animation has settled on the final size.
            _msgBox.LayoutTextControls();
        }
    }
}
