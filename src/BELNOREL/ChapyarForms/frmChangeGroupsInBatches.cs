/*
 * Adds a batch of persons to one group or removes them from it. The caller sets PersonIDs,
 * GroupType and AddOrRemove before showing the form. Load uses GroupType to list that type's
 * groups and AddOrRemove to choose the title. On OK each person's membership is checked and
 * changed only where needed, then Submitted is set and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using BELNOREL.IChapyarBT.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// افزودن اشخاص انتخاب شده به یک گروه یا حذف آنها از آن گروه، به صورت یکجا.
    /// </summary>
    public class frmChangeGroupsInBatches : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly ComboBox _cmxGroup;

        /// <summary>The persons whose membership changes.</summary>
        public List<int> PersonIDs { get; set; } = new List<int>();
        /// <summary>The kind of groups offered.</summary>
        public groupTypeEnum GroupType { get; set; } = groupTypeEnum.Initiator;
        /// <summary>
        /// Any value other than Remove is treated as add.
        /// </summary>
        public AddRemoveEnum AddOrRemove { get; set; } = AddRemoveEnum.Add;
        /// <summary>
        /// Set only after every person is processed. OK does not set DialogResult, so callers read
        /// this flag.
        /// </summary>
        public bool Submitted { get; private set; }

        public frmChangeGroupsInBatches()
        {
            this.Name = nameof(frmChangeGroupsInBatches);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.No;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Font = SystemFonts.MessageBoxFont;

            var layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 1, Padding = new Padding(12), RightToLeft = RightToLeft.No };
            // DisplayMember and ValueMember name columns of the groups table, so SelectedValue
            // yields the group id.
            _cmxGroup = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, RightToLeft = RightToLeft.Yes, Width = 280, DisplayMember = "name", ValueMember = "id" };
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(new Label { AutoSize = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes, Text = "گروه" });
            layout.Controls.Add(_cmxGroup);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.CancelButton = cancelBtn;
            this.Load += (sender, e) =>
            {
                this.Text = AddOrRemove == AddRemoveEnum.Remove ? "حذف گروهی از گروه" : "افزودن گروهی به گروه";
                var groups = new chapYarDataSet.groupsDataTable();
                new groupsTableAdapter().FillByGroupTypeNotExtended(groups, (int)GroupType);
                _cmxGroup.DataSource = groups;
            };
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Nothing is written when no group is selected or the person list is empty.
            if (_cmxGroup.SelectedValue == null || PersonIDs.Count == 0)
            {
                tools.showMessageBox("خطا", "گروه و اشخاص را مشخص کنید.");
                return;
            }
            int groupID = Convert.ToInt32(_cmxGroup.SelectedValue);
            // One instance serves every select, insert and delete in the loop.
            var personGroups = new personGroupsClass();
            foreach (int personID in PersonIDs)
            {
                // A person already in the group is not added twice.
                bool isMember = personGroups.select(personID, groupID);
                // Removing a non-member is skipped just as adding a member is, so repeating a
                // batch changes nothing. With persons 1 and 2, where only 2 is a member, Add
                // inserts 1 only and Remove deletes 2 only.
                if (AddOrRemove == AddRemoveEnum.Remove && isMember)
                    personGroups.delete(personID, groupID);
                else if (AddOrRemove != AddRemoveEnum.Remove && !isMember)
                    personGroups.insert(personID, groupID);
            }
            // If a select, insert or delete throws, persons already processed keep their change
            // and Submitted stays false.
            Submitted = true;
            Close();
        }
    }
}
