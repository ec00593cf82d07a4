/*
 * Shows a rounded badge in one unbound, read-only, unsortable grid column for rows whose order
 * item id is listed. Configure stores the ids, spool, per-item amounts, titles and font on that
 * column's Tag. The CellFormatting handler reads that state each time a cell is formatted, taking
 * orderItemID and kalaID from the row's own cells. The handler builds a text key from everything
 * that affects the badge's look. It rebuilds the badge element only when the cell has none or its
 * stored key differs, so repeated formatting reuses the existing element. Badges sit in a named
 * dock panel, which is how they are found again and removed together with the bold font they own.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using Telerik.WinControls;
using Telerik.WinControls.Layouts;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    /// <summary>The "رول" grid column: a badge rendered on rows whose order item has rolls, from the
    /// plain caption (title) to "caption+spool+amount" when a spool is set.
    /// The cell content is built from the grid's data rows during cell formatting, so inserted,
    /// deleted and reordered rows get their badge without any bookkeeping; <see cref="Configure"/>
    /// refreshes the state and repaints the grid.</summary>
    public static class OrderItemRollGridBadge
    {
        /// <summary>
        /// Used both to find the column and to tell its cells apart in the formatting handler; the
        /// column's Tag carries the BadgeState.
        /// </summary>
        public const string ColumnName = "rollBadge";
        /// <summary>
        /// Name given to the badge element itself; lookups go through the wrapper panel's name
        /// instead.
        /// </summary>
        private const string PillName = "rollGridBadge";
        /// <summary>
        /// Minimum width applied when spool badges can appear, since those carry four more parts
        /// than the caption badge; a column already wider is left as is.
        /// </summary>
        private const int SpoolColumnWidth = 230;

        /// <summary>Adds the column once (before the kalaName column when there is one) and hooks
        /// cell formatting; calling it again only re-applies the column settings.</summary>
        public static void EnsureColumn(RadGridView grid)
        {
            if (grid == null)
                return;
            if (IndexOf(grid.Columns, ColumnName) < 0)
            {
                // FieldName is empty, so the column is unbound and its cells carry no value;
                // everything shown comes from the badge added during formatting.
                var column = new GridViewTextBoxColumn
                {
                    Name = ColumnName,
                    FieldName = string.Empty,
                    HeaderText = "رول",
                    Width = 110,
                    MinWidth = 48,
                    ReadOnly = true,
                    AllowSort = false,
                    IsVisible = true,
                    VisibleInColumnChooser = true
                };
                // Inserting at kalaName's index pushes kalaName one place on, so the badge column
                // sits just before it; without that column it goes last.
                int kalaIndex = IndexOf(grid.Columns, "kalaName");
                if (kalaIndex < 0)
                    grid.Columns.Add(column);
                else
                    grid.Columns.Insert(kalaIndex, column);
            }
            else
            {
                // An existing column keeps its width and visibility; only sorting and editing are
                // locked again.
                GridViewColumn column = grid.Columns[IndexOf(grid.Columns, ColumnName)];
                column.AllowSort = false;
                column.ReadOnly = true;
            }
            // Removing before adding keeps exactly one subscription however often this runs;
            // removing a handler that was never added does nothing.
            grid.CellFormatting -= OnCellFormatting;
            grid.CellFormatting += OnCellFormatting;
        }

        /// <summary>Stores the caption font, the order item ids, the spool data and the titles on
        /// the column and repaints the grid.</summary>
        public static void Configure(RadGridView grid, HashSet<int> orderItemIdsWithSpools, Font font)
        {
            Configure(grid, orderItemIdsWithSpools, font, null, null, null);
        }

        public static void Configure(RadGridView grid, HashSet<int> orderItemIdsWithSpools, Font font, string spool, Dictionary<int, decimal> spoolAmounts, Dictionary<int, string> titles)
        {
            // EnsureColumn runs first so the column exists before its Tag is read; it returns at
            // once on a null grid, which the next check then catches.
            EnsureColumn(grid);
            if (grid == null)
                return;
            int index = IndexOf(grid.Columns, ColumnName);
            if (index < 0)
                return;
            // The state object lives on the column and is reused across calls, so the handler,
            // which only sees the column, always reads the latest values.
            var state = grid.Columns[index].Tag as BadgeState;
            if (state == null)
            {
                state = new BadgeState();
                grid.Columns[index].Tag = state;
            }
            // Null inputs become empty collections so the handler's Contains and TryGetValue calls
            // need no null checks; a blank spool becomes null, which disables the spool branch.
            state.Ids = orderItemIdsWithSpools ?? new HashSet<int>();
            state.Font = font;
            state.Spool = string.IsNullOrWhiteSpace(spool) ? null : spool.Trim();
            state.SpoolAmounts = spoolAmounts ?? new Dictionary<int, decimal>();
            state.Titles = titles ?? new Dictionary<int, string>();
            // Widening happens only when spool badges can actually appear and never narrows the
            // column, e.g. a width of 110 becomes 230 while 300 stays 300.
            if (state.Spool != null && state.SpoolAmounts.Count > 0 && grid.Columns[index].Width < SpoolColumnWidth)
                grid.Columns[index].Width = SpoolColumnWidth;
            // Before the control has a handle or table element there is nothing to repaint; the
            // stored state is picked up when cells are first formatted.
            if (!grid.IsHandleCreated || grid.TableElement == null)
                return;
            try
            {
                // StructureChanged makes the table element refresh its cells, so CellFormatting
                // runs again with the new state.
                grid.TableElement.Update(GridUINotifyAction.StructureChanged);
            }
            catch (Exception)
            {
                // display only
            }
            grid.Invalidate();
        }

        /// <summary>Decides the badge from the row itself: with a spool and an amount for the
        /// order item, the spool badge; otherwise, for a known order item, the caption badge;
        /// else the cell is cleared.</summary>
        private static void OnCellFormatting(object sender, CellFormattingEventArgs e)
        {
            try
            {
                if (e.CellElement == null || ((GridViewCellEventArgsBase)e).Column == null)
                    return;
                // The same cell element can be formatted for another column while scrolling, so a
                // cell outside the badge column drops any badge it still holds.
                if (((GridViewCellEventArgsBase)e).Column.Name != ColumnName)
                {
                    ClearPill(e.CellElement);
                    return;
                }
                var state = ((GridViewCellEventArgsBase)e).Column.Tag as BadgeState;
                if (state == null)
                {
                    ClearPill(e.CellElement);
                    return;
                }
                int kalaId;
                // The result is ignored: with no readable kalaID, kalaId stays 0 and the title
                // lookup uses key 0, falling back to the default caption when that key is absent.
                TryKalaId(((GridViewCellEventArgsBase)e).Row, out kalaId);
                int orderItemId;
                bool hasItemId = TryOrderItemId(((GridViewCellEventArgsBase)e).Row, out orderItemId);
                decimal amount;
                // The spool badge needs all three: a spool, a positive order item id, and an
                // amount for that id; a listed id without an amount falls through to the caption
                // badge.
                if (state.Spool != null && hasItemId && state.SpoolAmounts.TryGetValue(orderItemId, out amount))
                {
                    string title;
                    state.Titles.TryGetValue(kalaId, out title);
                    var spool = state.Spool;
                    var font = state.Font;
                    // The key lists every input to the badge, e.g.
                    // "spool|S-7|2.5|Title|Tahoma|9|Regular"; the same key on the next pass leaves
                    // the existing badge untouched. The locals are captured by the factory so it
                    // builds from these values.
                    ShowPill(e.CellElement, "spool|" + spool + "|" + amount + "|" + title + "|" + FontKey(font ?? e.CellElement.Font), () => CreatePill(e.CellElement, font, title, spool, amount));
                }
                else if (hasItemId && state.Ids.Contains(orderItemId))
                {
                    string title;
                    state.Titles.TryGetValue(kalaId, out title);
                    var captionFont = state.Font;
                    // The caption key starts with a different prefix and omits spool and amount,
                    // so switching a row between the two kinds always rebuilds the badge.
                    ShowPill(e.CellElement, "caption|" + title + "|" + FontKey(captionFont ?? e.CellElement.Font), () => CreatePill(e.CellElement, captionFont, title, null, 0));
                }
                else
                {
                    // Rows with no usable id, or an id not in Ids, show an empty cell.
                    ClearPill(e.CellElement);
                }
            }
            catch (Exception)
            {
                // display only
            }
        }

        private static string FontKey(Font font)
        {
            // A null font yields an empty segment, e.g. "caption|Title|" when both the state font
            // and the cell font are null.
            return font == null ? "" : font.FontFamily.Name + "|" + font.Size + "|" + font.Style;
        }

        /// <summary>The badge for a row: bold caption and the spool icon; with a spool, also the
        /// title, the full spool number, the amount icon and the amount.</summary>
        private static LightVisualElement CreatePill(GridCellElement cell, Font font, string title, string spool, decimal amount)
        {
            // A blank title falls back to the column caption text, so the badge always shows a
            // caption.
            title = string.IsNullOrWhiteSpace(title) ? "رول" : title.Trim();
            bool hasSpool = !string.IsNullOrEmpty(spool);
            // Spool badges are red with white text; caption-only badges are light blue with dark
            // blue text.
            Color fore = hasSpool ? Color.White : Color.FromArgb(13, 71, 161);
            Font base2 = font ?? cell.Font;
            // The bold copy is a new font owned by this badge and freed through the Disposed
            // handler below; base2 itself is never disposed here.
            var state = new PillState { CaptionFont = new Font(base2, FontStyle.Bold) };
            var pill = new LightVisualElement
            {
                Name = PillName,
                Tag = state,
                DrawText = false,
                DrawFill = true,
                DrawBorder = true,
                BackColor = hasSpool ? Color.FromArgb(211, 47, 47) : Color.FromArgb(227, 242, 253),
                BorderColor = hasSpool ? Color.FromArgb(183, 28, 28) : Color.FromArgb(144, 202, 249),
                BorderGradientStyle = GradientStyles.Solid,
                GradientStyle = GradientStyles.Solid,
                Shape = new RoundRectShape(5),
                Padding = new Padding(5, 2, 5, 2),
                Margin = new Padding(2, 0, 2, 0),
                Alignment = ContentAlignment.MiddleRight,
                StretchHorizontally = false,
                StretchVertically = false,
                ClipDrawing = true,
                ShouldHandleMouseInput = false,
                NotifyParentOnMouseInput = true
            };

            // The parts sit in a right-to-left horizontal stack, so the first one added is the
            // rightmost.
            var stack = new StackLayoutPanel
            {
                Orientation = Orientation.Horizontal,
                RightToLeft = true,
                StretchHorizontally = false,
                StretchVertically = false,
                Alignment = ContentAlignment.MiddleCenter
            };
            pill.Children.Add(stack);
            // Disposing the badge releases its bold font, so fonts do not pile up as badges are
            // rebuilt on key changes.
            pill.Disposed += delegate { state.CaptionFont.Dispose(); };
            var captionPart = TextPart("rollCaption", title, state.CaptionFont, fore);
            stack.Children.Add(captionPart);
            stack.Children.Add(IconPart("spoolIcon", Properties.Resources.roll_spool_16));
            if (hasSpool)
            {
                // The title appears a second time here in regular weight, followed by the spool
                // number, the amount icon and the amount text from RollUseRules.FormatAmount.
                stack.Children.Add(TextPart("spoolTitle", title, base2, fore));
                stack.Children.Add(TextPart("spoolNo", spool, base2, fore));
                stack.Children.Add(IconPart("amountIcon", Properties.Resources.roll_quantity_16));
                stack.Children.Add(TextPart("rollAmount", RollUseRules.FormatAmount(amount), base2, fore));
            }
            return pill;
        }

        /// <summary>
        /// One text part of the badge: text only, no fill or border, never stretched, so the stack
        /// and the badge size to their content.
        /// </summary>
        private static LightVisualElement TextPart(string name, string text, Font font, Color fore)
        {
            return new LightVisualElement
            {
                Name = name,
                Text = text,
                Font = font,
                ForeColor = fore,
                RightToLeft = true,
                TextAlignment = ContentAlignment.MiddleCenter,
                DrawFill = false,
                DrawBorder = false,
                StretchHorizontally = false,
                StretchVertically = false,
                Alignment = ContentAlignment.MiddleCenter,
                Margin = new Padding(2, 0, 2, 0),
                // mouse input goes to the parent, so the cell behind the badge
                // is hovered/clicked the same way the bare cell is
                ShouldHandleMouseInput = false,
                NotifyParentOnMouseInput = true
            };
        }

        /// <summary>An icon part of the badge: flat, centered, image only.</summary>
        private static LightVisualElement IconPart(string name, Image image)
        {
            return new LightVisualElement
            {
                Name = name,
                Image = image,
                DrawText = false,
                DrawFill = false,
                DrawBorder = false,
                ImageLayout = ImageLayout.None,
                ImageAlignment = ContentAlignment.MiddleCenter,
                StretchHorizontally = false,
                StretchVertically = false,
                Alignment = ContentAlignment.MiddleCenter,
                Margin = new Padding(2, 0, 2, 0),
                ShouldHandleMouseInput = false,
                NotifyParentOnMouseInput = true
            };
        }

        /// <summary>
        /// Puts the badge into the cell unless it already holds one built with the same key. A
        /// missing or different badge is removed first, then a new one is created and stamped with
        /// the key, so an unchanged row costs only a string compare.
        /// </summary>
        private static void ShowPill(GridCellElement cell, string key, Func<LightVisualElement> create)
        {
            LightVisualElement pill = FindPill(cell);
            var state = pill == null ? null : pill.Tag as PillState;
            if (state == null || state.Key != key)
            {
                ClearPill(cell);
                pill = create();
                ((PillState)pill.Tag).Key = key;
                // The pill is docked to the right inside a stretched, clipped wrapper panel
                // that fills the cell.
                var layout = new DockLayoutPanel
                {
                    Name = "rollBadgeLayout",
                    LastChildFill = false,
                    RightToLeft = false,
                    ClipDrawing = true,
                    StretchHorizontally = true,
                    StretchVertically = true
                };
                // LastChildFill is off so the docked badge keeps its measured width instead of
                // filling the panel; RightToLeft is off on the panel so Dock.Right means the
                // physical right edge.
                DockLayoutPanel.SetDock(pill, Telerik.WinControls.Layouts.Dock.Right);
                layout.Children.Add(pill);
                cell.Children.Add(layout);
            }
            // These are set on every pass, including when the badge is kept, since ClearPill
            // resets them and a reused cell may arrive without them.
            cell.ClipDrawing = true;
            cell.DrawText = false; // the pill draws the whole text
        }

        /// <summary>Removes the wrapper panel with the pill from the cell and resets the cell's
        /// local text and clipping settings.</summary>
        private static void ClearPill(GridCellElement cell)
        {
            LightVisualElement pill = FindPill(cell);
            if (pill == null)
                return;
            // The badge's parent is the wrapper panel; removing and disposing the whole panel
            // takes the badge with it.
            RadElement layout = pill.Parent;
            cell.Children.Remove(layout);
            layout.Dispose();
            // Local resets return the cell to its default text drawing and clipping, so a reused
            // cell without a badge shows its own text again.
            cell.ResetValue(LightVisualElement.DrawTextProperty, ValueResetFlags.Local);
            cell.ResetValue(RadElement.ClipDrawingProperty, ValueResetFlags.Local);
        }

        /// <summary>The pill element inside the wrapper panel; null when the cell holds none.</summary>
        private static LightVisualElement FindPill(GridCellElement cell)
        {
            if (cell == null)
                return null;
            // Only the first wrapper panel that has a child counts, and its first child is taken
            // as the badge.
            for (int i = 0; i < cell.Children.Count; i++)
                if (cell.Children[i].Name == "rollBadgeLayout" && cell.Children[i].Children.Count > 0)
                    return cell.Children[i].Children[0] as LightVisualElement;
            return null;
        }

        /// <summary>
        /// Reads kalaID from data rows only; other row kinds and grids without that column give
        /// false and 0. The value is parsed from its string form as an integer, so text such as
        /// "12.0" fails and leaves 0.
        /// </summary>
        private static bool TryKalaId(GridViewRowInfo row, out int id)
        {
            id = 0;
            if (row == null || row.ViewTemplate == null)
                return false;
            if (!(row is GridViewDataRowInfo))
                return false;
            if (IndexOf(row.ViewTemplate.Columns, "kalaID") < 0)
                return false;
            object value = row.Cells["kalaID"].Value;
            if (value == null || value == DBNull.Value)
                return false;
            return int.TryParse(Convert.ToString(value), out id);
        }

        /// <summary>
        /// Unlike kalaID, orderItemID is parsed as decimal and truncated, e.g. "15.0" and "15.7"
        /// both give 15; zero or negative results return false, so such rows never match Ids or
        /// SpoolAmounts.
        /// </summary>
        private static bool TryOrderItemId(GridViewRowInfo row, out int id)
        {
            id = 0;
            if (!(row is GridViewDataRowInfo) || row.ViewTemplate == null)
                return false;
            if (IndexOf(row.ViewTemplate.Columns, "orderItemID") < 0)
                return false;
            object value = row.Cells["orderItemID"].Value;
            if (value == null || value == DBNull.Value)
                return false;
            decimal parsed;
            if (!decimal.TryParse(Convert.ToString(value), out parsed))
                return false;
            id = (int)parsed;
            return id > 0;
        }

        /// <summary>Column index by name; -1 when absent.</summary>
        private static int IndexOf(GridViewColumnCollection columns, string name)
        {
            if (columns == null || string.IsNullOrEmpty(name))
                return -1;
            for (int i = 0; i < columns.Count; i++)
            {
                // Null entries are skipped and the first match wins.
                if (columns[i] != null && columns[i].Name == name)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Per-column state written by Configure and read by the formatting handler: Ids and
        /// SpoolAmounts are keyed by order item id, Titles by kalaID.
        /// </summary>
        private sealed class BadgeState
        {
            public HashSet<int> Ids = new HashSet<int>();
            public Font Font;
            public string Spool;
            public Dictionary<int, decimal> SpoolAmounts = new Dictionary<int, decimal>();
            public Dictionary<int, string> Titles = new Dictionary<int, string>();
        }

        /// <summary>
        /// Per-badge state held in the badge's Tag: the key the badge was built from and the bold
        /// font it owns.
        /// </summary>
        private sealed class PillState
        {
            public string Key;
            public Font CaptionFont;
        }
    }
}
