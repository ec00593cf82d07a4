/*
 * Lets the user filter and tick either audit table names or users in a checked list, keeping
 * ticked rows across searches and showing a summary of the ticks below. CurrentRecordType picks
 * the source, and Init or the search button goes through GetData to GetTablesName or GetUsers.
 * Each of those drops unticked rows, queries with an optional name filter and appends only rows
 * whose key is not yet listed. A search starts from the button, from Enter in the filter box, or
 * from each text change when FilterOnTextChange is on. SelectedValues reads and writes ticks by
 * key, and every tick change refreshes the summary label and its tooltip.
 */
using WelsaNex.Business.BusinessObject;
using WelsaNex.ValueObject;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.Windows.Diagrams.Core;
using BELNOREL.Controls;

namespace BELNOREL.UserControls
{

    public partial class UCTableName : UserControl
    {
        // flag
        public bool FilterOnTextChange
        {
            get { return _FilterOnTextChange; }
            set { _FilterOnTextChange = value; }
        }
        /// <summary>
        /// Off by default, so a search waits for Enter or the button.
        /// </summary>
        private bool _FilterOnTextChange = false;
        public enum RecordType { TableName, Users }
        private RecordType currentRecordType;

        public UCTableName()
        {
            InitializeComponent();
            // currentRecordType still holds its default TableName here, so the filter box starts
            // left-to-right and the summary starts with no ticks.
            ApplyFilterTextDirection();
            RefreshSelectedSummary();
        }


        /// <summary>
        /// Anything other than TableName loads users.
        /// </summary>
        private void GetData(string filter = "")
        {
            if (this.CurrentRecordType == RecordType.TableName) GetTablesName(filter);
            else GetUsers(filter);
        }

        // Init
        MasterAuditTableBus masterAuditTableBus = new MasterAuditTableBus();
        /// <summary>
        /// Loads the unfiltered list for the current record type; set CurrentRecordType first,
        /// since changing it later only flips the text direction and does not reload.
        /// </summary>
        public void Init()
        {
            GetData("");
        }

        public bool CheckAllTableItemIsChecked()
        {
            // An item keyed -1 or by the text key is taken as the "all" entry; without one, the
            // first item stands in for it, so the list must not be empty.
            var allItem = chklstTableName.FindItemByKey(-1) ?? chklstTableName.FindItemByKey("همه");
            if (allItem != null) return allItem.CheckState == ToggleState.On;
            return chklstTableName.Items[0].CheckState == ToggleState.On;
        }

        public List<string> SelectedValues
        {
            get
            {
                // Keys come back as strings, so a user id of 7 is returned as "7".
                List<string> listOfValue = new List<string>();
                foreach (Telerik.WinControls.UI.ListViewDataItem item in chklstTableName.CheckedItems)
                {
                    listOfValue.Add(item.Key.ToString());
                }
                return listOfValue;
            }
            set
            {
                // Every tick is cleared first, so assigning replaces the selection rather than
                // adding to it.
                chklstTableName.Items.ForEach(x => x.CheckState = ToggleState.Off);

                foreach (string valueID in value)
                {
                    // Matching is by key text; ids with no row in the current list are skipped
                    // without error.
                    Telerik.WinControls.UI.ListViewDataItem value0 = chklstTableName.Items
                        .FirstOrDefault(x => x.Key.ToString().Equals(valueID));

                    if (value0 != null)
                        value0.CheckState = ToggleState.On;
                }

                RefreshSelectedSummary();
            }
        }

        public RecordType CurrentRecordType
        {
            get { return currentRecordType; }
            set
            {
                currentRecordType = value;
                ApplyFilterTextDirection();
            }
        }

