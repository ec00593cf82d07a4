using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT.BUS;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// افزودن یا ویرایش یک مرکز هزینه (پروژه): نام، توضیحات، و در افزودن سرفصل‌های هزینه و درآمد آن.
    /// </summary>
    public class frmMarkazHazine : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private readonly TextBox _txtName = new TextBox { Width = 240 };
        private readonly TextBox _txtDescription = new TextBox { Width = 240 };
        private readonly TextBox _txtHazineSarfaslCode = new TextBox { Width = 240 };
        private readonly TextBox _txtDaramadSarfaslCode = new TextBox { Width = 240 };

        /// <summary>-1 adds a new cost centre; otherwise the one edited, and after an add the new one.</summary>
        public int ID = -1;
        public bool submitted;

        public frmMarkazHazine()
        {
            this.Text = "مرکز هزینه";
            this.Name = nameof(frmMarkazHazine);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.RightToLeft = RightToLeft.Yes;
            this.ClientSize = new Size(380, 200);
            this.Font = SystemFonts.MessageBoxFont;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RightToLeft = RightToLeft.Yes };
            AddRow(table, "نام:", _txtName);
            AddRow(table, "توضیحات:", _txtDescription);
            AddRow(table, "سرفصل هزینه:", _txtHazineSarfaslCode);
            AddRow(table, "سرفصل درآمد:", _txtDaramadSarfaslCode);
            var btnSubmit = new Button { Text = "ثبت", AutoSize = true };
            btnSubmit.Click += (s, e) => Submit();
            table.Controls.Add(btnSubmit);
            this.Controls.Add(table);
            this.AcceptButton = btnSubmit;
            this.Load += (sender, e) =>
            {
                if (ID == -1)
                    return;
                var mhc = new markaz_hazineClass();
                if (!mhc.select(ID))
                    return;
                _txtName.Text = mhc.NAME;
                _txtDescription.Text = mhc.DESCRIPTION;
                _txtHazineSarfaslCode.Text = mhc.HAZINE_SARFASL_CODE;
                _txtDaramadSarfaslCode.Text = mhc.DARAMAD_SARFASL_CODE;
                // the headings of a saved cost centre stay as they were made
                _txtHazineSarfaslCode.ReadOnly = _txtDaramadSarfaslCode.ReadOnly = true;
            };
        }

        static void AddRow(TableLayoutPanel table, string caption, Control control)
        {
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Right });
            table.Controls.Add(control);
        }

        void Submit()
        {
            if (_txtName.Text.Trim() == "")
            {
                tools.showMessageBox("خطا", "نام مرکز هزینه را وارد کنید");
                return;
            }
            var mhc = new markaz_hazineClass();
            int result = ID == -1
                ? mhc.insert(_txtName.Text, _txtDescription.Text, _txtHazineSarfaslCode.Text, _txtDaramadSarfaslCode.Text)
                : mhc.update(ID, _txtName.Text, _txtDescription.Text);
            if (result == -1)
            {
                tools.showMessageBox("خطا", "خطا در ثبت مرکز هزینه. دوباره سعی کنید");
                return;
            }
            if (ID == -1)
                ID = result;
            submitted = true;
            Close();
        }
    }
}
