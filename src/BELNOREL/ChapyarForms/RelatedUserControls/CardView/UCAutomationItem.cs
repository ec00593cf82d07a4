/*
 * Renders one order item as a card in a right-to-left WinForms card view and forwards mouse and
 * double-click input from its child controls so the whole card behaves as one drag-and-drop and
 * selection target. The constructor builds the designer layout, then inserts a roll badge row
 * under the file preview and appends a collapsed link-button row. Open stores the order item and
 * Fill writes its texts. ApplyRollStyle then picks the plain, roll-parent or roll-child look, and
 * RefreshImage loads or hides the file preview according to permission. ItemState changes raise
 * OnItemStateChanged, and changeApereanceBasedState maps a state to a color and shows the link
 * button. A static DragTargetItem is shared by every card and marks the current drop target.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls.CardView;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PriorityHandler;
using System.Drawing;
using System.Drawing.Drawing2D;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    /// <summary>
    /// One card of the view; it holds its order item in Value and its selection and drag state in
    /// itemState and _DragDirection.
    /// </summary>
    public class UCAutomationItem : UserControl, IPriorityItem, ICloneable
    {
        /// <summary>
        /// Read only by RefreshImage: when set, a card with no files keeps the preview control
        /// visible with an empty image instead of hiding it.
        /// </summary>
        private bool _DontHidePictureBoxWhenNoImage;
        public bool DontHidePictureBoxWhenNoImage
        {
            get
            {
                return _DontHidePictureBoxWhenNoImage;
            }
            set
            {
                _DontHidePictureBoxWhenNoImage = value;
            }
        }
        /// <summary>
        /// Backing field of ItemState; assign through the property so the change event fires.
        /// </summary>
        AutomationItem.ItemStateEnum itemState;
        /// <summary>
        /// One tooltip provider for the card's labels, icons and badge chips; the badge and length
        /// methods overwrite its texts on every fill.
        /// </summary>
        ToolTip tt = new ToolTip();

        // roll badge under the title: caption, spool, amount and length chips
        FlowLayoutPanel pnlRollBadge;
        Label lblRollBadgeCaption;
        PictureBox pxRollSpool;
        Label lblRollSpoolTitle;
        Label lblRollSpool;
        PictureBox pxRollAmount;
        Label lblRollAmount;
        Label lblRollLength;

        // the button that links a roll child to its parent and a parent to its partial-use cards
        Button btnRollLink;
        /// <summary>
        /// Index of the appended link-button row; stays -1 until AddRollLinkButton runs, and
        /// ApplyRollLink checks it against RowStyles.Count before resizing the row.
        /// </summary>
        int rollLinkRow = -1;

        /// <summary>
        /// Fixed palette of the roll looks: parents get a light card and a badge in a darker shade,
        /// children get a grey card with a lighter grey badge and a grey ticket edge.
        /// </summary>
        static readonly Color RollParentBack = Color.FromArgb(240, 247, 255);
        static readonly Color RollBadgeBack = Color.FromArgb(227, 242, 253);
        static readonly Color RollBadgeFore = Color.FromArgb(13, 71, 161);
        static readonly Color RollChildBack = Color.FromArgb(218, 218, 218);
        static readonly Color RollChildFore = Color.FromArgb(85, 85, 85);
        static readonly Color RollChildBadgeBack = Color.FromArgb(245, 245, 245);
        static readonly Color TicketEdge = Color.FromArgb(150, 150, 150);
        /// <summary>
        /// Each zigzag tooth of a child card's top edge is ToothWidth pixels wide and ToothHeight
        /// deep; TicketTop is the top padding a child card uses so its content starts below the
        /// teeth and the dashed line.
        /// </summary>
        const int ToothWidth = 10;
        const int ToothHeight = 5;
        const int TicketTop = 11;

        /// <summary>
        /// Inserts the badge as a new row 1 by moving every designer control at row 1 or below down
        /// one row, so the file preview stays in row 0 and the item name moves from row 1 to row 2.
        /// The added RowStyle is the default AutoSize style, which matches every designer row, so
        /// appending it instead of inserting it leaves the row heights unchanged.
        /// </summary>
        void AddRollBadge()
        {
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel1.RowCount += 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            // Example: lblID moves from row 2 to row 3 and lblDate from row 4 to row 5, while
            // ucOrderItemFilesView1 stays in row 0.
            foreach (Control o in tableLayoutPanel1.Controls)
            {
                var r = tableLayoutPanel1.GetRow(o);
                if (r >= 1)
                    tableLayoutPanel1.SetRow(o, r + 1);
            }

            pnlRollBadge = new FlowLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = FlowDirection.LeftToRight,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                BackColor = RollBadgeBack,
                Padding = new Padding(5, 2, 5, 2),
                Margin = new Padding(3, 3, 3, 1),
                Visible = false
            };
            lblRollBadgeCaption = BadgeLabel();
            lblRollBadgeCaption.Font = new Font(lblRollBadgeCaption.Font, FontStyle.Bold);
            pxRollSpool = BadgeIcon(Resources.roll_spool_16);
            lblRollSpoolTitle = BadgeLabel();
            lblRollSpoolTitle.Name = "lblRollSpoolTitle";
            lblRollSpool = BadgeLabel();
            pxRollAmount = BadgeIcon(Resources.roll_quantity_16);
            lblRollAmount = BadgeLabel();
            lblRollAmount.Name = "lblRollAmount";
            lblRollLength = BadgeLabel();
            lblRollLength.Name = "lblRollLength";
            lblRollLength.Visible = false;
            pnlRollBadge.Controls.Add(lblRollBadgeCaption);
            pnlRollBadge.Controls.Add(pxRollSpool);
            pnlRollBadge.Controls.Add(lblRollSpoolTitle);
            pnlRollBadge.Controls.Add(lblRollSpool);
            pnlRollBadge.Controls.Add(pxRollAmount);
            pnlRollBadge.Controls.Add(lblRollAmount);
            pnlRollBadge.Controls.Add(lblRollLength);
            tt.SetToolTip(pxRollAmount, "مقدار");
            tt.SetToolTip(lblRollAmount, "مقدار");
            // The badge keeps its pill shape through SizeChanged, and its Layout event both
            // realigns the chips and refits the length chip. Resizing the table refits the length
            // chip as well, because the room it may take comes from the table width.
            pnlRollBadge.SizeChanged += delegate { RoundBadge(); };
            pnlRollBadge.FontChanged += delegate { RollBadgeStrip.AlignRow(pnlRollBadge); };
            pnlRollBadge.Layout += (s, e) =>
            {
                RollBadgeStrip.AlignRow(pnlRollBadge);
                FitCardLength();
            };
            tableLayoutPanel1.SizeChanged += delegate { FitCardLength(); };
            pnlRollBadge.Paint += PnlRollBadge_Paint;
            // Placed in the freed row 1 and spanned over all 4 columns so the badge can use the
            // full card width.
            tableLayoutPanel1.Controls.Add(pnlRollBadge, 0, 1);
            tableLayoutPanel1.SetColumnSpan(pnlRollBadge, 4);
            tableLayoutPanel1.ResumeLayout(false);
        }

        /// <summary>
        /// Must run after AddRollBadge: it reads RowCount as the new row index, which is 6 once the
        /// badge row exists. The row starts at an absolute height of 0, so the hidden button takes
        /// no space until ApplyRollLink switches the row to AutoSize.
        /// </summary>
        void AddRollLinkButton()
        {
            rollLinkRow = tableLayoutPanel1.RowCount;
            tableLayoutPanel1.RowCount += 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 0f));
            btnRollLink = new Button
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.None,
                Anchor = AnchorStyles.Top | AnchorStyles.Left,
                RightToLeft = RightToLeft.Yes,
                Visible = false,
                Margin = new Padding(3, 4, 3, 3),
                Text = "پیداکردن کارتهای مصرفی"
            };
            btnRollLink.Click += RollLink_Click;
            tableLayoutPanel1.Controls.Add(btnRollLink, 0, rollLinkRow);
            tableLayoutPanel1.SetColumnSpan(btnRollLink, 4);  // the row claims the whole card width
        }

        /// <summary>
        /// Chip labels have a transparent background so the badge's own BackColor, set per roll
        /// kind in SetRollBadge, shows behind them.
        /// </summary>
        static Label BadgeLabel()
        {
            return new Label
            {
                AutoSize = true, RightToLeft = RightToLeft.Yes,
                TextAlign = ContentAlignment.MiddleLeft,
                Margin = new Padding(0, 0, 2, 0), BackColor = Color.Transparent
            };
        }

        /// <summary>
        /// The picture box takes the image's own size and does not scale, so the icon draws at its
        /// native pixels.
        /// </summary>
        static PictureBox BadgeIcon(Image image)
        {
            return new PictureBox
            {
                Image = image, Size = image.Size, SizeMode = PictureBoxSizeMode.Normal,
                Margin = new Padding(0, 0, 2, 0), BackColor = Color.Transparent
            };
        }

        /// <summary>
        /// Builds a rounded rectangle whose corner diameter is the height capped at 12. Example:
        /// w=100, h=20 gives d=12 and 12-pixel corner arcs, while h=10 gives d=10, so each end
        /// becomes a full half circle.
        /// </summary>
        static GraphicsPath PillPath(int w, int h)
        {
            int d = Math.Min(h, 12);
            var p = new GraphicsPath();
            p.AddArc(0, 0, d, d, 180, 90);
            p.AddArc(w - d, 0, d, d, 270, 90);
            p.AddArc(w - d, h - d, d, d, 0, 90);
            p.AddArc(0, h - d, d, d, 90, 90);
            p.CloseFigure();
            return p;
        }

        /// <summary>
        /// Clips the badge to the pill shape; a zero size is skipped because a region cannot be
        /// built from it. The previous region is disposed only after the new one is assigned, so
        /// the panel never holds a disposed region.
        /// </summary>
        void RoundBadge()
        {
            int w = pnlRollBadge.Width, h = pnlRollBadge.Height;
            if (w <= 0 || h <= 0) return;
            var old = pnlRollBadge.Region;
            using (var path = PillPath(w, h))
                pnlRollBadge.Region = new Region(path);
            old?.Dispose();
        }

        /// <summary>
        /// Draws the pill outline in the badge's ForeColor, inset by one pixel so the right and
        /// bottom strokes fall inside the clipped region.
        /// </summary>
        void PnlRollBadge_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = PillPath(pnlRollBadge.Width - 1, pnlRollBadge.Height - 1))
            using (var pen = new Pen(pnlRollBadge.ForeColor))
                e.Graphics.DrawPath(pen, path);
        }

        /// <summary>
        /// Fills the badge chips. The caption is the display title, with a prefix when partial is
        /// set. The spool icon and number appear only when spool is not blank, and the separate
        /// title chip appears only for a non-partial badge with a spool. Example: partial=true with
        /// spool " 12 " shows the prefixed caption, the icon and "12", and hides the title chip. A
        /// blank amount hides both amount chips.
        /// </summary>
        void SetRollBadge(bool partial, string spool, string spoolTitle, string amount,
            Color back, Color fore)
        {
            string displayTitle = RollKalaSnapshot.DisplaySpoolTitle(spoolTitle);
            lblRollBadgeCaption.Text = partial ? "بخشی از " + displayTitle : displayTitle;
            var selectable = !string.IsNullOrWhiteSpace(spool);
            var hasTitle = selectable && !partial;
            pxRollSpool.Visible = lblRollSpool.Visible = selectable;
            lblRollSpoolTitle.Visible = hasTitle;
            lblRollSpoolTitle.Text = hasTitle ? displayTitle : "";
            lblRollSpool.Text = selectable ? spool.Trim() : "";
            tt.SetToolTip(pxRollSpool, selectable ? displayTitle : "");
            tt.SetToolTip(lblRollSpoolTitle, hasTitle ? displayTitle : "");
            tt.SetToolTip(lblRollSpool, selectable ? displayTitle : "");
            var hasAmount = !string.IsNullOrWhiteSpace(amount);
            pxRollAmount.Visible = lblRollAmount.Visible = hasAmount;
            lblRollAmount.Text = hasAmount ? amount : "";
            pnlRollBadge.BackColor = back;
            pnlRollBadge.ForeColor = fore;
            RollBadgeStrip.AlignRow(pnlRollBadge);
            pnlRollBadge.Visible = true;
            pnlRollBadge.Invalidate();
        }

        /// <summary>
        /// A child card has RollUseId above 0. A parent needs RollUseId of 0 or less plus
        /// RollCardRestyle, so a card is never both.
        /// </summary>
        bool IsRollChild => Value != null && Value.RollUseId > 0;
        bool IsRollParent => Value != null && Value.RollUseId <= 0 && Value.RollCardRestyle;
        bool IsRollParentWithPartials => IsRollParent && Value.RollHasPartialUses;

        /// <summary>
        /// Color.Empty makes a plain card inherit its container's background instead of keeping a
        /// fixed color.
        /// </summary>
        Color RollBackColor()
        {
            if (IsRollChild) return RollChildBack;
            if (IsRollParent) return RollParentBack;
            return Color.Empty;
        }

        /// <summary>
        /// Chooses the card's roll look. A child always shows a partial badge. A parent shows a
        /// full badge only when it has a display amount. Every other card hides the badge. When
        /// RollOrderedAmounts holds a recorded total for the item's Id, the amount text becomes a
        /// part-of-total text built from the display amount and that total.
        /// </summary>
        void ApplyRollStyle(OrderItemVOBase value)
        {
            var child = IsRollChild;
            string amount = value.RollDisplayQty.HasValue
                ? RollUseRules.FormatAmount(value.RollDisplayQty.Value) : "";
            var hasSpool = !string.IsNullOrWhiteSpace(value.RollSpoolNo);
            string lengthText = null, lengthTip = null;
            if (child)
            {
                decimal total;
                if (value.RollDisplayQty.HasValue && RollOrderedAmounts.TryGet(value.Id, out total))
                    amount = RollUseRules.PartialOfText(value.RollDisplayQty.Value, total);
                ReadLengthMeter(value, out lengthText, out lengthTip);
                SetRollBadge(true, value.RollSpoolNo, value.RollSpoolTitle, amount,
                    RollChildBadgeBack, RollChildFore);
            }
            else if (IsRollParent && amount.Length > 0)
            {
                decimal recorded;
                if (RollOrderedAmounts.TryGet(value.Id, out recorded))
                    amount = RollUseRules.PartialOfText(value.RollDisplayQty.Value, recorded);
                // A parent without a spool number gets a prefix on its amount text.
                if (!hasSpool) amount = "مانده " + amount;
                ReadLengthMeter(value, out lengthText, out lengthTip);
                SetRollBadge(false, value.RollSpoolNo, value.RollSpoolTitle, amount,
                    RollBadgeBack, RollBadgeFore);
            }
            else
                pnlRollBadge.Visible = false;
            // Runs for every kind, so a null text from a plain card hides any length chip left
            // over from an earlier fill.
            SetLengthLabel(lengthText, lengthTip);

            // A child card draws as a ticket: grey text, top padding of TicketTop instead of 3, no
            // border and a region cut by UpdateTicketShape. Assigning Padding only when it differs
            // avoids an extra layout pass.
            ForeColor = child ? RollChildFore : Color.Empty;
            BackColor = RollBackColor();
            var top = child ? TicketTop : 3;
            if (Padding.Top != top)
                Padding = new Padding(0, top, 0, 0);
            // Moves the table to match the new top padding.
            tableLayoutPanel1.Top = top;
            BorderStyle = child ? BorderStyle.None : BorderStyle.FixedSingle;
            UpdateTicketShape();
        }

        // the length label of a roll card, shown only when the server setting allows it
        static void ReadLengthMeter(OrderItemVOBase value, out string text, out string tip)
        {
            text = null; tip = null;
            if (value == null || value.Height == 0 || !value.RollDisplayQty.HasValue) return;
            if (!BELNOREL.ChapyarBT.ConfigWrapper.Instance.ShowRollLengthMeter) return;
            decimal recorded;
            var hasRecordedTotal = RollOrderedAmounts.TryGet(value.Id, out recorded);
            var length = RollUseRules.LengthPieceCount(value.RollDisplayQty.Value,
                hasRecordedTotal ? recorded : 0m, value.Qty);
            if (length == 0) return;
            text = RollUseRules.LengthMeterLabel(length, value.Height);
            tip = RollUseRules.LengthMeterTip(length, value.Height);
        }

        // the standalone length chip next to the amount chip; hidden when there is no text
        void SetLengthLabel(string text, string tip)
        {
            if (lblRollLength == null) return;
            lblRollLength.Text = text ?? "";
            tt.SetToolTip(lblRollLength, string.IsNullOrEmpty(text) ? "" : tip);
            tt.SetToolTip(lblRollAmount, "مقدار");
            if (string.IsNullOrEmpty(text))
                lblRollLength.Visible = false;
            else
                FitCardLength();
        }

        // the length chip fits the badge's room or is omitted
        int lengthFitGuard;  // no re-entrant fit
        void FitCardLength()
        {
            if (lengthFitGuard > 0 || lblRollLength == null || pnlRollBadge == null) return;
            if (lblRollLength.Text.Length == 0)
            {
                lblRollLength.Visible = false;
                return;
            }
            // With no measurable width yet, the chip keeps its current visibility until a later
            // size change retries.
            int available = BadgeAvailableWidth();
            if (available <= 0) return;
            lengthFitGuard++;
            try
            {
                RollBadgeStrip.LengthFits(pnlRollBadge, lblRollLength, available);
            }
            finally
            {
                lengthFitGuard--;
            }
        }

        /// <summary>
        /// Picks the width the badge may fill: first the table's fixed maximum width, then the
        /// card's maximum width minus its padding, then the smaller of the card's inner width and
        /// the table width. Example: after FitToWidth(200) with zero horizontal padding the table
        /// maximum is 198, so 198 is returned.
        /// </summary>
        int BadgeAvailableWidth()
        {
            if (tableLayoutPanel1 != null && tableLayoutPanel1.MaximumSize.Width > 0)
                return tableLayoutPanel1.MaximumSize.Width;
            if (MaximumSize.Width > 0)
                return MaximumSize.Width - Padding.Horizontal;
            int room = ClientSize.Width - Padding.Horizontal;
            if (tableLayoutPanel1 != null && tableLayoutPanel1.ClientSize.Width > 0)
                room = room > 0 ? Math.Min(room, tableLayoutPanel1.ClientSize.Width)
                                : tableLayoutPanel1.ClientSize.Width;
            return room;
        }

        // the ticket outline: small zigzag teeth along the top edge
        static GraphicsPath TicketPath(int w, int h)
        {
            var path = new GraphicsPath();
            var pts = new System.Collections.Generic.List<PointF>();
            pts.Add(new PointF(0, ToothHeight));
            for (int x = 0; x < w; x += ToothWidth)
            {
                pts.Add(new PointF(Math.Min(x + ToothHeight, w), 0));
                pts.Add(new PointF(Math.Min(x + ToothWidth, w), ToothHeight));
            }
            pts.Add(new PointF(w, h));
            pts.Add(new PointF(0, h));
            path.AddPolygon(pts.ToArray());
            return path;
        }

        /// <summary>
        /// Only a child card with a real size gets the toothed region; every other card returns to
        /// a rectangular control through a null region. The old region is disposed after the swap,
        /// and the card is repainted so the outline follows.
        /// </summary>
        void UpdateTicketShape()
        {
            var old = Region;
            if (IsRollChild && Width > 0 && Height > 0)
            {
                using (var path = TicketPath(Width, Height))
                    Region = new Region(path);
            }
            else
                Region = null;
            old?.Dispose();
            Invalidate();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (pnlRollBadge != null)  // skip while the designer is still constructing
                UpdateTicketShape();
        }

        /// <summary>
        /// For a child card, draws the toothed outline one pixel inside the region and a dashed
        /// line at y = TicketTop - 3 = 8, which sits below the 5-pixel teeth and above the content
        /// that starts at 11.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!IsRollChild) return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (var path = TicketPath(Width - 1, Height - 1))
            using (var pen = new Pen(TicketEdge))
                e.Graphics.DrawPath(pen, path);
            using (var pen = new Pen(TicketEdge) { DashStyle = DashStyle.Dash })
                e.Graphics.DrawLine(pen, 3, TicketTop - 3, Width - 4, TicketTop - 3);
        }

        /// <summary>
        /// Switches the text labels to AutoSize so the maximum widths set in ApplyDynamicTextLayout
        /// make long texts wrap instead of clip.
        /// </summary>
        void ConfigureDynamicTextLayout()
        {
            lblKalaName.AutoSize = true;
            lblCustomerName.AutoSize = true;
            lblID.AutoSize = true;
            lblDate.AutoSize = true;
            ApplyDynamicTextLayout();
        }

        /// <summary>
        /// The item name may use the card width minus 8, and the other texts the width minus 94;
        /// both have a floor of 80. A height of 0 in MaximumSize leaves the height free to grow.
        /// Example: Width 207 gives 199 and 113, while Width 150 gives 142 and 80, because 56 is
        /// raised to 80.
        /// </summary>
        void ApplyDynamicTextLayout()
        {
            if (tableLayoutPanel1 == null || tableLayoutPanel1.IsDisposed) return;

            int wholeWidth = Math.Max(80, Width - 8);
            int textWidth = Math.Max(80, Width - 94);
            lblKalaName.MaximumSize = new Size(wholeWidth, 0);
            lblCustomerName.MaximumSize = new Size(textWidth, 0);
            lblID.MaximumSize = new Size(textWidth, 0);
            lblDate.MaximumSize = new Size(textWidth, 0);
        }

        /// <summary>
        /// Locks the card to exactly width and the table to the inner width. Example: width 220
        /// with no horizontal padding gives a table of 218. The minimum and maximum are equal so
        /// AutoSize cannot widen the card for long text. Ignored for width 0 or less.
        /// </summary>
        public void FitToWidth(int width)
        {
            if (width <= 0) return;

            int content = Math.Max(80, width - Padding.Horizontal - 2);
            tableLayoutPanel1.MinimumSize = new Size(content, 0);
            tableLayoutPanel1.MaximumSize = new Size(content, 0);
            MinimumSize = new Size(width, 0);
            MaximumSize = new Size(width, 0);
            ApplyDynamicTextLayout();
            FitCardLength();
        }

        
        /// <summary>
        /// With the static skip flag set, the preview is always hidden; otherwise its visibility
        /// follows the current user's preview permission.
        /// </summary>
        void InitBasedPermission()
        {
            if (SkipPermissionCheck)
                ucOrderItemFilesView1.Visible = false; 
            else
                SetOrderItemFileVisibleBasedOfPermission(true);
        }

        void SetOrderItemFileVisibleBasedOfPermission(bool visible)
        {
            // preview permission
            if (!visible)
                ucOrderItemFilesView1.Visible = visible;
            else
                ucOrderItemFilesView1.Visible =
                    AuthorizationHelper.CheckAccess(programPartsEnum.preViewOrderItemFiles
                    , accessTypeEnum.load, mainDataBase.GlobalUserID, false);
        }

        void UcOrderItemFilesView1_VisibleChanged(object sender, EventArgs e)
        {
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
        }

        /// <summary>
        /// Order matters here. The badge row must exist before the link row is appended, and
        /// PropagateEvents runs after both so the badge and its chips also forward mouse input; the
        /// link button is skipped as a Button. The preview starts in its waiting state until Fill
        /// calls RefreshImage.
        /// </summary>
        public UCAutomationItem()
        {
            InitializeComponent();
            AddRollBadge();
            AddRollLinkButton();       
            
            AllowDrop = true;

            PropagateEvents(this);
            DragDirectionInTarget = directions.unKnown;//Initialize Drag Target mode to None
            ucOrderItemFilesView1.PictureSizeMode = UserControls.UCPictureBox.SizeModeEnum.StretchToFit;            
            tt.SetToolTip(lblID,"شناسه سفارش");
            tt.SetToolTip(lblCustomerName,"نام مشتری");
            tt.SetToolTip(lblDate,"تاریخ ثبت");
            ucOrderItemFilesView1.VisibleChanged += UcOrderItemFilesView1_VisibleChanged;            
            ucOrderItemFilesView1.ShowWaiting(true);

            InitBasedPermission();
            ConfigureDynamicTextLayout();
            SizeChanged += (_, __) => ApplyDynamicTextLayout();
        }
        /// <summary>
        /// Static, so one setting covers every card; when set, the preview is hidden and the
        /// permission lookup is skipped in both InitBasedPermission and RefreshImage.
        /// </summary>
        internal static bool SkipPermissionCheck;
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle |= 0x00000800;
                return cp;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Releases the bound order item, clears the shared drag target, detaches the forwarded
        /// mouse handlers, and disposes the preview and the user picture with its image before
        /// disposing the control.
        /// </summary>
        public void Dispose()
        {
            tt = null;
            if (Value != null) Value.Dispose();
            Value = null;
            
            DragTargetItem = null;
            PropagateEvents(this, false);
            ucOrderItemFilesView1.Dispose();
            if (pxUserPicture.Image != null) pxUserPicture.Image.Dispose();
            pxUserPicture.Dispose();
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Raised from the ItemState setter with the old and new state unless DisableEvents is set.
        /// </summary>
        public event UCItemStateChangedDelegate OnItemStateChanged;


        /// <summary>
        /// Maps a state to a background color. Normal returns to the roll color, which is Empty for
        /// a plain card; a state with no case leaves the color unchanged. The link button is
        /// refreshed for every state.
        /// </summary>
        public void changeApereanceBasedState(AutomationItem.ItemStateEnum ItemState)
        {
            switch (ItemState)
            {
                case AutomationItem.ItemStateEnum.Normal:
                    // the roll styling decides the normal look;
                    // plain cards keep the default color (RollBackColor==Empty)
                    BackColor = RollBackColor();
                    break;
                case AutomationItem.ItemStateEnum.Selected:
                    BackColor = Color.FromArgb(255, 169, 182, 211);
                    break;
                case AutomationItem.ItemStateEnum.SelectForShowDetails:
                    BackColor = Color.Yellow;
                    break;
                case AutomationItem.ItemStateEnum.HitAsTargetInDragDrop:
                    BackColor = Color.Aquamarine;
                    break;
                default:
                    break;
            }
            ApplyRollLink(ItemState);
        }

        // the link button is shown only on a selected roll card
        public void ApplyRollLink(AutomationItem.ItemStateEnum state)
        {
            if (btnRollLink == null) return;
            bool selected = state == AutomationItem.ItemStateEnum.Selected
                || state == AutomationItem.ItemStateEnum.SelectForShowDetails;
            string label = null;
            if (selected && IsRollChild) label = "رفتن به کارت والد";
            else if (selected && IsRollParentWithPartials) label = "پیداکردن کارتهای مصرفی";
            if (label != null) btnRollLink.Text = label;
            btnRollLink.Visible = label != null;
            if (rollLinkRow >= 0 && rollLinkRow < tableLayoutPanel1.RowStyles.Count)
                tableLayoutPanel1.RowStyles[rollLinkRow] = label == null
                    ? new RowStyle(SizeType.Absolute, 0f)
                    : new RowStyle(SizeType.AutoSize);
        }

        /// <summary>
        /// Acts only through the static RollCardLink delegates, and does nothing when the matching
        /// delegate is not set.
        /// </summary>
        void RollLink_Click(object sender, EventArgs e)
        {
            if (Value == null) return;
            if (IsRollChild) RollCardLink.FocusParent?.Invoke(Value);
            else if (IsRollParentWithPartials) RollCardLink.FindChildren?.Invoke(Value);
        }



        /// <summary>
        /// When true, ItemState still changes but OnItemStateChanged is not raised.
        /// </summary>
        private bool _DisableEvents = false;
        public bool DisableEvents
        {
            get { return _DisableEvents; }
            set { _DisableEvents = value; }
        }
        /// <summary>
        /// The event fires on every assignment, even when the new state equals the old one.
        /// </summary>
        public AutomationItem.ItemStateEnum ItemState
        {
            get { return itemState; }
            set
            {
                AutomationItem.ItemStateEnum oldValue = itemState;
                itemState = value;
                if (!DisableEvents && OnItemStateChanged != null)
                    OnItemStateChanged(this, oldValue, ItemState);//raise event
            }
        }


        /// <summary>
        /// Lets callers trigger the same state change and DoubleClick event as a real double-click.
        /// </summary>
        public void DoDoubleClick(EventArgs e)
        {
            OnDoubleClick(e);
        }

        /// <summary>
        /// The state is set before the base raises DoubleClick, so DoubleClick handlers already see
        /// SelectForShowDetails.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            ItemState = AutomationItem.ItemStateEnum.SelectForShowDetails;
            base.OnDoubleClick(e);
        }
                
        /// <summary>
        /// The child's event arguments are forwarded unchanged, so the coordinates are relative to
        /// the child control, not the card.
        /// </summary>
        private void C_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        /// <summary>
        /// Walks the control tree and hooks each child's mouse and double-click events to the
        /// card's own handlers. A bool Tag marks a control as already hooked, so a second pass does
        /// not subscribe it twice. Button and RadButton controls are skipped so their clicks stay
        /// their own.
        /// </summary>
        private void PropagateEvents(Control c, bool SetEvent = true)
        {
            if (c != this)
            {
                if (c.Tag != null && c.Tag is bool)
                {
                    return;
                }
                if (c is RadButton ||c is Button) return;
                if (SetEvent)
                {
                    c.MouseDown += new MouseEventHandler(C_MouseDown);
                    c.MouseUp += new MouseEventHandler(C_MouseUp);
                    c.MouseMove += new MouseEventHandler(C_MouseMove);
                    c.DoubleClick += new EventHandler(C_DoubleClick);
                    c.Tag = true;
                }
                else
                {
                    c.MouseDown -= new MouseEventHandler(C_MouseDown);
                    c.MouseUp -= new MouseEventHandler(C_MouseUp);
                    c.MouseMove -= new MouseEventHandler(C_MouseMove);
                    c.DoubleClick -= new EventHandler(C_DoubleClick);
                }
            }
            if (c.Controls != null && c.Controls.Count > 0)
            {
                foreach (Control cControl in c.Controls)
                {
                    PropagateEvents(cControl);
                }
            }
        }

        private void C_DoubleClick(object sender, EventArgs e)
        {
            OnDoubleClick(e);
        }



        //Priority Handler stuffs:
        internal void UpdatePriorityDisplay(int priority)
        {
            Value.Priority = priority;
        }


        private void C_MouseMove(object sender, MouseEventArgs e)
        {
            this.OnMouseMove(e);
            return;
        }

        private void C_MouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        
        /// <summary>
        /// One drop target is shared by all cards. Switching to a different item hides the old
        /// target's insert bars and returns it to Normal unless it is Selected. Assigning the
        /// current target again changes nothing.
        /// </summary>
        static AutomationItem _DragTargetItem;
        public static AutomationItem DragTargetItem
        {
            get
            {
                return _DragTargetItem;
            }
            set
            {
                if (_DragTargetItem != null && _DragTargetItem != value)
                {
                    DragTargetItem.DragDirectionInTarget = directions.unKnown;
                    if (DragTargetItem.ItemState != AutomationItem.ItemStateEnum.Selected)
                        DragTargetItem.ItemState = AutomationItem.ItemStateEnum.Normal;
                }
                _DragTargetItem = value;
            }
        }
        public AutomationItem ItemObject { get; set; }

        /// <summary>
        /// Backing field of DragDirectionInTarget.
        /// </summary>
        directions _DragDirection;
        /// <summary>
        /// This property indicates how the item is going to be map in Drag and Drop Operation.
        /// At this time item can have two status: Drag Source and Drag Target
        /// </summary>
        public directions DragDirectionInTarget
        {
            get { return _DragDirection; }
            set 
            { 
                _DragDirection = value;

                // At most one of the red top and bottom bars is visible, marking where a dropped
                // card would be inserted. With directions.unKnown both are hidden.
                pnl_bottom.Visible = DragDirectionInTarget == directions.down;
                pnl_top.Visible = DragDirectionInTarget == directions.up;

            }
        }

        /// <summary>
        /// The order item bound to this card by Open.
        /// </summary>
        OrderItemVOBase _Value;
        public OrderItemVOBase Value { get { return _Value; } set { _Value = value; } }

        /// <summary>
        /// A null value is ignored. With ChangeLastFlowLastProcess false, the previous item's
        /// LastFlowID and LastProcessID are copied onto the new value before filling, so a refresh
        /// keeps them. RefreshValue uses that mode.
        /// </summary>
        public void Open(OrderItemVOBase value, bool ChangeLastFlowLastProcess = true)
        {
            if (value == null) return;
            int lastFlowID = 0;
            int lastProcessID = 0;
            if (!ChangeLastFlowLastProcess)
            {
                lastFlowID = Value.LastFlowID;
                lastProcessID = Value.LastProcessID;
            }
            Value = value;
            if (!ChangeLastFlowLastProcess)
            {
                Value.LastFlowID = lastFlowID;
                Value.LastProcessID = lastProcessID;
            }
            Fill(value);
        }

        public string KalaName { get { return lblKalaName.Text; } }

        /// <summary>
        /// The caption wins over the item name when it is not blank. ApplyRollStyle runs before
        /// ApplyDynamicTextLayout, so the label widths are set after the roll padding and badge are
        /// in place.
        /// </summary>
        void Fill(OrderItemVOBase value)
        {
            if (!string.IsNullOrWhiteSpace(value.Username))
                tt.SetToolTip(pxUserPicture, "کاربر ثبت کننده : " + value.Username);

            lblCustomerName.Text = value.PersonName;
            lblDate.Text = value.FarsiEntryDate;
            lblID.Text = value.OrderID.ToString();
            if (!string.IsNullOrWhiteSpace(value.Caption))
            {
                lblKalaName.Text = value.Caption;
            }
            else
                lblKalaName.Text = value.KalaName;

            ApplyRollStyle(value);
            ApplyDynamicTextLayout();
            RefreshImage();

            if (value.PictureImage != null)
            {    
                pxUserPicture.Image = value.PictureImage.ToImageOrDefault();
            }
            else
            {
                pxUserPicture.Image = null;
            }
        }

        /// <summary>
        /// Checks run in order: skip flag, then permission, then a bound value. With files, the
        /// first file is loaded, the full list feeds the carousel and waiting stops. With no files,
        /// waiting stays on only when HaveFiles says files exist but are not loaded yet. The
        /// preview then either shows an empty entry with id -1 or is hidden until files exist.
        /// </summary>
        public void RefreshImage()
        {
            if(SkipPermissionCheck) 
            {
                ucOrderItemFilesView1.Visible = false;
                return;
            }
            if(!AuthorizationHelper.CheckAccess(programPartsEnum.preViewOrderItemFiles
                , accessTypeEnum.load, mainDataBase.GlobalUserID, false))
            {
                ucOrderItemFilesView1.Visible = false;
                return;
            }

            if (Value == null) return;
            var value = Value;
                        
            if (value.ListOfFiles != null && value.ListOfFiles.Any())
            {
                //For The First Time => Load System Files (These images will be alive until user slect something)
                ucOrderItemFilesView1.LoadImage(value.ListOfFiles.First());
                ucOrderItemFilesView1.SetCarouselImageList(value.ListOfFiles);
                SetOrderItemFileVisibleBasedOfPermission(true);
                ucOrderItemFilesView1.ShowWaiting(false);
            }
            else
            {
                ucOrderItemFilesView1.ShowWaiting(value.HaveFiles);
                ucOrderItemFilesView1.SetCarouselImageList(null);

                if (DontHidePictureBoxWhenNoImage)
                {
                    ucOrderItemFilesView1.Visible = true;//Let this Control for possible Data which still didn't load
                    ucOrderItemFilesView1.LoadImage(new Tuple<int, System.Drawing.Image>(-1, null));
                }
                else
                {   
                    ucOrderItemFilesView1.Visible = value.HaveFiles;//Let this Control for possible Data which still didn't load
                }
            }
                        
        }

        /// <summary>
        /// Reads 0 and ignores writes while no order item is bound.
        /// </summary>
        public int Priority
        {
            get
            {
                if (Value == null) return 0;

                return Value.Priority;
            }
            set
            {
                if (Value == null) return;

                Value.Priority = value;
            }
        }
        public string GUID { get; internal set; }

        /// <summary>
        /// Only a right-button release reaches the base, so MouseUp subscribers of this card never
        /// see left or middle releases.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                base.OnMouseUp(e);
            }
        }

        /// <summary>
        /// Returns a shallow copy that shares its child controls and Value with this card.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as UCAutomationItem;
        }

        public delegate void OnCountOfItemChanged(object sender, bool isFinishedLoading);

        public delegate void UCItemStateChangedDelegate(Control Sender, AutomationItem.ItemStateEnum oldState, AutomationItem.ItemStateEnum newState);

        /// <summary>
        /// A single card counts as one item.
        /// </summary>
        public int getTotal()
        {
            return 1;
        }

        #region IPC
        /// <summary>
        /// Reloads the order item by id through the business layer and reopens it, keeping the
        /// card's current LastFlowID and LastProcessID.
        /// </summary>
        internal void RefreshValue(int OrderItemID)
        {
             
            OrderItemBusBase Bus = new OrderItemBusBase();
            Open(Bus.GetEntity(OrderItemID), false);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: 4 columns, where column 1 takes all spare width. Row 0 holds the file
        /// preview, row 1 the item name, and rows 2 to 4 hold id, customer and date with icons in
        /// column 0. The user picture in column 2 spans those three rows. AddRollBadge later shifts
        /// every row from 1 down by one.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblID = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblKalaName = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pxUserPicture = new System.Windows.Forms.PictureBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.ucOrderItemFilesView1 = new BELNOREL.UserControls.UCOrderItemFilesView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxUserPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.ucOrderItemFilesView1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblID, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomerName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblKalaName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pxUserPicture, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(204, 151);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblID
            // 
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblID.AutoSize = true;
            this.lblID.Dock = System.Windows.Forms.DockStyle.None;
            this.lblID.Location = new System.Drawing.Point(76, 87);
            this.lblID.Margin = new System.Windows.Forms.Padding(0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(103, 22);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "label1";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Dock = System.Windows.Forms.DockStyle.None;
            this.lblCustomerName.Location = new System.Drawing.Point(76, 109);
            this.lblCustomerName.Margin = new System.Windows.Forms.Padding(0);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(103, 22);
            this.lblCustomerName.TabIndex = 0;
            this.lblCustomerName.Text = "label1";
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::BELNOREL.ChapyarForms.Properties.Resources.person_16;
            this.pictureBox2.Location = new System.Drawing.Point(185, 112);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // lblKalaName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblKalaName, 4);
            this.lblKalaName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKalaName.Location = new System.Drawing.Point(3, 65);
            this.lblKalaName.Margin = new System.Windows.Forms.Padding(0);
            this.lblKalaName.Name = "lblKalaName";
            this.lblKalaName.Size = new System.Drawing.Size(198, 22);
            this.lblKalaName.TabIndex = 0;
            this.lblKalaName.Text = "label1";
            this.lblKalaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::BELNOREL.ChapyarForms.Properties.Resources.icons8_hash_16;
            this.pictureBox3.Location = new System.Drawing.Point(185, 90);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 16);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox3.TabIndex = 1;
            this.pictureBox3.TabStop = false;
            // 
            // pxUserPicture
            // 
            this.pxUserPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.pxUserPicture, 2);
            this.pxUserPicture.Location = new System.Drawing.Point(3, 90);
            this.pxUserPicture.Margin = new System.Windows.Forms.Padding(0);
            this.pxUserPicture.Name = "pxUserPicture";
            this.tableLayoutPanel1.SetRowSpan(this.pxUserPicture, 3);
            this.pxUserPicture.Size = new System.Drawing.Size(67, 58);
            this.pxUserPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pxUserPicture.TabIndex = 12;
            this.pxUserPicture.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Dock = System.Windows.Forms.DockStyle.None;
            this.lblDate.Location = new System.Drawing.Point(76, 131);
            this.lblDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(103, 20);
            this.lblDate.TabIndex = 13;
            this.lblDate.Text = "label1";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.time4;
            this.pictureBox1.Location = new System.Drawing.Point(185, 134);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 14);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // pnl_top
            // 
            this.pnl_top.BackColor = System.Drawing.Color.Red;
            this.pnl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_top.Location = new System.Drawing.Point(0, 3);
            this.pnl_top.Name = "pnl_top";
            this.pnl_top.Size = new System.Drawing.Size(207, 3);
            this.pnl_top.TabIndex = 1;
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.BackColor = System.Drawing.Color.Red;
            this.pnl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_bottom.Location = new System.Drawing.Point(0, 154);
            this.pnl_bottom.Name = "pnl_bottom";
            this.pnl_bottom.Size = new System.Drawing.Size(207, 3);
            this.pnl_bottom.TabIndex = 2;
            // 
            // ucOrderItemFilesView1
            // 
            this.ucOrderItemFilesView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrderItemFilesView1, 4);
            this.ucOrderItemFilesView1.Location = new System.Drawing.Point(3, 3);
            this.ucOrderItemFilesView1.Name = "ucOrderItemFilesView1";
            this.ucOrderItemFilesView1.PictureSizeMode = BELNOREL.UserControls.UCPictureBox.SizeModeEnum.Zoom;
            this.ucOrderItemFilesView1.Size = new System.Drawing.Size(198, 59);
            this.ucOrderItemFilesView1.TabIndex = 11;
            this.ucOrderItemFilesView1.Visible = false;
            // 
            // UCAutomationItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pnl_bottom);
            this.Controls.Add(this.pnl_top);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCAutomationItem";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(207, 157);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxUserPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer fields; the preview control is public so containing views can reach it
        /// directly.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.Label lblKalaName;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel pnl_top;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.PictureBox pxUserPicture;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.PictureBox pictureBox1;
        public BELNOREL.UserControls.UCOrderItemFilesView ucOrderItemFilesView1;

        #endregion

    }
}
