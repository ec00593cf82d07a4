namespace BELNOREL.UserControls
{
    partial class UCTableName
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadCheckedListBox chklstTableName;
        private BELNOREL.Controls.RadFarsiTextBox txtTableNameFilter;
        private Telerik.WinControls.UI.RadButton btnaTableNameFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSelectedSummary;
        private System.Windows.Forms.ToolTip toolTipSummary;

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
            this.components = new System.ComponentModel.Container();
            this.chklstTableName = new Telerik.WinControls.UI.RadCheckedListBox();
            this.txtTableNameFilter = new BELNOREL.Controls.RadFarsiTextBox();
            this.btnaTableNameFilter = new Telerik.WinControls.UI.RadButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblSelectedSummary = new System.Windows.Forms.Label();
            this.toolTipSummary = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chklstTableName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableNameFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnaTableNameFilter)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            this.tableLayoutPanel1.SetColumnSpan(this.chklstTableName, 2);
            this.chklstTableName.KeyboardSearchEnabled = true;
            this.chklstTableName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklstTableName.Location = new System.Drawing.Point(0, 26);
            this.chklstTableName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.chklstTableName.Name = "chklstTableName";
            this.chklstTableName.Size = new System.Drawing.Size(227, 68);
            this.chklstTableName.TabIndex = 17;
            this.chklstTableName.Text = "radCheckedListBox1";
            this.chklstTableName.ItemCheckedChanged += new Telerik.WinControls.UI.ListViewItemEventHandler(this.ChklstTableName_ItemCheckedChanged);
            // 
            // txtTableNameFilter
            // 
            this.txtTableNameFilter.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTableNameFilter.ALLOW_NEGATIVE = false;
            this.txtTableNameFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.txtTableNameFilter.AutoSize = false;
            this.txtTableNameFilter.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTableNameFilter.Location = new System.Drawing.Point(76, 1);
            this.txtTableNameFilter.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.txtTableNameFilter.MaximumSize = new System.Drawing.Size(0, 22);
            this.txtTableNameFilter.MinimumSize = new System.Drawing.Size(40, 22);
            this.txtTableNameFilter.MONEY = false;
            this.txtTableNameFilter.Name = "txtTableNameFilter";
            this.txtTableNameFilter.NUMERIC = false;
            this.txtTableNameFilter.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTableNameFilter.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtTableNameFilter.SELECT_ALL_ON_FOCUS = true;
            this.txtTableNameFilter.Size = new System.Drawing.Size(151, 22);
            this.txtTableNameFilter.TabIndex = 0;
            this.txtTableNameFilter.TextChanged += new System.EventHandler(this.TxtTableNameFilter_TextChanged);
            this.txtTableNameFilter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtTableNameFilter_KeyDown);
            // 
            // btnaTableNameFilter
            // 
            this.btnaTableNameFilter.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnaTableNameFilter.Image = global::BELNOREL.UserControls.Properties.Resources.search1;
            this.btnaTableNameFilter.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnaTableNameFilter.Location = new System.Drawing.Point(0, 1);
            this.btnaTableNameFilter.Margin = new System.Windows.Forms.Padding(3, 1, 0, 1);
            this.btnaTableNameFilter.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnaTableNameFilter.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnaTableNameFilter.Name = "btnaTableNameFilter";
            this.btnaTableNameFilter.Size = new System.Drawing.Size(70, 22);
            this.btnaTableNameFilter.TabIndex = 15;
            this.btnaTableNameFilter.Text = "جستجو";
            this.btnaTableNameFilter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnaTableNameFilter.Click += new System.EventHandler(this.BtnaTableNameFilter_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtTableNameFilter, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnaTableNameFilter, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chklstTableName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSelectedSummary, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(227, 112);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // lblSelectedSummary
            // 
            this.lblSelectedSummary.AutoEllipsis = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblSelectedSummary, 2);
            this.lblSelectedSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSelectedSummary.ForeColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.lblSelectedSummary.Location = new System.Drawing.Point(3, 95);
            this.lblSelectedSummary.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.lblSelectedSummary.Name = "lblSelectedSummary";
            this.lblSelectedSummary.Size = new System.Drawing.Size(221, 16);
            this.lblSelectedSummary.TabIndex = 18;
            this.lblSelectedSummary.Text = "انتخاب شده: همه";
            this.lblSelectedSummary.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UCTableName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "UCTableName";
            this.Size = new System.Drawing.Size(227, 112);
            ((System.ComponentModel.ISupportInitialize)(this.chklstTableName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTableNameFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnaTableNameFilter)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
