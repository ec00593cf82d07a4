/*
 * A form for merging staged order-item rows into an existing sale invoice, which is picked from a
 * searchable multi-column combo. Picking an order checks it with ExistingInvoiceMergePlan. If
 * accepted, the form loads that order's item rows and services into the grids as gray, read-only
 * rows and adds its charges to the total boxes. Unloading subtracts the same charges, so loads and
 * unloads must stay paired through _destinationOrder. Combo events are gated by two flags:
 * _suppressDestinationEvent hides changes the code makes itself, and _destinationUserTyping keeps
 * filtering from switching the destination until a row is committed.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.orderDataSetTableAdapters;
using BELNOREL.ExceptionManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmMergeFactors : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        /// <summary>
        /// Zero means no destination; it is set only after SetDestinationOrder's checks pass and is
        /// reset by ClearDestination.
        /// </summary>
        public int DestinationOrderId { get; private set; }

        // Order-items rows staged for the merge.
        private readonly BindingList<orderDataSet.manageOrderItemsRow> _mergingOrderItems;

        // Grid-bound combined row set: destination's own rows first, then the merging
        // rows.
        private readonly BindingList<orderDataSet.manageOrderItemsRow> _gridRows;

        /// <summary>
        /// Order whose charges are currently counted in the totals; it is non-null exactly while
        /// destination rows are loaded, and UnloadDestinationRows subtracts the charges from this
        /// same object.
        /// </summary>
        private orderClass _destinationOrder;

        private readonly BindingSource _orderItemsBindingSource;

        /// <summary>
        /// Created in the constructor; the destination methods still check it for null before
        /// touching it.
        /// </summary>
        private readonly RadMultiColumnComboBox _destinationCombo;

        /// <summary>
        /// Set while the code itself changes the combo's source, value or text, so the value and
        /// text handlers neither re-enter SetDestinationOrder nor start a filter.
        /// </summary>
        private bool _suppressDestinationEvent;

        /// <summary>
        /// True from the first typed character until a selection is shown or committed; while set,
        /// value changes caused by filtering do not switch the destination, and delayed filter
        /// callbacks only run while it stays true.
        /// </summary>
        private bool _destinationUserTyping;

        /// <summary>
        /// Destination rows, kept at the front of _gridRows; membership (by reference) decides gray
        /// styling and blocked editing.
        /// </summary>
        private readonly List<orderDataSet.manageOrderItemsRow> _destinationRows = new List<orderDataSet.manageOrderItemsRow>();

        private readonly List<orderItemServicesClass> _destinationServices = new List<orderItemServicesClass>();

        private readonly List<orderDataSet.manageOrderItemsRow> _deletingRows = new List<orderDataSet.manageOrderItemsRow>();

        /// <summary>
        /// Its Value receives the typed search text and is emptied whenever a selection is shown.
        /// </summary>
        private readonly FilterDescriptor _destinationFilter = new FilterDescriptor();

        private readonly DebounceDispatcher _destinationFilterDebounce = new DebounceDispatcher();

        /// <summary>
        /// Last combo text seen while typing; DestinationCaret uses its length when no hosted text
        /// box can be found.
        /// </summary>
        private string _destinationTypedText = "";

        /// <summary>
        /// Starts at -1 and takes the destination's person only when no items are staged.
        /// </summary>
        public int OrderPersonID { get; set; } = -1;


        public List<orderItemServicesClass> OrderServices { get; } = new List<orderItemServicesClass>();

        /// <summary>
        /// Only staged rows are returned, in staging order; destination rows live in _gridRows and
        /// _destinationRows, never in _mergingOrderItems.
        /// </summary>
        public List<int> StagedItemIds() => _mergingOrderItems.Select(row => row.orderItemID).ToList();

        /// <summary>
        /// Grids must exist (InitializeComponent) before binding and handlers are attached, and the
        /// tab order is applied last so the control in cell (0,0) of the layout is already in
        /// place.
        /// </summary>
        public FrmMergeFactors()
        {
            InitializeComponent();

            _mergingOrderItems = new BindingList<orderDataSet.manageOrderItemsRow>();
            _gridRows = new BindingList<orderDataSet.manageOrderItemsRow>();

            _orderItemsBindingSource = new BindingSource();
            // Binding through a BindingSource over a BindingList means Insert and Remove on
            // _gridRows show in the grid without rebinding.
            _orderItemsBindingSource.DataSource = _gridRows;
            dgvOrderItems.DataSource = _orderItemsBindingSource;
            dgvOrderItems.ShowRowNumber = true;

            // Formatting grays destination rows and CellBeginEdit cancels edits on them.
            dgvOrderItems.CellFormatting += dgvOrderItems_CellFormatting;
            dgvOrderItems.CellBeginEdit += dgvOrderItems_CellBeginEdit;
            dgvServices.CellFormatting += dgvServices_CellFormatting;
            _destinationCombo = CreateDestinationPicker();
            ApplyTabOrder();
        }

        /// <summary>
        /// Builds a flat tab order, row by row in layout order.
        /// </summary>
        private void ApplyTabOrder()
        {
            // Outer tab order: destination picker + fields + page view + totals
            SetTabOrder(
                myTableLayoutPanel1.GetControlFromPosition(0, 0), // destination picker
                groupBox1,                                       // fields group
                radPageView1,
                groupBox2);                                      // totals + buttons

            // inside groupBox1 (header fields)
            SetTabOrder(
                txtPersonName,
                nudFactorID,
                fadpEntryDate,
                txtEntryTime,
                txtOrderTitle,
                txtDescription);

            // inside groupBox2 (totals + buttons)
            SetTabOrder(
                txtOverallKalaPrice,
                txtOverallServicesPrice,
                txtOverallDesignPrice,
                txtOverallPrice,
                txtOverallOrderServicesPrice,
                txtOverallEzafat,
                txtOverallDiscount,
                txtOverallAvarez,
                txtOverallVat,
                txtOverallOrderPrice,
                btnSubmit,
                btnCancel,
                btnHelp1);
        }

        /// <summary>
        /// Each control's TabIndex becomes its argument position; a null entry is skipped but still
        /// uses its index, so if the first entry were null the second would still get 1. TabIndex
        /// is relative to the parent, hence one call per container.
        /// </summary>
        private static void SetTabOrder(params Control[] controls)
        {
            for (int i = 0; i < controls.Length; i++)
                if (controls[i] != null)
                    controls[i].TabIndex = i;
        }
        #region Destination-locked grid rows

        /// <summary>
        /// Null or non-row items give false; otherwise the answer is reference membership in
        /// _destinationRows.
        /// </summary>
        private bool IsDestinationRow(object item)
        {
            orderDataSet.manageOrderItemsRow row = item as orderDataSet.manageOrderItemsRow;
            return row != null && _destinationRows.Contains(row);
        }

        private bool IsDestinationService(object item)
        {
            orderItemServicesClass service = item as orderItemServicesClass;

            return service != null && _destinationServices.Contains(service);
        }

        private void dgvOrderItems_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            ApplyLockedStyle(e.CellElement, IsDestinationRow(e.Row?.DataBoundItem));
        }

        private void dgvServices_CellFormatting(object sender, CellFormattingEventArgs e)
        {
            ApplyLockedStyle(e.CellElement, IsDestinationService(e.Row?.DataBoundItem));
        }

        /// <summary>
        /// Telerik grids reuse cell elements as rows scroll, so unlocked cells must clear the
        /// locally set fill and colors; without the reset, a cell that last drew a destination row
        /// would stay gray for a staged row. Clearing with ValueResetFlags.Local returns the
        /// theme's values.
        /// </summary>
        private static void ApplyLockedStyle(GridCellElement cell, bool locked)
        {
            if (locked)
            {
                cell.DrawFill = true;
                cell.GradientStyle = GradientStyles.Solid;
                cell.BackColor = Color.Gainsboro;
                cell.ForeColor = SystemColors.GrayText;
            }
            else
            {
                cell.ResetValue(LightVisualElement.DrawFillProperty, ValueResetFlags.Local);
                cell.ResetValue(LightVisualElement.GradientStyleProperty, ValueResetFlags.Local);
                cell.ResetValue(LightVisualElement.BackColorProperty, ValueResetFlags.Local);
                cell.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
            }
        }

        /// <summary>
        /// Only the items grid is guarded here; rows from the destination order can be viewed but
        /// not edited.
        /// </summary>
        private void dgvOrderItems_CellBeginEdit(object sender, GridViewCellCancelEventArgs e)
        {
            if (IsDestinationRow(e.Row?.DataBoundItem))
                e.Cancel = true;
        }

        #endregion

        #region Destination order

        /// <summary>
        /// Unloading first keeps charges from being counted twice when the destination changes.
        /// </summary>
        private void LoadDestinationRows(orderClass order)
        {
            UnloadDestinationRows();
            _destinationOrder = order;

            try
            {
                manageOrderItemsTableAdapter adapter = new manageOrderItemsTableAdapter();
                foreach (orderDataSet.manageOrderItemsRow row in adapter.GetDataByOrderID(order.ID, -1, true, -1, true, -1, true, -1, false))
                {
                    // Inserting at the current count keeps destination rows in fetch order ahead
                    // of staged rows: the first goes to index 0, the second to 1, and so on.
                    _gridRows.Insert(_destinationRows.Count, row);
                    _destinationRows.Add(row);
                }
            }
            catch (Exception ex)
            {
                // On a query failure the error is logged, rows added so far stay, and services and
                // charges are still loaded.
                ErrorManager.writeError(ex, false, "");
            }

            foreach (orderItemServicesClass service in order.ORDER_SERVICES)
            {
                _destinationServices.Add(service);
                orderItemServicesClassBindingSource.Add(service);
            }

            // Sign +1 adds this order's charges; RefreshTotals then recomputes the overall order
            // price.
            AddOrderCharges(order, 1);
            RefreshTotals();
        }

        /// <summary>
        /// Does nothing when no destination is loaded; charges are subtracted using
        /// _destinationOrder before it is nulled, because afterwards they could not be found.
        /// </summary>
        private void UnloadDestinationRows()
        {
            if (_destinationOrder == null)
                return;

            AddOrderCharges(_destinationOrder, -1);

            foreach (orderDataSet.manageOrderItemsRow row in _destinationRows)
                _gridRows.Remove(row);

            foreach (orderItemServicesClass service in _destinationServices)
                orderItemServicesClassBindingSource.Remove(service);

            _destinationRows.Clear();
            _destinationServices.Clear();
            _destinationOrder = null;
            RefreshTotals();
        }

        /// <summary>
        /// Adds sign times each charge to the number already in its box. Example: Ezafat shows 500
        /// and EZAFAT_PRICE is 200; sign 1 gives 700, and a later sign -1 gives 500 again, provided
        /// the order's values have not changed in between.
        /// </summary>
        private void AddOrderCharges(orderClass oc, int sign)
        {
            txtOverallEzafat.Text = (txtOverallEzafat.decimal_number + sign * oc.EZAFAT_PRICE).ToString();
            txtOverallOrderServicesPrice.Text = (txtOverallOrderServicesPrice.decimal_number + sign * oc.ORDER_SERVICES.Sum(i => i.OVERALL_PRICE)).ToString();
            txtOverallDiscount.Text = (txtOverallDiscount.decimal_number + sign * oc.OVERALL_DISCOUNT).ToString();
            txtOverallAvarez.Text = (txtOverallAvarez.decimal_number + sign * oc.OVERALL_AVAREZ_PRICE).ToString();
            txtOverallVat.Text = (txtOverallVat.decimal_number + sign * oc.GetTotalVatPrice()).ToString();
        }

        /// <summary>
        /// After UpdatePrices, the order total is ezafat + order services - discount + avarez +
        /// overall price; for example 100 + 50 - 20 + 10 + 1000 = 1140.
        /// </summary>
        private void RefreshTotals()
        {
            UpdatePrices();
            txtOverallOrderPrice.Text = (txtOverallEzafat.decimal_number
                + txtOverallOrderServicesPrice.decimal_number
                - txtOverallDiscount.decimal_number
                + txtOverallAvarez.decimal_number
                + txtOverallPrice.decimal_number).ToString();
        }

        /// <summary>
        /// previousId is kept so a rejected choice puts the combo back on the earlier destination
        /// instead of leaving the rejected text showing.
        /// </summary>
        public void SetDestinationOrder(int orderId)
        {
            int previousId = DestinationOrderId;

            // Zero or negative ids clear the destination and empty the combo.
            if (orderId <= 0)
            {
                ClearDestination();
                ShowDestinationSelection(0);
                return;
            }

            orderClass order = new orderClass(0);
            // When the order cannot be selected, an error message box is shown and the previous
            // selection is restored.
            if (!order.select(orderId, true, false))
            {
                tools.showMessageBox("خطا", "این سفارش وجود ندارد", false, "", RightToLeft.Yes, null, null);
                ShowDestinationSelection(previousId);
                return;
            }

            // The person of the first staged row is the one the destination must match; 0 when
            // nothing is staged.
            int personId = _mergingOrderItems.Count > 0 ? _mergingOrderItems[0].personID : 0;
            string reason = ExistingInvoiceMergePlan.DestinationRejectReason(new ExistingInvoiceMergeDestination
            {
                OrderId = order.ID,
                PersonId = order.PERSON_ID,
                IsSale = order.ORDER_TYPE == orderTypeEnum.sale,
                IsProForma = order.IS_PISH_FACTOR,
                IsDeleted = order.STATUS == orderStatusEnum.canceled || order.IS_DELETED
            }, personId);

            // A non-null reason is shown as the error text and the choice is undone.
            if (reason != null)
            {
                tools.showMessageBox("خطا", reason, false, "", RightToLeft.Yes, null, null);
                ShowDestinationSelection(previousId);
                return;
            }

            DestinationOrderId = order.ID;
            if (_mergingOrderItems.Count == 0)
                OrderPersonID = order.PERSON_ID;

            // A failure reading the person name is logged and the rest of the load still runs.
            try
            {
                txtPersonName.Text = order.PERSON_NAME;
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex, false, "");
            }

            // The destination supplies the invoice header, so its header fields are locked until
            // ClearDestination.
            nudFactorID.Enabled = false;
            fadpEntryDate.Enabled = false;
            txtEntryTime.ReadOnly = true;
            txtOrderTitle.ReadOnly = true;
            txtDescription.ReadOnly = true;

            LoadDestinationRows(order);
            // Syncs the combo to the accepted order with events suppressed, so this does not
            // re-enter SetDestinationOrder.
            ShowDestinationSelection(order.ID);
        }

        /// <summary>
        /// Builds the candidate list of sale orders (orderType 0, which ReadDestination also treats
        /// as sale) with the person's name from a left join, so orders without a person still come
        /// back with an empty name.
        /// </summary>
        private void ReloadDestinationList()
        {
            int personId = _mergingOrderItems.Count > 0 ? _mergingOrderItems[0].personID : 0;

            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("factorID", typeof(string));
            table.Columns.Add("title", typeof(string));
            table.Columns.Add("personId", typeof(int));
            table.Columns.Add("personName", typeof(string));
            table.Columns.Add("display", typeof(string));
            table.Columns.Add("searchColumn", typeof(string));

            // The orderClass only provides the connection and command; the finally block closes
            // the connection whether the read finished or the inner catch logged an error.
            orderClass oc = new orderClass(0);
            try
            {
                try
                {
                    oc.openConnection();
                    string query = "SELECT f.*, p." + personEnum.name.ToString() + " AS personName FROM factorOrder AS f LEFT OUTER JOIN person AS p ON (f."
                        + orderEnum.personID.ToString() + " = p." + personEnum.id.ToString() + ") WHERE f." + orderEnum.orderType.ToString() + "=@orderType";
                    SqlCommand command = oc.GetSqlCommand(query, CommandType.Text);
                    command.Parameters.AddWithValue("@orderType", 0);

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ExistingInvoiceMergeDestination destination = ReadDestination(reader);
                            // When a staged person is known, other customers' orders are skipped
                            // before the rule check runs.
                            if (personId > 0 && destination.PersonId != personId)
                                continue;
                            // Orders the merge rules would reject never enter the list, so
                            // SetDestinationOrder's check mostly catches ids chosen by other
                            // routes.
                            if (ExistingInvoiceMergePlan.DestinationRejectReason(destination, personId) != null)
                                continue;

                            string factorId = Convert.ToString(reader[orderEnum.factorID.ToString()]);
                            string title = Convert.ToString(reader[orderEnum.caption.ToString()]);
                            string personName = Convert.ToString(reader["personName"]);
                            // The display text joins factor id, title and person name with dashes
                            // and a label word.
                            string display = factorId + " — " + title + " — مشتری " + personName;
                            // The search text packs every searchable field, for example order 12,
                            // factor 105, title T, person 7, name N gives "12 105 T 7 N".
                            string search = destination.OrderId.ToString() + " " + factorId + " " + title + " " + destination.PersonId.ToString() + " " + personName;

                            table.Rows.Add(destination.OrderId, factorId, title, destination.PersonId, personName, display, search);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorManager.writeError(ex, false, "");
                }
            }
            finally
            {
                oc.closeConnection();
            }

            // Rebinding the data source and members raises value changes, which must not be taken
            // as the user picking an order.
            _suppressDestinationEvent = true;
            try
            {
                _destinationCombo.DataSource = table;
                _destinationCombo.DisplayMember = "display";
                _destinationCombo.ValueMember = "id";
                ShowDestinationSelection(DestinationOrderId);
            }
            finally
            {
                _suppressDestinationEvent = false;
            }
        }

        /// <summary>
        /// orderType 0 means sale; status 2 or a set isDeleted flag marks the order as deleted.
        /// </summary>
        private static ExistingInvoiceMergeDestination ReadDestination(SqlDataReader reader)
        {
            return new ExistingInvoiceMergeDestination
            {
                OrderId = Convert.ToInt32(reader[orderEnum.id.ToString()]),
                PersonId = Convert.ToInt32(reader[orderEnum.personID.ToString()]),
                IsSale = Convert.ToInt32(reader[orderEnum.orderType.ToString()]) == 0,
                IsProForma = Convert.ToBoolean(reader[orderEnum.isPishFactor.ToString()]),
                IsDeleted = Convert.ToInt32(reader[orderEnum.status.ToString()]) == 2
                    || Convert.ToBoolean(reader[orderEnum.isDeleted.ToString()])
            };
        }

        /// <summary>
        /// Ends any typing session, drops a pending filter and empties the filter before selecting.
        /// The previous suppress value is restored, not set to false, so calls nested inside
        /// ReloadDestinationList leave its own suppression in force.
        /// </summary>
        private void ShowDestinationSelection(int orderId)
        {
            if (_destinationCombo == null)
                return;

            _destinationUserTyping = false;
            _destinationFilterDebounce.CancelPending();

            bool previousSuppress = _suppressDestinationEvent;
            _suppressDestinationEvent = true;
            try
            {
                if (_destinationFilter != null)
                    _destinationFilter.Value = "";

                // An empty selection clears both the index and the text; the early return still
                // runs the finally block.
                if (orderId <= 0)
                {
                    _destinationCombo.SelectedIndex = -1;
                    _destinationCombo.Text = "";
                    return;
                }

                _destinationCombo.SelectedValue = orderId;
            }
            finally
            {
                _suppressDestinationEvent = previousSuppress;
            }
        }

        /// <summary>
        /// Changes made by code or by filtering while typing are ignored; reselecting the current
        /// id does nothing, so nothing is reloaded.
        /// </summary>
        private void DestinationValueChanged(object sender, EventArgs e)
        {
            if (_suppressDestinationEvent || _destinationUserTyping || _destinationCombo == null)
                return;

            int orderId = ReadOrderId(_destinationCombo.SelectedValue);
            if (orderId == DestinationOrderId)
                return;

            if (orderId <= 0)
                ClearDestination();
            else
                SetDestinationOrder(orderId);
        }

        /// <summary>
        /// Marks a typing session and copies the text into a local, so the delayed call filters by
        /// the text of this keystroke. Filtering is passed through the debouncer with a 300 ms
        /// delay at ApplicationIdle priority.
        /// </summary>
        private void DestinationTextChanged(object sender, EventArgs e)
        {
            if (_suppressDestinationEvent || _destinationFilter == null || _destinationCombo == null)
                return;

            _destinationUserTyping = true;
            _destinationTypedText = _destinationCombo.Text ?? "";
            string text = _destinationTypedText;
            _destinationFilterDebounce.Debounce(300, _ => ApplyDestinationFilter(text), null, DispatcherPriority.ApplicationIdle, null, false);
        }

        private void ApplyDestinationFilter(string text)
        {
            // Skips work if the combo is gone or typing has already ended, for example because a
            // row was committed in the meantime.
            if (_destinationCombo == null || _destinationCombo.IsDisposed || _destinationFilter == null || !_destinationUserTyping)
                return;

            text = text ?? "";
            // Clearing the text shows the current destination again instead of filtering by an
            // empty string.
            if (text.Length == 0)
            {
                ShowDestinationSelection(DestinationOrderId);
                return;
            }

            // The caret is read before anything changes, because setting Text moves it.
            int caret = DestinationCaret();
            _suppressDestinationEvent = true;
            try
            {
                _destinationFilter.Value = text;
                if (!string.Equals(_destinationCombo.Text, text, StringComparison.Ordinal))
                    _destinationCombo.Text = text;
                SetDestinationCaret(caret);
                if (!_destinationCombo.MultiColumnComboBoxElement.IsPopupOpen)
                    _destinationCombo.MultiColumnComboBoxElement.ShowPopup();
            }
            finally
            {
                _suppressDestinationEvent = false;
            }

            if (!_destinationCombo.IsHandleCreated)
                return;

            // BeginInvoke needs a window handle, hence the check above; the queued step puts the
            // typed text and caret back after the messages raised by filtering and opening the
            // popup have run, in case they replaced the text.
            _destinationCombo.BeginInvoke(new Action(() =>
            {
                if (!_destinationUserTyping || _destinationCombo.IsDisposed)
                    return;

                _suppressDestinationEvent = true;
                try
                {
                    if (!string.Equals(_destinationCombo.Text, text, StringComparison.Ordinal))
                        _destinationCombo.Text = text;
                    SetDestinationCaret(caret);
                }
                finally
                {
                    _suppressDestinationEvent = false;
                }
            }));
        }

        /// <summary>
        /// Uses the hosted text box's SelectionStart, or the typed length when there is no text
        /// box.
        /// </summary>
        private int DestinationCaret()
        {
            TextBoxBase textBox = DestinationTextBox();
            return textBox == null ? _destinationTypedText.Length : textBox.SelectionStart;
        }

        private void SetDestinationCaret(int caret)
        {
            TextBoxBase textBox = DestinationTextBox();
            if (textBox == null)
                return;

            // The caret is clamped to the text: 8 with a 5-character text becomes 5, and -2
            // becomes 0; a zero selection length means the next keystroke will not replace a
            // selection.
            int position = Math.Max(0, Math.Min(caret, textBox.TextLength));
            textBox.SelectionStart = position;
            textBox.SelectionLength = 0;
        }

        /// <summary>
        /// Follows the combo's element tree to the hosted WinForms text box; a null at any step
        /// returns null.
        /// </summary>
        private TextBoxBase DestinationTextBox()
        {
            if (_destinationCombo == null
                || _destinationCombo.MultiColumnComboBoxElement == null
                || _destinationCombo.MultiColumnComboBoxElement.TextBoxElement == null)
                return null;

            RadTextBoxItem item = _destinationCombo.MultiColumnComboBoxElement.TextBoxElement.TextBoxItem;
            return item == null ? null : item.HostedControl as TextBoxBase;
        }

        private void DestinationCellClick(object sender, GridViewCellEventArgs e)
        {
            CommitHighlightedDestination(e == null ? null : e.Row);
        }

        /// <summary>
        /// Enter commits the dropdown grid's current row; Handled and SuppressKeyPress stop the key
        /// from going further.
        /// </summary>
        private void DestinationComboKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return || _destinationCombo == null)
                return;

            CommitHighlightedDestination(_destinationCombo.EditorControl.CurrentRow);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        /// <summary>
        /// A missing row or an id of zero or less is ignored. Typing state is cleared and the
        /// pending filter cancelled before loading, so a late filter callback cannot overwrite the
        /// chosen text.
        /// </summary>
        private void CommitHighlightedDestination(GridViewRowInfo row)
        {
            int orderId = ReadOrderId(row == null ? null : row.Cells["id"].Value);
            if (orderId <= 0)
                return;

            _destinationUserTyping = false;
            _destinationFilterDebounce.CancelPending();
            SetDestinationOrder(orderId);
        }

        /// <summary>
        /// Null and DBNull give 0 and a boxed int is returned as is; anything else goes through
        /// text, so "42" gives 42, a long 7 gives 7 and "abc" gives 0.
        /// </summary>
        private static int ReadOrderId(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;

            if (value is int)
                return (int)value;

            int parsed;
            return int.TryParse(Convert.ToString(value), out parsed) ? parsed : 0;
        }

        /// <summary>
        /// The id is cleared first, then the loaded rows, services and charges are removed through
        /// _destinationOrder, and the header fields become editable again.
        /// </summary>
        private void ClearDestination()
        {
            DestinationOrderId = 0;
            UnloadDestinationRows();

            nudFactorID.Enabled = true;
            fadpEntryDate.Enabled = true;
            txtEntryTime.ReadOnly = false;
            txtOrderTitle.ReadOnly = false;
            txtDescription.ReadOnly = false;
        }

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvOrderItems;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPersonName;
        private System.Windows.Forms.Label label5;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPrice;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDesignPrice;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallServicesPrice;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallKalaPrice;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.NumericUpDown nudFactorID;
        private System.Windows.Forms.Label label6;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private System.Windows.Forms.Label label7;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderTitle;
        private System.Windows.Forms.Label label8;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage pageItems;
        private Telerik.WinControls.UI.RadPageViewPage pageServices;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvServices;
        /// <summary>
        /// Destination services are added to and removed from this binding source, next to any
        /// other services it holds.
        /// </summary>
        private System.Windows.Forms.BindingSource orderItemServicesClassBindingSource;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallAvarez;
        private System.Windows.Forms.Label label10;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallEzafat;
        private System.Windows.Forms.Label label9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallVat;
        private System.Windows.Forms.Label label11;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderServicesPrice;
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Written by RefreshTotals from the other total boxes each time the destination changes.
        /// </summary>
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallOrderPrice;
        private System.Windows.Forms.Label label14;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallDiscount;
        private System.Windows.Forms.Label label13;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel3;
        private System.Windows.Forms.MaskedTextBox txtEntryTime;

        #endregion
    }
}
