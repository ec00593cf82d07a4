using mChapyar.database_classes;

namespace mChapyar
{
    partial class frmManageOrderItems
    {
        void InitializeComponentPart2()
        {
            Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.ListViewDetailColumn listViewDetailColumn1 = new Telerik.WinControls.UI.ListViewDetailColumn("Column 0", "");
            Telerik.WinControls.UI.ListViewDetailColumn listViewDetailColumn2 = new Telerik.WinControls.UI.ListViewDetailColumn("Column 1", "متن");
            Telerik.WinControls.UI.ListViewDetailColumn listViewDetailColumn3 = new Telerik.WinControls.UI.ListViewDetailColumn("Column 2", "تاریخ");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem1 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 1");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem2 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 2");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem3 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 3");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem4 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 4");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem5 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 5");
            Telerik.WinControls.UI.ListViewDataItem listViewDataItem6 = new Telerik.WinControls.UI.ListViewDataItem("ListViewItem 6");
            this.txtTrackingCode.Location = new System.Drawing.Point(741, 32);
            this.txtTrackingCode.MaxScaleDigits = 4;
            this.txtTrackingCode.MONEY = false;
            this.txtTrackingCode.Name = "txtTrackingCode";
            this.txtTrackingCode.NUMERIC = true;
            this.txtTrackingCode.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTrackingCode.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTrackingCode.SELECT_ALL_ON_FOCUS = true;
            this.txtTrackingCode.Size = new System.Drawing.Size(51, 20);
            this.txtTrackingCode.TabIndex = 57;
            this.txtTrackingCode.Text = "0";
            // 
            // cmxTasvieStatus
            // 
            this.cmxTasvieStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxTasvieStatus.AutoCompleteDisplayMember = "name";
            this.cmxTasvieStatus.AutoCompleteValueMember = "id";
            this.cmxTasvieStatus.DisplayMember = "NAME";
            this.cmxTasvieStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem9.Text = "[نامعین]";
            radListDataItem10.Text = "تسویه‌شده‌ها";
            radListDataItem11.Text = "تسویه‌نشده‌ها";
            this.cmxTasvieStatus.Items.Add(radListDataItem9);
            this.cmxTasvieStatus.Items.Add(radListDataItem10);
            this.cmxTasvieStatus.Items.Add(radListDataItem11);
            this.cmxTasvieStatus.Location = new System.Drawing.Point(7, 32);
            this.cmxTasvieStatus.Name = "cmxTasvieStatus";
            this.cmxTasvieStatus.Size = new System.Drawing.Size(88, 19);
            this.cmxTasvieStatus.TabIndex = 56;
            this.cmxTasvieStatus.ValueMember = "NUMERIC_INDEX";
            // 
            // cmxOrderStatus
            // 
            this.cmxOrderStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderStatus.AutoCompleteDisplayMember = "NAME";
            this.cmxOrderStatus.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.tableLayoutPanel3.SetColumnSpan(this.cmxOrderStatus, 2);
            this.cmxOrderStatus.DataSource = this.orderStatusEnumManagerBindingSource;
            this.cmxOrderStatus.DisplayMember = "NAME";
            this.cmxOrderStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxOrderStatus.Location = new System.Drawing.Point(682, 3);
            this.cmxOrderStatus.Name = "cmxOrderStatus";
            this.cmxOrderStatus.Size = new System.Drawing.Size(110, 19);
            this.cmxOrderStatus.TabIndex = 52;
            this.cmxOrderStatus.Text = "انتخاب کنید";
            this.cmxOrderStatus.ValueMember = "NUMERIC_INDEX";
            this.cmxOrderStatus.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxOrderStatus_SelectedIndexChanged);
            // 
            // orderStatusEnumManagerBindingSource
            // 
            this.orderStatusEnumManagerBindingSource.DataSource = typeof(mChapyar.database_classes.orderStatusEnumManager);

            // 
            // lblID
            // 
            this.lblID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblID.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblID.Location = new System.Drawing.Point(682, 29);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(53, 29);
            this.lblID.TabIndex = 62;
            this.lblID.Text = "شناسه سفارش:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label26.Location = new System.Drawing.Point(101, 30);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(52, 29);
            this.label26.TabIndex = 69;
            this.label26.Text = "وضعیت تسویه:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label26.Click += new System.EventHandler(this.label26_Click);
            // 
            // txtFactorOrderID
            // 
            this.txtFactorOrderID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorOrderID.ALLOW_NEGATIVE = false;
            this.txtFactorOrderID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorOrderID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorOrderID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorOrderID.Location = new System.Drawing.Point(618, 32);
            this.txtFactorOrderID.MaxScaleDigits = 4;
            this.txtFactorOrderID.MONEY = false;
            this.txtFactorOrderID.Name = "txtFactorOrderID";
            this.txtFactorOrderID.NUMERIC = true;
            this.txtFactorOrderID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorOrderID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorOrderID.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorOrderID.Size = new System.Drawing.Size(58, 20);
            this.txtFactorOrderID.TabIndex = 57;
            this.txtFactorOrderID.Text = "0";
            // 
            // cmxProcess
            // 
            this.cmxProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxProcess.Caption = "";
            this.cmxProcess.CaptionWidth = 56;
            
            this.tableLayoutPanel3.SetColumnSpan(this.cmxProcess, 2);
            this.cmxProcess.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxProcess.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmxProcess.HelperValue1 = null;
            this.cmxProcess.HelperValue2 = null;
            this.cmxProcess.ListType = mChapyar.user_control.ItemListType.Process_BasedOn_accessGroupID;
            this.cmxProcess.Location = new System.Drawing.Point(467, 3);
            this.cmxProcess.MultiSelect = true;
            this.cmxProcess.Name = "cmxProcess";
            this.cmxProcess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxProcess.SearchManageFormRestricted = false;
            this.cmxProcess.ShowSearchButton = false;
            this.cmxProcess.Size = new System.Drawing.Size(145, 23);
            this.cmxProcess.TabIndex = 74;
            // 
            // lblFactorID
            // 
            this.lblFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblFactorID.AutoSize = true;
            this.lblFactorID.Font = new System.Drawing.Font("Tahoma", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFactorID.Location = new System.Drawing.Point(560, 31);
            this.lblFactorID.Name = "lblFactorID";
            this.lblFactorID.Size = new System.Drawing.Size(44, 26);
            this.lblFactorID.TabIndex = 63;
            this.lblFactorID.Text = "شماره\r\n فاکتور:";
            this.lblFactorID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFactorID
            // 
            this.txtFactorID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFactorID.ALLOW_NEGATIVE = false;
            this.txtFactorID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFactorID.Location = new System.Drawing.Point(467, 32);
            this.txtFactorID.MaxScaleDigits = 4;
            this.txtFactorID.MONEY = false;
            this.txtFactorID.Name = "txtFactorID";
            this.txtFactorID.NUMERIC = false;
            this.txtFactorID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFactorID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFactorID.SELECT_ALL_ON_FOCUS = true;
            this.txtFactorID.Size = new System.Drawing.Size(87, 20);
            this.txtFactorID.TabIndex = 58;
            // 
            // lblFormNumber
            // 
            this.lblFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormNumber.AutoSize = true;
            this.lblFormNumber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFormNumber.Location = new System.Drawing.Point(412, 31);
            this.lblFormNumber.Name = "lblFormNumber";
            this.lblFormNumber.Size = new System.Drawing.Size(40, 26);
            this.lblFormNumber.TabIndex = 64;
            this.lblFormNumber.Text = "شماره \r\nفرم:";
            this.lblFormNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFormNumber
            // 
            this.txtFormNumber.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFormNumber.ALLOW_NEGATIVE = false;
            this.txtFormNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFormNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFormNumber.Location = new System.Drawing.Point(313, 32);
            this.txtFormNumber.MaxScaleDigits = 4;
            this.txtFormNumber.MONEY = false;
            this.txtFormNumber.Name = "txtFormNumber";
            this.txtFormNumber.NUMERIC = false;
            this.txtFormNumber.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFormNumber.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFormNumber.SELECT_ALL_ON_FOCUS = true;
            this.txtFormNumber.Size = new System.Drawing.Size(93, 20);
            this.txtFormNumber.TabIndex = 59;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(238, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 31);
            this.label11.TabIndex = 69;
            this.label11.Text = "مرتب‌سازی بر اساس:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxOrderByColumn
            // 
            this.cmxOrderByColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxOrderByColumn.AutoCompleteDisplayMember = "name";
            this.cmxOrderByColumn.AutoCompleteValueMember = "id";
            this.cmxOrderByColumn.DisplayMember = "name";
            this.cmxOrderByColumn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            radListDataItem13.Tag = "entryDate";
            radListDataItem13.Text = "تاریخ ثبت";
            radListDataItem14.Tag = "factorDate";
            radListDataItem14.Text = "تاریخ فاکتور";
            radListDataItem15.Tag = "factorID";
            radListDataItem15.Text = "شماره فاکتور";
            radListDataItem16.Tag = "orderID";
            radListDataItem16.Text = "شناسه سفارش";
            this.cmxOrderByColumn.Items.Add(radListDataItem13);
            this.cmxOrderByColumn.Items.Add(radListDataItem14);
            this.cmxOrderByColumn.Items.Add(radListDataItem15);
            this.cmxOrderByColumn.Items.Add(radListDataItem16);
            this.cmxOrderByColumn.Location = new System.Drawing.Point(159, 32);
            this.cmxOrderByColumn.Name = "cmxOrderByColumn";
            this.cmxOrderByColumn.Size = new System.Drawing.Size(73, 19);
            this.cmxOrderByColumn.TabIndex = 56;
            this.cmxOrderByColumn.ValueMember = "id";
            // 
            // chxIsPishFactor
            // 
            this.chxIsPishFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chxIsPishFactor.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.chxIsPishFactor, 2);
            this.chxIsPishFactor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chxIsPishFactor.Location = new System.Drawing.Point(288, 89);
            this.chxIsPishFactor.Name = "chxIsPishFactor";
            this.chxIsPishFactor.Size = new System.Drawing.Size(118, 17);
            this.chxIsPishFactor.TabIndex = 0;
            this.chxIsPishFactor.Text = "فقط پیش‌فاکتورها";
            this.chxIsPishFactor.UseVisualStyleBackColor = true;
            this.chxIsPishFactor.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.btnPrintResult);
            this.panel7.Controls.Add(this.btnSearch);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(165, 80);
            this.panel7.TabIndex = 1;
            this.panel7.Paint += new System.Windows.Forms.PaintEventHandler(this.panel7_Paint);
            // 
            // btnPrintResult
            // 
            this.btnPrintResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintResult.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrintResult.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrintResult.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrintResult.Location = new System.Drawing.Point(48, 29);
            this.btnPrintResult.Name = "btnPrintResult";
            this.btnPrintResult.Size = new System.Drawing.Size(111, 20);
            this.btnPrintResult.TabIndex = 60;
            this.btnPrintResult.Text = "چاپ نتایج";
            this.btnPrintResult.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrintResult.Click += new System.EventHandler(this.btnPrintResult_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(48, 6);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(111, 20);
            this.btnSearch.TabIndex = 60;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.CausesValidation = false;
            this.radSplitContainer1.Controls.Add(this.radSplitContainer2);
            this.radSplitContainer1.Controls.Add(this.radSplitContainer3);
            this.radSplitContainer1.IsCleanUpTarget = true;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 113);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(1215, 577);
            this.radSplitContainer1.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 567);
            this.radSplitContainer1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -75);
            this.radSplitContainer1.SplitterWidth = 2;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.ThemeName = "Windows8";
            // 
            // radSplitContainer2
            // 
            this.radSplitContainer2.CausesValidation = false;
            this.radSplitContainer2.Controls.Add(this.toolTabStrip4);
            this.radSplitContainer2.Controls.Add(this.toolTabStrip6);
            this.radSplitContainer2.IsCleanUpTarget = true;
            this.radSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer2.Name = "radSplitContainer2";
            this.radSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer2.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer2.Size = new System.Drawing.Size(261, 577);
            this.radSplitContainer2.SizeInfo.AbsoluteSize = new System.Drawing.Size(261, 191);
            this.radSplitContainer2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0F);
            this.radSplitContainer2.SizeInfo.SplitterCorrection = new System.Drawing.Size(59, -9);
            this.radSplitContainer2.SplitterWidth = 2;
            this.radSplitContainer2.TabIndex = 1;
            this.radSplitContainer2.TabStop = false;
            this.radSplitContainer2.ThemeName = "Windows8";
            // 
            // toolTabStrip4
            // 
            this.toolTabStrip4.CanUpdateChildIndex = true;
            this.toolTabStrip4.CausesValidation = false;
            this.toolTabStrip4.Controls.Add(this.toolWindow2);
            this.toolTabStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolTabStrip4.Name = "toolTabStrip4";
            // 
            // toolTabStrip4
            // 
            this.toolTabStrip4.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip4.SelectedIndex = 0;
            this.toolTabStrip4.Size = new System.Drawing.Size(261, 344);
            this.toolTabStrip4.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 191);
            this.toolTabStrip4.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0.09776206F);
            this.toolTabStrip4.SizeInfo.SplitterCorrection = new System.Drawing.Size(-2, 59);
            this.toolTabStrip4.TabIndex = 3;
            this.toolTabStrip4.TabStop = false;
            this.toolTabStrip4.ThemeName = "Windows8";
            // 
            // toolWindow2
            // 
            this.toolWindow2.Caption = null;
            this.toolWindow2.Controls.Add(this.panel4);
            this.toolWindow2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolWindow2.Location = new System.Drawing.Point(4, 27);
            this.toolWindow2.Name = "toolWindow2";
            this.toolWindow2.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Hidden;
            this.toolWindow2.Size = new System.Drawing.Size(253, 313);
            this.toolWindow2.Text = "فایل‌ها";
            this.toolWindow2.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.Controls.Add(this.tableLayoutPanel4);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(253, 313);
            this.panel4.TabIndex = 0;
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.fileDock_DragDrop);
            this.panel4.DragEnter += new System.Windows.Forms.DragEventHandler(this.fileDock_DragEnter);
            this.panel4.DragLeave += new System.EventHandler(this.fileDock_DragLeave);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnAddFile, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.rlvFiles, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.chxRelateToChap, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label8, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnDeleteFile, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.radSplitButton1, 2, 4);
            this.tableLayoutPanel4.Controls.Add(this.txtFileDescriotion, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.chxSendFromEmail, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblFileCount, 3, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 5;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(253, 313);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.label17, 4);
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(3, 0);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(247, 39);
            this.label17.TabIndex = 0;
            this.label17.Text = "باز کردن مسیر: دابل کلیک\r\nکپی آدرس فایل: کنترل + کلیک\r\nبزرگ و کوچک کردن تصویر: شیفت" +
    " + کلیک";
            // 
            // btnAddFile
            // 
            this.btnAddFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddFile.Image = global::mChapyar.Properties.Resources.open7;
            this.btnAddFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddFile.Location = new System.Drawing.Point(175, 286);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(75, 24);
            this.btnAddFile.TabIndex = 10;
            this.btnAddFile.Text = "انتخاب";
            this.btnAddFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            toolTip1.SetToolTip(btnAddFile, "افزودن");
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // rlvFiles
            // 
            this.rlvFiles.AllowArbitraryItemHeight = true;
            this.rlvFiles.AllowArbitraryItemWidth = true;
            this.rlvFiles.AllowEdit = false;
            this.rlvFiles.AllowRemove = false;
            this.rlvFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rlvFiles.CheckBoxesPosition = Telerik.WinControls.UI.CheckBoxesPosition.Top;
            
            this.tableLayoutPanel4.SetColumnSpan(this.rlvFiles, 4);
            this.rlvFiles.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rlvFiles.FullRowSelect = false;
            this.rlvFiles.ItemSize = new System.Drawing.Size(64, 64);
            this.rlvFiles.ItemSpacing = 10;
            this.rlvFiles.Location = new System.Drawing.Point(3, 45);
            this.rlvFiles.Name = "rlvFiles";
            this.rlvFiles.Padding = new System.Windows.Forms.Padding(5);
            this.rlvFiles.Size = new System.Drawing.Size(247, 185);
            this.rlvFiles.TabIndex = 0;
            this.rlvFiles.Text = "radListView1";
            this.rlvFiles.ViewType = Telerik.WinControls.UI.ListViewType.IconsView;
            this.rlvFiles.SelectedItemChanged += new System.EventHandler(this.rlvFiles_SelectedItemChanged);
            this.rlvFiles.ItemMouseClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.rlvFiles_ItemMouseClick);
            this.rlvFiles.ItemMouseDoubleClick += new Telerik.WinControls.UI.ListViewItemEventHandler(this.rlvFiles_ItemMouseDoubleClick);
            // 
            // chxRelateToChap
            // 
            this.chxRelateToChap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRelateToChap.AutoSize = true;
            this.chxRelateToChap.Location = new System.Drawing.Point(175, 236);
            this.chxRelateToChap.Name = "chxRelateToChap";
            this.chxRelateToChap.Size = new System.Drawing.Size(75, 17);
            this.chxRelateToChap.TabIndex = 0;
            this.chxRelateToChap.Text = "اصلی چاپ";
            this.chxRelateToChap.UseVisualStyleBackColor = true;
            this.chxRelateToChap.CheckedChanged += new System.EventHandler(this.chxRelateToChap_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(175, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "توضیح:";
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFile.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteFile.Image = global::mChapyar.Properties.Resources.delete4;
            this.btnDeleteFile.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteFile.Location = new System.Drawing.Point(101, 286);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.btnDeleteFile.Size = new System.Drawing.Size(68, 24);
            this.btnDeleteFile.TabIndex = 10;
            this.btnDeleteFile.Text = "حذف";
            this.btnDeleteFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteFile.Click += new System.EventHandler(this.btnDeleteFile_Click);
            // 
            // radSplitButton1
            // 
            this.radSplitButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radSplitButton1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radSplitButton1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSendImageFromTelegramyar});
            this.radSplitButton1.Location = new System.Drawing.Point(32, 286);
            this.radSplitButton1.Name = "radSplitButton1";
            this.radSplitButton1.Size = new System.Drawing.Size(63, 24);
            this.radSplitButton1.TabIndex = 20;
            this.radSplitButton1.Text = "عملیات";
            // 
            // btnSendImageFromTelegramyar
            // 
            this.btnSendImageFromTelegramyar.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSendImageFromTelegramyar.Image = global::mChapyar.Properties.Resources.telegram_16x16_1;
            this.btnSendImageFromTelegramyar.Name = "btnSendImageFromTelegramyar";
            this.btnSendImageFromTelegramyar.Text = "ارسال از طریق تلگرامیار";
            this.btnSendImageFromTelegramyar.Click += new System.EventHandler(this.btnSendImageFromTelegramyar_Click);
            // 
            // txtFileDescriotion
            // 
            this.txtFileDescriotion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtFileDescriotion.ALLOW_NEGATIVE = false;
            this.txtFileDescriotion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))); ;
            this.txtFileDescriotion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescriotion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel4.SetColumnSpan(this.txtFileDescriotion, 3);
            this.txtFileDescriotion.Location = new System.Drawing.Point(3, 259);
            this.txtFileDescriotion.MaxScaleDigits = 4;
            this.txtFileDescriotion.MONEY = false;
            this.txtFileDescriotion.Name = "txtFileDescriotion";
            this.txtFileDescriotion.NUMERIC = false;
            this.txtFileDescriotion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtFileDescriotion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtFileDescriotion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFileDescriotion.SELECT_ALL_ON_FOCUS = true;
            this.txtFileDescriotion.Size = new System.Drawing.Size(166, 21);
            this.txtFileDescriotion.TabIndex = 19;
            this.txtFileDescriotion.Leave += new System.EventHandler(this.txtFileDescriotion_Leave);
            // 
            // chxSendFromEmail
            // 
            this.chxSendFromEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.chxSendFromEmail.AutoSize = true;
            this.chxSendFromEmail.Location = new System.Drawing.Point(118, 236);
            this.chxSendFromEmail.Name = "chxSendFromEmail";
            this.chxSendFromEmail.Size = new System.Drawing.Size(51, 17);
            this.chxSendFromEmail.TabIndex = 1;
            this.chxSendFromEmail.Text = "ایمیل";
            this.chxSendFromEmail.UseVisualStyleBackColor = true;
            this.chxSendFromEmail.CheckedChanged += new System.EventHandler(this.chxSendFromEmail_CheckedChanged);
            // 
            // lblFileCount
            // 
            this.lblFileCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblFileCount.AutoSize = true;
            this.lblFileCount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFileCount.ForeColor = System.Drawing.Color.Red;
            this.lblFileCount.Location = new System.Drawing.Point(10, 291);
            this.lblFileCount.Name = "lblFileCount";
            this.lblFileCount.Size = new System.Drawing.Size(16, 13);
            this.lblFileCount.TabIndex = 17;
            this.lblFileCount.Text = "#";
            // 
            // toolTabStrip6
            // 
            this.toolTabStrip6.CanUpdateChildIndex = true;
            this.toolTabStrip6.Controls.Add(this.toolWindow3);
            this.toolTabStrip6.Location = new System.Drawing.Point(0, 346);
            this.toolTabStrip6.Name = "toolTabStrip6";
            // 
            // toolTabStrip6
            // 
            this.toolTabStrip6.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.toolTabStrip6.SelectedIndex = 0;
            this.toolTabStrip6.Size = new System.Drawing.Size(261, 231);
            this.toolTabStrip6.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.0002360718F, -0.0206125F);
            this.toolTabStrip6.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -22);
            this.toolTabStrip6.TabIndex = 2;
            this.toolTabStrip6.TabStop = false;
            this.toolTabStrip6.ThemeName = "Windows8";
            // 
            // toolWindow3
            // 
            this.toolWindow3.Caption = null;
            this.toolWindow3.Controls.Add(this.tableLayoutPanel6);
            this.toolWindow3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.toolWindow3.Location = new System.Drawing.Point(4, 27);
            this.toolWindow3.Name = "toolWindow3";
            this.toolWindow3.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.Docked;
            this.toolWindow3.Size = new System.Drawing.Size(253, 200);
            this.toolWindow3.Text = "یادداشت سریع";
            this.toolWindow3.ToolCaptionButtons = Telerik.WinControls.UI.Docking.ToolStripCaptionButtons.AutoHide;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel6.Controls.Add(this.btnDeleteComment, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.btnAddComment, 2, 0);
            this.tableLayoutPanel6.Controls.Add(this.rlvComments, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.label18, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtComment, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 3;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.Size = new System.Drawing.Size(253, 200);
            this.tableLayoutPanel6.TabIndex = 13;
            // 
            // btnDeleteComment
            // 
            this.btnDeleteComment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteComment.Image = global::mChapyar.Properties.Resources.delete4;
            this.btnDeleteComment.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteComment.Location = new System.Drawing.Point(197, 173);
            this.btnDeleteComment.Name = "btnDeleteComment";
            this.btnDeleteComment.Size = new System.Drawing.Size(53, 24);
            this.btnDeleteComment.TabIndex = 10;
            this.btnDeleteComment.Text = "حذف";
            this.btnDeleteComment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeleteComment.Click += new System.EventHandler(this.btnDeleteComment_Click);
            // 
            // btnAddComment
            // 
            this.btnAddComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddComment.Image = global::mChapyar.Properties.Resources.add;
            this.btnAddComment.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddComment.Location = new System.Drawing.Point(3, 3);
            this.btnAddComment.Name = "btnAddComment";
            this.btnAddComment.Size = new System.Drawing.Size(34, 21);
            this.btnAddComment.TabIndex = 10;
            this.btnAddComment.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddComment.Click += new System.EventHandler(this.btnAddComment_Click);
            // 
            // rlvComments
            // 
            this.rlvComments.AllowArbitraryItemHeight = true;
            this.rlvComments.AllowArbitraryItemWidth = true;
            this.rlvComments.AllowEdit = false;
            this.rlvComments.AllowRemove = false;
            this.rlvComments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            listViewDetailColumn1.HeaderText = "";
            listViewDetailColumn1.Width = 65F;
            listViewDetailColumn2.HeaderText = "متن";
            listViewDetailColumn2.Width = 300F;
            listViewDetailColumn3.HeaderText = "تاریخ";
            listViewDetailColumn3.Width = 150F;
            this.rlvComments.Columns.AddRange(new Telerik.WinControls.UI.ListViewDetailColumn[] {
            listViewDetailColumn1,
            listViewDetailColumn2,
            listViewDetailColumn3});
            this.tableLayoutPanel6.SetColumnSpan(this.rlvComments, 3);
            this.rlvComments.Font = new System.Drawing.Font("Tahoma", 8.25F);
            listViewDataItem1.Text = "ListViewItem 1";
            listViewDataItem2.Text = "ListViewItem 2";
            listViewDataItem3.Text = "ListViewItem 3";
            listViewDataItem4.Text = "ListViewItem 4";
            listViewDataItem5.Text = "ListViewItem 5";
            listViewDataItem6.Text = "ListViewItem 6";
            this.rlvComments.Items.AddRange(new Telerik.WinControls.UI.ListViewDataItem[] {
            listViewDataItem1,
            listViewDataItem2,
            listViewDataItem3,
            listViewDataItem4,
            listViewDataItem5,
            listViewDataItem6});
            this.rlvComments.ItemSpacing = -1;
            this.rlvComments.Location = new System.Drawing.Point(3, 30);
            this.rlvComments.Name = "rlvComments";
            this.rlvComments.Padding = new System.Windows.Forms.Padding(5);
            this.rlvComments.ShowColumnHeaders = false;
            this.rlvComments.Size = new System.Drawing.Size(247, 137);
            this.rlvComments.TabIndex = 0;
            this.rlvComments.Text = "radListView1";
            this.rlvComments.ViewType = Telerik.WinControls.UI.ListViewType.DetailsView;
            this.rlvComments.VisualItemFormatting += new Telerik.WinControls.UI.ListViewVisualItemEventHandler(this.rlvComments_VisualItemFormatting);
            this.rlvComments.CellCreating += new Telerik.WinControls.UI.ListViewCellElementCreatingEventHandler(this.rlvComments_CellCreating);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(197, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "متن:";
            // 
            // txtComment
            // 
            this.txtComment.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtComment.ALLOW_NEGATIVE = false;
            this.txtComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtComment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComment.Location = new System.Drawing.Point(43, 3);
            this.txtComment.MaxScaleDigits = 4;
            this.txtComment.MONEY = false;
            this.txtComment.Name = "txtComment";
            this.txtComment.NUMERIC = false;
            this.txtComment.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtComment.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtComment.SELECT_ALL_ON_FOCUS = true;
            this.txtComment.Size = new System.Drawing.Size(148, 21);
            this.txtComment.TabIndex = 1;
            // 
            // radSplitContainer3
            // 
            this.radSplitContainer3.CausesValidation = false;
            this.radSplitContainer3.Controls.Add(this.radSplitContainer4);
            this.radSplitContainer3.Controls.Add(this.radSplitContainer5);
            this.radSplitContainer3.IsCleanUpTarget = true;
            this.radSplitContainer3.Location = new System.Drawing.Point(263, 0);
            this.radSplitContainer3.Name = "radSplitContainer3";
            this.radSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer3.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer3.Size = new System.Drawing.Size(952, 577);
            this.radSplitContainer3.SizeInfo.AbsoluteSize = new System.Drawing.Size(942, 191);
            this.radSplitContainer3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.001652509F, 0F);
            this.radSplitContainer3.SizeInfo.SplitterCorrection = new System.Drawing.Size(-63, -9);
            this.radSplitContainer3.SplitterWidth = 2;
            this.radSplitContainer3.TabIndex = 0;
            this.radSplitContainer3.TabStop = false;
            this.radSplitContainer3.ThemeName = "Windows8";
            // 
            // radSplitContainer4
            // 
            this.radSplitContainer4.CausesValidation = false;
            this.radSplitContainer4.Controls.Add(this.documentContainer1);
            this.radSplitContainer4.Controls.Add(this.toolTabStrip7);
            this.radSplitContainer4.IsCleanUpTarget = true;
            this.radSplitContainer4.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer4.Name = "radSplitContainer4";
            this.radSplitContainer4.Padding = new System.Windows.Forms.Padding(5);
            this.radSplitContainer4.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer4.Size = new System.Drawing.Size(952, 414);
            this.radSplitContainer4.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 404);
            this.radSplitContainer4.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 121);
            this.radSplitContainer4.SplitterWidth = 2;
            this.radSplitContainer4.TabIndex = 4;
            this.radSplitContainer4.TabStop = false;
            this.radSplitContainer4.ThemeName = "Windows8";
            // 
            // documentContainer1
            // 
            this.documentContainer1.CausesValidation = false;
            this.documentContainer1.Controls.Add(this.documentTabStrip3);
            this.documentContainer1.Controls.Add(this.documentTabStrip1);
            this.documentContainer1.Name = "documentContainer1";
            this.documentContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // documentContainer1
            // 
            this.documentContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentContainer1.SizeInfo.AbsoluteSize = new System.Drawing.Size(885, 391);
            this.documentContainer1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Fill;
            this.documentContainer1.SizeInfo.SplitterCorrection = new System.Drawing.Size(14, 105);
            this.documentContainer1.SplitterWidth = 2;
            this.documentContainer1.TabIndex = 2;
            this.documentContainer1.ThemeName = "Windows8";
            // 
            // documentTabStrip3
            // 
            this.documentTabStrip3.CanUpdateChildIndex = true;
            this.documentTabStrip3.Controls.Add(this.docOrders);
            this.documentTabStrip3.Location = new System.Drawing.Point(0, 0);
            this.documentTabStrip3.Name = "documentTabStrip3";
            // 
            // documentTabStrip3
            // 
            this.documentTabStrip3.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.documentTabStrip3.SelectedIndex = 0;
            this.documentTabStrip3.Size = new System.Drawing.Size(764, 200);
            this.documentTabStrip3.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2811608F, -0.01344086F);
            this.documentTabStrip3.SizeInfo.SplitterCorrection = new System.Drawing.Size(-257, -22);
            this.documentTabStrip3.TabIndex = 1;
            this.documentTabStrip3.TabStop = false;
            this.documentTabStrip3.ThemeName = "Windows8";
            // 
            // docOrders
            // 
            this.docOrders.AutoScroll = true;
            this.docOrders.Controls.Add(this.tableLayoutPanel1);
            this.docOrders.DocumentButtons = Telerik.WinControls.UI.Docking.DocumentStripButtons.None;
            this.docOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.docOrders.Location = new System.Drawing.Point(5, 29);
            this.docOrders.Name = "docOrders";
            this.docOrders.PreviousDockState = Telerik.WinControls.UI.Docking.DockState.TabbedDocument;
            this.docOrders.Size = new System.Drawing.Size(754, 166);
            this.docOrders.Text = "سفارشات";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgvOrders, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(754, 166);
            this.tableLayoutPanel1.TabIndex = 64;
            // 
            // dgvOrders
            // 
            this.dgvOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvOrders.AutoSizeRows = true;
            this.dgvOrders.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.dgvOrders.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrders.ForeColor = System.Drawing.Color.Black;
            this.dgvOrders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrders.Location = new System.Drawing.Point(3, 3);
            this.dgvOrders.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrders.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrders.MasterTemplate.AllowRowReorder = true;
            this.dgvOrders.MasterTemplate.AutoGenerateColumns = false;
        }
    }
}
