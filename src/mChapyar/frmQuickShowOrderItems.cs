/*
 * Shows an order's items in a read-only grid where each row has an edit and a delete command. The
 * results go back to the caller through public fields: submitted, action, thisOrderItemIndex and
 * deletedItems. Load restores the user's saved grid layout and then binds _order_cart.ORDER_ITEMS.
 * FormClosed writes the layout back to the same path. The open and close of the form are both
 * logged. An edit click closes the form at once, while a delete removes the row and leaves the
 * form open unless no items remain.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using mChapyar.database_classes;
using System.IO;
using toolsSpace;
using mChapyar.user_control;

namespace mChapyar
{
    public class frmQuickShowOrderItems : Telerik.WinControls.UI.RadForm
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView dgvDataDetails;
        private System.Windows.Forms.BindingSource orderItemsClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Panel panel1;
        private IContainer components = null;
        /// <summary>
        /// Load binds this object's ORDER_ITEMS list, so the caller must assign it before the form
        /// loads; assigning it later does not rebind the grid.
        /// </summary>
        public orderClass _order_cart = new orderClass();
        /// <summary>
        /// Set to true by an edit click or a confirmed delete, and reset to false by Esc.
        /// </summary>
        public bool submitted = false;
        public int thisOrderItemIndex = -1;
        /// <summary>
        /// Stays -1 when neither command was used.
        /// </summary>
        public int action = -1;
        configurationClass config = new configurationClass();
        /// <summary>
        /// Both delete paths add IDs here with no check for duplicates.
        /// </summary>
        public List<int> deletedItems = new List<int>();

        public frmQuickShowOrderItems()
        {
            InitializeComponent();
        }

        private void frmQuickShowOrderItems_Load(object sender, EventArgs e)
        {

            // The matching close_form entry is written in FormClosed.
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.open_form, Name, "");

            // The layout file name joins the user id, form name and grid name with no separator,
            // so each user keeps a separate layout per grid.
            if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + this.dgvDataDetails.Name))
            {
                this.dgvDataDetails.LoadLayout(System.Windows.Forms.Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + this.dgvDataDetails.Name);
            }

            // The binding is set after LoadLayout so that the loaded column layout applies to the
            // bound data.
            orderItemsClassBindingSource.DataSource = _order_cart.ORDER_ITEMS;
            // false tells the grid that the item list's schema is unchanged, so only the rows are
            // re-read.
            orderItemsClassBindingSource.ResetBindings(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // action, thisOrderItemIndex and deletedItems keep whatever values a delete gave them;
            // only submitted is cleared.
            this.submitted = false;
            this.Close();
        }

        private void frmQuickShowOrderItems_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so Esc reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape && !e.Alt && !e.Control && !e.Shift)
                btnCancel_Click(null, null);
        }

        private void dgvDataDetails_UserDeletingRow(object sender, Telerik.WinControls.UI.GridViewRowCancelEventArgs e)
        {
            // Only the first row of the deletion is recorded. AllowDeleteRow is false, so deletes
            // normally go through deleteColumn instead.
            if (e.Rows.Length > 0)
                deletedItems.Add(Convert.ToInt32(e.Rows[0].Cells["ID"].Value));
        }

        private void dgvDataDetails_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Both null checks make clicks that carry no row or column fall through with no
            // effect.
            if (e.Row != null && e.Column != null)
            {
                // Column names must match the Name values set for the command columns in
                // InitializeComponent.
                if (e.Column.Name == "editColumn")
                {
                    // action 1 means edit and 2 means delete; thisOrderItemIndex holds the row's
                    // ID value, not its position in the grid.
                    this.submitted = true;
                    thisOrderItemIndex = Convert.ToInt32(e.Row.Cells["ID"].Value);
                    this.action = 1;
                    // The form closes right after the fields are set, so the caller reads them
                    // once ShowDialog or Show returns.
                    this.Close();
                }
                else if (e.Column.Name == "deleteColumn")
                {
                    // The delete proceeds only on a Yes answer; any other result leaves the item
                    // and all fields unchanged.
                    if (tools.showMessageBox("سوال", "آیا مایل به حذف این آیتم هستید؟", false) == DialogResult.Yes)
                    {
                        submitted = true;
                        this.action = 2;
                        // The ID is read before RemoveCurrent, because the row no longer exists
                        // after the removal.
                        deletedItems.Add(Convert.ToInt32(e.Row.Cells["ID"].Value));

                        // RemoveCurrent drops the binding source's current row, which a cell click
                        // is expected to have moved to the clicked row; the id recorded above
                        // comes from e.Row, so both must refer to the same item.
                        orderItemsClassBindingSource.RemoveCurrent();

                        // After a delete, the caller is pointed at the last remaining item's ID,
                        // not at the neighbour of the deleted one.
                        if (this.dgvDataDetails.Rows.Count > 0)
                            this.thisOrderItemIndex = Convert.ToInt32(this.dgvDataDetails.Rows[this.dgvDataDetails.Rows.Count - 1].Cells["ID"].Value);
                        else
                        {
                            // With no items left, one blank orderItemsClass is appended so the
                            // cart never returns empty, and the form closes with index 0.
                            this.thisOrderItemIndex = 0;
                            _order_cart.ORDER_ITEMS.Add(new orderItemsClass());
                            this.Close();
                        }

                    }
                }


            }
        }

        private void frmQuickShowOrderItems_FormClosed(object sender, FormClosedEventArgs e)
        {
            userBehaviourLogStatic.insert(Properties.Settings.Default.userID, behaviourTypeEnum.close_form, Name, "");

            // SaveLayout needs the folder to exist, so it is created on the first close.
            if (!Directory.Exists(Application.StartupPath + @"\layouts"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\layouts");
            }

            // The path matches the one Load reads, so the next open of this form by the same user
            // restores this layout.
            this.dgvDataDetails.SaveLayout(System.Windows.Forms.Application.StartupPath + @"\layouts\" + Properties.Settings.Default.userID + this.Name + this.dgvDataDetails.Name);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns orderItemsClassBindingSource, which was created with it in
                // InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With AutoGenerateColumns off, only the columns listed here appear. The hidden ID column
        /// must stay in the list, because the click handlers read it. By default the visible
        /// columns are edit, delete, KALA_NAME, QTY, WIDTH, HEIGHT, METRAJ_MORABA and the four
        /// price columns. A saved layout can change this set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuickShowOrderItems));
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvDataDetails = new Telerik.WinControls.UI.RadGridView();
            this.orderItemsClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvDataDetails);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(699, 291);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgvDataDetails
            // 
            this.dgvDataDetails.AutoSizeRows = true;
            this.dgvDataDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvDataDetails.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvDataDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvDataDetails.ForeColor = System.Drawing.Color.Black;
            this.dgvDataDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDataDetails.Location = new System.Drawing.Point(3, 17);
            // 
            // 
            // 
            this.dgvDataDetails.MasterTemplate.AllowAddNewRow = false;
            this.dgvDataDetails.MasterTemplate.AllowDeleteRow = false;
            this.dgvDataDetails.MasterTemplate.AllowEditRow = false;
            this.dgvDataDetails.MasterTemplate.AllowRowReorder = true;
            this.dgvDataDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.Width = 39;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ویرایش";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.Name = "editColumn";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 44;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.Name = "deleteColumn";
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 44;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ORDER_ID";
            gridViewDecimalColumn2.HeaderText = "کد سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ORDER_ID";
            gridViewTextBoxColumn1.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ORDER";
            gridViewTextBoxColumn1.HeaderText = "ORDER";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ORDER";
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn1.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "ORDER_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn2.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "STORE_ID";
            gridViewDecimalColumn3.HeaderText = "کد انبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "STORE_ID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.DataType = typeof(mChapyar.database_classes.storeClass);
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "STORE";
            gridViewTextBoxColumn3.HeaderText = "STORE";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "STORE";
            gridViewTextBoxColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "STORE_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام انبار";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "STORE_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 54;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "RASTE";
            gridViewDecimalColumn4.HeaderText = "RASTE";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "RASTE";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "GROUP_ID";
            gridViewDecimalColumn5.HeaderText = "کد گروه";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "GROUP_ID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "GROUP";
            gridViewTextBoxColumn5.HeaderText = "GROUP";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "GROUP";
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn6.HeaderText = "نام گروه";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "GROUP_NAME";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 60;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "KALA_ID";
            gridViewDecimalColumn6.HeaderText = "کد کالا";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "KALA_ID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.DataType = typeof(mChapyar.database_classes.IStoreStuff);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "KALA";
            gridViewTextBoxColumn7.HeaderText = "KALA";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "KALA";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "KALA_NAME";
            gridViewTextBoxColumn8.HeaderText = "نام کالا";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "KALA_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "CAPTION";
            gridViewTextBoxColumn9.HeaderText = "عنوان";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "CAPTION";
            gridViewTextBoxColumn9.Width = 107;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "QTY";
            gridViewDecimalColumn7.HeaderText = "تعداد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "QTY";
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "TIRAJ";
            gridViewDecimalColumn8.HeaderText = "تیراژ";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "TIRAJ";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn9.HeaderText = "تعداد در سند";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 77;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn10.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "WIDTH";
            gridViewDecimalColumn11.HeaderText = "عرض";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "WIDTH";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "HEIGHT";
            gridViewDecimalColumn12.HeaderText = "ارتفاع";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "HEIGHT";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn13.HeaderText = "متراژ مربع";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "METRAJ_MORABA";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.Width = 68;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_CM";
            gridViewCheckBoxColumn1.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_CM";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 66;
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "ROO";
            gridViewDecimalColumn14.HeaderText = "یک رو یا دو رو";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "ROO";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn15.DataType = typeof(int);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "GOOSHEHA";
            gridViewDecimalColumn15.HeaderText = "گوشه‌ها";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "GOOSHEHA";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewDecimalColumn16.DataType = typeof(int);
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn16.HeaderText = "کد قطع کالا";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.VisibleInColumnChooser = false;
            gridViewDecimalColumn17.DataType = typeof(int);
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn17.HeaderText = "کد طراح مربوطه";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.Width = 86;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn10.HeaderText = "توضیحات";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "DESCRIPTION";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "DELIVERY_DATE";
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn18.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "VAHED_PRICE";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn19.HeaderText = "مجموع قیمت کالا";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.Width = 106;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn20.HeaderText = "مجموع هزینه خدمات";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn20.Width = 111;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn21.HeaderText = "مجموع هزینه طراحی";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.Width = 107;
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn22.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.Name = "OVERALL_PRICE";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewDecimalColumn22.Width = 79;
            gridViewComboBoxColumn2.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn11.HeaderText = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn11.VisibleInColumnChooser = false;
            gridViewTextBoxColumn12.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn12.HeaderText = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn13.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn13.HeaderText = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn13.VisibleInColumnChooser = false;
            gridViewDecimalColumn23.DataType = typeof(int);
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "DEVICE_ID";
            gridViewDecimalColumn23.HeaderText = "شناسه دستگاه";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "DEVICE_ID";
            gridViewTextBoxColumn14.DataType = typeof(mChapyar.database_classes.deviceClass);
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "DEVICE";
            gridViewTextBoxColumn14.HeaderText = "DEVICE";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "DEVICE";
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "DEVICE_NAME";
            gridViewTextBoxColumn15.HeaderText = "نام دستگاه";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "DEVICE_NAME";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewDecimalColumn24.DataType = typeof(int);
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "PRINT_PRIORITY";
            gridViewDecimalColumn24.HeaderText = "PRINT_PRIORITY";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "PRINT_PRIORITY";
            this.dgvDataDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewDecimalColumn12,
            gridViewDecimalColumn13,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn14,
            gridViewDecimalColumn15,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn10,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn18,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewDecimalColumn21,
            gridViewDecimalColumn22,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewDecimalColumn23,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn24});
            this.dgvDataDetails.MasterTemplate.DataSource = this.orderItemsClassBindingSource;
            this.dgvDataDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvDataDetails.Name = "dgvDataDetails";
            this.dgvDataDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvDataDetails.ShowGroupPanel = false;
            this.dgvDataDetails.Size = new System.Drawing.Size(693, 271);
            this.dgvDataDetails.TabIndex = 2;
            this.dgvDataDetails.Text = "radGridView1";
            this.dgvDataDetails.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvDataDetails_UserDeletingRow);
            this.dgvDataDetails.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvDataDetails_CellClick);
            // 
            // orderItemsClassBindingSource
            // 
            this.orderItemsClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemsClass);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(604, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(699, 33);
            this.panel1.TabIndex = 10001;
            // 
            // frmQuickShowOrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(699, 324);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickShowOrderItems";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده و ویرایش آیتم‌های سفارش";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickShowOrderItems_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickShowOrderItems_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickShowOrderItems_KeyDown);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
