namespace mChapyar
{
    partial class frmGroups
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
            this.txtName = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.gpxInfo = new System.Windows.Forms.GroupBox();
            this.cmxGroupType = new System.Windows.Forms.ComboBox();
            this.groupTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblGroupType = new System.Windows.Forms.Label();
            this.cmxInheritFrom = new System.Windows.Forms.ComboBox();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chapYarDataSet = new BELNOREL.ChapyarBT.chapYarDataSet();
            this.lblInheritFrom = new System.Windows.Forms.Label();
            this.cmxRaste = new System.Windows.Forms.ComboBox();
            this.rasteTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblRaste = new System.Windows.Forms.Label();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupsTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.rasteTableTableAdapter = new BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpxInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtName.ALLOW_NEGATIVE = false;
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(344, 20);
            this.txtName.MaxScaleDigits = 4;
            this.txtName.MONEY = false;
            this.txtName.Name = "txtName";
            this.txtName.NUMERIC = false;
            this.txtName.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtName.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtName.SELECT_ALL_ON_FOCUS = true;
            this.txtName.Size = new System.Drawing.Size(148, 20);
            this.txtName.TabIndex = 0;
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            this.txtName.Validated += new System.EventHandler(this.txtName_Validated);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(287, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "توضیحات:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(498, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.Location = new System.Drawing.Point(6, 20);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = true;
            this.txtDescription.Size = new System.Drawing.Size(275, 95);
            this.txtDescription.TabIndex = 3;
            // 
            // gpxInfo
            // 
            this.gpxInfo.Controls.Add(this.cmxGroupType);
            this.gpxInfo.Controls.Add(this.txtDescription);
            this.gpxInfo.Controls.Add(this.txtName);
            this.gpxInfo.Controls.Add(this.label5);
            this.gpxInfo.Controls.Add(this.lblGroupType);
            this.gpxInfo.Controls.Add(this.label1);
            this.gpxInfo.Controls.Add(this.cmxInheritFrom);
            this.gpxInfo.Controls.Add(this.lblInheritFrom);
            this.gpxInfo.Controls.Add(this.cmxRaste);
            this.gpxInfo.Controls.Add(this.lblRaste);
            this.gpxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpxInfo.Location = new System.Drawing.Point(0, 0);
            this.gpxInfo.Name = "gpxInfo";
            this.gpxInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gpxInfo.Size = new System.Drawing.Size(575, 125);
            this.gpxInfo.TabIndex = 0;
            this.gpxInfo.TabStop = false;
            this.gpxInfo.Text = "اطلاعات";
            // 
            // cmxGroupType
            // 
            this.cmxGroupType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxGroupType.DataSource = this.groupTypesBindingSource;
            this.cmxGroupType.DisplayMember = "NAME";
            this.cmxGroupType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxGroupType.FormattingEnabled = true;
            this.cmxGroupType.Location = new System.Drawing.Point(344, 46);
            this.cmxGroupType.Name = "cmxGroupType";
            this.cmxGroupType.Size = new System.Drawing.Size(148, 21);
            this.cmxGroupType.TabIndex = 1;
            this.cmxGroupType.ValueMember = "NUMERIC_INDEX";
            this.cmxGroupType.SelectedIndexChanged += new System.EventHandler(this.cmxGroupType_SelectedIndexChanged);
            this.cmxGroupType.Validating += new System.ComponentModel.CancelEventHandler(this.cmxGroupType_Validating);
            this.cmxGroupType.Validated += new System.EventHandler(this.cmxGroupType_Validated);
            // 
            // groupTypesBindingSource
            // 
            this.groupTypesBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.groupTypes);
            // 
            // lblGroupType
            // 
            this.lblGroupType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGroupType.AutoSize = true;
            this.lblGroupType.Location = new System.Drawing.Point(498, 49);
            this.lblGroupType.Name = "lblGroupType";
            this.lblGroupType.Size = new System.Drawing.Size(26, 13);
            this.lblGroupType.TabIndex = 0;
            this.lblGroupType.Text = "نوع:";
            // 
            // cmxInheritFrom
            // 
            this.cmxInheritFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxInheritFrom.DataSource = this.groupsBindingSource;
            this.cmxInheritFrom.DisplayMember = "name";
            this.cmxInheritFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxInheritFrom.FormattingEnabled = true;
            this.cmxInheritFrom.Location = new System.Drawing.Point(344, 73);
            this.cmxInheritFrom.Name = "cmxInheritFrom";
            this.cmxInheritFrom.Size = new System.Drawing.Size(148, 21);
            this.cmxInheritFrom.TabIndex = 2;
            this.cmxInheritFrom.ValueMember = "id";
            this.cmxInheritFrom.Visible = false;
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataMember = "groups";
            this.groupsBindingSource.DataSource = this.chapYarDataSet;
            // 
            // chapYarDataSet
            // 
            this.chapYarDataSet.DataSetName = "chapYarDataSet";
            this.chapYarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblInheritFrom
            // 
            this.lblInheritFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInheritFrom.AutoSize = true;
            this.lblInheritFrom.Location = new System.Drawing.Point(498, 76);
            this.lblInheritFrom.Name = "lblInheritFrom";
            this.lblInheritFrom.Size = new System.Drawing.Size(73, 13);
            this.lblInheritFrom.TabIndex = 43;
            this.lblInheritFrom.Text = "ارث می برد از:";
            this.lblInheritFrom.Visible = false;
            // 
            // cmxRaste
            // 
            this.cmxRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRaste.DataSource = this.rasteTableBindingSource;
            this.cmxRaste.DisplayMember = "name";
            this.cmxRaste.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmxRaste.FormattingEnabled = true;
            this.cmxRaste.Location = new System.Drawing.Point(344, 73);
            this.cmxRaste.Name = "cmxRaste";
            this.cmxRaste.Size = new System.Drawing.Size(148, 21);
            this.cmxRaste.TabIndex = 42;
            this.cmxRaste.ValueMember = "id";
            this.cmxRaste.Visible = false;
            // 
            // rasteTableBindingSource
            // 
            this.rasteTableBindingSource.DataMember = "rasteTable";
            this.rasteTableBindingSource.DataSource = this.chapYarDataSet;
            // 
            // lblRaste
            // 
            this.lblRaste.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaste.AutoSize = true;
            this.lblRaste.Location = new System.Drawing.Point(498, 76);
            this.lblRaste.Name = "lblRaste";
            this.lblRaste.Size = new System.Drawing.Size(71, 13);
            this.lblRaste.TabIndex = 0;
            this.lblRaste.Text = "رسته مربوطه:";
            this.lblRaste.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = global::mChapyar.Properties.Resources.cancel2;
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(394, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = global::mChapyar.Properties.Resources.ok;
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(491, 6);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(77, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupsTableAdapter
            // 
            this.groupsTableAdapter.ClearBeforeFill = true;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "";
            this.btnHelp1.FormName = "";
            this.btnHelp1.Location = new System.Drawing.Point(6, 6);
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            // 
            // rasteTableTableAdapter
            // 
            this.rasteTableTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(575, 33);
            this.panel1.TabIndex = 10001;
            // 
            // frmGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(575, 158);
            this.Controls.Add(this.gpxInfo);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmGroups";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت گروهها";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGroups_FormClosed);
            this.Load += new System.EventHandler(this.frmGroups_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGroups_KeyDown);
            this.gpxInfo.ResumeLayout(false);
            this.gpxInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chapYarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rasteTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.GroupBox gpxInfo;
        private System.Windows.Forms.ComboBox cmxGroupType;
        private System.Windows.Forms.Label lblGroupType;
        private System.Windows.Forms.Label lblRaste;
        private System.Windows.Forms.ComboBox cmxRaste;
        private System.Windows.Forms.BindingSource groupTypesBindingSource;
        private Telerik.WinControls.UI.RadButton btnCancel;
        private Telerik.WinControls.UI.RadButton btnSubmit;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ComboBox cmxInheritFrom;
        private System.Windows.Forms.Label lblInheritFrom;
        private BELNOREL.ChapyarBT.chapYarDataSet chapYarDataSet;
        private System.Windows.Forms.BindingSource groupsBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.groupsTableAdapter groupsTableAdapter;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.BindingSource rasteTableBindingSource;
        private BELNOREL.ChapyarBT.chapYarDataSetTableAdapters.rasteTableTableAdapter rasteTableTableAdapter;
        private System.Windows.Forms.Panel panel1;
    }
}
