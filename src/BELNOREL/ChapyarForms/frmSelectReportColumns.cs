/*
 * A dialog that lets the user reorder report column rows and choose whether to merge them. The
 * caller fills Rows before showing it. Load copies each row's cell values into the grid, and the
 * up and down buttons move the selected rows through ChangePosition. Submit writes the grid rows
 * back into Rows in their displayed order, records MergeColumns and sets submitted. The caller
 * reads submitted after the dialog closes to tell a confirmed order from a cancel or from the
 * early close in Load.
 */
using BELNOREL;
using BELNOREL.Tools;
using BELNOREL.ExceptionHandling;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public class frmSelectReportColumns : RadForm
    {
        private GroupBox groupBox1;
        private Panel panel1;
        private RadButton btnCancel;
        private RadButton btnSubmit;
        private RadCheckBox chxMergeColumns;
        private Label label1;
        private FormHelper.btnHelp btnHelp1;
        private RadButton btnDownPriority;
        private RadButton btnUpPriority;
        private Label label5;
        private RadGridView dgvAllColumns;
        /// <summary>
        /// Only btnSubmit_Click sets this to true, so it stays false after a cancel or when Load
        /// closes the dialog early.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// Serves as both input and output. Load copies each source row's cells by position into
        /// the grid's two columns (id, then columnName), so source rows should have no more cells
        /// than that.
        /// </summary>
        public List<GridViewRowInfo> Rows = new List<GridViewRowInfo>();
        /// <summary>
        /// Only updated on submit; after a cancel it keeps its prior value.
        /// </summary>
        public bool MergeColumns = false;
        private IContainer components = null;

        public frmSelectReportColumns()
        {
            InitializeComponent();
        }

        private void btnUpPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    // The topmost selected index sets the target. With rows 2 and 4 selected,
                    // newIndex is 1, and after ChangePosition the copies sit at 1 and 2, so a
                    // gapped selection is gathered into one block.
                    var minIndex = dgvAllColumns.SelectedRows.Min(x => x.Index);
                    // A selection already at the top stays where it is.
                    if (minIndex == 0)
                        return;
                    newIndex = minIndex - 1;
                    ChangePosition(newIndex, true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmSelectReportColumns, subErrors.btnUpPriority_Click, ex);
            }
        }

        /// <summary>
        /// Moves the selected rows by inserting cell-value copies and removing the originals, so
        /// the grid ends up holding new row objects.
        /// </summary>
        private void ChangePosition(int newIndex, bool isUp)
        {
            try
            {
                // ToList below snapshots the selection, so the loop doesn't walk the grid's live
                // collection while rows are inserted and removed.
                var selectedRows = dgvAllColumns.SelectedRows;
                dgvAllColumns.BeginEdit();
                List<GridViewDataRowInfo> newRows = new List<GridViewDataRowInfo>();
                var selectedRow = selectedRows.ToList();
                // Every copy is inserted at the same newIndex, so up moves go highest first and
                // down moves lowest first; either way the selected rows keep their relative order.
                if (isUp)
                    selectedRow.Sort((x, y) => x.Index < y.Index ? 1 : -1);
                else
                    selectedRow.Sort((x, y) => x.Index > y.Index ? 1 : -1);
                foreach (var item in selectedRow)
                {
                    // The copy is built against MasterView so its cell count matches the grid's
                    // columns, letting values be copied index for index.
                    GridViewDataRowInfo row = new GridViewDataRowInfo(dgvAllColumns.MasterView);
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        row.Cells[i].Value = item.Cells[i].Value;
                    }
                    // Inserting before removing is what the newIndex arithmetic in both click
                    // handlers assumes.
                    dgvAllColumns.Rows.Insert(newIndex, row);
                    dgvAllColumns.Rows.Remove(item);
                    newRows.Add(row);
                }
                dgvAllColumns.EndEdit();
                // Selection is reapplied to the copies after EndEdit so repeated clicks keep
                // moving the same block.
                foreach (var item in newRows)
                {
                    item.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmSelectReportColumns, subErrors.ChangePosition, ex);
            }
        }

        private void btnDownPriority_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllColumns.SelectedRows.Count > 0)
                {
                    int newIndex = -1;
                    var maxIndex = dgvAllColumns.SelectedRows.Max(x => x.Index);
                    // A selection already touching the bottom stays where it is.
                    if (maxIndex == dgvAllColumns.Rows.Last().Index)
                        return;
                    // Insert happens before the original is removed, so the target counts the
                    // original still in place: selected rows 3 and 4 get newIndex 6, and after
                    // both removals the copies sit at 4 and 5.
                    newIndex = maxIndex + 2;
                    ChangePosition(newIndex, false);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.writeError(classEnum.frmSelectReportColumns, subErrors.btnDownPriority_Click, ex);
            }
        }

        private void frmSelectReportColumns_Load(object sender, EventArgs e)
        {
            // With fewer than two rows there is nothing to order, so the dialog closes; the close
            // is deferred until Load has returned.
            if (Rows.Count > 1)
            {
                foreach (var row in Rows)
                {
                    // Each AddNew appends, so Rows.Last() in the inner loop is always the row just
                    // added.
                    this.dgvAllColumns.Rows.AddNew();
                    for (int i = 0; i < row.Cells.Count; i++)
                    {
                        this.dgvAllColumns.Rows.Last().Cells[i].Value = row.Cells[i].Value;
                    }
                }
                // Read and written under the same form-and-checkbox key, so the choice carries
                // over between sessions.
                chxMergeColumns.Checked = RegistryClass.GetBoolean(this.Name + "_" + chxMergeColumns.Name);
            }
            else
                this.BeginInvoke(new MethodInvoker(this.Close));
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            // Rows is replaced with the grid rows in displayed order; on cancel it keeps the rows
            // passed in.
            Rows.Clear();
            // After this, Rows holds the grid's own row objects, not the ones the caller passed
            // in.
            foreach (var item in dgvAllColumns.Rows.ToList())
            {
                Rows.Add(item);
            }
            MergeColumns = chxMergeColumns.Checked;
            // The registry value is written only here, so a cancel leaves the previously saved
            // choice unchanged.
            RegistryClass.SetRegistry(this.Name + "_" + chxMergeColumns.Name, chxMergeColumns.Checked);
            submitted = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            submitted = false;
            this.Close();
        }

        private void frmSelectReportColumns_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets F2 and Esc work while the grid has focus.
            if (BELNOREL.Tools.KeyTools.IsKey(Keys.F2, e)) btnSubmit_Click(null, null);
            else if (BELNOREL.Tools.KeyTools.IsKey(Keys.Escape, e)) btnCancel_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a grid with a hidden id column and a read-only columnName column. Adding,
        /// editing, deleting and reordering rows by hand are all disabled, so the buttons are the
        /// only way to change the order; MultiSelect allows moving blocks. Load and KeyDown are
        /// wired here, with KeyPreview enabled.
        /// </summary>
        private void InitializeComponent()
        {
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelectReportColumns));
            this.groupBox1 = new GroupBox();
            this.dgvAllColumns = new RadGridView();
            this.btnDownPriority = new RadButton();
            this.btnUpPriority = new RadButton();
            this.label5 = new Label();
            this.chxMergeColumns = new RadCheckBox();
            this.label1 = new Label();
            this.panel1 = new Panel();
            this.btnHelp1 = new FormHelper.btnHelp();
            this.btnCancel = new RadButton();
            this.btnSubmit = new RadButton();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.dgvAllColumns)).BeginInit();
            ((ISupportInitialize)(this.dgvAllColumns.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.btnDownPriority)).BeginInit();
            ((ISupportInitialize)(this.btnUpPriority)).BeginInit();
            ((ISupportInitialize)(this.chxMergeColumns)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.btnCancel)).BeginInit();
            ((ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvAllColumns);
            this.groupBox1.Controls.Add(this.btnDownPriority);
            this.groupBox1.Controls.Add(this.btnUpPriority);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chxMergeColumns);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(304, 220);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvAllColumns
            // 
            this.dgvAllColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvAllColumns.AutoSizeRows = true;
            this.dgvAllColumns.BackColor = Color.FromArgb(191, 219, 255);
            this.dgvAllColumns.Cursor = Cursors.Default;
            this.dgvAllColumns.Font = new Font("Segoe UI", 8.25F);
            this.dgvAllColumns.ForeColor = Color.Black;
            this.dgvAllColumns.ImeMode = ImeMode.NoControl;
            this.dgvAllColumns.Location = new Point(67, 33);
            this.dgvAllColumns.MasterTemplate.AllowAddNewRow = false;
            this.dgvAllColumns.MasterTemplate.AllowColumnChooser = false;
            this.dgvAllColumns.MasterTemplate.AllowColumnReorder = false;
            this.dgvAllColumns.MasterTemplate.AllowDeleteRow = false;
            this.dgvAllColumns.MasterTemplate.AllowDragToGroup = false;
            this.dgvAllColumns.MasterTemplate.AllowEditRow = false;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.HeaderText = "نام ستون";
            gridViewTextBoxColumn1.Name = "columnName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 181;
            this.dgvAllColumns.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1});
            this.dgvAllColumns.MasterTemplate.EnableGrouping = false;
            this.dgvAllColumns.MasterTemplate.MultiSelect = true;
            this.dgvAllColumns.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvAllColumns.Name = "dgvAllColumns";
            this.dgvAllColumns.RightToLeft = RightToLeft.Yes;
            this.dgvAllColumns.Size = new Size(225, 160);
            this.dgvAllColumns.TabIndex = 53;
            this.dgvAllColumns.Text = "radGridView1";
            // 
            // btnDownPriority
            // 
            this.btnDownPriority.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDownPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down4;
            this.btnDownPriority.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnDownPriority.Location = new Point(10, 169);
            this.btnDownPriority.Name = "btnDownPriority";
            this.btnDownPriority.Size = new Size(39, 24);
            this.btnDownPriority.TabIndex = 52;
            this.btnDownPriority.Click += new EventHandler(this.btnDownPriority_Click);
            // 
            // btnUpPriority
            // 
            this.btnUpPriority.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnUpPriority.Image = global::BELNOREL.ChapyarForms.Properties.Resources.up4;
            this.btnUpPriority.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnUpPriority.Location = new Point(10, 139);
            this.btnUpPriority.Name = "btnUpPriority";
            this.btnUpPriority.Size = new Size(39, 24);
            this.btnUpPriority.TabIndex = 51;
            this.btnUpPriority.Click += new EventHandler(this.btnUpPriority_Click);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Segoe UI", 7F);
            this.label5.Location = new Point(5, 123);
            this.label5.Name = "label5";
            this.label5.Size = new Size(56, 12);
            this.label5.TabIndex = 50;
            this.label5.Text = "تغییر اولویت";
            // 
            // chxMergeColumns
            // 
            this.chxMergeColumns.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.chxMergeColumns.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.chxMergeColumns.ForeColor = Color.Indigo;
            this.chxMergeColumns.Location = new Point(175, 199);
            this.chxMergeColumns.Name = "chxMergeColumns";
            this.chxMergeColumns.Size = new Size(117, 17);
            this.chxMergeColumns.TabIndex = 2;
            this.chxMergeColumns.Text = "با هم ادغام شوند.";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new Size(286, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "ترتیب مورد نظر خود را مشخص کرده و سپس تایید کنید";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 220);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = RightToLeft.Yes;
            this.panel1.Size = new Size(304, 30);
            this.panel1.TabIndex = 1;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new Point(3, 3);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new Point(123, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(86, 24);
            this.btnCancel.TabIndex = 10006;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSubmit.Font = new Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new Point(215, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new Size(86, 24);
            this.btnSubmit.TabIndex = 10005;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new EventHandler(this.btnSubmit_Click);
            // 
            // frmSelectReportColumns
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(304, 250);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmSelectReportColumns";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "انتخاب ستون";
            this.Load += new EventHandler(this.frmSelectReportColumns_Load);
            this.KeyDown += new KeyEventHandler(this.frmSelectReportColumns_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.dgvAllColumns.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.dgvAllColumns)).EndInit();
            ((ISupportInitialize)(this.btnDownPriority)).EndInit();
            ((ISupportInitialize)(this.btnUpPriority)).EndInit();
            ((ISupportInitialize)(this.chxMergeColumns)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.btnCancel)).EndInit();
            ((ISupportInitialize)(this.btnSubmit)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
