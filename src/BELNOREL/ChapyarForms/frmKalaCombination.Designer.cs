namespace BELNOREL.ChapyarForms
{
    partial class frmKalaCombination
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
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn1 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn3 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn4 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn5 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn6 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn7 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn8 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn9 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn10 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder5 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.cmxMetrajXQty = new Telerik.WinControls.UI.RadDropDownList();
            this.combinationRelateToEnumManagerBindingSource4 = new System.Windows.Forms.BindingSource(this.components);
            this.cmxQty = new Telerik.WinControls.UI.RadDropDownList();
            this.combinationRelateToEnumManagerBindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.cmxMetraj = new Telerik.WinControls.UI.RadDropDownList();
            this.combinationRelateToEnumManagerBindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.cmxHeight = new Telerik.WinControls.UI.RadDropDownList();
            this.combinationRelateToEnumManagerBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.cmxWidth = new Telerik.WinControls.UI.RadDropDownList();
            this.combinationRelateToEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnAddKalaCombination = new Telerik.WinControls.UI.RadButton();
            this.radDropDownList10 = new Telerik.WinControls.UI.RadDropDownList();
            this.label24 = new System.Windows.Forms.Label();
            this.radDropDownList9 = new Telerik.WinControls.UI.RadDropDownList();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.radDropDownList8 = new Telerik.WinControls.UI.RadDropDownList();
            this.farsiTextBox6 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.radDropDownList7 = new Telerik.WinControls.UI.RadDropDownList();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.radDropDownList6 = new Telerik.WinControls.UI.RadDropDownList();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.farsiTextBox7 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.farsiTextBox8 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.farsiTextBox9 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.farsiTextBox10 = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.renveRiaDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.txtMetrajXQtyProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtQtyProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMetrajProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.dgvKalaCombination = new Telerik.WinControls.UI.RadGridView();
            this.kalaCombinationClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnDeleteRecord = new Telerik.WinControls.UI.RadButton();
            this.chxPerformAfterOrderAdded = new Telerik.WinControls.UI.RadCheckBox();
            this.radCollapsiblePanel1 = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtWidthProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtHeightProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucSelectKala1 = new BELNOREL.UserControls.ucSelectKala();
            this.rdbQtyMetrProportion = new Telerik.WinControls.UI.RadRadioButton();
            this.txtQtyMetrProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblQtyMetrProportion = new System.Windows.Forms.Label();
            this.rdbQtyQtProportion = new Telerik.WinControls.UI.RadRadioButton();
            this.txtQtyQtyPropportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblQtyQtyProportion = new System.Windows.Forms.Label();
            this.rdbMetrQtyProportion = new Telerik.WinControls.UI.RadRadioButton();
            this.txtMetrQtyProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblMetrQtyProportion = new System.Windows.Forms.Label();
            this.rdbMetrMetrProportion = new Telerik.WinControls.UI.RadRadioButton();
            this.txtMetrMetrProportion = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblMetrMetrProportion = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.cmxMetrajXQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxMetraj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKalaCombination)).BeginInit();
            this.btnAddKalaCombination.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaCombination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaCombination.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaCombinationClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPerformAfterOrderAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanel1)).BeginInit();
            this.radCollapsiblePanel1.PanelContainer.SuspendLayout();
            this.radCollapsiblePanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbQtyMetrProportion)).BeginInit();
            this.rdbQtyMetrProportion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbQtyQtProportion)).BeginInit();
            this.rdbQtyQtProportion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetrQtyProportion)).BeginInit();
            this.rdbMetrQtyProportion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetrMetrProportion)).BeginInit();
            this.rdbMetrMetrProportion.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn1.DataSource = this.enumBinder1;
            gridViewComboBoxColumn1.DataType = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn1.DisplayMember = "Description";
            gridViewComboBoxColumn1.FieldName = "WIDTH_RELATE_TO";
            gridViewComboBoxColumn1.HeaderText = "WIDTH_RELATE_TO";
            gridViewComboBoxColumn1.IsAutoGenerated = true;
            gridViewComboBoxColumn1.Name = "WIDTH_RELATE_TO";
            gridViewComboBoxColumn1.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn1;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn2.DataSource = this.enumBinder2;
            gridViewComboBoxColumn2.DataType = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn2.DisplayMember = "Description";
            gridViewComboBoxColumn2.FieldName = "HEIGHT_RELATE_TO";
            gridViewComboBoxColumn2.HeaderText = "HEIGHT_RELATE_TO";
            gridViewComboBoxColumn2.IsAutoGenerated = true;
            gridViewComboBoxColumn2.Name = "HEIGHT_RELATE_TO";
            gridViewComboBoxColumn2.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn2;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn3.DataSource = this.enumBinder3;
            gridViewComboBoxColumn3.DataType = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn3.DisplayMember = "Description";
            gridViewComboBoxColumn3.FieldName = "METRAJ_RELATE_TO";
            gridViewComboBoxColumn3.HeaderText = "METRAJ_RELATE_TO";
            gridViewComboBoxColumn3.IsAutoGenerated = true;
            gridViewComboBoxColumn3.Name = "METRAJ_RELATE_TO";
            gridViewComboBoxColumn3.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn3;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn4.DataSource = this.enumBinder4;
            gridViewComboBoxColumn4.DataType = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn4.DisplayMember = "Description";
            gridViewComboBoxColumn4.FieldName = "QTY_RELATE_TO";
            gridViewComboBoxColumn4.HeaderText = "QTY_RELATE_TO";
            gridViewComboBoxColumn4.IsAutoGenerated = true;
            gridViewComboBoxColumn4.Name = "QTY_RELATE_TO";
            gridViewComboBoxColumn4.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn4;
            // 
            // enumBinder5
            // 
            this.enumBinder5.Source = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn5.DataSource = this.enumBinder5;
            gridViewComboBoxColumn5.DataType = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnum);
            gridViewComboBoxColumn5.DisplayMember = "Description";
            gridViewComboBoxColumn5.FieldName = "METRAJ_X_QTY_RELATE_TO";
            gridViewComboBoxColumn5.HeaderText = "METRAJ_X_QTY_RELATE_TO";
            gridViewComboBoxColumn5.IsAutoGenerated = true;
            gridViewComboBoxColumn5.Name = "METRAJ_X_QTY_RELATE_TO";
            gridViewComboBoxColumn5.ValueMember = "Value";
            this.enumBinder5.Target = gridViewComboBoxColumn5;
            // 
            // cmxMetrajXQty
            // 
            this.cmxMetrajXQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxMetrajXQty.AutoCompleteDisplayMember = "NAME";
            this.cmxMetrajXQty.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxMetrajXQty.DataSource = this.combinationRelateToEnumManagerBindingSource4;
            this.cmxMetrajXQty.DisplayMember = "NAME";
            this.cmxMetrajXQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxMetrajXQty.Location = new System.Drawing.Point(-665, 44);
            this.cmxMetrajXQty.Name = "cmxMetrajXQty";
            this.cmxMetrajXQty.Size = new System.Drawing.Size(100, 19);
            this.cmxMetrajXQty.TabIndex = 14;
            this.cmxMetrajXQty.ValueMember = "NUMERIC_INDEX";
            this.cmxMetrajXQty.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // combinationRelateToEnumManagerBindingSource4
            // 
            this.combinationRelateToEnumManagerBindingSource4.DataSource = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnumManager);
            // 
            // cmxQty
            // 
            this.cmxQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxQty.AutoCompleteDisplayMember = "NAME";
            this.cmxQty.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxQty.DataSource = this.combinationRelateToEnumManagerBindingSource3;
            this.cmxQty.DisplayMember = "NAME";
            this.cmxQty.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxQty.Location = new System.Drawing.Point(-665, 7);
            this.cmxQty.Name = "cmxQty";
            this.cmxQty.Size = new System.Drawing.Size(100, 19);
            this.cmxQty.TabIndex = 12;
            this.cmxQty.ValueMember = "NUMERIC_INDEX";
            this.cmxQty.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // combinationRelateToEnumManagerBindingSource3
            // 
            this.combinationRelateToEnumManagerBindingSource3.DataSource = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnumManager);
            // 
            // cmxMetraj
            // 
            this.cmxMetraj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxMetraj.AutoCompleteDisplayMember = "NAME";
            this.cmxMetraj.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxMetraj.DataSource = this.combinationRelateToEnumManagerBindingSource2;
            this.cmxMetraj.DisplayMember = "NAME";
            this.cmxMetraj.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxMetraj.Location = new System.Drawing.Point(-311, 74);
            this.cmxMetraj.Name = "cmxMetraj";
            this.cmxMetraj.Size = new System.Drawing.Size(106, 19);
            this.cmxMetraj.TabIndex = 10;
            this.cmxMetraj.ValueMember = "NUMERIC_INDEX";
            this.cmxMetraj.Visible = false;
            this.cmxMetraj.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // combinationRelateToEnumManagerBindingSource2
            // 
            this.combinationRelateToEnumManagerBindingSource2.DataSource = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnumManager);
            // 
            // cmxHeight
            // 
            this.cmxHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxHeight.AutoCompleteDisplayMember = "NAME";
            this.cmxHeight.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxHeight.DataSource = this.combinationRelateToEnumManagerBindingSource1;
            this.cmxHeight.DisplayMember = "NAME";
            this.cmxHeight.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxHeight.Location = new System.Drawing.Point(-311, 42);
            this.cmxHeight.Name = "cmxHeight";
            this.cmxHeight.Size = new System.Drawing.Size(106, 19);
            this.cmxHeight.TabIndex = 8;
            this.cmxHeight.ValueMember = "NUMERIC_INDEX";
            this.cmxHeight.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // combinationRelateToEnumManagerBindingSource1
            // 
            this.combinationRelateToEnumManagerBindingSource1.DataSource = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnumManager);
            // 
            // cmxWidth
            // 
            this.cmxWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxWidth.AutoCompleteDisplayMember = "NAME";
            this.cmxWidth.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxWidth.DataSource = this.combinationRelateToEnumManagerBindingSource;
            this.cmxWidth.DisplayMember = "NAME";
            this.cmxWidth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxWidth.Location = new System.Drawing.Point(-311, 7);
            this.cmxWidth.Name = "cmxWidth";
            this.cmxWidth.Size = new System.Drawing.Size(106, 19);
            this.cmxWidth.TabIndex = 6;
            this.cmxWidth.ValueMember = "NUMERIC_INDEX";
            this.cmxWidth.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // combinationRelateToEnumManagerBindingSource
            // 
            this.combinationRelateToEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.combinationRelateToEnumManager);
            // 
            // btnAddKalaCombination
            // 
            this.btnAddKalaCombination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKalaCombination.Controls.Add(this.radDropDownList10);
            this.btnAddKalaCombination.Controls.Add(this.label24);
            this.btnAddKalaCombination.Controls.Add(this.radDropDownList9);
            this.btnAddKalaCombination.Controls.Add(this.label25);
            this.btnAddKalaCombination.Controls.Add(this.label26);
            this.btnAddKalaCombination.Controls.Add(this.radDropDownList8);
            this.btnAddKalaCombination.Controls.Add(this.farsiTextBox6);
            this.btnAddKalaCombination.Controls.Add(this.label27);
            this.btnAddKalaCombination.Controls.Add(this.radDropDownList7);
            this.btnAddKalaCombination.Controls.Add(this.label28);
            this.btnAddKalaCombination.Controls.Add(this.label29);
            this.btnAddKalaCombination.Controls.Add(this.radDropDownList6);
            this.btnAddKalaCombination.Controls.Add(this.label30);
            this.btnAddKalaCombination.Controls.Add(this.label31);
            this.btnAddKalaCombination.Controls.Add(this.farsiTextBox7);
            this.btnAddKalaCombination.Controls.Add(this.label32);
            this.btnAddKalaCombination.Controls.Add(this.farsiTextBox8);
            this.btnAddKalaCombination.Controls.Add(this.label33);
            this.btnAddKalaCombination.Controls.Add(this.farsiTextBox9);
            this.btnAddKalaCombination.Controls.Add(this.farsiTextBox10);
            this.btnAddKalaCombination.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddKalaCombination.Image = BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddKalaCombination.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddKalaCombination.Location = new System.Drawing.Point(528, 1);
            this.btnAddKalaCombination.Name = "btnAddKalaCombination";
            this.btnAddKalaCombination.Size = new System.Drawing.Size(106, 24);
            this.btnAddKalaCombination.TabIndex = 15;
            this.btnAddKalaCombination.Text = "افزودن (F4)";
            this.btnAddKalaCombination.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddKalaCombination.Click += new System.EventHandler(this.btnAddKalaCombination_Click);
            // 
            // radDropDownList10
            // 
            this.radDropDownList10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList10.AutoCompleteDisplayMember = "NAME";
            this.radDropDownList10.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.radDropDownList10.DisplayMember = "NAME";
            this.radDropDownList10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownList10.Location = new System.Drawing.Point(-312, -53);
            this.radDropDownList10.Name = "radDropDownList10";
            this.radDropDownList10.Size = new System.Drawing.Size(100, 19);
            this.radDropDownList10.TabIndex = 14;
            this.radDropDownList10.ValueMember = "NUMERIC_INDEX";
            this.radDropDownList10.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.Location = new System.Drawing.Point(194, -93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 26);
            this.label24.TabIndex = 1;
            this.label24.Text = "هر یک متر عرض\r\n کالای اصلی معادل:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radDropDownList9
            // 
            this.radDropDownList9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList9.AutoCompleteDisplayMember = "NAME";
            this.radDropDownList9.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.radDropDownList9.DisplayMember = "NAME";
            this.radDropDownList9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownList9.Location = new System.Drawing.Point(-312, -90);
            this.radDropDownList9.Name = "radDropDownList9";
            this.radDropDownList9.Size = new System.Drawing.Size(100, 19);
            this.radDropDownList9.TabIndex = 12;
            this.radDropDownList9.ValueMember = "NUMERIC_INDEX";
            this.radDropDownList9.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(112, -88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(26, 13);
            this.label25.TabIndex = 1;
            this.label25.Text = "برابر";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.Location = new System.Drawing.Point(194, -58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(104, 27);
            this.label26.TabIndex = 1;
            this.label26.Text = "هر یک متر ارتفاع \r\nکالای اصلی معادل:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radDropDownList8
            // 
            this.radDropDownList8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList8.AutoCompleteDisplayMember = "NAME";
            this.radDropDownList8.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.radDropDownList8.DisplayMember = "NAME";
            this.radDropDownList8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownList8.Location = new System.Drawing.Point(0, -23);
            this.radDropDownList8.Name = "radDropDownList8";
            this.radDropDownList8.Size = new System.Drawing.Size(106, 19);
            this.radDropDownList8.TabIndex = 10;
            this.radDropDownList8.ValueMember = "NUMERIC_INDEX";
            this.radDropDownList8.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // farsiTextBox6
            // 
            this.farsiTextBox6.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox6.ALLOW_NEGATIVE = false;
            this.farsiTextBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox6.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox6.Location = new System.Drawing.Point(144, -90);
            this.farsiTextBox6.MaxScaleDigits = 4;
            this.farsiTextBox6.MONEY = false;
            this.farsiTextBox6.Name = "farsiTextBox6";
            this.farsiTextBox6.NUMERIC = true;
            this.farsiTextBox6.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox6.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox6.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox6.Size = new System.Drawing.Size(45, 20);
            this.farsiTextBox6.TabIndex = 5;
            this.farsiTextBox6.Text = "0";
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.Location = new System.Drawing.Point(194, -30);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(113, 31);
            this.label27.TabIndex = 1;
            this.label27.Text = "هر متر مربع \r\nکالای اصلی معادل:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radDropDownList7
            // 
            this.radDropDownList7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList7.AutoCompleteDisplayMember = "NAME";
            this.radDropDownList7.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.radDropDownList7.DisplayMember = "NAME";
            this.radDropDownList7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownList7.Location = new System.Drawing.Point(0, -55);
            this.radDropDownList7.Name = "radDropDownList7";
            this.radDropDownList7.Size = new System.Drawing.Size(106, 19);
            this.radDropDownList7.TabIndex = 8;
            this.radDropDownList7.ValueMember = "NUMERIC_INDEX";
            this.radDropDownList7.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // label28
            // 
            this.label28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(112, -53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(26, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "برابر";
            // 
            // label29
            // 
            this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label29.Location = new System.Drawing.Point(-124, -88);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(121, 29);
            this.label29.TabIndex = 1;
            this.label29.Text = "هر واحد (تعداد)\r\n کالای اصلی معادل:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radDropDownList6
            // 
            this.radDropDownList6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radDropDownList6.AutoCompleteDisplayMember = "NAME";
            this.radDropDownList6.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.radDropDownList6.DisplayMember = "NAME";
            this.radDropDownList6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radDropDownList6.Location = new System.Drawing.Point(0, -90);
            this.radDropDownList6.Name = "radDropDownList6";
            this.radDropDownList6.Size = new System.Drawing.Size(106, 19);
            this.radDropDownList6.TabIndex = 6;
            this.radDropDownList6.ValueMember = "NUMERIC_INDEX";
            this.radDropDownList6.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxs_selectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(112, -21);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 13);
            this.label30.TabIndex = 1;
            this.label30.Text = "برابر";
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.Location = new System.Drawing.Point(-124, -59);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(118, 28);
            this.label31.TabIndex = 1;
            this.label31.Text = "هر متراژ مربع * تعداد \r\nکالای اصلی معادل:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // farsiTextBox7
            // 
            this.farsiTextBox7.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox7.ALLOW_NEGATIVE = false;
            this.farsiTextBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox7.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox7.Location = new System.Drawing.Point(144, -55);
            this.farsiTextBox7.MaxScaleDigits = 4;
            this.farsiTextBox7.MONEY = false;
            this.farsiTextBox7.Name = "farsiTextBox7";
            this.farsiTextBox7.NUMERIC = true;
            this.farsiTextBox7.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox7.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox7.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox7.Size = new System.Drawing.Size(45, 20);
            this.farsiTextBox7.TabIndex = 7;
            this.farsiTextBox7.Text = "0";
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(-206, -88);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(26, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "برابر";
            // 
            // farsiTextBox8
            // 
            this.farsiTextBox8.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox8.ALLOW_NEGATIVE = false;
            this.farsiTextBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox8.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox8.Location = new System.Drawing.Point(144, -23);
            this.farsiTextBox8.MaxScaleDigits = 4;
            this.farsiTextBox8.MONEY = false;
            this.farsiTextBox8.Name = "farsiTextBox8";
            this.farsiTextBox8.NUMERIC = true;
            this.farsiTextBox8.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox8.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox8.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox8.Size = new System.Drawing.Size(45, 20);
            this.farsiTextBox8.TabIndex = 9;
            this.farsiTextBox8.Text = "0";
            // 
            // label33
            // 
            this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(-206, -51);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(26, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "برابر";
            // 
            // farsiTextBox9
            // 
            this.farsiTextBox9.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox9.ALLOW_NEGATIVE = false;
            this.farsiTextBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox9.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox9.Location = new System.Drawing.Point(-174, -90);
            this.farsiTextBox9.MaxScaleDigits = 4;
            this.farsiTextBox9.MONEY = false;
            this.farsiTextBox9.Name = "farsiTextBox9";
            this.farsiTextBox9.NUMERIC = true;
            this.farsiTextBox9.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox9.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox9.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox9.Size = new System.Drawing.Size(45, 20);
            this.farsiTextBox9.TabIndex = 11;
            this.farsiTextBox9.Text = "0";
            // 
            // farsiTextBox10
            // 
            this.farsiTextBox10.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.farsiTextBox10.ALLOW_NEGATIVE = false;
            this.farsiTextBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.farsiTextBox10.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.farsiTextBox10.Location = new System.Drawing.Point(-174, -53);
            this.farsiTextBox10.MaxScaleDigits = 4;
            this.farsiTextBox10.MONEY = false;
            this.farsiTextBox10.Name = "farsiTextBox10";
            this.farsiTextBox10.NUMERIC = true;
            this.farsiTextBox10.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.farsiTextBox10.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.farsiTextBox10.SELECT_ALL_ON_FOCUS = true;
            this.farsiTextBox10.Size = new System.Drawing.Size(45, 20);
            this.farsiTextBox10.TabIndex = 13;
            this.farsiTextBox10.Text = "0";
            // 
            // renveRiaDataSet
            // 
            this.renveRiaDataSet.DataSetName = "renveRiaDataSet";
            this.renveRiaDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtMetrajXQtyProportion
            // 
            this.txtMetrajXQtyProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrajXQtyProportion.ALLOW_NEGATIVE = false;
            this.txtMetrajXQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrajXQtyProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrajXQtyProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrajXQtyProportion.Location = new System.Drawing.Point(-527, 44);
            this.txtMetrajXQtyProportion.MaxScaleDigits = 4;
            this.txtMetrajXQtyProportion.MONEY = false;
            this.txtMetrajXQtyProportion.Name = "txtMetrajXQtyProportion";
            this.txtMetrajXQtyProportion.NUMERIC = true;
            this.txtMetrajXQtyProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrajXQtyProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrajXQtyProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrajXQtyProportion.Size = new System.Drawing.Size(45, 20);
            this.txtMetrajXQtyProportion.TabIndex = 13;
            this.txtMetrajXQtyProportion.Text = "0";
            // 
            // txtQtyProportion
            // 
            this.txtQtyProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyProportion.ALLOW_NEGATIVE = false;
            this.txtQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyProportion.Location = new System.Drawing.Point(-527, 7);
            this.txtQtyProportion.MaxScaleDigits = 4;
            this.txtQtyProportion.MONEY = false;
            this.txtQtyProportion.Name = "txtQtyProportion";
            this.txtQtyProportion.NUMERIC = true;
            this.txtQtyProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyProportion.Size = new System.Drawing.Size(45, 20);
            this.txtQtyProportion.TabIndex = 11;
            this.txtQtyProportion.Text = "0";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-559, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(27, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "برابر";
            // 
            // txtMetrajProportion
            // 
            this.txtMetrajProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrajProportion.ALLOW_NEGATIVE = false;
            this.txtMetrajProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrajProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrajProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrajProportion.Location = new System.Drawing.Point(-167, 74);
            this.txtMetrajProportion.MaxScaleDigits = 4;
            this.txtMetrajProportion.MONEY = false;
            this.txtMetrajProportion.Name = "txtMetrajProportion";
            this.txtMetrajProportion.NUMERIC = true;
            this.txtMetrajProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrajProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrajProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrajProportion.Size = new System.Drawing.Size(45, 20);
            this.txtMetrajProportion.TabIndex = 9;
            this.txtMetrajProportion.Text = "0";
            this.txtMetrajProportion.Visible = false;
            // 
            // dgvKalaCombination
            // 
            this.dgvKalaCombination.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKalaCombination.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.dgvKalaCombination.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvKalaCombination.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvKalaCombination.ForeColor = System.Drawing.Color.Black;
            this.dgvKalaCombination.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvKalaCombination.Location = new System.Drawing.Point(3, 243);
            // 
            // 
            // 
            this.dgvKalaCombination.MasterTemplate.AllowAddNewRow = false;
            this.dgvKalaCombination.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "MAIN_KALA_ID";
            gridViewDecimalColumn1.HeaderText = "شناسه کالای اصلی";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "MAIN_KALA_ID";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "COMBINED_OF_KALA_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه کالای ترکیبی";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "COMBINED_OF_KALA_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewCommandColumn1.AllowResize = false;
            gridViewCommandColumn1.AllowSort = false;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.VisibleInColumnChooser = false;
            gridViewCommandColumn1.Width = 36;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "COMBINED_OF_KALA_NAME";
            gridViewTextBoxColumn1.HeaderText = "نام کالای ترکیبی";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsPinned = true;
            gridViewTextBoxColumn1.Name = "COMBINED_OF_KALA_NAME";
            gridViewTextBoxColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 106;
            gridViewComboBoxColumn6.DataSource = this.enumBinder1;
            gridViewComboBoxColumn6.DataType = typeof(object);
            gridViewComboBoxColumn6.DisplayMember = "Description";
            gridViewComboBoxColumn6.EnableExpressionEditor = false;
            gridViewComboBoxColumn6.FieldName = "WIDTH_RELATE_TO";
            gridViewComboBoxColumn6.HeaderText = "معادل در عرض";
            gridViewComboBoxColumn6.IsAutoGenerated = true;
            gridViewComboBoxColumn6.IsVisible = false;
            gridViewComboBoxColumn6.Name = "WIDTH_RELATE_TO";
            gridViewComboBoxColumn6.ReadOnly = true;
            gridViewComboBoxColumn6.ValueMember = "Value";
            gridViewComboBoxColumn6.VisibleInColumnChooser = false;
            gridViewComboBoxColumn6.Width = 88;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "WIDTH_PROPORTION";
            gridViewDecimalColumn3.HeaderText = "X عرض";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.Name = "WIDTH_PROPORTION";
            gridViewDecimalColumn3.Width = 46;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "WIDTH_RELATE_TO_NAME";
            gridViewTextBoxColumn2.HeaderText = "معادل در عرض";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "WIDTH_RELATE_TO_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 80;
            gridViewComboBoxColumn7.DataSource = this.enumBinder2;
            gridViewComboBoxColumn7.DataType = typeof(object);
            gridViewComboBoxColumn7.DisplayMember = "Description";
            gridViewComboBoxColumn7.EnableExpressionEditor = false;
            gridViewComboBoxColumn7.FieldName = "HEIGHT_RELATE_TO";
            gridViewComboBoxColumn7.HeaderText = "معادل در ارتفاع";
            gridViewComboBoxColumn7.IsAutoGenerated = true;
            gridViewComboBoxColumn7.IsVisible = false;
            gridViewComboBoxColumn7.Name = "HEIGHT_RELATE_TO";
            gridViewComboBoxColumn7.ReadOnly = true;
            gridViewComboBoxColumn7.ValueMember = "Value";
            gridViewComboBoxColumn7.VisibleInColumnChooser = false;
            gridViewComboBoxColumn7.Width = 79;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "HEIGHT_PROPORTION";
            gridViewDecimalColumn4.HeaderText = "X ارتفاع";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "HEIGHT_PROPORTION";
            gridViewDecimalColumn4.Width = 47;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "HEIGHT_RELATE_TO_NAME";
            gridViewTextBoxColumn3.HeaderText = "معادل در ارتفاع";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "HEIGHT_RELATE_TO_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 80;
            gridViewComboBoxColumn8.DataSource = this.enumBinder3;
            gridViewComboBoxColumn8.DataType = typeof(object);
            gridViewComboBoxColumn8.DisplayMember = "Description";
            gridViewComboBoxColumn8.EnableExpressionEditor = false;
            gridViewComboBoxColumn8.FieldName = "METRAJ_RELATE_TO";
            gridViewComboBoxColumn8.HeaderText = "معادل در متراژ";
            gridViewComboBoxColumn8.IsAutoGenerated = true;
            gridViewComboBoxColumn8.IsVisible = false;
            gridViewComboBoxColumn8.Name = "METRAJ_RELATE_TO";
            gridViewComboBoxColumn8.ReadOnly = true;
            gridViewComboBoxColumn8.ValueMember = "Value";
            gridViewComboBoxColumn8.VisibleInColumnChooser = false;
            gridViewComboBoxColumn8.Width = 79;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "METRAJ_PROPORTION";
            gridViewDecimalColumn5.HeaderText = "X متراژ";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.Name = "METRAJ_PROPORTION";
            gridViewDecimalColumn5.Width = 48;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "METRAJ_RELATE_TO_NAME";
            gridViewTextBoxColumn4.HeaderText = "معادل در متراژ";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.Name = "METRAJ_RELATE_TO_NAME";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 90;
            gridViewComboBoxColumn9.DataSource = this.enumBinder4;
            gridViewComboBoxColumn9.DataType = typeof(object);
            gridViewComboBoxColumn9.DisplayMember = "Description";
            gridViewComboBoxColumn9.EnableExpressionEditor = false;
            gridViewComboBoxColumn9.FieldName = "QTY_RELATE_TO";
            gridViewComboBoxColumn9.HeaderText = "معادل در واحد (تعداد)";
            gridViewComboBoxColumn9.IsAutoGenerated = true;
            gridViewComboBoxColumn9.IsVisible = false;
            gridViewComboBoxColumn9.Name = "QTY_RELATE_TO";
            gridViewComboBoxColumn9.ReadOnly = true;
            gridViewComboBoxColumn9.ValueMember = "Value";
            gridViewComboBoxColumn9.VisibleInColumnChooser = false;
            gridViewComboBoxColumn9.Width = 115;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "QTY_PROPORTION";
            gridViewDecimalColumn6.HeaderText = "X واحد (تعداد)";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.Name = "QTY_PROPORTION";
            gridViewDecimalColumn6.Width = 76;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "QTY_RELATE_TO_NAME";
            gridViewTextBoxColumn5.HeaderText = "معادل در واحد (تعداد)";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "QTY_RELATE_TO_NAME";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 113;
            gridViewComboBoxColumn10.DataSource = this.enumBinder5;
            gridViewComboBoxColumn10.DataType = typeof(object);
            gridViewComboBoxColumn10.DisplayMember = "Description";
            gridViewComboBoxColumn10.EnableExpressionEditor = false;
            gridViewComboBoxColumn10.FieldName = "METRAJ_X_QTY_RELATE_TO";
            gridViewComboBoxColumn10.HeaderText = "معادل در متراژ*تعداد";
            gridViewComboBoxColumn10.IsAutoGenerated = true;
            gridViewComboBoxColumn10.IsVisible = false;
            gridViewComboBoxColumn10.Name = "METRAJ_X_QTY_RELATE_TO";
            gridViewComboBoxColumn10.ReadOnly = true;
            gridViewComboBoxColumn10.ValueMember = "Value";
            gridViewComboBoxColumn10.VisibleInColumnChooser = false;
            gridViewComboBoxColumn10.Width = 105;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "METRAJ_X_QTY_PROPORTION";
            gridViewDecimalColumn7.HeaderText = "X متراژ*تعداد";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "METRAJ_X_QTY_PROPORTION";
            gridViewDecimalColumn7.Width = 69;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "METRAJ_X_QTY_RELATE_TO_NAME";
            gridViewTextBoxColumn6.HeaderText = "معادل در متراژ*تعداد";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.Name = "METRAJ_X_QTY_RELATE_TO_NAME";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 113;
            gridViewTextBoxColumn7.DataType = typeof(BELNOREL.ChapyarBT.BUS.kalaClass);
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "MAIN_KALA";
            gridViewTextBoxColumn7.HeaderText = "MAIN_KALA";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "MAIN_KALA";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "MAIN_KALA_NAME";
            gridViewTextBoxColumn8.HeaderText = "نام کالای اصلی";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "MAIN_KALA_NAME";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn9.DataType = typeof(BELNOREL.ChapyarBT.BUS.kalaClass);
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "COMBINED_OF_KALA";
            gridViewTextBoxColumn9.HeaderText = "COMBINED_OF_KALA";
            gridViewTextBoxColumn9.IsAutoGenerated = true;
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "COMBINED_OF_KALA";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.VisibleInColumnChooser = false;
            this.dgvKalaCombination.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewCommandColumn1,
            gridViewTextBoxColumn1,
            gridViewComboBoxColumn6,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn2,
            gridViewComboBoxColumn7,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn3,
            gridViewComboBoxColumn8,
            gridViewDecimalColumn5,
            gridViewTextBoxColumn4,
            gridViewComboBoxColumn9,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn5,
            gridViewComboBoxColumn10,
            gridViewDecimalColumn7,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.dgvKalaCombination.MasterTemplate.DataSource = this.kalaCombinationClassBindingSource;
            this.dgvKalaCombination.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvKalaCombination.Name = "dgvKalaCombination";
            this.dgvKalaCombination.ReadOnly = true;
            this.dgvKalaCombination.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvKalaCombination.Size = new System.Drawing.Size(696, 245);
            this.dgvKalaCombination.TabIndex = 1;
            this.dgvKalaCombination.Text = "radGridView1";
            this.dgvKalaCombination.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvKalaCombination_CellFormatting);
            this.dgvKalaCombination.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvKalaCombination_CellClick);
            // 
            // kalaCombinationClassBindingSource
            // 
            this.kalaCombinationClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.kalaCombinationClass);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(501, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(600, 3);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(93, 24);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnDeleteRecord
            // 
            this.btnDeleteRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteRecord.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDeleteRecord.Image = BELNOREL.ChapyarForms.Properties.Resources.delete;
            this.btnDeleteRecord.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDeleteRecord.Location = new System.Drawing.Point(48, 3);
            this.btnDeleteRecord.Name = "btnDeleteRecord";
            this.btnDeleteRecord.Size = new System.Drawing.Size(117, 24);
            this.btnDeleteRecord.TabIndex = 4;
            this.btnDeleteRecord.Text = "حذف سطر (Del)";
            this.btnDeleteRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDeleteRecord.Click += new System.EventHandler(this.btnDeleteRecord_Click);
            // 
            // chxPerformAfterOrderAdded
            // 
            this.chxPerformAfterOrderAdded.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chxPerformAfterOrderAdded.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxPerformAfterOrderAdded.Location = new System.Drawing.Point(487, 4);
            this.chxPerformAfterOrderAdded.Name = "chxPerformAfterOrderAdded";
            this.chxPerformAfterOrderAdded.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chxPerformAfterOrderAdded.Size = new System.Drawing.Size(206, 17);
            this.chxPerformAfterOrderAdded.TabIndex = 10001;
            this.chxPerformAfterOrderAdded.Text = "بعد از ثبت سفارش بلافاصله اعمال شود";
            // 
            // radCollapsiblePanel1
            // 
            this.radCollapsiblePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radCollapsiblePanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.radCollapsiblePanel1.ForeColor = System.Drawing.Color.Black;
            this.radCollapsiblePanel1.HeaderText = "پیشرفته";
            this.radCollapsiblePanel1.IsExpanded = false;
            this.radCollapsiblePanel1.Location = new System.Drawing.Point(3, 183);
            this.radCollapsiblePanel1.Name = "radCollapsiblePanel1";
            this.radCollapsiblePanel1.OwnerBoundsCache = new System.Drawing.Rectangle(3, 183, 696, 131);
            // 
            // radCollapsiblePanel1.PanelContainer
            // 
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.cmxMetrajXQty);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label1);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.cmxQty);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label14);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.cmxMetraj);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label15);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.cmxHeight);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.txtWidthProportion);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.cmxWidth);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label16);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label17);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label18);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label19);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label20);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.txtMetrajXQtyProportion);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.txtHeightProportion);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.txtMetrajProportion);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label22);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.label12);
            this.radCollapsiblePanel1.PanelContainer.Controls.Add(this.txtQtyProportion);
            this.radCollapsiblePanel1.PanelContainer.Location = new System.Drawing.Point(18, 1);
            this.radCollapsiblePanel1.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radCollapsiblePanel1.Size = new System.Drawing.Size(696, 21);
            this.radCollapsiblePanel1.TabIndex = 16;
            this.radCollapsiblePanel1.Text = "radCollapsiblePanel1";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Location = new System.Drawing.Point(-117, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "هر یک متر عرض\r\n کالای اصلی معادل:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(-199, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 13);
            this.label14.TabIndex = 1;
            this.label14.Text = "برابر";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.Location = new System.Drawing.Point(-117, 39);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 27);
            this.label15.TabIndex = 1;
            this.label15.Text = "هر یک متر ارتفاع \r\nکالای اصلی معادل:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtWidthProportion
            // 
            this.txtWidthProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidthProportion.ALLOW_NEGATIVE = false;
            this.txtWidthProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWidthProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtWidthProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidthProportion.Location = new System.Drawing.Point(-167, 7);
            this.txtWidthProportion.MaxScaleDigits = 4;
            this.txtWidthProportion.MONEY = false;
            this.txtWidthProportion.Name = "txtWidthProportion";
            this.txtWidthProportion.NUMERIC = true;
            this.txtWidthProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidthProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtWidthProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtWidthProportion.Size = new System.Drawing.Size(45, 20);
            this.txtWidthProportion.TabIndex = 5;
            this.txtWidthProportion.Text = "0";
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.Location = new System.Drawing.Point(-117, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 31);
            this.label16.TabIndex = 1;
            this.label16.Text = "هر متر مربع \r\nکالای اصلی معادل:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.Visible = false;
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(-199, 44);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(27, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "برابر";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.Location = new System.Drawing.Point(-476, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(121, 29);
            this.label18.TabIndex = 1;
            this.label18.Text = "هر واحد (تعداد)\r\n کالای اصلی معادل:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(-199, 76);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(27, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "برابر";
            this.label19.Visible = false;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.Location = new System.Drawing.Point(-476, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(118, 28);
            this.label20.TabIndex = 1;
            this.label20.Text = "هر متراژ مربع * تعداد \r\nکالای اصلی معادل:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeightProportion
            // 
            this.txtHeightProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeightProportion.ALLOW_NEGATIVE = false;
            this.txtHeightProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtHeightProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtHeightProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeightProportion.Location = new System.Drawing.Point(-167, 42);
            this.txtHeightProportion.MaxScaleDigits = 4;
            this.txtHeightProportion.MONEY = false;
            this.txtHeightProportion.Name = "txtHeightProportion";
            this.txtHeightProportion.NUMERIC = true;
            this.txtHeightProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeightProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtHeightProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtHeightProportion.Size = new System.Drawing.Size(45, 20);
            this.txtHeightProportion.TabIndex = 7;
            this.txtHeightProportion.Text = "0";
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(-559, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(27, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "برابر";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.ucSelectKala1);
            this.panel1.Controls.Add(this.rdbQtyMetrProportion);
            this.panel1.Controls.Add(this.rdbQtyQtProportion);
            this.panel1.Controls.Add(this.rdbMetrQtyProportion);
            this.panel1.Controls.Add(this.rdbMetrMetrProportion);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(696, 174);
            this.panel1.TabIndex = 17;
            // 
            // ucSelectKala1
            // 
            this.ucSelectKala1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectKala1.CaptionWidth = 50;
            this.ucSelectKala1.CMX_StuffType_ListType = BELNOREL.UserControls.ItemListType.StuffType_KalaPaper;
            this.ucSelectKala1.DefaultStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala;
            this.ucSelectKala1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectKala1.Location = new System.Drawing.Point(299, 3);
            this.ucSelectKala1.Name = "ucSelectKala1";
            this.ucSelectKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectKala1.SelectedGroupID = -1;
            this.ucSelectKala1.SelectedRasteID = -1;
            this.ucSelectKala1.SelectedStuffID = -1;
            this.ucSelectKala1.SelectedStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Initiator;
            this.ucSelectKala1.ShowAll = false;
            this.ucSelectKala1.ShowSearchGroupButton = false;
            this.ucSelectKala1.ShowSearchKalaButton = true;
            this.ucSelectKala1.ShowSearchRasteButton = false;
            this.ucSelectKala1.ShowStuffType = false;
            this.ucSelectKala1.Size = new System.Drawing.Size(386, 50);
            this.ucSelectKala1.TabIndex = 15;
            this.ucSelectKala1.SelectedKalaChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.ucSelectKala1_SelectedKalaChanged);
            // 
            // rdbQtyMetrProportion
            // 
            this.rdbQtyMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbQtyMetrProportion.AutoSize = false;
            this.rdbQtyMetrProportion.Controls.Add(this.txtQtyMetrProportion);
            this.rdbQtyMetrProportion.Controls.Add(this.lblQtyMetrProportion);
            this.rdbQtyMetrProportion.Location = new System.Drawing.Point(6, 147);
            this.rdbQtyMetrProportion.Name = "rdbQtyMetrProportion";
            this.rdbQtyMetrProportion.Size = new System.Drawing.Size(628, 22);
            this.rdbQtyMetrProportion.TabIndex = 14;
            this.rdbQtyMetrProportion.Text = "هر تعداد ({0}) کالای {1} ";
            this.rdbQtyMetrProportion.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbQtyMetrProportion_ToggleStateChanged);
            // 
            // txtQtyMetrProportion
            // 
            this.txtQtyMetrProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyMetrProportion.ALLOW_NEGATIVE = false;
            this.txtQtyMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyMetrProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyMetrProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyMetrProportion.Enabled = false;
            this.txtQtyMetrProportion.Location = new System.Drawing.Point(293, 1);
            this.txtQtyMetrProportion.MaxScaleDigits = 4;
            this.txtQtyMetrProportion.MONEY = false;
            this.txtQtyMetrProportion.Name = "txtQtyMetrProportion";
            this.txtQtyMetrProportion.NUMERIC = true;
            this.txtQtyMetrProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyMetrProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyMetrProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyMetrProportion.Size = new System.Drawing.Size(38, 20);
            this.txtQtyMetrProportion.TabIndex = 0;
            this.txtQtyMetrProportion.Tag = "qtymetr";
            this.txtQtyMetrProportion.Text = "0";
            this.txtQtyMetrProportion.TextChanged += new System.EventHandler(this.txtProportionsInTop_TextChanged);
            // 
            // lblQtyMetrProportion
            // 
            this.lblQtyMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyMetrProportion.Location = new System.Drawing.Point(-1, 3);
            this.lblQtyMetrProportion.Name = "lblQtyMetrProportion";
            this.lblQtyMetrProportion.Size = new System.Drawing.Size(288, 18);
            this.lblQtyMetrProportion.TabIndex = 8;
            this.lblQtyMetrProportion.Text = "برابر هر متر مربع {0} می باشد.";
            // 
            // rdbQtyQtProportion
            // 
            this.rdbQtyQtProportion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbQtyQtProportion.AutoSize = false;
            this.rdbQtyQtProportion.Controls.Add(this.txtQtyQtyPropportion);
            this.rdbQtyQtProportion.Controls.Add(this.lblQtyQtyProportion);
            this.rdbQtyQtProportion.Location = new System.Drawing.Point(6, 119);
            this.rdbQtyQtProportion.Name = "rdbQtyQtProportion";
            this.rdbQtyQtProportion.Size = new System.Drawing.Size(628, 22);
            this.rdbQtyQtProportion.TabIndex = 14;
            this.rdbQtyQtProportion.Text = "هر تعداد ({0}) کالای {1} ";
            this.rdbQtyQtProportion.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbQtyQtProportion_ToggleStateChanged);
            // 
            // txtQtyQtyPropportion
            // 
            this.txtQtyQtyPropportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyQtyPropportion.ALLOW_NEGATIVE = false;
            this.txtQtyQtyPropportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQtyQtyPropportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyQtyPropportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyQtyPropportion.Enabled = false;
            this.txtQtyQtyPropportion.Location = new System.Drawing.Point(293, 1);
            this.txtQtyQtyPropportion.MaxScaleDigits = 4;
            this.txtQtyQtyPropportion.MONEY = false;
            this.txtQtyQtyPropportion.Name = "txtQtyQtyPropportion";
            this.txtQtyQtyPropportion.NUMERIC = true;
            this.txtQtyQtyPropportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyQtyPropportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtQtyQtyPropportion.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyQtyPropportion.Size = new System.Drawing.Size(38, 20);
            this.txtQtyQtyPropportion.TabIndex = 0;
            this.txtQtyQtyPropportion.Tag = "qtyqty";
            this.txtQtyQtyPropportion.Text = "0";
            this.txtQtyQtyPropportion.TextChanged += new System.EventHandler(this.txtProportionsInTop_TextChanged);
            // 
            // lblQtyQtyProportion
            // 
            this.lblQtyQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQtyQtyProportion.Location = new System.Drawing.Point(-1, 3);
            this.lblQtyQtyProportion.Name = "lblQtyQtyProportion";
            this.lblQtyQtyProportion.Size = new System.Drawing.Size(288, 18);
            this.lblQtyQtyProportion.TabIndex = 8;
            this.lblQtyQtyProportion.Text = "برابر تعداد ({0}) {1} می باشد.";
            // 
            // rdbMetrQtyProportion
            // 
            this.rdbMetrQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMetrQtyProportion.AutoSize = false;
            this.rdbMetrQtyProportion.Controls.Add(this.txtMetrQtyProportion);
            this.rdbMetrQtyProportion.Controls.Add(this.lblMetrQtyProportion);
            this.rdbMetrQtyProportion.Location = new System.Drawing.Point(6, 91);
            this.rdbMetrQtyProportion.Name = "rdbMetrQtyProportion";
            this.rdbMetrQtyProportion.Size = new System.Drawing.Size(628, 22);
            this.rdbMetrQtyProportion.TabIndex = 14;
            this.rdbMetrQtyProportion.Text = "هر یک متر مربع {0} ";
            this.rdbMetrQtyProportion.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbMetrQtyProportion_ToggleStateChanged);
            // 
            // txtMetrQtyProportion
            // 
            this.txtMetrQtyProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrQtyProportion.ALLOW_NEGATIVE = false;
            this.txtMetrQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrQtyProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrQtyProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrQtyProportion.Enabled = false;
            this.txtMetrQtyProportion.Location = new System.Drawing.Point(293, 1);
            this.txtMetrQtyProportion.MaxScaleDigits = 4;
            this.txtMetrQtyProportion.MONEY = false;
            this.txtMetrQtyProportion.Name = "txtMetrQtyProportion";
            this.txtMetrQtyProportion.NUMERIC = true;
            this.txtMetrQtyProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrQtyProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrQtyProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrQtyProportion.Size = new System.Drawing.Size(38, 20);
            this.txtMetrQtyProportion.TabIndex = 0;
            this.txtMetrQtyProportion.Tag = "metrqty";
            this.txtMetrQtyProportion.Text = "0";
            this.txtMetrQtyProportion.TextChanged += new System.EventHandler(this.txtProportionsInTop_TextChanged);
            // 
            // lblMetrQtyProportion
            // 
            this.lblMetrQtyProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMetrQtyProportion.Location = new System.Drawing.Point(-1, 3);
            this.lblMetrQtyProportion.Name = "lblMetrQtyProportion";
            this.lblMetrQtyProportion.Size = new System.Drawing.Size(288, 18);
            this.lblMetrQtyProportion.TabIndex = 8;
            this.lblMetrQtyProportion.Text = "برابر تعداد ({0}) {1} می باشد.";
            // 
            // rdbMetrMetrProportion
            // 
            this.rdbMetrMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMetrMetrProportion.AutoSize = false;
            this.rdbMetrMetrProportion.Controls.Add(this.txtMetrMetrProportion);
            this.rdbMetrMetrProportion.Controls.Add(this.lblMetrMetrProportion);
            this.rdbMetrMetrProportion.Location = new System.Drawing.Point(6, 63);
            this.rdbMetrMetrProportion.Name = "rdbMetrMetrProportion";
            this.rdbMetrMetrProportion.Size = new System.Drawing.Size(628, 22);
            this.rdbMetrMetrProportion.TabIndex = 14;
            this.rdbMetrMetrProportion.Text = "هر یک متر مربع {0} ";
            this.rdbMetrMetrProportion.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbMetrMetrProportion_ToggleStateChanged);
            // 
            // txtMetrMetrProportion
            // 
            this.txtMetrMetrProportion.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrMetrProportion.ALLOW_NEGATIVE = false;
            this.txtMetrMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMetrMetrProportion.BackColor = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrMetrProportion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrMetrProportion.Enabled = false;
            this.txtMetrMetrProportion.Location = new System.Drawing.Point(293, 1);
            this.txtMetrMetrProportion.MaxScaleDigits = 4;
            this.txtMetrMetrProportion.MONEY = false;
            this.txtMetrMetrProportion.Name = "txtMetrMetrProportion";
            this.txtMetrMetrProportion.NUMERIC = true;
            this.txtMetrMetrProportion.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrMetrProportion.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(234, 242, 255);
            this.txtMetrMetrProportion.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrMetrProportion.Size = new System.Drawing.Size(38, 20);
            this.txtMetrMetrProportion.TabIndex = 0;
            this.txtMetrMetrProportion.Tag = "metrmetr";
            this.txtMetrMetrProportion.Text = "0";
            this.txtMetrMetrProportion.TextChanged += new System.EventHandler(this.txtProportionsInTop_TextChanged);
            // 
            // lblMetrMetrProportion
            // 
            this.lblMetrMetrProportion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMetrMetrProportion.Location = new System.Drawing.Point(-1, 3);
            this.lblMetrMetrProportion.Name = "lblMetrMetrProportion";
            this.lblMetrMetrProportion.Size = new System.Drawing.Size(288, 18);
            this.lblMetrMetrProportion.TabIndex = 8;
            this.lblMetrMetrProportion.Text = "برابر هر متر مربع {0} می باشد.";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.btnAddKalaCombination);
            this.panel2.Location = new System.Drawing.Point(3, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(696, 27);
            this.panel2.TabIndex = 18;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.radCollapsiblePanel1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgvKalaCombination, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(702, 557);
            this.tableLayoutPanel1.TabIndex = 10002;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.btnSubmit);
            this.panel4.Controls.Add(this.btnCancel);
            this.panel4.Controls.Add(this.btnHelp1);
            this.panel4.Controls.Add(this.btnDeleteRecord);
            this.panel4.Location = new System.Drawing.Point(3, 524);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(696, 30);
            this.panel4.TabIndex = 10003;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(5, 3);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.chxPerformAfterOrderAdded);
            this.panel3.Location = new System.Drawing.Point(3, 494);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(696, 24);
            this.panel3.TabIndex = 10003;
            // 
            // frmKalaCombination
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(702, 557);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmKalaCombination";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالای ترکیبی";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKalaCombination_FormClosed);
            this.Load += new System.EventHandler(this.frmKalaCombination_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaCombination_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmxMetrajXQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxMetraj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.combinationRelateToEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddKalaCombination)).EndInit();
            this.btnAddKalaCombination.ResumeLayout(false);
            this.btnAddKalaCombination.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radDropDownList6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.renveRiaDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaCombination.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKalaCombination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaCombinationClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDeleteRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxPerformAfterOrderAdded)).EndInit();
            this.radCollapsiblePanel1.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanel1.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanel1)).EndInit();
            this.radCollapsiblePanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdbQtyMetrProportion)).EndInit();
            this.rdbQtyMetrProportion.ResumeLayout(false);
            this.rdbQtyMetrProportion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbQtyQtProportion)).EndInit();
            this.rdbQtyQtProportion.ResumeLayout(false);
            this.rdbQtyQtProportion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetrQtyProportion)).EndInit();
            this.rdbMetrQtyProportion.ResumeLayout(false);
            this.rdbMetrQtyProportion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMetrMetrProportion)).EndInit();
            this.rdbMetrMetrProportion.ResumeLayout(false);
            this.rdbMetrMetrProportion.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadGridView dgvKalaCombination;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyProportion;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajProportion;
        private Telerik.WinControls.UI.RadButton btnAddKalaCombination;
        private Telerik.WinControls.UI.RadDropDownList cmxWidth;
        private BELNOREL.ChapyarBT.chapYarDataSet renveRiaDataSet;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajXQtyProportion;
        private System.Windows.Forms.Label label12;
        private Telerik.WinControls.UI.RadDropDownList cmxMetrajXQty;
        private Telerik.WinControls.UI.RadDropDownList cmxQty;
        private Telerik.WinControls.UI.RadDropDownList cmxMetraj;
        private Telerik.WinControls.UI.RadDropDownList cmxHeight;
        private System.Windows.Forms.BindingSource combinationRelateToEnumManagerBindingSource4;
        private System.Windows.Forms.BindingSource combinationRelateToEnumManagerBindingSource3;
        private System.Windows.Forms.BindingSource combinationRelateToEnumManagerBindingSource2;
        private System.Windows.Forms.BindingSource combinationRelateToEnumManagerBindingSource1;
        private System.Windows.Forms.BindingSource combinationRelateToEnumManagerBindingSource;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder5;
        private System.Windows.Forms.BindingSource kalaCombinationClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnDeleteRecord;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private Telerik.WinControls.UI.RadCheckBox chxPerformAfterOrderAdded;
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanel1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidthProportion;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeightProportion;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList10;
        private System.Windows.Forms.Label label24;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList8;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox6;
        private System.Windows.Forms.Label label27;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList7;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Telerik.WinControls.UI.RadDropDownList radDropDownList6;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox7;
        private System.Windows.Forms.Label label32;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox8;
        private System.Windows.Forms.Label label33;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox9;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox farsiTextBox10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadRadioButton rdbQtyMetrProportion;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyMetrProportion;
        private System.Windows.Forms.Label lblQtyMetrProportion;
        private Telerik.WinControls.UI.RadRadioButton rdbQtyQtProportion;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyQtyPropportion;
        private System.Windows.Forms.Label lblQtyQtyProportion;
        private Telerik.WinControls.UI.RadRadioButton rdbMetrQtyProportion;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrQtyProportion;
        private System.Windows.Forms.Label lblMetrQtyProportion;
        private Telerik.WinControls.UI.RadRadioButton rdbMetrMetrProportion;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrMetrProportion;
        private System.Windows.Forms.Label lblMetrMetrProportion;
        private BELNOREL.UserControls.ucSelectKala ucSelectKala1;
    }
}
