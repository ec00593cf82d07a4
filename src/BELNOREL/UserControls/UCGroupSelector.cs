using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using chapYarDataSetTableAdapters = BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;

namespace BELNOREL.UserControls
{
    /// <summary>
    /// The groups of one type (persons' groups by default) as a checked list, with a button that
    /// opens the groups screen and loads the list again after it.
    /// </summary>
    public class UCGroupSelector : UserControl
    {
        /// <summary>
        /// Opens the groups screen for a group type; set by the forms library at start.
        /// </summary>
        public static Action<groupTypeEnum> CallManageGroups { get; set; }

        private readonly CheckedListBox lstGroups = new CheckedListBox();
        private readonly Button btnManageGroups = new Button();

        public UCGroupSelector()
        {
            RightToLeft = RightToLeft.Yes;
            lstGroups.Dock = DockStyle.Fill;
            lstGroups.CheckOnClick = true;
            lstGroups.IntegralHeight = false;
            lstGroups.DisplayMember = "Name";
            btnManageGroups.Dock = DockStyle.Bottom;
            btnManageGroups.Text = "مدیریت گروه‌ها";
            btnManageGroups.Click += BtnManageGroups_Click;
            Controls.Add(lstGroups);
            Controls.Add(btnManageGroups);
            SearchGroupTextBox.Dock = DockStyle.Top;
            SearchGroupTextBox.TextChanged += SearchGroupTextBox_TextChanged;
            Controls.Add(SearchGroupTextBox);
        }

        /// <summary>
        /// The search box of the list: typing selects the first group whose name holds the text.
        /// </summary>
        [Browsable(false)]
        public TextBox SearchGroupTextBox { get; } = new TextBox();

        private void SearchGroupTextBox_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lstGroups.Items.Count; i++)
                if (((GroupItem)lstGroups.Items[i]).Name.Contains(SearchGroupTextBox.Text))
                {
                    lstGroups.SelectedIndex = i;
                    return;
                }
        }

        [DefaultValue(groupTypeEnum.relateToPersons)]
        public groupTypeEnum GroupType { get; set; } = groupTypeEnum.relateToPersons;

        /// <summary>
        /// Ids of the checked groups; setting it checks exactly those of the loaded groups.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> SelectedGroupIDs
        {
            get { return lstGroups.CheckedItems.Cast<GroupItem>().Select(x => x.ID).ToList(); }
            set
            {
                for (int i = 0; i < lstGroups.Items.Count; i++)
                    lstGroups.SetItemChecked(i, value != null && value.Contains(((GroupItem)lstGroups.Items[i]).ID));
            }
        }

        /// <summary>
        /// Loads the groups of GroupType; the checks of groups still listed are kept.
        /// </summary>
        public void LoadDataSet()
        {
            List<int> selected = SelectedGroupIDs;
            var ds = new chapYarDataSet();
            new chapYarDataSetTableAdapters.groupsTableAdapter().FillByGroupType(ds.groups, (int)GroupType);
            lstGroups.Items.Clear();
            foreach (DataRow row in ds.groups.Rows)
                lstGroups.Items.Add(new GroupItem(Convert.ToInt32(row["id"]), Convert.ToString(row["name"])));
            SelectedGroupIDs = selected;
        }

        public void CheckItem(int groupID, bool isChecked)
        {
            for (int i = 0; i < lstGroups.Items.Count; i++)
                if (((GroupItem)lstGroups.Items[i]).ID == groupID)
                    lstGroups.SetItemChecked(i, isChecked);
        }

        private void BtnManageGroups_Click(object sender, EventArgs e)
        {
            CallManageGroups?.Invoke(GroupType);
            LoadDataSet();
        }

        private class GroupItem
        {
            public GroupItem(int id, string name)
            {
                ID = id;
                Name = name;
            }

            public int ID { get; }
            public string Name { get; }

            public override string ToString() => Name;
        }
    }
}
