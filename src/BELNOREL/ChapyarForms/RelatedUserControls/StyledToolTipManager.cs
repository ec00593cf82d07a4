/*
 * Builds owner-drawn WinForms tooltips and places them on screen, so that titles, header images,
 * Warning and Error icons, right-to-left text and an optional close button are laid out by this
 * class rather than by the native tooltip. Each ToolTip this class creates goes through
 * CreateToolTip, which turns on owner drawing and connects the Popup event to a sizing pass and
 * the Draw event to a painting pass. Both passes and MeasureStyledToolTipSize use the same layout
 * arithmetic, so the size used for placement matches the popup. The Show methods measure first,
 * then choose a client location that stays inside the screen working area. Help tips for bound
 * controls are driven by per-control show and hide timers that share one lazily created help
 * ToolTip.
 */
using BELNOREL.ChapyarBT.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RelatedResources = BELNOREL.ChapyarForms.Properties.Resources;

namespace BELNOREL.ChapyarForms.RelatedUserControls
{
    public sealed class StyledToolTipManager : IDisposable
    {
        /// <summary>
        /// Interval of each binding's hide timer. After the pointer leaves a bound control, the
        /// help tip lasts this long so the pointer can reach the popup.
        /// </summary>
        private const int HideGraceDelayMs = 80;
        /// <summary>
        /// Show delay for a first hover, or for a hover that starts 100 ms or more after the tip
        /// last hid.
        /// </summary>
        private const int DynamicInitialDelayMs = 200;
        /// <summary>
        /// Shorter show delay, used when the pointer re-enters within this many milliseconds of the
        /// last hide. The same value also serves as the 100-pixel floor for tooltip widths.
        /// </summary>
        private const int DynamicReshowDelayMs = 100;
        /// <summary>
        /// Margin kept between a tooltip and each edge of the working area, horizontal as well as
        /// vertical. It is also the gap left above the anchor when a tip flips upward.
        /// </summary>
        private const int VerticalFlipGap = 8;
        /// <summary>
        /// Side length in pixels of the square close button. Together with CloseButtonMargin it is
        /// both drawn and reserved in the measured width (14 + 5 = 19).
        /// </summary>
        private const int CloseButtonSize = 14;
        private const int CloseButtonMargin = 5;
        /// <summary>
        /// Loaded once for the type and shared by every tooltip that shows the Info header. It is
        /// not disposed here.
        /// </summary>
        private static readonly Image InfoHeaderImage = RelatedResources.info_20;

        /// <summary>
        /// Supplies the font family and size for all tooltip text.
        /// </summary>
        private readonly Control owner;
        /// <summary>
        /// Shared by every dynamic help binding and created on first use by GetHelpToolTip.
        /// </summary>
        private ToolTip helpToolTip;
        private ToolTip balloonToolTip;
        /// <summary>
        /// Native popup handles recorded in ToolTip_Popup. The help handle lets the hide timer
        /// count the popup itself as part of the hover target, and it is cleared whenever the help
        /// tip hides.
        /// </summary>
        private IntPtr activeHelpPopupHandle;
        private IntPtr activeBalloonPopupHandle;
        /// <summary>
        /// Holds every ToolTip built by CreateToolTip so that Dispose can release them.
        /// ResetBalloonToolTip removes its entry first so that tip is not disposed twice.
        /// </summary>
        private readonly List<ToolTip> managedToolTips = new List<ToolTip>();
        /// <summary>
        /// One entry per bound control, holding its text callback, its timers and its visibility
        /// state. A control appears at most once because binding unbinds it first.
        /// </summary>
        private readonly Dictionary<Control, DynamicHoverBinding> dynamicBindings =
            new Dictionary<Control, DynamicHoverBinding>();

        /// <summary>
        /// Throws for a null owner, because the font helpers read owner.Font for every measurement
        /// and every paint.
        /// </summary>
        public StyledToolTipManager(Control owner)
        {
            this.owner = owner ?? throw new ArgumentNullException(nameof(owner));
        }

        /// <summary>
        /// Returns a new owner-drawn StyledToolTip that this manager tracks and disposes.
        /// </summary>
        public ToolTip CreateDefaultToolTip()
        {
            return CreateToolTip();
        }

        /// <summary>
        /// Creates the single help ToolTip on first use, with a fixed title and the Info header
        /// image. AutoPopDelay of 60000 ms keeps a shown tip up for a minute, and ShowAlways lets
        /// it appear while the form is inactive. Later calls return the same instance unchanged.
        /// </summary>
        public ToolTip GetHelpToolTip()
        {
            if (helpToolTip == null)
            {
                helpToolTip = CreateToolTip();
                helpToolTip.IsBalloon = false;
                helpToolTip.AutoPopDelay = 60000;
                helpToolTip.ShowAlways = true;
                if (helpToolTip is StyledToolTip helpStyledToolTip)
                {
                    helpStyledToolTip.DisplayTitle = "راهنما";
                    helpStyledToolTip.DisplayIcon = ToolTipIcon.Info;
                }
            }

            return helpToolTip;
        }

        /// <summary>
        /// Reuses one balloon ToolTip but overwrites its title and icon on every call, so a caller
        /// holding the returned instance sees the title of the latest caller. IsBalloon stays false
        /// because the tip is owner-drawn as a rectangle.
        /// </summary>
        public ToolTip GetBallonToolTip(string title, ToolTipIcon toolTipIcon)
        {
            if (balloonToolTip == null)
            {
                balloonToolTip = CreateToolTip();
                balloonToolTip.IsBalloon = false;
            }

            if (balloonToolTip is StyledToolTip styledToolTip)
            {
                styledToolTip.DisplayTitle = title;
                styledToolTip.DisplayIcon = toolTipIcon;
            }
            return balloonToolTip;
        }

        public void ShowBalloonToolTip(ToolTip toolTip, Control window, string text, Point clientLocation, int duration = 0)
        {
            if (toolTip == null) throw new ArgumentNullException(nameof(toolTip));
            if (window == null) throw new ArgumentNullException(nameof(window));

            // The text is registered for the window before showing so that ToolTip_Popup can read
            // it back through GetToolTip(e.AssociatedControl) when sizing the popup. Without this
            // step it would measure whatever text was registered earlier.
            toolTip.SetToolTip(window, text);
            // A positive duration makes the tip hide itself after that many milliseconds. Zero or
            // a negative value uses the overload without a timeout.
            if (duration > 0)
                toolTip.Show(text, window, clientLocation.X, clientLocation.Y, duration);
            else
                toolTip.Show(text, window, clientLocation.X, clientLocation.Y);
        }

