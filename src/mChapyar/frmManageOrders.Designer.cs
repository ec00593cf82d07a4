namespace mChapyar
{
    public partial class frmManageOrders
    {
        void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn6 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject1 = new Telerik.WinControls.UI.ConditionalFormattingObject();
			Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject2 = new Telerik.WinControls.UI.ConditionalFormattingObject();
			Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn7 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn31 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn35 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn36 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn37 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn38 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn39 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn5 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn40 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn41 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn42 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn43 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn44 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn8 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn45 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn46 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn47 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn53 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn48 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn49 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn14 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn50 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn51 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn52 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn53 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn59 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn15 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn54 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn55 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn56 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn57 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn6 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn7 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn60 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn61 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn62 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn63 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn16 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
			Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn64 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn58 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn59 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn60 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn61 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn62 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn63 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn64 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn65 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn66 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn67 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn68 = new Telerik.WinControls.UI.GridViewDecimalColumn();
			this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
			this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
			this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
			this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
			this.dgvData = new Telerik.WinControls.UI.RadGridView();
			this.ClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnEdit = new Telerik.WinControls.UI.RadButton();
			this.faxColumn = new BrightIdeasSoftware.OLVColumn();
			this.telColumn = new BrightIdeasSoftware.OLVColumn();
			this.btnDelete = new Telerik.WinControls.UI.RadButton();
			this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
			this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
			this.btnSearch = new Telerik.WinControls.UI.RadButton();
			this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.lblSearch = new System.Windows.Forms.Label();
			this.gpxSearch = new System.Windows.Forms.GroupBox();
			this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
			this.deviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
			this.cmxProject = new Telerik.WinControls.UI.RadDropDownList();
			this.markazhazineBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.accountingDataSet = new BELNOREL.ChapyarBT.accountingDataSet();
			this.cmxDesigner = new Telerik.WinControls.UI.RadDropDownList();
			this.usersBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.lblDeviceNotification = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.lblDesignNotification = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.cmxProcess = new Telerik.WinControls.UI.RadDropDownList();
			this.processesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
			this.label3 = new System.Windows.Forms.Label();
			this.cmxOrderType = new Telerik.WinControls.UI.RadDropDownList();
			this.orderTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.cmxOrderStatus = new Telerik.WinControls.UI.RadDropDownList();
			this.orderStatusEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnColorPalette = new Telerik.WinControls.UI.RadButton();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFormNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.txtFactorID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtFactorOrderID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.btnAdd = new Telerik.WinControls.UI.RadDropDownButton();
			this.btnAddBuy = new Telerik.WinControls.UI.RadMenuItem();
			this.btnAddBargashtBuy = new Telerik.WinControls.UI.RadMenuItem();
			this.btnAddSell = new Telerik.WinControls.UI.RadMenuItem();
			this.btnAddBargashtSell = new Telerik.WinControls.UI.RadMenuItem();
			this.dgvDataDetails = new Telerik.WinControls.UI.RadGridView();
			this.orderItemsClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.processesTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
			this.btnPhasesAndStatus = new Telerik.WinControls.UI.RadDropDownButton();
			this.btnGoToNextPhase = new Telerik.WinControls.UI.RadMenuItem();
			this.btnGoToPrevPhase = new Telerik.WinControls.UI.RadMenuItem();
			this.btnGoToSpecificPhase = new Telerik.WinControls.UI.RadMenuItem();
			this.btnDoneOrders = new Telerik.WinControls.UI.RadMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
			this.deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
			this.lblDeviceItemNotification = new System.Windows.Forms.Label();
			this.lblDesignItemNotification = new System.Windows.Forms.Label();
			this.markaz_hazineTableAdapter = new BELNOREL.ChapyarBT.accountingDataSetTableAdapters.markaz_hazineTableAdapter();
			this.radSplitButton1 = new Telerik.WinControls.UI.RadSplitButton();
			this.selectOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.selectOrdersTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.selectOrdersTableAdapter();
			this.btnLoadPrev = new Telerik.WinControls.UI.RadButton();
			this.btnLoadNext = new Telerik.WinControls.UI.RadButton();
			this.lblLoadNumber = new System.Windows.Forms.Label();
			this.radGridView1 = new Telerik.WinControls.UI.RadGridView();
			this.btnLoadAll = new Telerik.WinControls.UI.RadButton();
			this.btnloadMore = new Telerik.WinControls.UI.RadButton();
			this.lblAccount = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
			this.gpxSearch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxProject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxProcess)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColorPalette)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPhasesAndStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnloadMore)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// enumBinder1
			// 
			this.enumBinder1.Source = typeof(mChapyar.database_classes.orderTypeEnum);
			gridViewComboBoxColumn1.DataSource = this.enumBinder1;
			gridViewComboBoxColumn1.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
			gridViewComboBoxColumn1.DisplayMember = "Description";
			gridViewComboBoxColumn1.FieldName = "ORDER_TYPE";
			gridViewComboBoxColumn1.HeaderText = "ORDER_TYPE";
			gridViewComboBoxColumn1.IsAutoGenerated = true;
			gridViewComboBoxColumn1.Name = "ORDER_TYPE";
			gridViewComboBoxColumn1.ValueMember = "Value";
			this.enumBinder1.Target = gridViewComboBoxColumn1;
			// 
			// enumBinder2
			// 
			this.enumBinder2.Source = typeof(mChapyar.database_classes.orderStatusEnum);
			gridViewComboBoxColumn2.DataSource = this.enumBinder2;
			gridViewComboBoxColumn2.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
			gridViewComboBoxColumn2.DisplayMember = "Description";
			gridViewComboBoxColumn2.FieldName = "STATUS";
			gridViewComboBoxColumn2.HeaderText = "STATUS";
			gridViewComboBoxColumn2.IsAutoGenerated = true;
			gridViewComboBoxColumn2.Name = "STATUS";
			gridViewComboBoxColumn2.ValueMember = "Value";
			this.enumBinder2.Target = gridViewComboBoxColumn2;
			// 
			// enumBinder3
			// 
			this.enumBinder3.Source = typeof(mChapyar.utils_class.refTypeEnum);
			gridViewComboBoxColumn3.DataSource = this.enumBinder3;
			gridViewComboBoxColumn3.DataType = typeof(mChapyar.utils_class.refTypeEnum);
			gridViewComboBoxColumn3.DisplayMember = "Description";
			gridViewComboBoxColumn3.FieldName = "REF_TYPE";
			gridViewComboBoxColumn3.HeaderText = "REF_TYPE";
			gridViewComboBoxColumn3.IsAutoGenerated = true;
			gridViewComboBoxColumn3.Name = "REF_TYPE";
			gridViewComboBoxColumn3.ValueMember = "Value";
			this.enumBinder3.Target = gridViewComboBoxColumn3;
			// 
			// enumBinder4
			// 
			this.enumBinder4.Source = typeof(mChapyar.utils_class.refTypeEnum);
			gridViewComboBoxColumn4.DataSource = this.enumBinder4;
			gridViewComboBoxColumn4.DataType = typeof(mChapyar.utils_class.refTypeEnum);
			gridViewComboBoxColumn4.DisplayMember = "Description";
			gridViewComboBoxColumn4.FieldName = "REF_TYPE";
			gridViewComboBoxColumn4.HeaderText = "REF_TYPE";
			gridViewComboBoxColumn4.IsAutoGenerated = true;
			gridViewComboBoxColumn4.Name = "REF_TYPE";
			gridViewComboBoxColumn4.ValueMember = "Value";
			this.enumBinder4.Target = gridViewComboBoxColumn4;
			// 
			// dgvData
			// 
			this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.dgvData.ForeColor = System.Drawing.Color.Black;
			this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.dgvData.Location = new System.Drawing.Point(12, 183);
			// 
			// 
			// 
			this.dgvData.MasterTemplate.AllowAddNewRow = false;
			this.dgvData.MasterTemplate.AllowDeleteRow = false;
			this.dgvData.MasterTemplate.AllowEditRow = false;
			this.dgvData.MasterTemplate.AutoGenerateColumns = false;
			gridViewDecimalColumn1.AllowGroup = false;
			gridViewDecimalColumn1.DataType = typeof(int);
			gridViewDecimalColumn1.EnableExpressionEditor = false;
			gridViewDecimalColumn1.FieldName = "ID";
			gridViewDecimalColumn1.HeaderText = "#";
			gridViewDecimalColumn1.IsAutoGenerated = true;
			gridViewDecimalColumn1.Name = "ID";
			gridViewDecimalColumn1.ReadOnly = true;
			gridViewDecimalColumn1.Width = 45;
			gridViewTextBoxColumn1.EnableExpressionEditor = false;
			gridViewTextBoxColumn1.FieldName = "DESCRIPTION";
			gridViewTextBoxColumn1.HeaderText = "توضیحات";
			gridViewTextBoxColumn1.IsAutoGenerated = true;
			gridViewTextBoxColumn1.IsVisible = false;
			gridViewTextBoxColumn1.Name = "DESCRIPTION";
			gridViewDateTimeColumn1.EnableExpressionEditor = false;
			gridViewDateTimeColumn1.FieldName = "ENTRY_DATE";
			gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت میلادی";
			gridViewDateTimeColumn1.IsAutoGenerated = true;
			gridViewDateTimeColumn1.IsVisible = false;
			gridViewDateTimeColumn1.Name = "ENTRY_DATE";
			gridViewDateTimeColumn1.ReadOnly = true;
			gridViewDateTimeColumn1.VisibleInColumnChooser = false;
			gridViewDateTimeColumn2.EnableExpressionEditor = false;
			gridViewDateTimeColumn2.FieldName = "MODIFY_DATE";
			gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر میلادی";
			gridViewDateTimeColumn2.IsAutoGenerated = true;
			gridViewDateTimeColumn2.IsVisible = false;
			gridViewDateTimeColumn2.Name = "MODIFY_DATE";
			gridViewDateTimeColumn2.ReadOnly = true;
			gridViewDateTimeColumn2.VisibleInColumnChooser = false;
			gridViewTextBoxColumn2.EnableExpressionEditor = false;
			gridViewTextBoxColumn2.FieldName = "FACTOR_ID";
			gridViewTextBoxColumn2.HeaderText = "شماره فاکتور";
			gridViewTextBoxColumn2.IsAutoGenerated = true;
			gridViewTextBoxColumn2.Name = "FACTOR_ID";
			gridViewTextBoxColumn2.ReadOnly = true;
			gridViewTextBoxColumn2.Width = 73;
			gridViewTextBoxColumn3.EnableExpressionEditor = false;
			gridViewTextBoxColumn3.FieldName = "PERSON_NAME";
			gridViewTextBoxColumn3.HeaderText = "نام فرد";
			gridViewTextBoxColumn3.IsAutoGenerated = true;
			gridViewTextBoxColumn3.Name = "PERSON_NAME";
			gridViewTextBoxColumn3.ReadOnly = true;
			gridViewTextBoxColumn3.Width = 101;
			gridViewComboBoxColumn5.DataSource = this.enumBinder1;
			gridViewComboBoxColumn5.DataType = typeof(object);
			gridViewComboBoxColumn5.DisplayMember = "Description";
			gridViewComboBoxColumn5.EnableExpressionEditor = false;
			gridViewComboBoxColumn5.FieldName = "ORDER_TYPE";
			gridViewComboBoxColumn5.HeaderText = "ORDER_TYPE";
			gridViewComboBoxColumn5.IsAutoGenerated = true;
			gridViewComboBoxColumn5.IsVisible = false;
			gridViewComboBoxColumn5.Name = "ORDER_TYPE";
			gridViewComboBoxColumn5.ReadOnly = true;
			gridViewComboBoxColumn5.ValueMember = "Value";
			gridViewComboBoxColumn5.VisibleInColumnChooser = false;
			gridViewTextBoxColumn4.EnableExpressionEditor = false;
			gridViewTextBoxColumn4.FieldName = "PERSON_TEL";
			gridViewTextBoxColumn4.HeaderText = "شماره تلفن فرد";
			gridViewTextBoxColumn4.IsAutoGenerated = true;
			gridViewTextBoxColumn4.Name = "PERSON_TEL";
			gridViewTextBoxColumn4.ReadOnly = true;
			gridViewTextBoxColumn4.Width = 88;
			gridViewTextBoxColumn5.EnableExpressionEditor = false;
			gridViewTextBoxColumn5.FieldName = "PERSON_COMPANY_NAME";
			gridViewTextBoxColumn5.HeaderText = "نام سازمان";
			gridViewTextBoxColumn5.IsAutoGenerated = true;
			gridViewTextBoxColumn5.Name = "PERSON_COMPANY_NAME";
			gridViewTextBoxColumn5.ReadOnly = true;
			gridViewTextBoxColumn5.Width = 87;
			gridViewTextBoxColumn6.EnableExpressionEditor = false;
			gridViewTextBoxColumn6.FieldName = "ORDER_TYPE_STRING";
			gridViewTextBoxColumn6.HeaderText = "نوع سفارش";
			gridViewTextBoxColumn6.IsAutoGenerated = true;
			gridViewTextBoxColumn6.Name = "ORDER_TYPE_STRING";
			gridViewTextBoxColumn6.ReadOnly = true;
			gridViewTextBoxColumn6.Width = 65;
			gridViewCheckBoxColumn1.EnableExpressionEditor = false;
			gridViewCheckBoxColumn1.FieldName = "IS_PISH_FACTOR";
			gridViewCheckBoxColumn1.HeaderText = "پیش\u200Cفاکتور؟";
			gridViewCheckBoxColumn1.IsAutoGenerated = true;
			gridViewCheckBoxColumn1.MinWidth = 20;
			gridViewCheckBoxColumn1.Name = "IS_PISH_FACTOR";
			gridViewCheckBoxColumn1.ReadOnly = true;
			gridViewCheckBoxColumn1.Width = 68;
			gridViewTextBoxColumn7.EnableExpressionEditor = false;
			gridViewTextBoxColumn7.FieldName = "ACCEPT_TYPE_NAME";
			gridViewTextBoxColumn7.HeaderText = "نحوه پذیرش";
			gridViewTextBoxColumn7.IsAutoGenerated = true;
			gridViewTextBoxColumn7.Name = "ACCEPT_TYPE_NAME";
			gridViewTextBoxColumn7.ReadOnly = true;
			gridViewTextBoxColumn7.Width = 80;
			gridViewTextBoxColumn8.EnableExpressionEditor = false;
			gridViewTextBoxColumn8.FieldName = "CAPTION";
			gridViewTextBoxColumn8.HeaderText = "عنوان سفارش";
			gridViewTextBoxColumn8.IsAutoGenerated = true;
			gridViewTextBoxColumn8.Name = "CAPTION";
			gridViewTextBoxColumn8.Width = 157;
			gridViewTextBoxColumn9.EnableExpressionEditor = false;
			gridViewTextBoxColumn9.FieldName = "LAST_PROCESS_NAME";
			gridViewTextBoxColumn9.HeaderText = "مرحله سفارش";
			gridViewTextBoxColumn9.IsAutoGenerated = true;
			gridViewTextBoxColumn9.Name = "LAST_PROCESS_NAME";
			gridViewTextBoxColumn9.ReadOnly = true;
			gridViewTextBoxColumn9.Width = 90;
			gridViewDecimalColumn2.EnableExpressionEditor = false;
			gridViewDecimalColumn2.FieldName = "OVERALL_PRICE";
			gridViewDecimalColumn2.FormatString = "{0:N0}";
			gridViewDecimalColumn2.HeaderText = "قیمت نهایی";
			gridViewDecimalColumn2.IsAutoGenerated = true;
			gridViewDecimalColumn2.Name = "OVERALL_PRICE";
			gridViewDecimalColumn2.ReadOnly = true;
			gridViewDecimalColumn2.Width = 80;
			gridViewDecimalColumn3.EnableExpressionEditor = false;
			gridViewDecimalColumn3.FieldName = "REMAIN_ACCOUNT";
			gridViewDecimalColumn3.FormatString = "{0:N0}";
			gridViewDecimalColumn3.HeaderText = "مانده سفارش";
			gridViewDecimalColumn3.IsAutoGenerated = true;
			gridViewDecimalColumn3.Name = "REMAIN_ACCOUNT";
			gridViewDecimalColumn3.ReadOnly = true;
			gridViewDecimalColumn3.Width = 89;
			gridViewDecimalColumn4.EnableExpressionEditor = false;
			gridViewDecimalColumn4.FieldName = "PERSON_REMAIN_ACCOUNT";
			gridViewDecimalColumn4.FormatString = "{0:N0}";
			gridViewDecimalColumn4.HeaderText = "مانده کل فرد";
			gridViewDecimalColumn4.IsAutoGenerated = true;
			gridViewDecimalColumn4.IsVisible = false;
			gridViewDecimalColumn4.Name = "PERSON_REMAIN_ACCOUNT";
			gridViewDecimalColumn4.VisibleInColumnChooser = false;
			gridViewDecimalColumn4.Width = 89;
			gridViewCheckBoxColumn2.EnableExpressionEditor = false;
			gridViewCheckBoxColumn2.FieldName = "HAVE_OVERALL_SERVICES";
			gridViewCheckBoxColumn2.HeaderText = "خدمات کلی دارد؟";
			gridViewCheckBoxColumn2.IsAutoGenerated = true;
			gridViewCheckBoxColumn2.MinWidth = 20;
			gridViewCheckBoxColumn2.Name = "HAVE_OVERALL_SERVICES";
			gridViewCheckBoxColumn2.Width = 94;
			gridViewTextBoxColumn10.EnableExpressionEditor = false;
			gridViewTextBoxColumn10.FieldName = "FARSI_ENTRY_DATE";
			gridViewTextBoxColumn10.HeaderText = "تاریخ ثبت";
			gridViewTextBoxColumn10.IsAutoGenerated = true;
			gridViewTextBoxColumn10.Name = "FARSI_ENTRY_DATE";
			gridViewTextBoxColumn10.ReadOnly = true;
			gridViewTextBoxColumn10.Width = 82;
			gridViewTextBoxColumn11.EnableExpressionEditor = false;
			gridViewTextBoxColumn11.FieldName = "FARSI_MODIFY_DATE";
			gridViewTextBoxColumn11.HeaderText = "تاریخ آخرین تغییر";
			gridViewTextBoxColumn11.IsAutoGenerated = true;
			gridViewTextBoxColumn11.Name = "FARSI_MODIFY_DATE";
			gridViewTextBoxColumn11.ReadOnly = true;
			gridViewTextBoxColumn11.Width = 85;
			gridViewDateTimeColumn3.EnableExpressionEditor = false;
			gridViewDateTimeColumn3.FieldName = "FACTOR_DATE";
			gridViewDateTimeColumn3.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn3.HeaderText = "تاریخ ثبت در فاکتور";
			gridViewDateTimeColumn3.IsAutoGenerated = true;
			gridViewDateTimeColumn3.IsVisible = false;
			gridViewDateTimeColumn3.Name = "FACTOR_DATE";
			gridViewDateTimeColumn3.ReadOnly = true;
			gridViewDateTimeColumn3.VisibleInColumnChooser = false;
			gridViewTextBoxColumn12.EnableExpressionEditor = false;
			gridViewTextBoxColumn12.FieldName = "FARSI_FACTOR_DATE";
			gridViewTextBoxColumn12.HeaderText = "تاریخ ثبت در فاکتور";
			gridViewTextBoxColumn12.IsAutoGenerated = true;
			gridViewTextBoxColumn12.Name = "FARSI_FACTOR_DATE";
			gridViewTextBoxColumn12.ReadOnly = true;
			gridViewTextBoxColumn12.Width = 92;
			gridViewDecimalColumn5.DataType = typeof(int);
			gridViewDecimalColumn5.EnableExpressionEditor = false;
			gridViewDecimalColumn5.FieldName = "PERSON_ID";
			gridViewDecimalColumn5.HeaderText = "شناسه مشتری";
			gridViewDecimalColumn5.IsAutoGenerated = true;
			gridViewDecimalColumn5.IsVisible = false;
			gridViewDecimalColumn5.Name = "PERSON_ID";
			gridViewDecimalColumn5.ReadOnly = true;
			gridViewTextBoxColumn13.DataType = typeof(mChapyar.database_classes.personClass);
			gridViewTextBoxColumn13.EnableExpressionEditor = false;
			gridViewTextBoxColumn13.FieldName = "PERSON";
			gridViewTextBoxColumn13.HeaderText = "PERSON";
			gridViewTextBoxColumn13.IsAutoGenerated = true;
			gridViewTextBoxColumn13.IsVisible = false;
			gridViewTextBoxColumn13.Name = "PERSON";
			gridViewTextBoxColumn13.ReadOnly = true;
			gridViewTextBoxColumn13.VisibleInColumnChooser = false;
			gridViewDateTimeColumn4.EnableExpressionEditor = false;
			gridViewDateTimeColumn4.FieldName = "OVERALL_DELIVERY_DATE";
			gridViewDateTimeColumn4.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn4.HeaderText = "OVERALL_DELIVERY_DATE";
			gridViewDateTimeColumn4.IsAutoGenerated = true;
			gridViewDateTimeColumn4.IsVisible = false;
			gridViewDateTimeColumn4.Name = "OVERALL_DELIVERY_DATE";
			gridViewDateTimeColumn4.ReadOnly = true;
			gridViewDateTimeColumn4.VisibleInColumnChooser = false;
			gridViewDateTimeColumn4.Width = 174;
			gridViewTextBoxColumn14.EnableExpressionEditor = false;
			gridViewTextBoxColumn14.FieldName = "FA_OVERALL_DELIVERY_DATE";
			gridViewTextBoxColumn14.HeaderText = "تاریخ تحویل کلی سفارش";
			gridViewTextBoxColumn14.IsAutoGenerated = true;
			gridViewTextBoxColumn14.IsVisible = false;
			gridViewTextBoxColumn14.Name = "FA_OVERALL_DELIVERY_DATE";
			gridViewTextBoxColumn14.ReadOnly = true;
			gridViewTextBoxColumn15.EnableExpressionEditor = false;
			gridViewTextBoxColumn15.FieldName = "DELIVERY_TYPE_NAME";
			gridViewTextBoxColumn15.HeaderText = "نحوه تحویل";
			gridViewTextBoxColumn15.IsAutoGenerated = true;
			gridViewTextBoxColumn15.Name = "DELIVERY_TYPE_NAME";
			gridViewTextBoxColumn15.ReadOnly = true;
			gridViewTextBoxColumn15.Width = 100;
			gridViewTextBoxColumn16.EnableExpressionEditor = false;
			gridViewTextBoxColumn16.FieldName = "DELIVERY_ADDRESS";
			gridViewTextBoxColumn16.HeaderText = "آدرس تحویل";
			gridViewTextBoxColumn16.IsAutoGenerated = true;
			gridViewTextBoxColumn16.Name = "DELIVERY_ADDRESS";
			gridViewTextBoxColumn16.Width = 112;
			gridViewCheckBoxColumn3.EnableExpressionEditor = false;
			gridViewCheckBoxColumn3.FieldName = "TRANSFEREE_It_SELF";
			gridViewCheckBoxColumn3.HeaderText = "تحویل گیرنده خود مشتری؟";
			gridViewCheckBoxColumn3.IsAutoGenerated = true;
			gridViewCheckBoxColumn3.IsVisible = false;
			gridViewCheckBoxColumn3.MinWidth = 20;
			gridViewCheckBoxColumn3.Name = "TRANSFEREE_It_SELF";
			gridViewCheckBoxColumn3.ReadOnly = true;
			gridViewTextBoxColumn17.EnableExpressionEditor = false;
			gridViewTextBoxColumn17.FieldName = "TRANSFEREE_NAME";
			gridViewTextBoxColumn17.HeaderText = "نام تحویل گیرنده";
			gridViewTextBoxColumn17.IsAutoGenerated = true;
			gridViewTextBoxColumn17.Name = "TRANSFEREE_NAME";
			gridViewTextBoxColumn17.Width = 109;
			gridViewTextBoxColumn18.EnableExpressionEditor = false;
			gridViewTextBoxColumn18.FieldName = "TRANSFEREE_TEL";
			gridViewTextBoxColumn18.HeaderText = "تلفن تحویل گیرنده";
			gridViewTextBoxColumn18.IsAutoGenerated = true;
			gridViewTextBoxColumn18.Name = "TRANSFEREE_TEL";
			gridViewTextBoxColumn18.Width = 104;
			gridViewTextBoxColumn19.EnableExpressionEditor = false;
			gridViewTextBoxColumn19.FieldName = "TRANSFEREE_DETAILS";
			gridViewTextBoxColumn19.HeaderText = "اطلاعات بیشتر تحویل گیرنده";
			gridViewTextBoxColumn19.IsAutoGenerated = true;
			gridViewTextBoxColumn19.Name = "TRANSFEREE_DETAILS";
			gridViewTextBoxColumn19.Width = 147;
			gridViewDecimalColumn6.EnableExpressionEditor = false;
			gridViewDecimalColumn6.FieldName = "TAX_PERCENT";
			gridViewDecimalColumn6.HeaderText = "درصد مالیات";
			gridViewDecimalColumn6.IsAutoGenerated = true;
			gridViewDecimalColumn6.IsVisible = false;
			gridViewDecimalColumn6.Name = "TAX_PERCENT";
			gridViewDecimalColumn6.ReadOnly = true;
			gridViewCheckBoxColumn4.EnableExpressionEditor = false;
			gridViewCheckBoxColumn4.FieldName = "IS_DELETED";
			gridViewCheckBoxColumn4.HeaderText = "حذف شده؟";
			gridViewCheckBoxColumn4.IsAutoGenerated = true;
			gridViewCheckBoxColumn4.MinWidth = 20;
			gridViewCheckBoxColumn4.Name = "IS_DELETED";
			gridViewCheckBoxColumn4.Width = 63;
			gridViewDecimalColumn7.DataType = typeof(int);
			gridViewDecimalColumn7.EnableExpressionEditor = false;
			gridViewDecimalColumn7.FieldName = "USER_ID";
			gridViewDecimalColumn7.HeaderText = "شناسه کاربر ثبت کننده";
			gridViewDecimalColumn7.IsAutoGenerated = true;
			gridViewDecimalColumn7.IsVisible = false;
			gridViewDecimalColumn7.Name = "USER_ID";
			gridViewDecimalColumn7.ReadOnly = true;
			gridViewDecimalColumn8.EnableExpressionEditor = false;
			gridViewDecimalColumn8.FieldName = "OVERALL_TAX_PRICE";
			gridViewDecimalColumn8.FormatString = "{0:N0}";
			gridViewDecimalColumn8.HeaderText = "مجموع مالیات";
			gridViewDecimalColumn8.IsAutoGenerated = true;
			gridViewDecimalColumn8.IsVisible = false;
			gridViewDecimalColumn8.Name = "OVERALL_TAX_PRICE";
			gridViewDecimalColumn8.ReadOnly = true;
			gridViewDecimalColumn9.EnableExpressionEditor = false;
			gridViewDecimalColumn9.FieldName = "EZAFAT_PRICE";
			gridViewDecimalColumn9.FormatString = "{0:N0}";
			gridViewDecimalColumn9.HeaderText = "اضافات";
			gridViewDecimalColumn9.IsAutoGenerated = true;
			gridViewDecimalColumn9.IsVisible = false;
			gridViewDecimalColumn9.Name = "EZAFAT_PRICE";
			gridViewDecimalColumn9.ReadOnly = true;
			gridViewDecimalColumn10.EnableExpressionEditor = false;
			gridViewDecimalColumn10.FieldName = "OVERALL_ITEMS_PPRICES";
			gridViewDecimalColumn10.FormatString = "{0:N0}";
			gridViewDecimalColumn10.HeaderText = "مجموع قیمت آیتم\u200Cها";
			gridViewDecimalColumn10.IsAutoGenerated = true;
			gridViewDecimalColumn10.IsVisible = false;
			gridViewDecimalColumn10.Name = "OVERALL_ITEMS_PPRICES";
			gridViewDecimalColumn10.ReadOnly = true;
			gridViewDecimalColumn11.EnableExpressionEditor = false;
			gridViewDecimalColumn11.FieldName = "ROUNDTO_PRICE";
			gridViewDecimalColumn11.FormatString = "{0:N0}";
			gridViewDecimalColumn11.HeaderText = "میزان کسر برای رند کردن";
			gridViewDecimalColumn11.IsAutoGenerated = true;
			gridViewDecimalColumn11.IsVisible = false;
			gridViewDecimalColumn11.Name = "ROUNDTO_PRICE";
			gridViewDecimalColumn11.ReadOnly = true;
			gridViewDecimalColumn12.DataType = typeof(int);
			gridViewDecimalColumn12.EnableExpressionEditor = false;
			gridViewDecimalColumn12.FieldName = "ACC_YEAR_ID";
			gridViewDecimalColumn12.HeaderText = "شناسه سال مالی مرتبط";
			gridViewDecimalColumn12.IsAutoGenerated = true;
			gridViewDecimalColumn12.IsVisible = false;
			gridViewDecimalColumn12.Name = "ACC_YEAR_ID";
			gridViewDecimalColumn12.ReadOnly = true;
			gridViewTextBoxColumn20.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemsClass>);
			gridViewTextBoxColumn20.EnableExpressionEditor = false;
			gridViewTextBoxColumn20.FieldName = "ORDER_ITEMS";
			gridViewTextBoxColumn20.HeaderText = "ORDER_ITEMS";
			gridViewTextBoxColumn20.IsAutoGenerated = true;
			gridViewTextBoxColumn20.IsVisible = false;
			gridViewTextBoxColumn20.Name = "ORDER_ITEMS";
			gridViewTextBoxColumn20.ReadOnly = true;
			gridViewTextBoxColumn20.VisibleInColumnChooser = false;
			gridViewTextBoxColumn21.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderKeyWordClass>);
			gridViewTextBoxColumn21.EnableExpressionEditor = false;
			gridViewTextBoxColumn21.FieldName = "ORDER_KEY_WORDS";
			gridViewTextBoxColumn21.HeaderText = "ORDER_KEY_WORDS";
			gridViewTextBoxColumn21.IsAutoGenerated = true;
			gridViewTextBoxColumn21.IsVisible = false;
			gridViewTextBoxColumn21.Name = "ORDER_KEY_WORDS";
			gridViewTextBoxColumn21.ReadOnly = true;
			gridViewTextBoxColumn21.VisibleInColumnChooser = false;
			gridViewTextBoxColumn22.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
			gridViewTextBoxColumn22.EnableExpressionEditor = false;
			gridViewTextBoxColumn22.FieldName = "ORDER_SERVICES";
			gridViewTextBoxColumn22.HeaderText = "ORDER_SERVICES";
			gridViewTextBoxColumn22.IsAutoGenerated = true;
			gridViewTextBoxColumn22.IsVisible = false;
			gridViewTextBoxColumn22.Name = "ORDER_SERVICES";
			gridViewTextBoxColumn22.ReadOnly = true;
			gridViewTextBoxColumn22.VisibleInColumnChooser = false;
			gridViewComboBoxColumn6.DataSource = this.enumBinder2;
			gridViewComboBoxColumn6.DataType = typeof(object);
			gridViewComboBoxColumn6.DisplayMember = "Description";
			gridViewComboBoxColumn6.EnableExpressionEditor = false;
			gridViewComboBoxColumn6.FieldName = "STATUS";
			gridViewComboBoxColumn6.HeaderText = "وضعیت";
			gridViewComboBoxColumn6.IsAutoGenerated = true;
			gridViewComboBoxColumn6.IsVisible = false;
			gridViewComboBoxColumn6.Name = "STATUS";
			gridViewComboBoxColumn6.ReadOnly = true;
			gridViewComboBoxColumn6.ValueMember = "Value";
			gridViewTextBoxColumn23.DataType = typeof(mChapyar.database_classes.usersClass);
			gridViewTextBoxColumn23.EnableExpressionEditor = false;
			gridViewTextBoxColumn23.FieldName = "USER";
			gridViewTextBoxColumn23.HeaderText = "USER";
			gridViewTextBoxColumn23.IsAutoGenerated = true;
			gridViewTextBoxColumn23.IsVisible = false;
			gridViewTextBoxColumn23.Name = "USER";
			gridViewTextBoxColumn23.VisibleInColumnChooser = false;
			gridViewTextBoxColumn24.EnableExpressionEditor = false;
			gridViewTextBoxColumn24.FieldName = "USER_NAME";
			gridViewTextBoxColumn24.HeaderText = "کاربر ثبت کننده";
			gridViewTextBoxColumn24.IsAutoGenerated = true;
			gridViewTextBoxColumn24.Name = "USER_NAME";
			gridViewTextBoxColumn24.ReadOnly = true;
			gridViewTextBoxColumn24.Width = 82;
			gridViewDecimalColumn13.EnableExpressionEditor = false;
			gridViewDecimalColumn13.FieldName = "OVERALL_ORDER_SERVICES_PRICE";
			gridViewDecimalColumn13.HeaderText = "مجموع قیمت خدمات کلی";
			gridViewDecimalColumn13.IsAutoGenerated = true;
			gridViewDecimalColumn13.IsVisible = false;
			gridViewDecimalColumn13.Name = "OVERALL_ORDER_SERVICES_PRICE";
			conditionalFormattingObject1.ApplyToRow = true;
			conditionalFormattingObject1.CellBackColor = System.Drawing.Color.Empty;
			conditionalFormattingObject1.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject1.CellForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject1.ConditionType = Telerik.WinControls.UI.ConditionTypes.Equal;
			conditionalFormattingObject1.Name = "NewCondition";
			conditionalFormattingObject1.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			conditionalFormattingObject1.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject1.RowForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject1.TValue1 = "تمام شده";
			conditionalFormattingObject2.ApplyToRow = true;
			conditionalFormattingObject2.CellBackColor = System.Drawing.Color.Empty;
			conditionalFormattingObject2.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject2.CellForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject2.ConditionType = Telerik.WinControls.UI.ConditionTypes.Equal;
			conditionalFormattingObject2.Name = "NewCondition";
			conditionalFormattingObject2.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			conditionalFormattingObject2.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject2.RowForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject2.TValue1 = "حذف شده";
			conditionalFormattingObject3.ApplyToRow = true;
			conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
			conditionalFormattingObject3.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject3.ConditionType = Telerik.WinControls.UI.ConditionTypes.Equal;
			conditionalFormattingObject3.Name = "NewCondition";
			conditionalFormattingObject3.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
			conditionalFormattingObject3.RowFont = new System.Drawing.Font("Tahoma", 8.25F);
			conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Empty;
			conditionalFormattingObject3.TValue1 = "انجام";
			gridViewTextBoxColumn25.ConditionalFormattingObjectList.Add(conditionalFormattingObject1);
			gridViewTextBoxColumn25.ConditionalFormattingObjectList.Add(conditionalFormattingObject2);
			gridViewTextBoxColumn25.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
			gridViewTextBoxColumn25.EnableExpressionEditor = false;
			gridViewTextBoxColumn25.FieldName = "ORDER_STATUS_STRING";
			gridViewTextBoxColumn25.HeaderText = "وضعیت سفارش";
			gridViewTextBoxColumn25.IsAutoGenerated = true;
			gridViewTextBoxColumn25.IsVisible = false;
			gridViewTextBoxColumn25.Name = "ORDER_STATUS_STRING";
			gridViewTextBoxColumn25.ReadOnly = true;
			gridViewTextBoxColumn25.VisibleInColumnChooser = false;
			gridViewTextBoxColumn25.Width = 95;
			gridViewDecimalColumn14.EnableExpressionEditor = false;
			gridViewDecimalColumn14.FieldName = "OVERALL_DISCOUNT";
			gridViewDecimalColumn14.HeaderText = "مجموع تخفیف (قبل از پرداخت)";
			gridViewDecimalColumn14.IsAutoGenerated = true;
			gridViewDecimalColumn14.IsVisible = false;
			gridViewDecimalColumn14.Name = "OVERALL_DISCOUNT";
			gridViewDecimalColumn15.DataType = typeof(int);
			gridViewDecimalColumn15.EnableExpressionEditor = false;
			gridViewDecimalColumn15.FieldName = "PRICE_ROUND_UNTIL";
			gridViewDecimalColumn15.HeaderText = "PRICE_ROUND_UNTIL";
			gridViewDecimalColumn15.IsAutoGenerated = true;
			gridViewDecimalColumn15.IsVisible = false;
			gridViewDecimalColumn15.Name = "PRICE_ROUND_UNTIL";
			gridViewDecimalColumn15.VisibleInColumnChooser = false;
			gridViewDecimalColumn15.Width = 102;
			gridViewDecimalColumn16.DataType = typeof(int);
			gridViewDecimalColumn16.EnableExpressionEditor = false;
			gridViewDecimalColumn16.FieldName = "LAST_PROCESS_ID";
			gridViewDecimalColumn16.HeaderText = "شناسه آخرین مرحله سفارش";
			gridViewDecimalColumn16.IsAutoGenerated = true;
			gridViewDecimalColumn16.IsVisible = false;
			gridViewDecimalColumn16.Name = "LAST_PROCESS_ID";
			gridViewTextBoxColumn26.DataType = typeof(mChapyar.database_classes.processesClass);
			gridViewTextBoxColumn26.EnableExpressionEditor = false;
			gridViewTextBoxColumn26.FieldName = "PROCESS";
			gridViewTextBoxColumn26.HeaderText = "PROCESS";
			gridViewTextBoxColumn26.IsAutoGenerated = true;
			gridViewTextBoxColumn26.IsVisible = false;
			gridViewTextBoxColumn26.Name = "PROCESS";
			gridViewTextBoxColumn26.VisibleInColumnChooser = false;
			gridViewTextBoxColumn27.EnableExpressionEditor = false;
			gridViewTextBoxColumn27.FieldName = "EXHIBITIVAE_NAME";
			gridViewTextBoxColumn27.HeaderText = "نام نمایشی";
			gridViewTextBoxColumn27.IsAutoGenerated = true;
			gridViewTextBoxColumn27.IsVisible = false;
			gridViewTextBoxColumn27.Name = "EXHIBITIVAE_NAME";
			gridViewDecimalColumn17.DataType = typeof(int);
			gridViewDecimalColumn17.EnableExpressionEditor = false;
			gridViewDecimalColumn17.FieldName = "ACCEPT_TYPE";
			gridViewDecimalColumn17.HeaderText = "ACCEPT_TYPE";
			gridViewDecimalColumn17.IsAutoGenerated = true;
			gridViewDecimalColumn17.IsVisible = false;
			gridViewDecimalColumn17.Name = "ACCEPT_TYPE";
			gridViewDecimalColumn17.VisibleInColumnChooser = false;
			gridViewDecimalColumn18.DataType = typeof(int);
			gridViewDecimalColumn18.EnableExpressionEditor = false;
			gridViewDecimalColumn18.FieldName = "DELIVERY_TYPE";
			gridViewDecimalColumn18.HeaderText = "DELIVERY_TYPE";
			gridViewDecimalColumn18.IsAutoGenerated = true;
			gridViewDecimalColumn18.IsVisible = false;
			gridViewDecimalColumn18.Name = "DELIVERY_TYPE";
			gridViewDecimalColumn18.VisibleInColumnChooser = false;
			gridViewTextBoxColumn28.DataType = typeof(mChapyar.database_classes.idNameTableClass);
			gridViewTextBoxColumn28.EnableExpressionEditor = false;
			gridViewTextBoxColumn28.FieldName = "ACCEPT_TYPE_CLASS";
			gridViewTextBoxColumn28.HeaderText = "ACCEPT_TYPE_CLASS";
			gridViewTextBoxColumn28.IsAutoGenerated = true;
			gridViewTextBoxColumn28.IsVisible = false;
			gridViewTextBoxColumn28.Name = "ACCEPT_TYPE_CLASS";
			gridViewTextBoxColumn28.VisibleInColumnChooser = false;
			gridViewTextBoxColumn29.DataType = typeof(mChapyar.database_classes.idNameTableClass);
			gridViewTextBoxColumn29.EnableExpressionEditor = false;
			gridViewTextBoxColumn29.FieldName = "DELIVERY_TYPE_CLASS";
			gridViewTextBoxColumn29.HeaderText = "DELIVERY_TYPE_CLASS";
			gridViewTextBoxColumn29.IsAutoGenerated = true;
			gridViewTextBoxColumn29.IsVisible = false;
			gridViewTextBoxColumn29.Name = "DELIVERY_TYPE_CLASS";
			gridViewTextBoxColumn29.VisibleInColumnChooser = false;
			gridViewDecimalColumn19.EnableExpressionEditor = false;
			gridViewDecimalColumn19.FieldName = "DISCOUNT_PERCENT";
			gridViewDecimalColumn19.HeaderText = "درصد تخفیف";
			gridViewDecimalColumn19.IsAutoGenerated = true;
			gridViewDecimalColumn19.IsVisible = false;
			gridViewDecimalColumn19.Name = "DISCOUNT_PERCENT";
			gridViewDecimalColumn20.DataType = typeof(int);
			gridViewDecimalColumn20.EnableExpressionEditor = false;
			gridViewDecimalColumn20.FieldName = "PRINT_COUNT";
			gridViewDecimalColumn20.HeaderText = "تعداد پرینت";
			gridViewDecimalColumn20.IsAutoGenerated = true;
			gridViewDecimalColumn20.Name = "PRINT_COUNT";
			gridViewDecimalColumn20.Width = 76;
			gridViewDecimalColumn21.EnableExpressionEditor = false;
			gridViewDecimalColumn21.FieldName = "VAT_PERCENT";
			gridViewDecimalColumn21.HeaderText = "درصد مالیات بر ارزش افزوده";
			gridViewDecimalColumn21.IsAutoGenerated = true;
			gridViewDecimalColumn21.IsVisible = false;
			gridViewDecimalColumn21.Name = "VAT_PERCENT";
			gridViewDecimalColumn22.EnableExpressionEditor = false;
			gridViewDecimalColumn22.FieldName = "OVERALL_VAT_PRICE";
			gridViewDecimalColumn22.HeaderText = "مالیات بر ارزش افزوده";
			gridViewDecimalColumn22.IsAutoGenerated = true;
			gridViewDecimalColumn22.IsVisible = false;
			gridViewDecimalColumn22.Name = "OVERALL_VAT_PRICE";
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
			this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn5);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn4);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
			this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn9);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
			this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn10);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn3);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn4);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn16);
			this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
			this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
			this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn6);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn16);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn26);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn27);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn17);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn18);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn28);
			this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn29);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn19);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn20);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn21);
			this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn22);
			this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
			this.dgvData.MasterTemplate.MultiSelect = true;
			this.dgvData.Name = "dgvData";
			this.dgvData.ReadOnly = true;
			this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dgvData.Size = new System.Drawing.Size(835, 183);
			this.dgvData.TabIndex = 1;
			this.dgvData.Text = "radGridView1";
			this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvData_RowFormatting);
			this.dgvData.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellEndEdit);
			this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
			this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
			this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
			// 
			// ClassBindingSource
			// 
			this.ClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderClass);
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnEdit.Image = global::mChapyar.Properties.Resources.edit4;
			this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnEdit.Location = new System.Drawing.Point(543, 372);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(105, 24);
			this.btnEdit.TabIndex = 4;
			this.btnEdit.Text = "ویرایش سفارش";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// faxColumn
			// 
			this.faxColumn.AspectName = "FAX";
			this.faxColumn.CellPadding = null;
			this.faxColumn.DisplayIndex = 4;
			this.faxColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.faxColumn.Text = "فکس";
			this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.faxColumn.Width = 84;
			// 
			// telColumn
			// 
			this.telColumn.AspectName = "TEL";
			this.telColumn.CellPadding = null;
			this.telColumn.DisplayIndex = 3;
			this.telColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.telColumn.Text = "تلفن";
			this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.telColumn.Width = 88;
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnDelete.Image = global::mChapyar.Properties.Resources.delete;
			this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnDelete.Location = new System.Drawing.Point(654, 372);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(95, 24);
			this.btnDelete.TabIndex = 3;
			this.btnDelete.Text = "حذف سفارش";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// accountTypeColumn
			// 
			this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
			this.accountTypeColumn.CellPadding = null;
			this.accountTypeColumn.DisplayIndex = 2;
			this.accountTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.accountTypeColumn.Text = "نوع حساب";
			this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.accountTypeColumn.Width = 98;
			// 
			// accountNoColumn
			// 
			this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
			this.accountNoColumn.CellPadding = null;
			this.accountNoColumn.DisplayIndex = 1;
			this.accountNoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.accountNoColumn.Text = "شماره حساب";
			this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.accountNoColumn.Width = 109;
			// 
			// btnSearch
			// 
			this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
			this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnSearch.Location = new System.Drawing.Point(669, 130);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(68, 27);
			this.btnSearch.TabIndex = 8;
			this.btnSearch.Text = "جستجو";
			this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// txtSearch
			// 
			this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtSearch.ALLOW_NEGATIVE = false;
			this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSearch.Location = new System.Drawing.Point(529, 20);
			this.txtSearch.MONEY = false;
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.NUMERIC = false;
			this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtSearch.SELECT_ALL_ON_FOCUS = true;
			this.txtSearch.Size = new System.Drawing.Size(208, 20);
			this.txtSearch.TabIndex = 0;
			this.txtSearch.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// lblSearch
			// 
			this.lblSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSearch.AutoSize = true;
			this.lblSearch.Location = new System.Drawing.Point(743, 24);
			this.lblSearch.Name = "lblSearch";
			this.lblSearch.Size = new System.Drawing.Size(67, 13);
			this.lblSearch.TabIndex = 43;
			this.lblSearch.Text = "متن جستجو:";
			// 
			// gpxSearch
			// 
			this.gpxSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gpxSearch.Controls.Add(this.cmxDevice);
			this.gpxSearch.Controls.Add(this.cmxProject);
			this.gpxSearch.Controls.Add(this.cmxDesigner);
			this.gpxSearch.Controls.Add(this.label5);
			this.gpxSearch.Controls.Add(this.lblDeviceNotification);
			this.gpxSearch.Controls.Add(this.label9);
			this.gpxSearch.Controls.Add(this.lblDesignNotification);
			this.gpxSearch.Controls.Add(this.label4);
			this.gpxSearch.Controls.Add(this.cmxProcess);
			this.gpxSearch.Controls.Add(this.label3);
			this.gpxSearch.Controls.Add(this.cmxOrderType);
			this.gpxSearch.Controls.Add(this.cmxOrderStatus);
			this.gpxSearch.Controls.Add(this.btnColorPalette);
			this.gpxSearch.Controls.Add(this.btnSearch);
			this.gpxSearch.Controls.Add(this.label2);
			this.gpxSearch.Controls.Add(this.txtFormNumber);
			this.gpxSearch.Controls.Add(this.txtFactorID);
			this.gpxSearch.Controls.Add(this.label8);
			this.gpxSearch.Controls.Add(this.txtFactorOrderID);
			this.gpxSearch.Controls.Add(this.label7);
			this.gpxSearch.Controls.Add(this.txtSearch);
			this.gpxSearch.Controls.Add(this.label6);
			this.gpxSearch.Controls.Add(this.label1);
			this.gpxSearch.Controls.Add(this.lblSearch);
			this.gpxSearch.Location = new System.Drawing.Point(12, 12);
			this.gpxSearch.Name = "gpxSearch";
			this.gpxSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gpxSearch.Size = new System.Drawing.Size(835, 165);
			this.gpxSearch.TabIndex = 0;
			this.gpxSearch.TabStop = false;
			this.gpxSearch.Text = "جستجو";
			// 
			// cmxDevice
			// 
			this.cmxDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxDevice.AutoCompleteDisplayMember = "name";
			this.cmxDevice.AutoCompleteValueMember = "id";
			this.cmxDevice.DataSource = this.deviceBindingSource;
			this.cmxDevice.DisplayMember = "name";
			this.cmxDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxDevice.Location = new System.Drawing.Point(529, 71);
			this.cmxDevice.Name = "cmxDevice";
			this.cmxDevice.Size = new System.Drawing.Size(208, 19);
			this.cmxDevice.TabIndex = 4;
			this.cmxDevice.Text = "انتخاب کنید";
			this.cmxDevice.ValueMember = "id";
			this.cmxDevice.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.radDropDownList1_SelectedIndexChanged);
			// 
			// deviceBindingSource
			// 
			this.deviceBindingSource.DataMember = "device";
			this.deviceBindingSource.DataSource = this.chapYarDataSet;
			// 
			// chapYarDataSet
			// 
			this.chapYarDataSet.DataSetName = "chapYarDataSet";
			this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cmxProject
			// 
			this.cmxProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxProject.AutoCompleteDisplayMember = "name";
			this.cmxProject.AutoCompleteValueMember = "id";
			this.cmxProject.DataSource = this.markazhazineBindingSource;
			this.cmxProject.DisplayMember = "name";
			this.cmxProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxProject.Location = new System.Drawing.Point(216, 132);
			this.cmxProject.Name = "cmxProject";
			this.cmxProject.Size = new System.Drawing.Size(208, 19);
			this.cmxProject.TabIndex = 5;
			this.cmxProject.Text = "انتخاب کنید";
			this.cmxProject.ValueMember = "id";
			this.cmxProject.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.RadDropDownList_SelectedIndexChanged);
			// 
			// markazhazineBindingSource
			// 
			this.markazhazineBindingSource.DataMember = "markaz_hazine";
			this.markazhazineBindingSource.DataSource = this.accountingDataSet;
			// 
			// accountingDataSet
			// 
			this.accountingDataSet.DataSetName = "accountingDataSet";
			this.accountingDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// cmxDesigner
			// 
			this.cmxDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxDesigner.AutoCompleteDisplayMember = "name";
			this.cmxDesigner.AutoCompleteValueMember = "id";
			this.cmxDesigner.DataSource = this.usersBindingSource;
			this.cmxDesigner.DisplayMember = "name";
			this.cmxDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxDesigner.Location = new System.Drawing.Point(216, 71);
			this.cmxDesigner.Name = "cmxDesigner";
			this.cmxDesigner.Size = new System.Drawing.Size(208, 19);
			this.cmxDesigner.TabIndex = 5;
			this.cmxDesigner.Text = "انتخاب کنید";
			this.cmxDesigner.ValueMember = "id";
			this.cmxDesigner.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.RadDropDownList_SelectedIndexChanged);
			// 
			// usersBindingSource
			// 
			this.usersBindingSource.DataMember = "users";
			this.usersBindingSource.DataSource = this.chapYarDataSet;
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(743, 73);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(45, 13);
			this.label5.TabIndex = 49;
			this.label5.Text = "دستگاه:";
			// 
			// lblDeviceNotification
			// 
			this.lblDeviceNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDeviceNotification.AutoSize = true;
			this.lblDeviceNotification.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblDeviceNotification.ForeColor = System.Drawing.Color.Red;
			this.lblDeviceNotification.Location = new System.Drawing.Point(437, 89);
			this.lblDeviceNotification.Name = "lblDeviceNotification";
			this.lblDeviceNotification.Size = new System.Drawing.Size(302, 12);
			this.lblDeviceNotification.TabIndex = 49;
			this.lblDeviceNotification.Text = "فقط سفارشات و آیتم\u200Cهای مرتبط با این دستگاه نمایش داده خواهند شد.";
			this.lblDeviceNotification.Visible = false;
			// 
			// label9
			// 
			this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(430, 134);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(33, 13);
			this.label9.TabIndex = 49;
			this.label9.Text = "پروژه:";
			// 
			// lblDesignNotification
			// 
			this.lblDesignNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDesignNotification.AutoSize = true;
			this.lblDesignNotification.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblDesignNotification.ForeColor = System.Drawing.Color.Red;
			this.lblDesignNotification.Location = new System.Drawing.Point(137, 89);
			this.lblDesignNotification.Name = "lblDesignNotification";
			this.lblDesignNotification.Size = new System.Drawing.Size(289, 12);
			this.lblDesignNotification.TabIndex = 49;
			this.lblDesignNotification.Text = "فقط سفارشات و آیتم\u200Cهای مرتبط با این طراح نمایش داده خواهند شد.";
			this.lblDesignNotification.Visible = false;
			// 
			// label4
			// 
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(430, 73);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(33, 13);
			this.label4.TabIndex = 49;
			this.label4.Text = "طراح:";
			// 
			// cmxProcess
			// 
			this.cmxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxProcess.AutoCompleteDisplayMember = "name";
			this.cmxProcess.AutoCompleteValueMember = "id";
			this.cmxProcess.DataSource = this.processesBindingSource;
			this.cmxProcess.DisplayMember = "name";
			this.cmxProcess.Enabled = false;
			this.cmxProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxProcess.Location = new System.Drawing.Point(216, 46);
			this.cmxProcess.Name = "cmxProcess";
			this.cmxProcess.Size = new System.Drawing.Size(208, 19);
			this.cmxProcess.TabIndex = 3;
			this.cmxProcess.Text = "انتخاب کنید";
			this.cmxProcess.ValueMember = "id";
			// 
			// processesBindingSource
			// 
			this.processesBindingSource.DataMember = "processes";
			this.processesBindingSource.DataSource = this.orderDataSet;
			// 
			// orderDataSet
			// 
			this.orderDataSet.DataSetName = "orderDataSet";
			this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label3
			// 
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(430, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(39, 13);
			this.label3.TabIndex = 49;
			this.label3.Text = "مرحله:";
			// 
			// cmxOrderType
			// 
			this.cmxOrderType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxOrderType.AutoCompleteDisplayMember = "NAME";
			this.cmxOrderType.AutoCompleteValueMember = "NUMERIC_INDEX";
			this.cmxOrderType.DataSource = this.orderTypeEnumManagerBindingSource;
			this.cmxOrderType.DisplayMember = "NAME";
			this.cmxOrderType.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxOrderType.Location = new System.Drawing.Point(216, 21);
			this.cmxOrderType.Name = "cmxOrderType";
			this.cmxOrderType.Size = new System.Drawing.Size(208, 19);
			this.cmxOrderType.TabIndex = 1;
			this.cmxOrderType.Text = "انتخاب کنید";
			this.cmxOrderType.ValueMember = "NUMERIC_INDEX";
			this.cmxOrderType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxOrderStatus_SelectedIndexChanged);
			// 
			// orderTypeEnumManagerBindingSource
			// 
			this.orderTypeEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderTypeEnumManager);
			// 
			// cmxOrderStatus
			// 
			this.cmxOrderStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmxOrderStatus.AutoCompleteDisplayMember = "NAME";
			this.cmxOrderStatus.AutoCompleteValueMember = "NUMERIC_INDEX";
			this.cmxOrderStatus.DataSource = this.orderStatusEnumManagerBindingSource;
			this.cmxOrderStatus.DisplayMember = "NAME";
			this.cmxOrderStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cmxOrderStatus.Location = new System.Drawing.Point(529, 46);
			this.cmxOrderStatus.Name = "cmxOrderStatus";
			this.cmxOrderStatus.Size = new System.Drawing.Size(208, 19);
			this.cmxOrderStatus.TabIndex = 2;
			this.cmxOrderStatus.Text = "انتخاب کنید";
			this.cmxOrderStatus.ValueMember = "NUMERIC_INDEX";
			this.cmxOrderStatus.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxOrderStatus_SelectedIndexChanged);
			// 
			// orderStatusEnumManagerBindingSource
			// 
			this.orderStatusEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderStatusEnumManager);
			// 
			// btnColorPalette
			// 
			this.btnColorPalette.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnColorPalette.Image = global::mChapyar.Properties.Resources.color_palette1;
			this.btnColorPalette.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnColorPalette.Location = new System.Drawing.Point(6, 13);
			this.btnColorPalette.Name = "btnColorPalette";
			this.btnColorPalette.Size = new System.Drawing.Size(30, 27);
			this.btnColorPalette.TabIndex = 1;
			this.btnColorPalette.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.toolTip1.SetToolTip(this.btnColorPalette, "رنگ سفید: سفارشات ثبت شده\r\nرنگ بنفش: سفارشات در حال انجام\r\nرنگ سبز: سفارشات " +
        "تمام شده\r\nرنگ قرمز: سفارشات حذف شده");
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(430, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 13);
			this.label2.TabIndex = 43;
			this.label2.Text = "نوع سفارش:";
			// 
			// txtFormNumber
			// 
			this.txtFormNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtFormNumber.ALLOW_NEGATIVE = false;
			this.txtFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFormNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFormNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFormNumber.Location = new System.Drawing.Point(216, 106);
			this.txtFormNumber.MONEY = false;
			this.txtFormNumber.Name = "txtFormNumber";
			this.txtFormNumber.NUMERIC = false;
			this.txtFormNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtFormNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFormNumber.SELECT_ALL_ON_FOCUS = true;
			this.txtFormNumber.Size = new System.Drawing.Size(208, 20);
			this.txtFormNumber.TabIndex = 7;
			this.txtFormNumber.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// txtFactorID
			// 
			this.txtFactorID.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtFactorID.ALLOW_NEGATIVE = false;
			this.txtFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFactorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFactorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFactorID.Location = new System.Drawing.Point(529, 106);
			this.txtFactorID.MONEY = false;
			this.txtFactorID.Name = "txtFactorID";
			this.txtFactorID.NUMERIC = false;
			this.txtFactorID.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtFactorID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFactorID.SELECT_ALL_ON_FOCUS = true;
			this.txtFactorID.Size = new System.Drawing.Size(68, 20);
			this.txtFactorID.TabIndex = 7;
			this.txtFactorID.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// label8
			// 
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(430, 110);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(61, 13);
			this.label8.TabIndex = 43;
			this.label8.Text = "شماره فرم:";
			// 
			// txtFactorOrderID
			// 
			this.txtFactorOrderID.ALLOW_ADD_ZERO_AT_FIRST = false;
			this.txtFactorOrderID.ALLOW_NEGATIVE = false;
			this.txtFactorOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFactorOrderID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFactorOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFactorOrderID.Location = new System.Drawing.Point(669, 104);
			this.txtFactorOrderID.MONEY = false;
			this.txtFactorOrderID.Name = "txtFactorOrderID";
			this.txtFactorOrderID.NUMERIC = true;
			this.txtFactorOrderID.ON_FOCUS_COLOR = System.Drawing.Color.White;
			this.txtFactorOrderID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.txtFactorOrderID.SELECT_ALL_ON_FOCUS = true;
			this.txtFactorOrderID.Size = new System.Drawing.Size(68, 20);
			this.txtFactorOrderID.TabIndex = 6;
			this.txtFactorOrderID.Text = "0";
			this.txtFactorOrderID.TextChanged += new System.EventHandler(this.txt_TextChanged);
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(603, 108);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(48, 13);
			this.label7.TabIndex = 43;
			this.label7.Text = "# فاکتور:";
			// 
			// label6
			// 
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(743, 108);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(86, 13);
			this.label6.TabIndex = 43;
			this.label6.Text = "شناسه سفارش:";
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(743, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 43;
			this.label1.Text = "وضعیت:";
			// 
			// btnAdd
			// 
			this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAdd.Image = global::mChapyar.Properties.Resources.add;
			this.btnAdd.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnAddBuy,
            this.btnAddBargashtBuy,
            this.btnAddSell,
            this.btnAddBargashtSell});
			this.btnAdd.Location = new System.Drawing.Point(755, 372);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnAdd.Size = new System.Drawing.Size(92, 24);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "افزودن";
			// 
			// btnAddBuy
			// 
			this.btnAddBuy.AccessibleDescription = "سفارش خرید";
			this.btnAddBuy.AccessibleName = "سفارش خرید";
			this.btnAddBuy.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddBuy.Image = global::mChapyar.Properties.Resources.buy1;
			this.btnAddBuy.Name = "btnAddBuy";
			this.btnAddBuy.Text = "سفارش خرید";
			this.btnAddBuy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnAddBuy.Click += new System.EventHandler(this.btnAddBuyOrder_Click);
			// 
			// btnAddBargashtBuy
			// 
			this.btnAddBargashtBuy.AccessibleDescription = "برگشت از خرید";
			this.btnAddBargashtBuy.AccessibleName = "برگشت از خرید";
			this.btnAddBargashtBuy.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddBargashtBuy.Image = global::mChapyar.Properties.Resources.bargashtBuy1;
			this.btnAddBargashtBuy.Name = "btnAddBargashtBuy";
			this.btnAddBargashtBuy.Text = "برگشت از خرید";
			this.btnAddBargashtBuy.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnAddBargashtBuy.Click += new System.EventHandler(this.btnAddBargashtBuy_Click);
			// 
			// btnAddSell
			// 
			this.btnAddSell.AccessibleDescription = "سفارش فروش";
			this.btnAddSell.AccessibleName = "سفارش فروش";
			this.btnAddSell.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddSell.Image = global::mChapyar.Properties.Resources.sell1;
			this.btnAddSell.Name = "btnAddSell";
			this.btnAddSell.Text = "سفارش فروش";
			this.btnAddSell.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnAddSell.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnAddBargashtSell
			// 
			this.btnAddBargashtSell.AccessibleDescription = "برگشت از فروش";
			this.btnAddBargashtSell.AccessibleName = "برگشت از فروش";
			this.btnAddBargashtSell.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnAddBargashtSell.Image = global::mChapyar.Properties.Resources.bargashtSell;
			this.btnAddBargashtSell.Name = "btnAddBargashtSell";
			this.btnAddBargashtSell.Text = "برگشت از فروش";
			this.btnAddBargashtSell.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnAddBargashtSell.Click += new System.EventHandler(this.btnAddBargashtSell_Click);
			// 
			// dgvDataDetails
			// 
			this.dgvDataDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvDataDetails.AutoSizeRows = true;
			this.dgvDataDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
			this.dgvDataDetails.Cursor = System.Windows.Forms.Cursors.Default;
			this.dgvDataDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.dgvDataDetails.ForeColor = System.Drawing.Color.Black;
			this.dgvDataDetails.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.dgvDataDetails.Location = new System.Drawing.Point(12, 402);
			// 
			// 
			// 
			this.dgvDataDetails.MasterTemplate.AllowAddNewRow = false;
			this.dgvDataDetails.MasterTemplate.AllowDeleteRow = false;
			this.dgvDataDetails.MasterTemplate.AllowEditRow = false;
			this.dgvDataDetails.MasterTemplate.AllowRowReorder = true;
			this.dgvDataDetails.MasterTemplate.AutoGenerateColumns = false;
			gridViewDecimalColumn23.AllowGroup = false;
			gridViewDecimalColumn23.AllowSort = false;
			gridViewDecimalColumn23.DataType = typeof(int);
			gridViewDecimalColumn23.EnableExpressionEditor = false;
			gridViewDecimalColumn23.FieldName = "ID";
			gridViewDecimalColumn23.HeaderText = "#";
			gridViewDecimalColumn23.IsAutoGenerated = true;
			gridViewDecimalColumn23.Name = "ID";
			gridViewDecimalColumn23.ReadOnly = true;
			gridViewDecimalColumn23.VisibleInColumnChooser = false;
			gridViewDecimalColumn23.Width = 39;
			gridViewDecimalColumn24.DataType = typeof(int);
			gridViewDecimalColumn24.EnableExpressionEditor = false;
			gridViewDecimalColumn24.FieldName = "ORDER_ID";
			gridViewDecimalColumn24.HeaderText = "کد سفارش";
			gridViewDecimalColumn24.IsAutoGenerated = true;
			gridViewDecimalColumn24.IsVisible = false;
			gridViewDecimalColumn24.Name = "ORDER_ID";
			gridViewTextBoxColumn30.DataType = typeof(mChapyar.database_classes.orderClass);
			gridViewTextBoxColumn30.EnableExpressionEditor = false;
			gridViewTextBoxColumn30.FieldName = "ORDER";
			gridViewTextBoxColumn30.HeaderText = "ORDER";
			gridViewTextBoxColumn30.IsAutoGenerated = true;
			gridViewTextBoxColumn30.IsVisible = false;
			gridViewTextBoxColumn30.Name = "ORDER";
			gridViewTextBoxColumn30.VisibleInColumnChooser = false;
			gridViewComboBoxColumn7.DataType = typeof(mChapyar.database_classes.orderTypeEnum);
			gridViewComboBoxColumn7.DisplayMember = "Description";
			gridViewComboBoxColumn7.EnableExpressionEditor = false;
			gridViewComboBoxColumn7.FieldName = "ORDER_TYPE";
			gridViewComboBoxColumn7.HeaderText = "ORDER_TYPE";
			gridViewComboBoxColumn7.IsAutoGenerated = true;
			gridViewComboBoxColumn7.IsVisible = false;
			gridViewComboBoxColumn7.Name = "ORDER_TYPE";
			gridViewComboBoxColumn7.ValueMember = "Value";
			gridViewComboBoxColumn7.VisibleInColumnChooser = false;
			gridViewTextBoxColumn31.EnableExpressionEditor = false;
			gridViewTextBoxColumn31.FieldName = "ORDER_TYPE_STRING";
			gridViewTextBoxColumn31.HeaderText = "نوع سفارش";
			gridViewTextBoxColumn31.IsAutoGenerated = true;
			gridViewTextBoxColumn31.IsVisible = false;
			gridViewTextBoxColumn31.Name = "ORDER_TYPE_STRING";
			gridViewTextBoxColumn31.ReadOnly = true;
			gridViewDecimalColumn25.DataType = typeof(int);
			gridViewDecimalColumn25.EnableExpressionEditor = false;
			gridViewDecimalColumn25.FieldName = "STORE_ID";
			gridViewDecimalColumn25.HeaderText = "کد انبار";
			gridViewDecimalColumn25.IsAutoGenerated = true;
			gridViewDecimalColumn25.IsVisible = false;
			gridViewDecimalColumn25.Name = "STORE_ID";
			gridViewDecimalColumn25.ReadOnly = true;
			gridViewTextBoxColumn32.DataType = typeof(mChapyar.database_classes.storeClass);
			gridViewTextBoxColumn32.EnableExpressionEditor = false;
			gridViewTextBoxColumn32.FieldName = "STORE";
			gridViewTextBoxColumn32.HeaderText = "STORE";
			gridViewTextBoxColumn32.IsAutoGenerated = true;
			gridViewTextBoxColumn32.IsVisible = false;
			gridViewTextBoxColumn32.Name = "STORE";
			gridViewTextBoxColumn32.VisibleInColumnChooser = false;
			gridViewTextBoxColumn33.EnableExpressionEditor = false;
			gridViewTextBoxColumn33.FieldName = "STORE_NAME";
			gridViewTextBoxColumn33.HeaderText = "نام انبار";
			gridViewTextBoxColumn33.IsAutoGenerated = true;
			gridViewTextBoxColumn33.Name = "STORE_NAME";
			gridViewTextBoxColumn33.ReadOnly = true;
			gridViewTextBoxColumn33.Width = 54;
			gridViewDecimalColumn26.DataType = typeof(int);
			gridViewDecimalColumn26.EnableExpressionEditor = false;
			gridViewDecimalColumn26.FieldName = "RASTE";
			gridViewDecimalColumn26.HeaderText = "RASTE";
			gridViewDecimalColumn26.IsAutoGenerated = true;
			gridViewDecimalColumn26.IsVisible = false;
			gridViewDecimalColumn26.Name = "RASTE";
			gridViewDecimalColumn26.ReadOnly = true;
			gridViewDecimalColumn26.VisibleInColumnChooser = false;
			gridViewDecimalColumn27.DataType = typeof(int);
			gridViewDecimalColumn27.EnableExpressionEditor = false;
			gridViewDecimalColumn27.FieldName = "GROUP_ID";
			gridViewDecimalColumn27.HeaderText = "کد گروه";
			gridViewDecimalColumn27.IsAutoGenerated = true;
			gridViewDecimalColumn27.IsVisible = false;
			gridViewDecimalColumn27.Name = "GROUP_ID";
			gridViewDecimalColumn27.ReadOnly = true;
			gridViewTextBoxColumn34.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
			gridViewTextBoxColumn34.EnableExpressionEditor = false;
			gridViewTextBoxColumn34.FieldName = "GROUP";
			gridViewTextBoxColumn34.HeaderText = "GROUP";
			gridViewTextBoxColumn34.IsAutoGenerated = true;
			gridViewTextBoxColumn34.IsVisible = false;
			gridViewTextBoxColumn34.Name = "GROUP";
			gridViewTextBoxColumn34.VisibleInColumnChooser = false;
			gridViewTextBoxColumn35.EnableExpressionEditor = false;
			gridViewTextBoxColumn35.FieldName = "GROUP_NAME";
			gridViewTextBoxColumn35.HeaderText = "نام گروه";
			gridViewTextBoxColumn35.IsAutoGenerated = true;
			gridViewTextBoxColumn35.Name = "GROUP_NAME";
			gridViewTextBoxColumn35.ReadOnly = true;
			gridViewTextBoxColumn35.Width = 60;
			gridViewDecimalColumn28.DataType = typeof(int);
			gridViewDecimalColumn28.EnableExpressionEditor = false;
			gridViewDecimalColumn28.FieldName = "KALA_ID";
			gridViewDecimalColumn28.HeaderText = "کد کالا";
			gridViewDecimalColumn28.IsAutoGenerated = true;
			gridViewDecimalColumn28.IsVisible = false;
			gridViewDecimalColumn28.Name = "KALA_ID";
			gridViewDecimalColumn28.ReadOnly = true;
			gridViewTextBoxColumn36.DataType = typeof(mChapyar.database_classes.kalaClass);
			gridViewTextBoxColumn36.EnableExpressionEditor = false;
			gridViewTextBoxColumn36.FieldName = "KALA";
			gridViewTextBoxColumn36.HeaderText = "KALA";
			gridViewTextBoxColumn36.IsAutoGenerated = true;
			gridViewTextBoxColumn36.IsVisible = false;
			gridViewTextBoxColumn36.Name = "KALA";
			gridViewTextBoxColumn36.ReadOnly = true;
			gridViewTextBoxColumn36.VisibleInColumnChooser = false;
			gridViewTextBoxColumn37.EnableExpressionEditor = false;
			gridViewTextBoxColumn37.FieldName = "KALA_NAME";
			gridViewTextBoxColumn37.HeaderText = "نام کالا";
			gridViewTextBoxColumn37.IsAutoGenerated = true;
			gridViewTextBoxColumn37.Name = "KALA_NAME";
			gridViewTextBoxColumn37.ReadOnly = true;
			gridViewTextBoxColumn37.Width = 97;
			gridViewTextBoxColumn38.EnableExpressionEditor = false;
			gridViewTextBoxColumn38.FieldName = "CAPTION";
			gridViewTextBoxColumn38.HeaderText = "عنوان";
			gridViewTextBoxColumn38.IsAutoGenerated = true;
			gridViewTextBoxColumn38.Name = "CAPTION";
			gridViewTextBoxColumn38.Width = 107;
			gridViewCheckBoxColumn5.EnableExpressionEditor = false;
			gridViewCheckBoxColumn5.FieldName = "HAVE_SERVICES";
			gridViewCheckBoxColumn5.HeaderText = "خدمات دارد؟";
			gridViewCheckBoxColumn5.IsAutoGenerated = true;
			gridViewCheckBoxColumn5.MinWidth = 20;
			gridViewCheckBoxColumn5.Name = "HAVE_SERVICES";
			gridViewCheckBoxColumn5.Width = 65;
			gridViewCheckBoxColumn6.EnableExpressionEditor = false;
			gridViewCheckBoxColumn6.FieldName = "HAVE_DESIGN";
			gridViewCheckBoxColumn6.HeaderText = "طراحی دارد؟";
			gridViewCheckBoxColumn6.IsAutoGenerated = true;
			gridViewCheckBoxColumn6.MinWidth = 20;
			gridViewCheckBoxColumn6.Name = "HAVE_DESIGN";
			gridViewCheckBoxColumn6.Width = 68;
			gridViewCheckBoxColumn7.EnableExpressionEditor = false;
			gridViewCheckBoxColumn7.FieldName = "HAVE_FILES";
			gridViewCheckBoxColumn7.HeaderText = "فایل دارد؟";
			gridViewCheckBoxColumn7.IsAutoGenerated = true;
			gridViewCheckBoxColumn7.MinWidth = 20;
			gridViewCheckBoxColumn7.Name = "HAVE_FILES";
			gridViewCheckBoxColumn7.Width = 62;
			gridViewDecimalColumn29.EnableExpressionEditor = false;
			gridViewDecimalColumn29.FieldName = "QTY";
			gridViewDecimalColumn29.HeaderText = "تعداد";
			gridViewDecimalColumn29.IsAutoGenerated = true;
			gridViewDecimalColumn29.Name = "QTY";
			gridViewDecimalColumn30.EnableExpressionEditor = false;
			gridViewDecimalColumn30.FieldName = "TIRAJ";
			gridViewDecimalColumn30.HeaderText = "تیراژ";
			gridViewDecimalColumn30.IsAutoGenerated = true;
			gridViewDecimalColumn30.IsVisible = false;
			gridViewDecimalColumn30.Name = "TIRAJ";
			gridViewDecimalColumn30.ReadOnly = true;
			gridViewDecimalColumn31.EnableExpressionEditor = false;
			gridViewDecimalColumn31.FieldName = "QTY_IN_SANAD";
			gridViewDecimalColumn31.HeaderText = "تعداد در سند";
			gridViewDecimalColumn31.IsAutoGenerated = true;
			gridViewDecimalColumn31.IsVisible = false;
			gridViewDecimalColumn31.Name = "QTY_IN_SANAD";
			gridViewDecimalColumn31.ReadOnly = true;
			gridViewDecimalColumn31.Width = 77;
			gridViewDecimalColumn32.DataType = typeof(int);
			gridViewDecimalColumn32.EnableExpressionEditor = false;
			gridViewDecimalColumn32.FieldName = "DEFAULT_PAPER_SIZE_ID";
			gridViewDecimalColumn32.HeaderText = "DEFAULT_PAPER_SIZE_ID";
			gridViewDecimalColumn32.IsAutoGenerated = true;
			gridViewDecimalColumn32.IsVisible = false;
			gridViewDecimalColumn32.Name = "DEFAULT_PAPER_SIZE_ID";
			gridViewDecimalColumn32.ReadOnly = true;
			gridViewDecimalColumn32.VisibleInColumnChooser = false;
			gridViewDecimalColumn33.EnableExpressionEditor = false;
			gridViewDecimalColumn33.FieldName = "WIDTH";
			gridViewDecimalColumn33.HeaderText = "عرض";
			gridViewDecimalColumn33.IsAutoGenerated = true;
			gridViewDecimalColumn33.Name = "WIDTH";
			gridViewDecimalColumn33.ReadOnly = true;
			gridViewDecimalColumn34.EnableExpressionEditor = false;
			gridViewDecimalColumn34.FieldName = "HEIGHT";
			gridViewDecimalColumn34.HeaderText = "ارتفاع";
			gridViewDecimalColumn34.IsAutoGenerated = true;
			gridViewDecimalColumn34.Name = "HEIGHT";
			gridViewDecimalColumn34.ReadOnly = true;
			gridViewDecimalColumn35.EnableExpressionEditor = false;
			gridViewDecimalColumn35.FieldName = "METRAJ_MORABA";
			gridViewDecimalColumn35.HeaderText = "متراژ مربع";
			gridViewDecimalColumn35.IsAutoGenerated = true;
			gridViewDecimalColumn35.Name = "METRAJ_MORABA";
			gridViewDecimalColumn35.ReadOnly = true;
			gridViewDecimalColumn35.Width = 68;
			gridViewCheckBoxColumn8.EnableExpressionEditor = false;
			gridViewCheckBoxColumn8.FieldName = "IS_CM";
			gridViewCheckBoxColumn8.HeaderText = "سانتی متر؟";
			gridViewCheckBoxColumn8.IsAutoGenerated = true;
			gridViewCheckBoxColumn8.MinWidth = 20;
			gridViewCheckBoxColumn8.Name = "IS_CM";
			gridViewCheckBoxColumn8.ReadOnly = true;
			gridViewCheckBoxColumn8.Width = 66;
			gridViewDecimalColumn36.DataType = typeof(int);
			gridViewDecimalColumn36.EnableExpressionEditor = false;
			gridViewDecimalColumn36.FieldName = "ROO";
			gridViewDecimalColumn36.HeaderText = "یک رو یا دو رو";
			gridViewDecimalColumn36.IsAutoGenerated = true;
			gridViewDecimalColumn36.IsVisible = false;
			gridViewDecimalColumn36.Name = "ROO";
			gridViewDecimalColumn36.ReadOnly = true;
			gridViewDecimalColumn37.DataType = typeof(int);
			gridViewDecimalColumn37.EnableExpressionEditor = false;
			gridViewDecimalColumn37.FieldName = "GOOSHEHA";
			gridViewDecimalColumn37.HeaderText = "گوشه\u200Cها";
			gridViewDecimalColumn37.IsAutoGenerated = true;
			gridViewDecimalColumn37.IsVisible = false;
			gridViewDecimalColumn37.Name = "GOOSHEHA";
			gridViewDecimalColumn37.ReadOnly = true;
			gridViewDecimalColumn38.DataType = typeof(int);
			gridViewDecimalColumn38.EnableExpressionEditor = false;
			gridViewDecimalColumn38.FieldName = "GHATE_KALA_ID";
			gridViewDecimalColumn38.HeaderText = "کد قطع کالا";
			gridViewDecimalColumn38.IsAutoGenerated = true;
			gridViewDecimalColumn38.IsVisible = false;
			gridViewDecimalColumn38.Name = "GHATE_KALA_ID";
			gridViewDecimalColumn38.ReadOnly = true;
			gridViewDecimalColumn38.VisibleInColumnChooser = false;
			gridViewDecimalColumn39.DataType = typeof(int);
			gridViewDecimalColumn39.EnableExpressionEditor = false;
			gridViewDecimalColumn39.FieldName = "RELATED_DESIGNER";
			gridViewDecimalColumn39.HeaderText = "کد طراح مربوطه";
			gridViewDecimalColumn39.IsAutoGenerated = true;
			gridViewDecimalColumn39.IsVisible = false;
			gridViewDecimalColumn39.Name = "RELATED_DESIGNER";
			gridViewDecimalColumn39.ReadOnly = true;
			gridViewCheckBoxColumn9.EnableExpressionEditor = false;
			gridViewCheckBoxColumn9.FieldName = "RELATE_TO_JELD";
			gridViewCheckBoxColumn9.HeaderText = "مرتبط با جلد؟";
			gridViewCheckBoxColumn9.IsAutoGenerated = true;
			gridViewCheckBoxColumn9.MinWidth = 20;
			gridViewCheckBoxColumn9.Name = "RELATE_TO_JELD";
			gridViewCheckBoxColumn9.Width = 86;
			gridViewTextBoxColumn39.EnableExpressionEditor = false;
			gridViewTextBoxColumn39.FieldName = "DESCRIPTION";
			gridViewTextBoxColumn39.HeaderText = "توضیحات";
			gridViewTextBoxColumn39.IsAutoGenerated = true;
			gridViewTextBoxColumn39.IsVisible = false;
			gridViewTextBoxColumn39.Name = "DESCRIPTION";
			gridViewDateTimeColumn5.EnableExpressionEditor = false;
			gridViewDateTimeColumn5.FieldName = "DELIVERY_DATE";
			gridViewDateTimeColumn5.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn5.HeaderText = "تاریخ تحویل";
			gridViewDateTimeColumn5.IsAutoGenerated = true;
			gridViewDateTimeColumn5.IsVisible = false;
			gridViewDateTimeColumn5.Name = "DELIVERY_DATE";
			gridViewDecimalColumn40.EnableExpressionEditor = false;
			gridViewDecimalColumn40.FieldName = "VAHED_PRICE";
			gridViewDecimalColumn40.HeaderText = "قیمت واحد کالا";
			gridViewDecimalColumn40.IsAutoGenerated = true;
			gridViewDecimalColumn40.IsVisible = false;
			gridViewDecimalColumn40.Name = "VAHED_PRICE";
			gridViewDecimalColumn40.ReadOnly = true;
			gridViewDecimalColumn41.EnableExpressionEditor = false;
			gridViewDecimalColumn41.FieldName = "OVERALL_KALA_PRICE";
			gridViewDecimalColumn41.HeaderText = "مجموع قیمت کالا";
			gridViewDecimalColumn41.IsAutoGenerated = true;
			gridViewDecimalColumn41.Name = "OVERALL_KALA_PRICE";
			gridViewDecimalColumn41.ReadOnly = true;
			gridViewDecimalColumn41.Width = 106;
			gridViewDecimalColumn42.EnableExpressionEditor = false;
			gridViewDecimalColumn42.FieldName = "OVERALL_SERVICES_PRICE";
			gridViewDecimalColumn42.HeaderText = "مجموع هزینه خدمات";
			gridViewDecimalColumn42.IsAutoGenerated = true;
			gridViewDecimalColumn42.Name = "OVERALL_SERVICES_PRICE";
			gridViewDecimalColumn42.ReadOnly = true;
			gridViewDecimalColumn42.Width = 111;
			gridViewDecimalColumn43.EnableExpressionEditor = false;
			gridViewDecimalColumn43.FieldName = "OVERALL_DESIGN_PRICE";
			gridViewDecimalColumn43.HeaderText = "مجموع هزینه طراحی";
			gridViewDecimalColumn43.IsAutoGenerated = true;
			gridViewDecimalColumn43.Name = "OVERALL_DESIGN_PRICE";
			gridViewDecimalColumn43.ReadOnly = true;
			gridViewDecimalColumn43.Width = 107;
			gridViewDecimalColumn44.EnableExpressionEditor = false;
			gridViewDecimalColumn44.FieldName = "OVERALL_PRICE";
			gridViewDecimalColumn44.HeaderText = "قیمت نهایی";
			gridViewDecimalColumn44.IsAutoGenerated = true;
			gridViewDecimalColumn44.Name = "OVERALL_PRICE";
			gridViewDecimalColumn44.ReadOnly = true;
			gridViewDecimalColumn44.Width = 79;
			gridViewComboBoxColumn8.DataType = typeof(mChapyar.database_classes.orderStatusEnum);
			gridViewComboBoxColumn8.DisplayMember = "Description";
			gridViewComboBoxColumn8.EnableExpressionEditor = false;
			gridViewComboBoxColumn8.FieldName = "STATUS";
			gridViewComboBoxColumn8.HeaderText = "STATUS";
			gridViewComboBoxColumn8.IsAutoGenerated = true;
			gridViewComboBoxColumn8.IsVisible = false;
			gridViewComboBoxColumn8.Name = "STATUS";
			gridViewComboBoxColumn8.ValueMember = "Value";
			gridViewComboBoxColumn8.VisibleInColumnChooser = false;
			gridViewTextBoxColumn40.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemFilesClass>);
			gridViewTextBoxColumn40.EnableExpressionEditor = false;
			gridViewTextBoxColumn40.FieldName = "ORDER_ITEM_FILES";
			gridViewTextBoxColumn40.HeaderText = "ORDER_ITEM_FILES";
			gridViewTextBoxColumn40.IsAutoGenerated = true;
			gridViewTextBoxColumn40.IsVisible = false;
			gridViewTextBoxColumn40.Name = "ORDER_ITEM_FILES";
			gridViewTextBoxColumn40.VisibleInColumnChooser = false;
			gridViewTextBoxColumn41.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemServicesClass>);
			gridViewTextBoxColumn41.EnableExpressionEditor = false;
			gridViewTextBoxColumn41.FieldName = "ORDER_ITEM_SERVICES";
			gridViewTextBoxColumn41.HeaderText = "ORDER_ITEM_SERVICES";
			gridViewTextBoxColumn41.IsAutoGenerated = true;
			gridViewTextBoxColumn41.IsVisible = false;
			gridViewTextBoxColumn41.Name = "ORDER_ITEM_SERVICES";
			gridViewTextBoxColumn41.VisibleInColumnChooser = false;
			gridViewTextBoxColumn42.DataType = typeof(System.Collections.Generic.List<mChapyar.database_classes.orderItemDesignClass>);
			gridViewTextBoxColumn42.EnableExpressionEditor = false;
			gridViewTextBoxColumn42.FieldName = "ORDER_ITEM_DESIGNS";
			gridViewTextBoxColumn42.HeaderText = "ORDER_ITEM_DESIGNS";
			gridViewTextBoxColumn42.IsAutoGenerated = true;
			gridViewTextBoxColumn42.IsVisible = false;
			gridViewTextBoxColumn42.Name = "ORDER_ITEM_DESIGNS";
			gridViewTextBoxColumn42.VisibleInColumnChooser = false;
			gridViewDecimalColumn45.DataType = typeof(int);
			gridViewDecimalColumn45.EnableExpressionEditor = false;
			gridViewDecimalColumn45.FieldName = "DEVICE_ID";
			gridViewDecimalColumn45.HeaderText = "شناسه دستگاه";
			gridViewDecimalColumn45.IsAutoGenerated = true;
			gridViewDecimalColumn45.IsVisible = false;
			gridViewDecimalColumn45.Name = "DEVICE_ID";
			gridViewTextBoxColumn43.DataType = typeof(mChapyar.database_classes.deviceClass);
			gridViewTextBoxColumn43.EnableExpressionEditor = false;
			gridViewTextBoxColumn43.FieldName = "DEVICE";
			gridViewTextBoxColumn43.HeaderText = "DEVICE";
			gridViewTextBoxColumn43.IsAutoGenerated = true;
			gridViewTextBoxColumn43.IsVisible = false;
			gridViewTextBoxColumn43.Name = "DEVICE";
			gridViewTextBoxColumn44.EnableExpressionEditor = false;
			gridViewTextBoxColumn44.FieldName = "DEVICE_NAME";
			gridViewTextBoxColumn44.HeaderText = "نام دستگاه";
			gridViewTextBoxColumn44.IsAutoGenerated = true;
			gridViewTextBoxColumn44.IsVisible = false;
			gridViewTextBoxColumn44.Name = "DEVICE_NAME";
			gridViewTextBoxColumn44.ReadOnly = true;
			gridViewDecimalColumn46.DataType = typeof(int);
			gridViewDecimalColumn46.EnableExpressionEditor = false;
			gridViewDecimalColumn46.FieldName = "PRINT_PRIORITY";
			gridViewDecimalColumn46.HeaderText = "PRINT_PRIORITY";
			gridViewDecimalColumn46.IsAutoGenerated = true;
			gridViewDecimalColumn46.IsVisible = false;
			gridViewDecimalColumn46.Name = "PRINT_PRIORITY";
			gridViewTextBoxColumn45.EnableExpressionEditor = false;
			gridViewTextBoxColumn45.FieldName = "ORDER_PERSON_NAME";
			gridViewTextBoxColumn45.HeaderText = "ORDER_PERSON_NAME";
			gridViewTextBoxColumn45.IsAutoGenerated = true;
			gridViewTextBoxColumn45.IsVisible = false;
			gridViewTextBoxColumn45.Name = "ORDER_PERSON_NAME";
			gridViewTextBoxColumn45.ReadOnly = true;
			gridViewTextBoxColumn45.VisibleInColumnChooser = false;
			gridViewTextBoxColumn46.EnableExpressionEditor = false;
			gridViewTextBoxColumn46.FieldName = "ORDER_ENTRY_DATE";
			gridViewTextBoxColumn46.HeaderText = "ORDER_ENTRY_DATE";
			gridViewTextBoxColumn46.IsAutoGenerated = true;
			gridViewTextBoxColumn46.IsVisible = false;
			gridViewTextBoxColumn46.Name = "ORDER_ENTRY_DATE";
			gridViewTextBoxColumn46.ReadOnly = true;
			gridViewTextBoxColumn46.VisibleInColumnChooser = false;
			gridViewTextBoxColumn47.EnableExpressionEditor = false;
			gridViewTextBoxColumn47.FieldName = "ORDER_FACTOR_DATE";
			gridViewTextBoxColumn47.HeaderText = "ORDER_FACTOR_DATE";
			gridViewTextBoxColumn47.IsAutoGenerated = true;
			gridViewTextBoxColumn47.IsVisible = false;
			gridViewTextBoxColumn47.Name = "ORDER_FACTOR_DATE";
			gridViewTextBoxColumn47.ReadOnly = true;
			gridViewTextBoxColumn47.VisibleInColumnChooser = false;
			gridViewTextBoxColumn48.EnableExpressionEditor = false;
			gridViewTextBoxColumn48.FieldName = "ORDER_DELIVERY_DATE";
			gridViewTextBoxColumn48.HeaderText = "ORDER_DELIVERY_DATE";
			gridViewTextBoxColumn48.IsAutoGenerated = true;
			gridViewTextBoxColumn48.IsVisible = false;
			gridViewTextBoxColumn48.Name = "ORDER_DELIVERY_DATE";
			gridViewTextBoxColumn48.ReadOnly = true;
			gridViewTextBoxColumn48.VisibleInColumnChooser = false;
			gridViewTextBoxColumn49.EnableExpressionEditor = false;
			gridViewTextBoxColumn49.FieldName = "ORDER_FACTOR_ID";
			gridViewTextBoxColumn49.HeaderText = "ORDER_FACTOR_ID";
			gridViewTextBoxColumn49.IsAutoGenerated = true;
			gridViewTextBoxColumn49.IsVisible = false;
			gridViewTextBoxColumn49.Name = "ORDER_FACTOR_ID";
			gridViewTextBoxColumn49.ReadOnly = true;
			gridViewTextBoxColumn49.VisibleInColumnChooser = false;
			gridViewTextBoxColumn50.EnableExpressionEditor = false;
			gridViewTextBoxColumn50.FieldName = "ORDER_USER_NAME";
			gridViewTextBoxColumn50.HeaderText = "ORDER_USER_NAME";
			gridViewTextBoxColumn50.IsAutoGenerated = true;
			gridViewTextBoxColumn50.IsVisible = false;
			gridViewTextBoxColumn50.Name = "ORDER_USER_NAME";
			gridViewTextBoxColumn50.ReadOnly = true;
			gridViewTextBoxColumn50.VisibleInColumnChooser = false;
			gridViewTextBoxColumn51.EnableExpressionEditor = false;
			gridViewTextBoxColumn51.FieldName = "ORDER_STATUS";
			gridViewTextBoxColumn51.HeaderText = "ORDER_STATUS";
			gridViewTextBoxColumn51.IsAutoGenerated = true;
			gridViewTextBoxColumn51.IsVisible = false;
			gridViewTextBoxColumn51.Name = "ORDER_STATUS";
			gridViewTextBoxColumn51.ReadOnly = true;
			gridViewTextBoxColumn51.VisibleInColumnChooser = false;
			gridViewTextBoxColumn52.EnableExpressionEditor = false;
			gridViewTextBoxColumn52.FieldName = "RASTE_STRING";
			gridViewTextBoxColumn52.HeaderText = "رسته";
			gridViewTextBoxColumn52.IsAutoGenerated = true;
			gridViewTextBoxColumn52.IsVisible = false;
			gridViewTextBoxColumn52.Name = "RASTE_STRING";
			gridViewTextBoxColumn52.ReadOnly = true;
			gridViewCheckBoxColumn10.EnableExpressionEditor = false;
			gridViewCheckBoxColumn10.FieldName = "REMOVABLE";
			gridViewCheckBoxColumn10.HeaderText = "REMOVABLE";
			gridViewCheckBoxColumn10.IsAutoGenerated = true;
			gridViewCheckBoxColumn10.IsVisible = false;
			gridViewCheckBoxColumn10.MinWidth = 20;
			gridViewCheckBoxColumn10.Name = "REMOVABLE";
			gridViewCheckBoxColumn10.VisibleInColumnChooser = false;
			gridViewCheckBoxColumn11.EnableExpressionEditor = false;
			gridViewCheckBoxColumn11.FieldName = "NEED_INSERT";
			gridViewCheckBoxColumn11.HeaderText = "NEED_INSERT";
			gridViewCheckBoxColumn11.IsAutoGenerated = true;
			gridViewCheckBoxColumn11.IsVisible = false;
			gridViewCheckBoxColumn11.MinWidth = 20;
			gridViewCheckBoxColumn11.Name = "NEED_INSERT";
			gridViewCheckBoxColumn11.VisibleInColumnChooser = false;
			gridViewCheckBoxColumn12.EnableExpressionEditor = false;
			gridViewCheckBoxColumn12.FieldName = "NEED_UPDATE";
			gridViewCheckBoxColumn12.HeaderText = "NEED_UPDATE";
			gridViewCheckBoxColumn12.IsAutoGenerated = true;
			gridViewCheckBoxColumn12.IsVisible = false;
			gridViewCheckBoxColumn12.MinWidth = 20;
			gridViewCheckBoxColumn12.Name = "NEED_UPDATE";
			gridViewCheckBoxColumn12.VisibleInColumnChooser = false;
			gridViewCheckBoxColumn13.EnableExpressionEditor = false;
			gridViewCheckBoxColumn13.FieldName = "ROUND_TO_ONE_METER";
			gridViewCheckBoxColumn13.HeaderText = "زیر یک متر = یک متر";
			gridViewCheckBoxColumn13.IsAutoGenerated = true;
			gridViewCheckBoxColumn13.IsVisible = false;
			gridViewCheckBoxColumn13.MinWidth = 20;
			gridViewCheckBoxColumn13.Name = "ROUND_TO_ONE_METER";
			gridViewDecimalColumn47.DataType = typeof(int);
			gridViewDecimalColumn47.EnableExpressionEditor = false;
			gridViewDecimalColumn47.FieldName = "RELATED_PARTNER_ID";
			gridViewDecimalColumn47.HeaderText = "شناسه همکار مرتبط";
			gridViewDecimalColumn47.IsAutoGenerated = true;
			gridViewDecimalColumn47.IsVisible = false;
			gridViewDecimalColumn47.Name = "RELATED_PARTNER_ID";
			gridViewTextBoxColumn53.DataType = typeof(mChapyar.database_classes.personClass);
			gridViewTextBoxColumn53.EnableExpressionEditor = false;
			gridViewTextBoxColumn53.FieldName = "RELATED_PARTNER";
			gridViewTextBoxColumn53.HeaderText = "RELATED_PARTNER";
			gridViewTextBoxColumn53.IsAutoGenerated = true;
			gridViewTextBoxColumn53.IsVisible = false;
			gridViewTextBoxColumn53.Name = "RELATED_PARTNER";
			gridViewTextBoxColumn53.VisibleInColumnChooser = false;
			gridViewTextBoxColumn54.EnableExpressionEditor = false;
			gridViewTextBoxColumn54.FieldName = "RELATED_PARTNER_NAME";
			gridViewTextBoxColumn54.HeaderText = "همکار مرتبط";
			gridViewTextBoxColumn54.IsAutoGenerated = true;
			gridViewTextBoxColumn54.Name = "RELATED_PARTNER_NAME";
			gridViewTextBoxColumn54.ReadOnly = true;
			gridViewTextBoxColumn54.Width = 89;
			gridViewTextBoxColumn55.EnableExpressionEditor = false;
			gridViewTextBoxColumn55.FieldName = "FORM_NUMBER";
			gridViewTextBoxColumn55.HeaderText = "شماره فرم";
			gridViewTextBoxColumn55.IsAutoGenerated = true;
			gridViewTextBoxColumn55.Name = "FORM_NUMBER";
			gridViewTextBoxColumn55.Width = 103;
			gridViewDecimalColumn48.EnableExpressionEditor = false;
			gridViewDecimalColumn48.FieldName = "DISCOUNT_PERCENT";
			gridViewDecimalColumn48.HeaderText = "درصد تخفیف";
			gridViewDecimalColumn48.IsAutoGenerated = true;
			gridViewDecimalColumn48.IsVisible = false;
			gridViewDecimalColumn48.Name = "DISCOUNT_PERCENT";
			gridViewDecimalColumn49.EnableExpressionEditor = false;
			gridViewDecimalColumn49.FieldName = "DISCOUNT_AMOUNT";
			gridViewDecimalColumn49.HeaderText = "میزان تخفیف";
			gridViewDecimalColumn49.IsAutoGenerated = true;
			gridViewDecimalColumn49.IsVisible = false;
			gridViewDecimalColumn49.Name = "DISCOUNT_AMOUNT";
			gridViewCheckBoxColumn14.EnableExpressionEditor = false;
			gridViewCheckBoxColumn14.FieldName = "HAVE_PARTNER";
			gridViewCheckBoxColumn14.HeaderText = "واسط دارد؟";
			gridViewCheckBoxColumn14.IsAutoGenerated = true;
			gridViewCheckBoxColumn14.IsVisible = false;
			gridViewCheckBoxColumn14.MinWidth = 20;
			gridViewCheckBoxColumn14.Name = "HAVE_PARTNER";
			gridViewDecimalColumn50.EnableExpressionEditor = false;
			gridViewDecimalColumn50.FieldName = "BUY_PRICE";
			gridViewDecimalColumn50.HeaderText = "هزینه واحد واسط";
			gridViewDecimalColumn50.IsAutoGenerated = true;
			gridViewDecimalColumn50.IsVisible = false;
			gridViewDecimalColumn50.Name = "BUY_PRICE";
			gridViewDecimalColumn51.EnableExpressionEditor = false;
			gridViewDecimalColumn51.FieldName = "OVERALL_BUY_PRICE";
			gridViewDecimalColumn51.HeaderText = "هزینه کل واسط";
			gridViewDecimalColumn51.IsAutoGenerated = true;
			gridViewDecimalColumn51.IsVisible = false;
			gridViewDecimalColumn51.Name = "OVERALL_BUY_PRICE";
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn23);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn24);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewComboBoxColumn7);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn25);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn32);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn33);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn26);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn27);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn28);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn36);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn29);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn30);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn31);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn32);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn33);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn34);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn35);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn36);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn37);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn38);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn39);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn39);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDateTimeColumn5);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn40);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn41);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn42);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn43);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn44);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewComboBoxColumn8);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn40);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn41);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn42);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn45);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn43);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn44);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn46);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn45);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn46);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn47);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn48);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn49);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn50);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn51);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn12);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn13);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn47);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn53);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn54);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewTextBoxColumn55);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn48);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn49);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewCheckBoxColumn14);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn50);
			this.dgvDataDetails.MasterTemplate.Columns.Add(gridViewDecimalColumn51);
			this.dgvDataDetails.MasterTemplate.DataSource = this.orderItemsClassBindingSource;
			this.dgvDataDetails.Name = "dgvDataDetails";
			this.dgvDataDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dgvDataDetails.ShowGroupPanel = false;
			this.dgvDataDetails.Size = new System.Drawing.Size(835, 119);
			this.dgvDataDetails.TabIndex = 8;
			this.dgvDataDetails.Text = "radGridView1";
			this.dgvDataDetails.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellEndEdit);
			this.dgvDataDetails.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellDoubleClick);
			this.dgvDataDetails.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvDataDetails_ContextMenuOpening);
			// 
			// orderItemsClassBindingSource
			// 
			this.orderItemsClassBindingSource.DataSource = typeof(mChapyar.database_classes.orderItemsClass);
			// 
			// processesTableAdapter
			// 
			this.processesTableAdapter.ClearBeforeFill = true;
			// 
			// btnPhasesAndStatus
			// 
			this.btnPhasesAndStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPhasesAndStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnPhasesAndStatus.Image = global::mChapyar.Properties.Resources.log1;
			this.btnPhasesAndStatus.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnGoToNextPhase,
            this.btnGoToPrevPhase,
            this.btnGoToSpecificPhase,
            this.btnDoneOrders});
			this.btnPhasesAndStatus.Location = new System.Drawing.Point(417, 372);
			this.btnPhasesAndStatus.Name = "btnPhasesAndStatus";
			this.btnPhasesAndStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.btnPhasesAndStatus.Size = new System.Drawing.Size(120, 24);
			this.btnPhasesAndStatus.TabIndex = 5;
			this.btnPhasesAndStatus.Text = "مراحل و وضعیت";
			// 
			// btnGoToNextPhase
			// 
			this.btnGoToNextPhase.AccessibleDescription = "افزودن به مرحله بعد";
			this.btnGoToNextPhase.AccessibleName = "افزودن به مرحله بعد";
			this.btnGoToNextPhase.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnGoToNextPhase.Image = global::mChapyar.Properties.Resources.left2;
			this.btnGoToNextPhase.Name = "btnGoToNextPhase";
			this.btnGoToNextPhase.Tag = "next";
			this.btnGoToNextPhase.Text = "افزودن به مرحله بعد";
			this.btnGoToNextPhase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnGoToNextPhase.Click += new System.EventHandler(this.btnGoToNextPhase_Click);
			// 
			// btnGoToPrevPhase
			// 
			this.btnGoToPrevPhase.AccessibleDescription = "افزودن به مرحله قبل";
			this.btnGoToPrevPhase.AccessibleName = "افزودن به مرحله قبل";
			this.btnGoToPrevPhase.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnGoToPrevPhase.Image = global::mChapyar.Properties.Resources.right2;
			this.btnGoToPrevPhase.Name = "btnGoToPrevPhase";
			this.btnGoToPrevPhase.Text = "افزودن به مرحله قبل";
			this.btnGoToPrevPhase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnGoToPrevPhase.Click += new System.EventHandler(this.btnGoToPrevPhase_Click);
			// 
			// btnGoToSpecificPhase
			// 
			this.btnGoToSpecificPhase.AccessibleDescription = "افزودن به یک مرحله خاص";
			this.btnGoToSpecificPhase.AccessibleName = "افزودن به یک مرحله خاص";
			this.btnGoToSpecificPhase.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnGoToSpecificPhase.Image = global::mChapyar.Properties.Resources.process12;
			this.btnGoToSpecificPhase.Name = "btnGoToSpecificPhase";
			this.btnGoToSpecificPhase.Text = "افزودن به یک مرحله خاص";
			this.btnGoToSpecificPhase.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			// 
			// btnDoneOrders
			// 
			this.btnDoneOrders.AccessibleDescription = "تمام شد";
			this.btnDoneOrders.AccessibleName = "تمام شد";
			this.btnDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnDoneOrders.Image = global::mChapyar.Properties.Resources.ok;
			this.btnDoneOrders.Name = "btnDoneOrders";
			this.btnDoneOrders.Text = "تمام شد";
			this.btnDoneOrders.Visibility = Telerik.WinControls.ElementVisibility.Visible;
			this.btnDoneOrders.Click += new System.EventHandler(this.btnDoneOrders_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "اطلاعات این فرم";
			// 
			// usersTableAdapter
			// 
			this.usersTableAdapter.ClearBeforeFill = true;
			// 
			// deviceTableAdapter
			// 
			this.deviceTableAdapter.ClearBeforeFill = true;
			// 
			// lblDeviceItemNotification
			// 
			this.lblDeviceItemNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDeviceItemNotification.AutoSize = true;
			this.lblDeviceItemNotification.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblDeviceItemNotification.ForeColor = System.Drawing.Color.Red;
			this.lblDeviceItemNotification.Location = new System.Drawing.Point(12, 524);
			this.lblDeviceItemNotification.Name = "lblDeviceItemNotification";
			this.lblDeviceItemNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblDeviceItemNotification.Size = new System.Drawing.Size(263, 12);
			this.lblDeviceItemNotification.TabIndex = 49;
			this.lblDeviceItemNotification.Text = "فقط آیتم\u200Cهای مرتبط با دستگاه «{0}» نمایش داده خواهند شد.";
			this.lblDeviceItemNotification.Visible = false;
			// 
			// lblDesignItemNotification
			// 
			this.lblDesignItemNotification.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblDesignItemNotification.AutoSize = true;
			this.lblDesignItemNotification.Font = new System.Drawing.Font("Tahoma", 7F);
			this.lblDesignItemNotification.ForeColor = System.Drawing.Color.Red;
			this.lblDesignItemNotification.Location = new System.Drawing.Point(12, 539);
			this.lblDesignItemNotification.Name = "lblDesignItemNotification";
			this.lblDesignItemNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblDesignItemNotification.Size = new System.Drawing.Size(250, 12);
			this.lblDesignItemNotification.TabIndex = 49;
			this.lblDesignItemNotification.Text = "فقط آیتم\u200Cهای مرتبط با طراح «{0}» نمایش داده خواهند شد.";
			this.lblDesignItemNotification.Visible = false;
			// 
			// markaz_hazineTableAdapter
			// 
			this.markaz_hazineTableAdapter.ClearBeforeFill = true;
			// 
			// radSplitButton1
			// 
			this.radSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radSplitButton1.Location = new System.Drawing.Point(301, 372);
			this.radSplitButton1.Name = "radSplitButton1";
			this.radSplitButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radSplitButton1.Size = new System.Drawing.Size(110, 24);
			this.radSplitButton1.TabIndex = 50;
			this.radSplitButton1.Text = "عملیات";
			this.radSplitButton1.Visible = false;
			// 
			// selectOrdersBindingSource
			// 
			this.selectOrdersBindingSource.DataMember = "selectOrders";
			this.selectOrdersBindingSource.DataSource = this.orderDataSet;
			// 
			// selectOrdersTableAdapter
			// 
			this.selectOrdersTableAdapter.ClearBeforeFill = true;
			// 
			// btnLoadPrev
			// 
			this.btnLoadPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoadPrev.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnLoadPrev.Image = global::mChapyar.Properties.Resources.prev1;
			this.btnLoadPrev.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnLoadPrev.Location = new System.Drawing.Point(12, 372);
			this.btnLoadPrev.Name = "btnLoadPrev";
			this.btnLoadPrev.Size = new System.Drawing.Size(113, 24);
			this.btnLoadPrev.TabIndex = 63;
			this.btnLoadPrev.Text = "{0} تای قبل";
			this.btnLoadPrev.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnLoadPrev.Visible = false;
			this.btnLoadPrev.Click += new System.EventHandler(this.btnLoadPrev_Click);
			// 
			// btnLoadNext
			// 
			this.btnLoadNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoadNext.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnLoadNext.Image = global::mChapyar.Properties.Resources.next1;
			this.btnLoadNext.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnLoadNext.Location = new System.Drawing.Point(131, 372);
			this.btnLoadNext.Name = "btnLoadNext";
			this.btnLoadNext.Size = new System.Drawing.Size(113, 24);
			this.btnLoadNext.TabIndex = 64;
			this.btnLoadNext.Text = "{0} تای بعد";
			this.btnLoadNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnLoadNext.Visible = false;
			this.btnLoadNext.Click += new System.EventHandler(this.btnLoadNext_Click);
			// 
			// lblLoadNumber
			// 
			this.lblLoadNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblLoadNumber.ForeColor = System.Drawing.Color.Red;
			this.lblLoadNumber.Location = new System.Drawing.Point(12, 344);
			this.lblLoadNumber.Name = "lblLoadNumber";
			this.lblLoadNumber.Size = new System.Drawing.Size(233, 22);
			this.lblLoadNumber.TabIndex = 65;
			this.lblLoadNumber.Text = "نمایش {0} تا {1} از {2} عدد";
			this.lblLoadNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblLoadNumber.Visible = false;
			// 
			// radGridView1
			// 
			this.radGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.radGridView1.AutoSizeRows = true;
			this.radGridView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
			this.radGridView1.Cursor = System.Windows.Forms.Cursors.Default;
			this.radGridView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.radGridView1.ForeColor = System.Drawing.Color.Black;
			this.radGridView1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.radGridView1.Location = new System.Drawing.Point(12, 183);
			// 
			// 
			// 
			this.radGridView1.MasterTemplate.AllowAddNewRow = false;
			this.radGridView1.MasterTemplate.AllowDeleteRow = false;
			this.radGridView1.MasterTemplate.AllowEditRow = false;
			this.radGridView1.MasterTemplate.AllowRowReorder = true;
			this.radGridView1.MasterTemplate.AutoGenerateColumns = false;
			gridViewDecimalColumn52.DataType = typeof(int);
			gridViewDecimalColumn52.EnableExpressionEditor = false;
			gridViewDecimalColumn52.FieldName = "orderID";
			gridViewDecimalColumn52.HeaderText = "#";
			gridViewDecimalColumn52.IsAutoGenerated = true;
			gridViewDecimalColumn52.Name = "orderID";
			gridViewDecimalColumn52.ReadOnly = true;
			gridViewDecimalColumn53.DataType = typeof(int);
			gridViewDecimalColumn53.EnableExpressionEditor = false;
			gridViewDecimalColumn53.FieldName = "personID";
			gridViewDecimalColumn53.HeaderText = "شناسه فرد";
			gridViewDecimalColumn53.IsAutoGenerated = true;
			gridViewDecimalColumn53.IsVisible = false;
			gridViewDecimalColumn53.Name = "personID";
			gridViewTextBoxColumn56.EnableExpressionEditor = false;
			gridViewTextBoxColumn56.FieldName = "OrderCaption";
			gridViewTextBoxColumn56.HeaderText = "عنوان سفارش";
			gridViewTextBoxColumn56.IsAutoGenerated = true;
			gridViewTextBoxColumn56.Name = "OrderCaption";
			gridViewTextBoxColumn56.Width = 77;
			gridViewTextBoxColumn57.EnableExpressionEditor = false;
			gridViewTextBoxColumn57.FieldName = "personName";
			gridViewTextBoxColumn57.HeaderText = "نام فرد";
			gridViewTextBoxColumn57.IsAutoGenerated = true;
			gridViewTextBoxColumn57.Name = "personName";
			gridViewTextBoxColumn57.ReadOnly = true;
			gridViewTextBoxColumn58.EnableExpressionEditor = false;
			gridViewTextBoxColumn58.FieldName = "personTels";
			gridViewTextBoxColumn58.HeaderText = "شماره\u200Cهای فرد";
			gridViewTextBoxColumn58.IsAutoGenerated = true;
			gridViewTextBoxColumn58.IsVisible = false;
			gridViewTextBoxColumn58.Name = "personTels";
			gridViewTextBoxColumn58.ReadOnly = true;
			gridViewTextBoxColumn59.EnableExpressionEditor = false;
			gridViewTextBoxColumn59.FieldName = "personEmails";
			gridViewTextBoxColumn59.HeaderText = "ایمیل\u200Cهای فرد";
			gridViewTextBoxColumn59.IsAutoGenerated = true;
			gridViewTextBoxColumn59.IsVisible = false;
			gridViewTextBoxColumn59.Name = "personEmails";
			gridViewTextBoxColumn59.ReadOnly = true;
			gridViewCheckBoxColumn15.EnableExpressionEditor = false;
			gridViewCheckBoxColumn15.FieldName = "IsPishFactor";
			gridViewCheckBoxColumn15.HeaderText = "پیش فاکتور؟";
			gridViewCheckBoxColumn15.IsAutoGenerated = true;
			gridViewCheckBoxColumn15.IsVisible = false;
			gridViewCheckBoxColumn15.MinWidth = 20;
			gridViewCheckBoxColumn15.Name = "IsPishFactor";
			gridViewCheckBoxColumn15.Width = 76;
			gridViewDecimalColumn54.DataType = typeof(int);
			gridViewDecimalColumn54.EnableExpressionEditor = false;
			gridViewDecimalColumn54.FieldName = "acceptType";
			gridViewDecimalColumn54.HeaderText = "نوع پذیرش";
			gridViewDecimalColumn54.IsAutoGenerated = true;
			gridViewDecimalColumn54.IsVisible = false;
			gridViewDecimalColumn54.Name = "acceptType";
			gridViewDecimalColumn55.DataType = typeof(int);
			gridViewDecimalColumn55.EnableExpressionEditor = false;
			gridViewDecimalColumn55.FieldName = "deliveryType";
			gridViewDecimalColumn55.HeaderText = "نوع تحویل";
			gridViewDecimalColumn55.IsAutoGenerated = true;
			gridViewDecimalColumn55.IsVisible = false;
			gridViewDecimalColumn55.Name = "deliveryType";
			gridViewDecimalColumn56.DataType = typeof(int);
			gridViewDecimalColumn56.EnableExpressionEditor = false;
			gridViewDecimalColumn56.FieldName = "orderUserID";
			gridViewDecimalColumn56.HeaderText = "ثبت کننده";
			gridViewDecimalColumn56.IsAutoGenerated = true;
			gridViewDecimalColumn56.IsVisible = false;
			gridViewDecimalColumn56.Name = "orderUserID";
			gridViewDecimalColumn57.DataType = typeof(int);
			gridViewDecimalColumn57.EnableExpressionEditor = false;
			gridViewDecimalColumn57.FieldName = "printCount";
			gridViewDecimalColumn57.HeaderText = "تعداد چاپ";
			gridViewDecimalColumn57.IsAutoGenerated = true;
			gridViewDecimalColumn57.IsVisible = false;
			gridViewDecimalColumn57.Name = "printCount";
			gridViewDateTimeColumn6.EnableExpressionEditor = false;
			gridViewDateTimeColumn6.FieldName = "orderEntryDate";
			gridViewDateTimeColumn6.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn6.HeaderText = "تاریخ ثبت سفارش";
			gridViewDateTimeColumn6.IsAutoGenerated = true;
			gridViewDateTimeColumn6.IsVisible = false;
			gridViewDateTimeColumn6.Name = "orderEntryDate";
			gridViewDateTimeColumn7.EnableExpressionEditor = false;
			gridViewDateTimeColumn7.FieldName = "orderModifyDate";
			gridViewDateTimeColumn7.Format = System.Windows.Forms.DateTimePickerFormat.Long;
			gridViewDateTimeColumn7.HeaderText = "تاریخ آخرین تغییر سفارش";
			gridViewDateTimeColumn7.IsAutoGenerated = true;
			gridViewDateTimeColumn7.IsVisible = false;
			gridViewDateTimeColumn7.Name = "orderModifyDate";
			gridViewTextBoxColumn60.EnableExpressionEditor = false;
			gridViewTextBoxColumn60.FieldName = "orderDeliveryAddress";
			gridViewTextBoxColumn60.HeaderText = "آدرس تحویل";
			gridViewTextBoxColumn60.IsAutoGenerated = true;
			gridViewTextBoxColumn60.IsVisible = false;
			gridViewTextBoxColumn60.Name = "orderDeliveryAddress";
			gridViewTextBoxColumn60.Width = 80;
			gridViewTextBoxColumn61.EnableExpressionEditor = false;
			gridViewTextBoxColumn61.FieldName = "transfereeDetails";
			gridViewTextBoxColumn61.HeaderText = "توضیحات تحویل گیرنده";
			gridViewTextBoxColumn61.IsAutoGenerated = true;
			gridViewTextBoxColumn61.IsVisible = false;
			gridViewTextBoxColumn61.Name = "transfereeDetails";
			gridViewTextBoxColumn61.Width = 93;
			gridViewTextBoxColumn62.EnableExpressionEditor = false;
			gridViewTextBoxColumn62.FieldName = "transfereeName";
			gridViewTextBoxColumn62.HeaderText = "نام تحویل گیرنده";
			gridViewTextBoxColumn62.IsAutoGenerated = true;
			gridViewTextBoxColumn62.IsVisible = false;
			gridViewTextBoxColumn62.Name = "transfereeName";
			gridViewTextBoxColumn63.EnableExpressionEditor = false;
			gridViewTextBoxColumn63.FieldName = "transfereeTel";
			gridViewTextBoxColumn63.HeaderText = "تلفن تحویل گیرنده";
			gridViewTextBoxColumn63.IsAutoGenerated = true;
			gridViewTextBoxColumn63.IsVisible = false;
			gridViewTextBoxColumn63.Name = "transfereeTel";
			gridViewCheckBoxColumn16.EnableExpressionEditor = false;
			gridViewCheckBoxColumn16.FieldName = "hasOrderService";
			gridViewCheckBoxColumn16.HeaderText = "خدمات کلی؟";
			gridViewCheckBoxColumn16.IsAutoGenerated = true;
			gridViewCheckBoxColumn16.IsVisible = false;
			gridViewCheckBoxColumn16.MinWidth = 20;
			gridViewCheckBoxColumn16.Name = "hasOrderService";
			gridViewCheckBoxColumn16.ReadOnly = true;
			gridViewTextBoxColumn64.EnableExpressionEditor = false;
			gridViewTextBoxColumn64.FieldName = "itemProcessColor";
			gridViewTextBoxColumn64.HeaderText = "رنگ مرحله آیتم";
			gridViewTextBoxColumn64.IsAutoGenerated = true;
			gridViewTextBoxColumn64.IsVisible = false;
			gridViewTextBoxColumn64.Name = "itemProcessColor";
			gridViewTextBoxColumn64.VisibleInColumnChooser = false;
			gridViewDecimalColumn58.DataType = typeof(int);
			gridViewDecimalColumn58.EnableExpressionEditor = false;
			gridViewDecimalColumn58.FieldName = "personCompanyID";
			gridViewDecimalColumn58.HeaderText = "شناسه سازمان";
			gridViewDecimalColumn58.IsAutoGenerated = true;
			gridViewDecimalColumn58.IsVisible = false;
			gridViewDecimalColumn58.Name = "personCompanyID";
			gridViewDecimalColumn59.DataType = typeof(long);
			gridViewDecimalColumn59.FieldName = "rn";
			gridViewDecimalColumn59.HeaderText = "rn";
			gridViewDecimalColumn59.IsAutoGenerated = true;
			gridViewDecimalColumn59.Name = "rn";
			gridViewDecimalColumn59.ReadOnly = true;
			gridViewDecimalColumn60.FieldName = "mandeHesabKol";
			gridViewDecimalColumn60.HeaderText = "mandeHesabKol";
			gridViewDecimalColumn60.IsAutoGenerated = true;
			gridViewDecimalColumn60.Name = "mandeHesabKol";
			gridViewDecimalColumn60.ReadOnly = true;
			gridViewDecimalColumn61.FieldName = "orderMandeHesab";
			gridViewDecimalColumn61.HeaderText = "orderMandeHesab";
			gridViewDecimalColumn61.IsAutoGenerated = true;
			gridViewDecimalColumn61.Name = "orderMandeHesab";
			gridViewDecimalColumn61.ReadOnly = true;
			gridViewDecimalColumn62.FieldName = "overallPrice";
			gridViewDecimalColumn62.HeaderText = "overallPrice";
			gridViewDecimalColumn62.IsAutoGenerated = true;
			gridViewDecimalColumn62.Name = "overallPrice";
			gridViewDecimalColumn63.FieldName = "overallItemsPrices";
			gridViewDecimalColumn63.HeaderText = "overallItemsPrices";
			gridViewDecimalColumn63.IsAutoGenerated = true;
			gridViewDecimalColumn63.Name = "overallItemsPrices";
			gridViewDecimalColumn64.FieldName = "overallOrderServicesPrice";
			gridViewDecimalColumn64.HeaderText = "overallOrderServicesPrice";
			gridViewDecimalColumn64.IsAutoGenerated = true;
			gridViewDecimalColumn64.Name = "overallOrderServicesPrice";
			gridViewDecimalColumn65.FieldName = "overallTaxPrice";
			gridViewDecimalColumn65.HeaderText = "overallTaxPrice";
			gridViewDecimalColumn65.IsAutoGenerated = true;
			gridViewDecimalColumn65.Name = "overallTaxPrice";
			gridViewDecimalColumn66.FieldName = "overallVATPrice";
			gridViewDecimalColumn66.HeaderText = "overallVATPrice";
			gridViewDecimalColumn66.IsAutoGenerated = true;
			gridViewDecimalColumn66.Name = "overallVATPrice";
			gridViewDecimalColumn67.FieldName = "overallDiscount";
			gridViewDecimalColumn67.HeaderText = "overallDiscount";
			gridViewDecimalColumn67.IsAutoGenerated = true;
			gridViewDecimalColumn67.Name = "overallDiscount";
			gridViewDecimalColumn68.FieldName = "overallItemDiscountAmount";
			gridViewDecimalColumn68.HeaderText = "overallItemDiscountAmount";
			gridViewDecimalColumn68.IsAutoGenerated = true;
			gridViewDecimalColumn68.Name = "overallItemDiscountAmount";
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn52);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn53);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn56);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn57);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn58);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn59);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewCheckBoxColumn15);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn54);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn55);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn56);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn57);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDateTimeColumn6);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDateTimeColumn7);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn60);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn61);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn62);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn63);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewCheckBoxColumn16);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewTextBoxColumn64);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn58);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn59);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn60);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn61);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn62);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn63);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn64);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn65);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn66);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn67);
			this.radGridView1.MasterTemplate.Columns.Add(gridViewDecimalColumn68);
			this.radGridView1.MasterTemplate.DataSource = this.selectOrdersBindingSource;
			this.radGridView1.MasterTemplate.MultiSelect = true;
			this.radGridView1.Name = "radGridView1";
			this.radGridView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.radGridView1.Size = new System.Drawing.Size(835, 158);
			this.radGridView1.TabIndex = 66;
			this.radGridView1.Text = "radGridView1";
			this.radGridView1.Visible = false;
			// 
			// btnLoadAll
			// 
			this.btnLoadAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnLoadAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnLoadAll.Image = global::mChapyar.Properties.Resources.up4;
			this.btnLoadAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnLoadAll.Location = new System.Drawing.Point(130, 372);
			this.btnLoadAll.Name = "btnLoadAll";
			this.btnLoadAll.Size = new System.Drawing.Size(112, 24);
			this.btnLoadAll.TabIndex = 67;
			this.btnLoadAll.Text = "بارگذاری همه";
			this.btnLoadAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnLoadAll.Visible = false;
			this.btnLoadAll.Click += new System.EventHandler(this.btnLoadAll_Click);
			// 
			// btnloadMore
			// 
			this.btnloadMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnloadMore.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnloadMore.Image = global::mChapyar.Properties.Resources.log1;
			this.btnloadMore.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.btnloadMore.Location = new System.Drawing.Point(12, 372);
			this.btnloadMore.Name = "btnloadMore";
			this.btnloadMore.Size = new System.Drawing.Size(112, 24);
			this.btnloadMore.TabIndex = 68;
			this.btnloadMore.Text = "بارگذاری بیشتر";
			this.btnloadMore.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnloadMore.Click += new System.EventHandler(this.btnloadMore_Click);
			// 
			// lblAccount
			// 
			this.lblAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
			this.lblAccount.Location = new System.Drawing.Point(585, 528);
			this.lblAccount.Name = "lblAccount";
			this.lblAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.lblAccount.Size = new System.Drawing.Size(173, 13);
			this.lblAccount.TabIndex = 70;
			this.lblAccount.Text = "0";
			this.lblAccount.Click += new System.EventHandler(this.lblAccount_Click);
			// 
			// label60
			// 
			this.label60.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label60.AutoSize = true;
			this.label60.Location = new System.Drawing.Point(764, 528);
			this.label60.Name = "label60";
			this.label60.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.label60.Size = new System.Drawing.Size(86, 13);
			this.label60.TabIndex = 69;
			this.label60.Text = "مانده حساب فرد:";
			// 
			// frmManageOrders
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(859, 563);
			this.Controls.Add(this.lblAccount);
			this.Controls.Add(this.label60);
			this.Controls.Add(this.btnLoadAll);
			this.Controls.Add(this.btnloadMore);
			this.Controls.Add(this.dgvData);
			this.Controls.Add(this.btnLoadPrev);
			this.Controls.Add(this.btnLoadNext);
			this.Controls.Add(this.lblLoadNumber);
			this.Controls.Add(this.radSplitButton1);
			this.Controls.Add(this.btnPhasesAndStatus);
			this.Controls.Add(this.lblDeviceItemNotification);
			this.Controls.Add(this.lblDesignItemNotification);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.dgvDataDetails);
			this.Controls.Add(this.btnEdit);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.gpxSearch);
			this.Controls.Add(this.radGridView1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.KeyPreview = true;
			this.Name = "frmManageOrders";
			this.RootElement.ApplyShapeToControl = true;
			this.Text = "جستجوی سفارشات";
			this.ThemeName = "ControlDefault";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSearchOrder_FormClosed);
			this.Load += new System.EventHandler(this.frmSearchOrder_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageOrders_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
			this.gpxSearch.ResumeLayout(false);
			this.gpxSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deviceBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxProject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markazhazineBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accountingDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.usersBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxProcess)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderTypeEnumManagerBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmxOrderStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderStatusEnumManagerBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnColorPalette)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDataDetails)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orderItemsClassBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPhasesAndStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radSplitButton1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectOrdersBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadPrev)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLoadAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnloadMore)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
    }
}
