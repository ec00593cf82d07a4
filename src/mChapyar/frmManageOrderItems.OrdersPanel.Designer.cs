namespace mChapyar {
    using Telerik.WinControls.UI;
    
    
    public partial class frmManageOrderItems : Telerik.WinControls.UI.RadForm {
        
        private void InitializeComponentPart3() {
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn radGridViewImageColumnRef1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn radGridViewCheckBoxColumnRef1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn radGridViewDateTimeColumnRef1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn radGridViewDateTimeColumnRef2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn radGridViewCheckBoxColumnRef2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn radGridViewCheckBoxColumnRef3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn radGridViewDateTimeColumnRef3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn radGridViewTextBoxColumnRef15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn radGridViewCheckBoxColumnRef4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn radGridViewCheckBoxColumnRef5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn radGridViewDecimalColumnRef18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef1)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).FieldName = "orderID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).HeaderText = "#";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).IsPinned = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).Name = "orderID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef1)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef2)).DataType = typeof(long);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).FieldName = "trackingCode";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).HeaderText = "کد پیگیری";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).Name = "trackingCode";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef2)).Width = 73;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef3)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).FieldName = "orderFactorID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).HeaderText = "شماره فاکتور";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).IsPinned = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).Name = "orderFactorID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef3)).Width = 93;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef4)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).FieldName = "orderType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).HeaderText = "نوع سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).Name = "orderType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef4)).Width = 66;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).AllowResize = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).AllowSort = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).HeaderText = "آنلاین؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).Name = "isOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewImageColumnRef1)).Width = 40;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).FieldName = "personSubscriptionID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).HeaderText = "کد اشتراک";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).Name = "personSubscriptionID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef1)).Width = 71;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef5)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).FieldName = "personID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).HeaderText = "شناسه فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).Name = "personID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef5)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).FieldName = "personName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).HeaderText = "نام فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).Name = "personName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef2)).Width = 99;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).FieldName = "personExibitiveName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).HeaderText = "نام نمایشی";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).Name = "personExibitiveName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef3)).Width = 78;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).FieldName = "mandeHesabKol";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).HeaderText = "مانده حساب کل";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).Name = "mandeHesabKol";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef6)).Width = 86;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).FieldName = "personTels";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).HeaderText = "شماره‌های فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).Name = "personTels";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef4)).Width = 82;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).FieldName = "OrderCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).HeaderText = "عنوان سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).Name = "OrderCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef5)).Width = 77;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef7)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).FieldName = "orderStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).HeaderText = "وضعیت سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).Name = "orderStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef7)).Width = 86;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).FieldName = "orderProcessName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).HeaderText = "مرحله سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).Name = "orderProcessName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef6)).Width = 84;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewTextBoxColumnRef7)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).FieldName = "telegramStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).HeaderText = "وضعیت تلگرامی";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).Name = "telegramStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef7)).Width = 94;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).FieldName = "orderOverallPrice";
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef8)).FormatString = "{0:N0}";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).HeaderText = "قیمت نهایی سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).Name = "orderOverallPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef8)).Width = 116;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).FieldName = "orderMandeHesab";
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef9)).FormatString = "{0:N0}";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).HeaderText = "مانده سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).Name = "orderMandeHesab";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef9)).Width = 82;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).FieldName = "personEmails";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).HeaderText = "ایمیل‌های فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).Name = "personEmails";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef8)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).FieldName = "IsPishFactor";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).HeaderText = "پیش فاکتور؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).Name = "IsPishFactor";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef1)).Width = 76;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef10)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).FieldName = "acceptType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).HeaderText = "نوع پذیرش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).Name = "acceptType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef10)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef11)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).FieldName = "deliveryType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).HeaderText = "نوع تحویل";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).Name = "deliveryType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef11)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef12)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).FieldName = "orderUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).HeaderText = "ثبت کننده";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).Name = "orderUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef12)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef13)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).FieldName = "printCount";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).HeaderText = "تعداد چاپ";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).Name = "printCount";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef13)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).FieldName = "orderEntryDate";
            radGridViewDateTimeColumnRef1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).HeaderText = "تاریخ ثبت سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).Name = "orderEntryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef1)).Width = 101;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).FieldName = "orderUserName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).HeaderText = "نام کاربر ثبت کننده";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).Name = "orderUserName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef9)).Width = 95;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).FieldName = "orderModifyDate";
            radGridViewDateTimeColumnRef2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).HeaderText = "تاریخ آخرین تغییر سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).Name = "orderModifyDate";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef2)).Width = 151;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).FieldName = "orderDeliveryAddress";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).HeaderText = "آدرس تحویل";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).Name = "orderDeliveryAddress";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef10)).Width = 80;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).FieldName = "transfereeDetails";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).HeaderText = "توضیحات تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).Name = "transfereeDetails";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef11)).Width = 93;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).FieldName = "transfereeName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).HeaderText = "نام تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef12)).Name = "transfereeName";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).FieldName = "transfereeTel";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).HeaderText = "تلفن تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).Name = "transfereeTel";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef13)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef14)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).FieldName = "personCompanyID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).HeaderText = "شناسه سازمان";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).Name = "personCompanyID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef14)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).FieldName = "orderIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).HeaderText = "آنلاین؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).Name = "orderIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef2)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef15)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).FieldName = "orderLastProcessID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).HeaderText = "شناسه مرحله سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).Name = "orderLastProcessID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef15)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).FieldName = "orderProcessColor";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).HeaderText = "رنگ مرحله سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).Name = "orderProcessColor";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef14)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef16)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).FieldName = "companyID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).HeaderText = "شناسه سازمان";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).Name = "companyID";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef16)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef17)).DataType = typeof(long);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).FieldName = "rn";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).HeaderText = "rn";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).Name = "rn";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef17)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).FieldName = "factorHandedOverToPerson";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).HeaderText = "تحویل فاکتور؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef3)).Name = "factorHandedOverToPerson";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).FieldName = "orderDeliveryDate";
            radGridViewDateTimeColumnRef3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).HeaderText = "تاریخ تحویل سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).Name = "orderDeliveryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDateTimeColumnRef3)).Width = 102;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef15)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef15)).FieldName = "orderPersonTel";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef15)).HeaderText = "تلفن نمایشی";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef15)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewTextBoxColumnRef15)).Name = "orderPersonTel";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).FieldName = "orderIsTelegram";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).HeaderText = "تلگرام؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).Name = "orderIsTelegram";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef4)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).FieldName = "tasvye";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).HeaderText = "تسویه؟";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).Name = "tasvye";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewCheckBoxColumnRef5)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(radGridViewDecimalColumnRef18)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).FieldName = "tasvyeType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).HeaderText = "نوع تسویه";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).Name = "tasvyeType";
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(radGridViewDecimalColumnRef18)).VisibleInColumnChooser = false;
            this.dgvOrders.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
                        radGridViewDecimalColumnRef1,
                        radGridViewDecimalColumnRef2,
                        radGridViewDecimalColumnRef3,
                        radGridViewDecimalColumnRef4,
                        radGridViewImageColumnRef1,
                        radGridViewTextBoxColumnRef1,
                        radGridViewDecimalColumnRef5,
                        radGridViewTextBoxColumnRef2,
                        radGridViewTextBoxColumnRef3,
                        radGridViewDecimalColumnRef6,
                        radGridViewTextBoxColumnRef4,
                        radGridViewTextBoxColumnRef5,
                        radGridViewDecimalColumnRef7,
                        radGridViewTextBoxColumnRef6,
                        radGridViewTextBoxColumnRef7,
                        radGridViewDecimalColumnRef8,
                        radGridViewDecimalColumnRef9,
                        radGridViewTextBoxColumnRef8,
                        radGridViewCheckBoxColumnRef1,
                        radGridViewDecimalColumnRef10,
                        radGridViewDecimalColumnRef11,
                        radGridViewDecimalColumnRef12,
                        radGridViewDecimalColumnRef13,
                        radGridViewDateTimeColumnRef1,
                        radGridViewTextBoxColumnRef9,
                        radGridViewDateTimeColumnRef2,
                        radGridViewTextBoxColumnRef10,
                        radGridViewTextBoxColumnRef11,
                        radGridViewTextBoxColumnRef12,
                        radGridViewTextBoxColumnRef13,
                        radGridViewDecimalColumnRef14,
                        radGridViewCheckBoxColumnRef2,
                        radGridViewDecimalColumnRef15,
                        radGridViewTextBoxColumnRef14,
                        radGridViewDecimalColumnRef16,
                        radGridViewDecimalColumnRef17,
                        radGridViewCheckBoxColumnRef3,
                        radGridViewDateTimeColumnRef3,
                        radGridViewTextBoxColumnRef15,
                        radGridViewCheckBoxColumnRef4,
                        radGridViewCheckBoxColumnRef5,
                        radGridViewDecimalColumnRef18});
            this.dgvOrders.MasterTemplate.DataSource = this.selectOrdersBindingSource;
            this.dgvOrders.MasterTemplate.MultiSelect = true;
            this.dgvOrders.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvOrders.Name = "dgvOrders";
            this.dgvOrders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrders.Size = new System.Drawing.Size(748, 124);
            this.dgvOrders.TabIndex = 9;
            this.dgvOrders.Text = "radGridView1";
            this.dgvOrders.ColumnChooserCreated += new Telerik.WinControls.UI.ColumnChooserCreatedEventHandler(this.dgv_ColumnChooserCreated);
            this.dgvOrders.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrders_RowFormatting);
            this.dgvOrders.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrders_CellFormatting);
            this.dgvOrders.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrders_CellEndEdit);
            this.dgvOrders.SelectionChanged += new System.EventHandler(this.dgvOrders_SelectionChanged);
            this.dgvOrders.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvOrders_ContextMenuOpening);
            // 
            // selectOrdersBindingSource
            // 
            this.selectOrdersBindingSource.DataMember = "selectOrders";
            this.selectOrdersBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit_order);
            this.flowLayoutPanel1.Controls.Add(this.btnDone_order);
            this.flowLayoutPanel1.Controls.Add(this.btnRefresh_order);
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 133);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(748, 30);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(650, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 24);
            this.btnDelete.TabIndex = 63;
            this.btnDelete.Text = "حذف سفارش";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit_order
            // 
            this.btnEdit_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit_order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit_order.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEdit_order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit_order.Location = new System.Drawing.Point(575, 3);
            this.btnEdit_order.Name = "btnEdit_order";
            this.btnEdit_order.Size = new System.Drawing.Size(69, 24);
            this.btnEdit_order.TabIndex = 10;
            this.btnEdit_order.Tag = "done";
            this.btnEdit_order.Text = "ویرایش";
            this.btnEdit_order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit_order.Click += new System.EventHandler(this.btnEdit_order_Click);
            // 
            // btnDone_order
            // 
            this.btnDone_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone_order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDone_order.Image = global::mChapyar.Properties.Resources.ok;
            this.btnDone_order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDone_order.Location = new System.Drawing.Point(481, 3);
            this.btnDone_order.Name = "btnDone_order";
            this.btnDone_order.Size = new System.Drawing.Size(88, 24);
            this.btnDone_order.TabIndex = 10;
            this.btnDone_order.Tag = "done";
            this.btnDone_order.Text = "تمام شد.";
            this.btnDone_order.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDone_order.Click += new System.EventHandler(this.btnDone_order_Click);
            // 
            // btnRefresh_order
            // 
            this.btnRefresh_order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh_order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh_order.Image = global::mChapyar.Properties.Resources.refresh3;
            this.btnRefresh_order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh_order.Location = new System.Drawing.Point(436, 3);
            this.btnRefresh_order.Name = "btnRefresh_order";
            this.btnRefresh_order.Size = new System.Drawing.Size(39, 24);
            this.btnRefresh_order.TabIndex = 10;
            this.btnRefresh_order.Text = "F5";
            this.btnRefresh_order.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRefresh_order.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblLoadNumber_orders);
            this.panel8.Controls.Add(this.btnLoadPrev_orders);
            this.panel8.Controls.Add(this.btnLoadNext_orders);
            this.panel8.Location = new System.Drawing.Point(152, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(278, 24);
            this.panel8.TabIndex = 64;
            // 
            // lblLoadNumber_orders
            // 
            this.lblLoadNumber_orders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoadNumber_orders.Font = new System.Drawing.Font("Tahoma", 6.5F);
            this.lblLoadNumber_orders.ForeColor = System.Drawing.Color.Red;
            this.lblLoadNumber_orders.Location = new System.Drawing.Point(80, 0);
            this.lblLoadNumber_orders.Name = "lblLoadNumber_orders";
            this.lblLoadNumber_orders.Size = new System.Drawing.Size(118, 24);
            this.lblLoadNumber_orders.TabIndex = 62;
            this.lblLoadNumber_orders.Text = "نمایش {0} تا {1} از {2} عدد";
            this.lblLoadNumber_orders.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnLoadPrev_orders
            // 
            this.btnLoadPrev_orders.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLoadPrev_orders.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadPrev_orders.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnLoadPrev_orders.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadPrev_orders.Location = new System.Drawing.Point(0, 0);
            this.btnLoadPrev_orders.Name = "btnLoadPrev_orders";
            this.btnLoadPrev_orders.Size = new System.Drawing.Size(80, 24);
            this.btnLoadPrev_orders.TabIndex = 10;
            this.btnLoadPrev_orders.Text = "{0} تای قبل";
            this.btnLoadPrev_orders.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnLoadPrev_orders.Click += new System.EventHandler(this.btnLoadPrev_Click);
            // 
            // btnLoadNext_orders
            // 
            this.btnLoadNext_orders.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLoadNext_orders.Font = new System.Drawing.Font("Tahoma", 7F);
            this.btnLoadNext_orders.Image = global::mChapyar.Properties.Resources.next1;
            this.btnLoadNext_orders.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadNext_orders.Location = new System.Drawing.Point(198, 0);
            this.btnLoadNext_orders.Name = "btnLoadNext_orders";
            this.btnLoadNext_orders.Size = new System.Drawing.Size(80, 24);
            this.btnLoadNext_orders.TabIndex = 10;
            this.btnLoadNext_orders.Text = "{0} تای بعد";
            this.btnLoadNext_orders.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLoadNext_orders.Click += new System.EventHandler(this.btnLoadNext_Click);
            // 
            // documentTabStrip1
            // 
            this.documentTabStrip1.CanUpdateChildIndex = true;
            this.documentTabStrip1.CausesValidation = false;
            this.documentTabStrip1.Controls.Add(this.docOrderItems);
            this.documentTabStrip1.Location = new System.Drawing.Point(0, 202);
            this.documentTabStrip1.Name = "documentTabStrip1";
            // 
            // 
            // 
            this.documentTabStrip1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentTabStrip1.SelectedIndex = 0;
            this.documentTabStrip1.Size = new System.Drawing.Size(764, 212);
            this.documentTabStrip1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.2811608F, 0.01344086F);
            this.documentTabStrip1.SizeInfo.SplitterCorrection = new System.Drawing.Size(257, -24);
            this.documentTabStrip1.TabIndex = 0;
            this.documentTabStrip1.TabStop = false;
            this.documentTabStrip1.ThemeName = "Windows8";
            // 
            // docOrderItems
            // 
            this.docOrderItems.CloseAction = Telerik.WinControls.UI.Docking.DockWindowCloseAction.Close;
            this.docOrderItems.Controls.Add(this.tableLayoutPanel2);
            this.docOrderItems.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.docOrderItems.Location = new System.Drawing.Point(5, 29);
            this.docOrderItems.Name = "docOrderItems";
            this.docOrderItems.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.docOrderItems.Size = new System.Drawing.Size(754, 178);
            this.docOrderItems.Text = "آیتم‌ها";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.dgvOrderItems, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel2, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(754, 178);
            this.tableLayoutPanel2.TabIndex = 63;
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.Location = new System.Drawing.Point(3, 3);
            // 
            // dgvOrderItems.MasterTemplate
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            this.dgvOrderItems.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
