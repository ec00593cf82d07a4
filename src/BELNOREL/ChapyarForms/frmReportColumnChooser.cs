/*
 * Lets the user choose which column headers of a FastReport report to show, and turns that choice
 * into an ordered list of ReportColumnsClass records. The caller sets rpt and ReportType, through
 * Open or directly, before the form loads. On load, the text objects inside the report's
 * column-header container go into an item chooser, with the visible ones pre-checked. On submit,
 * the checked columns get positions 0, 1, 2… in checked order. They are either written to the
 * database inside one transaction and read back into rccList, or, when TempForm is true, only
 * built in memory. Submitted tells the caller which way the form closed.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using BELNOREL.ReportHelper;
using BELNOREL.Tools;
using BELNOREL.UserControls;
using FastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public class frmReportColumnChooser : MyRadForm
    {
        public frmReportColumnChooser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// When true, the chosen columns go only into rccList and the database is not touched.
        /// </summary>
        public bool TempForm { get; set; } = false;
        public reportFilesEnum ReportType { get; set; } = unchecked((reportFilesEnum)(-1)); //NOTE SET IT BEFORE OPENING
        public Report rpt = null;//NOTE SET IT BEFORE OPENING
        /// <summary>
        /// After a successful submit this holds the chosen columns for the caller to read.
        /// </summary>
        public List<ReportColumnsClass> rccList { get; set; } = new List<ReportColumnsClass>();

        public List<string> CheckedColumnNames = new List<string>();


        /// <summary>
        /// Only stores the arguments. It must run before the form is shown, because the Load
        /// handler reads rpt.
        /// </summary>
        public void Open(Report _rpt, reportFilesEnum _reportType)
        {
            rpt = _rpt;
            ReportType = _reportType;
        }

        /// <summary>
        /// Stays false after a cancel or a failed submit, so the caller can tell whether rccList
        /// was refreshed.
        /// </summary>
        public bool Submitted { get; set; } = false;


        private void frmColumnChooser_Load(object sender, EventArgs e)
        {
            try
            {
                BindUCItemChooser();

            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmReportColumnChooser, subErrors.formLoad, ex);
                // Close is posted through BeginInvoke instead of being called inside the Load
                // handler, so the form closes after loading ends.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void BindUCItemChooser()
        {
            FastReport.Base bs = rpt.FindObject(ReportPartsEnum.ColumnHeadersContainer.ToString());
            // Every child of the container is cast to TextObject. A child of any other type makes
            // the cast throw when enumerated, and the load handler then closes the form.
            var textObjects = bs.ChildObjects.Cast<TextObject>();


            ucItemChooser1.DataSource = textObjects;
            ucItemChooser1.DisplayMember = "Text";
            ucItemChooser1.ValueMember = "Name";
            // Pre-checks the headers that are already visible, so the chooser opens matching the
            // report's current layout.
            ucItemChooser1.CheckedValues =
               from q in textObjects
               where q.Visible
               select q.Name;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Submitted = false;
            Close();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                ReportColumnsClass rcc = new ReportColumnsClass();
                using (System.Transactions.TransactionScope Tscope = dataBaseUtils.getTransaction())
                {
                    // j advances only for matched columns, so positions stay contiguous. For
                    // example, checked A, X (no matching object), B gives A=0 and B=1.
                    int j = 0;
                    FastReport.Base bs = rpt.FindObject(ReportPartsEnum.ColumnHeadersContainer.ToString());
                    var textObjects = bs.ChildObjects.Cast<TextObject>();

                    if (!TempForm)
                    {
                        // Existing rows for this report type are deleted first, so the stored set
                        // matches the new selection exactly.
                        rcc.deleteByReportIDTemplateID(ReportType, -1);
                        foreach (var item in ucItemChooser1.CheckedValues)
                        {
                            var tb = textObjects.FirstOrDefault(p => p.Name == item.ToString());
                            if (tb != null)
                            {
                                rcc.insert(-1, tb.Name, tb.Text, j, false, false, ReportType);
                                j += 1;
                            }
                        }
                        rcc.openConnection();
                        // Reads the rows back from the database, so rccList reflects what was
                        // actually stored.
                        rccList = rcc.getList(rcc.SelectByReportIDTemplateID(-1, ReportType));
                        rcc.closeConnection();
                    }
                    else
                    {
                        // A new list replaces the old one, and each record gets -1 in both id
                        // arguments.
                        rccList = new List<ReportColumnsClass>();
                        foreach (var item in ucItemChooser1.CheckedValues)
                        {
                            var tb = textObjects.FirstOrDefault(p => p.Name == item.ToString());
                            if (tb != null)
                            {
                                rccList.Add(new ReportColumnsClass(
                                    -1,
                                    -1,
                                    tb.Name,
                                    tb.Text,
                                    j,
                                    false,
                                    false,
                                    ReportType));
                                j += 1;
                            }
                        }
                    }

                    // Runs only after every step succeeds. If an exception is thrown before it,
                    // the scope is disposed uncompleted, the form stays open and Submitted stays
                    // false.
                    Tscope.Complete();
                    Submitted = true;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.frmReportColumnChooser, subErrors.btnSubmit, ex, true);
            }
        }

        private void frmColumnChooser_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Escape, e))
            {
                // KeyPreview is on, so Escape and F2 reach this handler even while a child control
                // has focus.
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnSubmit_Click(null, null);
            }
        }

        private GroupBox groupBox1;
        private Panel panel1;
        private btnHelp btnHelp1;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private ucItemChooser ucItemChooser1;

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The chooser fills the right-to-left group box, and the help, cancel and submit buttons
        /// sit in a panel docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmReportColumnChooser));
            this.groupBox1 = new GroupBox();
            this.ucItemChooser1 = new ucItemChooser();
            this.panel1 = new Panel();
            this.btnHelp1 = new btnHelp();
            this.btnCancel = new RadButton();
            this.btnSubmit = new RadButton();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.btnCancel)).BeginInit();
            ((ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucItemChooser1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(290, 316);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ستون\u200Cها";
            // 
            // ucItemChooser1
            // 
            this.ucItemChooser1.DataMember = "";
            this.ucItemChooser1.DataSource = null;
            this.ucItemChooser1.DisplayMember = "";
            this.ucItemChooser1.Dock = DockStyle.Fill;
            this.ucItemChooser1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ucItemChooser1.Location = new Point(3, 17);
            this.ucItemChooser1.Name = "ucItemChooser1";
            this.ucItemChooser1.Size = new Size(284, 296);
            this.ucItemChooser1.TabIndex = 0;
            this.ucItemChooser1.ValueMember = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 316);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.Yes;
            this.panel1.Size = new Size(290, 30);
            this.panel1.TabIndex = 1;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new Point(3, 3);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnCancel.Font = new Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(122, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 24);
            this.btnCancel.TabIndex = 10002;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnSubmit.Font = new Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(214, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(73, 24);
            this.btnSubmit.TabIndex = 10001;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // frmReportColumnChooser
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(290, 346);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmColumnChooser";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخابگر ستون";
            this.Load += new EventHandler(this.frmColumnChooser_Load);
            this.KeyDown += new KeyEventHandler(this.frmColumnChooser_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.btnCancel)).EndInit();
            ((ISupportInitialize)(this.btnSubmit)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
