using BELNOREL.ChapyarBT;
namespace mChapyar
{
    partial class frmManagePersons
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn59 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn60 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn61 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.dgvData = new mChapyar.user_control.DerivedControl.MyRadGridView();
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.personTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.fixedTelColumn = new BrightIdeasSoftware.OLVColumn();
            this.companyNameColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnAddPerson = new Telerik.WinControls.UI.RadButton();
            this.btnDeletePerson = new Telerik.WinControls.UI.RadButton();
            this.btnEditPerson = new Telerik.WinControls.UI.RadButton();
            this.gpxSearch = new System.Windows.Forms.GroupBox();
            this.chxIsSeller = new Telerik.WinControls.UI.RadCheckBox();
            this.chxIsPartner = new Telerik.WinControls.UI.RadCheckBox();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.btnChooseGroups = new Telerik.WinControls.UI.RadButton();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSubscriptionID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPersonID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSelectedGroups = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chapYarDataSet = new chapYarDataSet();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSortCompanyIDS = new Telerik.WinControls.UI.RadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSendSmsToChoosenOne = new Telerik.WinControls.UI.RadButton();
            this.pnlFunctions = new System.Windows.Forms.Panel();
            this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
            this.btnMakeSubscriptionIDForAllPerosons = new Telerik.WinControls.UI.RadMenuItem();
            this.btnMakeSubscriptionIDBasedOnMobile = new Telerik.WinControls.UI.RadMenuItem();
            this.btnAddAllMobilesToTelegramyar = new Telerik.WinControls.UI.RadMenuItem();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.chxSelectAll = new Telerik.WinControls.UI.RadCheckBox();
            this.personTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.radProgressBarElement1 = new Telerik.WinControls.UI.RadProgressBarElement();
            this.lblProgressNotification = new Telerik.WinControls.UI.RadLabelElement();
            this.bgwOperation = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeletePerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPerson)).BeginInit();
            this.gpxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChooseGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortCompanyIDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSmsToChoosenOne)).BeginInit();
            this.pnlFunctions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectAll)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 76);
            // 
            // dgvData.MasterTemplate
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowDeleteRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewCheckBoxColumn1.AllowGroup = false;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.AllowSort = false;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.HeaderText = "انتخاب";
            gridViewCheckBoxColumn1.IsPinned = true;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "choosed";
            gridViewCheckBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 40;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "id";
            gridViewDecimalColumn5.HeaderText = "شناسه فرد";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "id";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 74;
            gridViewTextBoxColumn31.EnableExpressionEditor = false;
            gridViewTextBoxColumn31.FieldName = "sarfaslCode";
            gridViewTextBoxColumn31.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn31.IsAutoGenerated = true;
            gridViewTextBoxColumn31.IsVisible = false;
            gridViewTextBoxColumn31.Name = "sarfaslCode";
            gridViewTextBoxColumn31.ReadOnly = true;
            gridViewTextBoxColumn34.EnableExpressionEditor = false;
            gridViewTextBoxColumn34.FieldName = "personTypeSTR";
            gridViewTextBoxColumn34.HeaderText = "نوع فرد";
            gridViewTextBoxColumn34.IsAutoGenerated = true;
            gridViewTextBoxColumn34.IsVisible = false;
            gridViewTextBoxColumn34.Name = "personTypeSTR";
            gridViewTextBoxColumn34.ReadOnly = true;
            gridViewTextBoxColumn34.Width = 58;
            gridViewTextBoxColumn35.EnableExpressionEditor = false;
            gridViewTextBoxColumn35.FieldName = "subscriptionID";
            gridViewTextBoxColumn35.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn35.IsAutoGenerated = true;
            gridViewTextBoxColumn35.Name = "subscriptionID";
            gridViewTextBoxColumn35.ReadOnly = true;
            gridViewTextBoxColumn35.Width = 62;
            gridViewTextBoxColumn36.EnableExpressionEditor = false;
            gridViewTextBoxColumn36.FieldName = "eghtesadiCode";
            gridViewTextBoxColumn36.HeaderText = "کد اقتصادی";
            gridViewTextBoxColumn36.IsAutoGenerated = true;
            gridViewTextBoxColumn36.IsVisible = false;
            gridViewTextBoxColumn36.Name = "eghtesadiCode";
            gridViewTextBoxColumn36.Width = 64;
            gridViewTextBoxColumn37.EnableExpressionEditor = false;
            gridViewTextBoxColumn37.FieldName = "pishvand";
            gridViewTextBoxColumn37.HeaderText = "پیشوند";
            gridViewTextBoxColumn37.IsAutoGenerated = true;
            gridViewTextBoxColumn37.Name = "pishvand";
            gridViewTextBoxColumn37.ReadOnly = true;
            gridViewTextBoxColumn38.EnableExpressionEditor = false;
            gridViewTextBoxColumn38.FieldName = "name";
            gridViewTextBoxColumn38.HeaderText = "نام";
            gridViewTextBoxColumn38.IsAutoGenerated = true;
            gridViewTextBoxColumn38.Name = "name";
            gridViewTextBoxColumn38.ReadOnly = true;
            gridViewTextBoxColumn38.Width = 131;
            gridViewTextBoxColumn39.EnableExpressionEditor = false;
            gridViewTextBoxColumn39.FieldName = "companyName";
            gridViewTextBoxColumn39.HeaderText = "نام سازمان";
            gridViewTextBoxColumn39.IsAutoGenerated = true;
            gridViewTextBoxColumn39.Name = "companyName";
            gridViewTextBoxColumn39.ReadOnly = true;
            gridViewTextBoxColumn39.Width = 76;
            gridViewTextBoxColumn40.EnableExpressionEditor = false;
            gridViewTextBoxColumn40.FieldName = "fixedTel";
            gridViewTextBoxColumn40.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn40.IsAutoGenerated = true;
            gridViewTextBoxColumn40.Name = "fixedTel";
            gridViewTextBoxColumn40.ReadOnly = true;
            gridViewTextBoxColumn40.Width = 77;
            gridViewTextBoxColumn41.EnableExpressionEditor = false;
            gridViewTextBoxColumn41.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn41.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn41.IsAutoGenerated = true;
            gridViewTextBoxColumn41.Name = "personSMSMobiles";
            gridViewTextBoxColumn41.ReadOnly = true;
            gridViewTextBoxColumn41.Width = 102;
            gridViewTextBoxColumn42.EnableExpressionEditor = false;
            gridViewTextBoxColumn42.FieldName = "personGroups";
            gridViewTextBoxColumn42.HeaderText = "گروه‌های افراد";
            gridViewTextBoxColumn42.IsAutoGenerated = true;
            gridViewTextBoxColumn42.IsVisible = false;
            gridViewTextBoxColumn42.Name = "personGroups";
            gridViewTextBoxColumn42.ReadOnly = true;
            gridViewTextBoxColumn42.Width = 98;
            gridViewTextBoxColumn43.EnableExpressionEditor = false;
            gridViewTextBoxColumn43.FieldName = "fax";
            gridViewTextBoxColumn43.HeaderText = "فکس";
            gridViewTextBoxColumn43.IsAutoGenerated = true;
            gridViewTextBoxColumn43.IsVisible = false;
            gridViewTextBoxColumn43.Name = "fax";
            gridViewTextBoxColumn43.ReadOnly = true;
            gridViewTextBoxColumn44.EnableExpressionEditor = false;
            gridViewTextBoxColumn44.FieldName = "website";
            gridViewTextBoxColumn44.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn44.IsAutoGenerated = true;
            gridViewTextBoxColumn44.IsVisible = false;
            gridViewTextBoxColumn44.Name = "website";
            gridViewTextBoxColumn44.ReadOnly = true;
            gridViewTextBoxColumn45.EnableExpressionEditor = false;
            gridViewTextBoxColumn45.FieldName = "postalCode";
            gridViewTextBoxColumn45.HeaderText = "کد پستی";
            gridViewTextBoxColumn45.IsAutoGenerated = true;
            gridViewTextBoxColumn45.IsVisible = false;
            gridViewTextBoxColumn45.Name = "postalCode";
            gridViewTextBoxColumn45.ReadOnly = true;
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
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "companyID";
            gridViewDecimalColumn1.HeaderText = "کد سازمان";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "companyID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "creditKind";
            gridViewDecimalColumn2.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "creditKind";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "manualCredit";
            gridViewDecimalColumn3.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "manualCredit";
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "priceGroupID";
            gridViewDecimalColumn4.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "priceGroupID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewTextBoxColumn46.EnableExpressionEditor = false;
            gridViewTextBoxColumn46.FieldName = "companyTel";
            gridViewTextBoxColumn46.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn46.IsAutoGenerated = true;
            gridViewTextBoxColumn46.IsVisible = false;
            gridViewTextBoxColumn46.Name = "companyTel";
            gridViewTextBoxColumn46.ReadOnly = true;
            gridViewTextBoxColumn46.Width = 80;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personAccount";
            gridViewDecimalColumn6.FormatString = "{0:N0}";
            gridViewDecimalColumn6.HeaderText = "مانده حساب";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personAccount";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewDecimalColumn6.Width = 87;
            gridViewTextBoxColumn47.EnableExpressionEditor = false;
            gridViewTextBoxColumn47.FieldName = "tashkhis";
            gridViewTextBoxColumn47.HeaderText = "تشخیص";
            gridViewTextBoxColumn47.IsAutoGenerated = true;
            gridViewTextBoxColumn47.IsVisible = false;
            gridViewTextBoxColumn47.Name = "tashkhis";
            gridViewTextBoxColumn47.ReadOnly = true;
            gridViewTextBoxColumn47.VisibleInColumnChooser = false;
            gridViewTextBoxColumn48.EnableExpressionEditor = false;
            gridViewTextBoxColumn48.FieldName = "address";
            gridViewTextBoxColumn48.HeaderText = "آدرس";
            gridViewTextBoxColumn48.IsAutoGenerated = true;
            gridViewTextBoxColumn48.IsVisible = false;
            gridViewTextBoxColumn48.Name = "address";
            gridViewTextBoxColumn48.ReadOnly = true;
            gridViewTextBoxColumn48.Width = 113;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn2.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "roundToOneMeter";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 158;
            gridViewTextBoxColumn49.EnableExpressionEditor = false;
            gridViewTextBoxColumn49.FieldName = "companyDuty";
            gridViewTextBoxColumn49.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn49.IsAutoGenerated = true;
            gridViewTextBoxColumn49.IsVisible = false;
            gridViewTextBoxColumn49.Name = "companyDuty";
            gridViewTextBoxColumn49.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "personType";
            gridViewDecimalColumn7.HeaderText = "نوع فرد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "personType";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn50.EnableExpressionEditor = false;
            gridViewTextBoxColumn50.FieldName = "description";
            gridViewTextBoxColumn50.HeaderText = "توضیحات";
            gridViewTextBoxColumn50.IsAutoGenerated = true;
            gridViewTextBoxColumn50.IsVisible = false;
            gridViewTextBoxColumn50.Name = "description";
            gridViewTextBoxColumn50.ReadOnly = true;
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
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.Width = 135;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn5.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 116;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.Width = 105;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn8.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn8.ReadOnly = true;
            gridViewCheckBoxColumn8.Width = 124;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isSeller";
            gridViewCheckBoxColumn9.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isSeller";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.Width = 72;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "isPartner";
            gridViewCheckBoxColumn11.HeaderText = "همکار؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "isPartner";
            gridViewCheckBoxColumn11.ReadOnly = true;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.ReadOnly = true;
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn52.EnableExpressionEditor = false;
            gridViewTextBoxColumn52.FieldName = "companyDescription";
            gridViewTextBoxColumn52.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn52.IsAutoGenerated = true;
            gridViewTextBoxColumn52.IsVisible = false;
            gridViewTextBoxColumn52.Name = "companyDescription";
            gridViewTextBoxColumn52.ReadOnly = true;
            gridViewTextBoxColumn52.Width = 95;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn12.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "companyIsDelete";
            gridViewCheckBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn54.EnableExpressionEditor = false;
            gridViewTextBoxColumn54.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn54.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn54.IsAutoGenerated = true;
            gridViewTextBoxColumn54.IsVisible = false;
            gridViewTextBoxColumn54.Name = "personCreditKindSTR";
            gridViewTextBoxColumn54.ReadOnly = true;
            gridViewTextBoxColumn54.Width = 75;
            gridViewTextBoxColumn55.EnableExpressionEditor = false;
            gridViewTextBoxColumn55.FieldName = "priceGroupName";
            gridViewTextBoxColumn55.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn55.IsAutoGenerated = true;
            gridViewTextBoxColumn55.IsVisible = false;
            gridViewTextBoxColumn55.Name = "priceGroupName";
            gridViewTextBoxColumn55.ReadOnly = true;
            gridViewTextBoxColumn55.Width = 91;
            gridViewTextBoxColumn56.EnableExpressionEditor = false;
            gridViewTextBoxColumn56.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn56.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn56.IsAutoGenerated = true;
            gridViewTextBoxColumn56.IsVisible = false;
            gridViewTextBoxColumn56.Name = "priceGroupDescription";
            gridViewTextBoxColumn56.ReadOnly = true;
            gridViewTextBoxColumn57.EnableExpressionEditor = false;
            gridViewTextBoxColumn57.FieldName = "personEmails";
            gridViewTextBoxColumn57.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn57.IsAutoGenerated = true;
            gridViewTextBoxColumn57.IsVisible = false;
            gridViewTextBoxColumn57.Name = "personEmails";
            gridViewTextBoxColumn57.ReadOnly = true;
            gridViewTextBoxColumn57.Width = 94;
            gridViewTextBoxColumn58.EnableExpressionEditor = false;
            gridViewTextBoxColumn58.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn58.IsVisible = false;
            gridViewTextBoxColumn58.Name = "faEntryDate";
            gridViewTextBoxColumn58.ReadOnly = true;
            gridViewTextBoxColumn58.Width = 103;
            gridViewTextBoxColumn59.EnableExpressionEditor = false;
            gridViewTextBoxColumn59.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn59.IsVisible = false;
            gridViewTextBoxColumn59.Name = "faModifyDate";
            gridViewTextBoxColumn59.ReadOnly = true;
            gridViewTextBoxColumn59.Width = 128;
            gridViewTextBoxColumn60.EnableExpressionEditor = false;
            gridViewTextBoxColumn60.FieldName = "searchColumn";
            gridViewTextBoxColumn60.HeaderText = "searchColumn";
            gridViewTextBoxColumn60.IsAutoGenerated = true;
            gridViewTextBoxColumn60.IsVisible = false;
            gridViewTextBoxColumn60.Name = "searchColumn";
            gridViewTextBoxColumn60.ReadOnly = true;
            gridViewTextBoxColumn60.VisibleInColumnChooser = false;
            gridViewTextBoxColumn61.EnableExpressionEditor = false;
            gridViewTextBoxColumn61.FieldName = "nameCompany";
            gridViewTextBoxColumn61.HeaderText = "nameCompany";
            gridViewTextBoxColumn61.IsAutoGenerated = true;
            gridViewTextBoxColumn61.IsVisible = false;
            gridViewTextBoxColumn61.Name = "nameCompany";
            gridViewTextBoxColumn61.ReadOnly = true;
            gridViewTextBoxColumn61.VisibleInColumnChooser = false;
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn36);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn39);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn40);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn41);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn42);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn43);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn44);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn45);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn46);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn47);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn48);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn49);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn50);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn54);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn55);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn56);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn57);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn58);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn59);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn60);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn61);
            this.dgvData.MasterTemplate.DataSource = this.personBindingSource;
            this.dgvData.MasterTemplate.EnableAlternatingRowColor = true;
            this.dgvData.MasterTemplate.PageSize = 1;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(777, 253);
            this.dgvData.TabIndex = 2;
            this.dgvData.Text = "radGridView1";
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            this.dgvData.Click += new System.EventHandler(this.dgvData_Click);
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
            this.btnAddPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddPerson.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddPerson.Location = new System.Drawing.Point(677, 0);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(100, 24);
            this.btnAddPerson.TabIndex = 0;
            this.btnAddPerson.Text = "جدید (INS)";
            this.btnAddPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
            // 
            // btnDeletePerson
            // 
            this.btnDeletePerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeletePerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeletePerson.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDeletePerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeletePerson.Location = new System.Drawing.Point(569, 0);
            this.btnDeletePerson.Name = "btnDeletePerson";
            this.btnDeletePerson.Size = new System.Drawing.Size(102, 24);
            this.btnDeletePerson.TabIndex = 1;
            this.btnDeletePerson.Text = "حذف (DEL)";
            this.btnDeletePerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeletePerson.Click += new System.EventHandler(this.btnDeletePerson_Click);
            // 
            // btnEditPerson
            // 
            this.btnEditPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEditPerson.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEditPerson.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEditPerson.Location = new System.Drawing.Point(452, 0);
            this.btnEditPerson.Name = "btnEditPerson";
            this.btnEditPerson.Size = new System.Drawing.Size(111, 24);
            this.btnEditPerson.TabIndex = 2;
            this.btnEditPerson.Text = "ویرایش (F2)";
            this.btnEditPerson.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEditPerson.Click += new System.EventHandler(this.btnEditPerson_Click);
            // 
            // gpxSearch
            // 
            this.gpxSearch.Controls.Add(this.chxIsSeller);
            this.gpxSearch.Controls.Add(this.chxIsPartner);
            this.gpxSearch.Controls.Add(this.chxJustShowIsNotDelete);
            this.gpxSearch.Controls.Add(this.btnChooseGroups);
            this.gpxSearch.Controls.Add(this.btnSearch);
            this.gpxSearch.Controls.Add(this.txtSubscriptionID);
            this.gpxSearch.Controls.Add(this.label5);
            this.gpxSearch.Controls.Add(this.txtPersonID);
            this.gpxSearch.Controls.Add(this.label4);
            this.gpxSearch.Controls.Add(this.txtSelectedGroups);
            this.gpxSearch.Controls.Add(this.txtSearch);
            this.gpxSearch.Controls.Add(this.label6);
            this.gpxSearch.Controls.Add(this.label1);
            this.gpxSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpxSearch.Location = new System.Drawing.Point(0, 0);
            this.gpxSearch.Name = "gpxSearch";
            this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxSearch.Size = new System.Drawing.Size(777, 76);
            this.gpxSearch.TabIndex = 0;
            this.gpxSearch.TabStop = false;
            this.gpxSearch.Text = "جستجو";
            // 
            // chxIsSeller
            // 
            this.chxIsSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsSeller.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsSeller.Location = new System.Drawing.Point(304, 48);
            this.chxIsSeller.Name = "chxIsSeller";
            this.chxIsSeller.RootElement.ApplyShapeToControl = true;
            this.chxIsSeller.Size = new System.Drawing.Size(94, 17);
            this.chxIsSeller.TabIndex = 6;
            this.chxIsSeller.Text = "فقط فروشندگان";
            this.chxIsSeller.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsSeller_ToggleStateChanged);
            // 
            // chxIsPartner
            // 
            this.chxIsPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxIsPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxIsPartner.Location = new System.Drawing.Point(404, 48);
            this.chxIsPartner.Name = "chxIsPartner";
            this.chxIsPartner.RootElement.ApplyShapeToControl = true;
            this.chxIsPartner.Size = new System.Drawing.Size(80, 17);
            this.chxIsPartner.TabIndex = 5;
            this.chxIsPartner.Text = "فقط همکاران";
            this.chxIsPartner.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxIsPartner_ToggleStateChanged);
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(147, 48);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.RootElement.ApplyShapeToControl = true;
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 7;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnChooseGroups
            // 
            this.btnChooseGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChooseGroups.Image = global::mChapyar.Properties.Resources.log1;
            this.btnChooseGroups.Location = new System.Drawing.Point(79, 22);
            this.btnChooseGroups.Name = "btnChooseGroups";
            this.btnChooseGroups.Size = new System.Drawing.Size(62, 20);
            this.btnChooseGroups.TabIndex = 3;
            this.btnChooseGroups.Text = "انتخاب";
            this.btnChooseGroups.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChooseGroups.Click += new System.EventHandler(this.btnChooseGroups_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.Location = new System.Drawing.Point(79, 48);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(62, 20);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSubscriptionID
            // 
            this.txtSubscriptionID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSubscriptionID.ALLOW_NEGATIVE = false;
            this.txtSubscriptionID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubscriptionID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubscriptionID.Location = new System.Drawing.Point(419, 20);
            this.txtSubscriptionID.MaxScaleDigits = 4;
            this.txtSubscriptionID.MONEY = false;
            this.txtSubscriptionID.Name = "txtSubscriptionID";
            this.txtSubscriptionID.NUMERIC = true;
            this.txtSubscriptionID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSubscriptionID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSubscriptionID.SELECT_ALL_ON_FOCUS = true;
            this.txtSubscriptionID.Size = new System.Drawing.Size(107, 20);
            this.txtSubscriptionID.TabIndex = 1;
            this.txtSubscriptionID.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(532, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "اشتراک:";
            // 
            // txtPersonID
            // 
            this.txtPersonID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtPersonID.ALLOW_NEGATIVE = false;
            this.txtPersonID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPersonID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonID.Location = new System.Drawing.Point(585, 20);
            this.txtPersonID.MaxScaleDigits = 4;
            this.txtPersonID.MONEY = false;
            this.txtPersonID.Name = "txtPersonID";
            this.txtPersonID.NUMERIC = true;
            this.txtPersonID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtPersonID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtPersonID.SELECT_ALL_ON_FOCUS = true;
            this.txtPersonID.Size = new System.Drawing.Size(113, 20);
            this.txtPersonID.TabIndex = 0;
            this.txtPersonID.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(704, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "شناسه فرد:";
            // 
            // txtSelectedGroups
            // 
            this.txtSelectedGroups.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSelectedGroups.ALLOW_NEGATIVE = false;
            this.txtSelectedGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSelectedGroups.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSelectedGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSelectedGroups.Location = new System.Drawing.Point(147, 22);
            this.txtSelectedGroups.MaxScaleDigits = 4;
            this.txtSelectedGroups.MONEY = false;
            this.txtSelectedGroups.Name = "txtSelectedGroups";
            this.txtSelectedGroups.NUMERIC = false;
            this.txtSelectedGroups.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSelectedGroups.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSelectedGroups.ReadOnly = true;
            this.txtSelectedGroups.SELECT_ALL_ON_FOCUS = true;
            this.txtSelectedGroups.Size = new System.Drawing.Size(208, 20);
            this.txtSelectedGroups.TabIndex = 2;
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(490, 46);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(361, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "گروه‌های:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(704, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "متن جستجو:";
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
            this.groupBox2.Location = new System.Drawing.Point(0, 329);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(777, 59);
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
            this.btnSortCompanyIDS.Click += new System.EventHandler(this.btnSortCompanyIDS_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(158, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(540, 25);
            this.label3.TabIndex = 43;
            this.label3.Text = "[...]";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(704, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "توضیحات:";
            // 
            // btnSendSmsToChoosenOne
            // 
            this.btnSendSmsToChoosenOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendSmsToChoosenOne.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendSmsToChoosenOne.Image = global::mChapyar.Properties.Resources.send5;
            this.btnSendSmsToChoosenOne.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSendSmsToChoosenOne.Location = new System.Drawing.Point(450, 27);
            this.btnSendSmsToChoosenOne.Name = "btnSendSmsToChoosenOne";
            this.btnSendSmsToChoosenOne.Size = new System.Drawing.Size(221, 24);
            this.btnSendSmsToChoosenOne.TabIndex = 4;
            this.btnSendSmsToChoosenOne.Text = "ارسال پیامک به انتخاب شده‌ها (Ctrl + 1)";
            this.btnSendSmsToChoosenOne.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSendSmsToChoosenOne.Click += new System.EventHandler(this.btnSendSmsToChoosenOne_Click);
            // 
            // pnlFunctions
            // 
            this.pnlFunctions.Controls.Add(this.radSplitButton1);
            this.pnlFunctions.Controls.Add(this.btnHelp1);
            this.pnlFunctions.Controls.Add(this.btnPrint);
            this.pnlFunctions.Controls.Add(this.btnAddPerson);
            this.pnlFunctions.Controls.Add(this.btnDeletePerson);
            this.pnlFunctions.Controls.Add(this.btnEditPerson);
            this.pnlFunctions.Controls.Add(this.btnSendSmsToChoosenOne);
            this.pnlFunctions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFunctions.Location = new System.Drawing.Point(0, 388);
            this.pnlFunctions.Name = "pnlFunctions";
            this.pnlFunctions.Size = new System.Drawing.Size(777, 54);
            this.pnlFunctions.TabIndex = 4;
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radSplitButton1.Image = global::mChapyar.Properties.Resources.info8;
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnMakeSubscriptionIDForAllPerosons,
            this.btnMakeSubscriptionIDBasedOnMobile,
            this.btnAddAllMobilesToTelegramyar});
            this.radSplitButton1.Location = new System.Drawing.Point(46, 27);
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
            this.btnMakeSubscriptionIDForAllPerosons.Image = global::mChapyar.Properties.Resources.info8;
            this.btnMakeSubscriptionIDForAllPerosons.Name = "btnMakeSubscriptionIDForAllPerosons";
            this.btnMakeSubscriptionIDForAllPerosons.Text = "ساخت کد اشتراک برای کلیه افراد بر اساس شناسه";
            this.btnMakeSubscriptionIDForAllPerosons.Click += new System.EventHandler(this.btnMakeSubscriptionIDForAllPerosons_Click);
            // 
            // btnMakeSubscriptionIDBasedOnMobile
            // 
            this.btnMakeSubscriptionIDBasedOnMobile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMakeSubscriptionIDBasedOnMobile.Image = global::mChapyar.Properties.Resources.info8;
            this.btnMakeSubscriptionIDBasedOnMobile.Name = "btnMakeSubscriptionIDBasedOnMobile";
            this.btnMakeSubscriptionIDBasedOnMobile.Text = "ساخت کد اشتراک برای کلیه افراد بر اساس موبایل";
            this.btnMakeSubscriptionIDBasedOnMobile.Click += new System.EventHandler(this.btnMakeSubscriptionIDBasedOnMobile_Click);
            // 
            // btnAddAllMobilesToTelegramyar
            // 
            this.btnAddAllMobilesToTelegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddAllMobilesToTelegramyar.Image = global::mChapyar.Properties.Resources.telegram_16x16_1;
            this.btnAddAllMobilesToTelegramyar.Name = "btnAddAllMobilesToTelegramyar";
            this.btnAddAllMobilesToTelegramyar.Text = "افزودن همه شماره‌ها به تلگرامیار";
            this.btnAddAllMobilesToTelegramyar.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.btnAddAllMobilesToTelegramyar.Click += new System.EventHandler(this.btnAddAllMobilesToTelegramyar_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 27);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(677, 27);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // chxSelectAll
            // 
            this.chxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxSelectAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSelectAll.Location = new System.Drawing.Point(690, 3);
            this.chxSelectAll.Name = "chxSelectAll";
            this.chxSelectAll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxSelectAll.Size = new System.Drawing.Size(75, 17);
            this.chxSelectAll.TabIndex = 1;
            this.chxSelectAll.Text = "انتخاب همه";
            this.chxSelectAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxSelectAll_ToggleStateChanged);
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chxSelectAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(777, 24);
            this.panel1.TabIndex = 5;
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radProgressBarElement1,
            this.lblProgressNotification});
            this.radStatusStrip1.Location = new System.Drawing.Point(0, 442);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(777, 26);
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
            this.lblProgressNotification.Text = "لطفا تا پاین انجام عملیات این صفحه را نبندید";
            this.lblProgressNotification.TextWrap = true;
            this.lblProgressNotification.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // bgwOperation
            // 
            this.bgwOperation.WorkerReportsProgress = true;
            this.bgwOperation.WorkerSupportsCancellation = true;
            this.bgwOperation.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwOperation_DoWork);
            this.bgwOperation.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwOperation_ProgressChanged);
            this.bgwOperation.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwOperation_RunWorkerCompleted);
            // 
            // frmManagePersons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 468);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gpxSearch);
            this.Controls.Add(this.pnlFunctions);
            this.Controls.Add(this.radStatusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManagePersons";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت افراد";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManagePersons_FormClosed);
            this.Load += new System.EventHandler(this.frmManagePersons_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManagePersons_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeletePerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditPerson)).EndInit();
            this.gpxSearch.ResumeLayout(false);
            this.gpxSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsSeller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxIsPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnChooseGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortCompanyIDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSendSmsToChoosenOne)).EndInit();
            this.pnlFunctions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSelectAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mChapyar.user_control.DerivedControl.MyRadGridView dgvData;
        private Telerik.WinControls.UI.RadButton btnAddPerson;
        private Telerik.WinControls.UI.RadButton btnDeletePerson;
        private Telerik.WinControls.UI.RadButton btnEditPerson;
        private System.Windows.Forms.GroupBox gpxSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        public database_classes.personClass pc = new database_classes.personClass();
        public bool isSeller = false;
        public bool isPartner = false;
        public bool selectMode = false;
        public int selectedID = -1;
        public System.Collections.Generic.List<string> callNos = new System.Collections.Generic.List<string>();
        public string userName = "";
        public string passWord = "";
        public long chatID = -1;
        public System.Collections.Generic.List<int> selectedGroups = new System.Collections.Generic.List<int>();
        private BrightIdeasSoftware.OLVColumn fixedTelColumn;
        private BrightIdeasSoftware.OLVColumn personTypeColumn;
        private BrightIdeasSoftware.OLVColumn companyNameColumn;
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        private orderDataSet orderDataSet;
        private System.Windows.Forms.BindingSource personBindingSource;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter personTableAdapter;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtPersonID;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnSendSmsToChoosenOne;
        private Telerik.WinControls.UI.RadButton btnSortCompanyIDS;
        private Telerik.WinControls.UI.RadCheckBox chxIsSeller;
        private Telerik.WinControls.UI.RadCheckBox chxIsPartner;
        private System.Windows.Forms.Panel pnlFunctions;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSubscriptionID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private chapYarDataSet chapYarDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSelectedGroups;
        private Telerik.WinControls.UI.RadButton btnChooseGroups;
        private Telerik.WinControls.UI.RadCheckBox chxSelectAll;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.RadSplitButton radSplitButton1;
        private Telerik.WinControls.UI.RadMenuItem btnMakeSubscriptionIDForAllPerosons;
        private Telerik.WinControls.UI.RadMenuItem btnMakeSubscriptionIDBasedOnMobile;
        private Telerik.WinControls.UI.RadMenuItem btnAddAllMobilesToTelegramyar;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadProgressBarElement radProgressBarElement1;
        private Telerik.WinControls.UI.RadLabelElement lblProgressNotification;
        private System.ComponentModel.BackgroundWorker bgwOperation;
    }
}
