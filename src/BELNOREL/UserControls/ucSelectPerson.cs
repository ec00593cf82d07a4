/*
 * A person picker built around a multi-column combo bound to the PersonCompact table, with an
 * optional caption, partner checkbox, search button, column-chooser button and help icon laid out
 * in one six-column row. Loads fill the table through the table adapter using three search flags
 * that are remembered for later reloads, either on the calling thread or on a BackgroundWorker
 * behind a waiting bar. When MultiSelect is on, a checked drop-down list is created once and
 * swapped into the combo's cell, so both controls share one host panel and only one is visible at
 * a time. The partner checkbox, when shown, enables or disables selection and clears it on
 * uncheck, and selection changes are re-raised through the control's own events.
 */
using BELNOREL.ChapyarBT;
using ProgramSetting = BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.Controls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;

namespace BELNOREL.UserControls
{
    [DefaultEvent("SelectedIndexChanged")]
    public partial class ucSelectPerson : UserControl
    {

        #region properties

        /// <summary>
        /// Raised after SelectedPerson has been reloaded for the new value, with the inner combo as
        /// sender rather than this control.
        /// </summary>
        public event EventHandler SelectedIndexChanged;
        /// <summary>
        /// Raised only while the partner checkbox is shown, after the combo's enabled state and
        /// selection have been brought in line with the checkbox.
        /// </summary>
        public event EventHandler IsPartnerCheckedChanged;

        /// <summary>
        /// When true, checking the partner box first requires the PartnerPerson module to be
        /// active, otherwise the check is undone.
        /// </summary>
        public bool partnerEffect { get; set; } 

        private bool _showPartner = false;
        public bool ShowPartner
        {
            get
            {
                return _showPartner;
            }
            set
            {
                _showPartner = value;
                // Re-applies visibility, width and layout, and re-runs the toggle handler so the
                // enabled state matches the new setting.
                updatePartner();
            }
        }

        private int partnerWidth = 50;
        public int PartnerWidth
        {
            get
            {
                return partnerWidth;
            }
            set
            {
                partnerWidth = value;
                updatePartner();
            }
        }

        private bool _showSearch = false;
        public bool ShowSearch
        {
            get
            {
                return _showSearch;
            }
            set
            {
                _showSearch = value;
                updateSearchVisibility();
            }
        }

        public bool IsPartnerChecked
        {
            get
            {
                return chxPartner.Checked;
            }
            set
            {
                chxPartner.Checked = value;
            }
        }

        private string _partnerCaption;
        public string PartnerCatpion
        {
            get
            {
                return _partnerCaption;
            }
            set
            {
                _partnerCaption = value;
                chxPartner.Text = value;
            }
        }

        private bool _showColumnChooser = false;
        public bool ShowColumnChooser
        {
            get
            {
                return _showColumnChooser;
            }
            set
            {
                _showColumnChooser = value;
                btnColumnChooser.Visible = value;
                updateLayoutColumns();
            }
        }

        public object SelectedValue
        {
            get
            {
                return cmxCustomer.SelectedValue;
            }
            set
            {
                cmxCustomer.SelectedValue = value;
            }
        }

        public int SelectedInt
        {
            get
            {
                // A null selection maps to -1, so -1 is the "nothing selected" value; any non-null
                // value must be a boxed int or the cast throws.
                return (int)(SelectedValue ?? -1);
            }
            set
            {
                SelectedValue = value;
            }
        }

        bool multiSelect;
        public bool MultiSelect
        {
            get { return multiSelect; }
            set
            {
                multiSelect = value;
                // Skipped in the designer so no drop-down list or host panel is built there; the
                // Load handler applies it at run time.
                if (LicenseManager.UsageMode != LicenseUsageMode.Designtime)
                    ApplyMultiSelectControl();
            }
        }

