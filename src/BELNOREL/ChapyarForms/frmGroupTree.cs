using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// درخت گروه‌های یک رسته: هر گروه زیر گروهی که از آن ارث می‌برد (INHERI_FROM_ID) نمایش داده می‌شود.
    /// </summary>
    public class frmGroupTree : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly int _rasteID;
        private readonly groupTypeEnum _groupType;
        private readonly TreeView _tree;

        public frmGroupTree(int rasteID, groupTypeEnum groupType)
        {
            _rasteID = rasteID;
            _groupType = groupType;
            this.Text = "درخت گروه‌ها";
            this.Name = nameof(frmGroupTree);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.Size = new Size(400, 500);
            this.Font = SystemFonts.MessageBoxFont;
            _tree = new TreeView { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes, RightToLeftLayout = true };
            this.Controls.Add(_tree);
        }

        /// <summary>Loads the groups of the category and builds the tree.</summary>
        public void Init()
        {
            var cls = new groupsClass();
            List<groupsClass> groups;
            try
            {
                cls.openConnection();
                groups = cls.getList(cls.selectRelToGroupType(_groupType)).Where(g => g.RASTE == _rasteID).ToList();
            }
            finally
            {
                cls.closeConnection();
            }
            _tree.Nodes.Clear();
            AddChildren(_tree.Nodes, groups, -1);
            _tree.ExpandAll();
        }

        private static void AddChildren(TreeNodeCollection nodes, List<groupsClass> groups, int parentID)
        {
            // A group whose parent is not in this category stands at the top.
            foreach (var group in groups.Where(g => g.INHERI_FROM_ID == parentID || (parentID == -1 && !groups.Any(p => p.ID == g.INHERI_FROM_ID))))
            {
                var node = nodes.Add(group.NAME);
                node.Tag = group.ID;
                AddChildren(node.Nodes, groups, group.ID);
            }
        }
    }
}
