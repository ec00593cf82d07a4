/*
 * Finds the stock log lines whose REF_ID matches a voucher number and shows them in a read-only
 * grid, with a bottom summary row and a print action. A caller may set SanadAnbarId before showing
 * the form. If it does, Load restores the saved grid layout, puts the number in the text box and
 * runs Search. Otherwise the user types a number and clicks the search button, or presses Enter
 * inside the search panel. Either way the number goes into SanadAnbarId, which Search queries and
 * Print uses for its subtitle. The grid layout is saved again when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BELNOREL.ChapyarForms.Properties;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.Tools;

namespace BELNOREL.ChapyarForms
{
    /// <summary>
    /// Read-only list of the goods lines recorded under one stock voucher, with column totals and
    /// printing.
    /// </summary>
    public class FrmSanadAnbarGroup : MyRadForm
    {
        /// <summary>
        /// Columns are declared by hand and AutoGenerateColumns is off, so a kalaLogClass property
        /// appears only if a column with a matching FieldName is added in InitializeComponent.
        /// </summary>
        private MyRadGridView dgvData;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSanadAnbarId;
        /// <summary>
        /// Maps refTypeEnum values to their Description text for the REF_TYPE combo column.
        /// </summary>
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        /// <summary>
        /// This is the only link between KalaLogClassList and the grid; Search swaps its DataSource
        /// on every run.
        /// </summary>
        private System.Windows.Forms.BindingSource kalaLogClassBindingSource;
        private FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its ContainsFocus decides whether Enter runs a search.
        /// </summary>
        private System.Windows.Forms.Panel pnlSearch;
        private UserControls.InheritedControls.MyRadButton btnShowSanadAnbarItems;

        /// <summary>
        /// sanad anbar business
        /// </summary>
        public sanadAnbarClass SanadAnbarClass { get; } = new sanadAnbarClass();

        /// <summary>
        /// kalaLog business
        /// </summary>
        public kalaLogClass KalaLogClass { get; } = new kalaLogClass();

        /// <summary>
        /// list of kalaLog Class
        /// </summary>
        public List<kalaLogClass> KalaLogClassList { get; set; } = new List<kalaLogClass>();

        /// <summary>
        /// -1 means no voucher was given by the caller; Load then leaves the grid empty until the
        /// user searches.
        /// </summary>
        public int SanadAnbarId { get; set; } = -1;

        /// <summary>
        /// Owns the binding source, which Dispose releases through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSanadAnbarGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// KeyPreview is true, so these shortcuts reach the form even while a child control has
        /// focus.
        /// </summary>
        private void frmSanadAnbarGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form only when no modifier key is held.
            if (e.KeyCode == Keys.Escape && !e.Control && !e.Shift && !e.Alt)
            {
                // The handlers ignore sender and args, so nulls are passed.
                btnCancel_Click(null, null);
            }
            else if (KeyTools.IsControlKey(Keys.P, e))
            {
                btnPrint_Click(null, null);
            }
            else if (KeyTools.IsKey(Keys.Enter, e))
            {
                // Enter only triggers the search while focus is inside the search panel, so Enter
                // elsewhere on the form does nothing here.
                if (pnlSearch.ContainsFocus)
                    btnShowSanadAnbarItems.PerformClick();
            }
        }

        private void frmSanadAnbarGroup_Load(object sender, EventArgs e)
        {
            // Layout is loaded here and saved on close with the same empty key, so column changes
            // the user makes persist between openings.
            dgvData.LoadLayout("");
            // Only a caller-supplied voucher is copied into the text box and loaded at startup.
            if (SanadAnbarId != -1)
            {
                txtSanadAnbarId.Text = SanadAnbarId.ToString();
                Search();
            }
        }

        private void Search()
        {
            // The finally block closes the connection even when getList throws; the exception
            // still reaches the caller.
            try
            {
                KalaLogClass.openConnection();

                // Lines are matched on REF_ID equal to SanadAnbarId; the REF_TYPE argument is
                // passed an empty value here.
                KalaLogClassList = KalaLogClass.getList(
                    KalaLogClass.selectRelToColumn(kalaLogEnum.refID.ToString(), SanadAnbarId,
                        kalaLogEnum.refType.ToString(), ""), true);
            }
            finally
            {
                KalaLogClass.closeConnection();
            }
            // Binding happens after the finally block, so a failed query skips it and the grid
            // keeps the previous voucher's rows while the connection is still closed.
            kalaLogClassBindingSource.DataSource = KalaLogClassList;
            // Passing false tells bound controls that the items changed but the property schema
            // did not.
            kalaLogClassBindingSource.ResetBindings(false);
        }

        private void frmSanadAnbarGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saved under the same empty key that Load reads, so the next opening restores this
            // layout.
            dgvData.SaveLayout("");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report subtitle uses SanadAnbarId, the last voucher searched, not whatever is
            // currently typed in the text box.
            string tafsil = "سند انبار شماره " + SanadAnbarId.ToString();
            // The bound data and the grid are passed together with a fixed Persian title and the
            // voucher subtitle.
            ReportProvider.preparePrintTable(kalaLogClassBindingSource, dgvData, "گزارش سند انبارداری",
                tafsil);
        }

        private void btnShowSanadAnbarItems_Click(object sender, EventArgs e)
        {
            // The id is stored before Search runs. If the query fails, Print still uses this new
            // number while the grid shows the old rows. For example, typing 57 sets SanadAnbarId
            // to 57 and queries REF_ID 57.
            SanadAnbarId = txtSanadAnbarId.getNumber();
            Search();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null until InitializeComponent creates it, so it is checked before
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewDataColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDataColumn33 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDataColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDataColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem5 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem6 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem7 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem8 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSanadAnbarGroup));
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.kalaLogClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtSanadAnbarId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnShowSanadAnbarItems = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaLogClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSanadAnbarItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewDataColumn1.DataSource = this.enumBinder1;
            gridViewDataColumn1.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewDataColumn1.DisplayMember = "Description";
            gridViewDataColumn1.FieldName = "REF_TYPE";
            gridViewDataColumn1.HeaderText = "REF_TYPE";
            gridViewDataColumn1.IsAutoGenerated = true;
            gridViewDataColumn1.Name = "REF_TYPE";
            gridViewDataColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewDataColumn1;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(0, 32);
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDataColumn2.DataType = typeof(int);
            gridViewDataColumn2.EnableExpressionEditor = false;
            gridViewDataColumn2.FieldName = "ID";
            gridViewDataColumn2.HeaderText = "شناسه آیتم سند";
            gridViewDataColumn2.IsAutoGenerated = true;
            gridViewDataColumn2.IsVisible = false;
            gridViewDataColumn2.Name = "ID";
            gridViewDataColumn2.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDataColumn2.Width = 55;
            gridViewDataColumn3.DataType = typeof(int);
            gridViewDataColumn3.EnableExpressionEditor = false;
            gridViewDataColumn3.FieldName = "KALA_ID";
            gridViewDataColumn3.HeaderText = "کد کالا";
            gridViewDataColumn3.IsAutoGenerated = true;
            gridViewDataColumn3.IsVisible = false;
            gridViewDataColumn3.Name = "KALA_ID";
            gridViewDataColumn3.Width = 22;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "KALA_NAME";
            gridViewTextBoxColumn1.HeaderText = "نام کالا";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "KALA_NAME";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewDataColumn4.DataType = typeof(int);
            gridViewDataColumn4.EnableExpressionEditor = false;
            gridViewDataColumn4.FieldName = "STOREID";
            gridViewDataColumn4.HeaderText = "کد انبار";
            gridViewDataColumn4.IsAutoGenerated = true;
            gridViewDataColumn4.IsVisible = false;
            gridViewDataColumn4.Name = "STOREID";
            gridViewDataColumn4.Width = 23;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "STORE_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام انبار";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "STORE_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 82;
            gridViewDataColumn5.DataType = typeof(int);
            gridViewDataColumn5.EnableExpressionEditor = false;
            gridViewDataColumn5.FieldName = "REF_ID";
            gridViewDataColumn5.HeaderText = "شماره مرجع";
            gridViewDataColumn5.IsAutoGenerated = true;
            gridViewDataColumn5.IsVisible = false;
            gridViewDataColumn5.Name = "REF_ID";
            gridViewDataColumn5.Width = 26;
            gridViewDataColumn6.EnableExpressionEditor = false;
            gridViewDataColumn6.FieldName = "IN_WIDTH";
            gridViewDataColumn6.FormatString = "{0:#,##0.##}";
            gridViewDataColumn6.HeaderText = "عرض ورودی";
            gridViewDataColumn6.IsAutoGenerated = true;
            gridViewDataColumn6.IsVisible = false;
            gridViewDataColumn6.Name = "IN_WIDTH";
            gridViewDataColumn6.Width = 29;
            gridViewDataColumn7.EnableExpressionEditor = false;
            gridViewDataColumn7.FieldName = "IN_HEIGHT";
            gridViewDataColumn7.FormatString = "{0:#,##0.##}";
            gridViewDataColumn7.HeaderText = "ارتفاع ورودی";
            gridViewDataColumn7.IsAutoGenerated = true;
            gridViewDataColumn7.IsVisible = false;
            gridViewDataColumn7.Name = "IN_HEIGHT";
            gridViewDataColumn7.Width = 30;
            gridViewDataColumn17.EnableExpressionEditor = false;
            gridViewDataColumn17.FieldName = "IN_METRAJ_MORABA";
            gridViewDataColumn17.FormatString = "{0:#,##0.##}";
            gridViewDataColumn17.HeaderText = "متراژ ورودی";
            gridViewDataColumn17.IsAutoGenerated = true;
            gridViewDataColumn17.Name = "IN_METRAJ_MORABA";
            gridViewDataColumn17.Width = 68;
            gridViewDataColumn18.EnableExpressionEditor = false;
            gridViewDataColumn18.FieldName = "IN_VAHED_QTY";
            gridViewDataColumn18.FormatString = "{0:#,##0.##}";
            gridViewDataColumn18.HeaderText = "ورودی";
            gridViewDataColumn18.IsAutoGenerated = true;
            gridViewDataColumn18.Name = "IN_VAHED_QTY";
            gridViewDataColumn18.Width = 93;
            gridViewDataColumn19.EnableExpressionEditor = false;
            gridViewDataColumn19.FieldName = "IN_AMOUNT_IN_VAHED";
            gridViewDataColumn19.FormatString = "{0:#,##0.##}";
            gridViewDataColumn19.HeaderText = "تعداد در واحد ورودی";
            gridViewDataColumn19.IsAutoGenerated = true;
            gridViewDataColumn19.IsVisible = false;
            gridViewDataColumn19.Name = "IN_AMOUNT_IN_VAHED";
            gridViewDataColumn19.Width = 33;
            gridViewDataColumn20.EnableExpressionEditor = false;
            gridViewDataColumn20.FieldName = "IN_OVERALL_QTY";
            gridViewDataColumn20.FormatString = "{0:#,##0.##}";
            gridViewDataColumn20.HeaderText = "مجموع تعداد ورودی";
            gridViewDataColumn20.IsAutoGenerated = true;
            gridViewDataColumn20.IsVisible = false;
            gridViewDataColumn20.Name = "IN_OVERALL_QTY";
            gridViewDataColumn20.Width = 99;
            gridViewDataColumn21.EnableExpressionEditor = false;
            gridViewDataColumn21.FieldName = "IN_VAHED_PRICE";
            gridViewDataColumn21.FormatString = "{0:#,##0.##}";
            gridViewDataColumn21.HeaderText = "ارزش واحد ورودی";
            gridViewDataColumn21.IsAutoGenerated = true;
            gridViewDataColumn21.Name = "IN_VAHED_PRICE";
            gridViewDataColumn21.Width = 93;
            gridViewDataColumn22.EnableExpressionEditor = false;
            gridViewDataColumn22.FieldName = "IN_OVERALL_PRICE";
            gridViewDataColumn22.FormatString = "{0:#,##0.##}";
            gridViewDataColumn22.HeaderText = "مجموع ارزش ورودی";
            gridViewDataColumn22.IsAutoGenerated = true;
            gridViewDataColumn22.Name = "IN_OVERALL_PRICE";
            gridViewDataColumn22.Width = 103;
            gridViewDataColumn23.EnableExpressionEditor = false;
            gridViewDataColumn23.FieldName = "OUT_WIDTH";
            gridViewDataColumn23.FormatString = "{0:#,##0.##}";
            gridViewDataColumn23.HeaderText = "عرض خروجی";
            gridViewDataColumn23.IsAutoGenerated = true;
            gridViewDataColumn23.IsVisible = false;
            gridViewDataColumn23.Name = "OUT_WIDTH";
            gridViewDataColumn23.Width = 42;
            gridViewDataColumn24.EnableExpressionEditor = false;
            gridViewDataColumn24.FieldName = "OUT_HEIGHT";
            gridViewDataColumn24.FormatString = "{0:#,##0.##}";
            gridViewDataColumn24.HeaderText = "ارتفاع خروجی";
            gridViewDataColumn24.IsAutoGenerated = true;
            gridViewDataColumn24.IsVisible = false;
            gridViewDataColumn24.Name = "OUT_HEIGHT";
            gridViewDataColumn24.Width = 45;
            gridViewDataColumn25.EnableExpressionEditor = false;
            gridViewDataColumn25.FieldName = "OUT_METRAJ_MORABA";
            gridViewDataColumn25.FormatString = "{0:#,##0.##}";
            gridViewDataColumn25.HeaderText = "متراژ خروجی";
            gridViewDataColumn25.IsAutoGenerated = true;
            gridViewDataColumn25.Name = "OUT_METRAJ_MORABA";
            gridViewDataColumn25.Width = 79;
            gridViewDataColumn26.EnableExpressionEditor = false;
            gridViewDataColumn26.FieldName = "OUT_VAHED_QTY";
            gridViewDataColumn26.FormatString = "{0:#,##0.##}";
            gridViewDataColumn26.HeaderText = "خروجی";
            gridViewDataColumn26.IsAutoGenerated = true;
            gridViewDataColumn26.Name = "OUT_VAHED_QTY";
            gridViewDataColumn26.Width = 95;
            gridViewDataColumn27.EnableExpressionEditor = false;
            gridViewDataColumn27.FieldName = "OUT_AMOUNT_IN_VAHED";
            gridViewDataColumn27.FormatString = "{0:#,##0.##}";
            gridViewDataColumn27.HeaderText = "تعداد در واحد خروجی";
            gridViewDataColumn27.IsAutoGenerated = true;
            gridViewDataColumn27.IsVisible = false;
            gridViewDataColumn27.Name = "OUT_AMOUNT_IN_VAHED";
            gridViewDataColumn27.Width = 57;
            gridViewDataColumn28.EnableExpressionEditor = false;
            gridViewDataColumn28.FieldName = "OUT_OVERALL_QTY";
            gridViewDataColumn28.FormatString = "{0:#,##0.##}";
            gridViewDataColumn28.HeaderText = "مجموع تعداد خروجی";
            gridViewDataColumn28.IsAutoGenerated = true;
            gridViewDataColumn28.IsVisible = false;
            gridViewDataColumn28.Name = "OUT_OVERALL_QTY";
            gridViewDataColumn28.Width = 115;
            gridViewDataColumn29.EnableExpressionEditor = false;
            gridViewDataColumn29.FieldName = "OUT_VAHED_PRICE";
            gridViewDataColumn29.FormatString = "{0:#,##0.##}";
            gridViewDataColumn29.HeaderText = "ارزش واحد خروجی";
            gridViewDataColumn29.IsAutoGenerated = true;
            gridViewDataColumn29.Name = "OUT_VAHED_PRICE";
            gridViewDataColumn29.Width = 98;
            gridViewDataColumn30.EnableExpressionEditor = false;
            gridViewDataColumn30.FieldName = "OUT_OVERALL_PRICE";
            gridViewDataColumn30.FormatString = "{0:#,##0.##}";
            gridViewDataColumn30.HeaderText = "مجموع ارزش خروجی";
            gridViewDataColumn30.IsAutoGenerated = true;
            gridViewDataColumn30.Name = "OUT_OVERALL_PRICE";
            gridViewDataColumn30.Width = 111;
            gridViewDataColumn33.DataType = typeof(string);
            gridViewDataColumn33.EnableExpressionEditor = false;
            gridViewDataColumn33.FieldName = "FA_ENTRY_DATE";
            gridViewDataColumn33.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDataColumn33.HeaderText = "تاریخ ثبت";
            gridViewDataColumn33.IsAutoGenerated = true;
            gridViewDataColumn33.Name = "FA_ENTRY_DATE";
            gridViewDataColumn33.Width = 176;
            gridViewDataColumn34.EnableExpressionEditor = false;
            gridViewDataColumn34.FieldName = "USER_ID";
            gridViewDataColumn34.HeaderText = "کد کاربر";
            gridViewDataColumn34.IsAutoGenerated = true;
            gridViewDataColumn34.IsVisible = false;
            gridViewDataColumn34.Name = "USER_ID";
            gridViewDataColumn34.Width = 27;
            gridViewDataColumn35.EnableExpressionEditor = false;
            gridViewDataColumn35.FieldName = "USER_NAME";
            gridViewDataColumn35.HeaderText = "نام کاربر ثبت کننده";
            gridViewDataColumn35.IsAutoGenerated = true;
            gridViewDataColumn35.IsVisible = false;
            gridViewDataColumn35.Name = "USER_NAME";
            gridViewDataColumn35.ReadOnly = true;
            gridViewDataColumn35.Width = 89;
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn17);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn18);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn19);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn20);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn21);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn22);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn23);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn24);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn25);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn26);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn27);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn28);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn29);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn30);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn33);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn34);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDataColumn35);
            this.dgvData.MasterTemplate.DataSource = this.kalaLogClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem1.Name = "IN_METRAJ_MORABA";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem2.Name = "IN_VAHED_QTY";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem3.Name = "IN_VAHED_PRICE";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem4.Name = "IN_OVERALL_PRICE";
            gridViewSummaryItem5.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem5.Name = "OUT_METRAJ_MORABA";
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem6.Name = "OUT_VAHED_QTY";
            gridViewSummaryItem7.AggregateExpression = null;
            gridViewSummaryItem7.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem7.Name = "OUT_VAHED_PRICE";
            gridViewSummaryItem8.AggregateExpression = null;
            gridViewSummaryItem8.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem8.Name = "OUT_OVERALL_PRICE";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2,
            gridViewSummaryItem3,
            gridViewSummaryItem4,
            gridViewSummaryItem5,
            gridViewSummaryItem6,
            gridViewSummaryItem7,
            gridViewSummaryItem8}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(746, 252);
            this.dgvData.TabIndex = 1;
            this.dgvData.TableName = null;
            this.dgvData.Text = "dgvData";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // kalaLogClassBindingSource
            // 
            this.kalaLogClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.kalaLogClass);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(688, 8);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "سند انبار:";
            // 
            // txtSanadAnbarId
            // 
            this.txtSanadAnbarId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSanadAnbarId.ALLOW_NEGATIVE = false;
            this.txtSanadAnbarId.AllowedCharacter = "";
            this.txtSanadAnbarId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSanadAnbarId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSanadAnbarId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSanadAnbarId.ErrorMessage = null;
            this.txtSanadAnbarId.IsRequired = false;
            this.txtSanadAnbarId.Location = new System.Drawing.Point(582, 6);
            this.txtSanadAnbarId.MaxScaleDigits = 4;
            this.txtSanadAnbarId.MONEY = false;
            this.txtSanadAnbarId.Name = "txtSanadAnbarId";
            this.txtSanadAnbarId.NUMERIC = true;
            this.txtSanadAnbarId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSanadAnbarId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSanadAnbarId.SELECT_ALL_ON_FOCUS = true;
            this.txtSanadAnbarId.Size = new System.Drawing.Size(100, 20);
            this.txtSanadAnbarId.TabIndex = 1;
            this.txtSanadAnbarId.Text = "0";
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(546, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(643, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 284);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(746, 31);
            this.panel1.TabIndex = 2;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.btnShowSanadAnbarItems);
            this.pnlSearch.Controls.Add(this.txtSanadAnbarId);
            this.pnlSearch.Controls.Add(this.label1);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(746, 32);
            this.pnlSearch.TabIndex = 0;
            // 
            // btnShowSanadAnbarItems
            // 
            this.btnShowSanadAnbarItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSanadAnbarItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowSanadAnbarItems.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowSanadAnbarItems.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowSanadAnbarItems.Location = new System.Drawing.Point(546, 4);
            this.btnShowSanadAnbarItems.Name = "btnShowSanadAnbarItems";
            this.btnShowSanadAnbarItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowSanadAnbarItems.Size = new System.Drawing.Size(30, 24);
            this.btnShowSanadAnbarItems.TabIndex = 2;
            this.btnShowSanadAnbarItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowSanadAnbarItems.Click += new System.EventHandler(this.btnShowSanadAnbarItems_Click);
            // 
            // FrmSanadAnbarGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 315);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmSanadAnbarGroup";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده آیتم\u200Cهای موجود در سند انبار";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSanadAnbarGroup_FormClosed);
            this.Load += new System.EventHandler(this.frmSanadAnbarGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanadAnbarGroup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaLogClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowSanadAnbarItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
