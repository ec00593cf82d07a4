/*
 * Sets the size limits of a Telerik RadMultiColumnComboBox drop-down once, then, while the
 * drop-down is open, resizes its height to fit the rows the grid currently shows. The constructor
 * sets width limits and row layout and hooks the open, close and text-change events; opening
 * attaches a grid filter handler that closing removes again. Text and filter changes made while
 * the popup is open queue a recalculation through BeginInvoke, so the rows are counted only after
 * the grid has applied the change. Dispose sets a flag that makes pending recalculations return
 * early, and it unhooks the handlers.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms.UtilLib
{
    /// <summary>
    /// Applies an auto-height drop-down strategy for RadMultiColumnComboBox.
    /// </summary>
    internal sealed class MultiColumnComboDropDownAutoHeightBehavior : IDisposable
    {
        private readonly RadMultiColumnComboBox combo;
        private readonly MultiColumnComboDropDownAutoHeightOptions options;
        /// <summary>
        /// Set once by Dispose; queued recalculations check it so they do nothing after disposal.
        /// </summary>
        private bool disposed;

        public MultiColumnComboDropDownAutoHeightBehavior(RadMultiColumnComboBox combo, MultiColumnComboDropDownAutoHeightOptions options = null)
        {
            if (combo == null) throw new ArgumentNullException("combo");

            this.combo = combo;
            this.options = options ?? new MultiColumnComboDropDownAutoHeightOptions();

            ApplyBaseSizing();
            Subscribe(true);
        }

        private void ApplyBaseSizing()
        {
            // Example: MinWidth 0, WidthExpandBy 40 and a combo 300 wide give width 350 and
            // maxWidth 390. A MaxWidth of 360 is raised to 390 below, so the maximum never falls
            // under width plus the expansion.
            int width = options.MinWidth > 0 ? options.MinWidth : Math.Max(350, combo.Width);
            int expandible = Math.Max(0, options.WidthExpandBy);
            int maxWidth = options.MaxWidth > 0 ? options.MaxWidth : width + expandible;
            int initialLimitWidth = width + expandible;

            if (maxWidth < initialLimitWidth)
                maxWidth = initialLimitWidth;

            if (combo.EditorControl != null)
            {
                combo.EditorControl.AutoSizeRows = false;
                if (combo.EditorControl.MasterTemplate != null)
                    combo.EditorControl.MasterTemplate.PageSize = 0;

                if (combo.EditorControl.TableElement != null)
                    combo.EditorControl.TableElement.RowHeight = options.RowHeight;
            }

            combo.DropDownMinSize = new System.Drawing.Size(width, options.MinHeight);
            combo.DropDownMaxSize = new System.Drawing.Size(maxWidth, options.MaxHeight);
            combo.DropDownSizingMode = options.AllowVerticalResize
                ? SizingMode.UpDownAndRightBottom
                : SizingMode.RightBottom;

            if (combo.MultiColumnComboBoxElement != null)
            {
                combo.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
                combo.MultiColumnComboBoxElement.IntegralHeight = true;
            }
        }

        private void Subscribe(bool subscribe)
        {
            if (subscribe)
            {
                combo.DropDownOpened += Combo_DropDownOpened;
                combo.DropDownClosed += Combo_DropDownClosed;
                combo.TextChanged += Combo_TextChanged;
            }
            else
            {
                combo.DropDownOpened -= Combo_DropDownOpened;
                combo.DropDownClosed -= Combo_DropDownClosed;
                combo.TextChanged -= Combo_TextChanged;

                if (combo.EditorControl != null)
                    combo.EditorControl.FilterChanged -= Grid_FilterChanged;
            }
        }

        private void Combo_DropDownOpened(object sender, EventArgs e)
        {
            if (combo.EditorControl != null)
            {
                // Removing before adding keeps a single subscription even if the popup opens again
                // without a close in between.
                combo.EditorControl.FilterChanged -= Grid_FilterChanged;
                combo.EditorControl.FilterChanged += Grid_FilterChanged;
            }

            if (options.OpenAtMaxHeight)
                SetDropDownHeight(options.MaxHeight);

            if (options.RecalculateOnOpen)
                ScheduleApplyHeight();
        }

        private void Combo_DropDownClosed(object sender, EventArgs e)
        {
            if (combo.EditorControl != null)
                combo.EditorControl.FilterChanged -= Grid_FilterChanged;
        }

        private void Combo_TextChanged(object sender, EventArgs e)
        {
            if (combo.MultiColumnComboBoxElement != null && combo.MultiColumnComboBoxElement.IsPopupOpen)
                ScheduleApplyHeight();
        }

        private void Grid_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            if (combo.MultiColumnComboBoxElement != null && combo.MultiColumnComboBoxElement.IsPopupOpen)
                ScheduleApplyHeight();
        }

        private void ScheduleApplyHeight()
        {
            if (!disposed && !combo.IsDisposed && combo.IsHandleCreated)
                combo.BeginInvoke((MethodInvoker)ApplyHeightFromVisibleRows);
        }

        private void ApplyHeightFromVisibleRows()
        {
            // State is checked again because the control may have been disposed, or the popup
            // closed, between queuing and running.
            if (disposed || combo.IsDisposed || combo.MultiColumnComboBoxElement == null)
                return;

            if (!combo.MultiColumnComboBoxElement.IsPopupOpen)
                return;

            RadGridView grid = combo.EditorControl;
            if (grid == null || grid.MasterTemplate == null)
                return;

            int visibleRows = 0;
            if (grid.ChildRows != null)
                visibleRows = grid.ChildRows.Count;

            // If ChildRows reports nothing, visible rows are counted directly as a fallback.
            if (visibleRows <= 0 && grid.Rows != null)
            {
                foreach (GridViewRowInfo row in grid.Rows)
                {
                    if (row.IsVisible)
                        visibleRows++;
                }
            }

            // At least one row is assumed, so an empty filter result still leaves room for one
            // line.
            visibleRows = Math.Max(1, visibleRows);

            int headerHeight = grid.TableElement != null && grid.TableElement.TableHeaderHeight > 0
                ? grid.TableElement.TableHeaderHeight
                : 26;

            int rowHeight = grid.TableElement != null && grid.TableElement.RowHeight > 0
                ? grid.TableElement.RowHeight
                : options.RowHeight;

            // Example: a header of 26, 3 rows of 24 and chrome of 12 give 26+72+12=110. Three rows
            // is within a threshold of 6, so 16 is added for 126, which a 72 to 500 clamp leaves
            // unchanged.
            int calculatedHeight = headerHeight + (visibleRows * rowHeight) + options.BaseChromeHeight;

            if (visibleRows <= options.FewRowsThreshold)
                calculatedHeight += options.FewRowsExtraHeight;

            if (grid.TableElement != null && grid.TableElement.HScrollBar != null
                && grid.TableElement.HScrollBar.Visibility == Telerik.WinControls.ElementVisibility.Visible)
            {
                calculatedHeight += SystemInformation.HorizontalScrollBarHeight;
            }

            // Math.Max is applied last, so if MinHeight exceeds MaxHeight the result is MinHeight.
            calculatedHeight = Math.Max(options.MinHeight, Math.Min(options.MaxHeight, calculatedHeight));
            SetDropDownHeight(calculatedHeight);
        }

        private void SetDropDownHeight(int height)
        {
            if (combo.MultiColumnComboBoxElement == null)
                return;

            // The element, the grid and the open popup form get the same height so they stay in
            // step.
            combo.MultiColumnComboBoxElement.DropDownHeight = height;

            if (combo.EditorControl != null)
                combo.EditorControl.Height = height;

            var popup = combo.MultiColumnComboBoxElement.MultiColumnPopupForm;
            if (popup != null && !popup.IsDisposed)
                popup.Height = height;
        }

        public void Dispose()
        {
            // Repeated Dispose calls do nothing.
            if (disposed)
                return;

            disposed = true;
            Subscribe(false);
        }
    }
}
