namespace mChapyar
{
    public partial class frmAccountReport : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            // 
            // gridViewDecimalColumn1
            // 
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 61;
            // 
            // gridViewDecimalColumn2
            // 
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "TRANSACTION_ID";
            gridViewDecimalColumn2.HeaderText = "شماره سند";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "TRANSACTION_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 98;
            // 
            // gridViewTextBoxColumn1
            // 
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn1.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "TRANSACTION_Fa_ENTRY_DATE";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 127;
            // 
            // gridViewDecimalColumn3
            // 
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
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 120;
            // 
            // gridViewDecimalColumn4
            // 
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
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 120;
            // 
            // gridViewTextBoxColumn2
            // 
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "COL_CODE";
            gridViewTextBoxColumn2.HeaderText = "کد کل";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "COL_CODE";
            gridViewTextBoxColumn2.Width = 54;
            // 
            // gridViewTextBoxColumn3
            // 
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "MOEIN_CODE";
            gridViewTextBoxColumn3.HeaderText = "کد معین";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "MOEIN_CODE";
            gridViewTextBoxColumn3.Width = 59;
            // 
            // gridViewTextBoxColumn4
            // 
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "TAFZILI_CODE";
            gridViewTextBoxColumn4.HeaderText = "کد تفضیلی";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "TAFZILI_CODE";
            gridViewTextBoxColumn4.Width = 65;
            // 
            // gridViewTextBoxColumn5
            // 
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "SARFASL_CODE";
            gridViewTextBoxColumn5.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "SARFASL_CODE";
            gridViewTextBoxColumn5.Width = 86;
            // 
            // gridViewTextBoxColumn6
            // 
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "MANDE_STRING";
            gridViewTextBoxColumn6.HeaderText = "مانده";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "MANDE_STRING";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 87;
            // 
            // gridViewDecimalColumn5
            // 
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.HeaderText = "شماره مرجع";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "TRANSACTION_REF_ID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridViewDecimalColumn5.Width = 68;
            // 
            // gridViewTextBoxColumn7
            // 
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn7.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 83;
            // 
            // gridViewTextBoxColumn8
            // 
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Green;
            conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Contains;
            conditionalFormattingObject3.Name = "NewCondition";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.TValue1 = "تمام";
            gridViewTextBoxColumn8.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn8.HeaderText = "شرح مرجع";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "TRANSACTION_REF_STRING";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 133;
            // 
            // gridViewTextBoxColumn9
            // 
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn9.HeaderText = "توضیحات / توضیحات کاربر";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "DESCRIPTION_PLUS_PLUS";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 238;
            // 
            // gridViewTextBoxColumn10
            // 
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "TS_DESCRIPTION";
            gridViewTextBoxColumn10.HeaderText = "توضیحات کاربر";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.Name = "TS_DESCRIPTION";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 199;
            // 
            // gridViewTextBoxColumn11
            // 
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn11.HeaderText = "توضیحات";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "DESCRIPTION";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 187;
            // 
            // gridViewCommandColumn1
            // 
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "جزییات";
            gridViewCommandColumn1.Name = "DetailsColumn";
            gridViewCommandColumn1.Width = 58;
            // 
            // gridViewTextBoxColumn12
            // 
            gridViewTextBoxColumn12.DataType = typeof(mChapyar.database_classes.transactionSanadClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "TRANSACTION";
            gridViewTextBoxColumn12.HeaderText = "TRANSACTION";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "TRANSACTION";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn12.Width = 124;
            // 
            // gridViewTextBoxColumn13
            // 
            gridViewTextBoxColumn13.DataType = typeof(mChapyar.database_classes.sarfaslClass);
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "SARFASL";
            gridViewTextBoxColumn13.HeaderText = "SARFASL";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "SARFASL";
            gridViewTextBoxColumn13.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn14
            // 
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "SARFASL_NAME";
            gridViewTextBoxColumn14.HeaderText = "شرح سرفصل";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "SARFASL_NAME";
            gridViewTextBoxColumn14.ReadOnly = true;
            // 
            // gridViewTextBoxColumn15
            // 
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn15.HeaderText = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "BEDEHKAR_MONEY";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn16
            // 
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "BESTANKAR_MONEY";
            gridViewTextBoxColumn16.HeaderText = "BESTANKAR_MONEY";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "BESTANKAR_MONEY";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn17
            // 
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "TASHKHIS";
            gridViewTextBoxColumn17.HeaderText = "TASHKHIS";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "TASHKHIS";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn25
            // 
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn25.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            // 
            // gridViewDecimalColumn6
            // 
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "REF_ID";
            gridViewDecimalColumn6.HeaderText = "REF_ID";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "REF_ID";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            // 
            // gridViewComboBoxColumn1
            // 
            gridViewComboBoxColumn1.DataSource = this.enumBinder3;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "REF_TYPE";
            gridViewComboBoxColumn1.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "REF_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn18
            // 
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "REF_TYPE_STRING";
            gridViewTextBoxColumn18.HeaderText = "REF_TYPE_STRING";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "REF_TYPE_STRING";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.VisibleInColumnChooser = false;
            // 
            // gridViewComboBoxColumn2
            // 
            gridViewComboBoxColumn2.DataSource = this.enumBinder4;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.Utils.financeType);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "FINANCE_TYPE";
            gridViewComboBoxColumn2.HeaderText = "FINANCE_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "FINANCE_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn19
            // 
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn19.HeaderText = "امورمالی";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "FINANCE_TYPE_STRING";
            gridViewTextBoxColumn19.ReadOnly = true;
            // 
            // gridViewDecimalColumn7
            // 
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "ACC_YEAR_ID";
            gridViewDecimalColumn7.HeaderText = "ACC_YEAR_ID";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "ACC_YEAR_ID";
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn20
            // 
            gridViewTextBoxColumn20.DataType = typeof(BELNOREL.ChapyarBT.BUS.ChequeClass);
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "CHEQUE";
            gridViewTextBoxColumn20.HeaderText = "CHEQUE";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "CHEQUE";
            gridViewTextBoxColumn20.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn21
            // 
            gridViewTextBoxColumn21.DataType = typeof(mChapyar.database_classes.personClass);
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "PERSON";
            gridViewTextBoxColumn21.HeaderText = "PERSON";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "PERSON";
            gridViewTextBoxColumn21.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn22
            // 
            gridViewTextBoxColumn22.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "ORDER";
            gridViewTextBoxColumn22.HeaderText = "ORDER";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "ORDER";
            gridViewTextBoxColumn22.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn23
            // 
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "REF_STRING";
            gridViewTextBoxColumn23.HeaderText = "REF_STRING";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "REF_STRING";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.VisibleInColumnChooser = false;
            // 
            // gridViewDecimalColumn8
            // 
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "MANDE";
            gridViewDecimalColumn8.HeaderText = "MANDE";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "MANDE";
            gridViewDecimalColumn8.VisibleInColumnChooser = false;
            // 
            // gridViewDecimalColumn9
            // 
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn9.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "BEDEHKAR_PLUS_BESTANKAR_REAL";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.VisibleInColumnChooser = false;
            // 
            // gridViewDecimalColumn10
            // 
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn10.HeaderText = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "BEDEHKAR_PLUS_BESTANKAR_ABS";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            // 
            // gridViewComboBoxColumn3
            // 
            gridViewComboBoxColumn3.DataSource = this.enumBinder7;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.EnableExpressionEditor = false;
            gridViewComboBoxColumn3.FieldName = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.HeaderText = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.IsVisible = false;
            gridViewComboBoxColumn3.Name = "TRANSACTION_REF_TYPE";
            gridViewComboBoxColumn3.ReadOnly = true;
            gridViewComboBoxColumn3.ValueMember = "Value";
            gridViewComboBoxColumn3.VisibleInColumnChooser = false;
            // 
            // gridViewTextBoxColumn24
            // 
            gridViewTextBoxColumn24.DataType = typeof(mChapyar.database_classes.companyClass);
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "COMPANY";
            gridViewTextBoxColumn24.HeaderText = "COMPANY";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "COMPANY";
            gridViewTextBoxColumn24.VisibleInColumnChooser = false;
            // 
            // gridViewCheckBoxColumn1
            // 
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.HeaderText = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "NOT_CONSIDER";
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            // 
            // gridViewCommandColumn2
            // 
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "ضمیمه";
            gridViewCommandColumn2.Name = "attachColumn";
            // 
            // gridViewDecimalColumn11
            // 
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "TRANSACTION_PRINT_COUNT";
            gridViewDecimalColumn11.HeaderText = "تعداد پرینت";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "TRANSACTION_PRINT_COUNT";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 61;
            // 
            // dgvTransactions
            // 
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewComboBoxColumn1);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewComboBoxColumn3);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvTransactions.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvTransactions.MasterTemplate.DataSource = this.transactionSanadlistClassBindingSource;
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
            this.dgvTransactions.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvTransactions.ShowGroupPanel = false;
            this.dgvTransactions.Size = new System.Drawing.Size(806, 177);
            this.dgvTransactions.TabIndex = 1;
            this.dgvTransactions.Text = "radGridView1";
            this.dgvTransactions.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.dgvTransactions_CurrentRowChanged);
            this.dgvTransactions.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvTransactions_CellClick);
            this.dgvTransactions.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvTransactions_ContextMenuOpening);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(742, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 24);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.label4.Location = new System.Drawing.Point(213, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "مجموع بدهکاری:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "مجموع بستانکاری:";
            // 
            // txtOverallBedehkari
            // 
            this.txtOverallBedehkari.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBedehkari.ALLOW_NEGATIVE = false;
            this.txtOverallBedehkari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBedehkari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBedehkari.ForeColor = System.Drawing.Color.Red;
            this.txtOverallBedehkari.Location = new System.Drawing.Point(79, 20);
            this.txtOverallBedehkari.MaxScaleDigits = 4;
            this.txtOverallBedehkari.MONEY = true;
            this.txtOverallBedehkari.Name = "txtOverallBedehkari";
            this.txtOverallBedehkari.NUMERIC = true;
            this.txtOverallBedehkari.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBedehkari.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBedehkari.ReadOnly = true;
            this.txtOverallBedehkari.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBedehkari.Size = new System.Drawing.Size(128, 21);
            this.txtOverallBedehkari.TabIndex = 0;
            this.txtOverallBedehkari.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(213, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "مانده حساب:";
            // 
            // lblTashkhis
            // 
            this.lblTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTashkhis.AutoSize = true;
            this.lblTashkhis.Location = new System.Drawing.Point(19, 74);
            this.lblTashkhis.Name = "lblTashkhis";
            this.lblTashkhis.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhis.TabIndex = 0;
            this.lblTashkhis.Text = "[تشخیص]";
            // 
            // txtOverallBestankari
            // 
            this.txtOverallBestankari.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBestankari.ALLOW_NEGATIVE = false;
            this.txtOverallBestankari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBestankari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBestankari.ForeColor = System.Drawing.Color.Green;
            this.txtOverallBestankari.Location = new System.Drawing.Point(79, 46);
            this.txtOverallBestankari.MaxScaleDigits = 4;
            this.txtOverallBestankari.MONEY = true;
            this.txtOverallBestankari.Name = "txtOverallBestankari";
            this.txtOverallBestankari.NUMERIC = true;
            this.txtOverallBestankari.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBestankari.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBestankari.ReadOnly = true;
            this.txtOverallBestankari.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBestankari.Size = new System.Drawing.Size(128, 21);
            this.txtOverallBestankari.TabIndex = 1;
            this.txtOverallBestankari.Text = "0";
            // 
            // txtOverallAmount
            // 
            this.txtOverallAmount.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmount.ALLOW_NEGATIVE = false;
            this.txtOverallAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmount.Location = new System.Drawing.Point(79, 72);
            this.txtOverallAmount.MaxScaleDigits = 4;
            this.txtOverallAmount.MONEY = true;
            this.txtOverallAmount.Name = "txtOverallAmount";
            this.txtOverallAmount.NUMERIC = true;
            this.txtOverallAmount.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmount.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmount.ReadOnly = true;
            this.txtOverallAmount.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmount.Size = new System.Drawing.Size(128, 21);
            this.txtOverallAmount.TabIndex = 2;
            this.txtOverallAmount.Text = "0";
            // 
            // gpxFooter
            // 
            this.gpxFooter.Controls.Add(this.txtOverallAmountOnDoneOrder);
            this.gpxFooter.Controls.Add(this.lblTashkhisOnDoneOrder);
            this.gpxFooter.Controls.Add(this.label1);
            this.gpxFooter.Controls.Add(this.txtOverallAmount);
            this.gpxFooter.Controls.Add(this.txtOverallBestankari);
            this.gpxFooter.Controls.Add(this.lblTashkhis);
            this.gpxFooter.Controls.Add(this.label6);
            this.gpxFooter.Controls.Add(this.txtOverallBedehkari);
            this.gpxFooter.Controls.Add(this.label5);
            this.gpxFooter.Controls.Add(this.label4);
            this.gpxFooter.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpxFooter.Location = new System.Drawing.Point(416, 0);
            this.gpxFooter.Name = "gpxFooter";
            this.gpxFooter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxFooter.Size = new System.Drawing.Size(371, 136);
            this.gpxFooter.TabIndex = 4;
            this.gpxFooter.TabStop = false;
            this.gpxFooter.Text = "اطلاعات آماری کلیه تراکنش\u200Cها - کلی";
            // 
            // txtOverallAmountOnDoneOrder
            // 
            this.txtOverallAmountOnDoneOrder.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallAmountOnDoneOrder.ALLOW_NEGATIVE = false;
            this.txtOverallAmountOnDoneOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallAmountOnDoneOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallAmountOnDoneOrder.Location = new System.Drawing.Point(79, 98);
            this.txtOverallAmountOnDoneOrder.MaxScaleDigits = 4;
            this.txtOverallAmountOnDoneOrder.MONEY = true;
            this.txtOverallAmountOnDoneOrder.Name = "txtOverallAmountOnDoneOrder";
            this.txtOverallAmountOnDoneOrder.NUMERIC = true;
            this.txtOverallAmountOnDoneOrder.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallAmountOnDoneOrder.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallAmountOnDoneOrder.ReadOnly = true;
            this.txtOverallAmountOnDoneOrder.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallAmountOnDoneOrder.Size = new System.Drawing.Size(128, 21);
            this.txtOverallAmountOnDoneOrder.TabIndex = 3;
            this.txtOverallAmountOnDoneOrder.Text = "0";
            // 
            // lblTashkhisOnDoneOrder
            // 
            this.lblTashkhisOnDoneOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTashkhisOnDoneOrder.AutoSize = true;
            this.lblTashkhisOnDoneOrder.Location = new System.Drawing.Point(19, 100);
            this.lblTashkhisOnDoneOrder.Name = "lblTashkhisOnDoneOrder";
            this.lblTashkhisOnDoneOrder.Size = new System.Drawing.Size(54, 13);
            this.lblTashkhisOnDoneOrder.TabIndex = 2;
            this.lblTashkhisOnDoneOrder.Text = "[تشخیص]";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(213, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "مانده حساب کارهای تمام شده:";
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.pgDetails);
            this.radPageView1.Controls.Add(this.pgStatistics);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radPageView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radPageView1.Location = new System.Drawing.Point(0, 359);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.SelectedPage = this.pgStatistics;
            this.radPageView1.Size = new System.Drawing.Size(830, 157);
            this.radPageView1.TabIndex = 7;
            this.radPageView1.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.radPageView1.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Top;
            // 
            // pgDetails
            // 
            this.pgDetails.Controls.Add(this.dgvDataDetails);
            this.pgDetails.ItemSize = new System.Drawing.SizeF(23F, 44F);
            this.pgDetails.Location = new System.Drawing.Point(10, 10);
            this.pgDetails.Name = "pgDetails";
            this.pgDetails.Size = new System.Drawing.Size(787, 136);
            this.pgDetails.Text = "جزییات";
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
            this.dgvDataDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvDataDetails.MasterTemplate.AllowAddNewRow = false;
            this.dgvDataDetails.MasterTemplate.AllowDeleteRow = false;
            this.dgvDataDetails.MasterTemplate.AllowEditRow = false;
            this.dgvDataDetails.MasterTemplate.AllowRowReorder = true;
            this.dgvDataDetails.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
