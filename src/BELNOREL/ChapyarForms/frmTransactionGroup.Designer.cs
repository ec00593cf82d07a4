namespace BELNOREL.ChapyarForms
{
    partial class frmTransactionGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTransactionGroup));
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.transactionSanadlistClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTransactions = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTransactionId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnShowItems = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSecondaryId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnSearchBySecondaryId = new Telerik.WinControls.UI.RadButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnShowBalance = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.transactionSanadlistClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchBySecondaryId)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBalance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(ChapyarHelper.ChapyarSystem.Enums.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn2.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // transactionSanadlistClassBindingSource
            // 
            this.transactionSanadlistClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.transactionSanad_listClass);
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.AddSelectUnSelectAllToContextMenu = false;
            this.dgvTransactions.AutoSizeRows = true;
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvTransactions.ChooseColumnName = "MyChooseColumn";
            this.dgvTransactions.ChoosedColumnFieldName = "";
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvTransactions.DeleteColumnCommandName = "";
            this.dgvTransactions.DeleteColumnName = "isDelete";
            this.dgvTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.IsColoringTheRows = false;
            this.dgvTransactions.LoadDefaultTempalteAsStartup = true;
            this.dgvTransactions.Location = new System.Drawing.Point(0, 35);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AllowAddNewRow = false;
            this.dgvTransactions.MasterTemplate.AllowColumnChooser = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "شناسه آیتم سند";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 61;
            gridViewTextBoxColumn1.DataType = typeof(long);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "TransactionSecondaryId";
            gridViewTextBoxColumn1.HeaderText = "شماره سند";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "TransactionSecondaryId";
            gridViewTextBoxColumn1.Width = 78;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "TRANSACTION_ID";
            gridViewDecimalColumn2.HeaderText = "شماره اتوماتیک";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "TRANSACTION_ID";
            gridViewDecimalColumn2.Width = 80;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "SARFASL_CODE";
            gridViewTextBoxColumn2.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "SARFASL_CODE";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 86;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "SARFASL_NAME";
            gridViewTextBoxColumn3.HeaderText = "شرح سرفصل";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "SARFASL_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 136;
            conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Salmon;
            conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject1.Name = "NewCondition";
            conditionalFormattingObject1.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject1.TValue1 = "0";
            gridViewDecimalColumn3.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "BEDEHKAR";
            gridViewDecimalColumn3.FormatString = "{0:N0}";
            gridViewDecimalColumn3.HeaderText = "بدهکار";
            gridViewDecimalColumn3.Name = "BEDEHKAR";
            gridViewDecimalColumn3.Width = 120;
            conditionalFormattingObject2.CellBackColor = System.Drawing.Color.LightGreen;
            conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.NotEqual;
            conditionalFormattingObject2.Name = "NewCondition";
            conditionalFormattingObject2.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject2.TValue1 = "0";
            gridViewDecimalColumn4.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "BESTANKAR";
            gridViewDecimalColumn4.FormatString = "{0:N0}";
            gridViewDecimalColumn4.HeaderText = "بستانکار";
            gridViewDecimalColumn4.Name = "BESTANKAR";
            gridViewDecimalColumn4.Width = 120;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "COL_CODE";
            gridViewTextBoxColumn4.HeaderText = "COL_CODE";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "COL_CODE";
            gridViewTextBoxColumn4.Width = 54;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "MOEIN_CODE";
            gridViewTextBoxColumn5.HeaderText = "MOEIN_CODE";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "MOEIN_CODE";
            gridViewTextBoxColumn5.Width = 59;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "TAFZILI_CODE";
            gridViewTextBoxColumn6.HeaderText = "TAFZILI_CODE";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "TAFZILI_CODE";
            gridViewTextBoxColumn6.Width = 65;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewDecimalColumn5.Width = 68;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 83;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "REF_ID";
            gridViewDecimalColumn6.HeaderText = "شناسه مرجع";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "REF_ID";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 83;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "REF_TYPE_STRING";
            gridViewTextBoxColumn8.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "REF_TYPE_STRING";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 86;
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Green;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.TValue1 = "تمام";
            gridViewTextBoxColumn9.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn9.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.Width = 133;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "REF_STRING";
            gridViewTextBoxColumn10.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "REF_STRING";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 81;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn11.HeaderText = "توضیحات";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "DESCRIPTION";
            gridViewTextBoxColumn11.Width = 210;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "جزییات";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "DetailsColumn";
            gridViewCommandColumn1.Width = 58;
            gridViewTextBoxColumn12.DataType = typeof(BELNOREL.ChapyarBT.BUS.transactionSanadClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "TRANSACTION";
            gridViewTextBoxColumn12.HeaderText = "TRANSACTION";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "TRANSACTION";
            gridViewTextBoxColumn12.Width = 124;
            gridViewTextBoxColumn13.DataType = typeof(BELNOREL.ChapyarBT.BUS.sarfaslClass);
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "SARFASL";
            gridViewTextBoxColumn13.HeaderText = "SARFASL";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "SARFASL";
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.HeaderText = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.HeaderText = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "BESTANKAR_MONEY";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "BEDEHKAR_PLUS_BESTANKAR";
            gridViewDecimalColumn7.HeaderText = "BEDEHKAR_PLUS_BESTANKAR";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "BEDEHKAR_PLUS_BESTANKAR";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "TASHKHIS";
            gridViewTextBoxColumn16.HeaderText = "TASHKHIS";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "TASHKHIS";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewComboBoxColumn3.DataSource = this.enumBinder1;
            gridViewComboBoxColumn3.DataType = typeof(object);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "REF_TYPE";
            gridViewComboBoxColumn3.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "REF_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn4.DataSource = this.enumBinder2;
            gridViewComboBoxColumn4.DataType = typeof(object);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.EnableExpressionEditor = false;
            gridViewComboBoxColumn4.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn4.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.IsVisible = false;
            gridViewComboBoxColumn4.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn4.ValueMember = "Value";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn18.HeaderText = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn8.HeaderText = "ACC_YEAR_ID";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "ACC_YEAR_ID";
            gridViewTextBoxColumn19.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeClass);
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "CHEQUE";
            gridViewTextBoxColumn19.HeaderText = "CHEQUE";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "CHEQUE";
            gridViewTextBoxColumn20.DataType = typeof(BELNOREL.ChapyarBT.BUS.personClass);
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "PERSON";
            gridViewTextBoxColumn20.HeaderText = "PERSON";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "PERSON";
            gridViewTextBoxColumn21.DataType = typeof(BELNOREL.ChapyarBT.BUS.orderClass);
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "ORDER";
            gridViewTextBoxColumn21.HeaderText = "ORDER";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "ORDER";
            this.dgvTransactions.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn7,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewCommandColumn1,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewComboBoxColumn3,
            gridViewComboBoxColumn4,
            gridViewTextBoxColumn18,
            gridViewDecimalColumn8,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21});
            this.dgvTransactions.MasterTemplate.DataSource = this.transactionSanadlistClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvTransactions.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:N0}";
            gridViewSummaryItem1.Name = "BEDEHKAR";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:N0}";
            gridViewSummaryItem2.Name = "BESTANKAR";
            this.dgvTransactions.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2}));
            this.dgvTransactions.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvTransactions.Name = "dgvTransactions";
            this.dgvTransactions.ReadOnly = true;
            this.dgvTransactions.RedTheDeleteOne = false;
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.RowColoringColumnName = "color";
            this.dgvTransactions.ShowChooseColumn = false;
            this.dgvTransactions.ShowDeleteColumnCommand = false;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.Size = new System.Drawing.Size(791, 248);
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.TableName = null;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.ThreeStateChooseColumn = false;
            this.dgvTransactions.UniqueColumnName = "id";
            this.dgvTransactions.CellBeginEdit += new Telerik.WinControls.UI.GridViewCellCancelEventHandler(this.dgvTransactions_CellBeginEdit);
            this.dgvTransactions.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvTransactions_CellClick);
            this.dgvTransactions.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvTransactions_CellDoubleClick);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(461, 9);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره اتوماتیک:";
            // 
            // txtTransactionId
            // 
            this.txtTransactionId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTransactionId.ALLOW_NEGATIVE = false;
            this.txtTransactionId.AllowedCharacter = "";
            this.txtTransactionId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTransactionId.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTransactionId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTransactionId.ErrorMessage = null;
            this.txtTransactionId.IsRequired = false;
            this.txtTransactionId.Location = new System.Drawing.Point(317, 7);
            this.txtTransactionId.MaxScaleDigits = 4;
            this.txtTransactionId.MONEY = false;
            this.txtTransactionId.Name = "txtTransactionId";
            this.txtTransactionId.NUMERIC = true;
            this.txtTransactionId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTransactionId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTransactionId.SELECT_ALL_ON_FOCUS = true;
            this.txtTransactionId.Size = new System.Drawing.Size(138, 20);
            this.txtTransactionId.TabIndex = 2;
            this.txtTransactionId.Text = "0";
            // 
            // btnShowItems
            // 
            this.btnShowItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowItems.Image = BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowItems.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowItems.Location = new System.Drawing.Point(287, 7);
            this.btnShowItems.Name = "btnShowItems";
            this.btnShowItems.Size = new System.Drawing.Size(24, 20);
            this.btnShowItems.TabIndex = 3;
            this.btnShowItems.Click += new System.EventHandler(this.btnShowItems_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(582, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnHelp1.TranslateForm = null;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = BELNOREL.ChapyarForms.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(680, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(108, 24);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtSecondaryId);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtTransactionId);
            this.panel1.Controls.Add(this.btnSearchBySecondaryId);
            this.panel1.Controls.Add(this.btnShowItems);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 35);
            this.panel1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(723, 9);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "شماره سند:";
            // 
            // txtSecondaryId
            // 
            this.txtSecondaryId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSecondaryId.ALLOW_NEGATIVE = false;
            this.txtSecondaryId.AllowedCharacter = "";
            this.txtSecondaryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecondaryId.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSecondaryId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSecondaryId.ErrorMessage = null;
            this.txtSecondaryId.IsRequired = false;
            this.txtSecondaryId.Location = new System.Drawing.Point(579, 7);
            this.txtSecondaryId.MaxScaleDigits = 4;
            this.txtSecondaryId.MONEY = false;
            this.txtSecondaryId.Name = "txtSecondaryId";
            this.txtSecondaryId.NUMERIC = true;
            this.txtSecondaryId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSecondaryId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSecondaryId.SELECT_ALL_ON_FOCUS = true;
            this.txtSecondaryId.Size = new System.Drawing.Size(138, 20);
            this.txtSecondaryId.TabIndex = 0;
            this.txtSecondaryId.Text = "0";
            // 
            // btnSearchBySecondaryId
            // 
            this.btnSearchBySecondaryId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchBySecondaryId.Image = BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchBySecondaryId.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchBySecondaryId.Location = new System.Drawing.Point(549, 7);
            this.btnSearchBySecondaryId.Name = "btnSearchBySecondaryId";
            this.btnSearchBySecondaryId.Size = new System.Drawing.Size(24, 20);
            this.btnSearchBySecondaryId.TabIndex = 1;
            this.btnSearchBySecondaryId.Click += new System.EventHandler(this.btnSearchBySecondaryId_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnShowBalance);
            this.panel2.Controls.Add(this.btnHelp1);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 283);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(791, 32);
            this.panel2.TabIndex = 2;
            // 
            // btnShowBalance
            // 
            this.btnShowBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowBalance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowBalance.Image = BELNOREL.ChapyarForms.Properties.Resources.column_16x16_1;
            this.btnShowBalance.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowBalance.Location = new System.Drawing.Point(417, 4);
            this.btnShowBalance.Name = "btnShowBalance";
            this.btnShowBalance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowBalance.Size = new System.Drawing.Size(159, 24);
            this.btnShowBalance.TabIndex = 2;
            this.btnShowBalance.Text = "مشاهده تراز سند (F12)";
            this.btnShowBalance.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowBalance.Click += new System.EventHandler(this.btnShowBalance_Click);
            // 
            // frmTransactionGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 315);
            this.Controls.Add(this.dgvTransactions);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmTransactionGroup";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده اطلاعات گروه تراکنشی";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTransactionGroup_FormClosed);
            this.Load += new System.EventHandler(this.frmTransactionGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTransactionGroup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.transactionSanadlistClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchBySecondaryId)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnShowBalance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.BindingSource transactionSanadlistClassBindingSource;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvTransactions;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTransactionId;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.RadButton btnShowItems;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton btnShowBalance;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSecondaryId;
        private Telerik.WinControls.UI.RadButton btnSearchBySecondaryId;
    }
}
