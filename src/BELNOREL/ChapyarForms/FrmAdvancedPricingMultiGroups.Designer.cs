namespace BELNOREL.ChapyarForms
{
    partial class FrmAdvancedPricingMultiGroups
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdvancedPricingMultiGroups));
            this.mpageStair = new BELNOREL.UserControls.InheritedControls.MyRadPageView(this.components);
            this.lbl_StairCaption = new System.Windows.Forms.Label();
            this.lbl_IntervalCaption = new System.Windows.Forms.Label();
            this.radPanel1 = new Telerik.WinControls.UI.RadPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPriceGroupList = new System.Windows.Forms.ToolStripDropDownButton();
            this.همکارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.مشتریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlGrid = new Telerik.WinControls.UI.RadPanel();
            this.myRadGridView1 = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.pnlFilter = new Telerik.WinControls.UI.RadPanel();
            this.btnFilterRef = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.txtRefSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.mpageInterval = new BELNOREL.UserControls.InheritedControls.MyRadPageView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.mpageStair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).BeginInit();
            this.radPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myRadGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadGridView1.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilterRef)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mpageInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // mpageStair
            // 
            this.mpageStair.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpageStair.Location = new System.Drawing.Point(3, 323);
            this.mpageStair.Name = "mpageStair";
            this.mpageStair.NeedNewTab = true;
            this.mpageStair.PrefixDefaultName = "دسته";
            this.mpageStair.Size = new System.Drawing.Size(536, 246);
            this.mpageStair.TabIndex = 14;
            this.mpageStair.Text = "myRadPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mpageStair.GetChildAt(0))).StripButtons = unchecked((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // lbl_StairCaption
            // 
            this.lbl_StairCaption.BackColor = System.Drawing.Color.FromArgb(121, 194, 249);
            this.lbl_StairCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_StairCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_StairCaption.Location = new System.Drawing.Point(3, 300);
            this.lbl_StairCaption.Name = "lbl_StairCaption";
            this.lbl_StairCaption.Size = new System.Drawing.Size(536, 20);
            this.lbl_StairCaption.TabIndex = 13;
            this.lbl_StairCaption.Text = "&پلکانی";
            this.lbl_StairCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_IntervalCaption
            // 
            this.lbl_IntervalCaption.BackColor = System.Drawing.Color.FromArgb(121, 194, 249);
            this.lbl_IntervalCaption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_IntervalCaption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_IntervalCaption.Location = new System.Drawing.Point(545, 300);
            this.lbl_IntervalCaption.Name = "lbl_IntervalCaption";
            this.lbl_IntervalCaption.Size = new System.Drawing.Size(536, 20);
            this.lbl_IntervalCaption.TabIndex = 10;
            this.lbl_IntervalCaption.Text = "&بازه ای";
            this.lbl_IntervalCaption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radPanel1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radPanel1, 2);
            this.radPanel1.Controls.Add(this.tableLayoutPanel2);
            this.radPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel1.Location = new System.Drawing.Point(3, 3);
            this.radPanel1.Name = "radPanel1";
            this.radPanel1.Size = new System.Drawing.Size(1078, 38);
            this.radPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.toolStrip1, 4, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1078, 38);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripButton,
            this.toolStripSeparator,
            this.mnuPriceGroupList});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1078, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // mnuPriceGroupList
            // 
            this.mnuPriceGroupList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuPriceGroupList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.همکارToolStripMenuItem,
            this.مشتریToolStripMenuItem});
            this.mnuPriceGroupList.Image = ((System.Drawing.Image)(resources.GetObject("mnuPriceGroupList.Image")));
            this.mnuPriceGroupList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuPriceGroupList.Name = "mnuPriceGroupList";
            this.mnuPriceGroupList.Size = new System.Drawing.Size(108, 22);
            this.mnuPriceGroupList.Text = "انتخاب گروه قیمت";
            // 
            // همکارToolStripMenuItem
            // 
            this.همکارToolStripMenuItem.CheckOnClick = true;
            this.همکارToolStripMenuItem.Name = "همکارToolStripMenuItem";
            this.همکارToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.همکارToolStripMenuItem.Text = "همکار";
            this.همکارToolStripMenuItem.CheckStateChanged += new System.EventHandler(this.mnuPriceGroupItem_CheckedChanged);
            // 
            // مشتریToolStripMenuItem
            // 
            this.مشتریToolStripMenuItem.Name = "مشتریToolStripMenuItem";
            this.مشتریToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.مشتریToolStripMenuItem.Text = "مشتری";
            // 
            // pnlGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnlGrid, 2);
            this.pnlGrid.Controls.Add(this.myRadGridView1);
            this.pnlGrid.Controls.Add(this.pnlFilter);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(3, 47);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(1078, 250);
            this.pnlGrid.TabIndex = 6;
            this.pnlGrid.Text = "radPanel2";
            // 
            // myRadGridView1
            // 
            this.myRadGridView1.AddSelectUnSelectAllToContextMenu = false;
            this.myRadGridView1.BeginEditMode = Telerik.WinControls.RadGridViewBeginEditMode.BeginEditProgrammatically;
            this.myRadGridView1.ChooseColumnName = "MyChooseColumn";
            this.myRadGridView1.ChoosedColumnFieldName = "";
            this.myRadGridView1.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.myRadGridView1.DeleteColumnCommandName = "";
            this.myRadGridView1.DeleteColumnName = "isDelete";
            this.myRadGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myRadGridView1.IsColoringTheRows = false;
            this.myRadGridView1.Location = new System.Drawing.Point(0, 33);
            // 
            // 
            // 
            this.myRadGridView1.MasterTemplate.AllowAddNewRow = false;
            this.myRadGridView1.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.HeaderText = "RefID";
            gridViewTextBoxColumn1.Name = "RefID";
            gridViewTextBoxColumn1.Width = 352;
            gridViewTextBoxColumn2.HeaderText = "RefName";
            gridViewTextBoxColumn2.Name = "RefName";
            gridViewTextBoxColumn2.Width = 706;
            gridViewTextBoxColumn3.FieldName = "TemplatePriceID";
            gridViewTextBoxColumn3.HeaderText = "TemplatePriceID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "TemplatePriceID";
            gridViewTextBoxColumn3.Width = 46;
            this.myRadGridView1.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.myRadGridView1.MasterTemplate.EnableGrouping = false;
            this.myRadGridView1.MasterTemplate.MultiSelect = true;
            this.myRadGridView1.MasterTemplate.ShowFilteringRow = false;
            this.myRadGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.myRadGridView1.Name = "myRadGridView1";
            this.myRadGridView1.RedTheDeleteOne = false;
            this.myRadGridView1.RowColoringColumnName = "color";
            this.myRadGridView1.ShowChooseColumn = false;
            this.myRadGridView1.ShowDeleteColumnCommand = false;
            this.myRadGridView1.Size = new System.Drawing.Size(1078, 217);
            this.myRadGridView1.TabIndex = 8;
            this.myRadGridView1.TableName = null;
            this.myRadGridView1.Text = "myRadGridView1";
            this.myRadGridView1.ThreeStateChooseColumn = false;
            this.myRadGridView1.UniqueColumnName = "id";
            this.myRadGridView1.Click += new System.EventHandler(this.MyRadGridView1_Click);
            this.myRadGridView1.DoubleClick += new System.EventHandler(this.MyRadGridView1_DoubleClick);
            this.myRadGridView1.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.myRadGridView1_RowFormatting);
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.btnFilterRef);
            this.pnlFilter.Controls.Add(this.txtRefSearch);
            this.pnlFilter.Controls.Add(this.label4);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(1078, 33);
            this.pnlFilter.TabIndex = 7;
            // 
            // btnFilterRef
            // 
            this.btnFilterRef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilterRef.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFilterRef.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnFilterRef.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFilterRef.Location = new System.Drawing.Point(664, 5);
            this.btnFilterRef.Name = "btnFilterRef";
            this.btnFilterRef.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnFilterRef.Size = new System.Drawing.Size(77, 22);
            this.btnFilterRef.TabIndex = 2;
            this.btnFilterRef.Text = "فیلتر (F3)";
            this.btnFilterRef.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnFilterRef.Click += new System.EventHandler(this.BtnFilterRef_Click);
            // 
            // txtRefSearch
            // 
            this.txtRefSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRefSearch.ALLOW_NEGATIVE = false;
            this.txtRefSearch.AllowedCharacter = "";
            this.txtRefSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefSearch.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtRefSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefSearch.ErrorMessage = null;
            this.txtRefSearch.IsRequired = false;
            this.txtRefSearch.Location = new System.Drawing.Point(748, 5);
            this.txtRefSearch.MaxScaleDigits = 4;
            this.txtRefSearch.MONEY = false;
            this.txtRefSearch.Name = "txtRefSearch";
            this.txtRefSearch.NUMERIC = false;
            this.txtRefSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRefSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtRefSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtRefSearch.Size = new System.Drawing.Size(261, 20);
            this.txtRefSearch.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1015, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "&جستجو :";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.mpageInterval, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.pnlGrid, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radPanel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_IntervalCaption, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_StairCaption, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.mpageStair, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 572);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // mpageInterval
            // 
            this.mpageInterval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mpageInterval.Location = new System.Drawing.Point(545, 323);
            this.mpageInterval.Name = "mpageInterval";
            this.mpageInterval.NeedNewTab = true;
            this.mpageInterval.PrefixDefaultName = "دسته";
            this.mpageInterval.Size = new System.Drawing.Size(536, 246);
            this.mpageInterval.TabIndex = 15;
            this.mpageInterval.Text = "myRadPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.mpageInterval.GetChildAt(0))).StripButtons = unchecked((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // FrmAdvancedPricingMultiGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.ClientSize = new System.Drawing.Size(1084, 572);
            this.Controls.Add(this.tableLayoutPanel1);
            this.KeyPreview = true;
            this.Name = "FrmAdvancedPricingMultiGroups";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "قیمت دهی پیشرفته";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdvancedPricingMultiGroups_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.mpageStair)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel1)).EndInit();
            this.radPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.myRadGridView1.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myRadGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFilterRef)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mpageInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
