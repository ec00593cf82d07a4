/*
 * Edits one block item's title, link, description, image and active flag in a dialog. Init must
 * run before the form is shown: it loads the existing item or builds a new one for the given group
 * and block, then fills the controls from it. The image button reads a file's bytes into the item.
 * Submit copies the controls back, inserts or updates through BlockItemBus and closes with OK on
 * success.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BELNOREL.ExceptionManager;
using GalrelorHelper.Business.BusinessObject;
using WelsaNex.ValueObject;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// مشخصات یک آیتم بلاک سایت (عنوان، توضیح، پیوند، تصویر، فعال بودن)؛ آیتم جدید در گروه بلاک درج و آیتم موجود ویرایش می شود
    /// </summary>
    public class frmBlockItemDetail : Form
    {
        /// <summary>
        /// Stays null until Init runs, and both button handlers dereference it.
        /// </summary>
        private BlockItemVO item;
        private readonly TextBox txtTitle = new TextBox { Dock = DockStyle.Top };
        private readonly TextBox txtLink = new TextBox { Dock = DockStyle.Top, RightToLeft = RightToLeft.No };
        private readonly TextBox txtDescription = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        private readonly CheckBox chxIsActive = new CheckBox { Dock = DockStyle.Top, Text = "فعال", Checked = true };
        private readonly PictureBox picImage = new PictureBox { Dock = DockStyle.Top, Height = 120, SizeMode = PictureBoxSizeMode.Zoom };

        public frmBlockItemDetail()
        {
            Text = "مشخصات آیتم";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Button btnImage = new Button { Text = "انتخاب تصویر", Dock = DockStyle.Top };
            btnImage.Click += btnImage_Click;
            Button btnSubmit = new Button { Text = "ثبت", Dock = DockStyle.Bottom };
            btnSubmit.Click += btnSubmit_Click;
            // Controls are added in reverse of their visual order because the later-added docked
            // controls are laid out first. So btnSubmit takes the bottom, the title label the top,
            // and txtDescription fills what is left.
            Controls.Add(txtDescription);
            Controls.Add(picImage);
            Controls.Add(btnImage);
            Controls.Add(chxIsActive);
            Controls.Add(txtLink);
            Controls.Add(new Label { Text = "پیوند", Dock = DockStyle.Top });
            Controls.Add(txtTitle);
            Controls.Add(new Label { Text = "عنوان", Dock = DockStyle.Top });
            Controls.Add(btnSubmit);
        }

        /// <summary>
        /// id برابر -1 یعنی آیتم جدید در گروه blockGroupId از بلاک blockID
        /// </summary>
        public void Init(int id, int refID, int blockGroupID, int blockID, BlockVO.blockSectionTypeEnum sectionType)
        {
            BlockItemBus bib = new BlockItemBus();
            if (id != -1)
                item = bib.GetEntity(id);
            else
                item = new BlockItemVO { Id = -1, RefId = refID, RefType = BlockVO.blockSectionTypeEnumManager.GetRelatedRefType((int)sectionType), BlockGroupId = blockGroupID, BlockId = blockID, IsActive = 1, Image_path = "", Priority = bib.GetMaxPriority(blockGroupID) + 1 };
            txtTitle.Text = item.Title;
            txtLink.Text = item.LinkAddress;
            txtDescription.Text = item.Description;
            chxIsActive.Checked = item.IsActive == 1;
            picImage.Image = item.Img;
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Filter = "Image|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;
                // Only the in-memory item changes here, and nothing is saved until submit.
                item.ImageByte = File.ReadAllBytes(ofd.FileName);
                item.Image_path = ofd.FileName;
                picImage.Image = item.Img;
            }
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                item.Title = txtTitle.Text;
                item.LinkAddress = txtLink.Text;
                item.Description = txtDescription.Text;
                item.IsActive = chxIsActive.Checked ? 1 : 0;
                BlockItemBus bib = new BlockItemBus();
                if (item.Id == -1)
                    item.Id = bib.Insert(item);
                else
                    bib.Update(item);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and DialogResult stays unset, so the dialog
                // remains open with the entered values.
                ErrorManager.writeError(ex);
            }
        }
    }
}
