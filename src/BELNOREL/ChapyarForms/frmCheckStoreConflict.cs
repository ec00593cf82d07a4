/*
 * Lists store conflicts over the past year for one chosen person or for all persons, and lets the
 * user open the order behind a row. Load checks access, binds and fills the person combo, then
 * starts the first search. Each search reads the filter on the UI thread and passes it to a new
 * BackgroundWorker, whose DoWork asks SanadAnbarBus for a DataTable. The completion handler binds
 * the table or reports the error, then restores the controls and releases the worker. Saving an
 * order opened from the grid triggers a new search, and the grid layout is loaded on Load and
 * saved on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using ChapyarHelper.ChapyarSystem.Enums;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Entry points are Load, the refresh button, Enter in the filter area and a saved order edit;
    /// all of them reach search().
    /// </summary>
    public class frmCheckStoreConflict : MyRadForm
    {
        /// <summary>
        /// Snapshot of the filter handed to the worker as e.Argument, so DoWork reads no controls;
        /// NcPersonId is true exactly when PersonId is -1.
        /// </summary>
        private struct StoreConflictSearchArgs
        {
            public int PersonId;
            public bool NcPersonId;
            public DateTime FromDate;
            public DateTime ToDate;
        }

        /// <summary>
        /// Holds the running search, if any; a new worker is made for each search and cleared to
        /// null when it completes.
        /// </summary>
        private BackgroundWorker _searchWorker;

        #region ui

        private MyRadGridView dgvMain;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private PersonSelectorComboBox cmxPerson;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private btnHelp btnHelp1;
        private BindingSource personBindingSource;
        private orderDataSet orderDataSet;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public frmCheckStoreConflict()
        {
            InitializeComponent();
        }
        private StoreConflictSearchArgs GetSearchArgs()
        {
            // With no person selected, -1 is used and NcPersonId is set, so the query covers all
            // persons. The date range is the year up to today, so on 2024-05-10 it runs from
            // 2023-05-10 to 2024-05-10.
            var personId = (int?)cmxPerson.SelectedValue ?? -1;
            return new StoreConflictSearchArgs
            {
                PersonId = personId,
                NcPersonId = personId == -1,
                FromDate = DateTime.Today.AddYears(-1),
                ToDate = DateTime.Today
            };
        }

        private void search()
        {
            // Only one search runs at a time; a refresh requested while a search is running is
            // ignored, not queued. The busy state also disables the refresh button.
            if (_searchWorker != null && _searchWorker.IsBusy) return;

            // The arguments are read here on the UI thread, because DoWork runs on a worker thread
            // and must not read cmxPerson.
            var args = GetSearchArgs();
            // The busy state is switched off again in the finally block of
            // SearchWorker_RunWorkerCompleted, so every started search ends with the controls
            // enabled.
            SetSearchBusyState(true);

            _searchWorker = new BackgroundWorker();
            _searchWorker.DoWork += SearchWorker_DoWork;
            _searchWorker.RunWorkerCompleted += SearchWorker_RunWorkerCompleted;
            _searchWorker.RunWorkerAsync(args);
        }

        private void SearchWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var args = (StoreConflictSearchArgs)e.Argument;
            // This runs on a background thread. An exception thrown here reaches
            // RunWorkerCompleted as e.Error and is never thrown on the UI thread.
            e.Result = SanadAnbarBus.GetInstance().GetStoreConflicts(
                args.PersonId, args.NcPersonId, args.FromDate, false, args.ToDate, false);
        }

        private void SearchWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The form can be closed while the worker is still running, so the grid and
                // buttons may no longer exist. Touching them here would throw an
                // ObjectDisposedException.
                if (IsDisposed || Disposing) return;

                if (e.Error != null)
                {
                    // On error the grid's DataSource is left untouched, so the rows from the
                    // previous search stay visible under the message.
                    ErrorManager.writeError(classEnum.F_ChapyarForms, subErrors.E_general_frmUpdate,
                        e.Error, true, "", false, "", null, null);
                    toolsSpace.tools.showMessageBox("خطا", "بارگذاری تداخل انبار با خطا مواجه شد. لطفا دوباره تلاش کنید.", false);
                    return;
                }

                // If the result is not a DataTable, the as cast yields null and the grid is
                // emptied.
                dgvMain.DataSource = e.Result as DataTable;
                dgvMain.Refresh();
            }
            finally
            {
                // SetSearchBusyState touches child controls, so it is skipped once the form is
                // gone.
                if (!IsDisposed && !Disposing)
                    SetSearchBusyState(false);

                // The handlers are unhooked and the field is set to null in every outcome, even on
                // error or an early return. This lets search() start a new worker, because it only
                // refuses to start while _searchWorker is busy.
                if (_searchWorker != null)
                {
                    _searchWorker.DoWork -= SearchWorker_DoWork;
                    _searchWorker.RunWorkerCompleted -= SearchWorker_RunWorkerCompleted;
                    _searchWorker.Dispose();
                    _searchWorker = null;
                }
            }
        }
        /// <summary>
        /// Disabling groupBox1 also disables everything placed inside it, including the person
        /// combo. Together with the wait cursor, this keeps the filter fixed until results arrive.
        /// </summary>
        private void SetSearchBusyState(bool busy)
        {
            UseWaitCursor = busy;
            dgvMain.Enabled = !busy;
            btnRefresh.Enabled = !busy;
            groupBox1.Enabled = !busy;
        }

        private void frmCheckStoreConflict_Load(object sender, EventArgs e)
        {
            // Both checks must pass, so the form closes when either Add or Delete access on this
            // program part is missing.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.P_123_checkStoreConflict, accessTypeEnum.Add, true) ||
                !AuthorizationHelper.CheckAccess(programPartsEnum.P_123_checkStoreConflict, accessTypeEnum.Delete, false)
                )
            {
                // Close is posted with BeginInvoke and not called directly, because closing a form
                // from inside its own Load handler is not reliable; returning here also skips
                // loading the grid and running the search.
                BeginInvoke((MethodInvoker)Close);
                return;
            }
            // The bindings are set before the person table is filled, so the combo shows the
            // loaded rows.
            SetDataSourceOfControls();
            // Paired with SaveLayout("") in the FormClosed handler, so column changes persist
            // between openings.
            dgvMain.LoadLayout("");

            // Fills the table that personBindingSource exposes, which is the table cmxPerson and
            // its drop-down grid display.
            PersonSelectorDataProvider.Fill(orderDataSet.person, -1, -1, -1);
            PersonSelectorComboConfigurator.Configure(cmxPerson, new PersonSelectorComboOptions
            {
                PreferredFilterPropertyName = cmxPerson.DisplayMember,
                UseDisplayMemberAsFallbackFilter = true,
                MinWidth = 400
            });
            cmxPerson.EditorControl.AutoSize = false;


            // The first search uses whatever the combo holds at this point; with no selection it
            // covers all persons.
            search();
        }

        /// <summary>
        /// The combo and its drop-down grid share one binding source, whose DataMember "person" is
        /// set in InitializeComponent, so both show the same rows.
        /// </summary>
        private void SetDataSourceOfControls()
        {
            cmxPerson.DataSource = personBindingSource;
            cmxPerson.EditorControl.MasterTemplate.DataSource = personBindingSource;

            personBindingSource.DataSource = orderDataSet;
        }

        private void dgvMain_CellFormatting(object sender, Telerik.WinControls.UI.CellFormattingEventArgs e)
        {
            // Null values keep the grid's default rendering.
            if (e.CellElement.Value == null) return;
            // Grid cells are reused for different rows, so any drawing state set locally by an
            // earlier row is cleared first.
            e.CellElement.ResetValue(Telerik.WinControls.UI.LightVisualElement.DrawTextProperty, Telerik.WinControls.ValueResetFlags.Local);
            if (e.Column.Name == "entryDate")
            {
                // Values that pass the GetNull check are shown as text from miladiToShamsiString;
                // the others show " --- ".
                if (e.CellElement?.Value?.GetNull() != null)
                    e.CellElement.Text = toolsSpace.tools.miladiToShamsiString(Convert.ToDateTime(e.CellElement.Value));
                else
                    e.CellElement.Text = " --- ";
            }
        }

        private void dgvMain_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {
            // The menu is replaced only for data cells with a selected row; header and other cells
            // keep their default menu.
            if (dgvMain.SelectedRows.Count <= 0 || !(e.ContextMenuProvider is Telerik.WinControls.UI.GridDataCellElement)) return;

            e.ContextMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);

            var itm = new Telerik.WinControls.UI.RadMenuItem
                          {
                              Text = "ویرایش سفارش",
                              Image = Properties.Resources.edit4
                          };
            // A new item is built every time the menu opens, so the Click handler is never
            // attached twice to one item.
            itm.Click += btnEditOrder_Click;

            // The default items are removed, leaving editing the order as the only action for a
            // data row.
            e.ContextMenu.Items.Clear();
            e.ContextMenu.Items.Add(itm);
        }

        private void btnEditOrder_Click(object sender, EventArgs e)
        {
            if (dgvMain.SelectedRows.Count == 0) return;

            // A missing refID becomes -1, and the check below drops it together with zero or
            // negative ids, so no order is opened.
            int orderId = Convert.ToInt32(dgvMain.SelectedRows[0].Cells["refID"].Value ?? -1);

            if (orderId <= 0) return;
            // The order is loaded by the row's refID, and the dialog is then opened in Edit mode
            // with the loaded ID and ORDER_TYPE.
            var o = new orderClass(0);
            o.select(orderId, true, false);

            // The using block disposes the dialog only after submitted has been read.
            using (var frm = new frmOrder())
            {
                frm.Open(
                    InsertEditDeleteEum.Edit,
                    o.ID,
                    o.ORDER_TYPE,
                    false
                    );
                // Totals are recalculated before the dialog is shown.
                frm.ReCalculateTotal();
                frm.ShowDialog();

                // The list is reloaded only when the order was saved, because an edit can change
                // the conflicts.
                if (frm.submitted) search();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// This handler sees keys pressed in child controls only because KeyPreview is set to true
        /// in InitializeComponent.
        /// </summary>
        private void frmCheckStoreConflict_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs a search only while focus is in the filter area. Any modifier key stops
            // it, so other Enter shortcuts still work.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift && groupBox1.ContainsFocus)
                btnRefresh_Click(null, null);
        }

        private void frmCheckStoreConflict_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists the layout that LoadLayout("") restored on Load.
            dgvMain.SaveLayout("");
        }

        /// <summary>
        /// components owns personBindingSource, which was created with it in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoGenerateColumns is off, so only these columns appear, bound by FieldName to the
        /// DataTable from GetStoreConflicts. refID is also the grid's UniqueColumnName and the cell
        /// btnEditOrder_Click reads. entryDate is the name dgvMain_CellFormatting matches, so
        /// renaming either column breaks that code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            dgvMain = new MyRadGridView();
            groupBox1 = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            cmxPerson = new PersonSelectorComboBox();
            btnRefresh = new Telerik.WinControls.UI.RadButton();
            btnHelp1 = new btnHelp();
            personBindingSource = new BindingSource(components);
            orderDataSet = new orderDataSet();
            ((System.ComponentModel.ISupportInitialize)(dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvMain.MasterTemplate)).BeginInit();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            SuspendLayout();
            // 
            // dgvMain
            // 
            dgvMain.AddSelectUnSelectAllToContextMenu = false;
            dgvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvMain.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            dgvMain.ChooseColumnName = "MyChooseColumn";
            tableLayoutPanel1.SetColumnSpan(dgvMain, 5);
            dgvMain.DeleteColor = System.Drawing.Color.PaleVioletRed;
            dgvMain.DeleteColumnName = "isDelete";
            dgvMain.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dgvMain.ForeColor = System.Drawing.Color.Black;
            dgvMain.IsColoringTheRows = false;
            dgvMain.LoadDefaultTempalteAsStartup = true;
            dgvMain.Location = new System.Drawing.Point(3, 52);
            // 
            // 
            // 
            dgvMain.MasterTemplate.AllowAddNewRow = false;
            dgvMain.MasterTemplate.AutoGenerateColumns = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.HeaderText = "تاریخ";
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 97;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.FieldName = "refID";
            gridViewDecimalColumn1.HeaderText = "شماره سفارش";
            gridViewDecimalColumn1.Name = "refID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 90;
            gridViewTextBoxColumn1.FieldName = "personName";
            gridViewTextBoxColumn1.HeaderText = "نام فرد";
            gridViewTextBoxColumn1.Name = "personName";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 140;
            gridViewTextBoxColumn2.FieldName = "desc";
            gridViewTextBoxColumn2.HeaderText = "توضیح";
            gridViewTextBoxColumn2.Name = "desc";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 420;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.FieldName = "conflictType";
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "conflictType";
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.FieldName = "personID";
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "personID";
            dgvMain.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDateTimeColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3});
            dgvMain.MasterTemplate.MultiSelect = true;
            dgvMain.MasterTemplate.ViewDefinition = tableViewDefinition1;
            dgvMain.Name = "dgvMain";
            dgvMain.ReadOnly = true;
            dgvMain.RightToLeft = RightToLeft.Yes;
            dgvMain.ShowChooseColumn = false;
            dgvMain.ShowDeleteColumnCommand = false;
            dgvMain.Size = new System.Drawing.Size(726, 356);
            dgvMain.TabIndex = 1;
            dgvMain.UniqueColumnName = "refID";
            dgvMain.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(dgvMain_CellFormatting);
            dgvMain.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(dgvMain_ContextMenuOpening);
            // 
            // groupBox1
            // 
            groupBox1.AutoSize = true;
            groupBox1.Controls.Add(tableLayoutPanel1);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = RightToLeft.Yes;
            groupBox1.Size = new System.Drawing.Size(738, 463);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 5;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(cmxPerson, 1, 0);
            tableLayoutPanel1.Controls.Add(btnRefresh, 2, 0);
            tableLayoutPanel1.Controls.Add(dgvMain, 0, 1);
            tableLayoutPanel1.Controls.Add(btnHelp1, 4, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(732, 444);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(682, 12);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 0;
            label1.Text = "نام فرد:";
            // 
            // cmxPerson
            // 
            cmxPerson.AutoFilter = true;
            cmxPerson.AutoSizeDropDownToBestFit = true;
            cmxPerson.DisplayMember = "nameCompany";
            cmxPerson.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // 
            // 
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.FieldName = "id";
            gridViewDecimalColumn4.HeaderText = "شناسه";
            gridViewDecimalColumn4.Name = "id";
            gridViewDecimalColumn4.Width = 60;
            gridViewTextBoxColumn3.FieldName = "nameCompany";
            gridViewTextBoxColumn3.HeaderText = "نام";
            gridViewTextBoxColumn3.Name = "nameCompany";
            gridViewTextBoxColumn3.Width = 220;
            cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn4,
            gridViewTextBoxColumn3});
            cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition2;
            cmxPerson.Dock = DockStyle.Fill;
            cmxPerson.Location = new System.Drawing.Point(476, 3);
            cmxPerson.MinimumSize = new System.Drawing.Size(0, 24);
            cmxPerson.Name = "cmxPerson";
            cmxPerson.Size = new System.Drawing.Size(200, 24);
            cmxPerson.TabIndex = 1;
            cmxPerson.ValueMember = "id";
            // 
            // btnRefresh
            // 
            btnRefresh.Dock = DockStyle.Fill;
            btnRefresh.Location = new System.Drawing.Point(370, 3);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new System.Drawing.Size(100, 24);
            btnRefresh.TabIndex = 2;
            btnRefresh.Text = "به\u200Cروزرسانی";
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // 
            // btnHelp1
            // 
            btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHelp1.BTNText = "آموزش این بخش";
            btnHelp1.FormName = "";
            btnHelp1.FormTypeName = "";
            btnHelp1.Location = new System.Drawing.Point(3, 417);
            btnHelp1.ManageHelpFileForm = null;
            btnHelp1.Name = "btnHelp1";
            btnHelp1.RelatedForm = null;
            btnHelp1.ShowTranslateButton = false;
            btnHelp1.Size = new System.Drawing.Size(37, 24);
            btnHelp1.TabIndex = 10000;
            btnHelp1.TranslateForm = null;
            // 
            // personBindingSource
            // 
            personBindingSource.DataMember = "person";
            personBindingSource.DataSource = orderDataSet;
            // 
            // orderDataSet
            // 
            orderDataSet.DataSetName = "orderDataSet";
            orderDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // frmCheckStoreConflict
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(738, 463);
            Controls.Add(groupBox1);
            KeyPreview = true;
            Name = "frmCheckStoreConflict";
            // 
            // 
            // 
            RootElement.ApplyShapeToControl = true;
            StartPosition = FormStartPosition.CenterParent;
            Text = "تداخل انبار";
            FormClosed += new FormClosedEventHandler(frmCheckStoreConflict_FormClosed);
            Load += new EventHandler(frmCheckStoreConflict_Load);
            KeyDown += new KeyEventHandler(frmCheckStoreConflict_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(dgvMain.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvMain)).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
