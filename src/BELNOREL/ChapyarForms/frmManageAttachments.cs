/*
 * Shows the files attached to one record, identified by _refID and _refType, and lets the user add
 * them, save them to disk or delete them. Each change goes through attachmentsClass and is
 * followed by a reload of the grid from the database. The caller must set _refID and _refType
 * before the form loads, since LoadAttachments reads them at Load.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using ChapyarHelper.ChapyarSystem.Enums;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// پیوست‌های یک سند یا تراکنش: افزودن فایل، ذخیره‌ی آن روی دیسک و حذف.
    /// </summary>
    public class frmManageAttachments : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly DataGridView _dgvAttachments;

        /// <summary>The document the attachments belong to.</summary>
        public int _refID = -1;
        /// <summary>
        /// Narrows the rows found by _refID; the query filters only by id, and the type check is
        /// done in memory.
        /// </summary>
        public refTypeEnum _refType;

        public frmManageAttachments()
        {
            this.Text = "پیوست‌ها";
            this.Name = nameof(frmManageAttachments);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(560, 380);
            this.Font = SystemFonts.MessageBoxFont;
            _dgvAttachments = new DataGridView
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                RightToLeft = RightToLeft.Yes
            };
            _dgvAttachments.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NAME", HeaderText = "نام فایل", Width = 200 });
            _dgvAttachments.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FILE_SIZE", HeaderText = "حجم", Width = 80 });
            _dgvAttachments.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DESCRIPTION", HeaderText = "توضیحات", Width = 220 });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, RightToLeft = RightToLeft.Yes };
            buttons.Controls.Add(NewButton("افزودن", (s, e) => AddFile()));
            buttons.Controls.Add(NewButton("ذخیره", (s, e) => SaveFile()));
            buttons.Controls.Add(NewButton("حذف", (s, e) => DeleteFile()));
            this.Controls.Add(_dgvAttachments);
            this.Controls.Add(buttons);
            this.Load += (sender, e) => LoadAttachments();
        }

        static Button NewButton(string text, EventHandler click)
        {
            var b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            return b;
        }

        /// <summary>
        /// The row under the grid's current cell, or null when the grid is empty or has no current
        /// row; save and delete stop on null.
        /// </summary>
        attachmentsClass Current => _dgvAttachments.CurrentRow?.DataBoundItem as attachmentsClass;

        void LoadAttachments()
        {
            var attachments = new attachmentsClass();
            try
            {
                attachments.openConnection();
                // Rows are fetched by the refID column and then filtered to _refType, so one id
                // can carry attachments of several record types without mixing; closeConnection
                // runs even when the query throws.
                _dgvAttachments.DataSource = attachments.getList(attachments.selectRelToColumn(attachmentsEnum.refID.ToString(), _refID))
                    .Where(a => a.REF_TYPE == _refType).ToList();
            }
            finally
            {
                attachments.closeConnection();
            }
        }

        void AddFile()
        {
            using (var dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // The whole file is read into memory; its byte count is stored as the size, and
                // the name and extension come from the chosen path, with an empty description.
                byte[] content = File.ReadAllBytes(dlg.FileName);
                // insert reports failure as -1; the list is reloaded either way.
                if (new attachmentsClass().insert(_refID, _refType, Path.GetFileName(dlg.FileName), "", content,
                        Path.GetExtension(dlg.FileName), content.Length) == -1)
                    tools.showMessageBox("خطا", "خطا در ثبت پیوست. دوباره سعی کنید");
                LoadAttachments();
            }
        }

        void SaveFile()
        {
            var current = Current;
            if (current == null)
                return;
            // The stored name is offered as the default file name, and the bytes already held in
            // the loaded row are written with no further database read.
            using (var dlg = new SaveFileDialog { FileName = current.NAME })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    File.WriteAllBytes(dlg.FileName, current.ATTACHMENT);
            }
        }

        void DeleteFile()
        {
            var current = Current;
            if (current == null)
                return;
            // Only an explicit Yes deletes; any other answer keeps the row.
            if (tools.showMessageBox("سوال", "پیوست «" + current.NAME + "» حذف شود؟") != DialogResult.Yes)
                return;
            new attachmentsClass().delete(current.ID);
            LoadAttachments();
        }
    }
}
