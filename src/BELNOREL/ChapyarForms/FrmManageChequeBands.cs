/*
 * Shows cheque bands in a Telerik grid bound through a BindingSource and lets the user search,
 * add, edit, deactivate and open the cheque leaves of a band. Load checks the module and access
 * rights, restores the grid layout, fills rows through search and sets a Tag on each column, and
 * FormClosed saves the layout. search swaps in a whole new list from the database. Add, edit and
 * in-cell edits touch one row: add appends a re-read object, and edits refresh the existing bound
 * object through updateRow. In SelectMode a double-click records the current row's ID and closes,
 * so the form also serves as a picker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.ProgramSetting;
using BELNOREL.Tools;
using toolsSpace;
using Telerik.WinControls.UI;

namespace BELNOREL.ChapyarForms
{
    public class FrmManageChequeBands : MyRadForm
    {
        private GroupBox groupBox1;
        private RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private Label label1;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private BindingSource ClassBindingSource;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private RadButton btnDelete;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private BrightIdeasSoftware.OLVColumn faxColumn;
        private RadButton btnAdd;
        private RadButton btnEdit;
        private RadCheckBox chxActiveOnly;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem btnShowChequeSet;
        private MyRadGridView dgvData;
        private btnHelp btnHelp1;
        private Panel panel1;

        /// <summary>
        /// Shared data-access instance that search brackets with openConnection and closeConnection
        /// and that btnDelete_Click uses to deactivate. It is never bound to the grid.
        /// </summary>
        public chequeBandClass CheqeBand { get; } = new chequeBandClass();

        /// <summary>
        /// Replaced on each search and then handed to fillBindingSource. Rows added through the
        /// binding source are appended to this same list.
        /// </summary>
        public List<chequeBandClass> ChequeBandList { get; set; } = new List<chequeBandClass>();

        /// <summary>
        /// -1 means nothing was picked. In select mode a double-click sets it before closing.
        /// </summary>
        public int SelectedID { get; set; } = -1;
        /// <summary>
        /// When false, double-clicking a cell does nothing, and SelectedID stays at -1.
        /// </summary>
        public bool SelectMode { get; set; }=false;

        private IContainer components = null;

        public FrmManageChequeBands()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Not read by this form itself. It is only forwarded to the FrmChequeBand dialogs.
        /// </summary>
        public bool IsOpening { get; set; }

        #region Private Methods
        private void search()
        {
            // The connection is held open only around the fetch. The binding source is filled
            // after it closes.
            CheqeBand.openConnection();
            // An empty box lists every band, and any other text runs a search. The filter argument
            // is 1 when active-only is checked, else -1. For example, with the box empty and the
            // filter checked the call is selectAll(1).
            if(txtSearch.Text=="")
                ChequeBandList = CheqeBand.getList(CheqeBand.selectAll(chxActiveOnly.Checked?1:-1));
            else
                ChequeBandList = CheqeBand.getList(CheqeBand.search(txtSearch.Text, chxActiveOnly.Checked ? 1 : -1));
            CheqeBand.closeConnection();
            fillBindingSource(ChequeBandList);
        }


        /// <summary>
        /// Reads a fresh copy of the band by ID and copies its values onto the bound object with
        /// init. Called after the edit dialog and after an in-cell edit.
        /// </summary>
        private void updateRow(int _ID)
        {
            chequeBandClass obj = new chequeBandClass();
            obj.select(_ID,false);
            // The bound instance is refreshed in place rather than replaced, so the grid keeps the
            // same object. First requires the ID to be present in the bound list.
            ClassBindingSource.List.OfType<chequeBandClass>().First(f => f.ID == _ID).init(obj);
        }
        /// <summary>
        /// Public, so a caller can bind a list it built itself. ResetBindings(false) makes the grid
        /// re-read the rows while keeping the same property schema.
        /// </summary>
        public void fillBindingSource(List<chequeBandClass> cs)
        {
            ClassBindingSource.DataSource = cs;
            ClassBindingSource.ResetBindings(false);
            // After a reload the selection moves to the last row.
            ClassBindingSource.MoveLast();
        }

        #endregion

        private void frmManageChequeBands_Load(object sender, EventArgs e)
        {
            // The module check comes first. When the module is off, the user sees a message and no
            // rows, layout or tags are loaded.
            if (!mySettingClass.isModuleActive(ModulesEnum.صدور_چک))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید");
                // Close is queued with BeginInvoke so it runs after Load has returned, rather than
                // closing the form from inside its own Load handler.
                BeginInvoke(new System.Windows.Forms.MethodInvoker(Close));
            }
            else if (!AuthorizationHelper.CheckAccess(programPartsEnum.mod_ManageChequeBand, accessTypeEnum.show, mainDataBase.GlobalUserID, true) || !AuthorizationHelper.CheckAccess(programPartsEnum.mod_ManageChequeBand,accessTypeEnum.change_setting,false))
                BeginInvoke(new System.Windows.Forms.MethodInvoker(Close));
            else
            {
                // The saved layout is applied before the rows and Tags are set. It is read with
                // the same empty key that FormClosed writes with.
                dgvData.LoadLayout("");
                search();
                for (int j = 0; j < dgvData.Columns.Count; j++)
                {
                    // CellEndEdit passes this Tag to updateColumn as the field name, so it must be
                    // set before any edit. Example: column "ACCOUNT_NAME" gets the Tag
                    // "ACCOUNTNAME".
                    dgvData.Columns[j].Tag = dgvData.Columns[j].Name.Replace("_","");
                }
                // Column visibility per user is applied last, so it overrides whatever the loaded
                // layout showed.
                accessGroupUtils.setColumnVisible(-1,this.Name, dgvData, mainDataBase.GlobalUserID);
            }
        }

        private void frmManageChequeBands_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The layout is saved on close under the same empty key that Load reads.
            dgvData.SaveLayout("");
            // Form-level settings are saved after the grid layout.
            ControlSetting.saveFormSetting(this);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog once ShowDialog has returned and its result has
            // been read.
            using (FrmChequeBand n = new FrmChequeBand())
            {
                // IsOpening is passed through unchanged to the edit dialog.
                n.IsOpening = IsOpening;
                n.ShowDialog();
                // When the dialog is cancelled, the grid is left unchanged.
                if (n.Submitted)
                {
                    var f = new chequeBandClass();
                    f.select(n.ID, false);
                    // The new chequeband is read back by its ID and appended without a full
                    // reload, so the current search results are kept.
                    ClassBindingSource.Add(f);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The delete right is checked on each attempt, separately from the rights checked when
            // the form opens.
            if (!AuthorizationHelper.CheckAccess(programPartsEnum.mod_ManageChequeBand, accessTypeEnum.delete, mainDataBase.GlobalUserID, true)) return;
            // Current is null when the list is empty, and then nothing happens.
            if (ClassBindingSource.Current != null)
            {
                var ID = ((chequeBandClass)ClassBindingSource.Current).ID;
                // Only a Yes answer goes on. The band is marked inactive through updateIsActive
                // rather than removed from the database.
                if (tools.showMessageBox("سوال", "آیا مایل به غیرفعال کردن این دسته چک هستید؟") == DialogResult.Yes)
                {
                    CheqeBand.updateIsActive(ID,false);
                    // With the active-only filter on, a deactivated row no longer belongs in the
                    // list and is removed. With the filter off, it stays visible as inactive.
                    if(chxActiveOnly.Checked)
                        ClassBindingSource.RemoveCurrent();
                }
            }
        }

        /// <summary>
        /// The ID of the current row opens the dialog on that band. After a submit, only that row
        /// is refreshed.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                var ID = ((chequeBandClass)ClassBindingSource.Current).ID;
                using (FrmChequeBand g = new FrmChequeBand())
                {
                    g.IsOpening = IsOpening;
                    g.ID = ID;
                    g.ShowDialog();
                    if (g.Submitted)
                    {
                        updateRow(g.ID);
                    }
                }
            }

        }

        private void dataListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = ((chequeBandClass)ClassBindingSource.Current).IS_ACTIVE;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form before the focused control.
        /// </summary>
        private void frmManageChequeBands_KeyDown(object sender, KeyEventArgs e)
        {                    if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
            {
                // Escape inside the search box clears it and reloads all rows instead of closing
                // the form.
                if (txtSearch.Focused)
                {
                    // With the box cleared, search falls through to selectAll, so every band
                    // matching the active filter comes back.
                    txtSearch.Text = "";
                    search();
                }
                else Close();
            }
            else if (e.KeyCode == Keys.Return && !e.Alt && !e.Control && !e.Shift)
            {
                // Enter only searches when the search box has focus. Elsewhere it does nothing
                // here.
                if (txtSearch.Focused)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && !e.Alt && e.Control && !e.Shift)
            {
                // Ctrl+F moves focus to the search box and selects its text so typing replaces it.
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && !e.Shift && e.Alt && e.Control)
            {
                // Ctrl+Alt+W passes this form's name, the grid and two titles to
                // accessGroupUtils.writeColumnsData.
                accessGroupUtils.writeColumnsData(this.Name,dgvData,"مدیریت دسته‌چک", "دسته‌چک");
            }
            else if (KeyTools.IsKey(Keys.Insert, e))
            {
                // The click handlers never read sender or e, so the shortcuts pass null for both.
                btnAdd_Click(null,null);
            }
            else if (KeyTools.IsKey(Keys.Delete, e))
            {
                btnDelete_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.F2, e))
            {
                btnEdit_Click(null, null);
            }
        }

        private void btnShowChequeSet_Click(object sender, EventArgs e)
        {
            // The band shown is whichever row the binding source has as current.
            var ID = ((chequeBandClass)ClassBindingSource.Current).ID;
            using (var rs = new FrmChequeSet())
            {
                // BandID is set before ShowDialog, so the leaf dialog opens on this band.
                rs.BandID = ID;
                rs.ShowDialog();
            }

        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (SelectMode)
            {
                if (ClassBindingSource.Current != null)
                {
                    // The ID is stored before Close so it is in place when the caller reads it.
                    SelectedID = ((chequeBandClass) ClassBindingSource.Current).ID;
                    // The caller reads SelectedID after the form closes.
                    Close();
                }
            }
        }

        private void dgvData_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // The column's Tag, set in Load, is passed as the field name. For example, editing
                // the TITLE cell calls updateColumn(ID, "TITLE", value). updateRow then reloads
                // the row, so it shows the value as stored.
                var ID = ((chequeBandClass)ClassBindingSource.Current).ID;
                ((chequeBandClass)ClassBindingSource.Current).updateColumn(ID,e.Column.Tag.ToString(),e.Value);
                updateRow(ID);
            }
        }

        private void dgvData_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            // The font is set on every opening, for the grid's default menu as well as the custom
            // one.
            e.ContextMenu.Font = new Font("Tahoma", 8.25F);
            // Only data cells get the custom menu. Headers and other elements keep the grid's
            // default items.
            if (e.ContextMenuProvider is GridDataCellElement)
            {
                RadMenuItem d = new RadMenuItem();
                d.Text = "مشاهده برگه‌های چک";
                // Shares the handler with the strip item, so both act on the current row. A new
                // item is built each time the menu opens.
                d.Click += btnShowChequeSet_Click;
                d.Image = Properties.Resources.log1;
                // The grid's default menu items are cleared, so data cells offer only the
                // cheque-leaf view.
                e.ContextMenu.Items.Clear();
                e.ContextMenu.Items.Insert(0, d);
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the binding source and the context menu
        /// strip, then the base form.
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
        /// Builds the layout: the search group docked at the top, the grid filling the middle, and
        /// the button panel docked at the bottom. The master template forbids adding, deleting and
        /// editing rows and does not auto-generate columns. Each column binds by FieldName to a
        /// chequeBandClass property, and its Name, with underscores, is what Load turns into the
        /// Tag. DESCRIPTION, ENTRY_DATE, ACCOUNT_ID, ACCOUNT, USER_ID, USER and IS_ACTIVE start
        /// hidden. KeyPreview is enabled so the form's shortcuts work.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn1 = new GridViewDateTimeColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn3 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn4 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn9 = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new GridViewCheckBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            groupBox1 = new GroupBox();
            chxActiveOnly = new RadCheckBox();
            btnSearch = new RadButton();
            txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            label1 = new Label();
            accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            contextMenuStrip1 = new ContextMenuStrip(components);
            btnShowChequeSet = new ToolStripMenuItem();
            ClassBindingSource = new BindingSource(components);
            accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            btnDelete = new RadButton();
            telColumn = new BrightIdeasSoftware.OLVColumn();
            faxColumn = new BrightIdeasSoftware.OLVColumn();
            btnAdd = new RadButton();
            btnEdit = new RadButton();
            dgvData = new MyRadGridView();
            btnHelp1 = new btnHelp();
            panel1 = new Panel();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chxActiveOnly).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnSearch).BeginInit();
            contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ClassBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvData).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvData.MasterTemplate).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(chxActiveOnly);
            groupBox1.Controls.Add(btnSearch);
            groupBox1.Controls.Add(txtSearch);
            groupBox1.Controls.Add(label1);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Location = new Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.RightToLeft = RightToLeft.Yes;
            groupBox1.Size = new Size(658, 68);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "جستجو";
            // 
            // chxActiveOnly
            // 
            chxActiveOnly.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            chxActiveOnly.CheckState = CheckState.Checked;
            chxActiveOnly.Font = new Font("Tahoma", 8.25F);
            chxActiveOnly.Location = new Point(505, 46);
            chxActiveOnly.Name = "chxActiveOnly";
            chxActiveOnly.Size = new Size(74, 17);
            chxActiveOnly.TabIndex = 2;
            chxActiveOnly.Text = "فقط فعال‌ها";
            chxActiveOnly.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnSearch
            // 
            btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSearch.Image = Properties.Resources.search1;
            btnSearch.ImageAlignment = ContentAlignment.MiddleCenter;
            btnSearch.Location = new Point(332, 18);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new Size(33, 24);
            btnSearch.TabIndex = 1;
            btnSearch.Click += btnSearch_Click;
            // 
            // txtSearch
            // 
            txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            txtSearch.ALLOW_NEGATIVE = false;
            txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSearch.BackColor = Color.FromArgb(234, 242, 255);
            txtSearch.BorderStyle = BorderStyle.FixedSingle;
            txtSearch.Location = new Point(371, 20);
            txtSearch.MaxScaleDigits = 4;
            txtSearch.MONEY = false;
            txtSearch.Name = "txtSearch";
            txtSearch.NUMERIC = false;
            txtSearch.ON_FOCUS_COLOR = Color.White;
            txtSearch.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            txtSearch.SELECT_ALL_ON_FOCUS = true;
            txtSearch.Size = new Size(208, 20);
            txtSearch.TabIndex = 0;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new Point(585, 24);
            label1.Name = "label1";
            label1.Size = new Size(67, 13);
            label1.TabIndex = 43;
            label1.Text = "متن جستجو:";
            // 
            // accountNoColumn
            // 
            accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            accountNoColumn.DisplayIndex = 3;
            accountNoColumn.HeaderTextAlign = HorizontalAlignment.Right;
            accountNoColumn.Text = "شماره حساب";
            accountNoColumn.TextAlign = HorizontalAlignment.Right;
            accountNoColumn.Width = 109;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Font = new Font("Tahoma", 9F);
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { btnShowChequeSet });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new Size(190, 26);
            // 
            // btnShowChequeSet
            // 
            btnShowChequeSet.Image = Properties.Resources.cheque;
            btnShowChequeSet.Name = "btnShowChequeSet";
            btnShowChequeSet.Size = new Size(189, 22);
            btnShowChequeSet.Text = "مشاهده برگه‌های چک";
            btnShowChequeSet.Click += btnShowChequeSet_Click;
            // 
            // ClassBindingSource
            // 
            ClassBindingSource.DataSource = typeof(chequeBandClass);
            // 
            // accountTypeColumn
            // 
            accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            accountTypeColumn.DisplayIndex = 4;
            accountTypeColumn.HeaderTextAlign = HorizontalAlignment.Right;
            accountTypeColumn.Text = "نوع حساب";
            accountTypeColumn.TextAlign = HorizontalAlignment.Right;
            accountTypeColumn.Width = 98;
            // 
            // btnDelete
            // 
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Font = new Font("Tahoma", 8.25F);
            btnDelete.Image = Properties.Resources.delete;
            btnDelete.ImageAlignment = ContentAlignment.MiddleCenter;
            btnDelete.Location = new Point(425, 5);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(129, 24);
            btnDelete.TabIndex = 4;
            btnDelete.Text = "غیرفعال کردن (DEL)";
            btnDelete.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnDelete.Click += btnDelete_Click;
            // 
            // telColumn
            // 
            telColumn.AspectName = "TEL";
            telColumn.DisplayIndex = 5;
            telColumn.HeaderTextAlign = HorizontalAlignment.Right;
            telColumn.Text = "تلفن";
            telColumn.TextAlign = HorizontalAlignment.Right;
            telColumn.Width = 88;
            // 
            // faxColumn
            // 
            faxColumn.AspectName = "FAX";
            faxColumn.DisplayIndex = 6;
            faxColumn.HeaderTextAlign = HorizontalAlignment.Right;
            faxColumn.Text = "فکس";
            faxColumn.TextAlign = HorizontalAlignment.Right;
            faxColumn.Width = 84;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAdd.Font = new Font("Tahoma", 8.25F);
            btnAdd.Image = Properties.Resources.add;
            btnAdd.ImageAlignment = ContentAlignment.MiddleCenter;
            btnAdd.Location = new Point(560, 5);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(95, 24);
            btnAdd.TabIndex = 3;
            btnAdd.Text = "افزودن (INS)";
            btnAdd.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnAdd.Click += btnAdd_Click;
            // 
            // btnEdit
            // 
            btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnEdit.Font = new Font("Tahoma", 8.25F);
            btnEdit.Image = Properties.Resources.edit4;
            btnEdit.ImageAlignment = ContentAlignment.MiddleCenter;
            btnEdit.Location = new Point(320, 5);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(99, 24);
            btnEdit.TabIndex = 5;
            btnEdit.Text = "ویرایش (F2)";
            btnEdit.TextImageRelation = TextImageRelation.TextBeforeImage;
            btnEdit.Click += btnEdit_Click;
            // 
            // dgvData
            // 
            dgvData.BackColor = Color.FromArgb(191, 219, 255);
            dgvData.Cursor = Cursors.Default;
            dgvData.Dock = DockStyle.Fill;
            dgvData.Font = new Font("Tahoma", 8.25F);
            dgvData.ForeColor = Color.Black;
            dgvData.ImeMode = ImeMode.NoControl;
            dgvData.Location = new Point(0, 68);
            // 
            // 
            // 
            dgvData.MasterTemplate.AllowAddNewRow = false;
            dgvData.MasterTemplate.AllowDeleteRow = false;
            dgvData.MasterTemplate.AllowEditRow = false;
            dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 45;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn1.HeaderText = "توضیحات";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "DESCRIPTION";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "TITLE";
            gridViewTextBoxColumn2.HeaderText = "عنوان";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "TITLE";
            gridViewTextBoxColumn2.Width = 119;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ACCOUNT_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه حساب";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ACCOUNT_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.DataType = typeof(bankAccountClass);
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ACCOUNT";
            gridViewTextBoxColumn3.HeaderText = "ACCOUNT";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ACCOUNT";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "ACCOUNT_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام حساب بانکی";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "ACCOUNT_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 110;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "PER_SERIAL";
            gridViewTextBoxColumn5.HeaderText = "پیشوند";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "PER_SERIAL";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "FROM_SERIAL";
            gridViewTextBoxColumn6.HeaderText = "از سریال";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "FROM_SERIAL";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "TO_SERIAL";
            gridViewTextBoxColumn7.HeaderText = "تا سریال";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "TO_SERIAL";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "COUNT";
            gridViewDecimalColumn3.HeaderText = "تعداد";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "COUNT";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "USER_ID";
            gridViewDecimalColumn4.HeaderText = "شناسه کاربری ثبت کننده";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "USER_ID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn8.DataType = typeof(usersClass);
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "USER";
            gridViewTextBoxColumn8.HeaderText = "USER";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "USER";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "USER_NAME";
            gridViewTextBoxColumn9.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "USER_NAME";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 85;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_ACTIVE";
            gridViewCheckBoxColumn1.HeaderText = "فعال؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_ACTIVE";
            gridViewCheckBoxColumn1.ReadOnly = true;
            dgvData.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewDecimalColumn1, gridViewTextBoxColumn1, gridViewDateTimeColumn1, gridViewTextBoxColumn2, gridViewDecimalColumn2, gridViewTextBoxColumn3, gridViewTextBoxColumn4, gridViewTextBoxColumn5, gridViewTextBoxColumn6, gridViewTextBoxColumn7, gridViewDecimalColumn3, gridViewDecimalColumn4, gridViewTextBoxColumn8, gridViewTextBoxColumn9, gridViewCheckBoxColumn1 });
            dgvData.MasterTemplate.DataSource = ClassBindingSource;
            dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            dgvData.Name = "dgvData";
            dgvData.RightToLeft = RightToLeft.Yes;
            dgvData.Size = new Size(658, 318);
            dgvData.TabIndex = 1;
            dgvData.Text = "radGridView1";
            dgvData.CellEndEdit += dgvData_CellEndEdit;
            dgvData.CellDoubleClick += dgvData_CellDoubleClick;
            dgvData.ContextMenuOpening += dgvData_ContextMenuOpening;
            // 
            // btnHelp1
            // 
            btnHelp1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHelp1.BTNText = "";
            btnHelp1.FormName = "";
            btnHelp1.Location = new Point(3, 5);
            btnHelp1.Name = "btnHelp1";
            btnHelp1.Size = new Size(37, 24);
            btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnAdd);
            panel1.Controls.Add(btnEdit);
            panel1.Controls.Add(btnHelp1);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 386);
            panel1.Name = "panel1";
            panel1.Size = new Size(658, 32);
            panel1.TabIndex = 10001;
            // 
            // frmManageChequeBands
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(658, 418);
            Controls.Add(dgvData);
            Controls.Add(groupBox1);
            Controls.Add(panel1);
            Font = new Font("Tahoma", 8.25F);
            KeyPreview = true;
            Name = "frmManageChequeBands";
            RootElement.ApplyShapeToControl = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "مدیریت دسته چک‌ها";
            ThemeName = "ControlDefault";
            FormClosed += frmManageChequeBands_FormClosed;
            Load += frmManageChequeBands_Load;
            KeyDown += frmManageChequeBands_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chxActiveOnly).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnSearch).EndInit();
            contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ClassBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvData.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvData).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
            ResumeLayout(false);
        }
    }
}
