namespace BELNOREL.ChapyarForms
{
    partial class frmSanadAnbar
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem1 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem2 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem3 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem4 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem5 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem6 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem7 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.GridViewSummaryItem gridViewSummaryItem8 = new Telerik.WinControls.UI.GridViewSummaryItem();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.fadpEntryDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbIn = new Telerik.WinControls.UI.RadRadioButton();
            this.rdbOut = new Telerik.WinControls.UI.RadRadioButton();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.kalaLogClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ucSelectKala1 = new BELNOREL.UserControls.ucSelectKala();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmxStore = new Telerik.WinControls.UI.RadDropDownList();
            this.storeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.txtVahedPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.lblFormulaInKala = new System.Windows.Forms.Label();
            this.lblVahedPriceShow = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVahed = new System.Windows.Forms.Label();
            this.txtQtyKala = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtMetrajMoraba = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtHeight = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtWidth = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdbMeter = new Telerik.WinControls.UI.RadRadioButton();
            this.chxRoundToOneMeter = new Telerik.WinControls.UI.RadCheckBox();
            this.rdbCM = new Telerik.WinControls.UI.RadRadioButton();
            this.btnSearchStores = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnAddToList = new Telerik.WinControls.UI.RadButton();
            this.txtOverallPriceInOrderItem = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.gpxKalaRemain = new System.Windows.Forms.GroupBox();
            this.lblRemainMetrajMoraba = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblRemainQty = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblPriceCalcType = new System.Windows.Forms.Label();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.storeTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter();
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.rasteEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.myTableLayoutPanel2 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.myTableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaLogClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToList)).BeginInit();
            this.gpxKalaRemain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource)).BeginInit();
            this.myTableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDescription);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.txtEntryTime);
            this.groupBox1.Controls.Add(this.fadpEntryDate);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(781, 85);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اطلاعات سند";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(422, 49);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(289, 20);
            this.txtDescription.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(717, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "شرح سند:";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(717, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(32, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "تاریخ:";
            // 
            // txtEntryTime
            // 
            this.txtEntryTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEntryTime.Location = new System.Drawing.Point(422, 20);
            this.txtEntryTime.Mask = "00:00";
            this.txtEntryTime.Name = "txtEntryTime";
            this.txtEntryTime.Size = new System.Drawing.Size(102, 20);
            this.txtEntryTime.TabIndex = 2;
            this.txtEntryTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // fadpEntryDate
            // 
            this.fadpEntryDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fadpEntryDate.Location = new System.Drawing.Point(530, 20);
            this.fadpEntryDate.Name = "fadpEntryDate";
            this.fadpEntryDate.Size = new System.Drawing.Size(181, 20);
            this.fadpEntryDate.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.myTableLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 85);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(781, 510);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "اقلام سند";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.ColumnCount = 8;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 7, 8);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.dgvData, 0, 7);
            this.myTableLayoutPanel1.Controls.Add(this.ucSelectKala1, 0, 2);
            this.myTableLayoutPanel1.Controls.Add(this.label25, 0, 1);
            this.myTableLayoutPanel1.Controls.Add(this.label18, 5, 5);
            this.myTableLayoutPanel1.Controls.Add(this.cmxStore, 1, 1);
            this.myTableLayoutPanel1.Controls.Add(this.txtVahedPriceInOrderItem, 4, 5);
            this.myTableLayoutPanel1.Controls.Add(this.lblFormulaInKala, 5, 4);
            this.myTableLayoutPanel1.Controls.Add(this.lblVahedPriceShow, 3, 5);
            this.myTableLayoutPanel1.Controls.Add(this.label2, 0, 3);
            this.myTableLayoutPanel1.Controls.Add(this.lblVahed, 2, 5);
            this.myTableLayoutPanel1.Controls.Add(this.txtQtyKala, 1, 5);
            this.myTableLayoutPanel1.Controls.Add(this.label40, 2, 4);
            this.myTableLayoutPanel1.Controls.Add(this.label15, 0, 5);
            this.myTableLayoutPanel1.Controls.Add(this.txtMetrajMoraba, 3, 4);
            this.myTableLayoutPanel1.Controls.Add(this.txtHeight, 1, 4);
            this.myTableLayoutPanel1.Controls.Add(this.label14, 0, 4);
            this.myTableLayoutPanel1.Controls.Add(this.txtWidth, 1, 3);
            this.myTableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 2, 3);
            this.myTableLayoutPanel1.Controls.Add(this.btnSearchStores, 3, 1);
            this.myTableLayoutPanel1.Controls.Add(this.btnCancel, 2, 8);
            this.myTableLayoutPanel1.Controls.Add(this.btnSubmit, 0, 8);
            this.myTableLayoutPanel1.Controls.Add(this.btnAddToList, 0, 6);
            this.myTableLayoutPanel1.Controls.Add(this.txtOverallPriceInOrderItem, 6, 5);
            this.myTableLayoutPanel1.Controls.Add(this.gpxKalaRemain, 6, 2);
            this.myTableLayoutPanel1.Controls.Add(this.lblPriceCalcType, 5, 3);
            this.myTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RowCount = 9;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(775, 490);
            this.myTableLayoutPanel1.TabIndex = 28;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 463);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel1, 3);
            this.flowLayoutPanel1.Controls.Add(this.rdbIn);
            this.flowLayoutPanel1.Controls.Add(this.rdbOut);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(615, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(160, 23);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // rdbIn
            // 
            this.rdbIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbIn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbIn.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbIn.ForeColor = System.Drawing.Color.Green;
            this.rdbIn.Location = new System.Drawing.Point(84, 3);
            this.rdbIn.Name = "rdbIn";
            this.rdbIn.Size = new System.Drawing.Size(73, 17);
            this.rdbIn.TabIndex = 0;
            this.rdbIn.Text = "ورود به انبار";
            this.rdbIn.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // rdbOut
            // 
            this.rdbOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbOut.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbOut.ForeColor = System.Drawing.Color.Red;
            this.rdbOut.Location = new System.Drawing.Point(3, 3);
            this.rdbOut.Name = "rdbOut";
            this.rdbOut.Size = new System.Drawing.Size(75, 17);
            this.rdbOut.TabIndex = 1;
            this.rdbOut.Text = "خروج از انبار";
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.AutoSizeRows = true;
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel1.SetColumnSpan(this.dgvData, 8);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(3, 235);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "ID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ID";
            gridViewDecimalColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewDecimalColumn1.Width = 55;
            gridViewCommandColumn1.EnableExpressionEditor = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.IsPinned = true;
            gridViewCommandColumn1.Name = "delete";
            gridViewCommandColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewCommandColumn1.Width = 32;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "KALA_ID";
            gridViewDecimalColumn2.HeaderText = "کد کالا";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.Name = "KALA_ID";
            gridViewDecimalColumn2.Width = 49;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "KALA_NAME";
            gridViewTextBoxColumn1.HeaderText = "نام کالا";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.Name = "KALA_NAME";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 117;
            gridViewDecimalColumn3.DataType = typeof(int);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "STOREID";
            gridViewDecimalColumn3.HeaderText = "کد انبار";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "STOREID";
            gridViewDecimalColumn3.Width = 23;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "STORE_NAME";
            gridViewTextBoxColumn2.HeaderText = "نام انبار";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "STORE_NAME";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 92;
            gridViewDecimalColumn4.DataType = typeof(int);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "REF_ID";
            gridViewDecimalColumn4.HeaderText = "شماره مرجع";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "REF_ID";
            gridViewDecimalColumn4.Width = 26;
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "IN_WIDTH";
            gridViewDecimalColumn5.HeaderText = "عرض ورودی";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "IN_WIDTH";
            gridViewDecimalColumn5.Width = 29;
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "IN_HEIGHT";
            gridViewDecimalColumn6.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn6.HeaderText = "ارتفاع ورودی";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "IN_HEIGHT";
            gridViewDecimalColumn6.Width = 30;
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "IN_METRAJ_MORABA";
            gridViewDecimalColumn7.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn7.HeaderText = "متراژ ورودی";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.Name = "IN_METRAJ_MORABA";
            gridViewDecimalColumn7.Width = 68;
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "IN_VAHED_QTY";
            gridViewDecimalColumn8.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn8.HeaderText = "ورودی";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.Name = "IN_VAHED_QTY";
            gridViewDecimalColumn8.Width = 93;
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "IN_AMOUNT_IN_VAHED";
            gridViewDecimalColumn9.HeaderText = "تعداد در واحد ورودی";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "IN_AMOUNT_IN_VAHED";
            gridViewDecimalColumn9.Width = 33;
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "IN_OVERALL_QTY";
            gridViewDecimalColumn10.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn10.HeaderText = "مجموع تعداد ورودی";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "IN_OVERALL_QTY";
            gridViewDecimalColumn10.Width = 99;
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "IN_VAHED_PRICE";
            gridViewDecimalColumn11.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn11.HeaderText = "ارزش واحد ورودی";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.Name = "IN_VAHED_PRICE";
            gridViewDecimalColumn11.Width = 93;
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "IN_OVERALL_PRICE";
            gridViewDecimalColumn12.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn12.HeaderText = "مجموع ارزش ورودی";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.Name = "IN_OVERALL_PRICE";
            gridViewDecimalColumn12.Width = 103;
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "OUT_WIDTH";
            gridViewDecimalColumn13.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn13.HeaderText = "عرض خروجی";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "OUT_WIDTH";
            gridViewDecimalColumn13.Width = 42;
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "OUT_HEIGHT";
            gridViewDecimalColumn14.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn14.HeaderText = "ارتفاع خروجی";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "OUT_HEIGHT";
            gridViewDecimalColumn14.Width = 45;
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "OUT_METRAJ_MORABA";
            gridViewDecimalColumn15.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn15.HeaderText = "متراژ خروجی";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "OUT_METRAJ_MORABA";
            gridViewDecimalColumn15.Width = 79;
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "OUT_VAHED_QTY";
            gridViewDecimalColumn16.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn16.HeaderText = "خروجی";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.Name = "OUT_VAHED_QTY";
            gridViewDecimalColumn16.Width = 95;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "OUT_AMOUNT_IN_VAHED";
            gridViewDecimalColumn17.HeaderText = "تعداد در واحد خروجی";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "OUT_AMOUNT_IN_VAHED";
            gridViewDecimalColumn17.Width = 57;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "OUT_OVERALL_QTY";
            gridViewDecimalColumn18.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn18.HeaderText = "مجموع تعداد خروجی";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "OUT_OVERALL_QTY";
            gridViewDecimalColumn18.Width = 115;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "OUT_VAHED_PRICE";
            gridViewDecimalColumn19.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn19.HeaderText = "ارزش واحد خروجی";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.Name = "OUT_VAHED_PRICE";
            gridViewDecimalColumn19.Width = 98;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "OUT_OVERALL_PRICE";
            gridViewDecimalColumn20.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn20.HeaderText = "مجموع ارزش خروجی";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.Name = "OUT_OVERALL_PRICE";
            gridViewDecimalColumn20.Width = 111;
            gridViewDateTimeColumn1.DataType = typeof(string);
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "FA_ENTRY_DATE";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Long;
            gridViewDateTimeColumn1.HeaderText = "تاریخ ثبت";
            gridViewDateTimeColumn1.IsAutoGenerated = true;
            gridViewDateTimeColumn1.Name = "FA_ENTRY_DATE";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 176;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "USER_ID";
            gridViewDecimalColumn21.HeaderText = "کد کاربر";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "USER_ID";
            gridViewDecimalColumn21.Width = 27;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "USER_NAME";
            gridViewTextBoxColumn3.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "USER_NAME";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 89;
            this.dgvData.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewCommandColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn3,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn4,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewDecimalColumn12,
            gridViewDecimalColumn13,
            gridViewDecimalColumn14,
            gridViewDecimalColumn15,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewDecimalColumn18,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn21,
            gridViewTextBoxColumn3});
            this.dgvData.MasterTemplate.DataSource = this.kalaLogClassBindingSource;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "ID";
            this.dgvData.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            gridViewSummaryItem1.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem1.AggregateExpression = null;
            gridViewSummaryItem1.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem1.Name = "IN_METRAJ_MORABA";
            gridViewSummaryItem2.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem2.AggregateExpression = null;
            gridViewSummaryItem2.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem2.Name = "IN_VAHED_QTY";
            gridViewSummaryItem3.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem3.AggregateExpression = null;
            gridViewSummaryItem3.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem3.Name = "IN_VAHED_PRICE";
            gridViewSummaryItem4.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem4.AggregateExpression = null;
            gridViewSummaryItem4.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem4.Name = "IN_OVERALL_PRICE";
            gridViewSummaryItem5.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem5.AggregateExpression = null;
            gridViewSummaryItem5.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem5.Name = "OUT_METRAJ_MORABA";
            gridViewSummaryItem6.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem6.AggregateExpression = null;
            gridViewSummaryItem6.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem6.Name = "OUT_VAHED_QTY";
            gridViewSummaryItem7.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem7.AggregateExpression = null;
            gridViewSummaryItem7.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem7.Name = "OUT_VAHED_PRICE";
            gridViewSummaryItem8.Aggregate = Telerik.WinControls.UI.GridAggregateFunction.Sum;
            gridViewSummaryItem8.AggregateExpression = null;
            gridViewSummaryItem8.FormatString = "{0:#,##0.##}";
            gridViewSummaryItem8.Name = "OUT_OVERALL_PRICE";
            this.dgvData.MasterTemplate.SummaryRowsBottom.Add(new Telerik.WinControls.UI.GridViewSummaryRowItem(new Telerik.WinControls.UI.GridViewSummaryItem[] {
                gridViewSummaryItem1,
                gridViewSummaryItem2,
                gridViewSummaryItem3,
                gridViewSummaryItem4,
                gridViewSummaryItem5,
                gridViewSummaryItem6,
                gridViewSummaryItem7,
                gridViewSummaryItem8}));
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.ShowGroupPanel = false;
            this.dgvData.Size = new System.Drawing.Size(769, 222);
            this.dgvData.TabIndex = 16;
            this.dgvData.TableName = null;
            this.dgvData.Text = "radGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            this.dgvData.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvData.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // kalaLogClassBindingSource
            // 
            this.kalaLogClassBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.kalaLogClass);
            // 
            // ucSelectKala1
            // 
            this.ucSelectKala1.AutoSize = true;
            this.ucSelectKala1.CaptionWidth = 50;
            this.ucSelectKala1.CMX_StuffType_ListType = BELNOREL.UserControls.ItemListType.Kala;
            this.myTableLayoutPanel1.SetColumnSpan(this.ucSelectKala1, 6);
            this.ucSelectKala1.DefaultStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.Kala;
            this.ucSelectKala1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucSelectKala1.Location = new System.Drawing.Point(353, 49);
            this.ucSelectKala1.Margin = new System.Windows.Forms.Padding(0);
            this.ucSelectKala1.Name = "ucSelectKala1";
            this.ucSelectKala1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectKala1.SelectedGroupID = -1;
            this.ucSelectKala1.SelectedRasteID = -1;
            this.ucSelectKala1.SelectedStuffID = -1;
            this.ucSelectKala1.SelectedStuffType = BELNOREL.ChapyarBT.BUS.StuffTypeEnum.None;
            this.ucSelectKala1.ShowAll = false;
            this.ucSelectKala1.ShowSearchGroupButton = false;
            this.ucSelectKala1.ShowSearchKalaButton = false;
            this.ucSelectKala1.ShowSearchRasteButton = false;
            this.ucSelectKala1.ShowStuffType = false;
            this.ucSelectKala1.Size = new System.Drawing.Size(422, 68);
            this.ucSelectKala1.TabIndex = 3;
            this.ucSelectKala1.SelectedKalaChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxKala_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(735, 26);
            this.label25.Margin = new System.Windows.Forms.Padding(3);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(28, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "انبار:";
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(356, 172);
            this.label18.Margin = new System.Windows.Forms.Padding(3);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "قیمت کل:";
            // 
            // cmxStore
            // 
            this.cmxStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxStore.AutoCompleteDisplayMember = "name";
            this.cmxStore.AutoCompleteValueMember = "id";
            this.myTableLayoutPanel1.SetColumnSpan(this.cmxStore, 2);
            this.cmxStore.DataSource = this.storeBindingSource;
            this.cmxStore.DisplayMember = "name";
            this.cmxStore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxStore.Location = new System.Drawing.Point(584, 26);
            this.cmxStore.Name = "cmxStore";
            this.cmxStore.Size = new System.Drawing.Size(145, 19);
            this.cmxStore.TabIndex = 1;
            this.cmxStore.Text = "انتخاب کنید";
            this.cmxStore.ValueMember = "id";
            this.cmxStore.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxStore_SelectedIndexChanged);
            // 
            // storeBindingSource
            // 
            this.storeBindingSource.DataMember = "store";
            this.storeBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // txtVahedPriceInOrderItem
            // 
            this.txtVahedPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtVahedPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtVahedPriceInOrderItem.AllowedCharacter = "";
            this.txtVahedPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVahedPriceInOrderItem.ErrorMessage = null;
            this.txtVahedPriceInOrderItem.IsRequired = false;
            this.txtVahedPriceInOrderItem.Location = new System.Drawing.Point(438, 172);
            this.txtVahedPriceInOrderItem.MaxScaleDigits = 4;
            this.txtVahedPriceInOrderItem.MONEY = true;
            this.txtVahedPriceInOrderItem.Name = "txtVahedPriceInOrderItem";
            this.txtVahedPriceInOrderItem.NUMERIC = true;
            this.txtVahedPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtVahedPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtVahedPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtVahedPriceInOrderItem.Size = new System.Drawing.Size(73, 20);
            this.txtVahedPriceInOrderItem.TabIndex = 12;
            this.txtVahedPriceInOrderItem.Tag = "";
            this.txtVahedPriceInOrderItem.Text = "0";
            this.txtVahedPriceInOrderItem.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblFormulaInKala
            // 
            this.lblFormulaInKala.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.lblFormulaInKala, 3);
            this.lblFormulaInKala.Font = new System.Drawing.Font("Tahoma", 7F);
            this.lblFormulaInKala.ForeColor = System.Drawing.Color.Red;
            this.lblFormulaInKala.Location = new System.Drawing.Point(396, 146);
            this.lblFormulaInKala.Margin = new System.Windows.Forms.Padding(3);
            this.lblFormulaInKala.Name = "lblFormulaInKala";
            this.lblFormulaInKala.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFormulaInKala.Size = new System.Drawing.Size(36, 12);
            this.lblFormulaInKala.TabIndex = 27;
            this.lblFormulaInKala.Text = "[فرمول]";
            this.lblFormulaInKala.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFormulaInKala.Visible = false;
            // 
            // lblVahedPriceShow
            // 
            this.lblVahedPriceShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVahedPriceShow.AutoSize = true;
            this.lblVahedPriceShow.Location = new System.Drawing.Point(517, 172);
            this.lblVahedPriceShow.Margin = new System.Windows.Forms.Padding(3);
            this.lblVahedPriceShow.Name = "lblVahedPriceShow";
            this.lblVahedPriceShow.Size = new System.Drawing.Size(61, 13);
            this.lblVahedPriceShow.TabIndex = 11;
            this.lblVahedPriceShow.Text = "قیمت واحد:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(735, 120);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "عرض:";
            // 
            // lblVahed
            // 
            this.lblVahed.AutoSize = true;
            this.lblVahed.ForeColor = System.Drawing.Color.Red;
            this.lblVahed.Location = new System.Drawing.Point(584, 172);
            this.lblVahed.Margin = new System.Windows.Forms.Padding(3);
            this.lblVahed.Name = "lblVahed";
            this.lblVahed.Size = new System.Drawing.Size(95, 13);
            this.lblVahed.TabIndex = 10;
            this.lblVahed.Text = "واحد[تعداد در واحد]";
            // 
            // txtQtyKala
            // 
            this.txtQtyKala.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtQtyKala.ALLOW_NEGATIVE = true;
            this.txtQtyKala.AllowedCharacter = "";
            this.txtQtyKala.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQtyKala.ErrorMessage = null;
            this.txtQtyKala.IsRequired = false;
            this.txtQtyKala.Location = new System.Drawing.Point(685, 172);
            this.txtQtyKala.MaxScaleDigits = 4;
            this.txtQtyKala.MONEY = false;
            this.txtQtyKala.Name = "txtQtyKala";
            this.txtQtyKala.NUMERIC = true;
            this.txtQtyKala.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtQtyKala.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtQtyKala.SELECT_ALL_ON_FOCUS = true;
            this.txtQtyKala.Size = new System.Drawing.Size(44, 20);
            this.txtQtyKala.TabIndex = 9;
            this.txtQtyKala.Text = "1";
            this.txtQtyKala.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label40
            // 
            this.label40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(584, 146);
            this.label40.Margin = new System.Windows.Forms.Padding(3);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 13);
            this.label40.TabIndex = 17;
            this.label40.Text = "متراژ مربع:";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(735, 172);
            this.label15.Margin = new System.Windows.Forms.Padding(3);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 19;
            this.label15.Text = "تعداد:";
            // 
            // txtMetrajMoraba
            // 
            this.txtMetrajMoraba.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtMetrajMoraba.ALLOW_NEGATIVE = true;
            this.txtMetrajMoraba.AllowedCharacter = "";
            this.txtMetrajMoraba.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMetrajMoraba.ErrorMessage = null;
            this.txtMetrajMoraba.IsRequired = false;
            this.txtMetrajMoraba.Location = new System.Drawing.Point(532, 146);
            this.txtMetrajMoraba.MaxScaleDigits = 4;
            this.txtMetrajMoraba.MONEY = false;
            this.txtMetrajMoraba.Name = "txtMetrajMoraba";
            this.txtMetrajMoraba.NUMERIC = true;
            this.txtMetrajMoraba.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtMetrajMoraba.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtMetrajMoraba.SELECT_ALL_ON_FOCUS = true;
            this.txtMetrajMoraba.Size = new System.Drawing.Size(46, 20);
            this.txtMetrajMoraba.TabIndex = 8;
            this.txtMetrajMoraba.Tag = "m2";
            this.txtMetrajMoraba.Text = "0";
            this.txtMetrajMoraba.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtHeight
            // 
            this.txtHeight.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtHeight.ALLOW_NEGATIVE = true;
            this.txtHeight.AllowedCharacter = "";
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeight.ErrorMessage = null;
            this.txtHeight.IsRequired = false;
            this.txtHeight.Location = new System.Drawing.Point(685, 146);
            this.txtHeight.MaxScaleDigits = 4;
            this.txtHeight.MONEY = false;
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.NUMERIC = true;
            this.txtHeight.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtHeight.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtHeight.SELECT_ALL_ON_FOCUS = true;
            this.txtHeight.Size = new System.Drawing.Size(44, 20);
            this.txtHeight.TabIndex = 7;
            this.txtHeight.Tag = "wh";
            this.txtHeight.Text = "0";
            this.txtHeight.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(735, 146);
            this.label14.Margin = new System.Windows.Forms.Padding(3);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(37, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "ارتفاع:";
            // 
            // txtWidth
            // 
            this.txtWidth.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtWidth.ALLOW_NEGATIVE = true;
            this.txtWidth.AllowedCharacter = "";
            this.txtWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWidth.ErrorMessage = null;
            this.txtWidth.IsRequired = false;
            this.txtWidth.Location = new System.Drawing.Point(685, 120);
            this.txtWidth.MaxScaleDigits = 4;
            this.txtWidth.MONEY = false;
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.NUMERIC = true;
            this.txtWidth.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtWidth.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtWidth.SELECT_ALL_ON_FOCUS = true;
            this.txtWidth.Size = new System.Drawing.Size(44, 20);
            this.txtWidth.TabIndex = 5;
            this.txtWidth.Tag = "wh";
            this.txtWidth.Text = "0";
            this.txtWidth.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel2, 3);
            this.flowLayoutPanel2.Controls.Add(this.rdbMeter);
            this.flowLayoutPanel2.Controls.Add(this.rdbCM);
            this.flowLayoutPanel2.Controls.Add(this.chxRoundToOneMeter);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(435, 117);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(247, 23);
            this.flowLayoutPanel2.TabIndex = 13;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // rdbMeter
            // 
            this.rdbMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbMeter.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdbMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbMeter.Location = new System.Drawing.Point(209, 3);
            this.rdbMeter.Name = "rdbMeter";
            this.rdbMeter.Size = new System.Drawing.Size(35, 17);
            this.rdbMeter.TabIndex = 0;
            this.rdbMeter.Text = "متر";
            this.rdbMeter.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            this.rdbMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.rdbMeter_ToggleStateChanged);
            // 
            // chxRoundToOneMeter
            // 
            this.chxRoundToOneMeter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxRoundToOneMeter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.chxRoundToOneMeter.Location = new System.Drawing.Point(11, 3);
            this.chxRoundToOneMeter.Name = "chxRoundToOneMeter";
            this.chxRoundToOneMeter.Size = new System.Drawing.Size(115, 17);
            this.chxRoundToOneMeter.TabIndex = 2;
            this.chxRoundToOneMeter.Text = "زیر یک متر = یک متر";
            this.chxRoundToOneMeter.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.chxRoundToOneMeter_ToggleStateChanged);
            // 
            // rdbCM
            // 
            this.rdbCM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbCM.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.rdbCM.Location = new System.Drawing.Point(132, 3);
            this.rdbCM.Name = "rdbCM";
            this.rdbCM.Size = new System.Drawing.Size(71, 17);
            this.rdbCM.TabIndex = 1;
            this.rdbCM.Text = "سانتی متر";
            // 
            // btnSearchStores
            // 
            this.btnSearchStores.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSearchStores.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearchStores.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearchStores.Location = new System.Drawing.Point(540, 26);
            this.btnSearchStores.Name = "btnSearchStores";
            this.btnSearchStores.Size = new System.Drawing.Size(38, 20);
            this.btnSearchStores.TabIndex = 2;
            this.btnSearchStores.Text = "...";
            this.btnSearchStores.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSearchStores.Click += new System.EventHandler(this.btnSearchStores_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(609, 463);
            this.btnCancel.MinimumSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Name = "btnCancel";
            // 
            // 
            // 
            this.btnCancel.RootElement.MinSize = new System.Drawing.Size(0, 24);
            this.btnCancel.Size = new System.Drawing.Size(70, 24);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSubmit.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.btnSubmit, 2);
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(685, 463);
            this.btnSubmit.MinimumSize = new System.Drawing.Size(93, 24);
            this.btnSubmit.Name = "btnSubmit";
            // 
            // 
            // 
            this.btnSubmit.RootElement.MinSize = new System.Drawing.Size(93, 24);
            this.btnSubmit.Size = new System.Drawing.Size(50, 24);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnAddToList
            // 
            this.myTableLayoutPanel1.SetColumnSpan(this.btnAddToList, 3);
            this.btnAddToList.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddToList.Image = global::BELNOREL.ChapyarForms.Properties.Resources.down2;
            this.btnAddToList.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddToList.Location = new System.Drawing.Point(633, 198);
            this.btnAddToList.Name = "btnAddToList";
            this.btnAddToList.Size = new System.Drawing.Size(139, 31);
            this.btnAddToList.TabIndex = 15;
            this.btnAddToList.Text = "افزودن به سند (F4)";
            this.btnAddToList.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAddToList.Click += new System.EventHandler(this.btnAddToList_Click);
            // 
            // txtOverallPriceInOrderItem
            // 
            this.txtOverallPriceInOrderItem.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtOverallPriceInOrderItem.ALLOW_NEGATIVE = true;
            this.txtOverallPriceInOrderItem.AllowedCharacter = "";
            this.txtOverallPriceInOrderItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverallPriceInOrderItem.ErrorMessage = null;
            this.txtOverallPriceInOrderItem.IsRequired = false;
            this.txtOverallPriceInOrderItem.Location = new System.Drawing.Point(257, 172);
            this.txtOverallPriceInOrderItem.MaxScaleDigits = 4;
            this.txtOverallPriceInOrderItem.MONEY = true;
            this.txtOverallPriceInOrderItem.Name = "txtOverallPriceInOrderItem";
            this.txtOverallPriceInOrderItem.NUMERIC = true;
            this.txtOverallPriceInOrderItem.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtOverallPriceInOrderItem.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtOverallPriceInOrderItem.ReadOnly = true;
            this.txtOverallPriceInOrderItem.SELECT_ALL_ON_FOCUS = true;
            this.txtOverallPriceInOrderItem.Size = new System.Drawing.Size(93, 20);
            this.txtOverallPriceInOrderItem.TabIndex = 14;
            this.txtOverallPriceInOrderItem.Tag = "";
            this.txtOverallPriceInOrderItem.Text = "0";
            // 
            // gpxKalaRemain
            // 
            this.gpxKalaRemain.AutoSize = true;
            this.gpxKalaRemain.Controls.Add(this.myTableLayoutPanel2);
            this.gpxKalaRemain.Location = new System.Drawing.Point(263, 52);
            this.gpxKalaRemain.Name = "gpxKalaRemain";
            this.gpxKalaRemain.Size = new System.Drawing.Size(87, 58);
            this.gpxKalaRemain.TabIndex = 4;
            this.gpxKalaRemain.TabStop = false;
            this.gpxKalaRemain.Text = "موجودی";
            // 
            // lblRemainMetrajMoraba
            // 
            this.lblRemainMetrajMoraba.AutoSize = true;
            this.lblRemainMetrajMoraba.ForeColor = System.Drawing.Color.Red;
            this.lblRemainMetrajMoraba.Location = new System.Drawing.Point(3, 22);
            this.lblRemainMetrajMoraba.Margin = new System.Windows.Forms.Padding(3);
            this.lblRemainMetrajMoraba.Name = "lblRemainMetrajMoraba";
            this.lblRemainMetrajMoraba.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainMetrajMoraba.Size = new System.Drawing.Size(13, 13);
            this.lblRemainMetrajMoraba.TabIndex = 3;
            this.lblRemainMetrajMoraba.Text = "0";
            this.lblRemainMetrajMoraba.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(22, 22);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "متراژ مربع:";
            // 
            // lblRemainQty
            // 
            this.lblRemainQty.AutoSize = true;
            this.lblRemainQty.ForeColor = System.Drawing.Color.Red;
            this.lblRemainQty.Location = new System.Drawing.Point(3, 3);
            this.lblRemainQty.Margin = new System.Windows.Forms.Padding(3);
            this.lblRemainQty.Name = "lblRemainQty";
            this.lblRemainQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRemainQty.Size = new System.Drawing.Size(13, 13);
            this.lblRemainQty.TabIndex = 2;
            this.lblRemainQty.Text = "0";
            this.lblRemainQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 3);
            this.label11.Margin = new System.Windows.Forms.Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "تعداد:";
            // 
            // lblPriceCalcType
            // 
            this.lblPriceCalcType.AutoSize = true;
            this.myTableLayoutPanel1.SetColumnSpan(this.lblPriceCalcType, 2);
            this.lblPriceCalcType.ForeColor = System.Drawing.Color.Red;
            this.lblPriceCalcType.Location = new System.Drawing.Point(328, 120);
            this.lblPriceCalcType.Margin = new System.Windows.Forms.Padding(3);
            this.lblPriceCalcType.Name = "lblPriceCalcType";
            this.lblPriceCalcType.Size = new System.Drawing.Size(104, 13);
            this.lblPriceCalcType.TabIndex = 26;
            this.lblPriceCalcType.Text = "[نحوه محاسبه قیمت]";
            this.lblPriceCalcType.Visible = false;
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // storeTableAdapter
            // 
            this.storeTableAdapter.ClearBeforeFill = true;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // rasteEnumManagerBindingSource
            // 
            this.rasteEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.Utils.rasteEnumManager);
            // 
            // myTableLayoutPanel2
            // 
            this.myTableLayoutPanel2.AutoSize = true;
            this.myTableLayoutPanel2.ColumnCount = 2;
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel2.Controls.Add(this.lblRemainQty, 1, 0);
            this.myTableLayoutPanel2.Controls.Add(this.lblRemainMetrajMoraba, 1, 1);
            this.myTableLayoutPanel2.Controls.Add(this.label11, 0, 0);
            this.myTableLayoutPanel2.Controls.Add(this.label6, 0, 1);
            this.myTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.myTableLayoutPanel2.Name = "myTableLayoutPanel2";
            this.myTableLayoutPanel2.RowCount = 2;
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel2.Size = new System.Drawing.Size(81, 38);
            this.myTableLayoutPanel2.TabIndex = 5;
            // 
            // frmSanadAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 595);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmSanadAnbar";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سند انبار";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSanadAnbar_FormClosed);
            this.Load += new System.EventHandler(this.frmSanadAnbar_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSanadAnbar_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kalaLogClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxStore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdbMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxRoundToOneMeter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbCM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearchStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddToList)).EndInit();
            this.gpxKalaRemain.ResumeLayout(false);
            this.gpxKalaRemain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteEnumManagerBindingSource)).EndInit();
            this.myTableLayoutPanel2.ResumeLayout(false);
            this.myTableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox txtEntryTime;
        private FarsiLibrary.Win.Controls.FADatePicker fadpEntryDate;
        private Telerik.WinControls.UI.RadDropDownList cmxStore;
        private Telerik.WinControls.UI.RadButton btnSearchStores;
        private System.Windows.Forms.Label label25;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtOverallPriceInOrderItem;
        private System.Windows.Forms.Label label18;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtVahedPriceInOrderItem;
        private System.Windows.Forms.Label lblVahedPriceShow;
        private System.Windows.Forms.Label lblPriceCalcType;
        private System.Windows.Forms.Label lblFormulaInKala;
        private System.Windows.Forms.Label label14;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtHeight;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtQtyKala;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtMetrajMoraba;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtWidth;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblVahed;
        private Telerik.WinControls.UI.RadCheckBox chxRoundToOneMeter;
        private Telerik.WinControls.UI.RadRadioButton rdbCM;
        private Telerik.WinControls.UI.RadRadioButton rdbMeter;
        private System.Windows.Forms.GroupBox gpxKalaRemain;
        private System.Windows.Forms.Label lblRemainMetrajMoraba;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblRemainQty;
        private System.Windows.Forms.Label label11;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private System.Windows.Forms.BindingSource kalaLogClassBindingSource;
        private Telerik.WinControls.UI.RadButton btnAddToList;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource storeBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.storeTableAdapter storeTableAdapter;
        private System.Windows.Forms.BindingSource rasteEnumManagerBindingSource;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private Telerik.WinControls.UI.RadRadioButton rdbIn;
        private Telerik.WinControls.UI.RadRadioButton rdbOut;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.ucSelectKala ucSelectKala1;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel myTableLayoutPanel2;
    }
}
