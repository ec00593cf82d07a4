namespace mChapyar
{
    public partial class frmOrder : Telerik.WinControls.UI.RadForm
    {
        #region Windows Form Designer generated code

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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 1");
            // 
            // cmxCustomer
            // 
            // 
            // NestedRadGridView
            // 
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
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
            gridViewTextBoxColumn2.Width = 36;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "nameCompany";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "nameCompany";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 226;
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
            gridViewTextBoxColumn11.HeaderText = "وب\u200Cسایت";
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
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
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
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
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
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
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
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "isDelete";
            gridViewCheckBoxColumn11.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "isDelete";
            gridViewCheckBoxColumn11.Width = 76;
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
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn1);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn1);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn2);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn3);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn4);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn5);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn6);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn7);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn8);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn9);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn10);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn11);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn12);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDateTimeColumn1);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn2);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn3);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn4);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn5);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn13);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn14);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn1);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn15);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDecimalColumn6);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn16);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewDateTimeColumn2);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn2);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn3);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn4);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn5);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn6);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn7);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn8);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn9);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn11);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn17);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewCheckBoxColumn10);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn18);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn19);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn20);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn21);
            this.cmxCustomer.EditorControl.Columns.Add(gridViewTextBoxColumn22);
            this.cmxCustomer.EditorControl.DataSource = this.personBindingSource;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxCustomer.EditorControl.EnableFiltering = true;
            this.cmxCustomer.EditorControl.EnableGrouping = false;
            this.cmxCustomer.EditorControl.MasterTemplate.PageSize = 1;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "id";
            this.cmxCustomer.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.cmxCustomer.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxCustomer.EditorControl.Name = "NestedRadGridView";
            this.cmxCustomer.EditorControl.ReadOnly = true;
            this.cmxCustomer.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCustomer.EditorControl.ShowFilteringRow = false;
            this.cmxCustomer.EditorControl.ShowGroupPanel = false;
            this.cmxCustomer.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxCustomer.EditorControl.TabIndex = 1;
            this.cmxCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCustomer.Location = new System.Drawing.Point(105, 72);
            this.cmxCustomer.Name = "cmxCustomer";
            this.cmxCustomer.Size = new System.Drawing.Size(571, 20);
            this.cmxCustomer.TabIndex = 4;
            this.cmxCustomer.TabStop = false;
            this.cmxCustomer.ValueMember = "id";
            this.cmxCustomer.SelectedIndexChanged += new System.EventHandler(this.cmxCustomer_SelectedIndexChanged);
            this.cmxCustomer.Leave += new System.EventHandler(this.cmxCustomer_Leave);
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
            // mainPageView
            // 
            this.mainPageView.Controls.Add(this.pageOrderDetails);
            this.mainPageView.Controls.Add(this.pageItems);
            this.mainPageView.Controls.Add(this.pageOrderServices);
            this.mainPageView.Controls.Add(this.pageConfirm);
            this.mainPageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPageView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainPageView.Location = new System.Drawing.Point(0, 5);
            this.mainPageView.Name = "mainPageView";
            this.mainPageView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainPageView.SelectedPage = this.pageItems;
            this.mainPageView.Size = new System.Drawing.Size(792, 591);
            this.mainPageView.TabIndex = 0;
            this.mainPageView.Text = "radPageView1";
            this.mainPageView.ThemeName = "Windows8";
            this.mainPageView.SelectedPageChanged += new System.EventHandler(this.mainPageView_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemAlignment = Telerik.WinControls.UI.StripViewItemAlignment.Near;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemFitMode = Telerik.WinControls.UI.StripViewItemFitMode.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mainPageView.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            // 
            // pageOrderDetails
            // 
            this.pageOrderDetails.Controls.Add(this.gpxReqDetails);
            this.pageOrderDetails.ItemSize = new System.Drawing.SizeF(104F, 27F);
            this.pageOrderDetails.Location = new System.Drawing.Point(10, 36);
            this.pageOrderDetails.Name = "pageOrderDetails";
            this.pageOrderDetails.Size = new System.Drawing.Size(771, 544);
            this.pageOrderDetails.Text = "مشخصات سفارش";
            // 
            // gpxReqDetails
            // 
            this.gpxReqDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxReqDetails.Controls.Add(this.fadpFactorDate);
            this.gpxReqDetails.Controls.Add(this.fadpEntryDate);
            this.gpxReqDetails.Controls.Add(this.cmxAcceptType);
            this.gpxReqDetails.Controls.Add(this.txtKeyword);
            this.gpxReqDetails.Controls.Add(this.txtEntryTime);
            this.gpxReqDetails.Controls.Add(this.btnNextPhase_Order);
            this.gpxReqDetails.Controls.Add(this.rlvTags);
            this.gpxReqDetails.Controls.Add(this.cmxCustomer);
            this.gpxReqDetails.Controls.Add(this.btnAddKeyWord);
            this.gpxReqDetails.Controls.Add(this.btnSendCompanyToExhibition);
            this.gpxReqDetails.Controls.Add(this.btnCopyFromTxtOrderItemCaption);
            this.gpxReqDetails.Controls.Add(this.btnShowAcceptTypes);
            this.gpxReqDetails.Controls.Add(this.btnSearchPersons);
            this.gpxReqDetails.Controls.Add(this.nudFactorID);
            this.gpxReqDetails.Controls.Add(this.rdbIsFactor);
            this.gpxReqDetails.Controls.Add(this.rdbIsPishFactor);
            this.gpxReqDetails.Controls.Add(this.label3);
            this.gpxReqDetails.Controls.Add(this.txtDescriptionInOrder);
            this.gpxReqDetails.Controls.Add(this.txtOrderPersonTel);
            this.gpxReqDetails.Controls.Add(this.txtExhibitiveName);
            this.gpxReqDetails.Controls.Add(this.txtOrderTitle);
            this.gpxReqDetails.Controls.Add(this.label61);
            this.gpxReqDetails.Controls.Add(this.lblAccountForDoneOrders);
            this.gpxReqDetails.Controls.Add(this.lblAccount);
            this.gpxReqDetails.Controls.Add(this.label60);
            this.gpxReqDetails.Controls.Add(this.lblPersonName);
            this.gpxReqDetails.Controls.Add(this.label5);
            this.gpxReqDetails.Controls.Add(this.label57);
            this.gpxReqDetails.Controls.Add(this.label8);
            this.gpxReqDetails.Controls.Add(this.label4);
            this.gpxReqDetails.Controls.Add(this.label59);
            this.gpxReqDetails.Controls.Add(this.label7);
            this.gpxReqDetails.Controls.Add(this.label16);
            this.gpxReqDetails.Controls.Add(this.label2);
            this.gpxReqDetails.Controls.Add(this.label19);
            this.gpxReqDetails.Controls.Add(this.label1);
            this.gpxReqDetails.Location = new System.Drawing.Point(3, 3);
            this.gpxReqDetails.Name = "gpxReqDetails";
            this.gpxReqDetails.Size = new System.Drawing.Size(765, 538);
            this.gpxReqDetails.TabIndex = 0;
            this.gpxReqDetails.TabStop = false;
            // 
            // fadpFactorDate
            // 
            this.fadpFactorDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpFactorDate.Location = new System.Drawing.Point(105, 149);
            this.fadpFactorDate.Name = "fadpFactorDate";
            this.fadpFactorDate.Size = new System.Drawing.Size(153, 20);
            this.fadpFactorDate.TabIndex = 13;
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.Location = new System.Drawing.Point(523, 149);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(153, 20);
            this.fadpEntryDate.TabIndex = 10;
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.cmxAcceptType.DataSource = this.idNameTableBindingSource;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxAcceptType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new System.Drawing.Point(519, 20);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.Size = new System.Drawing.Size(157, 19);
            this.cmxAcceptType.TabIndex = 0;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";
            // 
            // idNameTableBindingSource
            // 
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtKeyword
            // 
            this.txtKeyword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyword.AutoCompleteDataSource = this.keywordBindingSource;
            this.txtKeyword.AutoCompleteDisplayMember = "keyword";
            this.txtKeyword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtKeyword.Location = new System.Drawing.Point(519, 306);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(157, 20);
            this.txtKeyword.TabIndex = 18;
            this.txtKeyword.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKeyword_KeyPress);
            // 
            // keywordBindingSource
            // 
            this.keywordBindingSource.DataMember = "keyword";
            this.keywordBindingSource.DataSource = this.chapYarDataSet;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(423, 148);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(90, 20);
            this.txtEntryTime.TabIndex = 11;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // btnNextPhase_Order
            // 
            this.btnNextPhase_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_Order.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_Order.Location = new System.Drawing.Point(602, 435);
            this.btnNextPhase_Order.Name = "btnNextPhase_Order";
            this.btnNextPhase_Order.Size = new System.Drawing.Size(74, 25);
            this.btnNextPhase_Order.TabIndex = 22;
            this.btnNextPhase_Order.Text = "مرحله بعد";
            this.btnNextPhase_Order.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_Order, "مرحله بعد: آیتم\u200Cهای سفارش\r\npage up");
            this.btnNextPhase_Order.Click += new System.EventHandler(this.btnNextPhase_Order_Click);
            // 
            // rlvTags
            // 
            this.rlvTags.AllowEdit = false;
            this.rlvTags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rlvTags.FullRowSelect = false;
            listViewDataItem1.Image = global::mChapyar.Properties.Resources.tag1;
            listViewDataItem1.Text = "ListViewItem 1";
            this.rlvTags.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1});
            this.rlvTags.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvTags.Location = new System.Drawing.Point(62, 332);
            this.rlvTags.Name = "rlvTags";
            this.rlvTags.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rlvTags.Size = new System.Drawing.Size(614, 68);
            this.rlvTags.TabIndex = 20;
            this.rlvTags.Text = "radListView1";
            this.rlvTags.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            // 
            // btnAddKeyWord
            // 
            this.btnAddKeyWord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKeyWord.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKeyWord.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddKeyWord.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKeyWord.Location = new System.Drawing.Point(484, 306);
            this.btnAddKeyWord.Name = "btnAddKeyWord";
            this.btnAddKeyWord.Size = new System.Drawing.Size(29, 20);
            this.btnAddKeyWord.TabIndex = 19;
            this.btnAddKeyWord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddKeyWord.Click += new System.EventHandler(this.btnAddKeyWord_Click);
            // 
            // btnSendCompanyToExhibition
            // 
            this.btnSendCompanyToExhibition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendCompanyToExhibition.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendCompanyToExhibition.Image = global::mChapyar.Properties.Resources.company3;
            this.btnSendCompanyToExhibition.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendCompanyToExhibition.Location = new System.Drawing.Point(380, 123);
            this.btnSendCompanyToExhibition.Name = "btnSendCompanyToExhibition";
            this.btnSendCompanyToExhibition.Size = new System.Drawing.Size(37, 20);
            this.btnSendCompanyToExhibition.TabIndex = 7;
            this.btnSendCompanyToExhibition.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnSendCompanyToExhibition, "نام سازمان بجای نام نمایشی آورده شود");
            this.btnSendCompanyToExhibition.Click += new System.EventHandler(this.btnSendCompanyToExhibition_Click);
            // 
            // btnCopyFromTxtOrderItemCaption
            // 
            this.btnCopyFromTxtOrderItemCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopyFromTxtOrderItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCopyFromTxtOrderItemCaption.Image = global::mChapyar.Properties.Resources.paste1;
            this.btnCopyFromTxtOrderItemCaption.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCopyFromTxtOrderItemCaption.Location = new System.Drawing.Point(62, 46);
            this.btnCopyFromTxtOrderItemCaption.Name = "btnCopyFromTxtOrderItemCaption";
            this.btnCopyFromTxtOrderItemCaption.Size = new System.Drawing.Size(37, 20);
            this.btnCopyFromTxtOrderItemCaption.TabIndex = 3;
            this.btnCopyFromTxtOrderItemCaption.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopyFromTxtOrderItemCaption.Click += new System.EventHandler(this.btnCopyFromTxtOrderItemCaption_Click);
            // 
            // btnShowAcceptTypes
            // 
            this.btnShowAcceptTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAcceptTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowAcceptTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new System.Drawing.Point(476, 19);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(37, 20);
            this.btnShowAcceptTypes.TabIndex = 1;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowAcceptTypes.Click += new System.EventHandler(this.btnShowAcceptTypes_Click);
            // 
            // btnSearchPersons
            // 
            this.btnSearchPersons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new System.Drawing.Point(62, 72);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.Size = new System.Drawing.Size(37, 20);
            this.btnSearchPersons.TabIndex = 5;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchPersons.Click += new System.EventHandler(this.btnSearchPersons_Click);
            // 
            // nudFactorID
            // 
            this.nudFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudFactorID.Location = new System.Drawing.Point(519, 200);
            this.nudFactorID.Maximum = new decimal(new int[] {
            2147483646,
            0,
            0,
            0});
            this.nudFactorID.Name = "nudFactorID";
            this.nudFactorID.Size = new System.Drawing.Size(157, 20);
            this.nudFactorID.TabIndex = 16;
            this.nudFactorID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rdbIsFactor
            // 
            this.rdbIsFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbIsFactor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbIsFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsFactor.Location = new System.Drawing.Point(629, 177);
            this.rdbIsFactor.Name = "rdbIsFactor";
            this.rdbIsFactor.Size = new System.Drawing.Size(47, 17);
            this.rdbIsFactor.TabIndex = 14;
            this.rdbIsFactor.Text = "فاکتور";
            this.rdbIsFactor.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbIsFactor.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbIsFactor_ToggleStateChanged);
            // 
            // rdbIsPishFactor
            // 
            this.rdbIsPishFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbIsPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIsPishFactor.Location = new System.Drawing.Point(551, 177);
            this.rdbIsPishFactor.Name = "rdbIsPishFactor";
            this.rdbIsPishFactor.Size = new System.Drawing.Size(72, 17);
            this.rdbIsPishFactor.TabIndex = 15;
            this.rdbIsPishFactor.Text = "پیش فاکتور";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "تاریخ ثبت در فاکتور:";
            // 
            // txtDescriptionInOrder
            // 
            this.txtDescriptionInOrder.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInOrder.ALLOW_NEGATIVE = true;
            this.txtDescriptionInOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInOrder.Location = new System.Drawing.Point(62, 226);
            this.txtDescriptionInOrder.MaxScaleDigits = 4;
            this.txtDescriptionInOrder.MONEY = false;
            this.txtDescriptionInOrder.Multiline = true;
            this.txtDescriptionInOrder.Name = "txtDescriptionInOrder";
            this.txtDescriptionInOrder.NUMERIC = false;
            this.txtDescriptionInOrder.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInOrder.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOrder.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInOrder.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInOrder.Size = new System.Drawing.Size(614, 74);
            this.txtDescriptionInOrder.TabIndex = 17;
            // 
            // txtOrderPersonTel
            // 
            this.txtOrderPersonTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtOrderPersonTel.ALLOW_NEGATIVE = true;
            this.txtOrderPersonTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPersonTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderPersonTel.Location = new System.Drawing.Point(105, 123);
            this.txtOrderPersonTel.MaxScaleDigits = 4;
            this.txtOrderPersonTel.MONEY = false;
            this.txtOrderPersonTel.Name = "txtOrderPersonTel";
            this.txtOrderPersonTel.NUMERIC = true;
            this.txtOrderPersonTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderPersonTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderPersonTel.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderPersonTel.Size = new System.Drawing.Size(153, 20);
            this.txtOrderPersonTel.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtOrderPersonTel, "شماره تماس موقتی برای مشتریان متفرقه یا عمومی");
            // 
            // txtExhibitiveName
            // 
            this.txtExhibitiveName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtExhibitiveName.ALLOW_NEGATIVE = true;
            this.txtExhibitiveName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExhibitiveName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExhibitiveName.Location = new System.Drawing.Point(423, 123);
            this.txtExhibitiveName.MaxScaleDigits = 4;
            this.txtExhibitiveName.MONEY = false;
            this.txtExhibitiveName.Name = "txtExhibitiveName";
            this.txtExhibitiveName.NUMERIC = false;
            this.txtExhibitiveName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtExhibitiveName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtExhibitiveName.SELECT_ALL_ON_FOCUS = true;
            this.txtExhibitiveName.Size = new System.Drawing.Size(253, 20);
            this.txtExhibitiveName.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtExhibitiveName, "نامی که مایل به ثبت آن در فاکتور به جای نام اصلی فرد هستید");
            this.txtExhibitiveName.TextChanged += new System.EventHandler(this.txtExhibitiveName_TextChanged);
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
        }

        #endregion
    }
}
