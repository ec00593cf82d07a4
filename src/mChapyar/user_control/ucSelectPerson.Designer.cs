namespace mChapyar.user_control
{
    partial class ucSelectPerson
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.cmxCustomer = new Telerik.WinControls.UI.RadMultiColumnComboBox();
            this.personCompactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.orderDataSet = new BELNOREL.ChapyarBT.orderDataSet();
            this.personCompactTableAdapter = new BELNOREL.ChapyarBT.orderDataSetTableAdapters.PersonCompactTableAdapter();
            this.chxPartner = new Telerik.WinControls.UI.RadCheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.btnColumnChooser = new Telerik.WinControls.UI.RadButton();
            this.label1 = new System.Windows.Forms.Label();
            this.ucControlHelp1 = new BELNOREL.UserControls.ucControlHelp();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCompactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPartner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnColumnChooser)).BeginInit();
            this.SuspendLayout();
            // 
            // cmxCustomer
            // 
            this.cmxCustomer.AutoFilter = true;
            this.cmxCustomer.AutoSizeDropDownHeight = true;
            this.cmxCustomer.DataSource = this.personCompactBindingSource;
            this.cmxCustomer.DisplayMember = "nameCompany";
            this.cmxCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxCustomer.DropDownMinSize = new System.Drawing.Size(0, 100);
            // 
            // cmxCustomer.NestedRadGridView
            // 
            this.cmxCustomer.EditorControl.AutoSizeRows = true;
            this.cmxCustomer.EditorControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.cmxCustomer.EditorControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmxCustomer.EditorControl.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCustomer.EditorControl.ForeColor = System.Drawing.Color.Black;
            this.cmxCustomer.EditorControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmxCustomer.EditorControl.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.cmxCustomer.EditorControl.MasterTemplate.AllowAddNewRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowCellContextMenu = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowColumnChooser = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AllowDeleteRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "id";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "id";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 44;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "sarfaslCode";
            gridViewTextBoxColumn1.HeaderText = "کد سرفصل";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "sarfaslCode";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "subscriptionID";
            gridViewTextBoxColumn2.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "subscriptionID";
            gridViewTextBoxColumn2.Width = 51;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "pishvand";
            gridViewTextBoxColumn3.HeaderText = "پیشوند";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "pishvand";
            gridViewTextBoxColumn3.Width = 36;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "name";
            gridViewTextBoxColumn4.HeaderText = "نام";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "name";
            gridViewTextBoxColumn4.Width = 168;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personSMSMobiles";
            gridViewTextBoxColumn5.HeaderText = "شماره تماس";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "personSMSMobiles";
            gridViewTextBoxColumn5.Width = 89;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "fixedTel";
            gridViewTextBoxColumn6.HeaderText = "تلفن ثابت";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "fixedTel";
            gridViewTextBoxColumn6.Width = 77;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "companyID";
            gridViewDecimalColumn2.HeaderText = "کد سازمان";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "companyID";
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "companyTel";
            gridViewTextBoxColumn7.HeaderText = "تلفن سازمان";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "companyTel";
            gridViewTextBoxColumn7.Width = 80;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "address";
            gridViewTextBoxColumn8.HeaderText = "آدرس";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "address";
            gridViewTextBoxColumn8.Width = 113;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "personEmails";
            gridViewTextBoxColumn9.HeaderText = "ایمیل(های) فرد";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "personEmails";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 94;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "searchColumn";
            gridViewTextBoxColumn10.HeaderText = "searchColumn";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "searchColumn";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "nameCompany";
            gridViewTextBoxColumn11.HeaderText = "nameCompany";
            gridViewTextBoxColumn11.IsAutoGenerated = true;
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "nameCompany";
            gridViewTextBoxColumn11.ReadOnly = true;
            this.cmxCustomer.EditorControl.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11});
            this.cmxCustomer.EditorControl.MasterTemplate.DataSource = this.personCompactBindingSource;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableAlternatingRowColor = true;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableFiltering = true;
            this.cmxCustomer.EditorControl.MasterTemplate.EnableGrouping = false;
            this.cmxCustomer.EditorControl.MasterTemplate.PageSize = 1;
            this.cmxCustomer.EditorControl.MasterTemplate.ShowFilteringRow = false;
            this.cmxCustomer.EditorControl.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.cmxCustomer.EditorControl.Name = "NestedRadGridView";
            this.cmxCustomer.EditorControl.ReadOnly = true;
            this.cmxCustomer.EditorControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxCustomer.EditorControl.ShowGroupPanel = false;
            this.cmxCustomer.EditorControl.Size = new System.Drawing.Size(240, 150);
            this.cmxCustomer.EditorControl.TabIndex = 1;
            this.cmxCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxCustomer.Location = new System.Drawing.Point(76, 0);
            this.cmxCustomer.Name = "cmxCustomer";
            this.cmxCustomer.Size = new System.Drawing.Size(240, 20);
            this.cmxCustomer.TabIndex = 5;
            this.cmxCustomer.TabStop = false;
            this.cmxCustomer.ValueMember = "id";
            this.cmxCustomer.SelectedIndexChanged += new System.EventHandler(this.cmxCustomer_SelectedIndexChanged);
            this.cmxCustomer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmxCustomer_KeyPress);
            // 
            // personCompactBindingSource
            // 
            this.personCompactBindingSource.DataMember = "PersonCompact";
            this.personCompactBindingSource.DataSource = this.orderDataSet;
            // 
            // orderDataSet
            // 
            this.orderDataSet.DataSetName = "orderDataSet";
            this.orderDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personCompactTableAdapter
            // 
            this.personCompactTableAdapter.ClearBeforeFill = true;
            // 
            // chxPartner
            // 
            this.chxPartner.AutoSize = false;
            this.chxPartner.Dock = System.Windows.Forms.DockStyle.Right;
            this.chxPartner.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPartner.Location = new System.Drawing.Point(316, 0);
            this.chxPartner.Name = "chxPartner";
            this.chxPartner.Size = new System.Drawing.Size(50, 20);
            this.chxPartner.TabIndex = 6;
            this.chxPartner.Text = "واسط";
            this.toolTip1.SetToolTip(this.chxPartner, "واسط انجام کار یا خدمت");
            this.chxPartner.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxPartner_ToggleStateChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(46, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(30, 20);
            this.btnSearch.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnSearch, "جستجو");
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnColumnChooser
            // 
            this.btnColumnChooser.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnColumnChooser.Image = global::mChapyar.Properties.Resources.column_16x16_1;
            this.btnColumnChooser.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnColumnChooser.Location = new System.Drawing.Point(16, 0);
            this.btnColumnChooser.Name = "btnColumnChooser";
            this.btnColumnChooser.Size = new System.Drawing.Size(30, 20);
            this.btnColumnChooser.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btnColumnChooser, "تغییر نمایش ستون\u200Cها");
            this.btnColumnChooser.Click += new System.EventHandler(this.btnColumnChooser_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(366, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "عنوان:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // ucControlHelp1
            // 
            this.ucControlHelp1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucControlHelp1.HelpString = "";
            this.ucControlHelp1.Location = new System.Drawing.Point(0, 0);
            this.ucControlHelp1.Name = "ucControlHelp1";
            this.ucControlHelp1.Size = new System.Drawing.Size(16, 20);
            this.ucControlHelp1.TabIndex = 10;
            this.ucControlHelp1.Visible = false;
            // 
            // ucSelectPerson
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmxCustomer);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.chxPartner);
            this.Controls.Add(this.btnColumnChooser);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucControlHelp1);
            this.Name = "ucSelectPerson";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(416, 20);
            this.Load += new System.EventHandler(this.ucSelectPerson_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer.EditorControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personCompactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.orderDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPartner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnColumnChooser)).EndInit();
            this.ResumeLayout(false);

        }

        private Telerik.WinControls.UI.RadMultiColumnComboBox cmxCustomer;
        private System.Windows.Forms.BindingSource personCompactBindingSource;
        private BELNOREL.ChapyarBT.orderDataSet orderDataSet;
        private BELNOREL.ChapyarBT.orderDataSetTableAdapters.PersonCompactTableAdapter personCompactTableAdapter;
        private Telerik.WinControls.UI.RadCheckBox chxPartner;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private Telerik.WinControls.UI.RadButton btnColumnChooser;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.ucControlHelp ucControlHelp1;
    }
}
