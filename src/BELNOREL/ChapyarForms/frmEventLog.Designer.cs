namespace BELNOREL.ChapyarForms
{
    partial class frmEventLog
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        Telerik.WinControls.UI.RadButton btnCancel;
        Telerik.WinControls.UI.RadButton btnSubmit;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEventLog));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelEventLogScroll = new System.Windows.Forms.Panel();
            this.tableLayoutPanelEventLog = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmxEventType = new Telerik.WinControls.UI.RadDropDownList();
            this.eventTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCallNo = new System.Windows.Forms.Label();
            this.txtCallNo = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmxSubEventType = new Telerik.WinControls.UI.RadDropDownList();
            this.subEventTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtRefID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxRefType = new Telerik.WinControls.UI.RadDropDownList();
            this.refTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnCancel = new Telerik.WinControls.UI.RadButton();
            this.btnSubmit = new Telerik.WinControls.UI.RadButton();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.panelEventLogScroll.SuspendLayout();
            this.tableLayoutPanelEventLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSubEventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEventTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panelEventLogScroll);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(550, 251);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // panelEventLogScroll
            // 
            this.panelEventLogScroll.AutoScroll = true;
            this.panelEventLogScroll.Controls.Add(this.tableLayoutPanelEventLog);
            this.panelEventLogScroll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEventLogScroll.Location = new System.Drawing.Point(8, 22);
            this.panelEventLogScroll.Name = "panelEventLogScroll";
            this.panelEventLogScroll.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panelEventLogScroll.Size = new System.Drawing.Size(534, 221);
            this.panelEventLogScroll.TabIndex = 0;
            // 
            // tableLayoutPanelEventLog
            // 
            this.tableLayoutPanelEventLog.AutoSize = true;
            this.tableLayoutPanelEventLog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelEventLog.ColumnCount = 4;
            this.tableLayoutPanelEventLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelEventLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanelEventLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelEventLog.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanelEventLog.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanelEventLog.Controls.Add(this.cmxEventType, 1, 0);
            this.tableLayoutPanelEventLog.Controls.Add(this.lblCallNo, 2, 0);
            this.tableLayoutPanelEventLog.Controls.Add(this.txtCallNo, 3, 0);
            this.tableLayoutPanelEventLog.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanelEventLog.Controls.Add(this.cmxSubEventType, 1, 1);
            this.tableLayoutPanelEventLog.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanelEventLog.Controls.Add(this.txtRefID, 1, 2);
            this.tableLayoutPanelEventLog.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanelEventLog.Controls.Add(this.cmxRefType, 1, 3);
            this.tableLayoutPanelEventLog.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanelEventLog.Controls.Add(this.txtDescription, 1, 4);
            this.tableLayoutPanelEventLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelEventLog.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEventLog.Name = "tableLayoutPanelEventLog";
            this.tableLayoutPanelEventLog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanelEventLog.RowCount = 5;
            this.tableLayoutPanelEventLog.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEventLog.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEventLog.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEventLog.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEventLog.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelEventLog.Size = new System.Drawing.Size(534, 183);
            this.tableLayoutPanelEventLog.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(447, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "نوع تاریخچه:";
            // 
            // cmxEventType
            // 
            this.cmxEventType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cmxEventType.AutoCompleteDisplayMember = "NAME";
            this.cmxEventType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxEventType.DataSource = this.eventTypeEnumManagerBindingSource;
            this.cmxEventType.DisplayMember = "NAME";
            this.cmxEventType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxEventType.Location = new System.Drawing.Point(247, 3);
            this.cmxEventType.Name = "cmxEventType";
            this.cmxEventType.Size = new System.Drawing.Size(194, 19);
            this.cmxEventType.TabIndex = 1;
            this.cmxEventType.Text = "انتخاب کنید";
            this.cmxEventType.ValueMember = "NUMERIC_INDEX";
            this.cmxEventType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxEventType_SelectedIndexChanged);
            // 
            // eventTypeEnumManagerBindingSource
            // 
            this.eventTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.eventTypeEnumManager);
            // 
            // lblCallNo
            // 
            this.lblCallNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCallNo.AutoSize = true;
            this.lblCallNo.Location = new System.Drawing.Point(167, 0);
            this.lblCallNo.Name = "lblCallNo";
            this.lblCallNo.Size = new System.Drawing.Size(70, 13);
            this.lblCallNo.TabIndex = 1;
            this.lblCallNo.Text = "شماره تماس:";
            this.lblCallNo.Visible = false;
            // 
            // txtCallNo
            // 
            this.txtCallNo.ALLOW_ADD_ZERO_AT_FIRST = true;
            this.txtCallNo.ALLOW_NEGATIVE = false;
            this.txtCallNo.AllowedCharacter = "";
            this.txtCallNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtCallNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCallNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCallNo.ErrorMessage = null;
            this.txtCallNo.IsRequired = false;
            this.txtCallNo.Location = new System.Drawing.Point(3, 3);
            this.txtCallNo.MaxScaleDigits = 4;
            this.txtCallNo.MONEY = false;
            this.txtCallNo.Name = "txtCallNo";
            this.txtCallNo.NUMERIC = true;
            this.txtCallNo.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtCallNo.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtCallNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCallNo.SELECT_ALL_ON_FOCUS = true;
            this.txtCallNo.Size = new System.Drawing.Size(158, 20);
            this.txtCallNo.TabIndex = 2;
            this.txtCallNo.Visible = false;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(447, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "زیر نوع:";
            // 
            // cmxSubEventType
            // 
            this.cmxSubEventType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cmxSubEventType.AutoCompleteDisplayMember = "NAME";
            this.cmxSubEventType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxSubEventType.DataSource = this.subEventTypeEnumManagerBindingSource;
            this.cmxSubEventType.DisplayMember = "NAME";
            this.cmxSubEventType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxSubEventType.Location = new System.Drawing.Point(247, 29);
            this.cmxSubEventType.Name = "cmxSubEventType";
            this.cmxSubEventType.Size = new System.Drawing.Size(194, 19);
            this.cmxSubEventType.TabIndex = 3;
            this.cmxSubEventType.Text = "انتخاب کنید";
            this.cmxSubEventType.ValueMember = "NUMERIC_INDEX";
            this.cmxSubEventType.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmxEventType_SelectedIndexChanged);
            // 
            // subEventTypeEnumManagerBindingSource
            // 
            this.subEventTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.ChapyarBT.BUS.subEventTypeEnumManager);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(447, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "شناسه مرجع:";
            // 
            // txtRefID
            // 
            this.txtRefID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRefID.ALLOW_NEGATIVE = false;
            this.txtRefID.AllowedCharacter = "";
            this.txtRefID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtRefID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefID.ErrorMessage = null;
            this.txtRefID.IsRequired = false;
            this.txtRefID.Location = new System.Drawing.Point(247, 54);
            this.txtRefID.MaxScaleDigits = 4;
            this.txtRefID.MONEY = false;
            this.txtRefID.Name = "txtRefID";
            this.txtRefID.NUMERIC = true;
            this.txtRefID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRefID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.SELECT_ALL_ON_FOCUS = true;
            this.txtRefID.Size = new System.Drawing.Size(194, 20);
            this.txtRefID.TabIndex = 4;
            this.txtRefID.Text = "0";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(447, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "نوع مرجع:";
            // 
            // cmxRefType
            // 
            this.cmxRefType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.cmxRefType.AutoCompleteDisplayMember = "NAME";
            this.cmxRefType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRefType.DataSource = this.refTypeEnumManagerBindingSource;
            this.cmxRefType.DisplayMember = "NAME";
            this.cmxRefType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRefType.Location = new System.Drawing.Point(247, 80);
            this.cmxRefType.Name = "cmxRefType";
            this.cmxRefType.Size = new System.Drawing.Size(194, 19);
            this.cmxRefType.TabIndex = 5;
            this.cmxRefType.Text = "انتخاب کنید";
            this.cmxRefType.ValueMember = "NUMERIC_INDEX";
            // 
            // refTypeEnumManagerBindingSource
            // 
            this.refTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.IChapyarBT.Enums.refTypeEnumManager);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(447, 102);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(51, 13);
            this.lblDescription.TabIndex = 10;
            this.lblDescription.Text = "توضیحات:";
            // 
            // txtDescription
            // 
            this.txtDescription.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtDescription.ALLOW_NEGATIVE = false;
            this.txtDescription.AllowedCharacter = "";
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanelEventLog.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.ErrorMessage = null;
            this.txtDescription.IsRequired = false;
            this.txtDescription.Location = new System.Drawing.Point(3, 105);
            this.txtDescription.MaxScaleDigits = 4;
            this.txtDescription.MONEY = false;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.NUMERIC = false;
            this.txtDescription.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtDescription.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.SELECT_ALL_ON_FOCUS = false;
            this.txtDescription.Size = new System.Drawing.Size(438, 75);
            this.txtDescription.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancel.Location = new System.Drawing.Point(369, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 24);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف (ESC)";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSubmit.Image = ((System.Drawing.Image)(resources.GetObject("btnSubmit.Image")));
            this.btnSubmit.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSubmit.Location = new System.Drawing.Point(468, 5);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(79, 24);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "تایید (F2)";
            this.btnSubmit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 5);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(37, 24);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSubmit);
            this.panel1.Controls.Add(this.btnHelp1);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 251);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(550, 32);
            this.panel1.TabIndex = 10001;
            // 
            // frmEventLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 283);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmEventLog";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "رخداد";
            this.ThemeName = "ControlDefault";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEventLog_FormClosed);
            this.Load += new System.EventHandler(this.frmEventLog_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEventLog_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.panelEventLogScroll.ResumeLayout(false);
            this.panelEventLogScroll.PerformLayout();
            this.tableLayoutPanelEventLog.ResumeLayout(false);
            this.tableLayoutPanelEventLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxSubEventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subEventTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSubmit)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelEventLogScroll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEventLog;
        private Telerik.WinControls.UI.RadDropDownList cmxRefType;
        private System.Windows.Forms.BindingSource refTypeEnumManagerBindingSource;
        private Telerik.WinControls.UI.RadDropDownList cmxEventType;
        private System.Windows.Forms.BindingSource eventTypeEnumManagerBindingSource;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRefID;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtCallNo;
        private System.Windows.Forms.Label lblCallNo;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private Telerik.WinControls.UI.RadDropDownList cmxSubEventType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource subEventTypeEnumManagerBindingSource;
        private FormHelper.btnHelp btnHelp1;
        private System.Windows.Forms.Panel panel1;
    }
}
