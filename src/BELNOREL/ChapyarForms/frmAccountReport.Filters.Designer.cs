#pragma warning disable 1591

namespace BELNOREL.ChapyarForms
{
    partial class frmAccountReport
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BELNOREL.ChapyarForms.frmAccountReport));
            // 
            // companyBindingSource
            // 
            this.companyBindingSource.DataMember = "company";
            this.companyBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            // cmxPerson
            // 
            this.cmxPerson.Location = new System.Drawing.Point(3, 81);
            this.cmxPerson.Name = "cmxPerson";
            // 
            // 
            // 
            // 
            // 
            // 
            this.cmxPerson.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.cmxPerson.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxPerson.Size = new System.Drawing.Size(362, 20);
            this.cmxPerson.TabIndex = 0;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            ((Telerik.WinControls.UI.RadMultiColumnComboBoxElement)(this.cmxPerson.GetChildAt(0))).UseCompatibleTextRendering = false;
            // 
            // 
            // 
            // 
            // 
            // 
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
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
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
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
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn17,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            // 
            // chxAsnadDaryaftaniNazdSandoogh
            // 
            this.chxAsnadDaryaftaniNazdSandoogh.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chxAsnadDaryaftaniNazdSandoogh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAsnadDaryaftaniNazdSandoogh.Location = new System.Drawing.Point(103, 110);
            this.chxAsnadDaryaftaniNazdSandoogh.Name = "chxAsnadDaryaftaniNazdSandoogh";
            this.chxAsnadDaryaftaniNazdSandoogh.Size = new System.Drawing.Size(134, 17);
            this.chxAsnadDaryaftaniNazdSandoogh.TabIndex = 6;
            this.chxAsnadDaryaftaniNazdSandoogh.Text = "مشاهده اسناد دریافتنی";
            this.chxAsnadDaryaftaniNazdSandoogh.Visible = false;
            // 
            // fadpUntilDate
            // 
            this.fadpUntilDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.fadpUntilDate.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.fadpUntilDate, 2);
            this.fadpUntilDate.DefaultTime = "00:00";
            this.fadpUntilDate.ErrorMessage = null;
            this.fadpUntilDate.Hour = 0;
            this.fadpUntilDate.IsRequired = false;
            this.fadpUntilDate.Location = new System.Drawing.Point(590, 166);
            this.fadpUntilDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.fadpUntilDate.Minute = 0;
            this.fadpUntilDate.Name = "fadpUntilDate";
            this.fadpUntilDate.ShowDate = true;
            this.fadpUntilDate.ShowTime = true;
            this.fadpUntilDate.Size = new System.Drawing.Size(175, 24);
            this.fadpUntilDate.TabIndex = 1;
            this.fadpUntilDate.Title = "";
            this.fadpUntilDate.Value = null;
            // 
            // fadpFromDate
            // 
            this.fadpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.fadpFromDate.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.fadpFromDate, 2);
            this.fadpFromDate.DefaultTime = "00:00";
            this.fadpFromDate.ErrorMessage = null;
            this.fadpFromDate.Hour = 0;
            this.fadpFromDate.IsRequired = false;
            this.fadpFromDate.Location = new System.Drawing.Point(590, 136);
            this.fadpFromDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.fadpFromDate.Minute = 0;
            this.fadpFromDate.Name = "fadpFromDate";
            this.fadpFromDate.ShowDate = true;
            this.fadpFromDate.ShowTime = true;
            this.fadpFromDate.Size = new System.Drawing.Size(175, 24);
            this.fadpFromDate.TabIndex = 0;
            this.fadpFromDate.Title = "";
            this.fadpFromDate.Value = null;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 9);
            this.flowLayoutPanel2.Controls.Add(this.chxAllTransaction);
            this.flowLayoutPanel2.Controls.Add(this.specificDate);
            this.flowLayoutPanel2.Controls.Add(this.sinceLastSettle);
            this.flowLayoutPanel2.Controls.Add(this.chxMarkSettleRows);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(243, 107);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(602, 23);
            this.flowLayoutPanel2.TabIndex = 12;
            // 
            // chxAllTransaction
            // 
            this.chxAllTransaction.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.chxAllTransaction.IsThreeState = true;
            this.chxAllTransaction.Location = new System.Drawing.Point(499, 3);
            this.chxAllTransaction.Name = "chxAllTransaction";
            this.chxAllTransaction.Size = new System.Drawing.Size(100, 17);
            this.chxAllTransaction.TabIndex = 0;
            this.chxAllTransaction.TabStop = false;
            this.chxAllTransaction.Text = "همه‌ی تراکنش‌ها";
            this.chxAllTransaction.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            // 
            // specificDate
            // 
            this.specificDate.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.specificDate.IsThreeState = true;
            this.specificDate.Location = new System.Drawing.Point(388, 3);
            this.specificDate.Name = "specificDate";
            this.specificDate.Size = new System.Drawing.Size(105, 17);
            this.specificDate.TabIndex = 0;
            this.specificDate.TabStop = false;
            this.specificDate.Text = "بازه‌ی زمانی خاص";
            this.specificDate.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            // 
            // sinceLastSettle
            // 
            this.sinceLastSettle.Location = new System.Drawing.Point(278, 3);
            this.sinceLastSettle.Name = "sinceLastSettle";
            this.sinceLastSettle.Size = new System.Drawing.Size(104, 17);
            this.sinceLastSettle.TabIndex = 0;
            this.sinceLastSettle.TabStop = false;
            this.sinceLastSettle.Text = "آخرین زمان تسویه";
            // 
            // chxMarkSettleRows
            // 
            this.chxMarkSettleRows.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxMarkSettleRows.Location = new System.Drawing.Point(88, 3);
            this.chxMarkSettleRows.Name = "chxMarkSettleRows";
            this.chxMarkSettleRows.Size = new System.Drawing.Size(184, 17);
            this.chxMarkSettleRows.TabIndex = 8;
            this.chxMarkSettleRows.Text = "نشانه‌گذاری ردیف‌های تسویه شده";
            // 
            // chxAsnadPardakhtani
            // 
            this.chxAsnadPardakhtani.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chxAsnadPardakhtani.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAsnadPardakhtani.Location = new System.Drawing.Point(100, 139);
            this.chxAsnadPardakhtani.Name = "chxAsnadPardakhtani";
            this.chxAsnadPardakhtani.Size = new System.Drawing.Size(137, 17);
            this.chxAsnadPardakhtani.TabIndex = 8;
            this.chxAsnadPardakhtani.Text = "مشاهده اسناد پرداختنی";
            this.chxAsnadPardakhtani.Visible = false;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(483, 166);
            this.btnSearch.MinimumSize = new System.Drawing.Size(85, 20);
            this.btnSearch.Name = "btnSearch";
            // 
            // 
            // 
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(85, 20);
            this.btnSearch.Size = new System.Drawing.Size(101, 24);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "مشاهده (Enter)";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(771, 136);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "از تاریخ:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(771, 166);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "تا تاریخ:";
            // 
            // btnShowChooser
            // 
            this.btnShowChooser.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnShowChooser.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowChooser.Image = ((System.Drawing.Image)(resources.GetObject("btnShowChooser.Image")));
            this.btnShowChooser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowChooser.Location = new System.Drawing.Point(409, 40);
            this.btnShowChooser.Name = "btnShowChooser";
            this.btnShowChooser.Size = new System.Drawing.Size(36, 24);
            this.btnShowChooser.TabIndex = 1;
            this.btnShowChooser.Text = "...";
            this.btnShowChooser.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.flowLayoutPanel3.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel3, 9);
            this.flowLayoutPanel3.Controls.Add(this.chxNotShowRounds);
            this.flowLayoutPanel3.Controls.Add(this.chxNotShowDiscounts);
            this.flowLayoutPanel3.Controls.Add(this.chxNotShowEslahat);
            this.flowLayoutPanel3.Controls.Add(this.chxJustReceipts);
            this.flowLayoutPanel3.Controls.Add(this.chxJustPaids);
            this.flowLayoutPanel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.flowLayoutPanel3.Location = new System.Drawing.Point(252, 198);
            this.flowLayoutPanel3.MaximumSize = new System.Drawing.Size(0, 28);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(593, 23);
            this.flowLayoutPanel3.TabIndex = 13;
            // 
            // chxNotShowRounds
            // 
            this.chxNotShowRounds.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowRounds.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowRounds.Location = new System.Drawing.Point(458, 3);
            this.chxNotShowRounds.Name = "chxNotShowRounds";
            this.chxNotShowRounds.Size = new System.Drawing.Size(132, 17);
            this.chxNotShowRounds.TabIndex = 6;
            this.chxNotShowRounds.Text = "عدم نمایش کسر خردها";
            this.chxNotShowRounds.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowRounds.Visible = false;
            // 
            // chxNotShowDiscounts
            // 
            this.chxNotShowDiscounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowDiscounts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowDiscounts.Location = new System.Drawing.Point(332, 3);
            this.chxNotShowDiscounts.Name = "chxNotShowDiscounts";
            this.chxNotShowDiscounts.Size = new System.Drawing.Size(120, 17);
            this.chxNotShowDiscounts.TabIndex = 7;
            this.chxNotShowDiscounts.Text = "عدم نمایش تخفیف‌ها";
            this.chxNotShowDiscounts.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowDiscounts.Visible = false;
            // 
            // chxNotShowEslahat
            // 
            this.chxNotShowEslahat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxNotShowEslahat.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNotShowEslahat.Location = new System.Drawing.Point(196, 3);
            this.chxNotShowEslahat.Name = "chxNotShowEslahat";
            this.chxNotShowEslahat.Size = new System.Drawing.Size(130, 17);
            this.chxNotShowEslahat.TabIndex = 2;
            this.chxNotShowEslahat.Text = "عدم مشاهده اصلاحیات";
            this.chxNotShowEslahat.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxNotShowEslahat.Visible = false;
            // 
            // chxJustReceipts
            // 
            this.chxJustReceipts.Location = new System.Drawing.Point(101, 3);
            this.chxJustReceipts.Name = "chxJustReceipts";
            this.chxJustReceipts.Size = new System.Drawing.Size(89, 17);
            this.chxJustReceipts.TabIndex = 0;
            this.chxJustReceipts.Text = "فقط دریافتی‌ها";
            // 
            // chxJustPaids
            // 
            this.chxJustPaids.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxJustPaids.Location = new System.Drawing.Point(3, 3);
            this.chxJustPaids.Name = "chxJustPaids";
            this.chxJustPaids.Size = new System.Drawing.Size(92, 17);
            this.chxJustPaids.TabIndex = 1;
            this.chxJustPaids.Text = "فقط پرداختی‌ها";
            // 
            // headingsContainer
            // 
            this.headingsContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.headingsContainer.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.headingsContainer, 2);
            this.headingsContainer.Controls.Add(this.txtSarfaslCode);
            this.headingsContainer.Controls.Add(this.cmxPersonHeadings);
            this.headingsContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.headingsContainer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headingsContainer.Location = new System.Drawing.Point(137, 25);
            this.headingsContainer.Margin = new System.Windows.Forms.Padding(0);
            this.headingsContainer.Name = "headingsContainer";
            this.headingsContainer.Size = new System.Drawing.Size(200, 53);
            this.headingsContainer.TabIndex = 11;
            // 
            // txtSarfaslCode
            // 
            this.txtSarfaslCode.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSarfaslCode.ALLOW_NEGATIVE = false;
            this.txtSarfaslCode.AllowedCharacter = "";
            this.txtSarfaslCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSarfaslCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSarfaslCode.ErrorMessage = null;
            this.txtSarfaslCode.IsRequired = false;
            this.txtSarfaslCode.Location = new System.Drawing.Point(68, 3);
            this.txtSarfaslCode.MaxScaleDigits = 4;
            this.txtSarfaslCode.MONEY = false;
            this.txtSarfaslCode.Name = "txtSarfaslCode";
            this.txtSarfaslCode.NUMERIC = false;
            this.txtSarfaslCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSarfaslCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSarfaslCode.ReadOnly = true;
            this.txtSarfaslCode.SELECT_ALL_ON_FOCUS = true;
            this.txtSarfaslCode.Size = new System.Drawing.Size(129, 21);
            this.txtSarfaslCode.TabIndex = 2;
            // 
            // cmxPersonHeadings
            // 
            this.cmxPersonHeadings.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxPersonHeadings.Location = new System.Drawing.Point(3, 30);
            this.cmxPersonHeadings.Name = "cmxPersonHeadings";
            this.cmxPersonHeadings.Size = new System.Drawing.Size(194, 20);
            this.cmxPersonHeadings.TabIndex = 9;
            this.cmxPersonHeadings.Text = "radDropDownList1";
            this.cmxPersonHeadings.Visible = false;
            // 
            // lblSarfaslCode
            // 
            this.lblSarfaslCode.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.lblSarfaslCode.AutoSize = true;
            this.lblSarfaslCode.Location = new System.Drawing.Point(340, 45);
            this.lblSarfaslCode.Margin = new System.Windows.Forms.Padding(3);
            this.lblSarfaslCode.Name = "lblSarfaslCode";
            this.lblSarfaslCode.Size = new System.Drawing.Size(63, 13);
            this.lblSarfaslCode.TabIndex = 0;
            this.lblSarfaslCode.Text = "کد سرفصل:";
            // 
            // chxSelectMandeBefore
            // 
            this.chxSelectMandeBefore.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.chxSelectMandeBefore.CheckState = System.Windows.Forms.CheckState.Checked;
            this.myTableLayoutPanel1.SetColumnSpan(this.chxSelectMandeBefore, 3);
            this.chxSelectMandeBefore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSelectMandeBefore.Location = new System.Drawing.Point(402, 169);
            this.chxSelectMandeBefore.Name = "chxSelectMandeBefore";
            this.chxSelectMandeBefore.Size = new System.Drawing.Size(75, 17);
            this.chxSelectMandeBefore.TabIndex = 8;
            this.chxSelectMandeBefore.Text = "مانده از قبل";
            this.chxSelectMandeBefore.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxSelectMandeBefore.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(791, 594);
            this.btnCancel.MinimumSize = new System.Drawing.Size(50, 24);
            this.btnCancel.Name = "btnCancel";
            // 
            // 
            // 
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(50, 24);
            this.btnCancel.Size = new System.Drawing.Size(66, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // cashBindingSource
            // 
            this.cashBindingSource.DataMember = "cash";
            this.cashBindingSource.DataSource = this.chapYarDataSet;
            // 
            // cashTableAdapter
            // 
            this.cashTableAdapter.ClearBeforeFill = true;
            // 
            // bankAccountsTableAdapter
            // 
            this.bankAccountsTableAdapter.ClearBeforeFill = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(205, 3);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "مجموع بدهکاری:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 29);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "مجموع بستانکاری:";
            // 
            // txtOverallBedehkari
            // 
            this.txtOverallBedehkari.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBedehkari.ALLOW_NEGATIVE = false;
            this.txtOverallBedehkari.AllowedCharacter = "";
            this.txtOverallBedehkari.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.txtOverallBedehkari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBedehkari.ErrorMessage = null;
            this.txtOverallBedehkari.ForeColor = System.Drawing.Color.Red;
            this.txtOverallBedehkari.IsRequired = false;
            this.txtOverallBedehkari.Location = new System.Drawing.Point(71, 3);
            this.txtOverallBedehkari.MaxScaleDigits = 4;
            this.txtOverallBedehkari.MONEY = true;
            this.txtOverallBedehkari.Name = "txtOverallBedehkari";
            this.txtOverallBedehkari.NUMERIC = true;
            this.txtOverallBedehkari.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBedehkari.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari.ReadOnly = true;
            this.txtOverallBedehkari.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBedehkari.Size = new System.Drawing.Size(128, 20);
            this.txtOverallBedehkari.TabIndex = 0;
            this.txtOverallBedehkari.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(205, 55);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "مانده حساب:";
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblTashkhis.AutoSize = true;
            this.lblTashkhis.Location = new System.Drawing.Point(11, 58);
            this.lblTashkhis.Margin = new System.Windows.Forms.Padding(3);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhis.TabIndex = 0;
            this.lblTashkhis.Text = "[تشخیص]";
            // 
            // txtOverallBestankari
            // 
            this.txtOverallBestankari.ALLOW_ADD_ZERO_AT_FIRST = false;

        }
    }
}