        CustomDropDownList cmxMulti;
        Panel panelCombo;
        /// <summary>
        /// Height in pixels that both the host panel and the multi-select list are capped at,
        /// matching the 20-pixel row.
        /// </summary>
        const int ComboHeight = 20;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Collections.Generic.List<int> SelectedInts
        {
            get
            {
                // In single mode the one value becomes a one-element list, or an empty list when
                // SelectedInt is -1.
                if (!MultiSelect || cmxMulti == null)
                    return SelectedInt != -1 ? new System.Collections.Generic.List<int> { SelectedInt } : new System.Collections.Generic.List<int>();

                var selectedItems = cmxMulti.MySelectedItems;
                // Checked items with a null value are dropped, and each remaining value goes
                // through Convert.ToInt32.
                var result = selectedItems?.Select(x => x.Value).Where(v => v != null).Select(v => Convert.ToInt32(v)).ToList();
                return result ?? new System.Collections.Generic.List<int>();
            }
            set
            {
                if (DesignMode) return;

                if (!MultiSelect)
                {
                    // In single mode only the first id is used; a null or empty list selects -1.
                    SelectedInt = value != null && value.Count > 0 ? value[0] : -1;
                    return;
                }

                ApplyMultiSelectControl();
                if (cmxMulti == null) return;

                // Every item is unchecked first, so the new list replaces the old checks instead
                // of adding to them.
                foreach (CustomListDataItem item in cmxMulti.Items.OfType<CustomListDataItem>())
                    item.Checked = false;

                if (value != null)
                {
                    foreach (var personId in value)
                        cmxMulti.EditorElement.SetCheckedByValue(personId, true);
                }
                // Refreshes the editor text to reflect the checks just made.
                cmxMulti.EditorElement.SynchronizeText();
            }
        }

        public orderDataSet.PersonCompactRow SelectedRow
        {
            get
            {
                // Reads the binding source's current item rather than the combo's SelectedValue; a
                // null Current gives a null row.
                return (orderDataSet.PersonCompactRow)((System.Data.DataRowView)this.personCompactBindingSource.Current)?.Row;
            }
        }

        public RadGridView EditorControl
        {
            get
            {
                return cmxCustomer.EditorControl;
            }
        }

        public RadMultiColumnComboBox ComboBox
        {
            get
            {
                return cmxCustomer;
            }
        }

        public object DataSource
        {
            get
            {
                return cmxCustomer.DataSource;
            }
            set
            {
                cmxCustomer.DataSource = value;
            }
        }

        public BindingSource BindingSource
        {
            get
            {
                return this.personCompactBindingSource;
            }
            set
            {
                // Replaces only this field, which later loads, StopWaiting and the multi-select
                // list read; cmxCustomer.DataSource is left as it was.
                this.personCompactBindingSource = value;
            }
        }

        /// <summary>
        /// The three search flags are stored by every LoadDataSet overload that takes flags, so the
        /// parameterless overload and the search button reload with the same filter.
        /// </summary>
        int _search_isDelete;
        public int Search_IsDelete
        {
            get { return _search_isDelete; }
            set { _search_isDelete = value; }
        }

        int _search_isSeller;
        public int Search_IsSeller
        {
            get { return _search_isSeller; }
            set { _search_isSeller = value; }
        }

        int _search_isPartner;
        public int Search_IsPartner
        {
            get { return _search_isPartner; }
            set { _search_isPartner = value; }
        }

        private bool _showCaption = false;
        public bool ShowCaption
        {
            get
            {
                return _showCaption;
            }
            set
            {
                _showCaption = value;
                label1.Visible = value;
                updateLayoutColumns();
            }
        }

        private bool _showControlHelp = false;
        public bool ShowControlHelp
        {
            get { return _showControlHelp; }
            set { _showControlHelp = value; ucControlHelp1.Visible = value; updateLayoutColumns(); }
        }

        public string HelpString
        {
            get { return ucControlHelp1.HelpString; }
            set { ucControlHelp1.HelpString = value; }
        }

        int _captionWidth = 50;
        public int CaptionWidth
        {
            get { return _captionWidth; }
            set
            {
                _captionWidth = value;
                label1.Width = value;
                updateLayoutColumns();
            }
        }

        public string Caption
        {
            get
            {
                return label1.Text;
            }
            set
            {
                label1.Text = value;
            }
        }

        BackgroundWorker bgw = new BackgroundWorker();

        RadWaitingBar bar = new RadWaitingBar();

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Action<MyRadGridView> CallColumnChooser { get; set; }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public static Func<bool, int, int> CallFrmManagePerson { get; set; }

        #endregion properties

