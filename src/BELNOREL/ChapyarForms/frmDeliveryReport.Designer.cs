namespace BELNOREL.ChapyarForms
{
    partial class frmDeliveryReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryReport));
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn2 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn3 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn26 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCommandColumn gridViewCommandColumn1 = new Telerik.WinControls.UI.GridViewCommandColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ucDatePickerSendDate = new BELNOREL.UserControls.UCDatePicker();
            this.cmxAddress = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSave = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.txtReceiverName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.cmxDeliveryType = new BELNOREL.UserControls.InheritedControls.BelnorelComboBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ucPropertyPricing1 = new BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucPropertyPricing();
            this.btnOffsetPropertyShow = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddAddress = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.btnAddItem = new BELNOREL.UserControls.InheritedControls.MyRadButton();
            this.dgvOrderItems = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOffsetPropertyShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDatePickerSendDate, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxAddress, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtReceiverName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmxDeliveryType, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucPropertyPricing1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnOffsetPropertyShow, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnAddAddress, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnAddItem, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvOrderItems, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 472);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(164, 386);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(553, 47);
            this.txtDescription.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(723, 383);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "توضیحات :";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(416, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "تاریخ ارسال :";
            this.label5.Visible = false;
            // 
            // ucDatePickerSendDate
            // 
            this.ucDatePickerSendDate.AutoSize = true;
            this.ucDatePickerSendDate.DefaultTime = "00:00";
            this.ucDatePickerSendDate.ErrorMessage = null;
            this.ucDatePickerSendDate.Hour = 0;
            this.ucDatePickerSendDate.IsRequired = true;
            this.ucDatePickerSendDate.Location = new System.Drawing.Point(411, 3);
            this.ucDatePickerSendDate.Minute = 0;
            this.ucDatePickerSendDate.Name = "ucDatePickerSendDate";
            this.ucDatePickerSendDate.ShowDate = true;
            this.ucDatePickerSendDate.ShowTime = false;
            this.ucDatePickerSendDate.Size = new System.Drawing.Size(0, 0);
            this.ucDatePickerSendDate.TabIndex = 3;
            this.ucDatePickerSendDate.Title = "";
            this.ucDatePickerSendDate.Value = null;
            // 
            // cmxAddress
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmxAddress, 4);
            this.cmxAddress.FormattingEnabled = true;
            this.cmxAddress.Location = new System.Drawing.Point(377, 356);
            this.cmxAddress.Name = "cmxAddress";
            this.cmxAddress.Size = new System.Drawing.Size(340, 21);
            this.cmxAddress.TabIndex = 8;
            this.cmxAddress.SelectedIndexChanged += new System.EventHandler(this.cmxAddress_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(723, 361);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(39, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "آدرس :";
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSave.Location = new System.Drawing.Point(621, 439);
            this.btnSave.Name = "btnSave";
            this.btnSave.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnSave.Size = new System.Drawing.Size(96, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "ذخیره";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtReceiverName
            // 
            this.txtReceiverName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtReceiverName.ALLOW_NEGATIVE = false;
            this.txtReceiverName.AllowedCharacter = "";
            this.txtReceiverName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReceiverName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiverName.ErrorMessage = null;
            this.txtReceiverName.IsRequired = true;
            this.txtReceiverName.Location = new System.Drawing.Point(487, 3);
            this.txtReceiverName.MaxScaleDigits = 4;
            this.txtReceiverName.MONEY = false;
            this.txtReceiverName.Name = "txtReceiverName";
            this.txtReceiverName.NUMERIC = false;
            this.txtReceiverName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtReceiverName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtReceiverName.SELECT_ALL_ON_FOCUS = true;
            this.txtReceiverName.Size = new System.Drawing.Size(230, 20);
            this.txtReceiverName.TabIndex = 5;
            // 
            // cmxDeliveryType
            // 
            this.cmxDeliveryType.ErrorMessage = null;
            this.cmxDeliveryType.IsRequired = true;
            this.cmxDeliveryType.Location = new System.Drawing.Point(214, 3);
            this.cmxDeliveryType.Name = "cmxDeliveryType";
            this.cmxDeliveryType.Size = new System.Drawing.Size(125, 21);
            this.cmxDeliveryType.TabIndex = 1;
            this.cmxDeliveryType.Text = "radDropDownList1";
            this.cmxDeliveryType.Visible = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(723, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "تحویل گیرنده :";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(345, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "نوع ارسال :";
            this.label4.Visible = false;
            // 
            // ucPropertyPricing1
            // 
            this.ucPropertyPricing1.CurrentPriceType = BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucPropertyPricing.PriceType.SellPrice;
            this.ucPropertyPricing1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPropertyPricing1.Location = new System.Drawing.Point(487, 326);
            this.ucPropertyPricing1.Name = "ucPropertyPricing1";
            this.ucPropertyPricing1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPropertyPricing1.Size = new System.Drawing.Size(230, 24);
            this.ucPropertyPricing1.TabIndex = 13;
            // 
            // btnOffsetPropertyShow
            // 
            this.btnOffsetPropertyShow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOffsetPropertyShow.DisplayStyle = Telerik.WinControls.DisplayStyle.Image;
            this.btnOffsetPropertyShow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOffsetPropertyShow.Image = ((System.Drawing.Image)(resources.GetObject("btnOffsetPropertyShow.Image")));
            this.btnOffsetPropertyShow.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnOffsetPropertyShow.Location = new System.Drawing.Point(463, 329);
            this.btnOffsetPropertyShow.Name = "btnOffsetPropertyShow";
            this.btnOffsetPropertyShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnOffsetPropertyShow.Size = new System.Drawing.Size(18, 18);
            this.btnOffsetPropertyShow.TabIndex = 14;
            this.btnOffsetPropertyShow.Text = "myRadButton1";
            this.btnOffsetPropertyShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOffsetPropertyShow.Click += new System.EventHandler(this.btnOffsetPropertyShow_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(723, 331);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 15;
            this.label3.Text = "قیمت :";
            // 
            // btnAddAddress
            // 
            this.btnAddAddress.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddAddress.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddAddress.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddAddress.Location = new System.Drawing.Point(193, 356);
            this.btnAddAddress.Name = "btnAddAddress";
            this.btnAddAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddAddress.Size = new System.Drawing.Size(146, 24);
            this.btnAddAddress.TabIndex = 9;
            this.btnAddAddress.Text = "اضافه کردن آدرس جدید";
            this.btnAddAddress.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddAddress.Click += new System.EventHandler(this.btnAddAddress_Click);
            // 
            // btnAddItem
            // 
            this.btnAddItem.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnAddItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAddItem.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnAddItem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnAddItem.Location = new System.Drawing.Point(3, 326);
            this.btnAddItem.Name = "btnAddItem";
            this.btnAddItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddItem.Size = new System.Drawing.Size(127, 24);
            this.btnAddItem.TabIndex = 17;
            this.btnAddItem.Text = "اضافه کردن ایتم جدید";
            this.btnAddItem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAddItem.Click += new System.EventHandler(this.btnAddItem_Click);
            // 
            // dgvOrderItems
            // 
            this.dgvOrderItems.AutoSizeRows = true;
            this.dgvOrderItems.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(240)))), ((int)(((byte)(249)))));
            this.tableLayoutPanel1.SetColumnSpan(this.dgvOrderItems, 6);
            this.dgvOrderItems.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOrderItems.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvOrderItems.ForeColor = System.Drawing.Color.Black;
            this.dgvOrderItems.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvOrderItems.Location = new System.Drawing.Point(3, 30);
            // 
            // 
            // 
            this.dgvOrderItems.MasterTemplate.AllowAddNewRow = false;
            this.dgvOrderItems.MasterTemplate.AllowDeleteRow = false;
            this.dgvOrderItems.MasterTemplate.AllowRowReorder = true;
            this.dgvOrderItems.MasterTemplate.AutoGenerateColumns = false;
            gridViewDecimalColumn1.DataType = typeof(int);
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "orderID";
            gridViewDecimalColumn1.HeaderText = "#";
            gridViewDecimalColumn1.IsAutoGenerated = true;
            gridViewDecimalColumn1.IsPinned = true;
            gridViewDecimalColumn1.Name = "orderID";
            gridViewDecimalColumn1.PinPosition = Telerik.WinControls.UI.PinnedColumnPosition.Left;
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewImageColumn1.AllowSort = false;
            gridViewImageColumn1.EnableExpressionEditor = false;
            gridViewImageColumn1.HeaderText = "تحویل";
            gridViewImageColumn1.HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            gridViewImageColumn1.IsVisible = false;
            gridViewImageColumn1.Name = "deliveryDueColumn";
            gridViewImageColumn1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewImageColumn1.Width = 38;
            gridViewDecimalColumn2.DataType = typeof(int);
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "personID";
            gridViewDecimalColumn2.HeaderText = "شناسه فرد";
            gridViewDecimalColumn2.IsAutoGenerated = true;
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "personID";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewImageColumn2.EnableExpressionEditor = false;
            gridViewImageColumn2.HeaderText = "مواد مصرفی";
            gridViewImageColumn2.IsVisible = false;
            gridViewImageColumn2.Name = "haveUsingMaterialsImage";
            gridViewImageColumn3.AllowSort = false;
            gridViewImageColumn3.EnableExpressionEditor = false;
            gridViewImageColumn3.HeaderText = "آنلاین";
            gridViewImageColumn3.HeaderTextAlignment = System.Drawing.ContentAlignment.TopRight;
            gridViewImageColumn3.IsVisible = false;
            gridViewImageColumn3.Name = "isOnline";
            gridViewImageColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewImageColumn3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            gridViewImageColumn3.Width = 38;
            gridViewDecimalColumn3.DataType = typeof(long);
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "trackingCode";
            gridViewDecimalColumn3.HeaderText = "کد پیگیری";
            gridViewDecimalColumn3.IsAutoGenerated = true;
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "trackingCode";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 73;
            gridViewCheckBoxColumn1.EnableExpressionEditor = false;
            gridViewCheckBoxColumn1.FieldName = "haveUsingMaterials";
            gridViewCheckBoxColumn1.HeaderText = "مواد مصرفی";
            gridViewCheckBoxColumn1.IsVisible = false;
            gridViewCheckBoxColumn1.MinWidth = 20;
            gridViewCheckBoxColumn1.Name = "haveUsingMaterials";
            gridViewCheckBoxColumn1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewCheckBoxColumn1.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn1.Width = 38;
            gridViewDecimalColumn4.DataType = typeof(string);
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "orderFactorIDName";
            gridViewDecimalColumn4.HeaderText = "شماره فاکتور";
            gridViewDecimalColumn4.IsAutoGenerated = true;
            gridViewDecimalColumn4.Name = "orderFactorID";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewDecimalColumn4.Width = 73;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "itemFormNumber";
            gridViewTextBoxColumn1.HeaderText = "شماره فرم";
            gridViewTextBoxColumn1.IsAutoGenerated = true;
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "itemFormNumber";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 78;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "OrderCaption";
            gridViewTextBoxColumn2.HeaderText = "عنوان سفارش";
            gridViewTextBoxColumn2.IsAutoGenerated = true;
            gridViewTextBoxColumn2.Name = "OrderCaption";
            gridViewTextBoxColumn2.Width = 77;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "orderItemCaption";
            gridViewTextBoxColumn3.HeaderText = "عنوان آیتم";
            gridViewTextBoxColumn3.IsAutoGenerated = true;
            gridViewTextBoxColumn3.Name = "orderItemCaption";
            gridViewTextBoxColumn3.Width = 71;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "personSubscriptionID";
            gridViewTextBoxColumn4.HeaderText = "کد اشتراک";
            gridViewTextBoxColumn4.IsAutoGenerated = true;
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "personSubscriptionID";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 62;
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "personName";
            gridViewTextBoxColumn5.HeaderText = "نام فرد";
            gridViewTextBoxColumn5.IsAutoGenerated = true;
            gridViewTextBoxColumn5.Name = "personName";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 78;
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "personTels";
            gridViewTextBoxColumn6.HeaderText = "شماره\u200Cهای فرد";
            gridViewTextBoxColumn6.IsAutoGenerated = true;
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "personTels";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "personEmails";
            gridViewTextBoxColumn7.HeaderText = "ایمیل\u200Cهای فرد";
            gridViewTextBoxColumn7.IsAutoGenerated = true;
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "personEmails";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "personExibitiveName";
            gridViewTextBoxColumn8.HeaderText = "نام نمایشی";
            gridViewTextBoxColumn8.IsAutoGenerated = true;
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.Name = "personExibitiveName";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 73;
            gridViewDecimalColumn5.DataType = typeof(string);
            gridViewDecimalColumn5.EnableExpressionEditor = false;
            gridViewDecimalColumn5.FieldName = "itemOrderTypeName";
            gridViewDecimalColumn5.HeaderText = "نوع سفارش";
            gridViewDecimalColumn5.IsAutoGenerated = true;
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "itemOrderTypeName";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 75;
            gridViewDecimalColumn6.DataType = typeof(string);
            gridViewDecimalColumn6.EnableExpressionEditor = false;
            gridViewDecimalColumn6.FieldName = "itemStatusName";
            gridViewDecimalColumn6.HeaderText = "وضعیت آیتم";
            gridViewDecimalColumn6.IsAutoGenerated = true;
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "itemStatusName";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 94;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "orderItemLastFlowName";
            gridViewTextBoxColumn9.HeaderText = "جریان آیتم";
            gridViewTextBoxColumn9.IsVisible = false;
            gridViewTextBoxColumn9.Name = "orderItemLastFlowName";
            gridViewTextBoxColumn9.Width = 120;
            gridViewTextBoxColumn10.EnableExpressionEditor = false;
            gridViewTextBoxColumn10.FieldName = "itemProcessName";
            gridViewTextBoxColumn10.HeaderText = "مرحله آیتم";
            gridViewTextBoxColumn10.IsAutoGenerated = true;
            gridViewTextBoxColumn10.IsVisible = false;
            gridViewTextBoxColumn10.Name = "itemProcessName";
            gridViewTextBoxColumn10.ReadOnly = true;
            gridViewTextBoxColumn10.Width = 87;
            gridViewTextBoxColumn11.DataType = typeof(int);
            gridViewTextBoxColumn11.EnableExpressionEditor = false;
            gridViewTextBoxColumn11.FieldName = "telegramStatusName";
            gridViewTextBoxColumn11.HeaderText = "وضعیت تلگرامی";
            gridViewTextBoxColumn11.IsVisible = false;
            gridViewTextBoxColumn11.Name = "telegramStatus";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 93;
            gridViewCheckBoxColumn2.EnableExpressionEditor = false;
            gridViewCheckBoxColumn2.FieldName = "IsPishFactor";
            gridViewCheckBoxColumn2.HeaderText = "پیش فاکتور؟";
            gridViewCheckBoxColumn2.IsAutoGenerated = true;
            gridViewCheckBoxColumn2.IsVisible = false;
            gridViewCheckBoxColumn2.MinWidth = 20;
            gridViewCheckBoxColumn2.Name = "IsPishFactor";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 76;
            gridViewDecimalColumn7.DataType = typeof(string);
            gridViewDecimalColumn7.EnableExpressionEditor = false;
            gridViewDecimalColumn7.FieldName = "acceptTypeName";
            gridViewDecimalColumn7.HeaderText = "نوع پذیرش";
            gridViewDecimalColumn7.IsAutoGenerated = true;
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "acceptType";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn8.DataType = typeof(string);
            gridViewDecimalColumn8.EnableExpressionEditor = false;
            gridViewDecimalColumn8.FieldName = "deliveryTypeName";
            gridViewDecimalColumn8.HeaderText = "نوع تحویل";
            gridViewDecimalColumn8.IsAutoGenerated = true;
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "deliveryType";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn9.DataType = typeof(int);
            gridViewDecimalColumn9.EnableExpressionEditor = false;
            gridViewDecimalColumn9.FieldName = "orderItemID";
            gridViewDecimalColumn9.HeaderText = "شناسه آیتم سفارش";
            gridViewDecimalColumn9.IsAutoGenerated = true;
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "orderItemID";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn10.DataType = typeof(int);
            gridViewDecimalColumn10.EnableExpressionEditor = false;
            gridViewDecimalColumn10.FieldName = "raste";
            gridViewDecimalColumn10.HeaderText = "شناسه رسته";
            gridViewDecimalColumn10.IsAutoGenerated = true;
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "raste";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 71;
            gridViewDecimalColumn11.DataType = typeof(int);
            gridViewDecimalColumn11.EnableExpressionEditor = false;
            gridViewDecimalColumn11.FieldName = "groupID";
            gridViewDecimalColumn11.HeaderText = "شناسه گروه";
            gridViewDecimalColumn11.IsAutoGenerated = true;
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "groupID";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewTextBoxColumn12.EnableExpressionEditor = false;
            gridViewTextBoxColumn12.FieldName = "groupName";
            gridViewTextBoxColumn12.HeaderText = "گروه";
            gridViewTextBoxColumn12.IsAutoGenerated = true;
            gridViewTextBoxColumn12.IsVisible = false;
            gridViewTextBoxColumn12.Name = "groupName";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 90;
            gridViewDecimalColumn12.DataType = typeof(int);
            gridViewDecimalColumn12.EnableExpressionEditor = false;
            gridViewDecimalColumn12.FieldName = "kalaID";
            gridViewDecimalColumn12.HeaderText = "شناسه کالا";
            gridViewDecimalColumn12.IsAutoGenerated = true;
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "kalaID";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewTextBoxColumn13.EnableExpressionEditor = false;
            gridViewTextBoxColumn13.FieldName = "rasteName";
            gridViewTextBoxColumn13.HeaderText = "نام رسته";
            gridViewTextBoxColumn13.IsVisible = false;
            gridViewTextBoxColumn13.Name = "rasteName";
            gridViewTextBoxColumn13.Width = 59;
            gridViewTextBoxColumn14.EnableExpressionEditor = false;
            gridViewTextBoxColumn14.FieldName = "kalaName";
            gridViewTextBoxColumn14.HeaderText = "نام کالا";
            gridViewTextBoxColumn14.IsAutoGenerated = true;
            gridViewTextBoxColumn14.Name = "kalaName";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 101;
            gridViewDecimalColumn13.DataType = typeof(float);
            gridViewDecimalColumn13.EnableExpressionEditor = false;
            gridViewDecimalColumn13.FieldName = "qty";
            gridViewDecimalColumn13.HeaderText = "تعداد";
            gridViewDecimalColumn13.IsAutoGenerated = true;
            gridViewDecimalColumn13.Name = "qty";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn14.DataType = typeof(float);
            gridViewDecimalColumn14.EnableExpressionEditor = false;
            gridViewDecimalColumn14.FieldName = "width";
            gridViewDecimalColumn14.HeaderText = "عرض";
            gridViewDecimalColumn14.IsAutoGenerated = true;
            gridViewDecimalColumn14.Name = "width";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn15.DataType = typeof(float);
            gridViewDecimalColumn15.EnableExpressionEditor = false;
            gridViewDecimalColumn15.FieldName = "height";
            gridViewDecimalColumn15.HeaderText = "ارتفاع";
            gridViewDecimalColumn15.IsAutoGenerated = true;
            gridViewDecimalColumn15.Name = "height";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewCheckBoxColumn3.EnableExpressionEditor = false;
            gridViewCheckBoxColumn3.FieldName = "isCM";
            gridViewCheckBoxColumn3.HeaderText = "س م";
            gridViewCheckBoxColumn3.IsAutoGenerated = true;
            gridViewCheckBoxColumn3.MinWidth = 20;
            gridViewCheckBoxColumn3.Name = "isCM";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 32;
            gridViewDecimalColumn16.DataType = typeof(float);
            gridViewDecimalColumn16.EnableExpressionEditor = false;
            gridViewDecimalColumn16.FieldName = "metrajMoraba";
            gridViewDecimalColumn16.HeaderText = "متراژ مربع";
            gridViewDecimalColumn16.IsAutoGenerated = true;
            gridViewDecimalColumn16.Name = "metrajMoraba";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.Width = 78;
            gridViewDecimalColumn17.EnableExpressionEditor = false;
            gridViewDecimalColumn17.FieldName = "itemVahedPrice";
            gridViewDecimalColumn17.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn17.HeaderText = "قیمت واحد کالا";
            gridViewDecimalColumn17.IsAutoGenerated = true;
            gridViewDecimalColumn17.Name = "itemVahedPrice";
            gridViewDecimalColumn17.Width = 67;
            gridViewDecimalColumn18.EnableExpressionEditor = false;
            gridViewDecimalColumn18.FieldName = "overallKalaPrice";
            gridViewDecimalColumn18.HeaderText = "هزینه کالا";
            gridViewDecimalColumn18.IsAutoGenerated = true;
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "overallKalaPrice";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 73;
            gridViewDecimalColumn19.EnableExpressionEditor = false;
            gridViewDecimalColumn19.FieldName = "overallDesignPrice";
            gridViewDecimalColumn19.HeaderText = "هزینه طراحی";
            gridViewDecimalColumn19.IsAutoGenerated = true;
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "overallDesignPrice";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn20.EnableExpressionEditor = false;
            gridViewDecimalColumn20.FieldName = "itemOverallServicesPrice";
            gridViewDecimalColumn20.HeaderText = "هزینه خدمات آیتم";
            gridViewDecimalColumn20.IsAutoGenerated = true;
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "itemOverallServicesPrice";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn21.EnableExpressionEditor = false;
            gridViewDecimalColumn21.FieldName = "itemOverallPrice";
            gridViewDecimalColumn21.FormatString = "{0:#,##0.##}";
            gridViewDecimalColumn21.HeaderText = "هزینه آیتم";
            gridViewDecimalColumn21.IsAutoGenerated = true;
            gridViewDecimalColumn21.Name = "itemOverallPrice";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.Width = 73;
            gridViewDecimalColumn22.DataType = typeof(int);
            gridViewDecimalColumn22.EnableExpressionEditor = false;
            gridViewDecimalColumn22.FieldName = "itemPArtnerID";
            gridViewDecimalColumn22.HeaderText = "شناسه همکار";
            gridViewDecimalColumn22.IsAutoGenerated = true;
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "itemPArtnerID";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewTextBoxColumn15.EnableExpressionEditor = false;
            gridViewTextBoxColumn15.FieldName = "itemRelatedPartnerName";
            gridViewTextBoxColumn15.HeaderText = "همکار مرتبط";
            gridViewTextBoxColumn15.IsAutoGenerated = true;
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "itemRelatedPartnerName";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 72;
            gridViewDecimalColumn23.DataType = typeof(int);
            gridViewDecimalColumn23.EnableExpressionEditor = false;
            gridViewDecimalColumn23.FieldName = "itemUserID";
            gridViewDecimalColumn23.HeaderText = "ثبت کننده";
            gridViewDecimalColumn23.IsAutoGenerated = true;
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "itemUserID";
            gridViewDecimalColumn23.ReadOnly = true;
            gridViewDecimalColumn23.Width = 63;
            gridViewDecimalColumn24.DataType = typeof(int);
            gridViewDecimalColumn24.EnableExpressionEditor = false;
            gridViewDecimalColumn24.FieldName = "orderUserID";
            gridViewDecimalColumn24.HeaderText = "ثبت کننده";
            gridViewDecimalColumn24.IsAutoGenerated = true;
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "orderUserID";
            gridViewDecimalColumn24.ReadOnly = true;
            gridViewDecimalColumn25.DataType = typeof(int);
            gridViewDecimalColumn25.EnableExpressionEditor = false;
            gridViewDecimalColumn25.FieldName = "printCount";
            gridViewDecimalColumn25.HeaderText = "تعداد چاپ";
            gridViewDecimalColumn25.IsAutoGenerated = true;
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "printCount";
            gridViewDecimalColumn25.ReadOnly = true;
            gridViewTextBoxColumn16.EnableExpressionEditor = false;
            gridViewTextBoxColumn16.FieldName = "orderEntryDate";
            gridViewTextBoxColumn16.HeaderText = "تاریخ ثبت سفارش";
            gridViewTextBoxColumn16.IsVisible = false;
            gridViewTextBoxColumn16.Name = "orderEntryDate";
            gridViewTextBoxColumn16.ReadOnly = true;
            gridViewTextBoxColumn17.EnableExpressionEditor = false;
            gridViewTextBoxColumn17.FieldName = "orderModifyDate";
            gridViewTextBoxColumn17.HeaderText = "تاریخ آخرین تغییر سفارش";
            gridViewTextBoxColumn17.IsAutoGenerated = true;
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "orderModifyDate";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn18.EnableExpressionEditor = false;
            gridViewTextBoxColumn18.FieldName = "itemEntryDate";
            gridViewTextBoxColumn18.HeaderText = "تاریخ ثبت";
            gridViewTextBoxColumn18.IsAutoGenerated = true;
            gridViewTextBoxColumn18.Name = "itemEntryDate";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 73;
            gridViewTextBoxColumn19.EnableExpressionEditor = false;
            gridViewTextBoxColumn19.FieldName = "itemModifyDate";
            gridViewTextBoxColumn19.HeaderText = "تاریخ آخرین تغییر";
            gridViewTextBoxColumn19.IsAutoGenerated = true;
            gridViewTextBoxColumn19.IsVisible = false;
            gridViewTextBoxColumn19.Name = "itemModifyDate";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.Width = 88;
            gridViewTextBoxColumn20.EnableExpressionEditor = false;
            gridViewTextBoxColumn20.FieldName = "orderUserName";
            gridViewTextBoxColumn20.HeaderText = "نام کاربر ثبت کننده";
            gridViewTextBoxColumn20.IsAutoGenerated = true;
            gridViewTextBoxColumn20.IsVisible = false;
            gridViewTextBoxColumn20.Name = "orderUserName";
            gridViewTextBoxColumn20.Width = 103;
            gridViewTextBoxColumn21.EnableExpressionEditor = false;
            gridViewTextBoxColumn21.FieldName = "orderDeliveryAddress";
            gridViewTextBoxColumn21.HeaderText = "آدرس تحویل";
            gridViewTextBoxColumn21.IsAutoGenerated = true;
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "orderDeliveryAddress";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 80;
            gridViewTextBoxColumn22.EnableExpressionEditor = false;
            gridViewTextBoxColumn22.FieldName = "transfereeDetails";
            gridViewTextBoxColumn22.HeaderText = "توضیحات تحویل گیرنده";
            gridViewTextBoxColumn22.IsAutoGenerated = true;
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "transfereeDetails";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.Width = 93;
            gridViewTextBoxColumn23.EnableExpressionEditor = false;
            gridViewTextBoxColumn23.FieldName = "transfereeName";
            gridViewTextBoxColumn23.HeaderText = "نام تحویل گیرنده";
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "transfereeName";
            gridViewTextBoxColumn24.EnableExpressionEditor = false;
            gridViewTextBoxColumn24.FieldName = "transfereeTel";
            gridViewTextBoxColumn24.HeaderText = "تلفن تحویل گیرنده";
            gridViewTextBoxColumn24.IsVisible = false;
            gridViewTextBoxColumn24.Name = "transfereeTel";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewCheckBoxColumn4.EnableExpressionEditor = false;
            gridViewCheckBoxColumn4.FieldName = "hasDesign";
            gridViewCheckBoxColumn4.HeaderText = "طراحی؟";
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.MinWidth = 20;
            gridViewCheckBoxColumn4.Name = "hasDesign";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn5.EnableExpressionEditor = false;
            gridViewCheckBoxColumn5.FieldName = "hasItemService";
            gridViewCheckBoxColumn5.HeaderText = "خدمات؟";
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.MinWidth = 20;
            gridViewCheckBoxColumn5.Name = "hasItemService";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn6.EnableExpressionEditor = false;
            gridViewCheckBoxColumn6.FieldName = "hasOrderService";
            gridViewCheckBoxColumn6.HeaderText = "خدمات کلی؟";
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.MinWidth = 20;
            gridViewCheckBoxColumn6.Name = "hasOrderService";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn6.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn7.EnableExpressionEditor = false;
            gridViewCheckBoxColumn7.FieldName = "hasfile";
            gridViewCheckBoxColumn7.HeaderText = "فایل؟";
            gridViewCheckBoxColumn7.IsAutoGenerated = true;
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.MinWidth = 20;
            gridViewCheckBoxColumn7.Name = "hasfile";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.VisibleInColumnChooser = false;
            gridViewDecimalColumn26.DataType = typeof(int);
            gridViewDecimalColumn26.EnableExpressionEditor = false;
            gridViewDecimalColumn26.FieldName = "itemProcessID";
            gridViewDecimalColumn26.HeaderText = "شناسه مرحله آیتم";
            gridViewDecimalColumn26.IsAutoGenerated = true;
            gridViewDecimalColumn26.IsVisible = false;
            gridViewDecimalColumn26.Name = "itemProcessID";
            gridViewDecimalColumn26.ReadOnly = true;
            gridViewTextBoxColumn25.EnableExpressionEditor = false;
            gridViewTextBoxColumn25.FieldName = "itemProcessColor";
            gridViewTextBoxColumn25.HeaderText = "رنگ مرحله آیتم";
            gridViewTextBoxColumn25.IsAutoGenerated = true;
            gridViewTextBoxColumn25.IsVisible = false;
            gridViewTextBoxColumn25.Name = "itemProcessColor";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.VisibleInColumnChooser = false;
            gridViewDecimalColumn27.DataType = typeof(int);
            gridViewDecimalColumn27.EnableExpressionEditor = false;
            gridViewDecimalColumn27.FieldName = "personCompanyID";
            gridViewDecimalColumn27.HeaderText = "شناسه سازمان";
            gridViewDecimalColumn27.IsAutoGenerated = true;
            gridViewDecimalColumn27.IsVisible = false;
            gridViewDecimalColumn27.Name = "personCompanyID";
            gridViewDecimalColumn27.ReadOnly = true;
            gridViewDecimalColumn28.DataType = typeof(string);
            gridViewDecimalColumn28.EnableExpressionEditor = false;
            gridViewDecimalColumn28.FieldName = "rooName";
            gridViewDecimalColumn28.HeaderText = "یکرو/دورو";
            gridViewDecimalColumn28.IsAutoGenerated = true;
            gridViewDecimalColumn28.IsVisible = false;
            gridViewDecimalColumn28.Name = "roo";
            gridViewCheckBoxColumn8.EnableExpressionEditor = false;
            gridViewCheckBoxColumn8.FieldName = "orderItemIsOnline";
            gridViewCheckBoxColumn8.HeaderText = "آیتم آنلاین؟";
            gridViewCheckBoxColumn8.IsAutoGenerated = true;
            gridViewCheckBoxColumn8.IsVisible = false;
            gridViewCheckBoxColumn8.MinWidth = 20;
            gridViewCheckBoxColumn8.Name = "orderItemIsOnline";
            gridViewCheckBoxColumn8.ReadOnly = true;
            gridViewCheckBoxColumn8.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn9.EnableExpressionEditor = false;
            gridViewCheckBoxColumn9.FieldName = "orderIsOnline";
            gridViewCheckBoxColumn9.HeaderText = "سفارش آنلاین؟";
            gridViewCheckBoxColumn9.IsAutoGenerated = true;
            gridViewCheckBoxColumn9.IsVisible = false;
            gridViewCheckBoxColumn9.MinWidth = 20;
            gridViewCheckBoxColumn9.Name = "orderIsOnline";
            gridViewCheckBoxColumn9.ReadOnly = true;
            gridViewCheckBoxColumn9.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn10.EnableExpressionEditor = false;
            gridViewCheckBoxColumn10.FieldName = "factorHandedOverToPerson";
            gridViewCheckBoxColumn10.HeaderText = "تحویل فاکتور؟";
            gridViewCheckBoxColumn10.IsVisible = false;
            gridViewCheckBoxColumn10.MinWidth = 20;
            gridViewCheckBoxColumn10.Name = "factorHandedOverToPerson";
            gridViewTextBoxColumn26.EnableExpressionEditor = false;
            gridViewTextBoxColumn26.FieldName = "orderDeliveryDate";
            gridViewTextBoxColumn26.HeaderText = "تاریخ تحویل سفارش";
            gridViewTextBoxColumn26.IsAutoGenerated = true;
            gridViewTextBoxColumn26.IsVisible = false;
            gridViewTextBoxColumn26.Name = "orderDeliveryDate";
            gridViewTextBoxColumn26.Width = 102;
            gridViewTextBoxColumn27.EnableExpressionEditor = false;
            gridViewTextBoxColumn27.FieldName = "orderPersonTel";
            gridViewTextBoxColumn27.HeaderText = "تلفن نمایشی";
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "orderPersonTel";
            gridViewCheckBoxColumn11.EnableExpressionEditor = false;
            gridViewCheckBoxColumn11.FieldName = "orderIsTelegram";
            gridViewCheckBoxColumn11.HeaderText = "تلگرام؟";
            gridViewCheckBoxColumn11.IsVisible = false;
            gridViewCheckBoxColumn11.MinWidth = 20;
            gridViewCheckBoxColumn11.Name = "orderIsTelegram";
            gridViewCheckBoxColumn11.ReadOnly = true;
            gridViewCheckBoxColumn11.VisibleInColumnChooser = false;
            gridViewCheckBoxColumn12.EnableExpressionEditor = false;
            gridViewCheckBoxColumn12.FieldName = "tasvye";
            gridViewCheckBoxColumn12.HeaderText = "تسویه؟";
            gridViewCheckBoxColumn12.IsVisible = false;
            gridViewCheckBoxColumn12.MinWidth = 20;
            gridViewCheckBoxColumn12.Name = "tasvye";
            gridViewCheckBoxColumn12.ReadOnly = true;
            gridViewCheckBoxColumn12.VisibleInColumnChooser = false;
            gridViewDecimalColumn29.DataType = typeof(int);
            gridViewDecimalColumn29.EnableExpressionEditor = false;
            gridViewDecimalColumn29.FieldName = "tasvyeType";
            gridViewDecimalColumn29.HeaderText = "نوع تسویه";
            gridViewDecimalColumn29.IsVisible = false;
            gridViewDecimalColumn29.Name = "tasvyeType";
            gridViewDecimalColumn29.VisibleInColumnChooser = false;
            gridViewDecimalColumn30.DataType = typeof(int);
            gridViewDecimalColumn30.EnableExpressionEditor = false;
            gridViewDecimalColumn30.FieldName = "orderItemLastFlowID";
            gridViewDecimalColumn30.HeaderText = "شناسه جریان آیتم";
            gridViewDecimalColumn30.IsVisible = false;
            gridViewDecimalColumn30.Name = "orderItemLastFlowID";
            gridViewDecimalColumn30.VisibleInColumnChooser = false;
            gridViewTextBoxColumn28.EnableExpressionEditor = false;
            gridViewTextBoxColumn28.FieldName = "orderItemDescription";
            gridViewTextBoxColumn28.HeaderText = "توضیحات آیتم";
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "orderItemDescription";
            gridViewTextBoxColumn29.EnableExpressionEditor = false;
            gridViewTextBoxColumn29.FieldName = "orderDescription";
            gridViewTextBoxColumn29.HeaderText = "توضیحات سفارش";
            gridViewTextBoxColumn29.IsVisible = false;
            gridViewTextBoxColumn29.Name = "orderDescription";
            gridViewTextBoxColumn30.EnableExpressionEditor = false;
            gridViewTextBoxColumn30.FieldName = "itemDeliveryDate";
            gridViewTextBoxColumn30.HeaderText = "تاریخ تحویل آیتم";
            gridViewTextBoxColumn30.IsVisible = false;
            gridViewTextBoxColumn30.Name = "itemDeliveryDate";
            gridViewTextBoxColumn31.EnableExpressionEditor = false;
            gridViewTextBoxColumn31.FieldName = "orderItemDeliveryDate";
            gridViewTextBoxColumn31.HeaderText = "تاریخ تحویل آیتم";
            gridViewTextBoxColumn31.IsVisible = false;
            gridViewTextBoxColumn31.Name = "orderItemDeliveryDate";
            gridViewTextBoxColumn32.AllowGroup = false;
            gridViewTextBoxColumn32.AllowResize = false;
            gridViewTextBoxColumn32.AllowSort = false;
            gridViewTextBoxColumn32.DataType = typeof(int);
            gridViewTextBoxColumn32.EnableExpressionEditor = false;
            gridViewTextBoxColumn32.FieldName = "itemOrderType";
            gridViewTextBoxColumn32.HeaderText = "itemOrderType";
            gridViewTextBoxColumn32.IsVisible = false;
            gridViewTextBoxColumn32.Name = "itemOrderType";
            gridViewTextBoxColumn32.VisibleInColumnChooser = false;
            gridViewTextBoxColumn33.DataType = typeof(int);
            gridViewTextBoxColumn33.EnableExpressionEditor = false;
            gridViewTextBoxColumn33.FieldName = "itemStatus";
            gridViewTextBoxColumn33.HeaderText = "itemStatus";
            gridViewTextBoxColumn33.IsVisible = false;
            gridViewTextBoxColumn33.Name = "itemStatus";
            gridViewTextBoxColumn33.VisibleInColumnChooser = false;
            gridViewCommandColumn1.HeaderText = "حذف";
            gridViewCommandColumn1.Name = "delete";
            this.dgvOrderItems.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDecimalColumn1,
            gridViewImageColumn1,
            gridViewDecimalColumn2,
            gridViewImageColumn2,
            gridViewImageColumn3,
            gridViewDecimalColumn3,
            gridViewCheckBoxColumn1,
            gridViewDecimalColumn4,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn5,
            gridViewDecimalColumn6,
            gridViewTextBoxColumn9,
            gridViewTextBoxColumn10,
            gridViewTextBoxColumn11,
            gridViewCheckBoxColumn2,
            gridViewDecimalColumn7,
            gridViewDecimalColumn8,
            gridViewDecimalColumn9,
            gridViewDecimalColumn10,
            gridViewDecimalColumn11,
            gridViewTextBoxColumn12,
            gridViewDecimalColumn12,
            gridViewTextBoxColumn13,
            gridViewTextBoxColumn14,
            gridViewDecimalColumn13,
            gridViewDecimalColumn14,
            gridViewDecimalColumn15,
            gridViewCheckBoxColumn3,
            gridViewDecimalColumn16,
            gridViewDecimalColumn17,
            gridViewDecimalColumn18,
            gridViewDecimalColumn19,
            gridViewDecimalColumn20,
            gridViewDecimalColumn21,
            gridViewDecimalColumn22,
            gridViewTextBoxColumn15,
            gridViewDecimalColumn23,
            gridViewDecimalColumn24,
            gridViewDecimalColumn25,
            gridViewTextBoxColumn16,
            gridViewTextBoxColumn17,
            gridViewTextBoxColumn18,
            gridViewTextBoxColumn19,
            gridViewTextBoxColumn20,
            gridViewTextBoxColumn21,
            gridViewTextBoxColumn22,
            gridViewTextBoxColumn23,
            gridViewTextBoxColumn24,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6,
            gridViewCheckBoxColumn7,
            gridViewDecimalColumn26,
            gridViewTextBoxColumn25,
            gridViewDecimalColumn27,
            gridViewDecimalColumn28,
            gridViewCheckBoxColumn8,
            gridViewCheckBoxColumn9,
            gridViewCheckBoxColumn10,
            gridViewTextBoxColumn26,
            gridViewTextBoxColumn27,
            gridViewCheckBoxColumn11,
            gridViewCheckBoxColumn12,
            gridViewDecimalColumn29,
            gridViewDecimalColumn30,
            gridViewTextBoxColumn28,
            gridViewTextBoxColumn29,
            gridViewTextBoxColumn30,
            gridViewTextBoxColumn31,
            gridViewTextBoxColumn32,
            gridViewTextBoxColumn33,
            gridViewCommandColumn1});
            this.dgvOrderItems.MasterTemplate.MultiSelect = true;
            sortDescriptor1.PropertyName = "haveUsingMaterials";
            this.dgvOrderItems.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.dgvOrderItems.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvOrderItems.Name = "dgvOrderItems";
            this.dgvOrderItems.ReadOnly = true;
            this.dgvOrderItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvOrderItems.Size = new System.Drawing.Size(794, 290);
            this.dgvOrderItems.TabIndex = 16;
            this.dgvOrderItems.Text = "radGridView1";
            this.dgvOrderItems.CellFormatting += new Telerik.WinControls.UI.CellFormattingEventHandler(this.dgvData_CellFormatting);
            this.dgvOrderItems.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.dgvOrderItems_RowFormatting);
            this.dgvOrderItems.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvData_CellClick);
            // 
            // frmDeliveryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 472);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.Name = "frmDeliveryReport";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "اطلاعات درخواست ارسال";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOffsetPropertyShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAddItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private BELNOREL.UserControls.UCDatePicker ucDatePickerSendDate;
        private System.Windows.Forms.Label label6;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtReceiverName;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnAddAddress;
        private System.Windows.Forms.ComboBox cmxAddress;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnSave;
        private BELNOREL.UserControls.InheritedControls.BelnorelComboBox cmxDeliveryType;
        private System.Windows.Forms.Label label4;
        private BELNOREL.ChapyarForms.RelatedUserControls.Pricing.ucPropertyPricing ucPropertyPricing1;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnOffsetPropertyShow;
        private System.Windows.Forms.Label label3;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvOrderItems;
        private BELNOREL.UserControls.InheritedControls.MyRadButton btnAddItem;
    }
}
