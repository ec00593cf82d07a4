namespace BELNOREL.ChapyarForms
{
    partial class frmObjectProperty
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
            this.layoutControlLabelItem2 = new Telerik.WinControls.UI.LayoutControlLabelItem();
            this.lcli2 = new Telerik.WinControls.UI.LayoutControlLabelItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucPropertyDefaultValue = new BELNOREL.UserControls.ucProperty();
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblSetList = new System.Windows.Forms.Label();
            this.lblFloatingPointValue = new System.Windows.Forms.Label();
            this.cmxObjectType = new BELNOREL.UserControls.ucSelectItem();
            this.nudNumberOfFloatDigits = new System.Windows.Forms.NumericUpDown();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.lblSetType = new System.Windows.Forms.Label();
            this.cmxSetType = new BELNOREL.UserControls.ucSelectItem();
            this.btnManageSetList = new Telerik.WinControls.UI.RadButton();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_NoEditForSubsetExists = new System.Windows.Forms.Label();
            this.chxDefaultValue = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfFloatDigits)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManageSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlLabelItem2
            // 
            this.layoutControlLabelItem2.Bounds = new System.Drawing.Rectangle(0, 104, 636, 35);
            this.layoutControlLabelItem2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.layoutControlLabelItem2.DrawText = false;
            this.layoutControlLabelItem2.Name = "layoutControlLabelItem2";
            this.layoutControlLabelItem2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // lcli2
            // 
            this.lcli2.Bounds = new System.Drawing.Rectangle(272, 66, 272, 26);
            this.lcli2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.lcli2.DrawText = false;
            this.lcli2.MaxSize = new System.Drawing.Size(0, 26);
            this.lcli2.Name = "lcli2";
            this.lcli2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(644, 343);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucPropertyDefaultValue, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSetList, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFloatingPointValue, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmxObjectType, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudNumberOfFloatDigits, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblSetType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmxSetType, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnManageSetList, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_NoEditForSubsetExists, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chxDefaultValue, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(29, 20);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(609, 317);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.TableLayoutPanel1_Paint);
            // 
            // ucPropertyDefaultValue
            // 
            this.ucPropertyDefaultValue.AutoScroll = true;
            this.ucPropertyDefaultValue.AutoSize = true;
            this.ucPropertyDefaultValue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucPropertyDefaultValue.CaptionVisible = false;
            this.ucPropertyDefaultValue.CaptionWidth = 0;
            this.tableLayoutPanel1.SetColumnSpan(this.ucPropertyDefaultValue, 3);
            this.ucPropertyDefaultValue.DefaultValue = null;
            this.ucPropertyDefaultValue.Direction = System.Windows.Forms.FlowDirection.TopDown;
            this.ucPropertyDefaultValue.Enabled = false;
            this.ucPropertyDefaultValue.FixedWidth = 0;
            this.ucPropertyDefaultValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucPropertyDefaultValue.Location = new System.Drawing.Point(495, 106);
            this.ucPropertyDefaultValue.Margin = new System.Windows.Forms.Padding(0);
            this.ucPropertyDefaultValue.Name = "ucPropertyDefaultValue";
            this.ucPropertyDefaultValue.PropertyClass = null;
            this.ucPropertyDefaultValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPropertyDefaultValue.Size = new System.Drawing.Size(0, 0);
            this.ucPropertyDefaultValue.TabIndex = 11;
            this.ucPropertyDefaultValue.ValueWidth = 140;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(498, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "نام خصوصیت:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.AllowedCharacter = "";
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.ErrorMessage = null;
            this.txtName.IsRequired = false;
            this.txtName.Location = new System.Drawing.Point(296, 5);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(196, 20);
            this.txtName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(206, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "نوع:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSetList
            // 
            this.lblSetList.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSetList.AutoSize = true;
            this.lblSetList.Location = new System.Drawing.Point(206, 38);
            this.lblSetList.Name = "lblSetList";
            this.lblSetList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSetList.Size = new System.Drawing.Size(84, 13);
            this.lblSetList.TabIndex = 6;
            this.lblSetList.Text = "اعضای مجموعه:";
            this.lblSetList.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFloatingPointValue
            // 
            this.lblFloatingPointValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblFloatingPointValue.AutoSize = true;
            this.lblFloatingPointValue.Location = new System.Drawing.Point(498, 86);
            this.lblFloatingPointValue.Name = "lblFloatingPointValue";
            this.lblFloatingPointValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFloatingPointValue.Size = new System.Drawing.Size(86, 13);
            this.lblFloatingPointValue.TabIndex = 8;
            this.lblFloatingPointValue.Text = "تعداد رقم اعشار:";
            this.lblFloatingPointValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmxObjectType
            // 
            this.cmxObjectType.Caption = "";
            this.cmxObjectType.CaptionWidth = 50;
            this.cmxObjectType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxObjectType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxObjectType.HelperValue1 = null;
            this.cmxObjectType.HelperValue2 = null;
            this.cmxObjectType.ListType = ((BELNOREL.UserControls.ItemListType)(-1));
            this.cmxObjectType.Location = new System.Drawing.Point(3, 3);
            this.cmxObjectType.MultiSelect = false;
            this.cmxObjectType.Name = "cmxObjectType";
            this.cmxObjectType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxObjectType.SearchManageFormRestricted = false;
            this.cmxObjectType.ShowSearchButton = false;
            this.cmxObjectType.Size = new System.Drawing.Size(197, 24);
            this.cmxObjectType.TabIndex = 3;
            this.cmxObjectType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxObjectType_SelectedIndexChanged);
            // 
            // nudNumberOfFloatDigits
            // 
            this.nudNumberOfFloatDigits.Location = new System.Drawing.Point(396, 83);
            this.nudNumberOfFloatDigits.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudNumberOfFloatDigits.Name = "nudNumberOfFloatDigits";
            this.nudNumberOfFloatDigits.Size = new System.Drawing.Size(96, 20);
            this.nudNumberOfFloatDigits.TabIndex = 9;
            this.nudNumberOfFloatDigits.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.panel3, 4);
            this.panel3.Controls.Add(this.btnHelp1);
            this.panel3.Controls.Add(this.btnSubmit);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Location = new System.Drawing.Point(3, 282);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(603, 32);
            this.panel3.TabIndex = 13;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(4, 3);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.Load += new System.EventHandler(this.BtnHelp1_Load);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::BELNOREL.ChapyarForms.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(500, 4);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(95, 24);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::BELNOREL.ChapyarForms.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(399, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "بستن (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblSetType
            // 
            this.lblSetType.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblSetType.AutoSize = true;
            this.lblSetType.Location = new System.Drawing.Point(498, 38);
            this.lblSetType.Name = "lblSetType";
            this.lblSetType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblSetType.Size = new System.Drawing.Size(102, 13);
            this.lblSetType.TabIndex = 4;
            this.lblSetType.Text = "نوع اعضای مجموعه:";
            this.lblSetType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmxSetType
            // 
            this.cmxSetType.Caption = "";
            this.cmxSetType.CaptionWidth = 50;
            this.cmxSetType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmxSetType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmxSetType.HelperValue1 = null;
            this.cmxSetType.HelperValue2 = null;
            this.cmxSetType.ListType = ((BELNOREL.UserControls.ItemListType)(-1));
            this.cmxSetType.Location = new System.Drawing.Point(296, 33);
            this.cmxSetType.MultiSelect = false;
            this.cmxSetType.Name = "cmxSetType";
            this.cmxSetType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmxSetType.SearchManageFormRestricted = false;
            this.cmxSetType.ShowSearchButton = false;
            this.cmxSetType.Size = new System.Drawing.Size(196, 24);
            this.cmxSetType.TabIndex = 5;
            this.cmxSetType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.CmxSetType_SelectedIndexChanged);
            // 
            // btnManageSetList
            // 
            this.btnManageSetList.Image = global::BELNOREL.ChapyarForms.Properties.Resources.add;
            this.btnManageSetList.Location = new System.Drawing.Point(60, 33);
            this.btnManageSetList.Name = "btnManageSetList";
            this.btnManageSetList.Size = new System.Drawing.Size(140, 24);
            this.btnManageSetList.TabIndex = 7;
            this.btnManageSetList.Text = "افزودن یا ویرایش";
            this.btnManageSetList.Click += new System.EventHandler(this.btnManageSetList_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(3, 132);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(489, 144);
            this.txtDescription.TabIndex = 12;
            this.txtDescription.TextChanged += new System.EventHandler(this.TxtDescription_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Location = new System.Drawing.Point(498, 129);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(51, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "توضیحات:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_NoEditForSubsetExists
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lbl_NoEditForSubsetExists, 4);
            this.lbl_NoEditForSubsetExists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NoEditForSubsetExists.AutoSize = true;
            this.lbl_NoEditForSubsetExists.Location = new System.Drawing.Point(3, 60);
            this.lbl_NoEditForSubsetExists.MaximumSize = new System.Drawing.Size(603, 0);
            this.lbl_NoEditForSubsetExists.Name = "lbl_NoEditForSubsetExists";
            this.lbl_NoEditForSubsetExists.Size = new System.Drawing.Size(603, 26);
            this.lbl_NoEditForSubsetExists.TabIndex = 14;
            this.lbl_NoEditForSubsetExists.Text = "با توجه به داشتن زیرمجموعه امکان تغییر نوع اعضا وجود ندارد. برای تغییر نوع اعضای مجموعه ابتدا همه اعضای آن را پاک کنید.";
            this.lbl_NoEditForSubsetExists.Visible = false;
            // 
            // chxDefaultValue
            // 
            this.chxDefaultValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chxDefaultValue.AutoSize = true;
            this.chxDefaultValue.Location = new System.Drawing.Point(498, 109);
            this.chxDefaultValue.Name = "chxDefaultValue";
            this.chxDefaultValue.Size = new System.Drawing.Size(108, 17);
            this.chxDefaultValue.TabIndex = 10;
            this.chxDefaultValue.Text = "مقدار پیش فرض :";
            this.chxDefaultValue.UseVisualStyleBackColor = true;
            this.chxDefaultValue.CheckedChanged += new System.EventHandler(this.chxDefaultValue_CheckedChanged);
            // 
            // frmObjectProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 343);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(576, 250);
            this.Name = "frmObjectProperty";
            this.RootElement.ApplyShapeToControl = true;
            this.RootElement.MaxSize = new System.Drawing.Size(800, 600);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "خصوصیات";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmObjectProperty_FormClosed);
            this.Load += new System.EventHandler(this.frmObjectProperty_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmObjectProperty_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfFloatDigits)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnManageSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private Telerik.WinControls.UI.LayoutControlLabelItem layoutControlLabelItem2;
        private Telerik.WinControls.UI.LayoutControlLabelItem lcli2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.Label lblFloatingPointValue;
        private System.Windows.Forms.Label lblSetList;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.UserControls.ucSelectItem cmxObjectType;
        private System.Windows.Forms.NumericUpDown nudNumberOfFloatDigits;
        private System.Windows.Forms.Label lblSetType;
        private BELNOREL.UserControls.ucSelectItem cmxSetType;
        private Telerik.WinControls.UI.RadButton btnManageSetList;
        private BELNOREL.UserControls.ucProperty ucPropertyDefaultValue;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbl_NoEditForSubsetExists;
        private System.Windows.Forms.CheckBox chxDefaultValue;
    }
}