        public ucSelectPerson()
        {
            InitializeComponent();

            // The waiting bar sits on top of the control and stays hidden until StartWaiting.
            bar = Helper.GetRectangularWaitingBar();
            this.Controls.Add(bar);
            bar.Visible = false;
            bar.BringToFront();

            // Filters the drop-down rows on searchColumn with Contains, so typed text matches
            // anywhere in that column.
            var fd = new Telerik.WinControls.Data.FilterDescriptor();
            fd.PropertyName = "searchColumn";
            fd.Operator = Telerik.WinControls.Data.FilterOperator.Contains;
            this.cmxCustomer.EditorControl.MasterTemplate.FilterDescriptors.Add(fd);

            // Turns off the drop-down auto height set by the designer and fixes it at 200 pixels.
            this.cmxCustomer.MultiColumnComboBoxElement.AutoSizeDropDownHeight = false;
            this.cmxCustomer.MultiColumnComboBoxElement.DropDownHeight = 200;
        }

        public BELNOREL.ChapyarBT.BUS.personClass SelectedPerson = new BELNOREL.ChapyarBT.BUS.personClass();

        /// <summary>
        /// Reloads the list with the search flags of the last load.
        /// </summary>
        public void LoadDataSet()
        {
            LoadDataSet(this.Search_IsDelete, this.Search_IsSeller, this.Search_IsPartner);
        }

        public void LoadDataSet(BindingSource bs)
        {
            // Only swaps the binding source field; no fill happens here.
            personCompactBindingSource = bs;
        }

        public void LoadDataSet(int isDelete, int isSeller, int isPartner, bool async = false)
        {
            this.Search_IsDelete = isDelete;
            this.Search_IsSeller = isSeller;
            this.Search_IsPartner = isPartner;
            // The binding source's DataSource must be an orderDataSet or this cast throws; the
            // fill runs on the calling thread, which is the worker thread when called from
            // LoadDataSetAsync.
            this.personCompactTableAdapter.FillByExtendedRow(((orderDataSet)personCompactBindingSource.DataSource).PersonCompact, isDelete, isSeller, isPartner);
            // Control work is wrapped so it can be marshalled to the UI thread when this runs on
            // the worker.
            MethodInvoker bindControls = () =>
            {
                ApplyMultiSelectControl();
                if (MultiSelect && cmxMulti != null)
                {
                    cmxMulti.DisplayMember = cmxCustomer.DisplayMember;
                    cmxMulti.ValueMember = cmxCustomer.ValueMember;
                    cmxMulti.DataSource = personCompactBindingSource;
                }
            };
            if (InvokeRequired)
                Invoke(bindControls);
            else
                bindControls();
            // An async load leaves the selection alone because StopWaiting resets it to -1 once
            // the worker completes.
            if (!async)
                this.SelectedValue = -1;
        }

        public void StartWaiting()
        {
            bar.Visible = true;
            bar.BringToFront();
            bar.StartWaiting();
            // Detaching the combo while the table is refilled keeps the grid from reacting to rows
            // changing mid-load.
            this.cmxCustomer.DataSource = null;
        }

        public void StopWaiting()
        {
            bar.Visible = false;
            bar.StopWaiting();
            // Rebinding after the load shows the refreshed rows, and the selection is cleared so
            // no stale id stays selected.
            this.cmxCustomer.DataSource = personCompactBindingSource;
            this.SelectedValue = -1;
        }

        public void LoadDataSetAsync(int isDelete, int isSeller, int isPartner)
        {
            // Each call's handlers are detached when its own load completes, so a run loads once
            // and StopWaiting runs once.
            DoWorkEventHandler work = (s, e) =>
            {
                LoadDataSet(isDelete, isSeller, isPartner, true);
            };

            RunWorkerCompletedEventHandler done = null;
            done = (s, e) =>
            {
                bgw.DoWork -= work;
                bgw.RunWorkerCompleted -= done;
                StopWaiting();
                if (e.Error != null)
                    tools.showMessageBox("خطا", e.Error.Message, false);
            };

            // A call made while a load is still running starts no new load.
            if (!bgw.IsBusy)
            {
                bgw.DoWork += work;
                bgw.RunWorkerCompleted += done;
                StartWaiting();
                bgw.RunWorkerAsync();
            }
        }

        void updateSearchVisibility()
        {
            // Only visibility changes here; the column width is then set by updateLayoutColumns.
            btnSearch.Visible = ShowSearch;
            updateLayoutColumns();
        }

