using mChapyar.database_classes;
using mChapyar.Properties;

namespace mChapyar
{
    public partial class frmOrder
    {
        private void InitializeComponentPart7()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn97 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn229 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn98 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn99 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn100 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn230 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn231 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn232 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn68 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn55 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn56 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn101 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition67 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn102 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn233 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn234 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn36 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn235 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn103 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn104 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn105 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn236 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn237 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn106 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn107 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn108 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn109 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn238 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn110 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn40 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn239 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn240 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn111 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn241 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn69 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn112 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn113 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn37 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor7 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition68 = new Telerik.WinControls.UI.TableViewDefinition();
            // 
            // cmxServices
            // 
            this.cmxServices.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn97.DataType = typeof(int);
            gridViewDecimalColumn97.EnableExpressionEditor = false;
            gridViewDecimalColumn97.FieldName = "id";
            gridViewDecimalColumn97.HeaderText = "id";
            gridViewDecimalColumn97.IsAutoGenerated = true;
            gridViewDecimalColumn97.IsVisible = false;
            gridViewDecimalColumn97.Name = "id";
            gridViewDecimalColumn97.ReadOnly = true;
            gridViewTextBoxColumn229.EnableExpressionEditor = false;
            gridViewTextBoxColumn229.FieldName = "name";
            gridViewTextBoxColumn229.HeaderText = "نام";
            gridViewTextBoxColumn229.IsAutoGenerated = true;
            gridViewTextBoxColumn229.Name = "name";
            gridViewTextBoxColumn229.Width = 218;
            gridViewDecimalColumn98.DataType = typeof(int);
            gridViewDecimalColumn98.EnableExpressionEditor = false;
            gridViewDecimalColumn98.FieldName = "raste";
            gridViewDecimalColumn98.HeaderText = "raste";
            gridViewDecimalColumn98.IsAutoGenerated = true;
            gridViewDecimalColumn98.IsVisible = false;
            gridViewDecimalColumn98.Name = "raste";
            gridViewDecimalColumn99.DataType = typeof(int);
            gridViewDecimalColumn99.EnableExpressionEditor = false;
            gridViewDecimalColumn99.FieldName = "groupID";
            gridViewDecimalColumn99.HeaderText = "groupID";
            gridViewDecimalColumn99.IsAutoGenerated = true;
            gridViewDecimalColumn99.IsVisible = false;
            gridViewDecimalColumn99.Name = "groupID";
            gridViewDecimalColumn100.DataType = typeof(int);
            gridViewDecimalColumn100.EnableExpressionEditor = false;
            gridViewDecimalColumn100.FieldName = "priceCalcType";
            gridViewDecimalColumn100.HeaderText = "priceCalcType";
            gridViewDecimalColumn100.IsAutoGenerated = true;
            gridViewDecimalColumn100.IsVisible = false;
            gridViewDecimalColumn100.Name = "priceCalcType";
            gridViewTextBoxColumn230.EnableExpressionEditor = false;
            gridViewTextBoxColumn230.FieldName = "vahedName";
            gridViewTextBoxColumn230.HeaderText = "vahedName";
            gridViewTextBoxColumn230.IsAutoGenerated = true;
            gridViewTextBoxColumn230.IsVisible = false;
            gridViewTextBoxColumn230.Name = "vahedName";
            gridViewTextBoxColumn231.EnableExpressionEditor = false;
            gridViewTextBoxColumn231.FieldName = "formula";
            gridViewTextBoxColumn231.HeaderText = "formula";
            gridViewTextBoxColumn231.IsAutoGenerated = true;
            gridViewTextBoxColumn231.IsVisible = false;
            gridViewTextBoxColumn231.Name = "formula";
            gridViewTextBoxColumn232.EnableExpressionEditor = false;
            gridViewTextBoxColumn232.FieldName = "description";
            gridViewTextBoxColumn232.HeaderText = "description";
            gridViewTextBoxColumn232.IsAutoGenerated = true;
            gridViewTextBoxColumn232.IsVisible = false;
            gridViewTextBoxColumn232.Name = "description";
            gridViewCheckBoxColumn68.EnableExpressionEditor = false;
            gridViewCheckBoxColumn68.FieldName = "isDeleted";
            gridViewCheckBoxColumn68.HeaderText = "isDeleted";
            gridViewCheckBoxColumn68.IsAutoGenerated = true;
            gridViewCheckBoxColumn68.IsVisible = false;
            gridViewCheckBoxColumn68.MinWidth = 20;
            gridViewCheckBoxColumn68.Name = "isDeleted";
            gridViewDateTimeColumn55.EnableExpressionEditor = false;
            gridViewDateTimeColumn55.FieldName = "entryDate";
            gridViewDateTimeColumn55.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn55.HeaderText = "entryDate";
            gridViewDateTimeColumn55.IsAutoGenerated = true;
            gridViewDateTimeColumn55.IsVisible = false;
            gridViewDateTimeColumn55.Name = "entryDate";
            gridViewDateTimeColumn56.EnableExpressionEditor = false;
            gridViewDateTimeColumn56.FieldName = "modifyDate";
            gridViewDateTimeColumn56.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn56.HeaderText = "modifyDate";
            gridViewDateTimeColumn56.IsAutoGenerated = true;
            gridViewDateTimeColumn56.IsVisible = false;
            gridViewDateTimeColumn56.Name = "modifyDate";
            gridViewDecimalColumn101.DataType = typeof(int);
            gridViewDecimalColumn101.EnableExpressionEditor = false;
            gridViewDecimalColumn101.FieldName = "userID";
            gridViewDecimalColumn101.HeaderText = "userID";
            gridViewDecimalColumn101.IsAutoGenerated = true;
            gridViewDecimalColumn101.IsVisible = false;
            gridViewDecimalColumn101.Name = "userID";
            this.cmxServices.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn97,
            gridViewTextBoxColumn229,
            gridViewDecimalColumn98,
            gridViewDecimalColumn99,
            gridViewDecimalColumn100,
            gridViewTextBoxColumn230,
            gridViewTextBoxColumn231,
            gridViewTextBoxColumn232,
            gridViewCheckBoxColumn68,
            gridViewDateTimeColumn55,
            gridViewDateTimeColumn56,
            gridViewDecimalColumn101});
            this.cmxServices.EditorControl.MasterTemplate.DataSource = this.serviceBindingSource;
            this.cmxServices.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxServices.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxServices.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxServices.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition67;
            this.cmxServices.EditorControl.Name = "NestedRadGridView";
            this.cmxServices.EditorControl.ReadOnly = true;
            this.cmxServices.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxServices.EditorControl.ShowGroupPanel = false;
            this.cmxServices.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxServices.EditorControl.TabIndex = 0;
            this.cmxServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxServices.Location = new System.Drawing.Point(319, 47);
            this.cmxServices.Name = "cmxServices";
            this.cmxServices.Size = new System.Drawing.Size(316, 20);
            this.cmxServices.TabIndex = 6;
            this.cmxServices.TabStop = false;
            this.cmxServices.ValueMember = "id";
            this.cmxServices.SelectedIndexChanged += new System.EventHandler(this.cmxServices_SelectedIndexChanged);
            // 
            // serviceBindingSource
            // 
            this.serviceBindingSource.DataMember = "service";
            this.serviceBindingSource.DataSource = this.chapYarDataSet1;
            // 
            // dgvOrderItemServices
            // 
            this.dgvOrderItemServices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrderItemServices.AutoSizeRows = true;
            this.dgvOrderItemServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvOrderItemServices.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItemServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItemServices.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItemServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItemServices.Location = new System.Drawing.Point(6, 176);
            this.dgvOrderItemServices.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItemServices.MasterTemplate.AllowColumnChooser = false;
            this.dgvOrderItemServices.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItemServices.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn102.DataType = typeof(int);
            gridViewDecimalColumn102.EnableExpressionEditor = false;
            gridViewDecimalColumn102.FieldName = "ID";
            gridViewDecimalColumn102.HeaderText = "#";
            gridViewDecimalColumn102.IsAutoGenerated = true;
            gridViewDecimalColumn102.IsVisible = false;
            gridViewDecimalColumn102.Name = "ID";
            gridViewDecimalColumn102.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn102.Width = 58;
            gridViewTextBoxColumn233.EnableExpressionEditor = false;
            gridViewTextBoxColumn233.FieldName = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn233.HeaderText = "نوع مرجع";
            gridViewTextBoxColumn233.IsVisible = false;
            gridViewTextBoxColumn233.Name = "TRANSACTION_REF_TYPE_STRING";
            gridViewTextBoxColumn233.Width = 91;
            gridViewTextBoxColumn234.EnableExpressionEditor = false;
            gridViewTextBoxColumn234.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn234.HeaderText = "توضیحات";
            gridViewTextBoxColumn234.IsAutoGenerated = true;
            gridViewTextBoxColumn234.IsVisible = false;
            gridViewTextBoxColumn234.Name = "DESCRIPTION";
            gridViewTextBoxColumn234.Width = 269;
            gridViewCommandColumn36.EnableExpressionEditor = false;
            gridViewCommandColumn36.HeaderText = "جزییات";
            gridViewCommandColumn36.IsVisible = false;
            gridViewCommandColumn36.Name = "DetailsColumn";
            gridViewCommandColumn36.Width = 86;
            gridViewTextBoxColumn235.EnableExpressionEditor = false;
            gridViewTextBoxColumn235.FieldName = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn235.HeaderText = "مانده\u200cحساب کل";
            gridViewTextBoxColumn235.IsVisible = false;
            gridViewTextBoxColumn235.Name = "BEDEHKAR_PLUS_BESTANKAR_MONEY";
            gridViewTextBoxColumn235.Width = 114;
            gridViewDecimalColumn103.DataType = typeof(int);
            gridViewDecimalColumn103.EnableExpressionEditor = false;
            gridViewDecimalColumn103.FieldName = "RASTE";
            gridViewDecimalColumn103.HeaderText = "RASTE";
            gridViewDecimalColumn103.IsAutoGenerated = true;
            gridViewDecimalColumn103.IsVisible = false;
            gridViewDecimalColumn103.Name = "RASTE";
            gridViewDecimalColumn103.Width = 61;
            gridViewDecimalColumn104.DataType = typeof(int);
            gridViewDecimalColumn104.EnableExpressionEditor = false;
            gridViewDecimalColumn104.FieldName = "GROUP_ID";
            gridViewDecimalColumn104.HeaderText = "GROUP_ID";
            gridViewDecimalColumn104.IsAutoGenerated = true;
            gridViewDecimalColumn104.IsVisible = false;
            gridViewDecimalColumn104.Name = "GROUP_ID";
            gridViewDecimalColumn104.Width = 69;
            gridViewDecimalColumn105.DataType = typeof(int);
            gridViewDecimalColumn105.EnableExpressionEditor = false;
            gridViewDecimalColumn105.FieldName = "SERVICE_ID";
            gridViewDecimalColumn105.HeaderText = "SERVICE_ID";
            gridViewDecimalColumn105.IsAutoGenerated = true;
            gridViewDecimalColumn105.IsVisible = false;
            gridViewDecimalColumn105.Name = "SERVICE_ID";
            gridViewDecimalColumn105.Width = 79;
            gridViewTextBoxColumn236.DataType = typeof(mChapyar.database_classes.serviceClass);
            gridViewTextBoxColumn236.EnableExpressionEditor = false;
            gridViewTextBoxColumn236.FieldName = "SERVICE";
            gridViewTextBoxColumn236.HeaderText = "SERVICE";
            gridViewTextBoxColumn236.IsAutoGenerated = true;
            gridViewTextBoxColumn236.IsVisible = false;
            gridViewTextBoxColumn236.Name = "SERVICE";
            gridViewTextBoxColumn236.Width = 92;
            gridViewTextBoxColumn237.EnableExpressionEditor = false;
            gridViewTextBoxColumn237.FieldName = "SERVICE_NAME";
            gridViewTextBoxColumn237.HeaderText = "نام خدمت";
            gridViewTextBoxColumn237.IsAutoGenerated = true;
            gridViewTextBoxColumn237.Name = "SERVICE_NAME";
            gridViewTextBoxColumn237.ReadOnly = true;
            gridViewTextBoxColumn237.Width = 125;
            gridViewDecimalColumn106.EnableExpressionEditor = false;
            gridViewDecimalColumn106.FieldName = "QTY";
            gridViewDecimalColumn106.HeaderText = "تعداد";
            gridViewDecimalColumn106.IsAutoGenerated = true;
            gridViewDecimalColumn106.Name = "QTY";
            gridViewDecimalColumn106.ReadOnly = true;
            gridViewDecimalColumn106.Width = 56;
            gridViewDecimalColumn107.EnableExpressionEditor = false;
            gridViewDecimalColumn107.FieldName = "VAHED_PRICE";
            gridViewDecimalColumn107.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn107.HeaderText = "قیمت واحد";
            gridViewDecimalColumn107.IsAutoGenerated = true;
            gridViewDecimalColumn107.Name = "VAHED_PRICE";
            gridViewDecimalColumn107.ReadOnly = true;
            gridViewDecimalColumn107.Width = 81;
            gridViewDecimalColumn108.EnableExpressionEditor = false;
            gridViewDecimalColumn108.FieldName = "VAHED_PERCENT";
            gridViewDecimalColumn108.HeaderText = "درصد";
            gridViewDecimalColumn108.IsAutoGenerated = true;
            gridViewDecimalColumn108.Name = "VAHED_PERCENT";
            gridViewDecimalColumn108.ReadOnly = true;
            gridViewDecimalColumn108.Width = 52;
            gridViewDecimalColumn109.EnableExpressionEditor = false;
            gridViewDecimalColumn109.FieldName = "OVERALL_PRICE";
            gridViewDecimalColumn109.FormatString = "{0:N0}";
            gridViewDecimalColumn109.HeaderText = "قیمت کل";
            gridViewDecimalColumn109.IsAutoGenerated = true;
            gridViewDecimalColumn109.Name = "OVERALL_PRICE";
            gridViewDecimalColumn109.ReadOnly = true;
            gridViewDecimalColumn109.Width = 156;
            gridViewTextBoxColumn238.EnableExpressionEditor = false;
            gridViewTextBoxColumn238.FieldName = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn238.HeaderText = "واسط";
            gridViewTextBoxColumn238.IsAutoGenerated = true;
            gridViewTextBoxColumn238.Name = "RELATED_PARTNER_NAME";
            gridViewTextBoxColumn238.ReadOnly = true;
            gridViewTextBoxColumn238.Width = 105;
            gridViewDecimalColumn110.DataType = typeof(int);
            gridViewDecimalColumn110.EnableExpressionEditor = false;
            gridViewDecimalColumn110.FieldName = "REF_ID";
            gridViewDecimalColumn110.HeaderText = "REF_ID";
            gridViewDecimalColumn110.IsAutoGenerated = true;
            gridViewDecimalColumn110.IsVisible = false;
            gridViewDecimalColumn110.Name = "REF_ID";
            gridViewDecimalColumn110.VisibleInColumnChooser = false;
            gridViewComboBoxColumn40.DataType = typeof(mChapyar.utils_class.refTypeEnum);
            gridViewComboBoxColumn40.DisplayMember = "Description";
            gridViewComboBoxColumn40.EnableExpressionEditor = false;
            gridViewComboBoxColumn40.FieldName = "REF_TYPE";
            gridViewComboBoxColumn40.HeaderText = "REF_TYPE";
            gridViewComboBoxColumn40.IsAutoGenerated = true;
            gridViewComboBoxColumn40.IsVisible = false;
            gridViewComboBoxColumn40.Name = "REF_TYPE";
            gridViewComboBoxColumn40.ValueMember = "Value";
            gridViewComboBoxColumn40.VisibleInColumnChooser = false;
            gridViewTextBoxColumn239.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn239.EnableExpressionEditor = false;
            gridViewTextBoxColumn239.FieldName = "GROUP";
            gridViewTextBoxColumn239.HeaderText = "GROUP";
            gridViewTextBoxColumn239.IsAutoGenerated = true;
            gridViewTextBoxColumn239.IsVisible = false;
            gridViewTextBoxColumn239.Name = "GROUP";
            gridViewTextBoxColumn239.ReadOnly = true;
            gridViewTextBoxColumn239.VisibleInColumnChooser = false;
            gridViewTextBoxColumn240.EnableExpressionEditor = false;
            gridViewTextBoxColumn240.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn240.HeaderText = "GROUP_NAME";
            gridViewTextBoxColumn240.IsAutoGenerated = true;
            gridViewTextBoxColumn240.IsVisible = false;
            gridViewTextBoxColumn240.Name = "GROUP_NAME";
            gridViewTextBoxColumn240.ReadOnly = true;
            gridViewTextBoxColumn240.VisibleInColumnChooser = false;
            gridViewDecimalColumn111.DataType = typeof(int);
            gridViewDecimalColumn111.EnableExpressionEditor = false;
            gridViewDecimalColumn111.FieldName = "RELATED_PARTNER_ID";
            gridViewDecimalColumn111.HeaderText = "شناسه همکار واسط";
            gridViewDecimalColumn111.IsAutoGenerated = true;
            gridViewDecimalColumn111.IsVisible = false;
            gridViewDecimalColumn111.Name = "RELATED_PARTNER_ID";
            gridViewTextBoxColumn241.DataType = typeof(mChapyar.database_classes.personClass);
            gridViewTextBoxColumn241.EnableExpressionEditor = false;
            gridViewTextBoxColumn241.FieldName = "RELATED_PARTNER";
            gridViewTextBoxColumn241.HeaderText = "RELATED_PARTNER";
            gridViewTextBoxColumn241.IsAutoGenerated = true;
            gridViewTextBoxColumn241.IsVisible = false;
            gridViewTextBoxColumn241.Name = "RELATED_PARTNER";
            gridViewTextBoxColumn241.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn69.EnableExpressionEditor = false;
            gridViewCheckBoxColumn69.FieldName = "HAVE_PARTNER";
            gridViewCheckBoxColumn69.HeaderText = "واسط دارد؟";
            gridViewCheckBoxColumn69.IsAutoGenerated = true;
            gridViewCheckBoxColumn69.IsVisible = false;
            gridViewCheckBoxColumn69.MinWidth = 20;
            gridViewCheckBoxColumn69.Name = "HAVE_PARTNER";
            gridViewDecimalColumn112.EnableExpressionEditor = false;
            gridViewDecimalColumn112.FieldName = "BUY_PRICE";
            gridViewDecimalColumn112.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn112.HeaderText = "قیمت خرید";
            gridViewDecimalColumn112.IsAutoGenerated = true;
            gridViewDecimalColumn112.Name = "BUY_PRICE";
            gridViewDecimalColumn112.Width = 67;
            gridViewDecimalColumn113.EnableExpressionEditor = false;
            gridViewDecimalColumn113.FieldName = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn113.FormatString = "{0:N0}";
            gridViewDecimalColumn113.HeaderText = "مجموع قیمت خرید";
            gridViewDecimalColumn113.IsAutoGenerated = true;
            gridViewDecimalColumn113.Name = "OVERALL_BUY_PRICE";
            gridViewDecimalColumn113.Width = 104;
            gridViewCommandColumn37.AllowResize = false;
            gridViewCommandColumn37.AllowSort = false;
            gridViewCommandColumn37.EnableExpressionEditor = false;
            gridViewCommandColumn37.HeaderText = "حذف";
            gridViewCommandColumn37.IsPinned = true;
            gridViewCommandColumn37.Name = "delete";
            gridViewCommandColumn37.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn37.VisibleInColumnChooser = false;
            gridViewCommandColumn37.Width = 45;
            this.dgvOrderItemServices.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn102,
            gridViewTextBoxColumn233,
            gridViewTextBoxColumn234,
            gridViewCommandColumn36,
            gridViewTextBoxColumn235,
            gridViewDecimalColumn103,
            gridViewDecimalColumn104,
            gridViewDecimalColumn105,
            gridViewTextBoxColumn236,
            gridViewTextBoxColumn237,
            gridViewDecimalColumn106,
            gridViewDecimalColumn107,
            gridViewDecimalColumn108,
            gridViewDecimalColumn109,
            gridViewTextBoxColumn238,
            gridViewDecimalColumn110,
            gridViewComboBoxColumn40,
            gridViewTextBoxColumn239,
            gridViewTextBoxColumn240,
            gridViewDecimalColumn111,
            gridViewTextBoxColumn241,
            gridViewCheckBoxColumn69,
            gridViewDecimalColumn112,
            gridViewDecimalColumn113,
            gridViewCommandColumn37});
            this.dgvOrderItemServices.MasterTemplate.DataSource = this.orderItemServicesBindingSource;
            sortDescriptor7.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor7.PropertyName = "ID";
            this.dgvOrderItemServices.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor7});
            this.dgvOrderItemServices.MasterTemplate.ViewDefinition = tableViewDefinition68;
            this.dgvOrderItemServices.Name = "dgvOrderItemServices";
            this.dgvOrderItemServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItemServices.ShowGroupPanel = false;
            this.dgvOrderItemServices.Size = new System.Drawing.Size(723, 96);
            this.dgvOrderItemServices.TabIndex = 25;
            this.dgvOrderItemServices.Text = "radGridView1";
            this.dgvOrderItemServices.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvOrderItemServices_CellFormatting);
            this.dgvOrderItemServices.UserDeletingRow += new Telerik.WinControls.UI.GridViewRowCancelEventHandler(this.dgvTransactions_UserDeletingRow);
            this.dgvOrderItemServices.UserDeletedRow += new Telerik.WinControls.UI.GridViewRowEventHandler(this.dgvTransactions_UserDeletedRow);
            this.dgvOrderItemServices.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvOrderItemServices_CellClick);
            // 
            // orderItemServicesBindingSource
            // 
            this.orderItemServicesBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemServicesClass);
            // 
            // btnPrevPhaseRelatedServices
            // 
            this.btnPrevPhaseRelatedServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrevPhaseRelatedServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrevPhaseRelatedServices.Image = global::mChapyar.Properties.Resources.next1;
            this.btnPrevPhaseRelatedServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrevPhaseRelatedServices.Location = new System.Drawing.Point(658, 278);
            this.btnPrevPhaseRelatedServices.Name = "btnPrevPhaseRelatedServices";
            this.btnPrevPhaseRelatedServices.Size = new System.Drawing.Size(71, 25);
            this.btnPrevPhaseRelatedServices.TabIndex = 28;
            this.btnPrevPhaseRelatedServices.Text = "مرحله قبل";
            this.btnPrevPhaseRelatedServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnPrevPhaseRelatedServices, "مرحله قبل: طراحی مرتبط\r\npage down");
            this.btnPrevPhaseRelatedServices.Click += new System.EventHandler(this.btnPrevPhaseRelatedServices_Click);
            // 
            // btnMultiplyQtyKala
            // 
            this.btnMultiplyQtyKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMultiplyQtyKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMultiplyQtyKala.Image = global::mChapyar.Properties.Resources.multiPly1;
            this.btnMultiplyQtyKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMultiplyQtyKala.Location = new System.Drawing.Point(57, 40);
            this.btnMultiplyQtyKala.Name = "btnMultiplyQtyKala";
            this.btnMultiplyQtyKala.Size = new System.Drawing.Size(29, 19);
            this.btnMultiplyQtyKala.TabIndex = 14;
            this.btnMultiplyQtyKala.Text = "...";
            this.btnMultiplyQtyKala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toolTip1.SetToolTip(this.btnMultiplyQtyKala, "تعداد برای یک واحد را وارد کرده، سپس با فشردن این دکمه تعداد واحد ضرب در تعداد" +
                     " کالا می\u200cشود.");
            this.btnMultiplyQtyKala.Click += new System.EventHandler(this.btnMultiplyQtyKala_Click);
            // 
            // btnNextPhase_RelateServices
            // 
            this.btnNextPhase_RelateServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNextPhase_RelateServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNextPhase_RelateServices.Image = global::mChapyar.Properties.Resources.prev1;
            this.btnNextPhase_RelateServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNextPhase_RelateServices.Location = new System.Drawing.Point(579, 278);
            this.btnNextPhase_RelateServices.Name = "btnNextPhase_RelateServices";
            this.btnNextPhase_RelateServices.Size = new System.Drawing.Size(73, 25);
            this.btnNextPhase_RelateServices.TabIndex = 29;
            this.btnNextPhase_RelateServices.Text = "مرحله بعد";
            this.btnNextPhase_RelateServices.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.toolTip1.SetToolTip(this.btnNextPhase_RelateServices, "مرحله بعد: محاسبه قیمت و ثبت در لیست\r\npage up");
            this.btnNextPhase_RelateServices.Click += new System.EventHandler(this.btnNextPhase_RelateServices_Click);
            // 
            // btnCreateService
            // 
            this.btnCreateService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCreateService.Image = global::mChapyar.Properties.Resources.search1;
            this.btnCreateService.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCreateService.Location = new System.Drawing.Point(284, 47);
            this.btnCreateService.Name = "btnCreateService";
            this.btnCreateService.Size = new System.Drawing.Size(29, 20);
            this.btnCreateService.TabIndex = 7;
            this.btnCreateService.Text = "...";
            this.btnCreateService.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCreateService.Click += new System.EventHandler(this.btnCreateService_Click);
            // 
            // btnAddServiceToItem
            // 
            this.btnAddServiceToItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddServiceToItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddServiceToItem.Image = global::mChapyar.Properties.Resources.down2;
            this.btnAddServiceToItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddServiceToItem.Location = new System.Drawing.Point(34, 145);
            this.btnAddServiceToItem.Name = "btnAddServiceToItem";
            this.btnAddServiceToItem.Size = new System.Drawing.Size(56, 25);
            this.btnAddServiceToItem.TabIndex = 23;
            this.btnAddServiceToItem.Text = "افزودن";
            this.btnAddServiceToItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddServiceToItem.Click += new System.EventHandler(this.btnAddService_Click);
            // 
            // txtDescriptionInServices
            // 
            this.txtDescriptionInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInServices.ALLOW_NEGATIVE = true;
            this.txtDescriptionInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescriptionInServices.Location = new System.Drawing.Point(315, 125);
            this.txtDescriptionInServices.MaxScaleDigits = 4;
            this.txtDescriptionInServices.MONEY = false;
            this.txtDescriptionInServices.Multiline = true;
            this.txtDescriptionInServices.Name = "txtDescriptionInServices";
            this.txtDescriptionInServices.NUMERIC = false;
            this.txtDescriptionInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInServices.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInServices.Size = new System.Drawing.Size(320, 32);
            this.txtDescriptionInServices.TabIndex = 9;
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(642, 127);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(51, 13);
            this.label45.TabIndex = 11;
            this.label45.Text = "توضیحات:";
            // 
            // txtOverallPriceInServices
            // 
            this.txtOverallPriceInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInServices.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallPriceInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInServices.Location = new System.Drawing.Point(92, 148);
            this.txtOverallPriceInServices.MaxScaleDigits = 4;
            this.txtOverallPriceInServices.MONEY = true;
            this.txtOverallPriceInServices.Name = "txtOverallPriceInServices";
            this.txtOverallPriceInServices.NUMERIC = true;
            this.txtOverallPriceInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInServices.ReadOnly = true;
            this.txtOverallPriceInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInServices.Size = new System.Drawing.Size(73, 20);
            this.txtOverallPriceInServices.TabIndex = 22;
            this.txtOverallPriceInServices.Text = "0";
            this.txtOverallPriceInServices.Leave += new System.EventHandler(this.txtOverallPriceInServices_Leave);
            // 
            // label54
            // 
            this.label54.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(172, 150);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(53, 13);
            this.label54.TabIndex = 21;
            this.label54.Text = "قیمت کل:";
            // 
            // txtVahedPricePercentInService
            // 
            this.txtVahedPricePercentInService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPricePercentInService.ALLOW_NEGATIVE = true;
            this.txtVahedPricePercentInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPricePercentInService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPricePercentInService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPricePercentInService.Location = new System.Drawing.Point(92, 92);
            this.txtVahedPricePercentInService.MaxScaleDigits = 4;
            this.txtVahedPricePercentInService.MONEY = false;
            this.txtVahedPricePercentInService.Name = "txtVahedPricePercentInService";
            this.txtVahedPricePercentInService.NUMERIC = true;
            this.txtVahedPricePercentInService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPricePercentInService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPricePercentInService.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPricePercentInService.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPricePercentInService.TabIndex = 18;
            this.txtVahedPricePercentInService.Tag = "";
            this.txtVahedPricePercentInService.Text = "0";
            this.txtVahedPricePercentInService.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // txtVahedPriceQtyInService
            // 
            this.txtVahedPriceQtyInService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceQtyInService.ALLOW_NEGATIVE = true;
            this.txtVahedPriceQtyInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPriceQtyInService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceQtyInService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceQtyInService.Location = new System.Drawing.Point(92, 66);
            this.txtVahedPriceQtyInService.MaxScaleDigits = 4;
            this.txtVahedPriceQtyInService.MONEY = true;
            this.txtVahedPriceQtyInService.Name = "txtVahedPriceQtyInService";
            this.txtVahedPriceQtyInService.NUMERIC = true;
            this.txtVahedPriceQtyInService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceQtyInService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceQtyInService.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceQtyInService.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPriceQtyInService.TabIndex = 16;
            this.txtVahedPriceQtyInService.Tag = "";
            this.txtVahedPriceQtyInService.Text = "0";
            this.txtVahedPriceQtyInService.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // lblPricePercentInService
            // 
            this.lblPricePercentInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPricePercentInService.AutoSize = true;
            this.lblPricePercentInService.Location = new System.Drawing.Point(172, 94);
            this.lblPricePercentInService.Name = "lblPricePercentInService";
            this.lblPricePercentInService.Size = new System.Drawing.Size(35, 13);
            this.lblPricePercentInService.TabIndex = 17;
            this.lblPricePercentInService.Text = "درصد:";
            // 
            // lblQtyInKalaInServices
            // 
            this.lblQtyInKalaInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyInKalaInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblQtyInKalaInServices.ForeColor = System.Drawing.Color.Red;
            this.lblQtyInKalaInServices.Location = new System.Drawing.Point(92, 15);
            this.lblQtyInKalaInServices.Name = "lblQtyInKalaInServices";
            this.lblQtyInKalaInServices.Size = new System.Drawing.Size(73, 20);
            this.lblQtyInKalaInServices.TabIndex = 11;
            this.lblQtyInKalaInServices.Text = "1";
            this.lblQtyInKalaInServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblPriceCalcTypeInServices
            // 
            this.lblPriceCalcTypeInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceCalcTypeInServices.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcTypeInServices.Location = new System.Drawing.Point(36, 115);
            this.lblPriceCalcTypeInServices.Name = "lblPriceCalcTypeInServices";
            this.lblPriceCalcTypeInServices.Size = new System.Drawing.Size(228, 15);
            this.lblPriceCalcTypeInServices.TabIndex = 19;
            this.lblPriceCalcTypeInServices.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcTypeInServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcTypeInServices.Visible = false;
            // 
            // lblFormulaInServices
            // 
            this.lblFormulaInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormulaInServices.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormulaInServices.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInServices.Location = new System.Drawing.Point(50, 130);
            this.lblFormulaInServices.Name = "lblFormulaInServices";
            this.lblFormulaInServices.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInServices.Size = new System.Drawing.Size(263, 15);
            this.lblFormulaInServices.TabIndex = 20;
            this.lblFormulaInServices.Text = "[فرمول]";
            this.lblFormulaInServices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFormulaInServices.Visible = false;
            // 
            // lblPriceQtyInService
            // 
            this.lblPriceQtyInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceQtyInService.AutoSize = true;
            this.lblPriceQtyInService.Location = new System.Drawing.Point(172, 68);
            this.lblPriceQtyInService.Name = "lblPriceQtyInService";
            this.lblPriceQtyInService.Size = new System.Drawing.Size(61, 13);
            this.lblPriceQtyInService.TabIndex = 15;
            this.lblPriceQtyInService.Text = "قیمت واحد:";
            // 
            // txtQtyInServices
            // 
            this.txtQtyInServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInServices.ALLOW_NEGATIVE = true;
            this.txtQtyInServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInServices.Location = new System.Drawing.Point(92, 40);
            this.txtQtyInServices.MaxScaleDigits = 4;
            this.txtQtyInServices.MONEY = false;
            this.txtQtyInServices.Name = "txtQtyInServices";
            this.txtQtyInServices.NUMERIC = true;
            this.txtQtyInServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInServices.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInServices.Size = new System.Drawing.Size(73, 20);
            this.txtQtyInServices.TabIndex = 13;
            this.txtQtyInServices.Text = "1";
            this.txtQtyInServices.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(173, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 10;
            this.label18.Text = "تعداد کالا:";
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(172, 42);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(34, 13);
            this.label44.TabIndex = 12;
            this.label44.Text = "تعداد:";
            // 
            // cmxGroupsInService
            // 
            this.cmxGroupsInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInService.DataSource = this.groupsBindingSource1;
            this.cmxGroupsInService.DisplayMember = "name";
            this.cmxGroupsInService.FormattingEnabled = true;
            this.cmxGroupsInService.Location = new System.Drawing.Point(319, 20);
            this.cmxGroupsInService.Name = "cmxGroupsInService";
            this.cmxGroupsInService.Size = new System.Drawing.Size(125, 21);
            this.cmxGroupsInService.TabIndex = 3;
            this.cmxGroupsInService.ValueMember = "id";
            this.cmxGroupsInService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteServices_SelectedIndexChanged);
            // 
            // groupsBindingSource1
            // 
            this.groupsBindingSource1.DataMember = "groups";
            this.groupsBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // label41
            // 
            this.label41.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(450, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 2;
            this.label41.Text = "نام گروه:";
            // 
            // cmxRasteInService
            // 
            this.cmxRasteInService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInService.DataSource = this.rasteTableBindingSource1;
            this.cmxRasteInService.DisplayMember = "name";
            this.cmxRasteInService.FormattingEnabled = true;
            this.cmxRasteInService.Location = new System.Drawing.Point(503, 20);
            this.cmxRasteInService.Name = "cmxRasteInService";
            this.cmxRasteInService.Size = new System.Drawing.Size(132, 21);
            this.cmxRasteInService.TabIndex = 1;
            this.cmxRasteInService.ValueMember = "id";
            this.cmxRasteInService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteServices_SelectedIndexChanged);
            // 
            // rasteTableBindingSource1
            // 
            this.rasteTableBindingSource1.DataMember = "rasteTable";
            this.rasteTableBindingSource1.DataSource = this.chapYarDataSet;
            // 
            // label43
            // 
            this.label43.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(641, 53);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 13);
            this.label43.TabIndex = 5;
            this.label43.Text = "نام خدمت:";
            // 
            // label42
            // 
            this.label42.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(641, 23);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(52, 13);
            this.label42.TabIndex = 0;
            this.label42.Text = "نام رسته:";
            // 
            // pnlHavePartnerInItemServices
            // 
            this.pnlHavePartnerInItemServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHavePartnerInItemServices.Controls.Add(this.btnShowPartner_services);
            this.pnlHavePartnerInItemServices.Controls.Add(this.cmxPartner_services);
            this.pnlHavePartnerInItemServices.Controls.Add(this.lblOverallBuyPriceInItemService);
            this.pnlHavePartnerInItemServices.Controls.Add(this.txtBuyPriceInItemServices);
            this.pnlHavePartnerInItemServices.Controls.Add(this.txtOverallBuyPriceInItemServices);
            this.pnlHavePartnerInItemServices.Enabled = false;
            this.pnlHavePartnerInItemServices.Location = new System.Drawing.Point(284, 73);
            this.pnlHavePartnerInItemServices.Name = "pnlHavePartnerInItemServices";
            this.pnlHavePartnerInItemServices.Size = new System.Drawing.Size(351, 54);
            this.pnlHavePartnerInItemServices.TabIndex = 8;
            // 
            // btnShowPartner_services
            // 
            this.btnShowPartner_services.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPartner_services.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPartner_services.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPartner_services.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartner_services.Location = new System.Drawing.Point(0, 1);
            this.btnShowPartner_services.Name = "btnShowPartner_services";
            this.btnShowPartner_services.Size = new System.Drawing.Size(29, 20);
            this.btnShowPartner_services.TabIndex = 1;
            this.btnShowPartner_services.Text = "...";
            this.btnShowPartner_services.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowPartner_services.Click += new System.EventHandler(this.btnShowPartner_services_Click);
            // 
            // cmxPartner_services
            // 
            this.cmxPartner_services.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPartner_services.AutoFilter = true;
            this.cmxPartner_services.DataSource = this.personBindingSource2;
            this.cmxPartner_services.DisplayMember = "nameCompany";
            this.cmxPartner_services.EditorControl.AutoSizeRows = true;
            this.cmxPartner_services.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartner_services.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartner_services.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner_services.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartner_services.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartner_services.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxPartner_services.EditorControl.MasterTemplate.AllowAddNewRow = false;
        }
    }
}
