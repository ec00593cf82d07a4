/*
 * Picks several person groups with checkboxes. The caller may preset selectedIDs, and Load lists
 * every relateToPersons group, checking those whose ID is already in the list. Submit replaces
 * selectedIDs with the checked IDs, and the caller reads the field after the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using mChapyar.utils_class;
using Telerik.WinControls.UI;
using groupsClass = BELNOREL.ChapyarBT.BUS.groupsClass;
using groupTypeEnum = BELNOREL.ChapyarBT.BUS.groupTypeEnum;

namespace mChapyar
{
    /// <summary>
    /// انتخاب چند گروه اشخاص با تیک: شناسه‌های گروه‌های تیک‌خورده در selectedIDs می‌ماند
    /// </summary>
    public class frmItemsCheckList : RadForm
    {
        /// <summary>
        /// Serves as both input and output. If the form closes without submit, the caller's list is
        /// left as it was.
        /// </summary>
        public List<int> selectedIDs = new List<int>();
        private CheckedListBox clbItems;
        private RadButton btnSubmit;

        public frmItemsCheckList()
        {
            // CheckOnClick makes a single click toggle an item.
            clbItems = new CheckedListBox { Name = "clbItems", Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "NAME" };
            btnSubmit = new RadButton { Name = "btnSubmit", Text = "تایید", Dock = DockStyle.Bottom };
            btnSubmit.Click += btnSubmit_Click;
            Controls.Add(clbItems);
            Controls.Add(btnSubmit);
            Name = "frmItemsCheckList";
            Text = "انتخاب گروه‌ها";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 350);
            Load += frmItemsCheckList_Load;
        }

        private void frmItemsCheckList_Load(object sender, EventArgs e)
        {
            try
            {
                groupsClass g = new groupsClass();
                // Each item is checked when its ID appears in selectedIDs, and duplicate IDs there
                // change nothing.
                foreach (groupsClass item in g.getList(g.selectRelToGroupType(groupTypeEnum.relateToPersons)))
                    clbItems.Items.Add(item, selectedIDs.Contains(item.ID));
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmManagePersons, subErrors.formLoad, ex, true);
                // Close waits until Load has returned.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>تیک‌خورده‌ها جای فهرست قبلی را می‌گیرند</summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            List<int> ids = new List<int>();
            // CheckedItems holds the groupsClass objects added in Load, which makes the cast
            // valid.
            foreach (groupsClass item in clbItems.CheckedItems)
                ids.Add(item.ID);
            // A new list is assigned instead of editing the old one, so a list the caller passed
            // in stays unchanged and the field must be read again.
            selectedIDs = ids;
            Close();
        }
    }
}