        void updatePartner()
        {
            chxPartner.Visible = ShowPartner;
            chxPartner.Width = partnerWidth;
            updateLayoutColumns();
            // Passing nulls is fine because the handler reads neither argument; this call only
            // syncs enabled state and raises IsPartnerCheckedChanged when the partner box is
            // shown.
            chxPartner_ToggleStateChanged(null, null);
        }

        private void updateLayoutColumns()
        {
            // Column indexes below are tied to the designer layout: caption 0, partner 1, combo 2,
            // search 3, column chooser 4, help 5.
            if (tableLayoutPanel1 == null || tableLayoutPanel1.ColumnStyles.Count < 6)
                return;

            SetOptionalColumn(0, label1.Visible, CaptionWidth);
            SetOptionalColumn(1, chxPartner.Visible, partnerWidth);
            // The combo column always takes the remaining width, so hidden optional columns give
            // their space to it.
            tableLayoutPanel1.ColumnStyles[2].SizeType = SizeType.Percent;
            tableLayoutPanel1.ColumnStyles[2].Width = 100f;
            SetOptionalColumn(3, btnSearch.Visible, 30f);
            SetOptionalColumn(4, btnColumnChooser.Visible, 30f);
            SetOptionalColumn(5, ucControlHelp1.Visible, 16f);
            tableLayoutPanel1.PerformLayout();
        }

        private void SetOptionalColumn(int index, bool visible, float width)
        {
            var style = tableLayoutPanel1.ColumnStyles[index];
            // A visible column auto-sizes to its control; a hidden one becomes Absolute 0, for
            // example ShowSearch false leaves column 3 zero wide.
            if (visible)
            {
                style.SizeType = SizeType.AutoSize;
                style.Width = width;
            }
            else
            {
                style.SizeType = SizeType.Absolute;
                style.Width = 0f;
            }
        }

        private Panel EnsureComboHost()
        {
            // The host panel is created once and reused on every later call.
            if (panelCombo != null)
                return panelCombo;

            // Falls back to column 2, row 0 when the combo is not in the table, so the panel lands
            // in the combo's designer cell either way.
            int col = 2, row = 0;
            if (tableLayoutPanel1.Controls.Contains(cmxCustomer))
            {
                var pos = tableLayoutPanel1.GetPositionFromControl(cmxCustomer);
                if (pos.Column >= 0) { col = pos.Column; row = pos.Row; }
                tableLayoutPanel1.Controls.Remove(cmxCustomer);
            }

            // A zero width in MaximumSize places no limit on width, so the panel stretches across
            // the cell but never grows taller than ComboHeight.
            panelCombo = new Panel { Dock = DockStyle.Fill, Margin = new Padding(0), BackColor = System.Drawing.Color.Transparent, MaximumSize = new System.Drawing.Size(0, ComboHeight) };
            tableLayoutPanel1.Controls.Add(panelCombo, col, row);
            cmxCustomer.Dock = DockStyle.Fill;
            cmxCustomer.Margin = new Padding(0);
            panelCombo.Controls.Add(cmxCustomer);
            return panelCombo;
        }

        private void ApplyMultiSelectControl()
        {
            if (tableLayoutPanel1 == null || cmxCustomer == null)
                return;

            var host = EnsureComboHost();

            if (!MultiSelect)
            {
                // Back in single mode the multi-select list is only hidden, not removed, so
                // switching back reuses it.
                if (cmxMulti != null) cmxMulti.Visible = false;
                if (!host.Controls.Contains(cmxCustomer)) host.Controls.Add(cmxCustomer);
                cmxCustomer.Visible = true;
                cmxCustomer.Dock = DockStyle.Fill;
                cmxCustomer.BringToFront();
                return;
            }

            if (cmxMulti == null)
            {
                // Built lazily the first time multi-select is applied, copying display and value
                // members and tab order from the single combo.
                cmxMulti = new CustomDropDownList
                {
                    Dock = DockStyle.Fill,
                    Margin = new Padding(0),
                    RightToLeft = RightToLeft.Yes,
                    DisplayMember = cmxCustomer.DisplayMember,
                    ValueMember = cmxCustomer.ValueMember,
                    AutoSize = false,
                    AutoSizeItems = false,
                    MaximumSize = new System.Drawing.Size(0, ComboHeight),
                    DropDownMinSize = new System.Drawing.Size(300, 180),
                    TabIndex = cmxCustomer.TabIndex
                };

                cmxMulti.Height = ComboHeight;
                cmxMulti.EditorElement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
                // The suggest mode is only set when the editor exposes a suggest helper.
                if (cmxMulti.EditorElement.AutoCompleteSuggest != null)
                    cmxMulti.EditorElement.AutoCompleteSuggest.SuggestMode = SuggestMode.Contains;
            }

            // Added to the same host panel as the single combo; visibility and BringToFront decide
            // which one shows.
            if (!host.Controls.Contains(cmxMulti)) host.Controls.Add(cmxMulti);
            cmxCustomer.Visible = false;
            cmxMulti.Visible = true;
            cmxMulti.Dock = DockStyle.Fill;
            cmxMulti.Height = ComboHeight;
            cmxMulti.MaximumSize = new System.Drawing.Size(0, ComboHeight);
            cmxMulti.BringToFront();
        }

