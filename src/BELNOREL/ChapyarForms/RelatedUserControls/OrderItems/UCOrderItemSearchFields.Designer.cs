namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems
{
    partial class UCOrderItemSearchFields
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCOrderItemSearchFields));
            this.ucSelectFlowProcess1 = new BELNOREL.UserControls.ucSelectFlowProcess();
            this.mainLayout = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPrintResult = new Telerik.WinControls.UI.RadButton();
            this.searchTemplatesLayout = new System.Windows.Forms.FlowLayoutPanel();
            this.cmxOrderType = new Telerik.WinControls.UI.RadDropDownList();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.ucFromDate = new BELNOREL.UserControls.UCDatePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.chxReadyToDelivery = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmxPerson = new PersonSelectorComboBox();
            this.lblRaste = new System.Windows.Forms.Label();
            this.lblGroups = new System.Windows.Forms.Label();
            this.lblDevice = new System.Windows.Forms.Label();
            this.lblDesigner = new System.Windows.Forms.Label();
            this.txtMinimumOrderPrice = new System.Windows.Forms.NumericUpDown();
            this.txtMaximumOrderPrice = new System.Windows.Forms.NumericUpDown();
            this.lblFactorID = new System.Windows.Forms.Label();
            this.txtFactorID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtOrderId = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblFormNumber = new System.Windows.Forms.Label();
            this.txtFormNumber = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblOrdStatus = new System.Windows.Forms.Label();
            this.cmxOrdStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.lblOrdFlow = new System.Windows.Forms.Label();
            this.cmxOrdFlow = new Telerik.WinControls.UI.RadDropDownList();
            this.lblOrdProcess = new System.Windows.Forms.Label();
            this.ucOrdProcess = new BELNOREL.UserControls.ucSelectItem();
            this.cmxTaxCollectorStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.lblVatStatus = new System.Windows.Forms.Label();
            this.cmxVatStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxProject = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxRaste = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxGroups = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxDevice = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxDesigner = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxOrderByColumn = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxJustPishFactor = new Telerik.WinControls.UI.RadDropDownList();
            this.cmxTasvieStatus = new Telerik.WinControls.UI.RadDropDownList();
            this.ucToDate = new BELNOREL.UserControls.UCDatePicker();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnClearSearch = new Telerik.WinControls.UI.RadButton();
            this.btnLoadTemplate = new Telerik.WinControls.UI.RadButton();
            this.btnSaveTemplate = new Telerik.WinControls.UI.RadButton();
            this.mainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximumOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrdStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrdFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTaxCollectorStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVatStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxJustPishFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTasvieStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemplate)).BeginInit();
            this.SuspendLayout();
            // ucSelectFlowProcess1
            this.ucSelectFlowProcess1.AutoSize = true;
            this.ucSelectFlowProcess1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucSelectFlowProcess1.Location = new System.Drawing.Point(5, 0);
            this.ucSelectFlowProcess1.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectFlowProcess1.Name = "ucSelectFlowProcess1";
            this.ucSelectFlowProcess1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectFlowProcess1.Size = new System.Drawing.Size(1, 27);
            this.ucSelectFlowProcess1.TabIndex = 5;
            this.ucSelectFlowProcess1.TabStop = false;
            this.ucSelectFlowProcess1.UsingDefulatFlow = false;
            this.ucSelectFlowProcess1.UsingStatusSelctor = false;
            this.ucSelectFlowProcess1.Visible = false;
            // mainLayout
            this.mainLayout.AutoScroll = true;
            this.mainLayout.AutoSize = true;
            this.mainLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.mainLayout.ColumnCount = 16;
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Controls.Add(this.label1, 0, 1);
            this.mainLayout.Controls.Add(this.btnPrintResult, 12, 1);
            this.mainLayout.Controls.Add(this.searchTemplatesLayout, 0, 0);
            this.mainLayout.Controls.Add(this.cmxOrderType, 1, 1);
            this.mainLayout.Controls.Add(this.label6, 2, 4);
            this.mainLayout.Controls.Add(this.label3, 2, 3);
            this.mainLayout.Controls.Add(this.label5, 4, 3);
            this.mainLayout.Controls.Add(this.label7, 2, 2);
            this.mainLayout.Controls.Add(this.ucFromDate, 3, 2);
            this.mainLayout.Controls.Add(this.label4, 4, 2);
            this.mainLayout.Controls.Add(this.chxReadyToDelivery, 5, 4);
            this.mainLayout.Controls.Add(this.label26, 6, 2);
            this.mainLayout.Controls.Add(this.cmxPerson, 3, 4);
            this.mainLayout.Controls.Add(this.lblRaste, 8, 1);
            this.mainLayout.Controls.Add(this.lblGroups, 8, 2);
            this.mainLayout.Controls.Add(this.lblDevice, 8, 3);
            this.mainLayout.Controls.Add(this.lblDesigner, 8, 4);
            this.mainLayout.Controls.Add(this.txtMinimumOrderPrice, 3, 3);
            this.mainLayout.Controls.Add(this.txtMaximumOrderPrice, 5, 3);
            this.mainLayout.Controls.Add(this.lblFactorID, 0, 4);
            this.mainLayout.Controls.Add(this.txtFactorID, 1, 4);
            this.mainLayout.Controls.Add(this.lblID, 0, 3);
            this.mainLayout.Controls.Add(this.txtOrderId, 1, 3);
            this.mainLayout.Controls.Add(this.lblSearch, 0, 2);
            this.mainLayout.Controls.Add(this.txtSearch, 1, 2);
            this.mainLayout.Controls.Add(this.label10, 10, 2);
            this.mainLayout.Controls.Add(this.label2, 6, 3);
            this.mainLayout.Controls.Add(this.label11, 6, 4);
            this.mainLayout.Controls.Add(this.lblFormNumber, 10, 3);
            this.mainLayout.Controls.Add(this.txtFormNumber, 11, 3);
            this.mainLayout.Controls.Add(this.label9, 10, 1);
            this.mainLayout.Controls.Add(this.lblOrdStatus, 2, 1);
            this.mainLayout.Controls.Add(this.cmxOrdStatus, 3, 1);
            this.mainLayout.Controls.Add(this.lblOrdFlow, 4, 1);
            this.mainLayout.Controls.Add(this.cmxOrdFlow, 5, 1);
            this.mainLayout.Controls.Add(this.lblOrdProcess, 6, 1);
            this.mainLayout.Controls.Add(this.ucOrdProcess, 7, 1);
            this.mainLayout.Controls.Add(this.cmxTaxCollectorStatus, 11, 2);
            this.mainLayout.Controls.Add(this.lblVatStatus, 10, 5);
            this.mainLayout.Controls.Add(this.cmxVatStatus, 11, 5);
            this.mainLayout.Controls.Add(this.cmxProject, 11, 1);
            this.mainLayout.Controls.Add(this.cmxRaste, 9, 1);
            this.mainLayout.Controls.Add(this.cmxGroups, 9, 2);
            this.mainLayout.Controls.Add(this.cmxDevice, 9, 3);
            this.mainLayout.Controls.Add(this.cmxDesigner, 9, 4);
            this.mainLayout.Controls.Add(this.cmxOrderByColumn, 7, 4);
            this.mainLayout.Controls.Add(this.cmxJustPishFactor, 7, 3);
            this.mainLayout.Controls.Add(this.cmxTasvieStatus, 7, 2);
            this.mainLayout.Controls.Add(this.ucToDate, 5, 2);
            this.mainLayout.Controls.Add(this.btnSearch, 12, 0);
            this.mainLayout.Controls.Add(this.btnClearSearch, 14, 0);
            this.mainLayout.Controls.Add(this.btnLoadTemplate, 12, 2);
            this.mainLayout.Controls.Add(this.btnSaveTemplate, 13, 2);
            this.mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainLayout.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainLayout.Location = new System.Drawing.Point(5, 0);
            this.mainLayout.Margin = new System.Windows.Forms.Padding(3, 3, 3, 20);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.RowCount = 6;
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mainLayout.Size = new System.Drawing.Size(1321, 116);
            this.mainLayout.TabIndex = 0;
            // label1
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label1.Location = new System.Drawing.Point(1239, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "نوع سفارش:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // btnPrintResult
            this.btnPrintResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainLayout.SetColumnSpan(this.btnPrintResult, 3);
            this.btnPrintResult.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintResult.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintResult.Image")));
            this.btnPrintResult.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrintResult.Location = new System.Drawing.Point(3, 24);
            this.btnPrintResult.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(208, 24);
            this.btnPrintResult.TabIndex = 29;
            this.btnPrintResult.Text = "  چاپ نتایج";
            this.btnPrintResult.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrintResult.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // searchTemplatesLayout
            this.searchTemplatesLayout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.searchTemplatesLayout.AutoSize = true;
            this.mainLayout.SetColumnSpan(this.searchTemplatesLayout, 12);
            this.searchTemplatesLayout.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.searchTemplatesLayout.Location = new System.Drawing.Point(821, 9);
            this.searchTemplatesLayout.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.searchTemplatesLayout.MinimumSize = new System.Drawing.Size(500, 10);
            this.searchTemplatesLayout.Name = "searchTemplatesLayout";
            this.searchTemplatesLayout.Size = new System.Drawing.Size(500, 10);
            this.searchTemplatesLayout.TabIndex = 67;
            // cmxOrderType
            this.cmxOrderType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderType.AutoCompleteDisplayMember = "NAME";
            this.cmxOrderType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxOrderType.DisplayMember = "NAME";
            this.cmxOrderType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderType.Location = new System.Drawing.Point(1126, 26);
            this.cmxOrderType.Margin = new System.Windows.Forms.Padding(0);
            this.cmxOrderType.Name = "cmxOrderType";
            this.cmxOrderType.NullText = "انتخاب کنید";
            this.cmxOrderType.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxOrderType.Size = new System.Drawing.Size(110, 19);
            this.cmxOrderType.TabIndex = 0;
            this.cmxOrderType.ValueMember = "NUMERIC_INDEX";
            // label6
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label6.Location = new System.Drawing.Point(1078, 101);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "فرد:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label3
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label3.Location = new System.Drawing.Point(1078, 80);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "از مبلغ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label5
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label5.Location = new System.Drawing.Point(851, 80);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 40;
            this.label5.Text = "تا:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label7
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label7.Location = new System.Drawing.Point(1078, 56);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 13);
            this.label7.TabIndex = 37;
            this.label7.Text = "از تاریخ:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // ucFromDate
            this.ucFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucFromDate.AutoSize = true;
            this.ucFromDate.DefaultTime = "00:00";
            this.ucFromDate.ErrorMessage = null;
            this.ucFromDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucFromDate.Hour = 0;
            this.ucFromDate.IsRequired = false;
            this.ucFromDate.Location = new System.Drawing.Point(890, 49);
            this.ucFromDate.Margin = new System.Windows.Forms.Padding(0);
            this.ucFromDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.ucFromDate.Minute = 0;
            this.ucFromDate.Name = "ucFromDate";
            this.ucFromDate.ShowDate = true;
            this.ucFromDate.ShowTime = true;
            this.ucFromDate.Size = new System.Drawing.Size(185, 24);
            this.ucFromDate.TabIndex = 6;
            this.ucFromDate.Title = "";
            this.ucFromDate.Value = null;
            // label4
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(851, 56);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 13);
            this.label4.TabIndex = 40;
            this.label4.Text = "تا:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // chxReadyToDelivery
            this.chxReadyToDelivery.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxReadyToDelivery.AutoSize = true;
            this.chxReadyToDelivery.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxReadyToDelivery.Location = new System.Drawing.Point(771, 97);
            this.chxReadyToDelivery.Margin = new System.Windows.Forms.Padding(0);
            this.chxReadyToDelivery.Name = "chxReadyToDelivery";
            this.chxReadyToDelivery.Size = new System.Drawing.Size(77, 17);
            this.chxReadyToDelivery.TabIndex = 12;
            this.chxReadyToDelivery.Text = "آماده تحویل";
            this.chxReadyToDelivery.UseVisualStyleBackColor = true;
            // label26
            this.label26.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label26.Location = new System.Drawing.Point(620, 56);
            this.label26.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 58;
            this.label26.Text = "تسویه:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cmxPerson
            this.cmxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxPerson.AutoFilter = true;
            this.cmxPerson.DisplayMember = "name";
            this.cmxPerson.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxPerson.Location = new System.Drawing.Point(890, 96);
            this.cmxPerson.Margin = new System.Windows.Forms.Padding(0);
            this.cmxPerson.Name = "cmxPerson";
            this.cmxPerson.NullText = "انتخاب کنید";
            this.cmxPerson.Size = new System.Drawing.Size(185, 19);
            this.cmxPerson.TabIndex = 10;
            this.cmxPerson.ValueMember = "id";
            // lblRaste
            this.lblRaste.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblRaste.AutoSize = true;
            this.lblRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblRaste.Location = new System.Drawing.Point(459, 31);
            this.lblRaste.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblRaste.Name = "lblRaste";
            this.lblRaste.Size = new System.Drawing.Size(36, 13);
            this.lblRaste.TabIndex = 29;
            this.lblRaste.Text = "رسته:";
            this.lblRaste.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblGroups
            this.lblGroups.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblGroups.AutoSize = true;
            this.lblGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGroups.Location = new System.Drawing.Point(459, 56);
            this.lblGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(31, 13);
            this.lblGroups.TabIndex = 31;
            this.lblGroups.Text = "گروه:";
            this.lblGroups.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblDevice
            this.lblDevice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDevice.AutoSize = true;
            this.lblDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDevice.Location = new System.Drawing.Point(459, 80);
            this.lblDevice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(45, 13);
            this.lblDevice.TabIndex = 62;
            this.lblDevice.Text = "دستگاه:";
            this.lblDevice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblDesigner
            this.lblDesigner.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblDesigner.AutoSize = true;
            this.lblDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDesigner.Location = new System.Drawing.Point(459, 101);
            this.lblDesigner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblDesigner.Name = "lblDesigner";
            this.lblDesigner.Size = new System.Drawing.Size(33, 13);
            this.lblDesigner.TabIndex = 52;
            this.lblDesigner.Text = "طراح:";
            this.lblDesigner.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtMinimumOrderPrice
            this.txtMinimumOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinimumOrderPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMinimumOrderPrice.Increment = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtMinimumOrderPrice.Location = new System.Drawing.Point(890, 74);
            this.txtMinimumOrderPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtMinimumOrderPrice.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
            this.txtMinimumOrderPrice.Name = "txtMinimumOrderPrice";
            this.txtMinimumOrderPrice.Size = new System.Drawing.Size(185, 21);
            this.txtMinimumOrderPrice.TabIndex = 8;
            this.txtMinimumOrderPrice.ThousandsSeparator = true;
            // txtMaximumOrderPrice
            this.txtMaximumOrderPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaximumOrderPrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtMaximumOrderPrice.Increment = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtMaximumOrderPrice.Location = new System.Drawing.Point(663, 74);
            this.txtMaximumOrderPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtMaximumOrderPrice.Maximum = new decimal(new int[] {
            1215752192,
            23,
            0,
            0});
            this.txtMaximumOrderPrice.Name = "txtMaximumOrderPrice";
            this.txtMaximumOrderPrice.Size = new System.Drawing.Size(185, 21);
            this.txtMaximumOrderPrice.TabIndex = 9;
            this.txtMaximumOrderPrice.ThousandsSeparator = true;
            // lblFactorID
            this.lblFactorID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFactorID.AutoSize = true;
            this.lblFactorID.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.lblFactorID.Location = new System.Drawing.Point(1239, 99);
            this.lblFactorID.Name = "lblFactorID";
            this.lblFactorID.Size = new System.Drawing.Size(49, 12);
            this.lblFactorID.TabIndex = 23;
            this.lblFactorID.Tag = "respect-font-size";
            this.lblFactorID.Text = "شماره ف:";
            this.lblFactorID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtFactorID
            this.txtFactorID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorID.ALLOW_NEGATIVE = false;
            this.txtFactorID.AllowedCharacter = "";
            this.txtFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorID.ErrorMessage = null;
            this.txtFactorID.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFactorID.IsRequired = false;
            this.txtFactorID.Location = new System.Drawing.Point(1126, 95);
            this.txtFactorID.Margin = new System.Windows.Forms.Padding(0);
            this.txtFactorID.MaxScaleDigits = 4;
            this.txtFactorID.MONEY = false;
            this.txtFactorID.Name = "txtFactorID";
            this.txtFactorID.NUMERIC = false;
            this.txtFactorID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorID.Size = new System.Drawing.Size(110, 21);
            this.txtFactorID.TabIndex = 2;
            // lblID
            this.lblID.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblID.AutoSize = true;
            this.lblID.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.lblID.Location = new System.Drawing.Point(1239, 78);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(79, 12);
            this.lblID.TabIndex = 19;
            this.lblID.Tag = "respect-font-size";
            this.lblID.Text = "شناسه سفارش:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtOrderId
            this.txtOrderId.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOrderId.ALLOW_NEGATIVE = false;
            this.txtOrderId.AllowedCharacter = "";
            this.txtOrderId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderId.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderId.ErrorMessage = null;
            this.txtOrderId.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtOrderId.IsRequired = false;
            this.txtOrderId.Location = new System.Drawing.Point(1126, 74);
            this.txtOrderId.Margin = new System.Windows.Forms.Padding(0);
            this.txtOrderId.MaxScaleDigits = 4;
            this.txtOrderId.MONEY = false;
            this.txtOrderId.Name = "txtOrderId";
            this.txtOrderId.NUMERIC = true;
            this.txtOrderId.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOrderId.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOrderId.SELECT_ALL_ON_FOCUS = true;
            this.txtOrderId.Size = new System.Drawing.Size(110, 21);
            this.txtOrderId.TabIndex = 1;
            this.txtOrderId.Text = "0";
            // lblSearch
            this.lblSearch.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSearch.Location = new System.Drawing.Point(1239, 56);
            this.lblSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(29, 13);
            this.lblSearch.TabIndex = 7;
            this.lblSearch.Text = "متن:";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtSearch
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(1126, 50);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(110, 21);
            this.txtSearch.TabIndex = 3;
            // label10
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.label10.Location = new System.Drawing.Point(317, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 12);
            this.label10.TabIndex = 66;
            this.label10.Tag = "respect-font-size";
            this.label10.Text = "مودیان:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label2
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.label2.Location = new System.Drawing.Point(620, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 12);
            this.label2.TabIndex = 66;
            this.label2.Tag = "respect-font-size";
            this.label2.Text = "نوع ف:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // label11
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.label11.Location = new System.Drawing.Point(620, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 12);
            this.label11.TabIndex = 50;
            this.label11.Tag = "respect-font-size";
            this.label11.Text = "مرتب:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblFormNumber
            this.lblFormNumber.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFormNumber.AutoSize = true;
            this.lblFormNumber.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.lblFormNumber.Location = new System.Drawing.Point(317, 78);
            this.lblFormNumber.Name = "lblFormNumber";
            this.lblFormNumber.Size = new System.Drawing.Size(23, 12);
            this.lblFormNumber.TabIndex = 60;
            this.lblFormNumber.Text = "فرم:";
            this.lblFormNumber.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // txtFormNumber
            this.txtFormNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFormNumber.ALLOW_NEGATIVE = false;
            this.txtFormNumber.AllowedCharacter = "";
            this.txtFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormNumber.ErrorMessage = null;
            this.txtFormNumber.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtFormNumber.IsRequired = false;
            this.txtFormNumber.Location = new System.Drawing.Point(214, 74);
            this.txtFormNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtFormNumber.MaxScaleDigits = 4;
            this.txtFormNumber.MONEY = false;
            this.txtFormNumber.Name = "txtFormNumber";
            this.txtFormNumber.NUMERIC = false;
            this.txtFormNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFormNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtFormNumber.Size = new System.Drawing.Size(100, 21);
            this.txtFormNumber.TabIndex = 26;
            // label9
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label9.Location = new System.Drawing.Point(317, 31);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 13);
            this.label9.TabIndex = 29;
            this.label9.Text = "پروژه:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // lblOrdStatus
            this.lblOrdStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOrdStatus.AutoSize = true;
            this.lblOrdStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOrdStatus.Location = new System.Drawing.Point(1078, 29);
            this.lblOrdStatus.Name = "lblOrdStatus";
            this.lblOrdStatus.Size = new System.Drawing.Size(45, 13);
            this.lblOrdStatus.TabIndex = 70;
            this.lblOrdStatus.Text = "وضعیت:";
            this.lblOrdStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmxOrdStatus
            this.cmxOrdStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrdStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrdStatus.Location = new System.Drawing.Point(890, 26);
            this.cmxOrdStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cmxOrdStatus.Name = "cmxOrdStatus";
            this.cmxOrdStatus.Size = new System.Drawing.Size(185, 19);
            this.cmxOrdStatus.TabIndex = 71;
            // lblOrdFlow
            this.lblOrdFlow.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOrdFlow.AutoSize = true;
            this.lblOrdFlow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOrdFlow.Location = new System.Drawing.Point(851, 29);
            this.lblOrdFlow.Name = "lblOrdFlow";
            this.lblOrdFlow.Size = new System.Drawing.Size(36, 13);
            this.lblOrdFlow.TabIndex = 72;
            this.lblOrdFlow.Text = "جریان:";
            this.lblOrdFlow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // cmxOrdFlow
            this.cmxOrdFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrdFlow.AutoSizeItems = true;
            this.cmxOrdFlow.DropDownMinSize = new System.Drawing.Size(200, 0);
            this.cmxOrdFlow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrdFlow.Location = new System.Drawing.Point(663, 26);
            this.cmxOrdFlow.Margin = new System.Windows.Forms.Padding(0);
            this.cmxOrdFlow.Name = "cmxOrdFlow";
            this.cmxOrdFlow.Size = new System.Drawing.Size(185, 19);
            this.cmxOrdFlow.TabIndex = 73;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmxOrdFlow.GetChildAt(0))).RightToLeft = true;
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmxOrdFlow.GetChildAt(0))).AutoSizeMode = Telerik.WinControls.RadAutoSizeMode.Auto;
            // lblOrdProcess
            this.lblOrdProcess.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblOrdProcess.AutoSize = true;
            this.lblOrdProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblOrdProcess.Location = new System.Drawing.Point(620, 29);
            this.lblOrdProcess.Name = "lblOrdProcess";
            this.lblOrdProcess.Size = new System.Drawing.Size(39, 13);
            this.lblOrdProcess.TabIndex = 74;
            this.lblOrdProcess.Text = "مرحله:";
            this.lblOrdProcess.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // ucOrdProcess
            this.ucOrdProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucOrdProcess.AutoSize = true;
            this.ucOrdProcess.Caption = "";
            this.ucOrdProcess.CaptionWidth = 50;
            this.ucOrdProcess.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.ucOrdProcess.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucOrdProcess.HelperValue1 = null;
            this.ucOrdProcess.HelperValue2 = null;
            this.ucOrdProcess.ListType = BELNOREL.UserControls.ItemListType.Process;
            this.ucOrdProcess.Location = new System.Drawing.Point(507, 24);
            this.ucOrdProcess.Margin = new System.Windows.Forms.Padding(0);
            this.ucOrdProcess.MinimumSize = new System.Drawing.Size(0, 24);
            this.ucOrdProcess.MultiSelect = true;
            this.ucOrdProcess.Name = "ucOrdProcess";
            this.ucOrdProcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrdProcess.SearchManageFormRestricted = false;
            this.ucOrdProcess.ShowSearchButton = false;
            this.ucOrdProcess.Size = new System.Drawing.Size(110, 24);
            this.ucOrdProcess.TabIndex = 75;
            // cmxTaxCollectorStatus
            this.cmxTaxCollectorStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTaxCollectorStatus.AutoCompleteDisplayMember = "name";
            this.cmxTaxCollectorStatus.AutoCompleteValueMember = "id";
            this.cmxTaxCollectorStatus.DisplayMember = "NAME";
            this.cmxTaxCollectorStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxTaxCollectorStatus.Location = new System.Drawing.Point(214, 51);
            this.cmxTaxCollectorStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cmxTaxCollectorStatus.Name = "cmxTaxCollectorStatus";
            this.cmxTaxCollectorStatus.NullText = "انتخاب کنید";
            this.cmxTaxCollectorStatus.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxTaxCollectorStatus.Size = new System.Drawing.Size(100, 19);
            this.cmxTaxCollectorStatus.TabIndex = 15;
            this.cmxTaxCollectorStatus.ValueMember = "NUMERIC_INDEX";
            // lblVatStatus
            this.lblVatStatus.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVatStatus.AutoSize = true;
            this.lblVatStatus.Font = new System.Drawing.Font("Tahoma", 7.25F);
            this.lblVatStatus.Name = "lblVatStatus";
            this.lblVatStatus.TabIndex = 76;
            this.lblVatStatus.Tag = "respect-font-size";
            this.lblVatStatus.Text = "ارزش افزوده:";
            this.lblVatStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // cmxVatStatus
            this.cmxVatStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxVatStatus.DisplayMember = "NAME";
            this.cmxVatStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxVatStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cmxVatStatus.Name = "cmxVatStatus";
            this.cmxVatStatus.NullText = "انتخاب کنید";
            this.cmxVatStatus.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxVatStatus.Size = new System.Drawing.Size(100, 19);
            this.cmxVatStatus.TabIndex = 77;
            this.cmxVatStatus.ValueMember = "NUMERIC_INDEX";
            // cmxProject
            this.cmxProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProject.AutoCompleteDisplayMember = "NAME";
            this.cmxProject.AutoCompleteValueMember = "id";
            this.cmxProject.DisplayMember = "name";
            this.cmxProject.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxProject.Location = new System.Drawing.Point(214, 26);
            this.cmxProject.Margin = new System.Windows.Forms.Padding(0);
            this.cmxProject.Name = "cmxProject";
            this.cmxProject.NullText = "انتخاب کنید";
            this.cmxProject.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxProject.Size = new System.Drawing.Size(100, 19);
            this.cmxProject.TabIndex = 21;
            this.cmxProject.ValueMember = "id";
            // cmxRaste
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.AutoCompleteDisplayMember = "NAME";
            this.cmxRaste.AutoCompleteValueMember = "id";
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRaste.Location = new System.Drawing.Point(356, 26);
            this.cmxRaste.Margin = new System.Windows.Forms.Padding(0);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.NullText = "انتخاب کنید";
            this.cmxRaste.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxRaste.Size = new System.Drawing.Size(100, 19);
            this.cmxRaste.TabIndex = 22;
            this.cmxRaste.ValueMember = "id";
            // cmxGroups
            this.cmxGroups.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroups.AutoCompleteDisplayMember = "name";
            this.cmxGroups.AutoCompleteValueMember = "id";
            this.cmxGroups.DisplayMember = "name";
            this.cmxGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxGroups.Location = new System.Drawing.Point(356, 51);
            this.cmxGroups.Margin = new System.Windows.Forms.Padding(0);
            this.cmxGroups.Name = "cmxGroups";
            this.cmxGroups.NullText = "انتخاب کنید";
            this.cmxGroups.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxGroups.Size = new System.Drawing.Size(100, 19);
            this.cmxGroups.TabIndex = 23;
            this.cmxGroups.ValueMember = "id";
            // cmxDevice
            this.cmxDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDevice.AutoCompleteDisplayMember = "name";
            this.cmxDevice.AutoCompleteValueMember = "id";
            this.cmxDevice.DisplayMember = "name";
            this.cmxDevice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDevice.Location = new System.Drawing.Point(356, 75);
            this.cmxDevice.Margin = new System.Windows.Forms.Padding(0);
            this.cmxDevice.Name = "cmxDevice";
            this.cmxDevice.NullText = "انتخاب کنید";
            this.cmxDevice.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxDevice.Size = new System.Drawing.Size(100, 19);
            this.cmxDevice.TabIndex = 24;
            this.cmxDevice.ValueMember = "id";
            // cmxDesigner
            this.cmxDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxDesigner.AutoCompleteDisplayMember = "name";
            this.cmxDesigner.AutoCompleteValueMember = "id";
            this.cmxDesigner.DisplayMember = "name";
            this.cmxDesigner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxDesigner.Location = new System.Drawing.Point(356, 96);
            this.cmxDesigner.Margin = new System.Windows.Forms.Padding(0);
            this.cmxDesigner.Name = "cmxDesigner";
            this.cmxDesigner.NullText = "انتخاب کنید";
            this.cmxDesigner.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxDesigner.Size = new System.Drawing.Size(100, 19);
            this.cmxDesigner.TabIndex = 25;
            this.cmxDesigner.ValueMember = "id";
            // cmxOrderByColumn
            this.cmxOrderByColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderByColumn.AutoCompleteDisplayMember = "name";
            this.cmxOrderByColumn.AutoCompleteValueMember = "id";
            this.cmxOrderByColumn.DisplayMember = "name";
            this.cmxOrderByColumn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderByColumn.Location = new System.Drawing.Point(507, 96);
            this.cmxOrderByColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmxOrderByColumn.Name = "cmxOrderByColumn";
            this.cmxOrderByColumn.NullText = "انتخاب کنید";
            this.cmxOrderByColumn.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxOrderByColumn.Size = new System.Drawing.Size(110, 19);
            this.cmxOrderByColumn.TabIndex = 17;
            this.cmxOrderByColumn.ValueMember = "id";
            // cmxJustPishFactor
            this.cmxJustPishFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxJustPishFactor.AutoCompleteDisplayMember = "name";
            this.cmxJustPishFactor.AutoCompleteValueMember = "id";
            this.cmxJustPishFactor.DisplayMember = "name";
            this.cmxJustPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxJustPishFactor.Location = new System.Drawing.Point(507, 75);
            this.cmxJustPishFactor.Margin = new System.Windows.Forms.Padding(0);
            this.cmxJustPishFactor.Name = "cmxJustPishFactor";
            this.cmxJustPishFactor.NullText = "انتخاب کنید";
            this.cmxJustPishFactor.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxJustPishFactor.Size = new System.Drawing.Size(110, 19);
            this.cmxJustPishFactor.TabIndex = 16;
            this.cmxJustPishFactor.ValueMember = "id";
            // cmxTasvieStatus
            this.cmxTasvieStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTasvieStatus.AutoCompleteDisplayMember = "name";
            this.cmxTasvieStatus.AutoCompleteValueMember = "id";
            this.cmxTasvieStatus.DisplayMember = "NAME";
            this.cmxTasvieStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxTasvieStatus.Location = new System.Drawing.Point(507, 51);
            this.cmxTasvieStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cmxTasvieStatus.Name = "cmxTasvieStatus";
            this.cmxTasvieStatus.NullText = "انتخاب کنید";
            this.cmxTasvieStatus.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.cmxTasvieStatus.Size = new System.Drawing.Size(110, 19);
            this.cmxTasvieStatus.TabIndex = 15;
            this.cmxTasvieStatus.ValueMember = "NUMERIC_INDEX";
            // ucToDate
            this.ucToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ucToDate.AutoSize = true;
            this.ucToDate.DefaultTime = "23:59";
            this.ucToDate.ErrorMessage = null;
            this.ucToDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ucToDate.Hour = 0;
            this.ucToDate.IsRequired = false;
            this.ucToDate.Location = new System.Drawing.Point(663, 49);
            this.ucToDate.Margin = new System.Windows.Forms.Padding(0);
            this.ucToDate.MinimumSize = new System.Drawing.Size(80, 24);
            this.ucToDate.Minute = 0;
            this.ucToDate.Name = "ucToDate";
            this.ucToDate.ShowDate = true;
            this.ucToDate.ShowTime = true;
            this.ucToDate.Size = new System.Drawing.Size(185, 24);
            this.ucToDate.TabIndex = 7;
            this.ucToDate.Title = "";
            this.ucToDate.Value = null;
            // btnSearch
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainLayout.SetColumnSpan(this.btnSearch, 2);
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.Location = new System.Drawing.Point(35, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(176, 24);
            this.btnSearch.TabIndex = 27;
            this.btnSearch.Text = "  جستجو";
            this.btnSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // btnClearSearch
            this.btnClearSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClearSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnClearSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClearSearch.Location = new System.Drawing.Point(3, 0);
            this.btnClearSearch.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(29, 24);
            this.btnClearSearch.TabIndex = 28;
            this.btnClearSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // btnLoadTemplate
            this.btnLoadTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoadTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLoadTemplate.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadTemplate.Image")));
            this.btnLoadTemplate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLoadTemplate.Location = new System.Drawing.Point(98, 48);
            this.btnLoadTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.btnLoadTemplate.Name = "btnLoadTemplate";
            this.btnLoadTemplate.Size = new System.Drawing.Size(113, 26);
            this.btnLoadTemplate.TabIndex = 30;
            this.btnLoadTemplate.Text = "الگوهای جستجو";
            this.btnLoadTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // btnSaveTemplate
            this.btnSaveTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainLayout.SetColumnSpan(this.btnSaveTemplate, 2);
            this.btnSaveTemplate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSaveTemplate.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveTemplate.Image")));
            this.btnSaveTemplate.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSaveTemplate.Location = new System.Drawing.Point(3, 48);
            this.btnSaveTemplate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.Size = new System.Drawing.Size(92, 26);
            this.btnSaveTemplate.TabIndex = 31;
            this.btnSaveTemplate.Text = "ذخیره الگو";
            this.btnSaveTemplate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // UCOrderItemSearchFields
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMinSize = new System.Drawing.Size(5, 5);
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.ucSelectFlowProcess1);
            this.Controls.Add(this.mainLayout);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "UCOrderItemSearchFields";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 0, 10);
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1326, 126);
            this.mainLayout.ResumeLayout(false);
            this.mainLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrintResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinimumOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaximumOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrdStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrdFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTaxCollectorStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxVatStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxDesigner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxOrderByColumn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxJustPishFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxTasvieStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLoadTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveTemplate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadDropDownList cmxTasvieStatus;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox chxReadyToDelivery;
        private System.Windows.Forms.Label lblDevice;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFormNumber;
        private System.Windows.Forms.Label lblFormNumber;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderByColumn;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblDesigner;
        private System.Windows.Forms.Label lblGroups;
        private Telerik.WinControls.UI.RadDropDownList cmxJustPishFactor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblRaste;
        private Telerik.WinControls.UI.RadButton btnSaveTemplate;
        private Telerik.WinControls.UI.RadButton btnLoadTemplate;
        private PersonSelectorComboBox cmxPerson;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.UCDatePicker ucToDate;
        private BELNOREL.UserControls.UCDatePicker ucFromDate;
        private System.Windows.Forms.Label label7;
        private Telerik.WinControls.UI.RadDropDownList cmxOrderType;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel mainLayout;
        private Telerik.WinControls.UI.RadButton btnPrintResult;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.Label lblID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOrderId;
        private Telerik.WinControls.UI.RadButton btnClearSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtFactorID;
        private System.Windows.Forms.Label lblFactorID;
        private System.Windows.Forms.Label lblOrdStatus;
        private Telerik.WinControls.UI.RadDropDownList cmxOrdStatus;
        private System.Windows.Forms.Label lblOrdFlow;
        private Telerik.WinControls.UI.RadDropDownList cmxOrdFlow;
        private System.Windows.Forms.Label lblOrdProcess;
        private BELNOREL.UserControls.ucSelectItem ucOrdProcess;
        private BELNOREL.UserControls.ucSelectFlowProcess ucSelectFlowProcess1;
        private System.Windows.Forms.Label label9;
        private Telerik.WinControls.UI.RadDropDownList cmxProject;
        private System.Windows.Forms.NumericUpDown txtMinimumOrderPrice;
        private System.Windows.Forms.NumericUpDown txtMaximumOrderPrice;
        private System.Windows.Forms.Label label10;
        private Telerik.WinControls.UI.RadDropDownList cmxTaxCollectorStatus;
        private System.Windows.Forms.Label lblVatStatus;
        private Telerik.WinControls.UI.RadDropDownList cmxVatStatus;
        private System.Windows.Forms.FlowLayoutPanel searchTemplatesLayout;
        private Telerik.WinControls.UI.RadDropDownList cmxRaste;
        private Telerik.WinControls.UI.RadDropDownList cmxGroups;
        private Telerik.WinControls.UI.RadDropDownList cmxDevice;
        private Telerik.WinControls.UI.RadDropDownList cmxDesigner;
    }
}
