using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    partial class FrmManageCheque
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageCheque));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            CashGridViewColumnDropDown cashGridViewColumnDropDown1 = new CashGridViewColumnDropDown();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.btnSplitOperationOnChecked = new Telerik.WinControls.UI.RadSplitButton();
            this.btnVosoolCheque = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEnteghalBeSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnKhabandanBeHesab = new Telerik.WinControls.UI.RadMenuItem();
            this.btnVosoolKhabideShode = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtyToPerson = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtyToSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtKharjShodeBeSandoogh = new Telerik.WinControls.UI.RadMenuItem();
            this.btnBargashtPardakhty = new Telerik.WinControls.UI.RadMenuItem();
            this.btnEslahie = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddDaryafti = new Telerik.WinControls.UI.RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOverallPrice = new farsiTextBox();
            this.btnToggleCheck = new Telerik.WinControls.UI.RadButton();
            this.prgToggleCheck = new Telerik.WinControls.UI.RadProgressBar();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnAddPardakhti = new Telerik.WinControls.UI.RadButton();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new MyTableLayoutPanel();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.lblDaryaftPardakht = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtChequeID = new farsiTextBox();
            this.txtSearch = new farsiTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbDaryaft = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbPardakht = new Telerik.WinControls.UI.RadRadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.cmxStatus = new BELNOREL.UserControls.ucSelectItem();
            this.chxNotConsiderToDate = new Telerik.WinControls.UI.RadCheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chxNotConsiderFromDate = new Telerik.WinControls.UI.RadCheckBox();
            this.udpToDate = new BELNOREL.UserControls.UCDatePicker();
            this.udpFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbEntryDate = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbChequeDate = new Telerik.WinControls.UI.RadRadioButton();
            this.txtChequeSerial = new farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvData = new MyRadGridView();
            this.chequeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
            this.tsmiShowLog = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chequeTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.chequeTableAdapter();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new btnHelp();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClearCheque = new Telerik.WinControls.UI.RadButton();
            this.btnMoveToCashDesk = new Telerik.WinControls.UI.RadButton();
            this.btnLayToAccount = new Telerik.WinControls.UI.RadButton();
            this.btnClearLayedCheque = new Telerik.WinControls.UI.RadButton();
            this.btnReturnToPerson = new Telerik.WinControls.UI.RadButton();
            this.btnReturnLaidCheque = new Telerik.WinControls.UI.RadButton();
            this.btnReturnSpentChequeToCashDesk = new Telerik.WinControls.UI.RadButton();
            this.btnReturnPayableCheque = new Telerik.WinControls.UI.RadButton();
            this.btnCorrectLastOperation = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.gpxSelectedCheque = new System.Windows.Forms.GroupBox();
            this.dgvSelectedCheques = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitOperationOnChecked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDaryafti)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgToggleCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPardakhti)).BeginInit();
            this.gpxSearch.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderToDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderFromDate)).BeginInit();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbEntryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbChequeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).BeginInit();
            this.accountingDataSet.BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoveToCashDesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayToAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearLayedCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnToPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnLaidCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnSpentChequeToCashDesk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnPayableCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCorrectLastOperation)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gpxSelectedCheque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedCheques.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedCheques)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "STATUS";
            gridViewComboBoxColumn1.HeaderText = "STATUS";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "STATUS";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn2.DataSource = this.enumBinder3;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "STATUS";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn3.DataSource = this.enumBinder2;
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeStatus);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "STATUS";
            gridViewComboBoxColumn3.HeaderText = "STATUS";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "STATUS";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn3;
            // 
            // btnSplitOperationOnChecked
            // 
            this.btnSplitOperationOnChecked.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSplitOperationOnChecked.AutoSize = true;
            this.btnSplitOperationOnChecked.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSplitOperationOnChecked.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnVosoolCheque,
            this.btnEnteghalBeSandoogh,
            this.btnKhabandanBeHesab,
            this.btnVosoolKhabideShode,
            this.btnBargashtyToPerson,
            this.btnBargashtyToSandoogh,
            this.btnBargashtKharjShodeBeSandoogh,
            this.btnBargashtPardakhty,
            this.btnEslahie});
            this.btnSplitOperationOnChecked.Location = new System.Drawing.Point(645, 3);
            this.btnSplitOperationOnChecked.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSplitOperationOnChecked.Name = "btnSplitOperationOnChecked";
            this.btnSplitOperationOnChecked.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSplitOperationOnChecked.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSplitOperationOnChecked.Size = new System.Drawing.Size(87, 24);
            this.btnSplitOperationOnChecked.TabIndex = 2;
            this.btnSplitOperationOnChecked.Text = "عملیات مرتبط";
            this.btnSplitOperationOnChecked.Visible = false;
            // 
            // btnVosoolCheque
            // 
            this.btnVosoolCheque.BackColor = System.Drawing.Color.LightGreen;
            this.btnVosoolCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVosoolCheque.ForeColor = System.Drawing.Color.Green;
            this.btnVosoolCheque.Name = "btnVosoolCheque";
            this.btnVosoolCheque.Text = "اعلام وصول";
            // 
            // btnEnteghalBeSandoogh
            // 
            this.btnEnteghalBeSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEnteghalBeSandoogh.Name = "btnEnteghalBeSandoogh";
            this.btnEnteghalBeSandoogh.Text = "انتقال به صندوق";
            // 
            // btnKhabandanBeHesab
            // 
            this.btnKhabandanBeHesab.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnKhabandanBeHesab.ForeColor = System.Drawing.Color.Blue;
            this.btnKhabandanBeHesab.Name = "btnKhabandanBeHesab";
            this.btnKhabandanBeHesab.Text = "خواباندن به حساب";
            // 
            // btnVosoolKhabideShode
            // 
            this.btnVosoolKhabideShode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnVosoolKhabideShode.ForeColor = System.Drawing.Color.Green;
            this.btnVosoolKhabideShode.Name = "btnVosoolKhabideShode";
            this.btnVosoolKhabideShode.Text = "اعلام وصول چک خوابانده شده به حساب";
            // 
            // btnBargashtyToPerson
            // 
            this.btnBargashtyToPerson.AccessibleDescription = "اعلام برگشتی";
            this.btnBargashtyToPerson.AccessibleName = "اعلام برگشتی";
            this.btnBargashtyToPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtyToPerson.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtyToPerson.Name = "btnBargashtyToPerson";
            this.btnBargashtyToPerson.Text = "اعلام برگشت چک دریافتی به طرف حساب";
            // 
            // btnBargashtyToSandoogh
            // 
            this.btnBargashtyToSandoogh.AccessibleDescription = "اعلام برگشت چک نزد بانک به صندوق";
            this.btnBargashtyToSandoogh.AccessibleName = "اعلام برگشت چک نزد بانک به صندوق";
            this.btnBargashtyToSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtyToSandoogh.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtyToSandoogh.Name = "btnBargashtyToSandoogh";
            this.btnBargashtyToSandoogh.Text = "اعلام برگشت چک خوابانده\u200Cشده به حساب به صندوق";
            // 
            // btnBargashtKharjShodeBeSandoogh
            // 
            this.btnBargashtKharjShodeBeSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtKharjShodeBeSandoogh.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtKharjShodeBeSandoogh.Name = "btnBargashtKharjShodeBeSandoogh";
            this.btnBargashtKharjShodeBeSandoogh.Text = "اعلام برگشت چک خرج شده به صندوق";
            // 
            // btnBargashtPardakhty
            // 
            this.btnBargashtPardakhty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBargashtPardakhty.ForeColor = System.Drawing.Color.Red;
            this.btnBargashtPardakhty.Name = "btnBargashtPardakhty";
            this.btnBargashtPardakhty.Text = "اعلام برگشت چک\u200Cهای پرداختی";
            // 
            // btnEslahie
            // 
            this.btnEslahie.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEslahie.Name = "btnEslahie";
            this.btnEslahie.Text = "اصلاحیه آخرین عملیات";
            // 
            // btnAddDaryafti
            // 
            this.btnAddDaryafti.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddDaryafti.AutoSize = true;
            this.btnAddDaryafti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddDaryafti.ForeColor = System.Drawing.Color.Green;
            this.btnAddDaryafti.Image = ((System.Drawing.Image)(resources.GetObject("btnAddDaryafti.Image")));
            this.btnAddDaryafti.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddDaryafti.Location = new System.Drawing.Point(645, 6);
            this.btnAddDaryafti.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddDaryafti.Name = "btnAddDaryafti";
            this.btnAddDaryafti.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddDaryafti.Size = new System.Drawing.Size(164, 24);
            this.btnAddDaryafti.TabIndex = 6;
            this.btnAddDaryafti.Text = "افزودن چک دریافتی (Ctrl + 1)";
            this.btnAddDaryafti.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(3, 418);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(818, 60);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(121, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(618, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(745, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // txtOverallPrice
            // 
            this.txtOverallPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPrice.ALLOW_NEGATIVE = false;
            this.txtOverallPrice.AllowedCharacter = "";
            this.txtOverallPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPrice.ErrorMessage = null;
            this.txtOverallPrice.IsRequired = false;
            this.txtOverallPrice.Location = new System.Drawing.Point(558, 4);
            this.txtOverallPrice.MaxScaleDigits = 4;
            this.txtOverallPrice.MONEY = true;
            this.txtOverallPrice.Name = "txtOverallPrice";
            this.txtOverallPrice.NUMERIC = true;
            this.txtOverallPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOverallPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPrice.Size = new System.Drawing.Size(123, 20);
            this.txtOverallPrice.TabIndex = 4;
            this.txtOverallPrice.Text = "0";
            this.txtOverallPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnToggleCheck
            // 
            this.btnToggleCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnToggleCheck.AutoSize = false;
            this.btnToggleCheck.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnToggleCheck.Image = ((System.Drawing.Image)(resources.GetObject("btnToggleCheck.Image")));
            this.btnToggleCheck.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnToggleCheck.Location = new System.Drawing.Point(738, 3);
            this.btnToggleCheck.MinimumSize = new System.Drawing.Size(120, 24);
            this.btnToggleCheck.Name = "btnToggleCheck";
            this.btnToggleCheck.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnToggleCheck.Size = new System.Drawing.Size(120, 24);
            this.btnToggleCheck.TabIndex = 1;
            this.btnToggleCheck.Tag = "check";
            this.btnToggleCheck.Text = "انتخاب همه";
            this.btnToggleCheck.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnToggleCheck, "انتخاب همه");
            // 
            // prgToggleCheck
            // 
            this.prgToggleCheck.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.prgToggleCheck.Location = new System.Drawing.Point(515, 3);
            this.prgToggleCheck.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.prgToggleCheck.MinimumSize = new System.Drawing.Size(140, 22);
            this.prgToggleCheck.Name = "prgToggleCheck";
            this.prgToggleCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prgToggleCheck.Size = new System.Drawing.Size(160, 22);
            this.prgToggleCheck.TabIndex = 10003;
            this.prgToggleCheck.Text = "0 %";
            this.prgToggleCheck.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(46, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(108, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(160, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(129, 24);
            this.btnSubmit.TabIndex = 10;
            this.btnSubmit.Text = "تایید (Ctrl + F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.AutoSize = true;
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(3, 4);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(6);
            this.btnEdit.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnEdit.Size = new System.Drawing.Size(84, 24);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.AutoSize = true;
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(96, 4);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(6);
            this.btnDelete.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnDelete.Size = new System.Drawing.Size(78, 24);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnAddPardakhti
            // 
            this.btnAddPardakhti.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddPardakhti.AutoSize = true;
            this.btnAddPardakhti.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPardakhti.ForeColor = System.Drawing.Color.Red;
            this.btnAddPardakhti.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPardakhti.Image")));
            this.btnAddPardakhti.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPardakhti.Location = new System.Drawing.Point(462, 6);
            this.btnAddPardakhti.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnAddPardakhti.Name = "btnAddPardakhti";
            this.btnAddPardakhti.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnAddPardakhti.Size = new System.Drawing.Size(167, 24);
            this.btnAddPardakhti.TabIndex = 7;
            this.btnAddPardakhti.Text = "افزودن چک پرداختی (Ctrl + 2)";
            this.btnAddPardakhti.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // gpxSearch
            // 
            this.gpxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxSearch.AutoSize = true;
            this.gpxSearch.Controls.Add(this.myTableLayoutPanel1);
            this.gpxSearch.Location = new System.Drawing.Point(3, 3);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(818, 133);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 8;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.chxJustShowIsNotDelete, 7, 0);
            this.myTableLayoutPanel1.Controls.Add(this.lblDaryaftPardakht, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 6, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtChequeID, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 5, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label7, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label9, 4, 0);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label6, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.cmxStatus, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.chxNotConsiderToDate, 7, 3);
            this.myTableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.chxNotConsiderFromDate, 7, 2);
            this.myTableLayoutPanel1.Controls.Add(this.udpToDate, 5, 3);
            this.myTableLayoutPanel1.Controls.Add(this.udpFromDate, 5, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 4, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label8, 4, 3);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 5, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtChequeSerial, 3, 0);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 4;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(812, 113);
            this.myTableLayoutPanel1.TabIndex = 48;
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(48, 3);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 6;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده\u200Cها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // lblDaryaftPardakht
            // 
            this.lblDaryaftPardakht.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDaryaftPardakht.AutoSize = true;
            this.lblDaryaftPardakht.Location = new System.Drawing.Point(731, 33);
            this.lblDaryaftPardakht.Margin = new System.Windows.Forms.Padding(3);
            this.lblDaryaftPardakht.Name = "lblDaryaftPardakht";
            this.lblDaryaftPardakht.Size = new System.Drawing.Size(47, 13);
            this.lblDaryaftPardakht.TabIndex = 43;
            this.lblDaryaftPardakht.Text = "نوع چک:";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(205, 3);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(33, 24);
            this.btnSearch.TabIndex = 1;
            // 
            // txtChequeID
            // 
            this.txtChequeID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeID.ALLOW_NEGATIVE = false;
            this.txtChequeID.AllowedCharacter = "";
            this.txtChequeID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtChequeID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeID.ErrorMessage = null;
            this.txtChequeID.IsRequired = false;
            this.txtChequeID.Location = new System.Drawing.Point(635, 3);
            this.txtChequeID.MaxScaleDigits = 4;
            this.txtChequeID.MONEY = false;
            this.txtChequeID.Name = "txtChequeID";
            this.txtChequeID.NUMERIC = true;
            this.txtChequeID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeID.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeID.Size = new System.Drawing.Size(90, 20);
            this.txtChequeID.TabIndex = 1;
            this.txtChequeID.Text = "0";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(244, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(131, 20);
            this.txtSearch.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtSearch, "متن جستجو شامل سریال چک، نام فرد، قیمت، پشت نمره، ... می\u200Cباشد.");
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(731, 3);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(78, 13);
            this.label7.TabIndex = 43;
            this.label7.Text = "# شناسه چک:";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(381, 3);
            this.label9.Margin = new System.Windows.Forms.Padding(3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 43;
            this.label9.Text = "متن جستجو:";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 3);
            this.flowLayoutPanel2.Controls.Add(this.rdbDaryaft);
            this.flowLayoutPanel2.Controls.Add(this.rdbPardakht);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(451, 30);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(277, 23);
            this.flowLayoutPanel2.TabIndex = 48;
            // 
            // rdbDaryaft
            // 
            this.rdbDaryaft.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbDaryaft.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbDaryaft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbDaryaft.ForeColor = System.Drawing.Color.Green;
            this.rdbDaryaft.Location = new System.Drawing.Point(172, 3);
            this.rdbDaryaft.Name = "rdbDaryaft";
            this.rdbDaryaft.Size = new System.Drawing.Size(102, 17);
            this.rdbDaryaft.TabIndex = 3;
            this.rdbDaryaft.Text = "چکهای دریافتی";
            this.rdbDaryaft.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbPardakht
            // 
            this.rdbPardakht.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbPardakht.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbPardakht.ForeColor = System.Drawing.Color.Red;
            this.rdbPardakht.Location = new System.Drawing.Point(50, 3);
            this.rdbPardakht.Name = "rdbPardakht";
            this.rdbPardakht.Size = new System.Drawing.Size(116, 17);
            this.rdbPardakht.TabIndex = 4;
            this.rdbPardakht.Text = "چک های پرداختی";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(731, 56);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "وضعیت:";
            // 
            // cmxStatus
            // 
            this.cmxStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxStatus, 3);
            this.cmxStatus.AutoSize = true;
            this.cmxStatus.Caption = "";
            this.cmxStatus.CaptionWidth = 50;
            this.cmxStatus.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxStatus.HelperValue1 = null;
            this.cmxStatus.HelperValue2 = null;
            this.cmxStatus.Location = new System.Drawing.Point(454, 56);
            this.cmxStatus.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxStatus.MultiSelect = true;
            this.cmxStatus.Name = "cmxStatus";
            this.cmxStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxStatus.SearchManageFormRestricted = false;
            this.cmxStatus.ShowSearchButton = false;
            this.cmxStatus.Size = new System.Drawing.Size(271, 24);
            this.cmxStatus.TabIndex = 5;
            // 
            // chxNotConsiderToDate
            // 
            this.chxNotConsiderToDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotConsiderToDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxNotConsiderToDate.ForeColor = System.Drawing.Color.Red;
            this.chxNotConsiderToDate.Location = new System.Drawing.Point(79, 86);
            this.chxNotConsiderToDate.Name = "chxNotConsiderToDate";
            this.chxNotConsiderToDate.Size = new System.Drawing.Size(120, 17);
            this.chxNotConsiderToDate.TabIndex = 6;
            this.chxNotConsiderToDate.Text = "در نظر گرفته نشود";
            this.chxNotConsiderToDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(554, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 47;
            this.label4.Text = "# سریال  چک:";
            // 
            // chxNotConsiderFromDate
            // 
            this.chxNotConsiderFromDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotConsiderFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.chxNotConsiderFromDate.ForeColor = System.Drawing.Color.Red;
            this.chxNotConsiderFromDate.Location = new System.Drawing.Point(79, 56);
            this.chxNotConsiderFromDate.Name = "chxNotConsiderFromDate";
            this.chxNotConsiderFromDate.Size = new System.Drawing.Size(120, 17);
            this.chxNotConsiderFromDate.TabIndex = 6;
            this.chxNotConsiderFromDate.Text = "در نظر گرفته نشود";
            this.chxNotConsiderFromDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // udpToDate
            // 
            this.udpToDate.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.udpToDate, 2);
            this.udpToDate.DefaultTime = "00:00";
            this.udpToDate.Enabled = false;
            this.udpToDate.ErrorMessage = null;
            this.udpToDate.Hour = 0;
            this.udpToDate.IsRequired = false;
            this.udpToDate.Location = new System.Drawing.Point(245, 86);
            this.udpToDate.Minute = 0;
            this.udpToDate.Name = "udpToDate";
            this.udpToDate.ShowDate = true;
            this.udpToDate.ShowTime = false;
            this.udpToDate.Size = new System.Drawing.Size(130, 24);
            this.udpToDate.TabIndex = 44;
            this.udpToDate.Title = "";
            this.udpToDate.Value = null;
            // 
            // udpFromDate
            // 
            this.udpFromDate.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.udpFromDate, 2);
            this.udpFromDate.DefaultTime = "00:00";
            this.udpFromDate.Enabled = false;
            this.udpFromDate.ErrorMessage = null;
            this.udpFromDate.Hour = 0;
            this.udpFromDate.IsRequired = false;
            this.udpFromDate.Location = new System.Drawing.Point(245, 56);
            this.udpFromDate.Minute = 0;
            this.udpFromDate.Name = "udpFromDate";
            this.udpFromDate.ShowDate = true;
            this.udpFromDate.ShowTime = false;
            this.udpFromDate.Size = new System.Drawing.Size(130, 24);
            this.udpFromDate.TabIndex = 44;
            this.udpFromDate.Title = "";
            this.udpFromDate.Value = null;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(381, 56);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "از تاریخ:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(381, 86);
            this.label8.Margin = new System.Windows.Forms.Padding(3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 13);
            this.label8.TabIndex = 43;
            this.label8.Text = "تا تاریخ:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel3, 2);
            this.flowLayoutPanel3.Controls.Add(this.rdbEntryDate);
            this.flowLayoutPanel3.Controls.Add(this.rdbChequeDate);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(202, 30);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(176, 23);
            this.flowLayoutPanel3.TabIndex = 49;
            // 
            // rdbEntryDate
            // 
            this.rdbEntryDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbEntryDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbEntryDate.ForeColor = System.Drawing.Color.Black;
            this.rdbEntryDate.Location = new System.Drawing.Point(104, 3);
            this.rdbEntryDate.Name = "rdbEntryDate";
            this.rdbEntryDate.Size = new System.Drawing.Size(69, 17);
            this.rdbEntryDate.TabIndex = 3;
            this.rdbEntryDate.TabStop = false;
            this.rdbEntryDate.Text = "تاریخ ثبت";
            // 
            // rdbChequeDate
            // 
            this.rdbChequeDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.rdbChequeDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbChequeDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rdbChequeDate.ForeColor = System.Drawing.Color.Black;
            this.rdbChequeDate.Location = new System.Drawing.Point(28, 3);
            this.rdbChequeDate.Name = "rdbChequeDate";
            this.rdbChequeDate.Size = new System.Drawing.Size(70, 17);
            this.rdbChequeDate.TabIndex = 4;
            this.rdbChequeDate.Text = "تاریخ چک";
            this.rdbChequeDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // txtChequeSerial
            // 
            this.txtChequeSerial.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtChequeSerial.ALLOW_NEGATIVE = false;
            this.txtChequeSerial.AllowedCharacter = "";
            this.txtChequeSerial.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtChequeSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeSerial.ErrorMessage = null;
            this.txtChequeSerial.IsRequired = false;
            this.txtChequeSerial.Location = new System.Drawing.Point(454, 3);
            this.txtChequeSerial.MaxScaleDigits = 4;
            this.txtChequeSerial.MONEY = false;
            this.txtChequeSerial.Name = "txtChequeSerial";
            this.txtChequeSerial.NUMERIC = true;
            this.txtChequeSerial.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtChequeSerial.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtChequeSerial.SELECT_ALL_ON_FOCUS = true;
            this.txtChequeSerial.Size = new System.Drawing.Size(94, 20);
            this.txtChequeSerial.TabIndex = 46;
            this.txtChequeSerial.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(687, 6);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(115, 13);
            this.label5.TabIndex = 56;
            this.label5.Text = "مبلغ کل انتخاب شده\u200Cها:";
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "CHOOSED";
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
            this.dgvData.Location = new System.Drawing.Point(395, 0);
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowHide = false;
            gridViewCheckBoxColumn1.AllowReorder = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.Name = "CHOOSED";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 45;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه چک";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "serial";
            gridViewTextBoxColumn1.HeaderText = "سریال چک";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "serial";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "sayadId";
            gridViewTextBoxColumn2.HeaderText = "شناسه صیادی";
            gridViewTextBoxColumn2.Name = "sayadId";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 96;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "chequeDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ چک";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "chequeDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 83;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "personName";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "personName";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 146;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "price";
            gridViewDecimalColumn2.FormatString = "{0:N0}";
            gridViewDecimalColumn2.HeaderText = "قیمت";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "price";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 107;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "poshtNomre";
            gridViewTextBoxColumn4.HeaderText = "پشت نمره";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "poshtNomre";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.Width = 84;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "status";
            gridViewDecimalColumn3.HeaderText = "آخرین وضعیت";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "status";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.Width = 82;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "fa_status";
            gridViewTextBoxColumn5.HeaderText = "آخرین وضعیت";
            gridViewTextBoxColumn5.Name = "fa_status";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 103;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "bankName";
            gridViewTextBoxColumn6.HeaderText = "نام بانک";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "bankName";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 96;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "bankAccountNo";
            gridViewTextBoxColumn7.HeaderText = "شماره حساب بانک";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "bankAccountNo";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 110;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "bankBranch";
            gridViewTextBoxColumn8.HeaderText = "شعبه بانک";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "bankBranch";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 73;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "cashName";
            gridViewTextBoxColumn9.HeaderText = "نام صندوق";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "cashName";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.Width = 82;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "kharjName";
            gridViewTextBoxColumn10.HeaderText = "نام فرد خرج شده";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "kharjName";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 94;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "accountName";
            gridViewTextBoxColumn11.HeaderText = "خوابیده شده به بانک";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "accountName";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 109;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "description";
            gridViewTextBoxColumn17.HeaderText = "توضیحات";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "description";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 164;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "personID";
            gridViewDecimalColumn4.HeaderText = "شناسه فرد";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "personID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "isDaryafti";
            gridViewCheckBoxColumn2.HeaderText = "دریافتی؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "isDaryafti";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "accountID";
            gridViewDecimalColumn5.HeaderText = "شناسه حساب";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "accountID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "bankID";
            gridViewDecimalColumn6.HeaderText = "شناسه بانک";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "bankID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "isDelete";
            gridViewCheckBoxColumn3.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "isDelete";
            gridViewCheckBoxColumn3.ReadOnly = true;
            cashGridViewColumnDropDown1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            cashGridViewColumnDropDown1.DataType = typeof(int);
            cashGridViewColumnDropDown1.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cashGridViewColumnDropDown1.EnableExpressionEditor = false;
            cashGridViewColumnDropDown1.FieldName = "cashID";
            cashGridViewColumnDropDown1.FilteringMode = Telerik.WinControls.UI.GridViewFilteringMode.DisplayMember;
            cashGridViewColumnDropDown1.HeaderText = "صندوق";
            cashGridViewColumnDropDown1.IsAutoGenerated = true;
            cashGridViewColumnDropDown1.Name = "cashID";
            cashGridViewColumnDropDown1.ReadOnly = true;
            cashGridViewColumnDropDown1.Width = 93;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "laidToAccountID";
            gridViewDecimalColumn7.HeaderText = "شناسه بانک خوابیده شده به حساب";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "laidToAccountID";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "kharjID";
            gridViewDecimalColumn8.HeaderText = "شناسه فرد خرج شده";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "kharjID";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "lastLogID";
            gridViewDecimalColumn9.HeaderText = "شناسه آخرین لاگ";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "lastLogID";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "accYearID";
            gridViewDecimalColumn10.HeaderText = "سال مالی";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "accYearID";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "userID";
            gridViewDecimalColumn11.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "userID";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "chequeName";
            gridViewTextBoxColumn12.HeaderText = "نام چک";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "chequeName";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 101;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "dryft_prdkht";
            gridViewTextBoxColumn13.HeaderText = "دریافتی/پرداختی";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.Name = "dryft_prdkht";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 90;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "userName";
            gridViewTextBoxColumn14.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "userName";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 96;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "entryDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "entryDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 68;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn17,
            gridViewDecimalColumn4,
            gridViewCheckBoxColumn2,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewCheckBoxColumn3,
            cashGridViewColumnDropDown1,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewDateTimeColumn2});
            this.dgvData.MasterTemplate.DataSource = this.chequeBindingSource;
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "مجموع = {0:#,##0.##}";
            gridViewSummaryItem1.Name = "price";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "تعداد = {0}";
            gridViewSummaryItem2.Name = "serial";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem1,
            gridViewSummaryItem2}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = true;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(423, 136);
            this.dgvData.TabIndex = 3;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // chequeBindingSource
            // 
            this.chequeBindingSource.DataMember = "cheque";
            this.chequeBindingSource.DataSource = this.accountingDataSet;
            // 
            // accountingDataSet
            // 
            this.accountingDataSet.DataSetName = "accountingDataSet";
            this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tsmiShowLog
            // 
            this.tsmiShowLog.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tsmiShowLog.Image = ((System.Drawing.Image)(resources.GetObject("tsmiShowLog.Image")));
            this.tsmiShowLog.Name = "tsmiShowLog";
            this.tsmiShowLog.Size = new System.Drawing.Size(169, 22);
            this.tsmiShowLog.Text = "نمایش روند تغییرات";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowLog});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 26);
            // 
            // chequeTableAdapter
            // 
            this.chequeTableAdapter.ClearBeforeFill = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrint.AutoSize = true;
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(183, 4);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(6);
            this.btnPrint.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnPrint.Size = new System.Drawing.Size(93, 24);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnAddDaryafti);
            this.panel2.Controls.Add(this.btnHelp1);
            this.panel2.Controls.Add(this.btnAddPardakhti);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnSubmit);
            this.panel2.Location = new System.Drawing.Point(3, 484);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 35);
            this.panel2.TabIndex = 10001;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.btnDelete);
            this.panel3.Controls.Add(this.txtOverallPrice);
            this.panel3.Controls.Add(this.btnEdit);
            this.panel3.Controls.Add(this.btnPrint);
            this.panel3.Location = new System.Drawing.Point(3, 380);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(818, 32);
            this.panel3.TabIndex = 10002;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.btnToggleCheck);
            this.flowLayoutPanel1.Controls.Add(this.prgToggleCheck);
            this.flowLayoutPanel1.Controls.Add(this.btnSplitOperationOnChecked);
            this.flowLayoutPanel1.Controls.Add(this.btnClearCheque);
            this.flowLayoutPanel1.Controls.Add(this.btnMoveToCashDesk);
            this.flowLayoutPanel1.Controls.Add(this.btnLayToAccount);
            this.flowLayoutPanel1.Controls.Add(this.btnClearLayedCheque);
            this.flowLayoutPanel1.Controls.Add(this.btnReturnToPerson);
            this.flowLayoutPanel1.Controls.Add(this.btnReturnLaidCheque);
            this.flowLayoutPanel1.Controls.Add(this.btnReturnSpentChequeToCashDesk);
            this.flowLayoutPanel1.Controls.Add(this.btnReturnPayableCheque);
            this.flowLayoutPanel1.Controls.Add(this.btnCorrectLastOperation);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 142);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(818, 90);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnClearCheque
            // 
            this.btnClearCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearCheque.AutoSize = true;
            this.btnClearCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClearCheque.ForeColor = System.Drawing.Color.Green;
            this.btnClearCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnClearCheque.Image")));
            this.btnClearCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearCheque.Location = new System.Drawing.Point(555, 3);
            this.btnClearCheque.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnClearCheque.Name = "btnClearCheque";
            this.btnClearCheque.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnClearCheque.Size = new System.Drawing.Size(84, 24);
            this.btnClearCheque.TabIndex = 9;
            this.btnClearCheque.Text = "اعلام وصول";
            this.btnClearCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnClearCheque.Visible = false;
            // 
            // btnMoveToCashDesk
            // 
            this.btnMoveToCashDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMoveToCashDesk.AutoSize = true;
            this.btnMoveToCashDesk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMoveToCashDesk.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveToCashDesk.Image")));
            this.btnMoveToCashDesk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMoveToCashDesk.Location = new System.Drawing.Point(450, 3);
            this.btnMoveToCashDesk.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnMoveToCashDesk.Name = "btnMoveToCashDesk";
            this.btnMoveToCashDesk.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnMoveToCashDesk.Size = new System.Drawing.Size(99, 24);
            this.btnMoveToCashDesk.TabIndex = 9;
            this.btnMoveToCashDesk.Text = "انتقال به صندوق";
            this.btnMoveToCashDesk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnMoveToCashDesk.Visible = false;
            // 
            // btnLayToAccount
            // 
            this.btnLayToAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLayToAccount.AutoSize = true;
            this.btnLayToAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnLayToAccount.ForeColor = System.Drawing.Color.Blue;
            this.btnLayToAccount.Image = ((System.Drawing.Image)(resources.GetObject("btnLayToAccount.Image")));
            this.btnLayToAccount.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLayToAccount.Location = new System.Drawing.Point(323, 3);
            this.btnLayToAccount.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnLayToAccount.Name = "btnLayToAccount";
            this.btnLayToAccount.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnLayToAccount.Size = new System.Drawing.Size(121, 24);
            this.btnLayToAccount.TabIndex = 9;
            this.btnLayToAccount.Text = "خواباندن به حساب";
            this.btnLayToAccount.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLayToAccount.Visible = false;
            // 
            // btnClearLayedCheque
            // 
            this.btnClearLayedCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearLayedCheque.AutoSize = true;
            this.btnClearLayedCheque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClearLayedCheque.ForeColor = System.Drawing.Color.Green;
            this.btnClearLayedCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnClearLayedCheque.Image")));
            this.btnClearLayedCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearLayedCheque.Location = new System.Drawing.Point(81, 3);
            this.btnClearLayedCheque.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnClearLayedCheque.Name = "btnClearLayedCheque";
            this.btnClearLayedCheque.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnClearLayedCheque.Size = new System.Drawing.Size(236, 24);
            this.btnClearLayedCheque.TabIndex = 9;
            this.btnClearLayedCheque.Text = "اعلام وصول چک خوابانده شده به حساب";
            this.btnClearLayedCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnClearLayedCheque.TextWrap = true;
            this.btnClearLayedCheque.Visible = false;
            // 
            // btnReturnToPerson
            // 
            this.btnReturnToPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReturnToPerson.AutoSize = true;
            this.btnReturnToPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReturnToPerson.ForeColor = System.Drawing.Color.Red;
            this.btnReturnToPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnToPerson.Image")));
            this.btnReturnToPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReturnToPerson.Location = new System.Drawing.Point(593, 33);
            this.btnReturnToPerson.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnReturnToPerson.Name = "btnReturnToPerson";
            this.btnReturnToPerson.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnReturnToPerson.Size = new System.Drawing.Size(222, 24);
            this.btnReturnToPerson.TabIndex = 9;
            this.btnReturnToPerson.Text = "اعلام برگشت چک دریافتی به طرف حساب";
            this.btnReturnToPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReturnToPerson.Visible = false;
            // 
            // btnReturnLaidCheque
            // 
            this.btnReturnLaidCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReturnLaidCheque.AutoSize = true;
            this.btnReturnLaidCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReturnLaidCheque.ForeColor = System.Drawing.Color.Red;
            this.btnReturnLaidCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnLaidCheque.Image")));
            this.btnReturnLaidCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReturnLaidCheque.Location = new System.Drawing.Point(318, 33);
            this.btnReturnLaidCheque.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnReturnLaidCheque.Name = "btnReturnLaidCheque";
            this.btnReturnLaidCheque.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnReturnLaidCheque.Size = new System.Drawing.Size(269, 24);
            this.btnReturnLaidCheque.TabIndex = 9;
            this.btnReturnLaidCheque.Text = "اعلام برگشت چک خوابانده\u200Cشده به حساب به صندوق";
            this.btnReturnLaidCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReturnLaidCheque.Visible = false;
            // 
            // btnReturnSpentChequeToCashDesk
            // 
            this.btnReturnSpentChequeToCashDesk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReturnSpentChequeToCashDesk.AutoSize = true;
            this.btnReturnSpentChequeToCashDesk.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReturnSpentChequeToCashDesk.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnSpentChequeToCashDesk.Image")));
            this.btnReturnSpentChequeToCashDesk.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReturnSpentChequeToCashDesk.Location = new System.Drawing.Point(105, 33);
            this.btnReturnSpentChequeToCashDesk.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnReturnSpentChequeToCashDesk.Name = "btnReturnSpentChequeToCashDesk";
            this.btnReturnSpentChequeToCashDesk.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnReturnSpentChequeToCashDesk.Size = new System.Drawing.Size(207, 24);
            this.btnReturnSpentChequeToCashDesk.TabIndex = 9;
            this.btnReturnSpentChequeToCashDesk.Text = "اعلام برگشت چک خرج شده به صندوق";
            this.btnReturnSpentChequeToCashDesk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReturnSpentChequeToCashDesk.Visible = false;
            // 
            // btnReturnPayableCheque
            // 
            this.btnReturnPayableCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnReturnPayableCheque.AutoSize = true;
            this.btnReturnPayableCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReturnPayableCheque.ForeColor = System.Drawing.Color.Red;
            this.btnReturnPayableCheque.Image = ((System.Drawing.Image)(resources.GetObject("btnReturnPayableCheque.Image")));
            this.btnReturnPayableCheque.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnReturnPayableCheque.Location = new System.Drawing.Point(644, 63);
            this.btnReturnPayableCheque.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnReturnPayableCheque.Name = "btnReturnPayableCheque";
            this.btnReturnPayableCheque.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnReturnPayableCheque.Size = new System.Drawing.Size(171, 24);
            this.btnReturnPayableCheque.TabIndex = 9;
            this.btnReturnPayableCheque.Text = "اعلام برگشت چک\u200Cهای پرداختی";
            this.btnReturnPayableCheque.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnReturnPayableCheque.Visible = false;
            // 
            // btnCorrectLastOperation
            // 
            this.btnCorrectLastOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCorrectLastOperation.AutoSize = true;
            this.btnCorrectLastOperation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCorrectLastOperation.Image = ((System.Drawing.Image)(resources.GetObject("btnCorrectLastOperation.Image")));
            this.btnCorrectLastOperation.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCorrectLastOperation.Location = new System.Drawing.Point(511, 63);
            this.btnCorrectLastOperation.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCorrectLastOperation.Name = "btnCorrectLastOperation";
            this.btnCorrectLastOperation.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCorrectLastOperation.Size = new System.Drawing.Size(127, 24);
            this.btnCorrectLastOperation.TabIndex = 9;
            this.btnCorrectLastOperation.Text = "اصلاحیه آخرین عملیات";
            this.btnCorrectLastOperation.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCorrectLastOperation.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gpxSearch, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(824, 522);
            this.tableLayoutPanel1.TabIndex = 10004;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.dgvData);
            this.panel4.Controls.Add(this.gpxSelectedCheque);
            this.panel4.Location = new System.Drawing.Point(3, 238);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(818, 136);
            this.panel4.TabIndex = 10004;
            // 
            // gpxSelectedCheque
            // 
            this.gpxSelectedCheque.Controls.Add(this.dgvSelectedCheques);
            this.gpxSelectedCheque.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpxSelectedCheque.Location = new System.Drawing.Point(0, 0);
            this.gpxSelectedCheque.Name = "gpxSelectedCheque";
            this.gpxSelectedCheque.Size = new System.Drawing.Size(395, 136);
            this.gpxSelectedCheque.TabIndex = 4;
            this.gpxSelectedCheque.TabStop = false;
            this.gpxSelectedCheque.Text = SelectedChequesGroupTitle;
            this.gpxSelectedCheque.Visible = false;
            // 
            // dgvSelectedCheques
            // 
            this.dgvSelectedCheques.AddSelectUnSelectAllToContextMenu = false;
            this.dgvSelectedCheques.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvSelectedCheques.ChooseColumnName = "MyChooseColumn";
            this.dgvSelectedCheques.ChoosedColumnFieldName = "";
            this.dgvSelectedCheques.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvSelectedCheques.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvSelectedCheques.DeleteColumnCommandName = "";
            this.dgvSelectedCheques.DeleteColumnName = "isDelete";
            this.dgvSelectedCheques.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelectedCheques.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvSelectedCheques.ForeColor = System.Drawing.Color.Black;
            this.dgvSelectedCheques.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvSelectedCheques.IsColoringTheRows = false;
            this.dgvSelectedCheques.LoadDefaultTempalteAsStartup = true;
            this.dgvSelectedCheques.Location = new System.Drawing.Point(3, 17);
            this.dgvSelectedCheques.MasterTemplate.AllowAddNewRow = false;
            this.dgvSelectedCheques.MasterTemplate.AllowColumnChooser = false;
            this.dgvSelectedCheques.MasterTemplate.AllowDragToGroup = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "ID";
            gridViewTextBoxColumn16.HeaderText = "شناسه";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "id";
            gridViewTextBoxColumn16.VisibleInColumnChooser = false;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "CHEQUE_NAME";
            gridViewTextBoxColumn15.HeaderText = "اطلاعات چک";
            gridViewTextBoxColumn15.Name = "chequeName";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 228;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "PRICE";
            gridViewDecimalColumn12.FormatString = "{0:N0}";
            gridViewDecimalColumn12.HeaderText = "مبلغ";
            gridViewDecimalColumn12.Name = "price";
            gridViewDecimalColumn12.Width = 90;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.ImageLayout = System.Windows.Forms.ImageLayout.Center;
            gridViewCommandColumn1.Name = "deleteColumn";
            gridViewCommandColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewCommandColumn1.Width = 29;
            this.dgvSelectedCheques.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn12,
            gridViewCommandColumn1});
            this.dgvSelectedCheques.MasterTemplate.EnableGrouping = false;
            this.dgvSelectedCheques.MasterTemplate.EnableSorting = false;
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:N0}";
            gridViewSummaryItem3.Name = "price";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Count;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "تعداد: {0}";
            gridViewSummaryItem4.Name = "chequeName";
            this.dgvSelectedCheques.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
            gridViewSummaryItem3,
            gridViewSummaryItem4}));
            this.dgvSelectedCheques.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvSelectedCheques.Name = "dgvSelectedCheques";
            this.dgvSelectedCheques.ReadOnly = true;
            this.dgvSelectedCheques.RedTheDeleteOne = false;
            this.dgvSelectedCheques.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvSelectedCheques.RowColoringColumnName = "color";
            this.dgvSelectedCheques.ShowChooseColumn = false;
            this.dgvSelectedCheques.ShowDeleteColumnCommand = false;
            this.dgvSelectedCheques.ShowRowNumber = false;
            this.dgvSelectedCheques.Size = new System.Drawing.Size(389, 116);
            this.dgvSelectedCheques.TabIndex = 0;
            this.dgvSelectedCheques.TableName = null;
            this.dgvSelectedCheques.Text = "radGridView1";
            this.dgvSelectedCheques.ThreeStateChooseColumn = false;
            this.dgvSelectedCheques.UniqueColumnName = "id";
            // 
            // FrmManageCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(824, 522);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmManageCheque";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت چک\u200Cها";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.btnSplitOperationOnChecked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddDaryafti)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnToggleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prgToggleCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPardakhti)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDaryaft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbPardakht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderToDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNotConsiderFromDate)).EndInit();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbEntryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbChequeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chequeBindingSource)).EndInit();
            this.accountingDataSet.EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMoveToCashDesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLayToAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearLayedCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnToPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnLaidCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnSpentChequeToCashDesk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnReturnPayableCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCorrectLastOperation)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.gpxSelectedCheque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedCheques.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelectedCheques)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