        private void ApplyFilterTextDirection()
        {
            // Table names are entered left-to-right, user names right-to-left.
            txtTableNameFilter.RightToLeft = currentRecordType == RecordType.TableName
                ? RightToLeft.No
                : RightToLeft.Yes;
        }
        // get users
        public void GetUsers(string filter = "")
        {
            // Walks backwards so RemoveAt does not shift indexes still to be visited; ticked rows
            // stay, which keeps the selection across searches.
            for (int i = chklstTableName.Items.Count - 1; i >= 0; i--)
            {

                if (!(chklstTableName.Items[i].CheckState == ToggleState.On))
                    chklstTableName.Items.RemoveAt(i);
            }

            MYUsersBUS myUserBus = new MYUsersBUS();
            List<MyUsersVO> usersList = new List<MyUsersVO>();

            object _fieldValues = null;
            if (!string.IsNullOrEmpty(filter))
            {
                // An empty filter sends no parameter object, so the procedure gets no name
                // argument; otherwise the text goes in as the name member.
                _fieldValues = new { name = filter };
            }

            usersList = myUserBus.selectALL("sp_GetUsers", _fieldValues);

            foreach (MyUsersVO user in usersList)
            {
                // Check if item already exists by Key
                if (chklstTableName.Items.Any(p => p.Key is int && (int)p.Key == user.Id))
                {
                    // Rows already present, such as ticked ones kept above, are matched by their
                    // int key and not added twice.
                    continue;
                }

                Telerik.WinControls.UI.ListViewDataItem listViewDataItem =
                    new Telerik.WinControls.UI.ListViewDataItem();
                // The id is the key that SelectedValues reads and writes; the name is what the
                // summary shows.
                listViewDataItem.Key = user.Id;
                listViewDataItem.Value = user.Name;

                chklstTableName.Items.Add(listViewDataItem);
            }
        }


        // get tabels name
        private void GetTablesName(string filter = "")
        {
            // Same keep-ticked, remove-the-rest pass as in GetUsers.
            for (int i = chklstTableName.Items.Count - 1; i >= 0; i--)
            {

                if (!(chklstTableName.Items[i].CheckState == ToggleState.On))
                    chklstTableName.Items.RemoveAt(i);
            }


            List<TablesNameVO> tableNameList = new List<TablesNameVO>();

            object _fieldValues = null;
            if (!string.IsNullOrEmpty(filter))
            {
                _fieldValues = new { name = filter };
            }

            tableNameList = this.masterAuditTableBus.GetTablesName("sp_GetTableName", _fieldValues);

            foreach (TablesNameVO tableName in tableNameList)
            {
                // Check if item already exists by Key
                if (chklstTableName.Items.Any(p => p.Key.ToString() == tableName.Table_Name))
                {
                    // Table rows are matched by key text, since both key and value hold the table
                    // name.
                    continue;
                }

                Telerik.WinControls.UI.ListViewDataItem listViewDataItem =
            new Telerik.WinControls.UI.ListViewDataItem();
                listViewDataItem.Key = tableName.Table_Name;
                listViewDataItem.Value = tableName.Table_Name;

                chklstTableName.Items.Add(listViewDataItem);
            }

        }

        private void BtnaTableNameFilter_Click(object sender, EventArgs e)
        {
            // Trimming makes a filter of only spaces count as empty, which lists everything.
            GetData(txtTableNameFilter.Text.Trim());

        }

        private void TxtTableNameFilter_TextChanged(object sender, EventArgs e)
        {
            // Goes through the button so every search path trims the text the same way.
            if (FilterOnTextChange)
                this.btnaTableNameFilter.PerformClick();
        }

        private void TxtTableNameFilter_KeyDown(
            object sender,
            KeyEventArgs e
        )
        {
            if (e.KeyCode == Keys.Return)
                this.btnaTableNameFilter.PerformClick();
        }

        // handle enter key
        protected override bool ProcessCmdKey(
            ref Message msg,
            Keys keyData
        )
        {
            // Return is caught while focus is anywhere inside the filter box; returning true marks
            // it handled so it goes no further as a command key.
            if (keyData == Keys.Return && txtTableNameFilter.ContainsFocus)
            {
                this.btnaTableNameFilter.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ChklstTableName_ItemCheckedChanged(
            object sender,
            ListViewItemEventArgs e
        )
        {
            RefreshSelectedSummary();
        }

        private void RefreshSelectedSummary()
        {
            List<string> selectedList = new List<string>();
            foreach (Telerik.WinControls.UI.ListViewDataItem item in chklstTableName.CheckedItems)
            {
                // Shows the display value, falling back to the key when the value is null.
                selectedList.Add(Convert.ToString(item.Value ?? item.Key));
            }

            if (selectedList.Count == 0)
            {
                // With no ticks the label shows the same "all" text the designer starts with, and
                // the tooltip is cleared.
                lblSelectedSummary.Text = "انتخاب شده: همه";
                toolTipSummary.SetToolTip(lblSelectedSummary, string.Empty);
                return;
            }

            // Ticks on A and B give a count of 2 and both names joined by an Arabic comma; the
            // tooltip lists one per line so a cut-off label can still be read in full.
            lblSelectedSummary.Text = string.Format("انتخاب شده ({0}): {1}", selectedList.Count, string.Join("، ", selectedList));
            toolTipSummary.SetToolTip(lblSelectedSummary, string.Join(Environment.NewLine, selectedList));
        }
    }
}
