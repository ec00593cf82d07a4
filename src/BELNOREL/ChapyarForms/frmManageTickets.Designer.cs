using BELNOREL.UserControls.InheritedControls;

namespace BELNOREL.ChapyarForms
{
    partial class frmManageTickets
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
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageTickets));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutSearchTicket = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.ucSelectPerson1 = new BELNOREL.UserControls.ucSelectPerson();
            this.label3 = new System.Windows.Forms.Label();
            this.cmxRefType = new Telerik.WinControls.UI.RadDropDownList();
            this.refTypeEnumManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSearch = new Telerik.WinControls.UI.RadButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRefID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.txtTicketID = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSearch = new BELNOREL.UserControls.InheritedControls.farsiTextBox();
            this.btnHelp1 = new BELNOREL.ChapyarForms.FormHelper.btnHelp();
            this.dgvData = new BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView();
            this.myTableLayoutPanel1 = new BELNOREL.UserControls.InheritedControls.MyTableLayoutPanel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.groupBox1.SuspendLayout();
            this.tableLayoutSearchTicket.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).BeginInit();
            this.myTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutSearchTicket);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(694, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // tableLayoutSearchTicket
            // 
            this.tableLayoutSearchTicket.ColumnCount = 4;
            this.tableLayoutSearchTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutSearchTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutSearchTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutSearchTicket.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutSearchTicket.Controls.Add(this.ucSelectPerson1, 3, 0);
            this.tableLayoutSearchTicket.Controls.Add(this.label3, 0, 2);
            this.tableLayoutSearchTicket.Controls.Add(this.cmxRefType, 1, 2);
            this.tableLayoutSearchTicket.Controls.Add(this.btnSearch, 3, 2);
            this.tableLayoutSearchTicket.Controls.Add(this.label2, 2, 0);
            this.tableLayoutSearchTicket.Controls.Add(this.txtRefID, 1, 1);
            this.tableLayoutSearchTicket.Controls.Add(this.txtTicketID, 3, 1);
            this.tableLayoutSearchTicket.Controls.Add(this.label4, 0, 1);
            this.tableLayoutSearchTicket.Controls.Add(this.label1, 0, 0);
            this.tableLayoutSearchTicket.Controls.Add(this.label5, 2, 1);
            this.tableLayoutSearchTicket.Controls.Add(this.txtSearch, 1, 0);
            this.tableLayoutSearchTicket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutSearchTicket.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutSearchTicket.Name = "tableLayoutSearchTicket";
            this.tableLayoutSearchTicket.RowCount = 3;
            this.tableLayoutSearchTicket.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutSearchTicket.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutSearchTicket.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutSearchTicket.Size = new System.Drawing.Size(688, 78);
            this.tableLayoutSearchTicket.TabIndex = 11;
            // 
            // ucSelectPerson1
            // 
            this.ucSelectPerson1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.ucSelectPerson1.Caption = "عنوان:";
            this.ucSelectPerson1.CaptionWidth = 50;
            this.ucSelectPerson1.HelpString = "";
            this.ucSelectPerson1.IsPartnerChecked = false;
            this.ucSelectPerson1.Location = new System.Drawing.Point(157, 3);
            this.ucSelectPerson1.Name = "ucSelectPerson1";
            this.ucSelectPerson1.PartnerCatpion = "واسط";
            this.ucSelectPerson1.partnerEffect = false;
            this.ucSelectPerson1.PartnerWidth = 50;
            this.ucSelectPerson1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucSelectPerson1.Search_IsDelete = 0;
            this.ucSelectPerson1.Search_IsPartner = 0;
            this.ucSelectPerson1.Search_IsSeller = 0;
            this.ucSelectPerson1.SelectedInt = -1;
            this.ucSelectPerson1.SelectedValue = null;
            this.ucSelectPerson1.ShowCaption = false;
            this.ucSelectPerson1.ShowColumnChooser = true;
            this.ucSelectPerson1.ShowControlHelp = false;
            this.ucSelectPerson1.ShowPartner = false;
            this.ucSelectPerson1.ShowSearch = true;
            this.ucSelectPerson1.Size = new System.Drawing.Size(237, 20);
            this.ucSelectPerson1.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(612, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "نوع مرجع:";
            // 
            // cmxRefType
            // 
            this.cmxRefType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cmxRefType.AutoCompleteDisplayMember = "NAME";
            this.cmxRefType.AutoCompleteValueMember = "NUMERIC_INDEX";
            this.cmxRefType.DataSource = this.refTypeEnumManagerBindingSource;
            this.cmxRefType.DisplayMember = "NAME";
            this.cmxRefType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cmxRefType.Location = new System.Drawing.Point(493, 57);
            this.cmxRefType.Name = "cmxRefType";
            this.cmxRefType.Size = new System.Drawing.Size(113, 19);
            this.cmxRefType.TabIndex = 5;
            this.cmxRefType.Text = "انتخاب کنید";
            this.cmxRefType.ValueMember = "NUMERIC_INDEX";
            // 
            // refTypeEnumManagerBindingSource
            // 
            this.refTypeEnumManagerBindingSource.DataSource = typeof(BELNOREL.IChapyarBT.Enums.refTypeEnumManager);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnSearch.Image = global::BELNOREL.ChapyarForms.Properties.Resources.search1;
            this.btnSearch.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSearch.Location = new System.Drawing.Point(326, 55);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(68, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(400, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "درخواست دهنده:";
            // 
            // txtRefID
            // 
            this.txtRefID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtRefID.ALLOW_NEGATIVE = false;
            this.txtRefID.AllowedCharacter = "";
            this.txtRefID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRefID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefID.ErrorMessage = null;
            this.txtRefID.IsRequired = false;
            this.txtRefID.Location = new System.Drawing.Point(493, 29);
            this.txtRefID.MaxScaleDigits = 4;
            this.txtRefID.MONEY = false;
            this.txtRefID.Name = "txtRefID";
            this.txtRefID.NUMERIC = true;
            this.txtRefID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtRefID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtRefID.SELECT_ALL_ON_FOCUS = true;
            this.txtRefID.Size = new System.Drawing.Size(113, 20);
            this.txtRefID.TabIndex = 3;
            this.txtRefID.Text = "0";
            // 
            // txtTicketID
            // 
            this.txtTicketID.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtTicketID.ALLOW_NEGATIVE = false;
            this.txtTicketID.AllowedCharacter = "";
            this.txtTicketID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.txtTicketID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTicketID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTicketID.ErrorMessage = null;
            this.txtTicketID.IsRequired = false;
            this.txtTicketID.Location = new System.Drawing.Point(326, 29);
            this.txtTicketID.MaxScaleDigits = 4;
            this.txtTicketID.MONEY = false;
            this.txtTicketID.Name = "txtTicketID";
            this.txtTicketID.NUMERIC = true;
            this.txtTicketID.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtTicketID.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtTicketID.SELECT_ALL_ON_FOCUS = true;
            this.txtTicketID.Size = new System.Drawing.Size(68, 20);
            this.txtTicketID.TabIndex = 9;
            this.txtTicketID.Text = "0";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(612, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "شناسه مرجع:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(612, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "متن جستجو:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(400, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(87, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "کد تیکت:";
            // 
            // txtSearch
            // 
            this.txtSearch.ALLOW_ADD_ZERO_AT_FIRST = false;
            this.txtSearch.ALLOW_NEGATIVE = false;
            this.txtSearch.AllowedCharacter = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ErrorMessage = null;
            this.txtSearch.IsRequired = false;
            this.txtSearch.Location = new System.Drawing.Point(493, 3);
            this.txtSearch.MaxScaleDigits = 4;
            this.txtSearch.MONEY = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.NUMERIC = false;
            this.txtSearch.ON_FOCUS_COLOR = System.Drawing.Color.White;
            this.txtSearch.ON_NOT_FOCUS_COLOR = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.txtSearch.SELECT_ALL_ON_FOCUS = true;
            this.txtSearch.Size = new System.Drawing.Size(113, 20);
            this.txtSearch.TabIndex = 1;
            // 
            // btnHelp1
            // 
            this.btnHelp1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp1.BTNText = "آموزش این بخش";
            this.btnHelp1.FormName = "";
            this.btnHelp1.FormTypeName = "";
            this.btnHelp1.Location = new System.Drawing.Point(3, 275);
            this.btnHelp1.ManageHelpFileForm = null;
            this.btnHelp1.Name = "btnHelp1";
            this.btnHelp1.RelatedForm = null;
            this.btnHelp1.ShowTranslateButton = false;
            this.btnHelp1.Size = new System.Drawing.Size(43, 26);
            this.btnHelp1.TabIndex = 10000;
            this.btnHelp1.TranslateForm = null;
            // 
            // dgvData
            // 
            this.dgvData.AddSelectUnSelectAllToContextMenu = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.dgvData.ChooseColumnName = "MyChooseColumn";
            this.dgvData.ChoosedColumnFieldName = "";
            this.myTableLayoutPanel1.SetColumnSpan(this.dgvData, 3);
            this.dgvData.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvData.DeleteColor = System.Drawing.Color.PaleVioletRed;
            this.dgvData.DeleteColumnCommandName = "";
            this.dgvData.DeleteColumnName = "isDelete";
            this.dgvData.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.dgvData.ForeColor = System.Drawing.Color.Black;
            this.dgvData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvData.IsColoringTheRows = false;
            this.dgvData.LoadDefaultTempalteAsStartup = true;
            this.dgvData.Location = new System.Drawing.Point(3, 3);
            // 
            // 
            // 
            this.dgvData.MasterTemplate.AllowAddNewRow = false;
            this.dgvData.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RedTheDeleteOne = false;
            this.dgvData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvData.RowColoringColumnName = "color";
            this.dgvData.ShowChooseColumn = false;
            this.dgvData.ShowDeleteColumnCommand = false;
            this.dgvData.Size = new System.Drawing.Size(688, 266);
            this.dgvData.TabIndex = 10004;
            this.dgvData.TableName = null;
            this.dgvData.Text = "myRadGridView1";
            this.dgvData.ThreeStateChooseColumn = false;
            this.dgvData.UniqueColumnName = "id";
            // 
            // myTableLayoutPanel1
            // 
            this.myTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myTableLayoutPanel1.AutoScroll = true;
            this.myTableLayoutPanel1.ColumnCount = 3;
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.myTableLayoutPanel1.Controls.Add(this.dgvData, 0, 0);
            this.myTableLayoutPanel1.Controls.Add(this.btnHelp1, 2, 1);
            this.myTableLayoutPanel1.Controls.Add(this.radLabel1, 0, 1);
            this.myTableLayoutPanel1.Location = new System.Drawing.Point(0, 98);
            this.myTableLayoutPanel1.Name = "myTableLayoutPanel1";
            this.myTableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.myTableLayoutPanel1.RowCount = 2;
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.myTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.myTableLayoutPanel1.Size = new System.Drawing.Size(694, 304);
            this.myTableLayoutPanel1.TabIndex = 3;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Image = global::BELNOREL.ChapyarForms.Properties.Resources.info_20;
            this.radLabel1.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.radLabel1.Location = new System.Drawing.Point(193, 277);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(498, 22);
            this.radLabel1.TabIndex = 10005;
            this.radLabel1.Text = "برای ارسال پیام، با کلیک سمت راست روی پیام دریافتی مورد نظر، گزینه ارسال پاسخ را" +
    " انتخاب نمایید";
            this.radLabel1.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            this.radLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.radLabel1.TextWrap = false;
            // 
            // frmManageTickets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 402);
            this.Controls.Add(this.myTableLayoutPanel1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyPreview = true;
            this.Name = "frmManageTickets";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت تیکت";
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutSearchTicket.ResumeLayout(false);
            this.tableLayoutSearchTicket.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmxRefType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.refTypeEnumManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.myTableLayoutPanel1.ResumeLayout(false);
            this.myTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtRefID;
        private Telerik.WinControls.UI.RadDropDownList cmxRefType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtSearch;
        private System.Windows.Forms.Label label1;
        private BELNOREL.UserControls.ucSelectPerson ucSelectPerson1;
        private System.Windows.Forms.Label label2;
        private BELNOREL.UserControls.InheritedControls.farsiTextBox txtTicketID;
        private System.Windows.Forms.Label label5;

        private Telerik.WinControls.UI.RadButton btnSearch;
        private System.Windows.Forms.BindingSource refTypeEnumManagerBindingSource;
        private MyTableLayoutPanel tableLayoutSearchTicket;
        private BELNOREL.ChapyarForms.FormHelper.btnHelp btnHelp1;
        private BELNOREL.ChapyarForms.RelatedUserControls.MyRadGridView dgvData;
        private MyTableLayoutPanel myTableLayoutPanel1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
    }
}
