/*
 * Records how much of a roll's remaining quantity an operator uses and which spool number it goes
 * to, with an optional flow and process stage when consumer choices are supplied. The constructor
 * copies the consumer and spool lists and lays out a three-column table of editor, caption and
 * filler. It binds the pickers while `_binding` is set, so the change handlers ignore selections
 * made by code. `Load` and `Shown` then re-apply the pending flow and process, the fixed amount
 * height and the last-created spool after layout has run. On OK the amount and spool are
 * validated, and only then are `UsedAmount`, `SpoolNo` and `SelectedProcessId` filled for the
 * caller.
 */
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BELNOREL.ChapyarForms
{
    public class frmRollUse : MyRadForm
    {
        /// <summary>
        /// Hint text shown beside the amount field by `CreateSpaceRemainderHint`. It describes the
        /// Space-key behaviour in `Amount_KeyDown` and `Amount_KeyPress`.
        /// </summary>
        public const string SpaceFillsRemainderHint = "با فشردن کلید فاصله، می\u200Cتوانید مقدار مانده را به راحتی در تعداد پر کنید.";
        /// <summary>
        /// Pixel height that `PinAmountHeight` sets as both the minimum and the maximum height of
        /// the amount box.
        /// </summary>
        public const int AmountLineHeight = 21;
        public const string LastSpoolHint = "آخرین رول ساخته\u200Cشده انتخاب شده است.";

        /// <summary>
        /// Upper bound for an accepted amount, and the value that Space copies into the amount box.
        /// </summary>
        private readonly decimal _remaining;
        /// <summary>
        /// Non-null consumer entries only. Every flow and process option is derived from this list.
        /// </summary>
        private readonly List<RollConsumerChoice> _consumers = new List<RollConsumerChoice>();
        /// <summary>
        /// Spool entries with a non-blank number. OK accepts only a spool that matches an entry
        /// here. The list is replaced when `ReloadSpools` runs after a search.
        /// </summary>
        private readonly List<RollSpoolChoice> _spoolChoices = new List<RollSpoolChoice>();
        private readonly Label _status;
        private readonly Label _destination;
        private readonly farsiTextBox _amount;
        private readonly ucSelectItem _flow;
        private readonly ucSelectItem _process;
        private readonly ucSelectItem _spool;
        private readonly Control _spaceHint;
        /// <summary>
        /// Cached bold font. It is reused while the font family and size stay the same, so repeated
        /// formatting does not create a new `Font` each time.
        /// </summary>
        private Font _choiceBold;
        private readonly Label _lastSpoolHint;
        /// <summary>
        /// True while code is changing picker selections, so the `SelectedIndexChanged` handlers
        /// return early. Every place that sets it resets it in a `finally` block.
        /// </summary>
        private bool _binding;
        /// <summary>
        /// Flow and process ids captured by the constructor and re-applied in `Form_Load`. A value
        /// of 0 means no pending selection.
        /// </summary>
        private int _pendingFlowId;
        private int _pendingProcessId;
        /// <summary>
        /// Set only when OK succeeds. Until then it stays 0, so `SelectedProcessId` reads the live
        /// process picker.
        /// </summary>
        private int _chosenProcessId;

        /// <summary>
        /// Set only on a successful OK, just before the dialog closes with `DialogResult.OK`.
        /// </summary>
        public decimal UsedAmount { get; private set; }
        public string SpoolNo { get; private set; }

        // Re-reads the active list (same filter as Kala) so a consumption created moments
        // ago appears while this dialog is still open.
        public Func<IList<RollSpoolChoice>> ReloadSpools { get; set; }

        // "..." : open the shared search screen and select there. Returns the chosen
        // spool number, or null/empty when nothing was picked.
        public Func<string> BrowseSpools { get; set; }

        /// <summary>
        /// Passes no consumers and no spools, so no flow or process rows are added and the spool
        /// list starts empty.
        /// </summary>
        public frmRollUse(decimal remaining, string amountLabel, string spoolTitle, string destinationProcessName)
            : this(remaining, amountLabel, spoolTitle, destinationProcessName, null, 0, null)
        {
        }

        public frmRollUse(decimal remaining, string amountLabel, string spoolTitle, string destinationProcessName,
            IList<RollConsumerChoice> consumers, int defaultProcessId, IList<RollSpoolChoice> spools)
        {
            _remaining = remaining;

            Text = "ثبت تعداد چاپی رول";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            RightToLeft = RightToLeft.No;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Font = SystemFonts.MessageBoxFont;
            KeyPreview = true;

            // Null entries are dropped here so the later loops can read members without null
            // checks.
            if (consumers != null)
            {
                foreach (RollConsumerChoice choice in consumers)
                {
                    if (choice != null) _consumers.Add(choice);
                }
            }
            if (spools != null)
            {
                foreach (RollSpoolChoice choice in spools)
                {
                    // Entries with a blank spool number are skipped, because they could never
                    // match the picker text on OK.
                    if (choice != null && !string.IsNullOrWhiteSpace(choice.SpoolNo)) _spoolChoices.Add(choice);
                }
            }

            TableLayoutPanel table = new TableLayoutPanel();
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 3;
            table.GrowStyle = TableLayoutPanelGrowStyle.AddRows;
            table.Padding = new Padding(12);
            table.RightToLeft = RightToLeft.No;
            // Column 0 holds the 280px editors, column 1 the auto-sized captions, and column 2
            // absorbs any extra width.
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 280f));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));

            _status = new Label();
            _status.Name = "lblRemaining";
            _status.AutoSize = true;
            _status.Dock = DockStyle.None;
            _status.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            _status.RightToLeft = RightToLeft.Yes;
            _status.TextAlign = ContentAlignment.MiddleRight;
            _status.Margin = new Padding(0, 8, 0, 0);
            // The "0.####" format gives at most four decimals and no trailing zeros. For example,
            // 12.50 shows as "12.5" and 3 shows as "3", followed by the amount label.
            _status.Text = remaining.ToString("0.####", CultureInfo.CurrentCulture) + " " + amountLabel;

            _amount = new farsiTextBox();
            _amount.NUMERIC = true;
            _amount.MONEY = true;
            _amount.BorderStyle = BorderStyle.FixedSingle;
            _amount.Text = "";
            _amount.Width = 280;
            _amount.AutoSize = false;
            _amount.RightToLeft = RightToLeft.No;
            _amount.KeyDown += Amount_KeyDown;
            _amount.KeyPress += Amount_KeyPress;

            _spaceHint = CreateSpaceRemainderHint(false);

            _flow = MakePicker("flowPicker", false);
            _process = MakePicker("processPicker", false);
            _spool = MakePicker("txtSpoolNo", true);
            _spool.SearchRequested += SpoolSearch_Click;
            _spool.SelectedIndexChanged += Spool_SelectedIndexChanged;

            _lastSpoolHint = Caption(LastSpoolHint);
            _lastSpoolHint.Name = "lblLastSpool";
            _lastSpoolHint.Visible = false;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.LeftToRight;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            buttons.RightToLeft = RightToLeft.No;
            buttons.Margin = new Padding(0, 8, 0, 0);
            Button ok = new Button();
            ok.Text = "ثبت";
            // `DialogResult.None` keeps the dialog open when validation fails. `Ok_Click` sets OK
            // itself only after every check passes.
            ok.DialogResult = DialogResult.None;
            ok.Click += Ok_Click;
            Button cancel = new Button();
            cancel.Text = "انصراف";
            cancel.DialogResult = DialogResult.Cancel;
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);

            int row = 0;
            // Put the real remainder first: Space fills it if the operator wants.
            AddValue(table, ref row, _status, "مانده");
            _destination = DestinationLine(destinationProcessName);
            if (_destination != null) AddSpan(table, ref row, _destination);
            // The flow and process rows are added only when `MatchingProcess` returns a choice for
            // the default process id.
            RollConsumerChoice defaultChoice = RollUseRules.MatchingProcess(_consumers, defaultProcessId);
            if (defaultChoice != null)
            {
                AddField(table, ref row, _flow, "جریان");
                AddField(table, ref row, _process, "مرحله");
                // Guarded binding selects the default flow, then loads that flow's processes with
                // the default process selected. The change handlers are attached only afterwards.
                _binding = true;
                try
                {
                    BindFlows(defaultChoice.FlowId);
                    BindProcesses(defaultChoice.FlowId, defaultChoice.ProcessId);
                }
                finally { _binding = false; }
                _flow.SelectedIndexChanged += Flow_SelectedIndexChanged;
                _process.SelectedIndexChanged += Process_SelectedIndexChanged;
                ApplyDestinationText(defaultChoice.ProcessName);
            }
            AddField(table, ref row, _amount, amountLabel);
            PinAmountHeight();
            AddSpan(table, ref row, _spaceHint);
            AddField(table, ref row, _spool, RollKalaSnapshot.DisplaySpoolTitle(spoolTitle));
            AddSpan(table, ref row, _lastSpoolHint);
            AddSpan(table, ref row, buttons);
            Controls.Add(table);
            AcceptButton = ok;
            CancelButton = cancel;
            // These ids are re-applied in `Form_Load`, because selections made before the handle
            // exists may not survive.
            if (defaultChoice != null)
            {
                _pendingFlowId = defaultChoice.FlowId;
                _pendingProcessId = defaultChoice.ProcessId;
            }
            // Binds the spool list with the last-created spool shown, if any entry is marked that
            // way.
            BindSpoolList(LastCreatedSpool());
            UpdateLastSpoolHint();
            Load += Form_Load;
            Shown += Form_Shown;
        }

        /// <summary>
        /// Runs after the first layout pass, when docking may already have changed the amount row's
        /// height.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            // Re-assert after layout: some docking paths recompute the host row height.
            PinAmountHeight();
            SelectLastCreatedSpool();
            // `BeginInvoke` queues `AfterShown` behind the pending window messages, so the second
            // pass runs after any later reconfiguration of the drop-down.
            BeginInvoke((Action)AfterShown);
        }

        // The drop-down may be reconfigured after the initial LoadDataSet and land the edit
        // text on the first visible item, so the synchronous select is repeated once more.
        private void AfterShown()
        {
            PinAmountHeight();
            SelectLastCreatedSpool();
        }

        /// <summary>
        /// Sets `SelectedValue` to the last-created spool first. If the visible text still does not
        /// match it under `SameSpool`, the method scans the items and forces both the index and the
        /// text to the first matching item. The guard keeps `Spool_SelectedIndexChanged` quiet, so
        /// the hint is refreshed explicitly at the end. The method does nothing when no entry is
        /// marked as last created.
        /// </summary>
        private void SelectLastCreatedSpool()
        {
            string last = LastCreatedSpool();
            if (string.IsNullOrEmpty(last) || _spool == null || _spool.IsDisposed) return;
            _binding = true;
            try
            {
                _spool.SelectedValue = last;
                Telerik.WinControls.UI.RadDropDownList dropDown = _spool.DropDownList;
                if (dropDown != null && !RollUseMerge.SameSpool(dropDown.Text, last))
                {
                    for (int i = 0; i < dropDown.Items.Count; i++)
                    {
                        if (!RollUseMerge.SameSpool(dropDown.Items[i].Text, last)) continue;
                        dropDown.SelectedIndex = i;
                        dropDown.Text = dropDown.Items[i].Text;
                        break;
                    }
                }
            }
            finally { _binding = false; }
            UpdateLastSpoolHint();
        }

        /// <summary>
        /// Re-applies the pending flow first, then rebinds the processes for that flow before
        /// selecting the pending process. A process id could not be selected in a list that was
        /// built for a different flow.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            _binding = true;
            try
            {
                if (_pendingFlowId > 0 && _flow != null) _flow.SelectedValue = _pendingFlowId;
                if (_pendingProcessId > 0 && _process != null)
                {
                    BindProcesses(_pendingFlowId, _pendingProcessId);
                    _process.SelectedValue = _pendingProcessId;
                }
                ApplyClosedColor(_flow, false);
                ApplyClosedColor(_process, true);
                SelectLastCreatedSpool();
            }
            finally { _binding = false; }
            UpdateLastSpoolHint();
            // Refreshes the destination sentence from the process that is now selected, which may
            // differ from the constructor default.
            ApplyDestinationText(SelectedProcessName());
            PinAmountHeight();
        }

        public int SelectedProcessId
        {
            // After OK this returns the id captured at that moment. Before that it reads the
            // process picker, which gives 0 when nothing is selected.
            get { return _chosenProcessId > 0 ? _chosenProcessId : ReadInt(_process); }
        }

        public string RemainingText
        {
            // Uses the same format as the remainder line, so Space fills in exactly the text the
            // operator sees.
            get { return _remaining.ToString("0.####", CultureInfo.CurrentCulture); }
        }

        // Called by the parent after "..." opens the shared search screen.
        public void SelectSpool(string spoolNo)
        {
            // Ignores a blank number, trims the rest, passes it to `EnsureChoice` with the spool
            // list, and rebinds the picker showing that value.
            if (_spool == null || string.IsNullOrWhiteSpace(spoolNo)) return;
            string resolved = spoolNo.Trim();
            RollSpoolListRules.EnsureChoice(_spoolChoices, resolved);
            BindSpoolList(resolved);
            UpdateLastSpoolHint();
        }

        private void SpoolSearch_Click(object sender, EventArgs e)
        {
            // Uses the caller's `BrowseSpools` when it is set, otherwise
            // `RollMoveCoordinator.PickSpool`. An empty result leaves the list and the selection
            // unchanged.
            string chosen = BrowseSpools != null ? BrowseSpools() : RollMoveCoordinator.PickSpool(this);
            if (string.IsNullOrWhiteSpace(chosen)) return;
            // The list is reloaded before selecting, so a spool created from the search screen is
            // present when OK checks membership. If `ReloadSpools` throws before returning, the
            // existing list is left as it was.
            if (ReloadSpools != null)
            {
                try
                {
                    IList<RollSpoolChoice> fresh = ReloadSpools();
                    _spoolChoices.Clear();
                    if (fresh != null)
                    {
                        foreach (RollSpoolChoice choice in fresh)
                        {
                            if (choice != null && !string.IsNullOrWhiteSpace(choice.SpoolNo)) _spoolChoices.Add(choice);
                        }
                    }
                }
                catch (Exception) { }
            }
            SelectSpool(chosen);
        }

        /// <summary>
        /// Changing the flow rebinds the processes with id 0, so the first process of the new flow
        /// is selected. For example, with flow 1 holding processes 5 and 7 and flow 2 holding
        /// process 9, switching to flow 2 selects 9. The destination text and colours are refreshed
        /// afterwards.
        /// </summary>
        private void Flow_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (_binding) return;
            int flowId = ReadInt(_flow);
            _binding = true;
            try { BindProcesses(flowId, 0); }
            finally { _binding = false; }
            ApplyDestinationText(SelectedProcessName());
            ApplyClosedColor(_flow, false);
            ApplyClosedColor(_process, true);
        }

        /// <summary>
        /// Skipped during guarded binding. Otherwise it refreshes the destination sentence and the
        /// closed-box colours for the new process.
        /// </summary>
        private void Process_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (_binding) return;
            ApplyDestinationText(SelectedProcessName());
            ApplyClosedColor(_flow, false);
            ApplyClosedColor(_process, true);
        }

        private void Spool_SelectedIndexChanged(object sender, Telerik.WinControls.UI.Data.PositionChangedEventArgs e)
        {
            if (_binding) return;
            UpdateLastSpoolHint();
        }

        /// <summary>
        /// Builds distinct flows in first-seen order, using the name and colour of the first
        /// consumer in each flow. For example, consumers (flow 1, process 5), (flow 2, process 9),
        /// (flow 1, process 7) give flows 1 and 2, with a null name shown as "".
        /// </summary>
        private void BindFlows(int flowId)
        {
            List<RollFlowChoice> ordered = new List<RollFlowChoice>();
            foreach (RollConsumerChoice choice in _consumers)
            {
                bool dup = false;
                foreach (RollFlowChoice f in ordered) if (f.FlowId == choice.FlowId) { dup = true; break; }
                if (!dup) ordered.Add(new RollFlowChoice { FlowId = choice.FlowId, FlowName = choice.FlowName ?? "", Color = choice.FlowColor });
            }
            _flow.LoadDataSet(ordered, "FlowId", "FlowName");
            AttachChoiceColors(_flow, false);
            // Selects the given flow only when its id is positive. The picker's own default is
            // left otherwise.
            if (flowId > 0) _flow.SelectedValue = flowId;
            ApplyClosedColor(_flow, false);
        }

        /// <summary>
        /// Lists only the consumers that belong to the given flow. When the flow has none, the
        /// picker is empty and nothing is selected.
        /// </summary>
        private void BindProcesses(int flowId, int processId)
        {
            List<RollConsumerChoice> rows = new List<RollConsumerChoice>();
            foreach (RollConsumerChoice choice in _consumers)
            {
                if (choice.FlowId == flowId) rows.Add(choice);
            }
            _process.LoadDataSet(rows, "ProcessId", "ProcessName");
            AttachChoiceColors(_process, true);
            int selected = processId;
            // A process id of 0 or less falls back to the first process of the flow.
            if (selected <= 0 && rows.Count > 0) selected = rows[0].ProcessId;
            if (selected > 0) _process.SelectedValue = selected;
            ApplyClosedColor(_process, true);
        }

        /// <summary>
        /// Passes a new list to the picker, so its data source is separate from `_spoolChoices`,
        /// which a reload clears and refills.
        /// </summary>
        private void BindSpoolList(string select)
        {
            _binding = true;
            try
            {
                _spool.ShowSearchButton = true;
                _spool.UseListedSuggest();
                _spool.LoadDataSet(new List<RollSpoolChoice>(_spoolChoices), "SpoolNo", "SpoolNo");
                // `ShowListedValue` receives the trimmed number, so leading or trailing spaces do
                // not prevent a match.
                if (!string.IsNullOrWhiteSpace(select)) _spool.ShowListedValue(select.Trim());
            }
            finally { _binding = false; }
        }

        /// <summary>
        /// The first entry flagged `LastCreated` wins. The method returns null when no entry is
        /// flagged.
        /// </summary>
        private string LastCreatedSpool()
        {
            foreach (RollSpoolChoice choice in _spoolChoices)
            {
                if (choice.LastCreated) return choice.SpoolNo;
            }
            return null;
        }

        /// <summary>
        /// Shows the last-spool hint only while the picker text matches, under `SameSpool`, an
        /// entry flagged `LastCreated`. Picking any other spool hides it.
        /// </summary>
        private void UpdateLastSpoolHint()
        {
            string typed = _spool == null ? "" : (_spool.SelectedText ?? "").Trim();
            bool show = false;
            foreach (RollSpoolChoice choice in _spoolChoices)
            {
                if (!choice.LastCreated) continue;
                if (!RollUseMerge.SameSpool(choice.SpoolNo, typed)) continue;
                show = true;
                break;
            }
            _lastSpoolHint.Visible = show;
        }

        /// <summary>
        /// Membership test used by OK. It compares with `RollUseMerge.SameSpool`, not plain string
        /// equality.
        /// </summary>
        private bool ContainsSpool(string name)
        {
            foreach (RollSpoolChoice choice in _spoolChoices) if (RollUseMerge.SameSpool(choice.SpoolNo, name)) return true;
            return false;
        }

        /// <summary>
        /// Looks for a consumer whose process id and flow id both match the current pickers.
        /// Without a match it falls back to the process picker's text, or "" when there is no
        /// picker.
        /// </summary>
        private string SelectedProcessName()
        {
            int id = SelectedProcessId;
            foreach (RollConsumerChoice choice in _consumers)
            {
                if (choice.ProcessId == id && choice.FlowId == ReadInt(_flow))
                    return choice.ProcessName ?? "";
            }
            return _process == null ? "" : _process.SelectedText ?? "";
        }

        /// <summary>
        /// A blank name leaves the current sentence unchanged. The method also does nothing when no
        /// destination line was created.
        /// </summary>
        private void ApplyDestinationText(string processName)
        {
            if (_destination == null || string.IsNullOrWhiteSpace(processName)) return;
            _destination.Text = "کارت بخشی از رول به مرحله «" + processName.Trim() + "» می\u200Cرود.";
        }

        /// <summary>
        /// `SelectedValue` may hold either the bound object or its key value. A consumer gives its
        /// `ProcessId`, a flow gives its `FlowId`, and null or `DBNull` gives 0. Anything else is
        /// parsed as an invariant integer, so "42" gives 42 and "x" gives 0.
        /// </summary>
        private static int ReadInt(ucSelectItem picker)
        {
            if (picker == null) return 0;
            object value = picker.SelectedValue;
            RollConsumerChoice choice = value as RollConsumerChoice;
            if (choice != null) return choice.ProcessId;
            RollFlowChoice flow = value as RollFlowChoice;
            if (flow != null) return flow.FlowId;
            if (value == null || value == DBNull.Value) return 0;
            int parsed;
            return int.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), out parsed) ? parsed : 0;
        }

        /// <summary>
        /// Search pickers get an icon-only search button and listed suggestions, so the spool can
        /// be typed or chosen. The other pickers are fixed `DropDownList` style, so only listed
        /// items can be picked.
        /// </summary>
        private static ucSelectItem MakePicker(string name, bool search)
        {
            ucSelectItem item = new ucSelectItem();
            item.Name = name;
            item.Caption = "";
            item.CaptionWidth = 0;
            item.ShowSearchButton = search;
            if (search)
            {
                item.UseIconOnlySearchButton();
                item.UseListedSuggest();
            }
            else item.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            item.Width = 280;
            item.MinimumSize = new Size(200, 24);
            item.Margin = new Padding(0);
            return item;
        }

        // Kala-style: exactly 21px, top-anchored, never docked-filled.
        private void PinAmountHeight()
        {
            if (_amount == null || _amount.IsDisposed) return;
            _amount.AutoSize = false;
            _amount.Dock = DockStyle.None;
            _amount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            _amount.MinimumSize = new Size(0, AmountLineHeight);
            _amount.MaximumSize = new Size(0, AmountLineHeight);
            _amount.Height = AmountLineHeight;
            // Non-document host: text cell is 36px tall; grow from the base row.
            TableLayoutPanel host = _amount.Parent as TableLayoutPanel;
            if (host == null) return;
            int hostRow = host.GetRow(_amount);
            if (hostRow < 0) return;
            while (host.RowStyles.Count <= hostRow) host.RowStyles.Add(new RowStyle(SizeType.Absolute, 36f));
            if (host.RowStyles[hostRow].SizeType != SizeType.Absolute) host.RowStyles[hostRow] = new RowStyle(SizeType.Absolute, 36f);
        }

        /// <summary>
        /// Fills the cell with the editor, puts the caption in column 1, and fixes the row at 36px.
        /// </summary>
        private static void AddField(TableLayoutPanel table, ref int row, Control editor, string caption)
        {
            editor.AutoSize = false;
            editor.Dock = DockStyle.Fill;
            editor.Margin = new Padding(0, 6, 0, 0);
            table.Controls.Add(editor, 0, row);
            table.Controls.Add(FieldCaption(caption), 1, row);
            SetRowStyle(table, row, new RowStyle(SizeType.Absolute, 36f));
            row++;
        }

        /// <summary>
        /// Like `AddField`, but leaves the value control's own size and anchoring as they are.
        /// </summary>
        private static void AddValue(TableLayoutPanel table, ref int row, Control value, string caption)
        {
            table.Controls.Add(value, 0, row);
            table.Controls.Add(FieldCaption(caption), 1, row);
            SetRowStyle(table, row, new RowStyle(SizeType.Absolute, 36f));
            row++;
        }

        /// <summary>
        /// Spans every column and lets the row size itself to its content, which suits hint and
        /// button rows of varying height.
        /// </summary>
        private static void AddSpan(TableLayoutPanel table, ref int row, Control control)
        {
            table.Controls.Add(control, 0, row);
            table.SetColumnSpan(control, table.ColumnCount);
            SetRowStyle(table, row, new RowStyle(SizeType.AutoSize));
            row++;
        }

        /// <summary>
        /// `RowStyles` may be shorter than the row count, so missing rows are padded with auto-size
        /// styles before the index is assigned.
        /// </summary>
        private static void SetRowStyle(TableLayoutPanel table, int row, RowStyle style)
        {
            while (table.RowStyles.Count <= row) table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            table.RowStyles[row] = style;
        }

        private static Label FieldCaption(string text)
        {
            string clean = text ?? "";
            // Adds a trailing colon only when one is missing. "Amount" becomes "Amount:",
            // "Amount:" stays the same, and an empty caption stays empty.
            if (clean.Length > 0 && clean[clean.Length - 1] != ':') clean += ":";
            Label label = new Label();
            label.AutoSize = true;
            label.Dock = DockStyle.None;
            label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            label.RightToLeft = RightToLeft.Yes;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Text = clean;
            label.Margin = new Padding(8, 8, 0, 0);
            return label;
        }

        // Right-aligned line, only when a destination process is named.
        private static Label DestinationLine(string processName)
        {
            // Returns null when no process name is given. The constructor then skips the row, and
            // `ApplyDestinationText` has nothing to update.
            if (string.IsNullOrWhiteSpace(processName)) return null;
            Label label = new Label();
            label.AutoSize = true;
            label.Dock = DockStyle.Right;
            label.RightToLeft = RightToLeft.Yes;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Margin = new Padding(0, 4, 0, 0);
            label.Text = "کارت بخشی از رول به مرحله «" + processName.Trim() + "» می\u200Cرود.";
            return label;
        }

        /// <summary>
        /// Builds an info icon and the hint text in a two-column table. With `parentIsRtl` set, the
        /// text is capped at 340px wide and anchored left. Otherwise the table docks right, which
        /// is how this form uses it.
        /// </summary>
        public static Control CreateSpaceRemainderHint(bool parentIsRtl)
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.Name = "pnlSpaceFillsRemainder";
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 2;
            table.RowCount = 1;
            table.RightToLeft = RightToLeft.Yes;
            table.Margin = parentIsRtl ? new Padding(8, 4, 3, 0) : new Padding(0, 4, 0, 0);
            table.Padding = new Padding(0);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            if (parentIsRtl)
            {
                table.Dock = DockStyle.None;
                table.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            }
            else
            {
                table.Dock = DockStyle.Right;
                table.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }

            PictureBox icon = new PictureBox();
            icon.Name = "picSpaceHint";
            icon.Image = Properties.Resources.box_info_16x16_1;
            icon.SizeMode = PictureBoxSizeMode.CenterImage;
            icon.Size = new Size(16, 16);
            // Clear of the form edge, with room between icon and text.
            icon.Margin = new Padding(0, 2, 4, 0);
            icon.Anchor = AnchorStyles.Top | AnchorStyles.Right;

            Label text = new Label();
            text.Name = "lblSpaceFillsRemainder";
            text.AutoSize = true;
            text.RightToLeft = RightToLeft.Yes;
            text.TextAlign = parentIsRtl ? ContentAlignment.TopRight : ContentAlignment.MiddleRight;
            text.Text = SpaceFillsRemainderHint;
            text.Margin = new Padding(0, 1, 0, 0);
            text.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Small-font Persian hint may span two lines under the amount field.
            if (parentIsRtl) text.MaximumSize = new Size(340, 0);

            table.Controls.Add(icon, 0, 0);
            table.Controls.Add(text, 1, 0);
            return table;
        }

        /// <summary>
        /// The handler is removed before it is added. Because delegates compare equal by target and
        /// method, repeated binds leave exactly one subscription.
        /// </summary>
        private void AttachChoiceColors(ucSelectItem picker, bool process)
        {
            Telerik.WinControls.UI.RadDropDownList dropDown = picker == null ? null : picker.DropDownList;
            if (dropDown == null) return;
            Telerik.WinControls.UI.VisualListItemFormattingEventHandler handler = process
                ? new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(ProcessItemFormatting)
                : new Telerik.WinControls.UI.VisualListItemFormattingEventHandler(FlowItemFormatting);
            dropDown.VisualListItemFormatting -= handler;
            dropDown.VisualListItemFormatting += handler;
        }

        private void FlowItemFormatting(object sender, Telerik.WinControls.UI.VisualItemFormattingEventArgs args)
        {
            if (args.VisualItem == null || args.VisualItem.Data == null) return;
            // Flow entries take their swatch only from the flow's own colour. A null or unbound
            // item just gets the bold font.
            RollFlowChoice choice = args.VisualItem.Data.DataBoundItem as RollFlowChoice;
            // A flow only paints its swatch when it carries a saved colour of its own.
            PaintChoiceElement(args.VisualItem, choice == null ? Color.Empty : HtmlColor(choice.Color));
        }

        private void ProcessItemFormatting(object sender, Telerik.WinControls.UI.VisualItemFormattingEventArgs args)
        {
            if (args.VisualItem == null || args.VisualItem.Data == null) return;
            // Process entries use the process colour, or the flow colour when the process has
            // none.
            PaintChoiceElement(args.VisualItem, ProcessBack(args.VisualItem.Data.DataBoundItem as RollConsumerChoice));
        }

        /// <summary>
        /// Paints the closed, editable part of the picker with the colour of the selected item, and
        /// bolds its font.
        /// </summary>
        private void ApplyClosedColor(ucSelectItem picker, bool process)
        {
            Telerik.WinControls.UI.RadDropDownList dropDown = picker == null ? null : picker.DropDownList;
            if (dropDown == null || dropDown.DropDownListElement == null || dropDown.DropDownListElement.EditableElement == null) return;
            Color chosen = SelectedBoundColor(picker, process);
            PaintChoiceElement(dropDown.DropDownListElement.EditableElement, chosen);
            if (dropDown.DropDownListElement.TextBox != null)
            {
                // The FITTED item covers its text box with its own (white) fill, so paint it there too.
                dropDown.DropDownListElement.TextBox.BackColor = chosen.IsEmpty ? SystemColors.Window : chosen;
                // The text box inside the picker also gets the bold font, so the closed box
                // matches the list items.
                Font bold = BoldFont(dropDown.Font);
                if (bold != null) dropDown.DropDownListElement.TextBox.Font = bold;
            }
        }

        private Color SelectedBoundColor(ucSelectItem picker, bool process)
        {
            Telerik.WinControls.UI.RadDropDownList dropDown = picker.DropDownList;
            if (dropDown == null || dropDown.SelectedItem == null) return Color.Empty;
            if (process) return ProcessBack(dropDown.SelectedItem.DataBoundItem as RollConsumerChoice);
            RollFlowChoice flow = dropDown.SelectedItem.DataBoundItem as RollFlowChoice;
            return flow == null ? Color.Empty : HtmlColor(flow.Color);
        }

        /// <summary>
        /// Falls back from the process colour to the flow colour, then to `Color.Empty`, which
        /// means no fill.
        /// </summary>
        private static Color ProcessBack(RollConsumerChoice choice)
        {
            if (choice == null) return Color.Empty;
            Color own = HtmlColor(choice.ProcessColor);
            return own.IsEmpty ? HtmlColor(choice.FlowColor) : own;
        }

        /// <summary>
        /// A blank or unparseable HTML colour gives `Color.Empty` instead of throwing, because
        /// `FromHtml` exceptions are caught.
        /// </summary>
        private static Color HtmlColor(string html)
        {
            if (string.IsNullOrWhiteSpace(html)) return Color.Empty;
            try { return ColorTranslator.FromHtml(html.Trim()); }
            catch (Exception) { return Color.Empty; }
        }

        /// <summary>
        /// Always applies the bold font, but sets a solid single-colour fill only when a colour is
        /// given. An empty colour leaves the element's existing fill untouched.
        /// </summary>
        private void PaintChoiceElement(Telerik.WinControls.UI.LightVisualElement element, Color color)
        {
            if (element == null) return;
            Font bold = BoldFont(element.Font);
            if (bold != null) element.Font = bold;
            if (color.IsEmpty) return;
            element.DrawFill = true;
            element.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            element.NumberOfColors = 1;
            element.BackColor = color;
        }

        /// <summary>
        /// Returns the source unchanged when it is already bold, and null for a null source.
        /// Otherwise it reuses the cached bold font when the family and size match, or creates and
        /// caches a new one.
        /// </summary>
        private Font BoldFont(Font source)
        {
            if (source == null) return null;
            if (source.Bold) return source;
            if (_choiceBold != null && _choiceBold.FontFamily.Name == source.FontFamily.Name && _choiceBold.Size == source.Size) return _choiceBold;
            _choiceBold = new Font(source, FontStyle.Bold);
            return _choiceBold;
        }

        private static Label Caption(string text)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Dock = DockStyle.Right;
            label.RightToLeft = RightToLeft.Yes;
            label.TextAlign = ContentAlignment.MiddleRight;
            label.Text = text;
            label.Margin = new Padding(0, 8, 0, 0);
            return label;
        }

        private void Amount_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+Space and Alt+Space pass through, but Shift+Space still fills the remainder.
            // `SuppressKeyPress` keeps the space character out of the box.
            if (e.KeyCode != Keys.Space || e.Control || e.Alt) return;
            FillRemaining();
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void Amount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Some controls consume Space before KeyDown reaches the form.
            if (e.KeyChar != ' ') return;
            FillRemaining();
            e.Handled = true;
        }

        /// <summary>
        /// Replaces the whole text with the remainder and puts the caret at the end with no
        /// selection, so the operator can keep typing or press Enter.
        /// </summary>
        private void FillRemaining()
        {
            _amount.Text = RemainingText;
            _amount.SelectionStart = _amount.TextLength;
            _amount.SelectionLength = 0;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            decimal value;
            string raw = (_amount.Text ?? "").Trim();
            // When the text has a period and the culture's decimal separator is not a period, the
            // invariant culture is tried first. Otherwise the current culture is tried first, then
            // the invariant culture. For example, "12.5" still parses as 12.5 on a machine whose
            // decimal separator is a comma.
            bool dotDecimal = raw.IndexOf('.') >= 0 && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator != ".";
            if (!(dotDecimal && decimal.TryParse(raw, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                && !decimal.TryParse(raw, NumberStyles.Number, CultureInfo.CurrentCulture, out value)
                && !decimal.TryParse(raw, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                toolsSpace.tools.showMessageBox("خطا", "مقدار وارد شده درست نیست.");
                return;
            }
            // With a remainder of 50, an entry of 0 is rejected, 50 is accepted and 50.5 is
            // rejected.
            if (value <= 0 || value > _remaining)
            {
                toolsSpace.tools.showMessageBox("خطا", "مقدار باید بیشتر از صفر و حداکثر به اندازه مانده باشد.");
                return;
            }
            // The typed or selected spool must match a listed entry. Numbers that are not in the
            // list are refused here.
            string name = (_spool.SelectedText ?? "").Trim();
            if (!ContainsSpool(name))
            {
                toolsSpace.tools.showMessageBox("خطا", "شماره را از فهرست انتخاب کنید. رول جدید فقط در مدیریت رول\u200Cها ساخته می\u200Cشود.");
                return;
            }
            // Captured before closing so `SelectedProcessId` stays stable after the pickers are
            // disposed. It is 0 when no process picker exists or nothing is selected.
            _chosenProcessId = ReadInt(_process);
            UsedAmount = value;
            SpoolNo = name;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
