/*
 * Defines the order-item grid's columns: each Telerik column binds to a data field by FieldName,
 * sets its header, type, width and visibility, and all are added to dgvOrderItems in one AddRange
 * call.
 */
using FarsiLibrary.Win.Controls;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Policy;
using System.Transactions;
using System.Web.UI;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Charting;
using Telerik.WinControls.UI.Export;
using evroRo.CNProd;
using Point = System.Drawing.Point;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;
using BELNOREL.Printing;
using Newtonsoft.Json;

namespace mChapyar
{
    public partial class frmManageOrderItems_new : RadForm
    {
        /// <summary>
        /// The AddRange array order sets the initial column order, so the pinned orderID column
        /// comes first.
        /// </summary>
        private void InitializeComponentPart4()
        {
            GridViewDecimalColumn gridViewDecimalColumn = new GridViewDecimalColumn();
            GridViewImageColumn gridViewImageColumn = new GridViewImageColumn();
            GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
            GridViewImageColumn gridViewImageColumn2 = new GridViewImageColumn();
            GridViewDecimalColumn gridViewDecimalColumn3 = new GridViewDecimalColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn = new GridViewCheckBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn4 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn2 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn3 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn4 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn5 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn6 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn7 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn8 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn5 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn6 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn11 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn12 = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new GridViewCheckBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn7 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn8 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn9 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn10 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn11 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn13 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn12 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn14 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn15 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn13 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn14 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn15 = new GridViewDecimalColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new GridViewCheckBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn16 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn17 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn18 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn19 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn20 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn21 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn22 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn16 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn23 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn24 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn25 = new GridViewDecimalColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn2 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn3 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn4 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn5 = new GridViewDateTimeColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn17 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn18 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn19 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn20 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn21 = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new GridViewCheckBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn27 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn22 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn28 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn29 = new GridViewDecimalColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new GridViewCheckBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new GridViewCheckBoxColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn6 = new GridViewDateTimeColumn();
            GridViewDateTimeColumn gridViewDateTimeColumn7 = new GridViewDateTimeColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn23 = new GridViewTextBoxColumn();
            GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new GridViewCheckBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn30 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn31 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn32 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn33 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn24 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn25 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn26 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn27 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn28 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn29 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn34 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn35 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn36 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn37 = new GridViewDecimalColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn30 = new GridViewTextBoxColumn();
            GridViewTextBoxColumn gridViewTextBoxColumn31 = new GridViewTextBoxColumn();
            GridViewDecimalColumn gridViewDecimalColumn38 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn39 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn40 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn41 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn42 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn43 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn44 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn45 = new GridViewDecimalColumn();
            GridViewDecimalColumn gridViewDecimalColumn46 = new GridViewDecimalColumn();
            gridViewDecimalColumn.DataType = typeof(int);
            gridViewDecimalColumn.EnableExpressionEditor = false;
            gridViewDecimalColumn.FieldName = "orderID";
            gridViewDecimalColumn.HeaderText = "#";
            gridViewDecimalColumn.IsAutoGenerated = true;
            gridViewDecimalColumn.IsPinned = true;
            gridViewDecimalColumn.Name = "orderID";
            gridViewDecimalColumn.PinPosition = PinnedColumnPosition.Left;
            gridViewDecimalColumn.ReadOnly = true;
            gridViewImageColumn.AllowSort = false;
            gridViewImageColumn.EnableExpressionEditor = false;
            gridViewImageColumn.HeaderText = "تحویل";
            gridViewImageColumn.HeaderTextAlignment = ContentAlignment.TopRight;
            gridViewImageColumn.Name = "deliveryDueColumn";
            gridViewImageColumn.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewImageColumn.TextImageRelation = TextImageRelation.ImageAboveText;
            gridViewImageColumn.Width = 38;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "personID";
            gridViewDecimalColumn2.HeaderText = "شناسه فرد";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "personID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewImageColumn2.AllowSort = false;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.HeaderText = "آنلاین";
            gridViewImageColumn2.HeaderTextAlignment = ContentAlignment.TopRight;
            gridViewImageColumn2.IsVisible = false;
            gridViewImageColumn2.Name = "isOnline";
            gridViewImageColumn2.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewImageColumn2.TextImageRelation = TextImageRelation.ImageAboveText;
            gridViewImageColumn2.Width = 38;
            gridViewDecimalColumn3.DataType = typeof(long);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "trackingCode";
            gridViewDecimalColumn3.HeaderText = "کد پیگیری";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "trackingCode";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 73;
            gridViewCheckBoxColumn.EnableExpressionEditor = false;
            gridViewCheckBoxColumn.FieldName = "haveUsingMaterials";
            gridViewCheckBoxColumn.HeaderText = "مواد مصرفی";
            gridViewCheckBoxColumn.MinWidth = 20;
            gridViewCheckBoxColumn.Name = "haveUsingMaterials";
            gridViewCheckBoxColumn.Width = 38;
            gridViewDecimalColumn4.DataType = typeof(string);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "orderFactorID";
            gridViewDecimalColumn4.HeaderText = "شماره فاکتور";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "orderFactorID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.TextAlignment = ContentAlignment.MiddleCenter;
            gridViewDecimalColumn4.Width = 73;
            gridViewTextBoxColumn.EnableExpressionEditor = false;
            gridViewTextBoxColumn.FieldName = "itemFormNumber";
            gridViewTextBoxColumn.HeaderText = "شماره فرم";
            gridViewTextBoxColumn.IsAutoGenerated = true;
            gridViewTextBoxColumn.IsVisible = false;
            gridViewTextBoxColumn.Name = "itemFormNumber";
            gridViewTextBoxColumn.ReadOnly = true;
            gridViewTextBoxColumn.Width = 78;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "OrderCaption";
            gridViewTextBoxColumn2.HeaderText = "عنوان سفارش";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "OrderCaption";
            gridViewTextBoxColumn2.Width = 77;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "orderItemCaption";
            gridViewTextBoxColumn3.HeaderText = "عنوان آیتم";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "orderItemCaption";
            gridViewTextBoxColumn3.Width = 71;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "personSubscriptionID";
            gridViewTextBoxColumn4.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "personSubscriptionID";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 62;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personName";
            gridViewTextBoxColumn5.HeaderText = "نام فرد";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "personName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 78;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "personTels";
            gridViewTextBoxColumn6.HeaderText = "شماره\u200Cهای فرد";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "personTels";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "personEmails";
            gridViewTextBoxColumn7.HeaderText = "ایمیل\u200Cهای فرد";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "personEmails";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personExibitiveName";
            gridViewTextBoxColumn8.HeaderText = "نام نمایشی";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "personExibitiveName";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 73;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "itemOrderType";
            gridViewDecimalColumn5.HeaderText = "نوع سفارش";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "itemOrderType";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 75;
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "itemStatus";
            gridViewDecimalColumn6.HeaderText = "وضعیت سفارش";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "itemStatus";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 94;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "itemProcessName";
            gridViewTextBoxColumn11.HeaderText = "مرحله آیتم";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.Name = "itemProcessName";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 87;
            gridViewTextBoxColumn12.DataType = typeof(int);
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "telegramStatus";
            gridViewTextBoxColumn12.HeaderText = "وضعیت تلگرامی";
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "telegramStatus";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 93;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IsPishFactor";
            gridViewCheckBoxColumn2.HeaderText = "پیش فاکتور؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IsPishFactor";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 76;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "acceptType";
            gridViewDecimalColumn7.HeaderText = "نوع پذیرش";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "acceptType";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "deliveryType";
            gridViewDecimalColumn8.HeaderText = "نوع تحویل";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "deliveryType";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "orderItemID";
            gridViewDecimalColumn9.HeaderText = "شناسه آیتم سفارش";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "orderItemID";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "raste";
            gridViewDecimalColumn10.HeaderText = "شناسه رسته";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "raste";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 71;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "groupID";
            gridViewDecimalColumn11.HeaderText = "شناسه گروه";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "groupID";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "groupName";
            gridViewTextBoxColumn13.HeaderText = "گروه";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "groupName";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 90;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "kalaID";
            gridViewDecimalColumn12.HeaderText = "شناسه کالا";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "kalaID";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "rasteName";
            gridViewTextBoxColumn14.HeaderText = "نام رسته";
            gridViewTextBoxColumn14.Name = "rasteName";
            gridViewTextBoxColumn14.Width = 59;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "kalaName";
            gridViewTextBoxColumn15.HeaderText = "نام کالا";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.Name = "kalaName";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 101;
            gridViewDecimalColumn13.DataType = typeof(float);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "qty";
            gridViewDecimalColumn13.HeaderText = "تعداد";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "qty";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn14.DataType = typeof(float);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "width";
            gridViewDecimalColumn14.HeaderText = "عرض";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "width";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn15.DataType = typeof(float);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "height";
            gridViewDecimalColumn15.HeaderText = "ارتفاع";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "height";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "isCM";
            gridViewCheckBoxColumn3.HeaderText = "س م";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "isCM";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 32;
            gridViewDecimalColumn16.DataType = typeof(float);
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "metrajMoraba";
            gridViewDecimalColumn16.HeaderText = "متراژ مربع";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.Name = "metrajMoraba";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.Width = 78;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "itemVahedPrice";
            gridViewDecimalColumn17.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn17.HeaderText = "قیمت واخد کالا";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.Name = "itemVahedPrice";
            gridViewDecimalColumn17.Width = 78;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "overallKalaPrice";
            gridViewDecimalColumn18.HeaderText = "هزینه کالا";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "overallKalaPrice";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 73;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "overallDesignPrice";
            gridViewDecimalColumn19.HeaderText = "هزینه طراحی";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "overallDesignPrice";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "itemOverallServicesPrice";
            gridViewDecimalColumn20.HeaderText = "هزینه خدمات آیتم";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "itemOverallServicesPrice";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "itemOverallPrice";
            gridViewDecimalColumn21.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn21.HeaderText = "هزینه آیتم";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.Name = "itemOverallPrice";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.Width = 73;
            gridViewDecimalColumn22.DataType = typeof(int);
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "itemPArtnerID";
            gridViewDecimalColumn22.HeaderText = "شناسه همکار";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "itemPArtnerID";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "itemRelatedPartnerName";
            gridViewTextBoxColumn16.HeaderText = "همکار مرتبط";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "itemRelatedPartnerName";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn16.Width = 72;
            gridViewDecimalColumn23.DataType = typeof(int);
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "itemUserID";
            gridViewDecimalColumn23.HeaderText = "ثبت کننده";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "itemUserID";
            gridViewDecimalColumn23.ReadOnly = true;
            gridViewDecimalColumn23.Width = 63;
            gridViewDecimalColumn24.DataType = typeof(int);
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "orderUserID";
            gridViewDecimalColumn24.HeaderText = "ثبت کننده";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "orderUserID";
            gridViewDecimalColumn24.ReadOnly = true;
            gridViewDecimalColumn25.DataType = typeof(int);
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "printCount";
            gridViewDecimalColumn25.HeaderText = "تعداد چاپ";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "printCount";
            gridViewDecimalColumn25.ReadOnly = true;
            gridViewDateTimeColumn.EnableExpressionEditor = false;
            gridViewDateTimeColumn.FieldName = "orderEntryDate";
            gridViewDateTimeColumn.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn.HeaderText = "تاریخ ثبت سفارش";
            gridViewDateTimeColumn.IsAutoGenerated = true;
            gridViewDateTimeColumn.IsVisible = false;
            gridViewDateTimeColumn.Name = "orderEntryDate";
            gridViewDateTimeColumn.ReadOnly = true;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "orderModifyDate";
            gridViewDateTimeColumn2.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ آخرین تغییر سفارش";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "orderModifyDate";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn3.EnableExpressionEditor = false;
            gridViewDateTimeColumn3.FieldName = "itemEntryDate";
            gridViewDateTimeColumn3.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn3.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn3.IsAutoGenerated = true;
            gridViewDateTimeColumn3.Name = "itemEntryDate";
            gridViewDateTimeColumn3.ReadOnly = true;
            gridViewDateTimeColumn3.Width = 73;
            gridViewDateTimeColumn4.EnableExpressionEditor = false;
            gridViewDateTimeColumn4.FieldName = "itemModifyDate";
            gridViewDateTimeColumn4.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn4.HeaderText = "تاریخ آخرین تغییر";
            gridViewDateTimeColumn4.IsAutoGenerated = true;
            gridViewDateTimeColumn4.IsVisible = false;
            gridViewDateTimeColumn4.Name = "itemModifyDate";
            gridViewDateTimeColumn4.ReadOnly = true;
            gridViewDateTimeColumn4.Width = 88;
            gridViewDateTimeColumn5.EnableExpressionEditor = false;
            gridViewDateTimeColumn5.FieldName = "itemDeliveryDate";
            gridViewDateTimeColumn5.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn5.HeaderText = "تاریخ تحویل آیتم";
            gridViewDateTimeColumn5.IsAutoGenerated = true;
            gridViewDateTimeColumn5.IsVisible = false;
            gridViewDateTimeColumn5.Name = "itemDeliveryDate";
            gridViewDateTimeColumn5.ReadOnly = true;
            gridViewDateTimeColumn5.Width = 82;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "orderUserName";
            gridViewTextBoxColumn17.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "orderUserName";
            gridViewTextBoxColumn17.Width = 103;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "orderDeliveryAddress";
            gridViewTextBoxColumn18.HeaderText = "آدرس تحویل";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "orderDeliveryAddress";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 80;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "transfereeDetails";
            gridViewTextBoxColumn19.HeaderText = "توضیحات تحویل گیرنده";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "transfereeDetails";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.Width = 93;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "transfereeName";
            gridViewTextBoxColumn20.HeaderText = "نام تحویل گیرنده";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "transfereeName";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "transfereeTel";
            gridViewTextBoxColumn21.HeaderText = "تلفن تحویل گیرنده";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "transfereeTel";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "hasDesign";
            gridViewCheckBoxColumn4.HeaderText = "طراحی؟";
            gridViewCheckBoxColumn4.IsAutoGenerated = true;
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "hasDesign";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "hasItemService";
            gridViewCheckBoxColumn5.HeaderText = "خدمات؟";
            gridViewCheckBoxColumn5.IsAutoGenerated = true;
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "hasItemService";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "hasOrderService";
            gridViewCheckBoxColumn6.HeaderText = "خدمات کلی؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "hasOrderService";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn6.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "hasfile";
            gridViewCheckBoxColumn7.HeaderText = "فایل؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "hasfile";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.VisibleInColumnChooser = false;
            gridViewDecimalColumn27.DataType = typeof(int);
            gridViewDecimalColumn27.EnableExpressionEditor = false;
            gridViewDecimalColumn27.FieldName = "itemProcessID";
            gridViewDecimalColumn27.HeaderText = "شناسه مرحله آیتم";
            gridViewDecimalColumn27.IsAutoGenerated = true;
            gridViewDecimalColumn27.IsVisible = false;
            gridViewDecimalColumn27.Name = "itemProcessID";
            gridViewDecimalColumn27.ReadOnly = true;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "itemProcessColor";
            gridViewTextBoxColumn22.HeaderText = "رنگ مرحله آیتم";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "itemProcessColor";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.VisibleInColumnChooser = false;
            gridViewDecimalColumn28.DataType = typeof(int);
            gridViewDecimalColumn28.EnableExpressionEditor = false;
            gridViewDecimalColumn28.FieldName = "personCompanyID";
            gridViewDecimalColumn28.HeaderText = "شناسه سازمان";
            gridViewDecimalColumn28.IsAutoGenerated = true;
            gridViewDecimalColumn28.IsVisible = false;
            gridViewDecimalColumn28.Name = "personCompanyID";
            gridViewDecimalColumn28.ReadOnly = true;
            gridViewDecimalColumn29.DataType = typeof(int);
            gridViewDecimalColumn29.EnableExpressionEditor = false;
            gridViewDecimalColumn29.FieldName = "roo";
            gridViewDecimalColumn29.HeaderText = "یکرو/دورو";
            gridViewDecimalColumn29.IsAutoGenerated = true;
            gridViewDecimalColumn29.IsVisible = false;
            gridViewDecimalColumn29.Name = "roo";
            gridViewDecimalColumn29.ReadOnly = true;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "orderItemIsOnline";
            gridViewCheckBoxColumn8.HeaderText = "orderItemIsOnline";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "orderItemIsOnline";
            gridViewCheckBoxColumn8.ReadOnly = true;
            gridViewCheckBoxColumn8.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "orderIsOnline";
            gridViewCheckBoxColumn9.HeaderText = "orderIsOnline";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "orderIsOnline";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "factorHandedOverToPerson";
            gridViewCheckBoxColumn10.HeaderText = "تحویل فاکتور؟";
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "factorHandedOverToPerson";
            gridViewDateTimeColumn6.EnableExpressionEditor = false;
            gridViewDateTimeColumn6.FieldName = "orderDeliveryDate";
            gridViewDateTimeColumn6.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn6.HeaderText = "تاریخ تحویل سفارش";
            gridViewDateTimeColumn6.IsAutoGenerated = true;
            gridViewDateTimeColumn6.IsVisible = false;
            gridViewDateTimeColumn6.Name = "orderDeliveryDate";
            gridViewDateTimeColumn6.Width = 102;
            gridViewDateTimeColumn7.EnableExpressionEditor = false;
            gridViewDateTimeColumn7.FieldName = "orderItemDeliveryDate";
            gridViewDateTimeColumn7.Format = DateTimePickerFormat.Long;
            gridViewDateTimeColumn7.HeaderText = "تاریخ تحویل آیتم";
            gridViewDateTimeColumn7.IsAutoGenerated = true;
            gridViewDateTimeColumn7.IsVisible = false;
            gridViewDateTimeColumn7.Name = "orderItemDeliveryDate";
            gridViewDateTimeColumn7.VisibleInColumnChooser = false;
            gridViewDateTimeColumn7.Width = 82;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "orderPersonTel";
            gridViewTextBoxColumn23.HeaderText = "تلفن نمایشی";
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "orderPersonTel";
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "orderIsTelegram";
            gridViewCheckBoxColumn11.HeaderText = "تلگرام؟";
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "orderIsTelegram";
            gridViewCheckBoxColumn11.ReadOnly = true;
            gridViewCheckBoxColumn11.VisibleInColumnChooser = false;
            gridViewDecimalColumn30.DataType = typeof(int);
            gridViewDecimalColumn30.EnableExpressionEditor = false;
            gridViewDecimalColumn30.FieldName = "roo1_NumberOfMainColor";
            gridViewDecimalColumn30.HeaderText = "روی کار - تعداد رنگ اصلی";
            gridViewDecimalColumn30.Name = "roo1_NumberOfMainColor";
            gridViewDecimalColumn30.Width = 129;
            gridViewDecimalColumn31.DataType = typeof(int);
            gridViewDecimalColumn31.EnableExpressionEditor = false;
            gridViewDecimalColumn31.FieldName = "roo2_NumberOfMainColor";
            gridViewDecimalColumn31.HeaderText = "پشت کار - تعداد رنگ اصلی";
            gridViewDecimalColumn31.Name = "roo2_NumberOfMainColor";
            gridViewDecimalColumn31.Width = 136;
            gridViewDecimalColumn32.DataType = typeof(int);
            gridViewDecimalColumn32.EnableExpressionEditor = false;
            gridViewDecimalColumn32.FieldName = "roo1_NumberOfExtraColor";
            gridViewDecimalColumn32.HeaderText = "روی کار - تعداد رنگ اضافی";
            gridViewDecimalColumn32.Name = "roo1_NumberOfExtraColor";
            gridViewDecimalColumn32.Width = 133;
            gridViewDecimalColumn33.DataType = typeof(int);
            gridViewDecimalColumn33.EnableExpressionEditor = false;
            gridViewDecimalColumn33.FieldName = "roo2_NumberOfExtraColor";
            gridViewDecimalColumn33.HeaderText = "پشت کار - تعداد رنگ اضافی";
            gridViewDecimalColumn33.Name = "roo2_NumberOfExtraColor";
            gridViewDecimalColumn33.Width = 140;
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "orderItemOffsetPrintParameterString";
            gridViewTextBoxColumn24.HeaderText = "پارامترهای چاپ";
            gridViewTextBoxColumn24.Name = "orderItemOffsetPrintParameterString";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.Width = 80;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "orderItemOffsetPaperParameterString";
            gridViewTextBoxColumn25.HeaderText = "پارامترهای کاغذ";
            gridViewTextBoxColumn25.Name = "orderItemOffsetPaperParameterString";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 82;
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "orderItemOffsetFormParameterString";
            gridViewTextBoxColumn26.HeaderText = "پارامترهای فرم";
            gridViewTextBoxColumn26.Name = "orderItemOffsetFormParameterString";
            gridViewTextBoxColumn26.ReadOnly = true;
            gridViewTextBoxColumn26.Width = 76;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "orderItemOffsetZinkParameterString";
            gridViewTextBoxColumn27.HeaderText = "پارامترهای زینک";
            gridViewTextBoxColumn27.Name = "orderItemOffsetZinkParameterString";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.Width = 83;
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "orderItemOffsetDesignParameterString";
            gridViewTextBoxColumn28.HeaderText = "پارامترهای طراحی";
            gridViewTextBoxColumn28.Name = "orderItemOffsetDesignParameterString";
            gridViewTextBoxColumn28.ReadOnly = true;
            gridViewTextBoxColumn28.Width = 94;
            gridViewTextBoxColumn29.EnableExpressionEditor = false;
            gridViewTextBoxColumn29.FieldName = "orderItemOffsetServiceParameterString";
            gridViewTextBoxColumn29.HeaderText = "پارامترهای خدمات";
            gridViewTextBoxColumn29.Name = "orderItemOffsetServiceParameterString";
            gridViewTextBoxColumn29.ReadOnly = true;
            gridViewTextBoxColumn29.Width = 92;
            gridViewDecimalColumn34.DataType = typeof(float);
            gridViewDecimalColumn34.EnableExpressionEditor = false;
            gridViewDecimalColumn34.FieldName = "offsetFinalWidth";
            gridViewDecimalColumn34.HeaderText = "عرض نهایی چاپ";
            gridViewDecimalColumn34.Name = "offsetFinalWidth";
            gridViewDecimalColumn34.ReadOnly = true;
            gridViewDecimalColumn34.Width = 87;
            gridViewDecimalColumn35.DataType = typeof(float);
            gridViewDecimalColumn35.EnableExpressionEditor = false;
            gridViewDecimalColumn35.FieldName = "offsetFinalHeight";
            gridViewDecimalColumn35.HeaderText = "طول نهایی چاپ";
            gridViewDecimalColumn35.Name = "offsetFinalHeight";
            gridViewDecimalColumn35.ReadOnly = true;
            gridViewDecimalColumn35.Width = 82;
            gridViewDecimalColumn36.DataType = typeof(float);
            gridViewDecimalColumn36.EnableExpressionEditor = false;
            gridViewDecimalColumn36.FieldName = "offsetNumberOfPage";
            gridViewDecimalColumn36.HeaderText = "تعداد صفحات";
            gridViewDecimalColumn36.Name = "offsetNumberOfPage";
            gridViewDecimalColumn36.ReadOnly = true;
            gridViewDecimalColumn36.Width = 69;
            gridViewDecimalColumn37.DataType = typeof(float);
            gridViewDecimalColumn37.EnableExpressionEditor = false;
            gridViewDecimalColumn37.FieldName = "offsetTiraj";
            gridViewDecimalColumn37.HeaderText = "تیراژ چاپ";
            gridViewDecimalColumn37.Name = "offsetTiraj";
            gridViewDecimalColumn37.ReadOnly = true;
            gridViewTextBoxColumn30.DataType = typeof(int);
            gridViewTextBoxColumn30.EnableExpressionEditor = false;
            gridViewTextBoxColumn30.FieldName = "offsetRooMode";
            gridViewTextBoxColumn30.HeaderText = "یکرو/دورو";
            gridViewTextBoxColumn30.Name = "offsetRooMode";
            gridViewTextBoxColumn30.ReadOnly = true;
            gridViewTextBoxColumn31.DataType = typeof(int);
            gridViewTextBoxColumn31.EnableExpressionEditor = false;
            gridViewTextBoxColumn31.FieldName = "offsetDoRooType";
            gridViewTextBoxColumn31.HeaderText = "نوع دورو";
            gridViewTextBoxColumn31.Name = "offsetDoRooType";
            gridViewTextBoxColumn31.ReadOnly = true;
            gridViewDecimalColumn38.DataType = typeof(float);
            gridViewDecimalColumn38.EnableExpressionEditor = false;
            gridViewDecimalColumn38.FieldName = "offsetFormWidth";
            gridViewDecimalColumn38.HeaderText = "عرض فرم";
            gridViewDecimalColumn38.Name = "offsetFormWidth";
            gridViewDecimalColumn38.ReadOnly = true;
            gridViewDecimalColumn39.DataType = typeof(float);
            gridViewDecimalColumn39.EnableExpressionEditor = false;
            gridViewDecimalColumn39.FieldName = "offsetFormHeight";
            gridViewDecimalColumn39.HeaderText = "طول فرم";
            gridViewDecimalColumn39.Name = "offsetFormHeight";
            gridViewDecimalColumn39.ReadOnly = true;
            gridViewDecimalColumn40.EnableExpressionEditor = false;
            gridViewDecimalColumn40.FieldName = "paperVahedPrice";
            gridViewDecimalColumn40.HeaderText = "قیمت واحد کاغذ";
            gridViewDecimalColumn40.Name = "paperVahedPrice";
            gridViewDecimalColumn40.ReadOnly = true;
            gridViewDecimalColumn40.Width = 84;
            gridViewDecimalColumn41.DataType = typeof(float);
            gridViewDecimalColumn41.EnableExpressionEditor = false;
            gridViewDecimalColumn41.FieldName = "paperDiscountPercent";
            gridViewDecimalColumn41.HeaderText = "درصد تخفیف کاغذ";
            gridViewDecimalColumn41.Name = "paperDiscountPercent";
            gridViewDecimalColumn41.ReadOnly = true;
            gridViewDecimalColumn41.Width = 92;
            gridViewDecimalColumn42.EnableExpressionEditor = false;
            gridViewDecimalColumn42.FieldName = "paperDiscount";
            gridViewDecimalColumn42.HeaderText = "تخفیف کاغذ";
            gridViewDecimalColumn42.Name = "paperDiscount";
            gridViewDecimalColumn42.ReadOnly = true;
            gridViewDecimalColumn42.Width = 64;
            gridViewDecimalColumn43.EnableExpressionEditor = false;
            gridViewDecimalColumn43.FieldName = "overallPaperPrice";
            gridViewDecimalColumn43.HeaderText = "قیمت کل کاغذ";
            gridViewDecimalColumn43.Name = "overallPaperPrice";
            gridViewDecimalColumn43.ReadOnly = true;
            gridViewDecimalColumn43.Width = 77;
            gridViewDecimalColumn44.EnableExpressionEditor = false;
            gridViewDecimalColumn44.FieldName = "overallZinkPrice";
            gridViewDecimalColumn44.HeaderText = "قیمت کل زینک";
            gridViewDecimalColumn44.Name = "overallZinkPrice";
            gridViewDecimalColumn44.ReadOnly = true;
            gridViewDecimalColumn44.Width = 77;
            gridViewDecimalColumn45.EnableExpressionEditor = false;
            gridViewDecimalColumn45.FieldName = "overallPrintPrice";
            gridViewDecimalColumn45.HeaderText = "قیت کل چاپ";
            gridViewDecimalColumn45.Name = "overallPrintPrice";
            gridViewDecimalColumn45.ReadOnly = true;
            gridViewDecimalColumn45.Width = 68;
            gridViewDecimalColumn46.EnableExpressionEditor = false;
            gridViewDecimalColumn46.FieldName = "overallOffsetPrice";
            gridViewDecimalColumn46.HeaderText = "قیمت کل افست";
            gridViewDecimalColumn46.Name = "overallOffsetPrice";
            gridViewDecimalColumn46.ReadOnly = true;
            gridViewDecimalColumn46.Width = 85;
            dgvOrderItems.MasterTemplate.Columns.AddRange(new GridViewDataColumn[]
            {
                gridViewDecimalColumn,
                gridViewImageColumn,
                gridViewDecimalColumn2,
                gridViewImageColumn2,
                gridViewDecimalColumn3,
                gridViewCheckBoxColumn,
                gridViewDecimalColumn4,
                gridViewTextBoxColumn,
                gridViewTextBoxColumn2,
                gridViewTextBoxColumn3,
                gridViewTextBoxColumn4,
                gridViewTextBoxColumn5,
                gridViewTextBoxColumn6,
                gridViewTextBoxColumn7,
                gridViewTextBoxColumn8,
                gridViewDecimalColumn5,
                gridViewDecimalColumn6,
                gridViewTextBoxColumn11,
                gridViewTextBoxColumn12,
                gridViewCheckBoxColumn2,
                gridViewDecimalColumn7,
                gridViewDecimalColumn8,
                gridViewDecimalColumn9,
                gridViewDecimalColumn10,
                gridViewDecimalColumn11,
                gridViewTextBoxColumn13,
                gridViewDecimalColumn12,
                gridViewTextBoxColumn14,
                gridViewTextBoxColumn15,
                gridViewDecimalColumn13,
                gridViewDecimalColumn14,
                gridViewDecimalColumn15,
                gridViewCheckBoxColumn3,
                gridViewDecimalColumn16,
                gridViewDecimalColumn17,
                gridViewDecimalColumn18,
                gridViewDecimalColumn19,
                gridViewDecimalColumn20,
                gridViewDecimalColumn21,
                gridViewDecimalColumn22,
                gridViewTextBoxColumn16,
                gridViewDecimalColumn23,
                gridViewDecimalColumn24,
                gridViewDecimalColumn25,
                gridViewDateTimeColumn,
                gridViewDateTimeColumn2,
                gridViewDateTimeColumn3,
                gridViewDateTimeColumn4,
                gridViewDateTimeColumn5,
                gridViewTextBoxColumn17,
                gridViewTextBoxColumn18,
                gridViewTextBoxColumn19,
                gridViewTextBoxColumn20,
                gridViewTextBoxColumn21,
                gridViewCheckBoxColumn4,
                gridViewCheckBoxColumn5,
                gridViewCheckBoxColumn6,
                gridViewCheckBoxColumn7,
                gridViewDecimalColumn27,
                gridViewTextBoxColumn22,
                gridViewDecimalColumn28,
                gridViewDecimalColumn29,
                gridViewCheckBoxColumn8,
                gridViewCheckBoxColumn9,
                gridViewCheckBoxColumn10,
                gridViewDateTimeColumn6,
                gridViewDateTimeColumn7,
                gridViewTextBoxColumn23,
                gridViewCheckBoxColumn11,
                gridViewDecimalColumn30,
                gridViewDecimalColumn31,
                gridViewDecimalColumn32,
                gridViewDecimalColumn33,
                gridViewTextBoxColumn24,
                gridViewTextBoxColumn25,
                gridViewTextBoxColumn26,
                gridViewTextBoxColumn27,
                gridViewTextBoxColumn28,
                gridViewTextBoxColumn29,
                gridViewDecimalColumn34,
                gridViewDecimalColumn35,
                gridViewDecimalColumn36,
                gridViewDecimalColumn37,
                gridViewTextBoxColumn30,
                gridViewTextBoxColumn31,
                gridViewDecimalColumn38,
                gridViewDecimalColumn39,
                gridViewDecimalColumn40,
                gridViewDecimalColumn41,
                gridViewDecimalColumn42,
                gridViewDecimalColumn43,
                gridViewDecimalColumn44,
                gridViewDecimalColumn45,
                gridViewDecimalColumn46
            });
        }
    }
}
