namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    partial class UCOrderItemServiceGet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tblOrderService = new System.Windows.Forms.TableLayoutPanel();
            this.lblPriceCalcTypeInOverallServices = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.cmxRasteInOverallService = new BELNOREL.UserControls.UCSelectItem2();
            this.rasteTableBindingSource2 = new System.Windows.Forms.BindingSource();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label65 = new System.Windows.Forms.Label();
            this.cmxGroupsInOverallService = new BELNOREL.UserControls.UCSelectItem2();
            this.groupsBindingSource2 = new System.Windows.Forms.BindingSource();
            this.chapYarDataSet2 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.label66 = new System.Windows.Forms.Label();
            this.ucPricingNewOneLine2 = new BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucAdvancedPricing();
            this.txtServiceCaption = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chxShowAll_orderService = new Telerik.WinControls.UI.RadCheckBox();
            this.cmxServicesInOverallService = new BELNOREL.UserControls.UCSelectItem2();
            this.serviceBindingSource1 = new System.Windows.Forms.BindingSource();
            this.lblFormulaInOverallService = new System.Windows.Forms.Label();
            this.btnSearchServicesInOverallServices = new Telerik.WinControls.UI.RadButton();
            this.chxHavePartner = new System.Windows.Forms.CheckBox();
            this.cmxPartner = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.btnShowPartner = new Telerik.WinControls.UI.RadButton();
            this.lblBuyPriceInOrderService = new System.Windows.Forms.Label();
            this.txtBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblOverallBuyPriceInOrderService = new System.Windows.Forms.Label();
            this.txtOverallBuyPrice = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDescriptionInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVahedPercentInOverallServices = new System.Windows.Forms.Label();
            this.txtVahedPercentInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblQtyInOverallServices = new System.Windows.Forms.Label();
            this.txtQtyInOverallService = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblVahedInOrderServices = new System.Windows.Forms.Label();
            this.btnAddServiceInOrderItem = new Telerik.WinControls.UI.RadButton();
            this.chxRoundToMeter = new BELNOREL.UserControls.InheritedControls.MyRadCheckBox();
            this.btnLockQty = new Telerik.WinControls.UI.RadButton();
            this.btnMultiplyQtyKala = new Telerik.WinControls.UI.RadButton();
            this.lblDimensionRoundToValue = new System.Windows.Forms.Label();
            this.orderDataSet1 = new BELNOREL.ChapyarBT.orderDataSet();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.serviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.personTableAdapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.tblOrderService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRasteInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroupsInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_orderService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServicesInOverallService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchServicesInOverallServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServiceInOrderItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLockQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQtyKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // tblOrderService
            // 
            this.tblOrderService.AutoSize = true;
            this.tblOrderService.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tblOrderService.ColumnCount = 10;
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblOrderService.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOrderService.Controls.Add(this.lblPriceCalcTypeInOverallServices, 5, 6);
            this.tblOrderService.Controls.Add(this.label67, 0, 1);
            this.tblOrderService.Controls.Add(this.cmxRasteInOverallService, 1, 1);
            this.tblOrderService.Controls.Add(this.label65, 2, 1);
            this.tblOrderService.Controls.Add(this.cmxGroupsInOverallService, 3, 1);
            this.tblOrderService.Controls.Add(this.label66, 0, 2);
            this.tblOrderService.Controls.Add(this.ucPricingNewOneLine2, 0, 3);
            this.tblOrderService.Controls.Add(this.txtServiceCaption, 1, 0);
            this.tblOrderService.Controls.Add(this.label1, 0, 0);
            this.tblOrderService.Controls.Add(this.chxShowAll_orderService, 4, 1);
            this.tblOrderService.Controls.Add(this.cmxServicesInOverallService, 1, 2);
            this.tblOrderService.Controls.Add(this.lblFormulaInOverallService, 6, 4);
            this.tblOrderService.Controls.Add(this.btnSearchServicesInOverallServices, 4, 2);
            this.tblOrderService.Controls.Add(this.chxHavePartner, 0, 5);
            this.tblOrderService.Controls.Add(this.cmxPartner, 1, 5);
            this.tblOrderService.Controls.Add(this.btnShowPartner, 4, 5);
            this.tblOrderService.Controls.Add(this.lblBuyPriceInOrderService, 0, 6);
            this.tblOrderService.Controls.Add(this.txtBuyPrice, 1, 6);
            this.tblOrderService.Controls.Add(this.lblOverallBuyPriceInOrderService, 2, 6);
            this.tblOrderService.Controls.Add(this.txtOverallBuyPrice, 3, 6);
            this.tblOrderService.Controls.Add(this.label20, 0, 7);
            this.tblOrderService.Controls.Add(this.txtDescriptionInOverallService, 1, 7);
            this.tblOrderService.Controls.Add(this.lblVahedPercentInOverallServices, 5, 5);
            this.tblOrderService.Controls.Add(this.txtVahedPercentInOverallService, 6, 5);
            this.tblOrderService.Controls.Add(this.lblQtyInOverallServices, 5, 2);
            this.tblOrderService.Controls.Add(this.txtQtyInOverallService, 6, 2);
            this.tblOrderService.Controls.Add(this.lblVahedInOrderServices, 6, 1);
            this.tblOrderService.Controls.Add(this.btnAddServiceInOrderItem, 6, 7);
            this.tblOrderService.Controls.Add(this.chxRoundToMeter, 6, 3);
            this.tblOrderService.Controls.Add(this.btnLockQty, 7, 2);
            this.tblOrderService.Controls.Add(this.btnMultiplyQtyKala, 8, 2);
            this.tblOrderService.Controls.Add(this.lblDimensionRoundToValue, 8, 3);
            this.tblOrderService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblOrderService.Location = new System.Drawing.Point(0, 0);
            this.tblOrderService.Name = "tblOrderService";
            this.tblOrderService.RowCount = 9;
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblOrderService.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblOrderService.Size = new System.Drawing.Size(705, 240);
            this.tblOrderService.TabIndex = 0;
            // 
            // lblPriceCalcTypeInOverallServices
            // 
            this.lblPriceCalcTypeInOverallServices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPriceCalcTypeInOverallServices.AutoSize = true;
            this.tblOrderService.SetColumnSpan(this.lblPriceCalcTypeInOverallServices, 4);
            this.lblPriceCalcTypeInOverallServices.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcTypeInOverallServices.Location = new System.Drawing.Point(149, 183);
            this.lblPriceCalcTypeInOverallServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblPriceCalcTypeInOverallServices.Name = "lblPriceCalcTypeInOverallServices";
            this.lblPriceCalcTypeInOverallServices.Size = new System.Drawing.Size(104, 13);
            this.lblPriceCalcTypeInOverallServices.TabIndex = 25;
            this.lblPriceCalcTypeInOverallServices.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcTypeInOverallServices.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPriceCalcTypeInOverallServices.Visible = false;
            // 
            // label67
            // 
            this.label67.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(611, 28);
            this.label67.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(52, 13);
            this.label67.TabIndex = 2;
            this.label67.Text = "نام رسته:";
            // 
            // cmxRasteInOverallService
            // 
            this.cmxRasteInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRasteInOverallService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxRasteInOverallService.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxRasteInOverallService.EditTextEnable = true;
            this.cmxRasteInOverallService.EmptySelectedText = null;
            this.cmxRasteInOverallService.FilterContain = true;
            this.cmxRasteInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRasteInOverallService.Location = new System.Drawing.Point(478, 24);
            this.cmxRasteInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxRasteInOverallService.Name = "cmxRasteInOverallService";
            this.cmxRasteInOverallService.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxRasteInOverallService.SelectedKey = -1;
            this.cmxRasteInOverallService.SelectInex = -1;
            this.cmxRasteInOverallService.Size = new System.Drawing.Size(127, 19);
            this.cmxRasteInOverallService.TabIndex = 3;
            this.cmxRasteInOverallService.Text = "انتخاب کنید";
            // 
            // rasteTableBindingSource2
            // 
            this.rasteTableBindingSource2.DataMember = "rasteTable";
            this.rasteTableBindingSource2.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label65
            // 
            this.label65.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(419, 28);
            this.label65.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(47, 13);
            this.label65.TabIndex = 4;
            this.label65.Text = "نام گروه:";
            // 
            // cmxGroupsInOverallService
            // 
            this.cmxGroupsInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupsInOverallService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxGroupsInOverallService.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxGroupsInOverallService.EditTextEnable = true;
            this.cmxGroupsInOverallService.EmptySelectedText = null;
            this.cmxGroupsInOverallService.FilterContain = true;
            this.cmxGroupsInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroupsInOverallService.Location = new System.Drawing.Point(303, 24);
            this.cmxGroupsInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxGroupsInOverallService.Name = "cmxGroupsInOverallService";
            this.cmxGroupsInOverallService.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxGroupsInOverallService.SelectedKey = -1;
            this.cmxGroupsInOverallService.SelectInex = -1;
            this.cmxGroupsInOverallService.Size = new System.Drawing.Size(110, 19);
            this.cmxGroupsInOverallService.TabIndex = 4;
            this.cmxGroupsInOverallService.Text = "انتخاب کنید";
            // 
            // groupsBindingSource2
            // 
            this.groupsBindingSource2.DataMember = "groups";
            this.groupsBindingSource2.DataSource = this.chapYarDataSet2;
            // 
            // chapYarDataSet2
            // 
            this.chapYarDataSet2.DataSetName = "chapYarDataSet";
            this.chapYarDataSet2.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label66
            // 
            this.label66.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(611, 51);
            this.label66.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(56, 13);
            this.label66.TabIndex = 7;
            this.label66.Text = "نام خدمت:";
            // 
            // ucPricingNewOneLine2
            // 
            this.ucPricingNewOneLine2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblOrderService.SetColumnSpan(this.ucPricingNewOneLine2, 6);
            this.ucPricingNewOneLine2.Location = new System.Drawing.Point(190, 71);
            this.ucPricingNewOneLine2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.ucPricingNewOneLine2.MinimumSize = new System.Drawing.Size(512, 83);
            this.ucPricingNewOneLine2.Name = "ucPricingNewOneLine2";
            this.ucPricingNewOneLine2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tblOrderService.SetRowSpan(this.ucPricingNewOneLine2, 2);
            this.ucPricingNewOneLine2.Size = new System.Drawing.Size(512, 83);
            this.ucPricingNewOneLine2.TabIndex = 13;
            // 
            // txtServiceCaption
            // 
            this.txtServiceCaption.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtServiceCaption.ALLOW_NEGATIVE = false;
            this.txtServiceCaption.AllowedCharacter = "";
            this.txtServiceCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtServiceCaption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtServiceCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblOrderService.SetColumnSpan(this.txtServiceCaption, 3);
            this.txtServiceCaption.ErrorMessage = null;
            this.txtServiceCaption.IsRequired = false;
            this.txtServiceCaption.Location = new System.Drawing.Point(303, 1);
            this.txtServiceCaption.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtServiceCaption.MaxScaleDigits = 4;
            this.txtServiceCaption.MONEY = false;
            this.txtServiceCaption.Name = "txtServiceCaption";
            this.txtServiceCaption.NUMERIC = false;
            this.txtServiceCaption.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtServiceCaption.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtServiceCaption.SELECT_ALL_ON_FOCUS = true;
            this.txtServiceCaption.Size = new System.Drawing.Size(302, 21);
            this.txtServiceCaption.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(611, 5);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان سرویس :";
            // 
            // chxShowAll_orderService
            // 
            this.chxShowAll_orderService.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tblOrderService.SetColumnSpan(this.chxShowAll_orderService, 2);
            this.chxShowAll_orderService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxShowAll_orderService.Location = new System.Drawing.Point(212, 26);
            this.chxShowAll_orderService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxShowAll_orderService.Name = "chxShowAll_orderService";
            this.chxShowAll_orderService.Size = new System.Drawing.Size(85, 17);
            this.chxShowAll_orderService.TabIndex = 5;
            this.chxShowAll_orderService.Text = "مشاهده همه";
            // 
            // cmxServicesInOverallService
            // 
            this.cmxServicesInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxServicesInOverallService.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tblOrderService.SetColumnSpan(this.cmxServicesInOverallService, 3);
            this.cmxServicesInOverallService.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxServicesInOverallService.EditTextEnable = true;
            this.cmxServicesInOverallService.EmptySelectedText = null;
            this.cmxServicesInOverallService.FilterContain = true;
            this.cmxServicesInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxServicesInOverallService.Location = new System.Drawing.Point(303, 48);
            this.cmxServicesInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxServicesInOverallService.Name = "cmxServicesInOverallService";
            this.cmxServicesInOverallService.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxServicesInOverallService.SelectedKey = -1;
            this.cmxServicesInOverallService.SelectInex = -1;
            this.cmxServicesInOverallService.Size = new System.Drawing.Size(302, 19);
            this.cmxServicesInOverallService.TabIndex = 8;
            this.cmxServicesInOverallService.Text = "انتخاب کنید";
            // 
            // serviceBindingSource1
            // 
            this.serviceBindingSource1.DataMember = "service";
            this.serviceBindingSource1.DataSource = this.chapYarDataSet2;
            // 
            // lblFormulaInOverallService
            // 
            this.lblFormulaInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblOrderService.SetColumnSpan(this.lblFormulaInOverallService, 3);
            this.lblFormulaInOverallService.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormulaInOverallService.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInOverallService.Location = new System.Drawing.Point(3, 90);
            this.lblFormulaInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblFormulaInOverallService.Name = "lblFormulaInOverallService";
            this.lblFormulaInOverallService.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFormulaInOverallService.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInOverallService.Size = new System.Drawing.Size(181, 64);
            this.lblFormulaInOverallService.TabIndex = 15;
            this.lblFormulaInOverallService.Text = "[فرمول]";
            this.lblFormulaInOverallService.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormulaInOverallService.Visible = false;
            // 
            // btnSearchServicesInOverallServices
            // 
            this.btnSearchServicesInOverallServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSearchServicesInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchServicesInOverallServices.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchServicesInOverallServices.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchServicesInOverallServices.Location = new System.Drawing.Point(259, 47);
            this.btnSearchServicesInOverallServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSearchServicesInOverallServices.Name = "btnSearchServicesInOverallServices";
            this.btnSearchServicesInOverallServices.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnSearchServicesInOverallServices.Size = new System.Drawing.Size(38, 22);
            this.btnSearchServicesInOverallServices.TabIndex = 9;
            this.btnSearchServicesInOverallServices.Text = "...";
            this.btnSearchServicesInOverallServices.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxHavePartner
            // 
            this.chxHavePartner.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chxHavePartner.AutoSize = true;
            this.chxHavePartner.Location = new System.Drawing.Point(611, 158);
            this.chxHavePartner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxHavePartner.Name = "chxHavePartner";
            this.chxHavePartner.Size = new System.Drawing.Size(57, 17);
            this.chxHavePartner.TabIndex = 16;
            this.chxHavePartner.Text = "واسط:";
            this.chxHavePartner.UseVisualStyleBackColor = true;
            // 
            // cmxPartner
            // 
            this.cmxPartner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPartner.AutoFilter = true;
            this.cmxPartner.AutoSize = true;
            this.tblOrderService.SetColumnSpan(this.cmxPartner, 3);
            this.cmxPartner.DisplayMember = "nameCompany";
            // 
            // cmxPartner.NestedRadGridView
            // 
            this.cmxPartner.EditorControl.AutoSizeRows = true;
            this.cmxPartner.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxPartner.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxPartner.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPartner.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxPartner.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxPartner.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.cmxPartner.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxPartner.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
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
            gridViewTextBoxColumn2.FieldName = "pishvand";
            gridViewTextBoxColumn2.HeaderText = "پیشوند";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "pishvand";
            gridViewTextBoxColumn2.Width = 42;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "nameCompany";
            gridViewTextBoxColumn3.HeaderText = "نام فرد";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "nameCompany";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 222;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "sarfaslCode";
            gridViewTextBoxColumn4.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "sarfaslCode";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personTypeSTR";
            gridViewTextBoxColumn5.HeaderText = "نوع فرد";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personTypeSTR";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 86;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "name";
            gridViewTextBoxColumn6.HeaderText = "نام";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "name";
            gridViewTextBoxColumn6.Width = 91;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyName";
            gridViewTextBoxColumn7.HeaderText = "نام سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "companyName";
            gridViewTextBoxColumn7.Width = 76;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "fixedTel";
            gridViewTextBoxColumn8.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "fixedTel";
            gridViewTextBoxColumn8.Width = 77;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn9.HeaderText = "موبایل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.Name = "personSMSMobiles";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 102;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "fax";
            gridViewTextBoxColumn10.HeaderText = "فکس";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "fax";
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "website";
            gridViewTextBoxColumn11.HeaderText = "وب\u200Cسایت";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "website";
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "postalCode";
            gridViewTextBoxColumn12.HeaderText = "کد پستی";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "postalCode";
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
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "creditKind";
            gridViewDecimalColumn3.HeaderText = "نوع اعتبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "creditKind";
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "manualCredit";
            gridViewDecimalColumn4.HeaderText = "اعتبار غیر\u200Cاتوماتیک";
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
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "companyTel";
            gridViewTextBoxColumn13.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn13.IsAutoGenerated = true;
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "companyTel";
            gridViewTextBoxColumn13.Width = 80;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "address";
            gridViewTextBoxColumn14.HeaderText = "آدرس";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.IsVisible = false;
            gridViewTextBoxColumn14.Name = "address";
            gridViewTextBoxColumn14.Width = 113;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "roundToOneMeter";
            gridViewCheckBoxColumn1.HeaderText = "زیر یک متر مربع = یک متر مربع";
            gridViewCheckBoxColumn1.IsAutoGenerated = true;
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "roundToOneMeter";
            gridViewCheckBoxColumn1.Width = 158;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "companyDuty";
            gridViewTextBoxColumn15.HeaderText = "مسئولیت در سازمان";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "companyDuty";
            gridViewDecimalColumn6.DataType = typeof(int);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "personType";
            gridViewDecimalColumn6.HeaderText = "نوع فرد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "personType";
            gridViewDecimalColumn6.VisibleInColumnChooser = false;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "description";
            gridViewTextBoxColumn16.HeaderText = "توضیحات";
            gridViewTextBoxColumn16.IsAutoGenerated = true;
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "description";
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
            gridViewCheckBoxColumn2.HeaderText = "ارسال پیامک فقط به اصلی\u200Cها؟";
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
            gridViewCheckBoxColumn5.HeaderText = "ارسال ایمیل فقط به اصلی\u200Cها؟";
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
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "isDelete";
            gridViewCheckBoxColumn10.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "isDelete";
            gridViewCheckBoxColumn10.Width = 76;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "companyDescription";
            gridViewTextBoxColumn17.HeaderText = "توضیحات سازمان";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "companyDescription";
            gridViewTextBoxColumn17.Width = 95;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "companyIsDelete";
            gridViewCheckBoxColumn11.HeaderText = "کمپانی حذف شده؟";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "companyIsDelete";
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "personCreditKindSTR";
            gridViewTextBoxColumn18.HeaderText = "نوع اعتبار";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "personCreditKindSTR";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 75;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "priceGroupName";
            gridViewTextBoxColumn19.HeaderText = "نام گروه قیمت";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "priceGroupName";
            gridViewTextBoxColumn19.Width = 91;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "priceGroupDescription";
            gridViewTextBoxColumn20.HeaderText = "توضیحات گروه قیمت";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "priceGroupDescription";
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "personEmails";
            gridViewTextBoxColumn21.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "personEmails";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 94;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "searchColumn";
            gridViewTextBoxColumn22.HeaderText = "searchColumn";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "searchColumn";
            gridViewTextBoxColumn22.ReadOnly = true;
            this.cmxPartner.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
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
            gridViewTextBoxColumn12,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn16,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn17,
            gridViewCheckBoxColumn11,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22});
            this.cmxPartner.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxPartner.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxPartner.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxPartner.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxPartner.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxPartner.EditorControl.Name = "NestedRadGridView";
            this.cmxPartner.EditorControl.ReadOnly = true;
            this.cmxPartner.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxPartner.EditorControl.ShowGroupPanel = false;
            this.cmxPartner.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxPartner.EditorControl.TabIndex = 1;
            this.cmxPartner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmxPartner.Location = new System.Drawing.Point(303, 157);
            this.cmxPartner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxPartner.MinimumSize = new System.Drawing.Size(302, 0);
            this.cmxPartner.Name = "cmxPartner";
            this.cmxPartner.RootElement.MinSize = new System.Drawing.Size(302, 0);
            this.cmxPartner.Size = new System.Drawing.Size(302, 19);
            this.cmxPartner.TabIndex = 17;
            this.cmxPartner.TabStop = false;
            this.cmxPartner.ValueMember = "id";
            // 
            // btnShowPartner
            // 
            this.btnShowPartner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShowPartner.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowPartner.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnShowPartner.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowPartner.Location = new System.Drawing.Point(259, 156);
            this.btnShowPartner.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnShowPartner.Name = "btnShowPartner";
            this.btnShowPartner.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnShowPartner.Size = new System.Drawing.Size(38, 21);
            this.btnShowPartner.TabIndex = 18;
            this.btnShowPartner.Text = "...";
            this.btnShowPartner.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblBuyPriceInOrderService
            // 
            this.lblBuyPriceInOrderService.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBuyPriceInOrderService.AutoSize = true;
            this.lblBuyPriceInOrderService.Location = new System.Drawing.Point(611, 183);
            this.lblBuyPriceInOrderService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblBuyPriceInOrderService.Name = "lblBuyPriceInOrderService";
            this.lblBuyPriceInOrderService.Size = new System.Drawing.Size(91, 13);
            this.lblBuyPriceInOrderService.TabIndex = 21;
            this.lblBuyPriceInOrderService.Text = "قیمت واحد واسط:";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtBuyPrice.ALLOW_NEGATIVE = false;
            this.txtBuyPrice.AllowedCharacter = "";
            this.txtBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBuyPrice.ErrorMessage = null;
            this.txtBuyPrice.IsRequired = false;
            this.txtBuyPrice.Location = new System.Drawing.Point(478, 179);
            this.txtBuyPrice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtBuyPrice.MaxScaleDigits = 4;
            this.txtBuyPrice.MONEY = true;
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.NUMERIC = true;
            this.txtBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtBuyPrice.Size = new System.Drawing.Size(127, 21);
            this.txtBuyPrice.TabIndex = 22;
            this.txtBuyPrice.Tag = "";
            this.txtBuyPrice.Text = "0";
            // 
            // lblOverallBuyPriceInOrderService
            // 
            this.lblOverallBuyPriceInOrderService.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOverallBuyPriceInOrderService.AutoSize = true;
            this.lblOverallBuyPriceInOrderService.Location = new System.Drawing.Point(419, 183);
            this.lblOverallBuyPriceInOrderService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblOverallBuyPriceInOrderService.Name = "lblOverallBuyPriceInOrderService";
            this.lblOverallBuyPriceInOrderService.Size = new System.Drawing.Size(53, 13);
            this.lblOverallBuyPriceInOrderService.TabIndex = 23;
            this.lblOverallBuyPriceInOrderService.Text = "هزینه کل:";
            // 
            // txtOverallBuyPrice
            // 
            this.txtOverallBuyPrice.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallBuyPrice.ALLOW_NEGATIVE = false;
            this.txtOverallBuyPrice.AllowedCharacter = "";
            this.txtOverallBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOverallBuyPrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallBuyPrice.ErrorMessage = null;
            this.txtOverallBuyPrice.IsRequired = false;
            this.txtOverallBuyPrice.Location = new System.Drawing.Point(303, 179);
            this.txtOverallBuyPrice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtOverallBuyPrice.MaxScaleDigits = 4;
            this.txtOverallBuyPrice.MONEY = true;
            this.txtOverallBuyPrice.Name = "txtOverallBuyPrice";
            this.txtOverallBuyPrice.NUMERIC = true;
            this.txtOverallBuyPrice.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallBuyPrice.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallBuyPrice.ReadOnly = true;
            this.txtOverallBuyPrice.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallBuyPrice.Size = new System.Drawing.Size(110, 21);
            this.txtOverallBuyPrice.TabIndex = 24;
            this.txtOverallBuyPrice.Tag = "";
            this.txtOverallBuyPrice.Text = "0";
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(611, 202);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(51, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "توضیحات:";
            // 
            // txtDescriptionInOverallService
            // 
            this.txtDescriptionInOverallService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescriptionInOverallService.ALLOW_NEGATIVE = true;
            this.txtDescriptionInOverallService.AllowedCharacter = "";
            this.txtDescriptionInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescriptionInOverallService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOverallService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tblOrderService.SetColumnSpan(this.txtDescriptionInOverallService, 5);
            this.txtDescriptionInOverallService.ErrorMessage = null;
            this.txtDescriptionInOverallService.IsRequired = false;
            this.txtDescriptionInOverallService.Location = new System.Drawing.Point(190, 202);
            this.txtDescriptionInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtDescriptionInOverallService.MaxScaleDigits = 4;
            this.txtDescriptionInOverallService.MONEY = false;
            this.txtDescriptionInOverallService.Multiline = true;
            this.txtDescriptionInOverallService.Name = "txtDescriptionInOverallService";
            this.txtDescriptionInOverallService.NUMERIC = false;
            this.txtDescriptionInOverallService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescriptionInOverallService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescriptionInOverallService.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescriptionInOverallService.SELECT_ALL_ON_FOCUS = true;
            this.txtDescriptionInOverallService.Size = new System.Drawing.Size(415, 37);
            this.txtDescriptionInOverallService.TabIndex = 27;
            // 
            // lblVahedPercentInOverallServices
            // 
            this.lblVahedPercentInOverallServices.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVahedPercentInOverallServices.AutoSize = true;
            this.lblVahedPercentInOverallServices.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVahedPercentInOverallServices.Location = new System.Drawing.Point(190, 160);
            this.lblVahedPercentInOverallServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblVahedPercentInOverallServices.Name = "lblVahedPercentInOverallServices";
            this.lblVahedPercentInOverallServices.Size = new System.Drawing.Size(35, 13);
            this.lblVahedPercentInOverallServices.TabIndex = 19;
            this.lblVahedPercentInOverallServices.Text = "درصد:";
            // 
            // txtVahedPercentInOverallService
            // 
            this.txtVahedPercentInOverallService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPercentInOverallService.ALLOW_NEGATIVE = false;
            this.txtVahedPercentInOverallService.AllowedCharacter = "";
            this.txtVahedPercentInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVahedPercentInOverallService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPercentInOverallService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPercentInOverallService.ErrorMessage = null;
            this.txtVahedPercentInOverallService.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVahedPercentInOverallService.IsRequired = false;
            this.txtVahedPercentInOverallService.Location = new System.Drawing.Point(134, 156);
            this.txtVahedPercentInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtVahedPercentInOverallService.MaxScaleDigits = 4;
            this.txtVahedPercentInOverallService.MONEY = false;
            this.txtVahedPercentInOverallService.Name = "txtVahedPercentInOverallService";
            this.txtVahedPercentInOverallService.NUMERIC = true;
            this.txtVahedPercentInOverallService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPercentInOverallService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPercentInOverallService.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPercentInOverallService.Size = new System.Drawing.Size(50, 21);
            this.txtVahedPercentInOverallService.TabIndex = 20;
            this.txtVahedPercentInOverallService.Tag = "";
            this.txtVahedPercentInOverallService.Text = "0";
            // 
            // lblQtyInOverallServices
            // 
            this.lblQtyInOverallServices.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblQtyInOverallServices.AutoSize = true;
            this.lblQtyInOverallServices.Location = new System.Drawing.Point(190, 51);
            this.lblQtyInOverallServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblQtyInOverallServices.Name = "lblQtyInOverallServices";
            this.lblQtyInOverallServices.Size = new System.Drawing.Size(34, 13);
            this.lblQtyInOverallServices.TabIndex = 10;
            this.lblQtyInOverallServices.Text = "تعداد:";
            // 
            // txtQtyInOverallService
            // 
            this.txtQtyInOverallService.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyInOverallService.ALLOW_NEGATIVE = false;
            this.txtQtyInOverallService.AllowedCharacter = "";
            this.txtQtyInOverallService.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyInOverallService.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInOverallService.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyInOverallService.ErrorMessage = null;
            this.txtQtyInOverallService.IsRequired = false;
            this.txtQtyInOverallService.Location = new System.Drawing.Point(134, 47);
            this.txtQtyInOverallService.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtQtyInOverallService.MaxScaleDigits = 4;
            this.txtQtyInOverallService.MONEY = false;
            this.txtQtyInOverallService.Name = "txtQtyInOverallService";
            this.txtQtyInOverallService.NUMERIC = true;
            this.txtQtyInOverallService.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyInOverallService.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyInOverallService.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyInOverallService.Size = new System.Drawing.Size(50, 21);
            this.txtQtyInOverallService.TabIndex = 11;
            this.txtQtyInOverallService.Text = "1";
            // 
            // lblVahedInOrderServices
            // 
            this.lblVahedInOrderServices.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVahedInOrderServices.AutoSize = true;
            this.tblOrderService.SetColumnSpan(this.lblVahedInOrderServices, 2);
            this.lblVahedInOrderServices.ForeColor = System.Drawing.Color.Red;
            this.lblVahedInOrderServices.Location = new System.Drawing.Point(156, 28);
            this.lblVahedInOrderServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblVahedInOrderServices.Name = "lblVahedInOrderServices";
            this.lblVahedInOrderServices.Size = new System.Drawing.Size(28, 13);
            this.lblVahedInOrderServices.TabIndex = 6;
            this.lblVahedInOrderServices.Text = "واحد";
            this.lblVahedInOrderServices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVahedInOrderServices.Visible = false;
            // 
            // btnAddServiceInOrderItem
            // 
            this.btnAddServiceInOrderItem.AutoSize = true;
            this.tblOrderService.SetColumnSpan(this.btnAddServiceInOrderItem, 2);
            this.btnAddServiceInOrderItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddServiceInOrderItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddServiceInOrderItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddServiceInOrderItem.Location = new System.Drawing.Point(117, 202);
            this.btnAddServiceInOrderItem.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnAddServiceInOrderItem.MinimumSize = new System.Drawing.Size(67, 22);
            this.btnAddServiceInOrderItem.Name = "btnAddServiceInOrderItem";
            this.btnAddServiceInOrderItem.RootElement.MinSize = new System.Drawing.Size(67, 22);
            this.btnAddServiceInOrderItem.Size = new System.Drawing.Size(67, 22);
            this.btnAddServiceInOrderItem.TabIndex = 28;
            this.btnAddServiceInOrderItem.Text = "افزودن F4";
            this.btnAddServiceInOrderItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // chxRoundToMeter
            // 
            this.chxRoundToMeter.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tblOrderService.SetColumnSpan(this.chxRoundToMeter, 2);
            this.chxRoundToMeter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chxRoundToMeter.Location = new System.Drawing.Point(98, 71);
            this.chxRoundToMeter.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxRoundToMeter.Name = "chxRoundToMeter";
            this.chxRoundToMeter.Size = new System.Drawing.Size(86, 17);
            this.chxRoundToMeter.TabIndex = 14;
            this.chxRoundToMeter.Text = "گرد کردن ابعاد";
            // 
            // btnLockQty
            // 
            this.btnLockQty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLockQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLockQty.Image = global::BELNOREL.ChapyarForms.Properties.Resources.lock_20;
            this.btnLockQty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLockQty.Location = new System.Drawing.Point(106, 47);
            this.btnLockQty.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnLockQty.Name = "btnLockQty";
            this.btnLockQty.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnLockQty.Size = new System.Drawing.Size(22, 22);
            this.btnLockQty.TabIndex = 12;
            this.btnLockQty.Tag = "0";
            this.btnLockQty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btnMultiplyQtyKala
            // 
            this.btnMultiplyQtyKala.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnMultiplyQtyKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnMultiplyQtyKala.Image = global::BELNOREL.ChapyarForms.Properties.Resources.multiPly1;
            this.btnMultiplyQtyKala.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnMultiplyQtyKala.Location = new System.Drawing.Point(60, 47);
            this.btnMultiplyQtyKala.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnMultiplyQtyKala.Name = "btnMultiplyQtyKala";
            this.btnMultiplyQtyKala.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.btnMultiplyQtyKala.Size = new System.Drawing.Size(32, 22);
            this.btnMultiplyQtyKala.TabIndex = 12;
            this.btnMultiplyQtyKala.Text = "...";
            this.btnMultiplyQtyKala.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // lblDimensionRoundToValue
            // 
            this.lblDimensionRoundToValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDimensionRoundToValue.AutoSize = true;
            this.lblDimensionRoundToValue.Font = new System.Drawing.Font("Tahoma", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDimensionRoundToValue.ForeColor = System.Drawing.Color.Red;
            this.lblDimensionRoundToValue.Location = new System.Drawing.Point(8, 74);
            this.lblDimensionRoundToValue.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblDimensionRoundToValue.Name = "lblDimensionRoundToValue";
            this.lblDimensionRoundToValue.Size = new System.Drawing.Size(84, 11);
            this.lblDimensionRoundToValue.TabIndex = 30;
            this.lblDimensionRoundToValue.Text = "[مقدار پایه گرد کردن]";
            this.lblDimensionRoundToValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // serviceTableAdapter
            // 
            this.serviceTableAdapter.ClearBeforeFill = true;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // personTableAdapter
            // 
            ((BELNOREL.ChapyarBT.orderDataSetTableAdapters.personTableAdapter)(this.personTableAdapter)).ClearBeforeFill = true;
            // 
            // UCOrderItemServiceGet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tblOrderService);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UCOrderItemServiceGet";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(705, 240);
            this.tblOrderService.ResumeLayout(false);
            this.tblOrderService.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRasteInOverallService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroupsInOverallService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxShowAll_orderService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServicesInOverallService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serviceBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchServicesInOverallServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddServiceInOrderItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLockQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnMultiplyQtyKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblOrderService;
        private System.Windows.Forms.Label label67;
        private BELNOREL.UserControls.UCSelectItem2 cmxRasteInOverallService;
        private System.Windows.Forms.Label lblBuyPriceInOrderService;
        private System.Windows.Forms.CheckBox chxHavePartner;
        private System.Windows.Forms.Label label65;
        private BELNOREL.UserControls.UCSelectItem2 cmxGroupsInOverallService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescriptionInOverallService;
        private System.Windows.Forms.Label label20;
        private Telerik.WinControls.UI.RadCheckBox chxShowAll_orderService;
        private System.Windows.Forms.Label label66;
        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxPartner;
        private Telerik.WinControls.UI.RadButton btnShowPartner;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtBuyPrice;
        private System.Windows.Forms.Label lblOverallBuyPriceInOrderService;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallBuyPrice;
        private System.Windows.Forms.Label lblQtyInOverallServices;
        private BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucAdvancedPricing ucPricingNewOneLine2;
        private Telerik.WinControls.UI.RadButton btnSearchServicesInOverallServices;
        private System.Windows.Forms.Label lblPriceCalcTypeInOverallServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyInOverallService;
        private System.Windows.Forms.Label lblVahedInOrderServices;
        private System.Windows.Forms.Label lblVahedPercentInOverallServices;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPercentInOverallService;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.serviceTableAdapter serviceTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet2;
        private System.Windows.Forms.BindingSource rasteTableBindingSource2;
        private System.Windows.Forms.BindingSource groupsBindingSource2;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.BindingSource serviceBindingSource1;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet1;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private Telerik.WinControls.UI.RadButton btnMultiplyQtyKala;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtServiceCaption;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.UCSelectItem2 cmxServicesInOverallService;
        private System.Windows.Forms.Label lblFormulaInOverallService;
        private Telerik.WinControls.UI.RadButton btnAddServiceInOrderItem;
        private BELNOREL.UserControls.InheritedControls.MyRadCheckBox chxRoundToMeter;
        private Telerik.WinControls.UI.RadButton btnLockQty;
        private System.Windows.Forms.Label lblDimensionRoundToValue;
    }
}
