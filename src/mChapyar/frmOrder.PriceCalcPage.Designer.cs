namespace mChapyar
{
    partial class frmOrder
    {
        private void InitializeComponentPart8()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn31 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn128 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn129 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn130 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn131 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn132 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn133 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn134 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn135 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn136 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn137 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn138 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn139 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn31 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn35 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn140 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn141 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn31 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn142 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn36 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn143 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn32 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn32 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn33 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn34 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn35 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn36 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn37 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn38 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn39 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn40 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn144 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn41 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn145 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn146 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn147 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn148 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn149 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor13 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition13 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmxPartner_services.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartner_services.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartner_services.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartner_services.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn31.DataType = typeof(int);
            gridViewDecimalColumn31.EnableExpressionEditor = false;
            gridViewDecimalColumn31.FieldName = "id";
            gridViewDecimalColumn31.HeaderText = "#";
            gridViewDecimalColumn31.IsAutoGenerated = true;
            gridViewDecimalColumn31.Name = "id";
            gridViewDecimalColumn31.ReadOnly = true;
            gridViewDecimalColumn31.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn31.Width = 46;
            gridViewTextBoxColumn128.EnableExpressionEditor = false;
            gridViewTextBoxColumn128.FieldName = "subscriptionID";
            gridViewTextBoxColumn128.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn128.Name = "subscriptionID";
            gridViewTextBoxColumn128.Width = 47;
            gridViewTextBoxColumn129.EnableExpressionEditor = false;
            gridViewTextBoxColumn129.FieldName = "pishvand";
            gridViewTextBoxColumn129.HeaderText = "پیشوند";
            gridViewTextBoxColumn129.IsAutoGenerated = true;
            gridViewTextBoxColumn129.Name = "pishvand";
            gridViewTextBoxColumn129.Width = 38;
            gridViewTextBoxColumn130.EnableExpressionEditor = false;
            gridViewTextBoxColumn130.FieldName = "nameCompany";
            gridViewTextBoxColumn130.HeaderText = "نام فرد";
            gridViewTextBoxColumn130.IsAutoGenerated = true;
            gridViewTextBoxColumn130.Name = "nameCompany";
            gridViewTextBoxColumn130.ReadOnly = true;
            gridViewTextBoxColumn130.Width = 222;
            gridViewTextBoxColumn131.EnableExpressionEditor = false;
            gridViewTextBoxColumn131.FieldName = "sarfaslCode";
            gridViewTextBoxColumn131.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn131.IsAutoGenerated = true;
            gridViewTextBoxColumn131.IsVisible = false;
            gridViewTextBoxColumn131.Name = "sarfaslCode";
            gridViewTextBoxColumn132.EnableExpressionEditor = false;
            gridViewTextBoxColumn132.FieldName = "personTypeSTR";
            gridViewTextBoxColumn132.HeaderText = "نوع فرد";
            gridViewTextBoxColumn132.IsAutoGenerated = true;
            gridViewTextBoxColumn132.IsVisible = false;
            gridViewTextBoxColumn132.Name = "personTypeSTR";
            gridViewTextBoxColumn132.ReadOnly = true;
            gridViewTextBoxColumn132.Width = 86;
            gridViewTextBoxColumn133.EnableExpressionEditor = false;
            gridViewTextBoxColumn133.FieldName = "name";
            gridViewTextBoxColumn133.HeaderText = "نام";
            gridViewTextBoxColumn133.IsAutoGenerated = true;
            gridViewTextBoxColumn133.IsVisible = false;
            gridViewTextBoxColumn133.Name = "name";
            gridViewTextBoxColumn133.Width = 91;
            gridViewTextBoxColumn134.EnableExpressionEditor = false;
            gridViewTextBoxColumn134.FieldName = "companyName";
            gridViewTextBoxColumn134.HeaderText = "نام سازمان";
            gridViewTextBoxColumn134.IsAutoGenerated = true;
            gridViewTextBoxColumn134.IsVisible = false;
            gridViewTextBoxColumn134.Name = "companyName";
            gridViewTextBoxColumn134.Width = 76;
            gridViewTextBoxColumn135.EnableExpressionEditor = false;
            gridViewTextBoxColumn135.FieldName = "fixedTel";
            gridViewTextBoxColumn135.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn135.IsAutoGenerated = true;
            gridViewTextBoxColumn135.IsVisible = false;
            gridViewTextBoxColumn135.Name = "fixedTel";
            gridViewTextBoxColumn135.Width = 77;
            gridViewTextBoxColumn136.EnableExpressionEditor = false;
            gridViewTextBoxColumn136.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn136.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn136.IsAutoGenerated = true;
            gridViewTextBoxColumn136.Name = "personSMSMobiles";
            gridViewTextBoxColumn136.ReadOnly = true;
            gridViewTextBoxColumn136.Width = 102;
            gridViewTextBoxColumn137.EnableExpressionEditor = false;
            gridViewTextBoxColumn137.FieldName = "fax";
            gridViewTextBoxColumn137.HeaderText = "فکس";
            gridViewTextBoxColumn137.IsAutoGenerated = true;
            gridViewTextBoxColumn137.IsVisible = false;
            gridViewTextBoxColumn137.Name = "fax";
            gridViewTextBoxColumn138.EnableExpressionEditor = false;
            gridViewTextBoxColumn138.FieldName = "website";
            gridViewTextBoxColumn138.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn138.IsAutoGenerated = true;
            gridViewTextBoxColumn138.IsVisible = false;
            gridViewTextBoxColumn138.Name = "website";
            gridViewTextBoxColumn139.EnableExpressionEditor = false;
            gridViewTextBoxColumn139.FieldName = "postalCode";
            gridViewTextBoxColumn139.HeaderText = "کد پستی";
            gridViewTextBoxColumn139.IsAutoGenerated = true;
            gridViewTextBoxColumn139.IsVisible = false;
            gridViewTextBoxColumn139.Name = "postalCode";
            gridViewDateTimeColumn31.AllowGroup = false;
            gridViewDateTimeColumn31.AllowResize = false;
            gridViewDateTimeColumn31.AllowSort = false;
            gridViewDateTimeColumn31.EnableExpressionEditor = false;
            gridViewDateTimeColumn31.FieldName = "entryDate";
            gridViewDateTimeColumn31.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn31.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn31.IsAutoGenerated = true;
            gridViewDateTimeColumn31.IsVisible = false;
            gridViewDateTimeColumn31.MinWidth = 0;
            gridViewDateTimeColumn31.Name = "entryDate";
            gridViewDateTimeColumn31.VisibleInColumnChooser = false;
            gridViewDateTimeColumn31.Width = 1;
            gridViewDecimalColumn32.DataType = typeof(int);
            gridViewDecimalColumn32.EnableExpressionEditor = false;
            gridViewDecimalColumn32.FieldName = "companyID";
            gridViewDecimalColumn32.HeaderText = "کد سازمان";
            gridViewDecimalColumn32.IsAutoGenerated = true;
            gridViewDecimalColumn32.IsVisible = false;
            gridViewDecimalColumn32.Name = "companyID";
            gridViewDecimalColumn33.DataType = typeof(int);
            gridViewDecimalColumn33.EnableExpressionEditor = false;
            gridViewDecimalColumn33.FieldName = "creditKind";
            gridViewDecimalColumn33.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn33.IsAutoGenerated = true;
            gridViewDecimalColumn33.IsVisible = false;
            gridViewDecimalColumn33.Name = "creditKind";
            gridViewDecimalColumn33.VisibleInColumnChooser = false;
            gridViewDecimalColumn34.EnableExpressionEditor = false;
            gridViewDecimalColumn34.FieldName = "manualCredit";
            gridViewDecimalColumn34.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn34.IsAutoGenerated = true;
            gridViewDecimalColumn34.IsVisible = false;
            gridViewDecimalColumn34.Name = "manualCredit";
            gridViewDecimalColumn35.DataType = typeof(int);
            gridViewDecimalColumn35.EnableExpressionEditor = false;
            gridViewDecimalColumn35.FieldName = "priceGroupID";
            gridViewDecimalColumn35.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn35.IsAutoGenerated = true;
            gridViewDecimalColumn35.IsVisible = false;
            gridViewDecimalColumn35.Name = "priceGroupID";
            gridViewTextBoxColumn140.EnableExpressionEditor = false;
            gridViewTextBoxColumn140.FieldName = "companyTel";
            gridViewTextBoxColumn140.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn140.IsAutoGenerated = true;
            gridViewTextBoxColumn140.IsVisible = false;
            gridViewTextBoxColumn140.Name = "companyTel";
            gridViewTextBoxColumn140.Width = 80;
            gridViewTextBoxColumn141.EnableExpressionEditor = false;
            gridViewTextBoxColumn141.FieldName = "address";
            gridViewTextBoxColumn141.HeaderText = "آدرس";
            gridViewTextBoxColumn141.IsAutoGenerated = true;
            gridViewTextBoxColumn141.IsVisible = false;
            gridViewTextBoxColumn141.Name = "address";
            gridViewTextBoxColumn141.Width = 113;
            gridViewCheckBoxColumn31.EnableExpressionEditor = false;
            gridViewCheckBoxColumn31.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn31.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn31.IsAutoGenerated = true;
            gridViewCheckBoxColumn31.IsVisible = false;
            gridViewCheckBoxColumn31.MinWidth = 20;
            gridViewCheckBoxColumn31.Name = "roundToOneMeter";
            gridViewCheckBoxColumn31.Width = 158;
            gridViewTextBoxColumn142.EnableExpressionEditor = false;
            gridViewTextBoxColumn142.FieldName = "companyDuty";
            gridViewTextBoxColumn142.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn142.IsAutoGenerated = true;
            gridViewTextBoxColumn142.IsVisible = false;
            gridViewTextBoxColumn142.Name = "companyDuty";
            gridViewDecimalColumn36.DataType = typeof(int);
            gridViewDecimalColumn36.EnableExpressionEditor = false;
            gridViewDecimalColumn36.FieldName = "personType";
            gridViewDecimalColumn36.HeaderText = "نوع فرد";
            gridViewDecimalColumn36.IsAutoGenerated = true;
            gridViewDecimalColumn36.IsVisible = false;
            gridViewDecimalColumn36.Name = "personType";
            gridViewDecimalColumn36.VisibleInColumnChooser = false;
            gridViewTextBoxColumn143.EnableExpressionEditor = false;
            gridViewTextBoxColumn143.FieldName = "description";
            gridViewTextBoxColumn143.HeaderText = "توضیحات";
            gridViewTextBoxColumn143.IsAutoGenerated = true;
            gridViewTextBoxColumn143.IsVisible = false;
            gridViewTextBoxColumn143.Name = "description";
            gridViewDateTimeColumn32.AllowGroup = false;
            gridViewDateTimeColumn32.AllowResize = false;
            gridViewDateTimeColumn32.AllowSort = false;
            gridViewDateTimeColumn32.EnableExpressionEditor = false;
            gridViewDateTimeColumn32.FieldName = "modifyDate";
            gridViewDateTimeColumn32.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn32.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn32.IsAutoGenerated = true;
            gridViewDateTimeColumn32.IsVisible = false;
            gridViewDateTimeColumn32.MinWidth = 0;
            gridViewDateTimeColumn32.Name = "modifyDate";
            gridViewDateTimeColumn32.VisibleInColumnChooser = false;
            gridViewDateTimeColumn32.Width = 1;
            gridViewCheckBoxColumn32.EnableExpressionEditor = false;
            gridViewCheckBoxColumn32.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn32.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn32.IsAutoGenerated = true;
            gridViewCheckBoxColumn32.IsVisible = false;
            gridViewCheckBoxColumn32.MinWidth = 20;
            gridViewCheckBoxColumn32.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn33.EnableExpressionEditor = false;
            gridViewCheckBoxColumn33.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn33.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn33.IsAutoGenerated = true;
            gridViewCheckBoxColumn33.IsVisible = false;
            gridViewCheckBoxColumn33.MinWidth = 20;
            gridViewCheckBoxColumn33.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn33.Width = 135;
            gridViewCheckBoxColumn34.EnableExpressionEditor = false;
            gridViewCheckBoxColumn34.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn34.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn34.IsAutoGenerated = true;
            gridViewCheckBoxColumn34.IsVisible = false;
            gridViewCheckBoxColumn34.MinWidth = 20;
            gridViewCheckBoxColumn34.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn34.Width = 116;
            gridViewCheckBoxColumn35.EnableExpressionEditor = false;
            gridViewCheckBoxColumn35.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn35.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn35.IsAutoGenerated = true;
            gridViewCheckBoxColumn35.IsVisible = false;
            gridViewCheckBoxColumn35.MinWidth = 20;
            gridViewCheckBoxColumn35.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn36.EnableExpressionEditor = false;
            gridViewCheckBoxColumn36.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn36.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn36.IsAutoGenerated = true;
            gridViewCheckBoxColumn36.IsVisible = false;
            gridViewCheckBoxColumn36.MinWidth = 20;
            gridViewCheckBoxColumn36.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn36.Width = 105;
            gridViewCheckBoxColumn37.EnableExpressionEditor = false;
            gridViewCheckBoxColumn37.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn37.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn37.IsAutoGenerated = true;
            gridViewCheckBoxColumn37.IsVisible = false;
            gridViewCheckBoxColumn37.MinWidth = 20;
            gridViewCheckBoxColumn37.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn37.Width = 124;
            gridViewCheckBoxColumn38.EnableExpressionEditor = false;
            gridViewCheckBoxColumn38.FieldName = "isSeller";
            gridViewCheckBoxColumn38.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn38.IsAutoGenerated = true;
            gridViewCheckBoxColumn38.IsVisible = false;
            gridViewCheckBoxColumn38.MinWidth = 20;
            gridViewCheckBoxColumn38.Name = "isSeller";
            gridViewCheckBoxColumn38.Width = 72;
            gridViewCheckBoxColumn39.EnableExpressionEditor = false;
            gridViewCheckBoxColumn39.FieldName = "isPartner";
            gridViewCheckBoxColumn39.HeaderText = "همکار؟";
            gridViewCheckBoxColumn39.IsAutoGenerated = true;
            gridViewCheckBoxColumn39.IsVisible = false;
            gridViewCheckBoxColumn39.MinWidth = 20;
            gridViewCheckBoxColumn39.Name = "isPartner";
            gridViewCheckBoxColumn40.EnableExpressionEditor = false;
            gridViewCheckBoxColumn40.FieldName = "isDelete";
            gridViewCheckBoxColumn40.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn40.IsAutoGenerated = true;
            gridViewCheckBoxColumn40.IsVisible = false;
            gridViewCheckBoxColumn40.MinWidth = 20;
            gridViewCheckBoxColumn40.Name = "isDelete";
            gridViewCheckBoxColumn40.Width = 76;
            gridViewTextBoxColumn144.EnableExpressionEditor = false;
            gridViewTextBoxColumn144.FieldName = "companyDescription";
            gridViewTextBoxColumn144.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn144.IsAutoGenerated = true;
            gridViewTextBoxColumn144.IsVisible = false;
            gridViewTextBoxColumn144.Name = "companyDescription";
            gridViewTextBoxColumn144.Width = 95;
            gridViewCheckBoxColumn41.EnableExpressionEditor = false;
            gridViewCheckBoxColumn41.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn41.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn41.IsAutoGenerated = true;
            gridViewCheckBoxColumn41.IsVisible = false;
            gridViewCheckBoxColumn41.MinWidth = 20;
            gridViewCheckBoxColumn41.Name = "companyIsDelete";
            gridViewTextBoxColumn145.EnableExpressionEditor = false;
            gridViewTextBoxColumn145.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn145.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn145.IsAutoGenerated = true;
            gridViewTextBoxColumn145.IsVisible = false;
            gridViewTextBoxColumn145.Name = "personCreditKindSTR";
            gridViewTextBoxColumn145.ReadOnly = true;
            gridViewTextBoxColumn145.Width = 75;
            gridViewTextBoxColumn146.EnableExpressionEditor = false;
            gridViewTextBoxColumn146.FieldName = "priceGroupName";
            gridViewTextBoxColumn146.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn146.IsAutoGenerated = true;
            gridViewTextBoxColumn146.IsVisible = false;
            gridViewTextBoxColumn146.Name = "priceGroupName";
            gridViewTextBoxColumn146.Width = 91;
            gridViewTextBoxColumn147.EnableExpressionEditor = false;
            gridViewTextBoxColumn147.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn147.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn147.IsAutoGenerated = true;
            gridViewTextBoxColumn147.IsVisible = false;
            gridViewTextBoxColumn147.Name = "priceGroupDescription";
            gridViewTextBoxColumn148.EnableExpressionEditor = false;
            gridViewTextBoxColumn148.FieldName = "personEmails";
            gridViewTextBoxColumn148.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn148.IsAutoGenerated = true;
            gridViewTextBoxColumn148.IsVisible = false;
            gridViewTextBoxColumn148.Name = "personEmails";
            gridViewTextBoxColumn148.ReadOnly = true;
            gridViewTextBoxColumn148.Width = 94;
            gridViewTextBoxColumn149.EnableExpressionEditor = false;
            gridViewTextBoxColumn149.FieldName = "searchColumn";
            gridViewTextBoxColumn149.HeaderText = "searchColumn";
            gridViewTextBoxColumn149.IsAutoGenerated = true;
            gridViewTextBoxColumn149.IsVisible = false;
            gridViewTextBoxColumn149.Name = "searchColumn";
            gridViewTextBoxColumn149.ReadOnly = true;
            this.cmxPartner_services.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn31,
            gridViewTextBoxColumn128,
            gridViewTextBoxColumn129,
            gridViewTextBoxColumn130,
            gridViewTextBoxColumn131,
            gridViewTextBoxColumn132,
            gridViewTextBoxColumn133,
            gridViewTextBoxColumn134,
            gridViewTextBoxColumn135,
            gridViewTextBoxColumn136,
            gridViewTextBoxColumn137,
            gridViewTextBoxColumn138,
            gridViewTextBoxColumn139,
            gridViewDateTimeColumn31,
            gridViewDecimalColumn32,
            gridViewDecimalColumn33,
            gridViewDecimalColumn34,
            gridViewDecimalColumn35,
            gridViewTextBoxColumn140,
            gridViewTextBoxColumn141,
            gridViewCheckBoxColumn31,
            gridViewTextBoxColumn142,
            gridViewDecimalColumn36,
            gridViewTextBoxColumn143,
            gridViewDateTimeColumn32,
            gridViewCheckBoxColumn32,
            gridViewCheckBoxColumn33,
            gridViewCheckBoxColumn34,
            gridViewCheckBoxColumn35,
            gridViewCheckBoxColumn36,
            gridViewCheckBoxColumn37,
            gridViewCheckBoxColumn38,
            gridViewCheckBoxColumn39,
            gridViewCheckBoxColumn40,
            gridViewTextBoxColumn144,
            gridViewCheckBoxColumn41,
            gridViewTextBoxColumn145,
            gridViewTextBoxColumn146,
            gridViewTextBoxColumn147,
            gridViewTextBoxColumn148,
            gridViewTextBoxColumn149});
            this.cmxPartner_services.EditorControl.MasterTemplate.DataSource = this.personBindingSource2;
            this.cmxPartner_services.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartner_services.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartner_services.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartner_services.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartner_services.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor13.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor13.PropertyName = "id";
            this.cmxPartner_services.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor13});
            this.cmxPartner_services.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition13;
            this.cmxPartner_services.EditorControl.Name = "NestedRadGridView";
            this.cmxPartner_services.EditorControl.ReadOnly = true;
            this.cmxPartner_services.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartner_services.EditorControl.ShowGroupPanel = false;
            this.cmxPartner_services.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartner_services.EditorControl.TabIndex = 1;
            this.cmxPartner_services.Location = new System.Drawing.Point(35, 1);
            this.cmxPartner_services.Name = "cmxPartner_services";
            this.cmxPartner_services.Size = new System.Drawing.Size(316, 20);
            this.cmxPartner_services.TabIndex = 0;
            this.cmxPartner_services.TabStop = false;
            this.cmxPartner_services.ValueMember = "id";
            this.cmxPartner_services.SelectedIndexChanged += new System.EventHandler(this.cmxPartner_services_SelectedIndexChanged);
            // 
            // personBindingSource2
            // 
            this.personBindingSource2.DataMember = "person";
            this.personBindingSource2.DataSource = this.orderDataSet1;
            // 
            // lblOverallBuyPriceInItemService
            // 
            this.lblOverallBuyPriceInItemService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallBuyPriceInItemService.AutoSize = true;
            this.lblOverallBuyPriceInItemService.Location = new System.Drawing.Point(177, 29);
            this.lblOverallBuyPriceInItemService.Name = "lblOverallBuyPriceInItemService";
            this.lblOverallBuyPriceInItemService.Size = new System.Drawing.Size(53, 13);
            this.lblOverallBuyPriceInItemService.TabIndex = 31;
            this.lblOverallBuyPriceInItemService.Text = "هزینه کل:";
            // 
            // txtBuyPriceInItemServices
            // 
            this.txtBuyPriceInItemServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPriceInItemServices.ALLOW_NEGATIVE = false;
            this.txtBuyPriceInItemServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPriceInItemServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInItemServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPriceInItemServices.Location = new System.Drawing.Point(230, 27);
            this.txtBuyPriceInItemServices.MaxScaleDigits = 4;
            this.txtBuyPriceInItemServices.MONEY = true;
            this.txtBuyPriceInItemServices.Name = "txtBuyPriceInItemServices";
            this.txtBuyPriceInItemServices.NUMERIC = true;
            this.txtBuyPriceInItemServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPriceInItemServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInItemServices.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPriceInItemServices.Size = new System.Drawing.Size(121, 20);
            this.txtBuyPriceInItemServices.TabIndex = 2;
            this.txtBuyPriceInItemServices.Tag = "";
            this.txtBuyPriceInItemServices.Text = "0";
            this.txtBuyPriceInItemServices.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtOverallBuyPriceInItemServices
            // 
            this.txtOverallBuyPriceInItemServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPriceInItemServices.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPriceInItemServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBuyPriceInItemServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInItemServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPriceInItemServices.Location = new System.Drawing.Point(35, 27);
            this.txtOverallBuyPriceInItemServices.MaxScaleDigits = 4;
            this.txtOverallBuyPriceInItemServices.MONEY = true;
            this.txtOverallBuyPriceInItemServices.Name = "txtOverallBuyPriceInItemServices";
            this.txtOverallBuyPriceInItemServices.NUMERIC = true;
            this.txtOverallBuyPriceInItemServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPriceInItemServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInItemServices.ReadOnly = true;
            this.txtOverallBuyPriceInItemServices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPriceInItemServices.Size = new System.Drawing.Size(136, 20);
            this.txtOverallBuyPriceInItemServices.TabIndex = 3;
            this.txtOverallBuyPriceInItemServices.Tag = "";
            this.txtOverallBuyPriceInItemServices.Text = "0";
            this.txtOverallBuyPriceInItemServices.Leave += new System.EventHandler(this.txtOverallBuyPriceInItemServices_Leave);
            // 
            // pagePriceCalc
            // 
            this.pagePriceCalc.Controls.Add(this.gpxPriceCalc);
            this.pagePriceCalc.ItemSize = new System.Drawing.SizeF(160F, 27F);
            this.pagePriceCalc.Location = new System.Drawing.Point(10, 36);
            this.pagePriceCalc.Name = "pagePriceCalc";
            this.pagePriceCalc.Size = new System.Drawing.Size(735, 309);
            this.pagePriceCalc.Text = "محاسبه قیمت و ثبت در لیست";
            // 
            // gpxPriceCalc
            // 
            this.gpxPriceCalc.Controls.Add(this.ucDatePicker1);
            this.gpxPriceCalc.Controls.Add(this.lblDeliveryDateInKala);
            this.gpxPriceCalc.Controls.Add(this.btnConfirmAndNextPhase_priceCalc);
            this.gpxPriceCalc.Controls.Add(this.btnNextPhase_priceCalc);
            this.gpxPriceCalc.Controls.Add(this.btnRefresh_OrderItem);
            this.gpxPriceCalc.Controls.Add(this.btnAddToBasket);
            this.gpxPriceCalc.Controls.Add(this.txtOverallItemPrice);
            this.gpxPriceCalc.Controls.Add(this.txtOverallKalaPrice);
            this.gpxPriceCalc.Controls.Add(this.txtOverallDesignPrice);
            this.gpxPriceCalc.Controls.Add(this.label56);
            this.gpxPriceCalc.Controls.Add(this.txtOverallServicesPrice);
            this.gpxPriceCalc.Controls.Add(this.label37);
            this.gpxPriceCalc.Controls.Add(this.lblOverallDesignPrice);
            this.gpxPriceCalc.Controls.Add(this.lblOverallServicesPrice);
            this.gpxPriceCalc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxPriceCalc.Location = new System.Drawing.Point(0, 0);
            this.gpxPriceCalc.Name = "gpxPriceCalc";
            this.gpxPriceCalc.Size = new System.Drawing.Size(735, 309);
            this.gpxPriceCalc.TabIndex = 0;
            this.gpxPriceCalc.TabStop = false;
            // 
            // ucDatePicker1
            // 
            this.ucDatePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucDatePicker1.DefaultTime = "00:00";
            this.ucDatePicker1.Hour = 0;
            this.ucDatePicker1.Location = new System.Drawing.Point(385, 156);
            this.ucDatePicker1.Minute = 0;
            this.ucDatePicker1.Name = "ucDatePicker1";
            this.ucDatePicker1.SelectedDate = new System.DateTime(2017, 2, 17, 0, 0, 0, 0);
            this.ucDatePicker1.ShowDate = true;
            this.ucDatePicker1.ShowTime = true;
            this.ucDatePicker1.Size = new System.Drawing.Size(230, 20);
            this.ucDatePicker1.TabIndex = 4;
            // 
            // lblDeliveryDateInKala
            // 
            this.lblDeliveryDateInKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeliveryDateInKala.AutoSize = true;
            this.lblDeliveryDateInKala.Location = new System.Drawing.Point(621, 158);
            this.lblDeliveryDateInKala.Name = "lblDeliveryDateInKala";
            this.lblDeliveryDateInKala.Size = new System.Drawing.Size(61, 13);
            this.lblDeliveryDateInKala.TabIndex = 53;
            this.lblDeliveryDateInKala.Text = "تاریخ تحویل:";
            // 
            // btnConfirmAndNextPhase_priceCalc
            // 
            this.btnConfirmAndNextPhase_priceCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmAndNextPhase_priceCalc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmAndNextPhase_priceCalc.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnConfirmAndNextPhase_priceCalc.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnConfirmAndNextPhase_priceCalc.Location = new System.Drawing.Point(385, 182);
            this.btnConfirmAndNextPhase_priceCalc.Name = "btnConfirmAndNextPhase_priceCalc";
            this.btnConfirmAndNextPhase_priceCalc.Size = new System.Drawing.Size(112, 25);
            this.btnConfirmAndNextPhase_priceCalc.TabIndex = 6;
            this.btnConfirmAndNextPhase_priceCalc.Text = "ثبت و مرحله بعد";
            this.btnConfirmAndNextPhase_priceCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnConfirmAndNextPhase_priceCalc, "ثبت سفارش و رفتن به مرحله خدمات کلی سفارش\r\nctrl + page up");
            this.btnConfirmAndNextPhase_priceCalc.Click += new System.EventHandler(this.btnNextPhase_priceCalc_Click);
            // 
            // btnNextPhase_priceCalc
            // 
            this.btnNextPhase_priceCalc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_priceCalc.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_priceCalc.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_priceCalc.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_priceCalc.Location = new System.Drawing.Point(385, 213);
            this.btnNextPhase_priceCalc.Name = "btnNextPhase_priceCalc";
            this.btnNextPhase_priceCalc.Size = new System.Drawing.Size(112, 25);
            this.btnNextPhase_priceCalc.TabIndex = 5;
            this.btnNextPhase_priceCalc.Text = "         مرحله بعد";
            this.btnNextPhase_priceCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_priceCalc, "مرحله بعد: خدمات کلی سفارش\r\npage up");
            this.btnNextPhase_priceCalc.Click += new System.EventHandler(this.btnNextPhase_priceCalc_Click_1);
            // 
            // btnRefresh_OrderItem
            // 
            this.btnRefresh_OrderItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh_OrderItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh_OrderItem.Image = global::mChapyar.Properties.Resources.next1;
            this.btnRefresh_OrderItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh_OrderItem.Location = new System.Drawing.Point(503, 213);
            this.btnRefresh_OrderItem.Name = "btnRefresh_OrderItem";
            this.btnRefresh_OrderItem.Size = new System.Drawing.Size(112, 25);
            this.btnRefresh_OrderItem.TabIndex = 5;
            this.btnRefresh_OrderItem.Text = "مرحله قبل";
            this.btnRefresh_OrderItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnRefresh_OrderItem, "مرحله قبل - خدمات مرتبط\r\npage down");
            this.btnRefresh_OrderItem.Click += new System.EventHandler(this.btnRefresh_OrderItem_Click);
            // 
            // btnAddToBasket
            // 
            this.btnAddToBasket.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddToBasket.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddToBasket.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddToBasket.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToBasket.Location = new System.Drawing.Point(503, 182);
            this.btnAddToBasket.Name = "btnAddToBasket";
            this.btnAddToBasket.Size = new System.Drawing.Size(112, 25);
            this.btnAddToBasket.TabIndex = 4;
            this.btnAddToBasket.Tag = "add";
            this.btnAddToBasket.Text = "ثبت در سبد خرید";
            this.btnAddToBasket.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnAddToBasket, "اضافه کردن این آیتم به سبد خرید و رفتن به مرحله انتخاب آیتم برای ثبت آیتم‌های دیگر\r\nEnter" +
        "");
            this.btnAddToBasket.Click += new System.EventHandler(this.btnConfirmAddItem_Click);
            // 
            // txtOverallItemPrice
            // 
            this.txtOverallItemPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallItemPrice.ALLOW_NEGATIVE = true;
            this.txtOverallItemPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallItemPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallItemPrice.Location = new System.Drawing.Point(385, 130);
            this.txtOverallItemPrice.MaxScaleDigits = 4;
            this.txtOverallItemPrice.MONEY = true;
            this.txtOverallItemPrice.Name = "txtOverallItemPrice";
            this.txtOverallItemPrice.NUMERIC = true;
            this.txtOverallItemPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallItemPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallItemPrice.ReadOnly = true;
            this.txtOverallItemPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallItemPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallItemPrice.TabIndex = 3;
            this.txtOverallItemPrice.Text = "0";
            // 
            // txtOverallKalaPrice
            // 
            this.txtOverallKalaPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallKalaPrice.ALLOW_NEGATIVE = true;
            this.txtOverallKalaPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallKalaPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallKalaPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallKalaPrice.Location = new System.Drawing.Point(385, 26);
            this.txtOverallKalaPrice.MaxScaleDigits = 4;
            this.txtOverallKalaPrice.MONEY = true;
            this.txtOverallKalaPrice.Name = "txtOverallKalaPrice";
            this.txtOverallKalaPrice.NUMERIC = true;
            this.txtOverallKalaPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallKalaPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallKalaPrice.ReadOnly = true;
            this.txtOverallKalaPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallKalaPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallKalaPrice.TabIndex = 0;
            this.txtOverallKalaPrice.Text = "0";
            this.txtOverallKalaPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtOverallDesignPrice
            // 
            this.txtOverallDesignPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDesignPrice.ALLOW_NEGATIVE = true;
            this.txtOverallDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallDesignPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesignPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDesignPrice.Location = new System.Drawing.Point(385, 78);
            this.txtOverallDesignPrice.MaxScaleDigits = 4;
            this.txtOverallDesignPrice.MONEY = true;
            this.txtOverallDesignPrice.Name = "txtOverallDesignPrice";
            this.txtOverallDesignPrice.NUMERIC = true;
            this.txtOverallDesignPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDesignPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDesignPrice.ReadOnly = true;
            this.txtOverallDesignPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDesignPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallDesignPrice.TabIndex = 2;
            this.txtOverallDesignPrice.Text = "0";
            this.txtOverallDesignPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label56
            // 
            this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(621, 130);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(59, 13);
            this.label56.TabIndex = 0;
            this.label56.Text = "مجموع کل:";
            // 
            // txtOverallServicesPrice
            // 
            this.txtOverallServicesPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallServicesPrice.ALLOW_NEGATIVE = true;
            this.txtOverallServicesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallServicesPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallServicesPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallServicesPrice.Location = new System.Drawing.Point(385, 52);
            this.txtOverallServicesPrice.MaxScaleDigits = 4;
            this.txtOverallServicesPrice.MONEY = true;
            this.txtOverallServicesPrice.Name = "txtOverallServicesPrice";
            this.txtOverallServicesPrice.NUMERIC = true;
            this.txtOverallServicesPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallServicesPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallServicesPrice.ReadOnly = true;
            this.txtOverallServicesPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallServicesPrice.Size = new System.Drawing.Size(230, 20);
            this.txtOverallServicesPrice.TabIndex = 1;
            this.txtOverallServicesPrice.Text = "0";
            this.txtOverallServicesPrice.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label37
            // 
            this.label37.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(621, 26);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(90, 13);
            this.label37.TabIndex = 0;
            this.label37.Text = "مجموع هزینه کالا:";
            // 
            // lblOverallDesignPrice
            // 
            this.lblOverallDesignPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallDesignPrice.AutoSize = true;
            this.lblOverallDesignPrice.Location = new System.Drawing.Point(621, 78);
            this.lblOverallDesignPrice.Name = "lblOverallDesignPrice";
            this.lblOverallDesignPrice.Size = new System.Drawing.Size(108, 13);
            this.lblOverallDesignPrice.TabIndex = 0;
            this.lblOverallDesignPrice.Text = "مجموع هزینه طراحی:";
            // 
            // lblOverallServicesPrice
            // 
            this.lblOverallServicesPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallServicesPrice.AutoSize = true;
            this.lblOverallServicesPrice.Location = new System.Drawing.Point(621, 52);
            this.lblOverallServicesPrice.Name = "lblOverallServicesPrice";
            this.lblOverallServicesPrice.Size = new System.Drawing.Size(106, 13);
            this.lblOverallServicesPrice.TabIndex = 0;
            this.lblOverallServicesPrice.Text = "مجموع هزینه خدمات:";
            // 
            // radCommandBar1
            // 
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(771, 30);
            this.radCommandBar1.TabIndex = 6;
            this.radCommandBar1.Text = "radCommandBar1";
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            this.commandBarRowElement1.Text = "";
            this.commandBarRowElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.barbtnAddItem,
            this.barbtnSubmitItem,
            this.barbtnCancelItem,
            this.barlblNotification});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            this.commandBarStripElement1.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ((Telerik.WinControls.UI.RadCommandBarOverflowButton)(this.commandBarStripElement1.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // barbtnAddItem
            // 
            this.barbtnAddItem.DisplayName = "commandBarButton1";
            this.barbtnAddItem.DrawText = true;
            this.barbtnAddItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barbtnAddItem.Image = global::mChapyar.Properties.Resources.add;
            this.barbtnAddItem.Name = "barbtnAddItem";
            this.barbtnAddItem.Text = "افزودن آیتم جدید";
            this.barbtnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.barbtnAddItem.Click += new System.EventHandler(this.barbtnAddItem_Click);
            // 
            // barbtnSubmitItem
            // 
            this.barbtnSubmitItem.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.barbtnSubmitItem.DisplayName = "commandBarButton1";
            this.barbtnSubmitItem.DrawText = true;
            this.barbtnSubmitItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.barbtnSubmitItem.Image = global::mChapyar.Properties.Resources.ok;
            this.barbtnSubmitItem.Name = "barbtnSubmitItem";
            this.barbtnSubmitItem.Text = "ثبت در سبد خرید";
            this.barbtnSubmitItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.barbtnSubmitItem.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
        }
    }
}
