namespace mChapyar
{
    partial class frmUpgradeToV4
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
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUpgradePersons = new Telerik.WinControls.UI.RadButton();
            this.btnUpGradePriceGroups = new Telerik.WinControls.UI.RadButton();
            this.btnUogradeOrders = new Telerik.WinControls.UI.RadButton();
            this.btnUpgradeKalaAndServices = new Telerik.WinControls.UI.RadButton();
            this.btnUpgradeCheque = new Telerik.WinControls.UI.RadButton();
            this.btnSubmitConnection = new Telerik.WinControls.UI.RadButton();
            this.farsiTextBox1 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradePersons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpGradePriceGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUogradeOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeKalaAndServices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmitConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(305, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام پایگاه داده قدیمی:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUpgradePersons);
            this.groupBox1.Controls.Add(this.btnUpGradePriceGroups);
            this.groupBox1.Controls.Add(this.btnUogradeOrders);
            this.groupBox1.Controls.Add(this.btnUpgradeKalaAndServices);
            this.groupBox1.Controls.Add(this.btnUpgradeCheque);
            this.groupBox1.Controls.Add(this.btnSubmitConnection);
            this.groupBox1.Controls.Add(this.farsiTextBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(417, 187);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // btnUpgradePersons
            // 
            this.btnUpgradePersons.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpgradePersons.Location = new System.Drawing.Point(144, 46);
            this.btnUpgradePersons.Name = "btnUpgradePersons";
            this.btnUpgradePersons.Size = new System.Drawing.Size(155, 20);
            this.btnUpgradePersons.TabIndex = 2;
            this.btnUpgradePersons.Text = "به روزرسانی افراد";
            this.btnUpgradePersons.Click += new System.EventHandler(this.btnUpgradePersons_Click);
            // 
            // btnUpGradePriceGroups
            // 
            this.btnUpGradePriceGroups.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpGradePriceGroups.Location = new System.Drawing.Point(144, 150);
            this.btnUpGradePriceGroups.Name = "btnUpGradePriceGroups";
            this.btnUpGradePriceGroups.Size = new System.Drawing.Size(155, 20);
            this.btnUpGradePriceGroups.TabIndex = 2;
            this.btnUpGradePriceGroups.Text = "به روزرسانی گروه قیمت";
            this.btnUpGradePriceGroups.Click += new System.EventHandler(this.btnUpGradePriceGroups_Click);
            // 
            // btnUogradeOrders
            // 
            this.btnUogradeOrders.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUogradeOrders.Location = new System.Drawing.Point(144, 124);
            this.btnUogradeOrders.Name = "btnUogradeOrders";
            this.btnUogradeOrders.Size = new System.Drawing.Size(155, 20);
            this.btnUogradeOrders.TabIndex = 2;
            this.btnUogradeOrders.Text = "به روزرسانی سفارشات";
            this.btnUogradeOrders.Click += new System.EventHandler(this.btnUogradeOrders_Click);
            // 
            // btnUpgradeKalaAndServices
            // 
            this.btnUpgradeKalaAndServices.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpgradeKalaAndServices.Location = new System.Drawing.Point(144, 98);
            this.btnUpgradeKalaAndServices.Name = "btnUpgradeKalaAndServices";
            this.btnUpgradeKalaAndServices.Size = new System.Drawing.Size(155, 20);
            this.btnUpgradeKalaAndServices.TabIndex = 2;
            this.btnUpgradeKalaAndServices.Text = "به روزرسانی کالاها و خدمات";
            this.btnUpgradeKalaAndServices.Click += new System.EventHandler(this.btnUpgradeKalaAndServices_Click);
            // 
            // btnUpgradeCheque
            // 
            this.btnUpgradeCheque.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpgradeCheque.Location = new System.Drawing.Point(144, 72);
            this.btnUpgradeCheque.Name = "btnUpgradeCheque";
            this.btnUpgradeCheque.Size = new System.Drawing.Size(155, 20);
            this.btnUpgradeCheque.TabIndex = 2;
            this.btnUpgradeCheque.Text = "به روزرسانی چک\u200Cها";
            this.btnUpgradeCheque.Click += new System.EventHandler(this.btnUpgradeCheque_Click);
            // 
            // btnSubmitConnection
            // 
            this.btnSubmitConnection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmitConnection.Location = new System.Drawing.Point(101, 20);
            this.btnSubmitConnection.Name = "btnSubmitConnection";
            this.btnSubmitConnection.Size = new System.Drawing.Size(38, 20);
            this.btnSubmitConnection.TabIndex = 2;
            this.btnSubmitConnection.Text = "ثبت";
            this.btnSubmitConnection.Click += new System.EventHandler(this.btnSubmitConnection_Click);
            // 
            // farsiTextBox1
            // 
            this.farsiTextBox1.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox1.ALLOW_NEGATIVE = false;
            this.farsiTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox1.Location = new System.Drawing.Point(144, 20);
            this.farsiTextBox1.MONEY = false;
            this.farsiTextBox1.Name = "farsiTextBox1";
            this.farsiTextBox1.NUMERIC = false;
            this.farsiTextBox1.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox1.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.farsiTextBox1.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox1.Size = new System.Drawing.Size(155, 20);
            this.farsiTextBox1.TabIndex = 1;
            this.farsiTextBox1.Text = "chapyar-sample";
            // 
            // frmUpgradeToV4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 187);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmUpgradeToV4";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "به روزرسانی پایگاه داده به نسخه ۴";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.frmUpgradeToV4_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradePersons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpGradePriceGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUogradeOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeKalaAndServices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpgradeCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmitConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox1;
        private Telerik.WinControls.UI.RadButton btnSubmitConnection;
        private Telerik.WinControls.UI.RadButton btnUpgradeCheque;
        private Telerik.WinControls.UI.RadButton btnUpgradePersons;
        private Telerik.WinControls.UI.RadButton btnUpgradeKalaAndServices;
        private Telerik.WinControls.UI.RadButton btnUogradeOrders;
        private Telerik.WinControls.UI.RadButton btnUpGradePriceGroups;
    }
}
