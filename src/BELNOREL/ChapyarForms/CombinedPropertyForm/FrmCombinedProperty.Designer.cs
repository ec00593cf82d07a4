using System.Windows.Forms;
using BrightIdeasSoftware;
using BELNOREL.ChapyarForms.FormHelper;
using BELNOREL.UserControls.InheritedControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

namespace BELNOREL.ChapyarForms.CombinedPropertyForm
{
    partial class FrmCombinedProperty
    {
        /// <summary>
        /// خصوصیات و مقادیر آنها در سمت راست، درخت قیمت ترکیب‌ها در وسط و قیمت‌گذاری پله‌ای و بازه‌ای در پایین
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new Panel();
            this.radDock1 = new RadDock();
            this.toolWindow1 = new ToolWindow();
            this.toolWindow2 = new ToolWindow();
            this.documentContainer2 = new DocumentContainer();
            this.documentTabStrip1 = new DocumentTabStrip();
            this.documentWindow1 = new DocumentWindow();
            this.documentWindow2 = new DocumentWindow();
            this.documentWindow3 = new DocumentWindow();
            this.toolTabStrip1 = new ToolTabStrip();
            this.toolTabStrip3 = new ToolTabStrip();
            this.radSplitContainer1 = new RadSplitContainer();
            this.panel1 = new Panel();
            this.radTreeView1 = new RadTreeView();
            this.panel2 = new Panel();
            this.panel4 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.tool_AddProperty = new ToolStripButton();
            this.tool_AddNewCustomValue = new ToolStripButton();
            this.tool_EditCustomPropertyValue = new ToolStripButton();
            this.tool_DeleteCustomValue = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tool_SaveAll = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.tool_TestPricing = new ToolStripButton();
            this.cxMenuCombinedPricing = new RadContextMenu();
            this.cxMenuPropertyValues = new RadContextMenu();
            this.radMenuItem1 = new RadMenuItem();
            this.radContextMenuManager1 = new RadContextMenuManager();
            this.treeListView1 = new DataTreeListView();
            this.SelfCombinationValue = new OLVColumn();
            this.AddTypeText = new OLVColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tool_DeletePricing = new ToolStripMenuItem();
            this.toolStrip2 = new ToolStrip();
            this.tool_SavePricing = new ToolStripButton();
            this.tool_DeletcPicingNode = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tool_SelectPriceType = new ToolStripDropDownButton();
            this.tool_ShowBuyPrice = new ToolStripMenuItem();
            this.tool_ShowSellPrice = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.tool_Swap = new ToolStripButton();
            this.tool_SimulateDragDrop = new ToolStripDropDownButton();
            this.tool_SimulateDragDrop2 = new ToolStripMenuItem();
            this.tool_SimulateDragDropAtNode0 = new ToolStripMenuItem();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.mnuShowOnlyPicingValue = new ToolStripMenuItem();
            this.mnuShowAllNode = new ToolStripMenuItem();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblPath = new Label();
            this.lblPathValue = new Label();
            this.pnlAggreagteOperation = new Panel();
            this.btnAggreagatePricing = new MyRadButton();
            this.btnAllInvisible = new MyRadButton();
            this.btnAllVisible = new MyRadButton();
            this.btnAllAddToItem = new MyRadButton();
            this.btnAllAddToOrder = new MyRadButton();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.toolStrip3 = new ToolStrip();
            this.mnuPriceGroupList = new ToolStripDropDownButton();
            this.lbl_StairCaption = new Label();
            this.lbl_IntervalCaption = new Label();
            this.mpageStair = new MyRadPageView();
            this.mpageInterval = new MyRadPageView();
            this.ucFormOperations1 = new ucFormOperations();
            this.SuspendLayout();
            // 
            // toolStrip1: properties and their values
            // 
            this.tool_AddProperty.Text = "افزودن خصوصیت";
            this.tool_AddProperty.Click += new System.EventHandler(this.Tool_AddProperty_Click);
            this.tool_AddNewCustomValue.Text = "افزودن مقدار";
            this.tool_AddNewCustomValue.Click += new System.EventHandler(this.Tool_AddNewValue_Click);
            this.tool_EditCustomPropertyValue.Text = "ویرایش مقدار";
            this.tool_EditCustomPropertyValue.Click += new System.EventHandler(this.Tool_EditCustomPropertyValue_Click);
            this.tool_DeleteCustomValue.Text = "حذف مقدار";
            this.tool_DeleteCustomValue.Click += new System.EventHandler(this.ToolDeletePropertyValue_Click);
            this.tool_SaveAll.Text = "ذخیره";
            this.tool_SaveAll.Click += new System.EventHandler(this.Tool_SaveAll_Click);
            this.tool_TestPricing.Text = "آزمایش قیمت‌گذاری";
            this.tool_TestPricing.Click += new System.EventHandler(this.tool_TestPricing_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tool_AddProperty, this.tool_AddNewCustomValue, this.tool_EditCustomPropertyValue, this.tool_DeleteCustomValue,
                this.toolStripSeparator1, this.tool_SaveAll, this.toolStripSeparator, this.tool_TestPricing});
            this.toolStrip1.Dock = DockStyle.Top;
            // 
            // radTreeView1
            // 
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.RightToLeft = RightToLeft.Yes;
            this.radTreeView1.SelectedNodeChanged += new RadTreeView.RadTreeViewEventHandler(this.RadTreeView1_SelectedNodeChanged);
            this.radTreeView1.ValueChanged += new TreeNodeValueChangedEventHandler(this.RadTreeView1_ValueChanged);
            this.radMenuItem1.Text = "حذف";
            this.radMenuItem1.Click += new System.EventHandler(this.itemMenuPropertyValuesDelete_Click);
            this.cxMenuPropertyValues.Items.Add(this.radMenuItem1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Width = 320;
            // 
            // toolStrip2: the price tree
            // 
            this.tool_SavePricing.Text = "ذخیره قیمت‌ها";
            this.tool_SavePricing.Click += new System.EventHandler(this.tool_SavePricing_Click);
            this.tool_DeletcPicingNode.Text = "حذف";
            this.tool_DeletcPicingNode.Click += new System.EventHandler(this.Tool_DeletcPicingNode_Click);
            this.tool_ShowBuyPrice.Text = "قیمت خرید";
            this.tool_ShowBuyPrice.Tag = "buy";
            this.tool_ShowBuyPrice.CheckOnClick = true;
            this.tool_ShowBuyPrice.Click += new System.EventHandler(this.Tool_ShowPrice_Click);
            this.tool_ShowSellPrice.Text = "قیمت فروش";
            this.tool_ShowSellPrice.Tag = "sell";
            this.tool_ShowSellPrice.CheckOnClick = true;
            this.tool_ShowSellPrice.Click += new System.EventHandler(this.Tool_ShowPrice_Click);
            this.tool_SelectPriceType.Text = "نوع قیمت";
            this.tool_SelectPriceType.DropDownItems.AddRange(new ToolStripItem[] { this.tool_ShowBuyPrice, this.tool_ShowSellPrice });
            this.tool_Swap.Text = "جابجایی";
            this.tool_Swap.Click += new System.EventHandler(this.Tool_Swap_Click);
            this.tool_SimulateDragDrop2.Text = "افزودن به گره انتخاب شده";
            this.tool_SimulateDragDrop2.Click += new System.EventHandler(this.Tool_SimulateDragDrop_Click);
            this.tool_SimulateDragDropAtNode0.Text = "افزودن به ریشه";
            this.tool_SimulateDragDropAtNode0.Click += new System.EventHandler(this.Tool_SimulateDragDropAtNode0_Click);
            this.tool_SimulateDragDrop.Text = "افزودن";
            this.tool_SimulateDragDrop.DropDownItems.AddRange(new ToolStripItem[] { this.tool_SimulateDragDrop2, this.tool_SimulateDragDropAtNode0 });
            this.mnuShowOnlyPicingValue.Text = "فقط موارد دارای قیمت";
            this.mnuShowOnlyPicingValue.Click += new System.EventHandler(this.mnuShowOnlyPicingValue_Click);
            this.mnuShowOnlyPicingValue.CheckedChanged += new System.EventHandler(this.mnuShowOnlyPicingValue_CheckedChanged);
            this.mnuShowAllNode.Text = "همه موارد";
            this.mnuShowAllNode.Click += new System.EventHandler(this.mnuShowAllNode_Click);
            this.mnuShowAllNode.CheckedChanged += new System.EventHandler(this.mnuShowAllNode_CheckedChanged);
            this.toolStripDropDownButton1.Text = "نمایش";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.mnuShowOnlyPicingValue, this.mnuShowAllNode });
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.tool_SavePricing, this.tool_DeletcPicingNode, this.toolStripSeparator2, this.tool_SelectPriceType,
                this.toolStripSeparator4, this.tool_Swap, this.tool_SimulateDragDrop, this.toolStripDropDownButton1});
            this.toolStrip2.Dock = DockStyle.Top;
            // 
            // tableLayoutPanel1: the path of the selected combination
            // 
            this.lblPath.Text = "مسیر:";
            this.lblPath.AutoSize = true;
            this.lblPathValue.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel1.Controls.Add(this.lblPath, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPathValue, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.AutoSize = true;
            // 
            // pnlAggreagteOperation
            // 
            this.btnAggreagatePricing.Text = "تغییر قیمت";
            this.btnAggreagatePricing.Click += new System.EventHandler(this.BtnAll_AggreagatePricing_Click);
            this.btnAllInvisible.Text = "عدم نمایش";
            this.btnAllInvisible.Click += new System.EventHandler(this.btnAllInvisible_Click);
            this.btnAllVisible.Text = "نمایش";
            this.btnAllVisible.Click += new System.EventHandler(this.btnAllVisible_Click);
            this.btnAllAddToItem.Text = "محاسبه واحد";
            this.btnAllAddToItem.Click += new System.EventHandler(this.btnAllAddToItem_Click);
            this.btnAllAddToOrder.Text = "محاسبه کل";
            this.btnAllAddToOrder.Click += new System.EventHandler(this.btnAllAddToOrder_Click);
            var aggregateButtons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
            aggregateButtons.Controls.AddRange(new Control[] { this.btnAggreagatePricing, this.btnAllInvisible, this.btnAllVisible, this.btnAllAddToItem, this.btnAllAddToOrder });
            this.pnlAggreagteOperation.Controls.Add(aggregateButtons);
            this.pnlAggreagteOperation.Dock = DockStyle.Top;
            this.pnlAggreagteOperation.Height = 36;
            this.pnlAggreagteOperation.Visible = false;
            // 
            // treeListView1
            // 
            this.SelfCombinationValue.AspectName = "CombinationValue";
            this.SelfCombinationValue.Text = "ترکیب";
            this.SelfCombinationValue.Width = 250;
            this.AddTypeText.AspectName = "AddTypeText";
            this.AddTypeText.Text = "نوع محاسبه";
            this.AddTypeText.Width = 100;
            this.treeListView1.AllColumns.Add(this.SelfCombinationValue);
            this.treeListView1.AllColumns.Add(this.AddTypeText);
            this.treeListView1.Columns.AddRange(new ColumnHeader[] { this.SelfCombinationValue, this.AddTypeText });
            this.treeListView1.CheckBoxes = true;
            this.treeListView1.IsSimpleDragSource = true;
            this.treeListView1.IsSimpleDropSink = true;
            this.treeListView1.FullRowSelect = true;
            this.treeListView1.Dock = DockStyle.Fill;
            this.treeListView1.RightToLeft = RightToLeft.Yes;
            this.treeListView1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeListView1.ItemChecked += new ItemCheckedEventHandler(this.treeListView1_ItemChecked);
            this.tool_DeletePricing.Text = "حذف قیمت";
            this.tool_DeletePricing.Click += new System.EventHandler(this.Tool_DeletePricing_Click);
            this.contextMenuStrip1.Items.Add(this.tool_DeletePricing);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.treeListView1);
            this.panel2.Controls.Add(this.pnlAggreagteOperation);
            this.panel2.Controls.Add(this.tableLayoutPanel1);
            this.panel2.Controls.Add(this.toolStrip2);
            this.panel2.Dock = DockStyle.Fill;
            // 
            // tableLayoutPanel2: stair and interval pricing of the selected price group
            // 
            this.mnuPriceGroupList.Text = "گروه قیمت";
            this.toolStrip3.Items.Add(this.mnuPriceGroupList);
            this.toolStrip3.Dock = DockStyle.Top;
            this.lbl_StairCaption.Text = "قیمت‌گذاری پله‌ای";
            this.lbl_StairCaption.AutoSize = true;
            this.lbl_IntervalCaption.Text = "قیمت‌گذاری بازه‌ای";
            this.lbl_IntervalCaption.AutoSize = true;
            this.mpageStair.Dock = DockStyle.Fill;
            this.mpageInterval.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel2.RightToLeft = RightToLeft.Yes;
            this.tableLayoutPanel2.Controls.Add(this.lbl_StairCaption, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_IntervalCaption, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.mpageStair, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.mpageInterval, 1, 1);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel2);
            this.panel4.Controls.Add(this.toolStrip3);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Height = 260;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = DockStyle.Fill;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Dock = DockStyle.Bottom;
            // 
            // FrmCombinedProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.ucFormOperations1);
            this.Name = "FrmCombinedProperty";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "خصوصیات ترکیبی و قیمت‌گذاری";
            this.Load += new System.EventHandler(this.FrmCombinedProperty_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmCombinedProperty_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
