namespace BELNOREL.ChapyarForms.RelatedUserControls.OrderItems.orderItemServices
{
    partial class ucOrderItemServicePanel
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
            this.panel2 = new System.Windows.Forms.Panel();
            this.ucOrderItemService1 = new UCOrderItemService();
            this.ucOrderItemServiceWithProperty1 = new UCOrderItemServiceWithProperty();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnOrderItemTreeView = new Telerik.WinControls.UI.RadToggleButton();
            this.btnOrderItemService_ListView = new Telerik.WinControls.UI.RadToggleButton();
            this.btnShowOrderItemServiceProperty = new Telerik.WinControls.UI.RadButton();
            this.btnAddSupply_Service = new Telerik.WinControls.UI.RadButton();
            this.btnShowUsingMaterialSanad_service = new Telerik.WinControls.UI.RadButton();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemService_ListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowOrderItemServiceProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSupply_Service)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowUsingMaterialSanad_service)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ucOrderItemService1);
            this.panel2.Controls.Add(this.ucOrderItemServiceWithProperty1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(354, 214);
            this.panel2.TabIndex = 15;
            // 
            // ucOrderItemService1
            // 
            this.ucOrderItemService1.Cursor = System.Windows.Forms.Cursors.Default;
            this.ucOrderItemService1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemService1.Location = new System.Drawing.Point(39, 0);
            this.ucOrderItemService1.Name = "ucOrderItemService1";
            this.ucOrderItemService1.Size = new System.Drawing.Size(315, 214);
            this.ucOrderItemService1.TabIndex = 1;
            this.ucOrderItemService1.VisibleChanged += new System.EventHandler(this.ucOrderItemService1_VisibleChanged);
            // 
            // ucOrderItemServiceWithProperty1
            // 
            this.ucOrderItemServiceWithProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrderItemServiceWithProperty1.Location = new System.Drawing.Point(39, 0);
            this.ucOrderItemServiceWithProperty1.Name = "ucOrderItemServiceWithProperty1";
            this.ucOrderItemServiceWithProperty1.Size = new System.Drawing.Size(315, 214);
            this.ucOrderItemServiceWithProperty1.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOrderItemTreeView);
            this.panel3.Controls.Add(this.btnOrderItemService_ListView);
            this.panel3.Controls.Add(this.btnShowOrderItemServiceProperty);
            this.panel3.Controls.Add(this.btnAddSupply_Service);
            this.panel3.Controls.Add(this.btnShowUsingMaterialSanad_service);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(39, 214);
            this.panel3.TabIndex = 0;
            // 
            // btnOrderItemTreeView
            // 
            this.btnOrderItemTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrderItemTreeView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOrderItemTreeView.Image = global::BELNOREL.ChapyarForms.Properties.Resources.quantity;
            this.btnOrderItemTreeView.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderItemTreeView.Location = new System.Drawing.Point(3, 189);
            this.btnOrderItemTreeView.Name = "btnOrderItemTreeView";
            this.btnOrderItemTreeView.Size = new System.Drawing.Size(33, 21);
            this.btnOrderItemTreeView.TabIndex = 4;
            this.btnOrderItemTreeView.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOrderItemTreeView.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnOrderItemTreeView_ToggleStateChanged);
            // 
            // btnOrderItemService_ListView
            // 
            this.btnOrderItemService_ListView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOrderItemService_ListView.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnOrderItemService_ListView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOrderItemService_ListView.Image = global::BELNOREL.ChapyarForms.Properties.Resources.column_16x16_1;
            this.btnOrderItemService_ListView.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOrderItemService_ListView.Location = new System.Drawing.Point(3, 165);
            this.btnOrderItemService_ListView.Name = "btnOrderItemService_ListView";
            this.btnOrderItemService_ListView.Size = new System.Drawing.Size(33, 21);
            this.btnOrderItemService_ListView.TabIndex = 3;
            this.btnOrderItemService_ListView.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnOrderItemService_ListView.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.btnOrderItemService_ListView.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.btnOrderItemService_ListView_ToggleStateChanged);
            // 
            // btnShowOrderItemServiceProperty
            // 
            this.btnShowOrderItemServiceProperty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowOrderItemServiceProperty.Image = global::BELNOREL.ChapyarForms.Properties.Resources.property16;
            this.btnShowOrderItemServiceProperty.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowOrderItemServiceProperty.Location = new System.Drawing.Point(3, 53);
            this.btnShowOrderItemServiceProperty.Name = "btnShowOrderItemServiceProperty";
            this.btnShowOrderItemServiceProperty.Size = new System.Drawing.Size(33, 21);
            this.btnShowOrderItemServiceProperty.TabIndex = 2;
            this.btnShowOrderItemServiceProperty.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowOrderItemServiceProperty.Visible = false;
            this.btnShowOrderItemServiceProperty.Click += new System.EventHandler(this.btnShowOrderItemServiceProperty_Click);
            // 
            // btnAddSupply_Service
            // 
            this.btnAddSupply_Service.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddSupply_Service.Image = global::BELNOREL.ChapyarForms.Properties.Resources.box_16x16_1;
            this.btnAddSupply_Service.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddSupply_Service.Location = new System.Drawing.Point(3, 3);
            this.btnAddSupply_Service.Name = "btnAddSupply_Service";
            this.btnAddSupply_Service.Size = new System.Drawing.Size(33, 21);
            this.btnAddSupply_Service.TabIndex = 0;
            this.btnAddSupply_Service.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddSupply_Service.Click += new System.EventHandler(this.btnAddSupply_Service_Click);
            // 
            // btnShowUsingMaterialSanad_service
            // 
            this.btnShowUsingMaterialSanad_service.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnShowUsingMaterialSanad_service.Image = global::BELNOREL.ChapyarForms.Properties.Resources.box_info_16x16_1;
            this.btnShowUsingMaterialSanad_service.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnShowUsingMaterialSanad_service.Location = new System.Drawing.Point(3, 27);
            this.btnShowUsingMaterialSanad_service.Name = "btnShowUsingMaterialSanad_service";
            this.btnShowUsingMaterialSanad_service.Size = new System.Drawing.Size(33, 21);
            this.btnShowUsingMaterialSanad_service.TabIndex = 1;
            this.btnShowUsingMaterialSanad_service.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnShowUsingMaterialSanad_service.Click += new System.EventHandler(this.btnShowUsingMaterialSanad_service_Click);
            // 
            // ucOrderItemServicePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Name = "ucOrderItemServicePanel";
            this.Size = new System.Drawing.Size(354, 214);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOrderItemService_ListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowOrderItemServiceProperty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddSupply_Service)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnShowUsingMaterialSanad_service)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private UCOrderItemService ucOrderItemService1;
        private UCOrderItemServiceWithProperty ucOrderItemServiceWithProperty1;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadToggleButton btnOrderItemTreeView;
        private Telerik.WinControls.UI.RadToggleButton btnOrderItemService_ListView;
        private Telerik.WinControls.UI.RadButton btnShowOrderItemServiceProperty;
        private Telerik.WinControls.UI.RadButton btnAddSupply_Service;
        private Telerik.WinControls.UI.RadButton btnShowUsingMaterialSanad_service;
    }
}
