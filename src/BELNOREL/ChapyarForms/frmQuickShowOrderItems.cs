/*
 * Shows an order cart's items in a grid and turns clicks on the edit and delete command columns
 * into OrderItemActionRequested events, while also recording the choice in the public fields
 * submitted, action, thisOrderItemIndex and deletedItems. A host pushes data through
 * SyncOrderItems, SetActiveOrderItem and UpdateContextText, which lead into RefreshData or
 * UpdateFormText. ActiveOrderItemId drives both which row is selected and which row RowFormatting
 * highlights. Window size and the keep-open checkbox persist through application Settings, and the
 * grid layout is loaded on Load and saved on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.Properties;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickShowOrderItems : MyRadForm
    {
        private const string DefaultFormTitle = "مشاهده و ویرایش آیتم‌های سفارش";
        /// <summary>
        /// Lower bounds applied to a saved size in ApplySavedSize before it is capped to the
        /// primary screen's working area.
        /// </summary>
        private const int MinSavedWidth = 500;
        private const int MinSavedHeight = 280;

        public orderClass _order_cart = new orderClass(0);
        public bool submitted = false;
        /// <summary>
        /// Holds the ID of the last edited or deleted item rather than a row position, and stays -1
        /// until a click acts.
        /// </summary>
        public int thisOrderItemIndex = -1;
        /// <summary>
        /// Becomes 1 after an edit click and 2 after a confirmed delete.
        /// </summary>
        public int action = -1;

        /// <summary>
        /// Stays false until Load has copied the saved setting into the checkbox, so that
        /// assignment does not write the same value straight back.
        /// </summary>
        private bool allowSaveKeepOpenPreference;
        private string formContextText = string.Empty;
        private bool trackUserMove;

        configurationClass config = new configurationClass();

        /// <summary>
        /// Collects IDs from both the delete column and UserDeletingRow without removing
        /// duplicates.
        /// </summary>
        public List<int> deletedItems = new List<int>();

        public event EventHandler<QuickShowOrderItemActionEventArgs> OrderItemActionRequested;
        public event EventHandler UserMovedForm;
        public event EventHandler UserResizedForm;
        public bool SuppressMoveTracking { get; set; }
        public int ActiveOrderItemId { get; private set; } = -1;

        public frmQuickShowOrderItems()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the saved size replaces the designer's client
            // size.
            ApplySavedSize();
            dgvDataDetails.RowFormatting += dgvDataDetails_RowFormatting;
            this.Move += frmQuickShowOrderItems_Move;
            this.ResizeEnd += frmQuickShowOrderItems_ResizeEnd;
        }

        private void frmQuickShowOrderItems_Load(object sender, EventArgs e)
        {
            // Paired with SaveLayout in FormClosed.
            dgvDataDetails.LoadLayout("");
            chxKeepOpenAfterAction.Checked = Settings.Default.QuickShowOrderItemsKeepOpenAfterAction;
            allowSaveKeepOpenPreference = true;
            // Data given to SyncOrderItems before the handle existed is bound here, because
            // RefreshData skipped it then.
            RefreshData();
        }

        public void EnableUserMoveTracking()
        {
            trackUserMove = true;
        }

        public void DisableUserMoveTracking()
        {
            trackUserMove = false;
        }

        public void SyncOrderItems(orderClass orderCart, int activeOrderItemId, string contextText)
        {
            // A null cart becomes an empty cart built with 0, and a null item list becomes empty,
            // so the grid always binds a list.
            _order_cart = orderCart ?? new orderClass(0);
            if (_order_cart.ORDER_ITEMS == null)
                _order_cart.ORDER_ITEMS = new List<orderItemsClass>();

            ActiveOrderItemId = activeOrderItemId;
            formContextText = contextText ?? string.Empty;
            RefreshData();
        }

        public void SetActiveOrderItem(int activeOrderItemId)
        {
            ActiveOrderItemId = activeOrderItemId;
            // Before the handle exists only the ID is stored, and RefreshData in Load later
            // selects and highlights it.
            if (!IsHandleCreated || IsDisposed) return;

            SelectActiveRow();
            // Refresh re-runs RowFormatting so the highlight moves to the new active row.
            dgvDataDetails.Refresh();
        }

        public void UpdateContextText(string contextText)
        {
            formContextText = contextText ?? string.Empty;
            UpdateFormText();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        private void frmQuickShowOrderItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Escape closes the form, so Shift+Escape is ignored; KeyPreview lets the
            // form see the key before the grid.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                // Shares the cancel path, so submitted is reset to false even after an earlier
                // edit while the form was kept open.
                btnCancel_Click(null, null);
            }
        }

        private void dgvDataDetails_UserDeletingRow(object sender, GridViewRowCancelEventArgs e)
        {
            if (e.Rows.Any())
            {
                deletedItems.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
            }
        }

        private void dgvDataDetails_CellClick(object sender, GridViewCellEventArgs e)
        {
            if (e.Row != null && e.Column != null && e.RowIndex >= 0)
            {
                // Read before the column check; Convert.ToInt32 turns a null ID into 0.
                var orderItemId = Convert.ToInt32(e.Row.Cells["ID"].Value);
                if (e.Column.Name == "editColumn")
                {
                    submitted = true;
                    thisOrderItemIndex = orderItemId;
                    action = 1;
                    // Raised before the optional close so handlers run while the form is still
                    // open.
                    OrderItemActionRequested?.Invoke(this, new QuickShowOrderItemActionEventArgs(QuickShowOrderItemActionType.Edit, orderItemId));

                    if (!chxKeepOpenAfterAction.Checked)
                        this.Close();
                }
                else if (e.Column.Name == "deleteColumn")
                {
                    // Answering anything other than Yes leaves every field unchanged.
                    if (toolsSpace.tools.showMessageBox("سوال", "آیا مایل به حذف این آیتم هستید؟", false, "", System.Windows.Forms.RightToLeft.Yes) == DialogResult.Yes)
                    {
                        submitted = true;
                        action = 2;
                        deletedItems.Add(orderItemId);
                        thisOrderItemIndex = orderItemId;
                        OrderItemActionRequested?.Invoke(this, new QuickShowOrderItemActionEventArgs(QuickShowOrderItemActionType.Delete, orderItemId));

                        if (!chxKeepOpenAfterAction.Checked)
                            this.Close();
                    }
                }
            }
        }

        private void frmQuickShowOrderItems_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches the handlers the constructor attached.
            this.Move -= frmQuickShowOrderItems_Move;
            this.ResizeEnd -= frmQuickShowOrderItems_ResizeEnd;
            dgvDataDetails.RowFormatting -= dgvDataDetails_RowFormatting;
            dgvDataDetails.SaveLayout("");
        }

        private void chxKeepOpenAfterAction_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // Ignores the toggle made during Load.
            if (!allowSaveKeepOpenPreference) return;

            Settings.Default.QuickShowOrderItemsKeepOpenAfterAction = chxKeepOpenAfterAction.Checked;
            Settings.Default.Save();
        }

        private void RefreshData()
        {
            // When there is no handle yet, the items stay in _order_cart until Load calls this
            // again.
            if (!IsHandleCreated || IsDisposed) return;

            orderItemsClassBindingSource.DataSource = _order_cart?.ORDER_ITEMS ?? new List<orderItemsClass>();
            // Tells the grid that the list contents changed, without rebuilding column metadata.
            orderItemsClassBindingSource.ResetBindings(false);
            UpdateFormText();
            SelectActiveRow();
            dgvDataDetails.Refresh();
        }

        private void UpdateFormText()
        {
            this.Text = string.IsNullOrWhiteSpace(formContextText)
                ? DefaultFormTitle
                : DefaultFormTitle + " - " + formContextText;
        }

        private void SelectActiveRow()
        {
            if (dgvDataDetails.Rows == null || !dgvDataDetails.Rows.Any()) return;

            // Matches rows by ID, treating a null ID as -1; if no row matches, for example when
            // the active ID is -1, the first row is used instead.
            var rowToSelect = dgvDataDetails.Rows
                .OfType<GridViewRowInfo>()
                .FirstOrDefault(row => Convert.ToInt32(row.Cells["ID"].Value ?? -1) == ActiveOrderItemId);

            if (rowToSelect == null)
                rowToSelect = dgvDataDetails.Rows.OfType<GridViewRowInfo>().FirstOrDefault();

            if (rowToSelect == null) return;

            dgvDataDetails.ClearSelection();
            rowToSelect.IsSelected = true;
            dgvDataDetails.CurrentRow = rowToSelect;
        }

        private void dgvDataDetails_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            // Telerik reuses row elements while scrolling, so local colours are cleared first;
            // otherwise a reused element would keep the previous active row's fill.
            e.RowElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(VisualElement.ForeColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.DrawFill = false;

            if (e.RowElement?.RowInfo?.Cells["ID"]?.Value == null) return;

            var orderItemId = Convert.ToInt32(e.RowElement.RowInfo.Cells["ID"].Value);
            if (orderItemId != ActiveOrderItemId) return;

            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = GradientStyles.Solid;
            e.RowElement.BackColor = Color.FromArgb(255, 244, 204);
            e.RowElement.ForeColor = Color.Black;
        }

        private void frmQuickShowOrderItems_Move(object sender, EventArgs e)
        {
            // Moves are reported only when tracking is enabled, not suppressed, the form is
            // visible and the window is in the normal state, so maximize, minimize and suppressed
            // moves are not reported.
            if (!trackUserMove || SuppressMoveTracking || !Visible || WindowState != FormWindowState.Normal)
                return;

            UserMovedForm?.Invoke(this, EventArgs.Empty);
        }

        private void frmQuickShowOrderItems_ResizeEnd(object sender, EventArgs e)
        {
            // Unlike Move, this handler does not check trackUserMove; only suppression and the
            // window state stop it.
            if (SuppressMoveTracking || WindowState != FormWindowState.Normal)
                return;

            SaveCurrentSize();
            UserResizedForm?.Invoke(this, EventArgs.Empty);
        }

        private void ApplySavedSize()
        {
            var savedWidth = Settings.Default.QuickShowOrderItemsWidth;
            var savedHeight = Settings.Default.QuickShowOrderItemsHeight;
            // A zero or negative value means nothing was saved, so the designer size stays.
            if (savedWidth <= 0 || savedHeight <= 0) return;

            var workingArea = Screen.PrimaryScreen != null
                ? Screen.PrimaryScreen.WorkingArea
                : Rectangle.Empty;

            // Example: a saved size of 400x900 on a 1366x728 working area becomes 500x900, then
            // 500x728.
            var width = Math.Max(MinSavedWidth, savedWidth);
            var height = Math.Max(MinSavedHeight, savedHeight);

            if (!workingArea.IsEmpty)
            {
                width = Math.Min(width, workingArea.Width);
                height = Math.Min(height, workingArea.Height);
            }

            Size = new Size(width, height);
        }

        private void SaveCurrentSize()
        {
            // Stores the outer size, which ApplySavedSize later assigns back to Size.
            Settings.Default.QuickShowOrderItemsWidth = Width;
            Settings.Default.QuickShowOrderItemsHeight = Height;
            Settings.Default.Save();
        }
    }
}
