namespace BELNOREL.ChapyarForms
{
    partial class FrmManagePersons
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManagePersons));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewSarfaslCodeColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewPersonTypeSTRColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewSubscriptionIDColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewEghtesaditCodeColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewPageHeaderColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewCompanyNameColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewFixedTelColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewFaxColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewWebsiteColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewPostalCodeColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDEntryDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewAddressColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewRoundToOneMeterColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDescriptionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDModifyDateColumn = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewSendJustToMainColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewSendWorkCompleteSMSColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewSendTransactionSMSColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewCompanyDescriptionColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCompanyIsDeleteColumn = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewCreditKindSTRColumn = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.personTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.fixedTelColumn = new BrightIdeasSoftware.OLVColumn();
            this.companyNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnAddPerson = new Telerik.WinControls.UI.RadButton();
            this.btnDeletePerson = new Telerik.WinControls.UI.RadButton();
            this.btnEditPerson = new Telerik.WinControls.UI.RadButton();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.chxIsSeller = new Telerik.WinControls.UI.RadCheckBox();
            this.ddlPlatform = new Telerik.WinControls.UI.RadDropDownList();
            this.chxIsPartner = new Telerik.WinControls.UI.RadCheckBox();
            this.txtPersonID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSubscriptionID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmxPersonGroups = new BELNOREL.UserControls.ucSelectItem();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.label7 = new System.Windows.Forms.Label();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSortCompanyIDS = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSendSmsToChoosenOne = new Telerik.WinControls.UI.RadButton();
            this.pnlFunctions = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnMakeSubscriptionIDForAllPerosons = new Telerik.WinControls.UI.RadMenuItem();
            this.btnMakeSubscriptionIDBasedOnMobile = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddAllMobilesToTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.btnGenerateAuthentication = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddGroupInBatches = new Telerik.WinControls.UI.RadMenuItem();
            this.btnRemoveGroupsInBatches = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.automat = new Telerik.WinControls.UI.RadMenuItem();
            this.nonAutomat = new Telerik.WinControls.UI.RadMenuItem();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.chxSelectAll = new Telerik.WinControls.UI.RadCheckBox();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElement1 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.lblProgressNotification = new Telerik.WinControls.UI.RadLabelElement();
            this.bgwOperation = new System.ComponentModel.BackgroundWorker();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeletePerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPerson)).BeginInit();
            this.gpxSearch.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPlatform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortCompanyIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSmsToChoosenOne)).BeginInit();
            this.pnlFunctions.SuspendLayout();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectAll)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // personBindingSource
            // 
            this.personBindingSource.DataMember = "person";
            this.personBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personTypeColumn
            // 
            this.personTypeColumn.AspectName = "PERSON_TYPE_STR";
            this.personTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.personTypeColumn.Text = "نوع شخص";
            this.personTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.personTypeColumn.Width = 116;
            // 
            // fixedTelColumn
            // 
            this.fixedTelColumn.AspectName = "FIXED_TEL";
            this.fixedTelColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fixedTelColumn.Text = "تلفن";
            this.fixedTelColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fixedTelColumn.Width = 113;
            this.fixedTelColumn.WordWrap = true;
            // 
            // companyNameColumn
            // 
            this.companyNameColumn.AspectName = "COMPANY_NAME";
            this.companyNameColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.companyNameColumn.Text = "نام سازمان";
            this.companyNameColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.companyNameColumn.Width = 145;
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnAddPerson.Image")));
            this.btnAddPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPerson.Location = new System.Drawing.Point(779, 5);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(100, 24);
            this.btnAddPerson.TabIndex = 0;
            this.btnAddPerson.Text = "جدید (INS)";
            this.btnAddPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnDeletePerson
            // 
            this.btnDeletePerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeletePerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeletePerson.Image = ((System.Drawing.Image)(resources.GetObject("btnDeletePerson.Image")));
            this.btnDeletePerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeletePerson.Location = new System.Drawing.Point(671, 5);
            this.btnDeletePerson.Name = "btnDeletePerson";
            this.btnDeletePerson.Size = new System.Drawing.Size(102, 24);
            this.btnDeletePerson.TabIndex = 1;
            this.btnDeletePerson.Text = "حذف (DEL)";
            this.btnDeletePerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnEditPerson
            // 
            this.btnEditPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEditPerson.Image = ((System.Drawing.Image)(resources.GetObject("btnEditPerson.Image")));
            this.btnEditPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditPerson.Location = new System.Drawing.Point(552, 5);
            this.btnEditPerson.Name = "btnEditPerson";
            this.btnEditPerson.Size = new System.Drawing.Size(113, 24);
            this.btnEditPerson.TabIndex = 2;
            this.btnEditPerson.Text = "ویرایش (F2)";
            this.btnEditPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // gpxSearch
            // 
            this.gpxSearch.AutoSize = true;
            this.gpxSearch.Controls.Add(this.myTableLayoutPanel1);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(882, 106);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.ColumnCount = 7;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.chxJustShowIsNotDelete, 5, 2);
            this.myTableLayoutPanel1.Controls.Add(this.chxIsSeller, 3, 2);
            this.myTableLayoutPanel1.Controls.Add(this.ddlPlatform, 5, 1);
            this.myTableLayoutPanel1.Controls.Add(this.chxIsPartner, 1, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtPersonID, 1, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSubscriptionID, 3, 0);
            this.myTableLayoutPanel1.Controls.Add(this.label6, 4, 0);
            this.myTableLayoutPanel1.Controls.Add(this.cmxPersonGroups, 5, 0);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearch, 6, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label7, 4, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(876, 86);
            this.myTableLayoutPanel1.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(806, 8);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "شناسه فرد:";
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(265, 59);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 7;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // chxIsSeller
            // 
            this.chxIsSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsSeller.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsSeller.Location = new System.Drawing.Point(557, 59);
            this.chxIsSeller.Name = "chxIsSeller";
            this.chxIsSeller.Size = new System.Drawing.Size(94, 17);
            this.chxIsSeller.TabIndex = 6;
            this.chxIsSeller.Text = "فقط فروشندگان";
            // 
            // ddlPlatform
            // 
            this.ddlPlatform.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ddlPlatform.Location = new System.Drawing.Point(265, 33);
            this.ddlPlatform.Name = "ddlPlatform";
            this.ddlPlatform.Size = new System.Drawing.Size(211, 20);
            this.ddlPlatform.TabIndex = 9;
            // 
            // chxIsPartner
            // 
            this.chxIsPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsPartner.Location = new System.Drawing.Point(710, 59);
            this.chxIsPartner.Name = "chxIsPartner";
            this.chxIsPartner.Size = new System.Drawing.Size(80, 17);
            this.chxIsPartner.TabIndex = 5;
            this.chxIsPartner.Text = "فقط همکاران";
            // 
            // txtPersonID
            // 
            this.txtPersonID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonID.ALLOW_NEGATIVE = false;
            this.txtPersonID.AllowedCharacter = "";
            this.txtPersonID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonID.ErrorMessage = null;
            this.txtPersonID.IsRequired = false;
            this.txtPersonID.Location = new System.Drawing.Point(710, 5);
            this.txtPersonID.MaxScaleDigits = 4;
            this.txtPersonID.MONEY = false;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.NUMERIC = true;
            this.txtPersonID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonID.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonID.Size = new System.Drawing.Size(90, 20);
            this.txtPersonID.TabIndex = 0;
            this.txtPersonID.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(657, 8);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "اشتراک:";
            // 
            // txtSubscriptionID
            // 
            this.txtSubscriptionID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubscriptionID.ALLOW_NEGATIVE = false;
            this.txtSubscriptionID.AllowedCharacter = "";
            this.txtSubscriptionID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubscriptionID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubscriptionID.ErrorMessage = null;
            this.txtSubscriptionID.IsRequired = false;
            this.txtSubscriptionID.Location = new System.Drawing.Point(557, 5);
            this.txtSubscriptionID.MaxScaleDigits = 4;
            this.txtSubscriptionID.MONEY = false;
            this.txtSubscriptionID.Name = "txtSubscriptionID";
            this.txtSubscriptionID.NUMERIC = true;
            this.txtSubscriptionID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubscriptionID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.SELECT_ALL_ON_FOCUS = true;
            this.txtSubscriptionID.Size = new System.Drawing.Size(94, 20);
            this.txtSubscriptionID.TabIndex = 1;
            this.txtSubscriptionID.Text = "0";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(482, 8);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "گروه‌های:";
            // 
            // cmxPersonGroups
            // 
            this.cmxPersonGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPersonGroups.AutoSize = true;
            this.cmxPersonGroups.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmxPersonGroups.Caption = "";
            this.cmxPersonGroups.CaptionWidth = 50;
            this.cmxPersonGroups.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxPersonGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxPersonGroups.HelperValue1 = null;
            this.cmxPersonGroups.HelperValue2 = null;
            this.cmxPersonGroups.ListType = BELNOREL.UserControls.ItemListType.PERSON_GROUP;
            this.cmxPersonGroups.Location = new System.Drawing.Point(265, 3);
            this.cmxPersonGroups.MinimumSize = new System.Drawing.Size(0, 24);
            this.cmxPersonGroups.MultiSelect = true;
            this.cmxPersonGroups.Name = "cmxPersonGroups";
            this.cmxPersonGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPersonGroups.SearchManageFormRestricted = false;
            this.cmxPersonGroups.ShowSearchButton = false;
            this.cmxPersonGroups.Size = new System.Drawing.Size(211, 24);
            this.cmxPersonGroups.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTableLayoutPanel1.SetColumnSpan(this.txtSearch, 3);
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(557, 33);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(243, 20);
            this.txtSearch.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(806, 36);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "متن جستجو:";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.Location = new System.Drawing.Point(205, 59);
            this.btnSearch.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Name = "btnSearch";
            // 
            // 
            // 
            this.btnSearch.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSearch.Size = new System.Drawing.Size(54, 24);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(482, 36);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "درگاه ثبت نام:";
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSortCompanyIDS);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 399);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(882, 59);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اطلاعات بیشتر";
            // 
            // btnSortCompanyIDS
            // 
            this.btnSortCompanyIDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSortCompanyIDS.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSortCompanyIDS.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSortCompanyIDS.Location = new System.Drawing.Point(6, 29);
            this.btnSortCompanyIDS.Name = "btnSortCompanyIDS";
            this.btnSortCompanyIDS.Size = new System.Drawing.Size(146, 24);
            this.btnSortCompanyIDS.TabIndex = 7;
            this.btnSortCompanyIDS.Text = "مرتب کردن اندیس سازمان‌ها";
            this.btnSortCompanyIDS.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSortCompanyIDS.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(158, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(645, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(809, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // btnSendSmsToChoosenOne
            // 
            this.btnSendSmsToChoosenOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSmsToChoosenOne.AutoSize = true;
            this.myTableLayoutPanel2.SetColumnSpan(this.btnSendSmsToChoosenOne, 2);
            this.btnSendSmsToChoosenOne.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendSmsToChoosenOne.Image = ((System.Drawing.Image)(resources.GetObject("btnSendSmsToChoosenOne.Image")));
            this.btnSendSmsToChoosenOne.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendSmsToChoosenOne.Location = new System.Drawing.Point(552, 39);
            this.btnSendSmsToChoosenOne.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnSendSmsToChoosenOne.Name = "btnSendSmsToChoosenOne";
            // 
            // 
            // 
            this.btnSendSmsToChoosenOne.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnSendSmsToChoosenOne.Size = new System.Drawing.Size(221, 24);
            this.btnSendSmsToChoosenOne.TabIndex = 4;
            this.btnSendSmsToChoosenOne.Text = "ارسال پیامک به انتخاب شده‌ها (Ctrl + 1)";
            this.btnSendSmsToChoosenOne.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.Controls.Add(this.myTableLayoutPanel2);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(0, 458);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(882, 68);
            this.pnlFunctions.TabIndex = 4;
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 6;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.btnSendSmsToChoosenOne, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnHelp1, 5, 1);
            this.myTableLayoutPanel2.Controls.Add(this.radSplitButton1, 4, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnPrint, 0, 1);
            this.myTableLayoutPanel2.Controls.Add(this.btnAddPerson, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnDeletePerson, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.btnEditPerson, 2, 0);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel2.RowCount = 2;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(882, 68);
            this.myTableLayoutPanel2.TabIndex = 10002;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 39);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.radSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("radSplitButton1.Image")));
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnMakeSubscriptionIDForAllPerosons,
            this.btnMakeSubscriptionIDBasedOnMobile,
            this.btnAddAllMobilesToTelegramyar,
            this.btnGenerateAuthentication,
            this.btnAddGroupInBatches,
            this.btnRemoveGroupsInBatches,
            this.radMenuItem1});
            this.radSplitButton1.Location = new System.Drawing.Point(46, 39);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radSplitButton1.Size = new System.Drawing.Size(285, 24);
            this.radSplitButton1.TabIndex = 10001;
            this.radSplitButton1.Text = "عملیات";
            this.radSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnMakeSubscriptionIDForAllPerosons
            // 
            this.btnMakeSubscriptionIDForAllPerosons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMakeSubscriptionIDForAllPerosons.Image = ((System.Drawing.Image)(resources.GetObject("btnMakeSubscriptionIDForAllPerosons.Image")));
            this.btnMakeSubscriptionIDForAllPerosons.Name = "btnMakeSubscriptionIDForAllPerosons";
            this.btnMakeSubscriptionIDForAllPerosons.Text = "ساخت کد اشتراک برای کلیه افراد بر اساس شناسه";
            // 
            // btnMakeSubscriptionIDBasedOnMobile
            // 
            this.btnMakeSubscriptionIDBasedOnMobile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMakeSubscriptionIDBasedOnMobile.Image = ((System.Drawing.Image)(resources.GetObject("btnMakeSubscriptionIDBasedOnMobile.Image")));
            this.btnMakeSubscriptionIDBasedOnMobile.Name = "btnMakeSubscriptionIDBasedOnMobile";
            this.btnMakeSubscriptionIDBasedOnMobile.Text = "ساخت کد اشتراک برای کلیه افراد بر اساس موبایل";
            // 
            // btnAddAllMobilesToTelegramyar
            // 
            this.btnAddAllMobilesToTelegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddAllMobilesToTelegramyar.Image = ((System.Drawing.Image)(resources.GetObject("btnAddAllMobilesToTelegramyar.Image")));
            this.btnAddAllMobilesToTelegramyar.Name = "btnAddAllMobilesToTelegramyar";
            this.btnAddAllMobilesToTelegramyar.Text = "افزودن همه شماره‌ها به تلگرامیار";
            // 
            // btnGenerateAuthentication
            // 
            this.btnGenerateAuthentication.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnGenerateAuthentication.Image = ((System.Drawing.Image)(resources.GetObject("btnGenerateAuthentication.Image")));
            this.btnGenerateAuthentication.Name = "btnGenerateAuthentication";
            this.btnGenerateAuthentication.Text = "ایجاد کلمه عبور جدید و ارسال پیامک برای انتخاب شده ها";
            this.btnGenerateAuthentication.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnAddGroupInBatches
            // 
            this.btnAddGroupInBatches.Image = ((System.Drawing.Image)(resources.GetObject("btnAddGroupInBatches.Image")));
            this.btnAddGroupInBatches.Name = "btnAddGroupInBatches";
            this.btnAddGroupInBatches.Text = "ثبت تجمیعی گروه برای انتخاب شده‌ها";
            // 
            // btnRemoveGroupsInBatches
            // 
            this.btnRemoveGroupsInBatches.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveGroupsInBatches.Image")));
            this.btnRemoveGroupsInBatches.Name = "btnRemoveGroupsInBatches";
            this.btnRemoveGroupsInBatches.Text = "حذف تجمیعی گروه برای انتخاب شده‌ها";
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.automat,
            this.nonAutomat});
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "تنطیم اعتبار";
            // 
            // automat
            // 
            this.automat.Name = "automat";
            this.automat.Text = "اتومات";
            // 
            // nonAutomat
            // 
            this.nonAutomat.Name = "nonAutomat";
            this.nonAutomat.Text = "تعیین سقف غیر اتومات";
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(779, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxSelectAll
            // 
            this.chxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSelectAll.Location = new System.Drawing.Point(795, 3);
            this.chxSelectAll.Name = "chxSelectAll";
            this.chxSelectAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxSelectAll.Size = new System.Drawing.Size(75, 17);
            this.chxSelectAll.TabIndex = 1;
            this.chxSelectAll.Text = "انتخاب همه";
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chxSelectAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 106);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(882, 24);
            this.panel1.TabIndex = 5;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElement1,
            this.lblProgressNotification});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 526);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(882, 26);
            this.radStatusStrip1.TabIndex = 6;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // radProgressBarElement1
            // 
            this.radProgressBarElement1.Name = "radProgressBarElement1";
            this.radProgressBarElement1.SeparatorColor1 = System.Drawing.Color.White;
            this.radProgressBarElement1.SeparatorColor2 = System.Drawing.Color.White;
            this.radProgressBarElement1.SeparatorColor3 = System.Drawing.Color.White;
            this.radProgressBarElement1.SeparatorColor4 = System.Drawing.Color.White;
            this.radProgressBarElement1.SeparatorGradientAngle = 0;
            this.radProgressBarElement1.SeparatorGradientPercentage1 = 0.4F;
            this.radProgressBarElement1.SeparatorGradientPercentage2 = 0.6F;
            this.radProgressBarElement1.SeparatorNumberOfColors = 2;
            this.radStatusStrip1.SetSpring(this.radProgressBarElement1, false);
            this.radProgressBarElement1.StepWidth = 14;
            this.radProgressBarElement1.SweepAngle = 90;
            this.radProgressBarElement1.Text = "";
            this.radProgressBarElement1.Value1 = 0;
            this.radProgressBarElement1.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // lblProgressNotification
            // 
            this.lblProgressNotification.ForeColor = System.Drawing.Color.Red;
            this.lblProgressNotification.Name = "lblProgressNotification";
            this.radStatusStrip1.SetSpring(this.lblProgressNotification, false);
            this.lblProgressNotification.Text = "لطفا تا پایان انجام عملیات این صفحه را نبندید";
            this.lblProgressNotification.TextWrap = true;
            this.lblProgressNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // bgwOperation
            // 
            this.bgwOperation.WorkerReportsProgress = true;
            this.bgwOperation.WorkerSupportsCancellation = true;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "choosed";
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(0, 106);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "choosed";
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "MyChooseColumn";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 40;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه فرد";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 74;
            gridViewSarfaslCodeColumn.EnableExpressionEditor = false;
            gridViewSarfaslCodeColumn.FieldName = "sarfaslCode";
            gridViewSarfaslCodeColumn.HeaderText = "کد سرفصل";
            gridViewSarfaslCodeColumn.IsAutoGenerated = true;
            gridViewSarfaslCodeColumn.IsVisible = false;
            gridViewSarfaslCodeColumn.Name = "sarfaslCode";
            gridViewSarfaslCodeColumn.ReadOnly = true;
            gridViewPersonTypeSTRColumn.EnableExpressionEditor = false;
            gridViewPersonTypeSTRColumn.FieldName = "personTypeSTR";
            gridViewPersonTypeSTRColumn.HeaderText = "نوع فرد";
            gridViewPersonTypeSTRColumn.IsAutoGenerated = true;
            gridViewPersonTypeSTRColumn.IsVisible = false;
            gridViewPersonTypeSTRColumn.Name = "personTypeSTR";
            gridViewPersonTypeSTRColumn.ReadOnly = true;
            gridViewPersonTypeSTRColumn.Width = 58;
            gridViewSubscriptionIDColumn.EnableExpressionEditor = false;
            gridViewSubscriptionIDColumn.FieldName = "subscriptionID";
            gridViewSubscriptionIDColumn.HeaderText = "کد اشتراک";
            gridViewSubscriptionIDColumn.IsAutoGenerated = true;
            gridViewSubscriptionIDColumn.Name = "subscriptionID";
            gridViewSubscriptionIDColumn.ReadOnly = true;
            gridViewSubscriptionIDColumn.Width = 62;
            gridViewEghtesaditCodeColumn.EnableExpressionEditor = false;
            gridViewEghtesaditCodeColumn.FieldName = "eghtesadiCode";
            gridViewEghtesaditCodeColumn.HeaderText = "کد اقتصادی";
            gridViewEghtesaditCodeColumn.IsAutoGenerated = true;
            gridViewEghtesaditCodeColumn.IsVisible = false;
            gridViewEghtesaditCodeColumn.Name = "eghtesadiCode";
            gridViewEghtesaditCodeColumn.Width = 64;
            gridViewPageHeaderColumn.EnableExpressionEditor = false;
            gridViewPageHeaderColumn.FieldName = "pishvand";
            gridViewPageHeaderColumn.HeaderText = "پیشوند";
            gridViewPageHeaderColumn.IsAutoGenerated = true;
            gridViewPageHeaderColumn.Name = "pishvand";
            gridViewPageHeaderColumn.ReadOnly = true;
            gridViewNameColumn.EnableExpressionEditor = false;
            gridViewNameColumn.FieldName = "name";
            gridViewNameColumn.HeaderText = "نام";
            gridViewNameColumn.IsAutoGenerated = true;
            gridViewNameColumn.Name = "name";
            gridViewNameColumn.ReadOnly = true;
            gridViewNameColumn.Width = 131;
            gridViewCompanyNameColumn.EnableExpressionEditor = false;
            gridViewCompanyNameColumn.FieldName = "companyName";
            gridViewCompanyNameColumn.HeaderText = "نام سازمان";
            gridViewCompanyNameColumn.IsAutoGenerated = true;
            gridViewCompanyNameColumn.Name = "companyName";
            gridViewCompanyNameColumn.ReadOnly = true;
            gridViewCompanyNameColumn.Width = 76;
            gridViewFixedTelColumn.EnableExpressionEditor = false;
            gridViewFixedTelColumn.FieldName = "fixedTel";
            gridViewFixedTelColumn.HeaderText = "تلفن ثابت";
            gridViewFixedTelColumn.IsAutoGenerated = true;
            gridViewFixedTelColumn.Name = "fixedTel";
            gridViewFixedTelColumn.ReadOnly = true;
            gridViewFixedTelColumn.Width = 77;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn2.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "personSMSMobiles";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 102;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "personGroups";
            gridViewTextBoxColumn3.HeaderText = "گروه‌های افراد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "personGroups";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 98;
            gridViewFaxColumn.EnableExpressionEditor = false;
            gridViewFaxColumn.FieldName = "fax";
            gridViewFaxColumn.HeaderText = "فکس";
            gridViewFaxColumn.IsAutoGenerated = true;
            gridViewFaxColumn.IsVisible = false;
            gridViewFaxColumn.Name = "fax";
            gridViewFaxColumn.ReadOnly = true;
            gridViewWebsiteColumn.EnableExpressionEditor = false;
            gridViewWebsiteColumn.FieldName = "website";
            gridViewWebsiteColumn.HeaderText = "وب‌سایت";
            gridViewWebsiteColumn.IsAutoGenerated = true;
            gridViewWebsiteColumn.IsVisible = false;
            gridViewWebsiteColumn.Name = "website";
            gridViewWebsiteColumn.ReadOnly = true;
            gridViewPostalCodeColumn.EnableExpressionEditor = false;
            gridViewPostalCodeColumn.FieldName = "postalCode";
            gridViewPostalCodeColumn.HeaderText = "کد پستی";
            gridViewPostalCodeColumn.IsAutoGenerated = true;
            gridViewPostalCodeColumn.IsVisible = false;
            gridViewPostalCodeColumn.Name = "postalCode";
            gridViewPostalCodeColumn.ReadOnly = true;
            gridViewDEntryDateColumn.AllowGroup = false;
            gridViewDEntryDateColumn.AllowResize = false;
            gridViewDEntryDateColumn.AllowSort = false;
            gridViewDEntryDateColumn.EnableExpressionEditor = false;
            gridViewDEntryDateColumn.FieldName = "entryDate";
            gridViewDEntryDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDEntryDateColumn.HeaderText = "تاریخ ثبت میلادی";
            gridViewDEntryDateColumn.IsAutoGenerated = true;
            gridViewDEntryDateColumn.IsVisible = false;
            gridViewDEntryDateColumn.MinWidth = 0;
            gridViewDEntryDateColumn.Name = "entryDate";
            gridViewDEntryDateColumn.ReadOnly = true;
            gridViewDEntryDateColumn.VisibleInColumnChooser = false;
            gridViewDEntryDateColumn.Width = 1;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.ReadOnly = true;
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
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "companyTel";
            gridViewTextBoxColumn4.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "companyTel";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 80;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "personAccount";
            gridViewTextBoxColumn6.FormatString = "{0:N0}";
            gridViewTextBoxColumn6.HeaderText = "مانده حساب";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "personAccount";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn6.Width = 87;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "tashkhis";
            gridViewTextBoxColumn7.HeaderText = "تشخیص";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "tashkhis";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewAddressColumn.EnableExpressionEditor = false;
            gridViewAddressColumn.FieldName = "address";
            gridViewAddressColumn.HeaderText = "آدرس";
            gridViewAddressColumn.IsAutoGenerated = true;
            gridViewAddressColumn.IsVisible = false;
            gridViewAddressColumn.Name = "address";
            gridViewAddressColumn.ReadOnly = true;
            gridViewAddressColumn.Width = 113;
            gridViewRoundToOneMeterColumn.EnableExpressionEditor = false;
            gridViewRoundToOneMeterColumn.FieldName = "roundToOneMeter";
            gridViewRoundToOneMeterColumn.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewRoundToOneMeterColumn.IsAutoGenerated = true;
            gridViewRoundToOneMeterColumn.IsVisible = false;
            gridViewRoundToOneMeterColumn.MinWidth = 20;
            gridViewRoundToOneMeterColumn.Name = "roundToOneMeter";
            gridViewRoundToOneMeterColumn.ReadOnly = true;
            gridViewRoundToOneMeterColumn.Width = 158;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "companyDuty";
            gridViewTextBoxColumn8.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "companyDuty";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDescriptionColumn.EnableExpressionEditor = false;
            gridViewDescriptionColumn.FieldName = "description";
            gridViewDescriptionColumn.HeaderText = "توضیحات";
            gridViewDescriptionColumn.IsAutoGenerated = true;
            gridViewDescriptionColumn.IsVisible = false;
            gridViewDescriptionColumn.Name = "description";
            gridViewDescriptionColumn.ReadOnly = true;
            gridViewDModifyDateColumn.AllowGroup = false;
            gridViewDModifyDateColumn.AllowResize = false;
            gridViewDModifyDateColumn.AllowSort = false;
            gridViewDModifyDateColumn.EnableExpressionEditor = false;
            gridViewDModifyDateColumn.FieldName = "modifyDate";
            gridViewDModifyDateColumn.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDModifyDateColumn.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDModifyDateColumn.IsAutoGenerated = true;
            gridViewDModifyDateColumn.IsVisible = false;
            gridViewDModifyDateColumn.MinWidth = 0;
            gridViewDModifyDateColumn.Name = "modifyDate";
            gridViewDModifyDateColumn.ReadOnly = true;
            gridViewDModifyDateColumn.VisibleInColumnChooser = false;
            gridViewDModifyDateColumn.Width = 1;
            gridViewSendJustToMainColumn.EnableExpressionEditor = false;
            gridViewSendJustToMainColumn.FieldName = "sendSmsJustToMain";
            gridViewSendJustToMainColumn.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewSendJustToMainColumn.IsAutoGenerated = true;
            gridViewSendJustToMainColumn.IsVisible = false;
            gridViewSendJustToMainColumn.MinWidth = 20;
            gridViewSendJustToMainColumn.Name = "sendSmsJustToMain";
            gridViewSendJustToMainColumn.ReadOnly = true;
            gridViewSendWorkCompleteSMSColumn.EnableExpressionEditor = false;
            gridViewSendWorkCompleteSMSColumn.FieldName = "sendWorkCompleteSMS";
            gridViewSendWorkCompleteSMSColumn.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewSendWorkCompleteSMSColumn.IsAutoGenerated = true;
            gridViewSendWorkCompleteSMSColumn.IsVisible = false;
            gridViewSendWorkCompleteSMSColumn.MinWidth = 20;
            gridViewSendWorkCompleteSMSColumn.Name = "sendWorkCompleteSMS";
            gridViewSendWorkCompleteSMSColumn.ReadOnly = true;
            gridViewSendWorkCompleteSMSColumn.Width = 135;
            gridViewSendTransactionSMSColumn.EnableExpressionEditor = false;
            gridViewSendTransactionSMSColumn.FieldName = "sendTransactionSMS";
            gridViewSendTransactionSMSColumn.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewSendTransactionSMSColumn.IsAutoGenerated = true;
            gridViewSendTransactionSMSColumn.IsVisible = false;
            gridViewSendTransactionSMSColumn.MinWidth = 20;
            gridViewSendTransactionSMSColumn.Name = "sendTransactionSMS";
            gridViewSendTransactionSMSColumn.ReadOnly = true;
            gridViewSendTransactionSMSColumn.Width = 116;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn3.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 105;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn4.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.Width = 124;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "isSeller";
            gridViewCheckBoxColumn5.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "isSeller";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 72;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "isPartner";
            gridViewCheckBoxColumn6.HeaderText = "همکار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "isPartner";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "isDelete";
            gridViewCheckBoxColumn7.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "isDelete";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.Width = 76;
            gridViewCompanyDescriptionColumn.EnableExpressionEditor = false;
            gridViewCompanyDescriptionColumn.FieldName = "companyDescription";
            gridViewCompanyDescriptionColumn.HeaderText = "توضیحات سازمان";
            gridViewCompanyDescriptionColumn.IsAutoGenerated = true;
            gridViewCompanyDescriptionColumn.IsVisible = false;
            gridViewCompanyDescriptionColumn.Name = "companyDescription";
            gridViewCompanyDescriptionColumn.ReadOnly = true;
            gridViewCompanyDescriptionColumn.Width = 95;
            gridViewCompanyIsDeleteColumn.EnableExpressionEditor = false;
            gridViewCompanyIsDeleteColumn.FieldName = "companyIsDelete";
            gridViewCompanyIsDeleteColumn.HeaderText = "کمپانی حذف شده؟";
            gridViewCompanyIsDeleteColumn.IsAutoGenerated = true;
            gridViewCompanyIsDeleteColumn.IsVisible = false;
            gridViewCompanyIsDeleteColumn.MinWidth = 20;
            gridViewCompanyIsDeleteColumn.Name = "companyIsDelete";
            gridViewCompanyIsDeleteColumn.ReadOnly = true;
            gridViewCreditKindSTRColumn.EnableExpressionEditor = false;
            gridViewCreditKindSTRColumn.FieldName = "personCreditKindSTR";
            gridViewCreditKindSTRColumn.HeaderText = "نوع اعتبار";
            gridViewCreditKindSTRColumn.IsAutoGenerated = true;
            gridViewCreditKindSTRColumn.IsVisible = false;
            gridViewCreditKindSTRColumn.Name = "personCreditKindSTR";
            gridViewCreditKindSTRColumn.ReadOnly = true;
            gridViewCreditKindSTRColumn.Width = 75;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "priceGroupName";
            gridViewTextBoxColumn9.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "priceGroupName";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 91;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn10.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "priceGroupDescription";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "personEmails";
            gridViewTextBoxColumn11.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "personEmails";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 94;
            gridViewDateTimeColumn1.DataType = typeof(System.DateTime);
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "faEntryDate";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 103;
            gridViewDateTimeColumn2.DataType = typeof(System.DateTime);
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "modifyDate";
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "faModifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 128;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "searchColumn";
            gridViewTextBoxColumn12.HeaderText = "searchColumn";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "searchColumn";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.VisibleInColumnChooser = false;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "nameCompany";
            gridViewTextBoxColumn13.HeaderText = "nameCompany";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "nameCompany";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isVisible";
            gridViewCheckBoxColumn8.HeaderText = "نمایش؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isVisible";
            gridViewCheckBoxColumn8.ReadOnly = true;
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewSarfaslCodeColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewPersonTypeSTRColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewSubscriptionIDColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewEghtesaditCodeColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewPageHeaderColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewNameColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCompanyNameColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewFixedTelColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewFaxColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewWebsiteColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewPostalCodeColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDEntryDateColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewAddressColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewRoundToOneMeterColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDescriptionColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDModifyDateColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewSendJustToMainColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewSendWorkCompleteSMSColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewSendTransactionSMSColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCompanyDescriptionColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCompanyIsDeleteColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCreditKindSTRColumn);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.dgvData.MasterTemplate.DataSource = this.personBindingSource;
            this.dgvData.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvData.MasterTemplate.PageSize = 1;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RedTheDeleteOne = true;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = true;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowRowNumber = false;
            this.dgvData.Size = new System.Drawing.Size(882, 293);
            this.dgvData.SuppressChooseSelectionNotifications = false;
            this.dgvData.SuppressFormatting = false;
            this.dgvData.TabIndex = 2;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // FrmManagePersons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 552);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpxSearch);
            this.Controls.Add(this.pnlFunctions);
            this.Controls.Add(this.radStatusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "FrmManagePersons";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت افراد";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeletePerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPerson)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddlPlatform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortCompanyIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSmsToChoosenOne)).EndInit();
            this.pnlFunctions.ResumeLayout(false);
            this.pnlFunctions.PerformLayout();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
