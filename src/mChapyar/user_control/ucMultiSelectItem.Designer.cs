namespace mChapyar.user_control
{
    partial class ucMultiSelectItem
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
            this.components = new System.ComponentModel.Container();
            this.lblCaption = new System.Windows.Forms.Label();
            this.cmxData = new BELNOREL.Controls.CustomDropDownList();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.orderDataSet1 = new BELNOREL.ChapyarBT.orderDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.cmxData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCaption.Location = new System.Drawing.Point(177, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(56, 21);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.Text = "عنوان:";
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCaption.Visible = false;
            // 
            // cmxData
            // 
            this.cmxData.AutoSize = false;
            this.cmxData.DataSource = this.BindingSource;
            this.cmxData.DisplayMember = "name";
            this.cmxData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxData.DropDownHeight = 100;
            this.cmxData.EnableAlternatingItemColor = true;
            this.cmxData.Location = new System.Drawing.Point(30, 0);
            this.cmxData.Name = "cmxData";
            this.cmxData.Size = new System.Drawing.Size(147, 21);
            this.cmxData.TabIndex = 1;
            this.cmxData.Text = "customDropDownList1";
            this.cmxData.ValueMember = "id";
            this.cmxData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmxData_KeyPress);
            this.cmxData.PopupClosed += new Telerik.WinControls.UI.RadPopupClosedEventHandler(this.cmxData_PopupClosed);
            this.cmxData.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxData_SelectedIndexChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataMember = "service";
            this.BindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 21);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // orderDataSet1
            // 
            this.orderDataSet1.DataSetName = "orderDataSet";
            this.orderDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ucMultiSelectItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmxData);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.lblCaption);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "ucMultiSelectItem";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(233, 21);
            ((System.ComponentModel.ISupportInitialize)(this.cmxData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblCaption;
        private BELNOREL.Controls.CustomDropDownList cmxData;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.BindingSource BindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet1;
    }
}
