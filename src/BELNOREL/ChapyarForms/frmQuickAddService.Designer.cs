namespace BELNOREL.ChapyarForms
{
    partial class frmQuickAddService
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn2 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.orderItemServicesClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.dgvServices = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrderItemServiceGet1 = new BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices.UCOrderItemServiceGet();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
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
            // orderItemServicesClassBindingSource
            // 
            this.orderItemServicesClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.orderItemServicesClass);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(627, 4);
            this.btnCancel.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnCancel.Size = new System.Drawing.Size(92, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(725, 4);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(92, 24);
            this.btnSubmit.Size = new System.Drawing.Size(92, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 617);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 31);
            this.panel1.TabIndex = 10001;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 4);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // dgvServices
            // 
            this.dgvServices.AutoSizeRows = true;
            this.dgvServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvServices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvServices.ForeColor = System.Drawing.Color.Black;
            this.dgvServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvServices.Location = new System.Drawing.Point(3, 277);
            // 
            // dgvServices
            // 
            this.dgvServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvServices.MasterTemplate.AllowColumnChooser = false;
            this.dgvServices.MasterTemplate.AllowDeleteRow = false;
            this.dgvServices.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 58;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "SERVICE_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه سرویس";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "SERVICE_ID";
            gridViewDecimalColumn2.Width = 85;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn1.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn1.Width = 91;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn2.HeaderText = "توضیحات";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "DESCRIPTION";
            gridViewTextBoxColumn2.Width = 269;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "جزییات";
            gridViewCommandColumn1.IsVisible = false;
            gridViewCommandColumn1.Name = "DetailsColumn";
            gridViewCommandColumn1.Width = 86;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn3.HeaderText = "مانده‌حساب کل";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn3.Width = 114;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "RASTE";
            gridViewDecimalColumn3.HeaderText = "RASTE";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "RASTE";
            gridViewDecimalColumn3.Width = 61;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "GROUP_ID";
            gridViewDecimalColumn4.HeaderText = "GROUP_ID";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "GROUP_ID";
            gridViewDecimalColumn4.Width = 69;
            gridViewTextBoxColumn6.DataType = typeof(BELNOREL.ChapyarBT.BUS.serviceClass);
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "SERVICE";
            gridViewTextBoxColumn6.HeaderText = "SERVICE";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "SERVICE";
            gridViewTextBoxColumn6.Width = 92;
            gridViewCommandColumn2.AllowResize = false;
            gridViewCommandColumn2.AllowSort = false;
            gridViewCommandColumn2.EnableExpressionEditor = false;
            gridViewCommandColumn2.HeaderText = "حذف";
            gridViewCommandColumn2.IsPinned = true;
            gridViewCommandColumn2.Name = "delete";
            gridViewCommandColumn2.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn2.VisibleInColumnChooser = false;
            gridViewCommandColumn2.Width = 37;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "SERVICE_NAME";
            gridViewTextBoxColumn7.HeaderText = "نام خدمت";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.Name = "SERVICE_NAME";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 125;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "QTY";
            gridViewDecimalColumn5.HeaderText = "تعداد";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "QTY";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 56;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "قیمت واحد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "VAHED_PRICE";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 81;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "VAHED_PERCENT";
            gridViewDecimalColumn7.HeaderText = "درصد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "VAHED_PERCENT";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.Width = 52;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "VatPrice";
            gridViewDecimalColumn8.FormatString = "{0:#,##0}";
            gridViewDecimalColumn8.HeaderText = "مالیات";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "VatPrice";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 81;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn9.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn9.HeaderText = "قیمت کل";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.Name = "OVERALL_PRICE";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 156;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn8.HeaderText = "واسط";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 105;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "REF_ID";
            gridViewDecimalColumn10.HeaderText = "REF_ID";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "REF_ID";
            gridViewDecimalColumn10.VisibleInColumnChooser = false;
            gridViewComboBoxColumn2.DataSource = this.enumBinder1;
            gridViewComboBoxColumn2.DataType = typeof(object);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.EnableExpressionEditor = false;
            gridViewComboBoxColumn2.FieldName = "REF_TYPE";
            gridViewComboBoxColumn2.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "REF_TYPE";
            gridViewComboBoxColumn2.ValueMember = "Value";
            gridViewComboBoxColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn10.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "GROUP";
            gridViewTextBoxColumn10.HeaderText = "GROUP";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "GROUP";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.VisibleInColumnChooser = false;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn11.HeaderText = "GROUP_NAME";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "GROUP_NAME";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.VisibleInColumnChooser = false;
            gridViewDecimalColumn13.DataType = typeof(int);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "RELATED_PARTNER_ID";
            gridViewDecimalColumn13.HeaderText = "شناسه همکار واسط";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "RELATED_PARTNER_ID";
            gridViewTextBoxColumn12.DataType = typeof(BELNOREL.ChapyarBT.BUS.personClass);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "RELATED_PARTNER";
            gridViewTextBoxColumn12.HeaderText = "RELATED_PARTNER";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "RELATED_PARTNER";
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "HAVE_PARTNER";
            gridViewCheckBoxColumn1.HeaderText = "واسط دارد؟";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "HAVE_PARTNER";
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "BUY_PRICE";
            gridViewDecimalColumn14.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn14.HeaderText = "قیمت خرید";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "BUY_PRICE";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.Width = 67;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn15.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn15.HeaderText = "مجموع قیمت خرید";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewDecimalColumn15.Width = 104;
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewCommandColumn1);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewCommandColumn2);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.dgvServices.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
            this.dgvServices.MasterTemplate.DataSource = this.orderItemServicesClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvServices.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvServices.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvServices.Name = "dgvServices";
            this.dgvServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvServices.ShowGroupPanel = false;
            this.dgvServices.Size = new System.Drawing.Size(814, 337);
            this.dgvServices.TabIndex = 2;
            this.dgvServices.Text = "radGridView1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvServices, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucOrderItemServiceGet1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(820, 617);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // ucOrderItemServiceGet1
            // 
            this.ucOrderItemServiceGet1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucOrderItemServiceGet1.AutoSize = true;
            this.ucOrderItemServiceGet1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucOrderItemServiceGet1.Location = new System.Drawing.Point(3, 3);
            this.ucOrderItemServiceGet1.Name = "ucOrderItemServiceGet1";
            this.ucOrderItemServiceGet1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrderItemServiceGet1.ShowMultiplyQtyKala = true;
            this.ucOrderItemServiceGet1.Size = new System.Drawing.Size(814, 268);
            this.ucOrderItemServiceGet1.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(820, 617);
            this.panel2.TabIndex = 0;
            // 
            // frmQuickAddService
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(820, 648);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickAddService";
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت و ویرایش سریع خدمت";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.orderItemServicesClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvServices)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvServices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
    }
}
