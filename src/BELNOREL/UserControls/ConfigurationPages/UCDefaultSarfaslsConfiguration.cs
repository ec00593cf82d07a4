/*
 * Settings page that points each default heading at a row of the sarfasl table. LoadConfiguration
 * fills the sarfasl table that feeds the grid's combo column and rebuilds the headings table with
 * one row per default heading. The grid edits headingCode, while loadedCode keeps the code as it
 * was loaded. SaveConfiguration compares the two codes in each row and reloads when anything was
 * written.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.chapYarDataSetTableAdapters;
using Telerik.WinControls.UI;

namespace BELNOREL.UserControls.ConfigurationPages
{
    /// <summary>
    /// The accounting heading (sarfasl) each default heading of the program points at. A changed
    /// heading is written as the user's heading code, and the cache of DefaultSarfasl is read
    /// again so that the program uses it at once.
    /// </summary>
    public class UCDefaultSarfaslsConfiguration : UserControl, IConfigurationPage
    {
        private GroupBox groupBox1;
        private RadGridView dgvDefaultSarfasls;
        private chapYarDataSet chapYarDataSet;
        /// <summary>
        /// Columns are enumID, the shown name, the edited headingCode and the loadedCode snapshot.
        /// InitializeComponent adds them before the grid binds to this table.
        /// </summary>
        private readonly DataTable headings = new DataTable();

        public UCDefaultSarfaslsConfiguration()
        {
            InitializeComponent();
        }

        #region interface implementation

        public void LoadConfiguration()
        {
            using (sarfaslTableAdapter adapter = new sarfaslTableAdapter())
                adapter.FillByNone(chapYarDataSet.sarfasl);
            DefaultSarfasl.InitSarfaslClasses();
            headings.Rows.Clear();
            foreach (DefaultHeadingsClass heading in DefaultSarfasl.AllDefaultHeadings)
                headings.Rows.Add((int)heading.ENUM_ID, heading.ENUM_ID.ToString().Replace('_', ' '), heading.HEADING_CODE, heading.HEADING_CODE);
            headings.AcceptChanges();
        }

        /// <summary>
        /// Only the headings whose code was changed are written.
        /// </summary>
        public void SaveConfiguration()
        {
            bool changed = false;
            foreach (DataRow row in headings.Rows)
                changed |= ConfigurationPageSaveHelper.SaveIfChanged(row["loadedCode"] as string, row["headingCode"] as string,
                    v => DefaultSarfasl.UpdateDefaultSarfasl((sarfasls)(int)row["enumID"], v));
            // Reloading makes loadedCode equal the saved codes, so a second save right after
            // writes nothing.
            if (changed)
                LoadConfiguration();
        }

        /// <summary>
        /// Every default heading must point at a heading.
        /// </summary>
        public bool ValidateConfiguration()
        {
            foreach (DataRow row in headings.Rows)
                if (string.IsNullOrWhiteSpace(row["headingCode"] as string))
                    return false;
            return true;
        }
        #endregion

        /// <summary>
        /// AutoGenerateColumns is off, so enumID and loadedCode stay hidden. The combo column lists
        /// sarfasl rows by their codeWithName text and stores the chosen code in headingCode.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.dgvDefaultSarfasls = new RadGridView();
            this.chapYarDataSet = new chapYarDataSet();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // headings
            // 
            this.headings.Columns.Add("enumID", typeof(int));
            this.headings.Columns.Add("heading", typeof(string));
            this.headings.Columns.Add("headingCode", typeof(string));
            this.headings.Columns.Add("loadedCode", typeof(string));
            // 
            // dgvDefaultSarfasls
            // 
            GridViewTextBoxColumn headingColumn = new GridViewTextBoxColumn("heading") { HeaderText = "سرفصل پیش\u200Cفرض", ReadOnly = true, Width = 250 };
            GridViewComboBoxColumn codeColumn = new GridViewComboBoxColumn("headingCode")
            {
                HeaderText = "سرفصل",
                DataSource = this.chapYarDataSet.sarfasl,
                DisplayMember = this.chapYarDataSet.sarfasl.codeWithNameColumn.ColumnName,
                ValueMember = this.chapYarDataSet.sarfasl.codeColumn.ColumnName,
                Width = 350
            };
            this.dgvDefaultSarfasls.AutoGenerateColumns = false;
            this.dgvDefaultSarfasls.Columns.Add(headingColumn);
            this.dgvDefaultSarfasls.Columns.Add(codeColumn);
            this.dgvDefaultSarfasls.DataSource = this.headings;
            this.dgvDefaultSarfasls.Dock = DockStyle.Fill;
            this.dgvDefaultSarfasls.Name = "dgvDefaultSarfasls";
            this.dgvDefaultSarfasls.AllowAddNewRow = false;
            this.dgvDefaultSarfasls.AllowDeleteRow = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDefaultSarfasls);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "پیش\u200Cفرض\u200Cهای سرفصل\u200Cها";
            // 
            // UCDefaultSarfaslsConfiguration
            // 
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCDefaultSarfaslsConfiguration";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(741, 509);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
