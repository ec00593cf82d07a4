/*
 * Lists the items of one block group, opens frmBlockItemDetail to add or edit one, and deletes the
 * selected one. The caller must call Init after construction: it stores the ids and section type
 * that every later action uses and does the first fill. Reads and deletes go through BlockItemBus,
 * and their exceptions are logged by ErrorManager rather than shown.
 */
using System;
using System.Windows.Forms;
using BELNOREL.ExceptionManager;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// آیتم‌های یک گروه بلاک سایت (اسلایدر، پاورقی، مشتریان): فهرست، افزودن، ویرایش و حذف
    /// </summary>
    public class frmManageBlockItemDetail : Form
    {
        /// <summary>
        /// Set only by Init; before that they are zero.
        /// </summary>
        private int blockID, blockGroupID, refType;
        private BlockVO.blockSectionTypeEnum sectionType;
        private readonly ListBox lstItems = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Title" };

        public frmManageBlockItemDetail()
        {
            Text = "آیتم‌های گروه";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            FlowLayoutPanel actions = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            Button btnAdd = new Button { Text = "افزودن" };
            // -1 asks frmBlockItemDetail for a new item.
            btnAdd.Click += (s, e) => editItem(-1);
            Button btnEdit = new Button { Text = "ویرایش" };
            btnEdit.Click += (s, e) => { if (lstItems.SelectedItem is BlockItemVO item) editItem(item.Id); };
            Button btnDelete = new Button { Text = "حذف" };
            btnDelete.Click += btnDelete_Click;
            actions.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnDelete });
            Controls.Add(lstItems);
            Controls.Add(actions);
            lstItems.DoubleClick += (s, e) => { if (lstItems.SelectedItem is BlockItemVO item) editItem(item.Id); };
        }

        public void Init(int _blockID, int _blockGroupID, int _refType, BlockVO.blockSectionTypeEnum _sectionType)
        {
            blockID = _blockID;
            blockGroupID = _blockGroupID;
            refType = _refType;
            sectionType = _sectionType;
            fillItems();
        }

        private void fillItems()
        {
            try
            {
                // Items are looked up by group id and refType; blockID is not used for this query.
                lstItems.DataSource = new BlockItemBus().GetByBlockGrupID(blockGroupID, refType);
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }

        private void editItem(int id)
        {
            using (frmBlockItemDetail frm = new frmBlockItemDetail())
            {
                // The second argument is always -1 here; the list is reloaded only when the detail
                // form returns OK, so a cancelled edit costs no query.
                frm.Init(id, -1, blockGroupID, blockID, sectionType);
                if (frm.ShowDialog() == DialogResult.OK)
                    fillItems();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Does nothing when no item is selected.
            if (!(lstItems.SelectedItem is BlockItemVO item))
                return;
            if (toolsSpace.tools.showMessageBox("سوال", "آیتم انتخاب شده حذف شود؟") != DialogResult.Yes)
                return;
            try
            {
                // A failed delete is logged and the list is left as it was.
                new BlockItemBus().Delete(item);
                fillItems();
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(ex);
            }
        }
    }
}
