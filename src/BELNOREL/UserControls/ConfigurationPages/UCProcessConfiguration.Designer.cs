namespace BELNOREL.UserControls.ConfigurationPages
{
    partial class UCProcessConfiguration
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
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.myTableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.btnDefaultDeletedStatusColor = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.btnDefaultDoneStatusColor = new System.Windows.Forms.Button();
            this.label94 = new System.Windows.Forms.Label();
            this.btnDefaultPrepairingStatusColor = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.btnDefaultAddedStatusColor = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.flowLayoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
            this.chxLastProcessChangeStatusToDone = new Telerik.WinControls.UI.RadCheckBox();
            this.chxDoneStatusChangeProcessToLast = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAlwaysPreparingStatusAtFirst = new Telerik.WinControls.UI.RadCheckBox();
            this.chxGetConfirmForEachProcessChange = new Telerik.WinControls.UI.RadCheckBox();
            this.chxSendSMSJustToOrders = new Telerik.WinControls.UI.RadCheckBox();
            this.chxAlwaysShowWorkbookAtFirst = new Telerik.WinControls.UI.RadCheckBox();
            this.label71 = new System.Windows.Forms.Label();
            this.panelHiddenProcess = new System.Windows.Forms.Panel();
            this.label72 = new System.Windows.Forms.Label();
            this.cmxFirstProcessID = new Telerik.WinControls.UI.RadDropDownList();
            this.label91 = new System.Windows.Forms.Label();
            this.cmxLastProcessID = new Telerik.WinControls.UI.RadDropDownList();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox25.SuspendLayout();
            this.panelScroll.SuspendLayout();
            this.myTableLayoutPanel13.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.flowLayoutPanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxLastProcessChangeStatusToDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoneStatusChangeProcessToLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPreparingStatusAtFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGetConfirmForEachProcessChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSMSJustToOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysShowWorkbookAtFirst)).BeginInit();
            this.panelHiddenProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxFirstProcessID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxLastProcessID)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.panelScroll);
            this.groupBox25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox25.Location = new System.Drawing.Point(0, 0);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(741, 509);
            this.groupBox25.TabIndex = 0;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "پیش\u200Cفرض\u200Cهای مدیریت مراحل";
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.myTableLayoutPanel13);
            this.panelScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScroll.Location = new System.Drawing.Point(3, 17);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(735, 489);
            this.panelScroll.TabIndex = 0;
            // 
            // myTableLayoutPanel13
            // 
            this.myTableLayoutPanel13.AutoSize = true;
            this.myTableLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.myTableLayoutPanel13.ColumnCount = 2;
            this.myTableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel13.Controls.Add(this.groupBox24, 0, 0);
            this.myTableLayoutPanel13.Controls.Add(this.flowLayoutPanel17, 0, 1);
            this.myTableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTableLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.myTableLayoutPanel13.Name = "myTableLayoutPanel13";
            this.myTableLayoutPanel13.RowCount = 2;
            this.myTableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel13.Size = new System.Drawing.Size(735, 260);
            this.myTableLayoutPanel13.TabIndex = 0;
            // 
            // groupBox24
            // 
            this.groupBox24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.myTableLayoutPanel13.SetColumnSpan(this.groupBox24, 2);
            this.groupBox24.Controls.Add(this.tableLayoutPanel1);
            this.groupBox24.Location = new System.Drawing.Point(212, 3);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(520, 97);
            this.groupBox24.TabIndex = 23;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "رنگهای پیش\u200Cفرض وضعیت\u200Cها";
            // 
            // btnDefaultDeletedStatusColor
            // 
            this.btnDefaultDeletedStatusColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultDeletedStatusColor.BackColor = System.Drawing.Color.DarkBlue;
            this.btnDefaultDeletedStatusColor.Location = new System.Drawing.Point(190, 32);
            this.btnDefaultDeletedStatusColor.Name = "btnDefaultDeletedStatusColor";
            this.btnDefaultDeletedStatusColor.Size = new System.Drawing.Size(89, 23);
            this.btnDefaultDeletedStatusColor.TabIndex = 2;
            this.btnDefaultDeletedStatusColor.Text = "انتخاب رنگ";
            this.btnDefaultDeletedStatusColor.UseVisualStyleBackColor = false;
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(285, 37);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(59, 13);
            this.label95.TabIndex = 0;
            this.label95.Text = "حذف شده:";
            // 
            // btnDefaultDoneStatusColor
            // 
            this.btnDefaultDoneStatusColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultDoneStatusColor.BackColor = System.Drawing.Color.DarkGray;
            this.btnDefaultDoneStatusColor.Location = new System.Drawing.Point(190, 3);
            this.btnDefaultDoneStatusColor.Name = "btnDefaultDoneStatusColor";
            this.btnDefaultDoneStatusColor.Size = new System.Drawing.Size(89, 23);
            this.btnDefaultDoneStatusColor.TabIndex = 2;
            this.btnDefaultDoneStatusColor.Text = "انتخاب رنگ";
            this.btnDefaultDoneStatusColor.UseVisualStyleBackColor = false;
            // 
            // label94
            // 
            this.label94.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(285, 8);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(56, 13);
            this.label94.TabIndex = 0;
            this.label94.Text = "تمام شده:";
            // 
            // btnDefaultPrepairingStatusColor
            // 
            this.btnDefaultPrepairingStatusColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultPrepairingStatusColor.BackColor = System.Drawing.Color.HotPink;
            this.btnDefaultPrepairingStatusColor.Location = new System.Drawing.Point(350, 32);
            this.btnDefaultPrepairingStatusColor.Name = "btnDefaultPrepairingStatusColor";
            this.btnDefaultPrepairingStatusColor.Size = new System.Drawing.Size(89, 23);
            this.btnDefaultPrepairingStatusColor.TabIndex = 2;
            this.btnDefaultPrepairingStatusColor.Text = "انتخاب رنگ";
            this.btnDefaultPrepairingStatusColor.UseVisualStyleBackColor = false;
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(445, 37);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(66, 13);
            this.label93.TabIndex = 0;
            this.label93.Text = "در حال انجام:";
            // 
            // btnDefaultAddedStatusColor
            // 
            this.btnDefaultAddedStatusColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefaultAddedStatusColor.BackColor = System.Drawing.Color.LightBlue;
            this.btnDefaultAddedStatusColor.Location = new System.Drawing.Point(350, 3);
            this.btnDefaultAddedStatusColor.Name = "btnDefaultAddedStatusColor";
            this.btnDefaultAddedStatusColor.Size = new System.Drawing.Size(89, 23);
            this.btnDefaultAddedStatusColor.TabIndex = 2;
            this.btnDefaultAddedStatusColor.Text = "انتخاب رنگ";
            this.btnDefaultAddedStatusColor.UseVisualStyleBackColor = false;
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(445, 8);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(53, 13);
            this.label92.TabIndex = 0;
            this.label92.Text = "ثبت شده:";
            // 
            // flowLayoutPanel17
            // 
            this.flowLayoutPanel17.AutoSize = true;
            this.myTableLayoutPanel13.SetColumnSpan(this.flowLayoutPanel17, 2);
            this.flowLayoutPanel17.Controls.Add(this.chxLastProcessChangeStatusToDone);
            this.flowLayoutPanel17.Controls.Add(this.chxDoneStatusChangeProcessToLast);
            this.flowLayoutPanel17.Controls.Add(this.chxAlwaysPreparingStatusAtFirst);
            this.flowLayoutPanel17.Controls.Add(this.chxGetConfirmForEachProcessChange);
            this.flowLayoutPanel17.Controls.Add(this.chxSendSMSJustToOrders);
            this.flowLayoutPanel17.Controls.Add(this.chxAlwaysShowWorkbookAtFirst);
            this.flowLayoutPanel17.Controls.Add(this.label71);
            this.flowLayoutPanel17.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel17.Location = new System.Drawing.Point(289, 106);
            this.flowLayoutPanel17.Name = "flowLayoutPanel17";
            this.flowLayoutPanel17.Size = new System.Drawing.Size(443, 151);
            this.flowLayoutPanel17.TabIndex = 29;
            // 
            // chxLastProcessChangeStatusToDone
            // 
            this.chxLastProcessChangeStatusToDone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxLastProcessChangeStatusToDone.Location = new System.Drawing.Point(125, 3);
            this.chxLastProcessChangeStatusToDone.Name = "chxLastProcessChangeStatusToDone";
            this.chxLastProcessChangeStatusToDone.Size = new System.Drawing.Size(315, 17);
            this.chxLastProcessChangeStatusToDone.TabIndex = 27;
            this.chxLastProcessChangeStatusToDone.Text = "سفارشی که به آخرین مرحله رسید، به وضعیت تمام شده برود.";
            // 
            // chxDoneStatusChangeProcessToLast
            // 
            this.chxDoneStatusChangeProcessToLast.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxDoneStatusChangeProcessToLast.Location = new System.Drawing.Point(47, 26);
            this.chxDoneStatusChangeProcessToLast.Name = "chxDoneStatusChangeProcessToLast";
            this.chxDoneStatusChangeProcessToLast.Size = new System.Drawing.Size(393, 17);
            this.chxDoneStatusChangeProcessToLast.TabIndex = 27;
            this.chxDoneStatusChangeProcessToLast.Text = "سفارشی که به وضعیت تمام شده رفت، مرحله آن نیز به آخرین مرحله تغییر کند.";
            // 
            // chxAlwaysPreparingStatusAtFirst
            // 
            this.chxAlwaysPreparingStatusAtFirst.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysPreparingStatusAtFirst.Location = new System.Drawing.Point(128, 49);
            this.chxAlwaysPreparingStatusAtFirst.Name = "chxAlwaysPreparingStatusAtFirst";
            this.chxAlwaysPreparingStatusAtFirst.Size = new System.Drawing.Size(312, 17);
            this.chxAlwaysPreparingStatusAtFirst.TabIndex = 27;
            this.chxAlwaysPreparingStatusAtFirst.Text = "بعد از ثبت سفارش بلافاصله در وضعیت در حال انجام قرار بگیرد.";
            // 
            // chxGetConfirmForEachProcessChange
            // 
            this.chxGetConfirmForEachProcessChange.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxGetConfirmForEachProcessChange.Location = new System.Drawing.Point(238, 72);
            this.chxGetConfirmForEachProcessChange.Name = "chxGetConfirmForEachProcessChange";
            this.chxGetConfirmForEachProcessChange.Size = new System.Drawing.Size(202, 17);
            this.chxGetConfirmForEachProcessChange.TabIndex = 27;
            this.chxGetConfirmForEachProcessChange.Text = "گرفتن تایید از کاربر برای هر تغییر مرحله";
            // 
            // chxSendSMSJustToOrders
            // 
            this.chxSendSMSJustToOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxSendSMSJustToOrders.Location = new System.Drawing.Point(211, 95);
            this.chxSendSMSJustToOrders.Name = "chxSendSMSJustToOrders";
            this.chxSendSMSJustToOrders.Size = new System.Drawing.Size(229, 17);
            this.chxSendSMSJustToOrders.TabIndex = 27;
            this.chxSendSMSJustToOrders.Text = "ارسال پیامک فقط برای سفارشات انجام شود";
            // 
            // chxAlwaysShowWorkbookAtFirst
            // 
            this.chxAlwaysShowWorkbookAtFirst.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxAlwaysShowWorkbookAtFirst.Location = new System.Drawing.Point(69, 118);
            this.chxAlwaysShowWorkbookAtFirst.Name = "chxAlwaysShowWorkbookAtFirst";
            this.chxAlwaysShowWorkbookAtFirst.Size = new System.Drawing.Size(371, 17);
            this.chxAlwaysShowWorkbookAtFirst.TabIndex = 26;
            this.chxAlwaysShowWorkbookAtFirst.Text = "مشاهده کارتابل در ابتدای ورود به برنامه (شامل سفارش\u200Cهای در حال انجام)";
            this.chxAlwaysShowWorkbookAtFirst.Visible = false;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(3, 138);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(437, 13);
            this.label71.TabIndex = 25;
            this.label71.Text = "اولین مرحله\u200Cای که یک سفارش بعد از این که به وضعیت در حال انجام رفت را در زیر مشخص کنید.";
            this.label71.Visible = false;
            // 
            // panelHiddenProcess
            // 
            this.panelHiddenProcess.Controls.Add(this.label72);
            this.panelHiddenProcess.Controls.Add(this.cmxFirstProcessID);
            this.panelHiddenProcess.Controls.Add(this.label91);
            this.panelHiddenProcess.Controls.Add(this.cmxLastProcessID);
            this.panelHiddenProcess.Location = new System.Drawing.Point(-4000, -4000);
            this.panelHiddenProcess.Name = "panelHiddenProcess";
            this.panelHiddenProcess.Size = new System.Drawing.Size(400, 120);
            this.panelHiddenProcess.TabIndex = 1;
            this.panelHiddenProcess.Visible = false;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(3, 9);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(123, 13);
            this.label72.TabIndex = 0;
            this.label72.Text = "اولین مرحله در حال انجام:";
            // 
            // cmxFirstProcessID
            // 
            this.cmxFirstProcessID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxFirstProcessID.Location = new System.Drawing.Point(130, 6);
            this.cmxFirstProcessID.Name = "cmxFirstProcessID";
            this.cmxFirstProcessID.Size = new System.Drawing.Size(200, 20);
            this.cmxFirstProcessID.TabIndex = 1;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(3, 40);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(126, 13);
            this.label91.TabIndex = 2;
            this.label91.Text = "آخرین مرحله در حال انجام:";
            // 
            // cmxLastProcessID
            // 
            this.cmxLastProcessID.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxLastProcessID.Location = new System.Drawing.Point(130, 37);
            this.cmxLastProcessID.Name = "cmxLastProcessID";
            this.cmxLastProcessID.Size = new System.Drawing.Size(200, 20);
            this.cmxLastProcessID.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.label92, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDefaultDeletedStatusColor, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label93, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDefaultDoneStatusColor, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label95, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnDefaultAddedStatusColor, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnDefaultPrepairingStatusColor, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label94, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(514, 77);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // UCProcessConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox25);
            this.Controls.Add(this.panelHiddenProcess);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCProcessConfiguration";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(741, 509);
            this.groupBox25.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            this.panelScroll.PerformLayout();
            this.myTableLayoutPanel13.ResumeLayout(false);
            this.myTableLayoutPanel13.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.flowLayoutPanel17.ResumeLayout(false);
            this.flowLayoutPanel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxLastProcessChangeStatusToDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDoneStatusChangeProcessToLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysPreparingStatusAtFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxGetConfirmForEachProcessChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSendSMSJustToOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAlwaysShowWorkbookAtFirst)).EndInit();
            this.panelHiddenProcess.ResumeLayout(false);
            this.panelHiddenProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxFirstProcessID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxLastProcessID)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.TableLayoutPanel myTableLayoutPanel13;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Button btnDefaultDeletedStatusColor;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Button btnDefaultDoneStatusColor;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Button btnDefaultPrepairingStatusColor;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Button btnDefaultAddedStatusColor;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel17;
        private Telerik.WinControls.UI.RadCheckBox chxLastProcessChangeStatusToDone;
        private Telerik.WinControls.UI.RadCheckBox chxDoneStatusChangeProcessToLast;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysPreparingStatusAtFirst;
        private Telerik.WinControls.UI.RadCheckBox chxGetConfirmForEachProcessChange;
        private Telerik.WinControls.UI.RadCheckBox chxSendSMSJustToOrders;
        private Telerik.WinControls.UI.RadCheckBox chxAlwaysShowWorkbookAtFirst;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panelHiddenProcess;
        private System.Windows.Forms.Label label72;
        private Telerik.WinControls.UI.RadDropDownList cmxFirstProcessID;
        private System.Windows.Forms.Label label91;
        private Telerik.WinControls.UI.RadDropDownList cmxLastProcessID;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
