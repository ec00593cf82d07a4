/*
 * Lists projects from the markaz_hazine table in a grid and adds three computed decimal columns,
 * daramad, hazine and sood, to each row. The constructor adds those columns to the table and
 * rebuilds the filter area. Load checks the module, prepares the grid columns, restores the saved
 * layout and runs search. search refills the table through the adapter and then has
 * FillProfitValues compute each row's figures for the date range read by TryGetProfitRange;
 * printing and the profit report read the same range. When orderID is set, rows linked to that
 * order start ticked, and submit returns the ticked ids through selected_ids and submitted.
 */
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using toolsSpace;
using accountingDataSetTableAdapters = BELNOREL.ChapyarBT.accountingDataSetTableAdapters;

namespace BELNOREL.ChapyarForms
{
    public class frmManageMarkazHazine : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        public int selectedID = -1;
        public bool selectMode = false;
        /// <summary>
        /// One shared data object for add, edit, delete and restore; after select(id) its
        /// properties such as NAME and DESCRIPTION hold that record, and the handlers read them
        /// straight away.
        /// </summary>
        private BELNOREL.ChapyarBT.BUS.markaz_hazineClass mhc = new ChapyarBT.BUS.markaz_hazineClass();
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private accountingDataSet accountingDataSet;
        private System.Windows.Forms.BindingSource markazhazineBindingSource;
        private accountingDataSetTableAdapters.markaz_hazineTableAdapter markaz_hazineTableAdapter;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled by btnSubmit_Click with the id of every ticked row; the caller reads it after the
        /// form closes, together with submitted.
        /// </summary>
        public List<int> selected_ids = new List<int>();
        /// <summary>
        /// -1 means no order. Any other value enables the submit button in Load and makes search
        /// pre-tick linked rows, so it must be set before the form is shown.
        /// </summary>
        public int orderID = -1;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        /// <summary>
        /// Becomes true only in btnSubmit_Click; closing the form any other way leaves it false.
        /// </summary>
        public bool submitted = false;
        /// <summary>
        /// The pickers are created here rather than in the designer; SetupProfitDateFilters places
        /// them and ConfigureProfitDatePicker sets them up.
        /// </summary>
        private readonly UserControls.UCDatePicker udpFromDate = new UserControls.UCDatePicker();
        private readonly UserControls.UCDatePicker udpToDate = new UserControls.UCDatePicker();
        private FormHelper.btnHelp btnHelp1;
        private Panel panel1;

        public frmManageMarkazHazine()
        {
            this.InitializeComponent();
            // The decimal columns are added to the table before Load, so the designer columns
            // bound to daramad, hazine and sood find their fields when the grid first binds.
            this.EnsureProfitTableColumns();
            // This must follow InitializeComponent, because it moves controls that the designer
            // has already created and put in groupBox1.
            this.SetupProfitDateFilters();
        }

