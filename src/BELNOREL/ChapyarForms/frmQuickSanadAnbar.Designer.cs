using System.Windows.Forms;
using System.Drawing;
namespace BELNOREL.ChapyarForms
{
    partial class frmQuickSanadAnbar
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucQuickSanadAnbar_SanadDetails1 = new BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadDetails();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucQuickSanadAnbar_SanadItems1 = new BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadItems();
            this.radStatusStrip1 = new Telerik.WinControls.UI.RadStatusStrip();
            this.lblRemainQty = new Telerik.WinControls.UI.RadLabelElement();
            this.lblStoreName = new Telerik.WinControls.UI.RadLabelElement();
            this.lblStoreRemainCount = new Telerik.WinControls.UI.RadLabelElement();
            this.radLabelElement2 = new Telerik.WinControls.UI.RadLabelElement();
            this.commandBarSeparator1 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.radSplitButtonElement1 = new Telerik.WinControls.UI.RadSplitButtonElement();
            this.btnSelectKalaInForm = new Telerik.WinControls.UI.RadMenuItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ucQuickSanadAnbar_SanadSummary1 = new BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadSummary();
            this.ucFormOperations1 = new BELNOREL.ChapyarForms.FormHelper.ucFormOperations();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(903, 101);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات سند";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucQuickSanadAnbar_SanadDetails1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(897, 81);
            this.panel1.TabIndex = 0;
            // 
            // ucQuickSanadAnbar_SanadDetails1
            // 
            this.ucQuickSanadAnbar_SanadDetails1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuickSanadAnbar_SanadDetails1.FactorID = 1;
            this.ucQuickSanadAnbar_SanadDetails1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucQuickSanadAnbar_SanadDetails1.Location = new System.Drawing.Point(0, 0);
            this.ucQuickSanadAnbar_SanadDetails1.Name = "ucQuickSanadAnbar_SanadDetails1";
            this.ucQuickSanadAnbar_SanadDetails1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucQuickSanadAnbar_SanadDetails1.ShowFactorID = true;
            this.ucQuickSanadAnbar_SanadDetails1.ShowPerson = true;
            this.ucQuickSanadAnbar_SanadDetails1.Size = new System.Drawing.Size(897, 81);
            this.ucQuickSanadAnbar_SanadDetails1.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 4);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Controls.Add(this.radStatusStrip1);
            this.groupBox2.Location = new System.Drawing.Point(3, 110);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(903, 213);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "آیتم‌های سند";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucQuickSanadAnbar_SanadItems1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(897, 167);
            this.panel2.TabIndex = 1;
            // 
            // ucQuickSanadAnbar_SanadItems1
            // 
            this.ucQuickSanadAnbar_SanadItems1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuickSanadAnbar_SanadItems1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucQuickSanadAnbar_SanadItems1.Location = new System.Drawing.Point(0, 0);
            this.ucQuickSanadAnbar_SanadItems1.Name = "ucQuickSanadAnbar_SanadItems1";
            this.ucQuickSanadAnbar_SanadItems1.PriceGroupID = -1;
            this.ucQuickSanadAnbar_SanadItems1.PriceType = BELNOREL.ChapyarBT.BUS.PriceTypeEnum.BuyPrice;
            this.ucQuickSanadAnbar_SanadItems1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucQuickSanadAnbar_SanadItems1.Size = new System.Drawing.Size(897, 167);
            this.ucQuickSanadAnbar_SanadItems1.TabIndex = 0;
            this.ucQuickSanadAnbar_SanadItems1.SelectedRowChanged += new System.EventHandler(this.ucQuickSanadAnbar_SanadItems1_SelectedRowChanged);
            // 
            // radStatusStrip1
            // 
            this.radStatusStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radStatusStrip1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.lblRemainQty,
            this.lblStoreName,
            this.lblStoreRemainCount,
            this.radLabelElement2,
            this.commandBarSeparator1,
            this.radSplitButtonElement1});
            this.radStatusStrip1.Location = new System.Drawing.Point(3, 184);
            this.radStatusStrip1.Name = "radStatusStrip1";
            this.radStatusStrip1.Size = new System.Drawing.Size(897, 26);
            this.radStatusStrip1.TabIndex = 2;
            this.radStatusStrip1.Text = "radStatusStrip1";
            // 
            // lblRemainQty
            // 
            this.lblRemainQty.Name = "lblRemainQty";
            this.radStatusStrip1.SetSpring(this.lblRemainQty, false);
            this.lblRemainQty.Text = "موجودی در ";
            this.lblRemainQty.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblRemainQty.TextWrap = true;
            // 
            // lblStoreName
            // 
            this.lblStoreName.Name = "lblStoreName";
            this.radStatusStrip1.SetSpring(this.lblStoreName, false);
            this.lblStoreName.Text = "نام انبار";
            this.lblStoreName.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblStoreName.TextWrap = true;
            // 
            // lblStoreRemainCount
            // 
            this.lblStoreRemainCount.ForeColor = System.Drawing.Color.Red;
            this.lblStoreRemainCount.Name = "lblStoreRemainCount";
            this.radStatusStrip1.SetSpring(this.lblStoreRemainCount, false);
            this.lblStoreRemainCount.Text = "[موجودی]";
            this.lblStoreRemainCount.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.lblStoreRemainCount.TextWrap = true;
            // 
            // radLabelElement2
            // 
            this.radLabelElement2.Name = "radLabelElement2";
            this.radStatusStrip1.SetSpring(this.radLabelElement2, true);
            this.radLabelElement2.Text = "   ";
            this.radLabelElement2.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabelElement2.TextWrap = true;
            // 
            // commandBarSeparator1
            // 
            this.commandBarSeparator1.Name = "commandBarSeparator1";
            this.radStatusStrip1.SetSpring(this.commandBarSeparator1, false);
            this.commandBarSeparator1.VisibleInOverflowMenu = false;
            // 
            // radSplitButtonElement1
            // 
            this.radSplitButtonElement1.ArrowButtonMinSize = new System.Drawing.Size(12, 12);
            this.radSplitButtonElement1.DefaultItem = null;
            this.radSplitButtonElement1.DropDownDirection = Telerik.WinControls.UI.RadDirection.Down;
            this.radSplitButtonElement1.ExpandArrowButton = false;
            this.radSplitButtonElement1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radSplitButtonElement1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.btnSelectKalaInForm});
            this.radSplitButtonElement1.Name = "radSplitButtonElement1";
            this.radStatusStrip1.SetSpring(this.radSplitButtonElement1, false);
            this.radSplitButtonElement1.Text = "کلیدهای میانبر";
            // 
            // btnSelectKalaInForm
            // 
            this.btnSelectKalaInForm.HintText = "F3";
            this.btnSelectKalaInForm.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSelectKalaInForm.Name = "btnSelectKalaInForm";
            this.btnSelectKalaInForm.Text = "انتخاب کالا در فرم جداگانه";
            this.btnSelectKalaInForm.ToolTipText = "F3";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucFormOperations1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(909, 425);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox3, 4);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Location = new System.Drawing.Point(3, 329);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(903, 57);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "خلاصه سند";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ucQuickSanadAnbar_SanadSummary1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(897, 37);
            this.panel3.TabIndex = 1;
            // 
            // ucQuickSanadAnbar_SanadSummary1
            // 
            this.ucQuickSanadAnbar_SanadSummary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuickSanadAnbar_SanadSummary1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucQuickSanadAnbar_SanadSummary1.Location = new System.Drawing.Point(0, 0);
            this.ucQuickSanadAnbar_SanadSummary1.Name = "ucQuickSanadAnbar_SanadSummary1";
            this.ucQuickSanadAnbar_SanadSummary1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucQuickSanadAnbar_SanadSummary1.ShowOverallPrice = true;
            this.ucQuickSanadAnbar_SanadSummary1.Size = new System.Drawing.Size(897, 37);
            this.ucQuickSanadAnbar_SanadSummary1.TabIndex = 0;
            // 
            // ucFormOperations1
            // 
            this.ucFormOperations1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.ucFormOperations1, 4);
            this.ucFormOperations1.Location = new System.Drawing.Point(3, 392);
            this.ucFormOperations1.Name = "ucFormOperations1";
            this.ucFormOperations1.ShowBtnAdd = false;
            this.ucFormOperations1.ShowBtnCancel = true;
            this.ucFormOperations1.ShowBtnDelete = false;
            this.ucFormOperations1.ShowBtnEdit = false;
            this.ucFormOperations1.ShowBtnHelp = true;
            this.ucFormOperations1.ShowBtnSubmit = true;
            this.ucFormOperations1.Size = new System.Drawing.Size(903, 30);
            this.ucFormOperations1.TabIndex = 4;
            this.ucFormOperations1.BtnSubmit_Clicked += new System.EventHandler(this.ucFormOperations1_BtnSubmit_Clicked);
            this.ucFormOperations1.BtnCancel_Clicked += new System.EventHandler(this.ucFormOperations1_BtnCancel_Clicked);
            // 
            // frmQuickSanadAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 425);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmQuickSanadAnbar";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت سند سریع انبار";
            this.Load += new System.EventHandler(this.frmQuickSanadAnbar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmQuickSanadAnbar_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radStatusStrip1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadDetails ucQuickSanadAnbar_SanadDetails1;
        private BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadItems ucQuickSanadAnbar_SanadItems1;
        private Panel panel1;
        private Panel panel2;
        private Telerik.WinControls.UI.RadStatusStrip radStatusStrip1;
        private Telerik.WinControls.UI.RadLabelElement lblRemainQty;
        private Telerik.WinControls.UI.RadLabelElement lblStoreName;
        private Telerik.WinControls.UI.RadLabelElement lblStoreRemainCount;
        private Telerik.WinControls.UI.RadLabelElement radLabelElement2;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator1;
        private Telerik.WinControls.UI.RadSplitButtonElement radSplitButtonElement1;
        private Telerik.WinControls.UI.RadMenuItem btnSelectKalaInForm;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox3;
        private Panel panel3;
        private BELNOREL.UserControls.QuickSanadAnbar.ucQuickSanadAnbar_SanadSummary ucQuickSanadAnbar_SanadSummary1;
        private BELNOREL.ChapyarForms.FormHelper.ucFormOperations ucFormOperations1;
    }
}
