namespace mChapyar
{
    partial class frmAccountReport
    {
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckboxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblMasterSarfaslCredit = new System.Windows.Forms.Label();
            this.lblSubsetoresCredit = new System.Windows.Forms.Label();
            this.lblMasterSarfaslDebit = new System.Windows.Forms.Label();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblSubsetoresDebit = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblCountTran = new System.Windows.Forms.Label();
            this.lblMasterCredit = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblMasterDebit = new System.Windows.Forms.Label();
            this.lblCredit = new System.Windows.Forms.Label();
            this.lblDebit = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSarfaslAccount = new System.Windows.Forms.Label();
            this.lblSubsetores = new System.Windows.Forms.Label();
            this.lblMasterSarfasl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.radButton_CashRegister = new Telerik.WinControls.UI.RadButton();
            this.radButton_Transactions = new Telerik.WinControls.UI.RadButton();
            this.radButton_BankRegister = new Telerik.WinControls.UI.RadButton();
            this.cmxPerson = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new mChapyar.OrderDataSet();
            this.bankAccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new mChapyar.ChapYarDataSet();
            this.radCheckBox3 = new Telerik.WinControls.UI.RadCheckBox();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.lbl_Transactions = new System.Windows.Forms.Label();
            this.dateTimePickerPlus1 = new DateTimePickerPlus();
            this.dateTimePickerPlus3 = new DateTimePickerPlus();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.label14 = new System.Windows.Forms.Label();
            this.cashBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvTransactions = new Telerik.WinControls.UI.RadGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_CashRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_Transactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radButton_BankRegister)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            this.cmxPerson.EditorControl.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bankAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cashBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTransactions.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmxPerson
            // 
            // 
            // cmxPerson.NestedRadGridView
            // 
            this.cmxPerson.EditorControl.BackColor = System.Drawing.SystemColors.Window;
            this.cmxPerson.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPerson.EditorControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmxPerson.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPerson.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxPerson.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowEditRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.AllowRowResize = false;
            this.cmxPerson.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            this.cmxPerson.EditorControl.MasterTemplate.BestFitMaxRowsCount = 5;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "subscriptionID";
            gridViewTextBoxColumn1.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn1.Name = "subscriptionID";
            gridViewTextBoxColumn1.Width = 47;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "pishvand";
            gridViewTextBoxColumn2.HeaderText = "پیشوند";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "pishvand";
            gridViewTextBoxColumn2.Width = 38;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "nameCompany";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "nameCompany";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 224;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "sarfaslCode";
            gridViewTextBoxColumn4.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "sarfaslCode";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personTypeSTR";
            gridViewTextBoxColumn5.HeaderText = "نوع فرد";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personTypeSTR";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 86;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 91;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyName";
            gridViewTextBoxColumn7.HeaderText = "نام سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "companyName";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "fixedTel";
            gridViewTextBoxColumn8.Width = 77;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn9.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "personSMSMobiles";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 102;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "fax";
            gridViewTextBoxColumn10.HeaderText = "فکس";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "fax";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "website";
            gridViewTextBoxColumn11.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "website";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "postalCode";
            gridViewTextBoxColumn12.HeaderText = "کد پستی";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "postalCode";
            gridViewDateTimeColumn1.AllowGroup = false;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.AllowSort = false;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.MinWidth = 0;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "address";
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "address";
            gridViewTextBoxColumn14.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDuty";
            gridViewTextBoxColumn15.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDuty";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "description";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "description";
            gridViewDateTimeColumn2.AllowGroup = false;
            gridViewDateTimeColumn2.AllowResize = false;
            gridViewDateTimeColumn2.AllowSort = false;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.MinWidth = 0;
            gridViewDateTimeColumn2.Name = "modifyDate";
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.Width = 135;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn4.Width = 116;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.Width = 105;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn7.Width = 124;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isSeller";
            gridViewCheckBoxColumn8.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isSeller";
            gridViewCheckBoxColumn8.Width = 72;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isPartner";
            gridViewCheckBoxColumn9.HeaderText = "همکار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isPartner";
            gridViewCheckboxColumn1.EnableExpressionEditor = false;
            gridViewCheckboxColumn1.FieldName = "isDelete";
            gridViewCheckboxColumn1.HeaderText = "حذف شده؟";
            gridViewCheckboxColumn1.IsAutoGenerated = true;
            gridViewCheckboxColumn1.IsVisible = false;
            gridViewCheckboxColumn1.MinWidth = 20;
            gridViewCheckboxColumn1.Name = "isDelete";
            gridViewCheckboxColumn1.Width = 76;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn10.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "companyIsDelete";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn18.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "personCreditKindSTR";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupName";
            gridViewTextBoxColumn19.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupName";
            gridViewTextBoxColumn19.Width = 91;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn20.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "personEmails";
            gridViewTextBoxColumn21.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "personEmails";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 94;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "searchColumn";
            gridViewTextBoxColumn22.HeaderText = "searchColumn";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "searchColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewTextBoxColumn12,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn16,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckboxColumn1,
            gridViewTextBoxColumn17,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.cmxPerson.EditorControl.MasterTemplate.DataSource = this.personBindingSource;
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.cmxPerson.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            tableViewDefinition1.AllowMultipleGroupsOnSameColumnPerView = true;
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Location = new System.Drawing.Point(357, 17);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.Size = new System.Drawing.Size(397, 20);
            this.cmxPerson.TabIndex = 0;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            this.cmxPerson.SelectedIndexChanged += new System.EventHandler(this.cmxPerson_SelectedIndexChanged);
            this.cmxPerson.Leave += new System.EventHandler(this.cmxPerson_Leave);
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // bankAccountsBindingSource
            // 
            this.bankAccountsBindingSource.DataMember = "bankAccounts";
            this.bankAccountsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cashBindingSource
            // 
            this.cashBindingSource.DataMember = "cash";
            this.cashBindingSource.DataSource = this.chapYarDataSet;
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTransactions.AutoSizeRows = true;
            this.dgvTransactions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvTransactions.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvTransactions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvTransactions.ForeColor = System.Drawing.Color.Black;
            this.dgvTransactions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvTransactions.Location = new System.Drawing.Point(12, 139);
            // 
            // 
            // 
            this.dgvTransactions.MasterTemplate.AllowAddNewRow = false;
            this.dgvTransactions.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
