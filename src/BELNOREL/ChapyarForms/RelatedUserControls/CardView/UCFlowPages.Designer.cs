namespace BELNOREL.ChapyarForms.RelatedUserControls.CardView
{
    partial class UCFlowPages
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pageViewMain = new Telerik.WinControls.UI.RadPageView();
            this.pnlRefreshBar = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRefresh = new Telerik.WinControls.UI.RadButton();
            this.btnCancelRefresh = new Telerik.WinControls.UI.RadButton();
            this.lblAutoRefreshReminder = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerAutoRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).BeginInit();
            this.pnlRefreshBar.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRefresh)).BeginInit();
            this.SuspendLayout();
            // 
            // pageViewMain
            // 
            this.pageViewMain.AllowDrop = true;
            this.pageViewMain.AllowShowFocusCues = true;
            this.pageViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageViewMain.Location = new System.Drawing.Point(0, 0);
            this.pageViewMain.Name = "pageViewMain";
            this.pageViewMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pageViewMain.Size = new System.Drawing.Size(759, 405);
            this.pageViewMain.TabIndex = 1;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pageViewMain.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // pnlRefreshBar
            // 
            this.pnlRefreshBar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlRefreshBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pnlRefreshBar.Controls.Add(this.tableLayoutPanel1);
            this.pnlRefreshBar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlRefreshBar.Location = new System.Drawing.Point(55, 8);
            this.pnlRefreshBar.Name = "pnlRefreshBar";
            this.pnlRefreshBar.Size = new System.Drawing.Size(674, 54);
            this.pnlRefreshBar.TabIndex = 6;
            this.pnlRefreshBar.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnCancelRefresh, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAutoRefreshReminder, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(117, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(450, 45);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "ثانیه دیگر به روز رسانی انجام می شود";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.label3, 4);
            this.label3.Location = new System.Drawing.Point(90, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(270, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "داده ها منقضی شده و نیاز به بروزرسانی می باشد";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(80, 16);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(91, 24);
            this.btnRefresh.TabIndex = 2;
            this.btnRefresh.Text = "اکنون انجام شود";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnCancelRefresh
            // 
            this.btnCancelRefresh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancelRefresh.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelRefresh.Location = new System.Drawing.Point(3, 16);
            this.btnCancelRefresh.Name = "btnCancelRefresh";
            this.btnCancelRefresh.Size = new System.Drawing.Size(71, 24);
            this.btnCancelRefresh.TabIndex = 2;
            this.btnCancelRefresh.Text = "انصراف";
            this.btnCancelRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelRefresh.Click += new System.EventHandler(this.btnCancelRefresh_Click);
            // 
            // lblAutoRefreshReminder
            // 
            this.lblAutoRefreshReminder.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblAutoRefreshReminder.AutoSize = true;
            this.lblAutoRefreshReminder.ForeColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lblAutoRefreshReminder.Location = new System.Drawing.Point(425, 22);
            this.lblAutoRefreshReminder.Name = "lblAutoRefreshReminder";
            this.lblAutoRefreshReminder.Size = new System.Drawing.Size(21, 13);
            this.lblAutoRefreshReminder.TabIndex = 3;
            this.lblAutoRefreshReminder.Text = "10";
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timerAutoRefresh
            // 
            this.timerAutoRefresh.Tick += new System.EventHandler(this.timerAutoRefresh_Tick);
            // 
            // UCFlowPages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRefreshBar);
            this.Controls.Add(this.pageViewMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UCFlowPages";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(759, 405);
            ((System.ComponentModel.ISupportInitialize)(this.pageViewMain)).EndInit();
            this.pnlRefreshBar.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRefresh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadPageView pageViewMain;
        private System.Windows.Forms.Panel pnlRefreshBar;
        private Telerik.WinControls.UI.RadButton btnRefresh;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private Telerik.WinControls.UI.RadButton btnCancelRefresh;
        private System.Windows.Forms.Label lblAutoRefreshReminder;
        private System.Windows.Forms.Timer timerAutoRefresh;
    }
}
