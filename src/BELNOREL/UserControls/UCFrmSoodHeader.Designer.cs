namespace BELNOREL.UserControls
{
    partial class UCFrmSoodHeader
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.innerTableLayout = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.progressBar = new BELNOREL.Controls.MyFormProgressBar();
            this.label11 = new System.Windows.Forms.Label();
            this.dpFromDate = new UCDatePicker();
            this.btnSubmit = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnPrint = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.dpToDate = new UCDatePicker();
            this.btnShowAveragePriceDetails = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.cmxKala = new Telerik.WinControls.UI.RadDropDownList();
            this.lblProductName = new System.Windows.Forms.Label();
            this.cmxStore = new Telerik.WinControls.UI.RadDropDownList();
            this.lblStoreName = new System.Windows.Forms.Label();
            this.lblBuyPrice = new Telerik.WinControls.UI.RadLabel();
            this.cmxBuyTypePrice = new Telerik.WinControls.UI.RadDropDownList();
            this.chxNCNegativeRemain = new Telerik.WinControls.UI.RadCheckBox();
            this.chxWholePeriod = new Telerik.WinControls.UI.RadCheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmxServices = new Telerik.WinControls.UI.RadDropDownList();
            this.lblInventoryWarn = new Telerik.WinControls.UI.RadLabel();
            this.btnCancel = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnShowInventoryStatus = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.groupBox1.SuspendLayout();
            this.innerTableLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAveragePriceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuyPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBuyTypePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNCNegativeRemain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWholePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInventoryWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowInventoryStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox1.Controls.Add(this.innerTableLayout);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(864, 156);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "داده\u200Cهای ورودی";
            // 
            // innerTableLayout
            // 
            this.innerTableLayout.AutoSize = true;
            this.innerTableLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.innerTableLayout.ColumnCount = 9;
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.innerTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayout.Controls.Add(this.progressBar, 0, 4);
            this.innerTableLayout.Controls.Add(this.label11, 0, 0);
            this.innerTableLayout.Controls.Add(this.dpFromDate, 1, 0);
            this.innerTableLayout.Controls.Add(this.btnSubmit, 1, 3);
            this.innerTableLayout.Controls.Add(this.btnPrint, 7, 3);
            this.innerTableLayout.Controls.Add(this.label2, 2, 0);
            this.innerTableLayout.Controls.Add(this.dpToDate, 3, 0);
            this.innerTableLayout.Controls.Add(this.btnShowAveragePriceDetails, 4, 3);
            this.innerTableLayout.Controls.Add(this.cmxKala, 3, 2);
            this.innerTableLayout.Controls.Add(this.lblProductName, 2, 2);
            this.innerTableLayout.Controls.Add(this.cmxStore, 3, 1);
            this.innerTableLayout.Controls.Add(this.lblStoreName, 2, 1);
            this.innerTableLayout.Controls.Add(this.lblBuyPrice, 0, 1);
            this.innerTableLayout.Controls.Add(this.cmxBuyTypePrice, 1, 1);
            this.innerTableLayout.Controls.Add(this.chxNCNegativeRemain, 4, 1);
            this.innerTableLayout.Controls.Add(this.chxWholePeriod, 4, 0);
            this.innerTableLayout.Controls.Add(this.label22, 5, 2);
            this.innerTableLayout.Controls.Add(this.cmxServices, 6, 2);
            this.innerTableLayout.Controls.Add(this.lblInventoryWarn, 0, 5);
            this.innerTableLayout.Controls.Add(this.btnCancel, 2, 3);
            this.innerTableLayout.Controls.Add(this.btnShowInventoryStatus, 5, 3);
            this.innerTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.innerTableLayout.Location = new System.Drawing.Point(3, 17);
            this.innerTableLayout.Name = "innerTableLayout";
            this.innerTableLayout.RowCount = 7;
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.innerTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.innerTableLayout.Size = new System.Drawing.Size(858, 136);
            this.innerTableLayout.TabIndex = 10;
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.innerTableLayout.SetColumnSpan(this.progressBar, 8);
            this.progressBar.EnableBehave = null;
            this.progressBar.Location = new System.Drawing.Point(3, 94);
            this.progressBar.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.progressBar.Name = "progressBar";
            this.progressBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.progressBar.Size = new System.Drawing.Size(852, 21);
            this.progressBar.TabIndex = 15;
            this.progressBar.Text = "لطفا کمی منتظر بمانید ... ";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(779, 6);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "از تاریخ:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dpFromDate
            // 
            this.dpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dpFromDate.AutoScroll = true;
            this.dpFromDate.AutoSize = true;
            this.dpFromDate.DefaultTime = "00:00";
            this.dpFromDate.ErrorMessage = null;
            this.dpFromDate.Hour = 0;
            this.dpFromDate.IsRequired = false;
            this.dpFromDate.Location = new System.Drawing.Point(628, 1);
            this.dpFromDate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dpFromDate.Minute = 0;
            this.dpFromDate.Name = "dpFromDate";
            this.dpFromDate.ShowDate = true;
            this.dpFromDate.ShowTime = false;
            this.dpFromDate.Size = new System.Drawing.Size(145, 24);
            this.dpFromDate.TabIndex = 9;
            this.dpFromDate.Title = "";
            this.dpFromDate.Value = null;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.UserControls.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(628, 69);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSubmit.Size = new System.Drawing.Size(145, 23);
            this.btnSubmit.TabIndex = 14;
            this.btnSubmit.Text = "شروع محاسبات (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::BELNOREL.UserControls.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(3, 69);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnPrint.Size = new System.Drawing.Size(179, 23);
            this.btnPrint.TabIndex = 14;
            this.btnPrint.Text = "چاپ (CTRL+P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(581, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "تا تاریخ:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dpToDate
            // 
            this.dpToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dpToDate.AutoScroll = true;
            this.dpToDate.AutoSize = true;
            this.dpToDate.DefaultTime = "00:00";
            this.dpToDate.ErrorMessage = null;
            this.dpToDate.Hour = 0;
            this.dpToDate.IsRequired = false;
            this.dpToDate.Location = new System.Drawing.Point(445, 1);
            this.dpToDate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.dpToDate.Minute = 0;
            this.dpToDate.Name = "dpToDate";
            this.dpToDate.ShowDate = true;
            this.dpToDate.ShowTime = false;
            this.dpToDate.Size = new System.Drawing.Size(130, 24);
            this.dpToDate.TabIndex = 9;
            this.dpToDate.Title = "";
            this.dpToDate.Value = null;
            // 
            // btnShowAveragePriceDetails
            // 
            this.btnShowAveragePriceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowAveragePriceDetails.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowAveragePriceDetails.Image = global::BELNOREL.UserControls.Properties.Resources.calc1;
            this.btnShowAveragePriceDetails.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowAveragePriceDetails.Location = new System.Drawing.Point(382, 69);
            this.btnShowAveragePriceDetails.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnShowAveragePriceDetails.Name = "btnShowAveragePriceDetails";
            this.btnShowAveragePriceDetails.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowAveragePriceDetails.Size = new System.Drawing.Size(57, 23);
            this.btnShowAveragePriceDetails.TabIndex = 14;
            this.btnShowAveragePriceDetails.Text = "جزئیات";
            this.btnShowAveragePriceDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // cmxKala
            // 
            this.cmxKala.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKala.AutoCompleteDisplayMember = "name";
            this.cmxKala.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmxKala.AutoCompleteValueMember = "id";
            this.cmxKala.AutoScroll = true;
            this.innerTableLayout.SetColumnSpan(this.cmxKala, 2);
            this.cmxKala.DisplayMember = "name";
            this.cmxKala.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxKala.Location = new System.Drawing.Point(382, 48);
            this.cmxKala.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxKala.Name = "cmxKala";
            this.cmxKala.Size = new System.Drawing.Size(193, 19);
            this.cmxKala.TabIndex = 8;
            this.cmxKala.Text = "انتخاب کنید";
            this.cmxKala.ValueMember = "id";
            // 
            // lblProductName
            // 
            this.lblProductName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(581, 51);
            this.lblProductName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(26, 13);
            this.lblProductName.TabIndex = 0;
            this.lblProductName.Text = "کالا:";
            this.lblProductName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteValueMember = "id";
            this.cmxStore.AutoScroll = true;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStore.Location = new System.Drawing.Point(445, 27);
            this.cmxStore.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new System.Drawing.Size(130, 19);
            this.cmxStore.TabIndex = 8;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            // 
            // lblStoreName
            // 
            this.lblStoreName.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStoreName.AutoSize = true;
            this.lblStoreName.Location = new System.Drawing.Point(581, 30);
            this.lblStoreName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Size = new System.Drawing.Size(28, 13);
            this.lblStoreName.TabIndex = 0;
            this.lblStoreName.Text = "انبار:";
            this.lblStoreName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBuyPrice
            // 
            this.lblBuyPrice.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblBuyPrice.Image = global::BELNOREL.UserControls.Properties.Resources.info8;
            this.lblBuyPrice.Location = new System.Drawing.Point(779, 27);
            this.lblBuyPrice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblBuyPrice.Name = "lblBuyPrice";
            this.lblBuyPrice.Size = new System.Drawing.Size(76, 18);
            this.lblBuyPrice.TabIndex = 0;
            this.lblBuyPrice.Text = "قیمت خرید:";
            this.lblBuyPrice.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblBuyPrice.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // cmxBuyTypePrice
            // 
            this.cmxBuyTypePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxBuyTypePrice.AutoCompleteDisplayMember = "name";
            this.cmxBuyTypePrice.AutoCompleteValueMember = "id";
            this.cmxBuyTypePrice.AutoScroll = true;
            this.cmxBuyTypePrice.DisplayMember = "name";
            this.cmxBuyTypePrice.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxBuyTypePrice.Location = new System.Drawing.Point(628, 27);
            this.cmxBuyTypePrice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxBuyTypePrice.Name = "cmxBuyTypePrice";
            this.cmxBuyTypePrice.Size = new System.Drawing.Size(145, 19);
            this.cmxBuyTypePrice.TabIndex = 8;
            this.cmxBuyTypePrice.ValueMember = "id";
            // 
            // chxNCNegativeRemain
            // 
            this.chxNCNegativeRemain.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.innerTableLayout.SetColumnSpan(this.chxNCNegativeRemain, 3);
            this.chxNCNegativeRemain.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxNCNegativeRemain.Location = new System.Drawing.Point(188, 28);
            this.chxNCNegativeRemain.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxNCNegativeRemain.Name = "chxNCNegativeRemain";
            this.chxNCNegativeRemain.Size = new System.Drawing.Size(251, 17);
            this.chxNCNegativeRemain.TabIndex = 0;
            this.chxNCNegativeRemain.Text = "کالاهای دارای موجودی منفی در نظر گرفته نشود.";
            this.chxNCNegativeRemain.Visible = false;
            // 
            // chxWholePeriod
            // 
            this.chxWholePeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chxWholePeriod.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxWholePeriod.Location = new System.Drawing.Point(382, 4);
            this.chxWholePeriod.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.chxWholePeriod.Name = "chxWholePeriod";
            this.chxWholePeriod.Size = new System.Drawing.Size(57, 17);
            this.chxWholePeriod.TabIndex = 0;
            this.chxWholePeriod.Text = "کل دوره";
            this.chxWholePeriod.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(336, 51);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(40, 13);
            this.label22.TabIndex = 0;
            this.label22.Text = "خدمت:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Visible = false;
            // 
            // cmxServices
            // 
            this.cmxServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxServices.AutoCompleteDisplayMember = "name";
            this.cmxServices.AutoCompleteValueMember = "id";
            this.cmxServices.AutoScroll = true;
            this.cmxServices.DisplayMember = "name";
            this.cmxServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxServices.Location = new System.Drawing.Point(188, 48);
            this.cmxServices.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cmxServices.Name = "cmxServices";
            this.cmxServices.Size = new System.Drawing.Size(142, 19);
            this.cmxServices.TabIndex = 8;
            this.cmxServices.Text = "انتخاب کنید";
            this.cmxServices.ValueMember = "id";
            this.cmxServices.Visible = false;
            // 
            // lblInventoryWarn
            // 
            this.lblInventoryWarn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInventoryWarn.BackColor = System.Drawing.Color.Khaki;
            this.innerTableLayout.SetColumnSpan(this.lblInventoryWarn, 7);
            this.lblInventoryWarn.Location = new System.Drawing.Point(198, 117);
            this.lblInventoryWarn.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.lblInventoryWarn.Name = "lblInventoryWarn";
            this.lblInventoryWarn.Size = new System.Drawing.Size(657, 18);
            this.lblInventoryWarn.TabIndex = 0;
            this.lblInventoryWarn.Text = "به دلیل وجود کالاهایی با موجودی منفی در انبار، سود و زیان محاسبه شده صحیح نمی\u200Cباشد. در جدول زیر این کالاها به رنگ زرد مشخص شده\u200C\u200Cاند.";
            this.lblInventoryWarn.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblInventoryWarn.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.innerTableLayout.SetColumnSpan(this.btnCancel, 2);
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.UserControls.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(445, 69);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnCancel.Size = new System.Drawing.Size(177, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "لغو عملیات (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnShowInventoryStatus
            // 
            this.btnShowInventoryStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.innerTableLayout.SetColumnSpan(this.btnShowInventoryStatus, 2);
            this.btnShowInventoryStatus.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowInventoryStatus.Image = global::BELNOREL.UserControls.Properties.Resources.delete4;
            this.btnShowInventoryStatus.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowInventoryStatus.Location = new System.Drawing.Point(188, 69);
            this.btnShowInventoryStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.btnShowInventoryStatus.Name = "btnShowInventoryStatus";
            this.btnShowInventoryStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnShowInventoryStatus.Size = new System.Drawing.Size(188, 23);
            this.btnShowInventoryStatus.TabIndex = 14;
            this.btnShowInventoryStatus.Text = "اسناد انبارداری مشکل دار";
            this.btnShowInventoryStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // UCFrmSoodHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "UCFrmSoodHeader";
            this.Size = new System.Drawing.Size(864, 156);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.innerTableLayout.ResumeLayout(false);
            this.innerTableLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowAveragePriceDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBuyPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxBuyTypePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNCNegativeRemain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxWholePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblInventoryWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowInventoryStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel innerTableLayout;
        private BELNOREL.Controls.MyFormProgressBar progressBar;
        private System.Windows.Forms.Label label11;
        private UCDatePicker dpFromDate;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnPrint;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnShowInventoryStatus;
        private System.Windows.Forms.Label label2;
        private UCDatePicker dpToDate;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnCancel;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnShowAveragePriceDetails;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private System.Windows.Forms.Label lblStoreName;
        private Telerik.WinControls.UI.RadLabel lblBuyPrice;
        private Telerik.WinControls.UI.RadDropDownList cmxBuyTypePrice;
        private Telerik.WinControls.UI.RadCheckBox chxNCNegativeRemain;
        private Telerik.WinControls.UI.RadCheckBox chxWholePeriod;
        private Telerik.WinControls.UI.RadDropDownList cmxKala;
        private System.Windows.Forms.Label lblProductName;
        private System.Windows.Forms.Label label22;
        private Telerik.WinControls.UI.RadDropDownList cmxServices;
        private Telerik.WinControls.UI.RadLabel lblInventoryWarn;
    }
}
