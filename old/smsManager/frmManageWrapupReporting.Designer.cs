namespace smsManager {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.Data;
    using Telerik.WinControls.Layouts;
    using Telerik.WinControls.Primitives;
    using Telerik.WinControls.UI;
    using Telerik.WinControls.UI.Data;
    
    
    partial class frmManageWrapupReporting {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageWrapupReporting));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radCommandBar2 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement2 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement2 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnStartStop = new Telerik.WinControls.UI.CommandBarButton();
            this.btnRefreshTables = new Telerik.WinControls.UI.CommandBarButton();
            this.dgvWrapupLog = new mChapyar.user_control.DerivedControl.MyRadGridView();
            this.radGridView2 = new mChapyar.user_control.DerivedControl.MyRadGridView();
            this.wrapupLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.smsDataSet = new smsDataSet();
            this.wrapupLogTableAdapter = new smsManager.smsDataSetTableAdapters.WrapupLogTableAdapter();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWrapupLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWrapupLog.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wrapupLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.radCommandBar2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgvWrapupLog, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(626, 414);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radCommandBar2
            // 
            this.radCommandBar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar2.Location = new System.Drawing.Point(3, 3);
            this.radCommandBar2.Name = "radCommandBar2";
            this.radCommandBar2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCommandBar2.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement2});
            this.radCommandBar2.Size = new System.Drawing.Size(620, 33);
            this.radCommandBar2.TabIndex = 2;
            this.radCommandBar2.Text = "radCommandBar2";
            this.radCommandBar2.Visible = false;
            // 
            // commandBarRowElement2
            // 
            this.commandBarRowElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement2.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement2.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement2});
            this.commandBarRowElement2.Text = "";
            this.commandBarRowElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarRowElement2.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            // 
            // commandBarStripElement2
            // 
            this.commandBarStripElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.commandBarStripElement2.DisplayName = "commandBarStripElement2";
            this.commandBarStripElement2.Grip.Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            this.commandBarStripElement2.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.btnStartStop,
            this.btnRefreshTables});
            this.commandBarStripElement2.Name = "commandBarStripElement2";
            this.commandBarStripElement2.OverflowButton.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            this.commandBarStripElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            ((Telerik.WinControls.UI.RadCommandBarGrip)(this.commandBarStripElement2.GetChildAt(0))).Visibility = Telerik.WinControls.ElementVisibility.Hidden;
            ((Telerik.WinControls.UI.RadCommandBarOverflowButton)(this.commandBarStripElement2.GetChildAt(2))).Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            // 
            // btnStartStop
            // 
            this.btnStartStop.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnStartStop.DisplayName = "commandBarButton1";
            this.btnStartStop.DrawText = true;
            this.btnStartStop.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnStartStop.Image = global::smsManager.Properties.Resources.play3;
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Text = "ارسال و دریافت";
            this.btnStartStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStartStop.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // btnRefreshTables
            // 
            this.btnRefreshTables.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnRefreshTables.DisplayName = "commandBarButton1";
            this.btnRefreshTables.DrawText = true;
            this.btnRefreshTables.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRefreshTables.Image = global::smsManager.Properties.Resources.refresh_play_16x16_2;
            this.btnRefreshTables.Name = "btnRefreshTables";
            this.btnRefreshTables.Text = "بروزرسانی جداول";
            this.btnRefreshTables.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefreshTables.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.btnRefreshTables.Click += new System.EventHandler(this.btnRefreshTables_Click);
            // 
            // dgvWrapupLog
            // 
            this.dgvWrapupLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWrapupLog.AutoSizeRows = true;
            this.dgvWrapupLog.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvWrapupLog.ChooseColumnName = "MyChooseColumn";
            this.dgvWrapupLog.ChoosedIDs = ((System.Collections.Generic.List<int>)(resources.GetObject("dgvWrapupLog.ChoosedIDs")));
            this.dgvWrapupLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvWrapupLog.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvWrapupLog.ForeColor = System.Drawing.Color.Black;
            this.dgvWrapupLog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvWrapupLog.Location = new System.Drawing.Point(3, 42);
            this.dgvWrapupLog.MasterTemplate.AllowAddNewRow = false;
            this.dgvWrapupLog.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "شناسه";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "wrapupID";
            gridViewDecimalColumn2.HeaderText = "شناسه خلاصه گزارش";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "wrapupID";
            gridViewDecimalColumn2.Width = 112;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "status";
            gridViewDecimalColumn3.HeaderText = "وضعیت";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "status";
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "wrapupTypeName";
            gridViewTextBoxColumn1.HeaderText = "نوع گزارش";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "wrapupTypeName";
            gridViewTextBoxColumn1.Width = 140;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "entryDate";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "entryDate";
            gridViewDateTimeColumn1.Width = 73;
            gridViewDateTimeColumn2.EnableExpressionEditor = false;
            gridViewDateTimeColumn2.FieldName = "sendDate";
            gridViewDateTimeColumn2.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn2.HeaderText = "تاریخ ارسال";
            gridViewDateTimeColumn2.IsAutoGenerated = true;
            gridViewDateTimeColumn2.Name = "sendDate";
            gridViewDateTimeColumn2.Width = 84;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "descriptionLog";
            gridViewTextBoxColumn3.HeaderText = "توضیحات";
            gridViewTextBoxColumn3.HeaderTextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "descriptionLog";
            gridViewTextBoxColumn3.Width = 500;
            gridViewTextBoxColumn3.WrapText = true;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "telegramRequestID";
            gridViewDecimalColumn4.HeaderText = "شناسه درخواست تلگرامی";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "telegramRequestID";
            gridViewDecimalColumn4.Width = 136;
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvWrapupLog.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvWrapupLog.MasterTemplate.DataSource = this.wrapupLogBindingSource;
            this.dgvWrapupLog.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dgvWrapupLog.Name = "dgvWrapupLog";
            this.dgvWrapupLog.ReadOnly = true;
            this.dgvWrapupLog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvWrapupLog.ShowChooseColumn = false;
            this.dgvWrapupLog.Size = new System.Drawing.Size(620, 369);
            this.dgvWrapupLog.TabIndex = 0;
            this.dgvWrapupLog.Text = "radGridView1";
            this.dgvWrapupLog.UniqueColumnName = "id";
            this.dgvWrapupLog.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvWrapupLog_CellFormatting);
            // 
            // radGridView2
            // 
            this.radGridView2.ChooseColumnName = "MyChooseColumn";
            this.radGridView2.ChoosedIDs = ((System.Collections.Generic.List<int>)(resources.GetObject("radGridView2.ChoosedIDs")));
            this.radGridView2.Location = new System.Drawing.Point(0, 0);
            this.radGridView2.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.radGridView2.Name = "radGridView2";
            this.radGridView2.ShowChooseColumn = false;
            this.radGridView2.Size = new System.Drawing.Size(240, 150);
            this.radGridView2.TabIndex = 1;
            this.radGridView2.Text = "radGridView2";
            this.radGridView2.UniqueColumnName = "id";
            // 
            // wrapupLogBindingSource
            // 
            this.wrapupLogBindingSource.DataMember = "WrapupLog";
            this.wrapupLogBindingSource.DataSource = this.smsDataSet;
            // 
            // smsDataSet
            // 
            this.smsDataSet.DataSetName = "smsDataSet";
            this.smsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // wrapupLogTableAdapter
            // 
            this.wrapupLogTableAdapter.ClearBeforeFill = true;
            // 
            // frmManageWrapupReporting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 414);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.radGridView2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frmManageWrapupReporting";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال گزارشات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageWrapupReporting_FormClosing);
            this.Load += new System.EventHandler(this.frmManageWrapupReporting_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWrapupLog.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWrapupLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wrapupLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private mChapyar.user_control.DerivedControl.MyRadGridView dgvWrapupLog;
        private smsDataSet smsDataSet;
        private System.Windows.Forms.BindingSource wrapupLogBindingSource;
        private smsManager.smsDataSetTableAdapters.WrapupLogTableAdapter wrapupLogTableAdapter;
        private mChapyar.user_control.DerivedControl.MyRadGridView radGridView2;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar2;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement2;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement2;
        private Telerik.WinControls.UI.CommandBarButton btnStartStop;
        private Telerik.WinControls.UI.CommandBarButton btnRefreshTables;
    }
}
