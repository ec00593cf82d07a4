using BELNOREL.UserControls;
using System.Windows.Forms;

namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCDefaultTextsConfiguration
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCDefaultTextsConfiguration));
			this.panelScroll = new System.Windows.Forms.Panel();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.smsMessagesPage = new Telerik.WinControls.UI.RadPageView();
			this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtOrderAddedSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.radPageViewPage2 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtPishfactorAddedSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.radPageViewPage4 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtTransactionSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.radPageViewPage5 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtNewCustomerSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.radPageViewPage6 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtChequeSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.radPageViewPage7 = new Telerik.WinControls.UI.RadPageViewPage();
			this.txtThankCallSMS = new BELNOREL.UserControls.UCSmsChooser();
			this.olvVariablesInSMS = new BELNOREL.UserControls.ucFormula();
			this.panelScroll.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.smsMessagesPage)).BeginInit();
			this.smsMessagesPage.SuspendLayout();
			this.radPageViewPage1.SuspendLayout();
			this.radPageViewPage2.SuspendLayout();
			this.radPageViewPage4.SuspendLayout();
			this.radPageViewPage5.SuspendLayout();
			this.radPageViewPage6.SuspendLayout();
			this.radPageViewPage7.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelScroll
			// 
			this.panelScroll.AutoScroll = true;
			this.panelScroll.Controls.Add(this.groupBox12);
			this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelScroll.Location = new System.Drawing.Point(0, 0);
			this.panelScroll.Name = "panelScroll";
			this.panelScroll.Size = new System.Drawing.Size(741, 437);
			this.panelScroll.TabIndex = 0;
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.tableLayoutPanel3);
			this.groupBox12.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox12.Location = new System.Drawing.Point(0, 0);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(741, 415);
			this.groupBox12.TabIndex = 0;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "متن‌های پیش‌فرض";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Controls.Add(this.smsMessagesPage, 1, 0);
			this.tableLayoutPanel3.Controls.Add(this.olvVariablesInSMS, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 2;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(735, 396);
			this.tableLayoutPanel3.TabIndex = 8;
			// 
			// smsMessagesPage
			// 
			this.smsMessagesPage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.smsMessagesPage.Controls.Add(this.radPageViewPage1);
			this.smsMessagesPage.Controls.Add(this.radPageViewPage2);
			this.smsMessagesPage.Controls.Add(this.radPageViewPage4);
			this.smsMessagesPage.Controls.Add(this.radPageViewPage5);
			this.smsMessagesPage.Controls.Add(this.radPageViewPage6);
			this.smsMessagesPage.Controls.Add(this.radPageViewPage7);
			this.smsMessagesPage.DefaultPage = this.radPageViewPage1;
			this.smsMessagesPage.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.smsMessagesPage.Location = new System.Drawing.Point(3, 3);
			this.smsMessagesPage.Name = "smsMessagesPage";
			this.smsMessagesPage.SelectedPage = this.radPageViewPage1;
			this.smsMessagesPage.Size = new System.Drawing.Size(435, 374);
			this.smsMessagesPage.TabIndex = 7;
			this.smsMessagesPage.Text = "radPageView1";
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.smsMessagesPage.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.Scroll;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.smsMessagesPage.GetChildAt(0))).StripAlignment = Telerik.WinControls.UI.StripViewAlignment.Right;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.smsMessagesPage.GetChildAt(0))).ItemSpacing = 0;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.smsMessagesPage.GetChildAt(0))).ItemSizeMode = Telerik.WinControls.UI.PageViewItemSizeMode.EqualHeight;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.smsMessagesPage.GetChildAt(0))).ItemContentOrientation = Telerik.WinControls.UI.PageViewContentOrientation.Horizontal;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.AutoSize = true;
            this.radPageViewPage1.Controls.Add(this.txtOrderAddedSMS);
            this.radPageViewPage1.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage1.Image")));
            this.radPageViewPage1.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage1.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Size = new System.Drawing.Size(270, 353);
            this.radPageViewPage1.Text = "متن ثبت سفارش";
            // 
            // txtOrderAddedSMS
            // 
            this.txtOrderAddedSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderAddedSMS.Location = new System.Drawing.Point(0, 0);
            this.txtOrderAddedSMS.MessageBodyLabelIsVisible = false;
            this.txtOrderAddedSMS.Name = "txtOrderAddedSMS";
            this.txtOrderAddedSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderAddedSMS.Size = new System.Drawing.Size(270, 353);
            this.txtOrderAddedSMS.TabIndex = 0;
            // 
            // radPageViewPage2
            // 
            this.radPageViewPage2.Controls.Add(this.txtPishfactorAddedSMS);
            this.radPageViewPage2.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage2.Image")));
            this.radPageViewPage2.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage2.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage2.Name = "radPageViewPage2";
            this.radPageViewPage2.Size = new System.Drawing.Size(203, 353);
            this.radPageViewPage2.Text = "متن ثبت پیش‌فاکتور";
            // 
            // txtPishfactorAddedSMS
            // 
            this.txtPishfactorAddedSMS.AutoSize = true;
            this.txtPishfactorAddedSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPishfactorAddedSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPishfactorAddedSMS.Location = new System.Drawing.Point(0, 0);
            this.txtPishfactorAddedSMS.MessageBodyLabelIsVisible = false;
            this.txtPishfactorAddedSMS.Name = "txtPishfactorAddedSMS";
            this.txtPishfactorAddedSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPishfactorAddedSMS.Size = new System.Drawing.Size(203, 353);
            this.txtPishfactorAddedSMS.TabIndex = 0;
            // 
            // radPageViewPage4
            // 
            this.radPageViewPage4.Controls.Add(this.txtTransactionSMS);
            this.radPageViewPage4.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage4.Image")));
            this.radPageViewPage4.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage4.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage4.Name = "radPageViewPage4";
            this.radPageViewPage4.Size = new System.Drawing.Size(203, 353);
            this.radPageViewPage4.Text = "متن تراکنش حسابداری";
            // 
            // txtTransactionSMS
            // 
            this.txtTransactionSMS.AutoSize = true;
            this.txtTransactionSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtTransactionSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransactionSMS.Location = new System.Drawing.Point(0, 0);
            this.txtTransactionSMS.MessageBodyLabelIsVisible = false;
            this.txtTransactionSMS.Name = "txtTransactionSMS";
            this.txtTransactionSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTransactionSMS.Size = new System.Drawing.Size(203, 353);
            this.txtTransactionSMS.TabIndex = 0;
            // 
            // radPageViewPage5
            // 
            this.radPageViewPage5.Controls.Add(this.txtNewCustomerSMS);
            this.radPageViewPage5.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage5.Image")));
            this.radPageViewPage5.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage5.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage5.Name = "radPageViewPage5";
            this.radPageViewPage5.Size = new System.Drawing.Size(203, 353);
            this.radPageViewPage5.Text = "متن خوشامدگویی";
            // 
            // txtNewCustomerSMS
            // 
            this.txtNewCustomerSMS.AutoSize = true;
            this.txtNewCustomerSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtNewCustomerSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNewCustomerSMS.Location = new System.Drawing.Point(0, 0);
            this.txtNewCustomerSMS.MessageBodyLabelIsVisible = false;
            this.txtNewCustomerSMS.Name = "txtNewCustomerSMS";
            this.txtNewCustomerSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewCustomerSMS.Size = new System.Drawing.Size(203, 353);
            this.txtNewCustomerSMS.TabIndex = 0;
            // 
            // radPageViewPage6
            // 
            this.radPageViewPage6.Controls.Add(this.txtChequeSMS);
            this.radPageViewPage6.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage6.Image")));
            this.radPageViewPage6.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage6.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage6.Name = "radPageViewPage6";
            this.radPageViewPage6.Size = new System.Drawing.Size(203, 353);
            this.radPageViewPage6.Text = "متن سررسید چک";
            // 
            // txtChequeSMS
            // 
            this.txtChequeSMS.AutoSize = true;
            this.txtChequeSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtChequeSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChequeSMS.Location = new System.Drawing.Point(0, 0);
            this.txtChequeSMS.MessageBodyLabelIsVisible = false;
            this.txtChequeSMS.Name = "txtChequeSMS";
            this.txtChequeSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChequeSMS.Size = new System.Drawing.Size(203, 353);
            this.txtChequeSMS.TabIndex = 0;
            // 
            // radPageViewPage7
            // 
            this.radPageViewPage7.Controls.Add(this.txtThankCallSMS);
            this.radPageViewPage7.Image = ((System.Drawing.Image)(resources.GetObject("radPageViewPage7.Image")));
            this.radPageViewPage7.ItemSize = new System.Drawing.SizeF(145F, 32F);
            this.radPageViewPage7.Location = new System.Drawing.Point(10, 10);
            this.radPageViewPage7.Name = "radPageViewPage7";
            this.radPageViewPage7.Size = new System.Drawing.Size(270, 353);
            this.radPageViewPage7.Text = "متن تشکر تماس";
            // 
            // txtThankCallSMS
            // 
            this.txtThankCallSMS.AutoSize = true;
            this.txtThankCallSMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtThankCallSMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtThankCallSMS.Location = new System.Drawing.Point(0, 0);
            this.txtThankCallSMS.MessageBodyLabelIsVisible = false;
            this.txtThankCallSMS.Name = "txtThankCallSMS";
            this.txtThankCallSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtThankCallSMS.Size = new System.Drawing.Size(270, 353);
            this.txtThankCallSMS.TabIndex = 0;
            // 
            // olvVariablesInSMS
            // 
            this.olvVariablesInSMS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvVariablesInSMS.DesignOrientation = System.Windows.Forms.Orientation.Horizontal;
            this.olvVariablesInSMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.olvVariablesInSMS.Formula = "";
            this.olvVariablesInSMS.FormulaFillType = BELNOREL.ChapyarBT.Utils.variable.VariablesFillTypeEnum.None;
            this.olvVariablesInSMS.FormulaIsVisible = false;
            this.olvVariablesInSMS.FormulaLableText = "فرمول :";
            this.olvVariablesInSMS.FormulaTextRightToLeft = System.Windows.Forms.RightToLeft.No;
            this.olvVariablesInSMS.Location = new System.Drawing.Point(444, 3);
            this.olvVariablesInSMS.Name = "olvVariablesInSMS";
            this.olvVariablesInSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.olvVariablesInSMS.Size = new System.Drawing.Size(288, 374);
            this.olvVariablesInSMS.TabIndex = 8;
            // 
            // UCDefaultTextsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelScroll);
            this.Name = "UCDefaultTextsConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 437);
            this.panelScroll.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.smsMessagesPage)).EndInit();
            this.smsMessagesPage.ResumeLayout(false);
            this.smsMessagesPage.PerformLayout();
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage2.ResumeLayout(false);
            this.radPageViewPage2.PerformLayout();
            this.radPageViewPage4.ResumeLayout(false);
            this.radPageViewPage4.PerformLayout();
            this.radPageViewPage5.ResumeLayout(false);
            this.radPageViewPage5.PerformLayout();
            this.radPageViewPage6.ResumeLayout(false);
            this.radPageViewPage6.PerformLayout();
            this.radPageViewPage7.ResumeLayout(false);
            this.radPageViewPage7.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        private Panel panelScroll;
        private GroupBox groupBox12;
        private TableLayoutPanel tableLayoutPanel3;
        private Telerik.WinControls.UI.RadPageView smsMessagesPage;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage4;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage5;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage6;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage7;
        private UCSmsChooser txtOrderAddedSMS;
        private UCSmsChooser txtPishfactorAddedSMS;
        private UCSmsChooser txtTransactionSMS;
        private UCSmsChooser txtNewCustomerSMS;
        private UCSmsChooser txtChequeSMS;
        private UCSmsChooser txtThankCallSMS;
        private ucFormula olvVariablesInSMS;
    }
}
