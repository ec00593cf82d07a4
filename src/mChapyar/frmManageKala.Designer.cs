namespace mChapyar
{
    partial class frmManageKala
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn25 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn26 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn27 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn28 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn29 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn30 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn31 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject3 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn5 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn53 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn32 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn14 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.ConditionalFormattingObject conditionalFormattingObject4 = new Telerik.WinControls.UI.ConditionalFormattingObject();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor2 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition4 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
            Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
            this.enumBinder1 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder2 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder3 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.enumBinder4 = new Telerik.WinControls.UI.Data.EnumBinder();
            this.btnEdit = new Telerik.WinControls.UI.RadButton();
            this.btnAdd = new Telerik.WinControls.UI.RadButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUpPriority = new Telerik.WinControls.UI.RadButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnDelete = new Telerik.WinControls.UI.RadButton();
            this.btnSortPriority = new Telerik.WinControls.UI.RadButton();
            this.btnDownPriority = new Telerik.WinControls.UI.RadButton();
            this.btnPrint = new Telerik.WinControls.UI.RadButton();
            this.faxColumn = new BrightIdeasSoftware.OLVColumn();
            this.telColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountTypeColumn = new BrightIdeasSoftware.OLVColumn();
            this.accountNoColumn = new BrightIdeasSoftware.OLVColumn();
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chxJustShowIsNotDelete = new Telerik.WinControls.UI.RadCheckBox();
            this.txtSearchID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvData = new Telerik.WinControls.UI.RadGridView();
            this.cmxKalaState = new Telerik.WinControls.UI.RadDropDownList();
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKalaState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // enumBinder1
            // 
            this.enumBinder1.Source = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn25.DataSource = this.enumBinder1;
            gridViewComboBoxColumn25.DataType = typeof(BELNOREL.ChapyarBT.Utils.rasteEnum);
            gridViewComboBoxColumn25.DisplayMember = "Description";
            gridViewComboBoxColumn25.FieldName = "RASTE";
            gridViewComboBoxColumn25.HeaderText = "RASTE";
            gridViewComboBoxColumn25.IsAutoGenerated = true;
            gridViewComboBoxColumn25.Name = "RASTE";
            gridViewComboBoxColumn25.ValueMember = "Value";
            this.enumBinder1.Target = gridViewComboBoxColumn25;
            // 
            // enumBinder2
            // 
            this.enumBinder2.Source = typeof(BELNOREL.ChapyarBT.BUS.vahedTypeEnum);
            gridViewComboBoxColumn26.DataSource = this.enumBinder2;
            gridViewComboBoxColumn26.DataType = typeof(BELNOREL.ChapyarBT.BUS.vahedTypeEnum);
            gridViewComboBoxColumn26.DisplayMember = "Description";
            gridViewComboBoxColumn26.FieldName = "VAHED_TYPE";
            gridViewComboBoxColumn26.HeaderText = "VAHED_TYPE";
            gridViewComboBoxColumn26.IsAutoGenerated = true;
            gridViewComboBoxColumn26.Name = "VAHED_TYPE";
            gridViewComboBoxColumn26.ValueMember = "Value";
            this.enumBinder2.Target = gridViewComboBoxColumn26;
            // 
            // enumBinder3
            // 
            this.enumBinder3.Source = typeof(mChapyar.database_classes.priceCalcTypeEnum);
            gridViewComboBoxColumn27.DataSource = this.enumBinder3;
            gridViewComboBoxColumn27.DataType = typeof(mChapyar.database_classes.priceCalcTypeEnum);
            gridViewComboBoxColumn27.DisplayMember = "Description";
            gridViewComboBoxColumn27.FieldName = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn27.HeaderText = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn27.IsAutoGenerated = true;
            gridViewComboBoxColumn27.Name = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn27.ValueMember = "Value";
            this.enumBinder3.Target = gridViewComboBoxColumn27;
            // 
            // enumBinder4
            // 
            this.enumBinder4.Source = typeof(mChapyar.database_classes.kalaOrServiceTypeEnum);
            gridViewComboBoxColumn28.DataSource = this.enumBinder4;
            gridViewComboBoxColumn28.DataType = typeof(mChapyar.database_classes.kalaOrServiceTypeEnum);
            gridViewComboBoxColumn28.DisplayMember = "Description";
            gridViewComboBoxColumn28.FieldName = "KALA_TYPE";
            gridViewComboBoxColumn28.HeaderText = "KALA_TYPE";
            gridViewComboBoxColumn28.IsAutoGenerated = true;
            gridViewComboBoxColumn28.Name = "KALA_TYPE";
            gridViewComboBoxColumn28.ValueMember = "Value";
            this.enumBinder4.Target = gridViewComboBoxColumn28;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Image = global::mChapyar.Properties.Resources.edit4;
            this.btnEdit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(418, 51);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(85, 24);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "ویرایش (F2)";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAdd.Image = global::mChapyar.Properties.Resources.add;
            this.btnAdd.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAdd.Location = new System.Drawing.Point(597, 51);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(89, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "افزودن (INS)";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblDescription);
            this.groupBox2.Controls.Add(this.btnHelp1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.btnUpPriority);
            this.groupBox2.Controls.Add(this.btnAdd);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btnDelete);
            this.groupBox2.Controls.Add(this.btnSortPriority);
            this.groupBox2.Controls.Add(this.btnEdit);
            this.groupBox2.Controls.Add(this.btnDownPriority);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Location = new System.Drawing.Point(0, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(698, 81);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "عملیات";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ClassBindingSource, "DESCRIPTION", true));
            this.lblDescription.ForeColor = System.Drawing.Color.Blue;
            this.lblDescription.Location = new System.Drawing.Point(12, 17);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(617, 25);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "[...]";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ClassBindingSource
            // 
            this.ClassBindingSource.DataSource = typeof(mChapyar.database_classes.kalaClass);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(12, 51);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(635, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "توضیحات:";
            // 
            // btnUpPriority
            // 
            this.btnUpPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpPriority.Image = global::mChapyar.Properties.Resources.up4;
            this.btnUpPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUpPriority.Location = new System.Drawing.Point(200, 51);
            this.btnUpPriority.Name = "btnUpPriority";
            this.btnUpPriority.Size = new System.Drawing.Size(27, 24);
            this.btnUpPriority.TabIndex = 7;
            this.btnUpPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnUpPriority.Click += new System.EventHandler(this.btnUpPriority_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(233, 57);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "تغییر اولویت:";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDelete.Image = global::mChapyar.Properties.Resources.delete;
            this.btnDelete.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(509, 51);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(82, 24);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "حذف (DEL)";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSortPriority
            // 
            this.btnSortPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSortPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSortPriority.Image = global::mChapyar.Properties.Resources.log1;
            this.btnSortPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSortPriority.Location = new System.Drawing.Point(55, 51);
            this.btnSortPriority.Name = "btnSortPriority";
            this.btnSortPriority.Size = new System.Drawing.Size(106, 24);
            this.btnSortPriority.TabIndex = 9;
            this.btnSortPriority.Text = "بازنشانی اولیه";
            this.btnSortPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSortPriority.Click += new System.EventHandler(this.btnSortPriority_Click);
            // 
            // btnDownPriority
            // 
            this.btnDownPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDownPriority.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDownPriority.Image = global::mChapyar.Properties.Resources.down4;
            this.btnDownPriority.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDownPriority.Location = new System.Drawing.Point(167, 51);
            this.btnDownPriority.Name = "btnDownPriority";
            this.btnDownPriority.Size = new System.Drawing.Size(27, 24);
            this.btnDownPriority.TabIndex = 8;
            this.btnDownPriority.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnDownPriority.Click += new System.EventHandler(this.btnDownPriority_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnPrint.Image = global::mChapyar.Properties.Resources.print1;
            this.btnPrint.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPrint.Location = new System.Drawing.Point(312, 51);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(100, 24);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "چاپ (Ctrl + P)";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // faxColumn
            // 
            this.faxColumn.AspectName = "FAX";
            this.faxColumn.DisplayIndex = 6;
            this.faxColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Text = "فکس";
            this.faxColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.faxColumn.Width = 84;
            // 
            // telColumn
            // 
            this.telColumn.AspectName = "TEL";
            this.telColumn.DisplayIndex = 5;
            this.telColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Text = "تلفن";
            this.telColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.telColumn.Width = 88;
            // 
            // accountTypeColumn
            // 
            this.accountTypeColumn.AspectName = "ACCOUNT_TYPE";
            this.accountTypeColumn.DisplayIndex = 4;
            this.accountTypeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Text = "نوع حساب";
            this.accountTypeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountTypeColumn.Width = 98;
            // 
            // accountNoColumn
            // 
            this.accountNoColumn.AspectName = "BANK_ACCOUNT_NO";
            this.accountNoColumn.DisplayIndex = 3;
            this.accountNoColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Text = "شماره حساب";
            this.accountNoColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.accountNoColumn.Width = 109;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearch.Image = global::mChapyar.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(418, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(69, 24);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Location = new System.Drawing.Point(279, 18);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(208, 20);
            this.txtSearch.TabIndex = 3;
            this.txtSearch.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(493, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "متن جستجو:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmxKalaState);
            this.groupBox1.Controls.Add(this.chxJustShowIsNotDelete);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.txtSearchID);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtSearch);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(698, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // chxJustShowIsNotDelete
            // 
            this.chxJustShowIsNotDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxJustShowIsNotDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chxJustShowIsNotDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxJustShowIsNotDelete.Location = new System.Drawing.Point(12, 20);
            this.chxJustShowIsNotDelete.Name = "chxJustShowIsNotDelete";
            this.chxJustShowIsNotDelete.Size = new System.Drawing.Size(151, 17);
            this.chxJustShowIsNotDelete.TabIndex = 5;
            this.chxJustShowIsNotDelete.Text = "فقط مشاهده حذف نشده‌ها";
            this.chxJustShowIsNotDelete.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.chxJustShowIsNotDelete.Visible = false;
            // 
            // txtSearchID
            // 
            this.txtSearchID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearchID.ALLOW_NEGATIVE = false;
            this.txtSearchID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearchID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchID.Location = new System.Drawing.Point(566, 20);
            this.txtSearchID.MaxScaleDigits = 4;
            this.txtSearchID.MONEY = false;
            this.txtSearchID.Name = "txtSearchID";
            this.txtSearchID.NUMERIC = true;
            this.txtSearchID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearchID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearchID.SELECT_ALL_ON_FOCUS = true;
            this.txtSearchID.Size = new System.Drawing.Size(53, 20);
            this.txtSearchID.TabIndex = 1;
            this.txtSearchID.Text = "0";
            this.txtSearchID.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(625, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "شناسه:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(493, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "وضعیت:";
            // 
            // dgvData
            // 
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.Location = new System.Drawing.Point(0, 100);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AllowRowReorder = true;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 46;
            gridViewTextBoxColumn37.EnableExpressionEditor = false;
            gridViewTextBoxColumn37.FieldName = "NAME";
            gridViewTextBoxColumn37.HeaderText = "نام";
            gridViewTextBoxColumn37.IsAutoGenerated = true;
            gridViewTextBoxColumn37.IsPinned = true;
            gridViewTextBoxColumn37.Name = "NAME";
            gridViewTextBoxColumn37.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewTextBoxColumn37.ReadOnly = true;
            gridViewTextBoxColumn37.Width = 150;
            gridViewComboBoxColumn29.DataSource = this.enumBinder1;
            gridViewComboBoxColumn29.DataType = typeof(object);
            gridViewComboBoxColumn29.DisplayMember = "Description";
            gridViewComboBoxColumn29.EnableExpressionEditor = false;
            gridViewComboBoxColumn29.FieldName = "RASTE";
            gridViewComboBoxColumn29.HeaderText = "RASTE";
            gridViewComboBoxColumn29.IsAutoGenerated = true;
            gridViewComboBoxColumn29.IsVisible = false;
            gridViewComboBoxColumn29.Name = "RASTE";
            gridViewComboBoxColumn29.ReadOnly = true;
            gridViewComboBoxColumn29.ValueMember = "Value";
            gridViewComboBoxColumn29.VisibleInColumnChooser = false;
            gridViewTextBoxColumn38.EnableExpressionEditor = false;
            gridViewTextBoxColumn38.FieldName = "RASTE_STRING";
            gridViewTextBoxColumn38.HeaderText = "رسته";
            gridViewTextBoxColumn38.IsAutoGenerated = true;
            gridViewTextBoxColumn38.Name = "RASTE_STRING";
            gridViewTextBoxColumn38.ReadOnly = true;
            gridViewTextBoxColumn38.Width = 74;
            gridViewTextBoxColumn39.EnableExpressionEditor = false;
            gridViewTextBoxColumn39.FieldName = "GROUP_NAME";
            gridViewTextBoxColumn39.HeaderText = "نام گروه";
            gridViewTextBoxColumn39.IsAutoGenerated = true;
            gridViewTextBoxColumn39.Name = "GROUP_NAME";
            gridViewTextBoxColumn39.ReadOnly = true;
            gridViewTextBoxColumn39.Width = 78;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "GROUP_ID";
            gridViewDecimalColumn2.HeaderText = "شناسه گروه";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "GROUP_ID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.VisibleInColumnChooser = false;
            gridViewTextBoxColumn40.DataType = typeof(BELNOREL.ChapyarBT.BUS.groupsClass);
            gridViewTextBoxColumn40.EnableExpressionEditor = false;
            gridViewTextBoxColumn40.FieldName = "GROUP";
            gridViewTextBoxColumn40.HeaderText = "GROUP";
            gridViewTextBoxColumn40.IsAutoGenerated = true;
            gridViewTextBoxColumn40.IsVisible = false;
            gridViewTextBoxColumn40.Name = "GROUP";
            gridViewTextBoxColumn40.ReadOnly = true;
            gridViewTextBoxColumn40.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "IS_COMBINED_OF";
            gridViewCheckBoxColumn6.HeaderText = "ترکیبی؟";
            gridViewCheckBoxColumn6.IsAutoGenerated = true;
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "IS_COMBINED_OF";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.HeaderText = "ترکیبی؟";
            gridViewImageColumn2.Name = "combine";
            gridViewImageColumn2.Width = 48;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "HAVE_TO_LOG_STORE";
            gridViewCheckBoxColumn7.HeaderText = "لزوم انبارداری";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "HAVE_TO_LOG_STORE";
            gridViewCheckBoxColumn7.Width = 85;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "PAPER_ID";
            gridViewDecimalColumn3.HeaderText = "شناسه کاغذ";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "PAPER_ID";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.VisibleInColumnChooser = false;
            gridViewTextBoxColumn41.DataType = typeof(mChapyar.database_classes.paperClass);
            gridViewTextBoxColumn41.EnableExpressionEditor = false;
            gridViewTextBoxColumn41.FieldName = "PAPER";
            gridViewTextBoxColumn41.HeaderText = "PAPER";
            gridViewTextBoxColumn41.IsAutoGenerated = true;
            gridViewTextBoxColumn41.IsVisible = false;
            gridViewTextBoxColumn41.Name = "PAPER";
            gridViewTextBoxColumn41.ReadOnly = true;
            gridViewTextBoxColumn41.VisibleInColumnChooser = false;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "PRIORITY";
            gridViewDecimalColumn4.HeaderText = "اولویت نمایش";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "PRIORITY";
            gridViewDecimalColumn4.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewDecimalColumn4.Width = 90;
            gridViewTextBoxColumn42.EnableExpressionEditor = false;
            gridViewTextBoxColumn42.FieldName = "PAPER_NAME";
            gridViewTextBoxColumn42.HeaderText = "نام کاغذ مرتبط";
            gridViewTextBoxColumn42.IsAutoGenerated = true;
            gridViewTextBoxColumn42.IsVisible = false;
            gridViewTextBoxColumn42.Name = "PAPER_NAME";
            gridViewTextBoxColumn42.ReadOnly = true;
            gridViewTextBoxColumn42.Width = 102;
            gridViewTextBoxColumn43.EnableExpressionEditor = false;
            gridViewTextBoxColumn43.FieldName = "DESCRIPTION";
            gridViewTextBoxColumn43.HeaderText = "توضیحات";
            gridViewTextBoxColumn43.IsAutoGenerated = true;
            gridViewTextBoxColumn43.IsVisible = false;
            gridViewTextBoxColumn43.Name = "DESCRIPTION";
            gridViewTextBoxColumn43.ReadOnly = true;
            gridViewComboBoxColumn30.DataSource = this.enumBinder2;
            gridViewComboBoxColumn30.DataType = typeof(object);
            gridViewComboBoxColumn30.DisplayMember = "Description";
            gridViewComboBoxColumn30.EnableExpressionEditor = false;
            gridViewComboBoxColumn30.FieldName = "VAHED_TYPE";
            gridViewComboBoxColumn30.HeaderText = "VAHED_TYPE";
            gridViewComboBoxColumn30.IsAutoGenerated = true;
            gridViewComboBoxColumn30.IsVisible = false;
            gridViewComboBoxColumn30.Name = "VAHED_TYPE";
            gridViewComboBoxColumn30.ReadOnly = true;
            gridViewComboBoxColumn30.ValueMember = "Value";
            gridViewComboBoxColumn30.VisibleInColumnChooser = false;
            gridViewTextBoxColumn44.EnableExpressionEditor = false;
            gridViewTextBoxColumn44.FieldName = "VAHED_TYPE_STRING";
            gridViewTextBoxColumn44.HeaderText = "نوع واحد";
            gridViewTextBoxColumn44.IsAutoGenerated = true;
            gridViewTextBoxColumn44.IsVisible = false;
            gridViewTextBoxColumn44.Name = "VAHED_TYPE_STRING";
            gridViewTextBoxColumn44.ReadOnly = true;
            gridViewDecimalColumn5.DataType = typeof(int);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "VAHED_ID";
            gridViewDecimalColumn5.HeaderText = "VAHED_ID";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "VAHED_ID";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.VisibleInColumnChooser = false;
            gridViewTextBoxColumn45.EnableExpressionEditor = false;
            gridViewTextBoxColumn45.FieldName = "VAHED_NAME";
            gridViewTextBoxColumn45.HeaderText = "نام واحد";
            gridViewTextBoxColumn45.IsAutoGenerated = true;
            gridViewTextBoxColumn45.IsVisible = false;
            gridViewTextBoxColumn45.Name = "VAHED_NAME";
            gridViewTextBoxColumn45.ReadOnly = true;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "AMOUNT_IN_VAHED";
            gridViewDecimalColumn6.HeaderText = "تعداد در واحد";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "AMOUNT_IN_VAHED";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn7.DataType = typeof(int);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "DEFAULT_METRAJ";
            gridViewDecimalColumn7.HeaderText = "متر یا سانتی م";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "DEFAULT_METRAJ";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.VisibleInColumnChooser = false;
            gridViewDecimalColumn8.DataType = typeof(int);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn8.HeaderText = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "DEFAULT_PAPER_SIZE_ID";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.VisibleInColumnChooser = false;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "DEFAULT_WIDTH";
            gridViewDecimalColumn9.HeaderText = "عرض پیش‌فرض";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "DEFAULT_WIDTH";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 97;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "DEFAULT_HEIGHT";
            gridViewDecimalColumn10.HeaderText = "ارتفاع پیش‌فرض";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "DEFAULT_HEIGHT";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 89;
            gridViewTextBoxColumn46.EnableExpressionEditor = false;
            gridViewTextBoxColumn46.FieldName = "DEFAULT_METRAJ_STRING";
            gridViewTextBoxColumn46.HeaderText = "متر یا سانتی متر";
            gridViewTextBoxColumn46.IsAutoGenerated = true;
            gridViewTextBoxColumn46.IsVisible = false;
            gridViewTextBoxColumn46.Name = "DEFAULT_METRAJ_STRING";
            gridViewTextBoxColumn46.ReadOnly = true;
            gridViewTextBoxColumn46.Width = 97;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "DEFAULT_QTY";
            gridViewDecimalColumn11.HeaderText = "تعداد پیش‌فرض";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "DEFAULT_QTY";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 83;
            gridViewTextBoxColumn47.EnableExpressionEditor = false;
            gridViewTextBoxColumn47.FieldName = "VAHED_NAME_WITH_AMOUNT";
            gridViewTextBoxColumn47.HeaderText = "واحد (تعداد در واحد)";
            gridViewTextBoxColumn47.IsAutoGenerated = true;
            gridViewTextBoxColumn47.Name = "VAHED_NAME_WITH_AMOUNT";
            gridViewTextBoxColumn47.ReadOnly = true;
            gridViewTextBoxColumn47.Width = 102;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "DELIVERY_DELAY";
            gridViewDecimalColumn12.HeaderText = "تاخیر تحویل(ساعت)";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "DELIVERY_DELAY";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.Width = 106;
            gridViewComboBoxColumn31.DataSource = this.enumBinder3;
            gridViewComboBoxColumn31.DataType = typeof(object);
            gridViewComboBoxColumn31.DisplayMember = "Description";
            gridViewComboBoxColumn31.EnableExpressionEditor = false;
            gridViewComboBoxColumn31.FieldName = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn31.HeaderText = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn31.IsAutoGenerated = true;
            gridViewComboBoxColumn31.IsVisible = false;
            gridViewComboBoxColumn31.Name = "PRICE_CALC_TYPE";
            gridViewComboBoxColumn31.ReadOnly = true;
            gridViewComboBoxColumn31.ValueMember = "Value";
            gridViewComboBoxColumn31.VisibleInColumnChooser = false;
            gridViewTextBoxColumn48.EnableExpressionEditor = false;
            gridViewTextBoxColumn48.FieldName = "PRICE_CALC_TYPE_STRING";
            gridViewTextBoxColumn48.HeaderText = "نحوه محاسبه قیمت";
            gridViewTextBoxColumn48.IsAutoGenerated = true;
            gridViewTextBoxColumn48.Name = "PRICE_CALC_TYPE_STRING";
            gridViewTextBoxColumn48.ReadOnly = true;
            gridViewTextBoxColumn48.Width = 101;
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "PASS";
            gridViewDecimalColumn13.HeaderText = "پس پیش‌فرض";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "PASS";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.Width = 91;
            gridViewTextBoxColumn49.DataType = typeof(decimal);
            gridViewTextBoxColumn49.EnableExpressionEditor = false;
            gridViewTextBoxColumn49.FieldName = "WEIGHT";
            gridViewTextBoxColumn49.HeaderText = "وزن";
            gridViewTextBoxColumn49.IsAutoGenerated = true;
            gridViewTextBoxColumn49.IsVisible = false;
            gridViewTextBoxColumn49.Name = "WEIGHT";
            gridViewTextBoxColumn49.ReadOnly = true;
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "IS_PAPER";
            gridViewCheckBoxColumn8.HeaderText = "مرتبط با کاغذ؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "IS_PAPER";
            gridViewCheckBoxColumn8.ReadOnly = true;
            gridViewCheckBoxColumn8.Width = 89;
            gridViewTextBoxColumn50.EnableExpressionEditor = false;
            gridViewTextBoxColumn50.FieldName = "FORMULA";
            gridViewTextBoxColumn50.HeaderText = "فرمول";
            gridViewTextBoxColumn50.IsAutoGenerated = true;
            gridViewTextBoxColumn50.IsVisible = false;
            gridViewTextBoxColumn50.Name = "FORMULA";
            gridViewTextBoxColumn50.ReadOnly = true;
            conditionalFormattingObject3.ApplyToRow = true;
            conditionalFormattingObject3.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.CellFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            conditionalFormattingObject3.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject3.Name = "DeleteRowColor";
            conditionalFormattingObject3.RowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            conditionalFormattingObject3.RowFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject3.RowForeColor = System.Drawing.Color.Black;
            conditionalFormattingObject3.TValue1 = "true";
            gridViewCheckBoxColumn9.ConditionalFormattingObjectList.Add(conditionalFormattingObject3);
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "IS_DELETED";
            gridViewCheckBoxColumn9.HeaderText = "حذف شده؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "IS_DELETED";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.Width = 74;
            gridViewDateTimeColumn4.EnableExpressionEditor = false;
            gridViewDateTimeColumn4.FieldName = "ENTRY_DATE";
            gridViewDateTimeColumn4.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn4.HeaderText = "تاریخ ثبت میلادی";
            gridViewDateTimeColumn4.IsAutoGenerated = true;
            gridViewDateTimeColumn4.IsVisible = false;
            gridViewDateTimeColumn4.Name = "ENTRY_DATE";
            gridViewDateTimeColumn4.ReadOnly = true;
            gridViewTextBoxColumn58.EnableExpressionEditor = false;
            gridViewTextBoxColumn58.FieldName = "ENTRY_DATE_PERSIAN";
            gridViewTextBoxColumn58.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn58.IsAutoGenerated = true;
            gridViewTextBoxColumn58.IsVisible = false;
            gridViewTextBoxColumn58.Name = "ENTRY_DATE_PERSIAN";
            gridViewTextBoxColumn58.ReadOnly = true;
            gridViewTextBoxColumn58.Width = 116;
            gridViewDateTimeColumn5.EnableExpressionEditor = false;
            gridViewDateTimeColumn5.FieldName = "MODIFY_DATE";
            gridViewDateTimeColumn5.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn5.HeaderText = "تاریخ آخرین تغییر میلادی";
            gridViewDateTimeColumn5.IsAutoGenerated = true;
            gridViewDateTimeColumn5.IsVisible = false;
            gridViewDateTimeColumn5.Name = "MODIFY_DATE";
            gridViewDateTimeColumn5.ReadOnly = true;
            gridViewTextBoxColumn51.EnableExpressionEditor = false;
            gridViewTextBoxColumn51.FieldName = "MODIFY_DATE_PERSIAN";
            gridViewTextBoxColumn51.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn51.IsAutoGenerated = true;
            gridViewTextBoxColumn51.IsVisible = false;
            gridViewTextBoxColumn51.Name = "MODIFY_DATE_PERSIAN";
            gridViewTextBoxColumn51.ReadOnly = true;
            gridViewTextBoxColumn51.Width = 108;
            gridViewDecimalColumn14.DataType = typeof(int);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "USER_ID";
            gridViewDecimalColumn14.HeaderText = "شناسه کاربر ثبت کننده";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "USER_ID";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.VisibleInColumnChooser = false;
            gridViewTextBoxColumn52.DataType = typeof(mChapyar.database_classes.defaultPaperSizeClass);
            gridViewTextBoxColumn52.EnableExpressionEditor = false;
            gridViewTextBoxColumn52.FieldName = "DEFAULT_PAPER_SIZE";
            gridViewTextBoxColumn52.HeaderText = "DEFAULT_PAPER_SIZE";
            gridViewTextBoxColumn52.IsAutoGenerated = true;
            gridViewTextBoxColumn52.IsVisible = false;
            gridViewTextBoxColumn52.Name = "DEFAULT_PAPER_SIZE";
            gridViewTextBoxColumn52.ReadOnly = true;
            gridViewTextBoxColumn52.VisibleInColumnChooser = false;
            gridViewTextBoxColumn53.EnableExpressionEditor = false;
            gridViewTextBoxColumn53.FieldName = "DEFAULT_PAPER_SIZE_NAME";
            gridViewTextBoxColumn53.HeaderText = "اندازه پیش‌فرض";
            gridViewTextBoxColumn53.IsAutoGenerated = true;
            gridViewTextBoxColumn53.IsVisible = false;
            gridViewTextBoxColumn53.Name = "DEFAULT_PAPER_SIZE_NAME";
            gridViewTextBoxColumn53.ReadOnly = true;
            gridViewTextBoxColumn53.Width = 84;
            gridViewTextBoxColumn54.DataType = typeof(mChapyar.database_classes.usersClass);
            gridViewTextBoxColumn54.EnableExpressionEditor = false;
            gridViewTextBoxColumn54.FieldName = "USER";
            gridViewTextBoxColumn54.HeaderText = "USER";
            gridViewTextBoxColumn54.IsAutoGenerated = true;
            gridViewTextBoxColumn54.IsVisible = false;
            gridViewTextBoxColumn54.Name = "USER";
            gridViewTextBoxColumn54.ReadOnly = true;
            gridViewTextBoxColumn54.VisibleInColumnChooser = false;
            gridViewTextBoxColumn55.EnableExpressionEditor = false;
            gridViewTextBoxColumn55.FieldName = "USER_NAME";
            gridViewTextBoxColumn55.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn55.IsAutoGenerated = true;
            gridViewTextBoxColumn55.IsVisible = false;
            gridViewTextBoxColumn55.Name = "USER_NAME";
            gridViewTextBoxColumn55.ReadOnly = true;
            gridViewTextBoxColumn55.Width = 101;
            gridViewTextBoxColumn56.EnableExpressionEditor = false;
            gridViewTextBoxColumn56.FieldName = "WEIGHT_PASVAND";
            gridViewTextBoxColumn56.HeaderText = "پسوند وزن";
            gridViewTextBoxColumn56.IsAutoGenerated = true;
            gridViewTextBoxColumn56.IsVisible = false;
            gridViewTextBoxColumn56.Name = "WEIGHT_PASVAND";
            gridViewTextBoxColumn56.ReadOnly = true;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "PASS3_TIME";
            gridViewDecimalColumn15.HeaderText = "زمان پس ۳";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "PASS3_TIME";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewTextBoxColumn57.EnableExpressionEditor = false;
            gridViewTextBoxColumn57.FieldName = "TIME_FORMULA";
            gridViewTextBoxColumn57.HeaderText = "فرمول زمان";
            gridViewTextBoxColumn57.IsAutoGenerated = true;
            gridViewTextBoxColumn57.IsVisible = false;
            gridViewTextBoxColumn57.Name = "TIME_FORMULA";
            gridViewTextBoxColumn57.ReadOnly = true;
            gridViewComboBoxColumn32.DataSource = this.enumBinder4;
            gridViewComboBoxColumn32.DataType = typeof(object);
            gridViewComboBoxColumn32.DisplayMember = "Description";
            gridViewComboBoxColumn32.EnableExpressionEditor = false;
            gridViewComboBoxColumn32.FieldName = "KALA_TYPE";
            gridViewComboBoxColumn32.HeaderText = "نوع کالا";
            gridViewComboBoxColumn32.IsAutoGenerated = true;
            gridViewComboBoxColumn32.IsVisible = false;
            gridViewComboBoxColumn32.Name = "KALA_TYPE";
            gridViewComboBoxColumn32.ReadOnly = true;
            gridViewComboBoxColumn32.ValueMember = "Value";
            gridViewComboBoxColumn32.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn10.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "IS_ESTELAM";
            gridViewCheckBoxColumn10.HeaderText = "استعلامی؟";
            gridViewCheckBoxColumn10.IsAutoGenerated = true;
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "IS_ESTELAM";
            gridViewCheckBoxColumn10.Width = 64;
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "CUSTOM_SIZE";
            gridViewCheckBoxColumn11.HeaderText = "سایز دلخواه";
            gridViewCheckBoxColumn11.IsAutoGenerated = true;
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "CUSTOM_SIZE";
            gridViewCheckBoxColumn11.ReadOnly = true;
            gridViewCheckBoxColumn12.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "IS_ONLINE";
            gridViewCheckBoxColumn12.HeaderText = "آنلاین؟";
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "IS_ONLINE";
            gridViewCheckBoxColumn13.EditMode = Telerik.WinControls.UI.EditMode.OnValueChange;
            gridViewCheckBoxColumn13.EnableExpressionEditor = false;
            gridViewCheckBoxColumn13.FieldName = "IS_PRICE_SHOW";
            gridViewCheckBoxColumn13.HeaderText = "نمایش قیمت آنلاین؟";
            gridViewCheckBoxColumn13.IsVisible = false;
            gridViewCheckBoxColumn13.MinWidth = 20;
            gridViewCheckBoxColumn13.Name = "IS_PRICE_SHOW";
            gridViewCheckBoxColumn13.Width = 105;
            conditionalFormattingObject4.ApplyToRow = true;
            conditionalFormattingObject4.CellBackColor = System.Drawing.Color.Empty;
            conditionalFormattingObject4.CellFont = new System.Drawing.Font("Tahoma", 8.25F);
            conditionalFormattingObject4.CellForeColor = System.Drawing.Color.Empty;
            conditionalFormattingObject4.Name = "IsShownRowColor";
            conditionalFormattingObject4.RowBackColor = System.Drawing.Color.Silver;
            conditionalFormattingObject4.RowFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            conditionalFormattingObject4.RowForeColor = System.Drawing.Color.Black;
            conditionalFormattingObject4.TValue1 = "false";
            gridViewCheckBoxColumn14.ConditionalFormattingObjectList.Add(conditionalFormattingObject4);
            gridViewCheckBoxColumn14.EnableExpressionEditor = false;
            gridViewCheckBoxColumn14.FieldName = "IS_SHOWN";
            gridViewCheckBoxColumn14.HeaderText = "نمایش؟";
            gridViewCheckBoxColumn14.IsVisible = false;
            gridViewCheckBoxColumn14.MinWidth = 20;
            gridViewCheckBoxColumn14.Name = "IS_SHOWN";
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
            this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn29);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn39);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn40);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewImageColumn2);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn41);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn42);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn43);
            this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn30);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn44);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn45);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn46);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn47);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn31);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn48);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn49);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn8);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn50);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn9);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn4);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn58);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDateTimeColumn5);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn51);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn53);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn54);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn55);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn56);
            this.dgvData.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
            this.dgvData.MasterTemplate.Columns.Add(gridViewTextBoxColumn57);
            this.dgvData.MasterTemplate.Columns.Add(gridViewComboBoxColumn32);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn10);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn11);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn12);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn13);
            this.dgvData.MasterTemplate.Columns.Add(gridViewCheckBoxColumn14);
            this.dgvData.MasterTemplate.DataSource = this.ClassBindingSource;
            sortDescriptor2.PropertyName = "PRIORITY";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor2});
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.dgvData.Name = "dgvData";
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.Size = new System.Drawing.Size(698, 240);
            this.dgvData.TabIndex = 1;
            this.dgvData.Text = "radGridView1";
            this.dgvData.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvData_RowFormatting);
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellEndEdit += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.SelectionChanged += new System.EventHandler(this.dgvData_SelectionChanged);
            this.dgvData.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellDoubleClick);
            this.dgvData.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.MasterTemplate_CellValueChanged);
            this.dgvData.ContextMenuOpening += new Telerik.WinControls.UI.ContextMenuOpeningEventHandler(this.dgvData_ContextMenuOpening);
            // 
            // cmxKalaState
            // 
            this.cmxKalaState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxKalaState.DropDownMinSize = new System.Drawing.Size(300, 0);
            this.cmxKalaState.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            radListDataItem1.Text = "مشاهده فقط فعال‌ها";
            radListDataItem2.Text = "فقط حذف‌شده‌ها";
            radListDataItem3.Text = "فقط عدم نمایش‌ها";
            radListDataItem4.Text = "مشاهده همه";
            this.cmxKalaState.Items.Add(radListDataItem1);
            this.cmxKalaState.Items.Add(radListDataItem2);
            this.cmxKalaState.Items.Add(radListDataItem3);
            this.cmxKalaState.Items.Add(radListDataItem4);
            this.cmxKalaState.Location = new System.Drawing.Point(279, 44);
            this.cmxKalaState.Name = "cmxKalaState";
            this.cmxKalaState.Size = new System.Drawing.Size(208, 20);
            this.cmxKalaState.TabIndex = 6;
            // 
            // frmManageKala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 421);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageKala";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کالاها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmManageKala_FormClosed);
            this.Load += new System.EventHandler(this.frmManageKala_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageKala_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdd)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnUpPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSortPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chxJustShowIsNotDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxKalaState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Telerik.WinControls.UI.RadButton btnEdit;
        private Telerik.WinControls.UI.RadButton btnAdd;
        private System.Windows.Forms.BindingSource ClassBindingSource;
        private System.Windows.Forms.GroupBox groupBox2;
        private BrightIdeasSoftware.OLVColumn faxColumn;
        private BrightIdeasSoftware.OLVColumn telColumn;
        private Telerik.WinControls.UI.RadButton btnDelete;
        private BrightIdeasSoftware.OLVColumn accountTypeColumn;
        private BrightIdeasSoftware.OLVColumn accountNoColumn;
        private Telerik.WinControls.UI.RadButton btnSearch;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Telerik.WinControls.UI.RadGridView dgvData;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder1;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder2;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder3;
        private Telerik.WinControls.UI.RadCheckBox chxJustShowIsNotDelete;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearchID;
        private System.Windows.Forms.Label label4;
        private Telerik.WinControls.UI.RadButton btnPrint;
        private Telerik.WinControls.UI.Data.EnumBinder enumBinder4;
        private Telerik.WinControls.UI.RadButton btnDownPriority;
        private Telerik.WinControls.UI.RadButton btnUpPriority;
        private System.Windows.Forms.Label label5;
        private Telerik.WinControls.UI.RadButton btnSortPriority;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadDropDownList cmxKalaState;
    }
}
