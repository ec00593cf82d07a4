namespace BELNOREL.ChapyarForms
{
    partial class frmAccessGroup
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
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.gpxMain = new System.Windows.Forms.GroupBox();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnUnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.btnCheckAll = new Telerik.WinControls.UI.RadButton();
            this.gpxAccesses = new System.Windows.Forms.GroupBox();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxAllowUse = new Telerik.WinControls.UI.RadCheckBox();
            this.chxInsert = new Telerik.WinControls.UI.RadCheckBox();
            this.chxEdit = new Telerik.WinControls.UI.RadCheckBox();
            this.chxDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.chxPrint = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAskPassword = new Telerik.WinControls.UI.RadCheckBox();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.label2 = new Telerik.WinControls.UI.RadLabel();
            this.trvAccessGroup = new System.Windows.Forms.TreeView();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.gpxMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).BeginInit();
            this.gpxAccesses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAllowUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(501, 6);
            this.btnCancel.MinimumSize = new System.Drawing.Size(88, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(88, 24);
            this.btnCancel.Size = new System.Drawing.Size(88, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.AutoSize = true;
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(595, 6);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(73, 24);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(73, 24);
            this.btnSubmit.Size = new System.Drawing.Size(73, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Visible = false;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // gpxMain
            // 
            this.gpxMain.Controls.Add(this.txtName);
            this.gpxMain.Controls.Add(this.label1);
            this.gpxMain.Controls.Add(this.btnUnCheckAll);
            this.gpxMain.Controls.Add(this.btnCheckAll);
            this.gpxMain.Controls.Add(this.gpxAccesses);
            this.gpxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxMain.Location = new System.Drawing.Point(0, 0);
            this.gpxMain.Name = "gpxMain";
            this.gpxMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxMain.Size = new System.Drawing.Size(671, 422);
            this.gpxMain.TabIndex = 0;
            this.gpxMain.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(73, 15);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(559, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(641, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام:";
            // 
            // btnUnCheckAll
            // 
            this.btnUnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUnCheckAll.AutoSize = true;
            this.btnUnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUnCheckAll.ForeColor = System.Drawing.Color.Red;
            this.btnUnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUnCheckAll.Location = new System.Drawing.Point(398, 392);
            this.btnUnCheckAll.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnUnCheckAll.Name = "btnUnCheckAll";
            this.btnUnCheckAll.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnUnCheckAll.Size = new System.Drawing.Size(133, 24);
            this.btnUnCheckAll.TabIndex = 3;
            this.btnUnCheckAll.Tag = "0";
            this.btnUnCheckAll.Text = "غیرفعال کردن همه بخش\u200Cها";
            this.btnUnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUnCheckAll.Visible = false;
            this.btnUnCheckAll.Click += new System.EventHandler(this.btnCheck_click);
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckAll.AutoSize = true;
            this.btnCheckAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCheckAll.ForeColor = System.Drawing.Color.Green;
            this.btnCheckAll.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCheckAll.Location = new System.Drawing.Point(545, 392);
            this.btnCheckAll.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCheckAll.Size = new System.Drawing.Size(117, 24);
            this.btnCheckAll.TabIndex = 2;
            this.btnCheckAll.Tag = "1";
            this.btnCheckAll.Text = "فعالسازی همه بخش\u200Cها";
            this.btnCheckAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCheckAll.Visible = false;
            this.btnCheckAll.Click += new System.EventHandler(this.btnCheck_click);
            // 
            // gpxAccesses
            // 
            this.gpxAccesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gpxAccesses.Controls.Add(this.radSplitContainer1);
            this.gpxAccesses.Location = new System.Drawing.Point(6, 41);
            this.gpxAccesses.Name = "gpxAccesses";
            this.gpxAccesses.Size = new System.Drawing.Size(659, 345);
            this.gpxAccesses.TabIndex = 1;
            this.gpxAccesses.TabStop = false;
            this.gpxAccesses.Text = "دسترسی\u200Cها";
            this.gpxAccesses.Visible = false;
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Controls.Add(this.splitPanel1);
            this.radSplitContainer1.Controls.Add(this.splitPanel2);
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(3, 17);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.radSplitContainer1.Size = new System.Drawing.Size(653, 325);
            this.radSplitContainer1.TabIndex = 3;
            this.radSplitContainer1.TabStop = false;
            this.radSplitContainer1.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.flowLayoutPanel1);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(233, 325);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.1406728F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(-88, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.chxAllowUse);
            this.flowLayoutPanel1.Controls.Add(this.chxInsert);
            this.flowLayoutPanel1.Controls.Add(this.chxEdit);
            this.flowLayoutPanel1.Controls.Add(this.chxDelete);
            this.flowLayoutPanel1.Controls.Add(this.chxPrint);
            this.flowLayoutPanel1.Controls.Add(this.chxAskPassword);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(233, 325);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // chxAllowUse
            // 
            this.chxAllowUse.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAllowUse.Location = new System.Drawing.Point(80, 3);
            this.chxAllowUse.Name = "chxAllowUse";
            this.chxAllowUse.Size = new System.Drawing.Size(150, 17);
            this.chxAllowUse.TabIndex = 0;
            this.chxAllowUse.Text = "اجازه استفاده از این قسمت";
            this.chxAllowUse.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxInsert
            // 
            this.chxInsert.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxInsert.Location = new System.Drawing.Point(180, 26);
            this.chxInsert.Name = "chxInsert";
            this.chxInsert.Size = new System.Drawing.Size(50, 17);
            this.chxInsert.TabIndex = 1;
            this.chxInsert.Text = "افزودن";
            this.chxInsert.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxEdit
            // 
            this.chxEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxEdit.Location = new System.Drawing.Point(177, 49);
            this.chxEdit.Name = "chxEdit";
            this.chxEdit.Size = new System.Drawing.Size(53, 17);
            this.chxEdit.TabIndex = 2;
            this.chxEdit.Text = "ویرایش";
            this.chxEdit.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxDelete
            // 
            this.chxDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxDelete.Location = new System.Drawing.Point(186, 72);
            this.chxDelete.Name = "chxDelete";
            this.chxDelete.Size = new System.Drawing.Size(44, 17);
            this.chxDelete.TabIndex = 3;
            this.chxDelete.Text = "حذف";
            this.chxDelete.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxPrint
            // 
            this.chxPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPrint.Location = new System.Drawing.Point(190, 95);
            this.chxPrint.Name = "chxPrint";
            this.chxPrint.Size = new System.Drawing.Size(40, 17);
            this.chxPrint.TabIndex = 4;
            this.chxPrint.Text = "چاپ";
            this.chxPrint.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // chxAskPassword
            // 
            this.chxAskPassword.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAskPassword.Location = new System.Drawing.Point(-2, 118);
            this.chxAskPassword.Name = "chxAskPassword";
            this.chxAskPassword.Size = new System.Drawing.Size(232, 17);
            this.chxAskPassword.TabIndex = 5;
            this.chxAskPassword.Text = "درخواست کلمه عبور برای ورود به این قسمت";
            this.chxAskPassword.CheckStateChanged += new System.EventHandler(this.chx_changed);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.myTableLayoutPanel1);
            this.splitPanel2.Location = new System.Drawing.Point(237, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(416, 325);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.1406728F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(88, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 2;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.myTableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.trvAccessGroup, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.txtSearch, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label3, 0, 1);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 3;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(416, 325);
            this.myTableLayoutPanel1.TabIndex = 9;
            // 
            // label2
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.label2, 2);
            this.label2.Image = Properties.Resources.info8;
            this.label2.Location = new System.Drawing.Point(164, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(249, 18);
            this.label2.TabIndex = 4;
            this.label2.Text = "تغییرات شما بلافاصله بعد از انتخاب اعمال خواهد شد";
            this.label2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.label2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // trvAccessGroup
            // 
            this.trvAccessGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.SetColumnSpan(this.trvAccessGroup, 2);
            this.trvAccessGroup.Location = new System.Drawing.Point(3, 53);
            this.trvAccessGroup.Margin = new System.Windows.Forms.Padding(3, 3, 3, 6);
            this.trvAccessGroup.Name = "trvAccessGroup";
            this.trvAccessGroup.RightToLeftLayout = true;
            this.trvAccessGroup.Size = new System.Drawing.Size(410, 266);
            this.trvAccessGroup.TabIndex = 0;
            this.trvAccessGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvAccessGroup_AfterSelect);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(3, 27);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(360, 20);
            this.txtSearch.TabIndex = 6;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(369, 27);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "جستجو :";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 6);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSubmit);
            this.panel2.Controls.Add(this.btnHelp1);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 422);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(671, 35);
            this.panel2.TabIndex = 10001;
            // 
            // frmAccessGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(671, 457);
            this.Controls.Add(this.gpxMain);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmAccessGroup";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(0, 0);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سطح دسترسی";
            this.ThemeName = "ControlDefault";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccessGroup_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAccessGroup_FormClosed);
            this.Load += new System.EventHandler(this.frmAccessGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccessGroup_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.gpxMain.ResumeLayout(false);
            this.gpxMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUnCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll)).EndInit();
            this.gpxAccesses.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxAllowUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAskPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.GroupBox gpxMain;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView trvAccessGroup;
        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private System.Windows.Forms.GroupBox gpxAccesses;
        private Telerik.WinControls.UI.RadCheckBox chxAskPassword;
        private Telerik.WinControls.UI.RadCheckBox chxPrint;
        private Telerik.WinControls.UI.RadCheckBox chxDelete;
        private Telerik.WinControls.UI.RadCheckBox chxEdit;
        private Telerik.WinControls.UI.RadCheckBox chxInsert;
        private Telerik.WinControls.UI.RadCheckBox chxAllowUse;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Telerik.WinControls.UI.RadButton btnUnCheckAll;
        private Telerik.WinControls.UI.RadButton btnCheckAll;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadLabel label2;
        private System.Windows.Forms.Label label3;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
    }
}
