namespace mChapyar.user_control
{
    partial class ucDGVOrderItemsClass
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn31 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.orderItemsClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // radGridView1
            // 
            this.radGridView1.BackColor = System.Drawing.SystemColors.Control;
            this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
            this.radGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGridView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radGridView1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radGridView1.Location = new System.Drawing.Point(0, 0);
            // 
            // radGridView1
            // 
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "selectColumn";
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 27;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "شناسه آیتم سفارش";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.Width = 100;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ORDER_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ORDER_ID";
            gridViewDecimalColumn2.Width = 87;
            gridViewTextBoxColumn1.DataType = typeof(mChapyar.database_classes.orderClass);
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ORDER";
            gridViewTextBoxColumn1.HeaderText = "ORDER";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ORDER";
            gridViewTextBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ORDER_PERSON_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "ORDER_PERSON_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 69;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ORDER_ENTRY_DATE";
            gridViewTextBoxColumn3.HeaderText = "تاریخ ثبت سفارش";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "ORDER_ENTRY_DATE";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 91;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "ORDER_FACTOR_DATE";
            gridViewTextBoxColumn4.HeaderText = "تاریخ فاکتور";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ORDER_FACTOR_DATE";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 91;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "ORDER_DELIVERY_DATE";
            gridViewTextBoxColumn5.HeaderText = "تاریخ تحویل سفارش";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "ORDER_DELIVERY_DATE";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ORDER_FACTOR_ID";
            gridViewTextBoxColumn6.HeaderText = "شماره فاکتور";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "ORDER_FACTOR_ID";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 84;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "ORDER_USER_NAME";
            gridViewTextBoxColumn7.HeaderText = "کاربر ثبت کننده";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ORDER_USER_NAME";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 87;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "ORDER_STATUS";
            gridViewTextBoxColumn8.HeaderText = "وضعیت سفارش";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "ORDER_STATUS";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 93;
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.EnableExpressionEditor = false;
            gridViewComboBoxColumn1.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn1.HeaderText = "نوع سفارش";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.IsVisible = false;
            gridViewComboBoxColumn1.Name = "ORDER_TYPE";
            gridViewComboBoxColumn1.ValueMember = "Value";
            gridViewComboBoxColumn1.VisibleInColumnChooser = false;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn9.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 75;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "STORE_ID";
            gridViewDecimalColumn3.HeaderText = "شناسه انبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "STORE_ID";
            gridViewDecimalColumn3.Width = 70;
            gridViewTextBoxColumn10.DataType = typeof(mChapyar.database_classes.storeClass);
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "STORE";
            gridViewTextBoxColumn10.HeaderText = "STORE";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "STORE";
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "STORE_NAME";
            gridViewTextBoxColumn11.HeaderText = "نام انبار";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "STORE_NAME";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 84;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "DEVICE_ID";
            gridViewDecimalColumn4.HeaderText = "شناسه دستگاه";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "DEVICE_ID";
            gridViewDecimalColumn4.Width = 87;
            gridViewTextBoxColumn12.DataType = typeof(mChapyar.database_classes.deviceClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "DEVICE";
            gridViewTextBoxColumn12.HeaderText = "DEVICE";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "DEVICE";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "DEVICE_NAME";
            gridViewTextBoxColumn13.HeaderText = "نام دستگاه";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "DEVICE_NAME";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 112;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "RASTE";
            gridViewDecimalColumn5.HeaderText = "RASTE";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "RASTE";
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "RASTE_STRING";
            gridViewTextBoxColumn14.HeaderText = "رسته";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "RASTE_STRING";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 82;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "GROUP_ID";
            gridViewDecimalColumn6.HeaderText = "شناسه گروه کالا";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "GROUP_ID";
            gridViewDecimalColumn6.Width = 91;
            gridViewTextBoxColumn15.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "GROUP";
            gridViewTextBoxColumn15.HeaderText = "GROUP";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "GROUP";
            gridViewTextBoxColumn15.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn16.HeaderText = "نام گروه";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "GROUP_NAME";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "KALA_ID";
            gridViewDecimalColumn7.HeaderText = "شناسه کالا";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "KALA_ID";
            gridViewDecimalColumn7.Width = 75;
            gridViewTextBoxColumn17.DataType = typeof(mChapyar.database_classes.kalaClass);
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "KALA";
            gridViewTextBoxColumn17.HeaderText = "KALA";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "KALA";
            gridViewTextBoxColumn17.VisibleInColumnChooser = false;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "KALA_NAME";
            gridViewTextBoxColumn18.HeaderText = "نام کالا";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.Name = "KALA_NAME";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 81;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "CAPTION";
            gridViewTextBoxColumn19.HeaderText = "عنوان آیتم";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "CAPTION";
            gridViewTextBoxColumn19.Width = 132;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "QTY";
            gridViewDecimalColumn8.HeaderText = "تعداد";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "QTY";
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "TIRAJ";
            gridViewDecimalColumn9.HeaderText = "تیراژ";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "TIRAJ";
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn10.HeaderText = "تعداد در سند";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn10.Width = 82;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn11.HeaderText = "شناسه اندازه پیش\u200Cفرض";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn11.VisibleInColumnChooser = false;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "WIDTH";
            gridViewDecimalColumn12.HeaderText = "عرض";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "WIDTH";
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "HEIGHT";
            gridViewDecimalColumn13.HeaderText = "ارتفاع";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "HEIGHT";
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn14.HeaderText = "متراژ مربع";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "METRAJ_MORABA";
            gridViewDecimalColumn14.Width = 71;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IS_CM";
            gridViewCheckBoxColumn2.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IS_CM";
            gridViewCheckBoxColumn2.Width = 63;
            gridViewDecimalColumn15.DataType = typeof(int);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "ROO";
            gridViewDecimalColumn15.HeaderText = "یکرو یا دورو؟";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "ROO";
            gridViewDecimalColumn15.Width = 73;
            gridViewDecimalColumn16.DataType = typeof(int);
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "GOOSHEHA";
            gridViewDecimalColumn16.HeaderText = "گوشه\u200Cها";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "GOOSHEHA";
            gridViewDecimalColumn17.DataType = typeof(int);
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn17.HeaderText = "شناسه قطع کالا";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn17.VisibleInColumnChooser = false;
            gridViewDecimalColumn18.DataType = typeof(int);
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn18.HeaderText = "RELATED_DESIGNER";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn18.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn3.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn3.Width = 77;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn20.HeaderText = "توضیحات آیتم";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "DESCRIPTION";
            gridViewTextBoxColumn20.Width = 140;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "DELIVERY_DATE";
            gridViewDateTimeColumn1.Width = 73;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn19.HeaderText = "قیمت واحد";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "VAHED_PRICE";
            gridViewDecimalColumn19.Width = 82;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn20.HeaderText = "قیمت کل کالا";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn20.Width = 80;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn21.HeaderText = "قیمت کل خدمات";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn21.Width = 92;
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn22.HeaderText = "قیمت کل طراحی";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn22.Width = 102;
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn23.HeaderText = "قیمت کل آیتم";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "OVERALL_PRICE";
            gridViewDecimalColumn23.Width = 81;
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "STATUS";
            gridViewComboBoxColumn2.HeaderText = "وضعیت";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "STATUS";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn21.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn21.HeaderText = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "ORDER_ITEM_FILES";
            gridViewTextBoxColumn21.VisibleInColumnChooser = false;
            gridViewTextBoxColumn22.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn22.HeaderText = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "ORDER_ITEM_SERVICES";
            gridViewTextBoxColumn22.VisibleInColumnChooser = false;
            gridViewTextBoxColumn23.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn23.HeaderText = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "ORDER_ITEM_DESIGNS";
            gridViewTextBoxColumn23.VisibleInColumnChooser = false;
            gridViewDecimalColumn24.DataType = typeof(int);
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "PRINT_PRIORITY";
            gridViewDecimalColumn24.HeaderText = "اولویت چاپ";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "PRINT_PRIORITY";
            gridViewDecimalColumn24.Width = 85;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "REMOVABLE";
            gridViewCheckBoxColumn4.HeaderText = "REMOVABLE";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "REMOVABLE";
            gridViewCheckBoxColumn4.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "NEED_INSERT";
            gridViewCheckBoxColumn5.HeaderText = "NEED_INSERT";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "NEED_INSERT";
            gridViewCheckBoxColumn5.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "NEED_UPDATE";
            gridViewCheckBoxColumn6.HeaderText = "NEED_UPDATE";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "NEED_UPDATE";
            gridViewCheckBoxColumn6.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "ROUND_TO_ONE_METER";
            gridViewCheckBoxColumn7.HeaderText = "زیر یک متر = یک متر؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "ROUND_TO_ONE_METER";
            gridViewCheckBoxColumn7.Width = 117;
            gridViewDecimalColumn25.DataType = typeof(int);
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "RELATED_PARTNER_ID";
            gridViewDecimalColumn25.HeaderText = "شناسه واسط";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "RELATED_PARTNER_ID";
            gridViewDecimalColumn25.Width = 85;
            gridViewTextBoxColumn24.DataType = typeof(mChapyar.database_classes.personClass);
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "RELATED_PARTNER";
            gridViewTextBoxColumn24.HeaderText = "RELATED_PARTNER";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "RELATED_PARTNER";
            gridViewTextBoxColumn24.VisibleInColumnChooser = false;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn25.HeaderText = "نام واسط";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 102;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "FORM_NUMBER";
            gridViewTextBoxColumn26.HeaderText = "شماره فرم";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "FORM_NUMBER";
            gridViewTextBoxColumn26.Width = 88;
            gridViewDecimalColumn26.EnableExpressionEditor = false;
            gridViewDecimalColumn26.FieldName = "DISCOUNT_PERCENT";
            gridViewDecimalColumn26.HeaderText = "درصد تخفیف";
            gridViewDecimalColumn26.IsAutoGenerated = true;
            gridViewDecimalColumn26.IsVisible = false;
            gridViewDecimalColumn26.Name = "DISCOUNT_PERCENT";
            gridViewDecimalColumn26.Width = 82;
            gridViewDecimalColumn27.EnableExpressionEditor = false;
            gridViewDecimalColumn27.FieldName = "DISCOUNT_AMOUNT";
            gridViewDecimalColumn27.HeaderText = "مقدار تخفیف";
            gridViewDecimalColumn27.IsAutoGenerated = true;
            gridViewDecimalColumn27.IsVisible = false;
            gridViewDecimalColumn27.Name = "DISCOUNT_AMOUNT";
            gridViewDecimalColumn27.Width = 94;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "HAVE_PARTNER";
            gridViewCheckBoxColumn8.HeaderText = "واسطه دارد؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "HAVE_PARTNER";
            gridViewCheckBoxColumn8.Width = 79;
            gridViewDecimalColumn28.EnableExpressionEditor = false;
            gridViewDecimalColumn28.FieldName = "BUY_PRICE";
            gridViewDecimalColumn28.HeaderText = "قیمت واحد واسط";
            gridViewDecimalColumn28.IsAutoGenerated = true;
            gridViewDecimalColumn28.IsVisible = false;
            gridViewDecimalColumn28.Name = "BUY_PRICE";
            gridViewDecimalColumn28.Width = 98;
            gridViewDecimalColumn29.EnableExpressionEditor = false;
            gridViewDecimalColumn29.FieldName = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn29.HeaderText = "قیمت کل واسط";
            gridViewDecimalColumn29.IsAutoGenerated = true;
            gridViewDecimalColumn29.IsVisible = false;
            gridViewDecimalColumn29.Name = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn29.Width = 87;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ ثبت آیتم";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "ENTRY_DATE";
            gridViewDateTimeColumn2.Width = 96;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "تاریخ آخرین تغییر آیتم";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.Name = "MODIFY_DATE";
            gridViewDateTimeColumn3.Width = 123;
            gridViewDecimalColumn30.DataType = typeof(int);
            gridViewDecimalColumn30.EnableExpressionEditor = false;
            gridViewDecimalColumn30.FieldName = "USER_ID";
            gridViewDecimalColumn30.HeaderText = "شناسه کاربر ثبت\u200Cکننده";
            gridViewDecimalColumn30.IsAutoGenerated = true;
            gridViewDecimalColumn30.IsVisible = false;
            gridViewDecimalColumn30.Name = "USER_ID";
            gridViewDecimalColumn30.Width = 124;
            gridViewDecimalColumn31.DataType = typeof(int);
            gridViewDecimalColumn31.EnableExpressionEditor = false;
            gridViewDecimalColumn31.FieldName = "LAST_PROCESS_ID";
            gridViewDecimalColumn31.HeaderText = "شناسه آخرین مرحله";
            gridViewDecimalColumn31.IsAutoGenerated = true;
            gridViewDecimalColumn31.IsVisible = false;
            gridViewDecimalColumn31.Name = "LAST_PROCESS_ID";
            gridViewDecimalColumn31.Width = 105;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "HAVE_FILES";
            gridViewCheckBoxColumn9.HeaderText = "فایل دارد؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "HAVE_FILES";
            gridViewCheckBoxColumn9.Width = 68;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "HAVE_DESIGN";
            gridViewCheckBoxColumn10.HeaderText = "طراحی دارد؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "HAVE_DESIGN";
            gridViewCheckBoxColumn10.Width = 72;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "HAVE_SERVICES";
            gridViewCheckBoxColumn11.HeaderText = "خدمت دارد؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "HAVE_SERVICES";
            gridViewCheckBoxColumn11.Width = 69;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "IS_ONLINE";
            gridViewCheckBoxColumn12.HeaderText = "آنلاین؟";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "IS_ONLINE";
            gridViewDecimalColumn32.DataType = typeof(int);
            gridViewDecimalColumn32.EnableExpressionEditor = false;
            gridViewDecimalColumn32.FieldName = "OLD_ID";
            gridViewDecimalColumn32.HeaderText = "OLD_ID";
            gridViewDecimalColumn32.IsAutoGenerated = true;
            gridViewDecimalColumn32.IsVisible = false;
            gridViewDecimalColumn32.Name = "OLD_ID";
            gridViewDecimalColumn32.VisibleInColumnChooser = false;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "SizeDetail";
            gridViewTextBoxColumn27.HeaderText = "اندازه و تعداد";
            gridViewTextBoxColumn27.IsAutoGenerated = true;
            gridViewTextBoxColumn27.Name = "SizeDetail";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.Width = 125;
            gridViewDecimalColumn33.EnableExpressionEditor = false;
            gridViewDecimalColumn33.FieldName = "TotalMetraj";
            gridViewDecimalColumn33.HeaderText = "متراژ کل";
            gridViewDecimalColumn33.IsAutoGenerated = true;
            gridViewDecimalColumn33.Name = "TotalMetraj";
            gridViewDecimalColumn33.ReadOnly = true;
            gridViewDecimalColumn33.Width = 75;
            this.radGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewComboBoxColumn1,
            gridViewTextBoxColumn9,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn12,
            gridViewTextBoxColumn13,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn14,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn15,
            gridViewTextBoxColumn16,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewDecimalColumn12,
            gridViewDecimalColumn13,
            gridViewDecimalColumn14,
            gridViewCheckBoxColumn2,
            gridViewDecimalColumn15,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewDecimalColumn18,
            gridViewCheckBoxColumn3,
            gridViewTextBoxColumn20,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewDecimalColumn21,
            gridViewDecimalColumn22,
            gridViewDecimalColumn23,
            gridViewComboBoxColumn2,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewDecimalColumn24,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewDecimalColumn25,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewDecimalColumn26,
            gridViewDecimalColumn27,
            gridViewCheckBoxColumn8,
            gridViewDecimalColumn28,
            gridViewDecimalColumn29,
            gridViewDateTimeColumn2,
            gridViewDateTimeColumn3,
            gridViewDecimalColumn30,
            gridViewDecimalColumn31,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewCheckBoxColumn11,
            gridViewCheckBoxColumn12,
            gridViewDecimalColumn32,
            gridViewTextBoxColumn27,
            gridViewDecimalColumn33});
            this.radGridView1.MasterTemplate.DataSource = this.orderItemsClassBindingSource;
            this.radGridView1.MasterTemplate.MultiSelect = true;
            this.radGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.radGridView1.Name = "radGridView1";
            this.radGridView1.ReadOnly = true;
            this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGridView1.Size = new System.Drawing.Size(394, 237);
            this.radGridView1.TabIndex = 0;
            this.radGridView1.Text = "radGridView1";
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder1;
            gridViewComboBoxColumn3.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "ORDER_TYPE";
            gridViewComboBoxColumn3.HeaderText = "ORDER_TYPE";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "ORDER_TYPE";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn4.DataSource = this.enumBinder2;
            gridViewComboBoxColumn4.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "STATUS";
            gridViewComboBoxColumn4.HeaderText = "STATUS";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "STATUS";
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn4;
            // 
            // orderItemsClassBindingSource
            // 
            this.orderItemsClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemsClass);
            // 
            // ucDGVOrderItemsClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.radGridView1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ucItemCheckList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(394, 237);
            this.Load += new System.EventHandler(this.ucItemCheckList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView radGridView1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private System.Windows.Forms.BindingSource orderItemsClassBindingSource;
    }
}