        /// <summary>
        /// Disposes the balloon tip and forgets it, so the next GetBallonToolTip builds a fresh
        /// one. Does nothing if no balloon tip exists.
        /// </summary>
        public void ResetBalloonToolTip()
        {
            if (balloonToolTip == null) return;

            // Removed from the tracked list before disposal so that Dispose does not dispose it a
            // second time.
            managedToolTips.Remove(balloonToolTip);
            balloonToolTip.Dispose();
            balloonToolTip = null;
            activeBalloonPopupHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Only a StyledToolTip takes the image; other ToolTips are left unchanged. A non-null
        /// image replaces both the Info image and any Warning or Error icon in the header.
        /// </summary>
        public void SetBalloonHeaderImage(ToolTip toolTip, Image image)
        {
            if (toolTip is StyledToolTip styledToolTip)
                styledToolTip.DisplayHeaderImage = image;
        }

        /// <summary>
        /// Hiding the button also clears its recorded bounds and its hot flag, so hit tests return
        /// false until a later draw records new bounds.
        /// </summary>
        public void SetBalloonCloseButtonVisible(ToolTip toolTip, bool visible)
        {
            if (toolTip is StyledToolTip styledToolTip)
            {
                styledToolTip.ShowCloseButton = visible;
                if (!visible)
                {
                    styledToolTip.CloseButtonBounds = Rectangle.Empty;
                    styledToolTip.CloseButtonHot = false;
                }
            }
        }

        /// <summary>
        /// Makes the native popup semi-transparent by adding WS_EX_LAYERED to its extended style
        /// and setting a uniform alpha. Returns without effect when the native handle cannot be
        /// found.
        /// </summary>
        public void SetToolTipPopupOpacity(ToolTip toolTip, double opacity)
        {
            IntPtr handle = GetNativeToolTipHandle(toolTip);
            if (handle == IntPtr.Zero) return;

            // Maps 0.0–1.0 to a byte and clamps values outside that range. For example, 0.5 gives
            // Math.Round(127.5) = 128, and 1.2 gives 306, which is clamped to 255.
            byte alpha = (byte)Math.Max(0, Math.Min(255, (int)Math.Round(opacity * 255)));
            int extendedStyle = NativeMethods.GetWindowLong(handle, NativeMethods.GWL_EXSTYLE);
            // The layered style is added only when it is missing, because
            // SetLayeredWindowAttributes needs it.
            if ((extendedStyle & NativeMethods.WS_EX_LAYERED) == 0)
                NativeMethods.SetWindowLong(handle, NativeMethods.GWL_EXSTYLE,
                                            extendedStyle | NativeMethods.WS_EX_LAYERED);

            NativeMethods.SetLayeredWindowAttributes(handle, 0, alpha, NativeMethods.LWA_ALPHA);
        }

        /// <summary>
        /// Refreshes the close button's hover highlight from the current cursor position and
        /// returns whether the button is hot. A repaint is requested only when the state flips, so
        /// calling this on every mouse move does not redraw constantly.
        /// </summary>
        public bool UpdateToolTipCloseButtonHotState(ToolTip toolTip)
        {
            if (!(toolTip is StyledToolTip styledToolTip) || !styledToolTip.ShowCloseButton)
                return false;

            bool hot = IsMouseOverToolTipCloseButton(toolTip);
            if (hot == styledToolTip.CloseButtonHot) return hot;

            styledToolTip.CloseButtonHot = hot;
            IntPtr handle = GetNativeToolTipHandle(toolTip);
            // Invalidating the popup triggers a new Draw, where DrawCloseButton reads the updated
            // hot flag.
            if (handle != IntPtr.Zero)
                NativeMethods.InvalidateRect(handle, IntPtr.Zero, false);
            return hot;
        }

        /// <summary>
        /// Needs CloseButtonBounds, which DrawToolTipContent records on each paint. It therefore
        /// returns false until the popup has been drawn at least once with the button showing.
        /// </summary>
        public bool IsMouseOverToolTipCloseButton(ToolTip toolTip)
        {
            if (!(toolTip is StyledToolTip styledToolTip) || !styledToolTip.ShowCloseButton ||
                styledToolTip.CloseButtonBounds.IsEmpty)
                return false;

            IntPtr handle = GetNativeToolTipHandle(toolTip);
            if (handle == IntPtr.Zero) return false;

            NativeMethods.GetWindowRect(handle, out NativeMethods.RECT bounds);
            Point screenPoint = Cursor.Position;
            if (!bounds.Contains(screenPoint)) return false;

            // Converts the screen cursor position to coordinates relative to the popup window's
            // top-left corner, the frame in which the button bounds were recorded.
            Point clientPoint = new Point(screenPoint.X - bounds.Left, screenPoint.Y - bounds.Top);
            // The hit area extends 3 pixels beyond the button on every side, so the 14-pixel
            // button responds over 20 by 20 pixels.
            Rectangle hitBounds = Rectangle.Inflate(styledToolTip.CloseButtonBounds, 3, 3);
            return hitBounds.Contains(clientPoint);
        }

        /// <summary>
        /// Measures first, then places the tip below and to the right of the anchor through
        /// GetPreferredClientShowLocation. It falls back to the left or above when the working area
        /// runs out.
        /// </summary>
        public void ShowBalloonToolTipAt(ToolTip toolTip, Control window, string text, Point anchorClientLocation, int duration = 0, int horizontalOffset = 12, int belowOffset = 16)
        {
            Size toolTipSize = MeasureStyledToolTipSize(toolTip, window, text);
            Point clientLocation = GetPreferredClientShowLocation(window, anchorClientLocation, toolTipSize, horizontalOffset, belowOffset);
            ShowBalloonToolTip(toolTip, window, text, clientLocation, duration);
        }

        /// <summary>
        /// Works like ShowBalloonToolTipAt but prefers the space above the anchor, through
        /// GetPreferredClientShowLocationAbove.
        /// </summary>
        public void ShowBalloonToolTipAbove(ToolTip toolTip, Control window, string text, Point anchorClientLocation, int duration = 0, int horizontalOffset = 12, int aboveOffset = 8)
        {
            Size toolTipSize = MeasureStyledToolTipSize(toolTip, window, text);
            Point clientLocation = GetPreferredClientShowLocationAbove(window, anchorClientLocation, toolTipSize, horizontalOffset, aboveOffset);
            ShowBalloonToolTip(toolTip, window, text, clientLocation, duration);
        }

        /// <summary>
        /// Places the tip so its right edge sits at the anchor's X and its bottom edge sits
        /// aboveOffset pixels above the anchor. It then clamps the tip inside the working area with
        /// the 8-pixel margin.
        /// </summary>
        public void ShowBalloonToolTipAboveRightAligned(ToolTip toolTip, Control window, string text, Point anchorClientLocation, int duration = 0, int aboveOffset = 8)
        {
            Size toolTipSize = MeasureStyledToolTipSize(toolTip, window, text);
            Point anchorScreenLocation = window.PointToScreen(anchorClientLocation);
            Rectangle screenBounds = Screen.FromControl(window).WorkingArea;
            int left = anchorScreenLocation.X - toolTipSize.Width;
            int top = anchorScreenLocation.Y - toolTipSize.Height - aboveOffset;

            // The horizontal clamps run left first and then right, so a tip wider than the working
            // area ends up pinned to the right margin.
            if (left < screenBounds.Left + VerticalFlipGap) left = screenBounds.Left + VerticalFlipGap;
            if (left + toolTipSize.Width > screenBounds.Right - VerticalFlipGap)
                left = screenBounds.Right - VerticalFlipGap - toolTipSize.Width;
            // Only the top is clamped. A tip with no room above is pushed down toward the anchor
            // instead of being moved below it.
            if (top < screenBounds.Top + VerticalFlipGap) top = screenBounds.Top + VerticalFlipGap;

            Point clientLocation = window.PointToClient(new Point(left, top));
            ShowBalloonToolTip(toolTip, window, text, clientLocation, duration);
        }

        /// <summary>
        /// Tests the cursor against the popup's window rectangle, with the right and bottom edges
        /// exclusive. Returns false when no native handle is found.
        /// </summary>
        public bool IsMouseOverToolTipPopup(ToolTip toolTip)
        {
            IntPtr handle = GetNativeToolTipHandle(toolTip);
            if (handle == IntPtr.Zero) return false;

            NativeMethods.GetWindowRect(handle, out NativeMethods.RECT bounds);
            return bounds.Contains(Cursor.Position);
        }

        /// <summary>
        /// Reports the native window's visibility, and returns false when the handle cannot be
        /// found.
        /// </summary>
        public bool IsToolTipPopupVisible(ToolTip toolTip)
        {
            IntPtr handle = GetNativeToolTipHandle(toolTip);
            return handle != IntPtr.Zero && NativeMethods.IsWindowVisible(handle);
        }

        /// <summary>
        /// Converts the anchor to screen coordinates and starts the tip horizontalOffset to the
        /// right of it and belowOffset below it. It keeps the tip inside the working area of the
        /// anchor's screen and returns the result in the window's client coordinates.
        /// </summary>
        public Point GetPreferredClientShowLocation(Control window, Point clientLocation, Size toolTipSize, int horizontalOffset = 12, int belowOffset = 16)
        {
            if (window == null) throw new ArgumentNullException(nameof(window));

            Point anchorScreenLocation = window.PointToScreen(clientLocation);
            Rectangle screenBounds = Screen.FromControl(window).WorkingArea;
            int left = anchorScreenLocation.X + horizontalOffset;
            int top = anchorScreenLocation.Y + belowOffset;

            // If the tip runs past the right margin, it is mirrored to the anchor's left side. If
            // that also crosses the left margin, it takes the rightmost position that fits, but
            // never goes left of the left margin. Example: working area 0–1920, anchor X 1800,
            // width 300. 1812 + 300 exceeds 1912, so left becomes 1800 - 300 - 12 = 1488.
            if (left + toolTipSize.Width > screenBounds.Right - VerticalFlipGap)
            {
                int rightSideLeft = anchorScreenLocation.X - toolTipSize.Width - horizontalOffset;
                left = rightSideLeft >= screenBounds.Left + VerticalFlipGap
                    ? rightSideLeft
                    : Math.Max(screenBounds.Left + VerticalFlipGap, screenBounds.Right - VerticalFlipGap - toolTipSize.Width);
            }
            else if (left < screenBounds.Left + VerticalFlipGap)
            {
                left = screenBounds.Left + VerticalFlipGap;
            }

            // If the tip runs past the bottom margin, it flips above the anchor with an 8-pixel
            // gap, but never goes above the top margin. Example: bottom 1040, anchor Y 1000,
            // height 80. 1016 + 80 exceeds 1032, so top becomes 1000 - 80 - 8 = 912.
            if (top + toolTipSize.Height > screenBounds.Bottom - VerticalFlipGap)
            {
                int flippedTop = anchorScreenLocation.Y - toolTipSize.Height - VerticalFlipGap;
                top = Math.Max(screenBounds.Top + VerticalFlipGap, flippedTop);
            }

            return window.PointToClient(new Point(left, top));
        }

        /// <summary>
        /// The horizontal rule matches GetPreferredClientShowLocation. Vertically, the tip sits
        /// aboveOffset pixels above the anchor and is only clamped to the top margin; it is never
        /// flipped below.
        /// </summary>
        public Point GetPreferredClientShowLocationAbove(Control window, Point clientLocation, Size toolTipSize, int horizontalOffset = 12, int aboveOffset = 8)
        {
            if (window == null) throw new ArgumentNullException(nameof(window));

            Point anchorScreenLocation = window.PointToScreen(clientLocation);
            Rectangle screenBounds = Screen.FromControl(window).WorkingArea;
            int left = anchorScreenLocation.X + horizontalOffset;
            int top = anchorScreenLocation.Y - toolTipSize.Height - aboveOffset;

            if (left + toolTipSize.Width > screenBounds.Right - VerticalFlipGap)
            {
                int rightSideLeft = anchorScreenLocation.X - toolTipSize.Width - horizontalOffset;
                left = rightSideLeft >= screenBounds.Left + VerticalFlipGap
                    ? rightSideLeft
                    : Math.Max(screenBounds.Left + VerticalFlipGap, screenBounds.Right - VerticalFlipGap - toolTipSize.Width);
            }
            else if (left < screenBounds.Left + VerticalFlipGap)
            {
                left = screenBounds.Left + VerticalFlipGap;
            }

            Point screenShowLocation = new Point(left, Math.Max(screenBounds.Top + VerticalFlipGap, top));
            return window.PointToClient(screenShowLocation);
        }

        /// <summary>
        /// Predicts the popup size that ToolTip_Popup will assign, using the same fonts, flags,
        /// widths and padding. The two must stay in step, because placement uses this value while
        /// the popup is sized by the Popup handler.
        /// </summary>
        public Size MeasureStyledToolTipSize(ToolTip toolTip, Control associatedControl, string text)
        {
            string title = GetDisplayedToolTipTitle(toolTip);
            // The title's direction depends only on the control, its form and any right-to-left
            // characters in the title. The body can also be forced left-to-right.
            bool titleIsRightToLeft = ShouldRenderToolTipRightToLeft(associatedControl, title, string.Empty);
            bool textIsRightToLeft = ShouldRenderToolTipContentRightToLeft(associatedControl, text);
            string displayText = GetToolTipDisplayText(text);
            TextFormatFlags textFlags = GetToolTipTextFlags(textIsRightToLeft, false);
            TextFormatFlags titleFlags = GetToolTipTextFlags(titleIsRightToLeft, true);

            int maxWidth = GetMaxToolTipWidth(associatedControl);
            using (Font regularFont = CreateToolTipFont(FontStyle.Regular))
            using (Font boldFont = CreateToolTipFont(FontStyle.Bold))
            {
                Icon headerIcon = GetDisplayedToolTipIcon(toolTip);
                Image headerImage = GetDisplayedToolTipHeaderImage(toolTip);
                // A header image takes precedence over an icon. With neither, the width is 0 and
                // no space is reserved beside the title.
                int iconWidth = headerImage?.Width ?? headerIcon?.Width ?? 0;
                int iconHeight = headerImage?.Height ?? headerIcon?.Height ?? 0;
                // The title gets the maximum width minus the icon and its 6-pixel gap, but at
                // least 1 pixel, so MeasureText always receives a positive width.
                int titleMaxWidth = Math.Max(1, maxWidth - (iconWidth > 0 ? iconWidth + 6 : 0));
                Size titleSize = string.IsNullOrWhiteSpace(title) ? Size.Empty :
                                                                   TextRenderer.MeasureText(title, boldFont, new Size(titleMaxWidth, int.MaxValue), titleFlags);
                Size textSize = string.IsNullOrWhiteSpace(displayText) ? Size.Empty :
                                                                         MeasureMultilineText(displayText, regularFont, maxWidth, textFlags);

                int headerHeight = 0;
                int headerWidth = 0;
                // A header row exists only when there is a title or an icon or image; otherwise it
                // adds nothing to the height or width.
                if (!string.IsNullOrWhiteSpace(title) || iconWidth > 0)
                {
                    headerHeight = Math.Max(titleSize.Height, iconHeight);
                    headerWidth = titleSize.Width + (iconWidth > 0 ? iconWidth + 6 : 0);
                }

                int contentHeight = textSize.Height;
                // The 20 covers the 10-pixel insets at the top and bottom used by
                // DrawToolTipContent. Another 6 pixels separate the header from the body, but only
                // when both exist.
                int totalHeight = 20 + headerHeight + contentHeight;
                if (headerHeight > 0 && contentHeight > 0) totalHeight += 6;
                // The 20 is the left and right 10-pixel insets, plus 8 extra, plus 19 when the
                // close button shows. Example: title 50×20, 20-pixel image, text 200×40, close
                // button on. The header is 76×20, the width is 20 + 200 + 8 + 19 = 247 and the
                // height is 20 + 20 + 40 + 6 = 86. With the final 6 pixels of height the result is
                // 247×92.
                int totalWidth = 20 + Math.Max(headerWidth, textSize.Width) + 8;
                totalWidth += GetCloseButtonReservedWidth(toolTip);

                // The width is floored at 100, and the height at 36 after 6 more pixels are added.
                return new Size(Math.Max(DynamicReshowDelayMs, totalWidth), Math.Max(36, totalHeight + 6));
            }
        }

        /// <summary>
        /// Attaches a hover-driven help tip whose text comes from textProvider at each show, so the
        /// text can change between hovers. Rebinding a control unbinds it first, which hides any
        /// open tip and disposes the old timers.
        /// </summary>
        public void BindDynamicHelpToolTip(Control control, Func<string> textProvider)
        {
            if (control == null) throw new ArgumentNullException(nameof(control));
            if (textProvider == null) throw new ArgumentNullException(nameof(textProvider));

            UnbindDynamicHelpToolTip(control);

            DynamicHoverBinding binding = new DynamicHoverBinding
            {
                TextProvider = textProvider,
                ShowTimer = CreateDynamicShowTimer(control),
                HideTimer = CreateDynamicHideTimer(control)
            };

            dynamicBindings[control] = binding;
            // These handlers are removed again in UnbindDynamicHelpToolTip. The Disposed handler
            // unbinds the control automatically so the dictionary does not keep a dead control.
            control.MouseEnter += DynamicControl_MouseEnter;
            control.MouseLeave += DynamicControl_MouseLeave;
            control.Disposed += DynamicControl_Disposed;
            // Writes a diagnostic log entry only for the control named lblVahed.
            if (control.Name == "lblVahed")
                GlobalLogHelper.AddLog(
                    $"[CH-4623] BindDynamicHelpToolTip lblVahed visible={control.Visible} size={control.Size} text='{control.Text}' form={control.FindForm()?.GetType().Name ?? "null"}",
                    DateTime.MinValue, VerbosityLevelEnum.High);
        }

        /// <summary>
        /// Skips the hover delay and shows the tip at once below the control. Null or unbound
        /// controls are ignored.
        /// </summary>
        public void ShowDynamicHelpToolTipNow(Control control)
        {
            if (control == null || !dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
            {
                if (control != null && control.Name == "lblVahed")
                    GlobalLogHelper.AddLog(
                        $"[CH-4623] ShowDynamicHelpToolTipNow skipped — not bound name={control.Name}",
                        DateTime.MinValue, VerbosityLevelEnum.High);
                return;
            }

            // Stopping the pending show timer prevents a second show from a hover that is already
            // in progress.
            binding.ShowTimer.Stop();
            ShowDynamicToolTip(control, binding, false);
        }

        /// <summary>
        /// Detaches the events, hides the tip, disposes both timers and removes the entry. Does
        /// nothing for a null or unbound control.
        /// </summary>
        public void UnbindDynamicHelpToolTip(Control control)
        {
            if (control == null || !dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                return;

            control.MouseEnter -= DynamicControl_MouseEnter;
            control.MouseLeave -= DynamicControl_MouseLeave;
            control.Disposed -= DynamicControl_Disposed;
            // Hiding runs before the timers are disposed, because HideDynamicToolTip stops both
            // timers.
            HideDynamicToolTip(control, binding);
            binding.ShowTimer.Dispose();
            binding.HideTimer.Dispose();
            dynamicBindings.Remove(control);
        }

        /// <summary>
        /// Re-fetches the text of a tip that is currently shown and shows it again at the same
        /// anchor. Does nothing while the tip is hidden, and hides the tip if the new text is
        /// empty.
        /// </summary>
        public void RefreshDynamicHelpToolTip(Control control)
        {
            if (control == null || control.IsDisposed || !dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                return;

            if (!binding.TooltipVisible)
                return;

            ShowDynamicToolTip(control, binding, true);
        }

        /// <summary>
        /// Unbinds every control, then disposes every tracked ToolTip, including the help and
        /// balloon instances. Finally it clears the cached references and handles.
        /// </summary>
        public void Dispose()
        {
            // Iterates over a copy of the keys, because UnbindDynamicHelpToolTip removes entries
            // from the dictionary.
            foreach (Control control in new List<Control>(dynamicBindings.Keys))
            {
                UnbindDynamicHelpToolTip(control);
            }

            foreach (ToolTip toolTip in managedToolTips)
            {
                toolTip.Dispose();
            }
            managedToolTips.Clear();
            helpToolTip = null;
            balloonToolTip = null;
            activeHelpPopupHandle = IntPtr.Zero;
            activeBalloonPopupHandle = IntPtr.Zero;
        }

        /// <summary>
        /// This is the single place tips are created, so every managed tip is owner-drawn,
        /// connected to the sizing and drawing handlers, and tracked for disposal.
        /// </summary>
        private ToolTip CreateToolTip()
        {
            StyledToolTip toolTip = new StyledToolTip();
            ConfigureToolTipFontFlow(toolTip);
            managedToolTips.Add(toolTip);
            return toolTip;
        }

        /// <summary>
        /// OwnerDraw must be true for the Draw event to fire. Both delays are 550 ms, and animation
        /// and fading are off.
        /// </summary>
        private void ConfigureToolTipFontFlow(ToolTip toolTip)
        {
            if (toolTip == null) return;

            toolTip.OwnerDraw = true;
            toolTip.InitialDelay = 550;
            toolTip.ReshowDelay = 550;
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // Removing the handlers before adding them means a repeat call on the same ToolTip
            // does not attach them twice.
            toolTip.Popup -= ToolTip_Popup;
            toolTip.Draw -= ToolTip_Draw;
            toolTip.Popup += ToolTip_Popup;
            toolTip.Draw += ToolTip_Draw;
        }

        /// <summary>
        /// Runs before each popup appears. It records the native handle of the help or balloon tip,
        /// then sets e.ToolTipSize with the same layout as MeasureStyledToolTipSize, which
        /// DrawToolTipContent then fills.
        /// </summary>
        private void ToolTip_Popup(object sender, PopupEventArgs e)
        {
            if (!(sender is ToolTip toolTip)) return;

            if (toolTip == helpToolTip)
                activeHelpPopupHandle = GetNativeToolTipHandle(toolTip);
            else if (toolTip == balloonToolTip)
                activeBalloonPopupHandle = GetNativeToolTipHandle(toolTip);

            // The text comes from the registration made by SetToolTip, which is why
            // ShowBalloonToolTip and ShowDynamicToolTip register it before showing.
            string text = e.AssociatedControl != null ? toolTip.GetToolTip(e.AssociatedControl) : string.Empty;
            string title = GetDisplayedToolTipTitle(toolTip);
            bool titleIsRightToLeft = ShouldRenderToolTipRightToLeft(e.AssociatedControl, title, string.Empty);
            bool textIsRightToLeft = ShouldRenderToolTipContentRightToLeft(e.AssociatedControl, text);
            string displayText = GetToolTipDisplayText(text);
            TextFormatFlags textFlags = GetToolTipTextFlags(textIsRightToLeft, false);
            TextFormatFlags titleFlags = GetToolTipTextFlags(titleIsRightToLeft, true);

            int maxWidth = GetMaxToolTipWidth(e.AssociatedControl);
            using (Font regularFont = CreateToolTipFont(FontStyle.Regular))
            using (Font boldFont = CreateToolTipFont(FontStyle.Bold))
            {
                Icon headerIcon = GetDisplayedToolTipIcon(toolTip);
                Image headerImage = GetDisplayedToolTipHeaderImage(toolTip);
                int iconWidth = headerImage?.Width ?? headerIcon?.Width ?? 0;
                int iconHeight = headerImage?.Height ?? headerIcon?.Height ?? 0;
                int titleMaxWidth = Math.Max(1, maxWidth - (iconWidth > 0 ? iconWidth + 6 : 0));
                Size titleSize = string.IsNullOrWhiteSpace(title) ? Size.Empty :
                                                                   TextRenderer.MeasureText(title, boldFont, new Size(titleMaxWidth, int.MaxValue), titleFlags);
                Size textSize = string.IsNullOrWhiteSpace(displayText) ? Size.Empty :
                                                                         MeasureMultilineText(displayText, regularFont, maxWidth, textFlags);

                int headerHeight = 0;
                int headerWidth = 0;
                if (!string.IsNullOrWhiteSpace(title) || iconWidth > 0)
                {
                    headerHeight = Math.Max(titleSize.Height, iconHeight);
                    headerWidth = titleSize.Width + (iconWidth > 0 ? iconWidth + 6 : 0);
                }

                int contentHeight = textSize.Height;
                int totalHeight = 20 + headerHeight + contentHeight;
                if (headerHeight > 0 && contentHeight > 0)
                    totalHeight += 6;

                int totalWidth = 20 + Math.Max(headerWidth, textSize.Width) + 8;
                totalWidth += GetCloseButtonReservedWidth(toolTip);
                // Uses the same floors as MeasureStyledToolTipSize: a width of 100 and a height of
                // 36 after the extra 6 pixels.
                e.ToolTipSize = new Size(Math.Max(DynamicReshowDelayMs, totalWidth), Math.Max(36, totalHeight + 6));
            }
        }

        /// <summary>
        /// Width added for the close button, 14 + 5 = 19 pixels, and only for a StyledToolTip that
        /// shows the button.
        /// </summary>
        private static int GetCloseButtonReservedWidth(ToolTip toolTip)
        {
            return toolTip is StyledToolTip styledToolTip && styledToolTip.ShowCloseButton
                ? CloseButtonSize + CloseButtonMargin
                : 0;
        }

        /// <summary>
        /// Paints into an off-screen buffer the size of the popup bounds, then copies it in one
        /// step. The background, text and button therefore appear together instead of flickering.
        /// </summary>
        private void ToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            if (!(sender is ToolTip toolTip)) return;

            using (BufferedGraphics buffer = BufferedGraphicsManager.Current.Allocate(e.Graphics, e.Bounds))
            {
                DrawToolTipContent(toolTip, e, buffer.Graphics);
                buffer.Render();
            }
        }

        /// <summary>
        /// Fills the info background and a 1-pixel frame, then lays out the content from a 10-pixel
        /// inset. The optional close button goes at the top right, the header row holds the image
        /// or icon and the bold title, and the body lines go below.
        /// </summary>
        private void DrawToolTipContent(ToolTip toolTip, DrawToolTipEventArgs e, Graphics g)
        {
            string title = GetDisplayedToolTipTitle(toolTip);
            bool titleIsRightToLeft = ShouldRenderToolTipRightToLeft(e.AssociatedControl, title, string.Empty);
            bool textIsRightToLeft = ShouldRenderToolTipContentRightToLeft(e.AssociatedControl, e.ToolTipText);
            string displayText = GetToolTipDisplayText(e.ToolTipText);
            TextFormatFlags textFlags = GetToolTipTextFlags(textIsRightToLeft, false);
            TextFormatFlags titleFlags = GetToolTipTextFlags(titleIsRightToLeft, true);

            g.FillRectangle(SystemBrushes.Info, e.Bounds);
            // Subtracting 1 from the width and height keeps the right and bottom frame lines
            // inside the bounds.
            g.DrawRectangle(SystemPens.WindowFrame, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);

            Rectangle textBounds = Rectangle.Inflate(e.Bounds, -10, -10);
            if (toolTip is StyledToolTip styledToolTip && styledToolTip.ShowCloseButton)
            {
                // The button sits 5 pixels in from the top-right corner. Its bounds are stored for
                // hit testing, and the text area loses 19 pixels of width so text stays clear of
                // the button.
                Rectangle closeBounds = new Rectangle(
                    e.Bounds.Right - CloseButtonMargin - CloseButtonSize,
                    e.Bounds.Top + CloseButtonMargin,
                    CloseButtonSize,
                    CloseButtonSize);
                styledToolTip.CloseButtonBounds = closeBounds;
                DrawCloseButton(g, closeBounds, styledToolTip.CloseButtonHot);
                textBounds.Width -= CloseButtonSize + CloseButtonMargin;
            }
            using (Font regularFont = CreateToolTipFont(FontStyle.Regular))
            using (Font boldFont = CreateToolTipFont(FontStyle.Bold))
            {
                Icon headerIcon = GetDisplayedToolTipIcon(toolTip);
                Image headerImage = GetDisplayedToolTipHeaderImage(toolTip);
                int iconWidth = headerImage?.Width ?? headerIcon?.Width ?? 0;
                int iconHeight = headerImage?.Height ?? headerIcon?.Height ?? 0;

                if (!string.IsNullOrWhiteSpace(title) || iconWidth > 0)
                {
                    // The title is measured against the actual text area here, not the maximum
                    // width, so it fits in whatever space is left after the icon and the button.
                    Size titleSize = string.IsNullOrWhiteSpace(title) ? Size.Empty :
                                                                       TextRenderer.MeasureText(title, boldFont, new Size(Math.Max(1, textBounds.Width - (iconWidth > 0 ? iconWidth + 6 : 0)), int.MaxValue), titleFlags);
                    int headerHeight = Math.Max(titleSize.Height, iconHeight);
                    Rectangle titleBounds = textBounds;
                    titleBounds.Height = headerHeight;

                    if (iconWidth > 0)
                    {
                        Rectangle iconBounds;
                        // A right-to-left title puts the icon at the right edge and shrinks the
                        // title from the right. Otherwise the icon sits at the left, and the title
                        // shifts right by the icon width plus a 6-pixel gap.
                        if (titleIsRightToLeft)
                        {
                            iconBounds = new Rectangle(textBounds.Right - iconWidth, textBounds.Top, iconWidth, iconHeight);
                            titleBounds.Width -= iconWidth + 6;
                        }
                        else
                        {
                            iconBounds = new Rectangle(textBounds.Left, textBounds.Top, iconWidth, iconHeight);
                            titleBounds.X += iconWidth + 6;
                            titleBounds.Width -= iconWidth + 6;
                        }

                        // Centers the icon vertically within a taller header; integer division
                        // rounds down. For example, a 24-pixel header and a 20-pixel icon give a
                        // 2-pixel offset.
                        iconBounds.Y = textBounds.Top + Math.Max(0, (headerHeight - iconHeight) / 2);
                        if (headerImage != null)
                            g.DrawImage(headerImage, iconBounds);
                        else if (headerIcon != null)
                            g.DrawIcon(headerIcon, iconBounds);
                    }

                    if (!string.IsNullOrWhiteSpace(title))
                        TextRenderer.DrawText(g, title, boldFont, titleBounds, SystemColors.InfoText, titleFlags);

                    // The body starts below the header plus the same 6-pixel gap that the
                    // measurement added.
                    textBounds.Y += headerHeight + 6;
                    textBounds.Height -= headerHeight + 6;
                }

                // The body is skipped when the header has already used all the height.
                if (!string.IsNullOrWhiteSpace(displayText) && textBounds.Height > 0)
                    DrawMultilineText(g, displayText, regularFont, textBounds, SystemColors.InfoText, textFlags);
            }
        }

        /// <summary>
        /// Draws an X inset 3 pixels inside the bounds: gray normally, or white on a red circle 2
        /// pixels larger than the bounds when hot. The smoothing mode is restored so later text
        /// drawing on the same Graphics is unaffected.
        /// </summary>
        private static void DrawCloseButton(Graphics graphics, Rectangle bounds, bool hot)
        {
            SmoothingMode oldMode = graphics.SmoothingMode;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            Color color = SystemColors.GrayText;
            if (hot)
            {
                Rectangle backgroundBounds = Rectangle.Inflate(bounds, 2, 2);
                using (Brush background = new SolidBrush(Color.FromArgb(226, 74, 74)))
                {
                    graphics.FillEllipse(background, backgroundBounds);
                }
                color = Color.White;
            }

            using (Pen pen = new Pen(color, 1.6f))
            {
                pen.StartCap = LineCap.Round;
                pen.EndCap = LineCap.Round;
                graphics.DrawLine(pen, bounds.Left + 3, bounds.Top + 3, bounds.Right - 3, bounds.Bottom - 3);
                graphics.DrawLine(pen, bounds.Right - 3, bounds.Top + 3, bounds.Left + 3, bounds.Bottom - 3);
            }
            graphics.SmoothingMode = oldMode;
        }

        /// <summary>
        /// Builds a new Font from the owner's font family and size on each call. Callers own the
        /// font and dispose it with using.
        /// </summary>
        private Font CreateToolTipFont(FontStyle fontStyle)
        {
            var baseFont = owner.Font ?? Control.DefaultFont;
            return new Font(baseFont.FontFamily, baseFont.Size, fontStyle);
        }

        /// <summary>
        /// Caps the text width at 420 pixels or at the working-area width minus 16, whichever is
        /// smaller, but never below 100. A null control gets 420. Example: a 1366-pixel working
        /// area gives 1350, so 420 is used.
        /// </summary>
        private static int GetMaxToolTipWidth(Control control)
        {
            if (control == null) return 420;

            int workingAreaWidth = Screen.FromControl(control).WorkingArea.Width - VerticalFlipGap * 2;
            return Math.Max(DynamicReshowDelayMs, Math.Min(420, workingAreaWidth));
        }

        /// <summary>
        /// Titles use SingleLine and bodies use WordBreak. NoPrefix keeps ampersands as literal
        /// characters. Right-to-left adds Right alignment and the RightToLeft reading order.
        /// </summary>
        private static TextFormatFlags GetToolTipTextFlags(bool isRightToLeft, bool singleLine)
        {
            TextFormatFlags flags = TextFormatFlags.NoPrefix |
                                    TextFormatFlags.TextBoxControl |
                                    TextFormatFlags.NoPadding;

            flags |= singleLine ? TextFormatFlags.SingleLine : TextFormatFlags.WordBreak;
            if (isRightToLeft)
                flags |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;

            return flags;
        }

        /// <summary>
        /// Text accepted by IsForceLeftToRightContent is drawn left-to-right even in a
        /// right-to-left form. Otherwise the control, its form and the text's characters decide the
        /// direction.
        /// </summary>
        private static bool ShouldRenderToolTipContentRightToLeft(Control associatedControl, string text)
        {
            if (PriceCalculationBreakdownBuilder.IsForceLeftToRightContent(text))
                return false;
            return ShouldRenderToolTipRightToLeft(associatedControl, string.Empty, text);
        }

        /// <summary>
        /// Null becomes empty before UnwrapLeftToRightMarkup runs. The measured and drawn text is
        /// therefore the unwrapped form, while the direction was decided on the raw text.
        /// </summary>
        private static string GetToolTipDisplayText(string text)
        {
            return PriceCalculationBreakdownBuilder.UnwrapLeftToRightMarkup(text ?? string.Empty);
        }

        /// <summary>
        /// Right-to-left applies if the control or its form has RightToLeft.Yes, or if the title or
        /// text contains right-to-left characters.
        /// </summary>
        private static bool ShouldRenderToolTipRightToLeft(Control associatedControl, string title, string text)
        {
            if (associatedControl != null && associatedControl.RightToLeft == RightToLeft.Yes)
                return true;

            var owningForm = associatedControl?.FindForm();
            if (owningForm != null && owningForm.RightToLeft == RightToLeft.Yes)
                return true;

            return ContainsRightToLeftText(title) || ContainsRightToLeftText(text);
        }

        /// <summary>
        /// Scans for any character in the Unicode Hebrew, Arabic and related blocks (U+0590–U+08FF)
        /// or in the Hebrew and Arabic presentation forms. One match is enough.
        /// </summary>
        private static bool ContainsRightToLeftText(string value)
        {
            if (string.IsNullOrWhiteSpace(value)) return false;

            foreach (char character in value)
            {
                if ((character >= '\u0590' && character <= '\u08FF') ||
                    (character >= '\uFB1D' && character <= '\uFDFD') ||
                    (character >= '\uFE70' && character <= '\uFEFC'))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// A StyledToolTip takes its title from DisplayTitle, not ToolTipTitle, while a plain
        /// ToolTip uses ToolTipTitle. A null title becomes empty.
        /// </summary>
        private static string GetDisplayedToolTipTitle(ToolTip toolTip)
        {
            return toolTip is StyledToolTip styledToolTip
                ? styledToolTip.DisplayTitle ?? string.Empty
                : toolTip?.ToolTipTitle ?? string.Empty;
        }

        /// <summary>
        /// Returns a system icon only for Warning or Error when no header image is set. Info is
        /// drawn through the header image instead, and None yields null.
        /// </summary>
        private static Icon GetDisplayedToolTipIcon(ToolTip toolTip)
        {
            if (toolTip is StyledToolTip styledToolTip)
                return styledToolTip.DisplayHeaderImage == null && styledToolTip.DisplayIcon != ToolTipIcon.Info
                    ? GetToolTipIcon(styledToolTip.DisplayIcon)
                    : null;

            return toolTip != null && toolTip.ToolTipIcon != ToolTipIcon.Info
                ? GetToolTipIcon(toolTip.ToolTipIcon)
                : null;
        }

        /// <summary>
        /// A custom header image wins. Otherwise an Info tip gets the shared info image, and
        /// anything else gets null.
        /// </summary>
        private static Image GetDisplayedToolTipHeaderImage(ToolTip toolTip)
        {
            if (toolTip is StyledToolTip styledToolTip)
            {
                if (styledToolTip.DisplayHeaderImage != null)
                    return styledToolTip.DisplayHeaderImage;
                if (styledToolTip.DisplayIcon == ToolTipIcon.Info)
                    return InfoHeaderImage;
            }
            else if (toolTip != null && toolTip.ToolTipIcon == ToolTipIcon.Info)
            {
                return InfoHeaderImage;
            }

            return null;
        }

        /// <summary>
        /// Normalizes CRLF and lone CR to LF, then measures each line separately. It sums the
        /// heights and takes the widest line, capped at maxWidth. An empty line is measured as a
        /// single space so it keeps a line's height, so "A\r\n\r\nB" counts as three lines.
        /// </summary>
        private static Size MeasureMultilineText(string text, Font font, int maxWidth, TextFormatFlags flags)
        {
            if (string.IsNullOrEmpty(text)) return Size.Empty;

            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int width = 0;
            int height = 0;
            foreach (string line in lines)
            {
                string displayLine = string.IsNullOrEmpty(line) ? " " : line;
                Size lineSize = TextRenderer.MeasureText(displayLine, font, new Size(maxWidth, int.MaxValue), flags);
                width = Math.Max(width, Math.Min(lineSize.Width, maxWidth));
                height += lineSize.Height;
            }

            return new Size(width, height);
        }

        /// <summary>
        /// Draws line by line with the same splitting and blank-line rule as MeasureMultilineText,
        /// stacking each line at its measured height. It stops once the next line would start at or
        /// below the bottom.
        /// </summary>
        private static void DrawMultilineText(Graphics graphics, string text, Font font, Rectangle bounds, Color color, TextFormatFlags flags)
        {
            if (string.IsNullOrEmpty(text) || bounds.Height <= 0 || bounds.Width <= 0)
                return;

            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int y = bounds.Top;
            foreach (string line in lines)
            {
                string displayLine = string.IsNullOrEmpty(line) ? " " : line;
                Size lineSize = TextRenderer.MeasureText(displayLine, font, new Size(bounds.Width, int.MaxValue), flags);
                Rectangle lineBounds = new Rectangle(bounds.Left, y, bounds.Width, lineSize.Height);
                TextRenderer.DrawText(graphics, displayLine, font, lineBounds, color, flags);
                y += lineSize.Height;
                if (y >= bounds.Bottom)
                    break;
            }
        }

        /// <summary>
        /// Only Warning and Error map to system icons. Info is handled by the header image, and
        /// other values give no icon.
        /// </summary>
        private static Icon GetToolTipIcon(ToolTipIcon toolTipIcon)
        {
            switch (toolTipIcon)
            {
                case ToolTipIcon.Warning:
                    return SystemIcons.Warning;
                case ToolTipIcon.Error:
                    return SystemIcons.Error;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The show timer fires once per hover: its tick stops the timer and shows the tip. The
        /// dictionary lookup makes a tick after unbinding do nothing.
        /// </summary>
        private Timer CreateDynamicShowTimer(Control control)
        {
            Timer timer = new Timer { Interval = DynamicInitialDelayMs };
            timer.Tick += (sender, e) =>
            {
                if (!dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                    return;

                binding.ShowTimer.Stop();
                ShowDynamicToolTip(control, binding, false);
            };
            return timer;
        }

        /// <summary>
        /// Ticks every 80 ms while armed, and hides the tip only when the pointer is over neither
        /// the control nor the popup.
        /// </summary>
        private Timer CreateDynamicHideTimer(Control control)
        {
            Timer timer = new Timer { Interval = HideGraceDelayMs };
            timer.Tick += (sender, e) =>
            {
                if (!dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                    return;

                // The tip stays open while the pointer is over either the control or the popup.
                // Over the control the timer is stopped, so a later MouseLeave has to start it
                // again. Over the popup it keeps ticking, because the popup raises no MouseLeave.
                if (IsMouseOverDynamicToolTipTarget(control))
                {
                    if (control.RectangleToScreen(control.ClientRectangle).Contains(Cursor.Position))
                        binding.HideTimer.Stop();
                    return;
                }

                HideDynamicToolTip(control, binding);
            };
            return timer;
        }

        /// <summary>
        /// Cancels a pending hide and, if the tip is hidden, arms the show timer. The delay is 100
        /// ms when re-entering within 100 ms of the last hide, otherwise 200 ms. A binding that has
        /// never hidden keeps LastHiddenUtc at DateTime.MinValue, which gives the 200 ms delay.
        /// </summary>
        private void DynamicControl_MouseEnter(object sender, EventArgs e)
        {
            if (!(sender is Control control)) return;
            // Diagnostic logging for the control named lblVahed only, as in
            // BindDynamicHelpToolTip.
            if (control.Name == "lblVahed")
                GlobalLogHelper.AddLog(
                    $"[CH-4623] MouseEnter lblVahed bound={dynamicBindings.ContainsKey(control)} visible={control.Visible} size={control.Size} text='{control.Text}'",
                    DateTime.MinValue, VerbosityLevelEnum.High);
            if (!dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                return;

            binding.HideTimer.Stop();
            if (binding.TooltipVisible) return;

            double elapsedMs = (DateTime.UtcNow - binding.LastHiddenUtc).TotalMilliseconds;
            binding.ShowTimer.Interval = elapsedMs < DynamicReshowDelayMs ? DynamicReshowDelayMs : DynamicInitialDelayMs;
            // Calling Stop before Start restarts the countdown with the new interval.
            binding.ShowTimer.Stop();
            binding.ShowTimer.Start();
        }

        /// <summary>
        /// Cancels a pending show. If the tip is up, it restarts the hide grace period instead of
        /// hiding at once, which gives the pointer time to reach the popup.
        /// </summary>
        private void DynamicControl_MouseLeave(object sender, EventArgs e)
        {
            if (!(sender is Control control) || !dynamicBindings.TryGetValue(control, out DynamicHoverBinding binding))
                return;

            binding.ShowTimer.Stop();
            if (!binding.TooltipVisible) return;

            binding.HideTimer.Stop();
            binding.HideTimer.Start();
        }

        /// <summary>
        /// Unbinding on disposal also detaches this handler and disposes the timers.
        /// </summary>
        private void DynamicControl_Disposed(object sender, EventArgs e)
        {
            if (sender is Control control)
                UnbindDynamicHelpToolTip(control);
        }

        /// <summary>
        /// Shows the shared help tip for the control with fresh text, or hides it when the text is
        /// empty. Nothing happens for a disposed or invisible control.
        /// </summary>
        private void ShowDynamicToolTip(Control control, DynamicHoverBinding binding, bool keepLocation)
        {
            if (control.IsDisposed || !control.Visible) return;

            string text = binding.TextProvider() ?? string.Empty;
            if (control.Name == "lblVahed")
                GlobalLogHelper.AddLog(
                    $"[CH-4623] ShowDynamicToolTip lblVahed visible={control.Visible} emptyText={string.IsNullOrEmpty(text)} text='{text}'",
                    DateTime.MinValue, VerbosityLevelEnum.High);
            if (string.IsNullOrEmpty(text))
            {
                HideDynamicToolTip(control, binding);
                return;
            }

            // A new show anchors at the control's bottom-left corner. With keepLocation set, the
            // anchor from the previous show is reused.
            if (!keepLocation)
                binding.ShowLocation = new Point(0, control.Height);

            ToolTip toolTip = GetHelpToolTip();
            // The text is registered before Show so that ToolTip_Popup sizes the popup from it.
            toolTip.SetToolTip(control, text);
            // Places the tip 12 pixels right of and 16 pixels below the anchor, flipping it as
            // needed to stay on screen.
            Point showAt = GetPreferredClientShowLocation(control, binding.ShowLocation,
                                                          MeasureStyledToolTipSize(toolTip, control, text));
            toolTip.Show(text, control, showAt.X, showAt.Y);
            binding.TooltipVisible = true;
        }

        /// <summary>
        /// Stops both timers and clears the visible flag and the help popup handle, so the hide
        /// timer no longer counts the popup as part of the hover target. For a live control it also
        /// hides the tip, clears the registered text and records LastHiddenUtc for the quick-reshow
        /// rule.
        /// </summary>
        private void HideDynamicToolTip(Control control, DynamicHoverBinding binding)
        {
            binding.ShowTimer.Stop();
            binding.HideTimer.Stop();
            // For a disposed control only the state is reset, and LastHiddenUtc is left unchanged.
            if (control.IsDisposed)
            {
                binding.TooltipVisible = false;
                activeHelpPopupHandle = IntPtr.Zero;
                return;
            }

            ToolTip toolTip = GetHelpToolTip();
            toolTip.Hide(control);
            toolTip.SetToolTip(control, string.Empty);
            binding.TooltipVisible = false;
            binding.LastHiddenUtc = DateTime.UtcNow;
            activeHelpPopupHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Returns true when the cursor is inside the control's client area on screen, or inside
        /// the help popup's window rectangle. Without a recorded popup handle, only the control
        /// counts.
        /// </summary>
        private bool IsMouseOverDynamicToolTipTarget(Control control)
        {
            if (control != null && !control.IsDisposed &&
                control.RectangleToScreen(control.ClientRectangle).Contains(Cursor.Position))
                return true;

            if (activeHelpPopupHandle == IntPtr.Zero) return false;

            NativeMethods.GetWindowRect(activeHelpPopupHandle, out NativeMethods.RECT bounds);
            return bounds.Contains(Cursor.Position);
        }

        /// <summary>
        /// Reads the ToolTip's private "window" field by reflection to reach its NativeWindow.
        /// Returns IntPtr.Zero when the tooltip is null, the field is not found, or the field holds
        /// no NativeWindow.
        /// </summary>
        private static IntPtr GetNativeToolTipHandle(ToolTip toolTip)
        {
            if (toolTip == null) return IntPtr.Zero;

            FieldInfo windowField = typeof(ToolTip).GetField("window", BindingFlags.Instance | BindingFlags.NonPublic);
            return windowField?.GetValue(toolTip) is NativeWindow nativeWindow ? nativeWindow.Handle : IntPtr.Zero;
        }

        /// <summary>
        /// Win32 user32 declarations for window rectangles, visibility, extended styles, layered
        /// alpha and repaint requests.
        /// </summary>
        private static class NativeMethods
        {
            public const int GWL_EXSTYLE = -20;
            public const int WS_EX_LAYERED = 0x00080000;
            public const int LWA_ALPHA = 0x00000002;

            [StructLayout(LayoutKind.Sequential)]
            public struct RECT
            {
                public int Left;
                public int Top;
                public int Right;
                public int Bottom;

                /// <summary>
                /// Right and Bottom are exclusive, so a point on those edges lies outside the
                /// rectangle.
                /// </summary>
                public bool Contains(Point point)
                {
                    return point.X >= Left && point.X < Right && point.Y >= Top && point.Y < Bottom;
                }
            }

            [DllImport("user32.dll")]
            public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

            [DllImport("user32.dll")]
            public static extern bool IsWindowVisible(IntPtr hWnd);

            [DllImport("user32.dll")]
            public static extern int GetWindowLong(IntPtr hWnd, int nIndex);

            [DllImport("user32.dll")]
            public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

            [DllImport("user32.dll")]
            public static extern bool SetLayeredWindowAttributes(IntPtr hWnd, int crKey, byte bAlpha, int dwFlags);

            [DllImport("user32.dll")]
            public static extern bool InvalidateRect(IntPtr hWnd, IntPtr lpRect, bool bErase);
        }

        /// <summary>
        /// Carries owner-drawn display settings alongside the base ToolTip; drawing reads these
        /// instead of the native title and icon. CloseButtonBounds is written on each paint and
        /// read by the hit tests. CloseButtonHot is written by UpdateToolTipCloseButtonHotState and
        /// read when painting.
        /// </summary>
        private sealed class StyledToolTip : ToolTip
        {
            public string DisplayTitle { get; set; }
            public Image DisplayHeaderImage { get; set; }
            public bool ShowCloseButton { get; set; }
            public Rectangle CloseButtonBounds { get; set; }
            public bool CloseButtonHot { get; set; }
            public ToolTipIcon DisplayIcon { get; set; } = ToolTipIcon.None;
        }

        /// <summary>
        /// Per-control hover state. ShowTimer and HideTimer are disposed by
        /// UnbindDynamicHelpToolTip, and TooltipVisible gates refreshing and the mouse handlers.
        /// ShowLocation is the anchor in client coordinates, and LastHiddenUtc drives the
        /// quick-reshow delay.
        /// </summary>
        private sealed class DynamicHoverBinding
        {
            public Func<string> TextProvider;
            public Timer ShowTimer;
            public Timer HideTimer;
            public bool TooltipVisible;
            public Point ShowLocation;
            public DateTime LastHiddenUtc;
        }
    }
}
