namespace BELNOREL.UserControls.QuickSanadAnbar
{
    partial class ucQuickSanadAnbar_SanadItems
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
            this.ucManageRowKala1 = new BELNOREL.UserControls.ucManageRowKala();
            this.SuspendLayout();
            // 
            // ucManageRowKala1
            // 
            this.ucManageRowKala1.Change_CellValueChanged = false;
            this.ucManageRowKala1.ColumnsMode = BELNOREL.UserControls.ucManageRowKala.ColumnsModeEnum.KalaLog;
            this.ucManageRowKala1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManageRowKala1.Location = new System.Drawing.Point(0, 0);
            this.ucManageRowKala1.Name = "ucManageRowKala1";
            this.ucManageRowKala1.OverallPrice = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucManageRowKala1.PertiValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.ucManageRowKala1.Size = new System.Drawing.Size(686, 220);
            this.ucManageRowKala1.TabIndex = 0;
            this.ucManageRowKala1.VariableInitializing = false;
            this.ucManageRowKala1.SelectedRowChanged += new System.EventHandler(this.ucManageRowKala1_SelectedRowChanged);
            // 
            // ucQuickSanadAnbar_SanadItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucManageRowKala1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucQuickSanadAnbar_SanadItems";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(686, 220);
            this.ResumeLayout(false);
        }

        private BELNOREL.UserControls.ucManageRowKala ucManageRowKala1;
    }
}
