using System;
using System.Linq;
using FarsiLibrary.Win;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.UserControls;
using BELNOREL.UserControls.InheritedControls;
using BELNOREL.Controls;
using FarsiLibrary.Win.Controls;
using Telerik.WinControls.UI;


using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarForms.UtilLib;
using BELNOREL.ExceptionHandling;
using BELNOREL.ExceptionManager;
using toolsSpace;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmAdvSearchOrder : BELNOREL.ChapyarForms.RelatedUserControls.MyRadForm
    {
        private void dgvData_ColumnChooserCreated(object sender, Telerik.WinControls.UI.ColumnChooserCreatedEventArgs e)
        {
        }

        private void dgvData_GroupSummaryEvaluate(object sender, Telerik.WinControls.UI.GroupSummaryEvaluationEventArgs e)
        {
            if (e.Value == null) { return; }
            DateTime date = DateTime.Now;
            string prefix = "";
            switch (e.SummaryItem.Name)
            {
                case "entryDate":
                case "factorDate":
                case "overallDeliveryDate":
                case "deliveryDate":
                case "orderModifyDate":
                case "orderEntryDate":
                    date = Convert.ToDateTime(e.Value);
                    e.FormatString = prefix + tools.miladiToShamsiString(date);
                    break;
                case "orderOrderType":
                    e.FormatString = prefix + BELNOREL.ChapyarBT.BUS.orderTypeEnumManager.GetOrderTypeTitle((orderTypeEnum)e.Value);
                    break;
                case "orderStatus":
                case "orderItemStatus":
                    e.FormatString = prefix + BELNOREL.ChapyarBT.BUS.orderStatusEnumManager.GetOrderStatusTitle((orderStatusEnum)e.Value);
                    break;
                case "orderItemRaste":
                    break;
                case "lastProcessID":
                    try
                    {
                        e.FormatString = prefix + Processes.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
                    }
                    catch (Exception ex) { }
                    break;
                case "acceptType":
                case "deliveryType":
                    try
                    {
                        e.FormatString = prefix + idNameTableClass.SingletonInstance.IDNameTables.Where(x => x.ID == (int)e.Value).ToList()[0].NAME;
                    }
                    catch (Exception ex) { }
                    break;
                default:
                    break;
            }
        }

        private void dgvData_ContextMenuOpening(object sender, Telerik.WinControls.UI.ContextMenuOpeningEventArgs e)
        {            
        }

        private void btnPrintProcessResult_Click(object sender, EventArgs e)
        {
            ReportProvider.preparePrintTable(ucDGV_ADVSearch_OrderItems1.DGVBindingSource, ucDGV_ADVSearch_OrderItems1.DGV, "گزارش تغییرات مراحل", "");
        }

        private void ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum addRemove)
        {
            if (!AuthorizationHelper.CheckAccess(
                programPartsEnum.PeopleMassGroupsEdit, accessTypeEnum.View, ChapyarBT.mainDataBase.GlobalUserID))
            {
                return;
            }

            using (frmChangeGroupsInBatches frmChangeBatches = new frmChangeGroupsInBatches())
            {
                frmChangeBatches.PersonIDs = GetSelectedPersonIDs();
                frmChangeBatches.GroupType = groupTypeEnum.people;
                frmChangeBatches.AddOrRemove = addRemove;
                frmChangeBatches.ShowDialog();
            }
        }

        private void btnAddGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum.Add);
                
            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.basePersonClass, subErrors.PeopleChageGroupInBatches, ex, true);
            }
        }

        private void btnRemoveGroupInBatches_Click(object sender, EventArgs e)
        {
            try
            {
                ChangeGroupsInBatches(BELNOREL.IChapyarBT.Enums.AddRemoveEnum.Remove);

            }
            catch (Exception ex)
            {
                ErrorManager.writeError(classEnum.basePersonClass, subErrors.PeopleRemoveGroupInBatches, ex, true);
            }
        }

        #region Windows Form Designer generated code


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

        /// <summary>
        /// Builds the search settings page, the result pages and the statistics pages.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radPageView1 = new RadPageView();
            this.pageSetting = new RadPageViewPage();
            this.pageResult = new RadPageViewPage();
            this.btnCancel = new RadButton();
            this.btnPrint = new RadButton();
            this.groupBox1 = new GroupBox();
            this.txtMetrajGreaterThan = new farsiTextBox();
            this.txtMetraj_lessThan = new farsiTextBox();
            this.txtSearchStr = new farsiTextBox();
            this.cmxGroups = new RadDropDownList();
            this.label8 = new Label();
            this.label2 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.cmxRaste = new RadDropDownList();
            this.label1 = new Label();
            this.txtQty_greaterThan = new farsiTextBox();
            this.txtQty_lessThan = new farsiTextBox();
            this.label11 = new Label();
            this.label9 = new Label();
            this.label12 = new Label();
            this.txtWidth_greaterThan = new farsiTextBox();
            this.txtHeight_greaterThan = new farsiTextBox();
            this.txtWidth_lessThan = new farsiTextBox();
            this.txtHeight_lessThan = new farsiTextBox();
            this.label15 = new Label();
            this.label18 = new Label();
            this.label13 = new Label();
            this.label16 = new Label();
            this.rdbYekRoo = new RadRadioButton();
            this.rdbDoRoo = new RadRadioButton();
            this.label21 = new Label();
            this.label19 = new Label();
            this.fadpToDate_deliveryDate = new FADatePicker();
            this.fadpToDate_factorDate = new FADatePicker();
            this.fadpToDate_entryDate = new FADatePicker();
            this.fadpFromDate_deliveryDate = new FADatePicker();
            this.fadpFromDate_factorDate = new FADatePicker();
            this.fadpFromDate_entryDate = new FADatePicker();
            this.label27 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label22 = new Label();
            this.chxRelateToJeld = new RadCheckBox();
            this.chxHaveDesign = new RadCheckBox();
            this.cmxService = new RadDropDownList();
            this.label28 = new Label();
            this.label29 = new Label();
            this.txtFactorNo_greaterThan = new farsiTextBox();
            this.txtFactorNo_lessThan = new farsiTextBox();
            this.label32 = new Label();
            this.label30 = new Label();
            this.label33 = new Label();
            this.rdbMeter_width = new RadRadioButton();
            this.rdbCentiMeter_width = new RadRadioButton();
            this.toolTip1 = new ToolTip(this.components);
            this.chxNotConsider_deliveryDate = new RadCheckBox();
            this.chxNotConsider_factorDate = new RadCheckBox();
            this.chxNotConsider_entrydate = new RadCheckBox();
            this.cmxRelatedDesigner = new RadDropDownList();
            this.lblRelatedDesignInOrderItem = new Label();
            this.chapYarDataSet = new chapYarDataSet();
            this.groupsBindingSource = new BindingSource(this.components);
            this.groupsTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.kalaBindingSource = new BindingSource(this.components);
            this.serviceBindingSource = new BindingSource(this.components);
            this.serviceTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();
            this.dgvData = new MyRadGridView();
            this.usersBindingSource = new BindingSource(this.components);
            this.usersTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.deviceBindingSource = new BindingSource(this.components);
            this.deviceTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.rdbUnknownRoo = new RadRadioButton();
            this.txtKeyword = new RadTextBoxControl();
            this.keywordBindingSource = new BindingSource(this.components);
            this.keywordTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.keywordTableAdapter();
            this.label34 = new Label();
            this.cmxOrderType = new RadDropDownList();
            this.orderTypeEnumManagerBindingSource = new BindingSource(this.components);
            this.lblStatus = new Label();
            this.cmxOrderStatus = new RadDropDownList();
            this.orderStatusEnumManagerBindingSource = new BindingSource(this.components);
            this.label36 = new Label();
            this.cmxTemplates = new RadDropDownList();
            this.btnLoadTemplate = new RadButton();
            this.label38 = new Label();
            this.label37 = new Label();
            this.cmxDeliveryType = new ucSelectItem();
            this.cmxAcceptType = new ucSelectItem();
            this.searchTemplateBindingSource = new BindingSource(this.components);
            this.chxShowAll = new RadCheckBox();
            this.personBindingSource = new BindingSource(this.components);
            this.orderDataSet = new orderDataSet();
            this.personTableAdapter = new ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.cmxPerson = new PersonSelectorComboBox();
            this.idNameTableBindingSource = new BindingSource(this.components);
            this.idNameTableTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.idNameTableBindingSource1 = new BindingSource(this.components);
            this.chapYarDataSet1 = new chapYarDataSet();
            this.label39 = new Label();
            this.processesBindingSource = new BindingSource(this.components);
            this.processesTableAdapter = new ChapyarBT.orderDataSetTableAdapters.processesTableAdapter();
            this.advSearchOrdersBindingSource = new BindingSource(this.components);
            this.advSearchOrdersTableAdapter = new ChapyarBT.orderDataSetTableAdapters.advSearchOrdersTableAdapter();
            this.pageFileResults = new RadPageViewPage();
            this.dgvFiles = new MyRadGridView();
            this.pageAmar = new RadPageViewPage();
            this.advancedFileSearchBindingSource = new BindingSource(this.components);
            this.orderDataSet1 = new orderDataSet();
            this.groupBox2 = new GroupBox();
            this.farsiTextBox2 = new farsiTextBox();
            this.label41 = new Label();
            this.farsiTextBox3 = new farsiTextBox();
            this.label42 = new Label();
            this.farsiTextBox1 = new farsiTextBox();
            this.label40 = new Label();
            this.farsiTextBox4 = new farsiTextBox();
            this.label43 = new Label();
            this.farsiTextBox8 = new farsiTextBox();
            this.label47 = new Label();
            this.farsiTextBox7 = new farsiTextBox();
            this.label46 = new Label();
            this.farsiTextBox6 = new farsiTextBox();
            this.label45 = new Label();
            this.farsiTextBox5 = new farsiTextBox();
            this.label44 = new Label();
            this.radGridView3 = new MyRadGridView();
            this.radGridView2 = new MyRadGridView();
            this.orderItemsDataTableBindingSource = new BindingSource(this.components);
            this.orderItemsTableAdapter = new ChapyarBT.orderDataSetTableAdapters.orderItemsTableAdapter();
            this.orderItemFilesDataTableBindingSource = new BindingSource(this.components);
            this.orderItemFilesTableAdapter = new ChapyarBT.orderDataSetTableAdapters.orderItemFilesTableAdapter();
            this.gridViewTemplate1 = new GridViewTemplate();
            this.gridViewTemplate2 = new GridViewTemplate();
            this.label48 = new Label();
            this.txtFormNumber = new farsiTextBox();
            this.label49 = new Label();
            this.pagegeneralStatistics = new RadPageViewPage();
            this.dgvGeneralStatistics = new MyRadGridView();
            this.statisticsItemsBindingSource = new BindingSource(this.components);
            this.pageStatisticsRelateToPersons = new RadPageViewPage();
            this.dgvPersonStatistics = new MyRadGridView();
            this.statisticsItemsBindingSource1 = new BindingSource(this.components);
            this.chartPerDay = new Chart();
            this.dgvPerDayStatistics = new MyRadGridView();
            this.statisticsItemsBindingSource2 = new BindingSource(this.components);
            this.pageStatisticsRelateToKala = new RadPageViewPage();
            this.dgvKalaStatistics = new MyRadGridView();
            this.statisticsItemsBindingSource3 = new BindingSource(this.components);
            this.pageStatisticsRelateToDesigners = new RadPageViewPage();
            this.dgvDesignerStatistics = new MyRadGridView();
            this.statisticsItemsBindingSource4 = new BindingSource(this.components);
            this.btnPrintGeneralStatistics = new RadButton();
            this.btnPrintDesignerStatistics = new RadButton();
            this.btnSendSMS = new RadButton();
            this.btnPrintKalaStatistics = new RadButton();
            this.btnPrintPersonStatistics = new RadButton();
            this.btnPrintPerDayDiagram = new RadButton();
            this.btnPrintPerDayStatistics = new RadButton();
            this.chxSelectAllPersonStatistics = new CheckBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel4 = new Panel();
            this.btnMoreDetail = new RadButton();
            this.label7 = new Label();
            this.label10 = new Label();
            this.label14 = new Label();
            this.cmxChangeOrderStatus = new RadDropDownList();
            this.cmxChangeProcess = new RadDropDownList();
            this.cmxChangeUser = new RadDropDownList();
            this.usersBindingSource1 = new BindingSource(this.components);
            this.orderStatusEnumManagerBindingSource1 = new BindingSource(this.components);
            this.processesBindingSource1 = new BindingSource(this.components);
            this.gridViewTemplate3 = new GridViewTemplate();
            this.pageServiceResult = new RadPageViewPage();
            this.dgvServiceResult = new MyRadGridView();
            this.panel8 = new Panel();
            this.btnPrintServiceResult = new RadButton();
            this.advSearchOrderItemServiceBindingSource = new BindingSource(this.components);
            this.advSearchOrderItemServiceTableAdapter = new ChapyarBT.orderDataSetTableAdapters.advSearchOrderItemServiceTableAdapter();
            this.rasteTableBindingSource = new BindingSource(this.components);
            this.rasteTableTableAdapter = new ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.btnPrintFiles = new RadButton();
            this.cmxPishFactor = new RadDropDownList();
            this.label17 = new Label();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.radPageView2 = new RadPageView();
            this.pageDayStatistic = new RadPageViewPage();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.panel9 = new Panel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnDetail = new MoreLessButton();
            this.label20 = new Label();
            this.cmxPartner = new ucSelectPerson();
            this.cmxKala = new ucSelectItem();
            this.cmxProcess = new ucSelectItem();
            this.pageOrderItemProcessChanges = new RadPageViewPage();
            this.ucDGV_ADVSearch_OrderItems1 = new ucDGV_ADVSearch_OrderItems();
            this.btnPrintProcessResult = new RadButton();
            this.radSplitButton1 = new RadSplitButton();
            this.btnAddGroupInBatches = new RadMenuItem();
            this.btnRemoveGroupInBatches = new RadMenuItem();
            this.pageProperties = new RadPageViewPage();
            this.dgvProperties = new MyRadGridView();
            this.label23 = new Label();
            this.cmxProperty = new ucSelectItem();
            this.ucSelectDevice = new ucSelectItem();
            this.chxAvarezShahrdari = new MyRadCheckBox();
            this.chxVat = new MyRadCheckBox();
            this.label26 = new Label();
            this.cmxShowIsDelete = new RadDropDownList();
            this.moreDetailsContainer = new Panel();
            this.myTableLayoutPanel1 = new MyTableLayoutPanel();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.flowLayoutPanel3 = new FlowLayoutPanel();
            this.btnHelp1 = new btnHelp();
            this.btnSearch = new RadButton();
            this.btnCancelTemplate = new RadButton();
            this.btnSaveTemplate = new RadButton();
            this.btnDeleteTemplate = new RadButton();
            this.flowLayoutPanel4 = new FlowLayoutPanel();
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageSetting.Name = "pageSetting";
            this.pageResult.Name = "pageResult";
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.groupBox1.Name = "groupBox1";
            this.txtMetrajGreaterThan.Name = "txtMetrajGreaterThan";
            this.txtMetraj_lessThan.Name = "txtMetraj_lessThan";
            this.txtSearchStr.Name = "txtSearchStr";
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.ValueMember = "id";
            this.cmxGroups.Text = "انتخاب کنید";
            this.label8.Name = "label8";
            this.label2.Name = "label2";
            this.label6.Name = "label6";
            this.label5.Name = "label5";
            this.label4.Name = "label4";
            this.label3.Name = "label3";
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.Text = "انتخاب کنید";
            this.label1.Name = "label1";
            this.txtQty_greaterThan.Name = "txtQty_greaterThan";
            this.txtQty_lessThan.Name = "txtQty_lessThan";
            this.label11.Name = "label11";
            this.label9.Name = "label9";
            this.label12.Name = "label12";
            this.txtWidth_greaterThan.Name = "txtWidth_greaterThan";
            this.txtHeight_greaterThan.Name = "txtHeight_greaterThan";
            this.txtWidth_lessThan.Name = "txtWidth_lessThan";
            this.txtHeight_lessThan.Name = "txtHeight_lessThan";
            this.label15.Name = "label15";
            this.label18.Name = "label18";
            this.label13.Name = "label13";
            this.label16.Name = "label16";
            this.rdbYekRoo.Name = "rdbYekRoo";
            this.rdbYekRoo.Text = "یکرو";
            this.rdbDoRoo.Name = "rdbDoRoo";
            this.rdbDoRoo.Text = "دورو";
            this.label21.Name = "label21";
            this.label19.Name = "label19";
            this.fadpToDate_deliveryDate.Name = "fadpToDate_deliveryDate";
            this.fadpToDate_factorDate.Name = "fadpToDate_factorDate";
            this.fadpToDate_entryDate.Name = "fadpToDate_entryDate";
            this.fadpFromDate_deliveryDate.Name = "fadpFromDate_deliveryDate";
            this.fadpFromDate_factorDate.Name = "fadpFromDate_factorDate";
            this.fadpFromDate_entryDate.Name = "fadpFromDate_entryDate";
            this.label27.Name = "label27";
            this.label24.Name = "label24";
            this.label25.Name = "label25";
            this.label22.Name = "label22";
            this.chxRelateToJeld.Name = "chxRelateToJeld";
            this.chxRelateToJeld.Text = "مرتبط با جلد";
            this.chxHaveDesign.Name = "chxHaveDesign";
            this.chxHaveDesign.Text = "طراحی دارد";
            this.cmxService.Name = "cmxService";
            this.cmxService.DisplayMember = "name";
            this.cmxService.ValueMember = "id";
            this.cmxService.Text = "انتخاب کنید";
            this.label28.Name = "label28";
            this.label29.Name = "label29";
            this.txtFactorNo_greaterThan.Name = "txtFactorNo_greaterThan";
            this.txtFactorNo_lessThan.Name = "txtFactorNo_lessThan";
            this.label32.Name = "label32";
            this.label30.Name = "label30";
            this.label33.Name = "label33";
            this.rdbMeter_width.Name = "rdbMeter_width";
            this.rdbCentiMeter_width.Name = "rdbCentiMeter_width";
            this.chxNotConsider_deliveryDate.Name = "chxNotConsider_deliveryDate";
            this.chxNotConsider_factorDate.Name = "chxNotConsider_factorDate";
            this.chxNotConsider_entrydate.Name = "chxNotConsider_entrydate";
            this.chxNotConsider_entrydate.Text = "در نظر نگرفتن زمان";
            this.cmxRelatedDesigner.Name = "cmxRelatedDesigner";
            this.lblRelatedDesignInOrderItem.Name = "lblRelatedDesignInOrderItem";
            this.lblRelatedDesignInOrderItem.Text = "طراح مرتبط:";
            this.groupsBindingSource.DataMember = "groups";
            this.groupsTableAdapter.ClearBeforeFill = true;
            this.kalaBindingSource.DataMember = "kala";
            this.serviceBindingSource.DataMember = "service";
            this.serviceTableAdapter.ClearBeforeFill = true;
            this.dgvData.Name = "dgvData";
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usersBindingSource.DataMember = "users";
            this.usersTableAdapter.ClearBeforeFill = true;
            this.deviceBindingSource.DataMember = "device";
            this.deviceTableAdapter.ClearBeforeFill = true;
            this.rdbUnknownRoo.Name = "rdbUnknownRoo";
            this.txtKeyword.Name = "txtKeyword";
            this.keywordBindingSource.DataMember = "keyword";
            this.keywordTableAdapter.ClearBeforeFill = true;
            this.label34.Name = "label34";
            this.cmxOrderType.Name = "cmxOrderType";
            this.cmxOrderType.DisplayMember = "NAME";
            this.cmxOrderType.ValueMember = "NUMERIC_INDEX";
            this.cmxOrderType.Text = "انتخاب کنید";
            this.lblStatus.Name = "lblStatus";
            this.cmxOrderStatus.Name = "cmxOrderStatus";
            this.cmxOrderStatus.DisplayMember = "NAME";
            this.cmxOrderStatus.ValueMember = "NUMERIC_INDEX";
            this.cmxOrderStatus.Text = "انتخاب کنید";
            this.label36.Name = "label36";
            this.cmxTemplates.Name = "cmxTemplates";
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.Text = "الگوهای جستجو";
            this.label38.Name = "label38";
            this.label37.Name = "label37";
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.chxShowAll.Name = "chxShowAll";
            this.chxShowAll.Text = "مشاهده همه";
            this.personBindingSource.DataMember = "person";
            this.personTableAdapter.ClearBeforeFill = true;
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.DisplayMember = "nameCompany";
            this.cmxPerson.ValueMember = "id";
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            this.idNameTableBindingSource1.DataMember = "idNameTable";
            this.label39.Name = "label39";
            this.processesBindingSource.DataMember = "processes";
            this.processesTableAdapter.ClearBeforeFill = true;
            this.advSearchOrdersTableAdapter.ClearBeforeFill = true;
            this.pageFileResults.Name = "pageFileResults";
            this.dgvFiles.Name = "dgvFiles";
            this.dgvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageAmar.Name = "pageAmar";
            this.groupBox2.Name = "groupBox2";
            this.farsiTextBox2.Name = "farsiTextBox2";
            this.label41.Name = "label41";
            this.farsiTextBox3.Name = "farsiTextBox3";
            this.label42.Name = "label42";
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.label40.Name = "label40";
            this.farsiTextBox4.Name = "farsiTextBox4";
            this.label43.Name = "label43";
            this.farsiTextBox8.Name = "farsiTextBox8";
            this.label47.Name = "label47";
            this.farsiTextBox7.Name = "farsiTextBox7";
            this.label46.Name = "label46";
            this.farsiTextBox6.Name = "farsiTextBox6";
            this.label45.Name = "label45";
            this.farsiTextBox5.Name = "farsiTextBox5";
            this.label44.Name = "label44";
            this.radGridView3.Name = "radGridView3";
            this.radGridView3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orderItemsTableAdapter.ClearBeforeFill = true;
            this.orderItemFilesTableAdapter.ClearBeforeFill = true;
            this.label48.Name = "label48";
            this.txtFormNumber.Name = "txtFormNumber";
            this.label49.Name = "label49";
            this.pagegeneralStatistics.Name = "pagegeneralStatistics";
            this.dgvGeneralStatistics.Name = "dgvGeneralStatistics";
            this.dgvGeneralStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStatisticsRelateToPersons.Name = "pageStatisticsRelateToPersons";
            this.dgvPersonStatistics.Name = "dgvPersonStatistics";
            this.dgvPersonStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartPerDay.Name = "chartPerDay";
            this.chartPerDay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvPerDayStatistics.Name = "dgvPerDayStatistics";
            this.dgvPerDayStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStatisticsRelateToKala.Name = "pageStatisticsRelateToKala";
            this.dgvKalaStatistics.Name = "dgvKalaStatistics";
            this.dgvKalaStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageStatisticsRelateToDesigners.Name = "pageStatisticsRelateToDesigners";
            this.dgvDesignerStatistics.Name = "dgvDesignerStatistics";
            this.dgvDesignerStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintGeneralStatistics.Name = "btnPrintGeneralStatistics";
            this.btnPrintGeneralStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintDesignerStatistics.Name = "btnPrintDesignerStatistics";
            this.btnPrintDesignerStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Text = "ارسال پیامک (Ctrl + Alt + S)";
            this.btnPrintKalaStatistics.Name = "btnPrintKalaStatistics";
            this.btnPrintKalaStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintPersonStatistics.Name = "btnPrintPersonStatistics";
            this.btnPrintPersonStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintPerDayDiagram.Name = "btnPrintPerDayDiagram";
            this.btnPrintPerDayDiagram.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintPerDayStatistics.Name = "btnPrintPerDayStatistics";
            this.btnPrintPerDayStatistics.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chxSelectAllPersonStatistics.Name = "chxSelectAllPersonStatistics";
            this.chxSelectAllPersonStatistics.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.panel4.Name = "panel4";
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnMoreDetail.Name = "btnMoreDetail";
            this.label7.Name = "label7";
            this.label10.Name = "label10";
            this.label14.Name = "label14";
            this.cmxChangeOrderStatus.Name = "cmxChangeOrderStatus";
            this.cmxChangeProcess.Name = "cmxChangeProcess";
            this.cmxChangeUser.Name = "cmxChangeUser";
            this.usersBindingSource1.DataMember = "users";
            this.pageServiceResult.Name = "pageServiceResult";
            this.dgvServiceResult.Name = "dgvServiceResult";
            this.dgvServiceResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnPrintServiceResult.Name = "btnPrintServiceResult";
            this.btnPrintServiceResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.advSearchOrderItemServiceTableAdapter.ClearBeforeFill = true;
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            this.btnPrintFiles.Name = "btnPrintFiles";
            this.btnPrintFiles.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cmxPishFactor.Name = "cmxPishFactor";
            this.label17.Name = "label17";
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.radPageView2.Name = "radPageView2";
            this.radPageView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageDayStatistic.Name = "pageDayStatistic";
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.panel9.Name = "panel9";
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.btnDetail.Name = "btnDetail";
            this.label20.Name = "label20";
            this.cmxPartner.Name = "cmxPartner";
            this.cmxKala.Name = "cmxKala";
            this.cmxProcess.Name = "cmxProcess";
            this.pageOrderItemProcessChanges.Name = "pageOrderItemProcessChanges";
            this.ucDGV_ADVSearch_OrderItems1.Name = "ucDGV_ADVSearch_OrderItems1";
            this.ucDGV_ADVSearch_OrderItems1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPrintProcessResult.Name = "btnPrintProcessResult";
            this.btnPrintProcessResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.Text = "عملیات";
            this.pageProperties.Name = "pageProperties";
            this.dgvProperties.Name = "dgvProperties";
            this.dgvProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Name = "label23";
            this.cmxProperty.Name = "cmxProperty";
            this.ucSelectDevice.Name = "ucSelectDevice";
            this.chxAvarezShahrdari.Name = "chxAvarezShahrdari";
            this.chxVat.Name = "chxVat";
            this.label26.Name = "label26";
            this.cmxShowIsDelete.Name = "cmxShowIsDelete";
            this.moreDetailsContainer.Name = "moreDetailsContainer";
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.btnHelp1.Name = "btnHelp1";
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "جستجو";
            this.btnCancelTemplate.Name = "btnCancelTemplate";
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Text = "ذخیره الگو";
            this.btnDeleteTemplate.Name = "btnDeleteTemplate";
            this.btnDeleteTemplate.Text = "حذف";
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.radSplitButton1.Items.Add(this.btnAddGroupInBatches);
            this.radSplitButton1.Items.Add(this.btnRemoveGroupInBatches);
            this.Controls.Add(this.radPageView1);
            this.pageResult.Controls.Add(this.dgvData);
            this.pageFileResults.Controls.Add(this.dgvFiles);
            this.pageAmar.Controls.Add(this.radGridView2);
            this.pagegeneralStatistics.Controls.Add(this.dgvGeneralStatistics);
            this.pageStatisticsRelateToPersons.Controls.Add(this.dgvPersonStatistics);
            this.pageDayStatistic.Controls.Add(this.dgvPerDayStatistics);
            this.pageStatisticsRelateToKala.Controls.Add(this.dgvKalaStatistics);
            this.pageStatisticsRelateToDesigners.Controls.Add(this.dgvDesignerStatistics);
            this.pageServiceResult.Controls.Add(this.dgvServiceResult);
            this.moreDetailsContainer.Controls.Add(this.radPageView2);
            this.pageOrderItemProcessChanges.Controls.Add(this.ucDGV_ADVSearch_OrderItems1);
            this.pageProperties.Controls.Add(this.dgvProperties);
            this.pageSetting.Controls.Add(this.flowLayoutPanel1);
            this.radPageView1.Pages.Add(this.pageSetting);
            this.radPageView1.Pages.Add(this.pageResult);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel8.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.txtMetrajGreaterThan);
            this.flowLayoutPanel1.Controls.Add(this.txtMetraj_lessThan);
            this.flowLayoutPanel1.Controls.Add(this.txtSearchStr);
            this.flowLayoutPanel1.Controls.Add(this.cmxGroups);
            this.flowLayoutPanel1.Controls.Add(this.label8);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.label5);
            this.flowLayoutPanel1.Controls.Add(this.label4);
            this.flowLayoutPanel1.Controls.Add(this.label3);
            this.flowLayoutPanel1.Controls.Add(this.cmxRaste);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.txtQty_greaterThan);
            this.flowLayoutPanel1.Controls.Add(this.txtQty_lessThan);
            this.flowLayoutPanel1.Controls.Add(this.label11);
            this.flowLayoutPanel1.Controls.Add(this.label9);
            this.flowLayoutPanel1.Controls.Add(this.label12);
            this.flowLayoutPanel1.Controls.Add(this.txtWidth_greaterThan);
            this.flowLayoutPanel1.Controls.Add(this.txtHeight_greaterThan);
            this.flowLayoutPanel1.Controls.Add(this.txtWidth_lessThan);
            this.flowLayoutPanel1.Controls.Add(this.txtHeight_lessThan);
            this.flowLayoutPanel1.Controls.Add(this.label15);
            this.flowLayoutPanel1.Controls.Add(this.label18);
            this.flowLayoutPanel1.Controls.Add(this.label13);
            this.flowLayoutPanel1.Controls.Add(this.label16);
            this.flowLayoutPanel1.Controls.Add(this.rdbYekRoo);
            this.flowLayoutPanel1.Controls.Add(this.rdbDoRoo);
            this.flowLayoutPanel1.Controls.Add(this.label21);
            this.flowLayoutPanel1.Controls.Add(this.label19);
            this.flowLayoutPanel1.Controls.Add(this.fadpToDate_deliveryDate);
            this.flowLayoutPanel1.Controls.Add(this.fadpToDate_factorDate);
            this.flowLayoutPanel1.Controls.Add(this.fadpToDate_entryDate);
            this.flowLayoutPanel1.Controls.Add(this.fadpFromDate_deliveryDate);
            this.flowLayoutPanel1.Controls.Add(this.fadpFromDate_factorDate);
            this.flowLayoutPanel1.Controls.Add(this.fadpFromDate_entryDate);
            this.flowLayoutPanel1.Controls.Add(this.label27);
            this.flowLayoutPanel1.Controls.Add(this.label24);
            this.flowLayoutPanel1.Controls.Add(this.label25);
            this.flowLayoutPanel1.Controls.Add(this.label22);
            this.flowLayoutPanel1.Controls.Add(this.chxRelateToJeld);
            this.flowLayoutPanel1.Controls.Add(this.chxHaveDesign);
            this.flowLayoutPanel1.Controls.Add(this.cmxService);
            this.flowLayoutPanel1.Controls.Add(this.label28);
            this.flowLayoutPanel1.Controls.Add(this.label29);
            this.flowLayoutPanel1.Controls.Add(this.txtFactorNo_greaterThan);
            this.flowLayoutPanel1.Controls.Add(this.txtFactorNo_lessThan);
            this.flowLayoutPanel1.Controls.Add(this.label32);
            this.flowLayoutPanel1.Controls.Add(this.label30);
            this.flowLayoutPanel1.Controls.Add(this.label33);
            this.flowLayoutPanel1.Controls.Add(this.rdbMeter_width);
            this.flowLayoutPanel1.Controls.Add(this.rdbCentiMeter_width);
            this.flowLayoutPanel1.Controls.Add(this.chxNotConsider_deliveryDate);
            this.flowLayoutPanel1.Controls.Add(this.chxNotConsider_factorDate);
            this.flowLayoutPanel1.Controls.Add(this.chxNotConsider_entrydate);
            this.flowLayoutPanel1.Controls.Add(this.cmxRelatedDesigner);
            this.flowLayoutPanel1.Controls.Add(this.lblRelatedDesignInOrderItem);
            this.flowLayoutPanel1.Controls.Add(this.rdbUnknownRoo);
            this.flowLayoutPanel1.Controls.Add(this.txtKeyword);
            this.flowLayoutPanel1.Controls.Add(this.label34);
            this.flowLayoutPanel1.Controls.Add(this.cmxOrderType);
            this.flowLayoutPanel1.Controls.Add(this.lblStatus);
            this.flowLayoutPanel1.Controls.Add(this.cmxOrderStatus);
            this.flowLayoutPanel1.Controls.Add(this.label36);
            this.flowLayoutPanel1.Controls.Add(this.cmxTemplates);
            this.flowLayoutPanel1.Controls.Add(this.btnLoadTemplate);
            this.flowLayoutPanel1.Controls.Add(this.label38);
            this.flowLayoutPanel1.Controls.Add(this.label37);
            this.flowLayoutPanel1.Controls.Add(this.cmxDeliveryType);
            this.flowLayoutPanel1.Controls.Add(this.cmxAcceptType);
            this.flowLayoutPanel1.Controls.Add(this.chxShowAll);
            this.flowLayoutPanel1.Controls.Add(this.cmxPerson);
            this.flowLayoutPanel1.Controls.Add(this.label39);
            this.radPageView1.Pages.Add(this.pageFileResults);
            this.radPageView1.Pages.Add(this.pageAmar);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox2);
            this.flowLayoutPanel1.Controls.Add(this.label41);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox3);
            this.flowLayoutPanel1.Controls.Add(this.label42);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox1);
            this.flowLayoutPanel1.Controls.Add(this.label40);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox4);
            this.flowLayoutPanel1.Controls.Add(this.label43);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox8);
            this.flowLayoutPanel1.Controls.Add(this.label47);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox7);
            this.flowLayoutPanel1.Controls.Add(this.label46);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox6);
            this.flowLayoutPanel1.Controls.Add(this.label45);
            this.flowLayoutPanel1.Controls.Add(this.farsiTextBox5);
            this.flowLayoutPanel1.Controls.Add(this.label44);
            this.pageAmar.Controls.Add(this.radGridView3);
            this.flowLayoutPanel1.Controls.Add(this.label48);
            this.flowLayoutPanel1.Controls.Add(this.txtFormNumber);
            this.flowLayoutPanel1.Controls.Add(this.label49);
            this.radPageView1.Pages.Add(this.pagegeneralStatistics);
            this.radPageView1.Pages.Add(this.pageStatisticsRelateToPersons);
            this.pageDayStatistic.Controls.Add(this.chartPerDay);
            this.radPageView1.Pages.Add(this.pageStatisticsRelateToKala);
            this.radPageView1.Pages.Add(this.pageStatisticsRelateToDesigners);
            this.pagegeneralStatistics.Controls.Add(this.btnPrintGeneralStatistics);
            this.pageStatisticsRelateToDesigners.Controls.Add(this.btnPrintDesignerStatistics);
            this.panel8.Controls.Add(this.btnSendSMS);
            this.pageStatisticsRelateToKala.Controls.Add(this.btnPrintKalaStatistics);
            this.pageStatisticsRelateToPersons.Controls.Add(this.btnPrintPersonStatistics);
            this.pageDayStatistic.Controls.Add(this.btnPrintPerDayDiagram);
            this.pageDayStatistic.Controls.Add(this.btnPrintPerDayStatistics);
            this.pageStatisticsRelateToPersons.Controls.Add(this.chxSelectAllPersonStatistics);
            this.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.btnMoreDetail);
            this.flowLayoutPanel1.Controls.Add(this.label7);
            this.flowLayoutPanel1.Controls.Add(this.label10);
            this.flowLayoutPanel1.Controls.Add(this.label14);
            this.panel8.Controls.Add(this.cmxChangeOrderStatus);
            this.panel8.Controls.Add(this.cmxChangeProcess);
            this.panel8.Controls.Add(this.cmxChangeUser);
            this.radPageView1.Pages.Add(this.pageServiceResult);
            this.pageResult.Controls.Add(this.panel8);
            this.pageServiceResult.Controls.Add(this.btnPrintServiceResult);
            this.pageFileResults.Controls.Add(this.btnPrintFiles);
            this.flowLayoutPanel1.Controls.Add(this.cmxPishFactor);
            this.flowLayoutPanel1.Controls.Add(this.label17);
            this.radPageView1.Pages.Add(this.pageDayStatistic);
            this.flowLayoutPanel1.Controls.Add(this.btnDetail);
            this.flowLayoutPanel1.Controls.Add(this.label20);
            this.flowLayoutPanel1.Controls.Add(this.cmxPartner);
            this.flowLayoutPanel1.Controls.Add(this.cmxKala);
            this.flowLayoutPanel1.Controls.Add(this.cmxProcess);
            this.radPageView1.Pages.Add(this.pageOrderItemProcessChanges);
            this.pageOrderItemProcessChanges.Controls.Add(this.btnPrintProcessResult);
            this.panel8.Controls.Add(this.radSplitButton1);
            this.radPageView1.Pages.Add(this.pageProperties);
            this.flowLayoutPanel1.Controls.Add(this.label23);
            this.flowLayoutPanel1.Controls.Add(this.cmxProperty);
            this.flowLayoutPanel1.Controls.Add(this.ucSelectDevice);
            this.flowLayoutPanel1.Controls.Add(this.chxAvarezShahrdari);
            this.flowLayoutPanel1.Controls.Add(this.chxVat);
            this.flowLayoutPanel1.Controls.Add(this.label26);
            this.flowLayoutPanel1.Controls.Add(this.cmxShowIsDelete);
            this.flowLayoutPanel1.Controls.Add(this.moreDetailsContainer);
            this.panel4.Controls.Add(this.btnHelp1);
            this.panel4.Controls.Add(this.btnSearch);
            this.flowLayoutPanel1.Controls.Add(this.btnCancelTemplate);
            this.flowLayoutPanel1.Controls.Add(this.btnSaveTemplate);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteTemplate);
            this.flowLayoutPanel1.AutoScroll = true;
            this.moreDetailsContainer.Size = new System.Drawing.Size(600, 200);
            this.panel4.Height = 34;
            this.panel8.Height = 34;
            this.advSearchOrdersBindingSource.DataMember = "advSearchOrders";
            this.advancedFileSearchBindingSource.DataMember = "advSearchOrders";
            this.advSearchOrderItemServiceBindingSource.DataMember = "advSearchOrderItemService";
            this.processesBindingSource1.DataMember = "processes";
            this.pageSetting.Text = "تنظیمات جستجو";
            this.pageResult.Text = "نتایج";
            this.pageServiceResult.Text = "نتایج خدمات";
            this.pageFileResults.Text = "نتایج فایل\u200Cها";
            this.pageOrderItemProcessChanges.Text = "گزارش تغییرات مراحل";
            this.pageProperties.Text = "ویژگی\u200Cها";
            this.pageAmar.Text = "آمار";
            this.pagegeneralStatistics.Text = "آمار کلی";
            this.pageStatisticsRelateToPersons.Text = "آمار اشخاص";
            this.pageStatisticsRelateToKala.Text = "آمار کالا";
            this.pageStatisticsRelateToDesigners.Text = "آمار طراحان";
            this.pageDayStatistic.Text = "آمار روزانه";
            this.btnPrintServiceResult.Text = this.btnPrintFiles.Text = this.btnPrintProcessResult.Text = this.btnPrintGeneralStatistics.Text = this.btnPrintPersonStatistics.Text = this.btnPrintKalaStatistics.Text = this.btnPrintDesignerStatistics.Text = this.btnPrintPerDayStatistics.Text = "چاپ";
            this.btnPrintPerDayDiagram.Text = "چاپ نمودار";
            this.radPageView1.SelectedPage = this.pageSetting;
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.KeyPreview = true;
            this.Name = "FrmAdvSearchOrder";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجوی پیشرفته";
        }

        #endregion
    }
}
