/*
 * Configures the bound columns of dgvOrderItems and adds them in the listed order.
 */
namespace BELNOREL.ChapyarForms
{
    partial class frmManageOrderItems
    {
        private void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn4 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn5 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn37 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn38 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn40 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn39 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn43 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn44 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn45 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn46 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn47 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn48 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn59 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn49 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn50 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn51 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn52 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn53 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn54 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn55 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn56 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn57 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn58 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn60 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn59 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn60 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn61 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn61 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn62 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn63 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn64 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn65 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn66 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn67 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn69 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn68 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn64 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn70 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn65 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn66 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn14 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn15 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn71 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn72 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn16 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn67 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn68 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn73 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn74 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn75 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn76 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn77 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn17 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn6 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn18 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn19 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn78 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn62 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn63 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn32)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).FieldName = "printPriority";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).HeaderText = "اولویت چاپ در فاکتور";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).Name = "printPriority";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn32)).Width = 90;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn33)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).FieldName = "orderID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).HeaderText = "شناسه سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).IsPinned = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).Name = "orderID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn33)).Width = 90;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).AllowSort = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).HeaderText = "تحویل";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).Name = "deliveryDueColumn";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn1)).Width = 38;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn34)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).FieldName = "personID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).HeaderText = "شناسه فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).Name = "personID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn34)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn2)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn2)).HeaderText = "مواد مصرفی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn2)).Name = "haveUsingMaterialsImage";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).AllowSort = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).HeaderText = "آنلاین";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).Name = "isOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn3)).Width = 38;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).FieldName = "ordertInquiryStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).HeaderText = "وضعیت استعلام";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).Name = "ordertInquiryStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn44)).Width = 71;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn4)).HeaderText = "استفاده از اعتبار";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn4)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn4)).Name = "useCreditIcon";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn5)).HeaderText = "استعلامی؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn5)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn5)).Name = "isEstelamIcon";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn37)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).FieldName = "trackingCode";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).HeaderText = "کد رهگیری";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).Name = "trackingCode";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn37)).Width = 73;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).FieldName = "haveUsingMaterials";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).HeaderText = "مواد مصرفی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).Name = "haveUsingMaterials";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn6)).Width = 38;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn38)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).FieldName = "orderFactorIDName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).HeaderText = "شماره فاکتور";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).Name = "orderFactorIDName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn38)).Width = 73;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).FieldName = "itemFormNumber";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).HeaderText = "شماره فرم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).Name = "itemFormNumber";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn45)).Width = 78;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).FieldName = "OrderCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).HeaderText = "عنوان سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).Name = "OrderCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn46)).Width = 77;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).FieldName = "orderItemCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).HeaderText = "عنوان آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).Name = "orderItemCaption";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn47)).Width = 71;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).FieldName = "personSubscriptionID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).HeaderText = "کد اشتراک";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).Name = "personSubscriptionID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn48)).Width = 62;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).FieldName = "personName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).HeaderText = "نام فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).Name = "personName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn49)).Width = 78;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).FieldName = "personTels";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).HeaderText = "شماره\u200Cهای فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).Name = "personTels";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn50)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).FieldName = "personEmails";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).HeaderText = "ایمیل\u200Cهای فرد";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).Name = "personEmails";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn51)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).FieldName = "personExibitiveName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).HeaderText = "نام نمایشی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).Name = "personExibitiveName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn52)).Width = 73;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn40)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).FieldName = "itemOrderTypeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).HeaderText = "نوع سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).Name = "itemOrderTypeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn40)).Width = 75;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn39)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).FieldName = "itemStatusName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).HeaderText = "وضعیت آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).Name = "itemStatusName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn39)).Width = 94;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).FieldName = "orderItemLastFlowName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).HeaderText = "جریان آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).Name = "orderItemLastFlowName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn56)).Width = 120;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).FieldName = "itemProcessName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).HeaderText = "مرحله آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).Name = "itemProcessName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn54)).Width = 87;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewTextBoxColumn55)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).FieldName = "telegramStatusName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).HeaderText = "وضعیت تلگرامی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).Name = "telegramStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn55)).Width = 93;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).FieldName = "IsPishFactor";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).HeaderText = "پیش فاکتور؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).Name = "IsPishFactor";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn7)).Width = 76;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn43)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).FieldName = "acceptTypeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).HeaderText = "نوع پذیرش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).Name = "acceptType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn43)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn44)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).FieldName = "deliveryTypeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).HeaderText = "نوع تحویل";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).Name = "deliveryType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn44)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn45)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).FieldName = "orderItemID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).HeaderText = "شناسه آیتم سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).Name = "orderItemID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn45)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn46)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).FieldName = "raste";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).HeaderText = "شناسه رسته";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).Name = "raste";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn46)).Width = 71;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn47)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).FieldName = "groupID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).HeaderText = "شناسه گروه";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).Name = "groupID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn47)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).FieldName = "groupName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).HeaderText = "گروه";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).Name = "groupName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn57)).Width = 90;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn48)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).FieldName = "kalaID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).HeaderText = "شناسه کالا";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).Name = "kalaID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn48)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).FieldName = "rasteName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).HeaderText = "نام رسته";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).Name = "rasteName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn58)).Width = 59;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).FieldName = "kalaName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).HeaderText = "نام کالا";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).Name = "kalaName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn59)).Width = 101;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).FieldName = "qty";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn49)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).HeaderText = "تعداد";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).Name = "qty";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn49)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).FieldName = "width";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn50)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).HeaderText = "عرض";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).Name = "width";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn50)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).FieldName = "height";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn51)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).HeaderText = "ارتفاع";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).Name = "height";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn51)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).FieldName = "isCM";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).HeaderText = "س م";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).Name = "isCM";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn8)).Width = 32;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).FieldName = "metrajMoraba";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn52)).FormatString = "{0:#,##0.####}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).HeaderText = "متراژ مربع";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).Name = "metrajMoraba";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn52)).Width = 78;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).FieldName = "itemVahedPrice";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn53)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).HeaderText = "قیمت واحد کالا";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).Name = "itemVahedPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn53)).Width = 67;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).FieldName = "overallKalaPrice";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn54)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).HeaderText = "هزینه کالا";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).Name = "overallKalaPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn54)).Width = 73;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).FieldName = "overallDesignPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).HeaderText = "هزینه طراحی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).Name = "overallDesignPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn55)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).FieldName = "itemOverallServicesPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).HeaderText = "هزینه خدمات آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).Name = "itemOverallServicesPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn56)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).FieldName = "itemOverallPrice";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn57)).FormatString = "{0:#,##0.##}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).HeaderText = "هزینه آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).Name = "itemOverallPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn57)).Width = 73;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn58)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).FieldName = "itemPArtnerID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).HeaderText = "شناسه همکار";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).Name = "itemPArtnerID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn58)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).FieldName = "itemRelatedPartnerName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).HeaderText = "همکار مرتبط";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).Name = "itemRelatedPartnerName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn60)).Width = 72;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn59)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).FieldName = "itemUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).HeaderText = "ثبت کننده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).Name = "itemUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn59)).Width = 63;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn60)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).FieldName = "orderUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).HeaderText = "ثبت کننده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).Name = "orderUserID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn60)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn61)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).FieldName = "printCount";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).HeaderText = "تعداد چاپ";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).Name = "printCount";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn61)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).FieldName = "orderEntryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).HeaderText = "تاریخ ثبت سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).Name = "orderEntryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn61)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).FieldName = "orderModifyDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).HeaderText = "تاریخ آخرین تغییر سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).Name = "orderModifyDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn62)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).FieldName = "itemEntryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).HeaderText = "تاریخ ثبت";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).Name = "itemEntryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn63)).Width = 73;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).FieldName = "itemModifyDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).HeaderText = "تاریخ آخرین تغییر";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).Name = "itemModifyDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn64)).Width = 88;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).FieldName = "orderUserName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).HeaderText = "نام کاربر ثبت کننده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).Name = "orderUserName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn65)).Width = 103;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).FieldName = "orderDeliveryAddress";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).HeaderText = "آدرس تحویل";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).Name = "orderDeliveryAddress";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn66)).Width = 80;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).FieldName = "transfereeDetails";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).HeaderText = "توضیحات تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).Name = "transfereeDetails";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn67)).Width = 93;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).FieldName = "transfereeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).HeaderText = "نام تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).Name = "transfereeName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn69)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).FieldName = "transfereeTel";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).HeaderText = "تلفن تحویل گیرنده";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).Name = "transfereeTel";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn68)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).FieldName = "hasDesign";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).HeaderText = "طراحی؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).Name = "hasDesign";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn9)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).FieldName = "hasItemService";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).HeaderText = "خدمات؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).Name = "hasItemService";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn10)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).FieldName = "hasOrderService";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).HeaderText = "خدمات کلی؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).Name = "hasOrderService";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn11)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).FieldName = "hasfile";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).HeaderText = "فایل؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).Name = "hasfile";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn12)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn64)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).FieldName = "itemProcessID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).HeaderText = "شناسه مرحله آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).Name = "itemProcessID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn64)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).FieldName = "itemProcessColor";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).HeaderText = "رنگ مرحله آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).Name = "itemProcessColor";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn70)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn65)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).FieldName = "personCompanyID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).HeaderText = "شناسه سازمان";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).Name = "personCompanyID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn65)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn66)).DataType = typeof(string);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).FieldName = "rooName";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).HeaderText = "یکرو/دورو";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).Name = "roo";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn66)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).FieldName = "orderItemIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).HeaderText = "آیتم آنلاین؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).Name = "orderItemIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn13)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).FieldName = "orderIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).HeaderText = "سفارش آنلاین؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).Name = "orderIsOnline";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn14)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).FieldName = "factorHandedOverToPerson";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).HeaderText = "تحویل فاکتور؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).Name = "factorHandedOverToPerson";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn15)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).FieldName = "orderDeliveryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).HeaderText = "تاریخ تحویل سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).IsAutoGenerated = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).Name = "orderDeliveryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn71)).Width = 102;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).FieldName = "orderPersonTel";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).HeaderText = "تلفن نمایشی";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).Name = "orderPersonTel";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn72)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).FieldName = "tasvye";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).HeaderText = "تسویه؟";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).MinWidth = 20;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).Name = "tasvye";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn16)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn67)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).FieldName = "tasvyeType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).HeaderText = "نوع تسویه";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).Name = "tasvyeType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn67)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn68)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).FieldName = "orderItemLastFlowID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).HeaderText = "شناسه جریان آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).Name = "orderItemLastFlowID";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn68)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn73)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn73)).FieldName = "orderItemDescription";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn73)).HeaderText = "توضیحات آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn73)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn73)).Name = "orderItemDescription";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn74)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn74)).FieldName = "orderDescription";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn74)).HeaderText = "توضیحات سفارش";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn74)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn74)).Name = "orderDescription";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn75)).FieldName = "itemDeliveryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn75)).HeaderText = "تاریخ تحویل آیتم";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn75)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn75)).Name = "itemDeliveryDate";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn75)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).AllowGroup = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).AllowResize = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).AllowSort = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewTextBoxColumn76)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).FieldName = "itemOrderType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).HeaderText = "itemOrderType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).Name = "itemOrderType";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn76)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewTextBoxColumn77)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).FieldName = "itemStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).HeaderText = "itemStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).Name = "itemStatus";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn77)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).FieldName = "HasProperty";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).HeaderText = "خصوصیت";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).Name = "HasProperty";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn17)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn6)).HeaderText = "خصوصیت";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewImageColumn6)).Name = "HasPropertyImage";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn18)).FieldName = "useCredit";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn18)).HeaderText = "useCredit";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn18)).Name = "useCredit";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn18)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn19)).FieldName = "isEstelam";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn19)).HeaderText = "isEstelam";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn19)).Name = "isEstelam";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewCheckBoxColumn19)).VisibleInColumnChooser = false;
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewTextBoxColumn78)).DataType = typeof(int);
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn78)).FieldName = "latValue";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn78)).HeaderText = "لت";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewTextBoxColumn78)).Name = "latValue";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).FieldName = "vatPrice";
            ((Telerik.WinControls.UI.GridViewDataColumn)(gridViewDecimalColumn62)).FormatString = "{0:#,##0}";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).HeaderText = "مالیات";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).Name = "vatPrice";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn62)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).EnableExpressionEditor = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).FieldName = "vatPercent";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).HeaderText = "درصد مالیات";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).IsVisible = false;
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).Name = "vatPercent";
            ((Telerik.WinControls.UI.GridViewColumn)(gridViewDecimalColumn63)).ReadOnly = true;
            ((Telerik.WinControls.UI.GridViewTemplate)(this.dgvOrderItems.MasterTemplate)).Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn32,
            gridViewDecimalColumn33,
            gridViewImageColumn1,
            gridViewDecimalColumn34,
            gridViewImageColumn2,
            gridViewImageColumn3,
            gridViewTextBoxColumn44,
            gridViewImageColumn4,
            gridViewImageColumn5,
            gridViewDecimalColumn37,
            gridViewCheckBoxColumn6,
            gridViewDecimalColumn38,
            gridViewTextBoxColumn45,
            gridViewTextBoxColumn46,
            gridViewTextBoxColumn47,
            gridViewTextBoxColumn48,
            gridViewTextBoxColumn49,
            gridViewTextBoxColumn50,
            gridViewTextBoxColumn51,
            gridViewTextBoxColumn52,
            gridViewDecimalColumn40,
            gridViewDecimalColumn39,
            gridViewTextBoxColumn56,
            gridViewTextBoxColumn54,
            gridViewTextBoxColumn55,
            gridViewCheckBoxColumn7,
            gridViewDecimalColumn43,
            gridViewDecimalColumn44,
            gridViewDecimalColumn45,
            gridViewDecimalColumn46,
            gridViewDecimalColumn47,
            gridViewTextBoxColumn57,
            gridViewDecimalColumn48,
            gridViewTextBoxColumn58,
            gridViewTextBoxColumn59,
            gridViewDecimalColumn49,
            gridViewDecimalColumn50,
            gridViewDecimalColumn51,
            gridViewCheckBoxColumn8,
            gridViewDecimalColumn52,
            gridViewDecimalColumn53,
            gridViewDecimalColumn54,
            gridViewDecimalColumn55,
            gridViewDecimalColumn56,
            gridViewDecimalColumn57,
            gridViewDecimalColumn58,
            gridViewTextBoxColumn60,
            gridViewDecimalColumn59,
            gridViewDecimalColumn60,
            gridViewDecimalColumn61,
            gridViewTextBoxColumn61,
            gridViewTextBoxColumn62,
            gridViewTextBoxColumn63,
            gridViewTextBoxColumn64,
            gridViewTextBoxColumn65,
            gridViewTextBoxColumn66,
            gridViewTextBoxColumn67,
            gridViewTextBoxColumn69,
            gridViewTextBoxColumn68,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewCheckBoxColumn11,
            gridViewCheckBoxColumn12,
            gridViewDecimalColumn64,
            gridViewTextBoxColumn70,
            gridViewDecimalColumn65,
            gridViewDecimalColumn66,
            gridViewCheckBoxColumn13,
            gridViewCheckBoxColumn14,
            gridViewCheckBoxColumn15,
            gridViewTextBoxColumn71,
            gridViewTextBoxColumn72,
            gridViewCheckBoxColumn16,
            gridViewDecimalColumn67,
            gridViewDecimalColumn68,
            gridViewTextBoxColumn73,
            gridViewTextBoxColumn74,
            gridViewTextBoxColumn75,
            gridViewTextBoxColumn76,
            gridViewTextBoxColumn77,
            gridViewCheckBoxColumn17,
            gridViewImageColumn6,
            gridViewCheckBoxColumn18,
            gridViewCheckBoxColumn19,
            gridViewTextBoxColumn78,
            gridViewDecimalColumn62,
            gridViewDecimalColumn63});
        }
    }
}
