/*
 * Lists warehouse records in a Telerik grid and lets the user search, add, edit, soft-delete or
 * pick one. On load, the form checks the module and access rights, restores this user's saved grid
 * layout, and calls search. search fetches a list through the shared storeClass instance and binds
 * it with fillBindingSource. The add, edit and inline-edit paths open frmStore or write a single
 * column, then read the record back by ID into the binding source. On close, the grid layout is
 * saved to the same per-user path that Load reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BrightIdeasSoftware;
using mChapyar.database_classes;
using mChapyar.Properties;
using mChapyar.user_control;
using mChapyar.utils_class;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using toolsSpace;
using programPartsEnum = BELNOREL.ChapyarBT.BUS.programPartsEnum;
using storeEnum = BELNOREL.ChapyarBT.BUS.storeEnum;

namespace mChapyar
{
    public class frmManageStore : RadForm
    {
        /// <summary>
        /// The instance used for the connection, list queries and the soft-delete update; it is not
        /// a displayed row.
        /// </summary>
        public storeClass c = new storeClass();
        /// <summary>
        /// The list from the last search. Since fillBindingSource makes it the binding source's
        /// data, BindingSource.Add and RemoveCurrent change this same list.
        /// </summary>
        public List<storeClass> cs = new List<storeClass>();
        /// <summary>
        /// The value -1 means nothing was picked. It is set only by a double-click in select mode.
        /// </summary>
        public int selectedID = -1;
        /// <summary>
        /// The caller sets this before showing the form; only then does a double-click pick a row
        /// and close.
        /// </summary>
        public bool selectMode = false;
        /// <summary>
        /// ResetBindings(false) tells bound controls the list contents changed while the item
        /// schema stayed the same.
        /// </summary>
        public void fillBindingSource(List<storeClass> cs)
        {
            ClassBindingSource.DataSource = cs;
            ClassBindingSource.ResetBindings(false);
            // After loading, the last row becomes current.
            ClassBindingSource.MoveLast();
        }
        public frmManageStore()
        {
            InitializeComponent();
        }

        private void frmManageStore_Load(object sender, EventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.open_form, Name, "");
            if (!mySettingClass.isModuleActive(ModulesEnum.تعریف_چند_انبار))
            {
                tools.showMessageBox("خطا", "این امکان در این نسخه وجود ندارد، برای ارتقا نرم‌افزار تماس بگیرید", false);
                // Closing directly inside Load is deferred with BeginInvoke so the form finishes
                // loading before it is shut.
                BeginInvoke((MethodInvoker)Close);
            }
            // Both checks must pass; if either returns false the form is closed.
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.use, true) || !accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.askPassword, false))
                BeginInvoke((MethodInvoker)Close);
            else
            {
                // The layout file is named from the user ID, form name and grid name run together.
                // For example, user 5 gives "5frmManageStoredgvData" under the layouts folder, so
                // each user keeps a separate layout.
                if (File.Exists(Application.StartupPath + @"\layouts\" + Settings.Default.userID + Name + dgvData.Name))
                {
                    dgvData.LoadLayout(Application.StartupPath + @"\layouts\" + Settings.Default.userID + Name + dgvData.Name);
                }
                search();
                // Each Tag is the column name without underscores, e.g. "RESPONSIBLE_NAME" becomes
                // "RESPONSIBLENAME"; dgvData_CellEndEdit passes this Tag as the field name to
                // updateColumn.
                for (int i = 0; i < dgvData.Columns.Count; i++)
                    dgvData.Columns[i].Tag = dgvData.Columns[i].Name.Replace("_", "");
                // This runs after the Tags are set and the data is loaded, so per-user column
                // visibility is applied to the final columns.
                accessGroupUtils.setColumnVisible(-1, Name, dgvData, Settings.Default.userID);
            }
        }

        /// <summary>
        /// The filter argument is 0 when the checkbox is checked and -1 when it is not. Empty
        /// search text loads everything through selectAll.
        /// </summary>
        void search()
        {
            c.openConnection();
            if (txtSearch.Text == "")
                cs = c.getList(c.selectAll(chxJustShowIsNotDelete.Checked ? 0 : -1), true);
            else
                cs = c.getList(c.search(txtSearch.Text, chxJustShowIsNotDelete.Checked ? 0 : -1), true);
            // The connection is closed before binding, so the grid works only on the list already
            // fetched.
            c.closeConnection();
            fillBindingSource(cs);
        }

        private void frmManageStore_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Settings.Default.userID, behaviourTypeEnum.close_form, Name, "");
            if (!Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                // The folder must exist before SaveLayout writes the file.
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }
            dgvData.SaveLayout(Application.StartupPath + @"\layouts\" + Settings.Default.userID + Name + dgvData.Name);
        }

        /// <summary>
        /// The new record is appended to the bound list without rerunning search, so it shows even
        /// when it does not match the current search text.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmStore f = new frmStore())
            {
                f.ShowDialog();
                if (f.submitted)
                {
                    storeClass s = new storeClass();
                    s.select(f.ID, false);
                    // The saved record is read back by its ID, so the grid shows values filled in
                    // by the database, such as dates and names.
                    ClassBindingSource.Add(s);
                }
            }
        }

        /// <summary>
        /// The ID is read before the confirmation prompt, so it is the row that was current when
        /// the button was pressed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!accessGroupUtils.checkAccess(programPartsEnum.مدیریت_انبار, accessTypeEnum.delete, true)) return;
            if (ClassBindingSource.Current != null)
            {
                int ID = ((storeClass)ClassBindingSource.Current).ID;
                if (tools.showMessageBox("سوال", "آیا مایل به حذف این سطر هستید؟ \r\n توجه داشته باشید که اسناد انبارداری مرتبط نیز حذف خواهند شد", false) == DialogResult.Yes)
                {
                    // The row is only flagged as deleted; the record is kept.
                    c.updateColumn(ID, storeEnum.isDelete.ToString(), true);
                    // The soft-deleted row is dropped from view only when deleted rows are hidden.
                    // Otherwise it stays listed.
                    if (chxJustShowIsNotDelete.Checked)
                        ClassBindingSource.RemoveCurrent();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                int ID = ((storeClass)ClassBindingSource.Current).ID;
                using (frmStore f = new frmStore())
                {
                    f.ID = ID;
                    f.ShowDialog();
                    if (f.submitted)
                    {
                        updateRow(f.ID);
                    }
                }
            }
        }

        /// <summary>
        /// The fresh values are copied into the current object through init. Callers therefore pass
        /// the current row's ID, and the current row must not change between edit and refresh.
        /// </summary>
        private void updateRow(int ID)
        {
            storeClass s = new storeClass();
            s.select(ID, false);
            ((storeClass)ClassBindingSource.Current).init(s);
            // Resetting the current item makes the grid redraw the current row
            // after init copied the fresh values into it.
            ClassBindingSource.ResetCurrentItem();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            search();
        }

        /// <summary>
        /// KeyPreview is set to true in InitializeComponent, so the form sees these keys before the
        /// focused child control.
        /// </summary>
        private void frmManageStore_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape with no modifier clears an active search, and otherwise closes the form.
            if (e.KeyCode == Keys.Escape && e.Alt == false && e.Control == false && e.Shift == false)
            {
                if (txtSearch.Focused)
                {
                    txtSearch.Text = "";
                    search();
                }
                else
                    Close();
            }
            else if (e.KeyCode == Keys.Enter && e.Alt == false && e.Control == false && e.Shift == false)
            {
                if (txtSearch.Focused)
                {
                    search();
                }
            }
            else if (e.KeyCode == Keys.F && e.Alt == false && e.Control == true && e.Shift == false)
            {
                txtSearch.Focus();
                txtSearch.SelectAll();
            }
            else if (e.KeyCode == Keys.W && e.Shift == false && e.Alt == true && e.Control == true)
            {
                // Ctrl+Alt+W writes this grid's column data for the access-group setup.
                accessGroupUtils.writeColumnsData(Name, dgvData, "مدیریت انبارها", "انبارها");
            }
        }

        private void dgvData_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // A double-click chooses a warehouse and closes the form only when the caller opened
            // it for picking.
            if (selectMode)
            {
                if (ClassBindingSource.Current != null)
                {
                    selectedID = ((storeClass)ClassBindingSource.Current).ID;
                    Close();
                }
            }
        }

        /// <summary>
        /// Only TEL, ADDRESS, DESCRIPTION and IS_DELETE lack ReadOnly, so these are the cells that
        /// can reach this handler. The edited value is written to the database at once, then the
        /// row is reread.
        /// </summary>
        private void dgvData_CellEndEdit(object sender, GridViewCellEventArgs e)
        {
            if (ClassBindingSource.Current != null)
            {
                // The ID is passed explicitly although the call is made on the row object itself.
                int ID = ((storeClass)ClassBindingSource.Current).ID;
                ((storeClass)ClassBindingSource.Current).updateColumn(ID, e.Column.Tag.ToString(), e.Value);
                updateRow(ID);
            }
        }

        #region Windows Form Designer generated code

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid does not auto-generate columns; its 14 columns bind by FieldName to
        /// ClassBindingSource. Adding and deleting rows in the grid is turned off, so rows change
        /// only through the buttons. label3 shows the current item's DESCRIPTION.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn1 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn1 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn2 = new GridViewDateTimeColumn();
            GridViewDecimalColumn gridViewDecimalColumn3 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new GridViewCheckBoxColumn();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            this.btnSearch = new RadButton();
            this.txtSearch = new global::BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.accountNoColumn = new OLVColumn();
            this.btnEdit = new RadButton();
            this.btnDelete = new RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ClassBindingSource = new BindingSource(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chxJustShowIsNotDelete = new RadCheckBox();
            this.accountTypeColumn = new OLVColumn();
            this.btnAdd = new RadButton();
            this.dgvData = new RadGridView();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            ((ISupportInitialize)(this.btnSearch)).BeginInit();
            ((ISupportInitialize)(this.btnEdit)).BeginInit();
            ((ISupportInitialize)(this.btnDelete)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.ClassBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((ISupportInitialize)(this.btnAdd)).BeginInit();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            ((ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSearch.Image = Resources.search1;
            this.btnSearch.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new Point(333, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(33, 24);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtSearch.BackColor = Color.FromArgb(234, 242, 255);
            this.txtSearch.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearch.Location = new Point(372, 20);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = Color.FromArgb(234, 242, 255);
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new Size(208, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(586, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(67, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "متن جستجو:";
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.DisplayIndex = 3;
            this.accountNoColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnEdit.Font = new Font("Tahoma", 8.25F);
            this.btnEdit.Image = Resources.edit4;
            this.btnEdit.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new Point(468, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(62, 24);
            this.btnEdit.TabIndex = 5;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnDelete.Font = new Font("Tahoma", 8.25F);
            this.btnDelete.Image = Resources.delete;
            this.btnDelete.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new Point(536, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(54, 24);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = DockStyle.Bottom;
            this.groupBox2.Location = new Point(0, 328);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(659, 54);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.DataBindings.Add(new Binding("Text", this.ClassBindingSource, "DESCRIPTION", true));
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(28, 17);
            this.label3.Name = "label3";
            this.label3.Size = new Size(552, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(storeClass);
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(586, 23);
            this.label2.Name = "label2";
            this.label2.Size = new Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chxJustShowIsNotDelete);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = DockStyle.Top;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(659, 69);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.chxJustShowIsNotDelete.CheckState = CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new Point(426, 46);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 2;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده\u200Cها";
            this.chxJustShowIsNotDelete.ToggleState = ToggleState.On;
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.DisplayIndex = 4;
            this.accountTypeColumn.HeaderTextAlign = HorizontalAlignment.Right;
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAdd.Font = new Font("Tahoma", 8.25F);
            this.btnAdd.Image = Resources.add;
            this.btnAdd.ImageAlignment = ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new Point(596, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(60, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            // 
            // dgvData
            // 
            this.dgvData.BackColor = Color.FromArgb(233, 240, 249);
            this.dgvData.Cursor = Cursors.Default;
            this.dgvData.Dock = DockStyle.Fill;
            this.dgvData.Font = new Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = Color.Black;
            this.dgvData.ImeMode = ImeMode.NoControl;
            this.dgvData.Location = new Point(0, 69);
            // 
            // dgvData.MasterTemplate
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "RESPONSIBLE_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه مسپول انبار";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "RESPONSIBLE_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewTextBoxColumn1.DataType = typeof(usersClass);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "RESPONSIBLE";
            gridViewTextBoxColumn1.HeaderText = "RESPONSIBLE";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "RESPONSIBLE";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "RESPONSIBLE_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام مسئول انبار";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "RESPONSIBLE_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 81;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "NAME";
            gridViewTextBoxColumn3.HeaderText = "نام انبار";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "TEL";
            gridViewTextBoxColumn4.HeaderText = "تلفن";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "TEL";
            gridViewTextBoxColumn4.Width = 86;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ADDRESS";
            gridViewTextBoxColumn5.HeaderText = "آدرس";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "ADDRESS";
            gridViewTextBoxColumn5.Width = 133;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn6.HeaderText = "توضیحات";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "DESCRIPTION";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn1.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ENTRY_DATE";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn2.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "MODIFY_DATE";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "USER_ID";
            gridViewDecimalColumn3.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "USER_ID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewTextBoxColumn7.DataType = typeof(usersClass);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "USER";
            gridViewTextBoxColumn7.HeaderText = "USER";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "USER";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "USER_NAME";
            gridViewTextBoxColumn8.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "USER_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 105;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_DELETE";
            gridViewCheckBoxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_DELETE";
            this.dgvData.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDateTimeColumn1,
            gridViewDateTimeColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewCheckBoxColumn1});
            this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = RightToLeft.Yes;
            this.dgvData.Size = new Size(659, 259);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.CellEndEdit += new GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.CellDoubleClick += new GridViewCellEventHandler(this.dgvData_CellDoubleClick);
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
            // panel1
            // 
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 382);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(659, 30);
            this.panel1.TabIndex = 10001;
            // 
            // frmManageStore
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(659, 412);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageStore";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "مدیریت انبارها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new FormClosedEventHandler(this.frmManageStore_FormClosed);
            this.Load += new EventHandler(this.frmManageStore_Load);
            this.KeyDown += new KeyEventHandler(this.frmManageStore_KeyDown);
            ((ISupportInitialize)(this.btnSearch)).EndInit();
            ((ISupportInitialize)(this.btnEdit)).EndInit();
            ((ISupportInitialize)(this.btnDelete)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((ISupportInitialize)(this.ClassBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((ISupportInitialize)(this.btnAdd)).EndInit();
            ((ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private RadButton btnSearch;
        private global::BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private OLVColumn accountNoColumn;
        private RadButton btnEdit;
        private RadButton btnDelete;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The binding source shared by the grid and label3; its Current item is the row that every
        /// button and grid handler acts on.
        /// </summary>
        private BindingSource ClassBindingSource;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private OLVColumn accountTypeColumn;
        private RadButton btnAdd;
        private RadGridView dgvData;
        /// <summary>
        /// Checked by default, so the first search passes the filter value 0.
        /// </summary>
        private RadCheckBox chxJustShowIsNotDelete;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
    }
}
