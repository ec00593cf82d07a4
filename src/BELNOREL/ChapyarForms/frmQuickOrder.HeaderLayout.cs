/*
 * Builds part of the quick-order form's layout in code: a person picker whose dropdown grid lists
 * person fields, the order header inputs, and the delivery and confirmation group with its
 * discount, surcharge and final price fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ChapyarHelper;
using ChapyarHelper.ChapyarSystem;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.UserControls;
using WelsaNex.ValueObject;
using BELNOREL;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.ExceptionHandling;
using BELNOREL.IChapyarBT;
using BELNOREL.IChapyarForms;
using BELNOREL.ReportLib;
using BELNOREL.SMS;
using FarsiLibrary.Win;
using FastReport;
using PriorityHandler;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Paragraph = iTextSharp.text.Paragraph;

namespace BELNOREL.ChapyarForms
{
    public partial class frmQuickOrder : MyRadForm, IPrewarmRefreshable, IPrewarmReplacementRequester,
        IPrewarmHiddenLoadAware, IPrewarmHiddenStateAware, IOrderFormDiagnosticsHost
    {
        /// <summary>
        /// Calls BeginInit and SuspendLayout before setting any properties, so bindings and layout
        /// are not recomputed after each change. Most person columns are hidden, and the picker's
        /// selected value comes from the "id" column.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQuickOrder));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.tblOfficialCompanyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usp_OrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderPayByCreditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            this.gpxDeliveryAndConfirm.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.idNameTableBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectedPersonOrderBindingSource)).BeginInit();
            this.tptSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgvWorkResults.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgvWorkResults)).BeginInit();
            this.SuspendLayout();
            //
            // txtEndTime_thirdPage
            //
            this.txtEndTime_thirdPage.Location = new System.Drawing.Point(272, 3);
            //
            // cmxPerson
            //
            this.cmxPerson.CausesValidation = false;
            this.cmxPerson.EditorControl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmxPerson.EditorControl.CausesValidation = false;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 46;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "subscriptionID";
            gridViewTextBoxColumn1.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn1.Name = "subscriptionID";
            gridViewTextBoxColumn1.Width = 47;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "nameCompany";
            gridViewTextBoxColumn2.HeaderText = "نام فرد";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "nameCompany";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 239;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "sarfaslCode";
            gridViewTextBoxColumn3.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "sarfaslCode";
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "personTypeSTR";
            gridViewTextBoxColumn4.HeaderText = "نوع فرد";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "personTypeSTR";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 86;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "name";
            gridViewTextBoxColumn5.HeaderText = "نام";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "name";
            gridViewTextBoxColumn5.Width = 91;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "companyName";
            gridViewTextBoxColumn6.HeaderText = "نام سازمان";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "companyName";
            gridViewTextBoxColumn6.Width = 76;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "fixedTel";
            gridViewTextBoxColumn7.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "fixedTel";
            gridViewTextBoxColumn7.Width = 77;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn8.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.Name = "personSMSMobiles";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 102;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "fax";
            gridViewTextBoxColumn9.HeaderText = "فکس";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "fax";
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "website";
            gridViewTextBoxColumn10.HeaderText = "وب‌سایت";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "website";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "postalCode";
            gridViewTextBoxColumn11.HeaderText = "کد پستی";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "postalCode";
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
            gridViewDateTimeColumn1.VisibleInColumnChooser = false;
            gridViewDateTimeColumn1.Width = 1;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر‌اتوماتیک";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "manualCredit";
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "priceGroupID";
            gridViewDecimalColumn5.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "priceGroupID";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "companyTel";
            gridViewTextBoxColumn18.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "companyTel";
            gridViewTextBoxColumn18.Width = 80;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "address";
            gridViewTextBoxColumn19.HeaderText = "آدرس";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "address";
            gridViewTextBoxColumn19.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "companyDuty";
            gridViewTextBoxColumn20.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "companyDuty";
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "description";
            gridViewTextBoxColumn21.HeaderText = "توضیحات";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "description";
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
            gridViewDateTimeColumn2.VisibleInColumnChooser = false;
            gridViewDateTimeColumn2.Width = 1;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.IsVisible = false;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn3.Width = 135;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn4.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn4.Width = 116;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی‌ها؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn6.Width = 105;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn7.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn7.Width = 124;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "isSeller";
            gridViewCheckBoxColumn8.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "isSeller";
            gridViewCheckBoxColumn8.Width = 72;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "isPartner";
            gridViewCheckBoxColumn9.HeaderText = "همکار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "isPartner";
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "isDelete";
            gridViewCheckBoxColumn11.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "isDelete";
            gridViewCheckBoxColumn11.Width = 76;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "companyDescription";
            gridViewTextBoxColumn22.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "companyDescription";
            gridViewTextBoxColumn22.Width = 95;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn10.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "companyIsDelete";
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn23.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn23.IsAutoGenerated = true;
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "personCreditKindSTR";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.Width = 75;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "priceGroupName";
            gridViewTextBoxColumn24.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn24.IsAutoGenerated = true;
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "priceGroupName";
            gridViewTextBoxColumn24.Width = 91;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn25.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "priceGroupDescription";
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "personEmails";
            gridViewTextBoxColumn26.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "personEmails";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn26.Width = 94;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "searchColumn";
            gridViewTextBoxColumn27.HeaderText = "searchColumn";
            gridViewTextBoxColumn27.IsAutoGenerated = true;
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "searchColumn";
            gridViewTextBoxColumn27.ReadOnly = true;
            this.cmxPerson.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn20,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn21,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn22,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewTextBoxColumn25,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27});
            this.cmxPerson.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPerson.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPerson.EditorControl.MasterTemplate.PageSize = 0;
            this.cmxPerson.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxPerson.EditorControl.MasterTemplate.ShowRowHeaderColumn = false;
            tableViewDefinition1.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPerson.EditorControl.Name = "NestedRadGridView";
            this.cmxPerson.EditorControl.ReadOnly = true;
            this.cmxPerson.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPerson.EditorControl.ShowGroupPanel = false;
            this.cmxPerson.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPerson.EditorControl.TabIndex = 1;
            this.cmxPerson.Enabled = false;
            this.cmxPerson.Location = new System.Drawing.Point(499, 55);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxPerson.Size = new System.Drawing.Size(248, 19);
            this.cmxPerson.TabIndex = 12;
            this.cmxPerson.TabStop = false;
            this.cmxPerson.ValueMember = "id";
            // 
            // btnSearchPersons
            // 
            this.btnSearchPersons.AutoSize = true;
            this.btnSearchPersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchPersons.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchPersons.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchPersons.Location = new System.Drawing.Point(461, 55);
            this.btnSearchPersons.MinimumSize = new System.Drawing.Size(32, 20);
            this.btnSearchPersons.Name = "btnSearchPersons";
            this.btnSearchPersons.RootElement.MinSize = new System.Drawing.Size(32, 20);
            this.btnSearchPersons.Size = new System.Drawing.Size(32, 20);
            this.btnSearchPersons.TabIndex = 13;
            this.btnSearchPersons.Text = "...";
            this.btnSearchPersons.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Location = new System.Drawing.Point(502, 29);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(100, 20);
            this.txtEntryTime.TabIndex = 8;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // btnShowAcceptTypes
            // 
            this.btnShowAcceptTypes.AutoSize = true;
            this.btnShowAcceptTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAcceptTypes.Image = ((System.Drawing.Image)(resources.GetObject("btnShowAcceptTypes.Image")));
            this.btnShowAcceptTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAcceptTypes.Location = new System.Drawing.Point(28, 3);
            this.btnShowAcceptTypes.Name = "btnShowAcceptTypes";
            this.btnShowAcceptTypes.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnShowAcceptTypes.Size = new System.Drawing.Size(32, 18);
            this.btnShowAcceptTypes.TabIndex = 5;
            this.btnShowAcceptTypes.Text = "...";
            this.btnShowAcceptTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxPishFactor
            // 
            this.chxPishFactor.AutoSize = true;
            this.chxPishFactor.Location = new System.Drawing.Point(526, 3);
            this.chxPishFactor.Name = "chxPishFactor";
            this.chxPishFactor.Size = new System.Drawing.Size(76, 17);
            this.chxPishFactor.TabIndex = 2;
            this.chxPishFactor.Text = "پیش فاکتور";
            this.chxPishFactor.UseVisualStyleBackColor = true;
            // 
            // lblMandeHesabKarhayeTamamShode
            // 
            this.lblMandeHesabKarhayeTamamShode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMandeHesabKarhayeTamamShode.AutoSize = true;
            this.lblMandeHesabKarhayeTamamShode.Location = new System.Drawing.Point(499, 81);
            this.lblMandeHesabKarhayeTamamShode.Margin = new System.Windows.Forms.Padding(3);
            this.lblMandeHesabKarhayeTamamShode.Name = "lblMandeHesabKarhayeTamamShode";
            this.lblMandeHesabKarhayeTamamShode.Size = new System.Drawing.Size(100, 26);
            this.lblMandeHesabKarhayeTamamShode.TabIndex = 21;
            this.lblMandeHesabKarhayeTamamShode.Text = "مانده حساب کارهای\r\nتمام شده:";
            this.lblMandeHesabKarhayeTamamShode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccount.Location = new System.Drawing.Point(734, 81);
            this.lblAccount.Margin = new System.Windows.Forms.Padding(3);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(13, 13);
            this.lblAccount.TabIndex = 20;
            this.lblAccount.Text = "0";
            // 
            // lblAccountForDoneOrders
            // 
            this.lblAccountForDoneOrders.AutoSize = true;
            this.lblAccountForDoneOrders.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAccountForDoneOrders.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline);
            this.lblAccountForDoneOrders.Location = new System.Drawing.Point(480, 81);
            this.lblAccountForDoneOrders.Margin = new System.Windows.Forms.Padding(3);
            this.lblAccountForDoneOrders.Name = "lblAccountForDoneOrders";
            this.lblAccountForDoneOrders.Size = new System.Drawing.Size(13, 13);
            this.lblAccountForDoneOrders.TabIndex = 22;
            this.lblAccountForDoneOrders.Text = "0";
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(319, 3);
            this.label19.Margin = new System.Windows.Forms.Padding(3);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(64, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "نحوه پذیرش:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(319, 29);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "عنوان سفارش:";
            // 
            // txtOrderTitle
            // 
            this.txtOrderTitle.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderTitle.ALLOW_NEGATIVE = true;
            this.txtOrderTitle.AllowedCharacter = "";
            this.txtOrderTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.txtOrderTitle, 5);
            this.txtOrderTitle.ErrorMessage = null;
            this.txtOrderTitle.IsRequired = false;
            this.txtOrderTitle.Location = new System.Drawing.Point(28, 29);
            this.txtOrderTitle.MaxLength = 200;
            this.txtOrderTitle.MaxScaleDigits = 4;
            this.txtOrderTitle.MONEY = false;
            this.txtOrderTitle.Name = "txtOrderTitle";
            this.txtOrderTitle.NUMERIC = false;
            this.txtOrderTitle.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderTitle.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderTitle.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderTitle.Size = new System.Drawing.Size(285, 20);
            this.txtOrderTitle.TabIndex = 10;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(319, 81);
            this.label26.Margin = new System.Windows.Forms.Padding(3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(51, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "توضیحات:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Location = new System.Drawing.Point(28, 81);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(285, 34);
            this.txtDescription.TabIndex = 24;
            // 
            // cmxAcceptType
            // 
            this.cmxAcceptType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxAcceptType.AutoCompleteDisplayMember = "name";
            this.cmxAcceptType.AutoCompleteValueMember = "id";
            this.tableLayoutPanel3.SetColumnSpan(this.cmxAcceptType, 4);
            this.cmxAcceptType.DataSource = this.idNameTableBindingSource;
            this.cmxAcceptType.DisplayMember = "name";
            this.cmxAcceptType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxAcceptType.Location = new System.Drawing.Point(66, 3);
            this.cmxAcceptType.Name = "cmxAcceptType";
            this.cmxAcceptType.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxAcceptType.Size = new System.Drawing.Size(247, 19);
            this.cmxAcceptType.TabIndex = 4;
            this.cmxAcceptType.Text = "انتخاب کنید";
            this.cmxAcceptType.ValueMember = "id";
            // 
            // idNameTableBindingSource
            // 
            this.idNameTableBindingSource.DataMember = "idNameTable";
            this.idNameTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // txtOrderPersonTel
            // 
            this.txtOrderPersonTel.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtOrderPersonTel.ALLOW_NEGATIVE = true;
            this.txtOrderPersonTel.AllowedCharacter = "";
            this.txtOrderPersonTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderPersonTel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel3.SetColumnSpan(this.txtOrderPersonTel, 2);
            this.txtOrderPersonTel.ErrorMessage = null;
            this.txtOrderPersonTel.IsRequired = false;
            this.txtOrderPersonTel.Location = new System.Drawing.Point(28, 55);
            this.txtOrderPersonTel.MaxLength = 20;
            this.txtOrderPersonTel.MaxScaleDigits = 4;
            this.txtOrderPersonTel.MONEY = false;
            this.txtOrderPersonTel.Name = "txtOrderPersonTel";
            this.txtOrderPersonTel.NUMERIC = true;
            this.txtOrderPersonTel.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderPersonTel.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderPersonTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtOrderPersonTel.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderPersonTel.Size = new System.Drawing.Size(124, 20);
            this.txtOrderPersonTel.TabIndex = 18;
            this.toolTip1.SetToolTip(this.txtOrderPersonTel, "شماره تماس موقتی برای مشتریان متفرقه یا عمومی");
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
            // gpxDeliveryAndConfirm
            // 
            this.gpxDeliveryAndConfirm.AutoSize = true;
            this.gpxDeliveryAndConfirm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gpxDeliveryAndConfirm.Controls.Add(this.tableLayoutPanel4);
            this.gpxDeliveryAndConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxDeliveryAndConfirm.Location = new System.Drawing.Point(3, 507);
            this.gpxDeliveryAndConfirm.Name = "gpxDeliveryAndConfirm";
            this.gpxDeliveryAndConfirm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxDeliveryAndConfirm.Size = new System.Drawing.Size(856, 135);
            this.gpxDeliveryAndConfirm.TabIndex = 2;
            this.gpxDeliveryAndConfirm.TabStop = false;
            this.gpxDeliveryAndConfirm.Text = "تحویل گیرنده و ثبت";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.ColumnCount = 14;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtOverallOrderPrice, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnDeliveryDetails, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.label50, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtKasr100, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.cmxDeliveryType, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label51, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnShowDeliveryTypes, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.cmxRoundUntil, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.label68, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblOrderServicePrice, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.label22, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label24, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblAvarez, 8, 0);
            this.tableLayoutPanel4.Controls.Add(this.label27, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnAddOrderServices, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblAvarezPercent, 10, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnHelp1, 12, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnCancel, 9, 3);
            this.tableLayoutPanel4.Controls.Add(this.chxPrintFactor, 8, 2);
            this.tableLayoutPanel4.Controls.Add(this.chxPrintGardeshKar, 9, 2);
            this.tableLayoutPanel4.Controls.Add(this.btnSubmit_main, 8, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtDiscount, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtOverallDiscountPercent, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtAvarezPrice, 9, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtAvarezPercent, 11, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(850, 115);
            this.tableLayoutPanel4.TabIndex = 10001;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(743, 3);
            this.label17.Margin = new System.Windows.Forms.Padding(3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "نحوه تحویل:";
            // 
            // txtOverallOrderPrice
            // 
            this.txtOverallOrderPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallOrderPrice.ALLOW_NEGATIVE = false;
            this.txtOverallOrderPrice.AllowedCharacter = "";
            this.txtOverallOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallOrderPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtOverallOrderPrice, 3);
            this.txtOverallOrderPrice.ErrorMessage = null;
            this.txtOverallOrderPrice.IsRequired = false;
            this.txtOverallOrderPrice.Location = new System.Drawing.Point(307, 88);
            this.txtOverallOrderPrice.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.txtOverallOrderPrice.MaxScaleDigits = 0;
            this.txtOverallOrderPrice.MONEY = true;
            this.txtOverallOrderPrice.Name = "txtOverallOrderPrice";
            this.txtOverallOrderPrice.NUMERIC = true;
            this.txtOverallOrderPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallOrderPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallOrderPrice.ReadOnly = true;
            this.txtOverallOrderPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallOrderPrice.Size = new System.Drawing.Size(142, 20);
            this.txtOverallOrderPrice.TabIndex = 17;
            this.txtOverallOrderPrice.Text = "0";
            // 
            // btnDeliveryDetails
            // 
            this.btnDeliveryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeliveryDetails.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.btnDeliveryDetails, 3);
            this.btnDeliveryDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeliveryDetails.Image = global::BELNOREL.ChapyarForms.Properties.Resources.delivery1;
            this.btnDeliveryDetails.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeliveryDetails.Location = new System.Drawing.Point(587, 88);
            this.btnDeliveryDetails.MinimumSize = new System.Drawing.Size(260, 24);
            this.btnDeliveryDetails.Name = "btnDeliveryDetails";
            this.btnDeliveryDetails.RootElement.MinSize = new System.Drawing.Size(260, 24);
            this.btnDeliveryDetails.Size = new System.Drawing.Size(260, 24);
            this.btnDeliveryDetails.TabIndex = 6;
            this.btnDeliveryDetails.Tag = "add";
            this.btnDeliveryDetails.Text = "مشخصات تحویل‌گیرنده (F8)";
            this.btnDeliveryDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label50
            // 
            this.label50.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(455, 88);
            this.label50.Margin = new System.Windows.Forms.Padding(3);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(66, 13);
            this.label50.TabIndex = 20;
            this.label50.Text = "قیمت نهایی:";
            // 
            // txtKasr100
            // 
            this.txtKasr100.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtKasr100.ALLOW_NEGATIVE = false;
            this.txtKasr100.AllowedCharacter = "";
            this.txtKasr100.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKasr100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtKasr100, 3);
            this.txtKasr100.ErrorMessage = null;
            this.txtKasr100.IsRequired = false;
            this.txtKasr100.Location = new System.Drawing.Point(307, 59);
            this.txtKasr100.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.txtKasr100.MaxScaleDigits = 0;
            this.txtKasr100.MONEY = true;
            this.txtKasr100.Name = "txtKasr100";
            this.txtKasr100.NUMERIC = true;
            this.txtKasr100.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtKasr100.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtKasr100.ReadOnly = true;
            this.txtKasr100.SELECT_ALL_ON_FOCUS = true;
            this.txtKasr100.Size = new System.Drawing.Size(142, 20);
            this.txtKasr100.TabIndex = 14;
            this.txtKasr100.Text = "0";
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDeliveryType.AutoCompleteDisplayMember = "name";
            this.cmxDeliveryType.AutoCompleteValueMember = "id";
            this.cmxDeliveryType.DataSource = this.idNameTableBindingSource1;
            this.cmxDeliveryType.DisplayMember = "name";
            this.cmxDeliveryType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDeliveryType.Location = new System.Drawing.Point(632, 3);
            this.cmxDeliveryType.MinimumSize = new System.Drawing.Size(105, 20);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.RootElement.MinSize = new System.Drawing.Size(105, 20);
            this.cmxDeliveryType.Size = new System.Drawing.Size(105, 20);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "انتخاب کنید";
            this.cmxDeliveryType.ValueMember = "id";
            // 
            // idNameTableBindingSource1
            // 
            this.idNameTableBindingSource1.DataMember = "idNameTable";
            this.idNameTableBindingSource1.DataSource = this.chapYarDataSet1;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label51
            // 
            this.label51.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(455, 59);
            this.label51.Margin = new System.Windows.Forms.Padding(3);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(53, 13);
            this.label51.TabIndex = 14;
            this.label51.Text = "کسر خرد:";
            // 
            // btnShowDeliveryTypes
            // 
            this.btnShowDeliveryTypes.AutoSize = true;
            this.btnShowDeliveryTypes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowDeliveryTypes.Image = ((System.Drawing.Image)(resources.GetObject("btnShowDeliveryTypes.Image")));
            this.btnShowDeliveryTypes.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowDeliveryTypes.Location = new System.Drawing.Point(594, 3);
            this.btnShowDeliveryTypes.MinimumSize = new System.Drawing.Size(32, 20);
            this.btnShowDeliveryTypes.Name = "btnShowDeliveryTypes";
            this.btnShowDeliveryTypes.RootElement.MinSize = new System.Drawing.Size(32, 20);
            this.btnShowDeliveryTypes.Size = new System.Drawing.Size(32, 20);
            this.btnShowDeliveryTypes.TabIndex = 2;
            this.btnShowDeliveryTypes.Text = "...";
            this.btnShowDeliveryTypes.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // cmxRoundUntil
            // 
            this.cmxRoundUntil.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel4.SetColumnSpan(this.cmxRoundUntil, 3);
            this.cmxRoundUntil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRoundUntil.Font = new System.Drawing.Font("Tahoma", 8.25F);
        }
    }
}
