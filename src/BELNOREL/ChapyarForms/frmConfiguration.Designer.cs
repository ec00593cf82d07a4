namespace BELNOREL.ChapyarForms
{
    partial class frmConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguration));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("اطلاعات شرکت");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("تنظیمات امنیتی");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("تنظیمات شرکت", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2});
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("اعتبار افراد");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("تنظیمات قیمت\u200Cها", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("توضیحات پیش\u200Cفرض");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای فاکتور");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای فاکتور - ادامه");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("تنظیمات فاکتور", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("تصاویر بندانگشتی");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("تنظیمات اندازه و تعداد", new System.Windows.Forms.TreeNode[] {
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("پایه");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("سفارشات");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("محاسبه مالیات");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای کالرآی\u200Cدی");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای مدیریت مراحل");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("پشتیبان\u200Cگیری");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("گروه پیش\u200Cفرض هر رسته");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("دستگاه پیش\u200Cفرض هر رسته");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای سرفصل\u200Cها");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("پیش\u200Cفرض\u200Cهای قسمت\u200Cهای مختلف برنامه", new System.Windows.Forms.TreeNode[] {
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17,
            treeNode18,
            treeNode19,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("مقادیر پیش\u200Cفرض");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("متن\u200Cهای پیش\u200Cفرض");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("تنظیمات پیامک", new System.Windows.Forms.TreeNode[] {
            treeNode22,
            treeNode23});
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("تنظیمات ظاهری");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("تنظیمات سامانه مودیان");
            this.mainSplitPanel = new Telerik.WinControls.UI.RadSplitContainer();
            this.splitPanel1 = new Telerik.WinControls.UI.SplitPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tabPage33 = new System.Windows.Forms.TabPage();
            this.panel33 = new System.Windows.Forms.Panel();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.panel14 = new System.Windows.Forms.Panel();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.panel26 = new System.Windows.Forms.Panel();
            this.taxValueConfiguration = new System.Windows.Forms.TabPage();
            this.panel51 = new System.Windows.Forms.Panel();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.panel29 = new System.Windows.Forms.Panel();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.panel28 = new System.Windows.Forms.Panel();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.panel25 = new System.Windows.Forms.Panel();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.panel27 = new System.Windows.Forms.Panel();
            this.pageDefaultSarfasls = new System.Windows.Forms.TabPage();
            this.panel42 = new System.Windows.Forms.Panel();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.panel19 = new System.Windows.Forms.Panel();
            this.pgLayoutConfiguration = new System.Windows.Forms.TabPage();
            this.panel45 = new System.Windows.Forms.Panel();
            this.taxCollectorApiSettings = new System.Windows.Forms.TabPage();
            this.panel49 = new System.Windows.Forms.Panel();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.pageOffsetConfiguration = new System.Windows.Forms.TabPage();
            this.panel41 = new System.Windows.Forms.Panel();
            this.splitPanel2 = new Telerik.WinControls.UI.SplitPanel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.chapYarDataSet1 = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.orderDataSet1 = new BELNOREL.ChapyarBT.orderDataSet();
            this.personTableAdapter = new BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
            this.deviceTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter();
            this.usersTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter();
            this.idNameTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter();
            this.printTemplatesTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.printTemplatesTableAdapter();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.panel43 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnNewConfiguration = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitPanel)).BeginInit();
            this.mainSplitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage33.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.taxValueConfiguration.SuspendLayout();
            this.tabPage29.SuspendLayout();
            this.tabPage28.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage25.SuspendLayout();
            this.tabPage27.SuspendLayout();
            this.pageDefaultSarfasls.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.pgLayoutConfiguration.SuspendLayout();
            this.taxCollectorApiSettings.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.pageOffsetConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            this.panel43.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewConfiguration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitPanel
            // 
            this.mainSplitPanel.Controls.Add(this.splitPanel1);
            this.mainSplitPanel.Controls.Add(this.splitPanel2);
            this.mainSplitPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitPanel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.mainSplitPanel.Location = new System.Drawing.Point(0, 0);
            this.mainSplitPanel.Name = "mainSplitPanel";
            this.mainSplitPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mainSplitPanel.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.mainSplitPanel.Size = new System.Drawing.Size(1018, 504);
            this.mainSplitPanel.SplitterWidth = 5;
            this.mainSplitPanel.TabIndex = 4;
            this.mainSplitPanel.TabStop = false;
            this.mainSplitPanel.Text = "radSplitContainer1";
            // 
            // splitPanel1
            // 
            this.splitPanel1.Controls.Add(this.tabControl1);
            this.splitPanel1.Location = new System.Drawing.Point(0, 0);
            this.splitPanel1.Name = "splitPanel1";
            this.splitPanel1.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel1.Size = new System.Drawing.Size(751, 504);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0.2413793F, 0F);
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(192, 0);
            this.splitPanel1.TabIndex = 0;
            this.splitPanel1.TabStop = false;
            this.splitPanel1.Text = "splitPanel1";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage9);
            this.tabControl1.Controls.Add(this.tabPage33);
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Controls.Add(this.tabPage13);
            this.tabControl1.Controls.Add(this.tabPage14);
            this.tabControl1.Controls.Add(this.tabPage26);
            this.tabControl1.Controls.Add(this.taxValueConfiguration);
            this.tabControl1.Controls.Add(this.tabPage29);
            this.tabControl1.Controls.Add(this.tabPage28);
            this.tabControl1.Controls.Add(this.tabPage15);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Controls.Add(this.tabPage27);
            this.tabControl1.Controls.Add(this.pageDefaultSarfasls);
            this.tabControl1.Controls.Add(this.tabPage17);
            this.tabControl1.Controls.Add(this.tabPage18);
            this.tabControl1.Controls.Add(this.tabPage19);
            this.tabControl1.Controls.Add(this.pgLayoutConfiguration);
            this.tabControl1.Controls.Add(this.taxCollectorApiSettings);
            this.tabControl1.Controls.Add(this.tabPage16);
            this.tabControl1.Controls.Add(this.pageOffsetConfiguration);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(751, 504);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 94);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(743, 406);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "تنظیمات شرکت";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 400);
            this.panel1.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 94);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(747, 443);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "اطلاعات شرکت";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(741, 437);
            this.panel2.TabIndex = 1;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 94);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(747, 443);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "تنظیمات قیمت";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(741, 437);
            this.panel3.TabIndex = 1;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel4);
            this.tabPage4.Location = new System.Drawing.Point(4, 94);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(747, 443);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "اعتبار افراد";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.AutoScroll = true;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(741, 437);
            this.panel4.TabIndex = 2;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.panel7);
            this.tabPage7.Location = new System.Drawing.Point(4, 94);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(747, 443);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "تنظیمات فاکتور";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.AutoScroll = true;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(741, 437);
            this.panel7.TabIndex = 3;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.panel8);
            this.tabPage8.Location = new System.Drawing.Point(4, 94);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(747, 443);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "توضیحات پیش\u200Cفرض";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(3, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(741, 437);
            this.panel8.TabIndex = 0;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.panel9);
            this.tabPage9.Location = new System.Drawing.Point(4, 94);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(747, 443);
            this.tabPage9.TabIndex = 8;
            this.tabPage9.Text = "پیش\u200Cفرض\u200Cهای فاکتور";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(741, 437);
            this.panel9.TabIndex = 0;
            // 
            // tabPage33
            // 
            this.tabPage33.Controls.Add(this.panel33);
            this.tabPage33.Location = new System.Drawing.Point(4, 94);
            this.tabPage33.Name = "tabPage33";
            this.tabPage33.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage33.Size = new System.Drawing.Size(747, 443);
            this.tabPage33.TabIndex = 35;
            this.tabPage33.Text = "پیش\u200Cفرض\u200Cهای فاکتور ۲";
            this.tabPage33.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel33.Location = new System.Drawing.Point(3, 3);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(741, 437);
            this.panel33.TabIndex = 1;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel10);
            this.tabPage10.Location = new System.Drawing.Point(4, 94);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(747, 443);
            this.tabPage10.TabIndex = 9;
            this.tabPage10.Text = "تنظیمات اندازه و تعداد";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.AutoScroll = true;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 3);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(741, 437);
            this.panel10.TabIndex = 4;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.panel12);
            this.tabPage12.Location = new System.Drawing.Point(4, 94);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(747, 443);
            this.tabPage12.TabIndex = 11;
            this.tabPage12.Text = "تصاویر بندانگشتی";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(741, 437);
            this.panel12.TabIndex = 0;
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.panel13);
            this.tabPage13.Location = new System.Drawing.Point(4, 94);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(747, 443);
            this.tabPage13.TabIndex = 12;
            this.tabPage13.Text = "پیش\u200Cفرض\u200Cهای قسمت\u200Cهای مختلف برنامه";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.AutoScroll = true;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(741, 437);
            this.panel13.TabIndex = 1;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.panel14);
            this.tabPage14.Location = new System.Drawing.Point(4, 94);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(747, 443);
            this.tabPage14.TabIndex = 13;
            this.tabPage14.Text = "پایه";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.AutoScroll = true;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(741, 437);
            this.panel14.TabIndex = 0;
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.panel26);
            this.tabPage26.Location = new System.Drawing.Point(4, 94);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Size = new System.Drawing.Size(747, 443);
            this.tabPage26.TabIndex = 25;
            this.tabPage26.Text = "سفارشات";
            this.tabPage26.UseVisualStyleBackColor = true;
            this.tabPage26.Visible = false;
            // 
            // panel26
            // 
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(0, 0);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(747, 443);
            this.panel26.TabIndex = 1;
            // 
            // taxValueConfiguration
            // 
            this.taxValueConfiguration.Controls.Add(this.panel51);
            this.taxValueConfiguration.Location = new System.Drawing.Point(4, 94);
            this.taxValueConfiguration.Name = "taxValueConfiguration";
            this.taxValueConfiguration.Size = new System.Drawing.Size(747, 443);
            this.taxValueConfiguration.TabIndex = 41;
            this.taxValueConfiguration.Text = "محاسبه مالیات";
            this.taxValueConfiguration.UseVisualStyleBackColor = true;
            // 
            // panel51
            // 
            this.panel51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel51.Location = new System.Drawing.Point(0, 0);
            this.panel51.Name = "panel51";
            this.panel51.Padding = new System.Windows.Forms.Padding(5);
            this.panel51.Size = new System.Drawing.Size(747, 443);
            this.panel51.TabIndex = 1;
            // 
            // tabPage29
            // 
            this.tabPage29.Controls.Add(this.panel29);
            this.tabPage29.Location = new System.Drawing.Point(4, 94);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage29.Size = new System.Drawing.Size(747, 443);
            this.tabPage29.TabIndex = 28;
            this.tabPage29.Text = "پیش\u200Cفرض\u200Cهای کالرآی\u200Cدی";
            this.tabPage29.UseVisualStyleBackColor = true;
            // 
            // panel29
            // 
            this.panel29.AutoScroll = true;
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(3, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(741, 437);
            this.panel29.TabIndex = 22;
            // 
            // tabPage28
            // 
            this.tabPage28.Controls.Add(this.panel28);
            this.tabPage28.Location = new System.Drawing.Point(4, 94);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Size = new System.Drawing.Size(747, 443);
            this.tabPage28.TabIndex = 27;
            this.tabPage28.Text = "پیش\u200Cفرض\u200Cهای مدیریت مراحل";
            this.tabPage28.UseVisualStyleBackColor = true;
            // 
            // panel28
            // 
            this.panel28.AutoScroll = true;
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(0, 0);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(747, 443);
            this.panel28.TabIndex = 2;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.panel15);
            this.tabPage15.Location = new System.Drawing.Point(4, 94);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(747, 443);
            this.tabPage15.TabIndex = 14;
            this.tabPage15.Text = "پشتیبان گیری";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(741, 437);
            this.panel15.TabIndex = 1;
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.panel25);
            this.tabPage25.Location = new System.Drawing.Point(4, 94);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage25.Size = new System.Drawing.Size(747, 443);
            this.tabPage25.TabIndex = 24;
            this.tabPage25.Text = "گروه پیش\u200Cفرض هر رسته";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // panel25
            // 
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(3, 3);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(741, 437);
            this.panel25.TabIndex = 1;
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.panel27);
            this.tabPage27.Location = new System.Drawing.Point(4, 94);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage27.Size = new System.Drawing.Size(747, 443);
            this.tabPage27.TabIndex = 26;
            this.tabPage27.Text = "دستگاه پیش\u200Cفرض هر رسته";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // panel27
            // 
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(3, 3);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(741, 437);
            this.panel27.TabIndex = 2;
            // 
            // pageDefaultSarfasls
            // 
            this.pageDefaultSarfasls.Controls.Add(this.panel42);
            this.pageDefaultSarfasls.Location = new System.Drawing.Point(4, 94);
            this.pageDefaultSarfasls.Name = "pageDefaultSarfasls";
            this.pageDefaultSarfasls.Padding = new System.Windows.Forms.Padding(3);
            this.pageDefaultSarfasls.Size = new System.Drawing.Size(747, 443);
            this.pageDefaultSarfasls.TabIndex = 38;
            this.pageDefaultSarfasls.Text = "پیش\u200Cفرض\u200Cهای سرفصل\u200Cها";
            this.pageDefaultSarfasls.UseVisualStyleBackColor = true;
            // 
            // panel42
            // 
            this.panel42.AutoScroll = true;
            this.panel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel42.Location = new System.Drawing.Point(3, 3);
            this.panel42.Name = "panel42";
            this.panel42.Size = new System.Drawing.Size(741, 437);
            this.panel42.TabIndex = 0;
            // 
            // tabPage17
            // 
            this.tabPage17.Controls.Add(this.panel17);
            this.tabPage17.Location = new System.Drawing.Point(4, 94);
            this.tabPage17.Name = "tabPage17";
            this.tabPage17.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage17.Size = new System.Drawing.Size(747, 443);
            this.tabPage17.TabIndex = 16;
            this.tabPage17.Text = "تنظیمات پیامک";
            this.tabPage17.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.AutoScroll = true;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(3, 3);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(741, 437);
            this.panel17.TabIndex = 2;
            // 
            // tabPage18
            // 
            this.tabPage18.Controls.Add(this.panel18);
            this.tabPage18.Location = new System.Drawing.Point(4, 94);
            this.tabPage18.Name = "tabPage18";
            this.tabPage18.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage18.Size = new System.Drawing.Size(747, 443);
            this.tabPage18.TabIndex = 17;
            this.tabPage18.Text = "مقادیر پیش\u200Cفرض";
            this.tabPage18.UseVisualStyleBackColor = true;
            // 
            // panel18
            // 
            this.panel18.AutoScroll = true;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Location = new System.Drawing.Point(3, 3);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(741, 437);
            this.panel18.TabIndex = 0;
            // 
            // tabPage19
            // 
            this.tabPage19.Controls.Add(this.panel19);
            this.tabPage19.Location = new System.Drawing.Point(4, 94);
            this.tabPage19.Name = "tabPage19";
            this.tabPage19.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage19.Size = new System.Drawing.Size(747, 443);
            this.tabPage19.TabIndex = 18;
            this.tabPage19.Text = "متن\u200Cهای پیش\u200Cفرض";
            this.tabPage19.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Location = new System.Drawing.Point(3, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(741, 437);
            this.panel19.TabIndex = 0;
            // 
            // pgLayoutConfiguration
            // 
            this.pgLayoutConfiguration.Controls.Add(this.panel45);
            this.pgLayoutConfiguration.Location = new System.Drawing.Point(4, 94);
            this.pgLayoutConfiguration.Name = "pgLayoutConfiguration";
            this.pgLayoutConfiguration.Size = new System.Drawing.Size(747, 443);
            this.pgLayoutConfiguration.TabIndex = 40;
            this.pgLayoutConfiguration.Text = "تنظیمات ظاهری";
            this.pgLayoutConfiguration.UseVisualStyleBackColor = true;
            // 
            // panel45
            // 
            this.panel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel45.Location = new System.Drawing.Point(0, 0);
            this.panel45.Name = "panel45";
            this.panel45.Size = new System.Drawing.Size(747, 443);
            this.panel45.TabIndex = 0;
            // 
            // taxCollectorApiSettings
            // 
            this.taxCollectorApiSettings.Controls.Add(this.panel49);
            this.taxCollectorApiSettings.Location = new System.Drawing.Point(4, 94);
            this.taxCollectorApiSettings.Name = "taxCollectorApiSettings";
            this.taxCollectorApiSettings.Padding = new System.Windows.Forms.Padding(3);
            this.taxCollectorApiSettings.Size = new System.Drawing.Size(747, 443);
            this.taxCollectorApiSettings.TabIndex = 20;
            this.taxCollectorApiSettings.Text = "تنظیمات سامانه مودیان";
            this.taxCollectorApiSettings.UseVisualStyleBackColor = true;
            // 
            // panel49
            // 
            this.panel49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel49.Location = new System.Drawing.Point(3, 3);
            this.panel49.Name = "panel49";
            this.panel49.Padding = new System.Windows.Forms.Padding(5);
            this.panel49.Size = new System.Drawing.Size(741, 455);
            this.panel49.TabIndex = 0;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.panel16);
            this.tabPage16.Location = new System.Drawing.Point(4, 94);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(747, 443);
            this.tabPage16.TabIndex = 15;
            this.tabPage16.Text = "گروه\u200Cهای توضیحی پیش\u200Cفرض";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(3, 3);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(741, 437);
            this.panel16.TabIndex = 0;
            // 
            // pageOffsetConfiguration
            // 
            this.pageOffsetConfiguration.Controls.Add(this.panel41);
            this.pageOffsetConfiguration.Location = new System.Drawing.Point(4, 94);
            this.pageOffsetConfiguration.Name = "pageOffsetConfiguration";
            this.pageOffsetConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.pageOffsetConfiguration.Size = new System.Drawing.Size(747, 443);
            this.pageOffsetConfiguration.TabIndex = 37;
            this.pageOffsetConfiguration.Text = "تنظیمات حاشیه کاغذ";
            this.pageOffsetConfiguration.UseVisualStyleBackColor = true;
            // 
            // panel41
            // 
            this.panel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel41.Location = new System.Drawing.Point(3, 3);
            this.panel41.Name = "panel41";
            this.panel41.Size = new System.Drawing.Size(741, 437);
            this.panel41.TabIndex = 0;
            // 
            // splitPanel2
            // 
            this.splitPanel2.Controls.Add(this.treeView1);
            this.splitPanel2.Location = new System.Drawing.Point(756, 0);
            this.splitPanel2.Name = "splitPanel2";
            this.splitPanel2.RootElement.MinSize = new System.Drawing.Size(0, 0);
            this.splitPanel2.Size = new System.Drawing.Size(262, 504);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(-0.2413793F, 0F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(-192, 0);
            this.splitPanel2.TabIndex = 1;
            this.splitPanel2.TabStop = false;
            this.splitPanel2.Text = "splitPanel2";
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node1";
            treeNode1.Tag = "1";
            treeNode1.Text = "اطلاعات شرکت";
            treeNode2.Name = "NodeSecuritySettings";
            treeNode2.Text = "تنظیمات امنیتی";
            treeNode3.Name = "Node0";
            treeNode3.Tag = "0";
            treeNode3.Text = "تنظیمات شرکت";
            treeNode4.Name = "Node3";
            treeNode4.Tag = "3";
            treeNode4.Text = "اعتبار افراد";
            treeNode5.Name = "Node2";
            treeNode5.Tag = "2";
            treeNode5.Text = "تنظیمات قیمت\u200Cها";
            treeNode6.Name = "Node7";
            treeNode6.Tag = "7";
            treeNode6.Text = "توضیحات پیش\u200Cفرض";
            treeNode7.Name = "Node11";
            treeNode7.Tag = "8";
            treeNode7.Text = "پیش\u200Cفرض\u200Cهای فاکتور";
            treeNode8.Name = "Node0";
            treeNode8.Text = "پیش\u200Cفرض\u200Cهای فاکتور - ادامه";
            treeNode9.Name = "Node6";
            treeNode9.Tag = "6";
            treeNode9.Text = "تنظیمات فاکتور";
            treeNode10.Name = "Node10";
            treeNode10.Tag = "11";
            treeNode10.Text = "تصاویر بندانگشتی";
            treeNode11.Name = "Node8";
            treeNode11.Tag = "9";
            treeNode11.Text = "تنظیمات اندازه و تعداد";
            treeNode12.Name = "Node13";
            treeNode12.Tag = "13";
            treeNode12.Text = "پایه";
            treeNode13.Name = "Node1";
            treeNode13.Text = "سفارشات";
            treeNode14.Name = "Node0";
            treeNode14.Text = "محاسبه مالیات";
            treeNode15.Name = "Node0";
            treeNode15.Text = "پیش\u200Cفرض\u200Cهای کالرآی\u200Cدی";
            treeNode16.Name = "Node0";
            treeNode16.Text = "پیش\u200Cفرض\u200Cهای مدیریت مراحل";
            treeNode17.Name = "Node15";
            treeNode17.Tag = "14";
            treeNode17.Text = "پشتیبان\u200Cگیری";
            treeNode18.Name = "Node1";
            treeNode18.Tag = "16";
            treeNode18.Text = "گروه پیش\u200Cفرض هر رسته";
            treeNode19.Name = "Node0";
            treeNode19.Text = "دستگاه پیش\u200Cفرض هر رسته";
            treeNode20.Name = "Node0";
            treeNode20.Text = "پیش\u200Cفرض\u200Cهای سرفصل\u200Cها";
            treeNode21.Name = "Node12";
            treeNode21.Tag = "12";
            treeNode21.Text = "پیش\u200Cفرض\u200Cهای قسمت\u200Cهای مختلف برنامه";
            treeNode22.Name = "Node18";
            treeNode22.Tag = "18";
            treeNode22.Text = "مقادیر پیش\u200Cفرض";
            treeNode23.Name = "Node20";
            treeNode23.Tag = "19";
            treeNode23.Text = "متن\u200Cهای پیش\u200Cفرض";
            treeNode24.Name = "Node17";
            treeNode24.Tag = "17";
            treeNode24.Text = "تنظیمات پیامک";
            treeNode25.Name = "Node0";
            treeNode25.Text = "تنظیمات ظاهری";
            treeNode26.Name = "";
            treeNode26.Tag = "";
            treeNode26.Text = "تنظیمات سامانه مودیان";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode5,
            treeNode9,
            treeNode11,
            treeNode21,
            treeNode24,
            treeNode25,
            treeNode26});
            this.treeView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(262, 504);
            this.treeView1.TabIndex = 0;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // chapYarDataSet1
            // 
            this.chapYarDataSet1.DataSetName = "chapYarDataSet";
            this.chapYarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personTableAdapter
            // 
            this.personTableAdapter.ClearBeforeFill = true;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // deviceTableAdapter
            // 
            this.deviceTableAdapter.ClearBeforeFill = true;
            // 
            // usersTableAdapter
            // 
            this.usersTableAdapter.ClearBeforeFill = true;
            // 
            // idNameTableTableAdapter
            // 
            this.idNameTableTableAdapter.ClearBeforeFill = true;
            // 
            // printTemplatesTableAdapter
            // 
            this.printTemplatesTableAdapter.ClearBeforeFill = true;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // panel43
            // 
            this.panel43.Controls.Add(this.btnHelp1);
            this.panel43.Controls.Add(this.btnSubmit);
            this.panel43.Controls.Add(this.btnNewConfiguration);
            this.panel43.Controls.Add(this.btnCancel);
            this.panel43.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel43.Location = new System.Drawing.Point(0, 504);
            this.panel43.Name = "panel43";
            this.panel43.Size = new System.Drawing.Size(1018, 40);
            this.panel43.TabIndex = 10001;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 7);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(926, 7);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(89, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnNewConfiguration
            // 
            this.btnNewConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewConfiguration.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnNewConfiguration.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnNewConfiguration.Location = new System.Drawing.Point(46, 7);
            this.btnNewConfiguration.Name = "btnNewConfiguration";
            this.btnNewConfiguration.Size = new System.Drawing.Size(94, 24);
            this.btnNewConfiguration.TabIndex = 1;
            this.btnNewConfiguration.Text = "تنظیمات جدید";
            this.btnNewConfiguration.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(826, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(94, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // frmConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 544);
            this.Controls.Add(this.mainSplitPanel);
            this.Controls.Add(this.panel43);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmConfiguration";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات برنامه";
            this.ThemeName = "ControlDefault";
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitPanel)).EndInit();
            this.mainSplitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.tabPage33.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tabPage14.ResumeLayout(false);
            this.tabPage26.ResumeLayout(false);
            this.taxValueConfiguration.ResumeLayout(false);
            this.tabPage29.ResumeLayout(false);
            this.tabPage28.ResumeLayout(false);
            this.tabPage15.ResumeLayout(false);
            this.tabPage25.ResumeLayout(false);
            this.tabPage27.ResumeLayout(false);
            this.pageDefaultSarfasls.ResumeLayout(false);
            this.tabPage17.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.tabPage18.ResumeLayout(false);
            this.tabPage19.ResumeLayout(false);
            this.pgLayoutConfiguration.ResumeLayout(false);
            this.taxCollectorApiSettings.ResumeLayout(false);
            this.tabPage16.ResumeLayout(false);
            this.pageOffsetConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.panel43.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNewConfiguration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadSplitContainer mainSplitPanel;
        private Telerik.WinControls.UI.SplitPanel splitPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Telerik.WinControls.UI.SplitPanel splitPanel2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.TabPage tabPage13;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TabPage tabPage14;
        private System.Windows.Forms.TabPage tabPage15;
        private System.Windows.Forms.TabPage tabPage16;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TabPage tabPage17;
        private System.Windows.Forms.TabPage tabPage18;
        private System.Windows.Forms.TabPage tabPage19;
        private System.Windows.Forms.TabPage taxCollectorApiSettings;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel49;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet1;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private System.Windows.Forms.TabPage tabPage25;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.TabPage tabPage26;
        private System.Windows.Forms.Panel panel26;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.deviceTableAdapter deviceTableAdapter;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.usersTableAdapter usersTableAdapter;
        private BELNOREL.ChapyarBT.ExtendedTableAdapters.CustomPersonTableAdapter personTableAdapter;
        private System.Windows.Forms.TabPage tabPage27;
        private System.Windows.Forms.Panel panel27;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet1;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.idNameTableTableAdapter idNameTableTableAdapter;
        private System.Windows.Forms.TabPage tabPage28;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.TabPage tabPage29;
        private System.Windows.Forms.Panel panel29;
        private System.Windows.Forms.TabPage tabPage33;
        private System.Windows.Forms.Panel panel33;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.printTemplatesTableAdapter printTemplatesTableAdapter;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.TabPage pageOffsetConfiguration;
        private System.Windows.Forms.Panel panel41;
        private System.Windows.Forms.TabPage pageDefaultSarfasls;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Panel panel43;
        private System.Windows.Forms.TabPage pgLayoutConfiguration;
        private System.Windows.Forms.Panel panel45;
        private Telerik.WinControls.UI.RadButton btnNewConfiguration;
        private System.Windows.Forms.TabPage taxValueConfiguration;
        private System.Windows.Forms.Panel panel51;
    }
}
