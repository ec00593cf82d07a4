/*
 * Renames one record in a dialog: a sarfasl heading looked up by its code when pageType is 1, or a
 * search template looked up by id when pageType is 2. Load reads the current name into the text
 * box. OK trims the entry, refuses an empty name and writes it with updateColumn. A template id of
 * -1 makes OK insert a new template with that name and return its id in classID. submitted tells
 * the caller whether anything was written.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.UserControls.InheritedControls;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// تغییر نام یک سرفصل (pageType = 1) که با کد سرفصلش (classID) داده می‌شود، یا نام الگوی جستجو
    /// (pageType = 2) با شناسه‌اش در classID؛ الگوی تازه (-1) با این نام ساخته و شناسه‌اش در classID برگردانده می‌شود.
    /// </summary>
    public class frmChangeName : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly farsiTextBox _txtName;
        private readonly sarfaslClass _sarfasl = new sarfaslClass();
        /// <summary>
        /// Both are kept on the form so that the record read in Load is the one OK updates.
        /// </summary>
        private readonly searchTemplateClass _template = new searchTemplateClass();

        /// <summary>1: the heading whose sarfasl code is in classID; 2: the search template whose id is in classID.</summary>
        public int pageType { get; set; } = 1;
        /// <summary>
        /// Holds a sarfasl code for pageType 1 and a template id as text for pageType 2, where "-1"
        /// means a new template.
        /// </summary>
        public string classID { get; set; } = "";
        public bool submitted { get; private set; }

        public frmChangeName()
        {
            this.Text = "تغییر نام";
            this.Name = nameof(frmChangeName);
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
            var lbl = new Label { AutoSize = true, Dock = DockStyle.Right, RightToLeft = RightToLeft.Yes, Text = "نام جدید" };
            _txtName = new farsiTextBox();
            _txtName.NUMERIC = false;
            _txtName.MONEY = false;
            _txtName.BorderStyle = BorderStyle.FixedSingle;
            _txtName.RightToLeft = RightToLeft.Yes;
            _txtName.Width = 300;
            var actions = new FlowLayoutPanel { FlowDirection = FlowDirection.LeftToRight, AutoSize = true, WrapContents = false };
            var okBtn = new Button { Text = "ثبت" };
            okBtn.Click += Ok_Click;
            var cancelBtn = new Button { Text = "انصراف", DialogResult = DialogResult.Cancel };
            actions.Controls.Add(okBtn);
            actions.Controls.Add(cancelBtn);
            layout.Controls.Add(lbl);
            layout.Controls.Add(_txtName);
            layout.Controls.Add(actions);
            this.Controls.Add(layout);
            this.AcceptButton = okBtn;
            this.CancelButton = cancelBtn;
            this.Load += FrmChangeName_Load;
        }

        private void FrmChangeName_Load(object sender, EventArgs e)
        {
            // When the lookup fails the box stays empty, and for a new template (-1) nothing is
            // looked up.
            if (pageType == 1 && _sarfasl.selectBySarfaslCode(classID))
                _txtName.Text = _sarfasl.NAME;
            else if (pageType == 2 && classID != "-1" && _template.select(Convert.ToInt32(classID)))
                _txtName.Text = _template.NAME;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are dropped, so a name of only spaces counts as empty
            // and is refused.
            string name = (_txtName.Text ?? "").Trim();
            if (name.Length == 0)
            {
                tools.showMessageBox("خطا", "نام را وارد کنید.");
                return;
            }
            // _sarfasl.ID comes from the Load lookup. When it is not positive nothing is written
            // and submitted stays false, though the form still closes.
            if (pageType == 1 && _sarfasl.ID > 0)
            {
                _sarfasl.updateColumn(_sarfasl.ID, "name", name);
                submitted = true;
            }
            else if (pageType == 2)
            {
                int id = Convert.ToInt32(classID);
                if (id == -1)
                {
                    // The template's filters are written by the caller's update right after.
                    DateTime now = DateTime.Now;
                    id = _template.insert(name, -1, -1, -1, now, now, true, now, now, true, now, now, true, -1, 0, 0, 0, "",
                        -1, -1, -1, -1, -1, -1, "", 0, 0, 0, 0, 0, 0, true, 0, 0, -1, false, false, -1, -1);
                    // Writing the new id back lets the caller find the template it just created.
                    classID = id.ToString();
                }
                else
                    _template.updateColumn(id, "name", name);
                submitted = true;
            }
            // Close runs for every pageType, including values other than 1 and 2, which write
            // nothing.
            Close();
        }
    }
}
