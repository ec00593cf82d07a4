using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.Properties;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// The RightToLeft pill holding one roll's badge: either a used roll (with its
    /// spool number) or the remainder of a line that no roll has covered yet.
    /// Pure presentation: the callers decide which rolls are shown.
    /// </summary>
    public static class RollBadgeStrip
    {
        /// <summary>
        /// Builds the pill in its plain form, with no search highlight and no close button.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount)
        {
            return Create(partial, spool, amount, null, null);
        }

        /// <summary>
        /// Same pill, but highlighted red when <paramref name="searchedSpool"/>
        /// matches this pill's spool.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount, string searchedSpool, Font font)
        {
            return Create(partial, spool, amount, searchedSpool, font, null);
        }

        /// <summary>
        /// Same, but the roll caption reads <paramref name="spoolTitle"/>.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount, string searchedSpool, Font font, string spoolTitle)
        {
            return Create(partial, spool, amount, searchedSpool, font, spoolTitle, null);
        }

        /// <summary>
        /// Same, but with a close button that clicks to remove the use.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount, string searchedSpool, Font font, string spoolTitle, EventHandler closeClick)
        {
            return Create(partial, spool, amount, searchedSpool, font, spoolTitle, closeClick, null);
        }

        /// <summary>
        /// Same, but with the line's ordered amount so the badge can show the amount
        /// against it. A null orderedAmount keeps the bare amount caption.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount, string searchedSpool, Font font, string spoolTitle, EventHandler closeClick, decimal? orderedAmount)
        {
            return Create(partial, spool, amount, searchedSpool, font, spoolTitle, closeClick, orderedAmount, 0, 0);
        }

        /// <summary>
        /// Same, but with the line's order pieces and per-piece length, so the badge
        /// can show a length meter. A zero piece length shows no meter.
        /// </summary>
        public static Control Create(bool partial, string spool, decimal amount, string searchedSpool, Font font, string spoolTitle, EventHandler closeClick, decimal? orderedAmount, decimal linePieceQty, decimal pieceLength)
        {
            string amountText = RollUseRules.FormatAmount(amount);
            bool hasSpool = !string.IsNullOrWhiteSpace(spool);
            string leadText = !orderedAmount.HasValue ? amountText : RollUseRules.PartialOfText(amount, orderedAmount.Value);
            // Only the remainder pill, which is not partial and has no spool, gets the leading
            // remainder word. Used rolls keep the bare amount or the amount against the order.
            if (!partial && !hasSpool)
                leadText = "مانده " + leadText;
            string lengthText = null;
            string lengthTip = null;
            // The length meter is shown only when the configuration switch allows it.
            if (pieceLength != 0 && ConfigWrapper.Instance.ShowRollLengthMeter)
            {
                // A null orderedAmount reaches the piece count as 0.
                decimal pieces = RollUseRules.LengthPieceCount(amount, orderedAmount.GetValueOrDefault(), linePieceQty);
                // A zero piece count leaves lengthText null, so no meter label is added.
                if (pieces != 0)
                {
                    lengthText = RollUseRules.LengthMeterLabel(pieces, pieceLength);
                    lengthTip = RollUseRules.LengthMeterTip(pieces, pieceLength);
                }
            }
            string title = RollKalaSnapshot.DisplaySpoolTitle(spoolTitle);
            FlowLayoutPanel pill = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = FlowDirection.LeftToRight,
                RightToLeft = RightToLeft.Yes,
                Padding = new Padding(5, 2, 5, 2),
                Margin = new Padding(0, 0, 6, 4),
                Tag = new PillState { Partial = partial, Spool = spool, HasSpool = hasSpool }
            };

            Label caption = Caption(partial ? "بخشی از " + title : title, PartialFore);
            caption.Name = "rollCaption";
            pill.Controls.Add(caption);

            if (hasSpool)
            {
                PictureBox icon = Icon(Properties.Resources.roll_spool_16);
                pill.Controls.Add(icon);
                ToolTip itip = new ToolTip();
                itip.SetToolTip(icon, title);
                // A partial's caption already holds the title, so only a used roll
                // gets a separate title label.
                if (!partial)
                {
                    Label titleLabel = Text(title, PartialFore);
                    titleLabel.Name = "spoolTitle";
                    pill.Controls.Add(titleLabel);
                    itip.SetToolTip(titleLabel, title);
                }
                // The spool is trimmed only for display. PillState keeps the untrimmed spool, and
                // that copy is what the search match compares.
                Label number = Text(spool.Trim(), PartialFore);
                number.Name = "spoolNo";
                pill.Controls.Add(number);
                itip.SetToolTip(number, title);
                ((PillState)pill.Tag).Tips = itip;
            }

            pill.Controls.Add(Icon(Properties.Resources.roll_quantity_16));

            Label amountLabel = Text(leadText, PartialFore);
            amountLabel.Name = "rollAmount";
            pill.Controls.Add(amountLabel);

            if (lengthText != null)
            {
                Label lengthLabel = Text(lengthText, PartialFore);
                lengthLabel.Name = "rollLength";
                pill.Controls.Add(lengthLabel);
                PillState state = (PillState)pill.Tag;
                state.LengthLabel = lengthLabel;
                if (state.Tips == null)
                    state.Tips = new ToolTip();
                state.Tips.SetToolTip(lengthLabel, lengthTip);
            }
            // A pill with neither the partial flag nor a spool, such as a line's remainder, never
            // gets a close button, even when a handler is passed.
            if (closeClick != null && (partial || hasSpool))
            {
                RollBadgeCloseButton close = new RollBadgeCloseButton { Name = "rollUseClose" };
                close.Click += closeClick;
                pill.Controls.Add(close);
                PillState rollBadgeState = (PillState)pill.Tag;
                if (rollBadgeState.Tips == null) rollBadgeState.Tips = new ToolTip();
                rollBadgeState.Tips.SetToolTip(close, RollBadgeCloseButton.Caption);
            }

            ApplySearchedSpool(pill, searchedSpool);
            if (font != null)
                ApplyFont(pill, font);
            AlignRow(pill);
            // A font change alters label heights, so the row is re-padded.
            pill.FontChanged += delegate { AlignRow(pill); };
            pill.Layout += delegate
            {
                AlignRow(pill);
                FitLengthMeter(pill);
            };
            // The parent is not set when Create returns, so the hook waits for it.
            pill.ParentChanged += delegate { HookLengthFit(pill); };
            // The region is rebuilt on every size change, because an autosizing pill changes width
            // whenever its text, font or meter visibility changes.
            pill.SizeChanged += delegate { Round(pill); };
            return pill;
        }

        /// <summary>
        /// Hides the length meter when the pill no longer fits its host's width.
        /// </summary>
        public static void FitLengthMeter(Control pill)
        {
            PillState state = pill == null ? null : pill.Tag as PillState;
            // Only pills built with a length meter have a LengthLabel, so the caption and
            // remainder-only pills return here at once.
            if (state == null || state.LengthLabel == null || state.FitGuard > 0)
                return;
            Control host = pill.Parent;
            if (host == null || host.ClientSize.Width <= 0)
                return;
            state.FitGuard++;
            try
            {
                LengthFits(pill, state.LengthLabel, host.ClientSize.Width);
            }
            finally
            {
                state.FitGuard--;
            }
        }

        /// <summary>
        /// True when the pill with its length meter fits the given width; the meter is
        /// hidden and the pill re-aligned when it does not. A zero or negative width
        /// leaves the meter as it is.
        /// </summary>
        public static bool LengthFits(Control pill, Control lengthLabel, int availableWidth)
        {
            if (pill == null || lengthLabel == null || lengthLabel.Text.Length == 0)
                return false;
            if (availableWidth <= 0)
                return lengthLabel.Visible;
            // This runs only under FitGuard, because toggling Visible raises a Layout on the pill
            // that would call the fit again.
            lengthLabel.Visible = true;
            // The meter is made visible before measuring so the preferred width includes it.
            // Otherwise a meter hidden while the host was narrow would never reappear once the
            // host grows. The pill's own margin is added because the host lays the pill out with
            // it: a 100 px pill with margin 0,0,6,4 needs 106 px.
            int needed = pill.GetPreferredSize(System.Drawing.Size.Empty).Width + pill.Margin.Horizontal;
            bool fits = needed <= availableWidth;
            lengthLabel.Visible = fits;
            AlignRow(pill);
            return fits;
        }

        /// <summary>
        /// Hooks re-measuring to the host's size changes. The handler unhooks itself
        /// once the pill is disposed or has moved to another host.
        /// </summary>
        private static void HookLengthFit(Control pill)
        {
            PillState state = pill == null ? null : pill.Tag as PillState;
            if (state == null || state.LengthLabel == null) return;
            Control host = pill.Parent;
            if (host == null) return;
            EventHandler onResize = null;
            onResize = delegate (object sender, EventArgs e)
            {
                Control h = (Control)sender;
                // The check uses the sender, not the pill's current parent. After a move, the old
                // host unhooks itself on its next resize, while ParentChanged has already hooked
                // the new host.
                if (pill.IsDisposed || !ReferenceEquals(pill.Parent, h))
                {
                    h.SizeChanged -= onResize;
                    return;
                }
                FitLengthMeter(pill);
            };
            host.SizeChanged += onResize;
            // The first fit runs at once, since the host may already be sized and may never resize
            // again.
            FitLengthMeter(pill);
        }

        /// <summary>
        /// Pads every child of the pill to one row height so that all children are
        /// vertically centred against the tallest one.
        /// </summary>
        public static void AlignRow(Control pill)
        {
            if (pill == null) return;
            int rowHeight = 0;
            foreach (Control child in pill.Controls)
                rowHeight = Math.Max(rowHeight, RowHeight(child));
            foreach (Control child in pill.Controls)
            {
                // An odd difference puts the extra pixel at the bottom. With a row of 17 and a
                // child of 16, pad is 0 and extra is 1.
                int pad = (rowHeight - RowHeight(child)) / 2;
                int extra = rowHeight - RowHeight(child) - pad;
                Padding m = child.Margin;
                // The margin is assigned only when it differs. Setting it raises a layout on the
                // pill, and the Layout handler calls AlignRow again, so assigning it every time
                // would keep re-laying out.
                if (m.Top != pad || m.Bottom != extra)
                    child.Margin = new Padding(m.Left, pad, m.Right, extra);
            }
        }

        // An autosizing child may not have been measured yet, so its preferred
        // height is used instead of its current one.
        private static int RowHeight(Control child)
        {
            return child.AutoSize ? child.GetPreferredSize(System.Drawing.Size.Empty).Height : child.Height;
        }

        /// <summary>
        /// A header pill holding only the roll title and the spool icon.
        /// </summary>
        public static Control CreateRollCaption(Font font)
        {
            return CreateRollCaption(font, null);
        }

        public static Control CreateRollCaption(Font font, string spoolTitle)
        {
            string title = string.IsNullOrWhiteSpace(spoolTitle) ? "رول" : spoolTitle.Trim();
            FlowLayoutPanel pill = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = FlowDirection.LeftToRight,
                RightToLeft = RightToLeft.Yes,
                Padding = new Padding(5, 2, 5, 2),
                Margin = Padding.Empty,
                Tag = new PillState { Partial = false, Spool = null, HasSpool = false }
            };
            Label caption = Caption(title, ParentFore);
            caption.Name = "spoolTitle";
            pill.Controls.Add(caption);
            PictureBox icon = Icon(Properties.Resources.roll_spool_16);
            pill.Controls.Add(icon);
            ToolTip tips = new ToolTip();
            tips.SetToolTip(icon, title);
            tips.SetToolTip(caption, title);
            ((PillState)pill.Tag).Tips = tips;
            ApplySearchedSpool(pill, null);
            if (font != null)
                ApplyFont(pill, font);
            AlignRow(pill);
            pill.FontChanged += delegate { AlignRow(pill); };
            pill.Layout += delegate { AlignRow(pill); };
            pill.SizeChanged += delegate { Round(pill); };
            return pill;
        }

        /// <summary>
        /// Makes the pill and every control inside it the same click target, with
        /// the hand cursor, so a click anywhere on the pill runs onClick.
        /// </summary>
        public static void BindClick(Control pill, Action onClick)
        {
            if (pill == null || onClick == null)
                return;
            AttachClick(pill, onClick);
            // Only the pill's direct children are bound. Controls added after binding do not get
            // the hand cursor or the click.
            foreach (Control child in pill.Controls)
                AttachClick(child, onClick);
        }

        private static void AttachClick(Control control, Action onClick)
        {
            control.Cursor = Cursors.Hand;
            // Every call adds another handler, so binding the same pill twice runs onClick twice
            // per click.
            control.Click += delegate { onClick(); };
        }

        /// <summary>
        /// Paints the pill red when its spool matches the searched spool, and
        /// restores its normal colours otherwise.
        /// </summary>
        public static void ApplySearchedSpool(Control pill, string searchedSpool)
        {
            PillState state = pill == null ? null : pill.Tag as PillState;
            if (state == null)
                return;
            // Pills without a spool, including the remainder and the header caption, are never
            // highlighted, whatever the search text is.
            bool hit = state.HasSpool
                && !string.IsNullOrWhiteSpace(searchedSpool)
                && RollUseMerge.SameSpool(state.Spool, searchedSpool);
            Color back = hit ? MatchBack : state.Partial ? PartialBack : ParentBack;
            Color fore = hit ? MatchFore : state.Partial ? PartialFore : ParentFore;
            pill.BackColor = back;
            pill.ForeColor = fore;
            // Only labels are recoloured. Icons and the close button keep their own colours over
            // the new background.
            foreach (Control child in pill.Controls)
            {
                Label caption = child as Label;
                if (caption != null)
                    caption.ForeColor = fore;
            }
            pill.Invalidate();
        }

        /// <summary>
        /// One shared font for every label, with the first of them in bold.
        /// </summary>
        private static void ApplyFont(Control pill, Font font)
        {
            pill.Font = font;
            bool first = true;
            foreach (Control child in pill.Controls)
            {
                Label caption = child as Label;
                if (caption == null)
                    continue;
                if (first)
                {
                    // The first label is the caption, so it stays bold even after the shared font
                    // replaces its Caption font.
                    caption.Font = new Font(font.FontFamily, font.Size, FontStyle.Bold, font.Unit);
                    first = false;
                }
                else
                    caption.Font = font;
            }
        }

        private static Label Caption(string text, Color fore)
        {
            Label label = Text(text, fore);
            label.Font = new Font(label.Font, FontStyle.Bold);
            return label;
        }

        private static Label Text(string text, Color fore)
        {
            return new Label
            {
                AutoSize = true,
                Text = text,
                ForeColor = fore,
                RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleLeft,
                Margin = new Padding(0, 0, 2, 0),
                BackColor = Color.Transparent
            };
        }

        private static PictureBox Icon(Image image)
        {
            return new PictureBox
            {
                Image = image,
                Size = image.Size,
                SizeMode = PictureBoxSizeMode.Normal,
                Margin = new Padding(0, 0, 2, 0),
                BackColor = Color.Transparent
            };
        }

        private static readonly Color ParentBack = Color.FromArgb(227, 242, 253);
        private static readonly Color ParentFore = Color.FromArgb(13, 71, 161);
        private static readonly Color PartialBack = Color.FromArgb(245, 245, 245);
        private static readonly Color PartialFore = Color.FromArgb(85, 85, 85);
        // A pill whose spool matches the search turns red with white text.
        private static readonly Color MatchBack = Color.FromArgb(211, 47, 47);
        private static readonly Color MatchFore = Color.White;

        private sealed class PillState
        {
            public bool Partial;
            public string Spool;
            public bool HasSpool;
            public ToolTip Tips;
            /// <summary>
            /// The pill's length meter, so the layout events can hide it again
            /// when the pill outgrows its host.
            /// </summary>
            public Label LengthLabel;
            /// <summary>
            /// Set while FitLengthMeter is measuring, because showing or hiding
            /// the meter is itself a Layout that runs the fit again.
            /// </summary>
            public int FitGuard;
        }

        /// <summary>
        /// Rounds a pill's corners by clipping its region to a rounded rectangle.
        /// </summary>
        private static void Round(Control pill)
        {
            int width = pill.Width;
            int height = pill.Height;
            if (width <= 0 || height <= 0)
                return;
            // The radius is the arc's bounding square, so the visible corner radius is half of it.
            // On a 20 px pill the square is 12 and the corners round by 6. A pill under 12 px tall
            // uses its full height, which makes the ends semicircles.
            int radius = Math.Min(height, 12);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(0, 0, radius, radius, 180, 90);
                path.AddArc(width - radius, 0, radius, radius, 270, 90);
                path.AddArc(width - radius, height - radius, radius, radius, 0, 90);
                path.AddArc(0, height - radius, radius, radius, 90, 90);
                path.CloseFigure();
                // The replaced region is disposed after the new one is set, because each size
                // change builds a new Region and the old one holds a GDI handle.
                Region old = pill.Region;
                pill.Region = new Region(path);
                if (old != null)
                    old.Dispose();
            }
        }
    }

    /// <summary>
    /// A × drawn flat in a circle, turning red while the mouse is over it.
    /// </summary>
    public sealed class RollBadgeCloseButton : Control
    {
        public const string Caption = "حذف مصرف رول";
        public const int Side = 20;
        public static readonly Color CircleBack = Color.FromArgb(97, 97, 97);
        public static readonly Color CircleHover = Color.FromArgb(198, 40, 40);
        public static readonly Color GlyphColor = Color.White;
        private bool hover;

        public RollBadgeCloseButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            // The control is kept out of focus, so clicking it does not pull focus from the form's
            // current control.
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            Size = new Size(Side, Side);
            Margin = new Padding(2, 0, 0, 0);
            Cursor = Cursors.Hand;
            Text = "×";
            AccessibleName = Caption;
            AccessibleRole = AccessibleRole.PushButton;
        }

        public bool Hover
        {
            get { return hover; }
        }

        public Color CircleColor
        {
            get { return hover ? CircleHover : CircleBack; }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // The circle is 2 px smaller than the control. At the 20 px side it is 18 px, and the
            // cross is inset by 30 % of that, about 5.4 px from each edge.
            int d = Math.Min(Width, Height) - 2;
            // At 4 px or less there is no room for a readable cross, so nothing is drawn.
            if (d <= 4)
                return;
            float left = (Width - d) / 2f;
            float top = (Height - d) / 2f;
            using (SolidBrush fill = new SolidBrush(CircleColor))
                g.FillEllipse(fill, left, top, d, d);
            float c = d * 0.3f;
            using (Pen pen = new Pen(GlyphColor, 2f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
            {
                g.DrawLine(pen, left + c, top + c, left + d - c, top + d - c);
                g.DrawLine(pen, left + d - c, top + c, left + c, top + d - c);
            }
            base.OnPaint(e);
        }
    }

    /// <summary>
    /// Which badge a strip click was asked for: the roll use and its spool.
    /// </summary>
    public sealed class RollBadgeClick
    {
        public int RollUseId
        {
            get;
            set;
        }

        public string Spool
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Fills a strip with one line's roll uses as pills: the line's remainder
    /// first, then one pill per use.
    /// </summary>
    public static class RollDetailBadges
    {
        /// <summary>
        /// The spool to highlight for a line; null when the line has no roll use.
        /// </summary>
        public static string HighlightSpool(int rollUseId, string rollSpoolNo)
        {
            // A use id of zero or less means the line has no roll use, so no spool is highlighted.
            return rollUseId > 0 ? rollSpoolNo : null;
        }

        /// <summary>
        /// Removes and disposes every pill in the host and hides it.
        /// </summary>
        public static void Clear(FlowLayoutPanel host)
        {
            if (host == null) return;
            // The first child is removed before it is disposed, so the collection shrinks each
            // pass and the loop ends when it is empty.
            while (host.Controls.Count > 0)
            {
                Control c = host.Controls[0];
                host.Controls.RemoveAt(0);
                c.Dispose();
            }
            // A cleared host is hidden so that an empty strip takes no space.
            host.Visible = false;
        }

        /// <summary>
        /// Fills a pill host with one line's remainder and its roll uses.
        /// </summary>
        public static void Fill(FlowLayoutPanel host, decimal orderedQty, System.Collections.Generic.IList<RollUseRow> uses, string highlightSpool, Font font)
        {
            Fill(host, orderedQty, uses, highlightSpool, font, null, null);
        }

        /// <summary>
        /// Same, but every pill reports its roll use through the handler on a click.
        /// </summary>
        public static void Fill(FlowLayoutPanel host, decimal orderedQty, System.Collections.Generic.IList<RollUseRow> uses, string highlightSpool, Font font, Action<RollBadgeClick> onClick)
        {
            Fill(host, orderedQty, uses, highlightSpool, font, onClick, null);
        }

        /// <summary>
        /// The ordered amount for the line: looked up for the first roll use that
        /// belongs to an order item, falling back to <paramref name="lineQty"/> when
        /// there is none or the lookup has no answer.
        /// </summary>
        public static decimal ResolveOrdered(decimal lineQty, IList<RollUseRow> uses)
        {
            int orderItemId = 0;
            if (uses != null)
                foreach (RollUseRow rul in uses)
                    if (rul != null && rul.OrderItemId > 0)
                    {
                        orderItemId = rul.OrderItemId;
                        break;
                    }
            // The delegate is read once into a local, so the null check and the call use the same
            // lookup even if the property is replaced in between.
            Func<int, decimal?> lookup = OrderedAmountLookup;
            if (orderItemId <= 0 || lookup == null)
                return lineQty;
            decimal? ordered = lookup(orderItemId);
            // A lookup that answers null falls back to the line quantity.
            return ordered.GetValueOrDefault(lineQty);
        }

        /// <summary>
        /// Same, and the pills use the line's spool title when the caller passes one.
        /// </summary>
        public static void Fill(FlowLayoutPanel host, decimal lineQty, System.Collections.Generic.IList<RollUseRow> uses, string highlightSpool, Font font, Action<RollBadgeClick> onClick, string spoolTitle)
        {
            Fill(host, lineQty, uses, highlightSpool, font, onClick, spoolTitle, 0);
        }

        /// <summary>
        /// Same, and the line's per-piece length flows to every pill's length meter.
        /// </summary>
        public static void Fill(FlowLayoutPanel host, decimal lineQty, System.Collections.Generic.IList<RollUseRow> uses, string highlightSpool, Font font, Action<RollBadgeClick> onClick, string spoolTitle, decimal pieceLength)
        {
            // Clear runs before the null and empty checks, so a host that receives no uses is
            // still emptied and hidden.
            Clear(host);
            if (host == null || uses == null || uses.Count == 0)
                return;
            decimal rollSum = 0m;
            foreach (RollUseRow u in uses)
                if (u != null)
                    rollSum += u.UsedAmount;
            decimal lineOrdered = ResolveOrdered(lineQty, uses);
            // The remainder pill is added only for a positive remainder, so a line covered fully
            // by its rolls shows its uses alone.
            decimal rest = RollUseRules.Remaining(lineOrdered, rollSum);
            if (rest > 0)
            {
                Control rem = RollBadgeStrip.Create(false, null, rest, highlightSpool, font, spoolTitle, null, lineOrdered, lineQty, pieceLength);
                // A click on the remainder pill reports use id 0 and a null spool, which tells it
                // apart from a real roll use.
                Bind(rem, onClick, 0, null);
                host.Controls.Add(rem);
            }
            foreach (RollUseRow row in uses)
            {
                if (row == null)
                    continue;
                // Every use is built as a partial pill, so each shows the "part of" caption and
                // can take a close button.
                Control pill = RollBadgeStrip.Create(true, row.SpoolNo, row.UsedAmount, highlightSpool, font, spoolTitle, null, lineOrdered, lineQty, pieceLength);
                Bind(pill, onClick, row.Id, row.SpoolNo);
                host.Controls.Add(pill);
            }
            // The host is shown only if at least one pill was added.
            host.Visible = host.Controls.Count > 0;
        }

        private static void Bind(Control pill, Action<RollBadgeClick> onClick, int rollUseId, string spool)
        {
            if (onClick == null) return;
            // One click target is made per pill and captured by its handler, so every child of the
            // pill reports the same use.
            RollBadgeClick target = new RollBadgeClick { RollUseId = rollUseId, Spool = spool };
            RollBadgeStrip.BindClick(pill, delegate { onClick(target); });
        }

        /// <summary>
        /// Looks up an order item's ordered amount; by default it reads it from the
        /// roll store.
        /// </summary>
        public static Func<int, decimal?> OrderedAmountLookup
        {
            get;
            set;
        } = orderItemId => new RollKalaStore().OrderedAmount(orderItemId);
    }
}