        private void frmManageMarkazHazine_Load(object sender, EventArgs e)
        {
            // If the module is inactive the form closes through BeginInvoke, because closing a
            // form while its Load handler is still running is not allowed; the return stops the
            // grid and search from running.
            if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.ProjectProfit))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }

            this.EnsureProfitGridColumns();
            // The saved layout is loaded after the profit columns are ensured, so it can find and
            // place those columns.
            this.dgvData.LoadLayout("");
            this.search();

            // The designer creates the submit button disabled, so it stays disabled unless an
            // order id was given.
            if (orderID != -1)
                btnSubmit.Enabled = true;
        }

        private void frmManageMarkazHazine_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved under the same empty key that Load reads, so column order and
            // widths carry over to the next opening.
            dgvData.SaveLayout("");
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            search();
        }
        /// <summary>
        /// Returns false only when the date range is rejected. Load, the search button, Enter in
        /// the search box and printing all refill the table through this method.
        /// </summary>
        private bool search()
        {
            // When the range is rejected the message is shown here and false goes back to the
            // caller, so printing stops before any report is built.
            if (!TryGetProfitRange(out DateTime? fromDate, out DateTime? toDate))
                return false;

            this.EnsureProfitTableColumns();
            // ClearBeforeFill is set, so this replaces every row; the extra profit columns survive
            // because they belong to the table schema, not to the rows, and FillProfitValues must
            // run after it to set their values again.
            this.markaz_hazineTableAdapter.FillBySearch(accountingDataSet.markaz_hazine
                                                       , tools.replaceACharWithPercent(this.txtSearch.Text, true)
                                                       , !chxJustShowIsNotDelete.Checked
                                                       , !chxJustShowIsNotDelete.Checked);
            // Profit values are computed only after the fill and the date check, so a rejected
            // date range leaves the previous rows and figures on screen unchanged.
            this.FillProfitValues(fromDate, toDate);
            // In order mode, projects already linked to this order are shown pre-ticked, so a
            // submit sends the full selection and not just the newly ticked rows.
            if (orderID != -1)
            {
                // select(id, orderID) is called once for each grid row, and its bool result
                // decides whether that row's box is ticked. The tick column has no FieldName, so
                // ticks made by hand are lost on every refill and only database links are
                // restored.
                project_orderClass poc = new project_orderClass();
                for (int a = 0; a < dgvData.Rows.Count; a++)
                {
                    int id = Convert.ToInt32(dgvData.Rows[a].Cells["id"].Value);
                    if (poc.select(id, orderID))
                    {
                        dgvData.Rows[a].Cells["choosedColumn"].Value = true;
                        continue;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The designer controls are rebuilt into a six-column right-to-left table: the first row
        /// holds search text, search button, active-only checkbox and print; the second row holds
        /// the date range.
        /// </summary>
        private void SetupProfitDateFilters()
        {
            ConfigureProfitDatePicker(udpFromDate, "00:00");
            ConfigureProfitDatePicker(udpToDate, "23:59");

            Label lblFromDate = new Label
            {
                AutoSize = true,
                Anchor = AnchorStyles.Right,
                Text = "از تاریخ:"
            };
            Label lblToDate = new Label
            {
                AutoSize = true,
                Anchor = AnchorStyles.Right,
                Text = "تا تاریخ:"
            };

            // The designer gave these controls fixed positions. Setting Dock to None and choosing
            // an anchor lets each table cell place its control, with the label held to the right
            // edge of its cell.
            this.label1.AutoSize = true;
            this.label1.Anchor = AnchorStyles.Right;
            this.label1.Dock = DockStyle.None;

            this.txtSearch.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Dock = DockStyle.None;

            // AutoSize is turned off so the search button keeps its 33×24 size inside the 40-pixel
            // column, held to the cell's left edge.
            this.btnSearch.AutoSize = false;
            this.btnSearch.Size = new Size(33, 24);
            this.btnSearch.Anchor = AnchorStyles.Left;
            this.btnSearch.Dock = DockStyle.None;

            this.chxJustShowIsNotDelete.AutoSize = true;
            this.chxJustShowIsNotDelete.Anchor = AnchorStyles.Right;
            this.chxJustShowIsNotDelete.Dock = DockStyle.None;

            // With Fill and a 110-pixel minimum, the print button stretches to the 118-pixel last
            // column.
            this.btnPrint.AutoSize = false;
            this.btnPrint.Dock = DockStyle.Fill;
            this.btnPrint.MinimumSize = new Size(110, 24);

            // The table is right-to-left, so column 0 sits at the far right. The first row reads,
            // from right to left: label, search box, search button, checkbox, print. AutoSize with
            // GrowAndShrink makes its height follow the two auto-sized rows.
            TableLayoutPanel filterGrid = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Top,
                RightToLeft = RightToLeft.Yes,
                ColumnCount = 6,
                RowCount = 2
            };
            // Column widths: 88 label, 50% field, 40 button, 72 label, 50% field, 118 print; the
            // two percent columns share the spare width equally.
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 88F));
            // Worked example for an 800-pixel-wide table: the fixed columns take 88+40+72+118 =
            // 318 pixels, leaving 482, so each percent column gets about 241. The from picker then
            // spans 241+40 = 281 pixels and the to picker gets 241, and both are above the 180
            // minimum.
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            filterGrid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 118F));
            filterGrid.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            filterGrid.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            filterGrid.Controls.Add(this.label1, 0, 0);
            filterGrid.Controls.Add(this.txtSearch, 1, 0);
            filterGrid.Controls.Add(this.btnSearch, 2, 0);
            filterGrid.Controls.Add(this.chxJustShowIsNotDelete, 3, 0);
            // Spanning columns 3–4 keeps the checkbox from being squeezed into the 72-pixel label
            // column.
            filterGrid.SetColumnSpan(this.chxJustShowIsNotDelete, 2);
            filterGrid.Controls.Add(this.btnPrint, 5, 0);

            // In the second row, the to picker sits in column 4 and column 5 stays empty below the
            // print button.
            filterGrid.Controls.Add(lblFromDate, 0, 1);
            filterGrid.Controls.Add(udpFromDate, 1, 1);
            // The from-date picker spans the field and button columns so it lines up with the
            // search box above it and still meets its 180-pixel minimum.
            filterGrid.SetColumnSpan(udpFromDate, 2);
            filterGrid.Controls.Add(lblToDate, 3, 1);
            filterGrid.Controls.Add(udpToDate, 4, 1);

            // The table is wrapped in a panel docked to the top of the group box, and the panel
            // sizes itself to fit the table.
            Panel container = new Panel
            {
                AutoScroll = true,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Dock = DockStyle.Top,
                RightToLeft = RightToLeft.Yes
            };
            container.Controls.Add(filterGrid);

            // The designer already put these controls in groupBox1; clearing it first stops the
            // old fixed-position copies from staying on screen, since a control has only one
            // parent.
            this.groupBox1.Controls.Clear();
            // With AutoSize on, the group box height follows its contents instead of the
            // designer's fixed 70 pixels.
            this.groupBox1.Padding = new Padding(8);
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(container);
        }

        /// <summary>
        /// The from picker defaults to 00:00 and the to picker to 23:59, so whole days are included
        /// at both ends; a null SelectedDate means that end of the range is open.
        /// </summary>
        private static void ConfigureProfitDatePicker(UserControls.UCDatePicker picker, string defaultTime)
        {
            // The title is left empty because the separate from and to labels sit beside the
            // pickers.
            picker.Title = "";
            picker.ShowTime = true;
            picker.DefaultTime = defaultTime;
            // Both pickers start with no date, so by default the first search computes figures
            // with both ends of the range open.
            picker.SelectedDate = null;
            picker.AutoSize = false;
            picker.MinimumSize = new Size(180, 28);
            picker.Dock = DockStyle.Fill;
            picker.Margin = new Padding(3);
        }

        /// <summary>
        /// Either date may be null; only a from date after the to date is rejected.
        /// </summary>
        private bool TryGetProfitRange(out DateTime? fromDate, out DateTime? toDate)
        {
            // Both out values are assigned before the check, so a caller still gets the picker
            // values when the range is rejected.
            fromDate = udpFromDate.SelectedDate;
            toDate = udpToDate.SelectedDate;

            if (ChapyarBT.BUS.ProjectProfitRange.IsFromAfterUntil(fromDate, toDate))
            {
                tools.showMessageBox("خطا", "تاریخ شروع نمی‌تواند بعد از تاریخ پایان باشد.", false);
                return false;
            }

            return true;
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // The using block disposes the dialog only after submitted and ID have been read from
            // it.
            using (frmMarkazHazine mh = new frmMarkazHazine())
            {
                mh.ShowDialog();
                if (mh.submitted)
                {
                    // This reloads the saved record so that the new grid row is built from
                    // database values, not from the dialog's fields.
                    mhc.select(mh.ID);
                    // The new row is added to the local table instead of searching again, so the
                    // current filter and profit figures stay; its profit columns keep their
                    // default of zero until the next search.
                    accountingDataSet.markaz_hazine.Addmarkaz_hazineRow
                        (mhc.NAME, mhc.ENTRY_DATE, mhc.IS_DELETE, mhc.DESCRIPTION,mhc.DARAMAD_SARFASL_CODE,mhc.HAZINE_SARFASL_CODE);
                }
            }
        }
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            // With no selected row, F2 and the edit button do nothing.
            if (dgvData.SelectedRows.Count == 0) return;
            int id = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
            using (frmMarkazHazine mh = new frmMarkazHazine())
            {
                // ID is set before ShowDialog so the dialog knows which record it is opening.
                mh.ID = id;

                mh.ShowDialog();
                if (mh.submitted)
                {
                    mhc.select(mh.ID);
                    // Only name and description are copied back to the grid row; other edited
                    // fields appear after the next search.
                    accountingDataSet.markaz_hazine.FindByid(mhc.ID).name = mhc.NAME;
                    accountingDataSet.markaz_hazine.FindByid(mhc.ID).description = mhc.DESCRIPTION;
                }
            }
        }
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // The permission check runs first, so a user without delete access does not even see
            // the confirmation.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.deleteMarkazHazine, accessTypeEnum.DeleteRow, mainDataBase.GlobalUserID)) return;
            if (dgvData.SelectedRows.Count == 0) return;
            if (tools.showMessageBox("سوال", "آیا مایل به غیرفعال کردن این پروژه هستید؟", false) == DialogResult.Yes)
            {
                int id = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                // Deactivation sets IS_DELETE in the database and removes the current binding row
                // from the view only when at least one row was updated.
                if (mhc.updateColumn(id, markaz_hazineEnum.isDelete.ToString(), true) > 0)
                    markazhazineBindingSource.RemoveCurrent();
            }
        }
        private void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // Every ticked row is collected, including ones pre-ticked by search; selected_ids is
            // never cleared here, so a second submit appends to it.
            for (int a = 0; a < dgvData.Rows.Count; a++)
            {
                if (Convert.ToBoolean(dgvData.Rows[a].Cells["choosedColumn"].Value))
                {
                    selected_ids.Add(Convert.ToInt32(dgvData.Rows[a].Cells["id"].Value));
                }
            }
            submitted = true;
            this.Close();
        }
        /// <summary>
        /// The menu is rebuilt each time it opens over a data cell. Its default items are cleared
        /// and replaced with the profit report and, for deactivated rows only, restore.
        /// </summary>
        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // When there is no current row, nothing is changed and the grid's own menu is shown.
            if (markazhazineBindingSource.Current != null)
            {
                e.ContextMenu.Font = new Font("Tahoma", 8.25F);
                if (e.ContextMenuProvider is GridDataCellElement)
                {
                    if (dgvData.SelectedRows.Count > 0)
                    {
                        // The typed row behind the binding source's current item; only its
                        // isDelete value is read here.
                        accountingDataSet.markaz_hazineRow Row = ((markazhazineBindingSource.Current as DataRowView).Row as ChapyarBT.accountingDataSet.markaz_hazineRow);
                        RadMenuItem itemProfitReport = new RadMenuItem()
                        {
                            Text = "گزارش سود و زیان",
                            Image = Properties.Resources.report3
                        };
                        itemProfitReport.Click += new EventHandler(itemProfitReport_Click);

                        RadMenuItem itemRestore = new RadMenuItem()
                        {
                            Text = "بازگردانی",
                        };
                        itemRestore.Click += new EventHandler(this.btnRestore_Click);

                        itemRestore.Image = Properties.Resources.restore_20x20_1;
                        e.ContextMenu.Items.Clear();

                        e.ContextMenu.Items.Add(itemProfitReport);
                        // Restore is offered only for rows already marked as deleted, which appear
                        // only when the active-only filter is off.
                        if (Row.isDelete)
                        {
                            e.ContextMenu.Items.Add(new SeparatorElement());
                            e.ContextMenu.Items.Add(itemRestore);
                        }
                    }
                }
            }

        }
        private void btnRestore_Click(object sender, System.EventArgs e)
        {
            if (markazhazineBindingSource.Current != null)
            {
                // The id comes from the first selected grid row. The same updateColumn call that
                // delete uses with true is used here with false.
                int id = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                mhc.updateColumn(id, markaz_hazineEnum.isDelete.ToString(), false);
                // The grid cell is updated by hand so RowFormatting drops the deleted highlight
                // without another search.
                dgvData.SelectedRows[0].Cells["isDelete"].Value = false;
            }

        }
        private void itemProfitReport_Click(object sender, System.EventArgs e)
        {
            if (!ChapyarBT.ProgramSetting.mySettingClass.isModuleActive(ChapyarBT.ProgramSetting.ModulesEnum.ProjectProfit))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                return;
            }
            if (markazhazineBindingSource.Current != null)
            {
                // The report uses the same date range as the grid figures, so its totals match the
                // grid row.
                if (!TryGetProfitRange(out DateTime? profitFromDate, out DateTime? profitToDate))
                    return;
                // The project id and both range ends are passed to the report dialog, which is
                // shown modally and disposed when it closes.
                int projectID = Convert.ToInt32(dgvData.SelectedRows[0].Cells["id"].Value);
                using (FrmSood frm = new FrmSood())
                {
                    frm.projectID = projectID;
                    frm.fromDate = profitFromDate;
                    frm.toDate = profitToDate;
                    frm.ShowDialog();
                }
            }
        }
        /// <summary>
        /// The form's KeyPreview is on, so these shortcuts fire before the focused control sees the
        /// key. Each handler is called directly with null arguments, so it runs its own checks and
        /// uses neither sender nor e.
        /// </summary>
        private void frmManageMarkazHazine_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyTools.IsKey(Keys.Insert, e))
            {
                this.btnAdd_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                this.btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                this.btnEdit_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.Return, e))
            {
                this.btnSubmit_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                this.btnPrint_Click(null, null);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing runs a fresh search first so the printed rows and profit values match the
            // current filters; it stops if the date range is invalid.
            if (!this.search()) return;
            // The caption is built from parts joined by " // ", and empty parts are skipped. For
            // example, search text plus the active-only box gives two parts with one separator
            // between them and none at the start.
            string filter = "";
            if (this.txtSearch.Text != "") filter += "متن جستجو: " + this.txtSearch.Text;
            if (chxJustShowIsNotDelete.Checked) filter += (filter == "" ? "" : " // ") + "فقط فعال‌ها";
            DateTime? profitFromDate, profitToDate;
            // The range was already checked inside search, so this call only reads the dates for
            // the filter caption.
            TryGetProfitRange(out profitFromDate, out profitToDate);
            // If the range description comes back as an empty string, the caption gets no date
            // part.
            string profitFilter = ChapyarBT.BUS.ProjectProfitRange.Describe(profitFromDate, profitToDate);
            if (profitFilter != "") filter += (filter == "" ? "" : " // ") + profitFilter;
            // The report is built from the binding source and the grid, so it prints the rows just
            // refilled by search.
            ReportProvider.preparePrintTable(this.markazhazineBindingSource, this.dgvData, "گزارش پروژه‌ها", filter);
        }

        /// <summary>
        /// Adds the three decimal columns to the typed table if they are missing. It can safely be
        /// called again and again, and the constructor, search, FillProfitValues and
        /// EnsureProfitGridColumns all call it.
        /// </summary>
        private void EnsureProfitTableColumns()
        {
            accountingDataSet.markaz_hazineDataTable table = this.accountingDataSet.markaz_hazine;
            AddDecimalColumn(table, "daramad");
            AddDecimalColumn(table, "hazine");
            AddDecimalColumn(table, "sood");
        }

        private static void AddDecimalColumn(DataTable table, string name)
        {
            // This check lets the method be called from the constructor, search and
            // FillProfitValues without adding the same column twice.
            if (table.Columns.Contains(name))
                return;

            DataColumn column = table.Columns.Add(name, typeof(decimal));
            // A zero default keeps new rows, such as those added after Add, from holding DBNull in
            // the money columns.
            column.DefaultValue = decimal.Zero;
        }

        /// <summary>
        /// The table columns are ensured first, so that the FieldName set on each grid column
        /// points to a field that exists.
        /// </summary>
        private void EnsureProfitGridColumns()
        {
            this.EnsureProfitTableColumns();
            AddProfitGridColumn("daramad", "درآمد");
            AddProfitGridColumn("hazine", "هزینه");
            AddProfitGridColumn("sood", "سود");
        }

        private void AddProfitGridColumn(string name, string header)
        {
            // The designer already defines these columns; a new one is made only when the column
            // is missing, such as after a saved layout.
            GridViewDataColumn column = this.dgvData.Columns[name];
            if (column == null)
            {
                column = new GridViewDecimalColumn
                {
                    Name = name,
                    Width = 100
                };
                this.dgvData.Columns.Add(column);
            }

            // Binding, header and read-only are set again even on columns from the designer, so
            // that a differing setting cannot leave them editable or bound to another field.
            column.FieldName = name;
            column.HeaderText = header;
            column.ReadOnly = true;

            // If a column with this name exists but is not a decimal column, it is still bound,
            // but the number formatting below is skipped.
            GridViewDecimalColumn decimalColumn = column as GridViewDecimalColumn;
            if (decimalColumn != null)
            {
                decimalColumn.DataType = typeof(decimal);
                // N0 with zero decimal places rounds to a whole number with group separators; for
                // example, 1234567.8 shows as 1,234,568 in a culture that uses commas.
                decimalColumn.FormatString = "{0:N0}";
                decimalColumn.DecimalPlaces = 0;
                decimalColumn.TextAlignment = ContentAlignment.MiddleRight;
            }
        }

        private void FillProfitValues(DateTime? fromDate, DateTime? toDate)
        {
            this.EnsureProfitTableColumns();

            // Profit is calculated one row at a time through ItemProfit, so a search makes one
            // calculation per listed project.
            foreach (accountingDataSet.markaz_hazineRow row in this.accountingDataSet.markaz_hazine.Rows)
            {
                // Reading fields of a Deleted row throws DeletedRowInaccessibleException, so such
                // rows are skipped.
                if (row.RowState == DataRowState.Deleted)
                    continue;

                // A new ItemProfit is made for each row, so no totals carry over from one project
                // to the next.
                ItemProfit profit = new ItemProfit();
                profit.CalculateProfit(-1, row.id, fromDate, toDate);
                // The columns are not typed properties of the generated row, so they are set
                // through the string indexer; these writes change an Unchanged row's RowState to
                // Modified.
                row["daramad"] = profit.DARAMAD;
                row["hazine"] = profit.HAZINE;
                row["sood"] = profit.SOOD;
            }

            // The binding reset makes the grid read the new values, and the loop below also copies
            // them into the cells, since the grid may not refresh these added columns on its own.
            this.markazhazineBindingSource.ResetBindings(false);

            foreach (GridViewRowInfo rowInfo in this.dgvData.Rows)
            {
                // Rows that are not data rows, such as group or summary rows, are skipped.
                GridViewDataRowInfo row = rowInfo as GridViewDataRowInfo;
                if (row == null)
                    continue;

                // The binding source wraps a DataTable, so each bound item is a DataRowView; rows
                // without one are skipped.
                DataRowView view = row.DataBoundItem as DataRowView;
                if (view == null)
                    continue;

                row.Cells["daramad"].Value = view["daramad"];
                row.Cells["hazine"].Value = view["hazine"];
                row.Cells["sood"].Value = view["sood"];
            }
        }

        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnSearch_Click(sender, e);
                // The key is marked handled, so the text box does no further processing of Enter.
                e.Handled = true;
            }
        }

        private void dgvData_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            if (!(e.RowElement.RowInfo is GridViewDataRowInfo))
                return;

            // The grid reuses row elements while scrolling, so local styling is reset on every
            // call; without this, a red fill could stay on an active row that reuses the element.
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.FontProperty, Telerik.WinControls.ValueResetFlags.Local);

            // Selected rows keep the theme's selection colours; only unselected deactivated rows
            // get the red fill and bold font.
            if (e.RowElement.IsSelected)
                return;

            // A missing isDelete cell or a null value counts as active.
            if (!(Convert.ToBoolean(e.RowElement.RowInfo.Cells["isDelete"]?.Value ?? false)))
                return;

            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            // The deactivated highlight is a solid light red (255, 192, 192), with a bold copy of
            // the row's current font.
            e.RowElement.BackColor = Color.FromArgb(255, 192, 192);
            e.RowElement.Font = new Font(e.RowElement.Font, FontStyle.Bold);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created by the designer, which is disposed
            // together with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid (fill), the search group box (top) and the button panel (bottom). The
        /// grid is bound to markaz_hazine through the binding source with AutoGenerateColumns off,
        /// and the adapter clears the table before each fill. The active-only box starts checked
        /// and the submit button starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.markazhazineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.markaz_hazineTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 70);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "choosedColumn";
            gridViewCheckBoxColumn1.Width = 40;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 78;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "name";
            gridViewTextBoxColumn1.HeaderText = "نام";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "name";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 144;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 87;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "isDelete";
            gridViewCheckBoxColumn2.HeaderText = "غیرفعال؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "isDelete";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "description";
            gridViewTextBoxColumn2.HeaderText = "توضیحات";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "description";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 260;
            gridViewDecimalColumn2.DataType = typeof(decimal);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "daramad";
            gridViewDecimalColumn2.FormatString = "{0:N0}";
            gridViewDecimalColumn2.HeaderText = "درآمد";
            gridViewDecimalColumn2.Name = "daramad";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn2.Width = 100;
            gridViewDecimalColumn3.DataType = typeof(decimal);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "hazine";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "هزینه";
            gridViewDecimalColumn3.Name = "hazine";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn3.Width = 100;
            gridViewDecimalColumn4.DataType = typeof(decimal);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "sood";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "سود";
            gridViewDecimalColumn4.Name = "sood";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewDecimalColumn4.Width = 100;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
            this.dgvData.MasterTemplate.DataSource = this.markazhazineBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(820, 317);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvData_RowFormatting);
            // 
            // markazhazineBindingSource
            // 
            this.markazhazineBindingSource.DataMember = "markaz_hazine";
            this.markazhazineBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(489, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(92, 24);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = Properties.Resources.add;
            this.btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(724, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(93, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "جدید (INS)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(587, 5);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(131, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "غیرفعال کردن (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.chxJustShowIsNotDelete);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(820, 70);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(8, 18);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(110, 24);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(623, 46);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(118, 17);
            this.chxJustShowIsNotDelete.TabIndex = 3;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده فعال‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(494, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(533, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(747, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // markaz_hazineTableAdapter
            // 
            this.markaz_hazineTableAdapter.ClearBeforeFill = true;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(362, 5);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(121, 24);
            this.btnSubmit.TabIndex = 5;
            this.btnSubmit.Text = "تایید (Ctrl + Enter)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 387);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 32);
            this.panel1.TabIndex = 10001;
            // 
            // frmManageMarkazHazine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 419);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageMarkazHazine";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت پروژه‌ها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageMarkazHazine_FormClosed);
            this.Load += new System.EventHandler(this.frmManageMarkazHazine_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageMarkazHazine_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