        #region events

        private void cmxCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads SelectedPerson for the new id, or -1 when nothing is selected, before
            // subscribers are told.
            SelectedPerson.select((int)(this.SelectedValue ?? -1), true, false);
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(cmxCustomer, e);
        }

        private void cmxCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character goes through tools.convertArabicToFarsiString; Convert.ToChar
            // needs the result to be exactly one character.
            e.KeyChar = Convert.ToChar(tools.convertArabicToFarsiString(e.KeyChar.ToString()));
        }

        #endregion events

        private void ucSelectPerson_Load(object sender, EventArgs e)
        {
            // Applied here so properties set by the hosting form before load take effect on
            // visibility, layout and the multi-select swap.
            updatePartner();
            updateSearchVisibility();
            ApplyMultiSelectControl();
            // The drop-down grid gets the configured global font family.
            tools.SetFont(this.cmxCustomer.EditorControl, ConfigWrapper.Instance.GlobalFontFamily, System.Drawing.FontStyle.Regular);
        }

        private void chxPartner_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            // With the partner box hidden, selection is always enabled and the partner event is
            // not raised.
            if (!ShowPartner)
                cmxCustomer.Enabled = btnSearch.Enabled = true;
            else
            {
                if (partnerEffect)
                {
                    // Checking the box without the PartnerPerson module shows an error box,
                    // unchecks it and returns before enabling anything or raising the event.
                    if (!ProgramSetting.mySettingClass.isModuleActive(ProgramSetting.ModulesEnum.PartnerPerson)
                        && chxPartner.Checked)
                    {
                        tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم\u200Cافزار تماس بگیرید", false, "", RightToLeft.Yes, null, null);
                        chxPartner.Checked = false;
                        return;
                    }
                }
                // Checked enables the combo, search button and multi-select list; unchecked
                // disables them.
                cmxCustomer.Enabled = btnSearch.Enabled = chxPartner.Checked;
                if (cmxMulti != null)
                    cmxMulti.Enabled = chxPartner.Checked;
                if (!chxPartner.Checked)
                {
                    // Unchecking also clears the single selection and, in multi-select mode, every
                    // checked item.
                    cmxCustomer.SelectedValue = -1;
                    if (MultiSelect)
                        SelectedInts = new System.Collections.Generic.List<int>();
                }

                if (IsPartnerCheckedChanged != null)
                    IsPartnerCheckedChanged(chxPartner, new EventArgs());
            }
        }

        private void btnColumnChooser_Click(object sender, EventArgs e)
        {
            // The cast requires the combo's grid to be a MyRadGridView.
            CallColumnChooser?.Invoke((MyRadGridView)cmxCustomer.EditorControl);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Null when no CallFrmManagePerson hook is assigned.
            var res = CallFrmManagePerson?.Invoke(ShowPartner, this.Search_IsSeller);

            // The selection is saved before the reload, which resets it to -1.
            var selected = cmxCustomer.SelectedValue;
            // Any result other than -1 replaces the saved selection; for example a result of 42
            // reloads the list and selects id 42, while -1 restores the previous choice.
            if (res != -1)
            {
                selected = res;
            }
            // Reloads synchronously with the remembered flags so people added or edited in the
            // search form appear.
            LoadDataSet(this.Search_IsDelete, this.Search_IsSeller, this.Search_IsPartner);
            cmxCustomer.SelectedValue = selected;
        }
    }
}
