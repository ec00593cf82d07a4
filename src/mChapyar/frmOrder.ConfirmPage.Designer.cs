using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace mChapyar
{
    public partial class frmOrder : RadForm
    {
        private void InitializeComponentPart10()
        {
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn35 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn177 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn178 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn179 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn180 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn181 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn182 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn183 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn184 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn185 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn186 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn187 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn188 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn8 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn36 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn37 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn38 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn39 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn189 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn190 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn191 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn40 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn192 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn9 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn14 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn15 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn16 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn193 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn17 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn194 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn195 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn196 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn197 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn198 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor3 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem42 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem43 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem44 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem45 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem46 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem47 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem48 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem49 = new Telerik.WinControls.UI.RadListDataItem();
            this.lblVahedPriceInOverallServices.Location = new System.Drawing.Point(174, 68);
            this.lblVahedPriceInOverallServices.Name = "lblVahedPriceInOverallServices";
            this.lblVahedPriceInOverallServices.Size = new System.Drawing.Size(61, 13);
            this.lblVahedPriceInOverallServices.TabIndex = 15;
            this.lblVahedPriceInOverallServices.Text = "قیمت واحد:";
            // 
            // txtQtyInOverallService
            // 
            this.txtQtyInOverallService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInOverallService.ALLOW_NEGATIVE = false;
            this.txtQtyInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInOverallService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInOverallService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInOverallService.Location = new System.Drawing.Point(94, 40);
            this.txtQtyInOverallService.MaxScaleDigits = 4;
            this.txtQtyInOverallService.MONEY = false;
            this.txtQtyInOverallService.Name = "txtQtyInOverallService";
            this.txtQtyInOverallService.NUMERIC = true;
            this.txtQtyInOverallService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInOverallService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInOverallService.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInOverallService.Size = new System.Drawing.Size(73, 20);
            this.txtQtyInOverallService.TabIndex = 14;
            this.txtQtyInOverallService.Text = "1";
            this.txtQtyInOverallService.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // lblQtyInOverallServices
            // 
            this.lblQtyInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyInOverallServices.AutoSize = true;
            this.lblQtyInOverallServices.Location = new System.Drawing.Point(174, 42);
            this.lblQtyInOverallServices.Name = "lblQtyInOverallServices";
            this.lblQtyInOverallServices.Size = new System.Drawing.Size(34, 13);
            this.lblQtyInOverallServices.TabIndex = 13;
            this.lblQtyInOverallServices.Text = "تعداد:";
            // 
            // cmxGroupsInOverallService
            // 
            this.cmxGroupsInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInOverallService.DataSource = this.groupsBindingSource2;
            this.cmxGroupsInOverallService.DisplayMember = "name";
            this.cmxGroupsInOverallService.FormattingEnabled = true;
            this.cmxGroupsInOverallService.Location = new System.Drawing.Point(276, 20);
            this.cmxGroupsInOverallService.Name = "cmxGroupsInOverallService";
            this.cmxGroupsInOverallService.Size = new System.Drawing.Size(151, 21);
            this.cmxGroupsInOverallService.TabIndex = 3;
            this.cmxGroupsInOverallService.ValueMember = "id";
            this.cmxGroupsInOverallService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            // 
            // groupsBindingSource2
            // 
            this.groupsBindingSource2.DataMember = "groups";
            this.groupsBindingSource2.DataSource = this.chapYarDataSet2;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(433, 23);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 13);
            this.label65.TabIndex = 2;
            this.label65.Text = "نام گروه:";
            // 
            // cmxRasteInOverallService
            // 
            this.cmxRasteInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInOverallService.DataSource = this.rasteTableBindingSource2;
            this.cmxRasteInOverallService.DisplayMember = "name";
            this.cmxRasteInOverallService.FormattingEnabled = true;
            this.cmxRasteInOverallService.Location = new System.Drawing.Point(486, 20);
            this.cmxRasteInOverallService.Name = "cmxRasteInOverallService";
            this.cmxRasteInOverallService.Size = new System.Drawing.Size(151, 21);
            this.cmxRasteInOverallService.TabIndex = 1;
            this.cmxRasteInOverallService.ValueMember = "id";
            this.cmxRasteInOverallService.SelectedIndexChanged += new System.EventHandler(this.cmxRasteAndGroupsInOverallServices_SelectedIndexChanged);
            // 
            // rasteTableBindingSource2
            // 
            this.rasteTableBindingSource2.DataMember = "rasteTable";
            this.rasteTableBindingSource2.DataSource = this.chapYarDataSet;
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(643, 53);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(56, 13);
            this.label66.TabIndex = 5;
            this.label66.Text = "نام خدمت:";
            // 
            // label67
            // 
            this.label67.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(643, 23);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(52, 13);
            this.label67.TabIndex = 0;
            this.label67.Text = "نام رسته:";
            // 
            // lblPriceCalcTypeInOverallServices
            // 
            this.lblPriceCalcTypeInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPriceCalcTypeInOverallServices.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcTypeInOverallServices.Location = new System.Drawing.Point(38, 115);
            this.lblPriceCalcTypeInOverallServices.Name = "lblPriceCalcTypeInOverallServices";
            this.lblPriceCalcTypeInOverallServices.Size = new System.Drawing.Size(228, 15);
            this.lblPriceCalcTypeInOverallServices.TabIndex = 20;
            this.lblPriceCalcTypeInOverallServices.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcTypeInOverallServices.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblPriceCalcTypeInOverallServices.Visible = false;
            // 
            // pnlHavePartnerInOverallServices
            // 
            this.pnlHavePartnerInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHavePartnerInOverallServices.Controls.Add(this.cmxPartnerInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.btnShowPartnerInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.txtBuyPriceInOverallServices);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.lblOverallBuyPriceInOrderService);
            this.pnlHavePartnerInOverallServices.Controls.Add(this.txtOverallBuyPriceInOverallServices);
            this.pnlHavePartnerInOverallServices.Enabled = false;
            this.pnlHavePartnerInOverallServices.Location = new System.Drawing.Point(240, 73);
            this.pnlHavePartnerInOverallServices.Name = "pnlHavePartnerInOverallServices";
            this.pnlHavePartnerInOverallServices.Size = new System.Drawing.Size(398, 54);
            this.pnlHavePartnerInOverallServices.TabIndex = 10;
            // 
            // cmxPartnerInOverallServices
            // 
            this.cmxPartnerInOverallServices.DataSource = this.personBindingSource3;
            this.cmxPartnerInOverallServices.DisplayMember = "nameCompany";
            // 
            // 
            // 
            this.cmxPartnerInOverallServices.EditorControl.AutoSizeRows = true;
            this.cmxPartnerInOverallServices.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartnerInOverallServices.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartnerInOverallServices.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartnerInOverallServices.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartnerInOverallServices.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartnerInOverallServices.EditorControl.Location = new System.Drawing.Point(0, 0);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn35.DataType = typeof(int);
            gridViewDecimalColumn35.EnableExpressionEditor = false;
            gridViewDecimalColumn35.FieldName = "id";
            gridViewDecimalColumn35.HeaderText = "#";
            gridViewDecimalColumn35.IsAutoGenerated = true;
            gridViewDecimalColumn35.Name = "id";
            gridViewDecimalColumn35.ReadOnly = true;
            gridViewDecimalColumn35.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn35.Width = 46;
            gridViewTextBoxColumn177.EnableExpressionEditor = false;
            gridViewTextBoxColumn177.FieldName = "subscriptionID";
            gridViewTextBoxColumn177.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn177.Name = "subscriptionID";
            gridViewTextBoxColumn177.Width = 47;
            gridViewTextBoxColumn178.EnableExpressionEditor = false;
            gridViewTextBoxColumn178.FieldName = "pishvand";
            gridViewTextBoxColumn178.HeaderText = "پیشوند";
            gridViewTextBoxColumn178.IsAutoGenerated = true;
            gridViewTextBoxColumn178.Name = "pishvand";
            gridViewTextBoxColumn178.Width = 42;
            gridViewTextBoxColumn179.EnableExpressionEditor = false;
            gridViewTextBoxColumn179.FieldName = "nameCompany";
            gridViewTextBoxColumn179.HeaderText = "نام فرد";
            gridViewTextBoxColumn179.IsAutoGenerated = true;
            gridViewTextBoxColumn179.Name = "nameCompany";
            gridViewTextBoxColumn179.ReadOnly = true;
            gridViewTextBoxColumn179.Width = 222;
            gridViewTextBoxColumn180.EnableExpressionEditor = false;
            gridViewTextBoxColumn180.FieldName = "sarfaslCode";
            gridViewTextBoxColumn180.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn180.IsAutoGenerated = true;
            gridViewTextBoxColumn180.IsVisible = false;
            gridViewTextBoxColumn180.Name = "sarfaslCode";
            gridViewTextBoxColumn181.EnableExpressionEditor = false;
            gridViewTextBoxColumn181.FieldName = "personTypeSTR";
            gridViewTextBoxColumn181.HeaderText = "نوع فرد";
            gridViewTextBoxColumn181.IsAutoGenerated = true;
            gridViewTextBoxColumn181.IsVisible = false;
            gridViewTextBoxColumn181.Name = "personTypeSTR";
            gridViewTextBoxColumn181.ReadOnly = true;
            gridViewTextBoxColumn181.Width = 86;
            gridViewTextBoxColumn182.EnableExpressionEditor = false;
            gridViewTextBoxColumn182.FieldName = "name";
            gridViewTextBoxColumn182.HeaderText = "نام";
            gridViewTextBoxColumn182.IsAutoGenerated = true;
            gridViewTextBoxColumn182.IsVisible = false;
            gridViewTextBoxColumn182.Name = "name";
            gridViewTextBoxColumn182.Width = 91;
            gridViewTextBoxColumn183.EnableExpressionEditor = false;
            gridViewTextBoxColumn183.FieldName = "companyName";
            gridViewTextBoxColumn183.HeaderText = "نام سازمان";
            gridViewTextBoxColumn183.IsAutoGenerated = true;
            gridViewTextBoxColumn183.IsVisible = false;
            gridViewTextBoxColumn183.Name = "companyName";
            gridViewTextBoxColumn183.Width = 76;
            gridViewTextBoxColumn184.EnableExpressionEditor = false;
            gridViewTextBoxColumn184.FieldName = "fixedTel";
            gridViewTextBoxColumn184.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn184.IsAutoGenerated = true;
            gridViewTextBoxColumn184.IsVisible = false;
            gridViewTextBoxColumn184.Name = "fixedTel";
            gridViewTextBoxColumn184.Width = 77;
            gridViewTextBoxColumn185.EnableExpressionEditor = false;
            gridViewTextBoxColumn185.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn185.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn185.IsAutoGenerated = true;
            gridViewTextBoxColumn185.Name = "personSMSMobiles";
            gridViewTextBoxColumn185.ReadOnly = true;
            gridViewTextBoxColumn185.Width = 102;
            gridViewTextBoxColumn186.EnableExpressionEditor = false;
            gridViewTextBoxColumn186.FieldName = "fax";
            gridViewTextBoxColumn186.HeaderText = "فکس";
            gridViewTextBoxColumn186.IsAutoGenerated = true;
            gridViewTextBoxColumn186.IsVisible = false;
            gridViewTextBoxColumn186.Name = "fax";
            gridViewTextBoxColumn187.EnableExpressionEditor = false;
            gridViewTextBoxColumn187.FieldName = "website";
            gridViewTextBoxColumn187.HeaderText = "وب\u200cسایت";
            gridViewTextBoxColumn187.IsAutoGenerated = true;
            gridViewTextBoxColumn187.IsVisible = false;
            gridViewTextBoxColumn187.Name = "website";
            gridViewTextBoxColumn188.EnableExpressionEditor = false;
            gridViewTextBoxColumn188.FieldName = "postalCode";
            gridViewTextBoxColumn188.HeaderText = "کد پستی";
            gridViewTextBoxColumn188.IsAutoGenerated = true;
            gridViewTextBoxColumn188.IsVisible = false;
            gridViewTextBoxColumn188.Name = "postalCode";
            gridViewDateTimeColumn8.AllowGroup = false;
            gridViewDateTimeColumn8.AllowResize = false;
            gridViewDateTimeColumn8.AllowSort = false;
            gridViewDateTimeColumn8.EnableExpressionEditor = false;
            gridViewDateTimeColumn8.FieldName = "entryDate";
            gridViewDateTimeColumn8.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn8.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn8.IsAutoGenerated = true;
            gridViewDateTimeColumn8.IsVisible = false;
            gridViewDateTimeColumn8.MinWidth = 0;
            gridViewDateTimeColumn8.Name = "entryDate";
            gridViewDateTimeColumn8.VisibleInColumnChooser = false;
            gridViewDateTimeColumn8.Width = 1;
            gridViewDecimalColumn36.DataType = typeof(int);
            gridViewDecimalColumn36.EnableExpressionEditor = false;
            gridViewDecimalColumn36.FieldName = "companyID";
            gridViewDecimalColumn36.HeaderText = "کد سازمان";
            gridViewDecimalColumn36.IsAutoGenerated = true;
            gridViewDecimalColumn36.IsVisible = false;
            gridViewDecimalColumn36.Name = "companyID";
            gridViewDecimalColumn37.DataType = typeof(int);
            gridViewDecimalColumn37.EnableExpressionEditor = false;
            gridViewDecimalColumn37.FieldName = "creditKind";
            gridViewDecimalColumn37.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn37.IsAutoGenerated = true;
            gridViewDecimalColumn37.IsVisible = false;
            gridViewDecimalColumn37.Name = "creditKind";
            gridViewDecimalColumn37.VisibleInColumnChooser = false;
            gridViewDecimalColumn38.EnableExpressionEditor = false;
            gridViewDecimalColumn38.FieldName = "manualCredit";
            gridViewDecimalColumn38.HeaderText = "اعتبار غیر\u200cاتوماتیک";
            gridViewDecimalColumn38.IsAutoGenerated = true;
            gridViewDecimalColumn38.IsVisible = false;
            gridViewDecimalColumn38.Name = "manualCredit";
            gridViewDecimalColumn39.DataType = typeof(int);
            gridViewDecimalColumn39.EnableExpressionEditor = false;
            gridViewDecimalColumn39.FieldName = "priceGroupID";
            gridViewDecimalColumn39.HeaderText = "کد گروه قیمت";
            gridViewDecimalColumn39.IsAutoGenerated = true;
            gridViewDecimalColumn39.IsVisible = false;
            gridViewDecimalColumn39.Name = "priceGroupID";
            gridViewTextBoxColumn189.EnableExpressionEditor = false;
            gridViewTextBoxColumn189.FieldName = "companyTel";
            gridViewTextBoxColumn189.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn189.IsAutoGenerated = true;
            gridViewTextBoxColumn189.IsVisible = false;
            gridViewTextBoxColumn189.Name = "companyTel";
            gridViewTextBoxColumn189.Width = 80;
            gridViewTextBoxColumn190.EnableExpressionEditor = false;
            gridViewTextBoxColumn190.FieldName = "address";
            gridViewTextBoxColumn190.HeaderText = "آدرس";
            gridViewTextBoxColumn190.IsAutoGenerated = true;
            gridViewTextBoxColumn190.IsVisible = false;
            gridViewTextBoxColumn190.Name = "address";
            gridViewTextBoxColumn190.Width = 113;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn7.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "roundToOneMeter";
            gridViewCheckBoxColumn7.Width = 158;
            gridViewTextBoxColumn191.EnableExpressionEditor = false;
            gridViewTextBoxColumn191.FieldName = "companyDuty";
            gridViewTextBoxColumn191.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn191.IsAutoGenerated = true;
            gridViewTextBoxColumn191.IsVisible = false;
            gridViewTextBoxColumn191.Name = "companyDuty";
            gridViewDecimalColumn40.DataType = typeof(int);
            gridViewDecimalColumn40.EnableExpressionEditor = false;
            gridViewDecimalColumn40.FieldName = "personType";
            gridViewDecimalColumn40.HeaderText = "نوع فرد";
            gridViewDecimalColumn40.IsAutoGenerated = true;
            gridViewDecimalColumn40.IsVisible = false;
            gridViewDecimalColumn40.Name = "personType";
            gridViewDecimalColumn40.VisibleInColumnChooser = false;
            gridViewTextBoxColumn192.EnableExpressionEditor = false;
            gridViewTextBoxColumn192.FieldName = "description";
            gridViewTextBoxColumn192.HeaderText = "توضیحات";
            gridViewTextBoxColumn192.IsAutoGenerated = true;
            gridViewTextBoxColumn192.IsVisible = false;
            gridViewTextBoxColumn192.Name = "description";
            gridViewDateTimeColumn9.AllowGroup = false;
            gridViewDateTimeColumn9.AllowResize = false;
            gridViewDateTimeColumn9.AllowSort = false;
            gridViewDateTimeColumn9.EnableExpressionEditor = false;
            gridViewDateTimeColumn9.FieldName = "modifyDate";
            gridViewDateTimeColumn9.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn9.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn9.IsAutoGenerated = true;
            gridViewDateTimeColumn9.IsVisible = false;
            gridViewDateTimeColumn9.MinWidth = 0;
            gridViewDateTimeColumn9.Name = "modifyDate";
            gridViewDateTimeColumn9.VisibleInColumnChooser = false;
            gridViewDateTimeColumn9.Width = 1;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "sendSmsJustToMain";
            gridViewCheckBoxColumn8.HeaderText = "ارسال پیامک فقط به اصلی\u200cها؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "sendSmsJustToMain";
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn9.HeaderText = "ارسال پیامک اتمام کار؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "sendWorkCompleteSMS";
            gridViewCheckBoxColumn9.Width = 135;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "sendTransactionSMS";
            gridViewCheckBoxColumn10.HeaderText = "ارسال پیامک تراکنش؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "sendTransactionSMS";
            gridViewCheckBoxColumn10.Width = 116;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "sendEmailJustToMain";
            gridViewCheckBoxColumn11.HeaderText = "ارسال ایمیل فقط به اصلی\u200cها؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "sendEmailJustToMain";
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn12.HeaderText = "ارسال ایمیل اتمام کار؟";
            gridViewCheckBoxColumn12.IsAutoGenerated = true;
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "sendWorkCompleteEmail";
            gridViewCheckBoxColumn12.Width = 105;
            gridViewCheckBoxColumn13.EnableExpressionEditor = false;
            gridViewCheckBoxColumn13.FieldName = "sendTransactionEmail";
            gridViewCheckBoxColumn13.HeaderText = "ارسال ایمیل تراکنش؟";
            gridViewCheckBoxColumn13.IsAutoGenerated = true;
            gridViewCheckBoxColumn13.IsVisible = false;
            gridViewCheckBoxColumn13.MinWidth = 20;
            gridViewCheckBoxColumn13.Name = "sendTransactionEmail";
            gridViewCheckBoxColumn13.Width = 124;
            gridViewCheckBoxColumn14.EnableExpressionEditor = false;
            gridViewCheckBoxColumn14.FieldName = "isSeller";
            gridViewCheckBoxColumn14.HeaderText = "فروشنده؟";
            gridViewCheckBoxColumn14.IsAutoGenerated = true;
            gridViewCheckBoxColumn14.IsVisible = false;
            gridViewCheckBoxColumn14.MinWidth = 20;
            gridViewCheckBoxColumn14.Name = "isSeller";
            gridViewCheckBoxColumn14.Width = 72;
            gridViewCheckBoxColumn15.EnableExpressionEditor = false;
            gridViewCheckBoxColumn15.FieldName = "isPartner";
            gridViewCheckBoxColumn15.HeaderText = "همکار؟";
            gridViewCheckBoxColumn15.IsAutoGenerated = true;
            gridViewCheckBoxColumn15.IsVisible = false;
            gridViewCheckBoxColumn15.MinWidth = 20;
            gridViewCheckBoxColumn15.Name = "isPartner";
            gridViewCheckBoxColumn16.EnableExpressionEditor = false;
            gridViewCheckBoxColumn16.FieldName = "isDelete";
            gridViewCheckBoxColumn16.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn16.IsAutoGenerated = true;
            gridViewCheckBoxColumn16.IsVisible = false;
            gridViewCheckBoxColumn16.MinWidth = 20;
            gridViewCheckBoxColumn16.Name = "isDelete";
            gridViewCheckBoxColumn16.Width = 76;
            gridViewTextBoxColumn193.EnableExpressionEditor = false;
            gridViewTextBoxColumn193.FieldName = "companyDescription";
            gridViewTextBoxColumn193.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn193.IsAutoGenerated = true;
            gridViewTextBoxColumn193.IsVisible = false;
            gridViewTextBoxColumn193.Name = "companyDescription";
            gridViewTextBoxColumn193.Width = 95;
            gridViewCheckBoxColumn17.EnableExpressionEditor = false;
            gridViewCheckBoxColumn17.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn17.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn17.IsAutoGenerated = true;
            gridViewCheckBoxColumn17.IsVisible = false;
            gridViewCheckBoxColumn17.MinWidth = 20;
            gridViewCheckBoxColumn17.Name = "companyIsDelete";
            gridViewTextBoxColumn194.EnableExpressionEditor = false;
            gridViewTextBoxColumn194.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn194.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn194.IsAutoGenerated = true;
            gridViewTextBoxColumn194.IsVisible = false;
            gridViewTextBoxColumn194.Name = "personCreditKindSTR";
            gridViewTextBoxColumn194.ReadOnly = true;
            gridViewTextBoxColumn194.Width = 75;
            gridViewTextBoxColumn195.EnableExpressionEditor = false;
            gridViewTextBoxColumn195.FieldName = "priceGroupName";
            gridViewTextBoxColumn195.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn195.IsAutoGenerated = true;
            gridViewTextBoxColumn195.IsVisible = false;
            gridViewTextBoxColumn195.Name = "priceGroupName";
            gridViewTextBoxColumn195.Width = 91;
            gridViewTextBoxColumn196.EnableExpressionEditor = false;
            gridViewTextBoxColumn196.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn196.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn196.IsAutoGenerated = true;
            gridViewTextBoxColumn196.IsVisible = false;
            gridViewTextBoxColumn196.Name = "priceGroupDescription";
            gridViewTextBoxColumn197.EnableExpressionEditor = false;
            gridViewTextBoxColumn197.FieldName = "personEmails";
            gridViewTextBoxColumn197.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn197.IsAutoGenerated = true;
            gridViewTextBoxColumn197.IsVisible = false;
            gridViewTextBoxColumn197.Name = "personEmails";
            gridViewTextBoxColumn197.ReadOnly = true;
            gridViewTextBoxColumn197.Width = 94;
            gridViewTextBoxColumn198.EnableExpressionEditor = false;
            gridViewTextBoxColumn198.FieldName = "searchColumn";
            gridViewTextBoxColumn198.HeaderText = "searchColumn";
            gridViewTextBoxColumn198.IsAutoGenerated = true;
            gridViewTextBoxColumn198.IsVisible = false;
            gridViewTextBoxColumn198.Name = "searchColumn";
            gridViewTextBoxColumn198.ReadOnly = true;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn35);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn177);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn178);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn179);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn180);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn181);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn182);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn183);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn184);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn185);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn186);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn187);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn188);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn8);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn36);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn37);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn38);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn39);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn189);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn190);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn191);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDecimalColumn40);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn192);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewDateTimeColumn9);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn12);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn13);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn14);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn15);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn16);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn193);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewCheckBoxColumn17);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn194);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn195);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn196);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn197);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.Columns.Add(gridViewTextBoxColumn198);
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.DataSource = this.personBindingSource3;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.ShowFilteringRow = false;
            sortDescriptor3.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor3.PropertyName = "id";
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor3});
            this.cmxPartnerInOverallServices.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.cmxPartnerInOverallServices.EditorControl.Name = "NestedRadGridView";
            this.cmxPartnerInOverallServices.EditorControl.ReadOnly = true;
            this.cmxPartnerInOverallServices.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartnerInOverallServices.EditorControl.ShowGroupPanel = false;
            this.cmxPartnerInOverallServices.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartnerInOverallServices.EditorControl.TabIndex = 1;
            this.cmxPartnerInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartnerInOverallServices.Location = new System.Drawing.Point(37, 1);
            this.cmxPartnerInOverallServices.Name = "cmxPartnerInOverallServices";
            this.cmxPartnerInOverallServices.Size = new System.Drawing.Size(361, 20);
            this.cmxPartnerInOverallServices.TabIndex = 0;
            this.cmxPartnerInOverallServices.TabStop = false;
            this.cmxPartnerInOverallServices.ValueMember = "id";
            this.cmxPartnerInOverallServices.SelectedIndexChanged += new System.EventHandler(this.cmxPartnerInOverallServices_SelectedIndexChanged);
            // 
            // personBindingSource3
            // 
            this.personBindingSource3.DataMember = "person";
            this.personBindingSource3.DataSource = this.orderDataSet1;
            // 
            // btnShowPartnerInOverallServices
            // 
            this.btnShowPartnerInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowPartnerInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowPartnerInOverallServices.Image = global::mChapyar.Properties.Resources.search1;
            this.btnShowPartnerInOverallServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartnerInOverallServices.Location = new System.Drawing.Point(1, 1);
            this.btnShowPartnerInOverallServices.Name = "btnShowPartnerInOverallServices";
            this.btnShowPartnerInOverallServices.Size = new System.Drawing.Size(29, 20);
            this.btnShowPartnerInOverallServices.TabIndex = 1;
            this.btnShowPartnerInOverallServices.Text = "...";
            this.btnShowPartnerInOverallServices.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnShowPartnerInOverallServices.Click += new System.EventHandler(this.btnShowPartnerInOverallServices_Click);
            // 
            // txtBuyPriceInOverallServices
            // 
            this.txtBuyPriceInOverallServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPriceInOverallServices.ALLOW_NEGATIVE = false;
            this.txtBuyPriceInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPriceInOverallServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInOverallServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPriceInOverallServices.Location = new System.Drawing.Point(277, 27);
            this.txtBuyPriceInOverallServices.MaxScaleDigits = 4;
            this.txtBuyPriceInOverallServices.MONEY = true;
            this.txtBuyPriceInOverallServices.Name = "txtBuyPriceInOverallServices";
            this.txtBuyPriceInOverallServices.NUMERIC = true;
            this.txtBuyPriceInOverallServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPriceInOverallServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPriceInOverallServices.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPriceInOverallServices.Size = new System.Drawing.Size(121, 20);
            this.txtBuyPriceInOverallServices.TabIndex = 2;
            this.txtBuyPriceInOverallServices.Tag = "";
            this.txtBuyPriceInOverallServices.Text = "0";
            this.txtBuyPriceInOverallServices.TextChanged += new System.EventHandler(this.updateAllprices_TextChanged);
            // 
            // lblOverallBuyPriceInOrderService
            // 
            this.lblOverallBuyPriceInOrderService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOverallBuyPriceInOrderService.AutoSize = true;
            this.lblOverallBuyPriceInOrderService.Location = new System.Drawing.Point(224, 29);
            this.lblOverallBuyPriceInOrderService.Name = "lblOverallBuyPriceInOrderService";
            this.lblOverallBuyPriceInOrderService.Size = new System.Drawing.Size(53, 13);
            this.lblOverallBuyPriceInOrderService.TabIndex = 3;
            this.lblOverallBuyPriceInOrderService.Text = "هزینه کل:";
            // 
            // txtOverallBuyPriceInOverallServices
            // 
            this.txtOverallBuyPriceInOverallServices.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPriceInOverallServices.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPriceInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBuyPriceInOverallServices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInOverallServices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPriceInOverallServices.Location = new System.Drawing.Point(37, 27);
            this.txtOverallBuyPriceInOverallServices.MaxScaleDigits = 4;
            this.txtOverallBuyPriceInOverallServices.MONEY = true;
            this.txtOverallBuyPriceInOverallServices.Name = "txtOverallBuyPriceInOverallServices";
            this.txtOverallBuyPriceInOverallServices.NUMERIC = true;
            this.txtOverallBuyPriceInOverallServices.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPriceInOverallServices.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPriceInOverallServices.ReadOnly = true;
            this.txtOverallBuyPriceInOverallServices.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPriceInOverallServices.Size = new System.Drawing.Size(181, 20);
            this.txtOverallBuyPriceInOverallServices.TabIndex = 4;
            this.txtOverallBuyPriceInOverallServices.Tag = "";
            this.txtOverallBuyPriceInOverallServices.Text = "0";
            this.txtOverallBuyPriceInOverallServices.Leave += new System.EventHandler(this.txtOverallBuyPriceInOverallServices_Leave);
            // 
            // pageConfirm
            // 
            this.pageConfirm.Controls.Add(this.groupBox9);
            this.pageConfirm.Controls.Add(this.groupBox8);
            this.pageConfirm.ItemSize = new System.Drawing.SizeF(145F, 27F);
            this.pageConfirm.Location = new System.Drawing.Point(10, 36);
            this.pageConfirm.Name = "pageConfirm";
            this.pageConfirm.Size = new System.Drawing.Size(741, 472);
            this.pageConfirm.Text = "محاسبه قیمت و ثبت نهایی";
            //
            // groupBox9
            //
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Controls.Add(this.txtOverallDiscountPercent);
            this.groupBox9.Controls.Add(this.label68);
            this.groupBox9.Controls.Add(this.cmxRoundUntil);
            this.groupBox9.Controls.Add(this.chxPrintGardeshKar);
            this.groupBox9.Controls.Add(this.chxConsiderTaxAsHazine);
            this.groupBox9.Controls.Add(this.chxPrintFactor);
            this.groupBox9.Controls.Add(this.btnRefresh_Order);
            this.groupBox9.Controls.Add(this.btnCancel);
            this.groupBox9.Controls.Add(this.btnSubmit);
            this.groupBox9.Controls.Add(this.txtOverallOrderPrice);
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.txtKasr100);
            this.groupBox9.Controls.Add(this.label51);
            this.groupBox9.Controls.Add(this.txtOverallOrderServicesPrice);
            this.groupBox9.Controls.Add(this.lblOverallOrderservicesPrice);
            this.groupBox9.Controls.Add(this.txtOverallItemsPrices);
            this.groupBox9.Controls.Add(this.label52);
            this.groupBox9.Controls.Add(this.txtDiscount);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Controls.Add(this.txtAvarezPrice);
            this.groupBox9.Controls.Add(this.lblAvarez);
            this.groupBox9.Controls.Add(this.txtVatPrice);
            this.groupBox9.Controls.Add(this.txtAvarezPercent);
            this.groupBox9.Controls.Add(this.lblVat);
            this.groupBox9.Controls.Add(this.txtVatPercent);
            this.groupBox9.Controls.Add(this.txtEzafatPrice);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.lblAvarezPercent);
            this.groupBox9.Controls.Add(this.label58);
            this.groupBox9.Controls.Add(this.lblVatPercent);
            this.groupBox9.Location = new System.Drawing.Point(3, 194);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(738, 278);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "قیمت ها";
            //
            // txtOverallDiscountPercent
            //
            this.txtOverallDiscountPercent.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallDiscountPercent.ALLOW_NEGATIVE = false;
            this.txtOverallDiscountPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallDiscountPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallDiscountPercent.Location = new System.Drawing.Point(464, 136);
            this.txtOverallDiscountPercent.MaxScaleDigits = 4;
            this.txtOverallDiscountPercent.MONEY = true;
            this.txtOverallDiscountPercent.Name = "txtOverallDiscountPercent";
            this.txtOverallDiscountPercent.NUMERIC = true;
            this.txtOverallDiscountPercent.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallDiscountPercent.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallDiscountPercent.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallDiscountPercent.Size = new System.Drawing.Size(33, 20);
            this.txtOverallDiscountPercent.TabIndex = 14;
            this.txtOverallDiscountPercent.Tag = "overallDiscountPercent";
            this.txtOverallDiscountPercent.Text = "0";
            this.toolTip1.SetToolTip(this.txtOverallDiscountPercent, "درصد تخفیف را در این مکان وارد کنید - این درصد تخفیف برای کل سفارش در نظر گرفته می" +
                    "\u200cشود.");
            this.txtOverallDiscountPercent.TextChanged += new System.EventHandler(this.txtOverallDiscountPercent_TextChanged);
            //
            // label68
            //
            this.label68.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(371, 112);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(59, 13);
            this.label68.TabIndex = 11;
            this.label68.Text = "خرد\u200cکردن تا:";
            //
            // cmxRoundUntil
            //
            this.cmxRoundUntil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRoundUntil.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRoundUntil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem42.Text = "0";
            radListDataItem43.Text = "100";
            radListDataItem44.Text = "200";
            radListDataItem45.Text = "500";
            radListDataItem46.Text = "1000";
            radListDataItem47.Text = "2000";
            radListDataItem48.Text = "5000";
            radListDataItem49.Text = "10000";
            this.cmxRoundUntil.Items.Add(radListDataItem42);
            this.cmxRoundUntil.Items.Add(radListDataItem43);
            this.cmxRoundUntil.Items.Add(radListDataItem44);
            this.cmxRoundUntil.Items.Add(radListDataItem45);
            this.cmxRoundUntil.Items.Add(radListDataItem46);
            this.cmxRoundUntil.Items.Add(radListDataItem47);
            this.cmxRoundUntil.Items.Add(radListDataItem48);
            this.cmxRoundUntil.Items.Add(radListDataItem49);
            this.cmxRoundUntil.Location = new System.Drawing.Point(210, 110);
            this.cmxRoundUntil.Name = "cmxRoundUntil";
            this.cmxRoundUntil.Size = new System.Drawing.Size(155, 19);
            this.cmxRoundUntil.TabIndex = 12;
            this.cmxRoundUntil.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxRoundUntil_SelectedIndexChanged);
            //
            // chxPrintGardeshKar
            //
            this.chxPrintGardeshKar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintGardeshKar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintGardeshKar.Location = new System.Drawing.Point(434, 188);
            this.chxPrintGardeshKar.Name = "chxPrintGardeshKar";
            this.chxPrintGardeshKar.Size = new System.Drawing.Size(109, 17);
            this.chxPrintGardeshKar.TabIndex = 19;
            this.chxPrintGardeshKar.Text = "چاپ فرم گردش کار";
            //
            // chxConsiderTaxAsHazine
            //
            this.chxConsiderTaxAsHazine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxConsiderTaxAsHazine.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxConsiderTaxAsHazine.Location = new System.Drawing.Point(60, 67);
            this.chxConsiderTaxAsHazine.Name = "chxConsiderTaxAsHazine";
            this.chxConsiderTaxAsHazine.Size = new System.Drawing.Size(305, 17);
            this.chxConsiderTaxAsHazine.TabIndex = 18;
            this.chxConsiderTaxAsHazine.Text = "مالیات به عنوان هزینه در نظر گرفته شود (کالا مصرفی است).";
            this.chxConsiderTaxAsHazine.Visible = false;
            //
            // chxPrintFactor
            //
            this.chxPrintFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPrintFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrintFactor.Location = new System.Drawing.Point(549, 188);
            this.chxPrintFactor.Name = "chxPrintFactor";
            this.chxPrintFactor.Size = new System.Drawing.Size(70, 17);
            this.chxPrintFactor.TabIndex = 18;
            this.chxPrintFactor.Text = "چاپ فاکتور";
            //
            // btnRefresh_Order
            //
            this.btnRefresh_Order.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh_Order.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh_Order.Image = global::mChapyar.Properties.Resources.next1;
            this.btnRefresh_Order.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh_Order.Location = new System.Drawing.Point(497, 240);
            this.btnRefresh_Order.Name = "btnRefresh_Order";
            this.btnRefresh_Order.Size = new System.Drawing.Size(122, 25);
            this.btnRefresh_Order.TabIndex = 22;
        }
    }
}
