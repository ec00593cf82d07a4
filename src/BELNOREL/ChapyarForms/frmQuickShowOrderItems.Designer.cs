namespace BELNOREL.ChapyarForms
{
    partial class frmQuickShowOrderItems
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
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuickShowOrderItems));
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.orderItemsClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.chxKeepOpenAfterAction = new Telerik.WinControls.UI.RadCheckBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.dgvDataDetails = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxKeepOpenAfterAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // orderItemsClassBindingSource
            // 
            this.orderItemsClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemsClass);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(651, 349);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chxKeepOpenAfterAction
            // 
            this.chxKeepOpenAfterAction.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxKeepOpenAfterAction.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxKeepOpenAfterAction.Location = new System.Drawing.Point(432, 352);
            this.chxKeepOpenAfterAction.Name = "chxKeepOpenAfterAction";
            this.chxKeepOpenAfterAction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxKeepOpenAfterAction.Size = new System.Drawing.Size(213, 17);
            this.chxKeepOpenAfterAction.TabIndex = 8;
            this.chxKeepOpenAfterAction.Text = "پس از ویرایش یا حذف، این پنجره باز بماند";
            this.chxKeepOpenAfterAction.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxKeepOpenAfterAction_ToggleStateChanged);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 349);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // dgvDataDetails
            // 
            this.dgvDataDetails.AddSelectUnSelectAllToContextMenu = false;
            this.dgvDataDetails.AutoSizeRows = true;
            this.dgvDataDetails.BackColor = System.Drawing.Color.FromArgb(233, 240, 249);
            this.dgvDataDetails.ChooseColumnName = "MyChooseColumn";
            this.dgvDataDetails.ChoosedColumnFieldName = "";
            this.dgvDataDetails.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvDataDetails.DeleteColumnCommandName = "";
            this.dgvDataDetails.DeleteColumnName = "isDelete";
            this.dgvDataDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDataDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvDataDetails.ForeColor = System.Drawing.Color.Black;
            this.dgvDataDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvDataDetails.IsColoringTheRows = false;
            this.dgvDataDetails.LoadDefaultTempalteAsStartup = true;
            this.dgvDataDetails.Location = new System.Drawing.Point(3, 17);
            // 
            // 
            // 
            this.dgvDataDetails.MasterTemplate.AllowAddNewRow = false;
            this.dgvDataDetails.MasterTemplate.AllowDeleteRow = false;
            this.dgvDataDetails.MasterTemplate.AllowEditRow = false;
            this.dgvDataDetails.MasterTemplate.AllowRowReorder = true;
            this.dgvDataDetails.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.AllowGroup = false;
            gridViewDecimalColumn1.AllowSort = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.VisibleInColumnChooser = false;
            gridViewDecimalColumn1.Width = 39;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "ویرایش";
            gridViewCommandColumn1.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn1.Image")));
            gridViewCommandColumn1.Name = "editColumn";
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 44;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.Image = ((System.Drawing.Image)(resources.GetObject("gridViewCommandColumn2.Image")));
            gridViewCommandColumn2.Name = "deleteColumn";
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 44;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "ORDER_ID";
            gridViewDecimalColumn2.HeaderText = "کد سفارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "ORDER_ID";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn1.HeaderText = "نوع سفارش";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ORDER_TYPE_STRING";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "STORE_ID";
            gridViewDecimalColumn3.HeaderText = "کد انبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "STORE_ID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "STORE_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام انبار";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "STORE_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 54;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "GROUP_ID";
            gridViewDecimalColumn4.HeaderText = "کد گروه";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "GROUP_ID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn3.HeaderText = "نام گروه";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "GROUP_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 60;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "KALA_ID";
            gridViewDecimalColumn5.HeaderText = "کد کالا";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "KALA_ID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "KALA_NAME";
            gridViewTextBoxColumn4.HeaderText = "نام کالا";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "KALA_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 120;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "CAPTION";
            gridViewTextBoxColumn5.HeaderText = "عنوان";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "CAPTION";
            gridViewTextBoxColumn5.Width = 107;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "QTY";
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "تعداد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "QTY";
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "TIRAJ";
            gridViewDecimalColumn7.HeaderText = "تیراژ";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "TIRAJ";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "QTY_IN_SANAD";
            gridViewDecimalColumn8.HeaderText = "تعداد در سند";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "QTY_IN_SANAD";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 77;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "WIDTH";
            gridViewDecimalColumn9.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn9.HeaderText = "عرض";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "WIDTH";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "HEIGHT";
            gridViewDecimalColumn10.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn10.HeaderText = "ارتفاع";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.Name = "HEIGHT";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "METRAJ_MORABA";
            gridViewDecimalColumn11.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn11.HeaderText = "متراژ مربع";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "METRAJ_MORABA";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 68;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "IS_CM";
            gridViewCheckBoxColumn1.HeaderText = "سانتی متر؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "IS_CM";
            gridViewCheckBoxColumn1.ReadOnly = true;
            gridViewCheckBoxColumn1.Width = 66;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "ROO";
            gridViewDecimalColumn12.HeaderText = "یک رو یا دو رو";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "ROO";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "GOOSHEHA";
            gridViewDecimalColumn13.HeaderText = "گوشه\u200Cها";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "GOOSHEHA";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "GHATE_KALA_ID";
            gridViewDecimalColumn14.HeaderText = "کد قطع کالا";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "GHATE_KALA_ID";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.VisibleInColumnChooser = false;
            gridViewDecimalColumn15.DataType = typeof(int);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "RELATED_DESIGNER";
            gridViewDecimalColumn15.HeaderText = "کد طراح مربوطه";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "RELATED_DESIGNER";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.HeaderText = "مرتبط با جلد؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "RELATE_TO_JELD";
            gridViewCheckBoxColumn2.Width = 86;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn6.HeaderText = "توضیحات";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "DESCRIPTION";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DELIVERY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ تحویل";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "DELIVERY_DATE";
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn16.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn16.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "VAHED_PRICE";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn17.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn17.HeaderText = "مجموع قیمت کالا";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.Name = "OVERALL_KALA_PRICE";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn17.Width = 106;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn18.HeaderText = "مجموع هزینه خدمات";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.Name = "OVERALL_SERVICES_PRICE";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 111;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn19.HeaderText = "مجموع هزینه طراحی";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.Name = "OVERALL_DESIGN_PRICE";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.Width = 107;
            gridViewDecimalColumn20.DataType = typeof(int);
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "VatPercent";
            gridViewDecimalColumn20.HeaderText = "درصد مالیات";
            gridViewDecimalColumn20.Name = "VatPercent";
            gridViewDecimalColumn20.Width = 79;
            gridViewDecimalColumn21.DataType = typeof(int);
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "VatPrice";
            gridViewDecimalColumn21.HeaderText = "مبلغ مالیات";
            gridViewDecimalColumn21.Name = "VatPrice";
            gridViewDecimalColumn21.Width = 79;
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn22.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn22.HeaderText = "قیمت نهایی";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.Name = "OVERALL_PRICE";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewDecimalColumn22.Width = 79;
            gridViewDecimalColumn23.DataType = typeof(int);
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "DEVICE_ID";
            gridViewDecimalColumn23.HeaderText = "شناسه دستگاه";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "DEVICE_ID";
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "DEVICE_NAME";
            gridViewTextBoxColumn7.HeaderText = "نام دستگاه";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "DEVICE_NAME";
            gridViewTextBoxColumn7.ReadOnly = true;
            this.dgvDataDetails.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewCommandColumn1,
            gridViewCommandColumn2,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn12,
            gridViewDecimalColumn13,
            gridViewDecimalColumn14,
            gridViewDecimalColumn15,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn6,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewDecimalColumn18,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewDecimalColumn21,
            gridViewDecimalColumn22,
            gridViewDecimalColumn23,
            gridViewTextBoxColumn7});
            this.dgvDataDetails.MasterTemplate.DataSource = this.orderItemsClassBindingSource;
            this.dgvDataDetails.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvDataDetails.Name = "dgvDataDetails";
            this.dgvDataDetails.RedTheDeleteOne = false;
            this.dgvDataDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvDataDetails.RowColoringColumnName = "color";
            this.dgvDataDetails.ShowChooseColumn = false;
            this.dgvDataDetails.ShowDeleteColumnCommand = false;
            this.dgvDataDetails.ShowGroupPanel = false;
            this.dgvDataDetails.ShowRowNumber = false;
            this.dgvDataDetails.Size = new System.Drawing.Size(734, 320);
            this.dgvDataDetails.TabIndex = 2;
            this.dgvDataDetails.TableName = null;
            this.dgvDataDetails.Text = "radGridView1";
            this.dgvDataDetails.ThreeStateChooseColumn = false;
            this.dgvDataDetails.UniqueColumnName = "id";
            this.dgvDataDetails.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvDataDetails_UserDeletingRow);
            this.dgvDataDetails.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvDataDetails_CellClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.dgvDataDetails);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(740, 340);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.btnHelp1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chxKeepOpenAfterAction, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(746, 376);
            this.tableLayoutPanel1.TabIndex = 10002;
            // 
            // frmQuickShowOrderItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 376);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickShowOrderItems";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = DefaultFormTitle;
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmQuickShowOrderItems_FormClosed);
            this.Load += new System.EventHandler(this.frmQuickShowOrderItems_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickShowOrderItems_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxKeepOpenAfterAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource orderItemsClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadCheckBox chxKeepOpenAfterAction;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvDataDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
